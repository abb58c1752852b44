/*
 * Shows, in a Janus grid, the rows that a stored query returns for a cutoff date entered as a
 * Shamsi date, and lets the user print them through a Stimulsoft report, export them to Excel, get
 * help or close the form. Load puts today's date in the date box and calls list_refresh. After
 * that, leaving the date box checks and normalizes the date, converts it to Gregorian and calls
 * list_refresh again; pressing Enter in the box becomes Tab, which triggers this. list_refresh
 * binds the first result table, takes the displayed date from the second, and sums column 3 into a
 * total box that the designer hides. shiftstate carries a Shift press over to the next print,
 * which then opens a print dialog instead of printing directly.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
namespace CYVELIN
{
    public partial class daychklp : orginal1
    {
        private NumericEditBox ntb_gamekol;
        private Label label2;
        private GridEX dg_listdaychklp;
        private EditBox tb_date;
        private Label label1;
        /// <summary>
        /// Set to 1 by a Shift press, either in the form's KeyDown or in the print button's
        /// PreviewKeyDown; bt_print_Click reads it and resets it to 0 when it opens the dialog.
        /// </summary>
        private int shiftstate = 0;
        /// <summary>
        /// Sent to the stored query only on the first refresh, because list_refresh resets it to 0
        /// afterwards.
        /// </summary>
        private int count_ = 0;
        DataSet dsr = new DataSet();
        public daychklp()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores count_d in count_, so that the query Load runs receives it.
        /// </summary>
        public daychklp(int count_d)
        {
            InitializeComponent();
            count_ = count_d;
        }
        #region mehtod

        /// <summary>
        /// Runs run_sp.daychklp with the Gregorian date and count_, binds table 0 to the grid, and
        /// writes the first cell of table 1 back into the date box. The box therefore ends up
        /// showing the date the query returns, not the text that was typed. Expects table 1 to have
        /// at least one row.
        /// </summary>
        private void list_refresh(DateTime dat)
        {
            DataSet ds = run_sp.daychklp(dat, count_);

            dg_listdaychklp.DataSource = ds.Tables[0];
            tb_date.Text = ds.Tables[1].Rows[0][0].ToString();
            count_ = 0;
            if (dg_listdaychklp.RecordCount > 0)
            {
                // Selecting column 3 makes it CurrentColumn, so the Sum computed next is the total
                // of that column; Nz is given "0" as its fallback before the conversion to
                // decimal.
                dg_listdaychklp.Col = 3;
                ntb_gamekol.Value = Convert.ToDecimal(mainclass.Nz(dg_listdaychklp.GetTotal(dg_listdaychklp.CurrentColumn, AggregateFunction.Sum).ToString(), "0"));
            }
        }
        #endregion
        #region events

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Any Ctrl combination moves focus to the grid, a Shift press sets shiftstate for the next
        /// print, and Escape closes the form.
        /// </summary>
        private void daychklp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                dg_listdaychklp.Focus();
            }
            if (e.KeyCode == Keys.ShiftKey) shiftstate = 1;
            if (e.KeyCode == Keys.Escape) Close();
        }
        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause clears the grid's sorting through the shared helper.
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_listdaychklp);
            if (e.KeyCode == Keys.Escape) Close();
        }
        /// <summary>
        /// Runs when the form is first displayed, after Load has filled the grid; without
        /// permission 45 the user gets a message and the form closes.
        /// </summary>
        private void daychklp_Shown(object sender, EventArgs e)
        {
            if (!(mainclass.cup(45)))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
            }
        }
        private void tb_date_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) dg_listdaychklp.Focus();
        }
        private void bt_print_Click(object sender, EventArgs e)
        {
            try
            {
                // The report title below embeds the date text, so an invalid date stops the print
                // and returns focus to the date box.
                if (!(main.isdatep(tb_date.Text)))
                {
                    MessageBox.Show("تاریخ معتبر نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_date.Focus();
                    return;
                }
                if (dg_listdaychklp.RowCount == 0)
                {
                    MessageBox.Show("اطلاعاتی برای چاپ وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    return;
                }
                RptClass rpt = new RptClass();
                DataTable dt = rpt.Get_title();
                DateTime dates = main.ptoe(tb_date.Text);
                String drint_date = "";
                String title = "";
                String title1 = "";
                String title2 = "";
                drint_date = mainclass.ShamsiDateNow();
                title = "ليست چك هاي پرداختي اقدام نشده تا تاريخ  " + tb_date.Text;

                // Both header lines come from the first row of the title table; if it has no rows
                // they stay empty.
                if (dt.Rows.Count > 0)
                {
                    title1 = dt.Rows[0]["title1"].ToString();
                    title2 = dt.Rows[0]["title2"].ToString();
                }

                // Stops with a message when chk1pReport.mrt is not found, before the path is built
                // or the report is loaded.
                if (!objstimal.isReportExists("chk1pReport.mrt"))
                {
                    System.Windows.Forms.MessageBox.Show("در مسیر موجود نیست chk1pReport.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا",
                                MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    return;
                }
                String address = main.getStimulReportsPath() + "chk1pReport.mrt";
                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                report.Load(address);

                // Fills the four text fields by component name; names the report does not contain
                // are never filled.
                foreach (Stimulsoft.Report.Components.StiComponent component in report.GetComponents())
                {
                    if (component.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)component).Text = title1;
                    if (component.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)component).Text = title2;
                    if (component.Name == "txt_date") ((Stimulsoft.Report.Components.StiText)component).Text = drint_date;
                    if (component.Name == "txt_name") ((Stimulsoft.Report.Components.StiText)component).Text = title;
                }
                // The grid's rows, obtained through main.get_data_with_sort, become the report's
                // registered data.
                DataTable dgs = main.get_data_with_sort(dg_listdaychklp);
                report.RegData(dgs);
                printer_Option.Set_Stimuls_printer_Option1(report);
                // A pending Shift press is used up here and sends the report to the print dialog
                // form. Otherwise the report prints with no dialog, but only when
                // printer_Option.IPC() returns more than zero.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog frm = new frm_PrintDialog(report);
                    myclass.s.showf(frm);

                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        report.PrinterSettings.ShowDialog = false;
                        report.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure while building or printing ends here: the user is told to check
                // the printer, and the exception text is logged under this form's name.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");
            }
        }
        private void dg_list_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter in the grid moves focus to the exit button.
            if (e.KeyCode == Keys.Return)
            {
                bt_exit.Focus();
            }
        }
        /// <summary>
        /// Empty text clears the grid and stops. Otherwise main.machdate normalizes the text, and
        /// an invalid result clears both the grid and the box. A valid date is written back, its
        /// weekday is shown, and the date is converted to Gregorian for list_refresh.
        /// </summary>
        private void tb_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (String.IsNullOrEmpty(tb_date.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                dg_listdaychklp.DataSource = ""; return;
            }
            else
            {
                String temp = main.machdate(tb_date.Text);
                if (!(main.isdatep(temp)))
                {
                    MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    dg_listdaychklp.DataSource = "";
                    tb_date.Text = "";
                    return;
                }
                tb_date.Text = temp;
                tb_day_week.Text = mainclass.get_day(temp);
                list_refresh(Convert.ToDateTime(mainclass.ToMiladiDate(tb_date.Text)));
            }
        }
        /// <summary>
        /// Left and Right arrows move focus between the exit and print buttons; setting IsInputKey
        /// lets the arrow be handled as input by the control.
        /// </summary>
        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                bt_print.Focus();
                e.IsInputKey = true;
            }
        }
        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Holding Shift on a key sent to the print button sets shiftstate, so the print that
            // follows opens the dialog.
            if (e.Shift) shiftstate = 1;
            if (e.KeyCode == Keys.Right)
            {
                bt_exit.Focus();
                e.IsInputKey = true;
            }
        }
        /// <summary>
        /// Applies user settings and restores the saved grid layout when the global grid_setting
        /// flag is on. It then loads the list for today's Shamsi date, normalized by main.machdate
        /// and converted to Gregorian.
        /// </summary>
        private void daychklp_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting) dg_listdaychklp.LoadComponentSettings();

            tb_date.Text = main.machdate(mainclass.ShamsiDateNow());
            String temp = tb_date.Text;
            list_refresh(Convert.ToDateTime(mainclass.ToMiladiDate(temp)));

            // Focus and a full selection are given to the date box, so typing replaces today's
            // date at once.
            tb_date.Focus();
            tb_date.SelectAll();
            myclass.s.frm_load(this);
        }
        private void dg_list_FormattingRow(object sender, RowLoadEventArgs e)
        {

        }
        private void ntb_gamekol_Click(object sender, EventArgs e)
        {

        }
        private void daychklp_Leave(object sender, EventArgs e)
        {

        }
        private void tb_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        /// <summary>
        /// Enter is suppressed and replaced by Tab, so focus leaves the box and tb_date_Leave
        /// validates the date and refreshes the list.
        /// </summary>
        private void tb_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }
        private void dg_list_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_listdaychklp);
        }
        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_listdaychklp);
        }
        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_exit);
        }
        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_exit);
        }
        private void bt_print_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_print);
        }
        private void bt_print_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_print);
        }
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
        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens the grid settings window for this grid without blocking the
            // form.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(dg_listdaychklp);
                frm.Show();
            }
        }
        private void daychklp_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
        /// <summary>
        /// Exports the grid through the shared Excel helper.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_listdaychklp);
        }
        /// <summary>
        /// Saves form settings while the form is closing; FormClosed then hands the form to the
        /// shared helper's frm_close.
        /// </summary>
        private void daychklp_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);

        }
        private void ntb_gamekol_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void ntb_gamekol_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.GridEX.EditControls.EditBox tb_day_week;
        #endregion
        private void daychklp_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Enter is suppressed and replaced by Tab here as well, the same as in the date box.
        /// </summary>
        private void ntb_gamekol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }
    }
}
