/*
 * Shows the rows from run_sp.select_maxnumb in a read-only grid and lets the user print them
 * through a Stimulsoft template, export them to Excel, or change the grid's layout. Load fills the
 * grid first, then applies the shared form and user settings. The shiftstate field links two
 * print-button events: KeyDown sets it and Click reads it to choose between preview and direct
 * printing. Form settings are saved on FormClosing, and frm_close runs on FormClosed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using Stimulsoft.Report;

namespace CYVELIN
{
    public partial class frmReport_maxnumb : Form
    {
        /// <summary>
        /// 1 means the next print click opens a preview instead of printing. bt_print_KeyDown sets
        /// it, and bt_print_Click puts it back to 0 when it uses it.
        /// </summary>
        int shiftstate = 0;
        public frmReport_maxnumb()
        {
            InitializeComponent();
        }
        private void bt_exit_Click(object sender, EventArgs e) {Close(); }
    
        public void fillgridprc()
        {
            DataSet ds1 = run_sp.select_maxnumb();
            // The grid is bound only when at least one row comes back. On an empty result the grid
            // keeps whatever DataSource it already had, which is none on first load.
            if (ds1.Tables[0].Rows.Count > 0)
            {
                dg_prc_minnumb.DataSource = ds1.Tables[0];
            }
            ds1.Dispose();
        }
       

        private void frmReport_numbprc_Load(object sender, EventArgs e)
        {
            // With KeyPreview on, the form's KeyDown handler sees Escape whichever child control
            // has focus.
            KeyPreview = true;
            fillgridprc();
            CYVELIN.myclass.s.frm_load(this);
            rpti.userset();
            // A saved grid layout is restored only when the global grid_setting flag is true.
            if (globalvarable.grid_setting) dg_prc_minnumb.LoadComponentSettings();
        }

        private void bt_print_Click(object sender, EventArgs e)
        {
            Stimulsoft.Report.StiReport rpt = new Stimulsoft.Report.StiReport();
            RptClass rptc = new RptClass();
            DataTable dtt = rptc.Get_title();
            // The titles stay empty when Get_title returns no rows.
            string title1 = "";
            string title2 = "";
            if (dtt.Rows.Count > 0)
            {
                 title1 = dtt.Rows[0]["title1"].ToString();
                 title2 = dtt.Rows[0]["title2"].ToString();
            }

            try
            {
                if (objstimal.isReportExists("report_maxnumbprc.mrt"))
                {
                    string prmPath = main.getStimulReportsPath() + "report_maxnumbprc.mrt";
                    rpt.Load(prmPath);

                    // Template components are matched by name. A name the template doesn't contain
                    // is simply never set.
                    foreach (Stimulsoft.Report.Components.StiComponent c in rpt.GetComponents())
                    {
                        if (c.Name == "txt_title1")
                            ((Stimulsoft.Report.Components.StiText)c).Text = title1;

                        if (c.Name == "txt_title2")
                            ((Stimulsoft.Report.Components.StiText)c).Text = title2;

                        if (c.Name == "txt_dat")
                            ((Stimulsoft.Report.Components.StiText)c).Text = mainclass.ShamsiDateNow();
                    }

                    // The report data is read back from the grid in its current sort order. If the
                    // result is null, no data is registered with the report.
                    DataTable MyDataTable = main.get_data_with_sort(dg_prc_minnumb);
                    if (MyDataTable != null)
                        rpt.RegData(MyDataTable);

                    printer_Option.Set_Stimuls_printer_Option1(rpt);

                    // With the flag armed, the report is previewed and the flag is cleared.
                    // Otherwise it prints without a dialog, but only when IPC() is above 0; in any
                    // other case nothing is printed.
                    if (shiftstate == 1)
                    {
                        shiftstate = 0;
                        rpt.Show();
                    }
                    else
                    {
                        if (printer_Option.IPC() > 0)
                        {
                            rpt.PrinterSettings.ShowDialog = false;
                            rpt.Print();
                        }
                    }
                }
                else
        		{
                 MessageBox.Show("در مسیر موجود نیست report_maxnumbprc.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
            }
            catch (Exception v)
            {
                // Any failure while loading or printing shows a printer warning and logs the
                // shortened exception message.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()",  extention.setlenformsg(v.Message), "");
            }
        }

        private void bt_print_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift pressed while the print button has focus arms preview mode for the next click.
            if (e.Shift)
                shiftstate = 1;
        }

        private void frmReport_numbprc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void frmReport_numbprc_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void dg_check_prc_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Right-click opens a non-modal settings window bound to this grid.
                frmgridxsetting f = new frmgridxsetting(dg_prc_minnumb);
                f.Show();
            }
        }

        private void dg_check_prc_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause clears the grid's sorts. Return is swallowed and replaced with Tab, which
            // moves focus to the next control because the grid uses control navigation for Tab.
            if (e.KeyCode == Keys.Pause)
            {
                CYVELIN.myclass.s.remove_gridex_sorts(dg_prc_minnumb);
            }
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.sendToExcell(dg_prc_minnumb);
        }

        private void frmReport_minnumb_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void frmReport_maxnumb_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }
    }
}
