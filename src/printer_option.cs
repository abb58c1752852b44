/*
 * Applies printer and page settings stored in the printer_option and printer_option_factor tables
 * to Stimulsoft reports and to a System.Drawing PrinterSettings, and checks through WMI whether
 * the chosen printer can print. IPC reads the stored printer name and calls IsPrinterOnline, which
 * records the WMI status in the shared static ret; IPC then reads ret to turn the printer state
 * into an integer code. The Set_Stimuls_* methods each run a query and act only when the first
 * row's stut column is "1". They then set paper size, orientation, margins, printer name and
 * optionally the paper tray on the report. The two methods that handle
 * globalvarable.printer_name_temp reset it to the stored name after use, so a name placed there
 * before a call overrides the stored one for that call only. Most methods catch errors and pass
 * them to run_sp.set_exception_log rather than throwing.
 */
using System;
using System.Linq;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Management;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Data;

namespace CYVELIN
{
    /// <summary>
    /// All members are static, so every caller shares ret and the global settings these methods
    /// read and write.
    /// </summary>
    class printer_Option
    {
        /// <summary>
        /// Mirrors the numeric PrinterStatus values read from WMI; casting an int outside 0 to 6
        /// into it still succeeds, because C# enums accept any value of their underlying type.
        /// </summary>
        public enum PrinterStatus : int
        {
            Other = 0,
            Unknown = 1,
            Ready = 2,
            Printing = 3,
            Warmup = 4,
            Stopped = 5,
            Offline = 6
        }
        /// <summary>
        /// Last status captured by IsPrinterOnline. It is assigned only when a matching printer is
        /// found, so after a failed lookup it keeps the value from an earlier call, or Other (0) if
        /// no call has set it yet.
        /// </summary>
        public static PrinterStatus ret;
        /// <summary>
        /// Returns true when a printer whose name matches printerName, ignoring case, is found and
        /// is neither marked WorkOffline nor has PrinterStatus 7; returns false when no name
        /// matches. Example: with printerName "HP1" and an installed "hp1" whose WorkOffline is
        /// False and status 3, it returns true and sets ret to Printing.
        /// </summary>
        public static bool IsPrinterOnline(string printerName)
        {
            String printer_name = "";
            bool isPrinterOnline = false;

            try
            {
                ManagementScope scope = new ManagementScope(ManagementPath.DefaultPath);
                scope.Connect();
                SelectQuery query = new SelectQuery("select * from Win32_Printer");
                ManagementClass prints = new ManagementClass("Win32_Printer");
                ManagementObjectSearcher searcher =
                              new ManagementObjectSearcher(scope, query);
                // The using block disposes the collection when the loop ends or breaks out early.
                using (ManagementObjectCollection coll = prints.GetInstances())
                {
                    foreach (ManagementObject printer in coll)
                    {
                        if (printer != null)
                        {
                            // If the Name property is null, ToString throws; the catch below then
                            // logs it and the method returns false.
                            printer_name = printer["Name"].ToString().ToLower();
                            if (printer_name.Equals(printerName.ToLower()))
                            {
                                // Equals(7) compares the boxed property value against a boxed int,
                                // so whether it matches also depends on the property's runtime
                                // type, not only on its number.
                                if (printer["WorkOffline"].ToString().ToLower().Equals("true") || printer["PrinterStatus"].Equals(7))
                                    isPrinterOnline = false;
                                else
                                    isPrinterOnline = true;


                                // Get refreshes the object's properties from WMI before the status
                                // is read, so the status stored below may be newer than the
                                // WorkOffline value tested above.
                                printer.Get();

                                PropertyDataCollection propCollection = printer.Properties;
                                // Convert.ToInt32 of a null Value gives 0, which maps to Other.
                                PrinterStatus status = (PrinterStatus)Convert.ToInt32(printer.Properties["PrinterStatus"].Value);
                                ret = status;
                                // Stops at the first name match, so later printers with the same
                                // name are not examined.
                                break;
                            }
                        }
                        else
                            MessageBox.Show("No printers were found");
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure leaves isPrinterOnline as it was, which is false unless the exception
                // came after the online test had already set it to true, for example inside Get.
                run_sp.set_exception_log("printer_Option(class)", "no_sp,IsPrinterOnline()", extention.setlenformsg(ex.Message), "");

            }
            return isPrinterOnline;
        }

        /// <summary>
        /// Returns 1 when printing can go ahead (a printer is installed and either the state check
        /// is off or the stored printer is online with status Ready, Printing or Warmup), -2 when
        /// it is online with another status, -1 when it is offline or not found, and 0 when no
        /// printer is installed or an exception occurs. Every result other than 1 shows a message
        /// box first, except the exception path.
        /// </summary>
        public static int IPC()
        {
            try
            {
                string printer_name = "";
                // Only the first row of printer_option is used; with no rows printer_name stays
                // empty and the online check will not match any normally named printer.
                DataSet ds1 = mainclass.selsql("Select * from printer_option");
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    printer_name = mainclass.Nz(ds1.Tables[0].Rows[0]["printer_name"].ToString().Trim(), "");
                }

                // Installed printers are counted first, so with none installed the method returns
                // 0 even when the state check is switched off.
                if (PrinterSettings.InstalledPrinters.Count > 0)
                {
                    rpti.userset();

                    // When chk_printer_state is false the WMI query is skipped entirely and 1 is
                    // returned.
                    if (globalvarable.chk_printer_state)
                    {
                        if (printer_Option.IsPrinterOnline(printer_name))
                        {
                            // ret was normally just written by the IsPrinterOnline call, since it
                            // returns true only after a name match. Example: status Stopped (5)
                            // gives -2; Warmup (4) gives 1.
                            if (ret != printer_Option.PrinterStatus.Ready && ret != printer_Option.PrinterStatus.Printing && ret != printer_Option.PrinterStatus.Warmup)
                            {
                                // Shows a right-aligned stop message saying the printer is not
                                // ready to print.
                                MessageBox.Show("پرینتر آماده پرینت نمی باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                                return -2;
                            }
                            else return 1;
                        }
                        else
                        {
                            // Offline and not found share this path, so both give -1.
                            MessageBox.Show("چاپگر خاموش است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                            return -1;
                        }
                    }
                    else return 1;
                }
                else
                {
                    MessageBox.Show("در حال حاضر هيچ پرينتري بر روي سيستم نصب نشده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // 0 is shared with the exception path, so callers cannot tell the two apart by
                    // the return value.
                    return 0;
                }
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("printer_Option(class)", "no_sp,IPC()", extention.setlenformsg(ex.Message), "");
                return 0;
            }
        }

        /// <summary>
        /// Configures a report from both tables: page size from globalvarable.ptype_gardesh_hesab,
        /// margins and paper tray from printer_option, and the printer name from
        /// printer_option_factor or printer_name_temp. Only printer_option's stut gates the work.
        /// Both tables' first rows are read without a row check, so an empty table throws
        /// IndexOutOfRangeException, which is caught and logged while settings made before the
        /// failing line stay in place.
        /// </summary>
        public static void Set_Stimuls_printer_Option(StiReport stireport)
        {
            try
            {
                DataSet ds_opfactor = mainclass.selsql("Select * from printer_option_factor");
                DataSet ds_opother = mainclass.selsql("Select * from printer_option");
                if (ds_opother.Tables[0].Rows[0]["stut"].ToString().Trim() == "1")// فعال بودن تنظیمات چاپگر
                {
                    #region "انتخاب چاپگر"
                    // The printer set here survives only if both the factor table's name and
                    // printer_name_temp are "default printer"; otherwise the Set printer name
                    // region below replaces it.
                    if (ds_opother.Tables[0].Rows[0]["printer_name"].ToString().Trim() != "default printer")
                        stireport.PrinterSettings.PrinterName = ds_opother.Tables[0].Rows[0]["printer_name"].ToString().Trim();
                    rpti.userset();
                    // 1 selects A4 and 3 selects A5 in landscape; any other value leaves the
                    // page's size and orientation as they are.
                    if (globalvarable.ptype_gardesh_hesab == 1)
                        stireport.Pages["Page1"].PaperSize = PaperKind.A4;
                    if (globalvarable.ptype_gardesh_hesab == 3)
                    {
                        stireport.Pages["Page1"].PaperSize = PaperKind.A5;
                        stireport.Pages["Page1"].Orientation = Stimulsoft.Report.Components.StiPageOrientation.Landscape;

                    }

                    #endregion
                    #region تنظیم حاشیه
                    // The new StiMargins is replaced at once by the page's own Margins; the four
                    // sides are set on it and it is assigned back to Page1.
                    StiMargins smg = new StiMargins();
                    smg = stireport.Pages["Page1"].Margins;

                    smg.Bottom = Convert.ToDouble(ds_opother.Tables[0].Rows[0]["Buttom_margin"]);

                    smg.Left = Convert.ToDouble(ds_opother.Tables[0].Rows[0]["Left_margin"]);

                    smg.Right = Convert.ToDouble(ds_opother.Tables[0].Rows[0]["Right_margin"]);

                    smg.Top = Convert.ToDouble(ds_opother.Tables[0].Rows[0]["Top_margin"]);
                    stireport.Pages["Page1"].Margins = smg;
                    #endregion
                    #region "Set printer name"
                    // Trim throws if the global is null. A blank value is seeded from the factor
                    // table so the override below always has a name to apply.
                    if (string.IsNullOrEmpty(globalvarable.printer_name_temp.Trim()))
                    {
                        globalvarable.printer_name_temp = ds_opfactor.Tables[0].Rows[0]["printer_name"].ToString().Trim();
                    }
                    if (ds_opfactor.Tables[0].Rows[0]["printer_name"].ToString().Trim() != "default printer")
                        stireport.PrinterSettings.PrinterName = ds_opfactor.Tables[0].Rows[0]["printer_name"].ToString().Trim();
                    // Example: factor name "P1" with printer_name_temp "P2" gives the report P2,
                    // and then the global is reset to P1; with printer_name_temp blank it is
                    // seeded with P1 and the report gets P1.
                    if (globalvarable.printer_name_temp != "default printer")
                    {
                        stireport.PrinterSettings.PrinterName = globalvarable.printer_name_temp;
                    }
                    // Resetting to the stored name means an override placed in printer_name_temp
                    // by a caller affects only this one call.
                    globalvarable.printer_name_temp = ds_opfactor.Tables[0].Rows[0]["printer_name"].ToString().Trim();
                    #endregion
                    rpti.userset();
                    // Tray selection happens only when chk_printersource is set.
                    if (globalvarable.chk_printersource)
                    {
                        #region "انتخاب منبع کاغذ"
                        System.Drawing.Printing.PaperSource ps = new System.Drawing.Printing.PaperSource();
                        System.Drawing.Printing.PrinterSettings pprinter = new System.Drawing.Printing.PrinterSettings();
                        // The tray list comes from the printer named in printer_option, even
                        // though the report's printer may have been replaced by the factor name or
                        // printer_name_temp above.
                        pprinter.PrinterName = ds_opother.Tables[0].Rows[0]["printer_name"].ToString().Trim();
                        // Compares each tray's SourceName with reports_ps exactly and
                        // case-sensitively; the last match wins, and with no match ps stays the
                        // freshly constructed PaperSource, whose Kind is then applied.
                        foreach (System.Drawing.Printing.PaperSource psources in pprinter.PaperSources)
                        {
                            if (psources.SourceName.ToString() == ds_opother.Tables[0].Rows[0]["reports_ps"].ToString().Trim())
                            {
                                ps = psources;
                            }
                        }
                        // The same tray is used for the first page and every following page.
                        stireport.Pages["Page1"].PaperSourceFirstPage = ps.Kind;
                        stireport.Pages["Page1"].PaperSourceOtherPages = ps.Kind;
                        #endregion
                    }
                }


            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("printer_Option(class)", "no_sp,Set_Stimuls_printer_Option()", extention.setlenformsg(ex.Message), "");

            }
        }

        /// <summary>
        /// Same flow for the factor layout, driven entirely by printer_option_factor and guarded by
        /// a row count. paper_size 4 or 5 picks A4 or A5 (other values keep the current size),
        /// margins are applied as stored with no floor for zero, and the tray is matched against
        /// factor_ps.
        /// </summary>
        public static void Set_Stimuls_printer_Option_factor(StiReport stireport)
        {

            try
            {
                DataSet ds_opfactor = mainclass.selsql("Select * from printer_option_factor");

                if (ds_opfactor.Tables[0].Rows.Count > 0)
                    if (ds_opfactor.Tables[0].Rows[0]["stut"].ToString().Trim() == "1")
                    {
                        #region "کاغذ چاپگر"
                        if (Convert.ToInt32(ds_opfactor.Tables[0].Rows[0]["paper_size"]) == 4)
                        { //A4
                            stireport.Pages["Page1"].PaperSize = PaperKind.A4;
                        }
                        else if (Convert.ToInt32(ds_opfactor.Tables[0].Rows[0]["paper_size"]) == 5)
                        {//A5
                            stireport.Pages["Page1"].PaperSize = PaperKind.A5;
                        }

                        // Example: Paper_Orientation 0 or 2 both give landscape; only 1 gives
                        // portrait.
                        if (Convert.ToInt32(ds_opfactor.Tables[0].Rows[0]["Paper_Orientation"]) == 1)
                        { stireport.Pages["Page1"].Orientation = Stimulsoft.Report.Components.StiPageOrientation.Portrait; }
                        else
                        { stireport.Pages["Page1"].Orientation = Stimulsoft.Report.Components.StiPageOrientation.Landscape; }
                        #endregion

                        #region تنظیم حاشیه
                        StiMargins smg = new StiMargins();
                        smg = stireport.Pages["Page1"].Margins;

                        smg.Bottom = Convert.ToDouble(ds_opfactor.Tables[0].Rows[0]["Buttom_margin"]);

                        smg.Left = Convert.ToDouble(ds_opfactor.Tables[0].Rows[0]["Left_margin"]);

                        smg.Right = Convert.ToDouble(ds_opfactor.Tables[0].Rows[0]["Right_margin"]);

                        smg.Top = Convert.ToDouble(ds_opfactor.Tables[0].Rows[0]["Top_margin"]);
                        stireport.Pages["Page1"].Margins = smg;
                        #endregion

                        #region "Set printer name"
                        // Same seeding and one-call override of printer_name_temp as in
                        // Set_Stimuls_printer_Option.
                        if (string.IsNullOrEmpty(globalvarable.printer_name_temp.Trim()))
                        {
                            globalvarable.printer_name_temp = ds_opfactor.Tables[0].Rows[0]["printer_name"].ToString().Trim();
                        }
                        if (ds_opfactor.Tables[0].Rows[0]["printer_name"].ToString().Trim() != "default printer")
                            stireport.PrinterSettings.PrinterName = ds_opfactor.Tables[0].Rows[0]["printer_name"].ToString().Trim();
                        if (globalvarable.printer_name_temp != "default printer")
                        {
                            stireport.PrinterSettings.PrinterName = globalvarable.printer_name_temp;
                        }
                        globalvarable.printer_name_temp = ds_opfactor.Tables[0].Rows[0]["printer_name"].ToString().Trim();
                        #endregion

                        if (globalvarable.chk_printersource)
                        {
                            #region "انتخاب منبع کاغذ"
                            System.Drawing.Printing.PaperSource ps = new System.Drawing.Printing.PaperSource();
                            System.Drawing.Printing.PrinterSettings pprinter = new System.Drawing.Printing.PrinterSettings();
                            // This tray lookup uses the factor printer, which matches the printer
                            // set on the report unless printer_name_temp overrode it.
                            pprinter.PrinterName = ds_opfactor.Tables[0].Rows[0]["printer_name"].ToString().Trim();
                            foreach (System.Drawing.Printing.PaperSource psources in pprinter.PaperSources)
                            {
                                if (psources.SourceName.ToString() == ds_opfactor.Tables[0].Rows[0]["factor_ps"].ToString().Trim())
                                {
                                    ps = psources;
                                }
                            }
                            stireport.Pages["Page1"].PaperSourceFirstPage = ps.Kind;
                            stireport.Pages["Page1"].PaperSourceOtherPages = ps.Kind;
                            #endregion
                        }
                    }
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("printer_Option(class)", "no_sp,Set_Stimuls_printer_Option_factor()", extention.setlenformsg(ex.Message), "");

            }
        }

        /// <summary>
        /// Applies printer_option to the report's first page by index rather than by the name
        /// Page1, so it also works on reports whose first page has another name. Margins of exactly
        /// zero are raised to 0.10 before being applied.
        /// </summary>
        public static void Set_Stimuls_printer_Option1(StiReport stireport)
        {
            try
            {
                DataSet ds_op = mainclass.selsql("Select * from printer_option");
                if (ds_op.Tables[0].Rows.Count > 0)
                    if (ds_op.Tables[0].Rows[0]["stut"].ToString().Trim() == "1")
                    {
                        #region "کاغذ چاپگر"
                        if (Convert.ToInt32(ds_op.Tables[0].Rows[0]["paper_size"]) == 4)
                        { //A4
                            stireport.Pages[0].PaperSize = PaperKind.A4;
                        }
                        else if (Convert.ToInt32(ds_op.Tables[0].Rows[0]["paper_size"]) == 5)
                        {//A5
                            stireport.Pages[0].PaperSize = PaperKind.A5;
                        }

                        if (Convert.ToInt32(ds_op.Tables[0].Rows[0]["Paper_Orientation"]) == 1)
                        { stireport.Pages[0].Orientation = Stimulsoft.Report.Components.StiPageOrientation.Portrait; }
                        else
                        { stireport.Pages[0].Orientation = Stimulsoft.Report.Components.StiPageOrientation.Landscape; }
                        #endregion

                        #region تنظیم حاشیه
                        StiMargins smg = new StiMargins();
                        smg = stireport.Pages[0].Margins;

                        double bm, lm, rm, tm;

                        bm = Convert.ToDouble(ds_op.Tables[0].Rows[0]["Buttom_margin"]);
                        lm = Convert.ToDouble(ds_op.Tables[0].Rows[0]["Left_margin"]);
                        rm = Convert.ToDouble(ds_op.Tables[0].Rows[0]["Right_margin"]);
                        tm = Convert.ToDouble(ds_op.Tables[0].Rows[0]["Top_margin"]);

                        // Example: stored Bottom 0, Left 1.5, Right 2, Top 0 become 0.10, 1.5, 2
                        // and 0.10. Only an exact 0.00 is replaced, so a small value such as 0.05
                        // or a negative one passes through unchanged.
                        if (bm == 0.00) bm = 0.10;
                        if (lm == 0.00) lm = 0.10;
                        if (tm == 0.00) tm = 0.10;
                        if (rm == 0.00) rm = 0.10;

                        smg.Bottom = bm;
                        smg.Left = lm;
                        smg.Right = rm;
                        smg.Top = tm;
                        stireport.Pages[0].Margins = smg;
                        #endregion
                        // No printer_name_temp is involved here: the stored name is used unless it
                        // is "default printer".
                        if (ds_op.Tables[0].Rows[0]["printer_name"].ToString().Trim() != "default printer")
                            stireport.PrinterSettings.PrinterName = ds_op.Tables[0].Rows[0]["printer_name"].ToString().Trim();
                        rpti.userset();
                        if (globalvarable.chk_printersource)
                        {
                            #region "انتخاب منبع کاغذ"
                            System.Drawing.Printing.PaperSource ps = new System.Drawing.Printing.PaperSource();
                            System.Drawing.Printing.PrinterSettings pprinter = new System.Drawing.Printing.PrinterSettings();
                            // The tray list is read from the same stored name that was set on the
                            // report.
                            pprinter.PrinterName = ds_op.Tables[0].Rows[0]["printer_name"].ToString().Trim();
                            foreach (System.Drawing.Printing.PaperSource psources in pprinter.PaperSources)
                            {
                                if (psources.SourceName.ToString() == ds_op.Tables[0].Rows[0]["reports_ps"].ToString().Trim())
                                {
                                    ps = psources;
                                }
                            }
                            stireport.Pages[0].PaperSourceFirstPage = ps.Kind;
                            stireport.Pages[0].PaperSourceOtherPages = ps.Kind;
                            #endregion
                        }
                    }
            }
            catch(Exception ex)
            {
                run_sp.set_exception_log("printer_Option(class)", "no_sp,Set_Stimuls_printer_Option1()", extention.setlenformsg(ex.Message), "");

            }
        }

        /// <summary>
        /// Same steps as Set_Stimuls_printer_Option1 but on the page named Page1. The floored
        /// margins are written into smg, the object read from the page's Margins, without assigning
        /// it back to the page.
        /// </summary>
        public static void Set_Stimuls_printer_Option_withot_page_margin(StiReport stireport)
        {
            try
            {
                DataSet ds_op = mainclass.selsql("Select * from printer_option");
                if (ds_op.Tables[0].Rows.Count > 0)
                    if (ds_op.Tables[0].Rows[0]["stut"].ToString().Trim() == "1")
                    {
                        #region "کاغذ چاپگر"
                        if (Convert.ToInt32(ds_op.Tables[0].Rows[0]["paper_size"]) == 4)
                        { //A4
                            stireport.Pages["Page1"].PaperSize = PaperKind.A4;
                        }
                        else if (Convert.ToInt32(ds_op.Tables[0].Rows[0]["paper_size"]) == 5)
                        {//A5
                            stireport.Pages["Page1"].PaperSize = PaperKind.A5;
                        }

                        if (Convert.ToInt32(ds_op.Tables[0].Rows[0]["Paper_Orientation"]) == 1)
                        { stireport.Pages["Page1"].Orientation = Stimulsoft.Report.Components.StiPageOrientation.Portrait; }
                        else
                        { stireport.Pages["Page1"].Orientation = Stimulsoft.Report.Components.StiPageOrientation.Landscape; }
                        #endregion

                        #region تنظیم حاشیه
                        StiMargins smg = new StiMargins();
                        smg = stireport.Pages["Page1"].Margins;

                        double bm, lm, rm, tm;

                        bm = Convert.ToDouble(ds_op.Tables[0].Rows[0]["Buttom_margin"]);
                        lm = Convert.ToDouble(ds_op.Tables[0].Rows[0]["Left_margin"]);
                        rm = Convert.ToDouble(ds_op.Tables[0].Rows[0]["Right_margin"]);
                        tm = Convert.ToDouble(ds_op.Tables[0].Rows[0]["Top_margin"]);

                        if (bm == 0.00) bm = 0.10;
                        if (lm == 0.00) lm = 0.10;
                        if (tm == 0.00) tm = 0.10;
                        if (rm == 0.00) rm = 0.10;

                        smg.Bottom = bm;
                        smg.Left = lm;
                        smg.Right = rm;
                        smg.Top = tm;
                        #endregion

                        if (ds_op.Tables[0].Rows[0]["printer_name"].ToString().Trim() != "default printer")
                            stireport.PrinterSettings.PrinterName = ds_op.Tables[0].Rows[0]["printer_name"].ToString().Trim();
                        rpti.userset();
                        if (globalvarable.chk_printersource)
                        {
                            #region "انتخاب منبع کاغذ"
                            System.Drawing.Printing.PaperSource ps = new System.Drawing.Printing.PaperSource();
                            System.Drawing.Printing.PrinterSettings pprinter = new System.Drawing.Printing.PrinterSettings();
                            pprinter.PrinterName = ds_op.Tables[0].Rows[0]["printer_name"].ToString().Trim();
                            foreach (System.Drawing.Printing.PaperSource psources in pprinter.PaperSources)
                            {
                                if (psources.SourceName.ToString() == ds_op.Tables[0].Rows[0]["reports_ps"].ToString().Trim())
                                {
                                    ps = psources;
                                }
                            }
                            stireport.Pages["Page1"].PaperSourceFirstPage = ps.Kind;
                            stireport.Pages["Page1"].PaperSourceOtherPages = ps.Kind;
                            #endregion
                        }
                    }
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("printer_Option(class)", "no_sp,Set_Stimuls_printer_Option_withot-page_margim()", extention.setlenformsg(ex.Message), "");

            }
        }

        /// <summary>
        /// Like Set_Stimuls_printer_Option1 but on Page1, except that Paper_Orientation is ignored.
        /// </summary>
        public static void Set_Stimuls_printer_Option1_landscape(StiReport stireport)
        {
            try
            {
                DataSet ds_op = mainclass.selsql("Select * from printer_option");
                if (ds_op.Tables[0].Rows.Count > 0)
                    if (ds_op.Tables[0].Rows[0]["stut"].ToString().Trim() == "1")
                    {
                        #region "کاغذ چاپگر"
                        if (Convert.ToInt32(ds_op.Tables[0].Rows[0]["paper_size"]) == 4)
                        { //A4
                            stireport.Pages["Page1"].PaperSize = PaperKind.A4;
                        }
                        else if (Convert.ToInt32(ds_op.Tables[0].Rows[0]["paper_size"]) == 5)
                        {//A5
                            stireport.Pages["Page1"].PaperSize = PaperKind.A5;
                        }

                        // Set unconditionally once stut is "1", regardless of the paper size
                        // chosen above.
                        stireport.Pages["Page1"].Orientation = Stimulsoft.Report.Components.StiPageOrientation.Landscape;
                        #endregion

                        #region تنظیم حاشیه
                        StiMargins smg = new StiMargins();
                        smg = stireport.Pages["Page1"].Margins;

                        double bm, lm, rm, tm;

                        bm = Convert.ToDouble(ds_op.Tables[0].Rows[0]["Buttom_margin"]);
                        lm = Convert.ToDouble(ds_op.Tables[0].Rows[0]["Left_margin"]);
                        rm = Convert.ToDouble(ds_op.Tables[0].Rows[0]["Right_margin"]);
                        tm = Convert.ToDouble(ds_op.Tables[0].Rows[0]["Top_margin"]);

                        if (bm == 0.00) bm = 0.10;
                        if (lm == 0.00) lm = 0.10;
                        if (tm == 0.00) tm = 0.10;
                        if (rm == 0.00) rm = 0.10;

                        smg.Bottom = bm;
                        smg.Left = lm;
                        smg.Right = rm;
                        smg.Top = tm;
                        stireport.Pages["Page1"].Margins = smg;
                        #endregion

                        if (ds_op.Tables[0].Rows[0]["printer_name"].ToString().Trim() != "default printer")
                            stireport.PrinterSettings.PrinterName = ds_op.Tables[0].Rows[0]["printer_name"].ToString().Trim();
                        rpti.userset();
                        if (globalvarable.chk_printersource)
                        {
                            #region "انتخاب منبع کاغذ"
                            System.Drawing.Printing.PaperSource ps = new System.Drawing.Printing.PaperSource();
                            System.Drawing.Printing.PrinterSettings pprinter = new System.Drawing.Printing.PrinterSettings();
                            pprinter.PrinterName = ds_op.Tables[0].Rows[0]["printer_name"].ToString().Trim();
                            foreach (System.Drawing.Printing.PaperSource psources in pprinter.PaperSources)
                            {
                                if (psources.SourceName.ToString() == ds_op.Tables[0].Rows[0]["reports_ps"].ToString().Trim())
                                {
                                    ps = psources;
                                }
                            }
                            stireport.Pages["Page1"].PaperSourceFirstPage = ps.Kind;
                            stireport.Pages["Page1"].PaperSourceOtherPages = ps.Kind;
                            #endregion
                        }
                    }
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("printer_Option(class)", "no_sp,Set_Stimuls_printer_Option1_landscape()", extention.setlenformsg(ex.Message), "");

            }
        }

        /// <summary>
        /// Applies only margins, printer name and tray, leaving paper size and orientation as the
        /// report defines them, and returns the left margin actually applied. Returns -1 when
        /// printer_option has no rows or stut is not "1". Example: Left_margin 0 returns 0.10;
        /// Left_margin 1.2 returns 1.2.
        /// </summary>
        public static double Set_Stimuls_printer_Option_VariableReports(StiReport stireport)
        {
            double x = -1;
            try
            {
                DataSet ds_op = mainclass.selsql("Select * from printer_option");
                if (ds_op.Tables[0].Rows.Count > 0)
                    if (ds_op.Tables[0].Rows[0]["stut"].ToString().Trim() == "1")
                    {
                        #region تنظیم حاشیه
                        StiMargins smg = new StiMargins();
                        smg = stireport.Pages["Page1"].Margins;

                        double bm, lm, rm, tm;

                        bm = Convert.ToDouble(ds_op.Tables[0].Rows[0]["Buttom_margin"]);
                        lm = Convert.ToDouble(ds_op.Tables[0].Rows[0]["Left_margin"]);
                        rm = Convert.ToDouble(ds_op.Tables[0].Rows[0]["Right_margin"]);
                        tm = Convert.ToDouble(ds_op.Tables[0].Rows[0]["Top_margin"]);

                        if (bm == 0.00) bm = 0.10;
                        if (lm == 0.00) lm = 0.10;
                        if (tm == 0.00) tm = 0.10;
                        if (rm == 0.00) rm = 0.10;

                        smg.Bottom = bm;
                        smg.Left = lm;
                        // x is captured after the zero floor, so if a later step throws, the catch
                        // still returns this value rather than -1.
                        x = lm;
                        smg.Right = rm;
                        smg.Top = tm;
                        stireport.Pages["Page1"].Margins = smg;
                        #endregion

                        if (ds_op.Tables[0].Rows[0]["printer_name"].ToString().Trim() != "default printer")
                            stireport.PrinterSettings.PrinterName = ds_op.Tables[0].Rows[0]["printer_name"].ToString().Trim();
                        rpti.userset();
                        if (globalvarable.chk_printersource)
                        {
                            #region "انتخاب منبع کاغذ"
                            System.Drawing.Printing.PaperSource ps = new System.Drawing.Printing.PaperSource();
                            System.Drawing.Printing.PrinterSettings pprinter = new System.Drawing.Printing.PrinterSettings();
                            pprinter.PrinterName = ds_op.Tables[0].Rows[0]["printer_name"].ToString().Trim();
                            foreach (System.Drawing.Printing.PaperSource psources in pprinter.PaperSources)
                            {
                                if (psources.SourceName.ToString() == ds_op.Tables[0].Rows[0]["reports_ps"].ToString().Trim())
                                {
                                    ps = psources;
                                }
                            }
                            stireport.Pages["Page1"].PaperSourceFirstPage = ps.Kind;
                            stireport.Pages["Page1"].PaperSourceOtherPages = ps.Kind;
                            #endregion
                        }
                    }
                return x;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("printer_Option(class)", "no_sp,Set_Stimuls_printer_Option1_landscape()", extention.setlenformsg(ex.Message), "");
                return x;
            }
        }

        /// <summary>
        /// Forces portrait when width is below 20 and otherwise leaves the orientation alone, so it
        /// never switches to landscape. Example: 19.9 gives portrait, while 20 keeps the current
        /// setting. A failure shows a message box and is also logged.
        /// </summary>
        public static void paperorientation(StiReport stireport, double width)
        {
            try
            {
                if (width < 20)
                    stireport.Pages["Page1"].Orientation = Stimulsoft.Report.Components.StiPageOrientation.Portrait;
            }
            catch (Exception ex)
            {
                MessageBox.Show("تغییر چرخش گزارش امکان پذیر نمی باشد");
                run_sp.set_exception_log("printer_Option(class)", "no_sp,paperorientation()", extention.setlenformsg(ex.Message), "");
            }
        }

        /// <summary>
        /// Builds a System.Drawing PrinterSettings from printer_option. The object starts on the
        /// system default printer. If stut is "1" it gets margins, paper size, orientation and,
        /// last, the stored printer name. Any exception, including one from an empty table or an
        /// overflow, is swallowed, and the object is returned with whatever was set before the
        /// failure.
        /// </summary>
        public static System.Drawing.Printing.PrinterSettings Set_printlists_printer_Option()
        {
            System.Drawing.Printing.PrinterSettings p = new System.Drawing.Printing.PrinterSettings();
            try
            {
                DataSet ds_op = mainclass.selsql("Select * from printer_option");
                if (ds_op.Tables[0].Rows[0]["stut"].ToString().Trim() == "1")// فعال بودن تنظیمات چاپگر
                {
                    #region "حاشیه های چاپگر"
                    // Each stored margin is rounded to an int, multiplied by 10 and passed to
                    // ConvertMMToPiXel, which multiplies by 4. Example: Left_margin 1.5 rounds to
                    // 2, giving 20 and then 80 in the Margins units, hundredths of an inch.
                    // Convert.ToInt32 rounds halves to even, so 2.5 also becomes 2.
                    p.DefaultPageSettings.Margins.Left = ConvertMMToPiXel(checked(Convert.ToInt32(ds_op.Tables[0].Rows[0]["Left_margin"]) * 10));
                    p.DefaultPageSettings.Margins.Right = ConvertMMToPiXel(checked(Convert.ToInt32(ds_op.Tables[0].Rows[0]["Right_margin"]) * 10));
                    p.DefaultPageSettings.Margins.Top = ConvertMMToPiXel(checked(Convert.ToInt32(ds_op.Tables[0].Rows[0]["Top_margin"]) * 10));
                    p.DefaultPageSettings.Margins.Bottom = ConvertMMToPiXel(checked(Convert.ToInt32(ds_op.Tables[0].Rows[0]["Buttom_margin"]) * 10));
                    #endregion
                    #region "کاغذ چاپگر"
                    // PaperSizes is indexed by position in the current printer's list, read before
                    // the stored printer name is applied, so entries 3 and 4 come from the default
                    // printer's list. A shorter list throws into the empty catch. With any other
                    // paper_size, the freshly constructed PaperSize is assigned.
                    System.Drawing.Printing.PaperSize pz = new System.Drawing.Printing.PaperSize();

                    if (Convert.ToInt32(ds_op.Tables[0].Rows[0]["paper_size"]) == 4)//A4
                        pz = p.PaperSizes[3];
                    else if (Convert.ToInt32(ds_op.Tables[0].Rows[0]["paper_size"]) == 5)//A5
                        pz = p.PaperSizes[4];

                    p.DefaultPageSettings.PaperSize = pz;

                    // Paper_Orientation 1 means portrait and every other value means landscape,
                    // matching the Stimulsoft methods.
                    if (Convert.ToInt32(ds_op.Tables[0].Rows[0]["Paper_Orientation"]) == 1)
                        p.DefaultPageSettings.Landscape = false;
                    else
                        p.DefaultPageSettings.Landscape = true;

                    #endregion

                    #region "Set printer name"
                    // The literal "default printer" keeps p on the system default printer.
                    if (ds_op.Tables[0].Rows[0]["printer_name"].ToString().Trim() != "default printer")
                        p.PrinterName = ds_op.Tables[0].Rows[0]["printer_name"].ToString().Trim();
                    #endregion
                }
            }
            catch { }
            return p;
        }

        /// <summary>
        /// Scales by a whole 4 rather than the fractional factor in the comment, using checked
        /// arithmetic so overflow throws OverflowException instead of wrapping. Example: 20 becomes
        /// 80, and 0 stays 0.
        /// </summary>
        private static int ConvertMMToPiXel(int millimeters)
        {
            int pixels = checked(millimeters * 4);//100/25.4=3.937

            return pixels;
        }

    }//End of Class
}//End of Name space
