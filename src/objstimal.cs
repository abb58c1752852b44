/*
 * Holds shared Stimulsoft report objects for invoice, warehouse-transfer and receipt printing,
 * loaded from .mrt templates under the application path's stiReports folder.
 * load_report_mainfactor creates and loads the template fields and must run before the reset
 * methods touch them, because those fields start as null. The reset methods return printer name
 * and copy count to a blank, single-copy state between print jobs, and isReportExists checks
 * whether a template file exists in the same folder.
 */
using System;
using System.Linq;
using Stimulsoft.Report;
using System.Data;

namespace CYVELIN
{
   static class objstimal
    {
        /// <summary>
        /// General-purpose report shared by callers; it is created once and reused, so
        /// reset_stimalReport clears it between uses.
        /// </summary>
        public static StiReport streport = new StiReport();
        public static StiReport sti_mainfactor_a4 = null;
        public static StiReport sti_mainfactor_a5 = null;
        public static StiReport sti_havalebay = null;
        public static StiReport sti_havalef = null;
        public static StiReport sti_residefactor = null;
        public static StiReport sti_mainfactor_darai_a4 = null;
        public static StiReport sti_mainfactor_darai_a5 = null;
        /// <summary>
        /// Clears selection, data sources, stored data, template file and printer choice so data or
        /// settings from the previous print do not carry into the next one.
        /// </summary>
        public static void reset_stimalReport()
        {
            streport.ResetSelection();
            streport.DataSources.Clear();
            streport.DataStore.Clear();
            streport.ReportFile = "";
            streport.PrinterSettings.PrinterName = "";
            streport.PrinterSettings.Copies = 1;
        }
        /// <summary>
        /// Requires load_report_mainfactor to have set all four invoice reports; on a null field
        /// this throws NullReferenceException.
        /// </summary>
        public static void reset_stimalReport_mainfactor()
        {
            sti_mainfactor_a4.PrinterSettings.PrinterName = "";
            sti_mainfactor_a4.PrinterSettings.Copies = 1;
            sti_mainfactor_darai_a4.PrinterSettings.PrinterName = "";
            sti_mainfactor_darai_a4.PrinterSettings.Copies = 1;
            sti_mainfactor_a5.PrinterSettings.PrinterName = "";
            sti_mainfactor_a5.PrinterSettings.Copies = 1;
            sti_mainfactor_darai_a5.PrinterSettings.PrinterName = "";
            sti_mainfactor_darai_a5.PrinterSettings.Copies = 1;
        }

