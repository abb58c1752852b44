/*
 * Lets the user enter a start and end date, choose a report type and a split type, and loads the
 * rows from the daftar_electronic_sp stored procedure into the grid. On leave, each date box is
 * normalised through main.machdate. Pressing Return moves focus from the first date box to the
 * second and then to the show button, so the range can be entered without the mouse. The show
 * handler checks both boxes, converts them with mainclass.ToSmalMiladiDate, maps the radio buttons
 * to the integer @typ and @kol parameters and binds the first result table. Focus highlighting,
 * Excel export and form setup are passed to the shared myclass.s helper.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Sql;

namespace CYVELIN
{
    public partial class daftar_electronic:orginal1
    {
        public daftar_electronic()
        {
            InitializeComponent();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bt_excel_Click(object sender, EventArgs e)
        {
            // The fixed total row is hidden while the grid is handed to sendToExcell and shown
            // again right after.
            dg_daftar_electronic.TotalRow = Janus.Windows.GridEX.InheritableBoolean.False;
            myclass.s.sendToExcell(dg_daftar_electronic);
            dg_daftar_electronic.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_dat1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_dat2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_dat2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // The box text is replaced only when main.isdatep accepts the normalised form;
            // otherwise the user's own text stays as typed.
            string s1 = tb_dat2.Text;
            s1 = main.machdate(s1);
            if (main.isdatep(s1))
            {
                tb_dat2.Text = s1;
            }
        }

        private void tb_dat1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            string s1 = tb_dat1.Text;
            s1 = main.machdate(s1);
            if (main.isdatep(s1))
            {
                tb_dat1.Text = s1;
            }
        }

        private void tb_show_Click(object sender, EventArgs e)
        {
            // Only emptiness is checked here, so a non-empty box that failed normalisation on
            // leave still reaches the conversion below.
            if (tb_dat1.Text.Trim() == "")
            {
                MessageBox.Show("لطفا تاریخ شروع را وارد کنید");
                tb_dat1.Focus();
                return;
            }

            if (tb_dat2.Text.Trim() == "")
            {
                MessageBox.Show("لطفا تاریخ پایان را وارد کنید");
                tb_dat2.Focus();
                return;
            }

            string DATE1 = mainclass.ToSmalMiladiDate(tb_dat1.Text);
            string DATE2 = mainclass.ToSmalMiladiDate(tb_dat2.Text);
            // Defaults match the designer's checked buttons, rbday and rb_obdato, giving @typ=1
            // and @kol=0; choosing rbmon and rb_kol sends @typ=2 and @kol=1.
            int typ=1;
            int kol = 0;
            if (rbmon.Checked)
            {
                typ = 2;
            }
            if (rb_kol.Checked)
            {
                kol = 1;
            }
            

            SqlConnection cnn = new SqlConnection();
      
            cnn.ConnectionString = mainclass.ConString();

            SqlCommand com = new SqlCommand();
            com.Connection = cnn;
            DataSet ds = new DataSet();
            // CommandTimeout is in seconds, so 15000 gives the procedure a little over four hours.
            com.CommandTimeout = 15000;
            com.CommandType = System.Data.CommandType.StoredProcedure;
            com.CommandText = "daftar_electronic_sp";

            try
            {
                cnn.Open();
                com.Parameters.AddWithValue("@d1", DATE1);
                com.Parameters.AddWithValue("@d2", DATE2);
                com.Parameters.AddWithValue("@typ", typ);
                com.Parameters.AddWithValue("@kol", kol);
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(ds);

                // Only the first table of the DataSet is shown; any further result sets are
                // ignored.
                dg_daftar_electronic.DataSource = ds.Tables[0];

                dg_daftar_electronic.Focus();
            }
            catch (SqlException err)
            {
                MessageBox.Show(err.Message);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
            finally
            {
                // Runs whether the fill succeeded or not; after an error the grid keeps whatever
                // data source it had before.
                cnn.Close();
            }
        }

        private void daftar_electronic_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            // The saved grid layout is restored only when the global grid_setting flag is true.
            if (globalvarable.grid_setting == true)
            {
                this.dg_daftar_electronic.LoadComponentSettings();
            }
        }
        
        private void dg_daftar_electronic_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Each right click opens a new non-modal settings window bound to this grid.
                frmgridxsetting objfrmgridxsetting = new frmgridxsetting(dg_daftar_electronic);
                objfrmgridxsetting.Show();
                
             }
       }

        private void tb_dat1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // SuppressKeyPress keeps Return from reaching the text box, so the key only moves
                // focus.
                e.SuppressKeyPress = true;
                tb_dat2.Focus();

            }
        }

        private void tb_dat2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                tb_show.Focus();

            }
        }

        private void dg_daftar_electronic_KeyDown(object sender, KeyEventArgs e)
        {
             if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                // Inside the grid, Return is turned into a Tab keystroke, so focus moves on as it
                // would with Tab.
                SendKeys.Send("{Tab}");

            }
        }

        
    }
}
