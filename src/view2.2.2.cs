/*
 * Prints accounting documents and account listings through Stimulsoft report templates, and fills
 * the detail grids and amount fields of the view2 form when the selected row of dg_sanadview
 * changes. Every print path loads an .mrt file from under rpti.Getpath(), registers data, applies
 * printer_Option settings, then either opens frm_PrintDialog when shiftstate is 1 (and sets it
 * back to 0) or prints without a dialog when printer_Option.IPC() is positive.
 * bt_printmojadad_Click chooses the path from the row's stut value, and for values other than 101
 * and 102 it calls cupr, which loops over the index range typed in ntb_az and ntb_ta. Errors are
 * shown in a message box, logged through run_sp.set_exception_log, or both, and are not rethrown.
 * The remaining handlers restyle grids and buttons on focus changes and set up the grids when the
 * form loads.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Prates;
using System.Data;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;
using CYVELIN.myclass;
using Cyvelin.Classes;
using Stimulsoft.Report;

namespace CYVELIN
{
    public partial class view2 : CYVELIN.orginal1
    {
        #region cupr
        /// <summary>
        /// Prints one report per index from ntb_az to ntb_ta inclusive. For each index it asks
        /// view_sp (mode 11) for a status code, then picks the data method, template and caption
        /// that match that code. Each index gets its own connection and its own try blocks, so a
        /// failed index is reported and the loop goes on to the next one.
        /// </summary>
        void cupr()
        {
            // Read once from column 1 of the current row before the loop starts, and 0 when the
            // grid has no rows. All reports in the loop receive this same value.
            long mynumfact = 0;
            if (dg_sanadview.RowCount > 0)
                mynumfact = Convert.ToInt64(dg_sanadview.GetValue(1).ToString());
            RptClass MyRObj = new RptClass();
            // The text goes through decimal before int, so "3.0" becomes 3. Empty or non-numeric
            // text throws here, outside any try, so the exception reaches the caller.
            int az = Convert.ToInt32(Convert.ToDecimal(ntb_az.Text));
            int ta = Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text));
            int mystimst = 0;
            // Inclusive range: az=2 and ta=4 run three times with index 2, 3 and 4. When az is
            // greater than ta the body never runs, but the range fields are still cleared and
            // hidden afterwards.
            for (int index = az; index <= ta; index++)
            {
                SqlConnection cnn_a = new SqlConnection(mainclass.ConString());
                try
                {
                    cnn_a.Open();
                    SqlCommand cmd = cnn_a.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "view_sp";
                    cmd.CommandTimeout = 15000;
                    // Mode 11 of view_sp takes the caster id from a1.tb_17 and the loop index. It
                    // returns its answer in the output parameter @m, not in a result set.
                    cmd.Parameters.AddWithValue("@st", 11);
                    cmd.Parameters.AddWithValue("@idcast", Convert.ToInt32(a1.tb_17.Text));
                    cmd.Parameters.AddWithValue("@id", index);
                    SqlParameter param_out = cmd.Parameters.Add("@m", SqlDbType.Int);
                    param_out.Direction = ParameterDirection.Output;
                    // The scalar result is ignored; only @m is read after execution.
                    cmd.ExecuteScalar();
                    // If @m comes back as DBNull this cast throws InvalidCastException. That lands
                    // in the general catch, which only logs and shows no message.
                    mystimst = (int)cmd.Parameters["@m"].Value;
                    cmd.Dispose();
                    
                }
                catch (SqlException ex)
                {
                    // SQL errors are shown to the user and logged with "11", the same mode that
                    // was sent in @st.
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "view_sp", extention.setlenformsg(ex.Message), "11");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(Name, "no_sp,cupr()", extention.setlenformsg(ex.Message), "");
                }

                string RepName = "";
                try
                {
                    // Root folder of the report files; every template below is resolved under its
                    // stiReports subfolder.
                    RepName = rpti.Getpath();
                    DataTable DtbSanad = new DataTable(); 
                    // Codes 103 to 110 each choose a RptClass data method, a TotReportsN.mrt
                    // template and a fixed caption. Any other code, including the starting 0,
                    // prints nothing, but the grid still moves forward below.
                    switch (mystimst)
                    {
                        case 103:
                            DtbSanad = MyRObj.tot1(mynumfact);
                            string report103 = RepName + @"\stiReports\TotReports1.mrt";
                            string tt1 = "ثبت نقدي دريافتني";
                            // Codes 103 and 104 pass 0 as the number, so the report's numbsanad
                            // variable shows "0". Codes 105 to 110 pass mynumfact.
                            print_Stimul_totreport(DtbSanad, 1, report103,tt1,0 );
                            break;
                        case 104:
                            DtbSanad = MyRObj.tot2(mynumfact);
                            string report104 = RepName + @"\stiReports\TotReports2.mrt";
                            string tt2= "ثبت نقدي پرداختني";
                            print_Stimul_totreport(DtbSanad, 1, report104, tt2, 0);
                            break;

                        case 105:
                            DtbSanad = MyRObj.tot3(mynumfact);
                            string report105 = RepName + @"\stiReports\TotReports3.mrt";
                            string tt3 = "ثبت چك دريافتني";
                            print_Stimul_totreport(DtbSanad, 1, report105, tt3, mynumfact);
                            break;
                        case 106:
                            DtbSanad = MyRObj.tot4(mynumfact);
                            string report106 = RepName + @"\stiReports\TotReports4.mrt";
                            string tt4 = "ثبت چك پرداختني";
                            print_Stimul_totreport(DtbSanad, 1, report106, tt4, mynumfact);
                            break;

                        case 107:
                            DtbSanad = MyRObj.tot5(mynumfact);
                            string report107 = RepName + @"\stiReports\TotReports5.mrt";
                            string tt5 = "ثبت حواله دريافتني";
                            print_Stimul_totreport(DtbSanad, 1, report107, tt5, mynumfact);
                            break;
                        case 108:
                            DtbSanad = MyRObj.tot6(mynumfact);
                            string report108 = RepName + @"\stiReports\TotReports6.mrt";
                            string tt6 = "ثبت حواله پرداختني";
                            print_Stimul_totreport(DtbSanad, 1, report108, tt6, mynumfact);
                            break;
                        case 109:
                            // Code 109 takes its data from tot1 and code 110 from tot2, the same
                            // methods as 103 and 104, but they use templates 7 and 8 and pass
                            // mynumfact.
                            DtbSanad = MyRObj.tot1(mynumfact);
                            string report109 = RepName + @"\stiReports\TotReports7.mrt";
                            string tt7 = "ثبت غير نقدي دريافتني";
                            print_Stimul_totreport(DtbSanad, 1, report109, tt7, mynumfact);
                            break;
                        case 110:
                            DtbSanad = MyRObj.tot2(mynumfact);
                            string report110 = RepName + @"\stiReports\TotReports8.mrt";
                            string tt8 = "ثبت غير نقدي پرداختني";
                            print_Stimul_totreport(DtbSanad, 1, report110, tt8, mynumfact);
                            break;

                        default:
                            break;
                    }
                    // Moves the grid selection once for every index except the last. For example,
                    // az=2 and ta=4 move it twice.
                    if (index!= ta)
                        if (dg_sanadview.RowCount > 0)
                            dg_sanadview.MoveNext();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "no_sp,cupr()", extention.setlenformsg(ex.Message), "");
                }
            }
            // Clears and hides the range fields after the loop, so they must be filled and shown
            // again before the next run.
            ntb_az.Text = "";
            ntb_ta.Text = "";
            ntb_az.Visible = false;
            ntb_ta.Visible = false;
        }

        #endregion

        #region print_Stimul_totreport

        /// <summary>
        /// Prints one totals report through the shared objstimal.streport. It takes the title and
        /// address from the first row of Get_title, resets and loads the template, and registers
        /// ds_totp under the name "Table". It then applies printer options and compiles before
        /// assigning the four report variables. ncopy only takes effect on the direct print path;
        /// the preview dialog path does not use it.
        /// </summary>
        void print_Stimul_totreport(DataTable ds_totp, int ncopy, string reportName, string  totName , long  number)
        {
            RptClass rc1 = new RptClass();
            System.Data.DataTable dt = rc1.Get_title();
            string title1 = "";
            string title2 = "";
            // When Get_title returns no rows, title and address stay empty strings.
            if (dt.Rows.Count>0)
            {
                title1 = dt.Rows[0]["title1"].ToString();
                title2 = dt.Rows[0]["title2"].ToString();
            }

            // Called before Load each time, because the same report object is reused across calls,
            // including every pass of the cupr loop.
            objstimal.reset_stimalReport();
            objstimal.streport.Load(reportName);
            objstimal.streport.RegData("Table", ds_totp);
            printer_Option.Set_Stimuls_printer_Option1(objstimal.streport);
            objstimal.streport.Compile();
            // The variables are assigned through the report indexer only after Compile has run.
            objstimal.streport["title"] = mainclass.Nz(title1,"");;
            objstimal.streport["address"] = mainclass.Nz(title2, "");;
            objstimal.streport["totname"] = totName;
            objstimal.streport["numbsanad"] = mainclass.Nz(number.ToString(), "");
            // Because shiftstate is reset to 0 here, within one cupr run only the first printed
            // report opens the preview dialog. Later reports go straight to the printer.
            if (shiftstate == 1)
            {
                shiftstate = 0;
                CYVELIN.myclass.frm_PrintDialog frm = new CYVELIN.myclass.frm_PrintDialog(objstimal.streport);
                myclass.s.showf(frm);
            }
            else
            {
                // When IPC() is 0 or less and no preview was requested, the call ends without
                // printing and without any message.
                if (printer_Option.IPC() > 0)
                {
                    objstimal.streport.PrinterSettings.ShowDialog = false;
                    objstimal.streport.PrinterSettings.Copies = ncopy;
                    objstimal.streport.Print();
                }
            }
        }

        #endregion

        #region print

        /// <summary>
        /// Chooses a print path from the stut value of the current row. With 101 it opens the print
        /// form for that row's numfact, with 102 it calls main.print_mainfactor with fixed
        /// arguments, and with any other value it runs cupr over the typed range.
        /// </summary>
        void bt_printmojadad_Click(object sender, EventArgs e)
        {
            int mysna = Convert.ToInt32(dg_sanadview.GetRow().Cells["stut"].Value);
            if (mysna == 101)
            {
                string mynumfact;
                mynumfact = (dg_sanadview.GetValue("numfact")).ToString();
                // `new print()` creates an instance of a type named print; it does not call the
                // print() method of this class.
                print frm = new print();
                frm.tb_idcast.Text = tb_idcast.Text;
                frm.tb_idtot.Text = mynumfact;
                myclass.s.showf_showdialog(frm);
                // The form is disposed as soon as showf_showdialog returns.
                frm.Dispose();
            }

            if (Convert.ToInt32(mysna) == 102)
            {
                main.print_mainfactor(1, (dg_sanadview.GetValue("numfact")).ToString(), shiftstate, 1, 1, 2, 18,1);
            
            }
            // The three tests do not overlap, so exactly one branch runs for each click.
            if (Convert.ToInt32(mysna) != 101 && Convert.ToInt32(mysna) != 102)
            {
                cupr();
            }
        }
        #endregion

        #region Check

        #region print_obdato

        /// <summary>
        /// Prints the account listing with the obdato template for the range in ntb_az and ntb_ta.
        /// Steps: read the title row and two sums, pass them with fixed texts to
        /// printtot_parameter, prepare rows with printtotcast_obdato, fetch them with
        /// fill_report_totcast_obdato, and print. Any value of tb_printkoli_stut except -1 and 0
        /// goes ahead; the value only decides whether to print, not which variant.
        /// </summary>
        void print_obdato()
        {
            try
            {
                // The text goes through mainclass.Nz with "0" as its fallback. A non-numeric value
                // throws here and is reported by the catch below.
                int x = Convert.ToInt32(mainclass.Nz(tb_printkoli_stut.Text,"0"));

                // -1 and 0 both stop the method before any database call.
                if (x==-1 || x ==0) // none        
                {
                    return;
                }

                string myPath = "";
                myPath = "";
                myPath = rpti.Getpath();

                RptClass MyRObj = new RptClass();

                DataTable dt = MyRObj.Get_title();
                // The range and caster id are converted the same way as in cupr. Bad text throws
                // and is caught below.
                DataSet ds = MyRObj.printtotcast_sumnumb(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)), Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)), Convert.ToInt32(a1.tb_17.Text));
                string caption = ":چاپ حساب هاي كلي آقاي/خانم";
                string title1 = "";
                string title2 = "";
                decimal sumf = 0;
                decimal sumkharid = 0;
                if (dt.Rows.Count > 0)
                {
                    title1 = dt.Rows[0]["title1"].ToString();
                    title2 = dt.Rows[0]["title2"].ToString();
                }

                // Table 0 supplies sumf and table 1 supplies sumkharid. A table with no rows
                // leaves its sum at 0.
                if (ds.Tables[0].Rows.Count > 0)
                    sumf = Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["sumf"].ToString(),"0"));
                if (ds.Tables[1].Rows.Count > 0)
                    sumkharid= Convert.ToDecimal(mainclass.Nz(ds.Tables[1].Rows[0]["sumkharid"].ToString(),"0"));

                // Runs before printtotcast_obdato and the fill call, in that order.
                MyRObj.printtot_parameter(caption, a1.tb_show_nam_cast.Text, globalvarable.cyvelin_txt, mainclass.ShamsiDateNow(), title1, title2, sumf, sumkharid);

                MyRObj.printtotcast_obdato(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)), Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)), Convert.ToInt32(a1.tb_17.Text));
                DataSet ds_totp = MyRObj.fill_report_totcast_obdato();

                rpti.userset();
               print_Stimul_printtotcastreport(ds_totp, myPath + @"\stiReports\printtotcastreport_obdato.mrt");
                ds.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Logs under the same location text as print_totcast, so entries from the two
                // methods cannot be told apart by that field.
                run_sp.set_exception_log(Name, "no_sp,print_totcast()", extention.setlenformsg(ex.Message), "");
            }
        }
        #endregion

        #region print_totcast

        /// <summary>
        /// Prints the account listing in one of three variants picked by tb_printkoli_stut: 1 gives
        /// the plain template, 2 the _bed template, 3 the _bas template. Each variant has two
        /// files, and globalvarable.ptype_gardesh_hesab chooses between them: 1 or 3 selects the
        /// portrait file, 2 selects the other. Any other combination prints nothing. Values of x
        /// outside -1 to 3 do nothing and raise no error.
        /// </summary>
        void print_totcast()
        {
            try
            {
                int x = Convert.ToInt32(mainclass.Nz(tb_printkoli_stut.Text,"0"));

                if (x == -1 || x == 0) // none        
                {
                    return;
                }

                if (x == 1 || x == 2 || x == 3) 
                {
                    string myPath = "";
                    myPath = "";
                    myPath = rpti.Getpath();

                    RptClass MyRObj = new RptClass();

                    DataTable dt = MyRObj.Get_title();
                    DataSet ds = MyRObj.printtotcast_sumnumb(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)), Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)), Convert.ToInt32(a1.tb_17.Text));
                    string caption = ":چاپ حساب هاي كلي آقاي/خانم";
                    string title1 = "";
                    string title2 = "";
                    decimal sumf = 0;
                    decimal sumkharid = 0;
                    if (dt.Rows.Count > 0)
                    {
                        title1 = dt.Rows[0]["title1"].ToString();
                        title2 = dt.Rows[0]["title2"].ToString();
                    }

                    if (ds.Tables[0].Rows.Count > 0)
                        sumf = Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["sumf"].ToString(),"0"));
                    if (ds.Tables[1].Rows.Count > 0)
                        sumkharid = Convert.ToDecimal(mainclass.Nz(ds.Tables[1].Rows[0]["sumkharid"].ToString(),"0"));

                    MyRObj.printtot_parameter(caption, a1.tb_show_nam_cast.Text, globalvarable.cyvelin_txt, mainclass.ShamsiDateNow(), title1, title2, sumf, sumkharid);

                    // Unlike print_obdato, x is passed to the data preparation, so the rows
                    // themselves depend on the variant chosen.
                    MyRObj.printtotcast(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)), Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)), Convert.ToInt32(a1.tb_17.Text), x);

                    // Must follow printtotcast, which prepared the rows for the chosen x.
                    DataSet ds_totp = MyRObj.fill_report_totcast();


                    // Example: x=2 with ptype_gardesh_hesab=2 prints printtotcastreport_bed.mrt;
                    // x=2 with ptype 3 prints printtotcastreport_portrait_bed.mrt.
                    if (x == 1)
                    {
                        rpti.userset();
                        if (globalvarable.ptype_gardesh_hesab   == 1 || globalvarable.ptype_gardesh_hesab == 3)// chapgardan
                            print_Stimul_printtotcastreport(ds_totp, myPath + @"\stiReports\printtotcastreport_portrait.mrt");
                        else if (globalvarable.ptype_gardesh_hesab == 2)
                            print_Stimul_printtotcastreport(ds_totp, myPath + @"\stiReports\printtotcastreport.mrt");
                    }
                    else if (x == 2)
                    {
                        rpti.userset();
                        if (globalvarable.ptype_gardesh_hesab == 1 || globalvarable.ptype_gardesh_hesab == 3)// chapgardan
                            print_Stimul_printtotcastreport(ds_totp, myPath + @"\stiReports\printtotcastreport_portrait_bed.mrt");
                        else if (globalvarable.ptype_gardesh_hesab == 2)
                            print_Stimul_printtotcastreport(ds_totp, myPath + @"\stiReports\printtotcastreport_bed.mrt");
                    }
                    else if (x == 3)
                    {
                        rpti.userset();
                        if (globalvarable.ptype_gardesh_hesab == 1 || globalvarable.ptype_gardesh_hesab == 3)// chapgardan
                            print_Stimul_printtotcastreport(ds_totp, myPath + @"\stiReports\printtotcastreport_portrait_bas.mrt");
                        else if (globalvarable.ptype_gardesh_hesab == 2)
                            print_Stimul_printtotcastreport(ds_totp, myPath + @"\stiReports\printtotcastreport_bas.mrt");
                    }
                    // Reached only on the x 1 to 3 path when nothing threw earlier.
                    ds.Dispose();
                }
             
              
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "no_sp,print_totcast()", extention.setlenformsg(ex.Message), "");
            }
        }
#region print_Stimul_printtotcastreport

        /// <summary>
        /// Prints a whole DataSet with a new StiReport on each call, unlike print_Stimul_totreport,
        /// which reuses the shared objstimal report. The data is registered without a name, it uses
        /// Set_Stimuls_printer_Option rather than Option1, and it neither compiles nor sets
        /// variables. Errors are caught here, so the callers' own catch blocks never see a print
        /// failure.
        /// </summary>
        void print_Stimul_printtotcastreport(DataSet pds, string reportName)
        {
            try
            {
                Stimulsoft.Report.StiReport stireport = new StiReport();
                stireport.Load(reportName);
                stireport.RegData(pds);
                printer_Option.Set_Stimuls_printer_Option(stireport);
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    CYVELIN.myclass.frm_PrintDialog frm = new CYVELIN.myclass.frm_PrintDialog(stireport);
                    myclass.s.showf(frm);
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        stireport.PrinterSettings.ShowDialog = false;
                        stireport.Print();
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "no_sp,print_Stimul_printtotcastreport()", extention.setlenformsg(ex.Message), "");
            }
        }
        #endregion

        #region print
        /// <summary>
        /// Prints the view listing for the range in ntb_az and ntb_ta. It gets title fields and two
        /// sums from RptClass, passes them with an empty caption to printtot_parameter, fetches the
        /// rows from printtotview, and prints printtotviewreport.mrt. Only the report load and
        /// print are inside the try. Errors from the data calls and conversions before it reach the
        /// caller.
        /// </summary>
        void print()
        {
            string mynumfact  = "";
            if (dg_sanadview.RowCount > 0)
                mynumfact = (dg_sanadview.GetRow().Cells["numfact"].Value).ToString();

            RptClass MyRObj = new RptClass();

            DataTable dt = MyRObj.Get_title();
            DataSet ds = MyRObj.printtotview_sumnumb(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)), Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)), Convert.ToInt32(a1.tb_17.Text));
            string TName = "";
            string DocDate = "";
            string SName = "";
            string PageFoot;
            string tasvib = "";
            string UserEnter = "";
            string nosahe = "";
            decimal ebm = 0;
            decimal esm = 0;
            TName = a1.tb_show_nam_cast.Text;
            DocDate = mainclass.ShamsiDateNow();
            SName = globalvarable.cyvelin_txt;
            PageFoot = "20";
            if (dt.Rows.Count > 0)
            {
                // If the title fields are empty, mainclass.Nz replaces them with a fixed text. If
                // there is no title row, both stay empty.
                tasvib = mainclass.Nz(dt.Rows[0]["title1"].ToString(), "نرم افزار حسابداری صبا");
                nosahe = mainclass.Nz(dt.Rows[0]["title2"].ToString(), "نرم افزار حسابداری صبا");
            }

            // These sums are converted without Nz. A DBNull value throws InvalidCastException
            // here, outside the try.
            if (ds.Tables[0].Rows.Count > 0)
                ebm = Convert.ToDecimal(ds.Tables[0].Rows[0]["sumf"]);
            if (ds.Tables[1].Rows.Count > 0)
                esm = Convert.ToDecimal(ds.Tables[1].Rows[0]["sumkharid"]);
            DataSet dt3 = new DataSet();
            // UserEnter is still empty, so this report gets an empty caption where print_totcast
            // passes a fixed one.
            MyRObj.printtot_parameter(UserEnter, a1.tb_show_nam_cast.Text, globalvarable.cyvelin_txt, mainclass.ShamsiDateNow(), tasvib, nosahe, ebm, esm);

            // The DataSet returned by printtotview replaces the empty one created above.
            dt3 = MyRObj.printtotview(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)), Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)), Convert.ToInt32(a1.tb_17.Text));

            try
            {
                string myPath = "";
                myPath = "";
                myPath = rpti.Getpath();
                string report1 = myPath + @"\stiReports\printtotviewreport.mrt";
         

                Stimulsoft.Report.StiReport stireport = new StiReport();
                stireport.Load(report1);
                stireport.RegData(dt3);
               printer_Option.Set_Stimuls_printer_Option1(stireport);



                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    CYVELIN.myclass.frm_PrintDialog frm = new CYVELIN.myclass.frm_PrintDialog(stireport);
                    myclass.s.showf(frm);
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        stireport.PrinterSettings.ShowDialog = false;
                        stireport.Print();
                    }
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "no_sp,print()", extention.setlenformsg(ex.Message), "");
            }
            // Placed after the try block, so it runs whether printing succeeded or the error was
            // caught.
            ds.Dispose();
            dt.Dispose();
        }
        #endregion

        #endregion
        #endregion

        #region Dg_Events

        /// <summary>
        /// Reloads the detail grids and amount fields for the newly selected document by calling
        /// view_sp in mode 3. Column 1, idchk and the caster id identify the row. Tables 1 and 5 of
        /// the result always go to dg_bankview and dg_kasr_ezafe_view, and table 0 goes to
        /// dg_kalaveiw unless column 1 equals 1. Tables 2 to 4 feed the three amount fields only
        /// for stut 101 or 102.
        /// </summary>
        private void dg_sanad_SelectionChanged(object sender, EventArgs e)
        {
            SqlConnection cnn_a = new SqlConnection(mainclass.ConString());
            try
            {
                cnn_a.Open();
                SqlCommand cmd = cnn_a.CreateCommand();
                cmd.CommandText = "view_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@numfact", Convert.ToInt32(dg_sanadview.GetValue(1)));
                cmd.Parameters.AddWithValue("@idchk", Convert.ToInt32(dg_sanadview.GetRow().Cells["idchk"].Value));  
                // Here the caster id is sent as text, while cupr converts it to int first.
                cmd.Parameters.AddWithValue("@idcast", a1.tb_17.Text);
          
              
              
                var da = new SqlDataAdapter(cmd);
                var ds = new DataSet();
                // The result must hold at least six tables, because indexes 0 to 5 are read below.
                // Fewer tables throw, and that error is logged by the general catch.
                da.Fill(ds);

                // When column 1 equals 1 the item grid is cleared instead of bound.
                if (Convert.ToInt32(dg_sanadview.GetValue(1)) != 1)
                {
                    dg_kalaveiw.DataSource = ds.Tables[0];
                }
                else
                {
                    dg_kalaveiw.DataSource = null;
                }
                dg_bankview.DataSource = ds.Tables[1];
                dg_kasr_ezafe_view.DataSource  = ds.Tables[5];

                int stut = Convert.ToInt32(dg_sanadview.GetRow().Cells["stut"].Value);
                // For stut 101 or 102, each amount comes from the first row of its table, with Nz
                // turning an empty value into 0. A table with no rows sets the field's text to
                // "0".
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
                    // Any other stut zeroes all three fields; the first is set through Value and
                    // the other two through Text.
                    ntb_pardakhtteychk.Value = 0;
                    ntb_pardakhtnaghdi2.Text = "0";
                    ntb_pardakht_kart.Text = "0";
                }
                cnn_a.Close();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "view_sp", extention.setlenformsg(ex.Message), "3");
            }
            catch (Exception ex)
            {
              
                // Non-SQL errors, such as a missing table or a bad cell value, are logged without
                // a message box.
                run_sp.set_exception_log(Name, "no_sp,dg_sanad_SelectionChanged()", extention.setlenformsg(ex.Message), "");
            }
        }

        /// <summary>
        /// Each grid pairs its Enter handler with dg_e and its Leave handler with dg_l for the same
        /// grid.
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

        #endregion

        #region Controls_Events

        private void tb_nam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
             
        }

        private void tb_nam_Leave(object sender, EventArgs e)
        {
            // On leaving, both leave(sender) and tb_l(tb_nam) are called, in that order.
            myclass.s.leave(sender);
            myclass.s.tb_l(tb_nam);
        }

        /// <summary>
        /// The buttons follow the same pattern, with btn_e on Enter and btn_l on Leave for the
        /// matching button.
        /// </summary>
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

        /// <summary>
        /// Prepares the form: it calls rpti.userset, restores saved layouts of the three grids when
        /// globalvarable.grid_setting is true, and hides the three price columns of dg_kalaveiw
        /// when mainclass.cup(363) is false. It then calls frm_load, and when globalvarable.vers is
        /// 6 it hides exp_dat.
        /// </summary>
        private void view_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting  )
            {

                dg_bankview.LoadComponentSettings();
                dg_kalaveiw.LoadComponentSettings();
                dg_sanadview.LoadComponentSettings();
            }
            if (mainclass.cup(363) == false)
            {


                dg_kalaveiw.RootTable.Columns["pric"].Visible = false;
                dg_kalaveiw.RootTable.Columns["prickol"].Visible = false;
                dg_kalaveiw.RootTable.Columns["totpric"].Visible = false;
            }
            myclass.s.frm_load(this);
            if (globalvarable.vers == 6)
            {
                // Only hiding exp_dat is wrapped, so a failure there is logged and the load still
                // finishes.
                try
                {
                    dg_kalaveiw.RootTable.Columns["exp_dat"].Visible = false;
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(Name, "no_sp,view_Load()", extention.setlenformsg(ex.Message), "");
                }
            }
        }



        private void view_Leave(object sender, EventArgs e)
        {
        }

       

        /// <summary>
        /// Shows and enables ntb_az, sets the two range labels, sets the form's Tag to "3" and
        /// moves focus to the document grid.
        /// </summary>
        private void bt_printlistkala_Click(object sender, EventArgs e)
        {
            ntb_az.Visible = true;
            ntb_az.Enabled = true;
            lbl_az.Text = "از ردیف :";
            lbl_ta.Text = "تا ردیف :";
            Tag = "3";
            dg_sanadview.Focus();
        }

        private void dg_sanad_FormattingRow(object sender, RowLoadEventArgs e)
        {

        }

      

       
    }
}
