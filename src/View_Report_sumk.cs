/*
 * Runs a saved summary report over a date range and shows the totals in a grid, which can then be
 * charted or printed. Btn_Ersal_Click_1 (also reached through F5 and the print button) hides the
 * group columns, clears the column flags and calls Check_ResultGrid. Check_ResultGrid reads the
 * report definition through countcond and checkCount, builds an INSERT…SELECT from
 * V_Detail_MFC_sum_1001 into Tmp_tblResult_1001, and passes it to start_Reg. start_Reg runs the
 * stored procedure view_Repor_sum_sp_1001 with @stat 4, the built statement, @stat 5 and @stat 6
 * in that order. The 0/1 flags set while the SQL is built are read later by the print handler and
 * sent to the Stimulsoft report, and shiftState decides whether printing opens a dialog.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.CalendarCombo;
using Janus.Windows.EditControls;
using Stimulsoft.Report;

namespace CYVELIN
{
    public partial class View_Report_sumk : orginal1
    {
        /// <summary>
        /// Each of these twelve flags is 0 or 1. Check_ResultGrid sets a flag to 1 when it makes
        /// the matching grid column visible, and Btn_Ersal_Click_1 sets them all back to 0.
        /// uiButton1_Click reads them to widen the printed page and passes them to the report as
        /// variables.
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
        /// Only one date grouping is chosen per run: dat alone, mont together with yeart, or yeart
        /// alone.
        /// </summary>
        int dat = 0;
        int mont = 0;
        int yeart = 0;
        int codsel = 0;
        /// <summary>
        /// Cleared at the start of each Check_ResultGrid run.
        /// </summary>
        string datetrue = "";
        /// <summary>
        /// Set to 1 by Btn_Ersal_Click_1. The chart handlers rebuild the result through
        /// Check_ResultGrid only while it is still 0.
        /// </summary>
        int gridstat = 0;
        string sstr = "";
        int TypRep = 0;
        /// <summary>
        /// DataMember of the single visible group column found by Btn_ChartMile_Click, passed to
        /// the chart form.
        /// </summary>
        string valueMem = "";
        /// <summary>
        /// Counts visible group columns among the first twelve grid columns. Each chart handler
        /// resets it to 0 before counting, and a chart opens only when the count is exactly 1.
        /// </summary>
        int countGroupselect = 0;
        /// <summary>
        /// Becomes 1 after the first Btn_Ersal_Click_1 and is never reset here. Printing therefore
        /// rebuilds the result only if nothing has been viewed yet, and later prints use whatever
        /// the grid holds.
        /// </summary>
        int prncheck = 0;
        /// <summary>
        /// True once Shift was seen on the form or on the print button. uiButton1_Click then shows
        /// frm_PrintDialog instead of printing directly and clears the flag.
        /// </summary>
        bool shiftState = false;

        PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();

        public View_Report_sumk()
        {
            InitializeComponent();
        }
        private void Fill_combo()
        {
            int RType = 2;
            DataSet dsshgroup = new DataSet();
            SqlConnection cnnshgroup = new SqlConnection(mainclass.ConString());
            try
            {
                cnnshgroup.Open();
                SqlCommand cmdshgroup = cnnshgroup.CreateCommand();
                cmdshgroup.CommandType = CommandType.StoredProcedure;
                cmdshgroup.CommandText = "view_Repor_sum_sp_1001";
                cmdshgroup.Parameters.AddWithValue("@stat", 1);
                cmdshgroup.Parameters.AddWithValue("@TypRep", RType);

                SqlDataAdapter adpshgroup = new SqlDataAdapter(cmdshgroup);
                dsshgroup.Clear();
                adpshgroup.Fill(dsshgroup);
                cb_ReportName.DataSource = dsshgroup.Tables[0];
                cb_ReportName.DisplayMember = "title";
                cb_ReportName.ValueMember = "id";
                // No report is preselected, so Check_ResultGrid refuses to run until the user
                // picks one.
                cb_ReportName.SelectedIndex = -1;
            }
            catch (SqlException ex)
            { MessageBox.Show(ex.Message.setlenformsg(), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(this.Name, "view_Repor_sum_sp_1001()", ex.Message.setlenformsg(), "1"); return; }
            catch (Exception ex)
            { run_sp.set_exception_log(this.Name, "no_sp_Fill_combo()", ex.Message.setlenformsg(), ""); return; }
            finally
            { cnnshgroup.Close(); }
            dsshgroup.Dispose();
        }

        /// <summary>
        /// Doubles every single quote so the value can be placed inside a T-SQL string literal, and
        /// turns null into an empty string. For example, a'b becomes a''b.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Validates the inputs, builds the aggregate SQL from the selected report's definition and
        /// hands it to start_Reg. The checks run in this order: from-date, to-date, report. The
        /// first one that fails shows a message, focuses that control and ends the method without
        /// touching the database.
        /// </summary>
        private void Check_ResultGrid()
        {
            datetrue = "";
            string condCol = "";

            if (string.IsNullOrEmpty(this.Txt_asdate.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ را وارد نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Txt_asdate.Focus(); this.Txt_asdate.SelectAll();
            }
            else if (string.IsNullOrEmpty(this.Txt_tadate.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ را وارد نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Txt_tadate.Focus(); this.Txt_tadate.SelectAll();
            }
          

            else if (cb_ReportName.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نام گزارش را وارد نماييد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cb_ReportName.Focus();
                cb_ReportName.SelectedIndex = -1;
            }
            else
            {
                int RType = 0;
                string RField = "";

                int c_Fcond = 0;
                int c_All = 0;
                int c_group;
                int check_zero = 0;
                int sgroupCod = 0;

                // Table 0 holds one row per condition type (RType, RField, check_zero), and Table
                // 1 holds c_group. If Table 1 has no row, c_group stays 0 and the query is built
                // without grouping.
                DataSet dsscount = countcond();
                c_group = 0;
                if (dsscount.Tables[1].Rows.Count > 0)
                {
                    c_group = Convert.ToInt32(dsscount.Tables[1].Rows[0]["c_group"]);
                }

                DataSet dsscond1 = new DataSet();

                // For each condition type, checkCount returns the selected count (c_sel), the
                // total count (c_all), an optional Mabnadat value and the group field rows.
                for (int i = 0; i <= dsscount.Tables[0].Rows.Count - 1; i++)
                {
                    RType = Convert.ToInt32(dsscount.Tables[0].Rows[i]["RType"]);
                    RField = mainclass.Nz(dsscount.Tables[0].Rows[i]["RField"].ToString(), "");

                    check_zero = Convert.ToInt32(dsscount.Tables[0].Rows[i]["check_zero"]);
                    dsscond1 = checkCount(RType);
                    c_Fcond = Convert.ToInt32(dsscond1.Tables[0].Rows[0]["c_sel"]);
                    c_All = Convert.ToInt32(dsscond1.Tables[1].Rows[0]["c_all"]);

                    // sgroupCod keeps the value from the last condition type that returned a
                    // Mabnadat row. If no type returns one, it stays 0, which selects grouping by
                    // dat below.
                    if (dsscond1.Tables[2].Rows.Count > 0)
                        sgroupCod = Convert.ToInt32(dsscond1.Tables[2].Rows[0]["Mabnadat"].ToString());

                    // When every item of a type is selected, no filter is added, since restricting
                    // to all items changes nothing.
                    if (c_All != c_Fcond)
                    {
                        if (c_Fcond == 0)
                        {
                            // When nothing is selected and check_zero is 1, the grid is cleared
                            // and no SQL is run. When check_zero is 0, the type is simply left
                            // unfiltered.
                            if (check_zero == 1)
                            {
                                dsscount.Dispose();
                                View_Report_sum_Report.DataSource = null; condCol = "";
                                return;
                            }
                        }
                        else
                        {
                            // Restricts RField to the codes marked sel=1 for this RType. For RType
                            // 3 and a field X, this appends "and X in (select cod from
                            // Tmp_tblItem_1001 where sel=1 and RType=3)".
                            condCol = condCol + "   and  " + RField + " in (select cod from Tmp_tblItem_1001 where sel=1 " +
                                                "and RType=" + RType + ") ";
                        }
                    }

                }

                string stxt_insert;
                string stxt_select1;
                string stxt_group;
                string stxt_final;
                string stxt_cond1;
                string stxt_fromcond;

                stxt_group = ""; stxt_select1 = ""; stxt_fromcond = ""; stxt_final = ""; stxt_cond1 = "";

                // A c_group of -1 stops the run before any SQL is built or executed.
                if (c_group == -1) return;

                // Both entered dates go through mainclass.ToSmalMiladiDate and SqlQuote, and dat
                // is compared inclusively at both ends.
                stxt_cond1 = "dat >=  ' " + SqlQuote(mainclass.ToSmalMiladiDate(this.Txt_asdate.Text.Trim())) + "' and (dat<= '" + SqlQuote(mainclass.ToSmalMiladiDate(this.Txt_tadate.Text.Trim())) + "')";

                // Four totals, each wrapped in isnull so an empty range yields zeros rather than
                // nulls. Every column added to this select list must also be added to stxt_insert
                // at the same position, because the INSERT maps columns by order.
                stxt_select1 = "  select isnull(sum(mabk*numbk),0),isnull(sum(mabmk*numbmk),0),isnull(sum(numbk/box),0),isnull(sum(numbmk/box),0)";

                stxt_insert = "INSERT INTO Tmp_tblResult_1001(sumk,summk,numbk,numbmk";

                if (c_group > 0)
                {//ok
                    string GFild;
                    GFild = "";

                    // A value of -1 skips date grouping. 0 groups by dat, 1 by mont and yeart, and
                    // 2 by yeart. In each case the matching grid column is shown and its flag is
                    // set.
                    if (sgroupCod != -1)
                    {
                        switch (sgroupCod)
                        {
                            case 0:
                                GFild = "dat";
                                stxt_select1 = stxt_select1 + ",dat";
                                stxt_insert = stxt_insert + ",dat";
                                View_Report_sum_Report.RootTable.Columns["dat"].Visible = true;
                                dat = 1;
                                break;
                            case 1:
                                GFild = "mont,yeart";
                                stxt_select1 = stxt_select1 + ",mont,yeart";
                                stxt_insert = stxt_insert + ",mont,yeart";
                                View_Report_sum_Report.RootTable.Columns["mont"].Visible = true;
                                View_Report_sum_Report.RootTable.Columns["yeart"].Visible = true;
                                mont = yeart = 1;
                                break;
                            case 2:
                                GFild = "yeart";
                                stxt_select1 = stxt_select1 + ",yeart";
                                stxt_insert = stxt_insert + ",yeart";
                                View_Report_sum_Report.RootTable.Columns["yeart"].Visible = true;
                                yeart = 1;
                                break;
                        }

                        stxt_group = "  group by " + GFild;
                    }

                    if (c_group > 0)
                    {
                        // Uses Table 3 of the last checkCount result, i.e. the dataset left by the
                        // final loop pass. Each row's sqltxt is added to the select (inside
                        // isnull), to the insert list and to the group by. Rows with id 9 are
                        // skipped entirely.
                        for (int j = 0; j <= dsscond1.Tables[3].Rows.Count - 1; j++)
                        {
                            if (Convert.ToInt32(dsscond1.Tables[3].Rows[j]["id"]) != 9)
                            {
                                stxt_select1 = stxt_select1 + ",isnull(" + dsscond1.Tables[3].Rows[j]["sqltxt"].ToString() + ",0)";
                                stxt_insert = stxt_insert + "," + dsscond1.Tables[3].Rows[j]["sqltxt"].ToString();
                                if (stxt_group.Trim().Length > 0) stxt_group = stxt_group + "  , " + dsscond1.Tables[3].Rows[j]["sqltxt"];
                                else stxt_group = "  group by " + dsscond1.Tables[3].Rows[j]["sqltxt"];

                                // Only the ids listed here reveal a grid column and set a print
                                // flag. A grouped field with any other id is still inserted but no
                                // column is made visible for it.
                                switch (Convert.ToInt32(dsscond1.Tables[3].Rows[j]["id"]))
                                {
                                    case 1:
                                        View_Report_sum_Report.RootTable.Columns["visitornam"].Visible = true;
                                        countGroupselect = countGroupselect + countGroupselect;
                                        visitornam = 1;
                                        break;
                                    case 2:
                                        View_Report_sum_Report.RootTable.Columns["KGroupnam"].Visible = true;
                                        countGroupselect = countGroupselect + countGroupselect;
                                        kgroupnam = 1;
                                        break;
                                    case 3:
                                        View_Report_sum_Report.RootTable.Columns["Anbarnam"].Visible = true;
                                        countGroupselect = countGroupselect + countGroupselect;
                                        anbarnam = 1;
                                        break;
                                    case 4:
                                        View_Report_sum_Report.RootTable.Columns["TarafHesab"].Visible = true;
                                        countGroupselect = countGroupselect + countGroupselect;
                                        tarafhesab = 1;
                                        break;
                                    case 5:
                                        View_Report_sum_Report.RootTable.Columns["pricetypenam"].Visible = true;
                                        pricetypenam = 1;
                                        break;
                                    case 6:
                                        View_Report_sum_Report.RootTable.Columns["Msharh"].Visible = true;
                                        msharh = 1;
                                        break;
                                    case 7:
                                        View_Report_sum_Report.RootTable.Columns["l5nam"].Visible = true;
                                        l5nam = 1;
                                        break;
                                    case 8:
                                        View_Report_sum_Report.RootTable.Columns["l6nam"].Visible = true;
                                        l6nam = 1;
                                        break;
                                    case 10:
                                        View_Report_sum_Report.RootTable.Columns["kalanam"].Visible = true;
                                        kalanam = 1;
                                        break;
                                }
                            }
                        }
                    }

                    // Worked case: sgroupCod 2, one group row with sqltxt s and id 1, and no item
                    // filters. This gives "select …,yeart,isnull(s,0) from V_Detail_MFC_sum_1001
                    // where <dates> group by yeart , s" and the insert list
                    // "(sumk,summk,numbk,numbmk,yeart,s)".
                    if (condCol.Length > 0) stxt_fromcond = stxt_select1 + "   from  V_Detail_MFC_sum_1001  where " + stxt_cond1 + condCol + stxt_group;
                    else stxt_fromcond = stxt_select1 + "   from  V_Detail_MFC_sum_1001  where " + stxt_cond1 + stxt_group;

                }
                else
                {//ok
                    // Without grouping, the SELECT returns one row of totals for the whole
                    // filtered range.
                    if (condCol.Length > 0) stxt_fromcond = stxt_select1 + "   from  V_Detail_MFC_sum_1001  where " + stxt_cond1 + condCol;
                    else stxt_fromcond = stxt_select1 + "   from  V_Detail_MFC_sum_1001  where " + stxt_cond1;
                }

                stxt_insert = stxt_insert + ")";
                start_Reg(stxt_insert, stxt_fromcond);
                dsscount.Dispose();
            }
        }
        private DataSet countcond()
        {
            DataSet dsscond = new DataSet();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "view_Repor_sum_sp_1001";
                cmd.Parameters.AddWithValue("@stat", 2);
                cmd.Parameters.AddWithValue("@idRep", cb_ReportName.SelectedValue);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                dsscond.Clear();
                adp.Fill(dsscond);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "view_Repor_sum_sp_1001", ex.Message.setlenformsg(), "2");
            }
            catch (Exception ex)
            { run_sp.set_exception_log(this.Name, "no_sp_countcond()", ex.Message.setlenformsg(), ""); }
            finally
            { con.Close(); }
            return dsscond;
        }
        private DataSet checkCount(int RType)
        {
            DataSet dsscond1 = new DataSet();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "view_Repor_sum_sp_1001";
                cmd.Parameters.AddWithValue("@stat", 3);
                cmd.Parameters.AddWithValue("@RType", RType);
                cmd.Parameters.AddWithValue("@idRep", cb_ReportName.SelectedValue);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                dsscond1.Clear();
                adp.Fill(dsscond1);
                return dsscond1;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "view_Repor_sum_sp_1001", ex.Message.setlenformsg(), "3"); return dsscond1;
            }
            catch (Exception ex)
            { run_sp.set_exception_log(this.Name, "no_sp_checkCount()", ex.Message.setlenformsg(), ""); return dsscond1; }
            finally
            { con.Close(); }
        }

        private void start_Reg(string txt_insert, string txt_final)
        {
            string mysql1 = "";

            mysql1 = txt_insert + "  " + txt_final;
            SqlConnection con1 = new SqlConnection(mainclass.ConString());
            try
            {
                con1.Open();
                SqlCommand cmd1 = con1.CreateCommand();
                cmd1.CommandType = CommandType.StoredProcedure;
                cmd1.CommandText = "view_Repor_sum_sp_1001";
                cmd1.Parameters.AddWithValue("@stat", 4);
                cmd1.Parameters.AddWithValue("@TypRep", TypRep);
                cmd1.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "view_Repor_sum_sp_1001", ex.Message.setlenformsg(), "4");
                return;
            }
            catch (Exception ex)
            { run_sp.set_exception_log(this.Name, "no_sp_start_Reg()", ex.Message.setlenformsg(), ""); return; }
            finally
            { con1.Close(); }
            // Order matters: the built statement fills Tmp_tblResult_1001, @stat 5 runs next, and
            // only then is the grid loaded with @stat 6. A failure inside Darsad_Define does not
            // stop Fill_ResultGrid.
            Fill_TmpTableResult(mysql1);
            Darsad_Define();
            Fill_ResultGrid();

        }
        /// <summary>
        /// Hands the whole INSERT…SELECT text to mainclass.runsql.
        /// </summary>
        private void Fill_TmpTableResult(string sqltxt)
        {
            mainclass.runsql(sqltxt);
        }
        private void Fill_ResultGrid()
        {
            DataSet dsresultgrid = new DataSet();
            SqlConnection cnnresultgird = new SqlConnection(mainclass.ConString());
            try
            {
                cnnresultgird.Open();
                SqlCommand cmdresultgird = cnnresultgird.CreateCommand();
                cmdresultgird.CommandType = CommandType.StoredProcedure;
                cmdresultgird.CommandText = "view_Repor_sum_sp_1001";
                cmdresultgird.Parameters.AddWithValue("@stat", 6);
                SqlDataAdapter adpresultgrid = new SqlDataAdapter(cmdresultgird);
                dsresultgrid.Clear();
                adpresultgrid.Fill(dsresultgrid);
                this.View_Report_sum_Report.DataSource = dsresultgrid.Tables[0];
            }
            catch (SqlException ex)
            { MessageBox.Show(ex.Message.setlenformsg(), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(this.Name, "،view_Repor_sum_sp_1001", ex.Message.setlenformsg(), "6"); return; }
            catch (Exception ex)
            { run_sp.set_exception_log(this.Name, "no_sp_Fill_ResultGrid()", ex.Message.setlenformsg(), ""); return; }
            finally
            { cnnresultgird.Close(); }
            dsresultgrid.Dispose();
        }

        private void Darsad_Define()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "view_Repor_sum_sp_1001";
                cmd.Parameters.AddWithValue("@stat", 5);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "view_Repor_sum_sp", ex.Message.setlenformsg(), "5");
                return;
            }
            catch (Exception ex)
            { run_sp.set_exception_log(this.Name, "no_sp_Darsad_Define()", ex.Message.setlenformsg(), ""); return; }
            finally { con.Close(); }
        }
        /// <summary>
        /// Both date boxes start at today's date from mainclass.ShamsiDateNow, formatted by
        /// main.machdate. Saved grid settings load only when globalvarable.grid_setting is on.
        /// </summary>
        private void test_Load(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_load(this);
            
            Txt_asdate.Text = main.machdate(mainclass.ShamsiDateNow());
            Txt_tadate.Text = main.machdate(mainclass.ShamsiDateNow());
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                this.View_Report_sum_Report.LoadComponentSettings();
            }
            Fill_combo();
            // KeyPreview lets test_KeyDown see Escape, Return, Left, F5 and Shift before the
            // focused control does.
            this.KeyPreview = true;
            Txt_asdate.Focus();
        }

        /// <summary>
        /// Assumes the first twelve root columns are the group columns. Hiding them and zeroing the
        /// flags ensures that only the columns chosen by this run are shown and counted for
        /// printing and charts.
        /// </summary>
        private void Btn_Ersal_Click_1(object sender, EventArgs e)
        {
            prncheck = 1;
            for (int kk = 0; kk < 12; kk++)
            View_Report_sum_Report.RootTable.Columns[kk].Visible = false;

            visitornam = kgroupnam = anbarnam = tarafhesab = pricetypenam = msharh = l5nam = l6nam = kalanam = dat = mont = yeart = 0;
            gridstat = 1;
            Check_ResultGrid();
           
        }

        private void Txt_asdate_Leave_1(object sender, EventArgs e)
        {
            // An empty from-date shows a message and takes focus back. Otherwise
            // mainclass.chk_date_janus is called on the box, and nothing more happens either way.
            CYVELIN.myclass.s.leave(sender);

            if (string.IsNullOrEmpty(this.Txt_asdate.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ را وارد نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Txt_asdate.Focus(); this.Txt_asdate.SelectAll();
            }
            else if (mainclass.chk_date_janus(Txt_asdate) == false)
            {
            }
        }

        /// <summary>
        /// Return and Left are turned into Tab to move to the next control, and F5 runs the same
        /// path as the view button. Shift is recorded separately so the next print can open a
        /// dialog.
        /// </summary>
        private void test_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.Return:
                    SendKeys.Send("{tab}");
                    break;
                case Keys.Left :
                    SendKeys.Send("{tab}");
                    break;
                case Keys.F5:
                    Btn_Ersal_Click_1(sender,e);
                    break;
            }
            if(e.Shift)shiftState = true;
        }

        private void FDetail_MainFPrc_G_report_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.dg_e(View_Report_sum_Report);
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Toggles the grid's filter row between Automatic and None.
        /// </summary>
        private void Btnfilter_Click(object sender, EventArgs e)
        {
            try
            {
                if (View_Report_sum_Report.FilterMode == FilterMode.Automatic)
                    View_Report_sum_Report.FilterMode = FilterMode.None;
                else
                    View_Report_sum_Report.FilterMode = FilterMode.Automatic;
            }
            catch (Exception ex)
            { run_sp.set_exception_log(this.Name, "no_sp_Btnfilter_Click()", ex.Message.setlenformsg(), ""); }
        }

        /// <summary>
        /// Opens a chart (type 0) only when exactly one group column is visible.
        /// </summary>
        private void Btn_ChartMile_Click(object sender, EventArgs e)
        {
            countGroupselect = 0;
            if (this.View_Report_sum_Report.RowCount == 0) return;
            if (gridstat == 0) { Check_ResultGrid(); }
            int cartType = 0;
            for (int j = 0; j <= 11; j++)
            {
                if (View_Report_sum_Report.RootTable.Columns[j].Visible)
                {
                    countGroupselect = countGroupselect + 1;
                    valueMem = View_Report_sum_Report.RootTable.Columns[j].DataMember;
                    // When mont is found, the next column is skipped, so if yeart follows it the
                    // month/year pair counts as one group. For example, mont and yeart both
                    // visible give a count of 1, not 2.
                    if (valueMem == "mont") j = j + 1;
                }
            }

            if (countGroupselect != 1) return;


            DataTable ftbl = new DataTable();
            ftbl = (DataTable)View_Report_sum_Report.DataSource;
            View_Report_sumk_chart f = new View_Report_sumk_chart(cartType, ftbl, valueMem, this.Txt_asdate.Text.Trim(), this.Txt_tadate.Text.Trim());
            CYVELIN.myclass.s.showf_showdialog(f);
            f.Dispose();
        }

        /// <summary>
        /// Opens a chart of type 1. Unlike Btn_ChartMile_Click, there is no mont skip, so grouping
        /// by mont and yeart counts as 2 and no chart opens.
        /// </summary>
        private void Btn_chartKoloche_Click(object sender, EventArgs e)
        {
            countGroupselect = 0;
            if (this.View_Report_sum_Report.RowCount == 0) return;
            if (gridstat == 0) { Check_ResultGrid(); }
            int cartType = 1;
          
            int i = 11;
            string valuemem1 = "";
            for (int j = 0; j <= i; j++)
            {
                if (View_Report_sum_Report.RootTable.Columns[j].Visible)
                {
                    countGroupselect = countGroupselect + 1; valuemem1 = View_Report_sum_Report.RootTable.Columns[j].DataMember;
                }
            }
            if (countGroupselect != 1) return;
            DataTable ftbl = new DataTable();
            ftbl = (DataTable)View_Report_sum_Report.DataSource;
            View_Report_sumk_chart f = new View_Report_sumk_chart(cartType, ftbl, valuemem1, this.Txt_asdate.Text.Trim(), this.Txt_tadate.Text.Trim());
            CYVELIN.myclass.s.showf_showdialog(f);
            f.Dispose();
        }

        /// <summary>
        /// A right click opens frmgridxsetting as a modeless window for this grid.
        /// </summary>
        private void FDetail_MainFPrc_sum_G_report_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(View_Report_sum_Report);
                f.Show();
            }
        }

        /// <summary>
        /// Same rule as the from-date box: empty input shows a message and takes focus back.
        /// </summary>
        private void Txt_tadate_Leave_1(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);

            if (string.IsNullOrEmpty(this.Txt_tadate.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ را وارد نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Txt_tadate.Focus(); this.Txt_tadate.SelectAll();
            }
            else if (mainclass.chk_date_janus(Txt_tadate) == false)
            {
            }
        }

        private void FDetail_MainFPrc_sum_G_report_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause removes the grid's sorts through CYVELIN.myclass.s.remove_gridex_sorts.
            if (e.KeyCode == Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(View_Report_sum_Report);
        }

        private void BtnSelAll_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left) SendKeys.Send("{tab}");
        }

        private void FDetail_MainFPrc_sood_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        /// <summary>
        /// Prints the grid through the Stimulsoft file Rpt_View_Report_sumk.mrt. If no view has run
        /// yet, it runs one first, then stops when the grid has no rows.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {

            if (prncheck == 0)
                Btn_Ersal_Click_1(sender, e);

            if (View_Report_sum_Report.RowCount <= 0) return;

            double basenum = 0.5;
            try
            {

                DataTable dtbl = new DataTable();
                dtbl.Clear();
                // Rows are taken in the grid's current sort order through main.get_data_with_sort.
                dtbl = main.get_data_with_sort(View_Report_sum_Report);

                if (dtbl.Rows.Count > 0)
                {
                    RptClass frptclass = new RptClass();
                    DataTable dtbrpttitle = frptclass.Get_title();
                    string p_title1_var = "", p_title2_var = "";
                    // If no title row exists, both titles stay empty strings.
                    if (dtbrpttitle.Rows.Count > 0)
                    {
                        p_title1_var = dtbrpttitle.Rows[0]["title1"].ToString(); p_title2_var = dtbrpttitle.Rows[0]["title2"].ToString();
                    }
                    if (!objstimal.isReportExists("Rpt_View_Report_sumk.mrt"))
                    {
                        MessageBox.Show("در مسیر موجود نیست Rpt_View_Report_sumk.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    string setfileaddress_var = main.getStimulReportsPath() + "Rpt_View_Report_sumk.mrt";

                    StiReport stirepmain = new StiReport();
                    stirepmain.Load(setfileaddress_var);
                    stirepmain.Compile();
                    basenum = printer_Option.Set_Stimuls_printer_Option_VariableReports(stirepmain);
                    double valuebase = 0;

                    // A return of -1 from the printer options falls back to a base of 0.5.
                    if (basenum == -1) valuebase = 0.5;
                    else valuebase = basenum;

                    // Starts at 13 plus the base and adds a fixed width for each visible column.
                    // For example, with base -1 (giving 0.5), kalanam and yeart shown: 13 + 0.5 +
                    // 5 + 1 = 19.5.
                    double PageWidth = 13.0 + valuebase;
                    if (visitornam == 1) PageWidth = PageWidth + 3.0;

                    if (kgroupnam == 1) PageWidth = PageWidth + 3.0;
                    if (anbarnam == 1) PageWidth = PageWidth + 2.0;
                    if (tarafhesab == 1) PageWidth = PageWidth + 7.0;
                    if (pricetypenam == 1) PageWidth = PageWidth + 1.5;
                    if (msharh == 1) PageWidth = PageWidth + 3.0;
                    if (l5nam == 1) PageWidth = PageWidth + 3.0;
                    if (l6nam == 1) PageWidth = PageWidth + 3.0;
                    if (kalanam == 1) PageWidth = PageWidth + 5.0;
                    if (dat == 1) PageWidth = PageWidth + 2.0;
                    if (mont == 1) PageWidth = PageWidth + 0.5;
                    if (yeart == 1) PageWidth = PageWidth + 1.0;

                    stirepmain["pagewidth"] = PageWidth;
                    // The extra Render before the variables are set happens only when the width is
                    // 29.7 or less. The Render after RegData always runs.
                    if (PageWidth <= 29.7) stirepmain.Render(false);
                    stirepmain["p_title1_var"] = p_title1_var;
                    stirepmain["p_title2_var"] = p_title2_var;
                    stirepmain["txt_onvan_var"] = this.txt_Rep.Text.Trim();
                    stirepmain["txt_asdate_var"] = this.Txt_asdate.Text.Trim();
                    stirepmain["txt_tadate_var"] = this.Txt_tadate.Text.Trim();
                    stirepmain["visitornam"] = visitornam;
                    stirepmain["kgroupnam"] = kgroupnam;
                    stirepmain["anbarnam"] = anbarnam;
                    stirepmain["tarafhesab"] = tarafhesab;
                    stirepmain["pricetypenam"] = pricetypenam;
                    stirepmain["msharh"] = msharh;

                    stirepmain["l5nam"] = l5nam;
                    stirepmain["l6nam"] = l6nam;
                    stirepmain["kalanam"] = kalanam;
                    stirepmain["dat"] = dat;
                    stirepmain["mont"] = mont;
                    stirepmain["yeart"] = yeart;

                    stirepmain.RegData(dtbl);
                    stirepmain.Render(false);
                    // After Shift, the print dialog form is shown and the flag is cleared.
                    // Otherwise the report prints directly without a dialog, but only when
                    // printer_Option.IPC() is above 0. If it is not, nothing is printed.
                    if (shiftState)
                    {
                        shiftState = false;
                        frm_PrintDialog frm1 = new frm_PrintDialog(stirepmain);
                        CYVELIN.myclass.s.showf(frm1);
                    }
                    else
                    {
                        if (printer_Option.IPC() > 0)
                        {
                            stirepmain.PrinterSettings.ShowDialog = false;

                            stirepmain.Print();

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", ex.Message.setlenformsg(), "");
            }

        }

        /// <summary>
        /// Changing the from-date, the to-date or the report cancels a pending Shift, so the next
        /// print goes directly to the printer.
        /// </summary>
        private void Txt_asdate_TextChanged(object sender, EventArgs e)
        {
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
        /// Both KeyDown and PreviewKeyDown on the print button record Shift, so it is caught
        /// whichever event the button raises.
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
        /// Saves the form settings through CYVELIN.myclass.s before the form closes.
        /// </summary>
        private void View_Report_sumk_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// The Enter and Leave handlers of the input controls all pass the control to
        /// CYVELIN.myclass.s.enter or CYVELIN.myclass.s.leave.
        /// </summary>
        private void cb_ReportName_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void txt_Rep_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void Txt_asdate_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void Txt_tadate_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cb_ReportName_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void txt_Rep_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void View_Report_sumk_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }
}
