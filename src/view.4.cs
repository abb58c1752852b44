/*
 * Handles printing and the detail panes of a document-list form whose rows live in the grid
 * dg_sanadview. When the user picks a row, dg_sanad_SelectionChanged calls view_sp with @st 3 to
 * fill the goods, bank, deduction and payment controls, then fill_dg_sanad and fill_dg_yad_factor
 * load that document's header, lines and notes. Reprinting starts in bt_printmojadad_Click, which
 * branches on the row's stut value; for other kinds of document, cupr asks view_sp with @st 11 for
 * a state code that chooses a Stimulsoft template. The range-based printers (print_obdato,
 * print_totcast, print) read their bounds from ntb_az and ntb_ta. Every print path shares the
 * shiftstate field: a value of 1 opens a preview dialog once and resets it to 0, and otherwise the
 * report prints directly when printer_Option.IPC() is above zero.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class view : orginal1
    {
        #region Print
        void cupr()
        {
            int i;
            Int64 idsanad = 0;
            // Row below zero means there is no current row, so the method returns before any cell
            // is read.
            if (dg_sanadview.Row < 0)
                return;

            // idsanad is taken from grid column 1 and is read once, before the loop. It stays 0
            // when the grid has no rows.
            if (dg_sanadview.RowCount > 0)
                idsanad = Convert.ToInt64((dg_sanadview.GetValue(1)).ToString());

            RptClass rptclass = new RptClass();

            int st, en;
            st = Convert.ToInt32((dg_sanadview.GetRow().Cells["radifid"].Value).ToString());
            en = Convert.ToInt32((dg_sanadview.GetRow().Cells["radifid"].Value).ToString());
            // Declared outside the loop, so if the stored-procedure call throws, the switch sees
            // the previous value or 0. Since 0 matches no case, nothing prints.
            int ladingstatevalue=0;

            for (i = st; i <= en; i++)
            {
                SqlConnection con = new SqlConnection(mainclass.ConString());
                SqlCommand com;
                try
                {
                       con.Open();
                    com = con.CreateCommand();
                    com.CommandType = CommandType.StoredProcedure;
                    com.CommandText = "view_sp";
                    com.CommandTimeout = 15000;
                    // The same view_sp procedure is called here with @st 11, while
                    // dg_sanad_SelectionChanged calls it with 3. The value 11 is also the tag
                    // passed to the exception log below.
                    com.Parameters.AddWithValue("@st", 11);
                    // Convert.ToInt32 throws FormatException when a1.tb_17 holds no number. The
                    // general catch below logs that error without showing a message.
                    com.Parameters.AddWithValue("@idcast",Convert.ToInt32(a1.tb_17.Text));
                    com.Parameters.AddWithValue("@id", i);
                    // @m is declared as an int output parameter, and it can only be read after the
                    // command has executed.
                    SqlParameter parameter = com.Parameters.Add("@m", SqlDbType.Int);
                    parameter.Direction = ParameterDirection.Output;

                    // The scalar result is discarded, and the call is made only so that @m gets
                    // filled.
                    com.ExecuteScalar();

                    // The (int) unboxing cast throws if @m comes back as DBNull. The general catch
                    // handles that case by logging only.
                    ladingstatevalue = (int)com.Parameters["@m"].Value;


                    com.Dispose();

                }
                catch (SqlException ex)
                {
                    // SQL errors are shown to the user and logged with the procedure name and the
                    // @st value.
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "view_sp", ex.Message.setlenformsg(), "11");
                }
                catch (Exception ex)
                {
                    // Non-SQL errors from the query step are logged but not shown to the user.
                    run_sp.set_exception_log(this.Name, "no_sp,cupr()", ex.Message.setlenformsg(), "");
                }

                string apppath = "";
                try
                {
                    apppath = rpti.Getpath();

                    DataTable tot = new DataTable();
                    // Codes 103 to 110 each choose a data method, a TotReportsN.mrt file and a
                    // title. Codes 103 and 104 pass 0 as the document number and the rest pass
                    // idsanad. Codes 109 and 110 reuse the tot1 and tot2 data with templates 7 and
                    // 8. Any other code prints nothing.
                    switch (ladingstatevalue)
                    {
                        case 103:
                            {
                                tot = rptclass.tot1(idsanad);
                                // The template path is rpti.Getpath() followed by a fixed relative
                                // folder, joined with a backslash.
                                string reportPath = apppath + "\\stiReports\\TotReports1.mrt";
                                string title = "ثبت نقدي دريافتني";

                                print_Stimul_totreport(tot, 1, reportPath, title,0);
                            } break;
                        case 104:
                            {
                                tot = rptclass.tot2(idsanad);
                                string reportPath = apppath + "\\stiReports\\TotReports2.mrt";
                                string title = "ثبت نقدي پرداختني";

                                print_Stimul_totreport(tot, 1, reportPath, title,0);

                            } break;
                        case 105:
                            {
                                tot = rptclass.tot3(idsanad);
                                string reportPath = apppath + "\\stiReports\\TotReports3.mrt";
                                string title = "ثبت چك دريافتني";

                                print_Stimul_totreport(tot, 1, reportPath, title, idsanad);


                            } break;
                        case 106:
                            {
                                tot = rptclass.tot4(idsanad);
                                string reportPath = apppath + "\\stiReports\\TotReports4.mrt";
                                string title = "ثبت چك پرداختني";

                                print_Stimul_totreport(tot, 1, reportPath, title, idsanad);

                            } break;
                        case 107:
                            {
                                tot = rptclass.tot5(idsanad);
                                string reportPath = apppath + "\\stiReports\\TotReports5.mrt";
                                string title = "ثبت حواله دريافتني";

                                print_Stimul_totreport(tot, 1, reportPath, title, idsanad);

                            } break;
                        case 108:
                            {
                                tot = rptclass.tot6(idsanad);
                                string reportPath = apppath + "\\stiReports\\TotReports6.mrt";
                                string title = "ثبت حواله پرداختني";

                                print_Stimul_totreport(tot, 1, reportPath, title, idsanad);

                            } break;
                        case 109:
                            {
                                tot = rptclass.tot1(idsanad);
                                string reportPath = apppath + "\\stiReports\\TotReports7.mrt";
                                string title = "ثبت غير نقدي دريافتني";

                                print_Stimul_totreport(tot, 1, reportPath, title, idsanad);

                            } break;
                        case 110:
                            {
                                tot = rptclass.tot2(idsanad);
                                string reportPath = apppath + "\\stiReports\\TotReports8.mrt";
                                string title = "ثبت غير نقدي پرداختني";

                                print_Stimul_totreport(tot, 1, reportPath, title, idsanad);

                            } break;
                    }
                    // The grid cursor only moves forward when more loop iterations remain. The
                    // RowCount check keeps MoveNext from running on an empty grid.
                    if (i != en)
                        if (dg_sanadview.RowCount > 0)
                            dg_sanadview.MoveNext();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "no_sp,cupr()", ex.Message.setlenformsg(), "");
                }

            }
            // After printing, the range boxes are emptied and hidden, whatever path the loop took.
            ntb_az.Text = "";
            ntb_ta.Text = "";
            ntb_az.Visible = false;
            ntb_ta.Visible = false;
        }
        /// <summary>
        /// Fills the shared objstimal report with one data table and prints it or shows a preview.
        /// The header strings come from the first row of Get_title, title1 and title2, and they
        /// stay empty when that table has no rows. ncopy sets the printer copy count on the
        /// direct-print path only.
        /// </summary>
        void print_Stimul_totreport(DataTable ds_totp, int ncopy, string reportName, string totName,Int64 number)
        {
            RptClass rptclass = new RptClass();
            DataTable dt=rptclass.Get_title();
            string s_title="",s_address="";
            if(dt.Rows.Count>0)
            {
                s_title=dt.Rows[0]["title1"].ToString();
                s_address=dt.Rows[0]["title2"].ToString();
            }

            // objstimal is a shared object, so it is reset before loading to keep an earlier
            // report's state out of this one.
            objstimal.reset_stimalReport();

            objstimal.streport.Load(reportName);
            // The table is registered under the name "Table", which is presumably the data-source
            // name the .mrt templates reference.
            objstimal.streport.RegData("Table", ds_totp);
            printer_Option.Set_Stimuls_printer_Option1(objstimal.streport);
            // The report is compiled before the variables below are assigned. The values are
            // written through the report's indexer after Compile.
            objstimal.streport.Compile();

            objstimal.streport["title"]     = mainclass.Nz(s_title,"");
            objstimal.streport["address"]   = mainclass.Nz(s_address,"");
            objstimal.streport["totname"]   = totName;
            objstimal.streport["numbsanad"] = mainclass.Nz(number.ToString(),"");

            // shiftstate set to 1 sends this print to the preview dialog once, and resetting it to
            // 0 makes the next print go straight to the printer.
            if (shiftstate == 1)
            {
                shiftstate = 0;
                frm_PrintDialog p = new frm_PrintDialog(objstimal.streport);
                myclass.s.showf(p);
            }
            else
            {
                // The direct print happens only when IPC() is positive. Otherwise nothing is
                // printed and no message is shown.
                if (printer_Option.IPC() > 0)
                {
                    objstimal.streport.PrinterSettings.ShowDialog = false;
                    objstimal.streport.PrinterSettings.Copies = ncopy;

                    objstimal.streport.Print();
                }
            }
        }
        /// <summary>
        /// Reprints the selected document according to its stut cell. The three tests exclude each
        /// other, so exactly one of them runs: 101 opens the print form, 102 calls
        /// main.print_mainfactor, and any other value goes to cupr.
        /// </summary>
        private void bt_printmojadad_Click(object sender, EventArgs e)
        {
            int stut;
            stut = Convert.ToInt32(dg_sanadview.GetRow().Cells["stut"].Value);

            if (stut == 101)
            {
                string nofact = ((dg_sanadview.GetValue("numfact")).ToString());
                // The print form gets its ids through its text boxes before it is shown modally.
                // It is disposed once the dialog closes.
                print prform = new print();
                prform.tb_idcast.Text = tb_idcast.Text;
                prform.tb_idtot.Text = nofact;
                myclass.s.showf_showdialog(prform);
                prform.Dispose();
            }

            if (Convert.ToInt32(stut) == 102)
            {
                // The current shiftstate is passed along, so the preview choice also applies on
                // this path.
                main.print_mainfactor(1, ((dg_sanadview.GetValue("numfact")).ToString()), shiftstate, 1, 1, 2, 18,1);
            }

            if (Convert.ToInt32(stut) != 101 && Convert.ToInt32(stut) != 102) //سایر اسناد
            {
                cupr();
            }
        }
        #endregion

        #region tafsili
        /// <summary>
        /// Prints the report built by printtotcast_obdato for the ntb_az to ntb_ta range. A
        /// printtype of -1 or 0 stops it early, and any other value proceeds. print_totcast, by
        /// contrast, only accepts 1 to 3. Exceptions are shown and logged under the label
        /// print_totcast().
        /// </summary>
        void print_obdato()
        {
            string ua;

            int printtype;
            try
            {
                // tb_printkoli_stut is passed through Nz with the default "0" before parsing. A
                // non-numeric text throws, and the catch at the end handles it.
                printtype = Convert.ToInt32(mainclass.Nz(tb_printkoli_stut.Text, "0"));

                if (printtype == -1 || printtype == 0)
                    return;

                string path = "";
                path = rpti.Getpath();
                RptClass rptc = new RptClass();

                DataTable dt = rptc.Get_title();

                // The bounds go through decimal before int, so text with a fraction is accepted.
                // Convert.ToInt32(decimal) rounds half to even: "12.5" gives 12 and "13.5" gives
                // 14. An empty box throws FormatException.
                DataSet dssanad_sumg = rptc.printtotcast_sumnumb(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)), Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)), Convert.ToInt32(a1.tb_17.Text));

                string symbl = ":چاپ حساب هاي كلي آقاي/خانم";
                string title1 = "", title2 = "";
                decimal fbede = new decimal(0);
                decimal kbese = new decimal(0);

                if (dt.Rows.Count > 0)
                {
                    title1 = dt.Rows[0]["title1"].ToString();
                    title2 = dt.Rows[0]["title2"].ToString();
                }

                // The first result table supplies sumf and the second supplies sumkharid. Each
                // cell's text goes through Nz with the default "0", and a total stays 0 when its
                // table has no rows.
                if (dssanad_sumg.Tables[0].Rows.Count > 0) fbede = Convert.ToDecimal(mainclass.Nz(dssanad_sumg.Tables[0].Rows[0]["sumf"].ToString(), "0"));
                if (dssanad_sumg.Tables[1].Rows.Count > 0) kbese = Convert.ToDecimal(mainclass.Nz(dssanad_sumg.Tables[1].Rows[0]["sumkharid"].ToString(), "0"));

                // The header, name, date and totals are handed to rptc before the data is
                // requested, and the dataset is then taken from fill_report_totcast_obdato.
                rptc.printtot_parameter(symbl, (a1.tb_show_nam_cast.Text), globalvarable.cyvelin_txt, mainclass.ShamsiDateNow(), title1, title2, fbede, kbese);

                rptc.printtotcast_obdato(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)), Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)), Convert.ToInt32(a1.tb_17.Text));
                DataSet dssanad = rptc.fill_report_totcast_obdato();

                rpti.userset();

                print_Stimul_printtotcastreport(dssanad, path + "\\stiReports\\printtotcastreport_obdato.mrt");
                dssanad_sumg.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,print_totcast()", ex.Message.setlenformsg(), "");
            }
        }
        /// <summary>
        /// Prints the report built by printtotcast for the ntb_az to ntb_ta range. Only printtype
        /// values 1, 2 and 3 proceed. The type chooses a template family: 1 is the base name, 2
        /// adds _bed and 3 adds _bas. globalvarable.ptype_gardesh_hesab picks the _portrait variant
        /// for 1 or 3, the plain name for 2, and no print for anything else. For example, type 2
        /// with setting 3 uses printtotcastreport_portrait_bed.mrt.
        /// </summary>
        void print_totcast()
        {
            string ua;
            int printtype;
            try
            {
                printtype =Convert.ToInt32(mainclass.Nz(tb_printkoli_stut.Text,"0"));

                if (printtype == -1 || printtype == 0)
                    return;
                
                if (printtype == 1 || printtype == 2 || printtype==3)
                {

                    string path = "";
                    path = rpti.Getpath();
                    RptClass rptc = new RptClass();

                    DataTable dt = rptc.Get_title();

                    // The same decimal-then-int conversion as print_obdato applies, so fractional
                    // text rounds half to even.
                    DataSet dssanad_sumg = rptc.printtotcast_sumnumb(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)), Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)), Convert.ToInt32(a1.tb_17.Text));

                    string symbl = ":چاپ حساب هاي كلي آقاي/خانم";
                    string title1 = "", title2 = "";
                    decimal fbede = new decimal(0);
                    decimal kbese = new decimal(0);

                    if (dt.Rows.Count > 0)
                    {
                        title1 = dt.Rows[0]["title1"].ToString();
                        title2 = dt.Rows[0]["title2"].ToString();
                    }

                    if (dssanad_sumg.Tables[0].Rows.Count > 0) fbede = Convert.ToDecimal(mainclass.Nz(dssanad_sumg.Tables[0].Rows[0]["sumf"].ToString(),"0"));
                    if (dssanad_sumg.Tables[1].Rows.Count > 0) kbese = Convert.ToDecimal(mainclass.Nz(dssanad_sumg.Tables[1].Rows[0]["sumkharid"].ToString(), "0"));

                    rptc.printtot_parameter(symbl, (a1.tb_show_nam_cast.Text), globalvarable.cyvelin_txt, mainclass.ShamsiDateNow(), title1, title2, fbede, kbese);

                    // printtype is passed on, so the data can differ between the three types as
                    // well as the template.
                    rptc.printtotcast(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)), Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)), Convert.ToInt32(a1.tb_17.Text), printtype);
                    DataSet dssanad = rptc.fill_report_totcast();

                    if (printtype == 1)
                    {
                        rpti.userset();

                        if (globalvarable.ptype_gardesh_hesab == 1 || globalvarable.ptype_gardesh_hesab == 3)
                            print_Stimul_printtotcastreport(dssanad, path + "\\stiReports\\printtotcastreport_portrait.mrt");
                        else if (globalvarable.ptype_gardesh_hesab == 2)
                            print_Stimul_printtotcastreport(dssanad, path + "\\stiReports\\printtotcastreport.mrt");
                    }
                    else if (printtype == 2)
                    {
                        rpti.userset();
                        if (globalvarable.ptype_gardesh_hesab == 1 || globalvarable.ptype_gardesh_hesab == 3)
                            print_Stimul_printtotcastreport(dssanad, path + "\\stiReports\\printtotcastreport_portrait_bed.mrt");
                        else if (globalvarable.ptype_gardesh_hesab == 2)
                            print_Stimul_printtotcastreport(dssanad, path + "\\stiReports\\printtotcastreport_bed.mrt");

                    }
                    else if (printtype == 3)
                    {
                        rpti.userset();

                        if (globalvarable.ptype_gardesh_hesab == 1 || globalvarable.ptype_gardesh_hesab == 3)
                            print_Stimul_printtotcastreport(dssanad, path + "\\stiReports\\printtotcastreport_portrait_bas.mrt");
                        else if (globalvarable.ptype_gardesh_hesab == 2)
                            print_Stimul_printtotcastreport(dssanad, path + "\\stiReports\\printtotcastreport_bas.mrt");
                    
                    }
                    dssanad_sumg.Dispose();
                }
            }catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,print_totcast()", ex.Message.setlenformsg(), "");
            }
        }
        /// <summary>
        /// Loads a template into a new StiReport and prints it or shows a preview. Unlike
        /// print_Stimul_totreport, it uses a fresh report each time rather than objstimal. It
        /// registers the whole DataSet, applies Set_Stimuls_printer_Option rather than Option1 and
        /// leaves the copy count unset. The shiftstate and IPC() rules match the other print paths.
        /// </summary>
        void print_Stimul_printtotcastreport(DataSet pds, string reportName)
        {
            try
            {
                Stimulsoft.Report.StiReport sr = new Stimulsoft.Report.StiReport();

                sr.Load(reportName);
                // RegData(DataSet) registers every table in the set, so the template can refer to
                // any of them by its table name.
                sr.RegData(pds);
                
                printer_Option.Set_Stimuls_printer_Option(sr);

                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog p = new frm_PrintDialog(sr);
                    myclass.s.showf(p);
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        sr.PrinterSettings.ShowDialog = false;
                        sr.Print();
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,print_Stimul_printtotcastreport()", ex.Message.setlenformsg(), "");
            }
        }

        #endregion


        /// <summary>
        /// Prints printtotviewreport.mrt for the ntb_az to ntb_ta range. The lookups and
        /// conversions before the try sit outside it, so an empty range box or a missing result
        /// table throws to the caller. Only the loading and printing of the report is caught and
        /// logged.
        /// </summary>
        void print()
        {
            string nof = "";
            if (dg_sanadview.RowCount > 0)
            nof = ((dg_sanadview.GetRow().Cells["numfact"].Value).ToString());

            RptClass rptc = new RptClass();
            DataTable dt = rptc.Get_title();

            // Convert.ToDecimal followed by Convert.ToInt32 gives the same half-to-even rounding
            // as the other range prints, and a blank box throws FormatException before any report
            // work starts.
            DataSet dssanad_sumg = rptc.printtotview_sumnumb(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)), Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)), Convert.ToInt32(a1.tb_17.Text));

            string symbl = "", title1 = "", title2 = "", ruser = "";
            string fsize,cyvelin;
            decimal fbede = new decimal(0);
            decimal kbese = new decimal(0);

            symbl = (a1.tb_show_nam_cast.Text);
            ruser = mainclass.ShamsiDateNow();
            cyvelin = globalvarable.cyvelin_txt;
            fsize = "20";

            if (dt.Rows.Count > 0)
            {
                // Each title falls back through Nz to a fixed text instead of an empty string,
                // which is different from the other print methods.
                title1 = mainclass.Nz(dt.Rows[0]["title1"].ToString(),"نرم افزار حسابداری صبا");
                title2 = mainclass.Nz(dt.Rows[0]["title2"].ToString(), "نرم افزار حسابداری صبا");
            }
            // Unlike print_obdato, these cells are converted without Nz, so a DBNull total throws
            // here.
            if (dssanad_sumg.Tables[0].Rows.Count > 0) fbede = Convert.ToDecimal(dssanad_sumg.Tables[0].Rows[0]["sumf"]);
            if (dssanad_sumg.Tables[1].Rows.Count > 0) kbese = Convert.ToDecimal(dssanad_sumg.Tables[1].Rows[0]["sumkharid"]);

            DataSet ds = new DataSet();
            string mblgh = "";

            // The first argument is mblgh, which is empty. symbl holds the customer name but is
            // not passed to the call.
            rptc.printtot_parameter(mblgh, (a1.tb_show_nam_cast.Text), globalvarable.cyvelin_txt, mainclass.ShamsiDateNow(), title1, title2, fbede, kbese);

            ds = rptc.printtotview(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)), Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)), Convert.ToInt32(a1.tb_17.Text));
            try
            {
                string path = "";
                path = rpti.Getpath();

                string reportPath = path + "\\stiReports\\printtotviewreport.mrt";

                Stimulsoft.Report.StiReport sr = new Stimulsoft.Report.StiReport();

                sr.Load(reportPath);
                sr.RegData(ds);
                // This path applies Set_Stimuls_printer_Option1, the same option set as
                // print_Stimul_totreport.
                printer_Option.Set_Stimuls_printer_Option1(sr);

                // shiftstate is consumed here the same way as on the other print paths, and it is
                // reset to 0 after one preview.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog p = new frm_PrintDialog(sr);
                    myclass.s.showf(p);
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        sr.PrinterSettings.ShowDialog = false;
                        sr.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,print()", ex.Message.setlenformsg(), "");
            }
            // These disposals run after the try/catch, so they also run when printing failed,
            // because the catch does not rethrow.
            dssanad_sumg.Dispose();
            dt.Dispose();
        }

        private void dg_sanad_SelectionChanged(object sender, EventArgs e)
        {
            if (dg_sanadview.Row < 0)
                return;

            // These two grids are cleared before the query, so if it fails they stay empty while
            // the goods grids keep their earlier data.
            dg_bankview.DataSource = null;
            dg_kasr_ezafe_view.DataSource = null;

            #region انباردفتر کل
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand com;
            SqlDataAdapter da;
            DataSet ds;
            try
            {
                con.Open();
                com = con.CreateCommand();
                com.CommandText = "view_sp";
                com.CommandTimeout = 15000;
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@st", 3);
                com.Parameters.AddWithValue("@numfact", Convert.ToInt32((dg_sanadview.GetValue(1))));
                // @numfact comes from grid column 1 and @idchk from the idchk cell. @idcast is
                // passed as raw text, whereas cupr converts it to int.
                com.Parameters.AddWithValue("@idchk", Convert.ToInt32((dg_sanadview.GetRow().Cells["idchk"].Value)));
                com.Parameters.AddWithValue("@idcast", this.a1.tb_17.Text);
                da = new SqlDataAdapter(com);
                ds = new DataSet();
                da.Fill(ds);

                // When column 1 equals 1, both goods grids are emptied instead of being bound.
                if (Convert.ToInt32((dg_sanadview.GetValue(1))) != 1)
                {
                    this.dg_kalaveiw.DataSource = ds.Tables[0];
                    dg_kalaveiw2.DataSource = ds.Tables[0];
                }
                else
                {
                    dg_kalaveiw.DataSource = null;
                    dg_kalaveiw2.DataSource = null;
                }
                dg_bankview.DataSource = ds.Tables[1];
                // Table index 5 needs six result sets. Fewer sets raise an index exception, and
                // the general catch logs it without a message.
                dg_kasr_ezafe_view.DataSource = ds.Tables[5];

                int stut = Convert.ToInt32((dg_sanadview.GetRow().Cells["stut"].Value));
                // The three payment amounts are filled only for stut 101 or 102. Each one reads
                // its table's first row when there is one and shows 0 otherwise. Any other stut
                // value zeroes all three.
                if (stut == 101 || stut == 102)
                {
                    if (ds.Tables[2].Rows.Count > 0)
                    {
                        ntb_pardakhtteychk.Value = Convert.ToDecimal(mainclass.Nz(ds.Tables[2].Rows[0]["chkmab"].ToString(), "0"));
                    }
                    else
                    {
                        ntb_pardakhtteychk.Text = "0";
                    }

                    if (ds.Tables[3].Rows.Count > 0)
                    {
                        ntb_pardakht_kart.Value = Convert.ToDecimal(mainclass.Nz(ds.Tables[3].Rows[0]["kartmab"].ToString(), "0"));
                    }
                    else
                    {
                        ntb_pardakht_kart.Text = "0";
                    }

                    if (ds.Tables[4].Rows.Count > 0)
                    {
                        ntb_pardakhtnaghdi2.Value = Convert.ToDecimal(mainclass.Nz(ds.Tables[4].Rows[0]["nmab"].ToString(), "0"));
                    }
                    else
                    {
                        ntb_pardakhtnaghdi2.Text = "0";
                    }
                }
                else
                {
                    ntb_pardakhtteychk.Value = 0;
                    ntb_pardakhtnaghdi2.Text = "0";
                    ntb_pardakht_kart.Text = "0";
                }
                con.Close();

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "view_sp", ex.Message.setlenformsg(), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,dg_sanad_SelectionChanged()", ex.Message.setlenformsg(), "");
            }
            #endregion
            // This step runs outside the try above, so the document header still loads when the
            // view_sp query fails.
            dg_sanad_view.DataSource = null;

            #region اطلاعات مربوط به سند

            // The numfact cell is passed on as text, and fill_dg_sanad parses it as Int64.
            string factor = ((dg_sanadview.GetRow().Cells["numfact"].Value).ToString());

            tb_shsanad_asnad.Text = factor;
            fill_dg_sanad(factor);

            #endregion

            dg_yadfactor_view.DataSource = null;
            #region  شماره ثبت و يادداشت هاي فاكتور
            // dg_yadfactor_view was cleared just above, so it stays empty unless the edit cell is
            // true.
            if (dg_sanadview.RowCount > 0)
            {
                if (Convert.ToBoolean((dg_sanadview.GetRow().Cells["edit"].Value)))
                {
                    string nfact = ((dg_sanadview.GetRow().Cells["numfact"].Value).ToString());
                    fill_dg_yad_factor(nfact);
                }
            }

            #endregion
        }
        private void fill_dg_sanad(string numfact)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            int st = 1;
            try
            {
                con.Open();
                SqlCommand com = con.CreateCommand();
                com.CommandText = "asnad_sp";
                com.CommandTimeout = 15000;
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@st", st);

                com.Parameters.AddWithValue("@numfact", numfact);
                // A numfact that is not numeric throws FormatException here, before Fill runs.
                // That error is logged only, and ds stays without tables.
                com.Parameters.AddWithValue("@idsanad", Convert.ToInt64(numfact));

                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(ds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "asnad_sp", ex.Message.setlenformsg(), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_dg()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
            if (ds.Tables[0].Rows.Count > 0)
            {
                // tb_datesabt is cleared here and filled later from table 3, so its final value
                // depends only on table 3.
                tb_datesabt.Text = "";
                tb_datesanad.Text = mainclass.Nz(ds.Tables[0].Rows[0]["dat"].ToString(),"");
                tb_sharhsanad.Text = mainclass.Nz(ds.Tables[0].Rows[0]["sharh"].ToString(), "");
                tb_usernam.Text = mainclass.Nz(ds.Tables[0].Rows[0]["curusernam"].ToString(), "");
                // textBox1 receives the document's stut value from table 0.
                textBox1.Text = mainclass.Nz(ds.Tables[0].Rows[0]["stut"].ToString(), "");
            }
            else
            {
                tb_datesabt.Text = "";
                tb_datesanad.Text = "";
                tb_sharhsanad.Text = "";
                tb_usernam.Text = "";
                textBox1.Text = "";
            }

            // Table 1 holds the document's lines, and the grid is unbound when that table has no
            // rows.
            if (ds.Tables[1].Rows.Count > 0)
            {
                dg_sanad_view.DataSource = ds.Tables[1];
            }
            else
            {
                dg_sanad_view.DataSource = null;
            }

            if (ds.Tables[3].Rows.Count > 0)
            {
                tb_datesabt.Text = ds.Tables[3].Rows[0]["ndat"].ToString();
            }
            else
            {
                tb_datesabt.Text = "";
            }

            ds.Dispose();
        }
        public void fill_dg_yad_factor(string numfact)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            int st = 3;
            try
            {
                con.Open();
                SqlCommand com = con.CreateCommand();
                com.CommandText = "insert_yadfactor_sp";
                com.CommandTimeout = 15000;
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@st", st);

                com.Parameters.AddWithValue("@numfact", numfact);

                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(ds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "insert_yadfactor_sp", ex.Message.setlenformsg(), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_dg()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
            if (ds.Tables[0].Rows.Count > 0)
            {
                dg_yadfactor_view.DataSource = ds.Tables[0];
            }
            else
            {
                dg_yadfactor_view.DataSource = null;
            }
            ds.Dispose();
        }

        #region events

        /// <summary>
        /// The focus handlers pass the control to myclass.s: grids go to dg_e and dg_l, buttons to
        /// btn_e and btn_l.
        /// </summary>
        private void dg_sanad_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_sanadview);
        }

        private void dg_sanad_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_sanadview);
        }

        private void dg_kala_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_kalaveiw);
        }

        private void dg_kala_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_kalaveiw);
        }

        private void dg_bank_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_bankview);
        }

        private void dg_bank_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_bankview);
        }

        private void tb_nam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// On leave, tb_nam calls leave with the sender and then tb_l with the box itself, in that
        /// order.
        /// </summary>
        private void tb_nam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_l(tb_nam);
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_exit);
        }

        private void bt_printkoli_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_printkoli);
        }

        private void bt_printkoli_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_printkoli);
        }

        private void bt_printmojadad_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_printmojadad);
        }

        private void bt_printmojadad_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_printmojadad);
        }

        private void bt_pardakhtaghsati_Enter(object sender, EventArgs e)
        {
        }

        private void bt_pardakhtaghsati_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The bt_listentkhabi and bt_printlistkala handlers follow the same btn_e and btn_l
        /// pattern as the other buttons.
        /// </summary>
        private void bt_listentkhabi_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_listentkhabi);
        }

        private void bt_listentkhabi_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_listentkhabi);
        }

        private void bt_printlistkala_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_printlistkala);
        }

        private void bt_printlistkala_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_printlistkala);
        }
        #endregion
    }
}
