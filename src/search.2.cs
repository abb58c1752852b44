/*
 * Pops up a borderless grid that filters rows as the user types and hands the chosen row back
 * through public members. Keystrokes on the grid are appended to sstr and echoed in tb_search.
 * They are also passed through mainclass.uch, wrapped in % signs and sent with st and search_stut
 * to stored procedure allsearch_sp, whose first table becomes the grid's data source. Enter stores
 * the current row's id in Tag and its nam in sharh, then closes the form. Escape, or closing any
 * other way while Tag is null, leaves Tag as "enything".
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using Janus.Data;
using Janus.Data.Parameters;
using Janus.Data.Helpers;
using Janus.Windows.UI;
using Janus.Windows.GridEX;
using Janus.Windows.CalendarCombo;

namespace CYVELIN
{
    public partial class search : CYVELIN.orginal1
    {
        public search(int stt,int search_stutt)
        {
            InitializeComponent();
            st = stt;
            search_stut = search_stutt;
        }
        /// <summary>
        /// Refreshed on every selection change, so it holds the last highlighted name even after
        /// Escape.
        /// </summary>
        public string nam;
        private string sstr, cchar;
        private int st,search_stut;
        private void dg_agnasbay_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts only space, codes 127–255, 1514–1741 and 40–57 ('(' through '9'). Other
            // keys, Backspace included, are ignored, so the text never shrinks here; typing "1"
            // then "2" runs two queries, the second for "12".
            if (e.KeyChar == ' ' || (e.KeyChar >= 127 && e.KeyChar <= 255)  || (e.KeyChar >= 1514 && e.KeyChar <= 1741) || (e.KeyChar > 39 && e.KeyChar < 58))
            {
                sstr = sstr + e.KeyChar;
                tb_search.Text = sstr;
                cchar =  "%" + mainclass.uch(sstr) + "%";
                fill_dg();
            }

        }
        private void fill_dg()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();

            DataSet myDs = new DataSet();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 150000;
                cmd.CommandText = "allsearch_sp";
                cmd.Connection = con;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@stut", search_stut);
                cmd.Parameters.AddWithValue("@sstr", cchar);

                // Because the connection is already open, Fill leaves it open, and finally closes
                // it.
                con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(myDs);

                dg_searchp.DataSource = myDs.Tables[0];


            }
            catch (SqlException msg)
            {
                MessageBox.Show(extention.setlenformsg(msg.Message), "نرم افزار حسابداري نیلا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "search", extention.setlenformsg(msg.Message), st.ToString());

            }
            catch (Exception msg)
            {
                // Non-database errors are only logged, with no message, and the grid keeps its
                // previous rows.
                run_sp.set_exception_log(this.Name, "no_sp,fill_dg", extention.setlenformsg(msg.Message), "");
            }
            finally
            {
                con.Close();
            }
        }

        private void dg_searchp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // A negative Row means no data row is current, for example after an empty result,
                // so Enter does nothing.
                if (dg_searchp.Row < 0)
                {
                    return;
                }

                this.Tag = dg_searchp.GetValue("id").ToString();
                sharh.Text = dg_searchp.GetValue("nam").ToString();
                this.Close();
            }

            if (e.KeyCode == Keys.Escape)
            {
                this.Tag = "enything";
                this.Close();
            }
            if (e.KeyCode == Keys.Left)
            {
                sstr = "";
                tb_search.Text = "";
                cchar = "%%";
                fill_dg();
            }
        }

        private void search_Load(object sender, EventArgs e)
        {
            if (st == 2)
            {
                // A form 543 pixels wide becomes 543 * 1.5 = 814.5, which Convert.ToInt32 rounds
                // to the even value 814.
                this.Width = Convert.ToInt32(this.Width*1.5);
            }
            else
            {
                dg_searchp.RootTable.Columns["adr"].Visible = false;
            }
            if (globalvarable.grid_setting == true)
            {
                dg_searchp.LoadComponentSettings();
            }
            sstr = "";
            cchar = "%%";
            fill_dg();
        }

        private void search_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Tag is never null after closing: it holds either an id string from Enter or
            // "enything".
            if (this.Tag == null)
                this.Tag = "enything";
        }

        private void search_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private void search_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void dg_searchp_SelectionChanged(object sender, EventArgs e)
        {
            if (dg_searchp.Row < 0)
            {
                return;
            }
            nam = dg_searchp.GetRow().Cells["nam"].Value.ToString();
           

        }



    }
}
