/*
 * Runs stored procedure report_factor_roz for a day-of-month number typed by the user and binds
 * the first returned table to dg_report_roz. When globalvarable.grid_setting is set, the grid's
 * saved layout is loaded on form load. Right-clicking the grid opens frmgridxsetting for it.
 * Return in the day box moves focus to the show button instead of submitting.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class report_bazobandi : CYVELIN.orginal1
    {
        public report_bazobandi()
        {
            InitializeComponent();
        }

        private void tb_roz_Leave(object sender, EventArgs e)
        {

        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bt_show_Click(object sender, EventArgs e)
        {
           // Checks in order: empty text refocuses silently, a failed isint shows a message, and a
           // value above 31 shows another; for example "5" passes all three, while "32" stops at
           // the third.
           string s=tb_roz.Text;
           if (s == "")
           {
               tb_roz.Focus();
               return;
           }
           if (!mainclass.isint(tb_roz.Text))
           {
               MessageBox.Show("لطفا رور مورد نظر راصلاح کنید");
               tb_roz.Focus();
               return;

           }
           if (Convert.ToInt32(tb_roz.Text) > 31)
           {
               MessageBox.Show("روز نمی تواند بیش از 31 روز باشد");
               tb_roz.Focus();
               return;
           }

           // The connection is never opened explicitly; SqlDataAdapter.Fill opens a closed
           // connection and closes it again, and the finally block closes it as well.
           DataSet ds = new DataSet();
           SqlConnection conn = new SqlConnection(mainclass.ConString());
           SqlCommand cmd = new SqlCommand();
           cmd.Connection = conn;
           cmd.CommandType = CommandType.StoredProcedure;
           // CommandTimeout is in seconds, so 15000 allows a long-running report.
           cmd.CommandTimeout = 15000;
           cmd.CommandText = "report_factor_roz";
           try
           {
               // The day is sent as the raw string, and SQL Server converts it to the procedure's
               // declared parameter type.
               cmd.Parameters.AddWithValue("@roz",tb_roz.Text);
               SqlDataAdapter dp = new SqlDataAdapter(cmd);
               dp.Fill(ds);
               // Only the first result set is shown; if the procedure returns none, Tables[0]
               // throws and the general catch displays its message.
               dg_report_roz.DataSource = ds.Tables[0];
           }
           catch (SqlException es)
           {
               // The finally block still closes the connection despite this return.
               MessageBox.Show(es.Message);
               return;
           }
           catch (Exception ed)
           {
               MessageBox.Show(ed.Message);
           }
           finally
           {
               conn.Close();
           }
        }

        private void tb_roz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                bt_show.Focus();
                // SuppressKeyPress keeps the Return key from reaching the box once focus has
                // moved.
                e.SuppressKeyPress = true;
            }
            
        }

        private void report_bazobandi_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            if (globalvarable.grid_setting)
            {
                dg_report_roz.LoadComponentSettings();
            }
        }

        private void dg_report_roz_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting os = new frmgridxsetting(dg_report_roz);
                os.Show();
            }
        }

        private void tb_roz_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_roz_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
    }
}
