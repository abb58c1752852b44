/*
 * Prints a dispatch slip from the rows in pds through one of two shared Stimulsoft report objects
 * held in objstimal. st_havale picks the report and its printer setup. The header title and
 * address come from the first row of RptClass.Get_title. If shiftstate is 1, the user gets a print
 * dialog. Otherwise the slip goes straight to the printer with ncopy copies, but only when
 * printer_Option.IPC() is positive. Errors are shown and logged, and are not rethrown to the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace CYVELIN
{
    partial class main
    {


        /// <summary>
        /// Prints a sales invoice and, when configured, its dispatch slips and receipt. numfact
        /// must parse as Int32 and as Int64, or the method throws before any database work. Errors
        /// are shown and logged, and are never rethrown.
        /// </summary>
        /// <summary>
        /// Prints one stock-change report for all items. Unlike print_mainfactor, it does not fill
        /// print tables first, reads Rp_sellkala_printprc_all, and prints landscape straight from a
        /// .mrt file; the invoice number is parsed but not used in the query.
        /// </summary>

        public static void print_Stimul_havale(System.Data.DataTable pds, int shiftstate, int ncopy, int st_havale)// چاپ حواله با گزارش ساز استیمول
        {


            // Only 1 and 2 are handled. Any other st_havale value leaves the method without
            // showing anything, printing anything or raising an error.
            if (st_havale == 1)
            {
                try
                {
                    // The progress form is shown, brought to front and refreshed before the report
                    // work starts, so it paints while the thread is busy. It is closed once the
                    // variables are set, before the dialog or the print.
                    print_msg frm_msg = new print_msg();
                    frm_msg.lbl_txt.Text = "در حال چاپ..........";
                    frm_msg.Show();
                    frm_msg.BringToFront();
                    frm_msg.Refresh();
                    RptClass rpt = new RptClass();
                    System.Data.DataTable title_tbl = rpt.Get_title();

                    // The same reset call runs in both branches before pds is registered, so each
                    // print starts from the shared report object rather than a new one.
                    objstimal.reset_stimalReport_havale();

                    objstimal.sti_havalef.RegData(pds);
                    printer_Option.Set_Stimuls_printer_Option1(objstimal.sti_havalef);

                    objstimal.sti_havalef.Compile();

                    // Only the first title row is read, with Nz turning its text to the empty
                    // default when needed. When the table is empty, title and adress are not
                    // assigned here.
                    if (title_tbl.Rows.Count > 0)
                    {
                        objstimal.sti_havalef.Dictionary.Variables["title"].Value = mainclass.Nz(title_tbl.Rows[0]["title1"].ToString(), "");
                        objstimal.sti_havalef.Dictionary.Variables["adress"].Value = mainclass.Nz(title_tbl.Rows[0]["title2"].ToString(), "");
                    }

                    frm_msg.Close();

                   
               
                    // Holding Shift sends the slip to frm_PrintDialog instead of printing
                    // directly. The report is rendered first so the dialog receives its pages.
                    if (shiftstate == 1)  // اگر کلید شیفت را نگه داشته بود
                    {
                        shiftstate = 0;
                        objstimal.sti_havalef.Render(false);
                        
                        frm_PrintDialog frm_PD = new frm_PrintDialog(objstimal.sti_havalef);
                        myclass.s.showf(frm_PD);
                    }
                    else
                    {
                       
                        // When IPC() returns zero or less, nothing is printed and no message is
                        // shown. Otherwise printing skips the system dialog and uses ncopy, so
                        // ncopy = 2 gives two copies.
                        if (printer_Option.IPC() > 0)
                        {
                            objstimal.sti_havalef.PrinterSettings.ShowDialog = false;
                            objstimal.sti_havalef.PrinterSettings.Copies = ncopy;
                            objstimal.sti_havalef.Render(false);
                            objstimal.sti_havalef.Print();
                        }
                        
                    }
                }
                catch (Exception ex)
                {
                    // The message is shown right-aligned and the same shortened text is logged
                    // with tag "1", which marks this branch.
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("main(class)", "no_sp,print_Stimul_havale()", extention.setlenformsg(ex.Message), "1");
                }
            }
            else if (st_havale == 2)
            {
                try
                {
                    print_msg frm_msg = new print_msg();
                    frm_msg.lbl_txt.Text = "در حال چاپ..........";
                    frm_msg.Show();
                    frm_msg.BringToFront();
                    frm_msg.Refresh();
                    RptClass rpt = new RptClass();
                    System.Data.DataTable title_tbl = rpt.Get_title();

                    objstimal.reset_stimalReport_havale();

                    // This branch uses sti_havalebay with the invoice printer options instead of
                    // sti_havalef with Option1.
                    objstimal.sti_havalebay.RegData(pds);

                    printer_Option.Set_Stimuls_printer_Option_factor(objstimal.sti_havalebay);

                    objstimal.sti_havalebay.Compile();

                    if (title_tbl.Rows.Count > 0)
                    {
                        objstimal.sti_havalebay.Dictionary.Variables["title"].Value = mainclass.Nz(title_tbl.Rows[0]["title1"].ToString(), "");
                        objstimal.sti_havalebay.Dictionary.Variables["adress"].Value = mainclass.Nz(title_tbl.Rows[0]["title2"].ToString(), "");
                    }

                    frm_msg.Close();
                    // The report is compiled again after the variables are assigned. It is then
                    // rendered once before the Shift check, so the dialog and the direct print
                    // both use that one render.
                    objstimal.sti_havalebay.Compile();

                    objstimal.sti_havalebay.Render(false);

                    
                    if (shiftstate == 1)  // اگر کلید شیفت را نگه داشته بود
                    {
                        shiftstate = 0;

                        frm_PrintDialog frm_PD = new frm_PrintDialog(objstimal.sti_havalebay);
                        myclass.s.showf(frm_PD);
                    }
                    else
                    {
                        
                        if (printer_Option.IPC() > 0)
                        {
                            objstimal.sti_havalebay.PrinterSettings.ShowDialog = false;
                            objstimal.sti_havalebay.PrinterSettings.Copies = ncopy;

                            objstimal.sti_havalebay.Print();

                        }
                        
                    }

                   
                }
                catch (Exception ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // Logged with tag "2", so the log shows which report failed.
                    run_sp.set_exception_log("main(class)", "no_sp,print_Stimul_havale()", extention.setlenformsg(ex.Message), "2");
                }
            }
        }



    }
}
