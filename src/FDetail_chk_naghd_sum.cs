/*
 * Builds a summary report over a date range from items ticked per batch in the SelBatch grid and
 * grouping rows ticked in the Group grid. Almost every database step goes through the stored
 * procedure Agr_Report_sp_chk_naghd, with the @stat code choosing the step. Item ticks are stored
 * through that procedure and read back from Tmp_tblItem_chk_naghd when the report is built, while
 * group ticks are stored and also read straight from the Group grid. Check_ResultGrid turns them
 * into one INSERT…SELECT over chk_naghd_v and hands it to start_Reg, which runs stat 19, the
 * statement, stat 2 and stat 17 in that order. Flag fields set while toggling rows control which
 * report columns show, and later the printed page width and report variables.
 */
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX.Export;
using Janus.Windows.EditControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Components;
using Stimulsoft.Base.Json.Linq;
using Stimulsoft.Report.Viewer;
using Janus.Windows.EditControls;

namespace CYVELIN
{
    public partial class FDetail_chk_naghd_sum : orginal1
    {
        public FDetail_chk_naghd_sum()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Three heading lines that gridEXPrintDocument1_PrintPage centres at y = 10, 30 and 50 on
        /// each printed page.
        /// </summary>
        string title1;
        string title2;
        string title3;

        int codsel = 0;
        string datetrue = "";
        /// <summary>
        /// Set to 1 when the report is requested and back to 0 whenever a grouping row is toggled.
        /// </summary>
        int gridstat = 0;
        /// <summary>
        /// Characters typed over the SelBatch grid so far; the KeyPress handler wraps them as
        /// %text% in txt_searchTbl, and the Left key or a new batch choice resets it.
        /// </summary>
        string sstr = "";
        /// <summary>
        /// 0/1 flags for the optional report columns: Grid_Group_CellValueChanged and
        /// cb_dat_SelectedIndexChanged set them as columns are shown or hidden, and
        /// Btn_ListPrint_Click adds a width for each one that is set and passes each to the printed
        /// report as a variable.
        /// </summary>
        int yeart = 0;
        int mont = 0;
        int dat = 0;
        int karpardaz = 0;
        int visitor = 0;
        int level5 = 0;
        int level6 = 0;
        int tarafhesab = 0;
        int idsanad = 0;
        int stut = 0;
        int nowdate = 0;
        int totid = 0;
        /// <summary>
        /// Set from Group row id 10 like the flags above; Int32 is the same type as int.
        /// </summary>
        Int32 sh = 0;
        int pricetype = 0;

        /// <summary>
        /// Set by the print button's key events when Shift is held; Btn_ListPrint_Click consumes it
        /// once to show the print dialog instead of printing directly, then clears it.
        /// </summary>
        bool shiftState = false;


        /// <summary>
        /// Print helpers created with the form; the default page settings of gridexprintdoc decide
        /// the page width used in gridEXPrintDocument1_PrintPage.
        /// </summary>
        private System.Windows.Forms.PrintPreviewDialog prntprewdialog = new System.Windows.Forms.PrintPreviewDialog();
        private Janus.Windows.GridEX.GridEXPrintDocument gridexprintdoc = new Janus.Windows.GridEX.GridEXPrintDocument();

        /// <summary>
        /// Loads the batch list for cb_Batch: stat 6 returns a table whose Field_Name column is
        /// shown and whose Rtype becomes the SelectedValue that Load_Grid and RadioChange send
        /// back. SQL errors are shown and logged with the stat code, other errors only logged, and
        /// the finally block closes the connection on every path.
        /// </summary>
        private void Fill_combo()
        {
            DataSet Dt = new DataSet();
            SqlConnection SqlConn = new SqlConnection(mainclass.ConString());
            try
            {
                SqlConn.Open();
                SqlCommand SqlComm = SqlConn.CreateCommand();
                SqlComm.CommandType = CommandType.StoredProcedure;
                // CommandTimeout counts seconds, so 150000 allows about 41 hours; the same value
                // recurs in most calls below.
                SqlComm.CommandTimeout = 150000;
                SqlComm.CommandText = "Agr_Report_sp_chk_naghd";
                SqlComm.Parameters.AddWithValue("@stat", (int)6);
                SqlDataAdapter SqlSelect = new SqlDataAdapter(SqlComm);
                Dt.Clear();
                SqlSelect.Fill(Dt);
                cb_Batch.DataSource = Dt.Tables[0];
                cb_Batch.DisplayMember = "Field_Name";
                cb_Batch.ValueMember = "Rtype";
                // Start with no batch chosen, so the SelBatch grid stays empty until the user
                // picks one in cb_Batch.
                cb_Batch.SelectedIndex = -1;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk_naghd", extention.setlenformsg(ex.Message), "6");
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Fill_combo()", extention.setlenformsg(ex.Message), "");
                return;
            }
            finally
            {
                SqlConn.Close();
            }
            Dt.Dispose();
        }

        /// <summary>
        /// Stores the tick of the current SelBatch row by sending its sel value and id to stat 5.
        /// Both are read from CurrentRow, so the edited row must still be current when this runs.
        /// </summary>
        private void UpdatData_Grid(int cbsel)
        {
            // Convert.ToInt32 turns a true/false cell into 1 or 0, which matters because the
            // Return key handler writes a bool into this cell.
            int sel = Convert.ToInt32(FDetail_chk_naghd_sum_G_SelBatch.GetValue("sel"));
            int Gcod = Convert.ToInt32(FDetail_chk_naghd_sum_G_SelBatch.CurrentRow.Cells["id"].Value);
            SqlConnection SqlConn = new SqlConnection(mainclass.ConString());
            try
            {
                SqlConn.Open();
                SqlCommand SqlComm = SqlConn.CreateCommand();
                SqlComm.CommandType = CommandType.StoredProcedure;
                SqlComm.CommandTimeout = 150000;
                SqlComm.CommandText = "Agr_Report_sp_chk_naghd";
                SqlComm.Parameters.AddWithValue("@stat", (int)5);
                SqlComm.Parameters.AddWithValue("@sel", (int)sel);
                SqlComm.Parameters.AddWithValue("@cod", (int)Gcod);
                SqlComm.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk_naghd", extention.setlenformsg(ex.Message), "5");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,UpdatData_Grid()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                SqlConn.Close();
            }
        }

