/*
 * Shows the rows returned by run_sp.select_minnumb in a grid, and lets the user print them through
 * a Stimulsoft report, export them to Excel, or open help. Load fills the grid first, then applies
 * shared form and user settings and, when globalvarable.grid_setting is set, the saved grid
 * layout. Printing takes its data from the grid through main.get_data_with_sort rather than
 * querying again. A Shift press on the print button changes how the next print click behaves. On
 * closing, form settings are saved before s.frm_close runs.
 */
#region<< Using >>
using System;
using System.Data;
using System.Windows.Forms;
using CYVELIN.myclass;
using Stimulsoft.Report;
#endregion
namespace CYVELIN
{
    public partial class frmReport_minnumb : Form
    {
        #region<< Constructors >>
        public frmReport_minnumb()
        {
            InitializeComponent();
        }
        #endregion

        #region<< Btn >>
        /// <summary>
        /// Set to 1 by a Shift key press on the print button; bt_print_Click reads it and resets it
        /// to 0 only on the dialog path.
        /// </summary>
        private int shiftstate = 0;
        private void bt_exit_Click(object sender, EventArgs e)
        { Close(); }//end Btn
        #endregion

        #region<< Function >>

        /// <summary>
        /// The grid is bound only when the first table has rows, so with zero rows it keeps
        /// whatever DataSource it already had.
        /// </summary>
        public void fillgridprc()
        {
            DataSet dt = run_sp.select_minnumb();
            if (dt.Tables[0].Rows.Count > 0)
            {
                dg_prc_minnumb.DataSource =dt.Tables[0];

            }
            else
            {
            }
             dt.Dispose();
        }
        #endregion

        private void frmReport_numbprc_Load(object sender, EventArgs e)
        {
            // KeyPreview sends key presses to the form's KeyDown before the focused control, so
            // Escape closes the form from any control.
            this.KeyPreview = true;
           
            fillgridprc();
            CYVELIN.myclass.s.frm_load(this);
            rpti.userset();

            if (globalvarable.grid_setting)
            {
                dg_prc_minnumb.LoadComponentSettings();
            }
        }//end form Load

        #region<< Btn >>
        private void bt_print_Click(object sender, EventArgs e)
        {
            StiReport rpt = new StiReport();
            RptClass rptclass = new RptClass();
            DataTable dt_title = rptclass.Get_title();
            // With no title row, both titles stay empty and the report's title boxes print blank.
            string title1 = ""; string title2 = "";
            if (dt_title.Rows.Count > 0)
            {
                title1 = dt_title.Rows[0]["title1"].ToString();
                title2 = dt_title.Rows[0]["title2"].ToString();
            }
            try
            {
                // Checking first means a missing template stops printing with its own message
                // instead of reaching the catch.
                if (!objstimal.isReportExists("report_minnumbprc.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست report_minnumbprc.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                string fn = main.getStimulReportsPath() + "report_minnumbprc.mrt";
                rpt.Load(fn);
                foreach (Stimulsoft.Report.Components.StiComponent stp in rpt.GetComponents())
                {
                    // Components are matched by name and cast to StiSimpleText; a component with
                    // one of these names but another type would throw and land in the catch.
                    if (stp.Name == "txt_title1") ((Stimulsoft.Report.Components.StiSimpleText)stp).Text = title1;
                    if (stp.Name == "txt_title2") ((Stimulsoft.Report.Components.StiSimpleText)stp).Text = title2;
                    if (stp.Name == "txt_dat") ((Stimulsoft.Report.Components.StiSimpleText)stp).Text = mainclass.ShamsiDateNow();
                }

                DataTable dt = main.get_data_with_sort(dg_prc_minnumb);
                // When no table comes back, the report goes on without registered data.
                if (dt != null)
                    rpt.RegData(dt);

                printer_Option.Set_Stimuls_printer_Option1(rpt);
                // After Shift was pressed on the button, the report opens in frm_PrintDialog
                // instead of printing directly, and the flag is cleared so the next click prints
                // normally.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog frm = new frm_PrintDialog(rpt);
                    CYVELIN.myclass.s.showf(frm);
                    return;
                }
                // Prints straight to the printer only when printer_Option.IPC() is above zero;
                // otherwise nothing prints and no message appears.
                if (printer_Option.IPC() > 0)
                {
                    rpt.PrinterSettings.ShowDialog = false;
                    rpt.Print();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(exp.Message), "");
            }
        }//end Btn print

        private void bt_print_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift) shiftstate = 1;
        }
        #endregion

        #region<< Event From "KeyDown", "FormClosed", "Move", "Resize" >>

        private void frmReport_numbprc_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }//end KeyDown

        private void frmReport_numbprc_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }//end ٍ FormClosed
        #endregion

        #region<< Event From "grid" >>

        private void dg_check_prc_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens a settings window for this grid, shown without blocking the
            // form.
            if (e.Button.Equals(MouseButtons.Right))
            {
                frmgridxsetting frmsetting = new CYVELIN.frmgridxsetting(dg_prc_minnumb);
                frmsetting.Show();
            }
        }//end dg_check_prc_MouseClick

        private void dg_check_prc_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Pause clears the grid's sorts, which also changes the row order the print path
            // reads.
            if (e.KeyCode == Keys.Pause)
            {
                s.remove_gridex_sorts(dg_prc_minnumb);
            }
            if (e.KeyCode == Keys.Enter)
            {
                // Enter is swallowed and sent on as Tab; with TabKeyBehavior set to
                // ControlToControl, this moves focus to the next control.
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }//end dg_check_prc_KeyDown
        #endregion

        private void btn_send_Click(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.sendToExcell(dg_prc_minnumb);
        }

        private void frmReport_minnumb_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormClosing runs before FormClosed, so settings are saved before frm_close runs.
            s.save_form_setting(this);
        }

        private void btn_help_Click(object sender, EventArgs e) { helpsaba.show(this); }

        private void frmReport_minnumb_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }//end Class
}//end namespace
