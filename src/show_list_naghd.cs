/*
 * Shows four tables from a caller-supplied DataSet in four tabbed grids (table 0 to tab 0 through
 * table 3 to tab 3) and exports or prints whichever tab is selected. The constructor stores the
 * DataSet and caption, and Load binds the tables and applies the caption. Printing picks a report
 * file by tab index, fills named text components with hour, date, titles and the form caption,
 * then registers the selected grid's data. A Shift key press beforehand routes the next print to a
 * print dialog form instead of direct printing. Right-clicking any grid opens frmgridxsetting for
 * that grid.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace CYVELIN
{
    public partial class show_list_naghd: orginal1
    {
        /// <summary>
        /// Replaced by the constructor argument, so the empty DataSet created here is discarded;
        /// Load indexes Tables[0] to Tables[3], so the DataSet needs at least four tables.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Caption applied to the form in Load; print later copies the form Text into the txt_name
        /// report field.
        /// </summary>
        string h;
        /// <summary>
        /// Set to 1 by KeyDown when Shift is pressed; btn_print_Click resets it to 0 only when it
        /// takes the print-dialog branch.
        /// </summary>
        int shiftstate = 0;
        public show_list_naghd(DataSet dst,string onvan)
        {
            InitializeComponent();
            ds = dst;
            h = onvan;
        }

        private void show_list_naghd_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            // Saved grid layouts are restored before the data is bound, and only when the global
            // grid_setting flag is on.
            if (globalvarable.grid_setting)
            {
                dg_show_naghd.LoadComponentSettings();
                dg_show_naghd_kol.LoadComponentSettings();
                dg_show_naghd_obdato.LoadComponentSettings();
                dg_show_naghd_tafseal.LoadComponentSettings();
            }

            // Table order in the DataSet fixes which tab shows which data; the export and print
            // switches assume the same index mapping.
            dg_show_naghd.DataSource = ds.Tables[0];
            dg_show_naghd_kol.DataSource = ds.Tables[1];
            dg_show_naghd_obdato.DataSource = ds.Tables[2];
            dg_show_naghd_tafseal.DataSource = ds.Tables[3];

            // Lets the form's KeyDown see the Shift key even while a grid has focus.
            this.KeyPreview = true;
            // Overrides the designer caption with the one passed to the constructor.
            this.Text = h;
        }

        private void bt_exit_asnad_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // The selected tab picks the grid to export; an index outside 0 to 3 exports nothing.
            switch (tabControl1.SelectedIndex)
            {
                case 0: myclass.s.sendToExcell(dg_show_naghd); break;
                case 1: myclass.s.sendToExcell(dg_show_naghd_kol); break;
                case 2: myclass.s.sendToExcell(dg_show_naghd_obdato); break;
                case 3: myclass.s.sendToExcell(dg_show_naghd_tafseal); break;

            }
            
            

        }

        private void dg_show_naghd_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the right button opens the settings form, which is shown non-modally for this
            // grid.
            if (e.Button == MouseButtons.Right)
            {
                CYVELIN.frmgridxsetting form1 = new CYVELIN.frmgridxsetting(dg_show_naghd);
                form1.Show();
            }
        }

       

        private void btn_print_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops before building any report when dg_show_naghd has no rows.
                if (dg_show_naghd.RowCount == 0)
                {
                    MessageBox.Show("اطلاعاتی برای چاپ وجود ندارد");
                    return;
                }
             

              

                Stimulsoft.Report.StiReport R = new Stimulsoft.Report.StiReport();
                string filename = "";
                DataTable dt_data = new DataTable();
                // Each case checks that its .mrt file exists before building the full path, then
                // takes the data from that tab's grid through main.get_data_with_sort.
                switch (tabControl1.SelectedIndex)
                {
                    case 0:
                        if (!objstimal.isReportExists("print_list_naghd.mrt"))
                        {
                            System.Windows.Forms.MessageBox.Show("در مسیر موجود نیست print_list_naghd.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand,
                                                     MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        filename = CYVELIN.main.getStimulReportsPath() + "print_list_naghd.mrt";
                        dt_data = main.get_data_with_sort(dg_show_naghd);
                        break;
                    case 1:
                        if (!objstimal.isReportExists("print_list_naghd_kol.mrt"))
                        {
                            System.Windows.Forms.MessageBox.Show("در مسیر موجود نیست print_list_naghd_kol.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand,
                                                     MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        filename = CYVELIN.main.getStimulReportsPath() + "print_list_naghd_kol.mrt";
                        dt_data = main.get_data_with_sort(dg_show_naghd_kol);
                        break;
                    case 2:
                        if (!objstimal.isReportExists("print_list_naghd_obdato.mrt"))
                        {
                            System.Windows.Forms.MessageBox.Show("در مسیر موجود نیست print_list_naghd_obdato.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand,
                                                     MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        filename = CYVELIN.main.getStimulReportsPath() + "print_list_naghd_obdato.mrt";
                        dt_data = main.get_data_with_sort(dg_show_naghd_obdato);
                        break;
                    case 3:
                        if (!objstimal.isReportExists("print_list_naghd_tafseal.mrt"))
                        {
                            System.Windows.Forms.MessageBox.Show("در مسیر موجود نیست print_list_naghd_tafseal.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand,
                                                     MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        filename = CYVELIN.main.getStimulReportsPath() + "print_list_naghd_tafseal.mrt";
                        dt_data = main.get_data_with_sort(dg_show_naghd_tafseal);
                        break;
                }

              



                // This local h shadows the caption field h and holds the current hour for the
                // report.
                string h, t;
                string title1 = "";
                string title2 = "";
                RptClass obj = new RptClass();
                DataTable title = obj.Get_title();

                h = obj.get_hour();
                t = mainclass.ShamsiDateNow();
                // When Get_title returns no rows, both titles stay empty strings.
                if (title.Rows.Count > 0)
                {
                    title1 = title.Rows[0]["title1"].ToString();
                    title2 = title.Rows[0]["title2"].ToString();
                }
                R.Load(filename);// address of report
                // Fills components by exact name; components with other names are left as
                // designed, and a matching name is cast to StiText.
                foreach (Stimulsoft.Report.Components.StiComponent cpn in R.GetComponents())
                {
                    if (cpn.Name == "txt_hour")
                        ((Stimulsoft.Report.Components.StiText)cpn).Text = h;
                    else if (cpn.Name == "txt_date")
                        ((Stimulsoft.Report.Components.StiText)cpn).Text = t;
                    else if (cpn.Name == "txt_title1")
                        ((Stimulsoft.Report.Components.StiText)cpn).Text = title1;
                    else if (cpn.Name == "txt_title2")
                        ((Stimulsoft.Report.Components.StiText)cpn).Text = title2;
                    else if (cpn.Name == "txt_name")
                        ((Stimulsoft.Report.Components.StiText)cpn).Text = this.Text;

                }
                // The report data is registered after the text fields are set and before printer
                // options are applied.
                R.RegData(dt_data);
                printer_Option.Set_Stimuls_printer_Option1(R);
                // With Shift pressed since the last dialog print, the report opens in
                // frm_PrintDialog and the flag is cleared.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog frm = new frm_PrintDialog(R);
                    myclass.s.showf(frm);
                }
                else
                {
                    // Direct printing skips the printer dialog and runs only when
                    // printer_Option.IPC() is positive; otherwise nothing is printed and no
                    // message is shown.
                    if (printer_Option.IPC() > 0)
                    {
                        R.PrinterSettings.ShowDialog = false;
                        R.Print();
                    }
                }
                
            }
            catch (Exception ex)
            {

                // Any exception in the print path, including report load or cast failures, ends
                // here with a printer-settings message.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand,
                                                  MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                // The exception message is passed through setlenformsg before being logged under
                // this form's name.
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", CYVELIN.extention.setlenformsg(ex.Message),"");
            }
        }

        private void show_list_naghd_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Shift key sets the flag; nothing in this form clears it on key release.
            if (e.KeyCode == Keys.ShiftKey)
            {
                shiftstate = 1;
            }
        }

        /// <summary>
        /// Runs after FormClosing has saved the form settings.
        /// </summary>
        private void show_list_naghd_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Saves form settings while the form is still open, before FormClosed runs frm_close.
        /// </summary>
        private void show_list_naghd_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Same right-click handling as the first grid, bound to the summary grid on the second
        /// tab.
        /// </summary>
        private void dg_show_naghd_kol_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                CYVELIN.frmgridxsetting form1 = new CYVELIN.frmgridxsetting(dg_show_naghd_kol);
                form1.Show();
            }
        }

        /// <summary>
        /// Same right-click handling, bound to the grid on the third tab.
        /// </summary>
        private void dg_show_naghd_obdato_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                CYVELIN.frmgridxsetting form1 = new CYVELIN.frmgridxsetting(dg_show_naghd_obdato);
                form1.Show();
            }
        }

        /// <summary>
        /// Same right-click handling, bound to the grid on the fourth tab.
        /// </summary>
        private void dg_show_naghd_tafseal_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                CYVELIN.frmgridxsetting form1 = new CYVELIN.frmgridxsetting(dg_show_naghd_tafseal);
                form1.Show();
            }
        }

        private void show_list_naghd_Resize(object sender, EventArgs e)
        {
            // Every resize calls ResumeLayout, which resumes layout for the form.
            this.ResumeLayout();
            
        }

        
    }
}
