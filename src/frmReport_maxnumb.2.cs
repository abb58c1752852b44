/*
 * Loads rows from run_sp.select_maxnumb into a read-only grid and lets the user print them through
 * the report_maxnumbprc.mrt Stimulsoft template, send them to Excel, clear grid sorting or open a
 * grid settings window. Printing reads titles from RptClass, writes them and today's Shamsi date
 * into named text components, then registers the grid's data in its current order. The print click
 * either shows a preview or prints directly, depending on a Shift flag set by the print button's
 * KeyDown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Stimulsoft.Report.Components;
using Stimulsoft.Report;

namespace CYVELIN
{
    public partial class frmReport_maxnumb : Form
    {
        /// <summary>
        /// Set to 1 by bt_print_KeyDown when Shift is held; the next print click shows a preview
        /// instead of printing and resets it to 0.
        /// </summary>
        private int shiftstate = 0;
        public frmReport_maxnumb()
        {
            InitializeComponent();
        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        public void fillgridprc()
        {
            DataSet ds = run_sp.select_maxnumb();
            // With no rows the DataSource is not touched, so the grid keeps whatever source it
            // already had.
            if (ds.Tables[0].Rows.Count > 0)
            {
                dg_prc_minnumb.DataSource = ds.Tables[0];
            }
            ds.Dispose();
        }

        private void frmReport_numbprc_Load(object sender, EventArgs e)
        {
            // Lets the form's KeyDown see Escape before the focused control does, so Escape closes
            // the form from any control.
            this.KeyPreview = true;
            fillgridprc();
            CYVELIN.myclass.s.frm_load(this);
            rpti.userset();
            // The saved grid layout is applied only when the global grid_setting flag is on, after
            // the data has been bound.
            if (globalvarable.grid_setting)
                dg_prc_minnumb.LoadComponentSettings();
        }

        private void bt_print_Click(object sender, EventArgs e)
        {
            #region Stimul Data
            StiReport rp = new StiReport();
            RptClass get_title = new RptClass();
            DataTable dt1 = get_title.Get_title();
            string title1 = "";
            string title2 = "";
            // If no title row comes back, both titles stay empty and the report prints without
            // them.
            if (dt1.Rows.Count > 0)
            {
                title1 = dt1.Rows[0]["title1"].ToString();
                title2 = dt1.Rows[0]["title2"].ToString();
            }

            try
            {
                if (!(objstimal.isReportExists("report_maxnumbprc.mrt")))
                {

                    MessageBox.Show("در مسیر موجود نیست report_maxnumbprc.mrt فایل\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }


                string reportPath = main.getStimulReportsPath() + "report_maxnumbprc.mrt";
                rp.Load(reportPath);

                // Components are matched by name. A template lacking one of these names keeps its
                // own text there.
                foreach (StiComponent c in rp.GetComponents())
                {
                    if (c.Name == "txt_title1")
                        ((StiSimpleText)c).Text= title1;
                    if (c.Name == "txt_title2")
                        ((StiSimpleText)c).Text =  title2;
                    if (c.Name == "txt_dat")
                        ((StiSimpleText)c).Text =  mainclass.ShamsiDateNow();
                }
                // Rows are taken from the grid, so the printed order follows the on-screen sort. A
                // null result registers no data.
                DataTable dt = main.get_data_with_sort(dg_prc_minnumb);
                if (dt != null) rp.RegData(dt);
                printer_Option.Set_Stimuls_printer_Option1(rp);
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    rp.Show();
                }
                else
                {
                    // Printing happens only when IPC() returns a positive value. Otherwise the
                    // click does nothing and shows no message.
                    if (printer_Option.IPC() > 0)
                    {
                        rp.PrinterSettings.ShowDialog = false;
                        rp.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in loading, filling or printing ends here and is logged with the
                // exception message.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "نمونه", MessageBoxButtons.OK,
                 MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");
            }
            #endregion
        }

        private void bt_print_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift)
                shiftstate = 1;
        }

        private void frmReport_numbprc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void frmReport_numbprc_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }
        private void dg_check_prc_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens a non-modal settings window that works on this same grid.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(this.dg_prc_minnumb);
                f.Show();
            }
        }

        private void dg_check_prc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(this.dg_prc_minnumb);
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.sendToExcell(this.dg_prc_minnumb);
        }

        private void frmReport_minnumb_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on FormClosing, so settings are saved before FormClosed calls frm_close.
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show( this);
        }

        private void frmReport_maxnumb_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }


    }
}
