/*
 * Builds a one-day report of account movements and prints it. The date in tb_dat and the optional
 * user in cmb_user go to the stored procedure report_kol_sp, and the @st value picks the mode.
 * Mode 1 fills the upper grid with accounts. Mode 2 runs when a row's sel cell changes and fills
 * the lower grid with that account's detail rows. Mode 3 fetches the data for the summary print.
 * Both print buttons load a Stimulsoft .mrt template, put the title and date texts into it and
 * bind the data. They print directly, or open a print dialog when Shift was pressed beforehand;
 * shiftstate carries that choice from the key handler to the print handlers.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Stimulsoft.Base.Design;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace CYVELIN
{
    public partial class Report_kol : orginal1
    {
        /// <summary>
        /// Set to 1 when Shift is pressed on the form and read by btn2_Click and btn3_Click: 1
        /// opens frm_PrintDialog, 0 prints directly. It stays 1 until a print handler resets it to
        /// 0.
        /// </summary>
        private int shiftstate;
        /// <summary>
        /// Used here only to fill cmb_user with users.
        /// </summary>
        AccessToDB db = new AccessToDB();
        public Report_kol()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs mode 1 for the given day and binds the first result table to dg_kol_rp_sel. A
        /// SqlException is shown and logged with tag "1"; any other exception is only logged. In
        /// both cases dsout stays empty and the grid ends up cleared.
        /// </summary>
        private void fill_dg_kol(DateTime dattmp)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            DataSet dsout = new DataSet();
            dsout.Clear();
            // With no user chosen (SelectedIndex -1), 0 is sent as @iduser; otherwise
            // SelectedValue is parsed as an int.
            int iduser = 0;
            if (cmb_user.SelectedIndex == -1)
                iduser = 0; 
            else
                iduser = Convert.ToInt32(cmb_user.SelectedValue.ToString());

            try
            {
                int typesp = 1;
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "report_kol_sp";
                // The timeout is in seconds, so 15000 allows a little over four hours.
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", typesp);
                cmd.Parameters.AddWithValue("@dat", dattmp);
                cmd.Parameters.AddWithValue("@iduser", iduser);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dsout);
            }
            catch (SqlException sqlerror)
            {
                MessageBox.Show(extention.setlenformsg(sqlerror.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "report_kol_sp", extention.setlenformsg(sqlerror.Message), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_dg_kol", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                // Runs on success and on failure, so the connection never stays open after the
                // query.
                conn.Close();
            }
            //---
            dg_kol_rp_sel.DataSource = "";
            // The grid was already cleared above, so a failed query or a day with no rows leaves
            // it empty rather than showing the previous day's data.
            if (dsout.Tables.Count == 0)
                return;
            if (dsout.Tables[0].Rows.Count == 0)
                return;

            // Only the first table of the result set is shown; any further tables are ignored.
            dg_kol_rp_sel.DataSource = dsout.Tables[0];
        }

        /// <summary>
        /// Validates the date when focus leaves the box, then reloads the upper grid. An empty or
        /// invalid date only shows a message, and the grid keeps its old contents.
        /// </summary>
        private void tb_dat_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_dat.Text.Trim()))
            {
                MessageBox.Show("تاریخ بدون ارزش است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // machdate's result is written back before isdatep checks it, so the box shows the
            // reformatted text even when the date is then rejected.
            string dat2 = main.machdate(tb_dat.Text);
            tb_dat.Text = dat2;

            if (!main.isdatep(tb_dat.Text))
            {
                MessageBox.Show("تاریخ بدون ارزش است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            DateTime dattmp = mainclass.ToMiladiDate1(dat2);
            fill_dg_kol(dattmp);
        }

        /// <summary>
        /// Startup order matters: the user list is filled before the first query, and tb_dat is set
        /// before it is converted. When globalvarable.grid_setting is true, saved grid settings are
        /// loaded both before and after the first fill.
        /// </summary>
        private void Report_kol_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            shiftstate = 0;
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_kol_rp_sel.LoadComponentSettings();
                dg_show_kol_report.LoadComponentSettings();
            }
            db.Select_user(cmb_user);
            // Today's date from ShamsiDateNow, formatted by machdate, becomes the default day. The
            // same text is then converted to the DateTime that mode 1 needs.
            tb_dat.Text = main.machdate(mainclass.ShamsiDateNow());
            DateTime dattmp = mainclass.ToMiladiDate1(tb_dat.Text);
            fill_dg_kol(dattmp);

            if (globalvarable.grid_setting)
            {
                dg_kol_rp_sel.LoadComponentSettings();
                dg_show_kol_report.LoadComponentSettings();
            }
        }

      

        /// <summary>
        /// Runs mode 2 for the current row of the upper grid, sending its idkol and sel with the
        /// day and user, and binds the result to dg_show_kol_report. The date comes straight from
        /// tb_dat without the checks in tb_dat_Leave. SQL errors are shown and logged with tag "2";
        /// other exceptions are only logged.
        /// </summary>
        private void dg_kol_rp_sel_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            int sel = 0;
            int idkol = 0;
            // Convert.ToInt32 turns the cell value into the int sent as @sel; a true/false cell
            // value would become 1/0.
            sel = Convert.ToInt32(dg_kol_rp_sel.CurrentRow.Cells["sel"].Value);
            idkol = Convert.ToInt32(dg_kol_rp_sel.CurrentRow.Cells["idkol"].Value);
            DateTime dat1 = mainclass.ToMiladiDate1(tb_dat.Text);
            int iduser = 0;
            if (cmb_user.SelectedIndex == -1)
                iduser = 0;
            else
                iduser = Convert.ToInt32(cmb_user.SelectedValue.ToString());

            SqlConnection conn = new SqlConnection(mainclass.ConString());
            DataSet dsout = new DataSet();
            dsout.Clear();

            try
            {
                int typesp = 2;
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "report_kol_sp";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", typesp);
                cmd.Parameters.AddWithValue("@dat", dat1);
                cmd.Parameters.AddWithValue("@idkol", idkol);
                cmd.Parameters.AddWithValue("@sel", sel);
                cmd.Parameters.AddWithValue("@iduser", iduser);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dsout);
            }
            catch (SqlException sqlerror)
            {
                MessageBox.Show(extention.setlenformsg(sqlerror.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "report_kol_sp", extention.setlenformsg(sqlerror.Message), "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,change_select", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }

            // Unlike fill_dg_kol, a first table with zero rows is still bound, so the lower grid
            // shows an empty result.
            dg_show_kol_report.DataSource = "";
            if (dsout.Tables.Count == 0)
                return;
            dg_show_kol_report.DataSource = dsout.Tables[0];

        }

        /// <summary>
        /// Closes the form; FormClosing and FormClosed then save settings and call frm_close.
        /// </summary>
        private void btn4_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Summary print: runs mode 3 for the day and user, then prints the first result table
        /// through report_kol.mrt. It prints whenever any table came back, even one with no rows. A
        /// SQL failure is shown and logged with tag "3", and dsout stays empty, so nothing is
        /// printed.
        /// </summary>
        private void btn3_Click(object sender, EventArgs e)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            DataSet dsout = new DataSet();
            dsout.Clear();
            DateTime dat1 = mainclass.ToMiladiDate1(tb_dat.Text);
            int iduser = 0;
            if (cmb_user.SelectedIndex == -1)
                iduser = 0;
            else
                iduser = Convert.ToInt32(cmb_user.SelectedValue.ToString());

            try
            {
                int typesp = 3;
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "report_kol_sp";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", typesp);
                cmd.Parameters.AddWithValue("@dat", dat1);
                cmd.Parameters.AddWithValue("@userid", iduser);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dsout);
            }
            catch (SqlException sqlerror)
            {
                MessageBox.Show(extention.setlenformsg(sqlerror.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "report_kol_sp", extention.setlenformsg(sqlerror.Message), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,print_kholasa", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
            //------
            try
            {
                if (dsout.Tables.Count > 0)
                {
                    RptClass objrpt = new RptClass();
                    DataTable dts = new DataTable();
                    // The first row of Get_title supplies title1 and title2; with no rows both
                    // titles stay empty strings.
                    dts = objrpt.Get_title();

                    string stitle1 = "";
                    string stitle2 = "";
                    string tarikh = tb_dat.Text;
                    if (dts.Rows.Count > 0)
                    {
                        stitle1 = dts.Rows[0]["title1"].ToString();
                        stitle2 = dts.Rows[0]["title2"].ToString();
                    }

                    // A missing template stops the print with a message before StiReport.Load is
                    // reached.
                    if (!objstimal.isReportExists("report_kol.mrt"))
                    {
                        MessageBox.Show("در مسیر موجود نیست report_kol.mrt فایل\n!!!!توقف عملیات چاپ",
                                        "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    string filename = main.getStimulReportsPath() + "report_kol.mrt";
                    StiReport rpt = new StiReport();
                    rpt.Load(filename);
                    // Walks every component of the loaded report and replaces the text of the ones
                    // named txt_title1, txt_title2 and txt_date. Components with other names are
                    // left unchanged.
                    foreach (StiComponent stPage in rpt.GetComponents())
                    {
                        if (stPage.Name == "txt_title1")
                            ((StiSimpleText)((StiText)(stPage))).Text = stitle1;
                        
                        if (stPage.Name == "txt_title2")
                            ((StiSimpleText)((StiText)(stPage))).Text = stitle2;
                        
                        if (stPage.Name == "txt_date")
                            ((StiSimpleText)((StiText)(stPage))).Text = tarikh;
                    }
                    rpt.RegData(dsout.Tables[0]);
                    printer_Option.Set_Stimuls_printer_Option1(rpt);
                    // Shift was pressed before clicking, so the prepared report goes to
                    // frm_PrintDialog instead of the printer, and the flag is cleared first.
                    if (shiftstate == 1)
                    {
                        shiftstate = 0;
                        frm_PrintDialog ff = new frm_PrintDialog(rpt);
                        myclass.s.showf(ff);
                        return;
                    }
                    // Printing without a dialog happens only when printer_Option.IPC() returns a
                    // positive value; otherwise the method ends without printing and without a
                    // message.
                    if (printer_Option.IPC() > 0)
                    {
                        rpt.PrinterSettings.ShowDialog = false;
                        rpt.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا",
                                MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_print_kol", extention.setlenformsg(ex.Message), "");
            }
            shiftstate = 0;
        }

        /// <summary>
        /// Full print: takes the lower grid's data from main.get_data_with_sort and prints it
        /// through report_kol_detail.mrt. It makes no database call and prints only when at least
        /// one row is present. Titles, the Shift dialog and direct printing follow btn3_Click.
        /// </summary>
        private void btn2_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt = main.get_data_with_sort(dg_show_kol_report);

            try
            {
                if (dt.Rows.Count > 0)
                {
                    RptClass objrpt = new RptClass();
                    DataTable dts = new DataTable();
                    dts = objrpt.Get_title();

                    string stitle1 = "";
                    string stitle2 = "";
                    string tarikh = tb_dat.Text;
                    if (dts.Rows.Count > 0)
                    {
                        stitle1 = dts.Rows[0]["title1"].ToString();
                        stitle2 = dts.Rows[0]["title2"].ToString();
                    }

                    if (!objstimal.isReportExists("report_kol_detail.mrt"))
                    {
                        MessageBox.Show("در مسیر موجود نیست report_kol_detail.mrt فایل\n!!!!توقف عملیات چاپ",
                                        "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    string filename = main.getStimulReportsPath() + "report_kol_detail.mrt";
                    StiReport rpt = new StiReport();
                    rpt.Load(filename);
                    foreach (StiComponent stPage in rpt.GetComponents())
                    {
                        if (stPage.Name == "txt_title1")
                            ((StiSimpleText)((StiText)(stPage))).Text = stitle1;

                        if (stPage.Name == "txt_title2")
                            ((StiSimpleText)((StiText)(stPage))).Text = stitle2;

                        if (stPage.Name == "txt_date")
                            ((StiSimpleText)((StiText)(stPage))).Text = tarikh;
                    }
                    rpt.RegData(dt);
                    printer_Option.Set_Stimuls_printer_Option1(rpt);
                    if (shiftstate == 1)
                    {
                        shiftstate = 0;
                        frm_PrintDialog ff = new frm_PrintDialog(rpt);
                        myclass.s.showf(ff);
                        return;
                    }
                    if (printer_Option.IPC() > 0)
                    {
                        rpt.PrinterSettings.ShowDialog = false;
                        rpt.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا",
                                MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_print_kol", extention.setlenformsg(ex.Message), "");
            }
            shiftstate = 0;
        }

        /// <summary>
        /// Return is suppressed so the text box does not receive it, and a Tab is sent so focus
        /// moves to the next control.
        /// </summary>
        private void tb_dat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Prints the invoice for the current row of the lower grid. idkol picks two flags: 30
        /// gives (1,0), 31 gives (1,1), 32 gives (2,0), 33 gives (2,1); any other idkol returns
        /// without printing. For example, idkol 33 calls print_mainfactor(1, numfact, 1, 1, 1, 2,
        /// 3, 1). The seventh argument is esalahlak_tmp + 2 × (st_flag_tmp − 1): for idkol 33 that
        /// is 1 + 2 × 1 = 3.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // A negative Row means the grid has no current row, so there is no numfact or idkol to
            // read.
            if (dg_show_kol_report.Row < 0)
                return;

            string num_fact_tmp = dg_show_kol_report.GetRow().Cells["numfact"].Value.ToString();
            int id_hesab_tmp = Convert.ToInt32(dg_show_kol_report.GetRow().Cells["idkol"].Value.ToString());
            int st_flag_tmp = 0;
            int esalahlak_tmp = 0;
            if (id_hesab_tmp == 30)
            {
                st_flag_tmp = 1;
                esalahlak_tmp = 0;
            }
            if (id_hesab_tmp == 31)
            {
                st_flag_tmp = 1;
                esalahlak_tmp = 1;
            }
            if (id_hesab_tmp == 32)
            {
                st_flag_tmp = 2;
                esalahlak_tmp = 0;
            }
            if (id_hesab_tmp == 33)
            {
                st_flag_tmp = 2;
                esalahlak_tmp = 1;
            }
            // Reached only when idkol was not 30 to 33, because every mapped case sets st_flag_tmp
            // to 1 or 2.
            if (st_flag_tmp == 0 && esalahlak_tmp == 0)                      
                return;
            if (st_flag_tmp == 1 && esalahlak_tmp == 0)
                main.print_mainfactor(1, num_fact_tmp, 1, 1, 1, 1, 0, 1);
            if (st_flag_tmp == 1 && esalahlak_tmp == 1)
                main.print_mainfactor(1, num_fact_tmp, 1, 1, 1, 1, 1, 1);
            if (esalahlak_tmp == 0 && st_flag_tmp == 2)
                main.print_mainfactor(1, num_fact_tmp, 1, 1, 1, 2, 2, 1);
            if (esalahlak_tmp == 1 && st_flag_tmp == 2)
                main.print_mainfactor(1, num_fact_tmp, 1, 1, 1, 2, 3, 1);
        }

        /// <summary>
        /// Shift only sets the flag for the next print; Escape closes the form.
        /// </summary>
        private void Report_kol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ShiftKey)
            {
                shiftstate = 1;
            }
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void tb_dat_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            // Selects the first 10 characters, which is the whole text because MaxLength is 10, so
            // typing replaces the date.
            tb_dat.Select(0, 10);
        }

        /// <summary>
        /// Reuses the Enter handler so the date is already highlighted when the form first appears.
        /// </summary>
        private void Report_kol_Shown(object sender, EventArgs e)
        {
            tb_dat_Enter(sender, e);
        }

        /// <summary>
        /// Settings are saved while the form still exists, before FormClosed calls frm_close.
        /// </summary>
        private void Report_kol_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void Report_kol_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// A right-click opens frmgridxsetting for whichever grid raised the event. Show is used,
        /// so the settings window does not block this form.
        /// </summary>
        private void dg_show_kol_report_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var dg = (Janus.Windows.GridEX.GridEX)sender;
                var frm = new frmgridxsetting(dg);
                frm.Show();
            }
        }

        /// <summary>
        /// Same as the handler above, for the upper grid.
        /// </summary>
        private void dg_kol_rp_sel_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var dg = (Janus.Windows.GridEX.GridEX)sender;
                var frm = new frmgridxsetting(dg);
                frm.Show();
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void Report_kol_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Changing the user clears the upper grid, checks the date the same way tb_dat_Leave does
        /// and refills the grid for the new user. On an empty or invalid date the grid stays empty.
        /// The lower grid is not cleared here.
        /// </summary>
        private void cmb_user_SelectedIndexChanged(object sender, EventArgs e)
        {
            dg_kol_rp_sel.DataSource = null;

            if (string.IsNullOrEmpty(tb_dat.Text.Trim()))
            {
                MessageBox.Show("تاریخ بدون ارزش است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            string dat2 = main.machdate(tb_dat.Text);
            tb_dat.Text = dat2;

            if (!main.isdatep(tb_dat.Text))
            {
                MessageBox.Show("تاریخ بدون ارزش است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            DateTime dattmp = mainclass.ToMiladiDate1(dat2);
            fill_dg_kol(dattmp);

        }

        private void cmb_user_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_user_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Return moves to the next control, the same as in tb_dat_KeyDown.
        /// </summary>
        private void cmb_user_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// In the grid, Return is turned into a Tab, so focus leaves the grid instead of moving to
        /// another cell.
        /// </summary>
        private void dg_kol_rp_sel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void dg_show_kol_report_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }
    }
}
