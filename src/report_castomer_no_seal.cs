/*
 * Lists results of stored procedure report_no_seal_sp up to a date the user enters as Shamsi text.
 * The date box is reformatted by main.machdate when it loses focus, checked with main.isdatep when
 * the show button is clicked, then converted to a Gregorian string by ToSmalMiladiDate and passed
 * as the procedure's parameter. The first returned table is bound to dg_no_seal, which the Excel
 * button passes to sendToExcell. The grid layout is restored on load when
 * globalvarable.grid_setting is set, and right-clicking opens frmgridxsetting.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class report_castomer_no_seal : CYVELIN.orginal1
    {
        public report_castomer_no_seal()
        {
            InitializeComponent();
        }

        private void report_castomer_no_seal_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            if (globalvarable.grid_setting)
            {
                dg_no_seal.LoadComponentSettings();
            }   

        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_no_seal);
        }

        private void tb_dat_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // Replacing the text here means that by the time the show button is clicked, the box
            // already holds the machdate-reformatted value.
            tb_dat.Text = main.machdate(tb_dat.Text);
        }

        private void tb_dat_Enter(object sender, EventArgs e)
        {

            myclass.s.enter(sender);
        }

        private void uiButton3_Click(object sender, EventArgs e)
        {
            // Validity is only enforced here, so the user can leave the box with bad text; nothing
            // is queried until isdatep accepts it.
            if (!main.isdatep(tb_dat.Text))
            {
                MessageBox.Show("لطفا تاریخ را اصلاح کنید");
                tb_dat.Focus();
                return;
            }

            // The converted date stays a string and is sent to the procedure as text.
            string d = mainclass.ToSmalMiladiDate(tb_dat.Text);
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            System.Data.DataSet ds = new System.Data.DataSet();
            cmd.Connection = conn;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 15000;
            cmd.CommandText = "report_no_seal_sp";
            try
            {
                cmd.Parameters.AddWithValue("dat",d );
                System.Data.SqlClient.SqlDataAdapter dp = new System.Data.SqlClient.SqlDataAdapter(cmd);
                // Fill opens and closes the connection itself; the finally block closes it again
                // either way.
                dp.Fill(ds);
                // Only the first result set is bound; a procedure returning no table makes
                // Tables[0] throw, and the general catch shows the message.
                dg_no_seal.DataSource = ds.Tables[0];
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                conn.Close();
            }
        }

        private void dg_no_seal_Click(object sender, EventArgs e)
        {

        }

        private void dg_no_seal_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting os = new frmgridxsetting(dg_no_seal);
                os.Show();
            }
        }

        private void tb_dat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Moving focus to bt_show fires tb_dat's Leave first, so machdate runs before any
                // click on show.
                bt_show.Focus();
                e.SuppressKeyPress = true;
            }

        }

        private void report_castomer_no_seal_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

    }
}
