/*
 * Collects a date range as two text entries, an optional description and a choice among three
 * radio-button layouts, then builds and shows one Stimulsoft report from a DataTable. Load fills
 * both date boxes with today's date, and Shown may close the form at once when mainclass.cup(103)
 * returns false. The date Leave handlers check each entry and copy a converted form into hidden
 * text boxes. bt_preview_Click checks the entries again and turns them into DateTime values with
 * main.ptoe. It picks RptClass's query and the matching .mrt template by radio button, fills the
 * report variables and passes the rendered report to frm_PrintDialog. The other handlers turn
 * Enter and arrow keys into focus moves and pass focus changes to the myclass.s helpers.
 */
using System;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Janus.Windows.EditControls;
using System.Data.SqlClient;
using System.Data;

namespace CYVELIN
{
    public partial class frmRptSoldalinKol : orginal1
    {
        public frmRptSoldalinKol()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Built when the form is constructed, from the string mainclass.ConString returns; nothing
        /// in this class opens it.
        /// </summary>
        System.Data.SqlClient.SqlConnection conn = new
            System.Data.SqlClient.SqlConnection(mainclass.ConString());
        System.Data.DataSet dst = new DataSet();

        /// <summary>
        /// Shown fires after Load, so the date boxes already hold their defaults; when the check
        /// fails the form shows an error box and closes before the user can act.
        /// </summary>
        private void frmRptSoldalinKol_Shown(object sender, EventArgs e)
        {
            if (!mainclass.cup(103))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد",
                    "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
            }
        }

