/*
 * Runs a saved weight report: it lists report definitions, turns the chosen one into an aggregate
 * query, fills a result table and shows that table in the grid, with print and chart actions built
 * on the grid. Fill_combo loads the definitions when the form opens. Btn_Ersal_Click_1 resets the
 * column flags and calls Check_ResultGrid, which reads the conditions through countcond and
 * checkCount and builds an INSERT…SELECT over V_Detail_MFC_sum_1004. start_Reg then calls the
 * stored procedure with stat 4, Fill_TmpTableResult, Darsad_Define and Fill_ResultGrid, in that
 * order. The 0/1 column flags set during the build are read later by printing, and prncheck makes
 * printing rerun the build after any input changes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Management;
using System.Data.SqlClient;
using Microsoft.SqlServer.Management.Smo;
using Janus.Windows.GridEX;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Viewer;
using Stimulsoft.Report.Preview;
using Stimulsoft.Report;

namespace CYVELIN
{
    public partial class View_Report_Vazn_Khar_Foru : orginal1
    {
        #region Declare
        PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();

        string datetrue = "";
        /// <summary>
        /// Becomes 1 once the show button has run; the chart buttons call Check_ResultGrid
        /// themselves only while it is still 0.
        /// </summary>
        int gridstat = 0;
        /// <summary>
        /// Extra WHERE text built by Check_ResultGrid, one "and field in (…)" clause per condition
        /// type whose selection is partial; it is cleared at the start of each build.
        /// </summary>
        string sstr = "";
        int TypRep = 0;
        /// <summary>
        /// These 0/1 flags mark which grouping columns the last build made visible; print uses them
        /// to widen the page and passes them to the report as variables.
        /// </summary>
        int visitornam = 0;
        int kgroupnam = 0;
        int anbarnam = 0;
        int tarafhesab = 0;
        int pricetypenam = 0;
        int msharh = 0;
        int l5nam = 0;
        int l6nam = 0;
        int kalanam = 0;

        /// <summary>
        /// Date-grouping flags: dat for daily, mont and yeart together for monthly, yeart alone for
        /// yearly; print reads them like the column flags.
        /// </summary>
        int dat = 0;
        int mont = 0;
        int yeart = 0;

        /// <summary>
        /// DataMember of the last visible grouping column found by the bar-chart scan; it is passed
        /// to the chart form as the category field.
        /// </summary>
        string valueMem = "";
        /// <summary>
        /// Visible grouping columns counted by the bar-chart scan; the chart opens only when this
        /// equals exactly 1.
        /// </summary>
        int countGroupselect = 0;

        /// <summary>
        /// 1 after the show button runs; changing either date or the report name sets it back to 0,
        /// so the next print runs the build first and prints current data.
        /// </summary>
        int prncheck = 0;
        /// <summary>
        /// Set when Shift is pressed on the print button; print uses it once to open the print
        /// dialog form instead of printing directly, then clears it.
        /// </summary>
        bool shiftState = false;
        #endregion

        public View_Report_Vazn_Khar_Foru()
        {
            InitializeComponent();
        }

        #region Chart
        private void Fill_combo()
        {
            int typRep = 5;
            DataSet DS_path = new DataSet();
            SqlConnection myCnn = new SqlConnection(mainclass.ConString());
            try
            {
                myCnn.Open();
                SqlCommand myCmd = myCnn.CreateCommand();
                myCmd.CommandType = CommandType.StoredProcedure;
                myCmd.CommandText = "view_Repor_sum_sp_1004";
                myCmd.Parameters.AddWithValue("@stat", 1);
                myCmd.Parameters.AddWithValue("@TypRep", typRep);
                SqlDataAdapter da = new SqlDataAdapter(myCmd);
                DS_path.Clear();
                        da.Fill(DS_path);
                       
                        // DataSource is set before DisplayMember and ValueMember. SelectedIndex -1
                        // then leaves no report chosen, and Check_ResultGrid refuses to run until
                        // the user picks one.
                        cb_ReportName.DataSource = DS_path.Tables[0];
                        cb_ReportName.DisplayMember = "title";
                        cb_ReportName.ValueMember  = "id";
                        cb_ReportName.SelectedIndex = -1;


                        
            }
            catch (SqlException SQLexc)
            {
                // SQL errors are shown and logged with the code "1"; other errors are only logged.
                // Both return before DS_path is disposed.
                MessageBox.Show(extention.setlenformsg(SQLexc.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "view_Repor_sum_sp_1004()", extention.setlenformsg(SQLexc.Message), "1");
                return;
            }
            catch (Exception exc)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Fill_combo()", extention.setlenformsg(exc.Message), "");
                return;
            }
            finally
            {
                // Runs on every path, including the early returns in the catch blocks, so the
                // connection is always closed.
                myCnn.Close();
            }
            DS_path.Dispose();
        }

        /// <summary>
        /// Validates the inputs, then turns the stored conditions of the chosen report into an
        /// INSERT…SELECT and passes it to start_Reg. On any failed check it shows a message,
        /// focuses the offending field and builds nothing.
        /// </summary>
        private void Check_ResultGrid()
        {
            // sstr is cleared so filters from the previous run do not stack onto this one.
            datetrue = "";
            sstr = "";


            // The checks run in order (from date, to date, report), so only the first missing
            // value is reported per click.
            if (string.IsNullOrEmpty(Txt_asdate.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ را وارد نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Txt_asdate.Focus();
                Txt_asdate.SelectAll();
            }
            else if (string.IsNullOrEmpty(Txt_tadate.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ را وارد نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Txt_tadate.Focus();
                Txt_tadate.SelectAll();
            }

            else if (cb_ReportName.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نام گزارش را وارد نماييد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cb_ReportName.Focus();
                cb_ReportName.SelectedIndex = -1;
            }
            else
            {
                int RTyp = 0;
                string RField = "";
                int count_sel = 0; int count_all = 0;
                int check_zero = 0;
                int Mabnadat = 0;


                DataSet DSCond = new DataSet();
                DataSet DSwhere = new DataSet();
                // countcond returns two tables: Tables[0] has one row per condition type (RType,
                // RField, check_zero), and Tables[1] holds the number of selected grouping fields
                // in c_group.
                DSCond = countcond();

                int countgroup_select = 0;
                if (DSCond.Tables[1].Rows.Count > 0)
                {
                    // If Tables[1] is empty, the grouping count stays 0 and the query returns a
                    // single totals row.
                    countgroup_select = Convert.ToInt32(DSCond.Tables[1].Rows[0]["c_group"]);
                }


                // For each condition type, checkCount returns selected and total item counts.
                // After the loop, DSwhere still holds the last call's result, whose Tables[2]
                // (Mabnadat) and Tables[3] (grouping fields) are used below.
                for (int i = 0; i < DSCond.Tables[0].Rows.Count; i++)
                {

                    RTyp = Convert.ToInt32(DSCond.Tables[0].Rows[i]["RType"]);
                    RField = mainclass.Nz(DSCond.Tables[0].Rows[i]["RField"].ToString(), "");
                    check_zero = Convert.ToInt32(DSCond.Tables[0].Rows[i]["check_zero"]);
                    DSwhere = checkCount(RTyp);
                    count_sel = Convert.ToInt32(DSwhere.Tables[0].Rows[0]["c_sel"]);
                    count_all = Convert.ToInt32(DSwhere.Tables[1].Rows[0]["c_all"]);

                    // Mabnadat keeps the value from the last condition that returned a row in
                    // Tables[2]; otherwise it stays 0.
                    if (DSwhere.Tables[2].Rows.Count > 0)
                        Mabnadat = Convert.ToInt32(DSwhere.Tables[2].Rows[0]["Mabnadat"].ToString());

                    // Example with 10 items: selecting all 10 adds no filter, and selecting 3 adds
                    // "and RField in (select cod … where sel=1 and RType=n)". Selecting 0 stops
                    // the build when check_zero is 1; when it is 0, selecting 0 adds no filter,
                    // like selecting all.
                    if (count_all != count_sel)
                    {
                        if (count_sel == 0)
                        {
                            if (check_zero == 1)
                            {
                                // The grid is emptied on this early exit, so an empty required
                                // selection shows no rows rather than the previous result.
                                DSCond.Dispose();
                                View_Report_Vazn_Khar_Foru_Report.DataSource = null;
                                sstr = "";

                                return;
                            }
                        }
                        else
                        {
                            sstr += "   and  " + RField + " in (select cod from Tmp_tblItem_1004 where sel=1 and RType=" + RTyp + ") ";
                        }

                    }

                }

                string str_work = "";
                string str_select = "";
                string sql_1 = "";
                string str_insert = "";
                string date_where = "";

                // A grouping count of -1 ends the build with the grid left as it was.
                if (countgroup_select == -1)
                    return;

                // Both bounds are inclusive; @asdate and @tadate are bound later in
                // Fill_TmpTableResult.
                date_where = "dat >=  @asdate and (dat<= @tadate)";




                #region V_Detail_MFC_1

                // The select list and the insert column list grow in step, so the nth selected
                // value lands in the nth inserted column; any new field must be added to both.
                str_select = "  select isnull(sum(wik),0),isnull(sum(wiF),0)";
                str_insert = "INSERT INTO Tmp_tblResult_1004(wiK,wiF";



                if (countgroup_select > 0)
                {
                    string order_by = "";
                    // Mabnadat -1 means no date grouping; 0 groups by day, 1 by month and year, 2
                    // by year. Each case shows the matching grid column and sets its print flag.
                    if (Mabnadat != -1)
                    {


                        switch (Mabnadat)
                        {
                            case 0:
                                {
                                    order_by = "dat";
                                    str_select = str_select + ",dat";
                                    str_insert = str_insert + ",dat";
                                    View_Report_Vazn_Khar_Foru_Report.RootTable.Columns["dat"].Visible = true;
                                    dat = 1;
                                    break;
                                }
                            case 1:
                                {
                                    order_by = "mont,yeart";
                                    str_select = str_select + ",mont,yeart";
                                    str_insert = str_insert + ",mont,yeart";
                                    View_Report_Vazn_Khar_Foru_Report.RootTable.Columns["mont"].Visible = true;
                                    View_Report_Vazn_Khar_Foru_Report.RootTable.Columns["yeart"].Visible = true;

                                    mont = yeart = 1;
                                    break;
                                }
                            case 2:
                                {
                                    order_by = "yeart";
                                    str_select = str_select + ",yeart";
                                    str_insert = str_insert + ",yeart";
                                    View_Report_Vazn_Khar_Foru_Report.RootTable.Columns["yeart"].Visible = true;

                                    yeart = 1;
                                    break;
                                }
                        }

                        // order_by holds the date columns, and they open the GROUP BY list; the
                        // grouping fields below are appended after them.
                        str_work = "  group by " + order_by;


                    }

                    if (countgroup_select > 0)
                    {

                        // Every grouping field except id 9 is added to the select (wrapped in
                        // isnull(…,0)), the insert list and the GROUP BY. Example: Mabnadat 2 plus
                        // one field x gives "select … ,yeart,isnull(x,0)", "INSERT …
                        // (wiK,wiF,yeart,x" and "group by yeart  , x".
                        for (int i = 0; i < DSwhere.Tables[3].Rows.Count; i++)
                        {

                            if (Convert.ToInt32(DSwhere.Tables[3].Rows[i]["id"]) != 9)
                            {

                                str_select = str_select + ",isnull(" + DSwhere.Tables[3].Rows[i]["sqltxt"].ToString() + ",0)";
                                str_insert = str_insert + "," + DSwhere.Tables[3].Rows[i]["sqltxt"].ToString();

                                if (str_work.Trim().Length > 0)
                                    str_work += "  , " + DSwhere.Tables[3].Rows[i]["sqltxt"];
                                else
                                    str_work = "  group by " + DSwhere.Tables[3].Rows[i]["sqltxt"];


                                // Maps the field id to its grid column and print flag. Ids not
                                // listed here still go into the SQL but show no column.
                                switch (Convert.ToInt32(DSwhere.Tables[3].Rows[i]["id"]))
                                {
                                    case 1:
                                        {
                                            View_Report_Vazn_Khar_Foru_Report.RootTable.Columns["visitornam"].Visible = true;
                                            visitornam = 1;
                                            countGroupselect += countGroupselect;  // حساب سطح گزارش و نوع نمودار
                                            break;
                                        }
                                    case 2:
                                        {
                                            View_Report_Vazn_Khar_Foru_Report.RootTable.Columns["KGroupnam"].Visible = true;
                                            countGroupselect += countGroupselect;  // حساب سطح گزارش و نوع نمودار
                                            kgroupnam = 1;
                                            break;
                                        }
                                    case 3:
                                        {
                                            View_Report_Vazn_Khar_Foru_Report.RootTable.Columns["Anbarnam"].Visible = true;
                                            countGroupselect += countGroupselect;  // حساب سطح گزارش و نوع نمودار
                                            anbarnam = 1;
                                            break;
                                        }
                                    case 4:
                                        {
                                            View_Report_Vazn_Khar_Foru_Report.RootTable.Columns["TarafHesab"].Visible = true;
                                            countGroupselect += countGroupselect;  // حساب سطح گزارش و نوع نمودار
                                            tarafhesab = 1;
                                            break;
                                        }
                                    case 5:
                                        {
                                            View_Report_Vazn_Khar_Foru_Report.RootTable.Columns["pricetypenam"].Visible = true;
                                            pricetypenam = 1;
                                            break;
                                        }
                                    case 6:
                                        {
                                            View_Report_Vazn_Khar_Foru_Report.RootTable.Columns["Msharh"].Visible = true;
                                            msharh = 1;
                                            break;
                                        }
                                    case 7:
                                        {
                                            View_Report_Vazn_Khar_Foru_Report.RootTable.Columns["l5nam"].Visible = true;
                                            l5nam = 1;
                                            break;
                                        }
                                    case 8:
                                        {
                                            View_Report_Vazn_Khar_Foru_Report.RootTable.Columns["l6nam"].Visible = true;
                                            l6nam = 1;
                                            break;
                                        }
                                    case 10:
                                        {
                                            View_Report_Vazn_Khar_Foru_Report.RootTable.Columns["kalanam"].Visible = true;
                                            kalanam = 1;
                                            break;
                                        }
                                } //switch


                            } //if

                        } //for

                    } //if



                    // sstr already starts with "and", so it follows the date condition directly,
                    // and the GROUP BY text goes last.
                    if (sstr.Length > 0)
                    {
                        sql_1 = str_select + "   from  V_Detail_MFC_sum_1004  where " + date_where + sstr + str_work;
                    }
                    else
                    {
                        sql_1 = str_select + "   from  V_Detail_MFC_sum_1004  where " + date_where + str_work;
                    }



                }
                else
                {


                    if (sstr.Length > 0)
                    {
                        sql_1 = str_select + "   from  V_Detail_MFC_sum_1004  where " + date_where + sstr;
                    }
                    else
                    {
                        sql_1 = str_select + "   from  V_Detail_MFC_sum_1004  where " + date_where;
                    }






                }

                // Closes the insert column list, so str_insert followed by sql_1 forms one
                // INSERT…SELECT statement.
                str_insert = str_insert + ")";


                start_Reg(str_insert, sql_1);


                DSCond.Dispose();
                #endregion
            }
        }

        /// <summary>
        /// Calls the procedure with stat 2 for the selected report id. On error it logs the problem
        /// and still returns DS_path, which holds whatever tables were filled before the failure.
        /// </summary>
        private DataSet countcond()
        {
            DataSet DS_path = new DataSet();
            SqlConnection myCnn = new SqlConnection(mainclass.ConString());
            try
            {
                myCnn.Open();
                SqlCommand myCmd = myCnn.CreateCommand();
                myCmd.CommandType = CommandType.StoredProcedure;
                myCmd.CommandText = "view_Repor_sum_sp_1004";
                myCmd.Parameters.AddWithValue("@stat", 2);
                myCmd.Parameters.AddWithValue("@idRep", cb_ReportName.SelectedValue );

                SqlDataAdapter da = new SqlDataAdapter(myCmd);
                DS_path.Clear();
                da.Fill(DS_path);


            }
            catch (SqlException SQLexc)
            {
                MessageBox.Show(extention.setlenformsg(SQLexc.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "view_Repor_sum_sp_1004", extention.setlenformsg(SQLexc.Message), "2");
            }
            catch (Exception exc)
            {
                run_sp.set_exception_log(this.Name, "no_sp_countcond()", extention.setlenformsg(exc.Message), "");
            }
            finally
            {
                myCnn.Close();

            }

            return DS_path;
        }

        /// <summary>
        /// Calls the procedure with stat 3 for one condition type of the selected report.
        /// Check_ResultGrid reads Tables[0] c_sel, Tables[1] c_all, an optional Tables[2] Mabnadat
        /// and Tables[3] grouping fields. The dataset is returned on error paths as well.
        /// </summary>
        private DataSet checkCount(int RType)
        {
            DataSet DS_path1 = new DataSet();
            SqlConnection myCnn = new SqlConnection(mainclass.ConString());
            try
            {
                myCnn.Open();
                SqlCommand myCmd = myCnn.CreateCommand();
                myCmd.CommandType = CommandType.StoredProcedure;
                myCmd.CommandText = "view_Repor_sum_sp_1004";
                myCmd.Parameters.AddWithValue("@stat", 3);
                myCmd.Parameters.AddWithValue("@RType", RType);
                myCmd.Parameters.AddWithValue("@idRep", cb_ReportName.SelectedValue);

                SqlDataAdapter da = new SqlDataAdapter(myCmd);
                DS_path1.Clear();
                da.Fill(DS_path1);
                return DS_path1;


            }
            catch (SqlException SQLexc)
            {
                MessageBox.Show(extention.setlenformsg(SQLexc.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "view_Repor_sum_sp_1004", extention.setlenformsg(SQLexc.Message), "3");
                return DS_path1;
            }
            catch (Exception exc)
            {
                run_sp.set_exception_log(this.Name, "no_sp_checkCount()", extention.setlenformsg(exc.Message), "");
                return DS_path1;
            }
            finally
            {
                myCnn.Close();
            }


        }


        /// <summary>
        /// Joins the INSERT and SELECT into one statement, then calls the procedure with stat 4 and
        /// TypRep before doing anything else.
        /// </summary>
        private void start_Reg(string txt_insert, string txt_final)
        {
            string sql_str = "";



            sql_str = txt_insert + "  " + txt_final;

            SqlConnection Cnn = new SqlConnection(mainclass.ConString());
            try
            {
                Cnn.Open();
                SqlCommand myCmd = Cnn.CreateCommand();
                myCmd.CommandType = CommandType.StoredProcedure;
                myCmd.CommandText = "view_Repor_sum_sp_1004";
                myCmd.Parameters.AddWithValue("@stat", 4);
                myCmd.Parameters.AddWithValue("@TypRep", TypRep);
                // If this call fails, the method returns here, so no insert runs and the grid
                // keeps its previous contents.
                myCmd.ExecuteNonQuery();
            }
            catch (SqlException SQLexc)
            {

                MessageBox.Show(extention.setlenformsg(SQLexc.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "view_Repor_sum_sp_1004", extention.setlenformsg(SQLexc.Message), "4");

                return;
            }
            catch (Exception exc)
            {
                run_sp.set_exception_log(this.Name, "no_sp_start_Reg()", extention.setlenformsg(exc.Message), "");

                return;
            }
            finally
            {
                Cnn.Close();
            }

            // The order is fixed: the statement inserts rows, stat 5 runs next, and stat 6 then
            // loads the grid, so the grid reads the rows this run produced.
            Fill_TmpTableResult(sql_str);
            Darsad_Define();
            Fill_ResultGrid();


        }

        private void Fill_TmpTableResult(string sqltxt)
        {
            SqlConnection myCnn = new SqlConnection(mainclass.ConString());
            try
            {
                myCnn.Open();
                SqlCommand myCmd = myCnn.CreateCommand();
                myCmd.CommandType = CommandType.Text;
                myCmd.CommandText = sqltxt;
                myCmd.Parameters.AddWithValue("@asdate", " " + mainclass.ToSmalMiladiDate(Txt_asdate.Text.Trim()));
                myCmd.Parameters.AddWithValue("@tadate", Convert.ToString(mainclass.ToSmalMiladiDate(Txt_tadate.Text.Trim())));
                // Errors are logged, and shown as well when they are SQL errors, but they are not
                // rethrown, so start_Reg still goes on to Darsad_Define and Fill_ResultGrid.
                myCmd.ExecuteNonQuery();
            }
            catch (SqlException SQLexc)
            {
                MessageBox.Show(extention.setlenformsg(SQLexc.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp_Fill_TmpTableResult()", extention.setlenformsg(SQLexc.Message), "");
            }
            catch (Exception exc)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Fill_TmpTableResult()", extention.setlenformsg(exc.Message), "");
            }
            finally
            {
                myCnn.Close();
            }
        }


        /// <summary>
        /// Calls the procedure with stat 6 and binds its first table to the grid. On failure the
        /// grid keeps its previous DataSource.
        /// </summary>
        private void Fill_ResultGrid()
        {
            DataSet Ds = new DataSet();
            SqlConnection myCnn = new SqlConnection(mainclass.ConString());
            try
            {
                myCnn.Open();
                SqlCommand myCmd = myCnn.CreateCommand();
                myCmd.CommandType = CommandType.StoredProcedure;
                myCmd.CommandText = "view_Repor_sum_sp_1004";
                myCmd.Parameters.AddWithValue("@stat", 6);
                SqlDataAdapter da = new SqlDataAdapter(myCmd);
                Ds.Clear();
                da.Fill(Ds);

              
               
                // The chart buttons read this bound table back; the pie chart casts DataSource
                // straight to a DataTable.
                View_Report_Vazn_Khar_Foru_Report.DataSource = Ds.Tables[0];
            }
            catch (SqlException SQLexc)
            {

                MessageBox.Show(extention.setlenformsg(SQLexc.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "،view_Repor_sum_sp_1004", extention.setlenformsg(SQLexc.Message), "6");

                return;
            }
            catch (Exception exc)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Fill_ResultGrid()", extention.setlenformsg(exc.Message), "");

                return;
            }
            finally
            {
                myCnn.Close();
            }
            Ds.Dispose();
        }

        /// <summary>
        /// Calls the procedure with stat 5 and no parameters; it reads no result and only logs or
        /// shows errors.
        /// </summary>
        private void Darsad_Define()
        {
            SqlConnection myCnn = new SqlConnection(mainclass.ConString());
            try
            {
                myCnn.Open();
                SqlCommand myCmd = myCnn.CreateCommand();
                myCmd.CommandType = CommandType.StoredProcedure;
                myCmd.CommandText = "view_Repor_sum_sp_1004";
                myCmd.Parameters.AddWithValue("@stat", 5);
                myCmd.ExecuteNonQuery();

            }
            catch (SqlException SQLexc)
            {

                MessageBox.Show(extention.setlenformsg(SQLexc.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "view_Repor_sum_sp_1004", extention.setlenformsg(SQLexc.Message), "5");
            }
            catch (Exception exc)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Darsad_Define()", extention.setlenformsg(exc.Message), "");
            }
            finally
            {
                myCnn.Close();
            }
        }
        #endregion


        /// <summary>
        /// Form setup: standard form load, both dates default to today, user settings, an optional
        /// saved grid layout, and the report list. Focus then goes to the from-date box.
        /// </summary>
        private void test_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            Txt_asdate.Text = main.machdate(mainclass.ShamsiDateNow());
            Txt_tadate.Text = main.machdate( mainclass.ShamsiDateNow());

            rpti.userset();
            // The saved grid layout is restored only when the global grid setting is on.
            if (globalvarable.grid_setting)
        
                View_Report_Vazn_Khar_Foru_Report.LoadComponentSettings();
        
            Fill_combo();
            // KeyPreview lets test_KeyDown see Escape, Enter, Left and F5 from any control on the
            // form.
            KeyPreview = true;
            Txt_asdate.Focus();
        }
        /// <summary>
        /// The show action: it marks the inputs as used for printing, hides the first twelve grid
        /// columns, clears every column flag and rebuilds, so only the columns of this run
        /// reappear.
        /// </summary>
        private void Btn_Ersal_Click_1(object sender, EventArgs e)
        {
            prncheck = 1;

            // Columns 0 to 11 are the ones that Check_ResultGrid and the chart scans switch on and
            // off.
            for (int i = 0; i <= 11; i++)
                View_Report_Vazn_Khar_Foru_Report.RootTable.Columns[i].Visible = false;

            visitornam = kgroupnam =
                anbarnam = tarafhesab = pricetypenam = msharh = l5nam =
                l6nam = kalanam = dat = mont = yeart = 0;

            gridstat = 1;

            Check_ResultGrid();
        }

        /// <summary>
        /// Leaving the box empty shows a message and pulls focus back; otherwise the text is
        /// checked by mainclass.chk_date_janus.
        /// </summary>
        private void Txt_asdate_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(Txt_asdate.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ را وارد نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Txt_asdate.Focus();
                Txt_asdate.SelectAll();
            }
            else
                if (!mainclass.chk_date_janus(Txt_asdate)) return;
        }

        /// <summary>
        /// Escape closes the form, Enter and Left act as Tab, and F5 runs the same path as the show
        /// button.
        /// </summary>
        private void test_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: Close();
                    break;
                case Keys.Enter: SendKeys.Send("{tab}");
                    break;
                case Keys.Left: SendKeys.Send("{tab}");
                    break;
                case Keys.F5: Btn_Ersal_Click_1(sender, e);
                    break;
                default: break;
            }
        }

        private void FDetail_MainFPrc_G_report_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(View_Report_Vazn_Khar_Foru_Report);
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Toggles the grid's automatic filter row on and off; any exception is only logged.
        /// </summary>
        private void Btnfilter_Click(object sender, EventArgs e)
        {
            try
            {
                if (View_Report_Vazn_Khar_Foru_Report.FilterMode == FilterMode.Automatic)
                    View_Report_Vazn_Khar_Foru_Report.FilterMode = FilterMode.None;
                else
                    View_Report_Vazn_Khar_Foru_Report.FilterMode = FilterMode.Automatic;
            }
            catch (Exception exc)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Btnfilter_Click()", extention.setlenformsg(exc.Message), "");
            }
        }

        /// <summary>
        /// Opens the bar chart (mode 0) only when the grid has rows and exactly one grouping is
        /// visible. Data comes from main.get_data_with_sort, so the chart follows the grid's
        /// current sort.
        /// </summary>
        private void Btn_ChartMile_Click(object sender, EventArgs e)
        {
            if (View_Report_Vazn_Khar_Foru_Report.RowCount == 0)
                return;
            if (gridstat == 0) Check_ResultGrid();
            int mile = 0;

            int col_cnt = 11;
            for (int i = 0; i <= col_cnt; i++)
            {
                if (View_Report_Vazn_Khar_Foru_Report.RootTable.Columns[i].Visible == true)
                {
                    countGroupselect += 1;  // حساب سطح گزارش و نوع نمودار
                    valueMem = View_Report_Vazn_Khar_Foru_Report.RootTable.Columns[i].DataMember;

                    // Month and year count as one grouping. With mont at index i and yeart next,
                    // skipping i+1 leaves the count at 1 and the category at "mont".
                    if (valueMem == "mont") i = i + 1;

                }
            }

            if (countGroupselect != 1)
                return;

            DataTable dt1 = new DataTable();
            dt1 = main.get_data_with_sort(View_Report_Vazn_Khar_Foru_Report);

            View_Report_Vazn_Khar_Foru_chart ch = new View_Report_Vazn_Khar_Foru_chart(mile, dt1, valueMem, Txt_asdate.Text.Trim(), Txt_tadate.Text.Trim());
            myclass.s.showf_showdialog(ch);
            ch.Dispose();

        }
        /// <summary>
        /// Opens the pie chart (mode 1) when exactly one of columns 0–11 is visible. Month with
        /// year counts as two here, so a monthly report opens no pie chart.
        /// </summary>
        private void Btn_chartKoloche_Click(object sender, EventArgs e)
        {
            if (View_Report_Vazn_Khar_Foru_Report.RowCount == 0)
                return;
            if (gridstat == 0) Check_ResultGrid();

            int koloche = 1;
            int col_cnt = 11;
            string valueCol = "";
            int count_visible = 0;

            for (int i = 0; i <= col_cnt; i++)
            {
                if (View_Report_Vazn_Khar_Foru_Report.RootTable.Columns[i].Visible == true)
                {
                    count_visible += 1;
                    valueCol = View_Report_Vazn_Khar_Foru_Report.RootTable.Columns[i].DataMember;
                }
            }

            if (count_visible != 1)
                return;

            DataTable dt = new DataTable();
            // Uses the bound table as-is, not the grid's sorted view used by the bar chart.
            dt = (DataTable)View_Report_Vazn_Khar_Foru_Report.DataSource;

            View_Report_Vazn_Khar_Foru_chart ch = new View_Report_Vazn_Khar_Foru_chart(koloche, dt, valueCol, Txt_asdate.Text.Trim(), Txt_tadate.Text.Trim());
            myclass.s.showf_showdialog(ch);
            ch.Dispose();

        }
        /// <summary>
        /// A right click opens the grid settings window for this grid without blocking the form.
        /// </summary>
        private void FDetail_MainFPrc_sum_G_report_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting Str_Report = new frmgridxsetting(View_Report_Vazn_Khar_Foru_Report);
                Str_Report.Show();
            }
        }

        private void Txt_tadate_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(Txt_tadate.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ را وارد نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Txt_tadate.Focus();
                Txt_tadate.SelectAll();
            }
            else
                if (!mainclass.chk_date_janus(Txt_tadate)) return;
        }

        /// <summary>
        /// Pause clears every sort currently applied to the grid.
        /// </summary>
        private void FDetail_MainFPrc_sum_G_report_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(View_Report_Vazn_Khar_Foru_Report);
        }

        private void BtnSelAll_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
                SendKeys.Send("{tab}");
        }
        /// <summary>
        /// Runs after the form has closed; FormClosing has already saved the form settings.
        /// </summary>
        private void FDetail_MainFPrc_sood_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Prints the current grid through the Stimulsoft layout. If the inputs changed since the
        /// last show, it rebuilds first; an empty grid prints nothing.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (prncheck == 0) Btn_Ersal_Click_1(sender, e);
            double soldalin = 0.5;

            if (View_Report_Vazn_Khar_Foru_Report.RowCount == 0)
            {
            }
            else
            {
                try
                {
                    DataTable dt = new DataTable();
                    dt.Clear();  
                    dt = main.get_data_with_sort(View_Report_Vazn_Khar_Foru_Report);
               
                    if (dt.Rows.Count > 0)
                    {
                        DataTable dt2 = new DataTable();
                        RptClass rp = new RptClass();


                        // Header titles come from the first row of rp.Get_title(); both stay empty
                        // when it returns no row.
                        dt2 = rp.Get_title();
                        string p_title1 = "";
                        string p_title2 = "";

                        if (dt2.Rows.Count > 0)
                        {
                            p_title1 = dt2.Rows[0]["title1"].ToString();
                            p_title2 = dt2.Rows[0]["title2"].ToString();
                        }


                        // Printing stops with a message when the layout file is missing, before
                        // any report object is created.
                        if (objstimal.isReportExists("Rpt_View_Report_Vazn_Khar_Foru.mrt") != true)
                        {
                            MessageBox.Show("در مسیر موجود نیست Rpt_View_Report_Vazn_Khar_Foru.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        string Gpath;
                        Gpath = main.getStimulReportsPath() + "Rpt_View_Report_Vazn_Khar_Foru.mrt";
                        StiReport report = new StiReport();
                        report.Load(Gpath);
                        report.Compile();
                       

                        // A return of -1 falls back to the 0.5 margin; any other value replaces
                        // it.
                        double tarf = printer_Option.Set_Stimuls_printer_Option_VariableReports(report);
                        if (tarf == -1)
                            soldalin = 0.5;
                        else
                            soldalin = tarf;
                        // Page width is a base plus a fixed amount per visible column. Example:
                        // visitor, kala and day columns with the 0.5 default give 6+0.5+3+5+2 =
                        // 16.5.
                        double width = 6 + soldalin;

                        if(visitornam==1)
                        width += 3;



        if(kgroupnam==1)
        width += 3;



        if(anbarnam==1)
        width = width + 2;




        if(tarafhesab==1)
        width +=7;



        if(pricetypenam==1)
        width +=1.5;



        if(msharh==1)
        width +=3;



        if(l5nam==1)
        width +=3;



        if(l6nam==1)
        width +=3;



        if(kalanam==1)
        width +=5;



        if(dat==1)
        width +=2;



        if(mont==1)
        width +=0.5;



        if(yeart==1)
        width = width + 1;

                   

        report["pagewidth"] = width;

                     

        // This first render happens only while the width is at most 29.7 and before the variables
        // and data are set; the render below runs in every case.
        if(width<=29.7)
            report.Render(false);

                         
                        report["p_title1_var"] = p_title1;
                        report["p_title2_var"] = p_title2;
                        report["txt_onvan_var"] = txt_Rep.Text.Trim();



                        report["txt_asdate_var"] = Txt_asdate.Text.Trim();
                        report["txt_tadate_var"] = Txt_tadate.Text.Trim();

                        // The 0/1 flags tell the layout which columns the last build showed.
                        report["visitornam"] = visitornam;
                        report["kgroupnam"] = kgroupnam;
                        report["anbarnam"] = anbarnam;
                        report["tarafhesab"] = tarafhesab;
                        report["pricetypenam"] = pricetypenam;
                        report["msharh"] = msharh;
                        report["l5nam"] = l5nam;
                        report["l6nam"] = l6nam;
                        report["kalanam"] = kalanam;
                        report["dat"] = dat;
                        report["mont"] = mont;
                        report["yeart"] = yeart;


                        report.RegData(dt);
                 
              
                        report.Render(false);

                        // Shift on the print button opens the print dialog form with the rendered
                        // report and skips direct printing; the flag is cleared so the next print
                        // goes straight out.
                        if (shiftState)
                        {
                            shiftState = false;
                            frm_PrintDialog frmSt = new frm_PrintDialog(report);
                            myclass.s.showf(frmSt);
                            return;
                        }
                        // Direct printing, with no printer dialog, happens only when
                        // printer_Option.IPC() is positive.
                        if (printer_Option.IPC() > 0)
                        {
                            report.PrinterSettings.ShowDialog = false;
                            report.Print();
                        }
                    }
                }
                catch (Exception EXC)
                {
                    // Any failure while loading, rendering or printing shows a printer-settings
                    // message and is logged.
                    MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(EXC.Message), "");
                }

            }
        }

        /// <summary>
        /// A changed date invalidates the last build, so the next print reruns it.
        /// </summary>
        private void Txt_asdate_TextChanged(object sender, EventArgs e)
        {
            prncheck = 0;
        }

        private void Txt_tadate_TextChanged(object sender, EventArgs e)
        {
            prncheck = 0;
        }

        /// <summary>
        /// A new report choice likewise forces print to rebuild.
        /// </summary>
        private void cb_ReportName_SelectedValueChanged(object sender, EventArgs e)
        {
            prncheck = 0;
        }

        /// <summary>
        /// Both the KeyDown and PreviewKeyDown handlers of the print button set the Shift flag that
        /// print reads.
        /// </summary>
        private void uiButton1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift) shiftState = true;
        }
        private void btn_stRep_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift) shiftState = true;
        }
        /// <summary>
        /// Saves the form settings before the form closes.
        /// </summary>
        private void View_Report_Vazn_Khar_Foru_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// The Enter and Leave handlers of the input fields pass the control to the shared
        /// myclass.s enter and leave routines.
        /// </summary>
        private void cb_ReportName_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void txt_Rep_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void Txt_asdate_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void Txt_tadate_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void cb_ReportName_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_Rep_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Calls ResumeLayout on every resize of the form.
        /// </summary>
        private void View_Report_Vazn_Khar_Foru_Resize(object sender, EventArgs e)
        {
           this.ResumeLayout();

        }



    }
}