        private void Load_Grid()
        {
            DataSet Dt = new DataSet();
            int Rtype = Convert.ToInt32(cb_Batch.SelectedValue);
            SqlConnection SqlConn = new SqlConnection(mainclass.ConString());
            try
            {
                SqlConn.Open();
                SqlCommand SqlComm = SqlConn.CreateCommand();
                SqlComm.CommandType = CommandType.StoredProcedure;
                SqlComm.CommandTimeout = 150000;
                SqlComm.CommandText = "Agr_Report_sp_chk_naghd";
                SqlComm.Parameters.AddWithValue("@stat", (int)4);
                SqlComm.Parameters.AddWithValue("@Cod", (int)Rtype);
                SqlComm.Parameters.AddWithValue("@nam", txt_searchTbl.Text.Trim());
                SqlDataAdapter SqlSelect = new SqlDataAdapter(SqlComm);
                Dt.Clear();
                SqlSelect.Fill(Dt);
                FDetail_chk_naghd_sum_G_SelBatch.DataSource = Dt.Tables[0];
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk_naghd", extention.setlenformsg(ex.Message), "4");
                Dt.Dispose();
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Load_Grid()", extention.setlenformsg(ex.Message), "");
                Dt.Dispose();
                return;
            }
            finally
            {
                SqlConn.Close();
            }
            Dt.Dispose();
        }

