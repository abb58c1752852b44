/*
 * Printing and lookup helpers for the partial class main. They build Stimulsoft reports or run
 * print-preparation stored procedures, then preview or send the output to a printer. Every
 * printing path reads row 0 of the printer_option table to choose the printer name, left margin
 * and paper source. Printing only happens when printer_Option.IPC() returns more than zero. The
 * sandogh print and lookup methods share the class-wide conn connection: each opens it and closes
 * it in finally, so their calls must not overlap. SQL failures are usually shown in a
 * right-aligned error box and logged through run_sp.set_exception_log.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Security.Cryptography;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using Stimulsoft.Report;
using System.Drawing.Imaging;
using System.Data.Linq;
using System.Management;
using System.Data.OleDb;
using Microsoft.Win32;







namespace CYVELIN
{
    partial class main
    {
       
        /// <summary>
        /// Reads row 0 of printer_option, opens PrinterSettings for the printer named in tag_pnam
        /// (trimmed), and scans that printer's paper sources for one whose SourceName equals
        /// tag_papersource. If none matches, it returns a newly constructed PaperSource. It throws
        /// if printer_option has no rows, because Rows[0] does not exist.
        /// </summary>
        public static System.Drawing.Printing.PaperSource GetSelectedPaperSource_tag()
        {
            DataSet dt_pri = mainclass.selsql("Select * from printer_option");
            PaperSource source = new PaperSource();
            PrinterSettings settings = new PrinterSettings();
            settings.PrinterName = dt_pri.Tables[0].Rows[0]["tag_pnam"].ToString().Trim(); 
            foreach (PaperSource ps in settings.PaperSources)
            {
                // The stored source name is compared untrimmed, so it must equal SourceName
                // exactly, including any padding in the column.
                if (ps.SourceName.ToString() == dt_pri.Tables[0].Rows[0]["tag_papersource"].ToString())
                {
                    // The loop does not break, so if two sources share the name, the last one
                    // wins.
                    source = ps;
                }
            }
            return source;

        }
        /// <summary>
        /// Builds the kala_Lable.mrt label report from print_tag_sp (filtered by st and id), puts
        /// the centre title into txt_title, and then previews it (shiftstate 1) or prints it
        /// without a dialog. Errors raised inside the outer try show a printer-check message and
        /// are logged under "printkala".
        /// </summary>
        public static void print_kala_tag(Int32 st, Int32 id, Int32 shiftstate)
        {
            #region عنوان مرکز را میخواند
            // The title lookup runs before the try, so a failure in Get_title escapes to the
            // caller instead of reaching this method's handler.
            RptClass l = new RptClass();
            System.Data.DataTable dt2 = new System.Data.DataTable();
            dt2 = l.Get_title();
            string title = "";
            // With no title rows, title stays empty and txt_title is cleared.
            if (dt2.Rows.Count > 0)
                title = dt2.Rows[0]["title1"].ToString();

            #endregion

            try
            {


                // Stops before any database work when the report file is missing, showing an error
                // box.
                if (objstimal.isReportExists("kala_Lable.mrt") == false)
                {
                    MessageBox.Show("در مسیر موجود نیست kala_Lable.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;

                }




                SqlConnection conn = new SqlConnection(mainclass.ConString());
                DataSet ds = new DataSet();
                // A SqlException is shown and logged with flag "1", and other errors are only
                // logged. In both cases execution continues, so the report is still loaded and
                // printed with whatever ds holds, possibly no tables.
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "print_tag_sp";
                    // CommandTimeout is in seconds: 15000 s is about 4 hours 10 minutes before the
                    // command gives up.
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", st);
                    cmd.Parameters.AddWithValue("@id", id);
                    SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                    ds.Clear();
                    adapter.Fill(ds);
                }
                catch (SqlException x)
                {
                    MessageBox.Show(extention.setlenformsg(x.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("main(class)", "print_tag_sp", extention.setlenformsg(x.Message), "1");
                }

                catch (Exception x)
                {
                    run_sp.set_exception_log("main(class)", "no_sp,print_kala_tag", extention.setlenformsg(x.Message), "");
                }

                finally
                {
                    conn.Close();
                }

                // getStimulReportsPath is concatenated directly with the file name, so it must end
                // with a path separator.
                string sti_path = getStimulReportsPath() + "kala_Lable.mrt";
                Stimulsoft.Report.StiReport re = new Stimulsoft.Report.StiReport();
                re.Load(sti_path);


                #region "مشخصات مرکز و عنوان فاکتور"
                // Every component is visited, and only the one named txt_title is changed. Casting
                // it to StiText throws InvalidCastException if it is another component type, and
                // the outer catch handles that.
                foreach (Stimulsoft.Report.Components.StiComponent c in re.GetComponents())
                {
                    if (c.Name == "txt_title") ((Stimulsoft.Report.Components.StiText)c).Text = title;

                }

                #endregion


                // Registers each table of ds as report data. This happens after the title is set
                // and before Show or Print renders the report.
                re.RegData(ds);

                // When IPC() returns zero or less, the method returns silently without showing or
                // printing anything.
                if (printer_Option.IPC() > 0)
                {
                    // printer_option is queried again here, and GetSelectedPaperSource_tag queries
                    // it twice more below, so one print reads the table three times.
                    DataSet dt_pri = mainclass.selsql("Select * from printer_option");
                    re.PrinterSettings.PrinterName = dt_pri.Tables[0].Rows[0]["tag_pnam"].ToString().Trim();

                    // The new StiMargins is immediately replaced by the page's own margins. Only
                    // Left is then overwritten from tag_Lmargin, so the top, right and bottom
                    // margins keep the values designed in the report.
                    Stimulsoft.Report.Components.StiMargins m = new Stimulsoft.Report.Components.StiMargins();
                    m = re.Pages["Page1"].Margins;

                    m.Left = Convert.ToDouble(dt_pri.Tables[0].Rows[0]["tag_Lmargin"]);

                    re.Pages["Page1"].Margins = m;
                    // The same paper tray is used for the first page and every later page of
                    // Page1.
                    re.Pages["Page1"].PaperSourceFirstPage = GetSelectedPaperSource_tag().Kind;
                    re.Pages["Page1"].PaperSourceOtherPages = GetSelectedPaperSource_tag().Kind;

                    // shiftstate 1 opens the interactive preview. Any other value prints directly.
                    if (shiftstate == 1)
                    {
                        shiftstate = 0;

                        re.Show();
                    }
                    else
                    {
                        if (printer_Option.IPC() > 0)
                        {
                            // Suppresses the print dialog so Print sends the job straight to the
                            // printer named above.
                            re.PrinterSettings.ShowDialog = false;
                            re.Print();
                        }
                    }
                }

            }

            catch (Exception x)
            {
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("printkala", "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(x.Message), "");
            }
        }



        /// <summary>
        /// Same flow as print_kala_tag: same stored procedure and printer_option columns. It
        /// differs only in the report file kala_Lable2.mrt and the "printkala2" log tag in the
        /// outer handler.
        /// </summary>
        public static void print_kala_tag2(Int32 st, Int32 id, Int32 shiftstate)
        {
            #region عنوان مرکز را میخواند
            RptClass l = new RptClass();
            System.Data.DataTable dt2 = new System.Data.DataTable();
            dt2 = l.Get_title();
            string title = "";
            if (dt2.Rows.Count > 0)
                title = dt2.Rows[0]["title1"].ToString();

            #endregion

            try
            {


                // Checks for kala_Lable2.mrt specifically. The other label layout is not used as a
                // fallback.
                if (objstimal.isReportExists("kala_Lable2.mrt") == false)
                {
                    MessageBox.Show("در مسیر موجود نیست kala_Lable2.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;

                }




                SqlConnection conn = new SqlConnection(mainclass.ConString());
                DataSet ds = new DataSet();
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "print_tag_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", st);
                    cmd.Parameters.AddWithValue("@id", id);
                    SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                    ds.Clear();
                    adapter.Fill(ds);
                }
                catch (SqlException x)
                {
                    MessageBox.Show(extention.setlenformsg(x.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("main(class)", "print_tag_sp", extention.setlenformsg(x.Message), "1");
                }

                catch (Exception x)
                {
                    run_sp.set_exception_log("main(class)", "no_sp,print_kala_tag", extention.setlenformsg(x.Message), "");
                }

                finally
                {
                    conn.Close();
                }

                // Loads the second label layout. Its Page1 and txt_title names must match those
                // that the following lines look up.
                string sti_path = getStimulReportsPath() + "kala_Lable2.mrt";
                Stimulsoft.Report.StiReport re = new Stimulsoft.Report.StiReport();
                re.Load(sti_path);


                #region "مشخصات مرکز و عنوان فاکتور"
                foreach (Stimulsoft.Report.Components.StiComponent c in re.GetComponents())
                {
                    if (c.Name == "txt_title") ((Stimulsoft.Report.Components.StiText)c).Text = title;

                }

                #endregion


                re.RegData(ds);

                // As in print_kala_tag, nothing is printed or shown unless IPC() is above zero.
                if (printer_Option.IPC() > 0)
                {
                    DataSet dt_pri = mainclass.selsql("Select * from printer_option");
                    re.PrinterSettings.PrinterName = dt_pri.Tables[0].Rows[0]["tag_pnam"].ToString().Trim();

                    Stimulsoft.Report.Components.StiMargins m = new Stimulsoft.Report.Components.StiMargins();
                    m = re.Pages["Page1"].Margins;

                    m.Left = Convert.ToDouble(dt_pri.Tables[0].Rows[0]["tag_Lmargin"]);

                    re.Pages["Page1"].Margins = m;
                    re.Pages["Page1"].PaperSourceFirstPage = GetSelectedPaperSource_tag().Kind;
                    re.Pages["Page1"].PaperSourceOtherPages = GetSelectedPaperSource_tag().Kind;

                    if (shiftstate == 1)
                    {
                        shiftstate = 0;

                        re.Show();
                    }
                    else
                    {
                        if (printer_Option.IPC() > 0)
                        {
                            re.PrinterSettings.ShowDialog = false;
                            re.Print();
                        }
                    }
                }

            }

            catch (Exception x)
            {
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("printkala2", "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(x.Message), "");
            }
        }




        /// <summary>
        /// Like GetSelectedPaperSource_tag, this opens the printer named in tag_pnam, but it
        /// matches paper sources against the resid_papersource column. If there is no match, it
        /// returns a new PaperSource.
        /// </summary>
        public static System.Drawing.Printing.PaperSource GetSelectedPaperSource()
        {
            DataSet dt_pri = mainclass.selsql("Select * from printer_option");
            PaperSource source = new PaperSource();
            PrinterSettings settings = new PrinterSettings();
            settings.PrinterName = dt_pri.Tables[0].Rows[0]["tag_pnam"].ToString().Trim(); 
            foreach (PaperSource ps in settings.PaperSources)
            {
                if (ps.SourceName == dt_pri.Tables[0].Rows[0]["resid_papersource"].ToString())
                {
                    source = ps;
                }
            }
            return source;

        }
        public static void print_reside_factor(string numfacto)
        {

          SqlConnection conn = new SqlConnection(mainclass.ConString());
        DataSet ds = new DataSet();
        try
        {
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = "reside_factor";
            cmd.CommandTimeout = 15000;
            cmd.CommandType = CommandType.StoredProcedure;            
            cmd.Parameters.AddWithValue("@st", 1);
            cmd.Parameters.AddWithValue("@numfact", numfacto);
            SqlDataAdapter adapter = new SqlDataAdapter(cmd);
            ds.Clear();
            // After a failed fill, ds has no tables, and the Tables[0] access below throws to the
            // caller because it lies outside every try block.
            adapter.Fill(ds);
        }
        catch (SqlException x)
        {
            MessageBox.Show(extention.setlenformsg(x.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            run_sp.set_exception_log("main(class)", "reside_factor", extention.setlenformsg(x.Message), "1");
        }

        catch (Exception x)
        {
            run_sp.set_exception_log("main(class)", "no_sp,print_reside_factor()", extention.setlenformsg(x.Message), "");
        }

        finally
        {
            conn.Close();
        }
           
            //نام فروشگاه و تاريخ تنظيم
            if (ds.Tables[0].Rows.Count > 0)
            {
                RptClass l = new RptClass();
                System.Data.DataTable dt1 = new System.Data.DataTable();
                System.Data.DataTable dt = new System.Data.DataTable();

                System.Data.DataTable dt2 = new System.Data.DataTable();
                dt2 = l.Get_title();

                dt = l.Get_endfactor();

                string title = "";
                string printd = "";
                string num_fact = "";
                string name = "";
                string matn = "";

                if (dt2.Rows.Count > 0)
                    title = dt2.Rows[0]["title1"].ToString();

                num_fact = numfacto;
                // Date and customer name come only from the first result row, even if several rows
                // are returned.
                printd = ds.Tables[0].Rows[0]["dat"].ToString();
                name = ds.Tables[0].Rows[0]["nam"].ToString();
                // Builds the closing sentence as matn1, the invoice total and matn2, joined by
                // single spaces. For example, matn1 "A", sumprice 125000 and matn2 "B" give "A
                // 125000 B". With no end-text rows, matn stays empty.
                if (dt.Rows.Count > 0)
                    matn = dt.Rows[0]["matn1"].ToString().Trim() + " " + ds.Tables[0].Rows[0]["sumprice"].ToString() + " " + dt.Rows[0]["matn2"].ToString().Trim();


                try
                {
                    // sti_residefactor is one shared report instance. Setting all five fields on
                    // each call replaces the previous invoice's text before rendering.
                    foreach (Stimulsoft.Report.Components.StiComponent c in objstimal.sti_residefactor.GetComponents())
                    {
                        if (c.Name == "txt_title") ((Stimulsoft.Report.Components.StiText)c).Text = title;
                        if (c.Name == "txt_date") ((Stimulsoft.Report.Components.StiText)c).Text = printd;
                        if (c.Name == "txt_numfactor") ((Stimulsoft.Report.Components.StiText)c).Text = num_fact;
                        if (c.Name == "txt_matn") ((Stimulsoft.Report.Components.StiText)c).Text = matn;
                        if (c.Name == "txt_name") ((Stimulsoft.Report.Components.StiText)c).Text = name;

                    }


                    if (printer_Option.IPC() > 0)
                    {
                        objstimal.sti_residefactor.PrinterSettings.ShowDialog =false; 
                        
                        // Renders with the just-set field values, without a progress window,
                        // before Print sends the rendered pages.
                        objstimal.sti_residefactor.Render(false);
                        objstimal.sti_residefactor.Print();


                    }

                    // ds is disposed only on the success path. After an exception it is left for
                    // garbage collection.
                    ds.Dispose();

                }
                catch (Exception x)
                {
                    MessageBox.Show(extention.setlenformsg(x.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("main(class)", "no_sp,print_reside_factor()", extention.setlenformsg(x.Message), "");
                }
            }

        }
        /// <summary>
        /// Prints a pre-invoice. insert_printtbls_pishfactor first stages the rows for printer pri
        /// and customer idcast, and only when it returns true is Rp_sellkala_printprc read and
        /// handed to print_Stimul_mainfactor with the copy count, preview flag and message flag.
        /// </summary>
        public static void print_pishfactor(int pri, int shiftstate, int ncopy, int idcast, int show_message)
        {

            // Sets user details before staging, so the printed report carries the current user's
            // settings.
            rpti.userset(); // تنظيم مشخصات كاربران

            if (run_sp.insert_printtbls_pishfactor(pri, idcast))
            {



                SqlConnection conn = new SqlConnection(mainclass.ConString());
                DataSet ds = new DataSet();
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    // The procedure takes no parameters and uses the default 30-second timeout. It
                    // relies entirely on the rows staged just before.
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "Rp_sellkala_printprc";
                    SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                    ds.Clear();
                    adapter.Fill(ds);                   
                }
                catch (SqlException x)
                {
                    MessageBox.Show(extention.setlenformsg(x.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("main(class)", "Rp_sellkala_printprc", extention.setlenformsg(x.Message), "0");
                }

                catch (Exception x)
                {
                    run_sp.set_exception_log("main(class)", "no_sp,print_pishfactor()", extention.setlenformsg(x.Message), "");
                }

                finally
                {
                    conn.Close();
                }



                // ds was created at its declaration and is never null here, so
                // print_Stimul_mainfactor also runs after a failed fill, receiving a DataSet with
                // no tables.
                if (ds != null)
                {
                    try
                    {
                        print_Stimul_mainfactor(ds, shiftstate, ncopy, pri, show_message);
                    }
                    catch (Exception x)
                    {
                        MessageBox.Show(extention.setlenformsg(x.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log("main(class)", "no_sp,print_pishfactor()", extention.setlenformsg(x.Message), "");
                    }


                }

            }

        }


        /// <summary>
        /// Prints a warehouse remittance for the invoice whose id is given as text. It first counts
        /// the invoice's rows in fn_mainfprc with idanbar other than 1, then fetches and prints one
        /// copy of the purchase or sale remittance, depending on typestut.
        /// </summary>
        public static void print_havale_view(string numfact, int shiftstate, int typestut)
        {

            rpti.userset(); // تنظيم مشخصات كاربران
        // Runs outside any try, so non-numeric text throws FormatException to the caller before
        // any query.
        int idt = Convert.ToInt32(numfact);
            RptClass L = new RptClass();
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                // The id is passed as the @idtot parameter rather than joined into the SQL text.
                cmd.CommandText = "select count(id)  as count_id from fn_mainfprc() where idanbar<>1 and idtot=@idtot";
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@idtot", idt);
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                ds.Clear();
                adapter.Fill(ds);
                adapter.Dispose();
            }
            catch (SqlException x)
            {
                MessageBox.Show(extention.setlenformsg(x.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main(class)", "no sp", extention.setlenformsg(x.Message), "0");
            }
            catch (Exception x)
            {
                run_sp.set_exception_log("main(class)", "no_sp,print_havale_view()", extention.setlenformsg(x.Message), "");
            }
            finally
            {
                conn.Close();
            }
            try
            {
                // The non-short-circuit | always reads count_id, even when print_haval_anbar is
                // true. If the count query failed, Tables[0] throws and the catch below reports
                // it. Example: a count of 0 with the flag false prints nothing, while a count of 3
                // prints.
                if (Convert.ToInt32(ds.Tables[0].Rows[0]["count_id"]) != 0 | globalvarable.print_haval_anbar == true)
                {
                    int ncopy = 1;
                    System.Data.DataTable dt = new System.Data.DataTable();

                    //بخش کالاهاي درج شده در فاکتور
                    if (typestut == 2)
                    {
                        // typestut 2 takes the havaleAnbar_bay rows and passes layout 2. Every
                        // other value takes havaleAnbar2 rows with layout 1.
                        dt = L.havaleAnbar_bay(idt);
                        print_Stimul_havale(dt, shiftstate, ncopy, 2);
                    }
                    else
                    {
                        dt = L.havaleAnbar2(idt);
                        print_Stimul_havale(dt, shiftstate, ncopy, 1);
                    }
                    dt.Dispose();

                }
            }
            catch (Exception x)
            {
                MessageBox.Show(extention.setlenformsg(x.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main(class)", "no_sp,print_havale_view()", extention.setlenformsg(x.Message), "");
            }

        }




        /// <summary>
        /// Random.Next excludes its upper bound, so the result lies between 1 and 2135 inclusive. A
        /// new Random is created per call and seeded from the clock, so calls in quick succession
        /// can return the same number.
        /// </summary>
        public static int random_poem()
        {
            Random RNGObj = new Random();
            int i = RNGObj.Next(1, 2136);
            return i;
        }



        #region " chap "
        /// <summary>
        /// Does nothing when st is 0. Otherwise it runs printfact_cur_sandogh_sp and then always
        /// calls printtitle_sandogh, even after a caught SqlException. nf is passed as both nf and
        /// idt, cod as both cod and idcast, and the close id is 0.
        /// </summary>
        internal static void printfact_fish_sandogh(int cod, int nf, int st, int ftype, int fishno, int shashtrak, int r, int tnff)
        {

            if (st == 0)
            { }
            else
            {
                try
                {
                    // Uses the class-wide conn. Opening it while another call holds it open throws
                    // InvalidOperationException, which is not caught here, although finally still
                    // closes it.
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "printfact_cur_sandogh_sp";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@cod", cod);
                    cmd.Parameters.AddWithValue("@ftype", ftype);
                    cmd.Parameters.AddWithValue("@nf", nf);
                    cmd.Parameters.AddWithValue("@fishno", fishno);
                    cmd.Parameters.AddWithValue("@sh_ashtrak", shashtrak);
                    cmd.Parameters.AddWithValue("@r", r);                    
                    cmd.Parameters.AddWithValue("@tnff", tnff);

                    cmd.ExecuteNonQuery();

                }
                catch (SqlException x)
                {
                    // Only a SqlException is caught, and it is shown in a plain message box
                    // without logging. Other exceptions propagate to the caller.
                    MessageBox.Show("printfact" + extention.setlenformsg(x.Message));

                }
                finally
                {
                    conn.Close();
                }
                printtitle_sandogh(cod, nf, ftype, nf, cod, tnff, shashtrak,0);

            }

        }

        /// <summary>
        /// Same two-step flow as printfact_fish_sandogh, but it runs printfact_sandogh_sp and
        /// passes idclose_sandogh to both the procedure and printtitle_sandogh.
        /// </summary>
        internal static void printfact_sandogh(int cod, int nf, int st, int ftype, int fishno, int shashtrak, int r,int idclose_sandogh, int tnff)
        {

            if (st == 0)
            { }
            else
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "printfact_sandogh_sp";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@cod", cod);
                    cmd.Parameters.AddWithValue("@ftype", ftype);
                    cmd.Parameters.AddWithValue("@nf", nf);
                    cmd.Parameters.AddWithValue("@fishno", fishno);
                    cmd.Parameters.AddWithValue("@sh_ashtrak", shashtrak);
                    cmd.Parameters.AddWithValue("@r", r);
                    cmd.Parameters.AddWithValue("@id_close_sandogh", idclose_sandogh);
                    cmd.Parameters.AddWithValue("@tnff", tnff);

                    cmd.ExecuteNonQuery();

                }
                catch (SqlException x)
                {
                    MessageBox.Show("printfact" + extention.setlenformsg(x.Message));

                }
                finally
                {
                    conn.Close();
                }
                // Runs after the procedure call whether or not that call raised a SqlException.
                printtitle_sandogh(cod, nf, ftype, nf, cod, tnff, shashtrak,idclose_sandogh);

            }

        }

        private static void printtitle_sandogh(int cod, int nf, int typestut, int idt, int idcast, decimal tnff2, int ashtrak,int idclose_sandogh)
        {
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "printtitle_sandogh_sp";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@cod", cod);
                cmd.Parameters.AddWithValue("@typestut", typestut);
                cmd.Parameters.AddWithValue("@nf", nf);
                cmd.Parameters.AddWithValue("@idt", idt);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@tnff2", tnff2);
                cmd.Parameters.AddWithValue("@ashtrak", ashtrak);
                cmd.Parameters.AddWithValue("@dat", DateTime.Now);
                cmd.Parameters.AddWithValue("@id_close_sandogh", idclose_sandogh);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException x)
            {
                MessageBox.Show("printtitle" + extention.setlenformsg(x.Message));
            }
            finally
            {
                conn.Close();
            }
        }

        #endregion

        #region " ctrnst "





        /// <summary>
        /// Runs cmc4_sp for customer id b and returns idmoin from its first row. It returns -1 on a
        /// SqlException (shown and logged) or on any other error (logged only), such as no rows or
        /// a DBNull idmoin. The value is computed before finally closes conn and disposes the
        /// table.
        /// </summary>
        internal static int cmc4(int b)
        {
            System.Data.DataTable dtt = new System.Data.DataTable();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "cmc4_sp";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@idcast", b);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dtt.Clear();
                da.Fill(dtt);
                return Convert.ToInt32(dtt.Rows[0]["idmoin"]);
            }
            catch (SqlException x)
            {
                MessageBox.Show(extention.setlenformsg(x.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main", "cmc4_sp", extention.setlenformsg(x.Message), "");
                return -1;
            }
            catch (Exception x)
            {              

                run_sp.set_exception_log("main", "cmc4(int b)", extention.setlenformsg(x.Message), "");
                return -1;
            }
            finally
            {
                conn.Close();
                dtt.Dispose();
            }
        }


      


        /// <summary>
        /// Returns countt from is_cast_sp for idtaf. A SqlException gives -1 and any other error
        /// gives 0, so a caller cannot tell that 0 from a genuine zero count.
        /// </summary>
        public static int is_cast(int idtaf)
        {
            System.Data.DataTable dtt = new System.Data.DataTable();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "is_cast_sp";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@idtaf", idtaf);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dtt.Clear();
                da.Fill(dtt);
                return Convert.ToInt32(dtt.Rows[0]["countt"]);
            }
            catch (SqlException x)
            {
                MessageBox.Show(extention.setlenformsg(x.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main", "is_cast_sp", extention.setlenformsg(x.Message), "");
                return -1;
            }
            catch (Exception x)
            {
                run_sp.set_exception_log("main", "is_cast_sp", extention.setlenformsg(x.Message), "");
                return 0;
            }
            finally
            {
                conn.Close();
                dtt.Dispose();
            }
        }
        /// <summary>
        /// Returns countt from obdato_auto_sp converted to bool, so any nonzero number gives true.
        /// Every failure, including an empty result, gives false.
        /// </summary>
        public static bool obdato_auto(int idmin, int st_m)
        {//0 for exist obdato, 1 only obdato
            System.Data.DataTable dtt = new System.Data.DataTable();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "obdato_auto_sp";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@idmoin", idmin);
                cmd.Parameters.AddWithValue("@st_m", st_m);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dtt.Clear();
                da.Fill(dtt);
                return Convert.ToBoolean(dtt.Rows[0]["countt"]);
            }
            catch (SqlException x)
            {
                MessageBox.Show(extention.setlenformsg(x.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main", "obdato_auto_sp", extention.setlenformsg(x.Message), "");
                return false;
            }
            catch (Exception x)
            {
                run_sp.set_exception_log("main", "obdato_auto_sp", extention.setlenformsg(x.Message), "");
                return false;
            }
            finally
            {
                conn.Close();
                dtt.Dispose();
            }
        }

        /// <summary>
        /// Returns countt from kol_fo_sp for idkol, with -1 on a SqlException and 0 on other
        /// errors, the same pattern as is_cast.
        /// </summary>
        public static int kol_fo(int idkol)
        {
            System.Data.DataTable dtt = new System.Data.DataTable();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "kol_fo_sp";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@idkol", idkol);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dtt.Clear();
                da.Fill(dtt);
                return Convert.ToInt32(dtt.Rows[0]["countt"]);
            }
            catch (SqlException x)
            {
                MessageBox.Show(extention.setlenformsg(x.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main", "kol_fo_sp", extention.setlenformsg(x.Message), "");
                return -1;
            }
            catch (Exception x)
            {
                run_sp.set_exception_log("main", "kol_fo_sp", extention.setlenformsg(x.Message), "");
                return 0;
            }
            finally
            {
                conn.Close();
                dtt.Dispose();
            }
        }
        #endregion

        #region " SetNumberText "
        public static void set_numbtext()
        {
            // Retrieve the system default language.
            int intLanguage = GetSystemDefaultLCID();

        }

        #endregion

        /// <summary>
        /// Returns the grid's own bound DataTable, not a copy, after copying each grid column
        /// caption onto the table column at the same index. A DataSource that is not a DataTable
        /// throws InvalidCastException.
        /// </summary>
        public static DataTable sms_dt(GridEX gridxTemp)
        {
            //تبدیل جنس گریدایکس به دیتاتیبل
            DataTable dt_sms = new DataTable();
            dt_sms = (DataTable)gridxTemp.DataSource;

            // Columns are matched by position, so the grid's root table must list columns in the
            // same order as the DataTable. A grid with more columns than the table throws
            // IndexOutOfRangeException. Example: grid column 0 captioned "Name" sets
            // dt_sms.Columns[0].Caption to "Name".
            for (int i = 0; i < gridxTemp.RootTable.Columns.Count; i++)
            {
                dt_sms.Columns[i].Caption = gridxTemp.RootTable.Columns[i].Caption;
            }

            return dt_sms;

        }




        /// <summary>
        /// Shows only the exception's Message text in a plain message box. No logging happens here.
        /// </summary>
        public static void global_exception(Exception e,int block)
        {
            MessageBox.Show(e.Message,"صبا");
        }
    }
}
