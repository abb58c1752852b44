/*
 * Builds a grouped summary report over the chk_pardakht_v view for a date range; every database
 * call goes through the stored procedure Agr_Report_sp_chk, with @stat picking the action. Loading
 * the form fills the category combo, the item selection table and the group-column grid. Each tick
 * in the item or group grids is written to the database at once, so later queries read the
 * server-side selection state. Show or F5 runs Check_ResultGrid, which builds an INSERT INTO
 * Tmp_tblResult_chk ... SELECT text, and start_Reg runs it and rebinds the result grid. The 0/1
 * flag fields track which result columns are visible and feed the printed report.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Printing;
using CYVELIN.myclass;

namespace CYVELIN
{
    public partial class FDetail_chk_sum : orginal1
    {
        int codsel = 0;
        string datetrue = "";
        /// <summary>
        /// Set to 1 when Show runs and back to 0 when a group row changes. Btn_chartKoloche_Click
        /// rebuilds the results first when it finds 0.
        /// </summary>
        int gridstat = 0;
        /// <summary>
        /// These three strings are drawn centred at the top of each page by
        /// gridEXPrintDocument1_PrintPage.
        /// </summary>
        string title1;
        string title2;
        string title3;
        string sstr = "";
        /// <summary>
        /// Each of these fields is 0 or 1. They follow the visibility of the matching result-grid
        /// columns, set by cb_dat_SelectedIndexChanged and Grid_Group_CellValueChanged.
        /// Btn_ListPrint_Click uses them to widen the printed page and passes them on as report
        /// variables.
        /// </summary>
        int yeart = 0;
        int mont = 0;
        int dat = 0;
        int karpardaz = 0;
        int tarafhesab = 0;
        int idsanad = 0;
        int stut = 0;
        int nowdate = 0;
        int totid = 0;
        int sh = 0;
        /// <summary>
        /// Set by either key handler on the print button when Shift is held. The next print then
        /// opens the print dialog form instead of printing directly, and clears the flag.
        /// </summary>
        bool shiftState = false;
        System.Windows.Forms.PrintPreviewDialog prntprewdialog = new System.Windows.Forms.PrintPreviewDialog();
        /// <summary>
        /// PrintPage reads DefaultPageSettings from this document to choose between the paper width
        /// and height.
        /// </summary>
        Janus.Windows.GridEX.GridEXPrintDocument gridexprintdoc = new Janus.Windows.GridEX.GridEXPrintDocument();
        public FDetail_chk_sum()
        {
            // Only creates the controls; all data loading happens in test_Load.
            InitializeComponent();
        }
       

        /// <summary>
        /// Fills cb_Batch from the first table returned by selector 6. Field_Name is the display
        /// text and Rtype is the value that Load_Grid and RadioChange later send as the category.
        /// </summary>
        void Fill_combo()
        {
            DataSet ds = new DataSet();

            System.Data.SqlClient.SqlConnection con_temp = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                con_temp.Open();
                System.Data.SqlClient.SqlCommand cmtmp = con_temp.CreateCommand();
                cmtmp.CommandType = CommandType.StoredProcedure; cmtmp.CommandTimeout = 150000;
                cmtmp.CommandText = "Agr_Report_sp_chk";
                // Selector 6 takes no other parameters, so the category list is the same on every
                // load.
                cmtmp.Parameters.AddWithValue("@stat", 6);
                System.Data.SqlClient.SqlDataAdapter adp1 = new System.Data.SqlClient.SqlDataAdapter(cmtmp);
                ds.Clear();
                adp1.Fill(ds);

                cb_Batch.DataSource = ds.Tables[0];
                cb_Batch.DisplayMember = "Field_Name";
                cb_Batch.ValueMember = "Rtype";
                // Starts with no category chosen, so the selection grid stays empty until the user
                // picks one.
                cb_Batch.SelectedIndex = -1;
            }
            catch (System.Data.SqlClient.SqlException se) { MessageBox.Show(extention.setlenformsg(se.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk", extention.setlenformsg(se.Message), "6"); return; }
            catch (Exception ex) { run_sp.set_exception_log(this.Name, "no_sp_Fill_combo()", extention.setlenformsg(ex.Message), ""); return; }
            finally { con_temp.Close(); }
            // Reached only when no exception occurred, because both catch blocks return. The
            // finally block still closes the connection either way.
            ds.Dispose();
        }

        /// <summary>
        /// Writes the current selection-grid row's sel value back under selector 5, keyed by that
        /// row's id. It runs after every tick, so the database always holds the latest per-item
        /// choice that Check_ResultGrid counts.
        /// </summary>
        void UpdatData_Grid(int cbsel)            // update sel row 0 and 1 
        {
            // Read from the current row through GetValue, so the caller must have the edited row
            // current when this runs.
            int sel = Convert.ToInt32(FDetail_chk_sum_G_SelBatch.GetValue("sel"));//0 1 or -1
            int cod = Convert.ToInt32(FDetail_chk_sum_G_SelBatch.CurrentRow.Cells["id"].Value);//cod for sel 1 row

            System.Data.SqlClient.SqlConnection con_temp = new System.Data.SqlClient.SqlConnection(mainclass.ConString());

            try
            {
                con_temp.Open();
                System.Data.SqlClient.SqlCommand cmtmp = con_temp.CreateCommand();
                cmtmp.CommandType = CommandType.StoredProcedure; cmtmp.CommandTimeout = 150000;
                cmtmp.CommandText = "Agr_Report_sp_chk";
                cmtmp.Parameters.AddWithValue("@stat", 5);
                cmtmp.Parameters.AddWithValue("@sel", sel);
                cmtmp.Parameters.AddWithValue("@cod", cod);
                cmtmp.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException se) { MessageBox.Show(extention.setlenformsg(se.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk", extention.setlenformsg(se.Message), "5"); return; }
            catch (Exception ex) { run_sp.set_exception_log(this.Name, "no_sp,UpdatData_Grid()", extention.setlenformsg(ex.Message), ""); return; }
            finally { con_temp.Close(); }
        }

        /// <summary>
        /// Reloads the item selection grid for the chosen category. The item list is narrowed by
        /// the pattern held in txt_searchTbl, which is "%%" when nothing has been typed.
        /// </summary>
        void Load_Grid()             // selection Grid for sel row 0 and 1
        {
            DataSet ds = new DataSet();
            // Convert.ToInt32 on a null SelectedValue gives 0, so callers guard on SelectedIndex
            // != -1 before calling this.
            int idcom = Convert.ToInt32(cb_Batch.SelectedValue);

            System.Data.SqlClient.SqlConnection con_temp = new System.Data.SqlClient.SqlConnection(mainclass.ConString());

            try
            {
                con_temp.Open();
                System.Data.SqlClient.SqlCommand cmtmp = con_temp.CreateCommand();
                cmtmp.CommandType = CommandType.StoredProcedure; cmtmp.CommandTimeout = 150000;
                cmtmp.CommandText = "Agr_Report_sp_chk";
                cmtmp.Parameters.AddWithValue("@stat", 4);
                // @nam carries the search pattern built from sstr, for example "%12%" after typing
                // 1 and 2.
                cmtmp.Parameters.AddWithValue("@Cod", idcom); cmtmp.Parameters.AddWithValue("@nam",  txt_searchTbl.Text.Trim());
                System.Data.SqlClient.SqlDataAdapter adp1 = new System.Data.SqlClient.SqlDataAdapter(cmtmp);
                ds.Clear(); adp1.Fill(ds);

                FDetail_chk_sum_G_SelBatch.DataSource = ds.Tables[0];
            }
            catch (System.Data.SqlClient.SqlException se) { MessageBox.Show(extention.setlenformsg(se.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk", extention.setlenformsg(se.Message), "4"); ds.Dispose(); return; }
            catch (Exception ex) { run_sp.set_exception_log(this.Name, "no_sp_Load_Grid()", extention.setlenformsg(ex.Message), ""); ds.Dispose(); return; }
            finally { con_temp.Close(); }
            ds.Dispose();
        }

        /// <summary>
        /// Checks the inputs, then builds the text of an INSERT...SELECT from four parts: the date
        /// range, per-category item filters, aggregate columns and the chosen grouping. It hands
        /// that text to start_Reg. It returns early, leaving the report empty or unchanged, on a
        /// bad date, a missing date basis, a required category with nothing ticked, or checkgroup
        /// equal to -1.
        /// </summary>
        void Check_ResultGrid()
        {
            datetrue = "";
            string sqlTDetail = "";
            // Checks run in this order: from-date empty, to-date empty, from-date invalid, to-date
            // invalid, then date basis missing. Only the first failing check reports, and focus
            // moves to the control that failed.
            if (string.IsNullOrEmpty(Txt_asdate.Text.Trim()) == true)
            {
                MessageBox.Show("لطفا تاريخ را وارد نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Txt_asdate.Focus(); Txt_asdate.SelectAll(); return;
            }
            else if (string.IsNullOrEmpty(Txt_tadate.Text.Trim())==true)
            {
                MessageBox.Show("لطفا تاريخ را وارد نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Txt_tadate.Focus(); Txt_tadate.SelectAll(); return;
            }
            else if (!mainclass.chk_date_janus(Txt_asdate))
            { Txt_asdate.Focus(); return; }
            else if (!mainclass.chk_date_janus(Txt_tadate))
            { Txt_tadate.Focus(); return; }
            else if (cb_dat.Enabled==true && cb_dat.SelectedIndex == -1)
            {
                // A date basis is required only while cb_dat is enabled, which happens when group
                // row id 2 is ticked.
                MessageBox.Show("لطفا نوع دسته بندی تاریخ را مشخص کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); cb_dat.Focus(); return;
            }

            int Rtype = 0; string Rfield = "";
            int Selectcount = 0;
            int Unselectcount = 0;
            int SumParams1 = 0;
            DataSet ds3 = new DataSet();

            // Selector 7 returns two tables. Table 0 has one row per category, with RType, RField
            // and check_zero. Table 1 carries c_group in its first row, which decides whether
            // grouping is applied.
            ds3 = countcond();
            int checkgroup = 0;
            // With no row in table 1, checkgroup stays 0 and the SELECT is built without any
            // grouping.
            if (ds3.Tables[1].Rows.Count > 0)
            { checkgroup = Convert.ToInt32(ds3.Tables[1].Rows[0]["c_group"]); }

            // For each category, compares the ticked count c_sel with the total count c_all from
            // checkCount. When every item is ticked, no filter is added, so the category does not
            // narrow the result.
            for (int i = 0; i < ds3.Tables[0].Rows.Count; i++)
            {
                Rtype = Convert.ToInt32(ds3.Tables[0].Rows[i]["RType"]);
                Rfield = mainclass.Nz(ds3.Tables[0].Rows[i]["RField"].ToString(), "");
                int check_zero = Convert.ToInt32(ds3.Tables[0].Rows[i]["check_zero"]);
                DataSet dsc = checkCount(Rtype);
                Selectcount = Convert.ToInt32(dsc.Tables[0].Rows[0]["c_sel"]);
                Unselectcount = Convert.ToInt32(dsc.Tables[1].Rows[0]["c_all"]);

                // Example: RType 3 with RField X has 10 items and 4 ticked. The code appends "and
                // X in (select cod from Tmp_tblItem_chk where sel=1 and RType=3)". With 10 of 10
                // ticked, nothing is appended.
                if (Unselectcount != Selectcount)
                {
                    if (Selectcount == 0)
                    {
                        // If nothing is ticked and check_zero is 1, the report is cleared and the
                        // method stops. If check_zero is not 1, no filter is added for that
                        // category, so it behaves like all items ticked.
                        if (check_zero == 1)
                        { ds3.Dispose(); FDetail_chk_sum_G_report.DataSource = null; sqlTDetail = ""; return; }
                    }
                    else
                    { sqlTDetail = sqlTDetail + "   and  " + Rfield + " in (select cod from Tmp_tblItem_chk where sel=1 and RType=" + Rtype + ") "; }
                }
            }
            string sql = "";

            string sql1 = "";
            string sql2 = "";
            string t2 = "";
            string V0 = "";
            string V1 = "";
            // A c_group of -1 stops the build after the category checks, without running any
            // query.
            if (checkgroup == -1)
                return;

            // Single quotes in the typed dates are doubled so each date stays one string literal
            // inside the built text.
            V0 = "paydate >=  '" + Txt_asdate.Text.Trim().Replace("'", "''") + "' and  paydate<='" + Txt_tadate.Text.Trim().Replace("'", "''") + "'";

            // sql1 holds five aggregates: distinct idcast count, row count, average mab, sum of
            // mab times (paydatee minus nowdatee) after decimal conversion, and total mab. V1
            // names the five target columns in the same order, so the INSERT and SELECT lists line
            // up by position.
            if (cb_ptk.Checked==false)
            {
                // select the colum that you want to fill into temp table and into sql1 variable insert count(*),sum
                sql1 = "  select  count(distinct idcast), count(*),avg(mab),sum(mab*(convert(decimal,paydatee)-convert(decimal,nowdatee) ) ), isnull(sum(mab),0)";
                V1 = "INSERT INTO Tmp_tblResult_chk(countcast,countid,avgmab,ras,mab";
                t2 = "chk_pardakht_v";
            }

            // Grouping adds the same column to both sql1 and V1, and to the GROUP BY text in sql,
            // keeping all three lists aligned.
            if (checkgroup > 0)
            {
                string V3 = "";
                if (cb_dat.SelectedIndex != -1)
                {
                    // Index 0 groups by paydate, 1 by mont and yeart, and 2 by yeart alone. This
                    // matches which columns cb_dat_SelectedIndexChanged shows in the result grid.
                    switch (Convert.ToInt32(cb_dat.SelectedIndex))
                    {
                        case 0:    //روز
                            V3 = "paydate";

                            sql1 = sql1 + " ,paydate";
                            V1 = V1 + " ,paydate";
                            break;
                        case 1:    //ماه واسال
                            V3 = "mont,yeart";
                            sql1 = sql1 + " ,mont,yeart";
                            V1 = V1 + " ,mont,yeart";
                            break;
                        case 2:            //سال
                            V3 = "yeart";
                            sql1 = sql1 + " ,yeart";
                            V1 = V1 + " ,yeart";
                            break;
                    }
                    sql = "  group by " + V3;
                }
                if (checkgroup > 0)
                {
                    // fill column fields that you want sum to sql1  
                    for (int i = 0; i < FDetail_chk_sum_Group.RowCount; i++)
                    {
                        // Row id 2 is skipped because its date columns come from cb_dat above.
                        // Every other ticked row adds its sqltxt as a column, wrapped in
                        // isnull(...,0) on the SELECT side.
                        if (Convert.ToInt32(FDetail_chk_sum_Group.GetRow(i).Cells["id"].Value) != 2)
                            if (Convert.ToInt32(FDetail_chk_sum_Group.GetRow(i).Cells["sel"].Value) == 1)
                            {
                                sql1 = sql1 + ",isnull(" + FDetail_chk_sum_Group.GetRow(i).Cells["sqltxt"].Value.ToString() + ",0)";
                                V1 = V1 + "," + FDetail_chk_sum_Group.GetRow(i).Cells["sqltxt"].Value.ToString();
                                // The GROUP BY text is started or extended here. Example: cb_dat
                                // index 2 and ticked rows with sqltxt A and B give "  group by
                                // yeart  , A  , B". With no date basis and only A ticked, it gives
                                // "  group by A".
                                if (sql.Trim().Length > 0) sql = sql + "  , " + FDetail_chk_sum_Group.GetRow(i).Cells["sqltxt"].Value; else sql = "  group by " + FDetail_chk_sum_Group.GetRow(i).Cells["sqltxt"].Value;
                            }
                    }
                }
                // filter pardakht and daryaft ...aided to sql1
                if (sqlTDetail.Length > 0)
                    sql2 = sql1 + "   from  " + t2 + "  where " + V0 + sqlTDetail + sql;
                else sql2 = sql1 + "   from  " + t2 + "  where " + V0 + sql;
            }
            else
            {
                // filter pardakht and daryaft ...aided to sql1
                if (sqlTDetail.Length > 0)
                    sql2 = sql1 + "   from  " + t2 + "  where " + V0 + sqlTDetail;
                else sql2 = sql1 + "   from  " + t2 + "  where " + V0;
            }
            // Closes the column list. A full result looks like "INSERT INTO
            // Tmp_tblResult_chk(countcast,countid,avgmab,ras,mab ,yeart,A)".
            V1 = V1 + ")";

            // Passes the INSERT head and the SELECT...FROM...WHERE...GROUP BY body separately;
            // start_Reg joins them with two spaces.
            start_Reg(V1, sql2);
            ds3.Dispose();
        }

        /// <summary>
        /// Runs selector 3 with no parameters, once during form load. It runs before
        /// Fill_Grid_Group, which reads the group rows afterwards.
        /// </summary>
        void Fill_selectGrid()            // copy current state of cheks in to arab table
        {
            System.Data.SqlClient.SqlConnection con_temp = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                con_temp.Open();
                System.Data.SqlClient.SqlCommand cmtmp = con_temp.CreateCommand();
                cmtmp.CommandType = CommandType.StoredProcedure; cmtmp.CommandTimeout = 150000;
                cmtmp.CommandText = "Agr_Report_sp_chk";
                cmtmp.Parameters.AddWithValue("@stat", 3);
                cmtmp.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException se) { MessageBox.Show(extention.setlenformsg(se.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk", extention.setlenformsg(se.Message), "3"); return; }
            catch (Exception ex) { run_sp.set_exception_log(this.Name, "no_sp_Fill_selectGrid()", extention.setlenformsg(ex.Message), ""); return; }
            finally { con_temp.Close(); }
        }

        /// <summary>
        /// Binds the group-column grid to the first table from selector 14. Check_ResultGrid reads
        /// that grid's id, sel and sqltxt cells to build the SELECT.
        /// </summary>
        void Fill_Grid_Group()            // fill colum group in to arab table at first get state cheks
        {
            DataSet ds = new DataSet();

            System.Data.SqlClient.SqlConnection con_temp = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                con_temp.Open();
                System.Data.SqlClient.SqlCommand cmtmp = con_temp.CreateCommand();
                cmtmp.CommandType = CommandType.StoredProcedure; cmtmp.CommandTimeout = 150000;
                cmtmp.CommandText = "Agr_Report_sp_chk";
                cmtmp.Parameters.AddWithValue("@stat", 14);
                System.Data.SqlClient.SqlDataAdapter adp = new System.Data.SqlClient.SqlDataAdapter(cmtmp);
                ds.Clear(); adp.Fill(ds);
                FDetail_chk_sum_Group.DataSource = ds.Tables[0];
            }
            catch (System.Data.SqlClient.SqlException se) { MessageBox.Show(extention.setlenformsg(se.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk", extention.setlenformsg(se.Message), "14"); }
            catch (Exception ex) { run_sp.set_exception_log(this.Name, "no_sp_Fill_Grid_Group()", extention.setlenformsg(ex.Message), ""); }
            finally { con_temp.Close(); }
            // Reached on both success and failure, because neither catch block returns here.
            ds.Dispose();
        }

        /// <summary>
        /// Returns the DataSet from selector 7. On any exception it returns the same DataSet with
        /// whatever was filled, possibly no tables, instead of throwing.
        /// </summary>
        DataSet countcond()            // number of colum group that sel
        {
            DataSet ds = new DataSet();
            System.Data.SqlClient.SqlConnection con_temp = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                con_temp.Open();
                System.Data.SqlClient.SqlCommand cmtmp = con_temp.CreateCommand();
                cmtmp.CommandType = CommandType.StoredProcedure; cmtmp.CommandTimeout = 150000;
                cmtmp.CommandText = "Agr_Report_sp_chk";
                cmtmp.Parameters.AddWithValue("@stat", 7);
                System.Data.SqlClient.SqlDataAdapter adp = new System.Data.SqlClient.SqlDataAdapter(cmtmp);
                ds.Clear(); adp.Fill(ds);
            }
            catch (System.Data.SqlClient.SqlException se) { MessageBox.Show(extention.setlenformsg(se.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk", extention.setlenformsg(se.Message), "7"); return ds; }
            catch (Exception ex) { run_sp.set_exception_log(this.Name, "no_sp_countcond()", extention.setlenformsg(ex.Message), ""); return ds; }
            finally { con_temp.Close(); }
            return ds;
        }

        /// <summary>
        /// Sets sel to the given value (1 for Select All, 0 for Delete All) through selector 9. It
        /// applies to the category in cb_Batch and to the search pattern in txt_searchTbl, so the
        /// change matches the rows the grid currently lists.
        /// </summary>
        void RadioChange(int Radiocheck)            //  Selection from the state of the r,radiobutton to cheks
        {
            int idcom = Convert.ToInt32(cb_Batch.SelectedValue);

            System.Data.SqlClient.SqlConnection con_temp = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                con_temp.Open();
                System.Data.SqlClient.SqlCommand cmtmp = con_temp.CreateCommand();
                cmtmp.CommandType = CommandType.StoredProcedure; cmtmp.CommandTimeout = 150000;
                cmtmp.CommandText = "Agr_Report_sp_chk";
                cmtmp.Parameters.AddWithValue("@stat", 9);
                cmtmp.Parameters.AddWithValue("@nam",  txt_searchTbl.Text.Trim());
                cmtmp.Parameters.AddWithValue("@sel", Radiocheck);
                cmtmp.Parameters.AddWithValue("@RType", idcom);
                cmtmp.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException se) { MessageBox.Show(extention.setlenformsg(se.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk", extention.setlenformsg(se.Message), "9"); return; }
            catch (Exception ex) { run_sp.set_exception_log(this.Name, "no_sp_RadioChange()", extention.setlenformsg(ex.Message), ""); return; }
            finally { con_temp.Close(); }
        }

        /// <summary>
        /// Returns selector 10's result for one category. Check_ResultGrid expects the ticked count
        /// c_sel in table 0 and the total count c_all in table 1. On failure it returns the DataSet
        /// as filled so far.
        /// </summary>
        DataSet checkCount(int RType)            //check number pf sel 0,1 into cheks to get all select "0" 
        {
            DataSet ds = new DataSet();
            System.Data.SqlClient.SqlConnection con_temp = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                con_temp.Open();
                System.Data.SqlClient.SqlCommand cmtmp = con_temp.CreateCommand();
                cmtmp.CommandType = CommandType.StoredProcedure; cmtmp.CommandTimeout = 150000;
                cmtmp.CommandText = "Agr_Report_sp_chk";
                cmtmp.Parameters.AddWithValue("@stat", 10);
                cmtmp.Parameters.AddWithValue("@RType", RType);
                System.Data.SqlClient.SqlDataAdapter adp = new System.Data.SqlClient.SqlDataAdapter(cmtmp);
                ds.Clear(); adp.Fill(ds);
                return ds;
            }
            catch (System.Data.SqlClient.SqlException se) { MessageBox.Show(extention.setlenformsg(se.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk", extention.setlenformsg(se.Message), "10"); return ds; }
            catch (Exception ex) { run_sp.set_exception_log(this.Name, "no_sp_checkCount()", extention.setlenformsg(ex.Message), ""); return ds; }
            finally { con_temp.Close(); }
        }

        private void SaveReport()            // save report
        {


            if (txt_Save.Text.Trim() == "")
            { MessageBox.Show("لطفا نام پرينت را وارد نماييد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }

            System.Data.SqlClient.SqlConnection con_temp = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {                
                con_temp.Open();

                System.Data.SqlClient.SqlCommand cmtmp = con_temp.CreateCommand();
                cmtmp.CommandType = CommandType.StoredProcedure; cmtmp.CommandTimeout = 150000;
                cmtmp.CommandText = "Agr_Report_sp_chk";
                cmtmp.Parameters.AddWithValue("@stat", 20);
                cmtmp.Parameters.AddWithValue("@nam", txt_Save.Text.Trim());
                // ExecuteScalar returns the first column of the first row. Any positive value is
                // treated as a duplicate name and ends the save.
                int retVal = Convert.ToInt32(cmtmp.ExecuteScalar());
                if (retVal > 0)
                { MessageBox.Show("نام وارد شده تكراري مي باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }
            }
            catch (System.Data.SqlClient.SqlException se) { MessageBox.Show(extention.setlenformsg(se.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk", extention.setlenformsg(se.Message), "20"); return; }
            catch (Exception ex) { run_sp.set_exception_log(this.Name, "no_sp_SaveReport()", extention.setlenformsg(ex.Message), ""); return; }
            // This block reuses con_temp, opened in the block above. Its finally closes the
            // connection.
            try
            {
                int errorcode = 0;
                System.Data.SqlClient.SqlCommand cmtmp = con_temp.CreateCommand();
                cmtmp.CommandType = CommandType.StoredProcedure; cmtmp.CommandTimeout = 150000;
                cmtmp.CommandText = "Agr_Report_sp_chk";
                cmtmp.Parameters.AddWithValue("@stat", 11);
                // cb_dat.SelectedIndex is sent as is, so -1 is stored when no date basis is
                // chosen.
                cmtmp.Parameters.AddWithValue("@idcombo", Convert.ToInt32(cb_dat.SelectedIndex));
                cmtmp.Parameters.AddWithValue("@nam", txt_Save.Text.Trim());
                cmtmp.Parameters.AddWithValue("@sqltxt", datetrue);
                cmtmp.Parameters.AddWithValue("@error", errorcode);
                // The output parameter's value is read back after ExecuteNonQuery; any non-zero
                // value shows the save error and leaves txt_Save filled.
                cmtmp.Parameters["@error"].Direction = ParameterDirection.Output;
                cmtmp.ExecuteNonQuery();
                errorcode = Convert.ToInt32(cmtmp.Parameters["@error"].Value);
                if (errorcode != 0)
                { MessageBox.Show("خطا در ذخيره اطلاعات", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }
            }
            catch (System.Data.SqlClient.SqlException se) { MessageBox.Show(extention.setlenformsg(se.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk()", extention.setlenformsg(se.Message), "11"); return; }
            catch (Exception ex) { run_sp.set_exception_log(this.Name, "no_sp_SaveReport", extention.setlenformsg(ex.Message), ""); return; }
            finally { con_temp.Close(); }

            MessageBox.Show("ذخیره گزارش با موفقیت انجام شد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            txt_Save.Clear();
        }

        /// <summary>
        /// Runs the report in a fixed order: selector 19, then the built INSERT...SELECT text, then
        /// selector 2 through Darsad_Define, then selector 17 to bind the grid. If selector 19
        /// fails, the method returns before the insert, and the result grid keeps whatever it was
        /// set to before.
        /// </summary>
        void start_Reg(string txt_insert, string txt_final)             // filter colum that select and run Tmp_tblResult_chk to fill Grid_ResultGrid
        {
            string sqltxt = "";
            sqltxt = txt_insert + "  " + txt_final;
            System.Data.SqlClient.SqlConnection con_temp = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {

                con_temp.Open();
                System.Data.SqlClient.SqlCommand cmtmp = con_temp.CreateCommand();
                // This call allows a command timeout four times larger than the other calls in
                // this form.
                cmtmp.CommandType = CommandType.StoredProcedure; cmtmp.CommandTimeout = 600000;
                cmtmp.CommandText = "Agr_Report_sp_chk";
                cmtmp.Parameters.AddWithValue("@stat", 19);
                cmtmp.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException se) { MessageBox.Show(extention.setlenformsg(se.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(this.Name, "،Agr_Report_sp_chk", extention.setlenformsg(se.Message), "19"); return; }
            catch (Exception ex) { run_sp.set_exception_log(this.Name, "no_sp_start_Reg()", extention.setlenformsg(ex.Message), ""); return; }
            finally { con_temp.Close(); }


            // The built SQL text runs only through mainclass.runsql, not through the stored
            // procedure.
            Fill_TmpTableResult(sqltxt);
            Darsad_Define();
            Fill_ResultGrid();
        }

        void Fill_TmpTableResult(string sqltxt)   // run sql file
        {
           mainclass.runsql(sqltxt);
        }

        /// <summary>
        /// Binds the result grid to the first table from selector 17. This is the only place in the
        /// form that fills the report grid with data.
        /// </summary>
        private void Fill_ResultGrid()
        {
            DataSet ds = new DataSet();
            System.Data.SqlClient.SqlConnection con_temp = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                con_temp.Open();
                System.Data.SqlClient.SqlCommand cmtmp = con_temp.CreateCommand();
                cmtmp.CommandType = CommandType.StoredProcedure; cmtmp.CommandTimeout = 150000;
                cmtmp.CommandText = "Agr_Report_sp_chk";
                cmtmp.Parameters.AddWithValue("@stat", 17);
                System.Data.SqlClient.SqlDataAdapter adp = new System.Data.SqlClient.SqlDataAdapter(cmtmp);
                ds.Clear();
                adp.Fill(ds);
                FDetail_chk_sum_G_report.DataSource = ds.Tables[0];//janus
            }
            catch (System.Data.SqlClient.SqlException se) { MessageBox.Show(extention.setlenformsg(se.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(this.Name, "،Agr_Report_sp_chk", extention.setlenformsg(se.Message), "17"); return; }
            catch (Exception ex) { run_sp.set_exception_log(this.Name, "no_sp_Fill_ResultGrid()", extention.setlenformsg(ex.Message), ""); return; }
            finally { con_temp.Close(); }
            ds.Dispose();
        }

        /// <summary>
        /// Centres title1, title2 and title3 across the page at y = 10, 30 and 50. Landscape pages
        /// use the paper height as their width.
        /// </summary>
        private void gridEXPrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int pagewidth = 0;
            if (gridexprintdoc.DefaultPageSettings.Landscape)
                // use paper height when its landscape
                pagewidth = gridexprintdoc.DefaultPageSettings.PaperSize.Height;
            else
                // use paper width when its portrait
                pagewidth = gridexprintdoc.DefaultPageSettings.PaperSize.Width;

            System.Drawing.Pen pen1 = new System.Drawing.Pen(System.Drawing.Color.Black, 2);

            Rectangle rect1 = new Rectangle(35, 0, pagewidth - 65, 90);
            System.Drawing.Font f1 = new Font("Tahoma", 10, FontStyle.Bold);
            // x is half the page width minus half the text width. pagewidth/2 is integer division,
            // so with 827 and a measured width of 200 the result is 413 − 100 = 313.
            e.Graphics.DrawString(title1, f1, Brushes.Black, ((pagewidth / 2) - (e.Graphics.MeasureString(title1, f1).Width) / 2),
            10);
            e.Graphics.DrawString(title2, f1, Brushes.Black, ((pagewidth / 2) - (e.Graphics.MeasureString(title2, f1).Width) / 2),
            30);
            e.Graphics.DrawString(title3, f1, Brushes.Black, ((pagewidth / 2) - (e.Graphics.MeasureString(title3, f1).Width) / 2),
            50);
        }



        /// <summary>
        /// Runs selector 2 after the insert and before the grid is filled, so the data the grid
        /// loads reflects this step.
        /// </summary>
        void Darsad_Define()            // Whereas we do not have colum darsad  in table G_tbl of sql , we do this we can reauire this.
        {
            System.Data.SqlClient.SqlConnection con_temp = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                con_temp.Open();
                System.Data.SqlClient.SqlCommand cmtmp = con_temp.CreateCommand();
                cmtmp.CommandType = CommandType.StoredProcedure; cmtmp.CommandTimeout = 150000;
                cmtmp.CommandText = "Agr_Report_sp_chk";
                cmtmp.Parameters.AddWithValue("@stat", 2);
                cmtmp.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException se) { MessageBox.Show(extention.setlenformsg(se.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk", extention.setlenformsg(se.Message), "2"); return; }
            catch (Exception ex) { run_sp.set_exception_log(this.Name, "no_sp_Darsad_Define()", extention.setlenformsg(ex.Message), ""); return; }
            finally { con_temp.Close(); }
        }


        /// <summary>
        /// Prepares the form: both dates default to today's Shamsi date, saved grid layouts are
        /// loaded when globalvarable.grid_setting is on, and the three data sources are filled.
        /// </summary>
        private void test_Load(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_load(this);

            Txt_asdate.Text = main.machdate(mainclass.ShamsiDateNow()); Txt_tadate.Text = main.machdate(mainclass.ShamsiDateNow());
            rpti.userset();
            if (globalvarable.grid_setting == true)
            {
                FDetail_chk_sum_Group.LoadComponentSettings();

                FDetail_chk_sum_G_SelBatch.LoadComponentSettings();
                FDetail_chk_sum_G_report.LoadComponentSettings();
            }
            // Fill_combo leaves no category chosen. Fill_selectGrid runs before Fill_Grid_Group,
            // so the group grid is filled after selector 3 has run.
            Fill_combo(); Fill_selectGrid(); Fill_Grid_Group();
            // KeyPreview lets test_KeyDown see Escape, Return, F5 and Left before the focused
            // control handles them.
            this.KeyPreview = true; FDetail_chk_sum_Group.Focus();
        }

        
        /// <summary>
        /// Clears the old results first. If Check_ResultGrid stops on a validation error, the grid
        /// stays empty rather than showing stale data.
        /// </summary>
        private void Btn_Ersal_Click_1(object sender, EventArgs e)
        {
            FDetail_chk_sum_G_report.DataSource = null;
            gridstat = 1;
            Check_ResultGrid();
        }

        /// <summary>
        /// Calls the shared leave helper. For non-empty text it also runs mainclass.chk_date_janus;
        /// the returned bool does not change anything in this handler.
        /// </summary>
        private void Txt_asdate_Leave_1(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (string.IsNullOrEmpty(Txt_asdate.Text.Trim()) == true)
            { }
            else if (!mainclass.chk_date_janus(Txt_asdate))
            { }
        }

        /// <summary>
        /// Form-wide keys: Escape closes the form, Return and Left move focus with a Tab, and F5
        /// runs the same path as the Show button.
        /// </summary>
        private void test_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.Return:
                    System.Windows.Forms.SendKeys.Send("{tab}");
                    break;
                case Keys.F5:
                    Btn_Ersal_Click_1(sender, e);
                    break;
                case Keys.Left:
                    System.Windows.Forms.SendKeys.Send("{tab}");
                    break;
            }

        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            SaveReport();
        }


        /// <summary>
        /// Raised after a tick changes in the selection grid, and also called directly by the
        /// Return key handler with null args. It writes the current row's choice through
        /// UpdatData_Grid.
        /// </summary>
        private void FDetail_MainFPrc_G_SelBatch_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            int cod = Convert.ToInt32(FDetail_chk_sum_G_SelBatch.CurrentRow.Cells["id"].Value);//cod for sel 0  
            int idcom = Convert.ToInt32(cb_Batch.SelectedValue);
            UpdatData_Grid(idcom);
        }

        /// <summary>
        /// Prints the result grid through the Stimulsoft template
        /// Rpt_View_Report_chk_naghd_sum.mrt. It fills titles and dates, sets a page width from the
        /// visible-column flags, and registers the grid's sorted rows. With Shift held it shows the
        /// print dialog form; otherwise it prints directly when printer_Option.IPC() is positive.
        /// Any exception shows the printer-settings message and is logged.
        /// </summary>
        private void Btn_ListPrint_Click(object sender, EventArgs e)
        {
             double ff = 0.5;

                if (FDetail_chk_sum_G_report.RowCount == 0)
                { return; }
                try
                {
                    System.Data.DataTable tbl = new System.Data.DataTable();
                    tbl.Clear();
                    // Takes rows in the grid's current sort order, so the printout follows what
                    // the user sees.
                    tbl = main.get_data_with_sort(FDetail_chk_sum_G_report);

                    if (tbl.Rows.Count > 0)
                    {


                        RptClass rc = new RptClass(); 
                        DataTable dti = rc.Get_title();
                        string title1 = "";
                        string title2 = "";
                        if (dti.Rows.Count > 0)
                        {
                            title1 = dti.Rows[0]["title1"].ToString();
                            title2 = dti.Rows[0]["title2"].ToString();
                        }


                        // Stops with a message when the template file is missing, before anything
                        // is loaded.
                        if (objstimal.isReportExists("Rpt_View_Report_chk_naghd_sum.mrt") == false)
                        {

                            MessageBox.Show("در مسیر موجود نیست Rpt_View_Report_chk_naghd_sum.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }



                        string filename = main.getStimulReportsPath() + "Rpt_View_Report_chk_naghd_sum.mrt";
                        Stimulsoft.Report.StiReport rp = new Stimulsoft.Report.StiReport();
                        rp.Load(filename);

                        // Fills text components by name. Components with other names are left as
                        // the template defines them.
                        foreach (Stimulsoft.Report.Components.StiComponent comp in rp.GetComponents())
                        {
                            if (comp.Name == "txt_title1")
                                ((Stimulsoft.Report.Components.StiText)comp).Text = title1;
                            if (comp.Name == "txt_title2")
                                ((Stimulsoft.Report.Components.StiText)comp).Text = title2;
                            if (comp.Name == "txt_title3")
                                ((Stimulsoft.Report.Components.StiText)comp).Text = txt_onvan.Text.Trim();


                            if (comp.Name == "txt_asdate")
                                ((Stimulsoft.Report.Components.StiText)comp).Text = Txt_asdate.Text.Trim();
                            if (comp.Name == "txt_tadate")
                                ((Stimulsoft.Report.Components.StiText)comp).Text = Txt_tadate.Text.Trim();

                        }
                        // The report is compiled before the variables below are assigned.
                        rp.Compile();

                        // A return of -1 falls back to 0.5 as the extra width added below.
                        ff = printer_Option.Set_Stimuls_printer_Option_VariableReports(rp);
                        double widthcol = 0;

                        if (ff == -1)
                            widthcol = 0.5;
                        else
                            widthcol = ff;


                        // Base width 3 plus widthcol, plus 2 or 3 for each flag set. Example: ff =
                        // -1, month-and-year basis and karpardaz ticked give 3.5 + 2 + 2 + 3 =
                        // 10.5. That is at most 29.7, so the report is rendered once here as well
                        // as after the data is registered.
                        double pagewidth1 = 3 + widthcol;
                        if (yeart == 1)
                            pagewidth1 += 2;
                        if (mont == 1)
                            pagewidth1 += 2;
                        if (dat == 1)
                            pagewidth1 += 2;

                        if (karpardaz == 1)
                            pagewidth1 += 3;
                        if (tarafhesab == 1)
                            pagewidth1 += 3;
                        if (stut == 1)
                            pagewidth1 += 2;

                        if (nowdate == 1)
                            pagewidth1 += 2;

                        if (totid == 1)
                            pagewidth1 += 2;

                        if (sh == 1)
                            pagewidth1 += 2;



                        rp["pagewidth"] = (double)(pagewidth1);
                        if (pagewidth1 <= 29.7)
                            rp.Render(false);


                        rp["p_title1_var"] = title1;
                        rp["p_title2_var"] = title2;
                        rp["txt_onvan_var"] = txt_onvan.Text.Trim();

                        rp["txt_asdate_var"] = Txt_asdate.Text.Trim();
                        rp["txt_tadate_var"] = Txt_tadate.Text.Trim();


                        // The date flag dat is passed under the name paydate. The other flags use
                        // their own field names.
                        rp["paydate"] = dat;
                        rp["yeart"] =yeart;
                        rp["mont"] = mont;
                        rp["karpardaz"] = karpardaz;
                        rp["tarafhesab"] = tarafhesab;
                        rp["stut"] = stut;
                         rp["nowdate"] = nowdate;
                         rp["totid"] = totid;
                         rp["sh"] = sh;

                        rp.RegData(tbl);
                        rp.Render(false);

                        // Shift is only noticed while the print button has focus, through its
                        // KeyDown and PreviewKeyDown handlers.
                        if (shiftState)
                        {
                            shiftState = false;
                            frm_PrintDialog frm = new CYVELIN.frm_PrintDialog(rp);
                              CYVELIN.myclass.s.showf(frm);
                        }
                        else
                        {
                            if (CYVELIN.printer_Option.IPC() > 0)
                            {
                                rp.PrinterSettings.ShowDialog = false;
                                rp.Print();

                            }


                        }
                    }
                }
                catch (Exception ex)
                {
                    // The same message appears for every failure inside the try, including
                    // template and data errors, not only printer faults.
                    MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");
                }

            
        }

        private void FDetail_MainFPrc_G_report_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.dg_e(FDetail_chk_sum_G_report);
        }

        /// <summary>
        /// Saves the toggled group row through selector 15, then shows or hides the matching
        /// result-grid columns and updates the flag used for printing. Setting gridstat to 0 marks
        /// the shown results as built under the old grouping.
        /// </summary>
        private void Grid_Group_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (FDetail_chk_sum_Group.RowCount > 0)
            {
                // sel is read from the current row, so direct calls from the Return key handler
                // must follow the cell update.
                gridstat = 0; int sel = Convert.ToInt32(FDetail_chk_sum_Group.GetValue("sel"));//0 1 or -1 //cod for sel 0
                int cod = Convert.ToInt32(FDetail_chk_sum_Group.CurrentRow.Cells["id"].Value);

                System.Data.SqlClient.SqlConnection con_temp = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
                try
                {
                    con_temp.Open();
                    System.Data.SqlClient.SqlCommand cmtmp = con_temp.CreateCommand();
                    cmtmp.CommandType = CommandType.StoredProcedure; cmtmp.CommandTimeout = 150000;
                    cmtmp.CommandText = "Agr_Report_sp_chk";
                    cmtmp.Parameters.AddWithValue("@stat", 15);
                    cmtmp.Parameters.AddWithValue("@sel", sel);
                    cmtmp.Parameters.AddWithValue("@cod", cod);
                    cmtmp.ExecuteNonQuery();
                }
                catch (System.Data.SqlClient.SqlException se) { MessageBox.Show(extention.setlenformsg(se.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk", extention.setlenformsg(se.Message), "15"); }
                catch (Exception ex) { run_sp.set_exception_log(this.Name, "no_sp_Grid_Group_CellValueChanged()", extention.setlenformsg(ex.Message), ""); }
                finally { con_temp.Close(); }
                // Row id 2 only enables or resets cb_dat. Row 6 shows or hides seven columns
                // together. Row 11 changes column visibility but sets no print flag. Ids without a
                // case change nothing on screen.
                switch (cod)
                {
                    case 1:
                        FDetail_chk_sum_G_report.RootTable.Columns["nowdate"].Visible = Convert.ToBoolean(sel);
                        nowdate = sel;
                        break;
                    case 2:
                        // Unticking the date row clears the basis. That fires
                        // cb_dat_SelectedIndexChanged, which hides the date columns and zeroes
                        // dat, mont and yeart.
                        if (sel == 0) { cb_dat.Enabled = false; cb_dat.SelectedIndex = -1; } else cb_dat.Enabled = true;
                        break;
                    case 5:
                        FDetail_chk_sum_G_report.RootTable.Columns["karpardaz"].Visible = Convert.ToBoolean(sel);
                        karpardaz = sel;
                        break;
                    case 6:
                        FDetail_chk_sum_G_report.RootTable.Columns["tarafhesab"].Visible = Convert.ToBoolean(sel);
                        FDetail_chk_sum_G_report.RootTable.Columns["adr"].Visible = Convert.ToBoolean(sel);
                        FDetail_chk_sum_G_report.RootTable.Columns["tel"].Visible = Convert.ToBoolean(sel);
                        FDetail_chk_sum_G_report.RootTable.Columns["cod_ag"].Visible = Convert.ToBoolean(sel);
                        FDetail_chk_sum_G_report.RootTable.Columns["cod_mali"].Visible = Convert.ToBoolean(sel);
                        FDetail_chk_sum_G_report.RootTable.Columns["area"].Visible = Convert.ToBoolean(sel);
                        FDetail_chk_sum_G_report.RootTable.Columns["maser"].Visible = Convert.ToBoolean(sel);
                        tarafhesab = sel;
                        break;
                    case 8:
                        FDetail_chk_sum_G_report.RootTable.Columns["stut"].Visible = Convert.ToBoolean(sel);
                        stut = sel;
                        break;
                    case 9:
                        FDetail_chk_sum_G_report.RootTable.Columns["totid"].Visible = Convert.ToBoolean(sel);
                        totid = sel;
                        break;
                    case 10:
                        FDetail_chk_sum_G_report.RootTable.Columns["sh"].Visible = Convert.ToBoolean(sel);
                        sh = sel;
                        break;

                    case 11:
                        FDetail_chk_sum_G_report.RootTable.Columns["pricetype"].Visible = Convert.ToBoolean(sel);

                        break;
                }
            }
        }
        private void BtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Ticks every listed item in the chosen category, then reloads the grid so the ticks
        /// appear. It does nothing when the grid is empty or no category is chosen.
        /// </summary>
        private void BtnSelAll_Click(object sender, EventArgs e)
        {


            if (FDetail_chk_sum_G_SelBatch.RowCount > 0)
                if (cb_Batch.SelectedIndex != -1)
                {
                    int sel = 1;
                    RadioChange(sel); Load_Grid();
                }
        }
        private void BtnDelAll_Click(object sender, EventArgs e)
        {


            if (FDetail_chk_sum_G_SelBatch.RowCount > 0)
                if (cb_Batch.SelectedIndex != -1)
                {
                    int sel = 0;
                    RadioChange(sel); Load_Grid();
                }

        }

        /// <summary>
        /// Switches the result grid's filter row between Automatic and None; each call flips the
        /// current mode.
        /// </summary>
        private void Btnfilter_Click(object sender, EventArgs e)
        {
            try
            {
                if (FDetail_chk_sum_G_report.FilterMode == Janus.Windows.GridEX.FilterMode.Automatic)
                    FDetail_chk_sum_G_report.FilterMode = Janus.Windows.GridEX.FilterMode.None;
                else
                    FDetail_chk_sum_G_report.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;

            }
            catch (Exception ex)
            { run_sp.set_exception_log(this.Name, "no_sp_Btnfilter_Click()", extention.setlenformsg(ex.Message), ""); }
        }

        /// <summary>
        /// Opens the chart form with the result rows in their current grid order and two empty
        /// strings.
        /// </summary>
        private void Btn_ChartMile_Click(object sender, EventArgs e)
        {

            DataTable tbl = main.get_data_with_sort(FDetail_chk_sum_G_report);

            show_chart f = new show_chart(tbl, "", "");
            CYVELIN.myclass.s.showf(f);
           
        }

        /// <summary>
        /// Opens a chart only when exactly two result columns are visible. If gridstat is 0 it
        /// first rebuilds the results, so the chart reflects the current grouping.
        /// </summary>
        private void Btn_chartKoloche_Click(object sender, EventArgs e)
        {
            
            if (FDetail_chk_sum_G_report.RowCount == 0)
                return;

            if (gridstat == 0)
                Check_ResultGrid();
            int GraphType = 1;

            int Columncount = FDetail_chk_sum_G_report.RootTable.Columns.Count;
            string DtField = "";
            int colv = 0;
            // Counts visible columns and keeps the DataMember of the last one found. Example:
            // visible columns A and B give colv 2 and DtField B's DataMember; a third visible
            // column makes colv 3, and the method returns.
            for (int i = 0; i < Columncount; i++)
            {

                if (FDetail_chk_sum_G_report.RootTable.Columns[i].Visible == true)
                {
                    colv = colv + 1;
                    DtField = FDetail_chk_sum_G_report.RootTable.Columns[i].DataMember;
                }
            }
            if (colv != 2)
                return;

            DataTable dt = new DataTable();
            dt = (DataTable)FDetail_chk_sum_G_report.DataSource;

            FDetail_MainFPrc_sum_chart f = new FDetail_MainFPrc_sum_chart(GraphType, dt, DtField, Txt_asdate.Text.Trim(), Txt_tadate.Text.Trim());
            CYVELIN.myclass.s.showf(f);
        }

        /// <summary>
        /// A right click opens the grid-settings form for the result grid, modelessly. The two
        /// other grids have matching handlers.
        /// </summary>
        private void FDetail_MainFPrc_sum_G_report_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(this.FDetail_chk_sum_G_report);
                f.Show();

            }
        }

        private void Txt_tadate_Leave_1(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (string.IsNullOrEmpty(Txt_tadate.Text.Trim()) == true)
            { }
            else if (!mainclass.chk_date_janus(Txt_tadate))
            { }
        }
        /// <summary>
        /// Builds an incremental search: each accepted character is appended to sstr, and the grid
        /// reloads with the pattern "%sstr%". Example: typing 1 then 2 sends "%1%" and then "%12%".
        /// </summary>
        private void FDetail_MainFPrc_sum_G_SelBatch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only characters in these three open code ranges are taken; the 40–57 range includes
            // the ASCII digits. Any other key leaves the search unchanged.
            if ((e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (e.KeyChar > 39 && e.KeyChar < 58))
            {
                string temp = "%" + sstr + "%";
                sstr = sstr + e.KeyChar;

                txt_searchTbl.Text = "%" + sstr + "%";
                if (txt_searchTbl.Text == temp)
                    return;
                Load_Grid();

            }
        }

        /// <summary>
        /// Pause clears the grid's sorting. Left resets the search to "%%" and reloads. Return
        /// flips the current row's tick and writes it through the CellValueChanged handler.
        /// </summary>
        private void FDetail_MainFPrc_sum_G_SelBatch_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Pause:
                    myclass.s.remove_gridex_sorts(FDetail_chk_sum_G_SelBatch);
                    break;
                case Keys.Left:
                    sstr = "";
                    txt_searchTbl.Text = ""; txt_searchTbl.Text = "%%"; Load_Grid();

                    break;
                case Keys.Return:
                    if (FDetail_chk_sum_G_SelBatch.Row > -1)
                    {
                        // The tick is flipped as a bool; the handler then reads it back as 0 or 1
                        // through GetValue.
                        FDetail_chk_sum_G_SelBatch.CurrentRow.Cells["sel"].Value = !Convert.ToBoolean(FDetail_chk_sum_G_SelBatch.CurrentRow.Cells["sel"].Value);
                        FDetail_MainFPrc_G_SelBatch_CellValueChanged(sender, null);
                    }

                    break;

            }
        }

        /// <summary>
        /// Return flips sel with 1 − value (0 becomes 1, 1 becomes 0) and runs the group change
        /// handler directly. SuppressKeyPress keeps the grid from also acting on the key.
        /// </summary>
        private void FDetail_MFc_sum_Group_KeyDown(object sender, KeyEventArgs e)
        {
             if (e.KeyCode == Keys.Pause)
                {
                    myclass.s.remove_gridex_sorts(FDetail_chk_sum_Group);
                }

            if (e.KeyCode == Keys.Return)
            {

                e.SuppressKeyPress = true;
                FDetail_chk_sum_Group.CurrentRow.Cells["sel"].Value = 1 - Convert.ToInt32(FDetail_chk_sum_Group.CurrentRow.Cells["sel"].Value);
                Grid_Group_CellValueChanged(sender, null);

            }
        }

        /// <summary>
        /// Return moves focus on with a Tab instead of going to the next grid row; Pause clears the
        /// sort.
        /// </summary>
        private void FDetail_MainFPrc_sum_G_report_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(FDetail_chk_sum_G_report);

        }

        /// <summary>
        /// A new category always restarts the search at "%%". Clearing the category empties the
        /// selection grid instead of querying with category 0.
        /// </summary>
        private void cb_Batch_SelectedValueChanged(object sender, EventArgs e)
        {
            sstr = "";
            txt_searchTbl.Text = ""; txt_searchTbl.Text = "%%";
            if (cb_Batch.SelectedIndex == -1)
            {
                FDetail_chk_sum_G_SelBatch.DataSource = null;
                return;
            }
            Load_Grid();
        }

        /// <summary>
        /// Delete clears the category, which also empties the selection grid. Left and Return move
        /// focus on.
        /// </summary>
        private void cb_Batch_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    cb_Batch.SelectedIndex = -1;
                    return;
                case Keys.Left:
                    System.Windows.Forms.SendKeys.Send("{tab}");
                    return;
                case Keys.Return:
                    System.Windows.Forms.SendKeys.Send("{tab}");
                    e.SuppressKeyPress = true;
                    break;

            }
        }

        private void FDetail_MFc_sum_Group_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(this.FDetail_chk_sum_Group);
                f.Show();

            }
        }

        private void FDetail_MainFPrc_sum_G_SelBatch_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(this.FDetail_chk_sum_G_SelBatch);
                f.Show();

            }
        }

        /// <summary>
        /// Hides all three date columns and zeroes their flags first, then shows only the ones for
        /// the chosen basis. Index -1 leaves all three hidden.
        /// </summary>
        private void cb_dat_SelectedIndexChanged(object sender, EventArgs e)
        {
            FDetail_chk_sum_G_report.RootTable.Columns["mont"].Visible = false;
            FDetail_chk_sum_G_report.RootTable.Columns["yeart"].Visible = false;
            FDetail_chk_sum_G_report.RootTable.Columns["paydate"].Visible = false;
            dat = 0; mont = 0; yeart = 0;  
            if (cb_dat.SelectedIndex != -1)
            {
                switch (Convert.ToInt32(cb_dat.SelectedIndex))
                {
                    case 0:    //روز
                        FDetail_chk_sum_G_report.RootTable.Columns["paydate"].Visible = true;
                        dat = 1;
                        break;
                    case 1:    //ماه واسال
                        FDetail_chk_sum_G_report.RootTable.Columns["mont"].Visible = true;
                        FDetail_chk_sum_G_report.RootTable.Columns["yeart"].Visible = true;
                        mont = 1; yeart = 1; 
                        break;
                    case 2:            //سال
                        FDetail_chk_sum_G_report.RootTable.Columns["yeart"].Visible = true; yeart = 1; 
                        break;
                }
            }
        }

        /// <summary>
        /// Delete clears the date basis, which resets its columns and flags. Left and Return move
        /// focus on.
        /// </summary>
        private void cb_dat_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    cb_dat.SelectedIndex = -1;
                    return;
                case Keys.Left:
                    System.Windows.Forms.SendKeys.Send("{tab}");
                    return;
                case Keys.Return:
                    System.Windows.Forms.SendKeys.Send("{tab}");
                    e.SuppressKeyPress = true;
                    break;

            }
        }

        private void FDetail_MainFPrc_sum_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        /// <summary>
        /// Both key handlers only set the flag; Btn_ListPrint_Click clears it when it uses the
        /// Shift path.
        /// </summary>
        private void Btn_ListPrint_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift)
                shiftState = true;

        }

        private void Btn_ListPrint_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
                shiftState = true;
        }

        /// <summary>
        /// Saves form settings through the shared helper before the form closes; FormClosed then
        /// calls frm_close.
        /// </summary>
        private void FDetail_MainFPrc_sum_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void FDetail_MFc_sum_Group_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {

        }

        /// <summary>
        /// Exports the result grid as currently shown through the shared Excel helper.
        /// </summary>
        private void tb_send_Click(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.sendToExcell(FDetail_chk_sum_G_report);
        }

        private void FDetail_chk_sum_G_report_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
              
        }

        /// <summary>
        /// The Leave and Enter handlers here only forward to the shared s.leave and s.enter
        /// helpers. Many of these controls have Tags pairing them with a label, such as
        /// "lbl_Batch,se".
        /// </summary>
        private void cb_Batch_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cb_dat_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void txt_Save_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void txt_onvan_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void txt_searchTbl_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cb_Batch_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cb_dat_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void txt_Save_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void Txt_asdate_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void Txt_tadate_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void txt_onvan_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void txt_searchTbl_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        /// <summary>
        /// Opens help for this form through helpsaba.show.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Return on the check box, the title box and the from-date box is suppressed and turned
        /// into a Tab, so it moves focus instead of acting on the control.
        /// </summary>
        private void cb_ptk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        private void txt_onvan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        private void Txt_asdate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }




    }
}