        private void frmRptSoldalinKol_KeyDown(object sender, KeyEventArgs e)
        {

            // Only Escape is handled here, and it closes the form the same way bt_exit does.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }
        /// <summary>
        /// The checks run in order: both boxes must be non-blank, then the end date and then the
        /// start date must pass main.isdatep after main.machdate. The first failure shows the same
        /// message and puts focus on the box at fault, so only one problem is reported per click.
        /// </summary>
        private void bt_preview_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(tb_az_date.Text.Trim()))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود", "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_az_date.Focus();
            }
            else if (String.IsNullOrEmpty(tb_ta_date.Text.Trim()))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود", "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_ta_date.Focus();
            }
            else if (!main.isdatep(main.machdate(tb_ta_date.Text.Trim())))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود", "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_ta_date.Focus();
            }
            else if (!main.isdatep(main.machdate(tb_az_date.Text.Trim())))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود", "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_az_date.Focus();
            }
            else
            {
                // Writes into hidden tb_bdate a value built from the first seven characters of the
                // end date plus /01; Convert.ToDateTime throws if that text cannot be parsed.
                tb_bdate.Text = Convert.ToDateTime(tb_ta_date.Text.Trim().Substring(0, 7) + "/01").ToString();
                DateTime ffdate = main.ptoe(tb_az_date.Text);
                DateTime ttdate = main.ptoe(tb_ta_date.Text);
                // pdate keeps the first eight characters of the end date and appends 01, so
                // yyyy/mm/dd becomes yyyy/mm/01, the first day of that month; text shorter than
                // eight characters throws here.
                string pdate = tb_ta_date.Text;
                pdate = pdate.Substring(0, 8) + "01";
                DateTime pttdate = main.ptoe(pdate);
                {
                    // The three checks are separate ifs, not else-ifs. The radio buttons share
                    // gb_type, so normally one layout is built per click, and rb_2 is checked from
                    // the designer.
                    RptClass rpt;
                    if (rb_2.Checked)
                    {
                        rpt = new RptClass();
                        // If the template is missing, the method shows a stop message and returns
                        // before any query runs or any report is built.
                        if (!objstimal.isReportExists("rpttarazkol2Report.mrt"))
                        {
                            MessageBox.Show("در مسیر موجود نیست rpttarazkol2Report.mrt فایل\n!!!!توقف عملیات چاپ",
                                "نرم افزار حسابداري صبا",
                                MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
                            return;
                        }
                        // The two-column layout gets only the start and end DateTime values.
                        DataTable dt2 = rpt.rpttarazkol2(ffdate, ttdate);
                        StiReport rpt2 = new StiReport();
                        // The template path is the folder from main.getStimulReportsPath joined to
                        // the file name, so that folder string must end with a separator.
                        rpt2.Load(main.getStimulReportsPath() + "rpttarazkol2Report.mrt");
                        ((StiExpression)(rpt2.Dictionary.Variables["name"])).Value = "گزارش تراز آزمايشی کل دو ستونی";
                        ((StiExpression)(rpt2.Dictionary.Variables["Fdate"])).Value = tb_az_date.Text;
                        ((StiExpression)(rpt2.Dictionary.Variables["Tdate"])).Value = tb_ta_date.Text;
                        ((StiExpression)(rpt2.Dictionary.Variables["txtsharh"])).Value = tb_sharh.Text;
                        ((StiExpression)(rpt2.Dictionary.Variables["date"])).Value = mainclass.ShamsiDateNow();
                        // Here data is registered before the only Compile call, and the variables
                        // are already set; Render then produces the pages shown by the print
                        // dialog.
                        rpt2.RegData(dt2);
                        rpt2.Compile();
                        rpt2.Render();
                        // The dialog is opened through myclass.s.showf rather than directly, so
                        // the form stays open and the user can run another report.
                        CYVELIN.myclass.s.showf(new frm_PrintDialog(rpt2));
                    }
                    if (rb_4.Checked)
                    {
                        rpt = new RptClass();
                        if (!objstimal.isReportExists("rpttarazkol4Report.mrt"))
                        {
                            MessageBox.Show("در مسیر موجود نیست rpttarazkol4Report.mrt فایل\n!!!!توقف عملیات چاپ",
                                "نرم افزار حسابداري صبا",
                                MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
                            return;
                        }
                        // The four-column layout uses the same start and end dates as the
                        // two-column one.
                        DataTable dt4 = rpt.rpttarazkol4(ffdate, ttdate);
                        StiReport rpt4 = new StiReport();
                        rpt4.Load(main.getStimulReportsPath() + "rpttarazkol4Report.mrt");
                        // This layout calls Compile both before registering data and after setting
                        // the variables. Keep that order when changing this branch, because the
                        // two-column branch shows a different sequence.
                        rpt4.Compile();
                        rpt4.RegData(dt4);
                        ((StiExpression)(rpt4.Dictionary.Variables["name"])).Value = "گزارش تراز آزمايشی کل چهار ستونی";
                        ((StiExpression)(rpt4.Dictionary.Variables["Fdate"])).Value = tb_az_date.Text;
                        ((StiExpression)(rpt4.Dictionary.Variables["Tdate"])).Value = tb_ta_date.Text;
                        ((StiExpression)(rpt4.Dictionary.Variables["txtsharh"])).Value = tb_sharh.Text;
                        ((StiExpression)(rpt4.Dictionary.Variables["date"])).Value = mainclass.ShamsiDateNow();
                        rpt4.Compile();
                        rpt4.Render();
                        CYVELIN.myclass.s.showf(new frm_PrintDialog(rpt4));
                    }
                    if (rb_8.Checked)
                    {
                        rpt = new RptClass();
                        if (!objstimal.isReportExists("rpttarazkol8Report.mrt"))
                        {
                            MessageBox.Show("در مسیر موجود نیست rpttarazkol8Report.mrt فایل\n!!!!توقف عملیات چاپ",
                                "نرم افزار حسابداري صبا",
                                MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
                            return;
                        }
                        // Only the six-column layout also receives pttdate, the first day of the
                        // end date's month built above.
                        DataTable dt6 = rpt.rpttarazkol8(ffdate, ttdate, pttdate);
                        StiReport rpt6 = new StiReport();
                        // Uses the same load, compile, register, set-variables, compile and render
                        // order as the four-column branch.
                        rpt6.Load(main.getStimulReportsPath() + "rpttarazkol8Report.mrt");
                        rpt6.Compile();
                        rpt6.RegData(dt6);
                        ((StiExpression)(rpt6.Dictionary.Variables["name"])).Value = "گزارش تراز آزمايشی کل شش ستونی";
                        ((StiExpression)(rpt6.Dictionary.Variables["Fdate"])).Value = tb_az_date.Text;
                        ((StiExpression)(rpt6.Dictionary.Variables["Tdate"])).Value = tb_ta_date.Text;
                        ((StiExpression)(rpt6.Dictionary.Variables["txtsharh"])).Value = tb_sharh.Text;
                        ((StiExpression)(rpt6.Dictionary.Variables["date"])).Value = mainclass.ShamsiDateNow();
                        rpt6.Compile();
                        rpt6.Render();
                        CYVELIN.myclass.s.showf(new frm_PrintDialog(rpt6));
                    }
                }
            }
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void tb_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is turned into a Tab so focus moves to the next control in tab order.
            // SuppressKeyPress stops the Enter key itself from reaching the text box.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }

        }

        private void tb_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// myclass.s.leave runs first whatever the entry holds. Only when mainclass.chk_date
        /// accepts the box is the converted value copied to hidden tb_fdate and tb_lw applied; a
        /// rejected entry leaves tb_fdate unchanged.
        /// </summary>
        private void tb_az_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!mainclass.chk_date(tb_az_date))
            {

            }
            else
            {
                tb_fdate.Text = mainclass.ToSmalMiladiDate(tb_az_date.Text);
                CYVELIN.myclass.s.tb_lw(tb_az_date);
            }
        }

        /// <summary>
        /// Mirrors tb_az_date_Leave for the end date, writing the converted value into hidden
        /// tb_tdate.
        /// </summary>
        private void tb_ta_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!mainclass.chk_date(tb_ta_date))
            {

            }
            else
            {
                tb_tdate.Text = mainclass.ToSmalMiladiDate(tb_ta_date.Text);
                CYVELIN.myclass.s.tb_lw(tb_ta_date);
            }
        }

        /// <summary>
        /// Also used by the radio buttons below: Enter becomes Tab, so pressing Enter steps from
        /// the description to the layout choice and then to the buttons.
        /// </summary>
        private void tb_sharh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Setting IsInputKey makes the arrow key count as input for the button, so the focus move
        /// here happens instead of the form's own arrow navigation. Right goes back to the first
        /// layout option and Left goes on to bt_exit.
        /// </summary>
        private void bt_preview_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                rb_2.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Left)
            {
                bt_exit.Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Left from bt_exit wraps round to the start-date box, and Right goes back to bt_preview,
        /// so the arrows cycle through the form.
        /// </summary>
        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                tb_az_date.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                bt_preview.Focus();
                e.IsInputKey = true;
            }
        }

        private void rb_2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void rb_4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void rb_8_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// The two date boxes use myclass.s.tb_date on entry, while the plain text boxes use tb_ew.
        /// </summary>
        private void tb_az_date_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_date(tb_az_date);
        }

        /// <summary>
        /// tb_fdate, tb_tdate and tb_bdate are hidden in the designer, so these handlers run only
        /// if focus reaches them from code.
        /// </summary>
        private void tb_fdate_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tb_fdate);
        }

        private void tb_fdate_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tb_fdate);
        }

        private void tb_tdate_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tb_tdate);
        }
        private void tb_tdate_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tb_tdate);
        }

        private void tb_ta_date_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_date(tb_ta_date);
        }

        private void tb_sharh_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tb_sharh);
        }
        private void tb_sharh_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tb_sharh);
        }

        private void tb_bdate_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tb_bdate);
        }

        private void tb_bdate_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tb_bdate);
        }

        /// <summary>
        /// Buttons use btn_e and btn_l, not the text-box helpers, for their focus styling.
        /// </summary>
        private void bt_preview_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(bt_preview);
        }

        private void bt_preview_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(bt_preview);

        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(bt_exit);
        }

        /// <summary>
        /// frm_load runs before the defaults are set. Both visible date boxes get today's date
        /// through main.machdate, and the hidden boxes get the current DateTime text, so a report
        /// can be run without typing.
        /// </summary>
        private void frmRptSoldalinKol_Load(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_load(this);
            tb_az_date.Text = main.machdate(mainclass.ShamsiDateNow());
            tb_tdate.Text = DateTime.Now.ToString();
            tb_ta_date.Text = main.machdate(mainclass.ShamsiDateNow());
            tb_fdate.Text = DateTime.Now.ToString();
        }

        private void frmRptSoldalinKol_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Labels pass their own control to lb_e and lb_l, the same way text boxes pass theirs to
        /// tb_ew and tb_lw.
        /// </summary>
        private void label1_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.lb_e(label1);
        }

        private void label1_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.lb_l(label1);
        }

        private void label2_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.lb_e(label2);
        }

        private void label2_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.lb_l(label2);
        }

        private void label5_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.lb_e(label5);
        }

        private void label5_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.lb_l(label5);
        }

        private void rb_8_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void frmRptSoldalinKol_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        /// <summary>
        /// FormClosing fires before FormClosed, so the settings are saved through save_form_setting
        /// before frm_close runs.
        /// </summary>
        private void frmRptSoldalinKol_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Passes this form to helpsaba.show.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            CYVELIN.helpsaba.show(this);
        }

        /// <summary>
        /// Runs on every resize.
        /// </summary>
        private void frmRptSoldalinKol_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }
}
