/*
 * Shows the selected row of dg_sanadview in detail and prints reports for it. Choosing a row pulls
 * its details through stored procedures into the item, bank, adjustment, voucher and note grids
 * and the payment boxes. The print buttons turn the selected row, or the numeric range in ntb_az
 * and ntb_ta, into Stimulsoft reports. Each database call opens its own connection from
 * mainclass.ConString(); the RptClass helpers supply the report data. The shared shiftstate flag
 * makes the next Stimulsoft print open frm_PrintDialog once; otherwise it prints directly when
 * printer_Option.IPC() is positive. SQL errors are shown in a message box and logged, while other
 * errors in cupr's query step and the grid-loading methods are logged only.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class view : CYVELIN.orginal1
    {
        private void cupr()
        {
            // Stays 0 when the grid is empty; otherwise it holds column 1 of the current row, and
            // that value feeds every RptClass tot call and the printed number.
            Int64 id = 0;

            if (dg_sanadview.Row < 0) return;
            if (dg_sanadview.RowCount > 0) id = Convert.ToInt64(dg_sanadview.GetValue(1).ToString());

            RptClass totr = new RptClass();

            // Both bounds are read from the same radifid cell of the current row, so with the
            // values as read the loop makes one pass, for that radifid.
            int st = Convert.ToInt32(dg_sanadview.GetRow().Cells["radifid"].Value.ToString());
            int end = Convert.ToInt32(dg_sanadview.GetRow().Cells["radifid"].Value.ToString());
            int s;
            // Declared outside the loop, so when a query fails m keeps the value from the previous
            // pass; on the first pass that is 0, which matches no case and prints nothing.
            int m = 0;
            for (s = st; s <= end; s++)
            {
                SqlConnection con = new SqlConnection(mainclass.ConString());
                SqlCommand cmd;
                SqlParameter sq;

                try
                {
                    con.Open();
                    cmd = con.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "view_sp";
                    cmd.CommandTimeout = 15000;
                    // @m is added as an output Int parameter; ExecuteScalar is run only so that
                    // the procedure fills it, and its scalar return is discarded.
                    cmd.Parameters.AddWithValue("@st", 11);
                    // a1.tb_17.Text must parse as Int32; otherwise a FormatException reaches the
                    // general catch, which logs it without showing a message.
                    cmd.Parameters.AddWithValue("@idcast", Convert.ToInt32(a1.tb_17.Text));
                    cmd.Parameters.AddWithValue("@id", s);
                    sq = cmd.Parameters.Add("@m", SqlDbType.Int);
                    sq.Direction = ParameterDirection.Output;

                    cmd.ExecuteScalar();
                    // The (int) cast expects a non-null integer in @m; a DBNull there throws
                    // InvalidCastException, which is handled by the general catch below.
                    m = (int)cmd.Parameters["@m"].Value;
                    cmd.Dispose();
                }
                catch(SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // The last argument "11" matches the @st value sent to view_sp, so the log
                    // entry records which branch of the procedure failed.
                    run_sp.set_exception_log(this.Name, ("view_sp"), extention.setlenformsg(ex.Message), "11");

                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, ("no_sp,cupr()"), extention.setlenformsg(ex.Message), "");

                }




                string path = "";
                try
                {
                    path = rpti.Getpath();
                    string reportName = "";
                    DataTable ds = new DataTable();
                    // Codes 103 to 110 map in order to TotReports1 to TotReports8. Codes 109 and
                    // 110 reuse the tot1 and tot2 data with their own templates. Codes 103 and 104
                    // print 0 as the number and the others print id; for example, m = 105 loads
                    // totr.tot3(id), uses TotReports3.mrt and passes id. Any other code prints
                    // nothing.
                    switch(m)
                    {
                       case 103 :
                           {
                               ds = totr.tot1(id);
                               reportName = path + "\\stiReports\\" + "TotReports1.mrt";
                               string tn = "ثبت نقدي دريافتني";
                               print_Stimul_totreport(ds, 1, reportName, tn, 0);

                               break;
                           }
                       case 104:
                           {
                               ds = totr.tot2(id);
                               reportName = path + "\\stiReports\\" + "TotReports2.mrt";
                               string tn = "ثبت نقدي پرداختني";
                               print_Stimul_totreport(ds, 1, reportName, tn, 0);
                               break;
                           }
                       case 105:
                           {
                               ds = totr.tot3(id);
                               reportName = path + "\\stiReports\\" + "TotReports3.mrt";
                               string tn = "ثبت چك دريافتني";
                               print_Stimul_totreport(ds, 1, reportName, tn, id);
                               break;
                           }
                       case 106:
                          {
                              ds = totr.tot4(id);
                              reportName = path + "\\stiReports\\" + "TotReports4.mrt";
                              string tn = "ثبت چك پرداختني";
                              print_Stimul_totreport(ds, 1, reportName, tn, id);
                              break;
                          }
                       case 107:
                          {
                              ds = totr.tot5(id);
                              reportName = path + "\\stiReports\\" + "TotReports5.mrt";
                              string tn = "ثبت حواله دريافتني";
                              print_Stimul_totreport(ds, 1, reportName, tn, id);
                              break;
                          }
                       case 108:
                          {
                              ds = totr.tot6(id);
                              reportName = path + "\\stiReports\\" + "TotReports6.mrt";
                              string tn = "ثبت حواله پرداختني";
                              print_Stimul_totreport(ds, 1, reportName, tn, id);
                              break;
                          }
                       case 109:
                          {
                              ds = totr.tot1(id);
                              reportName = path + "\\stiReports\\" + "TotReports7.mrt";
                              string tn = "ثبت غير نقدي دريافتني";
                              print_Stimul_totreport(ds, 1, reportName, tn, id);
                              break;
                          }
                       case 110:
                          {
                              ds = totr.tot2(id);
                              reportName = path + "\\stiReports\\" + "TotReports8.mrt";
                              string tn = "ثبت غير نقدي پرداختني";
                              print_Stimul_totreport(ds, 1, reportName, tn, id);
                              break;
                          }
                    }
                    // The grid is advanced only between passes, so after the last pass the
                    // selection stays on the row that was printed last.
                    if(s!=end)
                        if (dg_sanadview.RowCount > 0) dg_sanadview.MoveNext();


                  
                  }
                  catch (Exception ex)
                  {
                      MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                      run_sp.set_exception_log(this.Name, ("no_sp,cupr()"), extention.setlenformsg(ex.Message), "");

                  }

                }

                // The range boxes are emptied and hidden after a reprint. print_obdato,
                // print_totcast and print parse them through Convert.ToDecimal, so they need
                // numeric text again before those run.
                ntb_az.Text = "";
                ntb_ta.Text = "";
                ntb_az.Visible = false;
                ntb_ta.Visible = false;

            }
        






        /////////////////////// print kardex cast


        private void print_Stimul_totreport(DataTable ds_totp, int ncopy, string reportName, string totName, Int64 number)
        {
            // Fills the shared objstimal report with one DataTable registered as "Table". It sets
            // the title, address, heading and document number variables, then previews it or
            // prints ncopy copies.
            RptClass tot = new RptClass();
            // When Get_title returns no rows, both title variables are set to empty strings.
            DataTable dt1 = tot.Get_title();
            string title1 = "";
            string title2 = "";
            if (dt1.Rows.Count > 0)
            {
                title1 = dt1.Rows[0]["title1"].ToString();
                title2 = dt1.Rows[0]["title2"].ToString();

            }

            // objstimal.streport is one shared instance, so it is reset before the new template is
            // loaded; otherwise state from an earlier report would carry over.
            objstimal.reset_stimalReport();
            objstimal.streport.Load(reportName);
            objstimal.streport.RegData("Table", ds_totp);
            printer_Option.Set_Stimuls_printer_Option1( objstimal.streport);
            // The variables below are assigned after Compile, so they are set on the compiled
            // report that is printed.
            objstimal.streport.Compile();

            objstimal.streport["title"] = mainclass.Nz(title1, "");
            objstimal.streport["address"] = mainclass.Nz(title2, "");
            objstimal.streport["totname"] = totName;
            // number is never null, so its text is never empty here; a value of 0, as cupr passes
            // for codes 103 and 104, prints as "0".
            objstimal.streport["numbsanad"] = mainclass.Nz(number.ToString(), "");

            // shiftstate works as a one-shot switch: it is cleared before the dialog opens, so
            // only the next print shows the dialog and later ones go straight to the printer.
            if (shiftstate == 1)
            {
                shiftstate = 0;
                frm_PrintDialog dialog = new frm_PrintDialog(objstimal.streport);
                myclass.s.showf(dialog);

            }

            else
            {
                // When IPC() returns 0 or less, nothing is printed and no message is shown.
                if (printer_Option.IPC() > 0)
                {
                    // Turning off the printer dialog sends the job straight to the printer with
                    // the copy count given by the caller.
                    objstimal.streport.PrinterSettings.ShowDialog = false;
                    objstimal.streport.PrinterSettings.Copies = ncopy;
                    objstimal.streport.Print();
                }
            }
  
        }



        /// <summary>
        /// Routes a reprint of the selected row by its stut code: 101 opens the print form, 102
        /// goes to main.print_mainfactor, and every other code goes to cupr.
        /// </summary>
        private void bt_printmojadad_Click(object sender, EventArgs e)
        {
            int stut = Convert.ToInt32(dg_sanadview.GetRow().Cells["stut"].Value);
            if (stut == 101)
            {
                string nfact = dg_sanadview.GetValue("numfact").ToString();

                // The print form receives the customer id and the row's numfact before it is shown
                // modally. It is disposed once showf_showdialog returns.
                print pr = new print();
                pr.tb_idcast.Text = tb_idcast.Text;
                pr.tb_idtot.Text = nfact;
                myclass.s.showf_showdialog(pr);
                pr.Dispose();

            }
            if (Convert.ToInt32(stut) == 102)
            {

                main.print_mainfactor(1, dg_sanadview.GetValue("numfact").ToString(), shiftstate, 1, 1, 2, 18, 1);                
            

            }
            // The test excludes both handled codes, so exactly one of the three branches runs for
            // any stut value.
            if(!(Convert.ToInt32(stut)==101) && !(Convert.ToInt32(stut) == 102))
            {
                cupr();//print kardex cast
     
            
            }

        }

        /// <summary>
        /// پرینت اسای کل بدهکار و بستانکاری از تاریخ تا تاریخ
        /// به تفکیک
        /// </summary>
        private void print_obdato()
        {

            // Prints a range report through printtotcast_obdato and the
            // printtotcastreport_obdato.mrt template, whatever nonzero value tb_printkoli_stut
            // holds.
            int ptype_gardesh_hesab;
            string path = "", reportName = "";

            try
            {
                // An empty box becomes "0" through Nz and returns at once, as -1 does; non-numeric
                // text throws inside the try and is reported by the catch.
                ptype_gardesh_hesab = Convert.ToInt32(mainclass.Nz(tb_printkoli_stut.Text, "0"));
                if (ptype_gardesh_hesab == -1) return;
                if (ptype_gardesh_hesab == 0) return;


                path = ""; path = rpti.Getpath();

                RptClass r = new RptClass();
                DataTable dt2 = r.Get_title();



                // Range bounds are parsed as decimal and then converted to Int32, so fractional
                // text rounds to even: "12.7" gives 13 and "12.5" gives 12.
                DataSet dss = r.printtotcast_sumnumb(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)), Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)), Convert.ToInt32(a1.tb_17.Text));

                string day_dareii = ":چاپ حساب هاي كلي آقاي/خانم";
                string title = "";
                string title2 = "";

                decimal sumf = 0;
                decimal sumkharid = 0;

                if (dt2.Rows.Count > 0)
                {
                    title = dt2.Rows[0]["title1"].ToString();
                    title2 = dt2.Rows[0]["title2"].ToString();
                }

                // Nz turns an empty string, which is what a DBNull sum gives through ToString,
                // into "0" before the decimal conversion.
                if (dss.Tables[0].Rows.Count > 0) sumf = Convert.ToDecimal(mainclass.Nz(dss.Tables[0].Rows[0]["sumf"].ToString(), "0"));
                if (dss.Tables[1].Rows.Count > 0) sumkharid = Convert.ToDecimal(mainclass.Nz(dss.Tables[1].Rows[0]["sumkharid"].ToString(), "0"));

                // The same RptClass instance r takes the parameters, runs the range query and
                // fills the DataSet, so these three calls work on one object in this order.
                r.printtot_parameter(day_dareii, a1.tb_show_nam_cast.Text, globalvarable.cyvelin_txt, mainclass.ShamsiDateNow(),
                                       title, title2, sumf, sumkharid);
               
                r.printtotcast_obdato(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)), Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)), Convert.ToInt32(a1.tb_17.Text));
                DataSet ds = r.fill_report_totcast_obdato();
             
                rpti.userset();
                    print_Stimul_printtotcastreport(ds, path + "\\stiReports\\" + "printtotcastreport_obdato.mrt");



                    // dss is disposed only when every step before it succeeds; when an exception
                    // is thrown, control jumps past this call.
                    dss.Dispose();

            
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, ("no_sp,print_totcast()"), extention.setlenformsg(ex.Message), "");

            }
        }

    


    /// <summary>
    /// Shares the setup of print_obdato but picks one of six templates from two values. The local
    /// ptype_gardesh_hesab from tb_printkoli_stut picks the plain, _bed or _bas variant. The global
    /// globalvarable.ptype_gardesh_hesab picks the _portrait form for 1 or 3 and the unsuffixed
    /// form for 2.
    /// </summary>
    private void print_totcast()
        {

            int ptype_gardesh_hesab;
            string path = "", reportName = "";

            try
            {
                ptype_gardesh_hesab = Convert.ToInt32(mainclass.Nz(tb_printkoli_stut.Text, "0"));
                if (ptype_gardesh_hesab == -1) return;
                if (ptype_gardesh_hesab == 0) return;

                // Values outside 1 to 3 match no case and return without querying or printing.
                switch (ptype_gardesh_hesab)
                {
                    case 1:
                    case 2:
                    case 3:
                        {
                            path = ""; path = rpti.Getpath();

                            RptClass r = new RptClass();
                            DataTable dt2 = r.Get_title();



                            DataSet dss = r.printtotcast_sumnumb(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)), Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)), Convert.ToInt32(a1.tb_17.Text));

                            string day_dareii = ":چاپ حساب هاي كلي آقاي/خانم";
                            string title = "";
                            string title2 = "";

                            decimal sumf = 0;
                            decimal sumkharid = 0;

                            if (dt2.Rows.Count > 0)
                            {
                                title = dt2.Rows[0]["title1"].ToString();
                                title2 = dt2.Rows[0]["title2"].ToString();
                            }

                            if (dss.Tables[0].Rows.Count > 0) sumf = Convert.ToDecimal(mainclass.Nz(dss.Tables[0].Rows[0]["sumf"].ToString(), "0"));
                            if (dss.Tables[1].Rows.Count > 0) sumkharid = Convert.ToDecimal(mainclass.Nz(dss.Tables[1].Rows[0]["sumkharid"].ToString(), "0"));

                            r.printtot_parameter(day_dareii, a1.tb_show_nam_cast.Text, globalvarable.cyvelin_txt, mainclass.ShamsiDateNow(),
                                                   title, title2, sumf, sumkharid);
       



                            // The selected type is passed to printtotcast, so the query and the
                            // chosen template follow the same value.
                            r.printtotcast(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)), Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)), Convert.ToInt32(a1.tb_17.Text), ptype_gardesh_hesab);
                            DataSet ds = r.fill_report_totcast();
                            if (ptype_gardesh_hesab == 1)
                            {
                                rpti.userset();
                             // Example: local 2 with global 3 prints
                             // printtotcastreport_portrait_bed.mrt. With a global value other than
                             // 1, 2 or 3, the query still runs but nothing is printed.
                             if(globalvarable.ptype_gardesh_hesab==1 || globalvarable. ptype_gardesh_hesab==3)
                                  print_Stimul_printtotcastreport(ds, path + "\\stiReports\\" + "printtotcastreport_portrait.mrt");
                                  else if(globalvarable.ptype_gardesh_hesab==2)
                                       print_Stimul_printtotcastreport(ds, path + "\\stiReports\\" + "printtotcastreport.mrt");

                            }
                            else if (ptype_gardesh_hesab == 2)
                            {
                                rpti.userset();
                                if(globalvarable.ptype_gardesh_hesab==1 || globalvarable. ptype_gardesh_hesab==3)

                                    print_Stimul_printtotcastreport(ds, path + "\\stiReports\\" + "printtotcastreport_portrait_bed.mrt");
                                 else if(globalvarable.ptype_gardesh_hesab==2)
                                      print_Stimul_printtotcastreport(ds, path + "\\stiReports\\" + "printtotcastreport_bed.mrt");

                            }
                            else if (ptype_gardesh_hesab == 3)
                            {

                                rpti.userset();
                                   if(globalvarable.ptype_gardesh_hesab==1 || globalvarable. ptype_gardesh_hesab==3)
                                    print_Stimul_printtotcastreport(ds, path + "\\stiReports\\" + "printtotcastreport_portrait_bas.mrt");
                                   else if(globalvarable.ptype_gardesh_hesab==2)
                                 print_Stimul_printtotcastreport(ds, path + "\\stiReports\\" + "printtotcastreport_bas.mrt");



                            }

                            dss.Dispose();
                            break;
                        }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, ("no_sp,print_totcast()"), extention.setlenformsg(ex.Message), "");

            }
        }


        /// <summary>
        /// Builds a new StiReport for each call, so no state is shared with objstimal. It registers
        /// the whole DataSet and applies Set_Stimuls_printer_Option rather than the Option1 variant
        /// used elsewhere.
        /// </summary>
        private void print_Stimul_printtotcastreport(DataSet pds, string reportName)
        {

            try
            {
                Stimulsoft.Report.StiReport sr = new Stimulsoft.Report.StiReport();
                sr.Load(reportName);
                sr.RegData(pds);
                printer_Option.Set_Stimuls_printer_Option(sr);
              
                // Same one-shot preview rule as in print_Stimul_totreport. This path prints
                // without setting a copy count and without calling Compile.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog dialog = new frm_PrintDialog(sr);
                    myclass.s.showf(dialog);
            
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
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, ("no_sp,print_Stimul_printtotcastreport()"), extention.setlenformsg(ex.Message), "");

            }
        }




        /// <summary>
        /// The title lookup, the sums and both range queries run before the try, so an empty or
        /// non-numeric range box or a query error here reaches the caller instead of the message
        /// box below.
        /// </summary>
        private void print()
        {
            string ls_numfact = "";
            if (dg_sanadview.RowCount > 0) ls_numfact = dg_sanadview.GetRow().Cells["numfact"].Value.ToString();

            RptClass tot = new RptClass();
            DataTable dt1 = tot.Get_title();
            DataSet dss = tot.printtotview_sumnumb(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)), Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)), Convert.ToInt32(a1.tb_17.Text));

            string title1 = "";
            string title2 = "";
            string ptime = "";
            string ptotname;
            string day_dareii = "";
            string title = "";
            string title22 = "";
            decimal sumf = 0;
            decimal sumkharid = 0;
            title1 = a1.tb_show_nam_cast.Text;
            ptime = mainclass.ShamsiDateNow();
            ptotname = globalvarable.cyvelin_txt;
            // This value is not passed on; the printtot_parameter call below sends an empty first
            // argument.
            day_dareii = "20";

            if (dt1.Rows.Count > 0)
            {
                // When a title column is empty, Nz puts in the fixed caption text.
                title = mainclass.Nz(dt1.Rows[0]["title1"].ToString(), "نرم افزار حسابداری صبا");
                title22 = mainclass.Nz(dt1.Rows[0]["title2"].ToString(), "نرم افزار حسابداری صبا");
            }

            // Unlike the other print methods, the sum columns are converted without Nz.
            if (dss.Tables[0].Rows.Count > 0) sumf = Convert.ToDecimal(dss.Tables[0].Rows[0]["sumf"]);
            if (dss.Tables[1].Rows.Count > 0) sumkharid = Convert.ToDecimal(dss.Tables[1].Rows[0]["sumkharid"]);

            DataSet pds = new DataSet();
            tot.printtot_parameter("", title1, ptotname, ptime, title, title22, sumf, sumkharid);
            // The range query reads the same ntb_az, ntb_ta and customer values as the sums query
            // above, so both cover the same range.
            pds = tot.printtotview(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)), Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)), Convert.ToInt32(a1.tb_17.Text));

            try
            {

                string path = "";
                path = rpti.Getpath();

                string reportName = path + "\\stiReports\\" + "printtotviewreport.mrt";
                Stimulsoft.Report.StiReport sr = new Stimulsoft.Report.StiReport();
                sr.Load(reportName);
                sr.RegData(pds);

                printer_Option.Set_Stimuls_printer_Option1( sr);

                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog dialog = new frm_PrintDialog(sr);
                    myclass.s.showf(dialog);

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

                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, ("no_sp,print()"), extention.setlenformsg(ex.Message), "");
            }



            // These are disposed after the try whether printing succeeded or not, because the
            // catch does not rethrow.
            dss.Dispose();
            dt1.Dispose();
        }


        private void dg_sanad_SelectionChanged(object sender, EventArgs e)
        {
            if (dg_sanadview.Row < 0) return;
            // The bank and adjustment grids are cleared first, so a failed query leaves them empty
            // rather than showing the previous row.
            dg_bankview.DataSource = null;
            dg_kasr_ezafe_view.DataSource = null;

            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd;
            SqlDataAdapter ent;
            DataSet ds;
            try
            {
                con.Open();
                cmd = con.CreateCommand();
                cmd.CommandText = ("view_sp");
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@numfact", Convert.ToInt32(dg_sanadview.GetValue(1)));
                cmd.Parameters.AddWithValue("@idchk", Convert.ToInt32(dg_sanadview.GetRow().Cells["idchk"].Value));
                // The customer id is passed as text here, while cupr sends it as Int32.
                cmd.Parameters.AddWithValue("@idcast", a1.tb_17.Text);

                ent = new SqlDataAdapter(cmd);
                ds = new DataSet();
                ent.Fill(ds);


                // A column-1 value of 1 clears both item grids; any other value binds them both to
                // the first result table.
                if (Convert.ToInt32(dg_sanadview.GetValue(1)) != 1)
                {
                    dg_kalaveiw.DataSource = ds.Tables[0];
                    dg_kalaveiw2.DataSource = ds.Tables[0];
                 
                }
                else
                {
                   dg_kalaveiw.DataSource = null;
                   dg_kalaveiw2.DataSource = null;
                  
                }
                dg_bankview.DataSource = ds.Tables[1];
                dg_kasr_ezafe_view.DataSource = ds.Tables[5];



                int maintype = Convert.ToInt32(dg_sanadview.GetRow().Cells["stut"].Value);
                // Only stut 101 and 102 show payment totals; a missing row in tables 2 to 4 shows
                // "0", and so does an empty amount, through Nz.
                if (maintype == 101 || maintype == 102)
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
                    this.ntb_pardakhtteychk.Value = 0;
                    this.ntb_pardakhtnaghdi2.Text = "0";
                    this.ntb_pardakht_kart.Text = "0";


                }


                con.Close();
            }
            catch (SqlException drr)
            {
                MessageBox.Show(extention.setlenformsg(drr.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, ("view_sp"), extention.setlenformsg(drr.Message), "3");
            }

            catch (Exception ex) {

                run_sp.set_exception_log(this.Name, ("no_sp,dg_sanad_SelectionChanged()"), extention.setlenformsg(ex.Message), "");
            
            }

            // These steps run after the try whatever the query outcome, so the header grid and
            // notes refresh even when view_sp fails.
            dg_sanad_view.DataSource = null;
            string numfact = dg_sanadview.GetRow().Cells["numfact"].Value.ToString();
            tb_shsanad_asnad.Text = numfact;
            fill_dg_sanad(numfact);


            dg_yadfactor_view.DataSource = null;

            if (dg_sanadview.RowCount > 0)
            {
                // Notes are loaded only for rows whose edit cell is true; otherwise
                // dg_yadfactor_view stays cleared.
                if (Convert.ToBoolean(dg_sanadview.GetRow().Cells["edit"].Value) == true)
                {
                    string nnumfact = dg_sanadview.GetRow().Cells["numfact"].Value.ToString();
                    fill_dg_yad_factor(nnumfact);
                }
            }








        }




        ///پر کردن جدول سند
        private void fill_dg_sanad(string numfact)
        {

            // Runs asnad_sp with @st 1. Result table 0 fills the header boxes, table 1 fills
            // dg_sanad_view, and table 3 gives the registration date.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            int maintype = 1;
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = ("asnad_sp");
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", maintype);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                // numfact goes as text in @numfact and as Int64 in @idsanad; text that is not an
                // integer throws here and is logged by the general catch.
                cmd.Parameters.AddWithValue("@idsanad", Convert.ToInt64(numfact));
                SqlDataAdapter ent = new SqlDataAdapter(cmd);
                ent.Fill(ds);
            }
            catch (SqlException drr)
            {
                MessageBox.Show(extention.setlenformsg(drr.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, ("asnad_sp"), extention.setlenformsg(drr.Message), maintype.ToString());
            }

            catch (Exception ex) {

                run_sp.set_exception_log(this.Name, ("no_sp,fill_dg()"), extention.setlenformsg(ex.Message), "");
            }

            finally { con.Close(); }


            if (ds.Tables[0].Rows.Count > 0)
            {
                // The registration date is cleared here and then set from the ndat column of table
                // 3 further down, so it depends on the fourth result table, not on the header row.
                tb_datesabt.Text = "";
                tb_datesanad.Text = mainclass.Nz(ds.Tables[0].Rows[0]["dat"].ToString(), "");
                tb_sharhsanad.Text = mainclass.Nz(ds.Tables[0].Rows[0]["sharh"].ToString(), "");
                tb_usernam.Text = mainclass.Nz(ds.Tables[0].Rows[0]["curusernam"].ToString(), "");
                textBox1.Text = mainclass.Nz(ds.Tables[0].Rows[0]["stut"].ToString(), "");

            }
            else
            {
                tb_datesabt.Text = "";
                tb_datesanad.Text = "";
                tb_sharhsanad.Text = "";
                tb_usernam.Text = "";
                this.textBox1.Text = "";

            }



            if (ds.Tables[1].Rows.Count > 0)
            {
                dg_sanad_view.DataSource = ds.Tables[1];
 
            }else
            {
                dg_sanad_view.DataSource = null;

            }

            if (ds.Tables[3].Rows.Count > 0)
            {
                tb_datesabt.Text = ds.Tables[3].Rows[0]["ndat"].ToString();
            }else
            {
                tb_datesabt.Text = "";

            }

            ds.Dispose();

        }



        //عرض یادداشت سند در گرید یادداشت های سند
        public void fill_dg_yad_factor(string numfact)
        {

            // Lists the notes for numfact by running insert_yadfactor_sp with @st 3 and binding
            // the first result table to dg_yadfactor_view, or null when it has no rows.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            int maintype = 3;
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = ("insert_yadfactor_sp");
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", maintype);
                cmd.Parameters.AddWithValue("@numfact", numfact);
               
                SqlDataAdapter ent = new SqlDataAdapter(cmd);
                ent.Fill(ds);
            }
            catch (SqlException drr)
            {
                MessageBox.Show(extention.setlenformsg(drr.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, ("insert_yadfactor_sp"), extention.setlenformsg(drr.Message), maintype.ToString());
            }

            catch (Exception ex)
            {

                run_sp.set_exception_log(this.Name, ("no_sp,fill_dg()"), extention.setlenformsg(ex.Message), "");
            }

            finally { con.Close(); }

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

        #region enter,leave

        /// <summary>
        /// The grid, text box and button focus handlers in this region pass their control to
        /// myclass.s, which applies enter and leave styling. The tb_nam leave handler also calls
        /// tb_l, and the bt_pardakhtaghsati handlers do nothing.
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
