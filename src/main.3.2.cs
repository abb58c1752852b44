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
        public static void print_mainfactor( int pri , string numfact, int shiftstate, int ncopy, int msg_stut, int typestut, int call_location, int show_message )  // ثبت فاکتور در لیست موقت فاکتور
        {
            string barcodetx=""; // متغییر بارکد
            int print_pri = pri; // پرینتر انتخاب شده 
            int nom_factor = Convert.ToInt32(numfact); //شماره فاکتور
            rpti.userset();    //  فونت
            RptClass rpt = new RptClass();

            // Nothing prints unless insert_printtbls succeeds. The stored procedures below take no
            // parameters, so they read the invoice from the print tables this call fills.
            if (run_sp.insert_printtbls(numfact, pri, Convert.ToInt64(numfact), typestut, call_location))
            {
                System.Data.SqlClient.SqlConnection dbcon1 = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
                DataSet ds = new DataSet();
                DataSet ds1 = new DataSet();
                System.Data.SqlClient.SqlCommand cmd;
                

                // When selected_print_type is 2, the stock-change procedure must run before the
                // main read so that Rp_sellkala_printprc sees its result. A failure here is logged
                // and printing still continues.
                if (globalvarable.selected_print_type == 2)    // چاپ تغییر تعداد درای
                {
                    try
                    {

                        dbcon1.Open();        //set parameters in sp for print
                        cmd = dbcon1.CreateCommand();
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "Rp_sellkala_printprc_change_darai";
                        cmd.ExecuteNonQuery();
                    }
                    catch (System.Data.SqlClient.SqlException ex1)
                    {
                        MessageBox.Show(extention.setlenformsg(ex1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log("main(class)", "Rp_sellkala_printprc_change_darai", extention.setlenformsg(ex1.Message), "0");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log("main(class)", "no_sp,Rp_sellkala_printprc_change_darai()", extention.setlenformsg(ex.Message), "");

                    }
                    finally
                    {
                        dbcon1.Close();
                    }
                }
                try
                {


                    // The same connection is reopened for the main read, because the finally above
                    // always closes it.
                    dbcon1.Open();        //set parameters in sp for print
                    cmd = dbcon1.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "Rp_sellkala_printprc";
                    System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                    ds.Clear(); da.Fill(ds);
                    da.Dispose();

                    //*********chk haval anbar
                    System.Data.SqlClient.SqlCommand cmd1 = dbcon1.CreateCommand();
                    // Counts the lines of this invoice from a store other than 1; the result
                    // decides whether dispatch slips are offered.
                    cmd1.CommandText = "select count(id)  as count_id from fn_mainfprc() where idanbar<>1 and idtot=@idtot";
                    cmd1.Parameters.AddWithValue("@idtot", nom_factor);

                    cmd1.CommandType = CommandType.Text;
                    System.Data.SqlClient.SqlDataAdapter da1 = new System.Data.SqlClient.SqlDataAdapter(cmd1);
                    ds1.Clear(); da1.Fill(ds1);
                    da1.Dispose();
                }
                catch (System.Data.SqlClient.SqlException ex1)
                {
                    MessageBox.Show(extention.setlenformsg(ex1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("main(class)", "Rp_sellkala_printprc or print_mainfactor()", extention.setlenformsg(ex1.Message), "0");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log("main(class)", "no_sp,print_mainfactor()", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    dbcon1.Close();
                }


                try
                {
                    // ds was created above and is never null here, so this always runs, even when
                    // Rp_sellkala_printprc failed and left ds empty; the report then receives an
                    // empty DataSet.
                    if (ds != null)
                    {


                        print_Stimul_mainfactor(ds, shiftstate, ncopy, pri, show_message);

                        if (globalvarable.haval_anbar_num > 0)
                        {
                            // A single "|" evaluates both sides. Dispatch slips are offered when
                            // some line of this invoice has idanbar other than 1, or when
                            // print_haval_anbar forces it. If the earlier query failed, ds1 has no
                            // table and this throws into the outer catch.
                            if ((Convert.ToInt32(ds1.Tables[0].Rows[0]["count_id"]) != 0)|globalvarable.print_haval_anbar)
                            {

                                DialogResult x = DialogResult.Yes;
                                // With msg_stut other than 1 the answer stays Yes and slips print
                                // without asking. havalanbar_yes only chooses which button is the
                                // default.
                                if (msg_stut == 1)
                                {
                                    if (globalvarable.havalanbar_yes)
                                    {
                                        x = MessageBox.Show("آياحواله هاي انبار چاپ شود", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    }
                                    else
                                    {
                                        x = MessageBox.Show("آياحواله هاي انبار چاپ شود", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);

                                    }
                                }
                                if (x == DialogResult.Yes)
                                {


                                    // haval_anbar_num is known to be above 0 here, and it becomes
                                    // the copy count for the slip.
                                    int nhol = globalvarable.haval_anbar_num; //تعداد حواله انبار
                                    DataTable dshol = new DataTable();
                                    // typestut 2 selects the purchase slip (havaleAnbar_bay with
                                    // report mode 2). Any other value selects the sales slip
                                    // (havaleAnbar2 with mode 1).
                                    if (typestut == 2)
                                    {
                                        dshol = rpt.havaleAnbar_bay(nom_factor);
                                        print_Stimul_havale(dshol, shiftstate, nhol, 2);
                                    }
                                    else
                                    {
                                        dshol = rpt.havaleAnbar2(nom_factor);
                                        print_Stimul_havale(dshol, shiftstate, nhol, 1);
                                    }
                                    dshol.Dispose();

                                }

                            }
                        }

                        // The font settings are applied again after the slip printing and before
                        // the optional receipt.
                        rpti.userset(); //فونت
                        if (globalvarable.print_resid_factor) { print_reside_factor(numfact); }
                    }



                    ds.Dispose();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("main(class)", "no_sp,print_mainfactor()", extention.setlenformsg(ex.Message), "");
                }
            }
        }
        /// <summary>
        /// Prints one stock-change report for all items. Unlike print_mainfactor, it does not fill
        /// print tables first, reads Rp_sellkala_printprc_all, and prints landscape straight from a
        /// .mrt file; the invoice number is parsed but not used in the query.
        /// </summary>
        public static void print_mainfactor_all(int pri, string numfact, int shiftstate, int ncopy, int msg_stut, int typestut, int call_location, int show_message)
        {
            string barcodetx=""; // متغییر بارکد
            int print_pri = pri; // پرینتر انتخاب شده 
            int nom_factor = Convert.ToInt32(numfact); //شماره فاکتور
            rpti.userset();    //  فونت
            RptClass rpt = new RptClass();

          
            System.Data.SqlClient.SqlConnection dbcon1 = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();
            System.Data.SqlClient.SqlCommand cmd;


            if (globalvarable.selected_print_type == 2)    // چاپ تغییر تعداد درای
            {
                try
                {

                    dbcon1.Open();        //set parameters in sp for print
                    cmd = dbcon1.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "Rp_sellkala_printprc_change_darai";
                    cmd.ExecuteNonQuery();
                }
                catch (System.Data.SqlClient.SqlException ex1)
                {
                    MessageBox.Show(extention.setlenformsg(ex1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("main(class)", "Rp_sellkala_printprc_change_darai", extention.setlenformsg(ex1.Message), "0");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log("main(class)", "no_sp,Rp_sellkala_printprc_change_darai()", extention.setlenformsg(ex.Message), "");

                }
                finally
                {
                    dbcon1.Close();
                }
            }
            try
            {


                dbcon1.Open();        //set parameters in sp for print
                cmd = dbcon1.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "Rp_sellkala_printprc_all";
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                ds.Clear(); da.Fill(ds);
                da.Dispose();

               
            }
            catch (System.Data.SqlClient.SqlException ex1)
            {
                MessageBox.Show(extention.setlenformsg(ex1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main(class)", "Rp_sellkala_printprc or print_mainfactor()", extention.setlenformsg(ex1.Message), "0");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("main(class)", "no_sp,print_mainfactor()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                dbcon1.Close();
            }

             //**********************print
            try
            {
                string strMrtFile = getStimulReportsPath() + "mainfactorreport_darai_all.mrt";
                // If the report file is missing, a message is shown and the method returns without
                // printing. The DataSet already read is not disposed on this path.
                if (System.IO.File.Exists(strMrtFile) == false)
                {
                    MessageBox.Show("فایل mainfactorreport_darai_all.mrt در مسیر  وجود ندارد ");
                    return;
                }
                Stimulsoft.Report.StiReport stirp = new Stimulsoft.Report.StiReport();
                stirp.Load(strMrtFile);
                stirp.RegData(ds);

                printer_Option.Set_Stimuls_printer_Option1_landscape(stirp);

                // The printer options are set before Compile, and Render runs after it, so the
                // settings are in place before pages are built.
                stirp.Compile();


                stirp.Render(false);

                // shiftstate 1 means Shift was held, so the rendered report opens in the preview
                // dialog instead of printing directly.
                if (shiftstate == 1)  // اگر کلید شیفت را نگه داشته بود
                {
                    
                    frm_PrintDialog frm_PD = new frm_PrintDialog(stirp);
                    myclass.s.showf(frm_PD);
                }
                else
                {

                    stirp.Print();
                }

                // shiftstate is a by-value parameter, so resetting it has no effect outside this
                // method.
                shiftstate = 0;

                ds.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main(class)", "no_sp,print_mainfactor()", extention.setlenformsg(ex.Message), "");
            }
        }
        public static string get_Path()
        {
            string pathx = rpti.Getpath();
            return pathx;
        }
        public static string getStimulReportsPath()
        {
            string pathx = rpti.Getpath();
            // Reports are loaded from the stiReports folder under rpti.Getpath(). The trailing
            // backslash lets file names be appended directly.
            pathx += "\\stiReports\\";
            return pathx;
        }
        public static string get_se()//گرفتن سریال هارد دیسک اصلي
        {
            int dd = 0;
            string s = "1234";

            try
            {
                dd = 1;
                string pr = "";
                dd = 2;
                string pr1 = "";


                dd = 3;
                System.Management.ManagementObjectSearcher query1 = null;
                dd = 4;
                // Only the first non-USB drive whose MediaType is "fixed hard disk media" is read;
                // the loop breaks on it. If no drive matches, or WMI is unavailable, the method
                // returns the initial "1234".
                query1 = new System.Management.ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive ");
                dd = 5;
                foreach (System.Management.ManagementObject wniPart in query1.Get())
                {
                    dd = 6;
                    // GetPropertyValue can return null for a drive that lacks the property, and
                    // ToString on it then throws into the catch, ending the search at that drive.
                    pr = wniPart.GetPropertyValue("InterfaceType").ToString().ToLower();
                    dd = 7;
                    pr1 = wniPart.GetPropertyValue("MediaType").ToString().ToLower();
                    dd = 8;
                    if (pr != "usb" && pr1 == "fixed hard disk media")
                    {
                        dd = 9;
                        dd = 10;
                        s = wniPart.GetPropertyValue("SerialNumber").ToString();
                        dd = 11;
                        break;
                    }

                }
            }
            catch (Exception ex)
            {
                // A failure only shows the last reached step number in dd, then the method still
                // returns s, which is either "1234" or a serial already read. The exception
                // message is not shown.
                MessageBox.Show("cn=" + dd.ToString());
            }
            return s;
        }

        /// <summary>
        /// Prints a warehouse dispatch slip. st_havale 1 uses the sales template sti_havalef, and 2
        /// uses the purchase template sti_havalebay; any other value does nothing.
        /// </summary>
        public static void print_Stimul_havale(System.Data.DataTable pds, int shiftstate, int ncopy, int st_havale)// چاپ حواله با گزارش ساز استیمول
        {


            if (st_havale == 1)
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

                    // The shared templates are reset before new data is registered, so data from
                    // the previous slip is not carried over.
                    objstimal.reset_stimalReport_havale();

                    objstimal.sti_havalef.RegData(pds);
                    printer_Option.Set_Stimuls_printer_Option1(objstimal.sti_havalef);

                    objstimal.sti_havalef.Compile();

                    // The title variables are set after Compile and only when a title row exists;
                    // otherwise the report keeps its own values.
                    if (title_tbl.Rows.Count > 0)
                    {
                        objstimal.sti_havalef.Dictionary.Variables["title"].Value = mainclass.Nz(title_tbl.Rows[0]["title1"].ToString(), "");
                        objstimal.sti_havalef.Dictionary.Variables["adress"].Value = mainclass.Nz(title_tbl.Rows[0]["title2"].ToString(), "");
                    }

                    // The progress window is closed before the preview dialog opens, so it does
                    // not stay above it.
                    frm_msg.Close();

                   
               
                    if (shiftstate == 1)  // اگر کلید شیفت را نگه داشته بود
                    {
                        shiftstate = 0;
                        objstimal.sti_havalef.Render(false);
                        
                        frm_PrintDialog frm_PD = new frm_PrintDialog(objstimal.sti_havalef);
                        myclass.s.showf(frm_PD);
                    }
                    else
                    {
                       
                        // Direct printing happens only when IPC() is above 0. Otherwise nothing
                        // prints and no message is shown.
                        if (printer_Option.IPC() > 0)
                        {
                            objstimal.sti_havalef.PrinterSettings.ShowDialog = false;
                            objstimal.sti_havalef.PrinterSettings.Copies = ncopy;
                            // Copies and ShowDialog are set before Render and Print, so the silent
                            // print uses ncopy copies.
                            objstimal.sti_havalef.Render(false);
                            objstimal.sti_havalef.Print();
                        }
                        
                    }
                }
                catch (Exception ex)
                {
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

                    objstimal.sti_havalebay.RegData(pds);

                    printer_Option.Set_Stimuls_printer_Option_factor(objstimal.sti_havalebay);

                    objstimal.sti_havalebay.Compile();

                    if (title_tbl.Rows.Count > 0)
                    {
                        objstimal.sti_havalebay.Dictionary.Variables["title"].Value = mainclass.Nz(title_tbl.Rows[0]["title1"].ToString(), "");
                        objstimal.sti_havalebay.Dictionary.Variables["adress"].Value = mainclass.Nz(title_tbl.Rows[0]["title2"].ToString(), "");
                    }

                    frm_msg.Close();
                    // The purchase slip is compiled a second time here and rendered once before
                    // the Shift check, so both the preview and the direct print use this render.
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
                    run_sp.set_exception_log("main(class)", "no_sp,print_Stimul_havale()", extention.setlenformsg(ex.Message), "2");
                }
            }
        }
        /// <summary>
        /// Prints the pre-order slip with the same shared templates as print_Stimul_havale. Mode 1
        /// fills the variables "title1" and "title2", while mode 2 fills "title" and "adress", so
        /// each template must declare the names its mode uses.
        /// </summary>
        public static void PishSefaresh_print_Stimul_havale(System.Data.DataTable pds, int shiftstate, int ncopy, int st_havale)// چاپ پیش سفارش حواله با گزارش ساز استیمول
        {


            if (st_havale == 1)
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

                    objstimal.sti_havalef.RegData(pds);
                    // Unlike print_Stimul_havale, mode 1 here uses the invoice printer options
                    // instead of Option1.
                    printer_Option.Set_Stimuls_printer_Option_factor(objstimal.sti_havalef);

                    objstimal.sti_havalef.Compile();

                    if (title_tbl.Rows.Count > 0)
                    {
                        objstimal.sti_havalef.Dictionary.Variables["title1"].Value = mainclass.Nz(title_tbl.Rows[0]["title1"].ToString(), "");
                        objstimal.sti_havalef.Dictionary.Variables["title2"].Value = mainclass.Nz(title_tbl.Rows[0]["title2"].ToString(), "");
                    }
					frm_msg.Close();
                    if (shiftstate == 1)  // اگر کلید شیفت را نگه داشته بود
                    {
                        shiftstate = 0;
                        objstimal.sti_havalef.Render(false);
                        
                        frm_PrintDialog frm_PD = new frm_PrintDialog(objstimal.sti_havalef);
                        myclass.s.showf(frm_PD);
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
                    // The log uses the same tag as print_Stimul_havale, so log entries do not show
                    // which of the two methods failed.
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

                    objstimal.sti_havalebay.RegData(pds);
                    printer_Option.Set_Stimuls_printer_Option_factor(objstimal.sti_havalebay);

                    objstimal.sti_havalebay.Compile();

                    if (title_tbl.Rows.Count > 0)
                    {
                        objstimal.sti_havalebay.Dictionary.Variables["title"].Value = mainclass.Nz(title_tbl.Rows[0]["title1"].ToString(), "");
                        objstimal.sti_havalebay.Dictionary.Variables["adress"].Value = mainclass.Nz(title_tbl.Rows[0]["title2"].ToString(), "");
                    }
                    frm_msg.Close();
                    if (shiftstate == 1)  // اگر کلید شیفت را نگه داشته بود
                    {
                        shiftstate = 0;
                        objstimal.sti_havalebay.Render(false);
                        frm_PrintDialog frm_PD = new frm_PrintDialog(objstimal.sti_havalebay);
                        myclass.s.showf(frm_PD);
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
