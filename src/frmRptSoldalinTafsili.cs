/*
 * Collects a from/to date range and an optional description, then shows a Stimulsoft report built
 * from the data that RptClass.rpttaraztafsili returns for that range. On Load, both visible date
 * boxes are filled with today's date from mainclass.ShamsiDateNow. When a visible date box loses
 * focus, its text is checked, and on success a converted copy goes into a hidden, read-only
 * partner box. The preview button checks both visible dates again, converts them with main.ptoe,
 * loads the report template, fills its header text fields and displays it. Focus and form events
 * hand the controls to the shared myclass.s helpers.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;

using System.Drawing.Printing;

using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;


namespace CYVELIN
{
    public partial class frmRptSoldalinTafsili : CYVELIN.orginal1
    {
        public frmRptSoldalinTafsili()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The access check runs in Shown, not Load. So the form is already on screen when a
        /// failing mainclass.cup call shows the message and then closes it.
        /// </summary>
        private void frmRptSoldalinTafsili_Shown(object sender, EventArgs e)
        {
            if (! mainclass.cup(105))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به این بخش را ندارید", "صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                Close();
            }
        }

        private void frmRptSoldalinTafsili_KeyDown(object sender, KeyEventArgs e)
        {
            Keys k = e.KeyCode;
            switch (k)
            {
                case Keys.Escape:
                    {
                        this.Close();
                        break;

                    }


            }
        }
        /// <summary>
        /// Checks run in a fixed order: start date empty, end date empty, end date invalid, start
        /// date invalid. The first failure shows a message, moves focus to the box at fault and
        /// stops. Nothing checks that the start date comes before the end date.
        /// </summary>
        private void bt_preview_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_az_date.Text.Trim()))
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را اصلاح کنید", "صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_az_date.Focus();
                return;
            }
            if (string.IsNullOrEmpty(tb_ta_date.Text.Trim()))
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را اصلاح کنید", "صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_ta_date.Focus();
                return;
            }
            // Each date is normalised with main.machdate before main.isdatep checks it. This is
            // the same helper Load uses to format today's date.
            if (main.isdatep(main.machdate(tb_ta_date.Text.Trim())) == false)
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را اصلاح کنید", "صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_ta_date.Focus();
                return;
            }
            if (main.isdatep(main.machdate(tb_az_date.Text.Trim())) == false)
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را اصلاح کنید", "صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_az_date.Focus();
                return;
            }
            // Both dates are converted again from the visible boxes. The hidden tb_fdate and
            // tb_tdate values are not read here.
            DateTime azdate = main.ptoe(tb_az_date.Text.Trim());
            DateTime tadate = main.ptoe(tb_ta_date.Text.Trim());
            
            string reportname = "\u0090گزارش تراز تفضیلی";
            // DateTime.ToString() uses the current culture's format. That formatted text is what
            // the report header shows for the range.
            string mfdate = azdate.ToString();
            string mtdate = tadate.ToString();
            string msharh = txt_sharh.Text;
            string mlastdate = mainclass.ShamsiDateNow();
            RptClass rptclass = new RptClass();
            // The data is fetched before the try block. An exception thrown here therefore skips
            // the message and the exception log below.
            DataSet tmpdataset = rptclass.rpttaraztafsili(azdate, tadate);
            try
            {
                // Stops without building a report if the template is not found by
                // objstimal.isReportExists. The report data has already been fetched at this
                // point.
                if (!(objstimal.isReportExists("rpttarazTafsiliReport.mrt")))
                {
                    MessageBox.Show("در مسیر موجود نیست rpttarazTafsiliReport.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                   

                }
                StiReport mreport = new StiReport();
                // The full path is the result of main.getStimulReportsPath() with the file name
                // appended directly. So that path must already end with a separator.
                String reportPathName = main.getStimulReportsPath() + "rpttarazTafsiliReport.mrt";
                mreport.Load(reportPathName);
                // Sets header fields by matching component names. A component with one of these
                // names that is not a StiSimpleText throws InvalidCastException, which the catch
                // below reports. A missing name is silently skipped.
                foreach (Stimulsoft.Report.Components.StiComponent s in mreport.GetComponents())
                {
                    if (s.Name == "txt_name") ((StiSimpleText)s).Text = reportname;
                    if (s.Name == "txt_fdate") ((StiSimpleText)s).Text = mfdate;
                    if (s.Name == "txt_tdate") ((StiSimpleText)s).Text = mtdate;
                    if (s.Name == "txt_sharh") ((StiSimpleText)s).Text = msharh;
                    if (s.Name == "txt_date") ((StiSimpleText)s).Text = mlastdate;

                }
                // RegData registers the dataset so the template's data sources can bind to it.
                // This must happen before Show renders the report.
                mreport.RegData(tmpdataset);
                // Setting PrinterSettings.ShowDialog to false means printing from the viewer skips
                // the printer selection dialog.
                mreport.PrinterSettings.ShowDialog = false;
                mreport.Show();
            }
            catch (Exception ex)
            {
                // The same shortened message text is both shown to the user and written to the
                // exception log, tagged with the form name and method.
                System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_preview_Click()", ex.Message.setlenformsg(), "");

            }
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tb_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            // SendKeys sends a Tab, so Enter moves focus to the next control in tab order.
            // SuppressKeyPress keeps the Enter key itself from reaching the text box.
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void tb_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }



        private void tb_az_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // If mainclass.chk_date returns false, the handler stops here. The hidden tb_fdate
            // keeps its old value and tb_lw is not called for the box.
            if (!mainclass.chk_date(tb_az_date)) { return; }
            // For example, after a valid start date is entered, tb_fdate receives
            // mainclass.ToSmalMiladiDate of that text.
            tb_fdate.Text = mainclass.ToSmalMiladiDate(tb_az_date.Text);
            myclass.s.tb_lw(tb_az_date);
        }

        private void tb_ta_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!mainclass.chk_date(tb_ta_date)) { return; }
            // Same flow as the start date, feeding the hidden tb_tdate.
            tb_tdate.Text = mainclass.ToSmalMiladiDate(tb_ta_date.Text);

            myclass.s.tb_lw(tb_ta_date);
        }

        private void gb_kol_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void tb_sharh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// The arrow keys move focus between controls. Right goes to the description group and Left
        /// goes to the cancel button. Setting IsInputKey marks the key as input for the button, so
        /// normal arrow navigation does not handle it.
        /// </summary>
        private void bt_preview_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                this.gb_kol.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Left)
            {
                this.bt_exit.Focus();
                e.IsInputKey = true;

            }
        }

        /// <summary>
        /// Right goes back to the preview button, and Left wraps around to the start date box.
        /// </summary>
        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                bt_preview.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Left)
            {
                this.tb_az_date.Focus();
                e.IsInputKey = true;

            }
        }

        private void tb_az_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            // Calls myclass.s.tb_date with the start date box when it gains focus. The hidden
            // boxes, tb_fdate and tb_tdate, call tb_ew instead.
            myclass.s.tb_date(tb_az_date);
        }

        private void tb_ta_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_ta_date);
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

        private void tb_tdate_EnabledChanged(object sender, EventArgs e)
        {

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


        private void tb_sharh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(txt_sharh);

        }

        private void tb_sharh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(txt_sharh);

        }

        private void bt_preview_Enter(object sender, EventArgs e)
        {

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

        private void frmRptSoldalinTafsili_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            // Both visible boxes default to today's date through machdate, so the report can be
            // previewed at once for a one-day range. The hidden boxes get DateTime.Now text until
            // a Leave handler overwrites them.
            tb_az_date.Text = main.machdate(mainclass.ShamsiDateNow());
            tb_tdate.Text = System.DateTime.Now.ToString();
            tb_ta_date.Text = main.machdate(mainclass.ShamsiDateNow());
            tb_fdate.Text = System.DateTime.Now.ToString();

        }
        private void frmRptSoldalinTafsili_Leave(object sender, EventArgs e)
        {

        }

        private void tb_az_date_TextChanged(object sender, EventArgs e)
        {

        }

        private void frmRptSoldalinTafsili_FormClosed(object sender, FormClosedEventArgs e)
        {
             myclass.s.frm_close(this);
        }

        private void frmRptSoldalinTafsili_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormClosing fires before FormClosed, so settings are saved while the controls still
            // exist, and only then does frm_close run.
            myclass.s.save_form_setting(this);
        }

        private void frmRptSoldalinTafsili_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

    }
}
