/*
 * Lets the user pick filter items per category and grouping dimensions, then builds an
 * INSERT…SELECT over V_Detail_MFC_sum for a date range and charts the result with ZedGraph.
 * Selections live on the server: each checkbox change in the item grid or the group grid is
 * written at once through Agr_Report_sp, and the SQL builder later reads counts back from the
 * server rather than from the grids. The report path is Btn_Ersal (or F5) → Check_ResultGrid →
 * start_Reg, which runs stat 19, the built insert, Darsad_Define, Fill_ResultGrid and drawChart in
 * that order. Load fills the category combo, the selection tables, the group grid and the print
 * margins. Each database helper opens its own SqlConnection and closes it in finally; most
 * SqlException paths show a message and log through run_sp.set_exception_log, while other
 * exceptions are mostly only logged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
using CYVELIN;
using ZedGraph;
namespace CYVELIN
{
    public partial class FDetail_MainFPrc_sum_NewChart : orginal1
    {
        /// <summary>
        /// The result grid is laid out at 59×38 inside the chart's bounds and added to the form
        /// after the chart, so it sits behind the chart; its columns' visibility is still switched
        /// by the grouping handlers and the chart buttons read it.
        /// </summary>
        private GridEX FDetail_MainFPrc_sum_G_report;
        private GridEX FDetail_MFc_sum_Group;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIButton Btn_Ersal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private EditBox Txt_asdate;
        private EditBox Txt_tadate;
        private System.Windows.Forms.Label lbl_Batch;
        /// <summary>
        /// Item grid for the category chosen in cb_Batch; each row has an "id" and a "sel" flag
        /// that is mirrored to the server on every change.
        /// </summary>
        private GridEX FDetail_MainFPrc_sum_G_SelBatch;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private System.Windows.Forms.Label lbl_Save;
        private System.Windows.Forms.TextBox txt_Save;
        private Janus.Windows.EditControls.UIButton Btn_Save;
        private Janus.Windows.EditControls.UIButton Btn_ListPrint;
        private Janus.Windows.EditControls.UIGroupBox panel3;
        private Janus.Windows.EditControls.UIGroupBox panel4;
        private Janus.Windows.EditControls.UIButton BtnExit;
        private Janus.Windows.EditControls.UIButton BtnDelAll;
        private Janus.Windows.EditControls.UIButton BtnSelAll;
        private System.Windows.Forms.TextBox txt_searchTbl;
        private Janus.Windows.EditControls.UIComboBox cb_Batch;
        private Janus.Windows.EditControls.UIComboBox cb_dat;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_onvan;
        private System.Windows.Forms.Label lbl_Rep;
        /// <summary>
        /// The visible output of the form: drawChart adds one curve per series row returned by
        /// del_data_sp.
        /// </summary>
        private ZedGraph.ZedGraphControl ZedGraphChart;
        /// <summary>
        /// Shown only while drawChart loops over series, stepped once per series.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar_DrawChart;
        private Janus.Windows.EditControls.UIButton btn_help;
        int codsel = 0;
        string datetrue = "";
        /// <summary>
        /// 1 after Btn_Ersal has built the result, 0 after any group-grid change; the chart buttons
        /// call Check_ResultGrid again when it is 0 so the result matches the current grouping.
        /// </summary>
        int gridstat = 0;
        /// <summary>
        /// Characters typed into the item grid so far; KeyPress appends to it and the Left key
        /// clears it.
        /// </summary>
        string sstr = "";
        /// <summary>
        /// These 0/1 flags mirror which grouping columns of the result grid are visible;
        /// Grid_Group_CellValueChanged sets them to the new sel value and fill_information sets
        /// them to 1.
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
        /// 0/1 flags for the date columns; cb_dat_SelectedIndexChanged clears all three and then
        /// sets those that match the chosen index.
        /// </summary>
        int dat = 0;
        int mont = 0;
        int yeart = 0;
        /// <summary>
        /// Set when Shift is held on the print button; the next click then takes the DoPrint path
        /// instead of the confirm-and-print path, and resets it.
        /// </summary>
        bool shiftState = false;
        PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();
        public FDetail_MainFPrc_sum_NewChart()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Loads the category list (stat 6) into cb_Batch, showing Field_Name and keeping Rtype as
        /// the value that Load_Grid and RadioChange send to the server.
        /// </summary>
        private void Fill_combo()
        {
            DataSet Fill_combo = new DataSet();
            SqlConnection cinven = new SqlConnection(mainclass.ConString());
            try
            {
                cinven.Open();
                SqlCommand comm = cinven.CreateCommand();
                comm.CommandType = CommandType.StoredProcedure;
                // CommandTimeout is in seconds, so this allows a very long server run before
                // ADO.NET gives up.
                comm.CommandTimeout = 150000;
                comm.CommandText = "Agr_Report_sp";
                comm.Parameters.AddWithValue("@stat", 6);
                comm.Parameters.AddWithValue("@isChartForm", 1);
                SqlDataAdapter da7 = new SqlDataAdapter(comm);
                Fill_combo.Clear();
                da7.Fill(Fill_combo);
                // DataSource is bound before DisplayMember and ValueMember are set; the members
                // then pick the columns from the bound table.
                cb_Batch.DataSource = Fill_combo.Tables[0];
                cb_Batch.DisplayMember = "Field_Name";
                cb_Batch.ValueMember = "Rtype";
                // Leaves no category selected, so the item grid stays empty until the user picks
                // one; cb_Batch_SelectedValueChanged treats index -1 by clearing the grid.
                cb_Batch.SelectedIndex = -1;
            }
            catch (SqlException SQLExp)
            {
                MessageBox.Show(SQLExp.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Agr_Report_sp", SQLExp.Message.setlenformsg(), "6");
                return;
            }
            catch (Exception EXP)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Fill_combo()", EXP.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                cinven.Close();
            }
            Fill_combo.Dispose();
        }
        /// <summary>
        /// Writes the current item row's sel flag to the server (stat 5) keyed by its id; it reads
        /// the grid's current row, so it must run while the item grid has one.
        /// </summary>
        private void UpdatData_Grid(int cbsel)
        {

            // GetValue reads the "sel" cell of the grid's current row, which already holds the new
            // value when this runs from the cell-changed or Enter-key handlers.
            int sel = Convert.ToInt32(FDetail_MainFPrc_sum_G_SelBatch.GetValue("sel"));
            int cod = Convert.ToInt32(FDetail_MainFPrc_sum_G_SelBatch.CurrentRow.Cells["id"].Value);


            SqlConnection cUpdatData_Grid = new SqlConnection(mainclass.ConString());
            try
            {
                cUpdatData_Grid.Open();
                SqlCommand comm = cUpdatData_Grid.CreateCommand();
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandTimeout = 150000;
                comm.CommandText = "Agr_Report_sp";
                comm.Parameters.AddWithValue("@stat", 5);
                comm.Parameters.AddWithValue("@sel", sel);
                comm.Parameters.AddWithValue("@cod", cod);
                comm.Parameters.AddWithValue("@isChartForm", 1);
                comm.ExecuteNonQuery();
            }
            catch (SqlException SQLExp)
            {
                MessageBox.Show(SQLExp.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Agr_Report_sp", SQLExp.Message.setlenformsg(), "5");
            }
            catch (Exception EXP)
            {
                run_sp.set_exception_log(this.Name, "no_sp,UpdatData_Grid()", EXP.Message.setlenformsg(), "");
            }
            finally
            {
                cUpdatData_Grid.Close();
            }
        }
        /// <summary>
        /// Reloads the item grid (stat 4) for the selected category and the current search pattern,
        /// replacing the grid's DataSource each time.
        /// </summary>
        private void Load_Grid()
        {

            DataSet Load_Gride = new DataSet();

            // With no category selected SelectedValue is null and Convert.ToInt32 yields 0, so the
            // server is asked for category 0.
            int RType = Convert.ToInt32(cb_Batch.SelectedValue);
            SqlConnection cLoad_Grid = new SqlConnection(mainclass.ConString());
            try
            {
                cLoad_Grid.Open();
                SqlCommand comm = cLoad_Grid.CreateCommand();
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "Agr_Report_sp";
                comm.Parameters.AddWithValue("@stat", 4);
                comm.Parameters.AddWithValue("@isChartForm", 1);
                comm.Parameters.AddWithValue("@Cod", RType);
                // The pattern is sent as typed, with its surrounding % signs; "%%" is the empty
                // search.
                comm.Parameters.AddWithValue("@nam", txt_searchTbl.Text.Trim());
                SqlDataAdapter da6 = new SqlDataAdapter(comm);
                Load_Gride.Clear();
                da6.Fill(Load_Gride);
                FDetail_MainFPrc_sum_G_SelBatch.DataSource = Load_Gride.Tables[0];
            }
            catch (SqlException SQLExp)
            {
                MessageBox.Show(SQLExp.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Agr_Report_sp", SQLExp.Message.setlenformsg(), "4");
                Load_Gride.Dispose();
                return;
            }
            catch (Exception EXP)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Load_Grid()", EXP.Message.setlenformsg(), "");
                Load_Gride.Dispose();
                return;
            }
            finally
            {
                cLoad_Grid.Close();
            }
            Load_Gride.Dispose();
        }
        /// <summary>
        /// Builds the INSERT column list and the SELECT text from the server-side selection counts,
        /// the group grid and cb_dat, then hands both to start_Reg; it returns early without
        /// running anything when a date is empty, a required category has no selection, or the
        /// server reports c_group = -1.
        /// </summary>
        private void Check_ResultGrid()
        {
            // Cleared on every build, so SaveReport always sends the value left by the last run.
            datetrue = "";
            string imp_txt = "";
            if (string.IsNullOrEmpty(Txt_asdate.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ را وارد نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Txt_asdate.Focus();
                Txt_asdate.SelectAll();
                return;
            }
            else if (string.IsNullOrEmpty(Txt_tadate.Text.Trim()))
            {

                MessageBox.Show("لطفا تاريخ را وارد نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Txt_tadate.Focus();
                Txt_tadate.SelectAll();
                return;
            }

            int RType = 0;
            string RField = "";
            int cAll = 0;
            int cSel = 0;
            int check_zero = 0;
            int gid = 0;
            DataSet cCountcond = new DataSet();
            // Table 0 holds one row per filter category (RType, RField, check_zero) and table 1
            // holds c_group, the number of grouping rows switched on.
            cCountcond = countcond();
            int cc_group = 0;
            // With no row in table 1, cc_group stays 0 and the query gets no grouping at all.
            if (cCountcond.Tables[1].Rows.Count > 0)
            {
                cc_group = Convert.ToInt32(cCountcond.Tables[1].Rows[0]["c_group"]);
            }
            // ---------- محدود کردن رکورد های جدول تست
            for (int i = 0; i < cCountcond.Tables[0].Rows.Count; i++)
            {
                // Each category is checked on the server: c_sel is how many items are ticked and
                // c_all how many exist; equal counts mean no filter is needed for it.
                RType = Convert.ToInt32(cCountcond.Tables[0].Rows[i]["RType"]);
                RField = mainclass.Nz(cCountcond.Tables[0].Rows[i]["RField"].ToString(), "");
                check_zero = Convert.ToInt32(cCountcond.Tables[0].Rows[i]["check_zero"]);
                DataSet Ccheck = checkCount(RType);
                cSel = Convert.ToInt32(Ccheck.Tables[0].Rows[0]["c_sel"]);
                cAll = Convert.ToInt32(Ccheck.Tables[1].Rows[0]["c_all"]);
                if (cAll != cSel)
                {
                    if (cSel == 0)
                    {
                        // A category with check_zero = 1 and nothing ticked empties the result
                        // grid and stops the whole build; with check_zero = 0 the same case simply
                        // adds no filter.
                        if (check_zero == 1)
                        {
                            cCountcond.Dispose();
                            FDetail_MainFPrc_sum_G_report.DataSource = null;
                            imp_txt = "";
                            return;
                        }
                    }
                    else
                    {
                        // Partial selection adds a subquery filter; e.g. RType 3, RField "X" with
                        // 2 of 5 items ticked appends "and X in (select cod from Tmp_tblItem where
                        // sel=1 and RType=3)". The leading "and" is what lets it follow imp_6
                        // directly.
                        imp_txt = imp_txt + "   and  " + RField + " in (select cod from Tmp_tblItem where sel=1 and RType=" + RType + ") ";
                    }
                }
            }

            //------------ ایجاد جدول موقت برای ریز محدود گزارش             

            string imp_1 = "";
            string imp_2 = "";
            string imp_3 = "";
            string imp_5 = "";
            string imp_6 = "";

            // -1 from the server aborts the build after the filters were checked, so nothing is
            // inserted or charted.
            if (cc_group == -1) return;
            // The two placeholders are bound later in Fill_TmpTableResult from the date boxes.
            imp_6 = "dat >= @asdate and  dat<= @tadate";          
            // imp_1 (the SELECT list) and imp_2 (the INSERT column list) must grow in the same
            // order, because the insert maps values by position: sum(mabf*numbf) goes to sumf,
            // sum(mabmf*numbmf) to summf, and the two box-divided counts to numbf and numbmf.
            imp_1 = "  select isnull(sum(mabf*numbf),0),isnull(sum(mabmf*numbmf),0),isnull(sum(numbf/box),0),isnull(sum(numbmf/box),0)";
            imp_2 = "INSERT INTO Tmp_tblResult(sumf,summf,numbf,numbmf";
            // Only with at least one grouping row does the query get date columns and a GROUP BY;
            // otherwise it yields one total row.
            if (cc_group > 0)
            {
                string imp = "";
                if (cb_dat.SelectedIndex != -1)
                {
                    // Indexes 0, 3 and 4 all group by dat, 1 groups by mont and yeart, 2 by yeart
                    // alone; with index -1 no date column is added and imp_5 stays empty.
                    switch (Convert.ToInt32(cb_dat.SelectedIndex))
                    {
                        case 0:
                        case 3:
                        case 4:
                            imp = "dat";
                            imp_1 = imp_1 + " ,dat";
                            imp_2 = imp_2 + " ,dat";
                            break;
                        case 1:
                            imp = "mont,yeart";
                            imp_1 = imp_1 + " ,mont,yeart";
                            imp_2 = imp_2 + " ,mont,yeart";
                            break;
                        case 2:
                            imp = "yeart";
                            imp_1 = imp_1 + " ,yeart";
                            imp_2 = imp_2 + " ,yeart";
                            break;

                    }

                    // imp_5 starts the GROUP BY with the date columns; grouping columns from the
                    // group grid are appended to it below.
                    imp_5 = "  group by " + imp;
                }



                if (cc_group > 0)
                {
                    // Row id 9 is skipped because it only toggles cb_dat; its date grouping was
                    // already added from cb_dat above.
                    for (int i = 0; i < FDetail_MFc_sum_Group.RowCount; i++)
                    {
                        if (Convert.ToInt32(FDetail_MFc_sum_Group.GetRow(i).Cells["id"].Value) != 9)
                        {
                            if (Convert.ToInt32(FDetail_MFc_sum_Group.GetRow(i).Cells["sel"].Value) == 1)
                            {
                                // Each ticked row adds its sqltxt three times: wrapped in
                                // isnull(...,0) in the SELECT, bare in the INSERT list and in the
                                // GROUP BY. E.g. cb_dat index 1 plus one ticked row "X" gives "...
                                // ,mont,yeart,isnull(X,0)", "INSERT INTO
                                // Tmp_tblResult(sumf,summf,numbf,numbmf ,mont,yeart,X" and "group
                                // by mont,yeart  , X".
                                imp_1 = imp_1 + ",isnull(" + FDetail_MFc_sum_Group.GetRow(i).Cells["sqltxt"].Value.ToString() + ",0)";
                                imp_2 = imp_2 + "," + FDetail_MFc_sum_Group.GetRow(i).Cells["sqltxt"].Value.ToString();
                                // When no date column was chosen, the first ticked row opens the
                                // GROUP BY itself instead of appending to it.
                                if (imp_5.Trim().Length > 0)
                                    imp_5 = imp_5 + "  , " + FDetail_MFc_sum_Group.GetRow(i).Cells["sqltxt"].Value;
                                else
                                    imp_5 = "  group by " + FDetail_MFc_sum_Group.GetRow(i).Cells["sqltxt"].Value;
                            }
                        }
                    }
                }
                if (imp_txt.Length > 0)
                {
                    // Final SELECT order is columns, FROM the view, WHERE date range, category
                    // filters, then GROUP BY, so the filters stay inside the WHERE clause.
                    imp_3 = imp_1 + "   from  V_Detail_MFC_sum  where " +imp_6+ imp_txt + imp_5 ;
                }
                else
                    imp_3 = imp_1 + "   from  V_Detail_MFC_sum  where " + imp_6 + imp_5 ;
            }
            else
            {
                // Without grouping the same date and category filters apply, and the select
                // returns a single totals row.
                if (imp_txt.Length > 0)
                    imp_3 = imp_1 + "   from  V_Detail_MFC_sum  where " + imp_6 + imp_txt ;
                else
                    imp_3 = imp_1 + "   from  V_Detail_MFC_sum  where " + imp_6;
            }
            // The INSERT column list is closed only here, after every branch has appended its
            // columns.
            imp_2 = imp_2 + ")";
            // start_Reg joins imp_2 and imp_3 into one INSERT…SELECT statement and runs the rest
            // of the report chain.
            start_Reg(imp_2, imp_3);
            cCountcond.Dispose();
        }

        /// <summary>
        /// Runs stat 3 on the server with no result read back; it is called once from test_Load
        /// before the group grid is loaded.
        /// </summary>
        private void Fill_selectGrid()
        {

            SqlConnection cFill_selectGrid = new SqlConnection(mainclass.ConString());
            try
            {
                cFill_selectGrid.Open();
                SqlCommand comm = cFill_selectGrid.CreateCommand();
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "Agr_Report_sp";
                comm.Parameters.AddWithValue("@stat", 3);
                comm.Parameters.AddWithValue("@isChartForm", 1);
                comm.ExecuteNonQuery();
            }
            catch (SqlException SQLExp)
            {
                MessageBox.Show(SQLExp.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Agr_Report_sp", SQLExp.Message.setlenformsg(), "3");
            }
            catch (Exception EXP)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Fill_selectGrid()", EXP.Message.setlenformsg(), "");
            }
            finally
            {
                cFill_selectGrid.Close();
            }
        }
        /// <summary>
        /// Binds the grouping options (stat 14) to the group grid; rebinding resets the current
        /// row, which is why Grid_Group_CellValueChanged saves and restores it around this call.
        /// </summary>
        private void Fill_Grid_Group()
        {
            DataSet dsGroup = new DataSet();
            SqlConnection cFill_Grid_Group = new SqlConnection(mainclass.ConString());
            try
            {
                cFill_Grid_Group.Open();
                SqlCommand comm = cFill_Grid_Group.CreateCommand();
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandTimeout = 150000;
                comm.CommandText = "Agr_Report_sp";
                comm.Parameters.AddWithValue("@stat", 14);
                comm.Parameters.AddWithValue("@isChartForm", 1);
                SqlDataAdapter da = new SqlDataAdapter(comm);
                dsGroup.Clear();
                da.Fill(dsGroup);
                FDetail_MFc_sum_Group.DataSource = dsGroup.Tables[0];

            }

            catch (SqlException SQLExp)
            {
                MessageBox.Show(SQLExp.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Agr_Report_sp", SQLExp.Message.setlenformsg(), "14");
            }
            catch (Exception EXP)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Fill_Grid_Group()", EXP.Message.setlenformsg(), "");
            }
            finally
            {
                cFill_Grid_Group.Close();
            }
            dsGroup.Dispose();
        }
        /// <summary>
        /// Returns the stat 7 result that Check_ResultGrid reads as two tables; on an error it
        /// returns the DataSet as it stood, possibly with no tables.
        /// </summary>
        private DataSet countcond()
        {

            DataSet countcond = new DataSet();

            SqlConnection ccountcond = new SqlConnection(mainclass.ConString());
            try
            {
                ccountcond.Open();
                SqlCommand comm = ccountcond.CreateCommand();
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandTimeout = 150000;
                comm.CommandText = "Agr_Report_sp";
                comm.Parameters.AddWithValue("@stat", 7);
                comm.Parameters.AddWithValue("@isChartForm", 1);
                SqlDataAdapter dacountcond = new SqlDataAdapter(comm);
                countcond.Clear();
                dacountcond.Fill(countcond);
            }
            catch (SqlException SQLExp)
            {
                MessageBox.Show(SQLExp.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Agr_Report_sp", SQLExp.Message.setlenformsg(), "7");
            }
            catch (Exception EXP)
            {
                run_sp.set_exception_log(this.Name, "no_sp_countcond()", EXP.Message.setlenformsg(), "");
            }
            finally
            {
                ccountcond.Close();
            }

            return countcond;
        }
        /// <summary>
        /// Sets the sel flag of every item in the selected category that matches the current search
        /// pattern (stat 9) to Radiocheck; the callers reload the grid afterwards to show it.
        /// </summary>
        private void RadioChange(int Radiocheck)
        {
            int RType = Convert.ToInt32(cb_Batch.SelectedValue);

            SqlConnection cRadioChange = new SqlConnection(mainclass.ConString());
            try
            {
                cRadioChange.Open();
                SqlCommand comm = cRadioChange.CreateCommand();
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandTimeout = 150000;
                comm.CommandText = "Agr_Report_sp";
                comm.Parameters.AddWithValue("@stat", 9);
                comm.Parameters.AddWithValue("@nam", txt_searchTbl.Text.Trim());
                comm.Parameters.AddWithValue("@sel", Radiocheck);
                comm.Parameters.AddWithValue("@RType", RType);
                comm.Parameters.AddWithValue("@isChartForm", 1);
                comm.ExecuteNonQuery();
            }
            catch (SqlException SQLExp)
            {
                MessageBox.Show(SQLExp.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Agr_Report_sp", SQLExp.Message.setlenformsg(), "9");
            }
            catch (Exception EXP)
            {
                run_sp.set_exception_log(this.Name, "no_sp_RadioChange()", EXP.Message.setlenformsg(), "");
                return;
            }
            finally
            {

                cRadioChange.Close();
            }
        }
        /// <summary>
        /// Returns two tables for one category: c_sel in table 0 and c_all in table 1. The result
        /// is filled into memory before the finally block closes the connection, so the caller can
        /// still read it.
        /// </summary>
        private DataSet checkCount(int RType)
        {

            DataSet checkCount = new DataSet();
            SqlConnection ccheckCount = new SqlConnection(mainclass.ConString());
            try
            {
                ccheckCount.Open();
                SqlCommand comm = ccheckCount.CreateCommand();
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandTimeout = 150000;
                comm.CommandText = "Agr_Report_sp";
                comm.Parameters.AddWithValue("@stat", 10);
                comm.Parameters.AddWithValue("@RType", RType);
                comm.Parameters.AddWithValue("@isChartForm", 1);
                SqlDataAdapter dacheckCount = new SqlDataAdapter(comm);
                checkCount.Clear();
                dacheckCount.Fill(checkCount);
                return checkCount;
            }
            catch (SqlException SQLExp)
            {
                MessageBox.Show(SQLExp.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Agr_Report_sp", SQLExp.Message.setlenformsg(), "10");
                return checkCount;
            }
            catch (Exception EXP)
            {
                run_sp.set_exception_log(this.Name, "no_sp_checkCount()", EXP.Message.setlenformsg(), "");
                return checkCount;
            }
            finally
            {
                ccheckCount.Close();
            }

        }
        /// <summary>
        /// Saves the current report under the name in txt_Save in two server steps on one
        /// connection: a duplicate-name count (stat 20), then the save (stat 11) with cb_dat's
        /// index and datetrue.
        /// </summary>
        private void SaveReport()
        {

            // A blank name stops here before any connection is opened.
            if (txt_Save.Text.Trim() == "")
            {
                MessageBox.Show("لطفا نام پرينت را وارد نماييد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                return;
            }
            SqlConnection cSaveReport = new SqlConnection(mainclass.ConString());
            try
            {
                cSaveReport.Open();
                SqlCommand comm = cSaveReport.CreateCommand();
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "Agr_Report_sp";
                comm.Parameters.AddWithValue("@stat", 20);
                comm.Parameters.AddWithValue("@nam", txt_Save.Text.Trim());
                comm.Parameters.AddWithValue("@isChartForm", 1);
                // Any count above zero means the name is taken, and the save step is not reached.
                int cnt = Convert.ToInt32(comm.ExecuteScalar());
                if (cnt > 0)
                {
                    MessageBox.Show("نام وارد شده تكراري مي باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            }
            catch (SqlException SQLExp)
            {
                MessageBox.Show(SQLExp.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Agr_Report_sp", SQLExp.Message.setlenformsg(), "20");
                return;
            }
            catch (Exception EXP)
            {
                run_sp.set_exception_log(this.Name, "no_sp_SaveReport()", EXP.Message.setlenformsg(), "");
                return;
            }
            // The second step reuses the connection opened for the duplicate check; only this
            // block's finally closes it.
            try
            {
                int ERROR = 0;
                SqlCommand comm = cSaveReport.CreateCommand();
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandTimeout = 150000;
                comm.CommandText = "Agr_Report_sp";
                comm.Parameters.AddWithValue("@stat", 11);
                comm.Parameters.AddWithValue("@idcombo", Convert.ToInt32(cb_dat.SelectedIndex));
                comm.Parameters.AddWithValue("@nam", txt_Save.Text.Trim());
                comm.Parameters.AddWithValue("@sqltxt", datetrue);
                comm.Parameters.AddWithValue("@isChartForm", 1);
                // @error is an output parameter; the initial 0 is only a placeholder and the
                // server's value is read back after the call, with any nonzero value treated as a
                // failed save.
                comm.Parameters.AddWithValue("@error", ERROR);
                comm.Parameters["@error"].Direction = ParameterDirection.Output;
                comm.ExecuteNonQuery();
                ERROR = Convert.ToInt32(comm.Parameters["@error"].Value);
                if (ERROR != 0)
                {
                    MessageBox.Show("خطا در ذخيره اطلاعات", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            }
            catch (SqlException SQLExp)
            {
                MessageBox.Show(SQLExp.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Agr_Report_sp()", SQLExp.Message.setlenformsg(), "11");
                return;
            }
            catch (Exception EXP)
            {
                run_sp.set_exception_log(this.Name, "no_sp_SaveReport", EXP.Message.setlenformsg(), "");
                return;
            }
            finally
            {

                cSaveReport.Close();
            }
            // Reached only when both steps succeeded; the name box is then cleared for the next
            // save.
            MessageBox.Show("ذخیره گزارش با موفقیت انجام شد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            txt_Save.Clear();
        }
        /// <summary>
        /// Runs the report chain: stat 19 first, then the built insert, Darsad_Define, the result
        /// grid and the chart. If stat 19 fails, nothing after it runs.
        /// </summary>
        private void start_Reg(string txt_insert, string txt_final)
        {
            string insertall = "";
            // The INSERT column list and the SELECT are joined with spaces into one statement,
            // e.g. "INSERT INTO Tmp_tblResult(sumf,...) select isnull(sum(...),0),... from
            // V_Detail_MFC_sum where ...".
            insertall = txt_insert + "  " + txt_final;
            SqlConnection cstart_Reg = new SqlConnection(mainclass.ConString());
            try
            {
                cstart_Reg.Open();
                SqlCommand comm = cstart_Reg.CreateCommand();
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandTimeout = 150000;
                comm.CommandText = "Agr_Report_sp";
                comm.Parameters.AddWithValue("@stat", 19);
                comm.Parameters.AddWithValue("@isChartForm", 1);
                comm.ExecuteNonQuery();
            }
            catch (SqlException SQLExp)
            {
                MessageBox.Show(SQLExp.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "،Agr_Report_sp", SQLExp.Message.setlenformsg(), "19");
                return;
            }
            catch (Exception EXP)
            {
                run_sp.set_exception_log(this.Name, "no_sp_start_Reg()", EXP.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                cstart_Reg.Close();
            }
            // The order matters: Tmp_tblResult is filled before Darsad_Define runs stat 2 and
            // before Fill_ResultGrid and drawChart read results back.
            Fill_TmpTableResult(insertall);
            Darsad_Define();
            Fill_ResultGrid();
            drawChart();
        }
        private void Fill_TmpTableResult(string sqltxt)
        {
            SqlConnection cFill_TmpTableResult = new SqlConnection(mainclass.ConString());
            try
            {
                cFill_TmpTableResult.Open();
                SqlCommand comm = cFill_TmpTableResult.CreateCommand();
                comm.CommandType = CommandType.Text;
                comm.CommandTimeout = 150000;
                comm.CommandText = sqltxt;
                comm.Parameters.AddWithValue("@asdate", mainclass.ToSmalMiladiDate(Txt_asdate.Text.Trim()));
                comm.Parameters.AddWithValue("@tadate", mainclass.ToSmalMiladiDate(Txt_tadate.Text.Trim()));
                comm.ExecuteNonQuery();
            }
            catch (SqlException SQLExp)
            {
                MessageBox.Show(SQLExp.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp_Fill_TmpTableResult()", SQLExp.Message.setlenformsg(), "");
            }
            catch (Exception EXP)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Fill_TmpTableResult()", EXP.Message.setlenformsg(), "");
            }
            finally
            {
                cFill_TmpTableResult.Close();
            }
        }

        /// <summary>
        /// Fetches one series for the chart (stat 17 with isChartForm 1) for the given grouping
        /// field, key and chartType; returns the first table, or null on any error.
        /// </summary>
        private System.Data.DataTable GetChartLineDate(DateTime fromDate, DateTime todDate, string chartGroupByField, int chartKey, string chartType)
        {

            DataSet Fill_combo = new DataSet();
            SqlConnection cinven = new SqlConnection(mainclass.ConString());
            try
            {
                
                cinven.Open();
                SqlCommand comm = cinven.CreateCommand();
                comm.CommandType = CommandType.StoredProcedure;
                // int.MaxValue seconds effectively removes the client-side timeout for this query.
                comm.CommandTimeout = int.MaxValue;
                comm.CommandText = "Agr_Report_sp";
                comm.Parameters.AddWithValue("@stat", 17);
                comm.Parameters.AddWithValue("@isChartForm", 1);
                comm.Parameters.AddWithValue("@fromDate", fromDate);
                comm.Parameters.AddWithValue("@toDate", todDate);
                comm.Parameters.AddWithValue("@chartGroupByField", chartGroupByField);
                comm.Parameters.AddWithValue("@chartKey", chartKey);
                comm.Parameters.AddWithValue("@chartType",chartType);
                SqlDataAdapter da7 = new SqlDataAdapter(comm);
                Fill_combo.Clear();
                da7.Fill(Fill_combo);
                return Fill_combo.Tables[0];
            }
            catch (SqlException SQLExp)
            {
                MessageBox.Show(SQLExp.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "،Agr_Report_sp", SQLExp.Message.setlenformsg(), "17");
                return null;
            }
            catch (Exception EXP)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Fill_ResultGrid()", EXP.Message.setlenformsg(), "");
                return null;
            }
            finally
            {
                cinven.Close();
            }

        }
        /// <summary>
        /// Redraws the chart: sets titles and fonts, asks del_data_sp (st 49) which series to draw,
        /// and adds one smoothed curve per returned row, each fetched through GetChartLineDate.
        /// </summary>
        private void drawChart()
        {

            // Titles are applied before any data is fetched, so the axis label follows cb_dat even
            // if loading fails later.
            SetupZedGraphChart();

            Color[] graphrangColor = new Color[] { Color.SteelBlue, Color.OrangeRed, Color.ForestGreen, Color.Navy, Color.Purple,  Color.YellowGreen, Color.Brown, Color.DarkMagenta, Color.Tomato, Color.SeaGreen };

            // Both dates go through the same conversion used for the SQL parameters and are then
            // parsed, so the chart and the result grid use one date range.
            DateTime fromDate = DateTime.Parse( mainclass.ToSmalMiladiDate(Txt_asdate.Text.Trim()));
            DateTime todDate = DateTime.Parse(mainclass.ToSmalMiladiDate(Txt_tadate.Text.Trim()));
            DataSet chartGroupSet = new DataSet();
            SqlConnection conSelectedItems = new SqlConnection(mainclass.ConString());
            try
            {

                conSelectedItems.Open();
                SqlCommand cmSelectedItems = conSelectedItems.CreateCommand();
                cmSelectedItems.CommandType = CommandType.StoredProcedure;
                cmSelectedItems.CommandTimeout = int.MaxValue;
                // Each returned row describes one series: sqltxt is the grouping field, nam the
                // legend text and cod the key passed on as @chartKey.
                cmSelectedItems.CommandText = "del_data_sp";
                cmSelectedItems.Parameters.AddWithValue("@st", 49);
                SqlDataAdapter chartGroupSetDa = new SqlDataAdapter(cmSelectedItems);
                chartGroupSet.Clear();
                chartGroupSetDa.Fill(chartGroupSet);


                GraphPane myPane = this.ZedGraphChart.GraphPane;
                // Text axis type places points at ordinal positions 0,1,2… and labels them from
                // TextLabels instead of using numeric x values.
                myPane.XAxis.Type = AxisType.Text;
                // Old curves are removed so a second run replaces the chart instead of stacking on
                // it.
                myPane.CurveList.Clear();

                if (chartGroupSet.Tables.Count > 0)
                {
                    List<string> Lables = new List<string>();
                    progressBar_DrawChart.Minimum = 0;
                    progressBar_DrawChart.Value = 0;
                    // Maximum is the series count; the bar is stepped once per series and hidden
                    // when the loop ends.
                    progressBar_DrawChart.Maximum = chartGroupSet.Tables[0].Rows.Count;
                    progressBar_DrawChart.Visible = true;
                    // DoEvents lets the progress bar paint while the loop blocks the UI thread on
                    // database calls.
                    Application.DoEvents();
                    for (int i = 0; i < chartGroupSet.Tables[0].Rows.Count; i++)
                    {

                        string chartGroupByField = chartGroupSet.Tables[0].Rows[i]["sqltxt"].ToString();
                        string chartTitle = chartGroupSet.Tables[0].Rows[i]["nam"].ToString();
                        int chartKey = int.Parse(chartGroupSet.Tables[0].Rows[i]["cod"].ToString());
                        string chartType = "";
                        // Maps cb_dat's index to the chartType string sent to the server: 0 daily,
                        // 1 monthly, 2 yearly, 3 weekly, 4 seasonal; index -1 sends an empty
                        // string.
                        if (cb_dat.SelectedIndex == 0)
                            chartType = "daily";
                        else if (cb_dat.SelectedIndex == 1)
                            chartType = "monthly";
                        else if (cb_dat.SelectedIndex == 2)
                            chartType = "yearly";
                        else if (cb_dat.SelectedIndex == 3)
                            chartType = "weekly";
                        else if (cb_dat.SelectedIndex == 4)
                            chartType = "seasonal";

                        System.Data.DataTable chartTb = GetChartLineDate(fromDate, todDate, chartGroupByField, chartKey, chartType);

                        PointPairList list = new PointPairList();

                        // Colours cycle through the ten-entry palette by series index, e.g. series
                        // 0 and 10 both get SteelBlue, series 11 gets OrangeRed.
                        LineItem line = myPane.AddCurve(chartTitle, list, graphrangColor[i % 10], SymbolType.Circle);
                        line.Line.IsSmooth = true;
                        line.Line.IsAntiAlias = true;
                        line.Line.SmoothTension = 0.4f;
                        line.Line.IsOptimizedDraw = true; 
                        line.Line.Width = 2.4f;
                        line.Symbol.Size = 5f;
                        line.Symbol.Fill = new Fill(graphrangColor[i % 10]);

             
                        Lables.Clear();
                        // Each row becomes point (j, sumf), so x is the row position and the "dat"
                        // text of that row becomes its label.
                        for (int j = 0; j < chartTb.Rows.Count; j++)
                        {

                            string xDate = chartTb.Rows[j]["dat"].ToString();
                            Lables.Add(xDate);
                            line.AddPoint(j, Double.Parse(chartTb.Rows[j]["sumf"].ToString()));
                        }

                        // TextLabels is replaced on every series, so all curves share the labels
                        // of the last series drawn.
                        myPane.XAxis.Scale.TextLabels = Lables.ToArray();
                        progressBar_DrawChart.Value = i;
                        Application.DoEvents();
                    }

                    progressBar_DrawChart.Visible = false;

                    ZedGraphChart.Visible = true;

                    // AxisChange recomputes the scale ranges from the new points; without it the
                    // axes keep the previous ranges before Refresh repaints.
                    ZedGraphChart.AxisChange();
                    ZedGraphChart.Refresh();


                }
            }
            catch (SqlException SQLExp)
            {
                MessageBox.Show(SQLExp.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "،Agr_Report_sp", SQLExp.Message.setlenformsg(), "17");
                return;
            }
            catch (Exception EXP)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Fill_ResultGrid()", EXP.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                conSelectedItems.Close();
            }
  
            chartGroupSet.Dispose();

        }
        /// <summary>
        /// Applies title, axis and legend text and fonts to the pane; the title comes from
        /// txt_onvan and the X-axis title from the chosen cb_dat item.
        /// </summary>
        private void SetupZedGraphChart()
        {
            GraphPane title = this.ZedGraphChart.GraphPane;
            Color xColor = Color.Navy;
            title.Title.Text = txt_onvan.Text.Trim();

            // Reads cb_dat.Items at SelectedIndex, so a date basis must be selected before this
            // runs.
            title.XAxis.Title.Text = cb_dat.Items[cb_dat.SelectedIndex].ToString();

            title.YAxis.Title.Text = "Price";
            title.Title.FontSpec = new FontSpec("B Nazanin", 12f, Color.ForestGreen, false, false, false);
            title.XAxis.Title.FontSpec = new FontSpec("B Nazanin", 9f, Color.MidnightBlue, false, false, false);
            title.YAxis.Title.FontSpec = new FontSpec("tahoma", 10f, Color.Red, true, false, false);
            title.XAxis.Title.IsVisible = true;
            title.XAxis.IsVisible = true;
            title.XAxis.Scale.FontSpec = new FontSpec("B Nazanin", 9f, Color.MidnightBlue, false, false, false);
            title.YAxis.Scale.FontSpec = new FontSpec("B Nazanin", 11f, Color.Red, true, false, false);
            title.YAxis.Title.FontSpec.Border = new Border(false, xColor, 0);
            title.XAxis.Title.FontSpec.Border = new Border(false, xColor, 0);
            title.XAxis.Scale.FontSpec.Border.IsVisible = false;
            title.YAxis.Scale.FontSpec.Border.IsVisible = false;
            // The Y-axis title is turned 180 degrees and its scale labels 90 degrees relative to
            // ZedGraph's defaults for that axis.
            title.YAxis.Title.FontSpec.Angle = 180f;
            title.YAxis.Scale.FontSpec.Angle = 90f;
            title.Border.Color = xColor;


            title.Legend.IsVisible = true;
            title.Legend.FontSpec = new FontSpec("B Nazanin", 9f, xColor, false, false, false);
            title.Legend.IsHStack = false;
            // The legend lists series vertically, since IsHStack is false, inside the top-right
            // corner of the plot.
            title.Legend.Position = LegendPos.InsideTopRight;
            title.Legend.FontSpec.Border = new Border(false, xColor, 0);
        }
        /// <summary>
        /// Binds the result rows (stat 17 with isChartForm 0) to the result grid; the same stat
        /// with isChartForm 1 is what GetChartLineDate uses for chart series.
        /// </summary>
        private void Fill_ResultGrid()
        {
            DataSet Fill_Result = new DataSet();
            SqlConnection cFill_ResultGrid = new SqlConnection(mainclass.ConString());
            try
            {
                cFill_ResultGrid.Open();
                SqlCommand comm = cFill_ResultGrid.CreateCommand();
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandTimeout = 150000;
                comm.CommandText = "Agr_Report_sp";
                comm.Parameters.AddWithValue("@stat", 17);
                comm.Parameters.AddWithValue("@isChartForm", 0);
                SqlDataAdapter da17 = new SqlDataAdapter(comm);
                Fill_Result.Clear();
                da17.Fill(Fill_Result);
                FDetail_MainFPrc_sum_G_report.DataSource = Fill_Result.Tables[0];
            }
            catch (SqlException SQLExp)
            {
                MessageBox.Show(SQLExp.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "،Agr_Report_sp", SQLExp.Message.setlenformsg(), "17");
                return;
            }
            catch (Exception EXP)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Fill_ResultGrid()", EXP.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                cFill_ResultGrid.Close();
            }
            Fill_Result.Dispose();
        }

        /// <summary>
        /// Runs stat 2 after Tmp_tblResult is filled and before the results are read back, with no
        /// result returned to the form.
        /// </summary>
        private void Darsad_Define()
        {
            SqlConnection cDarsad_Define = new SqlConnection(mainclass.ConString());
            try
            {
                cDarsad_Define.Open();
                SqlCommand comm = cDarsad_Define.CreateCommand();
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandTimeout = 150000;
                comm.CommandText = "Agr_Report_sp";
                comm.Parameters.AddWithValue("@stat", 2);
                comm.Parameters.AddWithValue("@isChartForm", 1);
                comm.ExecuteNonQuery();
            }
            catch (SqlException SQLExp)
            {
                MessageBox.Show(SQLExp.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Agr_Report_sp", SQLExp.Message.setlenformsg(), "2");
            }
            catch (Exception EXP)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Darsad_Define()", EXP.Message.setlenformsg(), "");
            }
            finally
            {
                cDarsad_Define.Close();
            }
        }
        /// <summary>
        /// Sets up the form: both date boxes get today's date, cb_dat starts at index 0, saved grid
        /// layouts are restored when enabled, then the combo, the selection tables, the group grid
        /// and the print settings are loaded.
        /// </summary>
        private void test_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            // Today's Shamsi date is passed through main.machdate, the same normaliser the date
            // boxes apply on Leave.
            this.Txt_asdate.Text = main.machdate(mainclass.ShamsiDateNow());
            this.Txt_tadate.Text = main.machdate(mainclass.ShamsiDateNow());
            // Setting index 0 fires cb_dat_SelectedIndexChanged, which shows only the dat column
            // of the result grid.
            cb_dat.SelectedIndex = 0;
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                // Layouts are restored only when the global grid_setting flag is on; otherwise the
                // designer layouts stay.
                FDetail_MFc_sum_Group.LoadComponentSettings();
                FDetail_MainFPrc_sum_G_SelBatch.LoadComponentSettings();
                FDetail_MainFPrc_sum_G_report.LoadComponentSettings();
            }

            int stload = 1;
            stload = 1;

            // Fill_combo runs before Fill_Grid_Group, and Fill_selectGrid (stat 3) runs between
            // them.
            Fill_combo();

            if (stload == 1)
            {
                Fill_selectGrid();
            }
            Fill_Grid_Group();

            // KeyPreview sends key presses to test_KeyDown before the focused control, so Esc, F5
            // and Left work from anywhere on the form.
            this.KeyPreview = true;
            if (stload == 0)
                fill_information(stload);
            loadUserPrinterSettings();
            this.FDetail_MFc_sum_Group.Focus();
        }
        /// <summary>
        /// Reads the user's landscape margins (userSettings, st 8) into the chart's PrintDocument;
        /// with no row returned the document keeps its defaults.
        /// </summary>
        private void loadUserPrinterSettings()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand comm = new SqlCommand();
            try
            {
                comm.Connection = cn;
                cn.Open();
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "userSettings";
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandTimeout = int.MaxValue;
                comm.Parameters.AddWithValue("@st", 8);
                SqlDataAdapter da = new SqlDataAdapter(comm);
                DataSet ds = new DataSet();
                da.Fill(ds);


                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // Each margin is value × 0.394 × 100, rounded; e.g. 2 gives 78.8, stored as
                    // 79. PrintDocument margins are in hundredths of an inch.
                    ZedGraphChart.PrintDocument.DefaultPageSettings.Margins.Bottom = int.Parse(Math.Round((float.Parse(ds.Tables[0].Rows[0]["Buttom_margin_land"].ToString()) * 0.394) * 100).ToString());
                    ZedGraphChart.PrintDocument.DefaultPageSettings.Margins.Left = int.Parse(Math.Round((float.Parse(ds.Tables[0].Rows[0]["Left_margin_land"].ToString()) * 0.394) * 100).ToString());
                    ZedGraphChart.PrintDocument.DefaultPageSettings.Margins.Right = int.Parse(Math.Round((float.Parse(ds.Tables[0].Rows[0]["Right_margin_land"].ToString()) * 0.394) * 100).ToString());
                    ZedGraphChart.PrintDocument.DefaultPageSettings.Margins.Top = int.Parse(Math.Round((float.Parse(ds.Tables[0].Rows[0]["Top_margin_land"].ToString()) * 0.394) * 100).ToString());

                    ZedGraphChart.PrintDocument.DefaultPageSettings.Landscape = true;
                    
                    // Takes the fifth entry of the installed printer's paper list, so the chosen
                    // size depends on that printer's driver.
                    ZedGraphChart.PrintDocument.DefaultPageSettings.PaperSize = ZedGraphChart.PrintDocument.PrinterSettings.PaperSizes[4];
                }
            }
            catch (SqlException SQLExp)
            {
                MessageBox.Show(SQLExp.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "userSettings", SQLExp.Message, "8");
                return;
            }
            catch (Exception EXP)
            {
                MessageBox.Show(EXP.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp, loadUserPrinterSettings", EXP.Message, "");
            }
            finally
            {
                cn.Close();
            }
        }
        /// <summary>
        /// Shows the result-grid column and sets the matching flag for every ticked group row,
        /// keyed by row id 1–10; id 9 only enables cb_dat.
        /// </summary>
        private void fill_information(int stload)
        {

            for (int i = 0; i < FDetail_MFc_sum_Group.RowCount; i++)
            {
                if (Convert.ToInt32(FDetail_MFc_sum_Group.GetRow(i).Cells["sel"].Value) == 1)
                {
                    switch (Convert.ToInt32(FDetail_MFc_sum_Group.GetRow(i).Cells["id"].Value))
                    {
                        case 1:
                            FDetail_MainFPrc_sum_G_report.RootTable.Columns["visitornam"].Visible = true;
                            visitornam = 1;
                            break;
                        case 2:
                            FDetail_MainFPrc_sum_G_report.RootTable.Columns["KGroupnam"].Visible = true;
                            kgroupnam = 1;
                            break;
                        case 3:
                            FDetail_MainFPrc_sum_G_report.RootTable.Columns["AnbarNam"].Visible = true;
                            anbarnam = 1;
                            break;
                        case 4:
                            FDetail_MainFPrc_sum_G_report.RootTable.Columns["TarafHesab"].Visible = true;
                            tarafhesab = 1;
                            break;
                        case 5:
                            FDetail_MainFPrc_sum_G_report.RootTable.Columns["pricetypenam"].Visible = true;
                            pricetypenam = 1;
                            break;
                        case 6:
                            FDetail_MainFPrc_sum_G_report.RootTable.Columns["Msharh"].Visible = true;
                            msharh = 1;
                            break;
                        case 7:
                            FDetail_MainFPrc_sum_G_report.RootTable.Columns["L5nam"].Visible = true;
                            l5nam = 1;
                            break;
                        case 8:
                            FDetail_MainFPrc_sum_G_report.RootTable.Columns["L6nam"].Visible = true;
                            l6nam = 1;
                            break;
                        case 9:
                            cb_dat.Enabled = true;
                            break;
                        case 10:
                            FDetail_MainFPrc_sum_G_report.RootTable.Columns["kalanam"].Visible = true;
                            kalanam = 1;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Validates both dates (non-empty, then mainclass.chk_date_janus) in order, focusing the
        /// first bad box, before clearing the result grid and building the report.
        /// </summary>
        private void Btn_Ersal_Click_1(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Txt_asdate.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ را وارد نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Txt_asdate.Focus();
                Txt_asdate.SelectAll();
                return;
            }
            else if (!mainclass.chk_date_janus(Txt_asdate))
            {
                Txt_asdate.Focus();
                Txt_asdate.SelectAll();
                return;
            }
            else if (string.IsNullOrEmpty(Txt_tadate.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ را وارد نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Txt_tadate.Focus();
                Txt_tadate.SelectAll();
                return;
            }
            else if (!mainclass.chk_date_janus(Txt_tadate))
            {
                Txt_tadate.Focus();
                Txt_tadate.SelectAll();
                return;
            }
            // The old result is cleared first so a failed or aborted build leaves an empty grid,
            // and gridstat marks the result as matching the current grouping.
            FDetail_MainFPrc_sum_G_report.DataSource = null;
            gridstat = 1;
            Check_ResultGrid();
        }
        /// <summary>
        /// On leaving, the shared leave styling is applied and the typed date is normalised by
        /// main.machdate.
        /// </summary>
        private void Txt_asdate_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            Txt_asdate.Text = main.machdate(Txt_asdate.Text);
        }



        /// <summary>
        /// Form-wide keys: Shift+F11 opens the calculator, Esc closes, F5 runs the same checks as
        /// the show button, and Left moves focus forward.
        /// </summary>
        private void test_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
                myclass.s.showcalculator();
            switch (e.KeyCode)
            {
              
                case Keys.Escape:
                    Close();
                    break;
                case Keys.F5:
                    Btn_Ersal_Click_1(sender, e);                    
                    break;
                case Keys.Left:
                    {
                        // Left is turned into a Tab so it moves to the next control; in the item
                        // grid it also resets the search through that grid's own handler.
                        SendKeys.Send("{tab}");
                        break;
                    }
            }
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            SaveReport();
        }

        /// <summary>
        /// The event args are not read, which is why the key handlers can call this with null; only
        /// UpdatData_Grid's server write matters.
        /// </summary>
        private void FDetail_MainFPrc_G_SelBatch_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            int Id = Convert.ToInt32(FDetail_MainFPrc_sum_G_SelBatch.CurrentRow.Cells["id"].Value);
            int cb_Batchs = Convert.ToInt32(cb_Batch.SelectedValue);
            UpdatData_Grid(cb_Batchs);
        }

        /// <summary>
        /// Prints the chart: after Shift on the button the next click goes through ZedGraph's
        /// DoPrint; a normal click asks for confirmation and sends PrintDocument straight to the
        /// printer with the margins from loadUserPrinterSettings.
        /// </summary>
        private void Btn_ListPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (shiftState)
                {
                    shiftState = false;
                    ZedGraphChart.DoPrint();
                }
                else
                {
                    if (MessageBox.Show("آیا برای چاپ نمودار اطمینان دارید؟"
                            , "حسابداری صبا"
                            , MessageBoxButtons.YesNo
                            , MessageBoxIcon.Question
                            , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        ZedGraphChart.PrintDocument.Print();
                    }
                }
            }
            catch (Exception Ex)
            {
                // Any print failure, including a missing printer, shows one generic message and is
                // logged.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", Ex.Message.setlenformsg(), "");
            }
        }

        private void FDetail_MainFPrc_G_report_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(FDetail_MainFPrc_sum_G_report);
        }

        /// <summary>
        /// Writes a grouping row's sel to the server (stat 15), switches the matching result-grid
        /// column and flag, then reloads the group grid and restores the cursor row.
        /// </summary>
        private void Grid_Group_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            // Nothing to write when the grid is empty, and gridstat is left unchanged in that
            // case.
            if (FDetail_MFc_sum_Group.RowCount <= 0) return;
            // Any grouping change marks the result as stale, so the chart buttons will rebuild it.
            gridstat = 0;            
            int sel = Convert.ToInt32(FDetail_MFc_sum_Group.GetValue("sel"));
            int cod = Convert.ToInt32(FDetail_MFc_sum_Group.CurrentRow.Cells["id"].Value);
            SqlConnection cGrid_Group_CellValueChanged = new SqlConnection(mainclass.ConString());
            try
            {
                cGrid_Group_CellValueChanged.Open();
                SqlCommand comm = cGrid_Group_CellValueChanged.CreateCommand();
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandTimeout = 150000;
                comm.CommandText = "Agr_Report_sp";
                comm.Parameters.AddWithValue("@stat", 15);
                comm.Parameters.AddWithValue("@sel", sel);
                comm.Parameters.AddWithValue("@isChartForm", 1);
                comm.Parameters.AddWithValue("@cod", cod);
                comm.ExecuteNonQuery();
            }
            catch (SqlException SQLExp)
            {
                MessageBox.Show(SQLExp.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Agr_Report_sp", SQLExp.Message.setlenformsg(), "15");
            }
            catch (Exception EXP)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Grid_Group_CellValueChanged()", EXP.Message.setlenformsg(), "");
            }
            finally
            {
                cGrid_Group_CellValueChanged.Close();
            }
            // Find moves the cursor back to the row with the same id.
            FDetail_MFc_sum_Group.Find(FDetail_MFc_sum_Group.RootTable.Columns["id"], ConditionOperator.Equal, cod, 0, 1);

            // Row ids map to columns: 1 visitornam, 2 KGroupnam, 3 AnbarNam, 4 TarafHesab, 5
            // pricetypenam, 6 Msharh, 7 L5nam, 8 L6nam, 10 kalanam; 9 controls cb_dat instead.
            switch (cod)
            {
                case 1:
                    FDetail_MainFPrc_sum_G_report.RootTable.Columns["visitornam"].Visible = Convert.ToBoolean(sel);
                    visitornam = sel;
                    break;
                case 2:
                    FDetail_MainFPrc_sum_G_report.RootTable.Columns["KGroupnam"].Visible = Convert.ToBoolean(sel);
                    kgroupnam = sel;
                    break;
                case 3: FDetail_MainFPrc_sum_G_report.RootTable.Columns["AnbarNam"].Visible = Convert.ToBoolean(sel);
                    anbarnam = sel;
                    break;
                case 4:
                    FDetail_MainFPrc_sum_G_report.RootTable.Columns["TarafHesab"].Visible = Convert.ToBoolean(sel);
                    tarafhesab = sel;
                    break;
                case 5:
                    FDetail_MainFPrc_sum_G_report.RootTable.Columns["pricetypenam"].Visible = Convert.ToBoolean(sel);
                    pricetypenam = sel;
                    break;
                case 6:
                    FDetail_MainFPrc_sum_G_report.RootTable.Columns["Msharh"].Visible = Convert.ToBoolean(sel);
                    msharh = sel;
                    break;
                case 7:
                    FDetail_MainFPrc_sum_G_report.RootTable.Columns["L5nam"].Visible = Convert.ToBoolean(sel);
                    l5nam = sel;
                    break;
                case 8: FDetail_MainFPrc_sum_G_report.RootTable.Columns["L6nam"].Visible = Convert.ToBoolean(sel);
                    l6nam = sel;
                    break;
                case 9:
                    // Unticking id 9 resets the date basis to index 0 rather than clearing it;
                    // ticking it enables cb_dat.
                    if (sel == 0)
                    {
                        cb_dat.SelectedIndex = 0;
                    }

                    else cb_dat.Enabled = true;
                    break;
                case 10:
                    FDetail_MainFPrc_sum_G_report.RootTable.Columns["kalanam"].Visible = Convert.ToBoolean(sel);
                    kalanam = sel;
                    break;

            }
            // The row index is saved before Fill_Grid_Group rebinds the grid and restored
            // afterwards, so the cursor stays in place.
            int fmrow = FDetail_MFc_sum_Group.Row;
            Fill_Grid_Group();
            FDetail_MFc_sum_Group.Row = fmrow;
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Ticks every item of the selected category that matches the current search (RadioChange
        /// with 1) and reloads; it does nothing when the grid is empty or no category is chosen.
        /// </summary>
        private void BtnSelAll_Click(object sender, EventArgs e)
        {
            if (FDetail_MainFPrc_sum_G_SelBatch.RowCount <= 0) return;
            if (cb_Batch.SelectedIndex == -1)
                return;

            int Radiocheck = 1;

            RadioChange(Radiocheck);
            Load_Grid();

        }

        /// <summary>
        /// Same as BtnSelAll but unticks the matching items (RadioChange with 0).
        /// </summary>
        private void BtnDelAll_Click(object sender, EventArgs e)
        {
            if (FDetail_MainFPrc_sum_G_SelBatch.RowCount <= 0) return;
            if (cb_Batch.SelectedIndex == -1)
                return;
            int Radiocheck = 0;


            RadioChange(Radiocheck);
            Load_Grid();

        }

        /// <summary>
        /// Flips the result grid between automatic filtering and no filtering.
        /// </summary>
        private void Btnfilter_Click(object sender, EventArgs e)
        {
            try
            {
                if (FDetail_MainFPrc_sum_G_report.FilterMode == FilterMode.Automatic)
                    FDetail_MainFPrc_sum_G_report.FilterMode = FilterMode.None;
                else
                    FDetail_MainFPrc_sum_G_report.FilterMode = FilterMode.Automatic;

            }
            catch (Exception EXP)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Btnfilter_Click()", EXP.Message.setlenformsg(), "");
            }
        }

        /// <summary>
        /// Opens the chart form with stchart 0 when exactly one grouping column is visible among
        /// the result grid's first twelve; with none or several it returns silently.
        /// </summary>
        private void Btn_ChartMile_Click(object sender, EventArgs e)
        {
            if (FDetail_MainFPrc_sum_G_report.RowCount == 0) return;
            if (gridstat == 0)
                Check_ResultGrid();
            int stchart = 0;
            int ccahrt = 11;
            string Field = "";
            int ccount = 0;
            // Counts visible columns 0 through 11 and keeps the DataMember of the last visible one
            // as the chart field.
            for (int i = 0; i <= ccahrt; i++)
            {
                if (FDetail_MainFPrc_sum_G_report.RootTable.Columns[i].Visible == true)
                {
                    ccount = ccount + 1;
                    Field = FDetail_MainFPrc_sum_G_report.RootTable.Columns[i].DataMember;
                    // After a visible "mont" the next column is skipped, so when that column is
                    // yeart the month/year pair counts once; e.g. only mont and yeart visible
                    // gives ccount 1 and Field "mont".
                    if (Field == "mont")
                        i = i + 1;
                }

            }

            if (ccount != 1) return;
            DataTable dt = new DataTable();
            // The form is given the result grid's bound DataTable itself, along with the date
            // range text.
            dt = (DataTable)FDetail_MainFPrc_sum_G_report.DataSource;
            FDetail_MainFPrc_sum_chart ffrm = new FDetail_MainFPrc_sum_chart(stchart, dt, Field, Txt_asdate.Text.Trim(), Txt_tadate.Text.Trim());
            myclass.s.showf_showdialog(ffrm);
            ffrm.Dispose();
        }

        /// <summary>
        /// Same as Btn_ChartMile_Click with stchart 1, but without the mont skip, so a visible
        /// mont/yeart pair counts as two and stops the chart.
        /// </summary>
        private void Btn_chartKoloche_Click(object sender, EventArgs e)
        {
            if (FDetail_MainFPrc_sum_G_report.RowCount == 0) return;
            if (gridstat == 0)
                Check_ResultGrid();
            int stchart = 1;
            int ccahrt = 11;
            string Field = "";
            int ccount = 0;
            for (int i = 0; i <= ccahrt; i++)
            {
                if (FDetail_MainFPrc_sum_G_report.RootTable.Columns[i].Visible == true)
                {
                    ccount = ccount + 1;
                    Field = FDetail_MainFPrc_sum_G_report.RootTable.Columns[i].DataMember;
                }

            }

            if (ccount != 1) return;
            DataTable dt = new DataTable();
            dt = (DataTable)FDetail_MainFPrc_sum_G_report.DataSource;
            FDetail_MainFPrc_sum_chart ffrm = new FDetail_MainFPrc_sum_chart(stchart, dt, Field, Txt_asdate.Text.Trim(), Txt_tadate.Text.Trim());
            myclass.s.showf_showdialog(ffrm);
            ffrm.Dispose();
        }

        /// <summary>
        /// A right-click opens the grid settings form for this grid, without making it modal.
        /// </summary>
        private void FDetail_MainFPrc_sum_G_report_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

                frmgridxsetting frm = new frmgridxsetting(FDetail_MainFPrc_sum_G_report);
                frm.Show();
            }
        }

        private void Txt_tadate_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            Txt_tadate.Text = main.machdate(Txt_tadate.Text);
        }

        /// <summary>
        /// Typing in the item grid builds a search: each accepted key is appended to sstr and the
        /// grid reloads with "%" + sstr + "%"; e.g. typing "1" then "2" searches "%12%".
        /// </summary>
        private void FDetail_MainFPrc_sum_G_SelBatch_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Accepted characters are codes 128–254, 1515–1740 and 40–57, which includes the
            // digits 0–9; other keys leave the search unchanged.
            if ((e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (e.KeyChar > 39 && e.KeyChar < 58))
            {
                // s7 is the pattern before this key, compared with the new one so an unchanged
                // pattern skips the reload.
                string s7 = "%" + sstr + "%";
                sstr = sstr + e.KeyChar;
                txt_searchTbl.Text = "%" + sstr + "%";
                if (txt_searchTbl.Text == s7) return;
                Load_Grid();

            }
        }

        /// <summary>
        /// Pause removes the grid's sorts, Left clears the search back to "%%" and reloads, and
        /// Enter toggles the current item's sel.
        /// </summary>
        private void FDetail_MainFPrc_sum_G_SelBatch_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Pause:
                    {
                        myclass.s.remove_gridex_sorts(FDetail_MainFPrc_sum_G_SelBatch);
                        break;
                    }
                case Keys.Left:
                    sstr = "";
                    txt_searchTbl.Text = "";
                    txt_searchTbl.Text = "%%";
                    Load_Grid();

                    break;
                case Keys.Return:
                    if (FDetail_MainFPrc_sum_G_SelBatch.Row > -1)
                    {
                        // The toggle goes through bool, so 0 or 1 flips; the change handler is
                        // then called directly to write it to the server.
                        FDetail_MainFPrc_sum_G_SelBatch.CurrentRow.Cells["sel"].Value = !Convert.ToBoolean(FDetail_MainFPrc_sum_G_SelBatch.CurrentRow.Cells["sel"].Value);
                        FDetail_MainFPrc_G_SelBatch_CellValueChanged(sender, null);
                    }
                    break;
            }
        }

        /// <summary>
        /// Pause removes sorts; Enter toggles the current grouping row and sends it through the
        /// same path as a click.
        /// </summary>
        private void FDetail_MFc_sum_Group_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(FDetail_MFc_sum_Group);
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                // 1 - sel flips 0 to 1 and 1 to 0; SuppressKeyPress stops Enter from also moving
                // the grid to the next row.
                FDetail_MFc_sum_Group.CurrentRow.Cells["sel"].Value = 1 - Convert.ToInt32(FDetail_MFc_sum_Group.CurrentRow.Cells["sel"].Value);
                Grid_Group_CellValueChanged(sender, null);
            }
        }

        private void FDetail_MainFPrc_sum_G_report_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(FDetail_MainFPrc_sum_G_report);

        }

        /// <summary>
        /// Any new category reloads the item grid; clearing the combo (index -1) unbinds it
        /// instead, so no stale items show.
        /// </summary>
        private void cb_Batch_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cb_Batch.SelectedIndex == -1)
            {
                FDetail_MainFPrc_sum_G_SelBatch.DataSource = null;
            }
            else Load_Grid();
        }

        /// <summary>
        /// Delete clears the category, which empties the item grid through the change handler; Left
        /// and Enter move focus on.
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
                    SendKeys.Send("{tab}");
                    break;
                case Keys.Return:
                    e.SuppressKeyPress = true;
                    SendKeys.Send("{tab}");
                    break;
            }
        }

        private void FDetail_MFc_sum_Group_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(FDetail_MFc_sum_Group);
                frm.Show();
            }
        }

        private void FDetail_MainFPrc_sum_G_SelBatch_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(FDetail_MainFPrc_sum_G_SelBatch);
                frm.Show();
            }
        }

        /// <summary>
        /// All three date columns are hidden and the flags zeroed first, then index 0 shows dat, 1
        /// shows mont and yeart, 2 shows yeart; 3, 4 and -1 leave all three hidden.
        /// </summary>
        private void cb_dat_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.FDetail_MainFPrc_sum_G_report.RootTable.Columns["mont"].Visible = false;
            this.FDetail_MainFPrc_sum_G_report.RootTable.Columns["yeart"].Visible = false;
            this.FDetail_MainFPrc_sum_G_report.RootTable.Columns["dat"].Visible = false;
            dat = 0;
            mont = 0;
            yeart = 0;
            if (cb_dat.SelectedIndex != -1)
            {
                switch (Convert.ToInt32(cb_dat.SelectedIndex))
                {
                    case 0:
                        this.FDetail_MainFPrc_sum_G_report.RootTable.Columns["dat"].Visible = true;
                        dat = 1;
                        break;
                    case 1:
                        this.FDetail_MainFPrc_sum_G_report.RootTable.Columns["mont"].Visible = true;
                        this.FDetail_MainFPrc_sum_G_report.RootTable.Columns["yeart"].Visible = true;
                        mont = 1;
                        yeart = 1;
                        break;
                    case 2:
                        this.FDetail_MainFPrc_sum_G_report.RootTable.Columns["yeart"].Visible = true;
                        yeart = 1;
                        break;
                }
            }
        }

        /// <summary>
        /// Delete clears the date basis; Left and Enter move focus to the next control.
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
                    SendKeys.Send("{tab}");
                    break;
                case Keys.Return:
                    SendKeys.Send("{tab}");
                    e.SuppressKeyPress = true;
                    break;
            }
        }

        private void FDetail_MainFPrc_sum_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);


        }

        /// <summary>
        /// Shift is caught both here and in PreviewKeyDown, so the flag is set before the button's
        /// Click handler runs.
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
        /// Form settings are saved while the form is closing, before FormClosed runs frm_close.
        /// </summary>
        private void FDetail_MainFPrc_sum_FormClosing(object sender, FormClosingEventArgs e)
        {

            myclass.s.save_form_setting(this);
        }
        /// <summary>
        /// Exports the result grid to Excel, refusing with a message when it has no rows.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (this.FDetail_MainFPrc_sum_G_report.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
                return;
            }
            myclass.s.sendToExcell(FDetail_MainFPrc_sum_G_report);
        }

        /// <summary>
        /// The chart title follows txt_onvan as it is typed, without rebuilding the chart.
        /// </summary>
        private void txt_onvan_TextChanged(object sender, EventArgs e)
        {
            GraphPane title = this.ZedGraphChart.GraphPane;
            title.Title.Text = txt_onvan.Text.Trim();

            ZedGraphChart.Refresh();
        }

        /// <summary>
        /// The Leave handlers below all hand the control to the shared myclass.s.leave routine.
        /// </summary>
        private void cb_Batch_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);


        }

        private void cb_dat_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void txt_Save_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);


        }

        private void txt_onvan_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);


        }

        private void txt_searchTbl_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);


        }






        /// <summary>
        /// The Enter handlers below all hand the control to the shared myclass.s.enter routine, the
        /// counterpart of the Leave handlers.
        /// </summary>
        private void cb_Batch_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cb_dat_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_Save_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void Txt_asdate_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void Txt_tadate_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_onvan_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_searchTbl_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Shows the help window for this form.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Resize calls ResumeLayout on the form.
        /// </summary>
        private void FDetail_MainFPrc_sum_NewChart_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Enter in these boxes is swallowed and replaced by a Tab, so it moves focus instead of
        /// being typed.
        /// </summary>
        private void txt_onvan_KeyDown(object sender, KeyEventArgs e)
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

        private void Txt_tadate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }
    }

}
