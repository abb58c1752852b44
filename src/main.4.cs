/*
 * Prints product labels, sale receipts, pre-invoices and warehouse slips through Stimulsoft
 * reports, and wraps several single-value stored-procedure lookups. The print methods fill a
 * DataSet from a stored procedure, put the shop title and other strings into named text
 * components, register the data, and then preview or print. Printer name, left margin and paper
 * tray come from the first row of printer_option. Printing only happens when printer_Option.IPC()
 * returns a positive value. The cash-box and lookup methods open and close the shared conn field,
 * so it must be closed when each one starts, because opening an already-open SqlConnection throws.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;


using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;

namespace CYVELIN
{
    partial class main
    {
        #region تنظیمات پرینت
    /// <summary>
    /// Finds the paper tray for labels by opening printer settings for the printer named in
    /// tag_pnam and matching its sources against tag_papersource, both read from the first row of
    /// printer_option.
    /// </summary>
    public static System.Drawing.Printing.PaperSource GetSelectedPaperSource_tag()
    {
        // Reads Rows[0] with no check, so an empty printer_option table throws
        // IndexOutOfRangeException to the caller.
        DataSet _dtPaperSources = mainclass.selsql("Select * from printer_option");
        System.Drawing.Printing.PaperSource PaperSource1 = new System.Drawing.Printing.PaperSource();


        System.Drawing.Printing.PrinterSettings settings = new System.Drawing.Printing.PrinterSettings { PrinterName = _dtPaperSources.Tables[0].Rows[0]["tag_pnam"].ToString().Trim() };
        foreach (System.Drawing.Printing.PaperSource PaperSourceTemp in settings.PaperSources)
        {
            // The stored name is compared exactly, without trimming, and the loop does not stop at
            // a match, so if several trays share the name the last one is returned.
            if (PaperSourceTemp.SourceName.ToString() == _dtPaperSources.Tables[0].Rows[0]["tag_papersource"].ToString())
            {
                PaperSource1 = PaperSourceTemp;
            }
        }

        // If no tray name matches, this is the PaperSource created at the start, not one of the
        // printer's own trays.
        return PaperSource1;

    }
        #endregion

        #region print_kala_tag یک طرفه
        /// <summary>
        /// Prints one-sided product labels from the kala_Lable.mrt template with rows from
        /// print_tag_sp for the given st and id; shiftstate 1 opens a preview and any other value
        /// prints straight to the label printer.
        /// </summary>
        public static void print_kala_tag(int st, int id, int shiftstate)
    {
        RptClass r = new RptClass();

        // The shop title is read before the try block; with no title rows the label's txt_title is
        // set to an empty string.
        DataTable DtTitle = r.Get_title();

        string strtitle = "";

        if (DtTitle.Rows.Count > 0)
            strtitle = DtTitle.Rows[0]["title1"].ToString();


        try
        {
            // A missing template shows a stop message and returns before any database work.
            if (!objstimal.isReportExists("kala_Lable.mrt"))
            {
                MessageBox.Show("در مسیر موجود نیست kala_Lable.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                return;
            }

            SqlConnection conn = new SqlConnection(mainclass.ConString());

            DataSet ds = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "print_tag_sp";//  نام رویه ذخیره زیر
                // CommandTimeout is in seconds, so 15000 lets the procedure run for about four
                // hours and ten minutes before the command times out.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@id", id);

                SqlDataAdapter sda = new SqlDataAdapter(cmd);
                ds.Clear();
                sda.Fill(ds);

            }
            catch (SqlException ex)
            {
                // A database error is shown and logged with flag "1"; any other error in the fill
                // is only logged. Either way ds keeps whatever it held before the error, and the
                // method goes on to load the template and register that data.
                System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main(class)", "print_tag_sp", ex.Message.setlenformsg(), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("main(class)", "no_sp,print_kala_tag", ex.Message.setlenformsg(), "");

            }
            finally
            {
                // Closing in finally releases the local connection whether or not the fill
                // succeeded.
                conn.Close();
            }

            // The file name is appended directly, so getStimulReportsPath must return a folder
            // path that already ends with a separator.
            string Mrt_path = getStimulReportsPath() + "kala_Lable.mrt";
            Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();

            report.Load(Mrt_path);

            // Only a component named txt_title is changed, and it is cast to StiSimpleText, so a
            // component of another type with that name throws InvalidCastException, which the
            // outer catch handles.
            foreach (Stimulsoft.Report.Components.StiComponent sc in report.GetComponents())
            {
                if (sc.Name == "txt_title")
                    ((Stimulsoft.Report.Components.StiSimpleText)sc).Text = strtitle;

            }
            report.RegData(ds);

            // When IPC() is zero or negative the report is loaded and filled but neither shown nor
            // printed.
            if (printer_Option.IPC() > 0)
            {
                DataSet dt_methode = mainclass.selsql("Select * from printer_option");
                // printer_option is queried again here, so the printer name is the tag_pnam value
                // at this point, trimmed of surrounding spaces.
                report.PrinterSettings.PrinterName = dt_methode.Tables[0].Rows[0]["tag_pnam"].ToString().Trim();

                Stimulsoft.Report.Components.StiMargins margins1 = new Stimulsoft.Report.Components.StiMargins();
                // Page1's current margins are taken from the template, only Left is replaced from
                // tag_Lmargin, and the set is assigned back, so the other three sides keep the
                // template's values.
                margins1 = report.Pages["Page1"].Margins;
                margins1.Left = Convert.ToDouble(dt_methode.Tables[0].Rows[0]["tag_Lmargin"]);
                report.Pages["Page1"].Margins = margins1;

                // Each of these two calls queries printer_option and enumerates the printer's
                // trays separately; if no tray matched, the Kind of the default PaperSource is
                // used for both.
                report.Pages["Page1"].PaperSourceFirstPage = GetSelectedPaperSource_tag().Kind;
                report.Pages["Page1"].PaperSourceOtherPages = GetSelectedPaperSource_tag().Kind;




                // shiftstate 1 opens the report viewer and nothing is printed; any other value
                // takes the silent print branch.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    report.Show();

                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        // Turning the dialog off sends the job straight to the configured printer
                        // without asking the user.
                        report.PrinterSettings.ShowDialog = false;
                        report.Print();

                    }
                }
            }

        }
        catch (Exception ex)
        {
            // Any error outside the database fill, such as a bad template, margin value or
            // printer, ends here with a message asking the user to check the printer settings,
            // logged under "printkala".
            MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            run_sp.set_exception_log("printkala", "no_sp,Btn_ListPrint_Click()", ex.Message.setlenformsg(), "");

        }

    }
        #endregion


        #region print_kala_tag Two طرفه
        /// <summary>
        /// Two-sided label printing; same flow as print_kala_tag but with the kala_Lable2.mrt
        /// template and errors logged under "printkala2", and it still prints on the tray from
        /// tag_papersource.
        /// </summary>
        public static void print_kala_tag2(int st, int id, int shiftstate)
        {
            RptClass r = new RptClass();

            DataTable DtTitle = r.Get_title();

            string strtitle = "";

            if (DtTitle.Rows.Count > 0)
                strtitle = DtTitle.Rows[0]["title1"].ToString();


            try
            {
                if (!objstimal.isReportExists("kala_Lable2.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست kala_Lable2.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    return;
                }

                SqlConnection conn = new SqlConnection(mainclass.ConString());

                DataSet ds = new DataSet();
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "print_tag_sp";//  نام رویه ذخیره زیر
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", st);
                    cmd.Parameters.AddWithValue("@id", id);

                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    ds.Clear();
                    sda.Fill(ds);

                }
                catch (SqlException ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("main(class)", "print_tag_sp", ex.Message.setlenformsg(), "1");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log("main(class)", "no_sp,print_kala_tag", ex.Message.setlenformsg(), "");

                }
                finally
                {
                    conn.Close();
                }

                string Mrt_path = getStimulReportsPath() + "kala_Lable2.mrt";
                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();

                report.Load(Mrt_path);

                foreach (Stimulsoft.Report.Components.StiComponent sc in report.GetComponents())
                {
                    if (sc.Name == "txt_title")
                        ((Stimulsoft.Report.Components.StiSimpleText)sc).Text = strtitle;

                }
                report.RegData(ds);

                if (printer_Option.IPC() > 0)
                {
                    DataSet dt_methode = mainclass.selsql("Select * from printer_option");
                    report.PrinterSettings.PrinterName = dt_methode.Tables[0].Rows[0]["tag_pnam"].ToString().Trim();

                    Stimulsoft.Report.Components.StiMargins margins1 = new Stimulsoft.Report.Components.StiMargins();
                    margins1 = report.Pages["Page1"].Margins;
                    margins1.Left = Convert.ToDouble(dt_methode.Tables[0].Rows[0]["tag_Lmargin"]);
                    report.Pages["Page1"].Margins = margins1;

                    report.Pages["Page1"].PaperSourceFirstPage = GetSelectedPaperSource_tag().Kind;
                    report.Pages["Page1"].PaperSourceOtherPages = GetSelectedPaperSource_tag().Kind;




                    if (shiftstate == 1)
                    {
                        shiftstate = 0;
                        report.Show();

                    }
                    else
                    {
                        if (printer_Option.IPC() > 0)
                        {
                            report.PrinterSettings.ShowDialog = false;
                            report.Print();

                        }
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("printkala2", "no_sp,Btn_ListPrint_Click()", ex.Message.setlenformsg(), "");

            }

        }
        #endregion

        #region GetSelectedPaperSource
        /// <summary>
        /// Same lookup as GetSelectedPaperSource_tag on the label printer named in tag_pnam, but
        /// matches trays against resid_papersource; the last exact match wins and the default
        /// PaperSource is returned when none matches.
        /// </summary>
        public static System.Drawing.Printing.PaperSource GetSelectedPaperSource()
        {
            DataSet _dtPaperSources = mainclass.selsql("Select * from printer_option");
            System.Drawing.Printing.PaperSource PaperSource1 = new System.Drawing.Printing.PaperSource();


            System.Drawing.Printing.PrinterSettings settings = new System.Drawing.Printing.PrinterSettings { PrinterName = _dtPaperSources.Tables[0].Rows[0]["tag_pnam"].ToString().Trim() };
            foreach (System.Drawing.Printing.PaperSource PaperSourceTemp in settings.PaperSources)
            {
                if (PaperSourceTemp.SourceName == _dtPaperSources.Tables[0].Rows[0]["resid_papersource"].ToString())
                {
                    PaperSource1 = PaperSourceTemp;
                }
            }

            return PaperSource1;

        }
        #endregion






        #region  print_reside_factor
        /// <summary>
        /// Asks for confirmation, fetches the receipt for invoice numfacto from the reside_factor
        /// procedure, fills the shared sti_residefactor report's text boxes, and prints it without
        /// a dialog.
        /// </summary>
        public static void print_reside_factor(string numfacto)
    {

        // Answering No returns before any database work; any other answer goes on.
        if (MessageBox.Show("آیا رسید فاکتور چاپ شود", "cyvelin", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
            return;

        SqlConnection conn = new SqlConnection(mainclass.ConString());

        DataSet ds = new DataSet();
        try
        {
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = "reside_factor";//  نام رویه ذخیره زیر
            cmd.CommandTimeout = 15000;
            cmd.CommandType = CommandType.StoredProcedure;
            // @st is always 1 here; only the invoice number varies between calls.
            cmd.Parameters.AddWithValue("@st", 1);
            cmd.Parameters.AddWithValue("@numfact", numfacto);
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            ds.Clear();
            sda.Fill(ds);

        }
        catch (SqlException ex)
        {
            System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            run_sp.set_exception_log("main(class)", "reside_factor", ex.Message.setlenformsg(), "1");
        }
        catch (Exception ex)
        {
            run_sp.set_exception_log("main(class)", "no_sp,print_reside_factor()", ex.Message.setlenformsg(), "");

        }
        finally
        {
            conn.Close();
        }
        // Only the first result table is used; when it has no rows nothing is printed and no
        // message is shown.
        if (ds.Tables[0].Rows.Count > 0)
        {
            RptClass r = new RptClass();
            DataTable DtTitle = r.Get_title();
            DataTable dt_endfactor = r.Get_endfactor();

            string strtitle = "";
            string strdate = "";
            string strnum = "";
            string strname = "";

            string str_matn = "";

            if (DtTitle.Rows.Count > 0)
                strtitle = DtTitle.Rows[0]["title1"].ToString();

            strnum = numfacto;
            // Date and customer name come from the first row, while numfacto is printed exactly as
            // passed in, not as stored in the database.
            strdate = ds.Tables[0].Rows[0]["dat"].ToString();
            strname = ds.Tables[0].Rows[0]["nam"].ToString();


            // The footer joins matn1, the total and matn2 with single spaces; for example matn1
            // "Total", sumprice 1500 and matn2 "Rials" give "Total 1500 Rials". With no endfactor
            // row the footer stays empty.
            if (dt_endfactor.Rows.Count > 0)
                str_matn = dt_endfactor.Rows[0]["matn1"].ToString().Trim() + " " + ds.Tables[0].Rows[0]["sumprice"].ToString() + " " + dt_endfactor.Rows[0]["matn2"].ToString().Trim();


            // sti_residefactor is a shared report object, so it is reset before its text
            // components are filled for this receipt.
            objstimal.sti_residefactor.Reset();
            try
            {
                // Five component names are recognised: txt_title, txt_date, txt_numfactor,
                // txt_matn and txt_name; other components keep their template text.
                foreach (Stimulsoft.Report.Components.StiComponent sc in objstimal.sti_residefactor.GetComponents())
                {
                    if (sc.Name == "txt_title")
                        ((Stimulsoft.Report.Components.StiSimpleText)sc).Text = strtitle;
                    if (sc.Name == "txt_date")
                        ((Stimulsoft.Report.Components.StiSimpleText)sc).Text = strdate;
                    if (sc.Name == "txt_numfactor")
                        ((Stimulsoft.Report.Components.StiSimpleText)sc).Text = strnum;
                    if (sc.Name == "txt_matn")
                        ((Stimulsoft.Report.Components.StiSimpleText)sc).Text = str_matn;

                    if (sc.Name == "txt_name")
                        ((Stimulsoft.Report.Components.StiSimpleText)sc).Text = strname;

                }
                if (printer_Option.IPC() > 0)
                {

                    // The report is compiled, then rendered, then printed; Render(false) builds
                    // the pages without a progress window, and Print sends them with the dialog
                    // turned off.
                    objstimal.sti_residefactor.Compile();

                    objstimal.sti_residefactor.PrinterSettings.ShowDialog = false;

                    objstimal.sti_residefactor.Render(false);

                    objstimal.sti_residefactor.Print();
                }

                // ds is disposed only on the path that reaches this line; an exception in the loop
                // or in printing skips it.
                ds.Dispose();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main(class)", "no_sp,print_reside_factor()", ex.Message.setlenformsg(), "");
            }

        }
    }
        #endregion

        #region  print_pishfactor
        /// <summary>
        /// Prints a pre-invoice: stages print rows for price list pri and customer idcast, reads
        /// them back through Rp_sellkala_printprc, and hands the data to print_Stimul_mainfactor
        /// with shiftstate, copy count and show_message.
        /// </summary>
        public static void print_pishfactor(int pri, int shiftstate, int ncopy, int idcast, int show_message)
    {
        rpti.userset();

        // When the staging call returns false the method stops, so the report procedure never
        // runs.
        if (!run_sp.insert_printtbls_pishfactor(pri, idcast))
            return;


        SqlConnection conn = new SqlConnection(mainclass.ConString());

        DataSet ds = new DataSet();
        try
        {
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            // The procedure is called with no parameters, so the data it returns is selected
            // entirely inside the procedure.
            cmd.CommandText = "Rp_sellkala_printprc";
         
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            ds.Clear();
            sda.Fill(ds);


        }
        catch (SqlException ex)
        {
            System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            run_sp.set_exception_log("main(class)", "Rp_sellkala_printprc", ex.Message.setlenformsg(), "0");

        }
        catch (Exception ex)
        {
            run_sp.set_exception_log("main(class)", "no_sp,print_pishfactor()", ex.Message.setlenformsg(), "");
        }

        finally
        {
            conn.Close();
        }

        if (ds != null)
        {

            try
            {

                // Errors thrown by print_Stimul_mainfactor are shown and logged here and are not
                // passed to the caller.
                print_Stimul_mainfactor(ds, shiftstate, ncopy, pri, show_message);
                
                    

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main(class)", "no_sp,print_pishfactor()", ex.Message.setlenformsg(), "");
            }
           
        }
    }
        #endregion

        #region print_havale_view

        /// <summary>
        /// Prints a warehouse transfer slip for invoice numfact when that invoice has lines outside
        /// store 1 or the global print_haval_anbar flag is set; typestut picks the purchase or sale
        /// form of the slip.
        /// </summary>
        public static void print_havale_view(string numfact, int shiftstate,int typestut)
    {
        rpti.userset();

        // This conversion runs before any try block, so numfact must be numeric text or a
        // FormatException reaches the caller.
        int c = Convert.ToInt32(numfact);
        RptClass r=new RptClass();

        SqlConnection conn = new SqlConnection(mainclass.ConString());

        DataSet dss = new DataSet();
        try
        {
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            // Counts the rows of fn_mainfprc() for this invoice whose idanbar is not 1.
            cmd.CommandText = "select count(id)  as count_id from fn_mainfprc() where idanbar<>1 and idtot=@idtot";
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.AddWithValue("@idtot", c);
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            dss.Clear();
            sda.Fill(dss);
            sda.Dispose();
        }
        catch (SqlException ex)
        {
            System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            run_sp.set_exception_log("main(class)", "no sp", ex.Message.setlenformsg(), "0");
        }
        catch (Exception ex)
        {
            run_sp.set_exception_log("main(class)", "no_sp,print_havale_view()", ex.Message.setlenformsg(), "");
        }

        finally
        {
            conn.Close();
        }
        try
        {
            // For example a count of 3 prints the slip; a count of 0 prints only when
            // print_haval_anbar is true. If the count query failed, dss has no table and the
            // exception is caught below.
            if (Convert.ToInt32(dss.Tables[0].Rows[0]["count_id"]) != 0 || globalvarable.print_haval_anbar)
            {
                int ncopy = 1;
                DataTable ds = new DataTable();
                // typestut 2 loads havaleAnbar_bay and passes 2 and 102; any other value loads
                // havaleAnbar2 and passes 1 and 101, always with one copy.
                if (typestut == 2)
                {
                    ds = r.havaleAnbar_bay(c);
                    print_Stimul_havale(ds, shiftstate, ncopy, 2, 102);
                }
                else
                {
                      ds = r.havaleAnbar2(c);
                    print_Stimul_havale(ds, shiftstate, ncopy, 1, 101);             
                }
              
                ds.Dispose();
            }

        }


        catch (Exception ex)
        {
            MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            run_sp.set_exception_log("main(class)", "no_sp,print_havale_view()", ex.Message.setlenformsg(), "");
        }

    }
        #endregion







        /// <summary>
        /// Random.Next excludes its upper bound, so the result is between 1 and 2135 inclusive; a
        /// new Random is created on each call.
        /// </summary>
        public static int random_poem()
    {
        Random r = new Random();
        int j = r.Next(1, 2136);
        return j;
    }

        #region printfact_fish_sandogh
        /// <summary>
        /// Does nothing when st is 0; otherwise runs printfact_cur_sandogh_sp with the invoice and
        /// payment values and then records a print title with close id 0.
        /// </summary>
        internal static void printfact_fish_sandogh(int cod, int nf, int st, int ftype, int fishno, int shashtrak, int r, int tnff)
    {

        if (st == 0)
            return;

        try
        {
            // Uses the shared conn, which must be closed on entry; the finally below closes it
            // again for the next caller.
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
        catch (SqlException ex)
        {
            // Only database errors are caught, and they are shown with a "printfact" prefix and
            // not logged; other exceptions leave the method after finally closes the connection.
            System.Windows.Forms.MessageBox.Show("printfact" + ex.Message.setlenformsg());


        }

        finally
        {
            conn.Close();
        }
        // Runs even after a caught SqlException. nf is passed as both nf and idt, cod as both cod
        // and idcast, ftype as typestut and tnff as tnff2; fishno and r are not passed on.
        printtitle_sandogh(cod, nf, ftype, nf, cod, tnff, shashtrak, 0);


    }

        #endregion

        #region printfact_sandogh
        /// <summary>
        /// Same as printfact_fish_sandogh but runs printfact_sandogh_sp and carries the cash-box
        /// close id idclose_sandogh into both the procedure and the title record.
        /// </summary>
        internal static void printfact_sandogh(int cod, int nf, int st, int ftype, int fishno, int shashtrak, int r, int idclose_sandogh, int tnff)
    {

        if (st == 0)
            return;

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
        catch (SqlException ex)
        {
            System.Windows.Forms.MessageBox.Show("printfact" + ex.Message.setlenformsg());


        }

        finally
        {
            conn.Close();
        }
        // The same argument mapping as the other cash-box print, except that idclose_sandogh is
        // passed instead of 0.
        printtitle_sandogh(cod, nf, ftype, nf, cod, tnff, shashtrak, idclose_sandogh);


    }
        #endregion

        #region  printtitle_sandogh
        /// <summary>
        /// Writes the print title row through printtitle_sandogh_sp; tnff2 is decimal, so the int
        /// values from both callers widen to it without loss.
        /// </summary>
        private static void printtitle_sandogh(int cod, int nf, int typestut, int idt, int idcast, decimal tnff2, int ashtrak, int idclose_sandogh)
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
            // The timestamp is the local clock of the machine running this code, not the database
            // server's time.
            cmd.Parameters.AddWithValue("@dat", DateTime.Now);
            cmd.Parameters.AddWithValue("@id_close_sandogh", idclose_sandogh);

            cmd.ExecuteNonQuery();

        }
        catch (SqlException ex)
        {
            System.Windows.Forms.MessageBox.Show("printtitle" + ex.Message.setlenformsg());


        }

        finally
        {
            conn.Close();
        }
    } 
        #endregion



        #region cmc4
      
        /// <summary>
        /// Returns idmoin from the first row cmc4_sp gives for customer b, or -1 when the call
        /// fails or returns no rows.
        /// </summary>
        internal static int cmc4( int b)
    {
        DataTable result = new DataTable();
       
       
        try
        {
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
     
            cmd.CommandText = "cmc4_sp";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@idcast", b);
            
                
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            result.Clear();
            sda.Fill(result);
            // The value is read inside try, and finally then closes the connection and disposes
            // the table before the method returns.
            return Convert.ToInt32(result.Rows[0]["idmoin"]);
        }
        catch (SqlException ex)
        {
            MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            run_sp.set_exception_log("main", "cmc4_sp", ex.Message.setlenformsg(), "");
            // Database errors are shown and logged; any other error, such as an empty result or a
            // null idmoin, is logged silently, and both give -1.
            return -1;
        }
        catch (Exception ex)
        {
            run_sp.set_exception_log("main", "cmc4(int b)", ex.Message.setlenformsg(), "");
            return -1;
        }
        finally
        {
            conn.Close();
            result.Dispose();
        }
    } 
        #endregion
        #region is_cast
        /// <summary>
        /// Returns countt from is_cast_sp for idtaf: -1 after a database error, which is also shown
        /// to the user, and 0 after any other error such as an empty result, so 0 also stands for a
        /// failed read.
        /// </summary>
        public static int is_cast(int idtaf)
    {
        DataTable result = new DataTable();
       
        try
        {
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
     
            cmd.CommandText = "is_cast_sp";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@idtaf", idtaf);
            
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            result.Clear();
            sda.Fill(result);
            return Convert.ToInt32(result.Rows[0]["countt"]);
        }
        catch (SqlException ex)
        {
            MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            run_sp.set_exception_log("main", "is_cast_sp", ex.Message.setlenformsg(), "");
            return -1;
        }
        catch (Exception ex)
        {
            run_sp.set_exception_log("main", "is_cast_sp", ex.Message.setlenformsg(), "");
            return 0;
        }
        finally
        {
            conn.Close();
            result.Dispose();
        }
    }
        #endregion

        #region obdato_auto
        /// <summary>
        /// Returns countt from obdato_auto_sp as a bool; any error gives false, so a failure cannot
        /// be told apart from a false result.
        /// </summary>
        public static bool obdato_auto(int idmin, int st_m)
    {
        DataTable result = new DataTable();
      
        try
        {
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
    
            cmd.CommandText = "obdato_auto_sp";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@idmoin", idmin);
            cmd.Parameters.AddWithValue("@st_m", st_m);

      
      
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            result.Clear();
            sda.Fill(result);
            // For a numeric countt, Convert.ToBoolean gives true for any non-zero value, for
            // example 3, and false for 0.
            return Convert.ToBoolean(result.Rows[0]["countt"]);
        }
        catch (SqlException ex)
        {
            MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            run_sp.set_exception_log("main", "obdato_auto_sp", ex.Message.setlenformsg(), "");
            return false;
        }
        catch (Exception ex)
        {
            run_sp.set_exception_log("main", "obdato_auto_sp", ex.Message.setlenformsg(), "");
            return false;
        }
        finally
        {
            conn.Close();
            result.Dispose();
        }
    }
        #endregion

        #region kol_fo
        /// <summary>
        /// Same pattern as is_cast with kol_fo_sp and idkol: -1 after a database error, 0 after any
        /// other error such as an empty result.
        /// </summary>
        public static int kol_fo(int idkol)
    {
        DataTable result = new DataTable();
      
        try
        {
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
    
            cmd.CommandText = "kol_fo_sp";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@idkol", idkol);
      
      
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            result.Clear();
            sda.Fill(result);
            return Convert.ToInt32(result.Rows[0]["countt"]);
        }
        catch (SqlException ex)
        {
            MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            run_sp.set_exception_log("main", "kol_fo_sp", ex.Message.setlenformsg(), "");
            return -1;
        }
        catch (Exception ex)
        {
            run_sp.set_exception_log("main", "kol_fo_sp", ex.Message.setlenformsg(), "");
            return 0;
        }
        finally
        {
            conn.Close();
            result.Dispose();
        }
    }
        #endregion



        public static void set_numbtext()
    {
        int s = GetSystemDefaultLCID();


    }

        #region sms_dt
        /// <summary>
        /// Returns the grid's own bound DataTable with each column's Caption set from the grid's
        /// root-table caption at the same position.
        /// </summary>
        public static DataTable sms_dt(GridEX gridxTemp)
    {
        DataTable dt1 = new DataTable();
        // The cast needs DataSource to be a DataTable, otherwise InvalidCastException; the empty
        // table made on the line above is replaced and never used.
        dt1 = (DataTable)gridxTemp.DataSource;
        for (int i = 0; i < gridxTemp.RootTable.Columns.Count; i++)
        {
            // Columns are matched by index, so the bound table must have at least as many columns
            // as the grid's root table, in the same order.
            dt1.Columns[i].Caption = gridxTemp.RootTable.Columns[i].Caption;
        }

        // This is the same object as the grid's DataSource, so the new captions also apply to the
        // table bound to the grid.
        return dt1;
    }
        #endregion
        #region global_exception
        /// <summary>
        /// Shows only the exception message, with no logging.
        /// </summary>
        public static void global_exception(Exception e, int block)
    {
        MessageBox.Show(e.Message, "صبا");
    }
        #endregion

    }

}
