/*
 * Lets the user pick a saved profit report definition and a date range, turns that definition into
 * one INSERT INTO Tmp_tblResult_1002 ... SELECT ... FROM V_Detail_MFC_sum_1002 statement, and
 * shows the rows read back in the grid. On load, Fill_combo lists the definitions. The show button
 * (or F5) hides the grouping columns, resets the flag fields and calls Check_ResultGrid. That
 * method reads the definition's conditions through countcond and checkCount, then builds the SQL
 * and calls start_Reg. start_Reg runs stored-procedure stat 4, the built statement, stat 5 and
 * stat 6, in that order. The flag fields record which grouping columns the last run showed; the
 * print handler and the two chart handlers read them and the grid's DataTable.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Data.SqlClient;

using Janus.Windows.GridEX;
using Janus.Windows.UI;
using Janus.Windows.EditControls;
using Stimulsoft.Report;
namespace CYVELIN
{
    public partial class View_Report_sood : orginal1
    {

        #region Constructor
        /// <summary>
        /// Grouping flags, one per optional grid column. Check_ResultGrid sets a flag to 1 when it
        /// shows that column, and Btn_Ersal_Click_1 resets all of them to 0. uiButton1_Click adds a
        /// fixed width per set flag and passes each flag to the report as a variable of the same
        /// name.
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
        /// Date-grouping flags, set by the Mabnadat switch in Check_ResultGrid: dat for case 0,
        /// mont and yeart for case 1, yeart alone for case 2.
        /// </summary>
        int dat = 0;
        int mont = 0;
        int yeart = 0;
        string datetrue = "";
        /// <summary>
        /// Btn_Ersal_Click_1 sets this to 1. While it is still 0, the chart handlers call
        /// Check_ResultGrid themselves before they read the grid.
        /// </summary>
        int gridstat = 0;
        int TypRep = 0;//به دليل استفاده مشترك از جدول موقت نتيجه در آزمون و چاپ گزارش از اين متغير استفاده ميشود
        /// <summary>
        /// Btn_ChartMile_Click writes the DataMember of the visible grouping column here and passes
        /// it to the chart form; Btn_chartKoloche_Click uses a local of the same name instead.
        /// </summary>
        string valueMem = "";
        /// <summary>
        /// The chart handlers reset this to 0 and then count the visible grouping columns; a chart
        /// opens only when the count is exactly 1.
        /// </summary>
        int countGroupselect = 0;

        //for printing

        int prncheck = 0;
        /// <summary>
        /// Set to true when Shift is down on the print button. While true, the next print opens a
        /// print dialog form instead of printing directly. Cleared when either date box or the
        /// report choice changes, and after the dialog form is shown.
        /// </summary>
        bool shiftState = false;
        PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();
        public View_Report_sood()
        {
            InitializeComponent();
        }

        #endregion

        #region void
        /// <summary>
        /// Calls the shared procedure with stat 1 and TypRep 3, then binds the first returned table
        /// to the report combo, using column title for display and column id as the value. A
        /// SqlException shows a message and is logged with code "1"; any other exception is only
        /// logged.
        /// </summary>
        private void Fill_combo()
        {
            int RType = 3;
            DataSet dsused = new DataSet();
            SqlConnection cn1 = new SqlConnection(mainclass.ConString());
            try
            {
                cn1.Open();
                SqlCommand cmone = cn1.CreateCommand();
                cmone.CommandType = CommandType.StoredProcedure;
                cmone.CommandText = "view_Repor_sum_sp_1002";

                cmone.Parameters.AddWithValue("@stat", 1);
                cmone.Parameters.AddWithValue("@TypRep", RType);
                SqlDataAdapter daa = new SqlDataAdapter(cmone);
                dsused.Clear();
                daa.Fill(dsused);
                cb_ReportName.DataSource = dsused.Tables[0];
                cb_ReportName.DisplayMember = "title";
                cb_ReportName.ValueMember = "id";
                // Leaves nothing selected, so Check_ResultGrid refuses to run until the user picks
                // a report.
                cb_ReportName.SelectedIndex = -1;
            }
            catch (SqlException ex1)
            {
                MessageBox.Show(extention.setlenformsg(ex1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "view_Repor_sum_sp_1002()",
                      extention.setlenformsg(ex1.Message), "1");
                return;
            }
            catch (Exception ex2)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Fill_combo()",
                    extention.setlenformsg(ex2.Message), "");
                return;
            }
            finally
            {
                cn1.Close();
            }
            dsused.Dispose();
        }

        /// <summary>
        /// Checks the inputs in order (from date, to date, report choice); the first one that fails
        /// shows a message, takes focus and stops the run. Otherwise it builds a WHERE clause from
        /// the definition's item selections and optional date and field grouping, then passes the
        /// INSERT column list and the SELECT text to start_Reg.
        /// </summary>
        private void Check_ResultGrid()
        {
            datetrue = "";
            string sqltxtWhere = "";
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
                int rtype = 0;
                string rfield = "";
                int checkselcnt = 0;
                int checkallcnt = 0;
                int ckeckZero = 0;
                int Mabnadat = 0;
                int kgroupcont = 0;

                // Table 0 holds one row per condition type (RType, RField, check_zero). The first
                // row of table 1 gives c_group, which decides grouping: 0 none, positive grouped,
                // -1 stop without querying.
                DataSet dscount = countcond();
                //بررسي در صورت گزينه هاي گروه
                if (dscount.Tables[1].Rows.Count > 0)
                {
                    kgroupcont = Convert.ToInt32(dscount.Tables[1].Rows[0]["c_group"]);
                }

                DataSet dsTmpCounter = new DataSet();
                // For each condition type, checkCount returns the selected count c_sel (table 0),
                // the total count c_all (table 1), an optional Mabnadat (table 2) and the group
                // rows (table 3). dsTmpCounter keeps the last call's result, so the date mode and
                // group rows used later come from the last condition type. If table 2 has no row,
                // Mabnadat keeps its earlier value; it starts at 0, which selects grouping by dat.
                for (int i = 0; i < dscount.Tables[0].Rows.Count; i++)//شمارش فیلد های قرار گرفته در كشويي 
                {
                    rtype = Convert.ToInt32(dscount.Tables[0].Rows[i]["RType"]);
                    rfield = mainclass.Nz(dscount.Tables[0].Rows[i]["RField"].ToString(), "");
                    ckeckZero = Convert.ToInt32(dscount.Tables[0].Rows[i]["check_zero"]);
                    dsTmpCounter = checkCount(rtype);
                    checkselcnt = Convert.ToInt32(dsTmpCounter.Tables[0].Rows[0]["c_sel"]);
                    checkallcnt = Convert.ToInt32(dsTmpCounter.Tables[1].Rows[0]["c_all"]);
                    if (dsTmpCounter.Tables[2].Rows.Count > 0)
                        Mabnadat = Convert.ToInt32(dsTmpCounter.Tables[2].Rows[0]["Mabnadat"].ToString());

                    // A filter is added only when some but not all items are selected. When all
                    // are selected there is nothing to narrow. When none are selected and
                    // check_zero is 1, the grid is cleared and the run ends; with check_zero 0, no
                    // filter is added.
                    if (checkallcnt != checkselcnt)
                    {
                        if (checkselcnt == 0)
                        {
                            if (ckeckZero == 1)
                            {
                                dscount.Dispose();
                                View_Report_sood_Report.DataSource = null;
                                sqltxtWhere = "";
                                return;
                            }
                        }
                        else
                        {
                            // Example: c_all 10, c_sel 3, RField X, RType 2 adds the clause "and X
                            // in (select cod from Tmp_tblItem_1002 where sel=1 and RType=2)". Each
                            // clause starts with "and", so it can follow the date condition
                            // directly.
                            sqltxtWhere = sqltxtWhere + "   and  " + rfield + " in (select cod from Tmp_tblItem_1002 where sel=1 and RType=" + rtype + ") ";
                        }
                    }
                }
                //بررسي دوره زمانی
                string sqltxtfinal = "";
                string sqltxtresult = "";
                string sqltxt_insert = "";
                string sqltxtgroup = "";
                string txtdate = "";
                // A c_group of -1 ends the run here, before any SQL is sent.
                if (kgroupcont == -1) return;
                // Each date box's text goes through mainclass.ToSmalMiladiDate. A null result
                // becomes an empty string, and single quotes are doubled so the value stays inside
                // its SQL literal. The range includes both ends.
                txtdate = "dat >=  ' " + (mainclass.ToSmalMiladiDate(Txt_asdate.Text.Trim()) ?? "").Replace("'", "''") + "' and (dat<= '" + (mainclass.ToSmalMiladiDate(Txt_tadate.Text.Trim()) ?? "").Replace("'", "''") + "')";

                // The three sums always come first, matching the first three INSERT columns sodt,
                // TakhfF and TakhfK. isnull makes an empty range give 0 instead of NULL. Every
                // later addition to the SELECT list has a matching addition to the INSERT list, so
                // the INSERT ... SELECT stays aligned by position.
                sqltxtresult = "  select isnull(sum(sodt),0),isnull(sum(TakhfF),0),isnull(sum(TakhfK),0)";
                sqltxt_insert = "INSERT INTO Tmp_tblResult_1002(sodt,TakhfF,TakhfK";
                if (kgroupcont > 0)
                {
                    string sqltxtdate = "";
                    // Mabnadat -1 means no date grouping. Otherwise each case adds the same date
                    // columns to the SELECT, the INSERT and the GROUP BY, shows those grid columns
                    // and sets their flags.
                    if (Mabnadat != -1)
                    {
                        switch (Mabnadat)
                        {
                            case 0:
                                sqltxtdate = "dat";
                                sqltxtresult = sqltxtresult + ",dat";
                                sqltxt_insert = sqltxt_insert + ",dat";
                                View_Report_sood_Report.RootTable.Columns["dat"].Visible = true;
                                dat = 1;
                                break;
                            case 1:
                                sqltxtdate = "mont,yeart";
                                sqltxtresult = sqltxtresult + ",mont,yeart";
                                sqltxt_insert = sqltxt_insert + ",mont,yeart";
                                View_Report_sood_Report.RootTable.Columns["mont"].Visible = true;
                                View_Report_sood_Report.RootTable.Columns["yeart"].Visible = true;
                                mont = yeart = 1;
                                break;
                            case 2:
                                sqltxtdate = "yeart";
                                sqltxtresult = sqltxtresult + ",yeart";
                                sqltxt_insert = sqltxt_insert + ",yeart";
                                View_Report_sood_Report.RootTable.Columns["yeart"].Visible = true;
                                yeart = 1;
                                break;
                        }

                        sqltxtgroup = "  group by " + sqltxtdate;
                    }
                    if (kgroupcont > 0)
                    {
                        for (int i = 0; i < dsTmpCounter.Tables[3].Rows.Count; i++)//شمارش فیلد های قرار گرفته در كشويي گروه
                        {
                            // Group rows with id 9 are skipped. Every other row's sqltxt is
                            // selected through isnull(...,0), inserted and grouped by. Example:
                            // Mabnadat 2 and one row with sqltxt X gives a SELECT ending
                            // ",yeart,isnull(X,0)", an INSERT ending ",yeart,X" and "group by
                            // yeart , X".
                            if (Convert.ToInt32(dsTmpCounter.Tables[3].Rows[i]["id"]) != 9)
                            {
                                sqltxtresult = sqltxtresult + ",isnull(" + dsTmpCounter.Tables[3].Rows[i]["sqltxt"].ToString() + ",0)";
                                sqltxt_insert = sqltxt_insert + "," + dsTmpCounter.Tables[3].Rows[i]["sqltxt"].ToString();
                                // If the date part already started the GROUP BY, this field is
                                // added with a comma; otherwise it starts the GROUP BY.
                                if (sqltxtgroup.Trim().Length > 0)
                                    sqltxtgroup = sqltxtgroup + "  , " + dsTmpCounter.Tables[3].Rows[i]["sqltxt"];
                                else
                                    sqltxtgroup = sqltxtgroup + "  group by " + dsTmpCounter.Tables[3].Rows[i]["sqltxt"];
                                // The id decides which grid column is shown and which flag is set.
                                // Ids not listed here still add their SQL but show no column.
                                switch (Convert.ToInt32(dsTmpCounter.Tables[3].Rows[i]["id"]))
                                {
                                    case 1:
                                        View_Report_sood_Report.RootTable.Columns["visitornam"].Visible = true;
                                        countGroupselect = countGroupselect + countGroupselect;
                                        visitornam = 1;
                                        break;
                                    case 2:
                                        View_Report_sood_Report.RootTable.Columns["KGroupnam"].Visible = true;
                                        countGroupselect = countGroupselect + countGroupselect;
                                        kgroupnam = 1;
                                        break;
                                    case 3:
                                        View_Report_sood_Report.RootTable.Columns["Anbarnam"].Visible = true;
                                        countGroupselect = countGroupselect + countGroupselect;
                                        anbarnam = 1;
                                        break;
                                    case 4:
                                        View_Report_sood_Report.RootTable.Columns["TarafHesab"].Visible = true;
                                        countGroupselect = countGroupselect + countGroupselect;
                                        tarafhesab = 1;
                                        break;
                                    case 5:
                                        View_Report_sood_Report.RootTable.Columns["pricetypenam"].Visible = true;
                                        pricetypenam = 1;
                                        break;
                                    case 6:
                                        View_Report_sood_Report.RootTable.Columns["Msharh"].Visible = true;
                                        msharh = 1;
                                        break;
                                    case 7:
                                        View_Report_sood_Report.RootTable.Columns["l5nam"].Visible = true;
                                        l5nam = 1;
                                        break;
                                    case 8:
                                        View_Report_sood_Report.RootTable.Columns["l6nam"].Visible = true;
                                        l6nam = 1;
                                        break;
                                    case 10:
                                        View_Report_sood_Report.RootTable.Columns["kalanam"].Visible = true;
                                        kalanam = 1;
                                        break;
                                }
                            }
                        }
                    }
                    // Grouped form: the date condition, then any item filters, then the GROUP BY.
                    if (sqltxtWhere.Length > 0)
                        sqltxtfinal = sqltxtresult + "   from  V_Detail_MFC_sum_1002  where " + txtdate + sqltxtWhere + sqltxtgroup;
                    else
                        sqltxtfinal = sqltxtresult + "   from  V_Detail_MFC_sum_1002  where " + txtdate + sqltxtgroup;
                }
                else
                {
                    // Without grouping, the SELECT has only the three aggregates and no GROUP BY,
                    // so it returns a single totals row.
                    if (sqltxtWhere.Length > 0)
                        sqltxtfinal = sqltxtresult + "   from  V_Detail_MFC_sum_1002  where " + txtdate + sqltxtWhere;
                    else
                        sqltxtfinal = sqltxtresult + "   from  V_Detail_MFC_sum_1002  where " + txtdate;
                }
                // Closes the INSERT column list. The SELECT text follows it directly, so the two
                // run as one statement.
                sqltxt_insert = sqltxt_insert + ")";

                start_Reg(sqltxt_insert, sqltxtfinal);
                dscount.Dispose();

            }
        }

        /// <summary>
        /// Calls the shared procedure with stat 2 and the selected report id. Errors are shown or
        /// logged as in Fill_combo, and the dataset is still returned, possibly with no tables.
        /// </summary>
        private DataSet countcond()
        {
            DataSet dscondCount = new DataSet();
            SqlConnection cn1 = new SqlConnection(mainclass.ConString());
            try
            {
                cn1.Open();
                SqlCommand cmone = cn1.CreateCommand();
                cmone.CommandType = CommandType.StoredProcedure;
                cmone.CommandText = "view_Repor_sum_sp_1002";

                cmone.Parameters.AddWithValue("@stat", 2);
                cmone.Parameters.AddWithValue("@idRep", cb_ReportName.SelectedValue);
                SqlDataAdapter daa = new SqlDataAdapter(cmone);
                dscondCount.Clear();
                daa.Fill(dscondCount);
            }
            catch (SqlException ex1)
            {
                MessageBox.Show(extention.setlenformsg(ex1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "view_Repor_sum_sp_1002",
                       extention.setlenformsg(ex1.Message), "2");
            }
            catch (Exception ex2)
            {
                run_sp.set_exception_log(this.Name, "no_sp_countcond()",
                    extention.setlenformsg(ex2.Message), "");
            }
            finally
            {
                cn1.Close();
            }
            return dscondCount;
        }

        /// <summary>
        /// Calls the shared procedure with stat 3, the condition type and the selected report id.
        /// Every path returns dsC; the return inside try still runs the finally block, so the
        /// connection closes first.
        /// </summary>
        private DataSet checkCount(int RType)
        {
            DataSet dsC = new DataSet();
            SqlConnection cn1 = new SqlConnection(mainclass.ConString());
            try
            {
                cn1.Open();
                SqlCommand cmone = cn1.CreateCommand();
                cmone.CommandType = CommandType.StoredProcedure;
                cmone.CommandText = "view_Repor_sum_sp_1002";

                cmone.Parameters.AddWithValue("@stat", 3);
                cmone.Parameters.AddWithValue("@RType", RType);
                cmone.Parameters.AddWithValue("@idRep", cb_ReportName.SelectedValue);
                SqlDataAdapter daa = new SqlDataAdapter(cmone);
                dsC.Clear();
                daa.Fill(dsC);
                return dsC;
            }
            catch (SqlException ex1)
            {
                MessageBox.Show(extention.setlenformsg(ex1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "view_Repor_sum_sp_1002",
                       extention.setlenformsg(ex1.Message), "3");
                return dsC;
            }
            catch (Exception ex2)
            {
                run_sp.set_exception_log(this.Name, "no_sp_checkCount()",
                    extention.setlenformsg(ex2.Message), "");
                return dsC;
            }
            finally
            {
                cn1.Close();
            }
        }

        /// <summary>
        /// Joins the INSERT and SELECT into one statement. It first runs stat 4 with TypRep, and
        /// only if that succeeds (both catches return) does it run the statement, then stat 5
        /// through Darsad_Define, then loads the grid through Fill_ResultGrid. The statement runs
        /// after stat 4, and the grid reads only after the insert and stat 5.
        /// </summary>
        private void start_Reg(string txt_insert, string txt_final)
        {
            string sqltxt = "";
            sqltxt = txt_insert + "  " + txt_final;
            SqlConnection cn1 = new SqlConnection(mainclass.ConString());
            try
            {
                cn1.Open();
                SqlCommand cmone = cn1.CreateCommand();
                cmone.CommandType = CommandType.StoredProcedure;
                cmone.CommandText = "view_Repor_sum_sp_1002";
                cmone.Parameters.AddWithValue("@stat", 4);
                cmone.Parameters.AddWithValue("@TypRep", TypRep);
                cmone.ExecuteNonQuery();
            }
            catch (SqlException ex1)
            {
                MessageBox.Show(extention.setlenformsg(ex1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "view_Repor_sum_sp_1002",
                  extention.setlenformsg(ex1.Message), "4");
                return;
            }
            catch (Exception ex2)
            {
                run_sp.set_exception_log(this.Name, "no_sp_start_Reg()",
                    extention.setlenformsg(ex2.Message), "");
                return;
            }
            finally
            {
                cn1.Close();
            }
            Fill_TmpTableResult(sqltxt);
            Darsad_Define();
            Fill_ResultGrid();
        }

        private void Fill_TmpTableResult(string sqltxt)
        {
            // Runs the composed statement through mainclass.runsql; this method does not catch
            // exceptions itself.
            mainclass.runsql(sqltxt);
        }

        /// <summary>
        /// Runs stat 6 and binds the first table as the grid's DataSource. The chart and print
        /// handlers later read the DataSource back as a DataTable, so it must stay a DataTable.
        /// </summary>
        private void Fill_ResultGrid()
        {
            DataSet dsResult = new DataSet();
            SqlConnection cn1 = new SqlConnection(mainclass.ConString());
            try
            {
                cn1.Open();
                SqlCommand cmone = cn1.CreateCommand();
                cmone.CommandType = CommandType.StoredProcedure;
                cmone.CommandText = "view_Repor_sum_sp_1002";
                cmone.Parameters.AddWithValue("@stat", 6);
                SqlDataAdapter daa = new SqlDataAdapter(cmone);
                dsResult.Clear();
                daa.Fill(dsResult);
                View_Report_sood_Report.DataSource = dsResult.Tables[0];
            }
            catch (SqlException ex1)
            {
                MessageBox.Show(extention.setlenformsg(ex1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "،view_Repor_sum_sp_1002",
                   extention.setlenformsg(ex1.Message), "6");
                return;
            }
            catch (Exception ex2)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Fill_ResultGrid()",
                    extention.setlenformsg(ex2.Message), "");
                return;
            }
            finally
            {
                cn1.Close();
            }
            dsResult.Dispose();
        }

        /// <summary>
        /// Runs stat 5 between the insert and the grid load. Its errors are shown or logged, but
        /// start_Reg still goes on to Fill_ResultGrid.
        /// </summary>
        private void Darsad_Define()
        {
            SqlConnection cn1 = new SqlConnection(mainclass.ConString());
            try
            {
                cn1.Open();
                SqlCommand cmone = cn1.CreateCommand();
                cmone.CommandType = CommandType.StoredProcedure;
                cmone.CommandText = "view_Repor_sum_sp_1002";
                cmone.Parameters.AddWithValue("@stat", 5);
                cmone.ExecuteNonQuery();
            }
            catch (SqlException ex1)
            {
                MessageBox.Show(extention.setlenformsg(ex1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "view_Repor_sum_sp_1002",
                   extention.setlenformsg(ex1.Message), "5");
            }
            catch (Exception ex2)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Darsad_Define()",
                    extention.setlenformsg(ex2.Message), "");
            }
            finally
            {
                cn1.Close();
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Sets both date boxes to today's date through main.machdate, loads saved grid settings
        /// when globalvarable.grid_setting is on, and fills the report combo. KeyPreview lets
        /// test_KeyDown see keys before the focused control does.
        /// </summary>
        private void test_Load(object sender, EventArgs e)
        {

            myclass.s.frm_load(this);
            Txt_asdate.Text = main.machdate(mainclass.ShamsiDateNow());
            Txt_tadate.Text = main.machdate(mainclass.ShamsiDateNow());
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                View_Report_sood_Report.LoadComponentSettings();
            }
            Fill_combo();
            this.KeyPreview = true;
            Txt_asdate.Focus();
        }
        /// <summary>
        /// prncheck = 1 tells the print handler a list has already been built. The loop hides
        /// columns 0 to 11, the same range the chart handlers scan, so after the run only the
        /// columns it turns on are visible.
        /// </summary>
        private void Btn_Ersal_Click_1(object sender, EventArgs e)
        {
            prncheck = 1;
            for (int i = 0; i < 12; i++)
                View_Report_sood_Report.RootTable.Columns[i].Visible = false;

            yeart = mont = dat = kalanam = l6nam = l5nam = msharh = pricetypenam = tarafhesab = anbarnam = kgroupnam = visitornam = 0;
            gridstat = 1;
            Check_ResultGrid();
        }

        private void Txt_asdate_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // An empty box shows a message and takes focus back.
            if (string.IsNullOrEmpty(Txt_asdate.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ را وارد نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Txt_asdate.Focus();
                Txt_asdate.SelectAll();
            }
            else if (!mainclass.chk_date_janus(Txt_asdate))
            {
            }
        }

        private void test_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form, Enter and the Left arrow move focus by sending Tab, and F5
            // runs the report as the show button does.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.Return:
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
            myclass.s.dg_e(View_Report_sood_Report);
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Btnfilter_Click(object sender, EventArgs e)
        {
            try
            {
                // Switches the grid between automatic filtering and no filtering; a failure is
                // only logged.
                if (View_Report_sood_Report.FilterMode == FilterMode.Automatic)
                    View_Report_sood_Report.FilterMode = FilterMode.None;
                else
                    View_Report_sood_Report.FilterMode = FilterMode.Automatic;
            }
            catch (Exception y)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Btnfilter_Click()", extention.setlenformsg(y.Message), "");
            }
        }

        /// <summary>
        /// Needs a filled grid and, if the show button has not been used, rebuilds first. Exactly
        /// one visible grouping column must be found among columns 0 to 11, otherwise it returns
        /// without a message. When that column is mont, the next index is skipped so its year
        /// column is not counted. Example: mont and yeart visible gives a count of 1 with mont as
        /// the member.
        /// </summary>
        private void Btn_ChartMile_Click(object sender, EventArgs e)
        {
            countGroupselect = 0;
            if (View_Report_sood_Report.RowCount == 0) return;
            if (gridstat == 0) Check_ResultGrid();
            int chartmod = 0;
            int lastColumn = 11;
            for (int i = 0; i <= lastColumn; i++)
            {
                if (View_Report_sood_Report.RootTable.Columns[i].Visible == true)
                {
                    countGroupselect = countGroupselect + 1;
                    valueMem = View_Report_sood_Report.RootTable.Columns[i].DataMember;
                    if (valueMem == "mont")
                        i = i + 1;//تفکیک سال ومیاه
                }
            }
            if (countGroupselect != 1) return;
            DataTable dtsource = new DataTable();
            dtsource = (DataTable)View_Report_sood_Report.DataSource;
            View_Report_sood_chart frenbarsood = new View_Report_sood_chart(chartmod, dtsource, valueMem, Txt_asdate.Text.Trim(), Txt_tadate.Text.Trim());
            myclass.s.showf_showdialog(frenbarsood);
            frenbarsood.Dispose();
        }

        /// <summary>
        /// Same as the bar chart with chartmod 1, but without the mont skip, so month grouping
        /// counts two columns and no chart opens.
        /// </summary>
        private void Btn_chartKoloche_Click(object sender, EventArgs e)
        {
            countGroupselect = 0;
            if (View_Report_sood_Report.RowCount == 0) return;
            if (gridstat == 0) Check_ResultGrid();
            int chartmod = 1;
            int lastColumn = 11;
            string valueMem = "";
            for (int i = 0; i <= lastColumn; i++)
            {
                if (View_Report_sood_Report.RootTable.Columns[i].Visible == true)
                {
                    countGroupselect = countGroupselect + 1;
                    valueMem = View_Report_sood_Report.RootTable.Columns[i].DataMember;
                }
            }
            if (countGroupselect != 1) return;
            DataTable dtsource = new DataTable();
            dtsource = (DataTable)View_Report_sood_Report.DataSource;
            View_Report_sood_chart frenbarsood = new View_Report_sood_chart(chartmod, dtsource, valueMem, Txt_asdate.Text.Trim(), Txt_tadate.Text.Trim());
            myclass.s.showf_showdialog(frenbarsood);
            frenbarsood.Dispose();
        }

        private void FDetail_MainFPrc_sum_G_report_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens the grid settings window for this grid.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(View_Report_sood_Report);
                frm.Show();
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
            else if (!mainclass.chk_date_janus(Txt_tadate))
            {
            }
        }

        private void FDetail_MainFPrc_sum_G_report_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause removes the grid's sort settings.
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(View_Report_sood_Report);
        }

        private void BtnSelAll_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
                SendKeys.Send("{tab}");
        }

        private void FDetail_MainFPrc_sood_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// If no list has been built yet, it builds one first, then stops when the grid is empty.
        /// Rows are taken in the grid's current sort order, the two title lines come from RptClass,
        /// and the report file must exist before it is loaded and compiled.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (prncheck == 0)//در صورتيکه به درستي ليست تهيه نشودخود به خود ليست تهيه گردد
                Btn_Ersal_Click_1(sender, e);

            if (View_Report_sood_Report.RowCount == 0)
                return;


            try
            {
                double oldpageWith = 0.5;
                double pageWith; //بدست آوردن عرض كل گزارش


                DataTable tb = new DataTable();
                tb.Clear();
                tb = main.get_data_with_sort(View_Report_sood_Report);
                if (tb.Rows.Count > 0)
                {
                    RptClass INm = new RptClass();
                    DataTable dt_title = INm.Get_title();
                    string p_title1 = "";
                    string p_title2 = "";
                    if (dt_title.Rows.Count > 0)
                    {
                        p_title1 = dt_title.Rows[0]["title1"].ToString();
                        p_title2 = dt_title.Rows[0]["title2"].ToString();
                    }

                    if (!objstimal.isReportExists("Rpt_View_Report_sood.mrt"))
                    {
                        MessageBox.Show("در مسیر موجود نیست Rpt_View_Report_sood.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;

                    }
                    else
                    {
                        string fileName = main.getStimulReportsPath() + "Rpt_View_Report_sood.mrt";
                        StiReport theReport;
                        theReport = new StiReport();

                        // load report from path and then render it
                        theReport.Load(fileName);
                        theReport.Compile();

                        // The printer-option call returns a width that is added to the base; -1 is
                        // replaced by 0.5.
                        oldpageWith = printer_Option.Set_Stimuls_printer_Option_VariableReports(theReport);
                        //افزایش عرض مجازی است

                        if (oldpageWith == -1)
                            oldpageWith = .5;
                        else
                            oldpageWith = oldpageWith;

                        // Width is 9 plus the printer width plus a fixed amount per shown column.
                        // Example: 0.5 from the printer option, with tarafhesab and kalanam shown,
                        // gives 9 + 0.5 + 7 + 5 = 21.5. That is at most 29.7, so the report is
                        // rendered once here with only pagewidth set.
                        pageWith = 9 + oldpageWith;
                        if (visitornam == 1)
                            pageWith = pageWith + 3;
                        if (kgroupnam == 1)
                            pageWith = pageWith + 3;
                        if (anbarnam == 1)
                            pageWith = pageWith + 2;
                        if (tarafhesab == 1)
                            pageWith = pageWith + 7;
                        if (pricetypenam == 1)
                            pageWith = pageWith + 1.5;
                        if (msharh == 1)
                            pageWith = pageWith + 3;
                        if (l5nam == 1)
                            pageWith = pageWith + 3;
                        if (l6nam == 1)
                            pageWith = pageWith + 3;
                        if (kalanam == 1)
                            pageWith = pageWith + 5;
                        if (dat == 1)
                            pageWith = pageWith + 2;
                        if (mont == 1)
                            pageWith = pageWith + 0.5;
                        if (yeart == 1)
                            pageWith = pageWith + 1;

                        theReport["pagewidth"] = pageWith;
                        if (pageWith <= 29.7) //برای عمودی شدن صفحه
                            theReport.Render(false);

                        theReport["p_title1_var"] = p_title1;
                        theReport["p_title2_var"] = p_title2;
                        theReport["txt_onvan_var"] = txt_Rep.Text.Trim();
                        theReport["txt_asdate_var"] = Txt_asdate.Text.Trim();
                        theReport["txt_tadate_var"] = Txt_tadate.Text.Trim();

                        // Passes each grouping flag so the report can show or hide the matching
                        // columns.
                        theReport["visitornam"] = visitornam;
                        theReport["kgroupnam"] = kgroupnam;
                        theReport["anbarnam"] = anbarnam;
                        theReport["tarafhesab"] = tarafhesab;
                        theReport["pricetypenam"] = pricetypenam;
                        theReport["msharh"] = msharh;
                        theReport["l5nam"] = l5nam;
                        theReport["l6nam"] = l6nam;
                        theReport["kalanam"] = kalanam;
                        theReport["dat"] = dat;
                        theReport["mont"] = mont;
                        theReport["yeart"] = yeart;

                        // Registers the sorted rows and renders. With shiftState set, the flag is
                        // cleared and a print dialog form opens. Otherwise it prints without a
                        // dialog, but only when printer_Option.IPC() is above 0.
                        theReport.RegData(tb);
                        theReport.Render(false);
                        if (shiftState)
                        {
                            shiftState = false;
                            frm_PrintDialog frm = new frm_PrintDialog(theReport); ;
                            myclass.s.showf(frm);
                        }
                        else
                        {
                            if (printer_Option.IPC() > 0)
                            {
                                theReport.PrinterSettings.ShowDialog = false;
                                theReport.Print();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in loading, rendering or printing ends here with a printer message
                // and a log entry.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()",
                   extention.setlenformsg(ex.Message), "");
            }

        }

        private void Txt_asdate_TextChanged(object sender, EventArgs e)
        {
            // A changed date cancels a pending Shift request for the print dialog.
            shiftState = false;
        }

        private void Txt_tadate_TextChanged(object sender, EventArgs e)
        {
            shiftState = false;
        }

        private void cb_ReportName_SelectedValueChanged(object sender, EventArgs e)
        {
            shiftState = false;
        }

        /// <summary>
        /// KeyDown and PreviewKeyDown both record Shift on the print button, so the flag is set
        /// whichever event reaches the button first.
        /// </summary>
        private void btn_stRep_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift == true)
                shiftState = true;
        }

        private void btn_stRep_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift == true)
                shiftState = true;
        }

        private void View_Report_sood_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves this form's settings before it closes.
            myclass.s.save_form_setting(this);



        }

        private void cb_ReportName_Leave(object sender, EventArgs e)
        {
            // Leave and Enter handlers for the input boxes pass the control to the shared
            // myclass.s.leave and enter helpers.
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

        private void View_Report_sood_Resize(object sender, EventArgs e)
        {
            // On every resize, layout is resumed so the anchored panels and grid reposition.
            this.ResumeLayout();
        }


        #endregion



    }//End of class
}//End of namespace
