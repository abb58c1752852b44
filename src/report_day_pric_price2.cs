/*
 * Shows in a grid the rows returned by the stored procedure report_dey_pric_price2 for a Shamsi
 * date range typed into two boxes. On load both boxes get today's date and the query runs at once,
 * and bt_ref reruns it. Enter walks focus from the start date to the end date to bt_ref, and
 * leaving a box normalises its date. uiButton2 opens totcardex for the current row's cod and
 * idanbar.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class report_day_pric_price2 : CYVELIN.orginal1
    {
        public report_day_pric_price2()
        {
            InitializeComponent();
        }
        
        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void report_day_pric_price_Load(object sender, EventArgs e)
        {
            rpti.userset();
            // Restores the saved grid layout only when the global setting is on.
            if (globalvarable.grid_setting == true)
            {
                dg_report_day_pric2.LoadComponentSettings();
            }

            tb_date.Text = mainclass.ShamsiDateNow();
            tb_date2.Text = mainclass.ShamsiDateNow();
            // Runs with today as both bounds, so the form opens already filled.
            refresh_list();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.sendToExcell(dg_report_day_pric2);
        }

        private void report_day_pric_price_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        void refresh_list()
        {
            // Checks run in order: empty start, empty end, invalid start, invalid end. The first
            // failure focuses and selects that box and returns before any query, so the grid keeps
            // its previous rows.
            if (tb_date.Text.Trim() == "")
            {
                tb_date.Focus();
                MessageBox.Show("لطفا تاریخ را مشخص کنید");
                tb_date.SelectAll();
                return;
            }
            if (tb_date2.Text.Trim() == "")
            {
                tb_date2.Focus();
                MessageBox.Show("لطفا تاریخ را مشخص کنید");
                tb_date2.SelectAll();
                return;
            }
            if (!main.isdatep(tb_date.Text.Trim()))
            {
                MessageBox.Show("تاریخ معتبر نیست");
                tb_date.Focus();
                tb_date.SelectAll();
                return;
            }
            if (!main.isdatep(tb_date2.Text.Trim()))
            {
                MessageBox.Show("تاریخ معتبر نیست");
                tb_date2.Focus();
                tb_date2.SelectAll();
                return;
            }


            // The procedure receives the Miladi conversions of the typed Shamsi dates as strings
            // in @dat1 and @dat2.
            string dat = mainclass.ToSmalMiladiDate(tb_date.Text);
            string dat2 = mainclass.ToSmalMiladiDate(tb_date2.Text);

            var con = new SqlConnection(mainclass.ConString());
            var cmd = new SqlCommand();
            DataSet ds = new DataSet();
            try
            {
                cmd.Connection = con;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "report_dey_pric_price2";
                // The timeout is in seconds, so the query may run up to 25 minutes before it
                // fails.
                cmd.CommandTimeout = 1500; 
                cmd.Parameters.Add("@dat1", dat);
                cmd.Parameters.Add("@dat2", dat2);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // Fill opens and closes the connection itself when it is closed, so no explicit
                // Open is needed.
                da.Fill(ds);                
                dg_report_day_pric2.DataSource = ds.Tables[0];                
            }
            catch (SqlException ex)
            {
                // SQL errors are logged under the procedure name and all others under no_sp. The
                // message passes through setlenformsg before logging.
                MessageBox.Show(ex.Message);
                run_sp.set_exception_log(this.Name, "report_dey_pric_price2", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                run_sp.set_exception_log(this.Name, "no_sp", extention.setlenformsg(ex.Message), "0");
            }
        }

        private void tb_date_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);

            string s = tb_date.Text.Trim();
            // The normalised text is written back only if it is a valid date; otherwise the typed
            // text stays and refresh_list will reject it.
            s = main.machdate(s);

            if (main.isdatep(s))
            {
                tb_date.Text = s;
            }

        }

        /// <summary>
        /// Wired to bt_ref, not to uiButton2, whose handler is uiButton2_Click_1.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            refresh_list();
        }

        private void tb_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter moves focus from the start date to the end date, and the key press itself
                // is suppressed.
                tb_date2.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void dg_report_day_pric_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX dg = (Janus.Windows.GridEX.GridEX)sender;
                // A right click opens the grid settings dialog, non-modally, for the clicked grid.
                CYVELIN.frmgridxsetting GridEXDialog = new CYVELIN.frmgridxsetting(dg);
                GridEXDialog.Show();
            }


        }

        private void uiButton2_Click_1(object sender, EventArgs e)
        {
            // Returns when the grid has no current row.
            if (dg_report_day_pric2.Row < 0)
            {
                return;
            }
            // The permission check comes before any row data is read.
            if (mainclass.cup(67) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            int id = Convert.ToInt32(dg_report_day_pric2.GetRow().Cells["cod"].Value.ToString());
            int idanbar = Convert.ToInt32(dg_report_day_pric2.GetRow().Cells["idanbar"].Value.ToString());
            var f = new totcardex();
            // The form is filled with the warehouse and item ids before it is shown.
            f.tb_idanbar_kardex.Text = idanbar.ToString();
            f.tb_idkala_kardex.Text = id.ToString();
            CYVELIN.myclass.s.showf_center(f);
        }

        private void tb_date_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);

            string s = tb_date2.Text.Trim();
            // The same normalisation as for the start date, applied to the end date box.
            s = main.machdate(s);

            if (main.isdatep(s))
            {
                tb_date2.Text = s;
            }
        }

        private void tb_date2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter on the end date moves focus to bt_ref, ready to run the query.
                bt_ref.Focus();
                e.SuppressKeyPress = true;
            }
        }
    }
}
