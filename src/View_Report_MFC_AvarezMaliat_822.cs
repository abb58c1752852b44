/*
 * Builds and shows a saved tax and levy summary report. The user picks a saved report definition
 * and a date range. Btn_Ersal_Click_1 resets the grid and flags, then calls Check_ResultGrid. That
 * method reads the definition's filters and grouping through stages 2 and 3 of
 * view_Repor_sum_sp_1003 and assembles an INSERT…SELECT over V_Detail_MFC_sum_1003. start_Reg then
 * runs stage 4, the insert, stage 5 and stage 6, and binds the rows to the grid. The per-column
 * flag fields set while the query is built are read later by the print handler, and prncheck and
 * gridstat record whether the current inputs have already been run.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.EditControls;
using Janus.Windows.UI.Dock;
using Stimulsoft.Report;

namespace CYVELIN
{
    public partial class View_Report_MFC_AvarezMaliat : CYVELIN.orginal1
    {
        /// <summary>
        /// Only assigned in the shown code; Check_ResultGrid clears datetrue on each call.
        /// </summary>
        private int codsel = 0;
        private string datetrue = "";
        /// <summary>
        /// Set to 1 by Btn_Ersal_Click_1; both chart handlers run Check_ResultGrid first while it
        /// is still 0.
        /// </summary>
        int gridstat = 0;
        string sstr = "";
        private int TypRep = 0;

        /// <summary>
        /// Grouping-column flags. Btn_Ersal_Click_1 resets each to 0, and Check_ResultGrid sets one
        /// to 1 when it shows the matching grid column. uiButton1_Click adds a width per set flag
        /// to the page width and passes every flag to the report as a variable.
        /// </summary>
        private int visitornam = 0;
        private int kgroupnam = 0;
        private int anbarnam = 0;
        private int tarafhesab = 0;
        private int pricetypenam = 0;
        private int msharh = 0;
        private int l5nam = 0;
        private int l6nam = 0;
        private int kalanam = 0;

        /// <summary>
        /// Date-grouping flags set from Mabnadat: dat for case 0, mont and yeart together for case
        /// 1, yeart alone for case 2.
        /// </summary>
        private int dat = 0;
        private int mont = 0;
        private int yeart = 0;
        /// <summary>
        /// Holds the DataMember of the single visible grouping column found by the bar-chart
        /// handler; it is passed to the chart form as the value column.
        /// </summary>
        private string valueMem = "";
        /// <summary>
        /// The bar-chart handler resets this to 0 and recounts the visible grouping columns before
        /// it reads the value.
        /// </summary>
        private int countGroupselect = 0;
        /// <summary>
        /// Set to 1 when a show runs. Any change to a date box or the report name sets it back to
        /// 0, so the next print first reruns the show and prints data that matches the inputs.
        /// </summary>
        private int prncheck = 0;
        /// <summary>
        /// Set by Shift on the print button. The next print that has rows opens frm_PrintDialog
        /// instead of printing directly, then clears the flag.
        /// </summary>
        private bool shiftState = false;
        PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        private GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();
        public View_Report_MFC_AvarezMaliat()
        {
            // Builds the controls; every handler below depends on the fields it assigns.
            InitializeComponent();
        }
        /// <summary>
        /// Loads the saved report definitions of type 4 through stage 1 of the shared procedure and
        /// binds them to the combo, showing title and returning id as SelectedValue.
        /// </summary>
        private void Fill_combo()
        {
            int id_Typ_Rep = 4;//گزارشات عوارض و مالیات
            DataSet dt = new DataSet();
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "view_Repor_sum_sp_1003";
                cmd.Parameters.AddWithValue("@stat", 1);
                cmd.Parameters.AddWithValue("@TypRep", id_Typ_Rep);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dt.Clear();
                da.Fill(dt);
                cb_ReportName.DataSource = dt.Tables[0];
                cb_ReportName.DisplayMember = "title";
                cb_ReportName.ValueMember = "id";
                // Clearing the selection leaves no definition chosen, so Check_ResultGrid refuses
                // to run until the user picks one.
                cb_ReportName.SelectedIndex = -1;
            }
            catch (SqlException ex)
            {
                // A SQL error is shown and logged with stage code "1". Other exceptions are only
                // logged. Both paths return before the Dispose below, and the finally block still
                // closes the connection.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "view_Repor_sum_sp_1003()", extention.setlenformsg(ex.Message), "1");
                return;
            }
            catch (Exception EE)
            {
                run_sp.set_exception_log(this.Name, "no_sp_" + "Fill_combo()", extention.setlenformsg(EE.Message), "");
                return;
            }
            finally
            {
                conn.Close();
            }
            dt.Dispose();
        }
        /// <summary>
        /// Validates the inputs in order: from-date, to-date, then report name. The first failure
        /// shows a message, focuses that control and ends the method. Otherwise it builds the
        /// insert column list and the matching aggregate SELECT, then hands both to start_Reg.
        /// </summary>
        private void Check_ResultGrid()
        {
            datetrue = "";
            string asql = "";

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
                int countall = 0;
                int countsel = 0;
                int zerocheck = 0;
                int kfrm_mabna = 0;

                int c_group = 0;
                // Stage 2 returns Table0, one row per condition type with RType, RField and
                // check_zero, and Table1 with c_group.
                DataSet ds_count = countcond();
                if (ds_count.Tables[1].Rows.Count > 0)
                {
                    // c_group above 0 turns on the grouping columns below. -1 stops the method
                    // after the filter loop.
                    c_group = Convert.ToInt32(ds_count.Tables[1].Rows[0]["c_group"]);
                }
                DataSet ds_group = new DataSet();
                // For each condition type, stage 3 returns the selected count (Table0), total
                // count (Table1), Mabnadat (Table2) and grouping rows (Table3). After the loop,
                // ds_group holds the last call's tables, and its Table3 drives the grouping below.
                for (int i = 0; i < ds_count.Tables[0].Rows.Count; i++)
                {
                    rtype = Convert.ToInt32(ds_count.Tables[0].Rows[i]["RType"]);
                    rfield = mainclass.Nz(ds_count.Tables[0].Rows[i]["RField"].ToString(), "");
                    zerocheck = Convert.ToInt32(ds_count.Tables[0].Rows[i]["check_zero"]);

                    ds_group = checkCount(rtype);
                    countsel = Convert.ToInt32(ds_group.Tables[0].Rows[0]["c_sel"]);
                    countall = Convert.ToInt32(ds_group.Tables[1].Rows[0]["c_all"]);
                    // kfrm_mabna keeps the last non-empty Mabnadat. If no call returned a row it
                    // stays 0, which selects daily grouping.
                    if (ds_group.Tables[2].Rows.Count > 0)
                        kfrm_mabna = Convert.ToInt32(ds_group.Tables[2].Rows[0]["Mabnadat"].ToString());
                    // When every item of a type is selected, no clause is added, because the
                    // filter would not narrow anything. When none is selected, check_zero = 1
                    // empties the grid and stops, and check_zero = 0 adds nothing. A partial
                    // selection adds an IN clause on the rows flagged sel=1. Example: RType 3 with
                    // 5 of 20 selected appends " and <RField> in (select cod from Tmp_tblItem_1003
                    // where sel=1 and RType=3)".
                    if (countall != countsel)
                    {
                        if (countsel == 0)
                        {
                            if (zerocheck == 1)
                            {
                                ds_count.Dispose();
                                this.View_Report_MFC_AvarezMaliat_Report.DataSource = null;
                                asql = "";
                                return;
                            }
                        }
                        else
                            asql = asql + "   and  " + rfield + " in (select cod from Tmp_tblItem_1003 where sel=1 and RType=" + rtype + ") ";
                    }

                }
                string asql_groupby_seelect = "";
                string asql_resalt_Groupby = "";
                string asql_insert = "";
                string asql_insert_Grouby = "";
                string asql_first = ""; ;
                // This access check runs only after the filter loop, so a zero-selection stop can
                // happen first.
                if (c_group == -1)//کابر با دسترسی_نمایش گزارش_نمی باشد
                    return;

                // The date bounds stay as parameters; Fill_TmpTableResult binds them to the
                // converted text-box dates.
                asql_first = "dat >= @asdate and (dat<= @tadate)";

                // The SELECT list and the INSERT column list grow in step, so each selected
                // expression lands in the same-position column. Example: Mabnadat 1 plus one
                // grouping row with sqltxt X gives "INSERT INTO
                // Tmp_tblResult_1003(Av_malF,Av_malK,mont,yeart,X)" and "select
                // isnull(sum(Av_malF),0),isnull(sum(Av_malK),0),mont,yeart,isnull(X,0) … group by
                // mont,yeart  , X".
                asql_resalt_Groupby = "  select isnull(sum(Av_malF),0),isnull(sum(Av_malK),0)";
                asql_insert = "INSERT INTO Tmp_tblResult_1003(Av_malF,Av_malK";

                if (c_group > 0)
                {
                    string stOrderBy = "";
                    // Mabnadat -1 adds no date grouping. Cases 0, 1 and 2 group by day, by month
                    // plus year, and by year, and each case reveals the matching grid columns.
                    if (kfrm_mabna != -1)
                    {
                        switch (kfrm_mabna)
                        {
                            case 0:
                                stOrderBy = "dat";
                                asql_resalt_Groupby = asql_resalt_Groupby + ",dat";
                                asql_insert = asql_insert + ",dat";
                                this.View_Report_MFC_AvarezMaliat_Report.RootTable.Columns["dat"].Visible = true;
                                dat = 1;
                                break;
                            case 1:
                                stOrderBy = "mont,yeart";
                                asql_resalt_Groupby = asql_resalt_Groupby + ",mont,yeart";
                                asql_insert = asql_insert + ",mont,yeart";
                                this.View_Report_MFC_AvarezMaliat_Report.RootTable.Columns["mont"].Visible = true;
                                this.View_Report_MFC_AvarezMaliat_Report.RootTable.Columns["yeart"].Visible = true;
                                mont = yeart = 1;
                                break;
                            case 2:
                                stOrderBy = "yeart";
                                asql_resalt_Groupby = asql_resalt_Groupby + ",yeart";
                                asql_insert = asql_insert + ",yeart";
                                this.View_Report_MFC_AvarezMaliat_Report.RootTable.Columns["yeart"].Visible = true;
                                yeart = 1;
                                break;
                        }
                        asql_groupby_seelect = "  group by " + stOrderBy;
                    }
                    if (c_group > 0)
                    {
                        // Each Table3 row except id 9 adds its sqltxt to the SELECT, the insert
                        // list and the GROUP BY. The GROUP BY clause is started here if no date
                        // grouping began it. The id also chooses which grid column to show and
                        // which flag to set.
                        for (int c = 0; c < ds_group.Tables[3].Rows.Count; c++)
                        {
                            if (Convert.ToInt32(ds_group.Tables[3].Rows[c]["id"]) != 9)
                            {
                                asql_resalt_Groupby = asql_resalt_Groupby + ",isnull(" + ds_group.Tables[3].Rows[c]["sqltxt"].ToString() + ",0)";
                                asql_insert = asql_insert + "," + ds_group.Tables[3].Rows[c]["sqltxt"].ToString();
                                if (asql_groupby_seelect.Trim().Length > 0)
                                    asql_groupby_seelect = asql_groupby_seelect + "  , " + ds_group.Tables[3].Rows[c]["sqltxt"];
                                else
                                    asql_groupby_seelect = "  group by " + ds_group.Tables[3].Rows[c]["sqltxt"];
                                if (Convert.ToInt32(ds_group.Tables[3].Rows[c]["id"]) == 1)//ویزیتور
                                {
                                    this.View_Report_MFC_AvarezMaliat_Report.RootTable.Columns["visitornam"].Visible = true;
                                    countGroupselect = countGroupselect + countGroupselect;
                                    visitornam = 1;
                                }
                                else if (Convert.ToInt32(ds_group.Tables[3].Rows[c]["id"]) == 2)//گروه کالا1
                                {
                                    this.View_Report_MFC_AvarezMaliat_Report.RootTable.Columns["KGroupnam"].Visible = true;
                                    countGroupselect = countGroupselect + countGroupselect;
                                    kgroupnam = 1;
                                }
                                else if (Convert.ToInt32(ds_group.Tables[3].Rows[c]["id"]) == 3)//انبار
                                {
                                    this.View_Report_MFC_AvarezMaliat_Report.RootTable.Columns["Anbarnam"].Visible = true;
                                    countGroupselect = countGroupselect + countGroupselect;
                                    anbarnam = 1;
                                }
                                else if (Convert.ToInt32(ds_group.Tables[3].Rows[c]["id"]) == 4)//طرف حساب
                                {
                                    this.View_Report_MFC_AvarezMaliat_Report.RootTable.Columns["TarafHesab"].Visible = true;
                                    countGroupselect = countGroupselect + countGroupselect;
                                    tarafhesab = 1;
                                }
                                else if (Convert.ToInt32(ds_group.Tables[3].Rows[c]["id"]) == 5)//سطح فروش
                                {
                                    this.View_Report_MFC_AvarezMaliat_Report.RootTable.Columns["pricetypenam"].Visible = true;
                                    pricetypenam = 1;
                                }
                                else if (Convert.ToInt32(ds_group.Tables[3].Rows[c]["id"]) == 6)//شرح
                                {
                                    this.View_Report_MFC_AvarezMaliat_Report.RootTable.Columns["Msharh"].Visible = true;
                                    msharh = 1;
                                }
                                else if (Convert.ToInt32(ds_group.Tables[3].Rows[c]["id"]) == 7)//گروه کالا2
                                {
                                    this.View_Report_MFC_AvarezMaliat_Report.RootTable.Columns["l5nam"].Visible = true;
                                    l5nam = 1;
                                }
                                else if (Convert.ToInt32(ds_group.Tables[3].Rows[c]["id"]) == 8)//گروه کالا3
                                {
                                    this.View_Report_MFC_AvarezMaliat_Report.RootTable.Columns["l6nam"].Visible = true;
                                    l6nam = 1;
                                }
                                else if (Convert.ToInt32(ds_group.Tables[3].Rows[c]["id"]) == 10)//نام کالا
                                {
                                    this.View_Report_MFC_AvarezMaliat_Report.RootTable.Columns["kalanam"].Visible = true;
                                    kalanam = 1;
                                }

                            }
                        }

                    }
                    // Assembles the final SELECT: aggregates, source view, the date range, any IN
                    // filters, and the GROUP BY when grouping exists. Without grouping, the result
                    // is a single totals row for the range.
                    if (asql.Length > 0)
                        asql = asql_resalt_Groupby + "   from  V_Detail_MFC_sum_1003  where " + asql_first + asql + asql_groupby_seelect;
                    else
                        asql = asql_resalt_Groupby + "   from  V_Detail_MFC_sum_1003  where " + asql_first + asql_groupby_seelect;
                }
                else
                {
                    if (asql.Length > 0)
                        asql = asql_resalt_Groupby + "   from  V_Detail_MFC_sum_1003  where " + asql_first + asql;
                    else
                        asql = asql_resalt_Groupby + "   from  V_Detail_MFC_sum_1003  where " + asql_first;

                }
                // Closes the insert column list. start_Reg concatenates the insert and the SELECT
                // into one INSERT…SELECT statement.
                asql_insert = asql_insert + ")";
                start_Reg(asql_insert, asql);
                ds_count.Dispose();
            }
            return;
        }
        /// <summary>
        /// Stage 2 for the selected definition. On any error it returns the DataSet as filled so
        /// far, and it may have no tables.
        /// </summary>
        private DataSet countcond()
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "view_Repor_sum_sp_1003";
                cmd.Parameters.AddWithValue("@stat", 2);
                cmd.Parameters.AddWithValue("@idRep", cb_ReportName.SelectedValue);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "view_Repor_sum_sp_1003", extention.setlenformsg(ex.Message), "2");
            }
            catch (Exception EE)
            {
                run_sp.set_exception_log(this.Name, "no_sp_" + "countcond()", extention.setlenformsg(EE.Message), "");
            }
            finally
            {
                conn.Close();
            }
            return ds;
        }
        /// <summary>
        /// Stage 3 for one condition type and the selected definition. Every path returns the same
        /// DataSet, which is empty when the call failed.
        /// </summary>
        private DataSet checkCount(int RType)
        {
            DataSet gd = new DataSet();
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "view_Repor_sum_sp_1003";
                cmd.Parameters.AddWithValue("@stat", 3);
                cmd.Parameters.AddWithValue("@RType", RType);
                cmd.Parameters.AddWithValue("@idRep", cb_ReportName.SelectedValue);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                gd.Clear();
                da.Fill(gd);
                return gd;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "view_Repor_sum_sp_1003", extention.setlenformsg(ex.Message), "3");
                return gd;
            }
            catch (Exception EE)
            {
                run_sp.set_exception_log(this.Name, "no_sp_" + "checkCount()", extention.setlenformsg(EE.Message), "");
                return gd;
            }
            finally
            {
                conn.Close();
            }
        }
        private void start_Reg(string txt_insert, string txt_final)
        {
            string asqlAll = "";
            asqlAll = txt_insert + "  " + txt_final;
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "view_Repor_sum_sp_1003";
                cmd.Parameters.AddWithValue("@stat", 4);
                cmd.Parameters.AddWithValue("@TypRep", TypRep);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "view_Repor_sum_sp_1003", extention.setlenformsg(ex.Message), "4");
                return;
            }
            catch (Exception EE)
            {
                run_sp.set_exception_log(this.Name, "no_sp_" + "start_Reg()", extention.setlenformsg(EE.Message), "");
                return;
            }
            finally
            {
                conn.Close();
            }

            Fill_TmpTableResult(asqlAll);
            Darsad_Define();
            Fill_ResultGrid();
        }
        private void Fill_TmpTableResult(string sqltxt)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sqltxt;
                cmd.Parameters.AddWithValue("@asdate", mainclass.ToSmalMiladiDate(Txt_asdate.Text.Trim()));
                cmd.Parameters.AddWithValue("@tadate", mainclass.ToSmalMiladiDate(Txt_tadate.Text.Trim()));
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp_" + "Fill_TmpTableResult()", extention.setlenformsg(ex.Message), "");
            }
            catch (Exception EE)
            {
                run_sp.set_exception_log(this.Name, "no_sp_" + "Fill_TmpTableResult()", extention.setlenformsg(EE.Message), "");
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// Stage 6 returns the result rows, and Table0 becomes the grid's data source. On an error
        /// the grid keeps whatever it was bound to before.
        /// </summary>
        private void Fill_ResultGrid()
        {

            DataSet ds = new DataSet();
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "view_Repor_sum_sp_1003";
                cmd.Parameters.AddWithValue("@stat", 6);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                View_Report_MFC_AvarezMaliat_Report.DataSource = ds.Tables[0];
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "،view_Repor_sum_sp_1003", extention.setlenformsg(ex.Message), "6");
                return;
            }
            catch (Exception EE)
            {
                run_sp.set_exception_log(this.Name, "no_sp_" + "Fill_ResultGrid()", extention.setlenformsg(EE.Message), "");
                return;
            }
            finally
            {
                conn.Close();
            }
            ds.Dispose();

        }

        /// <summary>
        /// Stage 5 takes no parameters and returns nothing read here. It runs between the insert
        /// and the grid load.
        /// </summary>
        private void Darsad_Define()
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "view_Repor_sum_sp_1003";
                cmd.Parameters.AddWithValue("@stat", 5);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "view_Repor_sum_sp_1003", extention.setlenformsg(ex.Message), "5");
                return;
            }
            catch (Exception EE)
            {
                run_sp.set_exception_log(this.Name, "no_sp_" + "Darsad_Define()", extention.setlenformsg(EE.Message), "");
                return;
            }
            finally
            {
                conn.Close();
            }


        }

        /// <summary>
        /// Both date boxes start at the value of main.machdate applied to mainclass.ShamsiDateNow.
        /// Saved grid settings are loaded only when globalvarable.grid_setting is true. KeyPreview
        /// lets test_KeyDown see keys before the focused control does.
        /// </summary>
        private void test_Load(object sender, EventArgs e)
        {

            myclass.s.frm_load(this);
            Txt_asdate.Text= main.machdate(mainclass.ShamsiDateNow());
            Txt_tadate.Text = main.machdate(mainclass.ShamsiDateNow());
            rpti.userset();
            if (globalvarable.grid_setting == true)
            {
                View_Report_MFC_AvarezMaliat_Report.LoadComponentSettings();
            }
            Fill_combo();
            this.KeyPreview = true;
            Txt_asdate.Focus();
        }

        /// <summary>
        /// Hides grid columns 0 to 11 and clears every grouping flag, so only the columns the
        /// chosen definition asks for reappear. prncheck and gridstat are set before validation
        /// runs, even if it then fails.
        /// </summary>
        private void Btn_Ersal_Click_1(object sender, EventArgs e)
        {
            prncheck = 1;
            for (int i = 0; i < 12; i++)
                View_Report_MFC_AvarezMaliat_Report.RootTable.Columns[i].Visible = false;
            visitornam = kgroupnam = anbarnam = tarafhesab = pricetypenam = msharh = l5nam = l6nam = kalanam = dat = mont = yeart = 0;
            gridstat = 1;
            Check_ResultGrid();
        }

        /// <summary>
        /// An empty from-date shows a message and takes focus back. A non-empty value is passed to
        /// mainclass.chk_date_janus.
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
            {
                if (mainclass.chk_date_janus(Txt_asdate) == false)
                {

                }
                else
                {

                }
            }
           
        }

        /// <summary>
        /// Form-level keys. Shift+F11 is checked before the switch. Escape closes the form, Return
        /// and Left send Tab to move focus, and F5 runs the same path as the show button.
        /// </summary>
        private void test_KeyDown(object sender, KeyEventArgs e)
        {
            if (((e.Modifiers & Keys.Shift) == Keys.Shift) && e.KeyCode==Keys.F11)
                myclass.s.showcalculator();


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
            myclass.s.dg_e(View_Report_MFC_AvarezMaliat_Report);
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Switches the grid's filter row between Automatic and None each time the button is
        /// clicked.
        /// </summary>
        private void Btnfilter_Click(object sender, EventArgs e)
        {

            try
            {
                if (View_Report_MFC_AvarezMaliat_Report.FilterMode == FilterMode.Automatic)
                    View_Report_MFC_AvarezMaliat_Report.FilterMode = FilterMode.None;
                else
                    View_Report_MFC_AvarezMaliat_Report.FilterMode = FilterMode.Automatic;
            }
            catch (Exception EE)
            {
                run_sp.set_exception_log(this.Name, "no_sp_" + "Btnfilter_Click()", extention.setlenformsg(EE.Message), "");
            }
        }

        /// <summary>
        /// Shows a chart only when the grid has rows and exactly one grouping is visible among
        /// columns 0 to 11. A visible mont column skips the next index, so when yeart sits there
        /// the month/year pair counts as one grouping. Example: mont at 4 and yeart at 5 counts 1,
        /// and valueMem is "mont". The grid's DataSource is cast to DataTable and passed with
        /// typchart 0.
        /// </summary>
        private void Btn_ChartMile_Click(object sender, EventArgs e)
        {
            if (View_Report_MFC_AvarezMaliat_Report.RowCount == 0)
                return;

            if (gridstat == 0)
                Check_ResultGrid();

            int typchart = 0;
            int maxColumn = 11;

            countGroupselect = 0;
            for (int i = 0; i <= maxColumn; i++)
            {
                if (View_Report_MFC_AvarezMaliat_Report.RootTable.Columns[i].Visible == true)
                {
                    countGroupselect = countGroupselect + 1;
                    valueMem = View_Report_MFC_AvarezMaliat_Report.RootTable.Columns[i].DataMember;
                    if (valueMem == "mont")
                        i = i + 1;
                }

            }
            if (countGroupselect != 1)
                return;
            DataTable dt = new DataTable();
            dt = (DataTable)View_Report_MFC_AvarezMaliat_Report.DataSource;
            View_Report_MFC_AvarezMaliat_chart cf = new View_Report_MFC_AvarezMaliat_chart(typchart, dt, valueMem, Txt_asdate.Text.Trim(), Txt_tadate.Text.Trim());
            myclass.s.showf_showdialog(cf);
            cf.Dispose();
        }

        /// <summary>
        /// Same checks as the bar chart but with typchart 1. It uses local valueMem and
        /// countGroupselect that hide the fields. It has no mont skip, so a month/year grouping
        /// counts 2 and the handler returns without a chart.
        /// </summary>
        private void Btn_chartKoloche_Click(object sender, EventArgs e)
        {
            if (View_Report_MFC_AvarezMaliat_Report.RowCount == 0)
                return;

            if (gridstat == 0)
                Check_ResultGrid();

            int typchart = 1;
            int maxColumn = 11;
            string valueMem = "";
            int countGroupselect = 0;
            for (int i = 0; i <= maxColumn; i++)
            {
                if (View_Report_MFC_AvarezMaliat_Report.RootTable.Columns[i].Visible == true)
                {
                    countGroupselect = countGroupselect + 1;
                    valueMem = View_Report_MFC_AvarezMaliat_Report.RootTable.Columns[i].DataMember;
                }
            }
            if (countGroupselect != 1)
                return;
            DataTable dt = new DataTable();
            dt = (DataTable)View_Report_MFC_AvarezMaliat_Report.DataSource;
            View_Report_MFC_AvarezMaliat_chart cf = new View_Report_MFC_AvarezMaliat_chart(typchart, dt, valueMem, Txt_asdate.Text.Trim(), Txt_tadate.Text.Trim());
            myclass.s.showf_showdialog(cf);
            cf.Dispose();
        }

        /// <summary>
        /// A right click opens frmgridxsetting for this grid modelessly, so the form stays usable
        /// behind it.
        /// </summary>
        private void FDetail_MainFPrc_sum_G_report_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frmsetting = new frmgridxsetting(this.View_Report_MFC_AvarezMaliat_Report);
                frmsetting.Show();
            }
        }

        /// <summary>
        /// Same checks as the from-date box: empty input shows a message and takes focus back,
        /// otherwise chk_date_janus is called.
        /// </summary>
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
            {
                if (mainclass.chk_date_janus(Txt_tadate) == false)
                {
                    return;
                }
                else
                {
                    
                }
            }
          
        }

        /// <summary>
        /// The Pause key passes the grid to remove_gridex_sorts.
        /// </summary>
        private void FDetail_MainFPrc_sum_G_report_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(View_Report_MFC_AvarezMaliat_Report);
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
        /// Prints the grid. When prncheck is 0, it reruns the show first so the output matches the
        /// current inputs. With no rows, DataSource becomes "" and nothing prints. Otherwise it
        /// gets the grid data in its displayed sort, reads the two title lines and stops if the
        /// .mrt template is missing. It then sizes the page, fills the variables, renders, and
        /// either opens the print dialog form or prints directly.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {

            if (prncheck == 0)
                Btn_Ersal_Click_1(sender, e);

            if (View_Report_MFC_AvarezMaliat_Report.RowCount == 0)
            {
                View_Report_MFC_AvarezMaliat_Report.DataSource = "";
            }
            else
            {
                try
                {
                    DataTable dt_result = new DataTable();
                    dt_result.Clear();

                    dt_result = main.get_data_with_sort(View_Report_MFC_AvarezMaliat_Report);
                    if (dt_result.Rows.Count > 0)
                    {
                        RptClass rptc = new RptClass();
                        DataTable dttitle = rptc.Get_title();
                        string title1 = "";
                        string title2 = "";
                        if (dttitle.Rows.Count > 0)
                        {
                            title1 = dttitle.Rows[0]["title1"].ToString();
                            title2 = dttitle.Rows[0]["title2"].ToString();
                        }
                        if (objstimal.isReportExists("Rpt_View_Report_MFC_AvarezMaliat.mrt") == false)
                        {
                            MessageBox.Show("در مسیر موجود نیست Rpt_View_Report_MFC_AvarezMaliat.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ" + "", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        string path = main.getStimulReportsPath() + "Rpt_View_Report_MFC_AvarezMaliat.mrt";

                        StiReport rpt = new StiReport();
                        rpt.Load(path);
                        rpt.Compile();

                        // Page width is 6 plus the printer-option width (0.5 when it returns -1),
                        // plus a fixed amount per visible grouping column. Example: w = -1 with
                        // visitor and day grouping gives 6 + 0.5 + 3 + 2 = 11.5.
                        double w = printer_Option.Set_Stimuls_printer_Option_VariableReports(rpt);
                        double pwidtn = 0;
                        if (w == -1) pwidtn = 0.5; else pwidtn = w;
                        double wnew = 6 + pwidtn;
                        if (visitornam == 1) wnew = wnew + 3;
                        if (kgroupnam == 1) wnew = wnew + 3;
                        if (anbarnam == 1) wnew = wnew + 2;
                        if (tarafhesab == 1) wnew = wnew + 7;
                        if (pricetypenam == 1) wnew = wnew + 1.5;
                        if (msharh == 1) wnew = wnew + 3;
                        if (l5nam == 1) wnew = wnew + 3;
                        if (l6nam == 1) wnew = wnew + 3;
                        if (kalanam == 1) wnew = wnew + 5;
                        if (dat == 1) wnew = wnew + 2;
                        if (mont == 1) wnew = wnew + 0.5;
                        if (yeart == 1) wnew = wnew + 1;
                        rpt["pagewidth"] = wnew;
                        // The early render happens only when the width is at most 29.7. Both paths
                        // render again below, after the data and variables are registered.
                        if (wnew <= 29.7) rpt.Render(false);

                        rpt["p_title1_var"] = title1;
                        rpt["p_title2_var"] = title2;
                        rpt["txt_onvan_var"] = txt_Rep.Text.Trim();
                        rpt["txt_asdate_var"] = Txt_asdate.Text.Trim();
                        rpt["txt_tadate_var"] = Txt_tadate.Text.Trim();
                        rpt["visitornam"] = visitornam;
                        rpt["kgroupnam"] = kgroupnam;
                        rpt["anbarnam"] = anbarnam;
                        rpt["tarafhesab"] = tarafhesab;
                        rpt["pricetypenam"] = pricetypenam;
                        rpt["msharh"] = msharh;
                        rpt["l5nam"] = l5nam;
                        rpt["l6nam"] = l6nam;
                        rpt["kalanam"] = kalanam;
                        rpt["dat"] = dat;
                        rpt["mont"] = mont;
                        rpt["yeart"] = yeart;
                        
                        rpt.RegData(dt_result);
                        rpt.Render(false);
                        if (shiftState)
                        {
                            shiftState = false;
                            frm_PrintDialog pdr = new frm_PrintDialog(rpt);
                            myclass.s.showf(pdr);
                        }
                        else
                        {
                            // Without Shift, printing happens only when printer_Option.IPC()
                            // returns more than 0, and the printer dialog is suppressed.
                            if (printer_Option.IPC() > 0)
                            {
                                rpt.PrinterSettings.ShowDialog = false;
                                rpt.Print();
                            }
                        }
                    }

                }
                catch (Exception EE)
                {
                    // Any failure while loading, rendering or printing shows a message asking the
                    // user to check the printer and its settings, and the error is logged.
                    MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "no_sp," + "Btn_ListPrint_Click()", extention.setlenformsg(EE.Message), "");
                }

            }
        }


        /// <summary>
        /// Editing either date invalidates the last show, so the next print reruns it.
        /// </summary>
        private void Txt_asdate_TextChanged(object sender, EventArgs e)
        {
            prncheck = 0;
        }

        private void Txt_tadate_TextChanged(object sender, EventArgs e)
        {
            prncheck = 0;
        }

        private void cb_ReportName_SelectedValueChanged(object sender, EventArgs e)
        {
            prncheck = 0;
        }

        /// <summary>
        /// Shift is caught in both PreviewKeyDown and KeyDown on the print button. The flag stays
        /// set until a print that has rows uses it.
        /// </summary>
        private void uiButton1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift)
                shiftState = true;
        
        }

        private void btn_stRep_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
                shiftState = true;
        }

        /// <summary>
        /// Runs before FormClosed, and passes the form to save_form_setting.
        /// </summary>
        private void View_Report_MFC_AvarezMaliat_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }
        
        /// <summary>
        /// These Leave and Enter handlers pass the control itself along. Its designer Tag pairs it
        /// with its label's name.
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

        private void txt_Rep_Enter(object sender, EventArgs e)
        {

        }

        private void cb_ReportName_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void View_Report_MFC_AvarezMaliat_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

     
    }
}
