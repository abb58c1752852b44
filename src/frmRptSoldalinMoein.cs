/*
 * Gathers a start date, an end date and a report description, then fills a report template with
 * data for that range and opens a print dialog. Shown checks access with mainclass.cup(104) and
 * closes the form when it returns false. Load puts today's date in both visible date boxes and
 * DateTime.Now text in the hidden ones. Leaving a date box checks it with mainclass.chk_date and,
 * if it passes, copies a converted form of the date into its hidden twin. The preview click checks
 * the visible boxes again, converts them with main.ptoe, asks RptClass for a DataSet and hands the
 * loaded template to frm_PrintDialog. Focus styling for each control goes through myclass.s.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class frmRptSoldalinMoein : CYVELIN.orginal1
    {
        public frmRptSoldalinMoein()
        {
            InitializeComponent();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Escape closes the form and every other key is left alone.
        /// </summary>
        private void frmRptSoldalinMoein_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            switch (key)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Shown runs after Load, so this check happens after the date boxes are already filled;
        /// the return after Close ends the handler at once.
        /// </summary>
        private void frmRptSoldalinMoein_Shown(object sender, EventArgs e)
        {
            if (mainclass.cup(104) == false)
            {
                MessageBox.Show("شما مجوز وزود به این بخش را ندارید", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
                return;
            }
        }

        /// <summary>
        /// Checks run in a fixed order: empty from-date, empty to-date, invalid to-date, invalid
        /// from-date. The first failure shows a message, moves focus to that box and stops, so a
        /// from-box holding only spaces trims to empty and is reported before the to-box is looked
        /// at.
        /// </summary>
        private void bt_preview_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_az_date.Text.Trim()))
            {
                MessageBox.Show(" لطفا تاریخ را اصلاح کنید", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_az_date.Focus();
                return;
            }
            if (string.IsNullOrEmpty(tb_ta_date.Text.Trim()))
            {
                MessageBox.Show(" لطفا تاریخ را اصلاح کنید", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_ta_date.Focus();
                return;
            }
            if (!main.isdatep(main.machdate(tb_ta_date.Text.Trim())))
            {
                MessageBox.Show(" لطفا تاریخ را اصلاح کنید", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_ta_date.Focus();
                return;
            }
            if (!main.isdatep(main.machdate(tb_az_date.Text.Trim())))
            {
                MessageBox.Show(" لطفا تاریخ را اصلاح کنید", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_az_date.Focus();
                return;
            }

            // Both dates come straight from the visible boxes, not from the hidden boxes that the
            // Leave handlers fill. The DataSet is fetched before the try block, so an exception
            // thrown by rpttarazmoein is not caught by the catch below.
            DateTime _azdate = main.ptoe(tb_az_date.Text.Trim());
            DateTime T_atdate = main.ptoe(tb_ta_date.Text.Trim());
            string s_name = "\u0090گزارش معین";
            // DateTime.ToString() with no format uses the current culture's general pattern, so
            // the header text also carries the time part.
            string fdate = _azdate.ToString();
            string tdate = T_atdate.ToString();
            string shr = txt_sharh.Text;
            string date = mainclass.ShamsiDateNow();
            RptClass rptc = new RptClass();
            DataSet ds = rptc.rpttarazmoein(_azdate, T_atdate);
            try
            {
                // If the template file is missing, the handler stops before any report object is
                // built.
                if (objstimal.isReportExists("rpttarazemoeinReport.mrt") == false)
                {
                    MessageBox.Show("در مسیر موجود نیست rpttarazemoeinReport.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                string path = main.getStimulReportsPath() + "rpttarazemoeinReport.mrt";
                report.Load(path);
                // Components are matched only by name. Each match is cast to StiText, so a
                // component with one of these names but another type throws InvalidCastException,
                // which the catch below handles.
                foreach (Stimulsoft.Report.Components.StiComponent c in report.GetComponents())
                {
                    if (c.Name == "txt_name") { ((Stimulsoft.Report.Components.StiText)c).Text = s_name; }
                    if (c.Name == "txt_fdate") { ((Stimulsoft.Report.Components.StiText)c).Text = fdate; }
                    if (c.Name == "txt_tdate") { ((Stimulsoft.Report.Components.StiText)c).Text = tdate; }
                    if (c.Name == "txt_sharh") { ((Stimulsoft.Report.Components.StiText)c).Text = shr; }
                    if (c.Name == "txt_date") { ((Stimulsoft.Report.Components.StiText)c).Text = date; }
                }
                // The header texts are set before the data is registered. ShowDialog is false so
                // the report opens no printer dialog of its own, and printing goes through
                // frm_PrintDialog shown by myclass.s.showf.
                report.RegData(ds);
                report.PrinterSettings.ShowDialog = false;
                frm_PrintDialog prndlg = new frm_PrintDialog(report);
                myclass.s.showf(prndlg);
            }
            catch (Exception ex)
            {
                // The same shortened message is both shown and written to the exception log under
                // the form name, with "no_sp,bt_preview_Click()" as the location.
                MessageBox.Show(ex.Message.setlenformsg(), "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_preview_Click()", ex.Message.setlenformsg(), "");
            }
        }

        /// <summary>
        /// Return is turned into a Tab so focus moves to the next control; SuppressKeyPress stops
        /// the text box from receiving the key itself.
        /// </summary>
        private void tb_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void tb_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Leave styling runs first. If chk_date fails, the handler returns, so the hidden box
        /// keeps its old value and tb_lw is not called.
        /// </summary>
        private void tb_az_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            if (mainclass.chk_date(tb_az_date) == false)
                return;
            tb_fdate.Text = mainclass.ToSmalMiladiDate(tb_az_date.Text);
            myclass.s.tb_lw(tb_az_date);
        }

        /// <summary>
        /// Works the same way as the from-date Leave handler, but fills tb_tdate from tb_ta_date.
        /// </summary>
        private void tb_ta_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            if (mainclass.chk_date(tb_ta_date) == false)
                return;
            tb_tdate.Text = mainclass.ToSmalMiladiDate(tb_ta_date.Text);
            myclass.s.tb_lw(tb_ta_date);

        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Left moves to the exit button and Right moves back to the description box. Setting
        /// IsInputKey makes the arrow key count as input for the button instead of normal dialog
        /// navigation.
        /// </summary>
        private void bt_preview_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                bt_exit.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                txt_sharh.Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Left wraps around to the from-date box and Right goes to the preview button, which
        /// together with the preview handler gives a loop of arrow-key focus.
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

        /// <summary>
        /// Date boxes call tb_date on Enter, while the hidden boxes and the description box call
        /// tb_ew; all of them call tb_lw when they are left.
        /// </summary>
        private void tb_az_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_az_date);
        }

        private void tb_fdate_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_fdate);
        }

        private void tb_fdate_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_fdate);
        }

        private void tb_tdate_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_tdate);
        }

        private void tb_tdate_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_tdate);
        }

        private void tb_ta_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_ta_date);
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(txt_sharh);
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(txt_sharh);
        }

        /// <summary>
        /// The buttons use btn_e and btn_l instead of the text-box enter and leave helpers.
        /// </summary>
        private void bt_preview_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_preview);
        }

        private void bt_preview_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_preview);
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_exit);

        }

        /// <summary>
        /// myclass.s.frm_load runs before the fields are filled. Because both visible boxes get
        /// today's date, previewing with untouched fields asks for a range of a single day.
        /// </summary>
        private void frmRptSoldalinMoein_Load(object sender, EventArgs e)
        {

            myclass.s.frm_load(this);

            tb_az_date.Text = main.machdate(mainclass.ShamsiDateNow());
            tb_tdate.Text = DateTime.Now.ToString();
            tb_ta_date.Text = main.machdate(mainclass.ShamsiDateNow());
            tb_fdate.Text = DateTime.Now.ToString();
        }

        private void frmRptSoldalinMoein_Leave(object sender, EventArgs e)
        {

        }

        private void frmRptSoldalinMoein_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Settings are saved here during FormClosing, before FormClosed calls frm_close.
        /// </summary>
        private void frmRptSoldalinMoein_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void frmRptSoldalinMoein_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }
    }
}
