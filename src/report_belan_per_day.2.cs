/*
 * Shows a per-day report in a grid for a date range entered as two text boxes. On load both boxes
 * are filled from today's date, with the start date moved to the first of the month. Pressing the
 * view button validates both dates, converts them and runs a stored procedure whose first result
 * table becomes the grid's data source. Leaving a date box normalises its text, Enter jumps to the
 * next field, and a right click on the grid opens its settings form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;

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
            this.Close();
        }

        /// <summary>
        /// Checks the start date and then the end date, stopping at the first one that is blank or
        /// fails main.isdatep. It focuses that box and shows a message, so the query only runs when
        /// both dates pass.
        /// </summary>
        void refresh_list()
        {
            if (this.tb_dat1.Text.Trim() == "")
            {
                tb_dat1.Focus();
                MessageBox.Show("لطفا تاریخ را مشخص کنید");
                return;

            }
            if (!(main.isdatep(this.tb_dat1.Text.Trim())))
            {
                MessageBox.Show("تاریخ معتبر نیست");
                this.tb_dat1.Focus();
                this.tb_dat1.SelectAll();
                return;

            }

            if (this.tb_dat2.Text.Trim() == "")
            {
                tb_dat2.Focus();
                MessageBox.Show("لطفا تاریخ را مشخص کنید");
                return;

            }
            if (!(main.isdatep(this.tb_dat2.Text.Trim())))
            {
                MessageBox.Show("تاریخ معتبر نیست");
                this.tb_dat2.Focus();
                this.tb_dat2.SelectAll();
                return;

            }
            // Both dates are converted with mainclass.ToSmalMiladiDate before being passed as
            // @dat1 and @dat2.
            string d1 = mainclass.ToSmalMiladiDate(this.tb_dat1.Text);
            string d2 = mainclass.ToSmalMiladiDate(this.tb_dat2.Text);

            SqlConnection Con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            DataSet DS = new DataSet();


            try
            {
                cmd.Connection = Con;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "report_belan_per_day";//SP For The Data
                cmd.CommandTimeout = 1500;
                cmd.Parameters.Add("@dat1", d1);
                cmd.Parameters.Add("@dat2",d2);
              

                SqlDataAdapter DA = new SqlDataAdapter(cmd);
                DA.Fill(DS);
                // Only the first table of the result set is bound; any further tables the
                // procedure returns are ignored.
                dg_report_bilan_per_day.DataSource = DS.Tables[0];

            }

            catch (SqlException Ex)
            {
                MessageBox.Show(Ex.Message);
                // Both handlers show the message and log it under the form name. The second
                // argument tells a SQL error apart from any other exception.
                run_sp.set_exception_log(this.Name, "dg_report_bilan_per_day", extention.setlenformsg(Ex.Message), "0");
                return;

            }

            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
                run_sp.set_exception_log(this.Name, "no_sp", extention.setlenformsg(Ex.Message), "0");
                return;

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

        /// <summary>
        /// Wired only to tb_dat1. The text is replaced with the main.machdate result only when that
        /// result passes main.isdatep, so invalid input stays as typed for refresh_list to reject.
        /// </summary>
        private void tb_date_Leave(object sender, EventArgs e)
        {
            string str;
            str = this.tb_dat1.Text.Trim();
            str = main.machdate(str);
            if (main.isdatep(str))
            {
                this.tb_dat1.Text = str;
            }
            CYVELIN.myclass.s.leave(sender);
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            string str;
            str = this.tb_dat2.Text.Trim();
            str = main.machdate(str);
            if (main.isdatep(str))
            {
                this.tb_dat2.Text = str;
            }
            CYVELIN.myclass.s.leave(sender);
        }


        private void report_belan_per_day_Load(object sender, EventArgs e)
        {
            // Saved grid layout is restored only when the global grid_setting flag is on.
            if (globalvarable.grid_setting) this.dg_report_bilan_per_day.LoadComponentSettings();
            this.tb_dat2.Text = mainclass.ShamsiDateNow();
            this.tb_dat1.Text = mainclass.ShamsiDateNow();
            // Keeps the first eight characters of today's date and appends 01. For a date written
            // as 1402/05/17 this gives 1402/05/01, so the default range runs from the start of the
            // current month to today.
            this.tb_dat1.Text = (this.tb_dat1.Text).Substring(0, 8) + "01";
            CYVELIN.myclass.s.frm_load(this);
        }

        private void report_belan_per_day_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Return is turned into Tab, so focus moves in tab order: tb_dat1, then tb_dat2, then the
        /// view button.
        /// </summary>
        private void tb_dat1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        private void tb_dat2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{Tab}");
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
            myclass.s.frm_close(this);
        }
        

        private void dg_report_bilan_per_day_MouseClick(object sender, MouseEventArgs e)
        {

            // Only a right click acts: it opens a non-modal settings form for the grid that was
            // clicked.
            if (e.Button == MouseButtons.Right)
            {
                GridEX grid = (GridEX)sender;
                frmgridxsetting f = new frmgridxsetting(grid);
                f.Show();
            }
            
        }
       
    }
}