        /// <summary>
        /// Validates the inputs, then turns the stored selections into one INSERT…SELECT that
        /// start_Reg runs to fill and show the result grid. Each failed check shows a message or
        /// focuses the offending box and returns before any report statement is built.
        /// </summary>
        private void Check_ResultGrid()
        {
            datetrue = "";
            string whe = "";
            if (String.IsNullOrEmpty(Txt_asdate.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ را وارد نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Txt_asdate.Focus();
                Txt_asdate.SelectAll();
                return;
            }
            if (String.IsNullOrEmpty(Txt_tadate.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ را وارد نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Txt_tadate.Focus();
                Txt_tadate.SelectAll();
                return;
            }
            if (!mainclass.chk_date_janus(Txt_asdate))
            {
                Txt_asdate.Focus();
                return;
            }
            if (!mainclass.chk_date_janus(Txt_tadate))
            {
                Txt_tadate.Focus();
                return;
            }
            // The date level is required only while cb_dat is enabled, which happens when Group
            // row id 2 is ticked.
            if (cb_dat.Enabled == true && cb_dat.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نوع دسته بندی تاریخ را مشخص کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cb_dat.Focus();
                return;
            }
            // The first table lists the filterable item types (RType, RField, check_zero); the
            // second gives c_group, which decides below whether grouping applies.
            DataSet Dt = countcond();
            int Rtype = 0;
            string rfil = "";
            int j = 0;
            int y = 0;
            int i = 0;
            int CheckZero = 0;
            int countg = 0;
            // Without a c_group row countg stays 0 and the report is built without GROUP BY.
            if (Dt.Tables[1].Rows.Count > 0)
            {
                countg = Convert.ToInt32(Dt.Tables[1].Rows[0]["c_group"]);
            }
            // For each item type, compare ticked items (c_sel) with all items (c_all). All ticked
            // adds no filter; some ticked adds an IN clause on that type's RField; none ticked
            // adds no filter unless check_zero is 1, which empties the report and stops the run.
            // Example: 4 of 10 items of RType 3 ticked appends ' and <RField> in (select cod from
            // Tmp_tblItem_chk_naghd where sel=1 and RType=3)'.
            for (i = 0; i < Dt.Tables[0].Rows.Count; i++)
            {
                Rtype = Convert.ToInt32(Dt.Tables[0].Rows[i]["RType"]);
                rfil = mainclass.Nz(Dt.Tables[0].Rows[i]["RField"].ToString(), "");
                CheckZero = Convert.ToInt32(Dt.Tables[0].Rows[i]["check_zero"]);
                DataSet Dtc = checkCount(Rtype);
                j = Convert.ToInt32(Dtc.Tables[0].Rows[0]["c_sel"]);
                y = Convert.ToInt32(Dtc.Tables[1].Rows[0]["c_all"]);
                if (y != j)
                {
                    if (j == 0)
                    {
                        if (CheckZero == 1)
                        {
                            Dt.Dispose();
                            FDetail_chk_naghd_sum_G_report.DataSource = null;
                            whe = "";
                            return;
                        }
                    }
                    else
                    {
                        whe = whe + @"   and  " + rfil + " in (select cod from Tmp_tblItem_chk_naghd where sel=1 and RType=" + Rtype + ") ";
                    }
                }
            }
            string grwhe = "";
            string ins = "";
            string strsql = "";
            string str_insertTmp = "";
            string wherestr = "";
            string groupby = "";
            string tablename1 = "";
            // A c_group of -1 stops the run without building or running any statement.
            if (countg == -1)
            {
                return;
            }

            // Both dates become quoted literals with single quotes doubled, so a quote typed in a
            // box stays inside the literal; both end dates are included in the range.
            wherestr = "paydate >=  '" + Txt_asdate.Text.Trim().Replace("'", "''") + "' and  paydate<='" + Txt_tadate.Text.Trim().Replace("'", "''") + "'";

            // The five aggregates and the five INSERT columns must stay in the same order because
            // the INSERT maps by position: count(distinct idcast) to countcast, avg(mab) to
            // avgmab, count(*) to countid, the weighted sum to ras and sum(mab) to mab. The ras
            // term weights each amount by paydatee minus nowdatee; a row with mab 1000 and a
            // difference of 30 adds 30000.
            if (cb_ptk.Checked == false)
            {
                strsql = @"  select count(distinct idcast), avg(mab),count(*), sum(mab*(convert(decimal,paydatee)- CONVERT(decimal, nowdatee) )),isnull(sum(mab),0)";
                str_insertTmp = "INSERT INTO Tmp_tblResult_chk_naghd(countcast, avgmab,countid,ras,mab";
                tablename1 = "chk_naghd_v";
            }



            // Grouping applies only for a positive countg. The date level from cb_dat is added
            // first, to the select list, the insert column list and GROUP BY alike, then every
            // ticked group row adds its sqltxt the same way, wrapped in isnull(…,0) in the select
            // list.
            if (countg > 0)
            {
                groupby = "";
                if (cb_dat.SelectedIndex != -1)
                {
                    switch (Convert.ToInt32(cb_dat.SelectedIndex))
                    {

                        case 0:
                            grwhe = @"paydate";
                            strsql = strsql + @" ,paydate";
                            str_insertTmp = str_insertTmp + @" ,paydate";
                            break;
                        case 1:
                            grwhe = @"mont,yeart";
                            strsql = strsql + @" ,mont,yeart";
                            str_insertTmp = str_insertTmp + @" ,mont,yeart";
                            break;
                        case 2:
                            grwhe = @"yeart";
                            strsql = strsql + @" ,yeart";
                            str_insertTmp = str_insertTmp + @" ,yeart";
                            break;
                    }
                    groupby = "  group by " + grwhe;
                }
                if (countg > 0)
                {
                    for (i = 0; i < FDetail_chk_naghd_sum_Group.RowCount; i++)
                    {
                        // Row id 2 is the date-level switch already handled through cb_dat, so its
                        // sqltxt is never added.
                        if (Convert.ToInt32(FDetail_chk_naghd_sum_Group.GetRow(i).Cells["id"].Value) != 2)
                        {
                            if (Convert.ToInt32(FDetail_chk_naghd_sum_Group.GetRow(i).Cells["sel"].Value) == 1)
                            {
                                strsql = strsql + "," + "isnull(" + FDetail_chk_naghd_sum_Group.GetRow(i).Cells["sqltxt"].Value.ToString() + ",0)";
                                str_insertTmp = str_insertTmp + "," + FDetail_chk_naghd_sum_Group.GetRow(i).Cells["sqltxt"].Value.ToString();
                                // The first grouping field opens the GROUP BY and later ones
                                // append after a comma. Example: cb_dat index 1 and one ticked row
                                // with sqltxt colA give ' group by mont,yeart  , colA' and insert
                                // columns ending ',mab ,mont,yeart,colA'.
                                if (groupby.Trim().Length > 0) groupby = groupby + @"  , " + FDetail_chk_naghd_sum_Group.GetRow(i).Cells["sqltxt"].Value;
                                else groupby = @"  group by " + FDetail_chk_naghd_sum_Group.GetRow(i).Cells["sqltxt"].Value;
                            }
                        }
                    }
                }
                if (whe.Length > 0)
                {
                    ins = strsql + "   from  " + tablename1 + "  where " + wherestr + whe + groupby;
                }
                else
                {
                    ins = strsql + "   from  " + tablename1 + "  where " + wherestr + groupby;
                }
            }
            else
            {
                // With countg 0 the same select list produces one row of totals over the whole
                // filtered range.
                if (whe.Length > 0)
                {
                    ins = strsql + "   from  " + tablename1 + "  where " + wherestr + whe;
                }
                else
                {
                    ins = strsql + "   from  " + tablename1 + "  where " + wherestr;
                }
            }
            // Closes the INSERT column list; start_Reg joins it with the SELECT text into one
            // statement.
            str_insertTmp = str_insertTmp + ")";
            start_Reg(str_insertTmp, ins);
            Dt.Dispose();
        }

        /// <summary>
        /// Runs stat 3 once while the form loads, between filling the batch combo and the group
        /// grid; nothing is returned to the form.
        /// </summary>
        private void Fill_selectGrid()
        {
            SqlConnection SqlConn = new SqlConnection(mainclass.ConString());
            try
            {
                SqlConn.Open();
                SqlCommand SqlComm = SqlConn.CreateCommand();
                SqlComm.CommandType = CommandType.StoredProcedure;
                SqlComm.CommandTimeout = 150000;
                SqlComm.CommandText = "Agr_Report_sp_chk_naghd";
                SqlComm.Parameters.AddWithValue("@stat", (int)3);
                SqlComm.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk_naghd", extention.setlenformsg(ex.Message), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Fill_selectGrid()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                SqlConn.Close();
            }
        }

        /// <summary>
        /// Binds the Group grid to the first table of stat 14; its rows carry the id, sel and
        /// sqltxt columns that Check_ResultGrid and Grid_Group_CellValueChanged read.
        /// </summary>
        private void Fill_Grid_Group()
        {
            DataSet Dt = new DataSet();
            SqlConnection SqlConn = new SqlConnection(mainclass.ConString());
            try
            {
                SqlConn.Open();
                SqlCommand SqlComm = SqlConn.CreateCommand();
                SqlComm.CommandType = CommandType.StoredProcedure;
                SqlComm.CommandTimeout = 150000;
                SqlComm.CommandText = "Agr_Report_sp_chk_naghd";
                SqlComm.Parameters.AddWithValue("@stat", (int)14);
                SqlDataAdapter SqlSelect = new SqlDataAdapter(SqlComm);
                Dt.Clear();
                SqlSelect.Fill(Dt);
                FDetail_chk_naghd_sum_Group.DataSource = Dt.Tables[0];
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk_naghd", extention.setlenformsg(ex.Message), "14");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Fill_Grid_Group()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                SqlConn.Close();
            }
            Dt.Dispose();
        }

        /// <summary>
        /// Returns the stat 7 result set to Check_ResultGrid, which owns and disposes it. On a
        /// failed query the error is shown or logged and the DataSet comes back with no tables.
        /// </summary>
        private DataSet countcond()
        {
            DataSet Dt = new DataSet();
            SqlConnection SqlConn = new SqlConnection(mainclass.ConString());
            try
            {
                SqlConn.Open();
                SqlCommand SqlComm = SqlConn.CreateCommand();
                SqlComm.CommandType = CommandType.StoredProcedure;
                SqlComm.CommandTimeout = 150000;
                SqlComm.CommandText = "Agr_Report_sp_chk_naghd";
                SqlComm.Parameters.AddWithValue("@stat", (int)7);
                SqlDataAdapter SqlSelect = new SqlDataAdapter(SqlComm);
                Dt.Clear();
                SqlSelect.Fill(Dt);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk_naghd", extention.setlenformsg(ex.Message), "7");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_countcond()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                SqlConn.Close();
            }
            return Dt;
        }

        /// <summary>
        /// Sets the stored tick for the chosen batch in one call: stat 9 gets the flag (1 from
        /// BtnSelAll_Click, 0 from BtnDelAll_Click), the batch Rtype and the current search
        /// pattern. Both callers reload the grid afterwards with Load_Grid.
        /// </summary>
        private void RadioChange(int Radiocheck)
        {
            int Rtype = Convert.ToInt32(cb_Batch.SelectedValue);
            SqlConnection SqlConn = new SqlConnection(mainclass.ConString());
            try
            {
                SqlConn.Open();
                SqlCommand SqlComm = SqlConn.CreateCommand();
                SqlComm.CommandType = CommandType.StoredProcedure;
                SqlComm.CommandTimeout = 150000;
                SqlComm.CommandText = "Agr_Report_sp_chk_naghd";
                SqlComm.Parameters.AddWithValue("@stat", (int)9);
                SqlComm.Parameters.AddWithValue("@nam", txt_searchTbl.Text.Trim());
                SqlComm.Parameters.AddWithValue("@sel", (int)Radiocheck);
                SqlComm.Parameters.AddWithValue("@RType", (int)Rtype);
                SqlComm.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk_naghd", extention.setlenformsg(ex.Message), "9");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_RadioChange()", extention.setlenformsg(ex.Message), "");
                return;
            }
            finally
            {
                SqlConn.Close();
            }
        }

        /// <summary>
        /// Returns the stat 10 counts for one item type: Tables[0] holds c_sel and Tables[1] holds
        /// c_all, each read from row 0 by Check_ResultGrid. The finally block closes the connection
        /// even though every path returns from inside try or catch.
        /// </summary>
        private DataSet checkCount(int RType)
        {
            DataSet Dt = new DataSet();
            SqlConnection SqlConn = new SqlConnection(mainclass.ConString());
            try
            {
                SqlConn.Open();
                SqlCommand SqlComm = SqlConn.CreateCommand();
                SqlComm.CommandType = CommandType.StoredProcedure;
                SqlComm.CommandTimeout = 150000;
                SqlComm.CommandText = "Agr_Report_sp_chk_naghd";
                SqlComm.Parameters.AddWithValue("@stat", (int)10);
                SqlComm.Parameters.AddWithValue("@RType", (int)RType);
                SqlDataAdapter SqlSelect = new SqlDataAdapter(SqlComm);
                Dt.Clear();
                SqlSelect.Fill(Dt);
                return Dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk_naghd", extention.setlenformsg(ex.Message), "10");
                return Dt;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_checkCount()", extention.setlenformsg(ex.Message), "");
                return Dt;
            }
            finally
            {
                SqlConn.Close();
            }
        }

        private void SaveReport()
        {
            // A blank name is refused before any connection is opened.
            if (txt_Save.Text.Trim() == "")
            {
                MessageBox.Show("لطفا نام پرينت را وارد نماييد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            SqlConnection SqlConn = new SqlConnection(mainclass.ConString());
            try
            {
                SqlConn.Open();
                SqlCommand SqlComm = SqlConn.CreateCommand();
                SqlComm.CommandType = CommandType.StoredProcedure;
                SqlComm.CommandTimeout = 150000;
                SqlComm.CommandText = "Agr_Report_sp_chk_naghd";
                SqlComm.Parameters.AddWithValue("@stat", (int)20);
                SqlComm.Parameters.AddWithValue("@nam", txt_Save.Text.Trim());
                Int32 count = Convert.ToInt32(SqlComm.ExecuteScalar());
                if (count > 0)
                {
                    MessageBox.Show("نام وارد شده تكراري مي باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk_naghd", extention.setlenformsg(ex.Message), "20");
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_SaveReport()", extention.setlenformsg(ex.Message), "");
                return;
            }
            // This block reuses the connection opened above, and its finally is the one that
            // closes it.
            try
            {
                int Error = 0;
                SqlCommand SqlComm = SqlConn.CreateCommand();
                SqlComm.CommandType = CommandType.StoredProcedure;
                SqlComm.CommandTimeout = 150000;
                SqlComm.CommandText = "Agr_Report_sp_chk_naghd";
                SqlComm.Parameters.AddWithValue("@stat", (int)11);
                SqlComm.Parameters.AddWithValue("@idcombo", (int)cb_dat.SelectedIndex);
                SqlComm.Parameters.AddWithValue("@nam", txt_Save.Text.Trim());
                SqlComm.Parameters.AddWithValue("@sqltxt", datetrue);
                SqlComm.Parameters.AddWithValue("@error", Error);
                // @error is declared as output; any nonzero value after execution counts as a
                // failed save.
                SqlComm.Parameters["@error"].Direction = ParameterDirection.Output;
                SqlComm.ExecuteNonQuery();
                Error = Convert.ToInt32(SqlComm.Parameters["@error"].Value);
                if (Error != 0)
                {
                    MessageBox.Show("خطا در ذخيره اطلاعات", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk_naghd()", extention.setlenformsg(ex.Message), "11");
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_SaveReport", extention.setlenformsg(ex.Message), "");
                return;
            }
            finally
            {
                SqlConn.Close();
            }
            // The success message and clearing of the name box run only when neither step returned
            // early.
            MessageBox.Show("ذخیره گزارش با موفقیت انجام شد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            txt_Save.Clear();
        }

        /// <summary>
        /// Runs the report in a fixed order: stat 19 first, then the built INSERT…SELECT through
        /// Fill_TmpTableResult, then stat 2 through Darsad_Define, and finally stat 17 to bind the
        /// result grid. If stat 19 fails the method returns and none of the later steps run.
        /// </summary>
        private void start_Reg(string txt_insert, string txt_final)
        {
            string liststr = "";
            // Joining gives one statement of the form 'INSERT INTO Tmp_tblResult_chk_naghd(…)
            // select … from chk_naghd_v where …'.
            liststr = txt_insert + "  " + txt_final;
            SqlConnection SqlConn = new SqlConnection(mainclass.ConString());
            try
            {
                SqlConn.Open();
                SqlCommand SqlComm = SqlConn.CreateCommand();
                SqlComm.CommandType = CommandType.StoredProcedure;
                // This call and Fill_ResultGrid use far larger timeouts than the other calls, also
                // in seconds.
                SqlComm.CommandTimeout = 60000000;
                SqlComm.CommandText = "Agr_Report_sp_chk_naghd";
                SqlComm.Parameters.AddWithValue("@stat", (int)19);
                SqlComm.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "،Agr_Report_sp_chk_naghd", extention.setlenformsg(ex.Message), "19");
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_start_Reg()", extention.setlenformsg(ex.Message), "");
                return;
            }
            finally
            {
                SqlConn.Close();
            }
            // These three steps run, in this order, only after stat 19 succeeded.
            Fill_TmpTableResult(liststr);
            Darsad_Define();
            Fill_ResultGrid();
        }

        /// <summary>
        /// Hands the whole INSERT…SELECT text to mainclass.runsql as a single string.
        /// </summary>
        private void Fill_TmpTableResult(string sqltxt)
        {
            mainclass.runsql(sqltxt);
        }

        /// <summary>
        /// Binds the report grid to the first table returned by stat 17, the last step of
        /// start_Reg.
        /// </summary>
        private void Fill_ResultGrid()
        {
            DataSet Dt = new DataSet();
            SqlConnection SqlConn = new SqlConnection(mainclass.ConString());
            try
            {
                SqlConn.Open();
                SqlCommand SqlComm = SqlConn.CreateCommand();
                SqlComm.CommandType = CommandType.StoredProcedure;
                SqlComm.CommandTimeout = 15000000;
                SqlComm.CommandText = "Agr_Report_sp_chk_naghd";
                SqlComm.Parameters.AddWithValue("@stat", 17);
                SqlDataAdapter SqlSelect = new SqlDataAdapter(SqlComm);
                Dt.Clear();
                SqlSelect.Fill(Dt);
                FDetail_chk_naghd_sum_G_report.DataSource = Dt.Tables[0];
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "،Agr_Report_sp_chk_naghd", extention.setlenformsg(ex.Message), "17");
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Fill_ResultGrid()", extention.setlenformsg(ex.Message), "");
                return;
            }
            finally
            {
                SqlConn.Close();
            }
            Dt.Dispose();
        }

        /// <summary>
        /// Draws the three title lines centred across the page. In landscape the paper height
        /// serves as the width. Each x is half the page width minus half the measured text width:
        /// with an 827-unit page and a 200-unit title, 827 / 2 gives 413 in integer division and x
        /// is 313.
        /// </summary>
        private void gridEXPrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int pageWidth = 0;
            if (gridexprintdoc.DefaultPageSettings.Landscape) pageWidth = gridexprintdoc.DefaultPageSettings.PaperSize.Height;
            else pageWidth = gridexprintdoc.DefaultPageSettings.PaperSize.Width;
            Pen blackPen = new Pen(Color.Black, 2);
            Rectangle myrect = new Rectangle(35, 0, pageWidth - 65, 90);
            Font font = new Font("Tahoma", 10, FontStyle.Bold);
            e.Graphics.DrawString(title1, font, System.Drawing.Brushes.Black,
                pageWidth / 2 - e.Graphics.MeasureString(title1, font).Width / 2, 10);
            e.Graphics.DrawString(title2, font, System.Drawing.Brushes.Black,
                pageWidth / 2 - e.Graphics.MeasureString(title2, font).Width / 2, 30);
            e.Graphics.DrawString(title3, font, System.Drawing.Brushes.Black,
                pageWidth / 2 - e.Graphics.MeasureString(title3, font).Width / 2, 50);
        }

        /// <summary>
        /// Runs stat 2 after the result rows are inserted and before Fill_ResultGrid reads them
        /// back; errors are shown or logged and the run continues.
        /// </summary>
        private void Darsad_Define()
        {
            SqlConnection SqlConn = new SqlConnection(mainclass.ConString());
            try
            {
                SqlConn.Open();
                SqlCommand SqlComm = SqlConn.CreateCommand();
                SqlComm.CommandType = CommandType.StoredProcedure;
                SqlComm.CommandTimeout = 150000;
                SqlComm.CommandText = "Agr_Report_sp_chk_naghd";
                SqlComm.Parameters.AddWithValue("@stat", (int)2);
                SqlComm.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk_naghd", extention.setlenformsg(ex.Message), "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Darsad_Define()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                SqlConn.Close();
            }
        }

        #region 'form_event'

        /// <summary>
        /// Prepares the form: both dates default to today through main.machdate, saved grid layouts
        /// are restored when globalvarable.grid_setting is on, then the batch combo, stat 3 and the
        /// group grid are loaded in that order. KeyPreview lets test_KeyDown see keys before the
        /// focused control does.
        /// </summary>
        private void test_Load(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_load(this);
            Txt_asdate.Text = main.machdate(mainclass.ShamsiDateNow());
            Txt_tadate.Text = main.machdate(mainclass.ShamsiDateNow());
            rpti.userset();

            if (globalvarable.grid_setting)
            {
                FDetail_chk_naghd_sum_Group.LoadComponentSettings();
                FDetail_chk_naghd_sum_G_SelBatch.LoadComponentSettings();
                FDetail_chk_naghd_sum_G_report.LoadComponentSettings();
            }


            Fill_combo();
            Fill_selectGrid();
            Fill_Grid_Group();
            KeyPreview = true;
            FDetail_chk_naghd_sum_Group.Focus();
        }

        #endregion 'form_event'

        #region 'event'
        /// <summary>
        /// Clearing the grid first means a run that stops on validation or on an empty selection
        /// leaves no stale results on screen.
        /// </summary>
        private void Btn_Ersal_Click_1(object sender, EventArgs e)
        {
            FDetail_chk_naghd_sum_G_report.DataSource = null;
            gridstat = 1;
            Check_ResultGrid();
        }

        /// <summary>
        /// A blank box is accepted on leaving; Check_ResultGrid insists on both dates once the
        /// report is requested.
        /// </summary>
        private void Txt_asdate_Leave_1(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (String.IsNullOrEmpty(Txt_asdate.Text.Trim())) return;
            if (!mainclass.chk_date_janus(Txt_asdate)) return;
        }

        /// <summary>
        /// Escape closes the form, F5 acts like the show button, and Left moves focus on as Tab
        /// does.
        /// </summary>
        private void test_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;

                case Keys.F5:
                    Btn_Ersal_Click_1(sender, e);
                    break;

                case Keys.Left:
                    SendKeys.Send("{tab}");
                    break;
            }
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            SaveReport();
        }

        /// <summary>
        /// Stores the edited tick through UpdatData_Grid, which reads the current row itself; the
        /// Return key handler also calls this with null args.
        /// </summary>
        private void FDetail_MainFPrc_G_SelBatch_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {

            int sel = Convert.ToInt32(FDetail_chk_naghd_sum_G_SelBatch.CurrentRow.Cells["id"].Value);
            int Cbsel = (int)Convert.ToInt32(cb_Batch.SelectedValue);
            UpdatData_Grid(Cbsel);

        }

        /// <summary>
        /// Prints the report grid through the Stimulsoft layout Rpt_View_Report_chk_naghd_sum.mrt.
        /// Rows are taken in the grid's current sort order, title1 and title2 come from the first
        /// row of RptClass.Get_title, and the file must exist under main.getStimulReportsPath().
        /// Any exception is caught, shown as a printer-settings message and logged.
        /// </summary>
        private void Btn_ListPrint_Click(object sender, EventArgs e)
        {
            double a = 0.5;
            if (FDetail_chk_naghd_sum_G_report.RowCount == 0) return;
            try
            {
                DataTable dttbl = new DataTable();
                dttbl.Clear();

                dttbl = main.get_data_with_sort(FDetail_chk_naghd_sum_G_report);

                if (dttbl.Rows.Count > 0)
                {
                    double rsize;

                    RptClass myrpt = new RptClass();
                    DataTable t = myrpt.Get_title();
                    string tit1 = "";
                    string tit2 = "";
                    if (t.Rows.Count > 0)
                    {
                        tit1 = t.Rows[0]["title1"].ToString();
                        tit2 = t.Rows[0]["title2"].ToString();
                    }

                    if (objstimal.isReportExists("Rpt_View_Report_chk_naghd_sum.mrt") == false)
                    {
                        MessageBox.Show("در مسیر موجود نیست Rpt_View_Report_chk_naghd_sum.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    string rptpath = main.getStimulReportsPath() + "Rpt_View_Report_chk_naghd_sum.mrt";
                    StiReport sr = new StiReport();
                    sr.Load(rptpath);
                    // Fills the layout's named text boxes directly, in addition to the dictionary
                    // variables set below.
                    foreach (StiComponent stp in sr.GetComponents())
                    {
                        if (stp.Name == "txt_title1") ((StiText)stp).Text = tit1;
                        if (stp.Name == "txt_title2") ((StiText)stp).Text = tit2;
                        if (stp.Name == "txt_title3") ((StiText)stp).Text = txt_onvan.Text.Trim();
                        if (stp.Name == "txt_asdate") ((StiText)stp).Text = Txt_asdate.Text.Trim();
                        if (stp.Name == "txt_tadate") ((StiText)stp).Text = Txt_tadate.Text.Trim();
                    }
                    sr.Compile();
                    // A return of -1 falls back to 0.5 as the extra width.
                    a = printer_Option.Set_Stimuls_printer_Option_VariableReports(sr);
                    if (a == -1) rsize = 0.5;
                    else rsize = a;
                    // Page width grows with each shown optional column: 3 plus the size, then 2 or
                    // 3 per set flag. Example: size 0.5 with yeart, mont and tarafhesab set gives
                    // 3.5 + 2 + 2 + 3 = 10.5.
                    double w = 3 + rsize;
                    if (yeart == 1) w += 2;
                    if (mont == 1) w += 2;
                    if (dat == 1) w += 2;
                    if (karpardaz == 1) w += 3;
                    if (visitor == 1) w += 3;
                    if (level5 == 1) w += 3;
                    if (level6 == 1) w += 3;
                    if (tarafhesab == 1) w += 3;
                    if (stut == 1) w += 2;
                    if (nowdate == 1) w += 2;
                    if (totid == 1) w += 2;
                    if (sh == 1) w += 2;
                    sr.Dictionary.Variables["pagewidth"].Value = w.ToString();
                    // Only the p_title1_var assignment is under this condition, so title1 is
                    // passed only when w is 29.7 or less; the lines after it always run.
                    if (w <= 29.7)
                        sr.Dictionary.Variables["p_title1_var"].Value = tit1;
                    sr.Dictionary.Variables["p_title2_var"].Value = tit2;
                    sr.Dictionary.Variables["txt_onvan_var"].Value = txt_onvan.Text.Trim();
                    sr.Dictionary.Variables["txt_asdate_var"].Value = Txt_asdate.Text.Trim();
                    sr.Dictionary.Variables["txt_tadate_var"].Value = Txt_tadate.Text.Trim();

                    sr.Dictionary.Variables["paydate"].Value = dat.ToString();
                    sr.Dictionary.Variables["yeart"].Value = yeart.ToString();
                    sr.Dictionary.Variables["mont"].Value = mont.ToString();
                    sr.Dictionary.Variables["karpardaz"].Value = karpardaz.ToString();
                    sr.Dictionary.Variables["visitor"].Value = visitor.ToString();
                    sr.Dictionary.Variables["level5"].Value = level5.ToString();
                    sr.Dictionary.Variables["level6"].Value = level6.ToString();
                    sr.Dictionary.Variables["tarafhesab"].Value = tarafhesab.ToString();
                    sr.Dictionary.Variables["idsanad"].Value = idsanad.ToString();
                    sr.Dictionary.Variables["stut"].Value = stut.ToString();
                    sr.Dictionary.Variables["nowdate"].Value = nowdate.ToString();
                    sr.Dictionary.Variables["totid"].Value = totid.ToString();
                    sr.Dictionary.Variables["sh"].Value = sh.ToString();

                    // The data is registered after the variables are set and before rendering.
                    sr.RegData(dttbl);
                    sr.Render(false);
                    frm_PrintDialog frmpr;
                    // Shift held on the print button shows the print dialog once and resets the
                    // flag; otherwise the report goes straight to the printer without a dialog,
                    // and only when printer_Option.IPC() is positive.
                    if (shiftState)
                    {
                        shiftState = false;
                        frmpr = new frm_PrintDialog(sr);
                        CYVELIN.myclass.s.showf(frmpr);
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
            }
            catch (Exception ex)
            {
                MessageBox.Show(@" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", @"صبا",
                   MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");
            }
        }

        private void FDetail_MainFPrc_G_report_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.dg_e(FDetail_chk_naghd_sum_G_report);
        }

        /// <summary>
        /// Handles a tick change in the Group grid: stores sel and id through stat 15, makes the
        /// row with that id current again, then shows or hides the matching report columns and sets
        /// the matching print flag. The Return key handler also calls this with null args.
        /// </summary>
        private void Grid_Group_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (FDetail_chk_naghd_sum_Group.RowCount <= 0) return;
            gridstat = 0;
            // Both values come from the current row, so the edited row must be current when this
            // runs.
            int Gsel = Convert.ToInt32(FDetail_chk_naghd_sum_Group.GetValue("sel"));
            int Gcod = Convert.ToInt32(FDetail_chk_naghd_sum_Group.CurrentRow.Cells["id"].Value);
            SqlConnection SqlConn = new SqlConnection(mainclass.ConString());
            try
            {
                SqlConn.Open();
                SqlCommand SqlComm = SqlConn.CreateCommand();
                SqlComm.CommandType = CommandType.StoredProcedure;
                SqlComm.CommandTimeout = 150000;
                SqlComm.CommandText = "Agr_Report_sp_chk_naghd";
                SqlComm.Parameters.AddWithValue("@stat", (int)15);
                SqlComm.Parameters.AddWithValue("@sel", (int)Gsel);
                SqlComm.Parameters.AddWithValue("@cod", (int)Gcod);
                SqlComm.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk_naghd", extention.setlenformsg(ex.Message), "15");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Grid_Group_CellValueChanged()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                SqlConn.Close();
            }
            // Searches column id for Gcod and makes the found row current.
            FDetail_chk_naghd_sum_Group.Find(FDetail_chk_naghd_sum_Group.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal, Gcod, 0, 1);
            switch (Gcod)
            {
                case 1:
                    FDetail_chk_naghd_sum_G_report.RootTable.Columns["nowdate"].Visible = Convert.ToBoolean(Gsel);
                    nowdate = Gsel;
                    break;
                case 2:
                    // Row id 2 shows no column of its own; ticking it enables the date-level
                    // combo, and unticking it clears the chosen level so Check_ResultGrid builds
                    // no date grouping.
                    if (Gsel == 0)
                    {
                        cb_dat.Enabled = false;
                        cb_dat.SelectedIndex = -1;
                    }
                    else cb_dat.Enabled = true;
                    break;
                case 3:
                    FDetail_chk_naghd_sum_G_report.RootTable.Columns["l5nam"].Visible = Convert.ToBoolean(Gsel);
                    level5 = Gsel;
                    break;
                case 4:
                    FDetail_chk_naghd_sum_G_report.RootTable.Columns["l6nam"].Visible = Convert.ToBoolean(Gsel);
                    level6 = Gsel;
                    break;
                case 5:
                    //karpardaz
                    FDetail_chk_naghd_sum_G_report.RootTable.Columns["karpardaz"].Visible = Convert.ToBoolean(Gsel);
                    karpardaz = Gsel;
                    break;
                case 6:
                    //tarafhesab
                    FDetail_chk_naghd_sum_G_report.RootTable.Columns["tarafhesab"].Visible = Convert.ToBoolean(Gsel);
                    FDetail_chk_naghd_sum_G_report.RootTable.Columns["adr"].Visible = Convert.ToBoolean(Gsel);
                    FDetail_chk_naghd_sum_G_report.RootTable.Columns["tel"].Visible = Convert.ToBoolean(Gsel);
                    FDetail_chk_naghd_sum_G_report.RootTable.Columns["cod_ag"].Visible = Convert.ToBoolean(Gsel);
                    FDetail_chk_naghd_sum_G_report.RootTable.Columns["cod_mali"].Visible = Convert.ToBoolean(Gsel);
                    FDetail_chk_naghd_sum_G_report.RootTable.Columns["storename"].Visible = Convert.ToBoolean(Gsel);
                    tarafhesab = Gsel;
                    break;
                case 7:
                    FDetail_chk_naghd_sum_G_report.RootTable.Columns["visitor"].Visible = Convert.ToBoolean(Gsel);
                    visitor = Gsel;
                    break;
                case 8:
                    FDetail_chk_naghd_sum_G_report.RootTable.Columns["stut"].Visible = Convert.ToBoolean(Gsel);
                    stut = Gsel;
                    break;

                case 9:
                    FDetail_chk_naghd_sum_G_report.RootTable.Columns["totid"].Visible = Convert.ToBoolean(Gsel);
                    totid = Gsel;
                    break;
                case 10:
                    FDetail_chk_naghd_sum_G_report.RootTable.Columns["sh"].Visible = Convert.ToBoolean(Gsel);
                    sh = Gsel;
                    break;
                case 11:
                    FDetail_chk_naghd_sum_G_report.RootTable.Columns["pricetype"].Visible = Convert.ToBoolean(Gsel);
                    pricetype = 1;
                    break;
            }
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Needs rows in the grid and a chosen batch; ticks every matching item through
        /// RadioChange, then reloads so the grid shows the stored ticks.
        /// </summary>
        private void BtnSelAll_Click(object sender, EventArgs e)
        {
            if (FDetail_chk_naghd_sum_G_SelBatch.RowCount <= 0) return;
            if (cb_Batch.SelectedIndex == -1) return;
            int Radiocheck = (int)1;
            RadioChange(Radiocheck);
            Load_Grid();
        }

        /// <summary>
        /// Same as BtnSelAll_Click with the flag 0, clearing the ticks instead.
        /// </summary>
        private void BtnDelAll_Click(object sender, EventArgs e)
        {
            if (FDetail_chk_naghd_sum_G_SelBatch.RowCount <= 0) return;
            if (cb_Batch.SelectedIndex == -1) return;
            int Radiocheck = (int)0;
            RadioChange(Radiocheck);
            Load_Grid();
        }

        /// <summary>
        /// Switches the report grid's filter row: Automatic becomes None, any other mode becomes
        /// Automatic; errors are only logged.
        /// </summary>
        private void Btnfilter_Click(object sender, EventArgs e)
        {
            try
            {
                if (FDetail_chk_naghd_sum_G_report.FilterMode == Janus.Windows.GridEX.FilterMode.Automatic) FDetail_chk_naghd_sum_G_report.FilterMode = Janus.Windows.GridEX.FilterMode.None;
                else FDetail_chk_naghd_sum_G_report.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Btnfilter_Click()", extention.setlenformsg(ex.Message), "");
            }
        }

        /// <summary>
        /// Hands the report rows, in the grid's sort order, to a new show_chart form.
        /// </summary>
        private void Btn_ChartMile_Click(object sender, EventArgs e)
        {

            DataTable dttbl = main.get_data_with_sort(FDetail_chk_naghd_sum_G_report);

            show_chart myTestForm = new show_chart(dttbl, "", "");
            CYVELIN.myclass.s.showf(myTestForm);
        }
        /// <summary>
        /// Builds the same chart form from the same rows as Btn_ChartMile_Click.
        /// </summary>
        private void Btn_chartKoloche_Click(object sender, EventArgs e)
        {
            DataTable dttbl = main.get_data_with_sort(FDetail_chk_naghd_sum_G_report);

            show_chart myTestForm = new show_chart(dttbl, "", "");
            CYVELIN.myclass.s.showf(myTestForm);
        }

        /// <summary>
        /// Right-click opens frmgridxsetting for the report grid without blocking the form.
        /// </summary>
        private void FDetail_MainFPrc_sum_G_report_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(FDetail_chk_naghd_sum_G_report);
                frm.Show();
            }
        }

        private void Txt_tadate_Leave_1(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (String.IsNullOrEmpty(Txt_tadate.Text.Trim())) return;
            if (!mainclass.chk_date_janus(Txt_tadate)) return;
        }

        /// <summary>
        /// Typing over the SelBatch grid builds an incremental search: only characters whose codes
        /// fall in one of the three listed ranges are appended to sstr, txt_searchTbl becomes
        /// %sstr% and the grid reloads. Example: sstr '12' and typing '3' gives '%123%'.
        /// </summary>
        private void FDetail_MainFPrc_sum_G_SelBatch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (e.KeyChar > 39 && e.KeyChar < 58))
            {
                string ch = "%" + sstr + "%";
                sstr = sstr + e.KeyChar;
                txt_searchTbl.Text = "%" + sstr + "%";
                if (txt_searchTbl.Text == ch) return;
                Load_Grid();
            }
        }

        /// <summary>
        /// Pause removes the grid's sorts, Left resets the search to '%%' and reloads, Return flips
        /// the current row's tick and stores it.
        /// </summary>
        private void FDetail_MainFPrc_sum_G_SelBatch_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Pause:
                    CYVELIN.myclass.s.remove_gridex_sorts(FDetail_chk_naghd_sum_G_SelBatch);
                    break;
                case Keys.Left:
                    sstr = "";
                    txt_searchTbl.Text = "";
                    txt_searchTbl.Text = "%%";
                    Load_Grid();
                    break;
                case Keys.Return:
                    if (FDetail_chk_naghd_sum_G_SelBatch.Row > -1)
                    {
                        // Flips the tick as a bool, then stores it by calling the change handler
                        // directly.
                        FDetail_chk_naghd_sum_G_SelBatch.CurrentRow.Cells["sel"].Value = !Convert.ToBoolean(FDetail_chk_naghd_sum_G_SelBatch.CurrentRow.Cells["sel"].Value);
                        FDetail_MainFPrc_G_SelBatch_CellValueChanged(sender, null);
                    }
                    break;

            }
        }