        /// <summary>
        /// Like the invoice reset, it needs the two transfer reports to be loaded first.
        /// </summary>
        public static void reset_stimalReport_havale()
        {
            sti_havalebay.PrinterSettings.PrinterName = "";
            sti_havalebay.PrinterSettings.Copies = 1;
            sti_havalef.PrinterSettings.PrinterName = "";
            sti_havalef.PrinterSettings.Copies = 1;
        }
        /// <summary>
        /// Rebuilds every template report from disk, so calling it again replaces the earlier
        /// objects. If a load throws, the error is shown and logged and later steps are skipped:
        /// for example, a failed A4 load leaves the A5 and darai objects new but empty, and the
        /// transfer and receipt fields keep their earlier values, or null on the first call.
        /// </summary>
        public static void load_report_mainfactor()
        {
            try
            {
                string paper = mainclass.getFactorPaperSize();
                sti_mainfactor_a4 = new StiReport();
                sti_mainfactor_a5 = new StiReport();
                sti_mainfactor_darai_a4 = new StiReport();
                sti_mainfactor_darai_a5 = new StiReport();
                string path = rpti.Getpath();
                rpti.userset();


                string reportType = "";
                string report_file_name_a5 = "";
                string report_file_name_darai = "";
                // The factor type chooses only the A4 layout. For example, type 6 loads
                // MainfactorReport_a5.mrt, and 0 or any value above 9 falls to
                // MainfactorReport.mrt.
                switch(globalvarable.factor_type)
                {
                    case 1: reportType = path + @"\stiReports\MainfactorReport_all.mrt";
                        break;
                    case 2: reportType = path + @"\stiReports\MainfactorReport1.mrt";
                        break;
                    case 3: reportType = path + @"\stiReports\MainfactorReport3.mrt";
                        break;
                    case 4: reportType = path + @"\stiReports\mainreportCyvelin.mrt";
                        break;
                    case 5: reportType = path + @"\stiReports\MainfactorReport_sellkala.mrt";
                        break;
                    case 6: reportType = path + @"\stiReports\MainfactorReport_a5.mrt";
                        break;
                    case 7: reportType = path + @"\stiReports\MainfactorReport3_a5.mrt";
                        break;
                    case 8: reportType = path + @"\stiReports\MainfactorReport_yad.mrt";
                        break;
                    case 9: reportType = path + @"\stiReports\MainfactorReport3_yad.mrt";
                        break;

                    default: reportType = path + @"\stiReports\MainfactorReport.mrt";
                        break;
                }
              
                // The A5 template is the same file whatever factor type is set.
                report_file_name_a5 = path + @"\stiReports\MainfactorReportA5_all.mrt";
                sti_mainfactor_a4.Load(reportType);
                sti_mainfactor_a5.Load(report_file_name_a5);

                report_file_name_darai = path + @"\stiReports\MainfactorReport_darai.mrt";
                string report_file_name_darai_a5 = path + @"\stiReports\MainfactorReport_darai_a5.mrt";
                sti_mainfactor_darai_a4.Load(report_file_name_darai);
                sti_mainfactor_darai_a5.Load(report_file_name_darai_a5);
                Create_Stimul_Text_mainfactor(sti_mainfactor_a4);
                Create_Stimul_Text_mainfactor(sti_mainfactor_darai_a4);
                Create_Stimul_Text_mainfactor(sti_mainfactor_a5);
                Create_Stimul_Text_mainfactor(sti_mainfactor_darai_a5);

                #region sti_havale

                sti_havalebay = new StiReport();
                string havalebay = "";
                havalebay = path + @"\stiReports\HavaleAnbarReport_bay.mrt";
                sti_havalebay.Load(havalebay);

                sti_havalef = new StiReport();
                string havalef = "";
                havalef = path + @"\stiReports\HavaleAnbarReport.mrt";
                sti_havalef.Load(havalef);



                #endregion sti_havale


                #region residefactor
                sti_residefactor = new StiReport();
                string residefactor = "";
                residefactor = path + @"\stiReports\ResidFactorReprt.mrt";
                sti_residefactor.Load(residefactor);
               
                // Only the first printer_option row is read. When the table is empty, the receipt
                // report keeps its template's printer and margin.
                DataSet ds=mainclass.selsql("Select * from printer_option");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Passes the trimmed printer name to mainclass.Nz along with a fallback text.
                    sti_residefactor.PrinterSettings.PrinterName = mainclass.Nz(ds.Tables[0].Rows[0]["tag_pnam"].ToString().Trim(),@"default printer");
                    // Convert.ToInt32 throws on a DBNull margin, which sends control to the catch
                    // block.
                    sti_residefactor.Pages["Page1"].Margins.Left = Convert.ToInt32(ds.Tables[0].Rows[0]["tag_Lmargin"]);
                }
                ds.Dispose();
                #endregion residefactor
            }
            catch (Exception ex)
            {
                // Long messages go through extention.setlenformsg before display, and the box is
                // right-aligned.
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("objstimal(class)", "no_sp,load_report_mainfactor()", extention.setlenformsg(ex.Message), "");
            
            }
        }
        #region create stimul text in report
        public static void Create_Stimul_Text_mainfactor(StiReport stireport)
        {
        }
        #endregion create stimul text in report   
        /// <summary>
        /// reportname is taken relative to the stiReports folder. The result is FileInfo.Exists, so
        /// a missing file, or a name that points at a directory, gives false.
        /// </summary>
        public static bool isReportExists(string reportname)
        {
            string path = rpti.Getpath();
            path = path + @"\stiReports\";
            string fullname = path + reportname;
            System.IO.FileInfo fi = new System.IO.FileInfo(fullname);
            if (fi.Exists)
                return true;
            else
                return false;
            
        }
    }
}
