/*
 * Windows form that lists cash movements between a from-date and a to-date, optionally narrowed to
 * one cash box (mcb_sandogh) and one user (cmb_iduser), and shows received, paid, prior-balance,
 * period-balance and total figures. Every database step calls the stored procedure sandogh_sp on
 * the one shared connection conn, with @st choosing the operation: 0 and 7 fill the pickers, 8
 * checks access across boxes, and 3 to 6 fetch the report. Editing a date or picker only sets
 * refresh_need; refresh() runs from the Leave and commit handlers and queries only while that flag
 * is 1. The fetched DataSet dsr feeds the grid and totals, which bt_print_Click later sends to the
 * report.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Stimulsoft.Report;

namespace CYVELIN
{
    public partial class daynaghd : orginal1
    {
        /// <summary>
        /// Grid bound to dsr.Tables[0] by refresh(); its current row supplies numfact for Shift+F8,
        /// and its current sort order is the row order that gets printed.
        /// </summary>
        private Janus.Windows.GridEX.GridEX dg_listdaynaghd;
        private Label label4;
        private Label label5;
        private Label label6;
        /// <summary>
        /// Read-only totals written by refresh(): tb_daryafti from Tables[2] column sbed,
        /// tb_pardakhti from column sbas, and tb_kolnaghdi as received minus paid plus the prior
        /// balance.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_daryafti;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_pardakhti;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_kolnaghdi;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private TextBox textBox1;
        private TextBox textBox2;
        private Janus.Windows.EditControls.UIGroupBox panel3;
        private Label label10;
        /// <summary>
        /// Period balance: received minus paid, without the prior balance.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_mand_now;
        private Label label8;
        /// <summary>
        /// User filter; SelectedIndex -1 means no user filter. Its SelectedIndexChanged is wired to
        /// mcb_sandogh_SelectedIndexChanged, so changing it also marks the report stale.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox cmb_iduser;
        private Label label7;
        private TextBox tb_date2;
        /// <summary>
        /// Prior balance from Tables[1] column sbeformand; the date Leave handlers reset it to "0"
        /// when a date is rejected.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_mande;
        private Label label1;
        /// <summary>
        /// Cash box filter; SelectedIndex -1 means all boxes, which makes refresh() run the
        /// sandogh_permis check instead of the per-box one.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox mcb_sandogh;
        private TextBox tb_date;
        private Label label2;
        private Label label3;
        private Label label17;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton uiButton1;
        /// <summary>
        /// Set to 1 by any Shift key press; while it is 1, the next print opens the print dialog
        /// instead of printing directly. Printing and Shift+F8 reset it to 0.
        /// </summary>
        int shiftstate = 0;
        /// <summary>
        /// One connection shared by every query here; each method opens it and closes it in
        /// finally, so these calls must not overlap. sandogh_permis closes it before refresh()
        /// opens it again.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        /// <summary>
        /// Report result kept between calls: refresh() clears and refills it, and bt_print_Click
        /// prints only once it holds tables.
        /// </summary>
        DataSet dsr = new DataSet();
        int st = 0;
        /// <summary>
        /// Stale flag: 1 means the filters changed since the last query. The TextChanged and
        /// SelectedIndexChanged handlers set it, and refresh() clears it just before querying.
        /// </summary>
        int refresh_need = 0;

        public daynaghd()
        {
            InitializeComponent();
        }

        private void fill_user()
        {
            DataSet ds1 = new DataSet();
            // Local variable that hides the field st, so the field keeps its old value and the
            // logs record 7.
            int st = 7;
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "sandogh_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds1);
                cmb_iduser.DisplayMember = "nam";
                cmb_iduser.ValueMember = "id";
                cmb_iduser.DataSource = ds1.Tables[0];
                // Starting with no selection keeps the first refresh() on the branches that send
                // no @id_user.
                cmb_iduser.SelectedIndex = -1;
            }
            catch (SqlException ex)
            {
                // A SqlException is shown and logged; any other exception is only logged. Either
                // way the finally block closes conn and disposes ds1.
                MessageBox.Show(extention.setlenformsg(ex.Message),
                                "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "sandogh_sp", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "sandogh_sp", extention.setlenformsg(ex.Message), st.ToString());
            }
            finally { conn.Close(); ds1.Dispose(); }
        }

        /// <summary>
        /// Fills the cash box picker and leaves it with no selection, so the report starts with all
        /// boxes.
        /// </summary>
        private void sandogh_select()
        {
            DataSet ds1 = new DataSet();
            try
            {
                this.conn.Open();
                SqlCommand cmd = this.conn.CreateCommand();
                cmd.CommandText = "sandogh_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                this.st = 0;
                cmd.Parameters.AddWithValue("@st", st);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds1.Clear();
                da.Fill(ds1);
                this.mcb_sandogh.DisplayMember = "nam";
                this.mcb_sandogh.ValueMember = "id";
                // The combo's rows come from run_sp.sel_sandogh(1), with column nam shown and
                // column id as the value.
                this.mcb_sandogh.DataSource = run_sp.sel_sandogh(1);
                this.mcb_sandogh.Text = "";
                // Clearing the text as well as the index keeps the typed-text checks in the Leave
                // and commit handlers from firing on a leftover value.
                this.mcb_sandogh.SelectedIndex = -1;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message),
                                "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "sandogh_sp", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "sandogh_sp", extention.setlenformsg(ex.Message), st.ToString());
            }
            finally { this.conn.Close(); ds1.Dispose(); }
        }

        /// <summary>
        /// Runs once the form is visible: checks access right 23 and closes the form if it is
        /// denied; otherwise it sets both dates to today, loads both pickers and runs the first
        /// report.
        /// </summary>
        private void daynaghd_Shown(object sender, EventArgs e)
        {
            if (mainclass.cup(23) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد",
                                "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
                Close();
                return;
            }
            // Both dates start as today's Shamsi date after machdate. Setting tb_date.Text from
            // empty fires TextChanged, which sets refresh_need to 1, so the refresh() below really
            // queries.
            tb_date.Text = main.machdate(mainclass.ShamsiDateNow());
            tb_date2.Text = main.machdate(mainclass.ShamsiDateNow());
            textBox1.Text = tb_date.Text;
            textBox2.Text = tb_date2.Text;
            tb_date.SelectAll();
            // The pickers must be filled before refresh() so that both are at SelectedIndex -1 and
            // the first query uses @st 3, covering all boxes and users.
            sandogh_select();
            fill_user();
            refresh();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shared key handler for the form and the grid: Pause clears the grid's sorts, Escape
        /// closes the form, Shift arms the print dialog, and Shift+F8 opens the accounting voucher
        /// of the current row.
        /// </summary>
        private void daynaghd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) CYVELIN.myclass.s.remove_gridex_sorts(dg_listdaynaghd);
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close(); break;
                // Only the Shift key itself sets the flag; it stays 1 until a print or Shift+F8
                // resets it.
                case Keys.ShiftKey:
                    shiftstate = 1; break;
            }

            if (e.Shift == true && e.KeyCode == Keys.F8)
            {
                // Shift+F8 consumes the Shift flag, so a later print does not open the dialog
                // because of this key press.
                shiftstate = 0;
                if (dg_listdaynaghd.RowCount != 0)
                {
                    // The current row's numfact value becomes the voucher number in the asnad
                    // form; this is skipped when the grid has no rows.
                    string shsndsh = ((object)dg_listdaynaghd.GetRow().Cells["numfact"].Value).ToString();
                    asnad ss = new asnad();
                    ss.tb_shsanad_asnad.Text = shsndsh;
                    myclass.s.showf_showdialog(ss);
                    // The asnad form is disposed after showf_showdialog returns.
                    ss.Dispose();
                }
            }

        }

        /// <summary>
        /// The Enter key character triggers refresh(), which still queries only if refresh_need is
        /// 1.
        /// </summary>
        private void tb_date_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                refresh();
            }
        }

        /// <summary>
        /// Prints the current report with the Stimulsoft template daynaghd_report.mrt, filling its
        /// named text boxes from the form's totals and the header titles, and taking the rows from
        /// the grid.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            // dsr has no tables until some refresh() has filled it, so before that this click does
            // nothing.
            if (dsr.Tables.Count > 0)
            {
                RptClass ii = new RptClass();
                // The first row of Get_title supplies title1 and title2; with no rows both stay
                // empty strings.
                DataTable data = ii.Get_title();
                string date2, sandogh1, mandeforname, Column1, Column2, Column3, Column4, mand_now_forname;
                string title1 = "";
                string title2 = "";
                date2 = tb_date.Text;
                sandogh1 = mcb_sandogh.Text;
                mandeforname = ntb_mande.Text;
                Column1 = tb_daryafti.Text;
                Column2 = tb_pardakhti.Text;
                Column3 = tb_kolnaghdi.Text;
                mand_now_forname = tb_mand_now.Text;
                // کل نقدی =  بستانکار  - بدهکار +مانده در تاریخ قبلی
                string txt_date = "گزارش گردش صندوق از " + tb_date.Text.Trim() + " تا " + tb_date2.Text.Trim();
                string txtsaba = globalvarable.cyvelin_txt;
                //کل نقدی =  بستانکار  - بدهکار +مانده در تاریخ قبلی
                if (data.Rows.Count > 0)
                {
                    title1 = data.Rows[0]["title1"].ToString();
                    title2 = data.Rows[0]["title2"].ToString();
                }
                try
                {
                    // Stops with a message if the template file is not found, before any report
                    // object is created.
                    if (objstimal.isReportExists("daynaghd_report.mrt") == false)
                    {
                        MessageBox.Show("در مسیر موجود نیست daynaghd_report.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                               MessageBoxDefaultButton.Button1,
                               MessageBoxOptions.RightAlign);
                        return;
                    }
                    string reportPath = main.getStimulReportsPath()+"daynaghd_report.mrt";
                    StiReport report = new StiReport();
                    report.Load(reportPath);
                    // Fills the template text components by name; components with other names keep
                    // their template text. For example, txt_naghdi gets tb_kolnaghdi's displayed,
                    // already formatted text.
                    foreach (Stimulsoft.Report.Components.StiComponent t in report.GetComponents())
                    {
                        if (t.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)t).Text = title1;
                        if (t.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)t).Text = title2;
                        if (t.Name == "txt_date") ((Stimulsoft.Report.Components.StiText)t).Text = txt_date;
                        if (t.Name == "txt_sandogh") ((Stimulsoft.Report.Components.StiText)t).Text = sandogh1;
                        if (t.Name == "txt_mande") ((Stimulsoft.Report.Components.StiText)t).Text = mandeforname;
                        if (t.Name == "txt_daryafti") ((Stimulsoft.Report.Components.StiText)t).Text = Column1;
                        if (t.Name == "txt_pardakhti") ((Stimulsoft.Report.Components.StiText)t).Text = Column2;
                        if (t.Name == "txt_naghdi") ((Stimulsoft.Report.Components.StiText)t).Text = Column3;
                        if (t.Name == "txt_mand_now") ((Stimulsoft.Report.Components.StiText)t).Text = mand_now_forname;
                        if (t.Name == "txt_nowdate") ((Stimulsoft.Report.Components.StiText)t).Text = mainclass.ShamsiDateNow();
                    }
                    // Rows are taken in the grid's current sort order, so the printout matches
                    // what is on screen.
                    DataTable dtable = main.get_data_with_sort(dg_listdaynaghd);
                    report.RegData(dtable);
                    printer_Option.Set_Stimuls_printer_Option1(report);
                    // With shiftstate 1, the flag is reset and the report opens in
                    // frm_PrintDialog. Otherwise it prints directly, with no dialog, only when
                    // printer_Option.IPC() is above 0; when it is not, nothing is printed.
                    if (shiftstate == 1)
                    {
                        shiftstate = 0;
                        frm_PrintDialog pdf = new frm_PrintDialog(report);
                        myclass.s.showf(pdf);
                    }
                    else { if (printer_Option.IPC() > 0) { report.PrinterSettings.ShowDialog = false; report.Print(); } }
                }
                catch (Exception ee)
                {
                    // Any failure while loading or printing shows a printer-settings message and
                    // is logged under Btn_ListPrint_Click.
                    MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ee.Message), "");
                }
            }
        }

        /// <summary>
        /// Validates the from-date on leaving. A bad date clears the hidden copy and the prior
        /// balance. A good date is written back in normalized form before the report is refreshed.
        /// </summary>
        private void tb_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            string tarikh1;
            tarikh1 = main.machdate(tb_date.Text);
            if (main.isdatep(tarikh1) == false)
            {
                textBox1.Text = "";
                ntb_mande.Text = "0";
                // Clearing the flag stops the bad date from being queried by a later refresh()
                // until the text is edited again.
                refresh_need = 0;
                MessageBox.Show("اين تاريخ بدون ارزش است",
                                "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
            }
            else
            {
                // Writing the normalized text back fires TextChanged if the text differs, which
                // sets refresh_need to 1 again before the refresh() below.
                tb_date.Text = tarikh1;
                // refresh() overwrites textBox1 with machdate of tb_date, so the value passed to
                // ToMiladiDate in the query is that string, not this ptoe result.
                textBox1.Text = main.ptoe(tarikh1).ToString();
                refresh();
                CYVELIN.myclass.s.tb_lw(tb_date);
            }
        }

        /// <summary>
        /// Rejects typed text that matches no cash box, then forces a refresh. SelectedValue is
        /// null for unmatched text, and Convert.ToInt32(null) returns 0, which causes the warning.
        /// </summary>
        private void mcb_sandogh_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (mcb_sandogh.Items.Count != 0)
            {
                if (string.IsNullOrEmpty(mcb_sandogh.Text.Trim()) == false)
                {
                    if (Convert.ToInt32(mcb_sandogh.SelectedValue) == 0)
                    {
                        MessageBox.Show("لطفا نام صندوق را با دقت انتخاب کنید",
                        "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        mcb_sandogh.Focus();
                        return;
                    }
                }
            }
            // Forcing the flag makes refresh() query even when no change handler has fired.
            refresh_need = 1;
            refresh();
        }

        private void tb_date_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        /// <summary>
        /// Enter moves focus along from-date, to-date, cash box, user and grid; SuppressKeyPress
        /// keeps the key out of the text box.
        /// </summary>
        private void tb_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { e.SuppressKeyPress = true; tb_date2.Focus(); }
        }

        private void mcb_sandogh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { e.SuppressKeyPress = true; cmb_iduser.Focus(); }
            // Delete removes the cash box filter. The report updates when focus leaves, because
            // the Leave handler calls refresh().
            if (e.KeyCode == Keys.Delete) { mcb_sandogh.SelectedIndex = -1; refresh_need = 1; }
        }

        private void tb_date_TextChanged(object sender, EventArgs e)
        {
            refresh_need = 1;
        }

        /// <summary>
        /// Same unmatched-text check as on commit. It then calls refresh(), which queries only if
        /// some change set refresh_need.
        /// </summary>
        private void mcb_sandogh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (mcb_sandogh.Items.Count != 0)
            {
                if (string.IsNullOrEmpty(mcb_sandogh.Text.Trim()) == false)
                {
                    if (Convert.ToInt32(mcb_sandogh.SelectedValue) == 0)
                    {
                        MessageBox.Show("لطفا نام صندوق را با دقت انتخاب کنید",
                        "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        mcb_sandogh.Focus();
                        return;
                    }
                }
            }
            refresh();
        }
        private bool sandogh_permis()
        {
            DataSet ds1 = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "sandogh_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                // This also overwrites the field st with 8.
                st = 8; cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@id_user", rpti.curuserid());
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds1.Clear();
                da.Fill(ds1);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message),
                                "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "sandogh_sp", extention.setlenformsg(ex.Message), "8");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sandogh_permis()", extention.setlenformsg(ex.Message), "");
            }
            finally { conn.Close(); }
            if (Convert.ToInt32(ds1.Tables[0].Rows[0]["c"]) == 0) return true;
            else return false;
        }
        private void refresh()
        {
            // The rights checks run on every call, before the refresh_need gate, so leaving a
            // picker can show the denial again even when nothing changed. A denial returns without
            // clearing refresh_need.
            if (mcb_sandogh.SelectedIndex != -1)
            {
                if (mainclass.cup2(Convert.ToInt32(mcb_sandogh.SelectedValue), 3, 0, 1) == false)
                {
                    // On denial, the grid is rebound to the result of a query on fn_naghd filtered
                    // on id -1, and all five totals are set to "0".
                    DataSet dssss = mainclass.selsql("select id from dbo.fn_naghd() where id=-1"); dg_listdaynaghd.DataSource = dssss.Tables[0];
                    tb_daryafti.Text = "0"; tb_pardakhti.Text = "0"; tb_mand_now.Text = "0"; ntb_mande.Text = "0"; tb_kolnaghdi.Text = "0"; ;
                    MessageBox.Show("شما مجوز مشاهده حساب این صندوق را ندارید",
                        "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                    mcb_sandogh.Focus();
                    return;
                }
            }
            else
            {
                // With no box selected, the all-boxes view needs sandogh_permis to return true.
                if (sandogh_permis() == false)
                {
                    DataSet dssss = mainclass.selsql("select id from dbo.fn_naghd() where id=-1"); dg_listdaynaghd.DataSource = dssss.Tables[0];
                    tb_daryafti.Text = "0"; tb_pardakhti.Text = "0"; tb_mand_now.Text = "0"; ntb_mande.Text = "0"; tb_kolnaghdi.Text = "0"; ;
                    MessageBox.Show("شما مجوز مشاهده حساب یک یا چند صندوق را ندارید،در این حالت باید حساب صندوق ها را به طور مجزا بررسی کنید",
                        "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                    mcb_sandogh.Focus();
                    return;
                }
            }
            // From here on the data are queried only once per change; the flag is cleared before
            // validation, so a rejected date leaves it at 0.
            if (refresh_need == 0) return; else refresh_need = 0;
            if (main.isdatep(main.machdate(tb_date.Text.Trim())) == false)
            {
                MessageBox.Show("لطفا تاریخ را درست وارد کنید",
                        "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                tb_date.Focus();
                tb_date.SelectAll();
                return;
            }
            else
            {
                // If normalizing changes the text, TextChanged sets refresh_need back to 1 after
                // it was cleared, so the next call queries again.
                tb_date.Text = main.machdate(tb_date.Text);
                textBox1.Text = main.machdate(tb_date.Text);
            }
            // The to-date gets the same check. A failure returns after the from-date has already
            // been normalized, with no query run.
            if (main.isdatep(main.machdate(tb_date2.Text.Trim())) == false)
            {
                MessageBox.Show("لطفا تاریخ را درست وارد کنید",
                        "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                tb_date2.Focus();
                tb_date2.SelectAll();
                return;
            }
            else
            {
                tb_date2.Text = main.machdate(tb_date2.Text);
                textBox2.Text = main.machdate(tb_date2.Text);
            }
            // Neither filter chosen: @st 3 with the date range only.
            if (mcb_sandogh.SelectedIndex == -1 && cmb_iduser.SelectedIndex == -1)
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "sandogh_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@dat", Convert.ToDateTime(mainclass.ToMiladiDate(textBox1.Text)));
                    cmd.Parameters.AddWithValue("@dat2", Convert.ToDateTime(mainclass.ToMiladiDate(textBox2.Text)));
                    cmd.Parameters.AddWithValue("@st", 3);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    // Clearing dsr first drops the rows of the previous result before the new
                    // fill.
                    dsr.Clear();
                    da.Fill(dsr);
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message),
                                    "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "sandogh_sp", extention.setlenformsg(ex.Message), "3");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "sandogh_sp", extention.setlenformsg(ex.Message), "3");
                }
                finally { conn.Close(); }
                if (dsr != null)
                {
                    // Expected result layout: Tables[0] holds the grid rows, Tables[1] row 0 holds
                    // sbeformand and Tables[2] row 0 holds sbed and sbas.
                    dg_listdaynaghd.DataSource = dsr.Tables[0];
                    // In this branch each value goes through Nz, with "0" as the fallback, and is
                    // formatted with cut_per_3 before the arithmetic below parses the boxes' text
                    // again.
                    tb_daryafti.Text = mainclass.cut_per_3(mainclass.Nz(dsr.Tables[2].Rows[0]["sbed"].ToString(), "0"));
                    tb_pardakhti.Text = mainclass.cut_per_3(mainclass.Nz(dsr.Tables[2].Rows[0]["sbas"].ToString(), "0"));
                    ntb_mande.Text = mainclass.cut_per_3(mainclass.Nz(dsr.Tables[1].Rows[0]["sbeformand"].ToString(), "0"));
                    // Total = received - paid + prior balance. For example, sbed 500000, sbas
                    // 200000 and sbeformand 100000 give 400000 here and 300000 for the period
                    // balance on the next line.
                    tb_kolnaghdi.Text = mainclass.cut_per_3(Convert.ToString(Convert.ToDecimal(tb_daryafti.Text) - Convert.ToDecimal(tb_pardakhti.Text) + Convert.ToDecimal(ntb_mande.Text)));
                    tb_mand_now.Text = mainclass.cut_per_3(Convert.ToString(Convert.ToDecimal(tb_daryafti.Text) - Convert.ToDecimal(tb_pardakhti.Text)));
                }
            }
            else if (mcb_sandogh.SelectedIndex != -1 && cmb_iduser.SelectedIndex == -1)
            {
                // Box only: @st 4, with @id set to the selected box's value.
                int id;
                id = Convert.ToInt32(mcb_sandogh.SelectedValue);
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "sandogh_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@dat", Convert.ToDateTime(mainclass.ToMiladiDate(textBox1.Text)));
                    cmd.Parameters.AddWithValue("@dat2", Convert.ToDateTime(mainclass.ToMiladiDate(textBox2.Text)));
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.Parameters.AddWithValue("@st", 4);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    dsr.Clear();
                    da.Fill(dsr);
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message),
                                    "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "sandogh_sp", extention.setlenformsg(ex.Message), "4");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "sandogh_sp", extention.setlenformsg(ex.Message), "4");
                }
                finally { conn.Close(); }
                if (dsr != null)
                {
                    dg_listdaynaghd.DataSource = dsr.Tables[0];
                    // In this branch the raw column text is kept, and an empty value, such as a
                    // DBNull from a sum over no rows, is replaced with "0" so that
                    // Convert.ToDecimal below can parse it.
                    tb_daryafti.Text = dsr.Tables[2].Rows[0]["sbed"].ToString();
                    if (string.IsNullOrEmpty(tb_daryafti.Text.Trim()) == true)
                    {
                        tb_daryafti.Text = "0";
                    }
                    tb_pardakhti.Text = dsr.Tables[2].Rows[0]["sbas"].ToString();
                    if (string.IsNullOrEmpty(tb_pardakhti.Text.Trim()) == true)
                    {
                        tb_pardakhti.Text = "0";
                    }
                    ntb_mande.Text = dsr.Tables[1].Rows[0]["sbeformand"].ToString();
                    if (string.IsNullOrEmpty(ntb_mande.Text.Trim()) == true)
                    {
                        ntb_mande.Text = "0";
                    }
                    // The arithmetic runs on the unformatted strings. For example, sbed 750, sbas
                    // 250 and sbeformand 1000 give a total of 1500 and a period balance of 500.
                    tb_kolnaghdi.Text = Convert.ToString(Convert.ToDecimal(tb_daryafti.Text) - Convert.ToDecimal(tb_pardakhti.Text) + Convert.ToDecimal(ntb_mande.Text));
                    tb_mand_now.Text = Convert.ToString(Convert.ToDecimal(tb_daryafti.Text) - Convert.ToDecimal(tb_pardakhti.Text));
                    // cut_per formatting is applied only after both derived values have been
                    // computed.
                    tb_daryafti.Text = mainclass.cut_per(tb_daryafti.Text);
                    tb_pardakhti.Text = mainclass.cut_per(tb_pardakhti.Text);
                    ntb_mande.Text = mainclass.cut_per(ntb_mande.Text);
                    tb_kolnaghdi.Text = mainclass.cut_per(tb_kolnaghdi.Text);
                    tb_mand_now.Text = mainclass.cut_per(tb_mand_now.Text);
                }
            }
            else if (mcb_sandogh.SelectedIndex == -1 && cmb_iduser.SelectedIndex != -1)
            {
                // User only: @st 5, with @id_user set to the selected user's value.
                int id_user;
                id_user = Convert.ToInt32(cmb_iduser.SelectedValue);
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "sandogh_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@dat", Convert.ToDateTime(mainclass.ToMiladiDate(textBox1.Text)));
                    cmd.Parameters.AddWithValue("@dat2", Convert.ToDateTime(mainclass.ToMiladiDate(textBox2.Text)));
                    cmd.Parameters.AddWithValue("@id_user", id_user);
                    cmd.Parameters.AddWithValue("@st", 5);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    dsr.Clear();
                    da.Fill(dsr);
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message),
                                    "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "sandogh_sp", extention.setlenformsg(ex.Message), "5");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "sandogh_sp", extention.setlenformsg(ex.Message), "5");
                }
                finally { conn.Close(); }
                if (dsr != null)
                {
                    dg_listdaynaghd.DataSource = dsr.Tables[0];
                    tb_daryafti.Text = dsr.Tables[2].Rows[0]["sbed"].ToString();
                    if (string.IsNullOrEmpty(tb_daryafti.Text.Trim()) == true)
                    {
                        tb_daryafti.Text = "0";
                    }
                    tb_pardakhti.Text = dsr.Tables[2].Rows[0]["sbas"].ToString();
                    if (string.IsNullOrEmpty(tb_pardakhti.Text.Trim()) == true)
                    {
                        tb_pardakhti.Text = "0";
                    }
                    ntb_mande.Text = dsr.Tables[1].Rows[0]["sbeformand"].ToString();
                    if (string.IsNullOrEmpty(ntb_mande.Text.Trim()) == true)
                    {
                        ntb_mande.Text = "0";
                    }
                    tb_kolnaghdi.Text = Convert.ToString(Convert.ToDecimal(tb_daryafti.Text) - Convert.ToDecimal(tb_pardakhti.Text) + Convert.ToDecimal(ntb_mande.Text));
                    tb_mand_now.Text = Convert.ToString(Convert.ToDecimal(tb_daryafti.Text) - Convert.ToDecimal(tb_pardakhti.Text));
                    tb_daryafti.Text = mainclass.cut_per(tb_daryafti.Text);
                    tb_pardakhti.Text = mainclass.cut_per(tb_pardakhti.Text);
                    ntb_mande.Text = mainclass.cut_per(ntb_mande.Text);
                    tb_kolnaghdi.Text = mainclass.cut_per(tb_kolnaghdi.Text);
                    tb_mand_now.Text = mainclass.cut_per(tb_mand_now.Text);
                }
            }
            else if (mcb_sandogh.SelectedIndex != -1 && cmb_iduser.SelectedIndex != -1)
            {
                // Both filters: @st 6, with both @id and @id_user.
                int id, id_user;
                id = Convert.ToInt32(mcb_sandogh.SelectedValue);
                id_user = Convert.ToInt32(cmb_iduser.SelectedValue);
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "sandogh_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@dat", Convert.ToDateTime(mainclass.ToMiladiDate(textBox1.Text)));
                    cmd.Parameters.AddWithValue("@dat2", Convert.ToDateTime(mainclass.ToMiladiDate(textBox2.Text)));
                    cmd.Parameters.AddWithValue("@id_user", id_user);
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.Parameters.AddWithValue("@st", 6);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    dsr.Clear();
                    da.Fill(dsr);
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message),
                                    "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "sandogh_sp", extention.setlenformsg(ex.Message), "6");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "sandogh_sp", extention.setlenformsg(ex.Message), "6");
                }
                finally { conn.Close(); }
                if (dsr != null)
                {
                    dg_listdaynaghd.DataSource = dsr.Tables[0];
                    tb_daryafti.Text = dsr.Tables[2].Rows[0]["sbed"].ToString();
                    if (string.IsNullOrEmpty(tb_daryafti.Text.Trim()) == true)
                    {
                        tb_daryafti.Text = "0";
                    }
                    tb_pardakhti.Text = dsr.Tables[2].Rows[0]["sbas"].ToString();
                    if (string.IsNullOrEmpty(tb_pardakhti.Text.Trim()) == true)
                    {
                        tb_pardakhti.Text = "0";
                    }
                    ntb_mande.Text = dsr.Tables[1].Rows[0]["sbeformand"].ToString();
                    if (string.IsNullOrEmpty(ntb_mande.Text.Trim()) == true)
                    {
                        ntb_mande.Text = "0";
                    }
                    tb_kolnaghdi.Text = Convert.ToString(Convert.ToDecimal(tb_daryafti.Text) - Convert.ToDecimal(tb_pardakhti.Text) + Convert.ToDecimal(ntb_mande.Text));
                    tb_mand_now.Text = Convert.ToString(Convert.ToDecimal(tb_daryafti.Text) - Convert.ToDecimal(tb_pardakhti.Text));
                    tb_daryafti.Text = mainclass.cut_per(tb_daryafti.Text);
                    tb_pardakhti.Text = mainclass.cut_per(tb_pardakhti.Text);
                    ntb_mande.Text = mainclass.cut_per(ntb_mande.Text);
                    tb_kolnaghdi.Text = mainclass.cut_per(tb_kolnaghdi.Text);
                    tb_mand_now.Text = mainclass.cut_per(tb_mand_now.Text);
                }
            }

            // Moves the grid to its last row; any exception from this, for example with no rows,
            // is ignored.
            try
            {
                dg_listdaynaghd.MoveLast();
            }
            catch { }
        }

        /// <summary>
        /// Shift pressed while the print button has focus also arms the print dialog.
        /// </summary>
        private void bt_print_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift == true) { shiftstate = 1; }
        }

        /// <summary>
        /// Applies the shared entry styling, then the date-box entry behaviour from
        /// myclass.s.tb_date.
        /// </summary>
        private void tb_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_date);
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            myclass.s.tb_lw(textBox1);
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_ew(textBox1);
        }

        private void mcb_sandogh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Focus styling for the grid comes from the shared helpers dg_l and dg_e.
        /// </summary>
        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_listdaynaghd);
        }

        private void dg_list_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_listdaynaghd);
        }

        private void tb_daryafti_Enter(object sender, EventArgs e)
        {
        }

        private void tb_daryafti_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_pardakhti_TextChanged(object sender, EventArgs e)
        {
        }

        private void tb_pardakhti_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_pardakhti_Enter(object sender, EventArgs e)
        {
        }

        private void tb_kolnaghdi_Enter(object sender, EventArgs e)
        {
        }

        private void tb_kolnaghdi_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_mande_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hands the prior-balance box to the shared numeric-entry helper.
        /// </summary>
        private void ntb_mande_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_num(ntb_mande);
        }

        /// <summary>
        /// Runs before Shown: sets up the user context, restores saved grid settings when
        /// globalvarable.grid_setting is true, and applies the shared form setup.
        /// </summary>
        private void daynaghd_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting == true) dg_listdaynaghd.LoadComponentSettings();
            myclass.s.frm_load(this);
            // When globalvarable.vers is 6, the grid's group-by box is hidden.
            if (globalvarable.vers == 6) {
                this.dg_listdaynaghd.GroupByBoxVisible = false;
            }
        }

        private void daynaghd_Leave(object sender, EventArgs e)
        {
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_exit);
        }

        private void bt_print_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_print);
        }

        private void bt_print_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_print);
        }

        /// <summary>
        /// The label handlers pass each label to the shared lb_e and lb_l helpers for focus
        /// styling.
        /// </summary>
        private void label1_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label1);
        }

        private void label1_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label1);
        }

        private void label2_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label2);
        }

        private void label2_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label2);
        }

        private void label3_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label3);
        }

        private void label3_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label3);
        }

        private void label4_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label4);
        }

        private void label4_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label4);
        }

        private void label5_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label5);
        }

        private void label5_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label5);
        }

        private void label6_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label6);
        }

        private void label6_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label6);
        }

        /// <summary>
        /// A right click opens the grid settings form for this grid as a non-modal window.
        /// </summary>
        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_listdaynaghd);
                f.Show();
            }
        }

        /// <summary>
        /// Closing steps run in order: FormClosing saves the form settings, then FormClosed calls
        /// frm_close.
        /// </summary>
        private void daynaghd_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void tb_date2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_date2);
        }

        /// <summary>
        /// Mirrors tb_date_Leave for the to-date. A bad date also zeroes the prior balance and
        /// clears refresh_need; a good date is normalized and triggers refresh().
        /// </summary>
        private void tb_date2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            string tarikh2;
            tarikh2 = main.machdate(tb_date2.Text);
            if (main.isdatep(tarikh2) == false)
            {
                textBox2.Text = "";
                ntb_mande.Text = "0";
                refresh_need = 0;
                MessageBox.Show("اين تاريخ بدون ارزش است",
                                "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
            }
            else
            {
                tb_date2.Text = tarikh2;
                // Like textBox1, this value is replaced inside refresh() by machdate of tb_date2
                // before the query uses it.
                textBox2.Text = main.ptoe(tarikh2).ToString();
                refresh();
                CYVELIN.myclass.s.tb_lw(tb_date2);
            }
        }

        private void tb_date2_TextChanged(object sender, EventArgs e)
        {
            refresh_need = 1;
        }

        /// <summary>
        /// Handles SelectedIndexChanged for both pickers. It only marks the report stale; the query
        /// runs on the next Leave or commit.
        /// </summary>
        private void mcb_sandogh_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh_need = 1;
        }

        private void cmb_iduser_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Enter moves focus to the grid; Delete removes the user filter and marks the report
        /// stale.
        /// </summary>
        private void cmb_iduser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { e.SuppressKeyPress = true; dg_listdaynaghd.Focus(); }
            if (e.KeyCode == Keys.Delete) { cmb_iduser.SelectedIndex = -1; refresh_need = 1; }
        }

        private void cmb_iduser_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // Text that matches no user gives a null SelectedValue, which converts to 0, so the
            // warning is shown and focus stays in the box.
            if (cmb_iduser.Text.Trim() != "")
            {
                if (Convert.ToInt32(cmb_iduser.SelectedValue) == 0)
                {
                    MessageBox.Show("لطفا شناسه کاربر را با دقت انتخاب کنید",
                    "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_iduser.Focus();
                    return;
                }
            }
            refresh();
        }

        /// <summary>
        /// Same check as on Leave, but sets refresh_need first so that the chosen user is queried
        /// at once.
        /// </summary>
        private void cmb_iduser_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cmb_iduser.Text.Trim() != "")
            {
                if (Convert.ToInt32(cmb_iduser.SelectedValue) == 0)
                {
                    MessageBox.Show("لطفا شناسه کاربر را با دقت انتخاب کنید",
                    "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_iduser.Focus();
                    return;
                }
            }
            refresh_need = 1;
            refresh();
        }

        /// <summary>
        /// Enter on the to-date moves focus to the cash box picker.
        /// </summary>
        private void tb_date2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { e.SuppressKeyPress = true; mcb_sandogh.Focus(); }
        }

        /// <summary>
        /// Exports the grid through the shared sendToExcell helper.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_listdaynaghd);
        }

        private void daynaghd_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void dg_listdaynaghd_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {

        }

        /// <summary>
        /// These Leave and Enter handlers only apply the shared focus styling from myclass.s.
        /// </summary>
        private void ntb_mande_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_mand_now_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void textBox2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void textBox1_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_mande_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Opens the help for this form.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Each resize calls ResumeLayout on the form.
        /// </summary>
        private void daynaghd_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

    }
}