        /// <summary>
        /// Return flips sel between 0 and 1 (1 - 0 = 1, 1 - 1 = 0), suppresses the key and runs the
        /// change handler by hand; Pause removes the grid's sorts.
        /// </summary>
        private void FDetail_MFc_sum_Group_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) CYVELIN.myclass.s.remove_gridex_sorts(FDetail_chk_naghd_sum_Group);
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                FDetail_chk_naghd_sum_Group.CurrentRow.Cells["sel"].Value = 1 - Convert.ToInt32(FDetail_chk_naghd_sum_Group.CurrentRow.Cells["sel"].Value);
                Grid_Group_CellValueChanged(sender, null);
            }
        }

        /// <summary>
        /// Return in the report grid moves focus as Tab instead of acting on the grid; Pause
        /// removes its sorts.
        /// </summary>
        private void FDetail_MainFPrc_sum_G_report_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) CYVELIN.myclass.s.remove_gridex_sorts(FDetail_chk_naghd_sum_G_report);
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// A new batch starts with an empty search; no batch empties the item grid, any batch
        /// reloads it.
        /// </summary>
        private void cb_Batch_SelectedValueChanged(object sender, EventArgs e)
        {
            sstr = "";
            txt_searchTbl.Text = "";
            txt_searchTbl.Text = "%%";
            if (cb_Batch.SelectedIndex == -1)
            {
                FDetail_chk_naghd_sum_G_SelBatch.DataSource = null;
            }
            else Load_Grid();
        }

        /// <summary>
        /// Delete clears the batch choice, which empties the item grid through
        /// cb_Batch_SelectedValueChanged; Left and Return move focus on as Tab, and Return is
        /// suppressed.
        /// </summary>
        private void cb_Batch_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    {
                        cb_Batch.SelectedIndex = -1;
                        break;
                    }
                case Keys.Left:
                    {
                        SendKeys.Send("{tab}");
                        break;
                    }
                case Keys.Return:
                    {
                        SendKeys.Send("{tab}");
                        e.SuppressKeyPress = true;
                        break;
                    }

            }
        }

        /// <summary>
        /// Right-click opens frmgridxsetting for the Group grid.
        /// </summary>
        private void FDetail_MFc_sum_Group_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(FDetail_chk_naghd_sum_Group);
                frm.Show();
            }
        }

        /// <summary>
        /// Right-click opens frmgridxsetting for the SelBatch grid.
        /// </summary>
        private void FDetail_MainFPrc_sum_G_SelBatch_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(FDetail_chk_naghd_sum_G_SelBatch);
                frm.Show();
            }
        }

        /// <summary>
        /// Hides all three date columns and zeroes dat, mont and yeart first, then shows the
        /// columns for the chosen level, matching the grouping Check_ResultGrid builds: index 0
        /// paydate, 1 mont and yeart, 2 yeart. Index -1 leaves them all hidden.
        /// </summary>
        private void cb_dat_SelectedIndexChanged(object sender, EventArgs e)
        {
            FDetail_chk_naghd_sum_G_report.RootTable.Columns["mont"].Visible = false;
            FDetail_chk_naghd_sum_G_report.RootTable.Columns["yeart"].Visible = false;
            FDetail_chk_naghd_sum_G_report.RootTable.Columns["paydate"].Visible = false;
            dat = 0;
            mont = 0;
            yeart = 0;
            if (cb_dat.SelectedIndex != -1)
            {
                switch (Convert.ToInt32(cb_dat.SelectedIndex))
                {
                    case 0:
                        FDetail_chk_naghd_sum_G_report.RootTable.Columns["paydate"].Visible = true;
                        dat = 1;
                        break;
                    case 1:
                        FDetail_chk_naghd_sum_G_report.RootTable.Columns["mont"].Visible = true;
                        FDetail_chk_naghd_sum_G_report.RootTable.Columns["yeart"].Visible = true;
                        mont = 1;
                        yeart = 1;
                        break;
                    case 2:
                        FDetail_chk_naghd_sum_G_report.RootTable.Columns["yeart"].Visible = true;
                        yeart = 1;
                        break;
                }
            }
        }

        /// <summary>
        /// Same keys as cb_Batch: Delete clears the date level, Left and Return move focus on.
        /// </summary>
        private void cb_dat_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    {
                        cb_dat.SelectedIndex = -1;
                        break;
                    }
                case Keys.Left:
                    {
                        SendKeys.Send("{tab}");
                        break;
                    }
                case Keys.Return:
                    {
                        SendKeys.Send("{tab}");
                        e.SuppressKeyPress = true;
                        break;
                    }

            }
        }

        private void FDetail_MainFPrc_sum_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        /// <summary>
        /// Records Shift held while the print button has focus; Btn_ListPrint_Click reads and
        /// clears the flag.
        /// </summary>
        private void Btn_ListPrint_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift)
                shiftState = true;
        }

        /// <summary>
        /// Sets the same flag from PreviewKeyDown.
        /// </summary>
        private void Btn_ListPrint_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
                shiftState = true;
        }

        /// <summary>
        /// Saves the form's settings while closing; FormClosed then calls frm_close.
        /// </summary>
        private void FDetail_MainFPrc_sum_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void FDetail_MFc_sum_Group_FormattingRow(object sender, RowLoadEventArgs e)
        {

        }

        private void tb_send_Click(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.sendToExcell(FDetail_chk_naghd_sum_G_report);
        }

        /// <summary>
        /// This and the Leave and Enter handlers below pass the focused control to myclass.s.leave
        /// or myclass.s.enter, one shared pair for every input on the form.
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

        private void btn_help_Click(object sender, EventArgs e)
        {
            CYVELIN.helpsaba.show(this);
        }

        private void FDetail_chk_naghd_sum_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
        /// <summary>
        /// Return in this box, the two date boxes and the check box is suppressed and moves focus
        /// on as Tab.
        /// </summary>
        private void txt_onvan_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void Txt_tadate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void Txt_asdate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void cb_ptk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }
        #endregion 'event'
    }
}
