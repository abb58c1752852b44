/*
 * Shows the details of the document rows in dg_sanadview and prints them as Stimulsoft reports.
 * Selecting a row loads its detail grids and amount boxes from the view_sp stored procedure.
 * Reprinting branches on the row's stut value: 101 and 102 go to other print paths, and every
 * other value asks view_sp for a code that picks one of eight TotReports templates. The range
 * reports read their bounds from ntb_az and ntb_ta and pass a1.tb_17 as the idcast value, gather
 * header text and totals through RptClass, and print a filled DataSet. All three printing paths
 * share the shiftstate flag: when it is 1 they reset it to 0 and open a print dialog once,
 * otherwise they print directly only when printer_Option.IPC() is above 0.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Stimulsoft.Report;

namespace CYVELIN
{
    public partial class view2 : orginal1
    {
        #region code moshtarak

        //-------------------print for one stut
        private void cupr()
        {
            // Reprints the current row: for each id from first to last, view_sp with @st 11
            // returns a code in @m, and that code picks the RptClass fill method and the template.
            // ngvaz is read once, before the loop, from column 1 of the current row, and it stays
            // 0 when the grid is empty.
            long ngvaz = 0;
            if (dg_sanadview.RowCount > 0)
                ngvaz = Convert.ToInt64(dg_sanadview.GetValue(1).ToString());

            RptClass ObjRpt = new RptClass();

            // first and last both come from the current row's radifid cell, so the loop makes
            // exactly one pass; for example, radifid 42 gives i = 42 only.
            Int32 first = Convert.ToInt32(dg_sanadview.GetRow().Cells["radifid"].Value.ToString());
            Int32 last = Convert.ToInt32(dg_sanadview.GetRow().Cells["radifid"].Value.ToString());

            // msg is declared outside the loop. If the procedure call fails, msg keeps its earlier
            // value (0 on the first pass), and because the switch has no default case, nothing is
            // printed for that id.
            int msg = 0;

            for (int i = first; i <= last; i++)
            {
                SqlConnection con = new SqlConnection(mainclass.ConString());
                try
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "view_sp";
                    // CommandTimeout is in seconds, so 15000 lets the call run for a little over
                    // four hours.
                    cmd.CommandTimeout = 15000;
                    cmd.Parameters.AddWithValue("@st", 11);
                    // a1.tb_17 must hold an integer; otherwise Convert throws a FormatException,
                    // which the general catch below only logs.
                    cmd.Parameters.AddWithValue("@idcast", Convert.ToInt32(a1.tb_17.Text));
                    cmd.Parameters.AddWithValue("@id", i);
                    SqlParameter param;
                    param = cmd.Parameters.Add("@m", SqlDbType.Int);
                    param.Direction = ParameterDirection.Output;
                    // ExecuteScalar only runs the procedure; the result comes back through the @m
                    // output parameter, which is read after execution. If @m is DBNull, the (int)
                    // unboxing throws InvalidCastException and the error is only logged.
                    cmd.ExecuteScalar();
                    msg = (int)cmd.Parameters["@m"].Value;

                    cmd.Dispose();
                }
                catch (SqlException ex)
                {
                    // SQL errors are shown to the user and logged with the procedure name and the
                    // @st value 11; other errors in this block are logged without a message box.
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "view_sp", ex.Message.setlenformsg(), "11");
                }
                catch (Exception exp)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,cupr()", exp.Message.setlenformsg(), "");
                }
                string rpt_path = "";
                try
                {
                    // Every template path below is built from the folder that rpti.Getpath()
                    // returns, plus its stiReports subfolder.
                    rpt_path = rpti.Getpath();

                    string streportname, stitlerpt;
                    System.Data.DataTable table = new System.Data.DataTable();
                    switch (msg)
                    {
                        //----------sanad haie prapardakhti--------
                        case 103:
                            // Codes 103 and 104 pass 0 as the number, so the numbsanad variable
                            // prints "0"; codes 105 to 110 pass ngvaz.
                            table = ObjRpt.tot1(ngvaz);
                            stitlerpt = rpt_path + "\\stiReports\\TotReports1.mrt";
                            streportname = "ثبت نقدي دريافتني";

                            print_Stimul_totreport(table, 1, stitlerpt, streportname, 0);
                            break;

                        case 104:
                            table = ObjRpt.tot2(ngvaz);
                            stitlerpt = rpt_path + "\\stiReports\\TotReports2.mrt";
                            streportname = "ثبت نقدي پرداختني";

                            print_Stimul_totreport(table, 1, stitlerpt, streportname, 0);
                            break;

                        case 105:
                            table = ObjRpt.tot3(ngvaz);
                            stitlerpt = rpt_path + "\\stiReports\\TotReports3.mrt";
                            streportname = "ثبت چك دريافتني";

                            print_Stimul_totreport(table, 1, stitlerpt, streportname, ngvaz);
                            break;

                        case 106:
                            table = ObjRpt.tot4(ngvaz);
                            stitlerpt = rpt_path + "\\stiReports\\TotReports4.mrt";
                            streportname = "ثبت چك پرداختني";

                            print_Stimul_totreport(table, 1, stitlerpt, streportname, ngvaz);
                            break;
                        case 107:
                            table = ObjRpt.tot5(ngvaz);
                            stitlerpt = rpt_path + "\\stiReports\\TotReports5.mrt";
                            streportname = "ثبت حواله دريافتني";
                            print_Stimul_totreport(table, 1, stitlerpt, streportname, ngvaz);
                            break;
                        case 108:
                            table = ObjRpt.tot6(ngvaz);
                            stitlerpt = rpt_path + "\\stiReports\\TotReports6.mrt";
                            streportname = "ثبت حواله پرداختني";
                            print_Stimul_totreport(table, 1, stitlerpt, streportname, ngvaz);
                            break;
                        //-----------end of sanadhaie prapardakhti-----
                        //-----------sanad haie pra daryafti------------
                        case 109:
                            // Codes 109 and 110 reuse the tot1 and tot2 tables of codes 103 and
                            // 104, but print them with templates 7 and 8 and pass ngvaz as the
                            // number.
                            table = ObjRpt.tot1(ngvaz);
                            stitlerpt = rpt_path + "\\stiReports\\TotReports7.mrt";
                            streportname = "ثبت غير نقدي دريافتني";

                            print_Stimul_totreport(table, 1, stitlerpt, streportname, ngvaz);
                            break;

                        case 110:
                            table = ObjRpt.tot2(ngvaz);
                            stitlerpt = rpt_path + "\\stiReports\\TotReports8.mrt";
                            streportname = "ثبت غير نقدي پرداختني";

                            print_Stimul_totreport(table, 1, stitlerpt, streportname, ngvaz);
                            break;


                    }
                    // After every pass except the last, the grid moves to its next row; with first
                    // equal to last, this step never runs.
                    if (i != last)
                        if (dg_sanadview.RowCount > 0)
                            dg_sanadview.MoveNext();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "no_sp,cupr()", ex.Message.setlenformsg(), "");
                }
            }
            // After the loop, the range boxes are cleared and hidden, whatever happened in the
            // passes.
            ntb_az.Text = "";
            ntb_ta.Text = "";
            ntb_az.Visible = false;
            ntb_ta.Visible = false;
        }

        /// <summary>
        /// Prints one document through the shared objstimal.streport: it is reset, loaded from
        /// reportName, bound to ds_totp under the name "Table", given printer options, compiled,
        /// and then given the four header variables. title and address come from the first row of
        /// Get_title (title1 and title2) and stay empty when that table has no rows. ncopy is used
        /// only on the direct-print path.
        /// </summary>
        private void print_Stimul_totreport(System.Data.DataTable ds_totp, Int32 ncopy, string reportName, string totName, long number)
        {
            RptClass objRPT = new RptClass();

            DataTable dt = objRPT.Get_title();
            string title = "";
            string address = "";
            if (dt.Rows.Count > 0)
            {
                title = dt.Rows[0]["title1"].ToString();
                address = dt.Rows[0]["title2"].ToString();
            }

            objstimal.reset_stimalReport();
            objstimal.streport.Load(reportName);
            objstimal.streport.RegData("Table", ds_totp);

            printer_Option.Set_Stimuls_printer_Option1(objstimal.streport);

            // The four variables are assigned after Compile, on the compiled report, so these
            // assignments must stay after this call.
            objstimal.streport.Compile();
            objstimal.streport["title"] = mainclass.Nz(title, "");
            objstimal.streport["address"] = mainclass.Nz(address, "");
            objstimal.streport["totname"] = totName;
            objstimal.streport["numbsanad"] = mainclass.Nz(number.ToString(), "");
            // shiftstate works as a one-shot switch: a 1 is reset to 0 here, so only this print
            // opens the dialog and the next one goes to the direct path.
            if (shiftstate == 1)
            {
                shiftstate = 0;
                frm_PrintDialog f = new frm_PrintDialog(objstimal.streport);
                myclass.s.showf(f);
            }
            else
            {
                // When IPC() returns 0 or less, the report is prepared but nothing is printed and
                // no message appears.
                if (printer_Option.IPC() > 0)
                {
                    objstimal.streport.PrinterSettings.ShowDialog = false;
                    objstimal.streport.PrinterSettings.Copies = ncopy;
                    objstimal.streport.Print();
                }
            }
        }
        //-------------------end

        private void bt_printmojadad_Click(object sender, EventArgs e)
        {
            // Reprint dispatch on the current row's stut: 101 opens the print form for its
            // numfact, 102 prints through main.print_mainfactor, and any other value goes to cupr.
            // A DBNull stut cell makes Convert throw here, and nothing in this handler catches it.
            Int32 stut = Convert.ToInt32(dg_sanadview.GetRow().Cells["stut"].Value);
            {
                if (stut == 101)
                {
                    string tt = dg_sanadview.GetValue("numfact").ToString();
                    // The form gets tb_idcast's text and the row's numfact in tb_idtot, and is
                    // shown modally; it is disposed as soon as it closes.
                    print c = new print();
                    c.tb_idcast.Text = tb_idcast.Text;
                    c.tb_idtot.Text = tt;
                    myclass.s.showf_showdialog(c);
                    c.Dispose();
                }
            }
            if (Convert.ToInt32(stut) == 102)
            {
                main.print_mainfactor(1, dg_sanadview.GetValue("numfact").ToString(), shiftstate, 1, 1, 2, 18, 1);
            }
            // The three tests cover every stut value: 101 and 102 exclude each other, and the
            // third sends all other values to cupr.
            if (Convert.ToInt32(stut) != 101 && Convert.ToInt32(stut) != 102)
            {
                cupr();
            }
        }

        //---------------چاپ تفصیلی حسابهای معین
        private void print_obdato()
        {
            // Prints the printtotcastreport_obdato template for the row range. Both bounds are
            // parsed as decimals and then converted to int, which rounds halves to even: "12.6"
            // becomes 13 and "2.5" becomes 2. Any failure, including an empty or non-numeric
            // bound, ends in the catch with a message and a log entry.
            Int32 printoption;
            Stimulsoft.Report.StiReport streport;
            string rpath;

            try
            {
                // Here printoption only decides whether to print: -1 and 0 return at once, and
                // every other value prints the same template.
                printoption = Convert.ToInt32(mainclass.Nz(tb_printkoli_stut.Text, "0"));
                if (printoption == -1 || printoption == 0)
                    return;
                rpath = "";
                rpath = rpti.Getpath();
                RptClass Objrpt = new RptClass();
                DataTable dtt = Objrpt.Get_title();

                DataSet dssum = new DataSet();
                dssum = Objrpt.printtotcast_sumnumb(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)), Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)),
                    Convert.ToInt32(a1.tb_17.Text));

                string tt = ":چاپ حساب هاي كلي آقاي/خانم";
                string cast = "";
                string address = "";
                decimal sumhesb = 0;
                decimal sumhesd = 0;
                DataSet pds = new DataSet();
                if (dtt.Rows.Count > 0)
                {
                    cast = dtt.Rows[0]["title1"].ToString();
                    address = dtt.Rows[0]["title2"].ToString();
                }
                // Each total defaults to 0 when its result table has no rows; dssum must hold at
                // least two tables, with sumf in the first and sumkharid in the second.
                if (dssum.Tables[0].Rows.Count > 0)
                    sumhesb = Convert.ToDecimal(mainclass.Nz(dssum.Tables[0].Rows[0]["sumf"].ToString(), "0"));
                if (dssum.Tables[1].Rows.Count > 0)
                    sumhesd = Convert.ToDecimal(mainclass.Nz(dssum.Tables[1].Rows[0]["sumkharid"].ToString(), "0"));
                // Header text, the current Shamsi date and both totals go to RptClass first; then
                // the range is prepared, and the report DataSet is filled and printed.
                Objrpt.printtot_parameter(tt, a1.tb_show_nam_cast.Text, globalvarable.cyvelin_txt, mainclass.ShamsiDateNow(), cast, address, sumhesb, sumhesd);

                Objrpt.printtotcast_obdato(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)), Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)), Convert.ToInt32(a1.tb_17.Text));
                pds = Objrpt.fill_report_totcast_obdato();
                rpti.userset();
                print_Stimul_printtotcastreport(pds, rpath + "\\stiReports\\printtotcastreport_obdato.mrt");

                dssum.Dispose();

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,print_totcast()", e.Message.setlenformsg(), "");
            }
        }
        //---------------چاپ تفصیلی حسابهای کلی
        private void print_totcast()
        {
            // Builds the range report with the same header and totals as print_obdato, but also
            // passes printoption to RptClass.printtotcast.
            Int32 printoption;
            Stimulsoft.Report.StiReport streport;
            string rpath;

            try
            {
                // Same flow as print_obdato, but printoption also picks the template: 1 the plain
                // statement, 2 the _bed variant and 3 the _bas variant. Values outside -1 to 3
                // print nothing.
                printoption = Convert.ToInt32(mainclass.Nz(tb_printkoli_stut.Text, "0"));
                if (printoption == -1 || printoption == 0)
                    return;
                if (printoption == 1 || printoption == 2 || printoption == 3)
                {
                    rpath = "";
                    rpath = rpti.Getpath();
                    RptClass Objrpt = new RptClass();
                    DataTable dtt = Objrpt.Get_title();

                    DataSet dssum = new DataSet();
                    dssum = Objrpt.printtotcast_sumnumb(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)), Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)),
                        Convert.ToInt32(a1.tb_17.Text));

                    string tt = ":چاپ حساب هاي كلي آقاي/خانم";
                    string cast = "";
                    string address = "";
                    decimal sumhesb = 0;
                    decimal sumhesd = 0;
                    DataSet pds = new DataSet();
                    if (dtt.Rows.Count > 0)
                    {
                        cast = dtt.Rows[0]["title1"].ToString();
                        address = dtt.Rows[0]["title2"].ToString();
                    }
                    if (dssum.Tables[0].Rows.Count > 0)
                        sumhesb = Convert.ToDecimal(mainclass.Nz(dssum.Tables[0].Rows[0]["sumf"].ToString(), "0"));
                    if (dssum.Tables[1].Rows.Count > 0)
                        sumhesd = Convert.ToDecimal(mainclass.Nz(dssum.Tables[1].Rows[0]["sumkharid"].ToString(), "0"));
                    Objrpt.printtot_parameter(tt, a1.tb_show_nam_cast.Text, globalvarable.cyvelin_txt, mainclass.ShamsiDateNow(), cast, address, sumhesb, sumhesd);

                    Objrpt.printtotcast(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)), Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)), Convert.ToInt32(a1.tb_17.Text), printoption);
                    pds = Objrpt.fill_report_totcast();
                    // In every branch, ptype_gardesh_hesab picks the layout: 1 or 3 uses the
                    // _portrait template, 2 uses the template without that suffix, and any other
                    // value prints nothing even though the data was filled. For example,
                    // printoption 2 with layout 3 loads printtotcastreport_portrait_bed.mrt.
                    if (printoption == 1)
                    {
                        rpti.userset();
                        {
                            if (globalvarable.ptype_gardesh_hesab == 1 || globalvarable.ptype_gardesh_hesab == 3)
                                print_Stimul_printtotcastreport(pds, rpath + "\\stiReports\\printtotcastreport_portrait.mrt");
                            else if (globalvarable.ptype_gardesh_hesab == 2)
                                print_Stimul_printtotcastreport(pds, rpath + "\\stiReports\\printtotcastreport.mrt");
                        }
                    }
                    else
                        if (printoption == 2)
                        {
                            rpti.userset();
                            {
                                if (globalvarable.ptype_gardesh_hesab == 1 || globalvarable.ptype_gardesh_hesab == 3)
                                    print_Stimul_printtotcastreport(pds, rpath + "\\stiReports\\printtotcastreport_portrait_bed.mrt");
                                else if (globalvarable.ptype_gardesh_hesab == 2)
                                    print_Stimul_printtotcastreport(pds, rpath + "\\stiReports\\printtotcastreport_bed.mrt");
                            }
                        }


                        else
                            if (printoption == 3)
                            {
                                rpti.userset();
                                {
                                    if (globalvarable.ptype_gardesh_hesab == 1 || globalvarable.ptype_gardesh_hesab == 3)
                                        print_Stimul_printtotcastreport(pds,
                                            rpath + "\\stiReports\\printtotcastreport_portrait_bas.mrt");
                                    else if (globalvarable.ptype_gardesh_hesab == 2)
                                        print_Stimul_printtotcastreport(pds, rpath + "\\stiReports\\printtotcastreport_bas.mrt");
                                }
                            }
                    // dssum is disposed only when printoption is 1 to 3 and no exception was
                    // thrown before this line.
                    dssum.Dispose();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,print_totcast()", e.Message.setlenformsg(), "");
            }
        }

        /// <summary>
        /// Loads reportName into a new StiReport rather than the shared objstimal one, registers
        /// the whole DataSet, and prints with the same shiftstate and IPC() rules as
        /// print_Stimul_totreport. It applies Set_Stimuls_printer_Option and sets no copy count.
        /// Errors are caught here, so a failed load or print never reaches the caller's catch.
        /// </summary>
        private void print_Stimul_printtotcastreport(DataSet pds, string reportName)
        {
            try
            {
                Stimulsoft.Report.StiReport streport;
                streport = new Stimulsoft.Report.StiReport();
                streport.Load(reportName);
                streport.RegData(pds);
                printer_Option.Set_Stimuls_printer_Option(streport);
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog f = new frm_PrintDialog(streport);
                    myclass.s.showf(f);
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        streport.PrinterSettings.ShowDialog = false;
                        streport.Print();
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,print_Stimul_printtotcastreport()", e.Message.setlenformsg(), "");
            }
        }


        /// <summary>
        /// Prints the printtotviewreport template for the ntb_az to ntb_ta range. Everything before
        /// the try runs unguarded: a non-numeric bound, a non-integer a1.tb_17 or a DBNull sum
        /// throws to the caller, because sumf and sumkharid are converted without a fallback.
        /// </summary>
        private void print()
        {
            string numfact = "";
            if (dg_sanadview.RowCount > 0)
                numfact = dg_sanadview.GetRow().Cells["numfact"].Value.ToString();

            RptClass Objrpt = new RptClass();
            DataTable dtt = Objrpt.Get_title();
            DataSet dssum = new DataSet();
            dssum = Objrpt.printtotview_sumnumb(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)), Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)),
                Convert.ToInt32(a1.tb_17.Text));

            string cast = "";
            string date1 = "";
            string tarikh = "";
            string shomareh;
            string title = "";
            string address = "";
            string tt = "";
            decimal sumhesb = 0;
            decimal sumhesd = 0;

            cast = a1.tb_show_nam_cast.Text;
            date1 = mainclass.ShamsiDateNow();
            tarikh = globalvarable.cyvelin_txt;
            shomareh = "20";
            if (dtt.Rows.Count > 0)
            {
                // title1 and title2 go through mainclass.Nz with the application name as the
                // second argument; when there is no title row, both stay empty.
                title = mainclass.Nz(dtt.Rows[0]["title1"].ToString(), "نرم افزار حسابداری صبا");
                address = mainclass.Nz(dtt.Rows[0]["title2"].ToString(), "نرم افزار حسابداری صبا");
            }
            if (dssum.Tables[0].Rows.Count > 0)
                sumhesb = Convert.ToDecimal(dssum.Tables[0].Rows[0]["sumf"]);

            if (dssum.Tables[1].Rows.Count > 0)
                sumhesd = Convert.ToDecimal(dssum.Tables[1].Rows[0]["sumkharid"]);

            DataSet pds = new DataSet();
            Objrpt.printtot_parameter(tt, a1.tb_show_nam_cast.Text, globalvarable.cyvelin_txt, mainclass.ShamsiDateNow(), title, address, sumhesb, sumhesd);

            // The report DataSet comes straight from printtotview; unlike print_totcast, there is
            // no separate fill step.
            pds = Objrpt.printtotview(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)), Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)),
                Convert.ToInt32(a1.tb_17.Text));
            try
            {
                string rpath = "";
                rpath = rpti.Getpath();
                string FileName = rpath + "\\stiReports\\printtotviewreport.mrt";

                Stimulsoft.Report.StiReport streport;
                streport = new Stimulsoft.Report.StiReport();
                streport.Load(FileName);
                streport.RegData(pds);
                // This path uses Set_Stimuls_printer_Option1, the same option set as
                // print_Stimul_totreport, not the one in print_Stimul_printtotcastreport.
                printer_Option.Set_Stimuls_printer_Option1(streport);
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog f = new frm_PrintDialog(streport);
                    myclass.s.showf(f);
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        streport.PrinterSettings.ShowDialog = false;
                        streport.Print();
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,print()", e.Message.setlenformsg(), "");
            }
            // Both disposals come after the catch, so they run whether or not the printing
            // succeeded.
            dssum.Dispose();
            dtt.Dispose();

        }
        #endregion

        #region event moshtarak

        private void dg_sanad_SelectionChanged(object sender, EventArgs e)
        {
            int st;
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "view_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 3);
                // @numfact is column 1 of the row, @idchk is the idchk cell and @idcast is the raw
                // text of a1.tb_17; a failed Convert ends in the general catch.
                cmd.Parameters.AddWithValue("@numfact", Convert.ToInt32(dg_sanadview.GetValue(1)));
                cmd.Parameters.AddWithValue("@idchk", Convert.ToInt32(dg_sanadview.GetRow().Cells["idchk"].Value));
                cmd.Parameters.AddWithValue("@idcast", a1.tb_17.Text);
                SqlDataAdapter dap = new SqlDataAdapter(cmd);
                DataSet dss = new DataSet();
                dap.Fill(dss);
                // This is the same column 1 value sent as @numfact; when it equals 1, dg_kalaveiw
                // is cleared instead of bound.
                if (Convert.ToInt32(dg_sanadview.GetValue(1)) != 1)
                    dg_kalaveiw.DataSource = dss.Tables[0];
                else
                {
                    dg_kalaveiw.DataSource = null;
                }
                dg_bankview.DataSource = dss.Tables[1];
                dg_kasr_ezafe_view.DataSource = dss.Tables[5];
                st = Convert.ToInt32(dg_sanadview.GetRow().Cells["stut"].Value);
                // For stut 101 and 102, each amount box takes the first row of its table, or "0"
                // when that table has no rows; for any other stut, all three boxes are set to
                // zero.
                if (st == 101 || st == 102)
                {
                    if (dss.Tables[2].Rows.Count > 0)
                        ntb_pardakhtteychk.Value = Convert.ToDecimal(mainclass.Nz(dss.Tables[2].Rows[0]["chkmab"].ToString(), "0"));
                    else
                        ntb_pardakhtteychk.Text = "0";

                    if (dss.Tables[3].Rows.Count > 0)
                        ntb_pardakht_kart.Value = Convert.ToDecimal(mainclass.Nz(dss.Tables[3].Rows[0]["kartmab"].ToString(), "0"));
                    else
                        ntb_pardakht_kart.Text = "0";

                    if (dss.Tables[4].Rows.Count > 0)
                        ntb_pardakhtnaghdi2.Value = Convert.ToDecimal(mainclass.Nz(dss.Tables[4].Rows[0]["nmab"].ToString(), "0"));
                    else
                        ntb_pardakhtnaghdi2.Text = "0";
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
                // SQL errors show a message and are logged with the @st value 3. Other errors,
                // such as fewer than six tables or a missing cell, are only logged.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "view_sp", ex.Message.setlenformsg(), "3");
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,dg_sanad_SelectionChanged()", ex.Message.setlenformsg(), "");
            }
        }

        private void dg_sanad_Enter(object sender, EventArgs e)
        {
            // The grid focus handlers pass their own grid rather than sender to dg_e and dg_l, so
            // each handler stays tied to one grid.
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
            // On leave, tb_nam first goes through the generic leave helper with sender, then
            // through tb_l with the box itself, in that order.
            myclass.s.leave(sender);
            myclass.s.tb_l(tb_nam);
        }


        private void bt_exit_Enter(object sender, EventArgs e)
        {
            // Each button's handlers pair btn_e on Enter with btn_l on Leave, both for that same
            // button.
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

        /// <summary>
        /// Both handlers are empty, so this button gets no enter or leave handling, unlike the
        /// other buttons.
        /// </summary>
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

        private void view_Load(object sender, EventArgs e)
        {
            // Load order: rpti.userset() first, then the saved grid layouts when
            // globalvarable.grid_setting is on, then the column hiding.
            rpti.userset();

            if (globalvarable.grid_setting)
            {
                dg_bankview.LoadComponentSettings();
                dg_kalaveiw.LoadComponentSettings();
                dg_sanadview.LoadComponentSettings();
            }
            // When mainclass.cup(363) returns false, dg_kalaveiw hides its pric, prickol and
            // totpric columns.
            if (!mainclass.cup(363))
            {
                dg_kalaveiw.RootTable.Columns["pric"].Visible = false;
                dg_kalaveiw.RootTable.Columns["prickol"].Visible = false;

                dg_kalaveiw.RootTable.Columns["totpric"].Visible = false;
            }

            myclass.s.frm_load(this);
            // For globalvarable.vers 6, the exp_dat column is hidden; if that lookup fails, the
            // error is only logged and loading carries on.
            if (globalvarable.vers == 6)
            {
                try
                {
                    dg_kalaveiw.RootTable.Columns["exp_dat"].Visible = false;
                }
                catch (Exception exp)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,view_Load()", exp.Message.setlenformsg(), "");
                }
            }
        }

        private void view_Leave(object sender, EventArgs e)
        {
        }
        

        private void bt_printlistkala_Click(object sender, EventArgs e)
        {
            // Prepares row-range entry: shows and enables ntb_az, sets both range labels to the
            // from-row and to-row texts, sets the form's Tag to "3" and then focuses the document
            // grid. ntb_ta's visibility is not changed here.
            ntb_az.Visible = true;
            ntb_az.Enabled = true;
            lbl_az.Text = "از ردیف :";
            lbl_ta.Text = "تا ردیف :";
            Tag = "3";
            dg_sanadview.Focus();
        }

        private void dg_sanad_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {

        }


        #endregion


    }
}
