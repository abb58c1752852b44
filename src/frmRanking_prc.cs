/*
 * Lets the user choose a date range and a ranking type, fills the grid from the stored procedure
 * ranking_prc_sp, and can print the grid through a Stimulsoft report or export it to Excel. The
 * hidden text boxes t1 and t2 hold the dates as converted by mainclass.ToSmalMiladiDate, and
 * filldg parses those values with Convert.ToDateTime. Because of that, t1 and t2 must be refreshed
 * before filldg runs. Leaving the end-date box or changing the combo selection reruns the query.
 * Load sets today's dates and fills the combo, and the shiftstate field carries a Shift press on
 * the print button into the next print click.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Stimulsoft.Report;
using System.Resources;
using Janus.Windows.GridEX.Export;

namespace CYVELIN
{
    public partial class frmRanking_prc : Form
    {
        /// <summary>
        /// Set to 1 by bt_print_KeyDown when Shift is held and reset to 0 by bt_print_Click once
        /// the print dialog is opened; 0 means print directly.
        /// </summary>
        int shiftstate = 0;
        public frmRanking_prc()
        {
            InitializeComponent();
        }


        #region Events

        /// <summary>
        /// Enter is swallowed and turned into a Tab so focus moves on; the end-date box, the combo
        /// and the grid use the same pattern.
        /// </summary>
        private void tb_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// An empty box clears the grid and t1 and stops. Otherwise the text is normalized by
        /// main.machdate and then checked with main.isdatep. Unlike the end-date handler, this one
        /// never calls filldg, so a new start date shows up only after the end date is left or the
        /// type changes.
        /// </summary>
        private void tb_az_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            if (string.IsNullOrEmpty(tb_az_date.Text))
            {
                dg_ranking_prc.DataSource = null;
                t1.Text = "";
                return;
            }


            string tdate = main.machdate(tb_az_date.Text);
            // The check runs on the normalized string, not on the raw input, so the text written
            // back is the same value that was checked.
            if (!main.isdatep(tdate))
            {
                dg_ranking_prc.DataSource = null;
                t1.Text = "";
            }
            else
            {

                // t1 is updated here so that the next filldg passes the new start date as @date1.
                t1.Text = mainclass.ToSmalMiladiDate(tdate);
                tb_az_date.Text = tdate;

                myclass.s.tb_lw(tb_az_date);
            }
        }

        private void tb_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Mirrors tb_az_date_Leave for the end date, but on a valid date it also requeries the
        /// grid.
        /// </summary>
        private void tb_ta_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_ta_date.Text))
            {
                dg_ranking_prc.DataSource = null;
                t2.Text = "";
                return;
            }
            string tdate = main.machdate(tb_ta_date.Text);

            if (!main.isdatep(tdate))
            {
                dg_ranking_prc.DataSource = null;
                t2.Text = "";
            }
            else
            {
                t2.Text = mainclass.ToSmalMiladiDate(tdate);
                tb_ta_date.Text = tdate;

                // This runs after t2 is set, because filldg reads both t1 and t2; in the other
                // order the old end date would be sent.
                filldg();
                myclass.s.tb_lw(tb_ta_date);
            }
        }

        private void cmb_ranking_type_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        private void cmb_ranking_type_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion


        #region Method


        private void filldg()
        {
            if (string.IsNullOrEmpty(tb_az_date.Text)||string.IsNullOrEmpty(tb_ta_date.Text)||cmb_ranking_type.SelectedIndex==-1)
                return;

           

            // Validation reads the visible boxes, but the query uses t1 and t2, which the Leave
            // handlers keep in step with them.
            if (!main.isdatep(tb_az_date.Text))
            {
                dg_ranking_prc.DataSource = null;
                MessageBox.Show("لطفا تاریخ ابتدا را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_az_date.Focus();
                tb_az_date.SelectAll();
                t1.Text = "";
            }
            else if (!main.isdatep(tb_ta_date.Text))
            {
                dg_ranking_prc.DataSource = null;
                MessageBox.Show("لطفا تاریخ انتها را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_ta_date.Focus();
                tb_ta_date.SelectAll();
                t2.Text = "";
            }
            else
            {
                SqlConnection Cn = new SqlConnection(mainclass.ConString());

                DataSet ds = new DataSet();
                try
                {
                    Cn.Open();

                    SqlCommand cm = Cn.CreateCommand();
                    cm.CommandText = "ranking_prc_sp";
                    // CommandTimeout is in seconds, so 15000 allows the procedure to run for about
                    // 4 hours 10 minutes.
                    cm.CommandTimeout = 15000;
                    cm.CommandType = CommandType.StoredProcedure;
                    cm.Parameters.AddWithValue("@st", Convert.ToInt32(cmb_ranking_type.SelectedValue));

                    // If t1 or t2 is empty or cannot be parsed, Convert.ToDateTime throws a
                    // FormatException. The general catch below logs it, shows no message, and
                    // leaves the grid as it was.
                    cm.Parameters.AddWithValue("@date1", Convert.ToDateTime(t1.Text));
                    cm.Parameters.AddWithValue("@date2", Convert.ToDateTime(t2.Text));                   

                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    ds.Clear();
                    da.Fill(ds);

                    // If the procedure returns no result set, Tables[0] throws and falls into the
                    // general catch.
                    dg_ranking_prc.DataSource = ds.Tables[0];

                }
                catch (SqlException sex)
                {

                    MessageBox.Show(extention.setlenformsg(sex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "ranking_type_sp", extention.setlenformsg(sex.Message), "");
                }
                catch (Exception ex)
                {
                    // Non-SQL errors are only logged; the user sees nothing.
                    run_sp.set_exception_log(this.Name, "no_sp,filldg()", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    // The finally block closes the connection on success and on both exception
                    // paths.
                    Cn.Close();
                }

            }
        }


        private void select_cbrank_type()
        {

            int st = 1; 

            SqlConnection Cn = new SqlConnection(mainclass.ConString());

            DataSet ds = new DataSet();
            try
            {
                Cn.Open();

                SqlCommand cm = Cn.CreateCommand();
                cm.CommandText = "ranking_type_sp";
                cm.CommandTimeout = 15000;
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@st", st);

                SqlDataAdapter da = new SqlDataAdapter(cm);
                ds.Clear();
                da.Fill(ds);


            }
            catch (SqlException sex)
            {

                MessageBox.Show(extention.setlenformsg(sex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "ranking_type_sp", extention.setlenformsg(sex.Message), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,select_cbrank_type()", extention.setlenformsg(ex.Message),"");
            }
            finally
            {
                Cn.Close();
            }

            cmb_ranking_type.DataSource = ds.Tables[0];
            cmb_ranking_type.DisplayMember = "nam";
            cmb_ranking_type.ValueMember = "stutsp";
            // Clearing the selection means filldg returns early until the user picks a type.
            cmb_ranking_type.SelectedIndex = -1; 
        
    }


        #endregion

       

        /// <summary>
        /// Both dates default to mainclass.ShamsiDateNow, and t1 and t2 are filled before the combo
        /// is loaded, so any filldg triggered during binding gets parseable dates. KeyPreview lets
        /// frmRanking_prc_KeyDown see keys from every child control.
        /// </summary>
        private void frmRanking_prc_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_ranking_prc.LoadComponentSettings();
            }
            tb_az_date.Text = mainclass.ShamsiDateNow();
            tb_ta_date.Text = mainclass.ShamsiDateNow();
            t1.Text = mainclass.ToSmalMiladiDate(tb_az_date.Text);
            t2.Text = mainclass.ToSmalMiladiDate(tb_ta_date.Text);
            select_cbrank_type();
            myclass.s.frm_load(this);
            this.KeyPreview = true;
            // The sumkharid and sumsood columns are hidden whenever mainclass.cup returns false
            // for their codes; the grid layout must contain both column names or this line throws.
            if (!mainclass.cup(363))
            {
                dg_ranking_prc.RootTable.Columns["sumkharid"].Visible = false;
            }
            if (!mainclass.cup(331))
            {
                dg_ranking_prc.RootTable.Columns["sumsood"].Visible = false;
            }
        }

        private void frmRanking_prc_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);

        }

        private void frmRanking_prc_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Because KeyPreview is on, Escape closes the form from any control.
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.Enter:
                    System.Windows.Forms.SendKeys.Send("{tab}");
                    break;
            }
        }

        /// <summary>
        /// A right click opens the grid settings window modelessly on this grid.
        /// </summary>
        private void dg_ranking_prc_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fg = new frmgridxsetting(dg_ranking_prc);
                fg.Show();
            }
        }

        /// <summary>
        /// Fills the report's title fields from the first row of RptClass.Get_title, leaving them
        /// blank when that table has no rows. It stops with a message if RankingReport.mrt is not
        /// found. The grid rows are passed in their current sort order. Any exception is shown to
        /// the user and logged.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {

            try
            {
                StiReport cryrpt = new StiReport();
                RptClass rptmd = new RptClass();
                DataTable dt = rptmd.Get_title();
                string title1 = "";
                string title2 = "";
                if (dt.Rows.Count > 0)
                {
                    title1 = dt.Rows[0]["title1"].ToString();
                    title2 = dt.Rows[0]["title2"].ToString();
                }
                string azdate = tb_az_date.Text;
                string tadate = tb_ta_date.Text;
                string ranktype = cmb_ranking_type.Text;
                if (!objstimal.isReportExists("RankingReport.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست RankingReport.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                string path = main.getStimulReportsPath() + "RankingReport.mrt";

                cryrpt.Load(path);

                // Components are matched by name and cast to StiText; if a component with one of
                // these names is another type, the cast throws and the catch below reports it.
                foreach (Stimulsoft.Report.Components.StiComponent obj in cryrpt.GetComponents())
                {
                    if (obj.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)obj).Text = title1;
                    if (obj.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)obj).Text = title2;
                    if (obj.Name == "txt_azdate") ((Stimulsoft.Report.Components.StiText)obj).Text = azdate;
                    if (obj.Name == "txt_tadate") ((Stimulsoft.Report.Components.StiText)obj).Text = tadate;
                    if (obj.Name == "txt_ranktype") ((Stimulsoft.Report.Components.StiText)obj).Text = ranktype;
                    if (obj.Name == "txt_dat_now") ((Stimulsoft.Report.Components.StiText)obj).Text = mainclass.ShamsiDateNow();
                }

                DataTable gdt = main.get_data_with_sort(dg_ranking_prc);

                cryrpt.RegData(gdt);
                printer_Option.Set_Stimuls_printer_Option1(cryrpt);
                // Only this branch resets the flag, so one Shift press affects exactly one later
                // print.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog frm = new frm_PrintDialog(cryrpt);
                    myclass.s.showf(frm);
                }
                else
                {
                    // With no dialog, printing happens only when printer_Option.IPC() is above
                    // zero; otherwise the click silently does nothing after the report is
                    // prepared.
                    if (printer_Option.IPC() > 0)
                    {
                        cryrpt.PrinterSettings.ShowDialog = false;
                        cryrpt.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", extention.setlenformsg(ex.Message),"");
            }

        }

        /// <summary>
        /// Only a key press with Shift on the focused button sets the flag; a plain mouse click
        /// never does.
        /// </summary>
        private void bt_print_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift) shiftstate = 1;
          
        }

        /// <summary>
        /// Pause clears the grid sorts, which also changes the row order main.get_data_with_sort
        /// hands to the report.
        /// </summary>
        private void dg_ranking_prc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_ranking_prc);
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_ranking_prc);
        }

        /// <summary>
        /// Settings are saved on FormClosing, before FormClosed calls frm_close.
        /// </summary>
        private void frmRanking_prc_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void t2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void t1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_ranking_type_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_ta_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_az_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void t2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void t1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Every selection change reruns filldg, including changes made by code while the combo is
        /// bound.
        /// </summary>
        private void cmb_ranking_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            filldg();
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void frmRanking_prc_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        
    }
}
