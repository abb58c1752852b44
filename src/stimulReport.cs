/*
 * Fills a Stimulsoft report file with a data set plus the current Shamsi date and time, then
 * either opens a preview/print dialog or prints directly. Any exception is written to the
 * exception log and is not shown to the user.
 */
using System;
using Stimulsoft.Report;
using System.Data;
using Stimulsoft.Report.Components;

namespace CYVELIN
{
    class stimulReport
    {
        public static void print_mainfactor(DataSet pds,int shiftstate, int ncopy,string reportName)
        {
            try
            {
                StiReport rep = new StiReport();

                rep.Load(reportName);

                ((StiText)rep.GetComponentByName("txt_date")).Text = mainclass.ShamsiDateNow();
                // TimeSpan text is "hh:mm:ss" followed by fractional seconds, so the first 8
                // characters give, e.g., "14:05:09".
                string t = DateTime.Now.TimeOfDay.ToString().Substring(0, 8);
               ((StiText)rep.GetComponentByName("txt_time")).Text = t;


                rep.RegData(pds);

                if (shiftstate == 1)
                {
                    // Resetting the parameter changes only the local copy; the caller's value is
                    // unaffected.
                    shiftstate = 0;
                    var f = new frm_PrintDialog( rep);
                    myclass.s.showf(f);
                }
                else
                {
                    // IPC() is called separately for each test; a positive count prints ncopy
                    // copies without a dialog, zero shows a right-aligned warning, and a negative
                    // value does nothing.
                    if (printer_Option.IPC() > 0)
                    {
                        rep.PrinterSettings.ShowDialog = false;
                        rep.PrinterSettings.Copies = ncopy;
                        rep.Print();
                    }
                    else if (printer_Option.IPC() == 0)
                    {
                         System.Windows.Forms.MessageBox.Show(@"در حال حاضر هيچ پرينتري بر روي سيستم نصب نشده است", "نرم افزار حسابداري آوند", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    }
                } 
                    
                
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("stimulReport(class)", "no_sp,print_mainfactor()", extention.setlenformsg( ex.Message), "");
            }
        }

    }
}
