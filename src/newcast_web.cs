/*
 * Lists rows from the "newcast_web" stored procedure in a grid and copies the chosen row into the
 * newcast1 form given to the constructor. On load the grid is filled with @st = 1, and the
 * show-all button refills it with @st = 3. Choosing a row fills the owner form's name, phone,
 * address and note boxes, then calls the same procedure with @st = 2 and the row's id, and then
 * closes. The selected row's national_code is placed on the clipboard whenever the selection
 * changes, and also by a copy button.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class newcast_web : orginal1
    {
        /// <summary>
        /// Receives the selected row's values; set once by the constructor and read only by
        /// uiButton1_Click.
        /// </summary>
        newcast1 newc;
        public newcast_web(newcast1 h)
        {
            InitializeComponent();
            newc = h;
        }
        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Row < 0 means the grid has no current row, so nothing is copied and the form stays
            // open.
            if (dg_new_cast_web.Row < 0)
            {
                MessageBox.Show("لطفا ابتدا یک نام را انتخاب کنید");
            }
            else
            {
                // Each value has underscores turned into spaces. The address box gets adr, then a
                // space, then shop_nam; for example, "Main_St" and "Shop_A" give "Main St Shop A".
                // The note box also gets shop_nam.
                String nam = dg_new_cast_web.GetRow().Cells["nam"].Value.ToString();
                newc.tb_nam.Text = nam.Replace("_", " ");
                nam = "";
                nam = dg_new_cast_web.GetRow().Cells["tel"].Value.ToString();
                newc.tb_tel_newcast1.Text =nam.Replace("_", " ");
                nam = "";
                nam = dg_new_cast_web.GetRow().Cells["adr"].Value.ToString();
                newc.tb_adress_newcast1.Text = nam.Replace("_", " ");
                nam = "";
                nam = dg_new_cast_web.GetRow().Cells["shop_nam"].Value.ToString();
                newc.tb_adress_newcast1.Text =newc.tb_adress_newcast1.Text + " "+ nam.Replace("_", " ");
                newc.tb_yaddasht_newcast1.Text = dg_new_cast_web.GetRow().Cells["shop_nam"].Value.ToString().Replace("_"," ");
                // The owner's boxes are filled before the status call, and the form closes only
                // after set_stut returns.
                int e_id=Convert.ToInt32(dg_new_cast_web.GetRow().Cells["id"].Value.ToString());
                set_stut(e_id);
                newc.Refresh();
                this.Close();
            }
        }

        private void newcast_web_Load(object sender, EventArgs e)
        {
            refresh_dg();
            myclass.s.frm_load(this);
            if (globalvarable.grid_setting)
            {
                dg_new_cast_web.LoadComponentSettings();
            }
        }

        /// <summary>
        /// The connection is never opened here because SqlDataAdapter.Fill opens and closes it
        /// itself. The first result table is bound to the grid, and on an error the message is
        /// shown and the grid keeps its earlier data.
        /// </summary>
        private void refresh_dg()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());

            SqlCommand cmd = new SqlCommand();
            DataSet dt = new DataSet();
            cmd.Connection = con;
            try
            {


                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "newcast_web";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", 1);
                
                
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                dg_new_cast_web.DataSource = dt.Tables[0];

            }
            catch (SqlException err)
            {
                MessageBox.Show(err.Message.setlenformsg());
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message.setlenformsg());
            }
            finally
            {

            }
        }
        private void refresh_dg_all()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());

            SqlCommand cmd = new SqlCommand();
            DataSet dt = new DataSet();
            cmd.Connection = con;
            try
            {


                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "newcast_web";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", 3);
               
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                dg_new_cast_web.DataSource = dt.Tables[0];

            }
            catch (SqlException err)
            {
                MessageBox.Show(err.Message.setlenformsg());
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message.setlenformsg());
            }
            finally
            {

            }
        }
        /// <summary>
        /// The connection is opened here because ExecuteNonQuery needs an open connection, and
        /// finally closes it on success or failure. Errors are shown but not rethrown, so
        /// uiButton1_Click still goes on to close the form.
        /// </summary>
        private void set_stut(int id)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());

            SqlCommand cmd = new SqlCommand();
            DataSet dt = new DataSet();
            cmd.Connection = con;
            try
            {
                con.Open();

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "newcast_web";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.ExecuteNonQuery();

            }
            catch (SqlException err)
            {
                MessageBox.Show(err.Message.setlenformsg());
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message.setlenformsg());
            }
            finally
            {
                con.Close();
            }
        }

        private void dg_list_cast_DoubleClick(object sender, EventArgs e)
        {
            // null is passed for the event args, which uiButton1_Click does not read.
            uiButton1_Click(sender, null);
        }

        /// <summary>
        /// Runs on every key press in the grid, including arrow keys, so any key selects the
        /// current row and closes the form.
        /// </summary>
        private void dg_list_cast_KeyDown(object sender, KeyEventArgs e)
        {
            uiButton1_Click(sender, null);
        }

        private void uiButton1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void uiButton1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void uiButton2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void uiButton2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void dg_new_cast_web_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right click opens a settings form for this grid, shown without blocking this
                // one.
                frmgridxsetting h = new frmgridxsetting(dg_new_cast_web);
                h.Show();
            }
        }

        private void newcast_web_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void newcast_web_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are saved in FormClosing, which runs before FormClosed calls frm_close.
            myclass.s.save_form_setting(this);
        }

        private void uiButton3_Click(object sender, EventArgs e)
        {
           
            refresh_dg_all();
        }

        private void uiButton4_Click(object sender, EventArgs e)
        {
            // The value is copied as plain text, and nothing is copied when no row is current.
            if (dg_new_cast_web.Row < 0)
            {
                MessageBox.Show("هیچ ردیفی انتخاب نشده است");
            }
            else
            {
                string k = dg_new_cast_web.GetRow().Cells["national_code"].Value.ToString();
                Clipboard.SetText(k);

            }
        }

        private void dg_new_cast_web_SelectionChanged(object sender, EventArgs e)
        {
            if (dg_new_cast_web.Row < 0)
            {
            }
            else
            {
                // A non-empty code replaces the clipboard contents, and an empty one clears the
                // clipboard, so a code from a previous row never remains there.
                string k = mainclass.Nz(dg_new_cast_web.GetRow().Cells["national_code"].Value.ToString(),"");
                if (k != "")
                {
                    Clipboard.SetText(k);
                }
                else
                {
                    Clipboard.Clear();
                }

            }
        }
    }




}
