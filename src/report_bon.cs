/*
 * Looks up the text typed in tb_salbon with the stored procedure bon_sp and shows the rows it
 * returns in dg_bon, which can then be exported through myclass.s.sendToExcell. The show button
 * rejects a blank entry, calls the procedure with @st set to 5, and binds the first result table;
 * SQL and other errors are shown and logged differently. Load and FormClosing hand the form to
 * myclass.s, and grid settings are loaded only when globalvarable.grid_setting is true.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Win32;

namespace CYVELIN
{
    public partial class report_bon : CYVELIN.orginal1
    {
        public report_bon()
        {            
            InitializeComponent();
        }

        /// <summary>
        /// Despite its name, this handles btn_show; the uiButton1 export button is wired to
        /// uiButton1_Click_1.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Because the text is trimmed, an entry of only spaces counts as blank, so focus
            // returns to the box and no query runs.
            if (tb_salbon.Text.Trim() == "")
            {
                MessageBox.Show("لطفا ابتدا بارکد را مشخص کنید");
                tb_salbon.Focus();
                return;
            }
            string str ="";            
            SqlConnection cn = new SqlConnection();
            SqlCommand cmd = new SqlCommand();
            DataSet ds = new DataSet();
            cn.ConnectionString = mainclass.ConString();
            cmd.Connection = cn;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "bon_sp";
            // CommandTimeout is in seconds, so 15000 allows a little over four hours.
            cmd.CommandTimeout = 15000;
            try
            {
                cmd.Parameters.AddWithValue("@st", 5);
                cmd.Parameters.AddWithValue("@barcod", tb_salbon.Text.Trim());
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                // Only the first result set is shown; if the procedure returns none, Tables[0]
                // throws and the general catch below logs it.
                dg_bon.DataSource = ds.Tables[0];
            }
            catch (SqlException ex)
            {
                str = ex.Message;
                MessageBox.Show(ex.Message);
                // SQL failures are logged under the procedure name with "2"; other failures are
                // logged under the form name with an empty last argument.
                run_sp.set_exception_log(this.Name, "bon_sp", str.setlenformsg(), "2");

            }
            catch (Exception ex)
            {
                str = ex.Message;
                MessageBox.Show(ex.Message);
                run_sp.set_exception_log(this.Name, "report_bon", str.setlenformsg(), "");
            }
            finally { cn.Close(); }
        }

        private void report_bon_Load(object sender, EventArgs e)
        {
            if (globalvarable.grid_setting == true)
                dg_bon.LoadComponentSettings();
            myclass.s.frm_load(this);
        }

        private void report_bon_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
            myclass.s.frm_close(this);
        }


        private void dg_bon_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A right-click opens a non-modal settings window bound to the clicked grid.
        /// </summary>
        private void dg_bon_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX g = (Janus.Windows.GridEX.GridEX)sender;
                frmgridxsetting frm = new frmgridxsetting(g);
                frm.Show();
            }
        }

        private void uiButton2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void uiButton2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tb_salbon_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Suppressing the key keeps Enter from reaching the text box before focus moves to
                // the show button.
                e.SuppressKeyPress = true;
                btn_show.Focus();
            }
        }

        private void tb_salbon_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_salbon_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void uiButton1_Click_1(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_bon);
        }

        private void dg_bon_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                // Enter in the grid is turned into a Tab.
                SendKeys.Send("{Tab}");
            }
        }
    }
}
