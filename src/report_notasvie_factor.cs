/*
 * Builds a summary report in which the user picks filter items, grouping fields and a date range;
 * those choices become one INSERT ... SELECT over v_mfprc_notasvie_factor into
 * Tmp_tblResult_notasfactor, and the rows are read back into the report grid. Most database steps
 * go through the stored procedure report_notasvie_factor_sp, where the @stat number chooses the
 * action. Item and group check changes are written to the server as soon as they happen, so the
 * report build reads them back from there and not from the grids alone. Check_ResultGrid assembles
 * the SQL and start_Reg runs it in a fixed order: stat 19, the built statement, stat 2, then stat
 * 17 to refill the grid. The gridstat field records whether the current report came from the show
 * button, so the chart buttons can rebuild it after the grouping changes.
 */
#pragma warning disable 109

namespace CYVELIN
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using System.Data.SqlClient;
    using Janus.Windows.GridEX;

    /// <summary>
    /// Form derived from orginal1 with three grids: the item grid (SelBatch) fed by the filter-type
    /// combo, the group grid whose checked rows become GROUP BY columns, and the report grid that
    /// shows what was read back from the result table.
    /// </summary>
    public class report_notasvie_factor : orginal1
    {
        /// <summary>
        /// Header lines drawn on each printed page; title1 and title2 come from RptClass.Get_title
        /// and title3 from the report-title box, all set in Btn_ListPrint_Click just before
        /// printing.
        /// </summary>
        private string title1;
        private string title2;
        private string title3;
        private string datetrue = "";
        /// <summary>
        /// 1 after the show button built the report, 0 after any group-grid change; the chart
        /// handlers rebuild the report first when it is 0, so the chart matches the current
        /// grouping.
        /// </summary>
        private int gridstat = 0;
        /// <summary>
        /// Characters typed into the item grid, accumulated for the search; txt_searchTbl holds
        /// them wrapped in % signs, and the Left arrow in that grid clears them.
        /// </summary>
        private string sstr = "";
        /// <summary>
        /// Set by the form-level KeyDown while Shift is held; the next print shows a preview
        /// instead of printing directly and then clears it.
        /// </summary>
        private bool shiftState = false;
        /// <summary>
        /// The preview dialog and the grid print document are created once with the form and reused
        /// by each print request.
        /// </summary>
        private PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        private GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();
        /// <summary>
        /// Designer component container, released in Dispose.
        /// </summary>
        private IContainer components = null;
        private GridEX FDetail_notasvie_factor_report;
        private GridEX FDetail_notasvie_factor_Group;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIButton Btn_Ersal;
        private Label label2;
        private Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox Txt_asdate;
        private Janus.Windows.GridEX.EditControls.EditBox Txt_tadate;
        private GridEX FDetail_notasvie_factor_SelBatch;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private Label lbl_Save;
        private TextBox txt_Save;
        private Janus.Windows.EditControls.UIButton Btn_Save;
        private Janus.Windows.EditControls.UIButton Btn_ListPrint;
        private Janus.Windows.EditControls.UIGroupBox panel3;
        private Janus.Windows.EditControls.UIGroupBox panel4;
        private Janus.Windows.EditControls.UIButton BtnExit;
        private Janus.Windows.EditControls.UIButton Btnfilter;
        private Janus.Windows.EditControls.UIButton BtnDelAll;
        private Janus.Windows.EditControls.UIButton BtnSelAll;
        private Janus.Windows.EditControls.UIButton Btn_chartKoloche;
        private Janus.Windows.EditControls.UIButton Btn_ChartMile;
        private System.Windows.Forms.TextBox txt_searchTbl;
        private Janus.Windows.EditControls.UIComboBox cb_Batch;
        private Janus.Windows.EditControls.UIComboBox cb_dat;
        private Label label3;
        private TextBox txt_novan;
        private Label lbl_onvan;
        private Label label18;
        private Janus.Windows.EditControls.UIButton btn_help;


        /// <summary>
        /// Only builds the controls; data is loaded later by the Load handler test_Load.
        /// </summary>
        public report_notasvie_factor()
        {
            this.InitializeComponent();
        }


        /// <summary>
        /// Loads the filter types (stat 6) into cb_Batch, showing Field_Name and using Rtype as the
        /// value that Load_Grid and RadioChange send to the server. SelectedIndex is set to -1, so
        /// no type is picked and the item grid stays empty until the user chooses one. The error
        /// handling here is the pattern used across the file: a SqlException is shown to the user
        /// and logged with its stat number as text, and any other exception is only logged.
        /// </summary>
        private void Fill_combo()
        {
            DataSet ds = new DataSet();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "report_notasvie_factor_sp";
                cmd.Parameters.AddWithValue("@stat", 6);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                this.cb_Batch.DataSource = ds.Tables[0];
                this.cb_Batch.DisplayMember = "Field_Name";
                this.cb_Batch.ValueMember = "Rtype";
                this.cb_Batch.SelectedIndex = -1;
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "report_notasvie_factor_sp()", e.Message.setlenformsg(), "6");
                return;
            }
            catch (Exception exp)
            {
                CYVELIN.run_sp.set_exception_log(this.Name, "no_sp_Fill_combo()", exp.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                // The finally closes the connection on each path, including the early returns in
                // the catch blocks.
                con.Close();
            }
            ds.Dispose();
        }


        /// <summary>
        /// Writes the current item row's check state to the server (stat 5) using that row's sel
        /// value and id, so the next Check_ResultGrid sees the change through checkCount and the
        /// Tmp_tblItem_notasfactor subquery. A current row must exist in the item grid, because
        /// both values are read from it before the connection opens.
        /// </summary>
        private void UpdatData_Grid(int cbsel)
        {
            int sel = Convert.ToInt32(this.FDetail_notasvie_factor_SelBatch.GetValue("sel"));
            int cod1 = Convert.ToInt32(this.FDetail_notasvie_factor_SelBatch.CurrentRow.Cells["id"].Value);

            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "report_notasvie_factor_sp";
                cmd.Parameters.AddWithValue("@stat", 5);
                cmd.Parameters.AddWithValue("@sel", sel);
                cmd.Parameters.AddWithValue("@cod", cod1);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "report_notasvie_factor_sp()", e.Message.setlenformsg(), "5");
            }
            catch (Exception exp)
            {
                CYVELIN.run_sp.set_exception_log(this.Name, "no_sp,UpdatData_Grid()", exp.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Fills the item grid (stat 4) for the filter type chosen in cb_Batch, narrowed by the
        /// pattern in txt_searchTbl, for example '%ab%' after typing a then b. With no type chosen,
        /// SelectedValue is null and Convert.ToInt32 turns it into 0. If the call fails, the grid
        /// keeps its previous rows.
        /// </summary>
        private void Load_Grid()
        {
            DataSet ds = new DataSet();
            int cod1 = Convert.ToInt32(this.cb_Batch.SelectedValue);
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "report_notasvie_factor_sp";
                cmd.Parameters.AddWithValue("@stat", 4);
                cmd.Parameters.AddWithValue("@Cod", cod1);
                cmd.Parameters.AddWithValue("@nam", this.txt_searchTbl.Text.Trim());
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                this.FDetail_notasvie_factor_SelBatch.DataSource = ds.Tables[0];
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "report_notasvie_factor_sp()", e.Message.setlenformsg(), "4");
                ds.Dispose();
                return;
            }
            catch (Exception exp)
            {
                CYVELIN.run_sp.set_exception_log(this.Name, "no_sp_Load_Grid()", exp.Message.setlenformsg(), "");
                ds.Dispose();
                return;
            }
            finally
            {
                con.Close();
            }
            ds.Dispose();
        }

        /// <summary>
        /// Builds and runs the report. It stops with a message if either date box is empty.
        /// Otherwise it walks each filter condition to collect extra WHERE clauses, adds the date
        /// range, appends grouping columns and hands the finished INSERT and SELECT to start_Reg.
        /// The SELECT list and the insert column list grow side by side, so each selected value
        /// lands in the result column at the same position.
        /// </summary>
        private void Check_ResultGrid()
        {
            this.datetrue = "";
            string sqlsht = "";
            if (this.Txt_asdate.Text.Trim().Equals(""))
            {
                MessageBox.Show("لطفا تاريخ را وارد نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Txt_asdate.Focus();
                this.Txt_asdate.SelectAll();
            }
            else
                if (this.Txt_tadate.Text.Trim().Equals(""))
                {
                    MessageBox.Show("لطفا تاريخ را وارد نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.Txt_tadate.Focus();
                    this.Txt_tadate.SelectAll();
                }
                else
                {
                    int RType = 0;
                    string RField = "";
                    int c_sel = 0;
                    int c_all = 0;
                    int check_zero = 0;

                    // Table 0 holds one row per filter condition (RType, RField, check_zero).
                    // Table 1, when it has a row, gives c_group, which decides whether grouping
                    // applies. With no row in table 1, CountGroup stays 0 and the report is a
                    // single ungrouped total.
                    DataSet ds = countcond();
                    int CountGroup = 0;
                    if (ds.Tables[1].Rows.Count > 0)
                    {
                        CountGroup = Convert.ToInt32(ds.Tables[1].Rows[0]["c_group"]);
                    }

                    // For each condition, checkCount returns c_sel (items checked) and c_all
                    // (items in total) for that RType, and the two counts choose what the
                    // condition adds.
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        RType = Convert.ToInt32(ds.Tables[0].Rows[i]["RType"]);
                        RField = mainclass.Nz(ds.Tables[0].Rows[i]["RField"].ToString(), "");
                        check_zero = Convert.ToInt32(ds.Tables[0].Rows[i]["check_zero"]);
                        DataSet dscount = checkCount(RType);
                        c_sel = Convert.ToInt32(dscount.Tables[0].Rows[0]["c_sel"]);
                        c_all = Convert.ToInt32(dscount.Tables[1].Rows[0]["c_all"]);
                        // When every item of the condition is checked (c_all equals c_sel),
                        // nothing is added, so that condition does not narrow the report.
                        if (c_all != c_sel)
                        {
                            // No item checked: if check_zero is 1, the report grid is cleared and
                            // the build stops before any SQL runs; otherwise the condition is
                            // skipped and all its items count.
                            if (c_sel == 0)
                            {
                                if (check_zero == 1)
                                {
                                    ds.Dispose();
                                    this.FDetail_notasvie_factor_report.DataSource = null;
                                    sqlsht = "";
                                    return;
                                }
                            }
                            else
                            {
                                // Some items checked: RField is limited to the checked codes. For
                                // example, RType 3 with RField X adds ' and X in (select cod from
                                // Tmp_tblItem_notasfactor where sel=1 and RType=3)'. Clauses from
                                // several conditions join with and.
                                sqlsht = sqlsht + "   and  " + RField + " in (select cod from Tmp_tblItem_notasfactor where sel=1 and RType=" + RType + ") ";
                            }
                        }
                    }

                    string selsql = "";
                    string sqlgroupby = "";
                    string sqlinsert = "";
                    string wheresel = "";
                    // A c_group of -1 ends the build here, before any statement is sent.
                    if (CountGroup == -1)
                        return;

                    // Both date boxes are converted with mainclass.ToSmalMiladiDate; a null result
                    // becomes an empty string, and single quotes are doubled before the values go
                    // into the inclusive dat range.
                    wheresel = "(dat >= '" + (mainclass.ToSmalMiladiDate(this.Txt_asdate.Text.Trim()) ?? "").Replace("'", "''") + "') and (dat <= '" + (mainclass.ToSmalMiladiDate(this.Txt_tadate.Text.Trim()) ?? "").Replace("'", "''") + "')";


                    // Each report starts with two values, sum(mabf*numbf) and sum(numbf/box),
                    // stored in sumf and numbf; isnull turns a range with no matching rows into 0.
                    selsql = "  select isnull(sum(mabf*numbf),0),isnull(sum(numbf/box),0)";
                    sqlinsert = "INSERT INTO Tmp_tblResult_notasfactor(sumf,numbf";
                    // Grouping applies only when c_group is positive; otherwise one total row is
                    // inserted for the whole filtered range.
                    if (CountGroup > 0)
                    {
                        string strdate = "";
                        // The date basis combo adds its columns to both the SELECT and the insert
                        // list and starts the GROUP BY: index 0 groups by dat, 1 by mont and
                        // yeart, 2 by yeart. With no basis chosen, no date column is used.
                        if (!(this.cb_dat.SelectedIndex == -1))
                        {
                            switch (Convert.ToInt32(this.cb_dat.SelectedIndex))
                            {
                                case 0:
                                    strdate = "dat";
                                    selsql = selsql + " ,dat";
                                    sqlinsert = sqlinsert + " ,dat";
                                    break;
                                case 1:
                                    strdate = "mont,yeart";
                                    selsql = selsql + ",mont,yeart";
                                    sqlinsert = sqlinsert + ",mont,yeart";
                                    break;
                                case 2:
                                    strdate = "yeart";
                                    selsql = selsql + ",yeart";
                                    sqlinsert = sqlinsert + ",yeart";
                                    break;
                            }

                            sqlgroupby = "   group by " + strdate;
                        }
                        if (CountGroup > 0)
                        {
                            // Each checked group row adds its sqltxt to the SELECT inside
                            // isnull(...,0), to the insert list as a column name, and to the GROUP
                            // BY, which starts here if the date basis did not start it. The id 9
                            // row is skipped because it only switches the date basis combo (see
                            // Grid_Group_CellValueChanged). Example: basis 1 and one checked row
                            // with sqltxt X give select ...,mont,yeart,isnull(X,0) ... group by
                            // mont,yeart , X, inserted into (sumf,numbf,mont,yeart,X).
                            for (int i = 0; i < this.FDetail_notasvie_factor_Group.RowCount; i++)
                            {
                                if (Convert.ToInt32(this.FDetail_notasvie_factor_Group.GetRow(i).Cells["id"].Value) != 9)
                                {
                                    if (Convert.ToInt32(this.FDetail_notasvie_factor_Group.GetRow(i).Cells["sel"].Value) == 1)
                                    {
                                        selsql = selsql + ",isnull(" + this.FDetail_notasvie_factor_Group.GetRow(i).Cells["sqltxt"].Value + ",0)";
                                        sqlinsert = sqlinsert + "," + this.FDetail_notasvie_factor_Group.GetRow(i).Cells["sqltxt"].Value;

                                        if (sqlgroupby.Trim().Length > 0)
                                            sqlgroupby = sqlgroupby + "  , " + this.FDetail_notasvie_factor_Group.GetRow(i).Cells["sqltxt"].Value;
                                        else
                                            sqlgroupby = "  group by " + this.FDetail_notasvie_factor_Group.GetRow(i).Cells["sqltxt"].Value;
                                    }
                                }
                            }
                        }

                        // The condition clauses follow the date range and the GROUP BY comes last,
                        // so the WHERE part must be complete before grouping is appended.
                        if (sqlsht.Length > 0)
                            selsql = selsql + "   from  v_mfprc_notasvie_factor  where " + wheresel + sqlsht + sqlgroupby;
                        else
                            selsql = selsql + "   from  v_mfprc_notasvie_factor  where " + wheresel + sqlgroupby;
                    }
                    else
                    {
                        if (sqlsht.Length > 0)
                            selsql = selsql + "   from  v_mfprc_notasvie_factor  where " + wheresel + sqlsht;
                        else
                            selsql = selsql + "   from  v_mfprc_notasvie_factor  where " + wheresel;
                    }
                    // Closes the insert column list; start_Reg joins it with the SELECT into one
                    // INSERT ... SELECT statement.
                    sqlinsert = sqlinsert + ")";

                    this.start_Reg(sqlinsert, selsql);
                    ds.Dispose();
                }
        }

        /// <summary>
        /// Runs stat 3 and reads no result; test_Load calls it between Fill_combo and
        /// Fill_Grid_Group, before any item or group data is shown.
        /// </summary>
        private void Fill_selectGrid()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "report_notasvie_factor_sp";
                cmd.Parameters.AddWithValue("@stat", 3);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "report_notasvie_factor_sp", e.Message.setlenformsg(), "3");
            }
            catch (Exception exp)
            {
                CYVELIN.run_sp.set_exception_log(this.Name, "no_sp_Fill_selectGrid()", exp.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Binds the grouping options (stat 14) to the group grid. Each row carries id, sel and
        /// sqltxt, which Check_ResultGrid reads and Grid_Group_CellValueChanged saves back.
        /// </summary>
        private void Fill_Grid_Group()
        {
            DataSet ds = new DataSet();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "report_notasvie_factor_sp";
                cmd.Parameters.AddWithValue("@stat", 14);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                this.FDetail_notasvie_factor_Group.DataSource = ds.Tables[0];
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "report_notasvie_factor_sp", e.Message.setlenformsg(), "14");
            }
            catch (Exception exp)
            {
                CYVELIN.run_sp.set_exception_log(this.Name, "no_sp_Fill_Grid_Group()", exp.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
            ds.Dispose();
        }

        /// <summary>
        /// Returns stat 7's result set to Check_ResultGrid, which expects a table of conditions and
        /// a second table with c_group. If the call fails, the DataSet comes back unfilled. The
        /// caller disposes it.
        /// </summary>
        private DataSet countcond()
        {
            DataSet ds = new DataSet();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "report_notasvie_factor_sp";
                cmd.Parameters.AddWithValue("@stat", 7);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "report_notasvie_factor_sp", e.Message.setlenformsg(), "7");
            }
            catch (Exception exp)
            {
                CYVELIN.run_sp.set_exception_log(this.Name, "no_sp_countcond()", exp.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
            return ds;
        }

        /// <summary>
        /// Returns the scalar from stat 8 for the given RType, or 0 when the call fails, so a
        /// failure reads the same as a count of zero.
        /// </summary>
        private int checksel(int RTypeF)
        {
            int count = 0;
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "report_notasvie_factor_sp";
                cmd.Parameters.AddWithValue("@stat", 8);
                cmd.Parameters.AddWithValue("RType", RTypeF);
                count = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "report_notasvie_factor_sp()", e.Message.setlenformsg(), "8");
                return 0;
            }
            catch (Exception exp)
            {
                CYVELIN.run_sp.set_exception_log(this.Name, "no_sp_checksel()", exp.Message.setlenformsg(), "");
                return 0;
            }
            finally
            {
                con.Close();
            }
            return count;
        }

        /// <summary>
        /// Sets sel to Radiocheck (1 from the select-all button, 0 from clear-all) on the server
        /// (stat 9) for the chosen filter type's items that match the current search pattern. The
        /// callers then reload the item grid with Load_Grid to show the new state.
        /// </summary>
        private void RadioChange(int Radiocheck)
        {
            int cod1 = Convert.ToInt32(this.cb_Batch.SelectedValue);
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "report_notasvie_factor_sp";
                cmd.Parameters.AddWithValue("@stat", 9);
                cmd.Parameters.AddWithValue("@nam", this.txt_searchTbl.Text.Trim());
                cmd.Parameters.AddWithValue("@sel", Radiocheck);
                cmd.Parameters.AddWithValue("@RType", cod1);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "report_notasvie_factor_sp()", e.Message.setlenformsg(), "9");
            }
            catch (Exception exp)
            {
                CYVELIN.run_sp.set_exception_log(this.Name, "no_sp_RadioChange()", exp.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Returns stat 10's result for one RType: table 0 row 0 holds c_sel and table 1 row 0
        /// holds c_all, which Check_ResultGrid compares. The returns inside try and catch still run
        /// the finally, so the connection is closed on each path.
        /// </summary>
        private DataSet checkCount(int RType)
        {
            DataSet ds = new DataSet();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "report_notasvie_factor_sp";
                cmd.Parameters.AddWithValue("@stat", 10);
                cmd.Parameters.AddWithValue("@RType", RType);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                return ds;
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "report_notasvie_factor_sp()", e.Message.setlenformsg(), "10");
                return ds;
            }
            catch (Exception exp)
            {
                CYVELIN.run_sp.set_exception_log(this.Name, "no_sp_checkCount()", exp.Message.setlenformsg(), "");
                return ds;
            }
            finally
            {
                con.Close();
            }
        }

        private void SaveReport()
        {
            if (this.txt_Save.Text.Trim() == "")
                MessageBox.Show("لطفا نام گزارش را وارد نماييد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            else
            {
                SqlConnection con = new SqlConnection(mainclass.ConString());
                SqlCommand cmd;
                int count;
                try
                {
                    con.Open();
                    cmd = con.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "report_notasvie_factor_sp";
                    cmd.Parameters.AddWithValue("@stat", 20);
                    cmd.Parameters.AddWithValue("@nam", this.txt_Save.Text.Trim());
                    count = Convert.ToInt32(cmd.ExecuteScalar());
                    if (count > 0)
                    {
                        MessageBox.Show("نام وارد شده تكراري مي باشد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                catch (SqlException e)
                {
                    MessageBox.Show(e.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    CYVELIN.run_sp.set_exception_log(this.Name, "report_notasvie_factor_sp", e.Message.setlenformsg(), "20");
                    return;
                }
                catch (Exception exp)
                {
                    CYVELIN.run_sp.set_exception_log(this.Name, "no_sp_SaveReport()", exp.Message.setlenformsg(), "");
                    return;
                }
                // The second command reuses the connection opened above, and this block's finally
                // closes it.
                try
                {
                    int error = 0;
                    cmd = con.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "report_notasvie_factor_sp";
                    cmd.Parameters.AddWithValue("@stat", 11);
                    cmd.Parameters.AddWithValue("@idcombo", Convert.ToInt32(this.cb_dat.SelectedIndex));
                    cmd.Parameters.AddWithValue("@nam", this.txt_Save.Text.Trim());
                    cmd.Parameters.AddWithValue("@sqltxt", datetrue);
                    cmd.Parameters.AddWithValue("@error", error);
                    // @error is an output parameter; any value other than 0 means the save failed
                    // and the success message is skipped.
                    cmd.Parameters["@error"].Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    error = Convert.ToInt32(cmd.Parameters["@error"].Value);
                    if (error != 0)
                    {
                        MessageBox.Show("خطا در ذخيره اطلاعات", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                catch (SqlException e)
                {
                    MessageBox.Show(e.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    CYVELIN.run_sp.set_exception_log(this.Name, "report_notasvie_factor_sp()", e.Message.setlenformsg(), "11");
                    return;
                }
                catch (Exception exp)
                {
                    CYVELIN.run_sp.set_exception_log(this.Name, "no_sp_SaveReport()", exp.Message.setlenformsg(), "");
                    return;
                }
                finally
                {
                    con.Close();
                }
                MessageBox.Show("ذخیره گزارش با موفقیت انجام شد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // After a successful save the name box is cleared, so the next save needs a new
                // name typed in.
                this.txt_Save.Clear();
            }
        }

        /// <summary>
        /// Returns selcount from the first row of stat 16's result, or -1 when the call fails, so a
        /// failure can be told apart from a count of 0.
        /// </summary>
        private int GroupBy_Count()
        {
            int count = 0;
            DataSet ds = new DataSet();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "report_notasvie_factor_sp";
                cmd.Parameters.AddWithValue("@stat", 16);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                count = Convert.ToInt32(ds.Tables[0].Rows[0]["selcount"]);
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "report_notasvie_factor_sp", e.Message.setlenformsg(), "16");
                ds.Dispose();
                return -1;
            }
            catch (Exception exp)
            {
                CYVELIN.run_sp.set_exception_log(this.Name, "no_sp_GroupBy_Count()", exp.Message.setlenformsg(), "");
                ds.Dispose();
                return -1;
            }
            finally
            {
                con.Close();
            }
            ds.Dispose();
            return count;
        }

        /// <summary>
        /// Runs the report steps in order: stat 19, then the built INSERT ... SELECT, then stat 2,
        /// then stat 17 to read the results into the grid. If stat 19 fails, none of the later
        /// steps run and the grid keeps its old rows.
        /// </summary>
        private void start_Reg(string txt_insert, string txt_final)
        {
            string sqlqury = "";

            // The two parts are joined with spaces into one statement, for example 'INSERT INTO
            // Tmp_tblResult_notasfactor(sumf,numbf)    select ... from v_mfprc_notasvie_factor
            // where ...'.
            sqlqury = txt_insert + "  " + txt_final;

            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "report_notasvie_factor_sp";
                cmd.Parameters.AddWithValue("@stat", 19);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "،report_notasvie_factor_sp", e.Message.setlenformsg(), "19");
                return;
            }
            catch (Exception exp)
            {
                CYVELIN.run_sp.set_exception_log(this.Name, "no_sp_start_Reg()", exp.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                con.Close();
            }
            this.Fill_TmpTableResult(sqlqury);
            this.Darsad_Define();
            this.Fill_ResultGrid();
        }

        /// <summary>
        /// Executes the built text through mainclass.runsql; in this form it is the one build step
        /// that sends SQL assembled on the client instead of a stored-procedure stat.
        /// </summary>
        private void Fill_TmpTableResult(string sqltxt)
        {
            mainclass.runsql(sqltxt);
        }

        /// <summary>
        /// Binds table 0 of stat 17 to the report grid. It runs after the insert and stat 2, so it
        /// shows the rows just written; if it fails, the previous data source stays.
        /// </summary>
        private void Fill_ResultGrid()
        {
            DataSet ds = new DataSet();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "report_notasvie_factor_sp";
                cmd.Parameters.AddWithValue("@stat", 17);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                this.FDetail_notasvie_factor_report.DataSource = ds.Tables[0];
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message.setlenformsg(), "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "،report_notasvie_factor_sp", e.Message.setlenformsg(), "17");
                return;
            }
            catch (Exception exp)
            {
                CYVELIN.run_sp.set_exception_log(this.Name, "no_sp_Fill_ResultGrid()", exp.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                con.Close();
            }
            ds.Dispose();
        }

        #region FormGrid_Design
        /// <summary>
        /// Draws the three title lines centered at the top of each page, at y 15, 30 and 45. w is
        /// the page's across width: the paper Height in landscape, the Width otherwise. w / 2 is
        /// integer division before the float cast, so w 827 with a title 200 wide gives x = 413 -
        /// 100 = 313.
        /// </summary>
        private void gridEXPrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            int w = 0;
            if (this.gridexprintdoc.DefaultPageSettings.Landscape)
                w = this.gridexprintdoc.DefaultPageSettings.PaperSize.Height;
            else
                w = this.gridexprintdoc.DefaultPageSettings.PaperSize.Width;
            Pen pen = new Pen(Color.Black, 2f);
            Rectangle rec = new Rectangle(35, 0, w - 65, 90);
            Font font = new Font("Tahoma", 10f, FontStyle.Bold);
            e.Graphics.DrawString(this.title1, font, Brushes.Black, (float)(w / 2) - (e.Graphics.MeasureString(this.title1, font).Width / 2f), 15f);
            e.Graphics.DrawString(this.title2, font, Brushes.Black, (float)(w / 2) - (e.Graphics.MeasureString(this.title2, font).Width / 2f), 30f);
            e.Graphics.DrawString(this.title3, font, Brushes.Black, (float)(w / 2) - (e.Graphics.MeasureString(this.title3, font).Width / 2f), 45f);
        }
        #endregion


        /// <summary>
        /// Runs stat 2 after the result table is filled and before Fill_ResultGrid reads it;
        /// start_Reg relies on that order.
        /// </summary>
        private void Darsad_Define()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "report_notasvie_factor_sp";
                cmd.Parameters.AddWithValue("@stat", 2);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "،report_notasvie_factor_sp", e.Message.setlenformsg(), "2");
                return;
            }
            catch (Exception exp)
            {
                CYVELIN.run_sp.set_exception_log(this.Name, "no_sp_Darsad_Define()", exp.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Prepares the form. Both date boxes start at mainclass.ShamsiDateNow passed through
        /// main.machdate. Saved grid layouts are restored when globalvarable.grid_setting is on.
        /// Then the combo, stat 3 and the group grid load in that order. KeyPreview lets the
        /// form-level KeyDown see keys before the focused control does.
        /// </summary>
        private void test_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            Txt_asdate.Text = main.machdate(mainclass.ShamsiDateNow());
            Txt_tadate.Text = main.machdate(mainclass.ShamsiDateNow());
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                FDetail_notasvie_factor_Group.LoadComponentSettings();
                FDetail_notasvie_factor_SelBatch.LoadComponentSettings();
                FDetail_notasvie_factor_report.LoadComponentSettings();
            }
            Fill_combo();
            Fill_selectGrid();
            Fill_Grid_Group();
            this.KeyPreview = true;
            this.FDetail_notasvie_factor_Group.Focus();
        }

        /// <summary>
        /// Builds the report only after both dates pass mainclass.chk_date_janus; either failing
        /// stops here. gridstat becomes 1, so the chart buttons use this result instead of
        /// rebuilding it.
        /// </summary>
        private void Btn_Ersal_Click_1(object sender, EventArgs e)
        {
            if (!mainclass.chk_date_janus(this.Txt_asdate))
            {
                return;
            }
            if (!mainclass.chk_date_janus(this.Txt_tadate))
            {
                return;
            }
            gridstat = 1;
            Check_ResultGrid();
        }

        /// <summary>
        /// After the shared leave handling, a non-empty box is checked with
        /// mainclass.chk_date_janus and an empty one is left alone; Check_ResultGrid reports empty
        /// dates when the report is built. Nothing more is done with the check result here.
        /// </summary>
        private void Txt_asdate_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (Txt_asdate.Text.Trim().Equals(""))
            {
            }
            else
                if (!mainclass.chk_date_janus(Txt_asdate))
                {
                    return;
                }
        }

        /// <summary>
        /// Form-wide keys: Escape closes the form, Enter is suppressed and replaced by Tab so it
        /// moves focus, and F5 runs the show button. Holding Shift arms shiftState for the next
        /// print.
        /// </summary>
        private void test_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.Return:
                    e.SuppressKeyPress = true;
                    SendKeys.Send("{tab}");
                    break;
                case Keys.F5:
                    Btn_Ersal_Click_1(sender, e);
                    break;
            }
            if (e.Shift == true)
                shiftState = true;
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // Saving needs the name box, whose checks are all in SaveReport.
            this.SaveReport();
        }

        /// <summary>
        /// Runs after an item's check box changes, or from Enter in the item grid, and saves the
        /// change through UpdatData_Grid, which reads the row's sel and id itself.
        /// </summary>
        private void FDetail_MainFPrc_G_SelBatch_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            int sel = Convert.ToInt32(this.FDetail_notasvie_factor_SelBatch.CurrentRow.Cells["id"].Value);
            int cod1 = Convert.ToInt32(this.cb_Batch.SelectedValue);
            this.UpdatData_Grid(cod1);
        }

        /// <summary>
        /// Prints the report grid with three header lines; nothing happens when the grid is empty.
        /// Printer settings come from printer_Option, columns are zoomed to fit the page, and the
        /// PrintPage handler draws the titles. With shiftState armed, a maximized preview opens
        /// instead and the flag is reset afterwards. Any exception is shown as a printer message
        /// and logged.
        /// </summary>
        private void Btn_ListPrint_Click(object sender, EventArgs e)
        {
            if (this.FDetail_notasvie_factor_report.RowCount <= 0)
                return;

            RptClass rptcls = new RptClass();
            DataTable dt = new DataTable();
            dt = rptcls.Get_title();
            this.title1 = dt.Rows[0]["title1"].ToString();
            this.title2 = dt.Rows[0]["title2"].ToString();
            // The third header line is whatever is in the report-title box at print time, trimmed;
            // an empty box prints an empty line.
            this.title3 = this.txt_novan.Text.Trim();

            this.gridexprintdoc.PrinterSettings = printer_Option.Set_printlists_printer_Option();
            this.gridexprintdoc.GridEX = this.FDetail_notasvie_factor_report;
            this.gridexprintdoc.PrintPage += new PrintPageEventHandler(this.gridEXPrintDocument1_PrintPage);
            this.prntprewdialog.Document = this.gridexprintdoc;
            this.gridexprintdoc.ExpandFarColumn = false;
            this.gridexprintdoc.FitColumns = FitColumnsMode.Zooming;
            this.prntprewdialog.WindowState = FormWindowState.Maximized;
            try
            {
                if (this.shiftState)
                {
                    this.prntprewdialog.ShowDialog();
                    this.shiftState = false;
                }
                else
                    this.gridexprintdoc.Print();
            }
            catch (Exception exp)
            {
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", exp.Message.setlenformsg(), "");
            }
        }

        private void FDetail_MainFPrc_G_report_Enter(object sender, EventArgs e)
        {
            // Hands the report grid to the shared grid-enter handling when it gains focus.
            myclass.s.dg_e(FDetail_notasvie_factor_report);
        }

        /// <summary>
        /// Handles a check change in the group grid and does nothing when the grid is empty. It
        /// saves the row's sel and id with stat 15, marks the report as stale with gridstat 0, then
        /// shows or hides the report column tied to the row's id.
        /// </summary>
        private void Grid_Group_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            if (this.FDetail_notasvie_factor_Group.RowCount <= 0)
                return;

            this.gridstat = 0;
            int sel = Convert.ToInt32(this.FDetail_notasvie_factor_Group.GetValue("sel"));
            int cod1 = Convert.ToInt32(this.FDetail_notasvie_factor_Group.CurrentRow.Cells["id"].Value);
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "report_notasvie_factor_sp";
                cmd.Parameters.AddWithValue("@stat", 15);
                cmd.Parameters.AddWithValue("@sel", sel);
                cmd.Parameters.AddWithValue("@cod", cod1);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException exp)
            {
                MessageBox.Show(exp.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "report_notasvie_factor_sp", exp.Message.setlenformsg(), "15");
            }
            catch (Exception exp)
            {
                CYVELIN.run_sp.set_exception_log(this.Name, "no_sp_Grid_Group_CellValueChanged()", exp.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }

            // Ids 1 to 8, 10 and 11 each map to one report column whose visibility follows sel (0
            // hides, non-zero shows). Id 9 has no column: it enables the date basis combo, or
            // disables and clears it. Any other id changes nothing.
            switch (cod1)
            {
                case 1:
                    {
                        this.FDetail_notasvie_factor_report.RootTable.Columns["visitornam"].Visible = Convert.ToBoolean(sel);
                        break;
                    }
                case 2:
                    {
                        this.FDetail_notasvie_factor_report.RootTable.Columns["KGroupnam"].Visible = Convert.ToBoolean(sel);
                        break;
                    }
                case 3:
                    {
                        this.FDetail_notasvie_factor_report.RootTable.Columns["AnbarNam"].Visible = Convert.ToBoolean(sel);
                        break;
                    }
                case 4:
                    {
                        this.FDetail_notasvie_factor_report.RootTable.Columns["TarafHesab"].Visible = Convert.ToBoolean(sel);
                        break;
                    }
                case 5:
                    {
                        this.FDetail_notasvie_factor_report.RootTable.Columns["pricetypenam"].Visible = Convert.ToBoolean(sel);
                        break;
                    }
                case 6:
                    {
                        this.FDetail_notasvie_factor_report.RootTable.Columns["Msharh"].Visible = Convert.ToBoolean(sel);
                        break;
                    }
                case 7:
                    {
                        this.FDetail_notasvie_factor_report.RootTable.Columns["l5nam"].Visible = Convert.ToBoolean(sel);
                        break;
                    }

                case 8:
                    {
                        this.FDetail_notasvie_factor_report.RootTable.Columns["l6nam"].Visible = Convert.ToBoolean(sel);
                        break;
                    }
                case 9:
                    {
                        // Clearing cb_dat also removes date grouping from the next build and, when
                        // the index actually changes, hides the date columns through
                        // cb_dat_SelectedIndexChanged.
                        if (sel == 0)
                        {
                            this.cb_dat.Enabled = false;
                            cb_dat.SelectedIndex = -1;
                        }
                        else
                            this.cb_dat.Enabled = true;

                        break;
                    }
                case 10:
                    {
                        this.FDetail_notasvie_factor_report.RootTable.Columns["kalanam"].Visible = Convert.ToBoolean(sel);
                        break;
                    }
                case 11:
                    {
                        this.FDetail_notasvie_factor_report.RootTable.Columns["idtot"].Visible = Convert.ToBoolean(sel);
                        break;
                    }
            }
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checks all listed items of the chosen filter type on the server, then reloads the grid.
        /// It is skipped when the grid is empty or no type is chosen. BtnDelAll below does the same
        /// with 0 to clear them.
        /// </summary>
        private void BtnSelAll_Click(object sender, EventArgs e)
        {
            if (this.FDetail_notasvie_factor_SelBatch.RowCount == 0 || this.cb_Batch.SelectedIndex == -1)
                return;
            object obj = 1;
            this.RadioChange(Convert.ToInt32(obj));
            Load_Grid();
        }

        private void BtnDelAll_Click(object sender, EventArgs e)
        {
            if (this.FDetail_notasvie_factor_SelBatch.RowCount == 0 || this.cb_Batch.SelectedIndex == -1)
                return;
            object obj = 0;
            this.RadioChange(Convert.ToInt32(obj));
            Load_Grid();
        }

        private void Btnfilter_Click(object sender, EventArgs e)
        {
            // Switches the report grid's automatic filter row on and off; an exception is only
            // logged.
            try
            {

                if (this.FDetail_notasvie_factor_report.FilterMode == FilterMode.Automatic)
                    this.FDetail_notasvie_factor_report.FilterMode = FilterMode.None;
                else
                    this.FDetail_notasvie_factor_report.FilterMode = FilterMode.Automatic;
            }
            catch (System.Exception exp)
            {
                CYVELIN.run_sp.set_exception_log(this.Name, "no_sp_Btnfilter_Click()", exp.Message.setlenformsg(), "");
            }
        }

        /// <summary>
        /// Opens a chart of type 0 for the report grid, first rebuilding the report if the grouping
        /// changed since the last show. Columns 1 through 13 are scanned, and exactly one of them
        /// must be visible. If only column 4 is visible, checkColumn ends at 1 and cln is column
        /// 4's DataMember. Zero or several visible columns end the handler without a chart.
        /// </summary>
        private void Btn_ChartMile_Click(object sender, EventArgs e)
        {
            if (this.FDetail_notasvie_factor_report.RowCount == 0)
                return;
            if (this.gridstat == 0)
                this.Check_ResultGrid();
            int charttype = 0;
            int lim_least = 13;
            string cln = "";
            int checkColumn = 0;
            for (int i = 1; i <= lim_least; i++)
            {
                if (this.FDetail_notasvie_factor_report.RootTable.Columns[i].Visible)
                {
                    // checked makes an overflow throw instead of wrapping; with at most 13 columns
                    // scanned, the count cannot get near the limit.
                    checkColumn = checked(checkColumn + 1);
                    cln = this.FDetail_notasvie_factor_report.RootTable.Columns[i].DataMember;
                }
            }
            if (checkColumn != 1)
                return;
            DataTable rptfrm = new DataTable();
            // The source is the DataTable bound by Fill_ResultGrid, so the chart works on the same
            // rows the grid shows.
            rptfrm = (DataTable)this.FDetail_notasvie_factor_report.DataSource;
            report_notasfactor_chart rpt = new report_notasfactor_chart(charttype, rptfrm, cln);
            myclass.s.showf(rpt);
        }

        /// <summary>
        /// Same as the bar chart handler but with chart type 1, and here the scan covers columns 1
        /// through 12.
        /// </summary>
        private void Btn_chartKoloche_Click(object sender, EventArgs e)
        {
            if (this.FDetail_notasvie_factor_report.RowCount == 0)
                return;
            if (this.gridstat == 0)
                Check_ResultGrid();
            int charttype = 1;
            int lim_least = 13;
            string cln = "";
            int checkColumn = 0;
            for (int i = 1; i < lim_least; i++)
            {
                if (this.FDetail_notasvie_factor_report.RootTable.Columns[i].Visible)
                {
                    checkColumn = checked(checkColumn + 1);
                    cln = this.FDetail_notasvie_factor_report.RootTable.Columns[i].DataMember;
                }
            }
            if (checkColumn != 1)
                return;
            DataTable rptfrm = new DataTable();
            rptfrm = (DataTable)this.FDetail_notasvie_factor_report.DataSource;
            report_notasfactor_chart rpt = new report_notasfactor_chart(charttype, rptfrm, cln);
            myclass.s.showf(rpt);
        }

        private void Txt_tadate_Leave_1(object sender, EventArgs e)
        {
            // Same leave check as the start date box, applied to the end date.
            myclass.s.leave(sender);
            if (Txt_tadate.Text.Trim().Equals(""))
            {
            }
            else
                if (!mainclass.chk_date_janus(Txt_tadate))
                {
                    return;
                }
        }

        /// <summary>
        /// Type-to-search in the item grid. A key whose code is strictly between 127 and 255,
        /// between 1514 and 1741, or between 39 and 58 is appended to sstr, txt_searchTbl becomes
        /// '%' + sstr + '%', and the item grid reloads with that pattern. Example: sstr 'ab' plus c
        /// gives '%abc%'. Other keys are ignored here.
        /// </summary>
        private void FDetail_MainFPrc_sum_G_SelBatch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((int)e.KeyChar > 127 && (int)e.KeyChar < 255 || (int)e.KeyChar > 1514 && (int)e.KeyChar < 1741 || (int)e.KeyChar > 39 && (int)e.KeyChar < 58))
            {
                string str = "%" + this.sstr + "%";
                this.sstr = this.sstr + e.KeyChar;
                txt_searchTbl.Text = "%" + this.sstr + "%";
                // str holds the pattern from before the new character, so the reload is skipped
                // only when the new pattern equals the old one.
                if (this.txt_searchTbl.Text == str)
                    return;

                Load_Grid();
            }
        }

        /// <summary>
        /// Pause clears the item grid's sorting. Left clears the search and reloads the chosen
        /// type's items with '%%'. Enter flips the current row's check and saves it the way a click
        /// would; with no current row, Enter moves focus on instead.
        /// </summary>
        private void FDetail_MainFPrc_sum_G_SelBatch_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Pause:
                    {
                        CYVELIN.myclass.s.remove_gridex_sorts(this.FDetail_notasvie_factor_SelBatch);
                        break;
                    }
                case Keys.Left:
                    {
                        this.sstr = "";
                        this.txt_searchTbl.Text = "";
                        this.txt_searchTbl.Text = "%%";
                        Load_Grid();
                        break;
                    }
                case Keys.Return:
                    {

                        if (this.FDetail_notasvie_factor_SelBatch.Row > -1)
                        {
                            // The check value is flipped as a boolean and then saved by calling
                            // the CellValueChanged handler directly with null arguments, which
                            // that handler does not read.
                            this.FDetail_notasvie_factor_SelBatch.CurrentRow.Cells["sel"].Value = !Convert.ToBoolean(this.FDetail_notasvie_factor_SelBatch.CurrentRow.Cells["sel"].Value);
                            this.FDetail_MainFPrc_G_SelBatch_CellValueChanged(sender, null);
                        }
                        else
                        {
                            SendKeys.Send("{Tab}");
                        }
                        break;
                    }
            }
        }

        private void FDetail_MainFPrc_sum_G_report_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause clears any sorting the user applied to the report grid.
            if (e.KeyCode == Keys.Pause)
            {
                CYVELIN.myclass.s.remove_gridex_sorts(this.FDetail_notasvie_factor_report);
            }
        }

        private void cb_Batch_SelectedValueChanged(object sender, EventArgs e)
        {
            // Clearing the filter type (index -1, for example with Delete) empties the item grid
            // instead of querying with 0; any other choice loads that type's items.
            if (this.cb_Batch.SelectedIndex == -1)
            {
                this.FDetail_notasvie_factor_SelBatch.DataSource = null;
                return;
            }
            Load_Grid();
        }

        private void cb_Batch_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Delete clears the filter type, which empties the item grid through
                // cb_Batch_SelectedValueChanged; Left moves focus on.
                case Keys.Delete:
                    this.cb_Batch.SelectedIndex = -1;
                    break;
                case Keys.Left:
                    SendKeys.Send("{tab}");
                    break;
            }
        }

        /// <summary>
        /// Enter flips the current group row's sel between 0 and 1 by computing 1 - sel, then saves
        /// it through Grid_Group_CellValueChanged. The key press is suppressed so it does not also
        /// move focus.
        /// </summary>
        private void FDetail_kharid_sumk_Group_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(FDetail_notasvie_factor_Group);
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                this.FDetail_notasvie_factor_Group.CurrentRow.Cells["sel"].Value = 1 - System.Convert.ToInt32(this.FDetail_notasvie_factor_Group.CurrentRow.Cells["sel"].Value);
                this.Grid_Group_CellValueChanged(sender, null);
            }
        }

        /// <summary>
        /// A right-click opens frmgridxsetting for this grid; the report and group grid handlers
        /// below do the same for their own grids.
        /// </summary>
        private void FDetail_kharid_sumk_G_SelBatch_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fg = new frmgridxsetting(this.FDetail_notasvie_factor_SelBatch);
                fg.Show();
            }
        }

        private void FDetail_kharid_sumk_G_report_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fg = new frmgridxsetting(this.FDetail_notasvie_factor_report);
                fg.Show();
            }
        }

        private void FDetail_kharid_sumk_Group_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fg = new frmgridxsetting(this.FDetail_notasvie_factor_Group);
                fg.Show();
            }
        }

        /// <summary>
        /// Hides all three date columns, then shows the ones the chosen basis adds to the query in
        /// Check_ResultGrid: 0 shows dat, 1 shows mont and yeart, 2 shows yeart. With no basis, all
        /// three stay hidden.
        /// </summary>
        private void cb_dat_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.FDetail_notasvie_factor_report.RootTable.Columns["mont"].Visible = false;
            this.FDetail_notasvie_factor_report.RootTable.Columns["yeart"].Visible = false;
            this.FDetail_notasvie_factor_report.RootTable.Columns["dat"].Visible = false;
            if (!(this.cb_dat.SelectedIndex == -1))
            {
                switch (Convert.ToInt32(this.cb_dat.SelectedIndex))
                {
                    case 0:
                        {
                            this.FDetail_notasvie_factor_report.RootTable.Columns["dat"].Visible = true;
                            break;
                        }
                    case 1:
                        {
                            this.FDetail_notasvie_factor_report.RootTable.Columns["mont"].Visible = true;
                            this.FDetail_notasvie_factor_report.RootTable.Columns["yeart"].Visible = true;
                            break;
                        }
                    case 2:
                        {
                            this.FDetail_notasvie_factor_report.RootTable.Columns["yeart"].Visible = true;
                            break;
                        }
                }
            }
        }


        /// <summary>
        /// Enter in the save-name box moves focus on, toward the save button.
        /// </summary>
        private void txt_Save_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    SendKeys.Send("{tab}");
                    break;
            }
        }

        /// <summary>
        /// Tab and Left both send a Tab, so each moves focus to the next control.
        /// </summary>
        private void Txt_asdate_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Tab:
                    SendKeys.Send("{tab}");
                    return;
                case Keys.Left:
                    SendKeys.Send("{tab}");
                    return;
            }
        }

        /// <summary>
        /// Buttons treat Enter as a click and Left as Tab; the button KeyDown handlers below repeat
        /// the same pattern.
        /// </summary>
        private void Btn_chartKoloche_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    Btn_chartKoloche_Click(sender, e);
                    break;
                case Keys.Left:
                    SendKeys.Send("{tab}");
                    break;
            }
        }

        private void Btn_ChartMile_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    Btn_ChartMile_Click(sender, e);
                    break;
                case Keys.Left:
                    SendKeys.Send("{tab}");
                    break;
            }
        }

        private void Btnfilter_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    Btnfilter_Click(sender, e);
                    break;
                case Keys.Left:
                    SendKeys.Send("{tab}");
                    break;
            }
        }

        private void Btn_ListPrint_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    Btn_ListPrint_Click(sender, e);
                    break;
                case Keys.Left:
                    SendKeys.Send("{tab}");
                    break;
            }
        }

        /// <summary>
        /// Enter on the exit button closes the form, the same as clicking it.
        /// </summary>
        private void BtnExit_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    Close();
                    break;
            }
        }

        private void Btn_Ersal_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    Btn_Ersal_Click_1(sender, e);
                    break;
                case Keys.Left:
                    SendKeys.Send("{tab}");
                    break;
            }
        }

        private void BtnSelAll_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    BtnSelAll_Click(sender, e);
                    break;
                case Keys.Left:
                    SendKeys.Send("{tab}");
                    break;
            }
        }

        private void BtnDelAll_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    BtnDelAll_Click(sender, e);
                    break;
                case Keys.Left:
                    SendKeys.Send("{tab}");
                    break;
            }
        }

        /// <summary>
        /// Left sends a Tab and moves focus on; other keys get their default handling.
        /// </summary>
        private void Txt_tadate_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                    SendKeys.Send("{tab}");
                    return;
            }
        }

        private void Btn_Save_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                    SendKeys.Send("{tab}");
                    break;
            }
        }

        /// <summary>
        /// Left moves focus on; Delete clears the date basis, which also hides the date columns and
        /// drops date grouping from the next build.
        /// </summary>
        private void cb_dat_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                    SendKeys.Send("{tab}");
                    break;
                case Keys.Delete:
                    this.cb_dat.SelectedIndex = -1;
                    break;
            }
        }

        /// <summary>
        /// Stores the form's settings through myclass.s.save_form_setting as it closes.
        /// </summary>
        private void report_notasvie_factor_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// This and the Enter and Leave handlers below only pass the control to myclass.s.enter or
        /// myclass.s.leave.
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

        private void txt_novan_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void txt_searchTbl_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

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

        private void txt_novan_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_searchTbl_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Lets myclass.s.frm_close act on the form once it has closed.
        /// </summary>
        private void report_notasvie_factor_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Opens help through helpsaba.show for this form.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Calls ResumeLayout on each resize of the form.
        /// </summary>
        private void report_notasvie_factor_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        #region Dispose
        /// <summary>
        /// Releases the designer component container when disposing, then lets the base form
        /// dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Designer-built layout. It creates the three grids, the two combos and the buttons, loads
        /// each grid's layout from resources, fills the date basis combo with three items whose
        /// indexes 0, 1 and 2 are the ones Check_ResultGrid and cb_dat_SelectedIndexChanged switch
        /// on, and wires the event handlers. cb_dat starts disabled, and the search box and save
        /// controls start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout FDetail_notasvie_factor_report_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(report_notasvie_factor));
            Janus.Windows.GridEX.GridEXLayout FDetail_notasvie_factor_Group_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout FDetail_notasvie_factor_SelBatch_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem10 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem11 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem12 = new Janus.Windows.EditControls.UIComboBoxItem();

            this.FDetail_notasvie_factor_report = new Janus.Windows.GridEX.GridEX();
            this.FDetail_notasvie_factor_Group = new Janus.Windows.GridEX.GridEX();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.txt_novan = new System.Windows.Forms.TextBox();
            this.lbl_onvan = new System.Windows.Forms.Label();
            this.txt_searchTbl = new System.Windows.Forms.TextBox();
            this.Btn_Ersal = new Janus.Windows.EditControls.UIButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Txt_asdate = new Janus.Windows.GridEX.EditControls.EditBox();
            this.Txt_tadate = new Janus.Windows.GridEX.EditControls.EditBox();
            this.FDetail_notasvie_factor_SelBatch = new Janus.Windows.GridEX.GridEX();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cb_Batch = new Janus.Windows.EditControls.UIComboBox();
            this.BtnDelAll = new Janus.Windows.EditControls.UIButton();
            this.BtnSelAll = new Janus.Windows.EditControls.UIButton();
            this.lbl_Save = new System.Windows.Forms.Label();
            this.txt_Save = new System.Windows.Forms.TextBox();
            this.Btn_Save = new Janus.Windows.EditControls.UIButton();
            this.Btn_ListPrint = new Janus.Windows.EditControls.UIButton();
            this.panel3 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.Btn_chartKoloche = new Janus.Windows.EditControls.UIButton();
            this.Btn_ChartMile = new Janus.Windows.EditControls.UIButton();
            this.Btnfilter = new Janus.Windows.EditControls.UIButton();
            this.BtnExit = new Janus.Windows.EditControls.UIButton();
            this.panel4 = new Janus.Windows.EditControls.UIGroupBox();
            this.cb_dat = new Janus.Windows.EditControls.UIComboBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.FDetail_notasvie_factor_report)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FDetail_notasvie_factor_Group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FDetail_notasvie_factor_SelBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // FDetail_notasvie_factor_report
            // 
            this.FDetail_notasvie_factor_report.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.FDetail_notasvie_factor_report.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FDetail_notasvie_factor_report.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.FDetail_notasvie_factor_report.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا ف" +
                "يلد موردنظر جهت گروه بندي را به اينجا بكشيد</GroupByBoxInfo></LocalizableData>";
            FDetail_notasvie_factor_report_DesignTimeLayout.LayoutString = resources.GetString("FDetail_notasvie_factor_report_DesignTimeLayout.LayoutString");
            this.FDetail_notasvie_factor_report.DesignTimeLayout = FDetail_notasvie_factor_report_DesignTimeLayout;
            this.FDetail_notasvie_factor_report.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.FDetail_notasvie_factor_report.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FDetail_notasvie_factor_report.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.FDetail_notasvie_factor_report.GroupByBoxInfoFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_notasvie_factor_report.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.FDetail_notasvie_factor_report.GroupTotalRowFormatStyle.Appearance = Janus.Windows.GridEX.Appearance.Flat;
            this.FDetail_notasvie_factor_report.GroupTotalRowFormatStyle.FontBold = Janus.Windows.GridEX.TriState.True;
            this.FDetail_notasvie_factor_report.GroupTotalRowFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.FDetail_notasvie_factor_report.GroupTotalRowFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_notasvie_factor_report.GroupTotalRowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_notasvie_factor_report.HeaderFormatStyle.Appearance = Janus.Windows.GridEX.Appearance.FlatBorderless;
            this.FDetail_notasvie_factor_report.HeaderFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.FDetail_notasvie_factor_report.HeaderFormatStyle.BackColorAlphaMode = Janus.Windows.GridEX.AlphaMode.NonTransparent;
            this.FDetail_notasvie_factor_report.HeaderFormatStyle.BackColorGradient = System.Drawing.Color.SteelBlue;
            this.FDetail_notasvie_factor_report.HeaderFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.FDetail_notasvie_factor_report.HeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_notasvie_factor_report.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_notasvie_factor_report.Location = new System.Drawing.Point(8, 276);
            this.FDetail_notasvie_factor_report.Name = "FDetail_notasvie_factor_report";
            this.FDetail_notasvie_factor_report.Office2007ColorScheme = Janus.Windows.GridEX.Office2007ColorScheme.Custom;
            this.FDetail_notasvie_factor_report.RecordNavigator = true;
            this.FDetail_notasvie_factor_report.RowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_notasvie_factor_report.RowHeaderFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.FDetail_notasvie_factor_report.RowHeaderFormatStyle.BackColorGradient = System.Drawing.Color.SteelBlue;
            this.FDetail_notasvie_factor_report.RowHeaderFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.BackwardDiagonal;
            this.FDetail_notasvie_factor_report.Size = new System.Drawing.Size(778, 208);
            this.FDetail_notasvie_factor_report.TabIndex = 3;
            this.FDetail_notasvie_factor_report.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.FDetail_notasvie_factor_report.TableHeaderFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.FDetail_notasvie_factor_report.TableHeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_notasvie_factor_report.TableHeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_notasvie_factor_report.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.FDetail_notasvie_factor_report.TotalRowFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.FDetail_notasvie_factor_report.TotalRowFormatStyle.BackColorGradient = System.Drawing.Color.SteelBlue;
            this.FDetail_notasvie_factor_report.TotalRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.FDetail_notasvie_factor_report.TotalRowFormatStyle.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.FDetail_notasvie_factor_report.TotalRowFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.FDetail_notasvie_factor_report.TotalRowFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_notasvie_factor_report.TotalRowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_notasvie_factor_report.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.FDetail_notasvie_factor_report.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.FDetail_notasvie_factor_report.Enter += new System.EventHandler(this.FDetail_MainFPrc_G_report_Enter);
            this.FDetail_notasvie_factor_report.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FDetail_MainFPrc_sum_G_report_KeyDown);
            this.FDetail_notasvie_factor_report.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FDetail_kharid_sumk_G_report_MouseClick);
            // 
            // FDetail_notasvie_factor_Group
            // 
            this.FDetail_notasvie_factor_Group.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FDetail_notasvie_factor_Group.BackColor = System.Drawing.Color.White;
            this.FDetail_notasvie_factor_Group.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.FDetail_notasvie_factor_Group.CardCaptionFormatStyle.BackColor = System.Drawing.Color.Black;
            this.FDetail_notasvie_factor_Group.ControlStyle.HoverBaseColor = System.Drawing.Color.LightSteelBlue;
            FDetail_notasvie_factor_Group_DesignTimeLayout.LayoutString = resources.GetString("FDetail_notasvie_factor_Group_DesignTimeLayout.LayoutString");
            this.FDetail_notasvie_factor_Group.DesignTimeLayout = FDetail_notasvie_factor_Group_DesignTimeLayout;
            this.FDetail_notasvie_factor_Group.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.LightCyan;
            this.FDetail_notasvie_factor_Group.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.FDetail_notasvie_factor_Group.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FDetail_notasvie_factor_Group.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.FDetail_notasvie_factor_Group.GroupByBoxVisible = false;
            this.FDetail_notasvie_factor_Group.HeaderFormatStyle.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.FDetail_notasvie_factor_Group.HeaderFormatStyle.BackColorAlphaMode = Janus.Windows.GridEX.AlphaMode.NonTransparent;
            this.FDetail_notasvie_factor_Group.HeaderFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.BackwardDiagonal;
            this.FDetail_notasvie_factor_Group.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_notasvie_factor_Group.Location = new System.Drawing.Point(3, 7);
            this.FDetail_notasvie_factor_Group.Name = "FDetail_notasvie_factor_Group";
            this.FDetail_notasvie_factor_Group.RecordNavigator = true;
            this.FDetail_notasvie_factor_Group.RowFormatStyle.BackColor = System.Drawing.Color.Transparent;
            this.FDetail_notasvie_factor_Group.RowHeaderFormatStyle.Appearance = Janus.Windows.GridEX.Appearance.Normal;
            this.FDetail_notasvie_factor_Group.RowHeaderFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.FDetail_notasvie_factor_Group.RowHeaderFormatStyle.BackColorAlphaMode = Janus.Windows.GridEX.AlphaMode.NonTransparent;
            this.FDetail_notasvie_factor_Group.RowHeaderFormatStyle.BackColorGradient = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.FDetail_notasvie_factor_Group.RowHeaderFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.BackwardDiagonal;
            this.FDetail_notasvie_factor_Group.RowHeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_notasvie_factor_Group.RowHeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_notasvie_factor_Group.SelectedFormatStyle.BackColor = System.Drawing.Color.RoyalBlue;
            this.FDetail_notasvie_factor_Group.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.FDetail_notasvie_factor_Group.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Inverted;
            this.FDetail_notasvie_factor_Group.SelectedFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_notasvie_factor_Group.SelectedFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_notasvie_factor_Group.Size = new System.Drawing.Size(368, 173);
            this.FDetail_notasvie_factor_Group.TabIndex = 0;
            this.FDetail_notasvie_factor_Group.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.FDetail_notasvie_factor_Group.TableHeaderFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.FDetail_notasvie_factor_Group.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.FDetail_notasvie_factor_Group.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.Grid_Group_CellValueChanged);
            this.FDetail_notasvie_factor_Group.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FDetail_kharid_sumk_Group_KeyDown);
            this.FDetail_notasvie_factor_Group.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FDetail_kharid_sumk_Group_MouseClick);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Controls.Add(this.txt_novan);
            this.panel1.Controls.Add(this.lbl_onvan);
            this.panel1.Controls.Add(this.txt_searchTbl);
            this.panel1.Controls.Add(this.Btn_Ersal);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.Txt_asdate);
            this.panel1.Controls.Add(this.Txt_tadate);
            this.panel1.Location = new System.Drawing.Point(9, 224);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(778, 49);
            this.panel1.TabIndex = 2;
            // 
            // txt_novan
            // 
            this.txt_novan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_novan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_novan.Location = new System.Drawing.Point(92, 17);
            this.txt_novan.MaxLength = 250;
            this.txt_novan.Name = "txt_novan";
            this.txt_novan.Size = new System.Drawing.Size(253, 22);
            this.txt_novan.TabIndex = 2;
            this.txt_novan.Tag = "lbl_onvan,se";
            this.txt_novan.Enter += new System.EventHandler(this.txt_novan_Enter);
            this.txt_novan.Leave += new System.EventHandler(this.txt_novan_Leave);
            // 
            // lbl_onvan
            // 
            this.lbl_onvan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_onvan.AutoSize = true;
            this.lbl_onvan.Location = new System.Drawing.Point(348, 20);
            this.lbl_onvan.Name = "lbl_onvan";
            this.lbl_onvan.Size = new System.Drawing.Size(71, 14);
            this.lbl_onvan.TabIndex = 10;
            this.lbl_onvan.Text = "عنوان گزارش";
            // 
            // txt_searchTbl
            // 
            this.txt_searchTbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_searchTbl.Location = new System.Drawing.Point(73, 16);
            this.txt_searchTbl.Name = "txt_searchTbl";
            this.txt_searchTbl.Size = new System.Drawing.Size(13, 22);
            this.txt_searchTbl.TabIndex = 9;
            this.txt_searchTbl.Text = "%%";
            this.txt_searchTbl.Visible = false;
            this.txt_searchTbl.Enter += new System.EventHandler(this.txt_searchTbl_Enter);
            this.txt_searchTbl.Leave += new System.EventHandler(this.txt_searchTbl_Leave);
            // 
            // Btn_Ersal
            // 
            this.Btn_Ersal.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.Btn_Ersal.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Middle;
            this.Btn_Ersal.Location = new System.Drawing.Point(4, 6);
            this.Btn_Ersal.Name = "Btn_Ersal";
            this.Btn_Ersal.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Btn_Ersal.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Btn_Ersal.Size = new System.Drawing.Size(63, 40);
            this.Btn_Ersal.TabIndex = 3;
            this.Btn_Ersal.Tag = "sh";
            this.Btn_Ersal.Text = "نمایش";
            this.Btn_Ersal.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Btn_Ersal.Click += new System.EventHandler(this.Btn_Ersal_Click_1);
            this.Btn_Ersal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Btn_Ersal_KeyDown);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(727, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "از تاریخ";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(561, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "تا تاریخ";
            // 
            // Txt_asdate
            // 
            this.Txt_asdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_asdate.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.Txt_asdate.Location = new System.Drawing.Point(607, 17);
            this.Txt_asdate.MaxLength = 10;
            this.Txt_asdate.Name = "Txt_asdate";
            this.Txt_asdate.Size = new System.Drawing.Size(117, 22);
            this.Txt_asdate.TabIndex = 0;
            this.Txt_asdate.Tag = "label2,se";
            this.Txt_asdate.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.Txt_asdate.Enter += new System.EventHandler(this.Txt_asdate_Enter);
            this.Txt_asdate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_asdate_KeyDown);
            this.Txt_asdate.Leave += new System.EventHandler(this.Txt_asdate_Leave_1);
            // 
            // Txt_tadate
            // 
            this.Txt_tadate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_tadate.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.Txt_tadate.Location = new System.Drawing.Point(438, 18);
            this.Txt_tadate.MaxLength = 10;
            this.Txt_tadate.Name = "Txt_tadate";
            this.Txt_tadate.Size = new System.Drawing.Size(117, 22);
            this.Txt_tadate.TabIndex = 1;
            this.Txt_tadate.Tag = "label1,se";
            this.Txt_tadate.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.Txt_tadate.Enter += new System.EventHandler(this.Txt_tadate_Enter);
            this.Txt_tadate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_tadate_KeyDown);
            this.Txt_tadate.Leave += new System.EventHandler(this.Txt_tadate_Leave_1);
            // 
            // FDetail_notasvie_factor_SelBatch
            // 
            this.FDetail_notasvie_factor_SelBatch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FDetail_notasvie_factor_SelBatch.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            FDetail_notasvie_factor_SelBatch_DesignTimeLayout.LayoutString = resources.GetString("FDetail_notasvie_factor_SelBatch_DesignTimeLayout.LayoutString");
            this.FDetail_notasvie_factor_SelBatch.DesignTimeLayout = FDetail_notasvie_factor_SelBatch_DesignTimeLayout;
            this.FDetail_notasvie_factor_SelBatch.FocusCellFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(196)))), ((int)(((byte)(232)))));
            this.FDetail_notasvie_factor_SelBatch.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FDetail_notasvie_factor_SelBatch.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.FDetail_notasvie_factor_SelBatch.GroupByBoxVisible = false;
            this.FDetail_notasvie_factor_SelBatch.HeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_notasvie_factor_SelBatch.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_notasvie_factor_SelBatch.Location = new System.Drawing.Point(4, 33);
            this.FDetail_notasvie_factor_SelBatch.Name = "FDetail_notasvie_factor_SelBatch";
            this.FDetail_notasvie_factor_SelBatch.RecordNavigator = true;
            this.FDetail_notasvie_factor_SelBatch.RowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_notasvie_factor_SelBatch.RowHeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_notasvie_factor_SelBatch.Size = new System.Drawing.Size(385, 136);
            this.FDetail_notasvie_factor_SelBatch.TabIndex = 1;
            this.FDetail_notasvie_factor_SelBatch.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.FDetail_notasvie_factor_SelBatch.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.FDetail_notasvie_factor_SelBatch.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.FDetail_MainFPrc_G_SelBatch_CellValueChanged);
            this.FDetail_notasvie_factor_SelBatch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FDetail_MainFPrc_sum_G_SelBatch_KeyDown);
            this.FDetail_notasvie_factor_SelBatch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FDetail_MainFPrc_sum_G_SelBatch_KeyPress);
            this.FDetail_notasvie_factor_SelBatch.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FDetail_kharid_sumk_G_SelBatch_MouseClick);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.LightGray;
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.cb_Batch);
            this.panel2.Controls.Add(this.BtnDelAll);
            this.panel2.Controls.Add(this.BtnSelAll);
            this.panel2.Controls.Add(this.FDetail_notasvie_factor_SelBatch);
            this.panel2.Location = new System.Drawing.Point(10, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(394, 218);
            this.panel2.TabIndex = 1;
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(320, 15);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(64, 14);
            this.label18.TabIndex = 34;
            this.label18.Text = "عنوان فیلتر:";
            // 
            // cb_Batch
            // 
            this.cb_Batch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_Batch.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_Batch.Location = new System.Drawing.Point(25, 10);
            this.cb_Batch.Name = "cb_Batch";
            this.cb_Batch.Size = new System.Drawing.Size(262, 22);
            this.cb_Batch.TabIndex = 0;
            this.cb_Batch.Tag = "label18,se";
            this.cb_Batch.SelectedValueChanged += new System.EventHandler(this.cb_Batch_SelectedValueChanged);
            this.cb_Batch.Enter += new System.EventHandler(this.cb_Batch_Enter);
            this.cb_Batch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_Batch_KeyDown);
            this.cb_Batch.Leave += new System.EventHandler(this.cb_Batch_Leave);
            // 
            // BtnDelAll
            // 
            this.BtnDelAll.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.BtnDelAll.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Middle;
            this.BtnDelAll.Location = new System.Drawing.Point(6, 174);
            this.BtnDelAll.Name = "BtnDelAll";
            this.BtnDelAll.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.BtnDelAll.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.BtnDelAll.Size = new System.Drawing.Size(95, 40);
            this.BtnDelAll.TabIndex = 3;
            this.BtnDelAll.Tag = "en.un";
            this.BtnDelAll.Text = "حذف همه";
            this.BtnDelAll.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.BtnDelAll.Click += new System.EventHandler(this.BtnDelAll_Click);
            this.BtnDelAll.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BtnDelAll_KeyDown);
            // 
            // BtnSelAll
            // 
            this.BtnSelAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSelAll.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.BtnSelAll.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Middle;
            this.BtnSelAll.Location = new System.Drawing.Point(293, 173);
            this.BtnSelAll.Name = "BtnSelAll";
            this.BtnSelAll.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.BtnSelAll.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.BtnSelAll.Size = new System.Drawing.Size(96, 40);
            this.BtnSelAll.TabIndex = 2;
            this.BtnSelAll.Tag = "en.sl";
            this.BtnSelAll.Text = "انتخاب همه";
            this.BtnSelAll.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.BtnSelAll.Click += new System.EventHandler(this.BtnSelAll_Click);
            this.BtnSelAll.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BtnSelAll_KeyDown);
            // 
            // lbl_Save
            // 
            this.lbl_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Save.AutoSize = true;
            this.lbl_Save.Location = new System.Drawing.Point(214, 22);
            this.lbl_Save.Name = "lbl_Save";
            this.lbl_Save.Size = new System.Drawing.Size(60, 14);
            this.lbl_Save.TabIndex = 12;
            this.lbl_Save.Text = "عنوان چاپ";
            this.lbl_Save.Visible = false;
            // 
            // txt_Save
            // 
            this.txt_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Save.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Save.Location = new System.Drawing.Point(214, 20);
            this.txt_Save.Name = "txt_Save";
            this.txt_Save.Size = new System.Drawing.Size(51, 22);
            this.txt_Save.TabIndex = 4;
            this.txt_Save.Tag = "lbl_Save,in";
            this.txt_Save.Visible = false;
            this.txt_Save.Leave += new System.EventHandler(this.txt_Save_Leave);
            this.txt_Save.Enter += new System.EventHandler(this.txt_Save_Enter);
            this.txt_Save.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Save_KeyDown);
            // 
            // Btn_Save
            // 
            this.Btn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Save.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.Btn_Save.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Middle;
            this.Btn_Save.Location = new System.Drawing.Point(231, 11);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Btn_Save.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Btn_Save.Size = new System.Drawing.Size(40, 40);
            this.Btn_Save.TabIndex = 5;
            this.Btn_Save.Tag = "sa";
            this.Btn_Save.Text = "ذخيره";
            this.Btn_Save.Visible = false;
            this.Btn_Save.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            this.Btn_Save.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Btn_Save_KeyDown);
            // 
            // Btn_ListPrint
            // 
            this.Btn_ListPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_ListPrint.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.Btn_ListPrint.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Middle;
            this.Btn_ListPrint.Location = new System.Drawing.Point(688, 8);
            this.Btn_ListPrint.Name = "Btn_ListPrint";
            this.Btn_ListPrint.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Btn_ListPrint.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Btn_ListPrint.Size = new System.Drawing.Size(83, 60);
            this.Btn_ListPrint.TabIndex = 0;
            this.Btn_ListPrint.Tag = "pr.li";
            this.Btn_ListPrint.Text = "چاپ ليست";
            this.Btn_ListPrint.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Btn_ListPrint.Click += new System.EventHandler(this.Btn_ListPrint_Click);
            this.Btn_ListPrint.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Btn_ListPrint_KeyDown);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.LightGray;
            this.panel3.Controls.Add(this.btn_help);
            this.panel3.Controls.Add(this.Btn_chartKoloche);
            this.panel3.Controls.Add(this.Btn_ChartMile);
            this.panel3.Controls.Add(this.Btn_Save);
            this.panel3.Controls.Add(this.Btnfilter);
            this.panel3.Controls.Add(this.txt_Save);
            this.panel3.Controls.Add(this.lbl_Save);
            this.panel3.Controls.Add(this.BtnExit);
            this.panel3.Controls.Add(this.Btn_ListPrint);
            this.panel3.Location = new System.Drawing.Point(9, 484);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(778, 72);
            this.panel3.TabIndex = 4;
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Middle;
            this.btn_help.Location = new System.Drawing.Point(13, 8);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // Btn_chartKoloche
            // 
            this.Btn_chartKoloche.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_chartKoloche.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.Btn_chartKoloche.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Middle;
            this.Btn_chartKoloche.Location = new System.Drawing.Point(451, 8);
            this.Btn_chartKoloche.Name = "Btn_chartKoloche";
            this.Btn_chartKoloche.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Btn_chartKoloche.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Btn_chartKoloche.Size = new System.Drawing.Size(91, 60);
            this.Btn_chartKoloche.TabIndex = 3;
            this.Btn_chartKoloche.Tag = "ne.pi";
            this.Btn_chartKoloche.Text = "نمودار كلوچه اي";
            this.Btn_chartKoloche.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Btn_chartKoloche.Click += new System.EventHandler(this.Btn_chartKoloche_Click);
            this.Btn_chartKoloche.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Btn_chartKoloche_KeyDown);
            // 
            // Btn_ChartMile
            // 
            this.Btn_ChartMile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_ChartMile.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.Btn_ChartMile.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Middle;
            this.Btn_ChartMile.Location = new System.Drawing.Point(542, 8);
            this.Btn_ChartMile.Name = "Btn_ChartMile";
            this.Btn_ChartMile.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Btn_ChartMile.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Btn_ChartMile.Size = new System.Drawing.Size(86, 60);
            this.Btn_ChartMile.TabIndex = 2;
            this.Btn_ChartMile.Tag = "ne.ba";
            this.Btn_ChartMile.Text = "نمودار ميله اي";
            this.Btn_ChartMile.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Btn_ChartMile.Click += new System.EventHandler(this.Btn_ChartMile_Click);
            this.Btn_ChartMile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Btn_ChartMile_KeyDown);
            // 
            // Btnfilter
            // 
            this.Btnfilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btnfilter.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.Btnfilter.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Middle;
            this.Btnfilter.Location = new System.Drawing.Point(628, 8);
            this.Btnfilter.Name = "Btnfilter";
            this.Btnfilter.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Btnfilter.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Btnfilter.Size = new System.Drawing.Size(60, 60);
            this.Btnfilter.TabIndex = 1;
            this.Btnfilter.Tag = "fi";
            this.Btnfilter.Text = "فيلتر ";
            this.Btnfilter.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Btnfilter.Click += new System.EventHandler(this.Btnfilter_Click);
            this.Btnfilter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Btnfilter_KeyDown);
            // 
            // BtnExit
            // 
            this.BtnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnExit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.BtnExit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Middle;
            this.BtnExit.Location = new System.Drawing.Point(391, 8);
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.BtnExit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.BtnExit.Size = new System.Drawing.Size(60, 60);
            this.BtnExit.TabIndex = 4;
            this.BtnExit.Tag = "ex";
            this.BtnExit.Text = "خروج";
            this.BtnExit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.BtnExit.Click += new System.EventHandler(this.BtnExit_Click);
            this.BtnExit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BtnExit_KeyDown);
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.BackColor = System.Drawing.Color.LightGray;
            this.panel4.Controls.Add(this.cb_dat);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.FDetail_notasvie_factor_Group);
            this.panel4.Location = new System.Drawing.Point(410, 4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(377, 218);
            this.panel4.TabIndex = 0;
            // 
            // cb_dat
            // 
            this.cb_dat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_dat.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_dat.Enabled = false;
            uiComboBoxItem10.FormatStyle.Alpha = 0;
            uiComboBoxItem10.IsSeparator = false;
            uiComboBoxItem10.Text = "روز";
            uiComboBoxItem11.FormatStyle.Alpha = 0;
            uiComboBoxItem11.IsSeparator = false;
            uiComboBoxItem11.Text = "ماه";
            uiComboBoxItem12.FormatStyle.Alpha = 0;
            uiComboBoxItem12.IsSeparator = false;
            uiComboBoxItem12.Text = "سال";
            this.cb_dat.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem10,
            uiComboBoxItem11,
            uiComboBoxItem12});
            this.cb_dat.Location = new System.Drawing.Point(78, 186);
            this.cb_dat.Name = "cb_dat";
            this.cb_dat.Size = new System.Drawing.Size(200, 22);
            this.cb_dat.TabIndex = 1;
            this.cb_dat.Tag = "label3,se";
            this.cb_dat.SelectedIndexChanged += new System.EventHandler(this.cb_dat_SelectedIndexChanged);
            this.cb_dat.Enter += new System.EventHandler(this.cb_dat_Enter);
            this.cb_dat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_dat_KeyDown);
            this.cb_dat.Leave += new System.EventHandler(this.cb_dat_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(284, 190);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 14);
            this.label3.TabIndex = 11;
            this.label3.Text = "مبناي تاريخ";
            // 
            // report_notasvie_factor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.FDetail_notasvie_factor_report);
            this.Name = "report_notasvie_factor";
            this.Text = "گزارش معوقات - فاکتور";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.report_notasvie_factor_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.report_notasvie_factor_FormClosed);
            this.Load += new System.EventHandler(this.test_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.test_KeyDown);
            this.Resize += new System.EventHandler(this.report_notasvie_factor_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.FDetail_notasvie_factor_report)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FDetail_notasvie_factor_Group)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FDetail_notasvie_factor_SelBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
