/*
 * Builds a report from a stored procedure and shows it in a grid for the range between two typed
 * dates. On load, both text boxes are filled with mainclass.ShamsiDateNow, and the first is moved
 * to day 01. Each box is tidied on leave. Clicking bt_ref runs refresh_list, which checks both
 * dates, converts them with mainclass.ToSmalMiladiDate, passes them as @dat1 and @dat2, and binds
 * the first result table to the grid. The CYVELIN.myclass.s helpers are called on load, close, and
 * box enter/leave, and one of them exports the grid to Excel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using CYVELIN.myclass;


namespace CYVELIN
{
    public partial class report_belan_per_day : CYVELIN.orginal1
    {
        public report_belan_per_day()
        {
            InitializeComponent();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
           Close();
        }

        private void refresh_list()
        {
            // The checks run in order (box one empty, box one invalid, box two empty, box two
            // invalid) and return early, so only the first problem is reported.
            if (tb_dat1.Text.Trim() == "")
            {
                tb_dat1.Focus();
                MessageBox.Show("لطفا تاریخ را مشخص کنید");
                return;
            }
            if (!main.isdatep(tb_dat1.Text.Trim()))
            {
                MessageBox.Show("تاریخ معتبر نیست");
                tb_dat1.Focus();
                tb_dat1.SelectAll();
                return;
            }
            if (tb_dat2.Text.Trim() == "")
            {
                tb_dat2.Focus();
                MessageBox.Show("لطفا تاریخ را مشخص کنید");
                return;
            }
            if (!main.isdatep(tb_dat2.Text.Trim()))
            {
                MessageBox.Show("تاریخ معتبر نیست");
                tb_dat2.Focus();
                tb_dat2.SelectAll();
                return;
            }

            // The raw box text is converted here; the trimmed copy is used only for validation.
            string dat1 = mainclass.ToSmalMiladiDate(tb_dat1.Text);
            string dat2 = mainclass.ToSmalMiladiDate(tb_dat2.Text);

            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            DataSet ds = new DataSet();

            try
            {
                cmd.Connection = conn;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "report_belan_per_day";
                // The timeout is in seconds, so this allows 25 minutes before the command is
                // abandoned.
                cmd.CommandTimeout = 1500;
                cmd.Parameters.Add("@dat1", dat1);
                cmd.Parameters.Add("@dat2", dat2);

                // The adapter opens the closed connection for the fill and closes it afterwards,
                // so the connection is never opened here.
                SqlDataAdapter sda = new SqlDataAdapter(cmd);
                sda.Fill(ds);

                // If the procedure returns no result set, Tables[0] throws; the general catch
                // below shows and logs that error.
                dg_report_bilan_per_day.DataSource = ds.Tables[0];

            }
            catch (SqlException sqlexp)
            {
                MessageBox.Show(sqlexp.Message);
                // SQL errors are logged under the grid's name, and all other errors under "no_sp".
                run_sp.set_exception_log(this.Name, dg_report_bilan_per_day.Name, extention.setlenformsg(sqlexp.Message), "0");
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
                run_sp.set_exception_log(this.Name, "no_sp", extention.setlenformsg(exp.Message), "0");
            }


        }

        private void bt_ref_Click(object sender, EventArgs e)
        {
            refresh_list();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.sendToExcell(dg_report_bilan_per_day);
        }

        private void tb_date_TextChanged(object sender, EventArgs e)
        {

        }


        private void tb_date_Leave(object sender, EventArgs e)
        {
            string dateval = tb_dat1.Text.Trim();
            // The normalised text is written back only when isdatep accepts it; otherwise the raw
            // text stays for refresh_list to reject.
            dateval = main.machdate(dateval);
            if (main.isdatep(dateval))
            {
                tb_dat1.Text = dateval;
            }

            CYVELIN.myclass.s.leave(sender);

        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            string dateval = tb_dat2.Text.Trim();
            dateval = main.machdate(dateval);
            if (main.isdatep(dateval))
            {
                tb_dat2.Text = dateval;
            }
            CYVELIN.myclass.s.leave(sender);

        }

        private void report_belan_per_day_Load(object sender, EventArgs e)
        {
            // Saved grid layout is restored only when the global grid_setting flag is on.
            if (globalvarable.grid_setting)
            {
                dg_report_bilan_per_day.LoadComponentSettings();
            }
            tb_dat2.Text = mainclass.ShamsiDateNow();
            tb_dat1.Text = mainclass.ShamsiDateNow();
            // Keeps the first eight characters and appends "01", so a ten-character value ending
            // in a two-digit day becomes the same prefix with day 01; Substring throws if the text
            // is shorter than eight characters.
            tb_dat1.Text = tb_dat1.Text.Substring(0, 8) + "01";

            CYVELIN.myclass.s.frm_load(this);

        }
        private void report_belan_per_day_Leave(object sender, EventArgs e)
        {

        }

        private void tb_dat1_KeyDown(object sender, KeyEventArgs e)
        {
            // Return becomes a Tab, so focus moves to the next control, and the key press itself
            // is suppressed.
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void tb_dat2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void tb_dat1_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_dat2_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void report_belan_per_day_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);

        }

        private void dg_report_bilan_per_day_MouseClick(object sender, MouseEventArgs e)
        {
            // Each right click opens a new, non-modal settings form for the clicked grid.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX dg = (Janus.Windows.GridEX.GridEX)sender;
                frmgridxsetting f = new frmgridxsetting(dg);
                f.Show();
            }

        }
    }
}
