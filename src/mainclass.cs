/*
 * Static helpers on the partial class main that run SQL Server stored procedures and print
 * invoices and warehouse slips with Stimulsoft reports. Each database block opens its own
 * SqlConnection from mainclass.ConString() and closes it in finally. A SqlException is shown in a
 * right-aligned message box and logged through run_sp.set_exception_log, while other exceptions in
 * those blocks are only logged. print_mainfactor is the main path: it fills the print tables, runs
 * an optional pre-print conversion, reads the invoice data set and passes it to
 * print_Stimul_mainfactor, then may print warehouse slips through print_Stimul_havale and a
 * receipt. The report methods here show a preview dialog when shiftstate is 1 and otherwise print
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.IO;
using CYVELIN.Forms;
using System.Drawing.Printing;

using Janus.Windows.GridEX;
using CYVELIN;
using System.Security.Cryptography;
using Microsoft.Win32;

namespace CYVELIN
{
    partial class main
    {
        public static decimal get_sum_price_from_prctmp(int cod, int idcast)
        {
            decimal sum = 0;

            DataSet dset = new DataSet();
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand sqlCmd = conn.CreateCommand();
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.CommandText = "get_sum_prctmpq";
                // CommandTimeout is measured in seconds.
                sqlCmd.CommandTimeout = 1500000;
                sqlCmd.Parameters.AddWithValue("@cod", cod);
                sqlCmd.Parameters.AddWithValue("@idcast", idcast);

                SqlDataAdapter da = new SqlDataAdapter(sqlCmd);
                da.Fill(dset);
                if (dset.Tables.Count > 0)
                {
                    if (dset.Tables[0].Rows.Count > 0)
                    {
                        // The value is passed through ToString before conversion. A DBNull "c"
                        // becomes an empty string, which Convert.ToDecimal rejects with a
                        // FormatException. That exception lands in the general catch, is logged
                        // without a message box, and sum stays 0.
                        sum = Convert.ToDecimal(dset.Tables[0].Rows[0]["c"].ToString());
                    }
                }

            }
            catch (SqlException ex)
            {
                // Only SQL errors reach the user. They are logged with the flag "0", whereas the
                // general handler below logs with an empty flag and shows nothing.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main(class)", "get_sum_prctmpq", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("main(class)", "no_sp,get_sum_price_from_prctmp()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {

                // Close runs even when Open failed; closing a connection that never opened does
                // nothing, so the finally block cannot throw here.
                conn.Close();

            }
            return sum;
        }

        /// <summary>
        /// Executes match2_sp for the given table name and id and discards any result. It uses the
        /// same error handling as get_sum_price_from_prctmp, so callers get no signal of failure
        /// apart from the message box or the log entry.
        /// </summary>
        public static void match2(string tablenam, int idtable)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());

            try
            {
                conn.Open();
                SqlCommand sqlCmd = conn.CreateCommand();
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.CommandText = "match2_sp";
                sqlCmd.CommandTimeout = 15000;
                sqlCmd.Parameters.AddWithValue("@tablenam", tablenam);
                sqlCmd.Parameters.AddWithValue("@idtable", idtable);
                sqlCmd.ExecuteNonQuery();

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main(class)", "match2_sp", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("main(class)", "no_sp,match2()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {

                conn.Close();

            }
        }

        public static void print_factor()
        {
            // OpenSubKey returns null for a missing key, so this line throws when
            // software\cyvelin is absent under HKLM. A missing currentfactor value yields the
            // default text instead.
            string m = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("software").OpenSubKey("cyvelin").GetValue("currentfactor", "null").ToString();
            PaperSize ps = new PaperSize();
            ps.Height = 15; ps.Width = 21;
        }

        /// <summary>
        /// Prints one invoice by number. insert_printtbls must succeed first; if it returns false,
        /// the method ends silently. Otherwise it reads the invoice rows, prints them, and
        /// optionally prints warehouse slips and a receipt. The numeric parameters select the print
        /// layout, the confirmation prompt and the slip type; they are passed through to the
        /// helpers named below.
        /// </summary>
        public static void print_mainfactor(int type_print_all_withotdat_withotmand_withotyad,
                                            string numfact, int shiftstate, int ncopy, int msg_stut,
                                            int type_seal_bay_returnbay_returnseal,
                                            int call_location, int show_message)
        {

            string path = "";
            int pri = type_print_all_withotdat_withotmand_withotyad;
            // numfact must parse as an Int32 and, below, as an Int64. This conversion sits outside
            // any try block, so a non-numeric value such as "12a" throws to the caller before
            // anything is printed.
            int numfactint = System.Convert.ToInt32(numfact);
            rpti.userset();

            RptClass rpt = new RptClass();
            // Everything below depends on this call returning true, and it runs before the read
            // procedures. Rp_sellkala_printprc takes no parameters, so the rows it returns depend
            // on what the database holds after this step.
            if (run_sp.insert_printtbls(numfact, type_print_all_withotdat_withotmand_withotyad, System.Convert.ToInt64(numfact), type_seal_bay_returnbay_returnseal, call_location)
                )
            {

                SqlConnection conn = new SqlConnection(mainclass.ConString());

                DataSet dset = new DataSet();
                DataSet dset2 = new DataSet();
                try
                {

                    //=============== تغییر فاکتورهای دارای تخفیف به فاکتورهای تخفیف دار قبل چاپ

                    if (globalvarable.selected_print_type == 2)
                    {
                        // This runs only when selected_print_type is 2. It comes before the read
                        // below so that Rp_sellkala_printprc sees the changed rows; its failure is
                        // reported but does not stop printing.
                        try
                        {
                            conn.Open();
                            SqlCommand sqlCmd = conn.CreateCommand();

                            sqlCmd.CommandType = CommandType.StoredProcedure;
                            sqlCmd.CommandText = "Rp_sellkala_printprc_change_darai";
                            sqlCmd.ExecuteNonQuery();
                        }

                        catch (SqlException ex)
                        {
                            MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            run_sp.set_exception_log("main(class)", "Rp_sellkala_printprc_change_darai", extention.setlenformsg(ex.Message), "0");
                        }
                        catch (Exception ex)
                        {
                            run_sp.set_exception_log("main(class)", "no_sp,Rp_sellkala_printprc_change_darai()", extention.setlenformsg(ex.Message), "");
                        }
                        finally
                        {
                            // Closing here lets the same SqlConnection object be opened again for
                            // the read that follows, since a closed SqlConnection can be reopened.
                            conn.Close();
                        }
                    }


                    //=======================================
                    try
                    {
                        conn.Open();
                        SqlCommand sqlCmd = conn.CreateCommand();
                        sqlCmd.CommandType = CommandType.StoredProcedure;
                        // This procedure takes no parameters; the invoice it returns is whatever
                        // the database state set up above selects.
                        sqlCmd.CommandText = "Rp_sellkala_printprc";

                        SqlDataAdapter da = new SqlDataAdapter(sqlCmd);
                        dset.Clear();
                        da.Fill(dset);
                        da.Dispose();

                        SqlCommand sqlCmd2 = conn.CreateCommand();
                        // Counts this invoice's lines whose idanbar is not 1, with the invoice
                        // number passed as a parameter. The resulting count_id decides below
                        // whether warehouse slips are offered.
                        sqlCmd2.CommandText = "select count(id)  as count_id from fn_mainfprc() where idanbar<>1 and idtot=@idtot";
                        sqlCmd2.Parameters.AddWithValue("@idtot", numfactint);
                        sqlCmd2.CommandType = CommandType.Text;
                        SqlDataAdapter da2 = new SqlDataAdapter(sqlCmd2);
                        dset2.Clear();
                        da2.Fill(dset2);
                        da2.Dispose();
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log("main(class)", "Rp_sellkala_printprc or print_mainfactor()", extention.setlenformsg(ex.Message), "0");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log("main(class)", "no_sp,print_mainfactor()", extention.setlenformsg(ex.Message), "");
                    }
                    finally
                    {
                        // A failed read is logged but not rethrown, so the method goes on to print
                        // with whatever dset and dset2 contain.
                        conn.Close();
                    }

                    if (dset != null)
                    {
                        // The invoice prints before any slip or receipt, and shiftstate, ncopy,
                        // the layout type and show_message are forwarded unchanged.
                        print_Stimul_mainfactor(dset, shiftstate, ncopy, type_print_all_withotdat_withotmand_withotyad, show_message);

                        // haval_anbar_num serves both as the switch for slip printing (greater
                        // than 0) and as the copy count used below.
                        if (globalvarable.haval_anbar_num > 0)//print havalanbar
                        {
                            // Slips are offered when at least one line has idanbar other than 1 or
                            // when print_haval_anbar forces them. For example, a count of 0 with
                            // the flag false skips slips entirely.
                            if (System.Convert.ToInt32(dset2.Tables[0].Rows[0]["count_id"]) != 0 || globalvarable.print_haval_anbar == true)
                            {
                                // Starting at Yes means that when msg_stut is not 1 the slips
                                // print without asking.
                                DialogResult return_yesno = DialogResult.Yes;
                                if (msg_stut == 1)
                                {
                                    // havalanbar_yes only chooses which button is the default: Yes
                                    // (Button1) when true, No (Button2) when false.
                                    if (globalvarable.havalanbar_yes)
                                    {
                                        return_yesno = MessageBox.Show("آياحواله هاي انبار چاپ شود", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    }
                                    else
                                    {
                                        return_yesno = MessageBox.Show("آياحواله هاي انبار چاپ شود", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
                                    }
                                }

                                if (return_yesno == DialogResult.Yes)
                                {
                                    int ncopy_havalanbar = globalvarable.haval_anbar_num;

                                    DataTable SBMainHavale = new DataTable();

                                    // A value of 2 loads the slip from havaleAnbar_bay and prints
                                    // it in mode 2 with code 102. Any other value uses
                                    // havaleAnbar2 in mode 1 with code 101. The 101 and 102 codes
                                    // are read only by mode 3 of print_Stimul_havale.
                                    if (type_seal_bay_returnbay_returnseal == 2) // villing  return bay
                                    {
                                        SBMainHavale = rpt.havaleAnbar_bay(numfactint);
                                        print_Stimul_havale(SBMainHavale, shiftstate, ncopy_havalanbar, 2, 102);
                                    }
                                    else//  sell cyvelin
                                    {
                                        SBMainHavale = rpt.havaleAnbar2(numfactint);
                                        print_Stimul_havale(SBMainHavale, shiftstate, ncopy_havalanbar, 1, 101);
                                    }
                                    SBMainHavale.Dispose();
                                }
                            }
                        }

                        rpti.userset();
                        // The receipt prints last, after any slips, and only when the global
                        // print_resid_factor flag is set.
                        if (globalvarable.print_resid_factor)//resid_factor
                        {

                            print_reside_factor(numfact);
                        }
                    }
                    dset.Dispose();
                }
                catch (Exception ex)
                {
                    // This handler covers the printing calls after the gate, so an exception from
                    // the invoice, slip or receipt printing is shown and logged here rather than
                    // reaching the caller.
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("main(class)", "no_sp,print_mainfactor()", extention.setlenformsg(ex.Message), "");
                }
            }
        }

        /// <summary>
        /// Prints the combined invoice report. It does not call insert_printtbls; it runs the
        /// optional conversion step, reads Rp_sellkala_printprc_all, and renders a layout file
        /// chosen by globalvarable.factor_type. Of the parameters, only numfact (which must parse
        /// as Int32) and shiftstate affect what happens.
        /// </summary>
        public static void print_mainfactor_all(int pri, string numfact, int shiftstate, int ncopy, int msg_stut,
                                            int typestut, int call_location, int show_message)
        {

            string path = "";
            int pri1 = pri;
            int numfactint = System.Convert.ToInt32(numfact);
            rpti.userset();

            RptClass rpt = new RptClass();

            SqlConnection conn = new SqlConnection(mainclass.ConString());

            DataSet dset = new DataSet();
            DataSet dset2 = new DataSet();

            //=============== تغییر فاکتورهای دارای تخفیف به فاکتورهای تخفیف دار قبل چاپ

            if (globalvarable.selected_print_type == 2)
            {
                // This is the same pre-print conversion as in print_mainfactor, gated on
                // selected_print_type being 2 and run before the read so the read sees its
                // changes.
                try
                {
                    conn.Open();
                    SqlCommand sqlCmd = conn.CreateCommand();
                    sqlCmd.CommandType = CommandType.StoredProcedure;
                    sqlCmd.CommandText = "Rp_sellkala_printprc_change_darai";
                    sqlCmd.ExecuteNonQuery();
                }

                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("main(class)", "Rp_sellkala_printprc_change_darai", extention.setlenformsg(ex.Message), "0");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log("main(class)", "no_sp,Rp_sellkala_printprc_change_darai()", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    conn.Close();
                }
            }

            //=======================================
            try
            {
                conn.Open();
                SqlCommand sqlCmd = conn.CreateCommand();
                sqlCmd.CommandType = CommandType.StoredProcedure;
                // This procedure takes no parameters, so the rows depend entirely on database
                // state at call time.
                sqlCmd.CommandText = "Rp_sellkala_printprc_all";

                SqlDataAdapter da = new SqlDataAdapter(sqlCmd);
                dset.Clear();

                da.Fill(dset);
                da.Dispose();

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main(class)", "Rp_sellkala_printprc or print_mainfactor()", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("main(class)", "no_sp,print_mainfactor()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                // A failed fill is logged but does not return, so the report step below still runs
                // with whatever dset holds.
                conn.Close();
            }



            try
            {
                //-------------------------------
                string path_mrr = "";
                int factor_type = globalvarable.factor_type;
                // factor_type 4 selects the full layout file; every other value, not only 5,
                // selects the _a5 file.
                if (factor_type == 4)
                    path_mrr = getStimulReportsPath() + "mainfactorreport_darai_all.mrt";
                else
                    path_mrr = getStimulReportsPath() + "mainfactorreport_darai_all_a5.mrt";
                // File existence is checked only for factor_type 4 and 5. For any other value, a
                // missing file surfaces as an exception from Load and is handled by the catch
                // below.
                if (factor_type == 4 && !File.Exists(path_mrr))
                {
                    MessageBox.Show("فایل mainfactorreport_darai_all.mrt در مسیر  وجود ندارد ");
                    return;
                }
                else if (factor_type == 5 && !File.Exists(path_mrr))
                {
                    MessageBox.Show("فایل mainfactorreport_darai_all_a5.mrt در مسیر  وجود ندارد ");
                    return;
                }

                Stimulsoft.Report.StiReport sti_f;

                sti_f = new Stimulsoft.Report.StiReport();

                sti_f.Load(path_mrr);
                // The data must be registered before Compile, and Render must run before either
                // branch so that the preview and the direct print both have built pages.
                sti_f.RegData(dset);
                sti_f.Compile();
                sti_f.Render(false);
                // A shiftstate of 1 opens frm_PrintDialog through myclass.s.showf. Any other value
                // prints straight away with the report's own printer settings, without applying
                // ncopy.
                if (shiftstate == 1)
                {
                    frm_PrintDialog frm = new frm_PrintDialog(sti_f);
                    myclass.s.showf(frm);
                }
                else
                {
                    {
                        sti_f.Print();
                    }
                }
                shiftstate = 0;
                dset.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main(class)", "no_sp,print_mainfactor()", extention.setlenformsg(ex.Message), "");
            }
        }


        /// <summary>
        /// Returns the base path from rpti.Getpath without change.
        /// </summary>
        public static string get_Path()
        {
            string path = rpti.Getpath();
            return path;
        }
        public static string getStimulReportsPath()
        {
            string path = rpti.Getpath();

            // The trailing separator lets callers append a bare file name, e.g. base +
            // "\\stiReports\\" + "mainfactorreport_darai_all.mrt".
            path += "\\stiReports\\";

            return path;
        }

        /// <summary>
        /// Queries WMI for disk drives and returns the SerialNumber of the first drive whose
        /// interface is not USB and whose media type is fixed hard disk media. If none matches, it
        /// returns the initial default string.
        /// </summary>
        public static string get_se()
        {
            // lny records the last step reached, so that the catch can report where the WMI work
            // stopped.
            int lny = 0;
            string serial = "1234";
            try
            {
                lny = 1;
                string drivertype = "";
                lny = 2;
                string nodotype = "";
                lny = 3;
                System.Management.ManagementObjectSearcher mos = null;
                lny = 4;
                // Win32_DiskDrive returns one ManagementObject per physical disk, and they are
                // visited in the order WMI returns them.
                mos = new System.Management.ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive ");
                lny = 5;
                foreach (System.Management.ManagementObject MO in mos.Get())
                {
                    lny = 6;
                    drivertype = MO.GetPropertyValue("InterfaceType").ToString().ToLower();
                    lny = 7;
                    nodotype = MO.GetPropertyValue("MediaType").ToString().ToLower();
                    lny = 8;
                    // Both values are lower-cased above, so these comparisons ignore case. For
                    // example, an external drive reporting InterfaceType "USB" and "Fixed hard
                    // disk media" is skipped because its interface is usb.
                    if (drivertype != "usb" && nodotype == "fixed hard disk media")
                    {
                        lny = 9;
                        lny = 10;
                        // If a matching drive reports a null SerialNumber, ToString throws, the
                        // catch shows the counter 10, and the default serial is returned.
                        serial = MO.GetPropertyValue("SerialNumber").ToString();
                        lny = 11;
                        break;
                    }
                }
            }
            catch (Exception)
            {
                // The only feedback is the step counter; serial keeps whatever value it had when
                // the exception occurred.
                MessageBox.Show("cn=" + lny.ToString());
            }
            return serial;
        }

        /// <summary>
        /// Prints a warehouse slip from pds in one of three modes chosen by st_havale. Mode 1 uses
        /// the shared objstimal.sti_havalef, mode 2 uses the shared objstimal.sti_havalebay, and
        /// mode 3 loads a layout file from disk. Any other st_havale value does nothing.
        /// stut_resis_haval is read only in mode 3.
        /// </summary>
        public static void print_Stimul_havale(DataTable pds, int shiftstate, int ncopy, int st_havale, int stut_resis_haval)
        {
            if (st_havale == 1)
            {
                try
                {
                    // The progress form is shown and refreshed immediately because the report work
                    // that follows runs on the UI thread; Refresh forces the label to paint before
                    // that blocking work starts.
                    print_msg msg_print = new print_msg();
                    msg_print.lbl_txt.Text = "در حال چاپ..........";
                    msg_print.Show(); msg_print.BringToFront(); msg_print.Refresh();
                    Stimulsoft.Report.StiReport st = new Stimulsoft.Report.StiReport();
                    string path = rpti.Getpath();


                    string path1 = path + "\\stiReports\\residAnbarReport.mrt";
                    RptClass rpt = new RptClass();
                    DataTable SBTitle = rpt.Get_title();

                    // The shared report objects are reset before this call registers new data on
                    // sti_havalef.
                    objstimal.reset_stimalReport_havale();

                    objstimal.sti_havalef.RegData(pds);
                    printer_Option.Set_Stimuls_printer_Option1(st);
                    objstimal.sti_havalef.Compile();

                    // The title and address come from the first row of Get_title's title1 and
                    // title2 through mainclass.Nz. When that table has no rows, the report
                    // variables are left as they were.
                    if (SBTitle.Rows.Count > 0)
                    {
                        objstimal.sti_havalef.Dictionary.Variables["title"].Value = mainclass.Nz(SBTitle.Rows[0]["title1"].ToString(), "");
                        objstimal.sti_havalef.Dictionary.Variables["adress"].Value = mainclass.Nz(SBTitle.Rows[0]["title2"].ToString(), "");
                    }
                    msg_print.Close();




                    // The preview branch compiles and renders here; the direct-print branch
                    // renders inside its own check below.
                    if (shiftstate == 1)
                    {
                        shiftstate = 0;
                        objstimal.sti_havalef.Compile();
                        objstimal.sti_havalef.Render(false);


                        frm_PrintDialog frm = new frm_PrintDialog(objstimal.sti_havalef);
                        myclass.s.showf(frm);
                    }
                    else
                    {
                        {
                            // Direct printing happens only when printer_Option.IPC() returns more
                            // than 0. Otherwise nothing is printed and no message is shown.
                            if (printer_Option.IPC() > 0)
                            {
                                // Turning off ShowDialog sends the job without the print dialog,
                                // using ncopy as the copy count.
                                objstimal.sti_havalef.PrinterSettings.ShowDialog = false;
                                objstimal.sti_havalef.PrinterSettings.Copies = ncopy;
                                objstimal.sti_havalef.Render(false);
                                objstimal.sti_havalef.Print();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("main(class)", "no_sp,print_Stimul_havale()", extention.setlenformsg(ex.Message), "1");
                }
            }
            else
                if (st_havale == 2)
                {

                    try
                    {
                        print_msg msg_print = new print_msg();
                        msg_print.lbl_txt.Text = "در حال چاپ..........";
                        msg_print.Show(); msg_print.BringToFront(); msg_print.Refresh();

                        RptClass rpt = new RptClass();
                        DataTable SBTitle = rpt.Get_title();

                        // Mode 2 resets the shared reports and works on sti_havalebay, applying
                        // the factor printer options to that report itself.
                        objstimal.reset_stimalReport_havale();

                        objstimal.sti_havalebay.RegData(pds);
                        printer_Option.Set_Stimuls_printer_Option_factor(objstimal.sti_havalebay);
                        objstimal.sti_havalebay.Compile();

                        if (SBTitle.Rows.Count > 0)
                        {
                            objstimal.sti_havalebay.Dictionary.Variables["title"].Value = mainclass.Nz(SBTitle.Rows[0]["title1"].ToString(), "");
                            objstimal.sti_havalebay.Dictionary.Variables["adress"].Value = mainclass.Nz(SBTitle.Rows[0]["title2"].ToString(), "");
                        }
                        msg_print.Close();


                        // Compiling and rendering before the branch means both the preview and the
                        // direct print below use pages already built here.
                        objstimal.sti_havalebay.Compile();
                        objstimal.sti_havalebay.Render(false);

                        if (shiftstate == 1)
                        {
                            shiftstate = 0;
                            frm_PrintDialog frm = new frm_PrintDialog(objstimal.sti_havalebay);
                            myclass.s.showf(frm);
                        }
                        else
                        {
                            {

                                if (printer_Option.IPC() > 0)
                                {
                                    objstimal.sti_havalebay.PrinterSettings.ShowDialog = false;
                                    objstimal.sti_havalebay.PrinterSettings.Copies = ncopy;
                                    objstimal.sti_havalebay.Print();
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log("main(class)", "no_sp,print_Stimul_havale()", extention.setlenformsg(ex.Message), "2");
                    }
                }
                else if (st_havale == 3)
                {
                    try
                    {
                        print_msg msg_print = new print_msg();
                        msg_print.lbl_txt.Text = "در حال چاپ..........";
                        msg_print.Show(); msg_print.BringToFront(); msg_print.Refresh();
                        Stimulsoft.Report.StiReport st;
                        RptClass rpt = new RptClass();
                        DataTable SBTitle = rpt.Get_title();
                        string path = rpti.Getpath();
                        string path1 = path + "\\stiReports\\HavaleAnbarReport2.mrt";
                        // Code 101 selects HavaleAnbarReport2 and code 102 selects
                        // HavaleAnbarReport3, each with an existence check. Any other code keeps
                        // the HavaleAnbarReport2 path and goes to Load without a check.
                        if (stut_resis_haval == 101)
                        {
                            path1 = path + "\\stiReports\\HavaleAnbarReport2.mrt";
                            if (!File.Exists(path1))
                            {
                                MessageBox.Show("فایل  HavaleAnbarReport2  در مسیر وجود ندارد");
                                // A missing file ends the method after the message, before the
                                // report is loaded.
                                return;
                            }
                        }
                        else if (stut_resis_haval == 102)
                        {
                            path1 = path + "\\stiReports\\HavaleAnbarReport3.mrt";
                            if (!File.Exists(path1))
                            {
                                MessageBox.Show("فایل  HavaleAnbarReport3  در مسیر وجود ندارد");
                                return;
                            }
                        }

                        // Unlike modes 1 and 2, mode 3 builds a new StiReport from the file on
                        // each call instead of using the shared objstimal reports.
                        st = new Stimulsoft.Report.StiReport();
                        st.Load(path1);
                        st.RegData(pds);
                        printer_Option.Set_Stimuls_printer_Option1(st);
                        st.Compile();

                        if (SBTitle.Rows.Count > 0)
                        {
                            st.Dictionary.Variables["title"].Value = mainclass.Nz(SBTitle.Rows[0]["title1"].ToString(), "");
                            st.Dictionary.Variables["adress"].Value = mainclass.Nz(SBTitle.Rows[0]["title2"].ToString(), "");
                        }
                        msg_print.Close();

                        if (shiftstate == 1)
                        {
                            shiftstate = 0;
                            st.Render(false);

                            frm_PrintDialog frm = new frm_PrintDialog(st);
                            myclass.s.showf(frm);
                        }
                        else
                        {
                            {
                                if (printer_Option.IPC() > 0)
                                {
                                    st.PrinterSettings.ShowDialog = false;
                                    st.PrinterSettings.Copies = ncopy;
                                    st.Render(false);
                                    st.Print();
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log("main(class)", "no_sp,print_Stimul_havale()", extention.setlenformsg(ex.Message), "1");
                    }
                }
        }

        /// <summary>
        /// Prints a pre-order slip using the shared objstimal reports: sti_havalef for st_havale 1
        /// and sti_havalebay for st_havale 2. There is no file-based mode, and any other value does
        /// nothing. Preview or direct print follows the same shiftstate and IPC() rules as
        /// print_Stimul_havale.
        /// </summary>
        public static void PishSefaresh_print_Stimul_havale(DataTable pds, int shiftstate, int ncopy, int st_havale)
        {
            if (st_havale == 1)
            {
                try
                {
                    print_msg msg_print = new print_msg();
                    msg_print.lbl_txt.Text = "در حال چاپ..........";
                    msg_print.Show(); msg_print.BringToFront(); msg_print.Refresh();
                    RptClass r = new RptClass();
                    DataTable SBTitle = r.Get_title();
                    objstimal.reset_stimalReport_havale();

                    objstimal.sti_havalef.RegData(pds);

                    // Here the factor printer options are applied to sti_havalef itself, after its
                    // data is registered and before Compile.
                    printer_Option.Set_Stimuls_printer_Option_factor(objstimal.sti_havalef);
                    objstimal.sti_havalef.Compile();

                    if (SBTitle.Rows.Count > 0)
                    {
                        // Mode 1 here writes variables named title1 and title2, whereas
                        // print_Stimul_havale writes title and adress, so the report loaded into
                        // sti_havalef must define the names used by each caller.
                        objstimal.sti_havalef.Dictionary.Variables["title1"].Value = mainclass.Nz(SBTitle.Rows[0]["title1"].ToString(), "");
                        objstimal.sti_havalef.Dictionary.Variables["title2"].Value = mainclass.Nz(SBTitle.Rows[0]["title2"].ToString(), "");
                    }
                    msg_print.Close();


                    if (shiftstate == 1)
                    {
                        shiftstate = 0;
                        objstimal.sti_havalef.Render(false);

                        frm_PrintDialog frm = new frm_PrintDialog(objstimal.sti_havalef);
                        myclass.s.showf(frm);
                    }
                    else
                    {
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
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // The log entry reuses the print_Stimul_havale label and flag, so failures
                    // from both methods look the same in the exception log.
                    run_sp.set_exception_log("main(class)", "no_sp,print_Stimul_havale()", extention.setlenformsg(ex.Message), "1");
                }
            }
            else
                if (st_havale == 2)
                {
                    try
                    {
                        print_msg msg_print = new print_msg();
                        msg_print.lbl_txt.Text = "در حال چاپ..........";
                        msg_print.Show(); msg_print.BringToFront(); msg_print.Refresh();
                        RptClass rpt = new RptClass();
                        DataTable SBTitle = rpt.Get_title();
                        objstimal.reset_stimalReport_havale();

                        objstimal.sti_havalebay.RegData(pds);
                        printer_Option.Set_Stimuls_printer_Option_factor(objstimal.sti_havalebay);
                        objstimal.sti_havalebay.Compile();

                        if (SBTitle.Rows.Count > 0)
                        {
                            objstimal.sti_havalebay.Dictionary.Variables["title"].Value = mainclass.Nz(SBTitle.Rows[0]["title1"].ToString(), "");
                            objstimal.sti_havalebay.Dictionary.Variables["adress"].Value = mainclass.Nz(SBTitle.Rows[0]["title2"].ToString(), "");
                        }
                        msg_print.Close();

                        if (shiftstate == 1)
                        {
                            shiftstate = 0;
                            // Rendering happens inside each branch here, so the preview and the
                            // direct print each build pages only on the path taken.
                            objstimal.sti_havalebay.Render(false);

                            frm_PrintDialog frm = new frm_PrintDialog(objstimal.sti_havalebay);
                            myclass.s.showf(frm);
                        }
                        else
                        {
                            if (printer_Option.IPC() > 0)
                            {
                                objstimal.sti_havalebay.PrinterSettings.ShowDialog = false;
                                objstimal.sti_havalebay.PrinterSettings.Copies = ncopy;
                                objstimal.sti_havalebay.Render(false);
                                objstimal.sti_havalebay.Print();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log("main(class)", "no_sp,print_Stimul_havale()", extention.setlenformsg(ex.Message), "2");
                    }
                }
        }
    }
}
