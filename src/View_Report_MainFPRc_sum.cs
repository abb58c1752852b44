/*
 * Builds and shows summed sales reports from a saved report definition, the date range and the
 * item selections stored in the database. Loading the form fills the report combo through the
 * stored procedure view_Repor_sum_sp with @stat 1. The show button resets the column flags and
 * calls Check_ResultGrid. That method reads the definition (stat 2) and per-type counts (stat 3)
 * and writes an INSERT INTO Tmp_tblResult ... SELECT ... FROM V_Detail_MFC_sum statement;
 * start_Reg then runs stat 4, the insert, stat 5 and stat 6, which loads the grid. The int flags
 * fields record which grouping columns were made visible, and printing reads them for page width
 * and report variables. Each database step opens its own connection and closes it in a finally
 * block.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class View_Report_MainFPRc_sum : CYVELIN.orginal1
    {
        public View_Report_MainFPRc_sum()
        {
            InitializeComponent();
        }
        #region var
        string datetrue = "";
        /// <summary>
        /// 0 until the show button runs once; the chart buttons call Check_ResultGrid themselves
        /// while it is still 0.
        /// </summary>
        int gridstat = 0;
        int TypRep = 0;
        /// <summary>
        /// prncheck is 1 after the show button and drops to 0 when a date or the report name
        /// changes, so printing re-runs the report first. The other flags are each set to 1 when
        /// Check_ResultGrid shows their grid column and reset to 0 by the show button; printing
        /// reads them to widen the page and passes them to the report.
        /// </summary>
        int prncheck = 0, visitornam = 0, kgroupnam = 0, anbarnam = 0, tarafhesab = 0, pricetypenam = 0, msharh = 0, l5nam = 0,
            l6nam = 0, kalanam = 0, dat = 0, mont = 0, yeart = 0;
        /// <summary>
        /// DataMember of the last visible column found by the bar-chart scan; it is handed to the
        /// chart form as the column to plot.
        /// </summary>
        string valueMem = "";
        /// <summary>
        /// Count of visible grouping columns found by a chart scan; each chart button sets it to 0
        /// before scanning.
        /// </summary>
        int countGroupselect = 0;
        /// <summary>
        /// Set when Shift is pressed on the print button. The next print then opens the print
        /// dialog form instead of printing straight away, and clears the flag.
        /// </summary>
        bool shiftState = false;
        System.Windows.Forms.PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        Janus.Windows.GridEX.GridEXPrintDocument gridexprintdoc = new Janus.Windows.GridEX.GridEXPrintDocument();

        #endregion
        #region procs
        private void Fill_combo()
        {
            // Sent as @TypRep with stat 1, so the combo lists definitions of this type only.
            int MaxRid = 1;
            DataSet datarpt = new DataSet();
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "view_Repor_sum_sp";
                cmd.Parameters.AddWithValue("@stat", 1);
                cmd.Parameters.AddWithValue("@TypRep", MaxRid);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                datarpt.Clear();
                da.Fill(datarpt);
                cb_ReportName.DataSource = datarpt.Tables[0];
                cb_ReportName.DisplayMember = "title";
                cb_ReportName.ValueMember = "id";
                // Leaves nothing selected, so the user must pick a report; Check_ResultGrid
                // refuses to run at index -1.
                cb_ReportName.SelectedIndex = -1;

            }
            catch (System.Data.SqlClient.SqlException e1)
            {
                // SQL errors are shown to the user and logged with the stat code "1". Other
                // exceptions below are only logged.
                MessageBox.Show(extention.setlenformsg(e1.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "view_Repor_sum_sp()", extention.setlenformsg(e1.Message),"1");
                return;
            }
            catch (System.Exception e1)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Fill_combo()", extention.setlenformsg(e1.Message), "");
                return;
            }
            finally
            {
                cn.Close();
            }
            datarpt.Dispose();
        }
        /// <summary>
        /// Checks that both dates and a report are given. It then builds the result query, adding
        /// one condition per item type and one grouping per group row, and hands it to start_Reg.
        /// It returns early, and leaves the grid as it was, when a check fails.
        /// </summary>
        private void Check_ResultGrid()
        {
            datetrue = "";
            string txt_where = "";
            if (string.IsNullOrEmpty(Txt_asdate.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ را وارد نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Txt_asdate.Focus();
                Txt_asdate.SelectAll();
                return;
            }
            if (string.IsNullOrEmpty(Txt_tadate.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ را وارد نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Txt_tadate.Focus();
                Txt_tadate.SelectAll();
                return;
            }
            if (cb_ReportName.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نام گزارش را وارد نماييد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cb_ReportName.Focus();
                cb_ReportName.SelectedIndex = -1;
                return;
            }
            else
            {
                
                    int RType = 0;
                    string RField = "";
                    int SelCount = 0, AllCount = 0, Mabnadat = 0,check_zero=0;
                    // Stat 2 result: table 0 holds one row per item type with RType, RField and
                    // check_zero, and table 1 holds c_group, the number of grouping fields.
                    DataSet datatblselected = countcond();
                    int cnt_group = 0;
                    if (datatblselected.Tables[1].Rows.Count > 0)
                    { cnt_group = System.Convert.ToInt32(datatblselected.Tables[1].Rows[0]["c_group"]); }
                    DataSet DataCnt = new DataSet();
                    for (int k = 0; k < datatblselected.Tables[0].Rows.Count; k++)
                    {

                        //در این قسمت هر ردیفی که در جدولی که نامش در 
                        //بانک اطلاعاتی ذخیره گردیده قید نام جدول و فیلدی که باید چک گردد می باشد
                        //شروع به چک کردن آن گردیده و بر اساس انتخاب 
                        //داده ی گروهی که در جدول دیگر در بانک اطلاعاتی موجود می باشد
                        //شرط لازم به گزارش تهیه گردیده می گردد
                        RType = System.Convert.ToInt32(datatblselected.Tables[0].Rows[k]["RType"]);
                        RField = mainclass.Nz(datatblselected.Tables[0].Rows[k]["RField"].ToString(), "");
                        check_zero = System.Convert.ToInt32(datatblselected.Tables[0].Rows[k]["check_zero"]); 
                        // Stat 3 result for this type: table 0 c_sel (selected items), table 1
                        // c_all (all items), table 2 Mabnadat (date basis) and table 3 the
                        // grouping rows. After the loop, DataCnt and Mabnadat hold what the last
                        // call returned, and the grouping code below reads them.
                        DataCnt = checkCount(RType);
                        SelCount = System.Convert.ToInt32(DataCnt.Tables[0].Rows[0]["c_sel"]);
                        AllCount = System.Convert.ToInt32(DataCnt.Tables[1].Rows[0]["c_all"]);
                        if (DataCnt.Tables[2].Rows.Count > 0)
                        { Mabnadat = System.Convert.ToInt32(DataCnt.Tables[2].Rows[0]["Mabnadat"].ToString()); }
                      
                        // When every item of a type is selected, a filter would remove nothing, so
                        // no condition is added. Example: RType 2 with 3 of 10 selected appends "
                        // and <RField> in (select cod from Tmp_tblItem where sel=1 and RType=2)".
                        // With 0 selected, check_zero 1 empties the grid and stops, while
                        // check_zero 0 skips this type.
                        if (AllCount != SelCount)
                        {
                            //اگر تعداد ردیف های انتخاب شده از یک نوع داده ای  با تعداد همه ی ردیف های همان نوع  برابر نباشد
                            ////شرط زیر را در گزارش لحاظ می نمایم
                            if (SelCount == 0)
                            {
                                if (check_zero == 1)
                                { 
                                    datatblselected.Dispose();
                                    View_Report_MainFPRc_sum_Report.DataSource = null;
                                    txt_where = "";
                                    return;
                                }
                            }
                            else
                            { txt_where += "   and  " + RField + " in (select cod from Tmp_tblItem where sel=1 and RType=" + RType + ") "; }
                        }

                    }//اینجا در واقع  جدول موجود در بانک اطلاعاتی را خوینده ایم و در هر مرتبه جستجو برای یک شرط انجام
                    string txt_insert = "";
                    string txt_select = "";
                    string txt_final = "";
                    string txt_group = "";
                    string txt_cond_Date = "";
                    string strgroup = "";
                    // A c_group of -1 stops here: nothing is run and the grid keeps its old data.
                    if (cnt_group == -1) return;
                    // The Shamsi dates typed in the boxes are turned into Miladi dates by
                    // ToSmalMiladiDate. A null result becomes an empty string, and single quotes
                    // are doubled before the values are put between quotes in the SQL.
                    txt_cond_Date = "dat >=  ' " + (mainclass.ToSmalMiladiDate(Txt_asdate.Text.Trim()) ?? "").Replace("'", "''") + "' and (dat<= '" + (mainclass.ToSmalMiladiDate(Txt_tadate.Text.Trim()) ?? "").Replace("'", "''") + "')";
                    // The select and the insert column list must stay in step, because INSERT ...
                    // SELECT maps by position. Here the four sums fill sumf, summf, numbf and
                    // numbmf, and each later addition goes onto both strings in the same order.
                    txt_select = "  select isnull(sum(mabf*numbf),0),isnull(sum(mabmf*numbmf),0),isnull(sum(numbf/box),0),isnull(sum(numbmf/box),0)";
                    txt_insert = "INSERT INTO Tmp_tblResult(sumf,summf,numbf,numbmf";

                    ///در این قسمت ستون هائی که باید نمایش داده شوند را انتخاب می نمائیم

                    if (cnt_group > 0)
                    {
                        
                        #region groupEn
                        // Mabnadat picks the date grouping: 0 groups by day (dat), 1 by month and
                        // year, 2 by year, and -1 adds none.
                        if (Mabnadat != -1) //فطعا داده های گروهی انتخاب شده اند
                        {
                            strgroup = "";
                            switch (Mabnadat)
                            {

                                case 0: // مبنا روز: تاریخ را انتخاب می کنیم
                                    strgroup = "dat";
                                    txt_select += ",dat";
                                    txt_insert += ",dat";
                                    View_Report_MainFPRc_sum_Report.RootTable.Columns["dat"].Visible = true;
                                    dat = 1;
                                    break;
                                case 1: // مبنا ماه: ماه و سال را انتخاب می کنیم
                                    strgroup = "mont,yeart";
                                    txt_select += ",mont,yeart";
                                    txt_insert += ",mont,yeart";
                                    View_Report_MainFPRc_sum_Report.RootTable.Columns["mont"].Visible = true;
                                    View_Report_MainFPRc_sum_Report.RootTable.Columns["yeart"].Visible = true;
                                    mont = yeart = 1;
                                    break;
                                case 2: // مبنا سال: سال را انتخاب می کنیم
                                    strgroup = "yeart";
                                    txt_select += ",yeart";
                                    txt_insert += ",yeart";
                                    View_Report_MainFPRc_sum_Report.RootTable.Columns["yeart"].Visible = true;
                                    yeart = 1;
                                    break;

                            }
                            txt_group = "  group by " + strgroup.ToString();
                        }
                        #endregion
                        if (cnt_group > 0)
                        {
                            // Each row of table 3 adds its sqltxt to the select (wrapped in
                            // isnull(...,0)), to the insert list and to GROUP BY. Row id 9 is
                            // skipped entirely. Example: Mabnadat 2 plus one row with id 3 gives
                            // select ...,yeart,isnull(X,0), insert ...,yeart,X and "group by yeart
                            // , X". So sqltxt must also be a column name of Tmp_tblResult.
                            for (int k = 0; k < DataCnt.Tables[3].Rows.Count; k++)
                            {

                                if (Convert.ToInt32(DataCnt.Tables[3].Rows[k]["id"]) != 9)
                                {
                                    txt_select = txt_select + ",isnull(" + DataCnt.Tables[3].Rows[k]["sqltxt"].ToString() + ",0)";
                                    txt_insert = txt_insert + "," + DataCnt.Tables[3].Rows[k]["sqltxt"].ToString() + "";
                                    if (txt_group.Trim().Length > 0)
                                        txt_group += "  , " + DataCnt.Tables[3].Rows[k]["sqltxt"];
                                    else
                                        txt_group = "  group by " + DataCnt.Tables[3].Rows[k]["sqltxt"];
                                    #region q4
                                    // Maps the row id to its grid column and print flag. Ids with
                                    // no case here still group the query but show no column.
                                    switch (Convert.ToInt32(DataCnt.Tables[3].Rows[k]["id"]))
                                    {
                                        ////////////////   نمایش تعداد ستونهائی که باید بر روی گزارش نشان داده شود
                                        ///در این قسمت هر کدام از ستونهائی که باید بر روی گزارش نمایان شود را به تعداد تعیین شده
                                        ///یعنی همان قیدی که به صورت گروهی ایجاد شده را مشخص می نمایم
                                        case 1:
                                            View_Report_MainFPRc_sum_Report.RootTable.Columns["visitornam"].Visible = true;
                                            countGroupselect = countGroupselect + countGroupselect; 
                                            visitornam = 1;

                                            break;
                                        case 2:
                                            View_Report_MainFPRc_sum_Report.RootTable.Columns["KGroupnam"].Visible = true;
                                            countGroupselect = countGroupselect + countGroupselect;
                                            kgroupnam = 1;
                                            break;
                                        case 3:
                                            View_Report_MainFPRc_sum_Report.RootTable.Columns["Anbarnam"].Visible = true;
                                            countGroupselect = countGroupselect + countGroupselect;
                                            anbarnam = 1;
                                            break;
                                        case 4:
                                            View_Report_MainFPRc_sum_Report.RootTable.Columns["TarafHesab"].Visible = true;
                                            countGroupselect = countGroupselect + countGroupselect;
                                             tarafhesab = 1;
                                            break;
                                        case 5:
                                            View_Report_MainFPRc_sum_Report.RootTable.Columns["pricetypenam"].Visible = true;
                                            pricetypenam = 1;
                                            break;
                                        case 6:
                                           View_Report_MainFPRc_sum_Report.RootTable.Columns["Msharh"].Visible = true;
                                            msharh = 1;
                                            break;
                                        case 7:
                                            View_Report_MainFPRc_sum_Report.RootTable.Columns["l5nam"].Visible = true;
                                            l5nam = 1;
                                            break;
                                        case 8:
                                            View_Report_MainFPRc_sum_Report.RootTable.Columns["l6nam"].Visible = true;
                                            l6nam = 1;
                                            break;
                                        case 10:
                                            View_Report_MainFPRc_sum_Report.RootTable.Columns["kalanam"].Visible = true;
                                            kalanam = 1;
                                            break;
                                       
                                    }
                                    #endregion
                                } 

                            }
                        }
                        // The grouped form adds the GROUP BY; the other branch yields a single
                        // total row over the range and conditions.
                        if (txt_where.Length > 0)
                            txt_final = txt_select + " " + " from  V_Detail_MFC_sum "
                                 + " where " + txt_cond_Date + " " + txt_where + " " + txt_group;
                        else
                            txt_final = txt_select + " " + " from  V_Detail_MFC_sum "
                            + " where " + txt_cond_Date + " " + txt_group;

                    }
                    else
                    {
                        if (txt_where.Length > 0)
                            txt_final = txt_select + "    " + "   from  V_Detail_MFC_sum" + "     "
                                + "where " + txt_cond_Date + " " + txt_where;
                        else
                            txt_final = txt_select + "    " + "   from  V_Detail_MFC_sum" + "     "
                             + "where " + txt_cond_Date;

                    }
                    // Closes the insert column list. start_Reg puts it in front of txt_final to
                    // form one INSERT INTO ... SELECT statement.
                    txt_insert += ")";

                    start_Reg(txt_insert, txt_final);

                    datatblselected.Dispose();
            }
        }
        /// <summary>
        /// Runs stat 2 for the selected report id. On an error it returns whatever had been filled
        /// into the DataSet so far.
        /// </summary>
        private DataSet countcond()
        {
            DataSet _me = new DataSet();
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "view_Repor_sum_sp";
                cmd.Parameters.AddWithValue("@stat", 2);
                cmd.Parameters.AddWithValue("@idRep", cb_ReportName.SelectedValue);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                _me.Clear();
                da.Fill(_me);
            }
            catch (System.Data.SqlClient.SqlException e1)
            {
                MessageBox.Show(extention.setlenformsg(e1.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "view_Repor_sum_sp", extention.setlenformsg(e1.Message), "2");
                return _me;
            }
            catch (System.Exception e1)
            {
                run_sp.set_exception_log(this.Name, "no_sp_countcond()", extention.setlenformsg(e1.Message), "");
                return _me;
            }
            finally
            {
                cn.Close();
            }
            return _me;
        }
        /// <summary>
        /// Runs stat 3 for one item type of the selected report and returns its result tables. On
        /// an error it returns whatever had been filled so far.
        /// </summary>
        private DataSet checkCount(int RType)
        {
            DataSet _me = new DataSet();
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "view_Repor_sum_sp";
                cmd.Parameters.AddWithValue("@stat", 3);
                cmd.Parameters.AddWithValue("@RType", RType);
                cmd.Parameters.AddWithValue("@idRep", cb_ReportName.SelectedValue);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                _me.Clear();
                da.Fill(_me);
                return _me;
            }
            catch (System.Data.SqlClient.SqlException e1)
            {
                MessageBox.Show(extention.setlenformsg(e1.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "view_Repor_sum_sp", extention.setlenformsg(e1.Message), "3");
                return _me;
            }
            catch (System.Exception e1)
            {
                run_sp.set_exception_log(this.Name, "no_sp_checkCount()", extention.setlenformsg(e1.Message), "");
                return _me;
            }
            finally
            {
                cn.Close();
            }
        }
       

        /// <summary>
        /// Runs the report steps in a fixed order: stat 4, then the composed insert, then stat 5,
        /// then stat 6 into the grid. If stat 4 fails, it returns before the insert, so neither the
        /// result table nor the grid is refilled.
        /// </summary>
        private void start_Reg(string txt_insert, string txt_final)
        {
            //ابتدا باید هر مرتبه جدول موقت نتیجه را که تمام مقادیر به دست آمده در جستجوهای قبلی در آن می باشد پاک کنیم
            string txt_all_query = "";

            // The insert text comes first and the select follows, giving one INSERT INTO
            // Tmp_tblResult(...) SELECT ... statement.
            txt_all_query = txt_insert + "  " + txt_final;

            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "view_Repor_sum_sp";
                cmd.Parameters.AddWithValue("@stat", 4);
                cmd.Parameters.AddWithValue("@TypRep", TypRep);
                cmd.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException e1)
            {
                MessageBox.Show(extention.setlenformsg(e1.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "view_Repor_sum_sp", extention.setlenformsg(e1.Message), "4");
                return;
            }
            catch (System.Exception e1)
            {
                run_sp.set_exception_log(this.Name, "no_sp_start_Reg()", extention.setlenformsg(e1.Message), "");
                return;
            }
            finally
            {
                cn.Close();
            }
            // The insert runs only after stat 4 has succeeded. Stat 5 runs after the rows exist,
            // so whatever it does to Tmp_tblResult shows up when stat 6 loads the grid.
            Fill_TmpTableResult(txt_all_query);

            Darsad_Define();
            Fill_ResultGrid();



        }
        /// <summary>
        /// Executes the composed INSERT ... SELECT text as given, through mainclass.runsql.
        /// </summary>
        private void Fill_TmpTableResult(string sqltxt)
        {
            mainclass.runsql(sqltxt);
        }
        /// <summary>
        /// Runs stat 6 and binds its first table to the grid, replacing the previous rows.
        /// </summary>
        private void Fill_ResultGrid()
        {
            DataSet dt = new DataSet();
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "view_Repor_sum_sp";
                cmd.Parameters.AddWithValue("@stat", 6);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dt.Clear();
                da.Fill(dt);
                View_Report_MainFPRc_sum_Report.DataSource = dt.Tables[0];

            }
            catch (System.Data.SqlClient.SqlException e1)
            {
                MessageBox.Show(extention.setlenformsg(e1.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "،view_Repor_sum_sp", extention.setlenformsg(e1.Message), "6");
                return;
            }
            catch (System.Exception e1)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Fill_ResultGrid()", extention.setlenformsg(e1.Message), "");
                return;
            }
            finally
            {
                cn.Close();
            }
            dt.Dispose();

        }
        private void Darsad_Define()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "view_Repor_sum_sp";
                cmd.Parameters.AddWithValue("@stat", 5);
                cmd.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException e1)
            {
                MessageBox.Show(extention.setlenformsg(e1.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "view_Repor_sum_sp", extention.setlenformsg(e1.Message), "5");
                return;
            }
            catch (System.Exception e1)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Darsad_Define()", extention.setlenformsg(e1.Message), "");
                return;
            }
            finally
            {
                cn.Close();
            }

        }

        #region sp
       
       
      

       
        #endregion
        #endregion
        #region Events
        /// <summary>
        /// Sets both date boxes to today's Shamsi date, restores the saved grid layout when the
        /// global setting allows it, then fills the report combo. KeyPreview lets test_KeyDown see
        /// keys before the focused control does.
        /// </summary>
        private void test_Load(object sender, System.EventArgs e)
        {
            myclass.s.frm_load(this);
            Txt_asdate.Text = main.machdate(mainclass.ShamsiDateNow());
            Txt_tadate.Text = main.machdate(mainclass.ShamsiDateNow());
            rpti.userset();

            if (globalvarable.grid_setting)
            {
                View_Report_MainFPRc_sum_Report.LoadComponentSettings();
            }
            Fill_combo();

            this.KeyPreview = true;
            Txt_asdate.Focus();
        }

       
        //روی دکمه نمایش کلیک کردیم
        private void Btn_Ersal_Click_1(object sender, EventArgs e)
        {
            prncheck = 1;
            // Hides grid columns 0 to 11 and clears their flags, so only the columns that
            // Check_ResultGrid turns on for this run are visible, counted by the chart scans and
            // sized for printing.
            for (int rep = 0; rep < 12; rep++)
                View_Report_MainFPRc_sum_Report.RootTable.Columns[rep].Visible = false;
            visitornam = 0; 
             kgroupnam = 0; 
             anbarnam = 0; 
             tarafhesab = 0; 
             pricetypenam = 0; 
             msharh = 0;
             l5nam = 0;
             l6nam = 0;
             kalanam = 0;
             dat = 0;
             mont = 0;
             yeart = 0;
             // Marks that a report has been run, so the chart buttons do not run Check_ResultGrid
             // again.
             gridstat = 1;
            Check_ResultGrid();

        }
       
        private void Txt_asdate_Leave_1(object sender, EventArgs e)
        {
            // An empty date shows a message and puts focus back in the box; any other text is
            // passed to chk_date_janus.
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(Txt_asdate.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ را وارد نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Txt_asdate.Focus();
                Txt_asdate.SelectAll();
                return;
            }
            else
            {
                mainclass.chk_date_janus(Txt_asdate);
            }
        }

     

        /// <summary>
        /// Escape closes the form, Enter and Left move focus forward by sending Tab, and F5 runs
        /// the report as the show button does.
        /// </summary>
        private void test_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.Enter:
                    SendKeys.Send("{tab}");
                    break;
                case Keys.Left:
                    SendKeys.Send("{tab}");
                    break;
                case Keys.F5:
                   Btn_Ersal_Click_1(sender, e);
                    break;

            }
        }

        private void FDetail_MainFPrc_G_report_Enter(object sender, EventArgs e)
        {

            myclass.s.dg_e(View_Report_MainFPRc_sum_Report);
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Toggles the grid's automatic filter row on and off; any error is only logged.
        /// </summary>
        private void Btnfilter_Click(object sender, EventArgs e)
        {
            try
            {
                if (View_Report_MainFPRc_sum_Report.FilterMode == Janus.Windows.GridEX.FilterMode.Automatic)
                    View_Report_MainFPRc_sum_Report.FilterMode = Janus.Windows.GridEX.FilterMode.None;
                else
                    View_Report_MainFPRc_sum_Report.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            }
            catch (Exception e2)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Btnfilter_Click()", extention.setlenformsg(e2.Message), "");

            }
        }

        /// <summary>
        /// Opens the bar chart only when exactly one grouping is visible among columns 0 to 11.
        /// When "mont" is visible, the extra ++i skips the next column, so month and year count as
        /// one grouping. Example: month basis shows mont and yeart, the count is 1 and valueMem is
        /// "mont".
        /// </summary>
        private void Btn_ChartMile_Click(object sender, EventArgs e)
        {
            countGroupselect = 0;
            // Nothing is charted for an empty grid. The chart form receives the grid's bound
            // DataTable, the grouping column name and both date texts.
            if (View_Report_MainFPRc_sum_Report.RowCount == 0) return;
            if (gridstat == 0) Check_ResultGrid();
            int chartvar = 0; //Chart_mile = 0, chartKoloche = 1;
            //در این فرم چک می کنیم که چه ستون هائی بر روی گزارش نمایان گریده که اگز فقط یک ستون نمایان بوده باشد
            //نمودار به دست از ان ستون و مقادیر Result رسم می گردد
            int MaxCountCheck = 11;
            for (int i = 0; i <= MaxCountCheck; i++)
            {
                if (View_Report_MainFPRc_sum_Report.RootTable.Columns[i].Visible)
                {
                    countGroupselect += 1;
                    valueMem = View_Report_MainFPRc_sum_Report.RootTable.Columns[i].DataMember;
                    if (valueMem == "mont")
                        ++i;
                }

            }
            if (countGroupselect == 1)
            {
                ///  در صورتی که یک ستون بود فرم نموداری را به نمایش در  میاوریم
                DataTable dt = new DataTable();

                dt = (DataTable)View_Report_MainFPRc_sum_Report.DataSource;
                View_Report_MainFPRc_sum_chart View_Report_MainFPRc_sum_chart = new View_Report_MainFPRc_sum_chart(chartvar, dt, valueMem, Txt_asdate.Text.Trim(), Txt_tadate.Text.Trim());
                myclass.s.showf_showdialog(View_Report_MainFPRc_sum_chart);
                View_Report_MainFPRc_sum_chart.Dispose();
            }
        }

        /// <summary>
        /// Does the same scan for the pie chart, but without skipping after "mont". A month-basis
        /// report therefore counts two columns and opens no chart, while day or year bases open the
        /// chart on their single column.
        /// </summary>
        private void Btn_chartKoloche_Click(object sender, EventArgs e)
        {
            countGroupselect = 0;
            if (View_Report_MainFPRc_sum_Report.RowCount == 0) return;
            if (gridstat == 0) Check_ResultGrid();
            int chartvar = 1; // chartKoloche = 1;
            //در این فرم چک می کنیم که چه ستون هائی بر روی گزارش نمایان گریده که اگز فقط یک ستون نمایان بوده باشد
            //نمودار به دست از ان ستون و مقادیر Result رسم می گردد
            int MaxCountCheck = 11;
            string valueM = "";
            for (int i = 0; i <= MaxCountCheck; i++)
            {
                if (View_Report_MainFPRc_sum_Report.RootTable.Columns[i].Visible)
                {
                    countGroupselect += 1;
                    valueM = View_Report_MainFPRc_sum_Report.RootTable.Columns[i].DataMember;

                }
            }
            if ((countGroupselect == 1))
            {
                ///  در صورتی که یک ستون بود فرم نموداری را به نمایش در  میاوریم
                DataTable dt = new DataTable();
                dt = (DataTable)View_Report_MainFPRc_sum_Report.DataSource;
                View_Report_MainFPRc_sum_chart View_Report_MainFPRc_sum_chart = new View_Report_MainFPRc_sum_chart(chartvar, dt, valueM, Txt_asdate.Text.Trim(), Txt_tadate.Text.Trim());
                myclass.s.showf_showdialog(View_Report_MainFPRc_sum_chart);
                View_Report_MainFPRc_sum_chart.Dispose();
            }
        }

        /// <summary>
        /// A right click opens the grid settings form for this grid, shown without blocking the
        /// report form.
        /// </summary>
        private void FDetail_MainFPrc_sum_G_report_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting cc = new frmgridxsetting(View_Report_MainFPRc_sum_Report);
                cc.Show();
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
                return;
            }
            else
            {
                mainclass.chk_date_janus(Txt_tadate);
            }
        }

        /// <summary>
        /// Pause removes the grid's sort settings.
        /// </summary>
        private void FDetail_MainFPrc_sum_G_report_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                #region Pause
                case Keys.Pause:
                    myclass.s.remove_gridex_sorts(View_Report_MainFPRc_sum_Report);
                    break;
                #endregion
            }
        }

        private void BtnSelAll_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                SendKeys.Send("{tab}");
            }
        }

        private void FDetail_MainFPrc_sood_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
 
        }

        /// <summary>
        /// Prints the grid rows in their current sort order through the Stimulsoft file
        /// Rpt_View_Report_MainFPRc_sum.mrt. If the inputs changed since the last run (prncheck 0),
        /// it re-runs the report first. It stops when the grid has no rows or the file is missing.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            Double x_left = 0.5;
            if (prncheck == 0)
                Btn_Ersal_Click_1(sender, e);
            if (View_Report_MainFPRc_sum_Report.RowCount == 0)
                return;

            try
            {
                Double PrintMrgin;
                DataTable dt = new DataTable();
                dt.Clear();
                dt = main.get_data_with_sort(View_Report_MainFPRc_sum_Report);
                if (dt.Rows.Count <= 0)
                    return;

                RptClass os = new RptClass();
                // Only the first row of the title table is used, for the two heading lines; with
                // no row both headings stay empty.
                DataTable txtBar = os.Get_title();
                string onvan1 = "";
                string onvan2 = "";

                if (txtBar.Rows.Count > 0)
                {
                    onvan1 = txtBar.Rows[0]["title1"].ToString();
                    onvan2 = txtBar.Rows[0]["title2"].ToString();
                }

                if (!objstimal.isReportExists("Rpt_View_Report_MainFPRc_sum.mrt"))
                {
                    System.Windows.Forms.MessageBox.Show("در مسیر موجود نیست Rpt_View_Report_MainFPRc_sum.mrt "
                       + "فایل"
                       + "\n"
                       + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return;

                }
                string filePath = main.getStimulReportsPath() + "Rpt_View_Report_MainFPRc_sum.mrt";
                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                report.Load(filePath);
                // The report is loaded and compiled before any variable is assigned.
                report.Compile();
                PrintMrgin = printer_Option.Set_Stimuls_printer_Option_VariableReports(report);

                // A returned margin of -1 keeps the default left margin of 0.5.
                if (PrintMrgin == -1)
                    x_left = 0.5;
                else
                    x_left = PrintMrgin;


                // The width starts at 13 plus the left margin, and each visible grouping column
                // adds its own amount. Example: margin 0.5 with visitornam and dat gives 13 + 0.5
                // + 3 + 2 = 18.5.
                double pagewidth = 13 + x_left;
                #region        countGroup
                if (visitornam == 1) { pagewidth += 3; }
                if (kgroupnam == 1) { pagewidth += 3; }
                if (anbarnam == 1) { pagewidth += 2; }
                if (tarafhesab == 1) { pagewidth += 7; }
                if (pricetypenam == 1) { pagewidth += 1.5; }
                if (msharh == 1) { pagewidth += 3; }
                if (l5nam == 1) { pagewidth += 3; }
                if (l6nam == 1) { pagewidth += 3; }
                if (kalanam == 1) { pagewidth += 5; }
                if (dat == 1) { pagewidth += 2; }
                if (mont == 1) { pagewidth += .5; }
                if (yeart == 1) { pagewidth += 1; }
                report["pagewidth"] = pagewidth;
               
                // The report is rendered at this point only when the width is 29.7 or less; it is
                // rendered again after the data is registered.
                if (pagewidth <= 29.7)
                    report.Render(false);
               
                #endregion

                report["p_title1_var"] = onvan1;
                report["p_title2_var"] = onvan2;
                report["txt_onvan_var"] = txt_Rep.Text.Trim();
                report["txt_asdate_var"] = Txt_asdate.Text.Trim();
                report["txt_tadate_var"] = Txt_tadate.Text.Trim();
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
                // The sorted grid rows are registered as the report data, and rendering follows
                // once every variable is set.
                report.RegData(dt);
                report.Render(false);
                // With Shift held, the rendered report goes to the print dialog form and the flag
                // is cleared. Otherwise it prints without a dialog only when printer_Option.IPC()
                // returns more than 0.
                if (shiftState == true)
                {
                    shiftState = false;
                    frm_PrintDialog prntdialog = new frm_PrintDialog(report);
                    myclass.s.showf(prntdialog);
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
            catch (System.Exception e1)
            {
                // Any exception during printing shows the printer message and is logged.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(e1.Message), "");
                return;
            }

        }

        private void Txt_asdate_TextChanged(object sender, EventArgs e)
        {
            // A changed date means the grid no longer matches the inputs, so the next print
            // re-runs the report.
            prncheck = 0;
        }

        private void Txt_tadate_TextChanged(object sender, EventArgs e)
        {
            prncheck = 0;
        }

        private void cb_ReportName_SelectedValueChanged(object sender, EventArgs e)
        {
            // A different report selection also makes the next print re-run the report first.
            prncheck = 0;
        }

        private void uiButton1_KeyDown(object sender, KeyEventArgs e)
        {
            // Records Shift on the print button; uiButton1_Click reads the flag on the next print.
            if (e.Shift)
                shiftState = true;
        }

        private void btn_stRep_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Also catches Shift through PreviewKeyDown on the same button, setting the same flag.
            if (e.Shift)
                shiftState = true;
        }

        private void View_Report_MainFPRc_sum_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the form's settings through myclass.s before it closes.
            myclass.s.save_form_setting(this);

        }

        private void txt_Rep_TextChanged(object sender, EventArgs e)
        {

        }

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

        private void txt_Rep_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cb_ReportName_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void View_Report_MainFPRc_sum_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
        #endregion
    }
}
