/*
 * Builds a summed report over a date range, grouped by dimensions the user picks and filtered by
 * the items picked in each category, then shows it in the result grid, which can be charted,
 * printed or exported. Three grids cooperate: the group grid lists grouping options with a sel
 * flag, the batch grid lists the items of the category chosen in cb_Batch, and the result grid
 * holds the output. Most database steps call the stored procedure Agr_Report_sp_1002, with @stat
 * choosing the operation; the report insert itself is a text statement sent through
 * mainclass.runsql. Every sel toggle in the batch or group grid is written back at once, and the
 * report query reads the item choices from Tmp_tblItem_1002 rather than from the grid. Integer
 * flags, one per optional column, follow every change to the group rows and the date basis, and
 * printing reads them to size the page and set report variables.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Janus.Windows.GridEX;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class FDetail_MainFPrc_sood : Form
    {
        int codsel = 0;
        string datetrue = "";
        /// <summary>
        /// Set to 1 when the Show button builds the result and to 0 whenever a group row is
        /// toggled; Btn_chartKoloche_Click runs Check_ResultGrid again first when it finds 0, so
        /// the chart is rebuilt after the grouping changed.
        /// </summary>
        int gridstat = 0;

        string sstr = "";

        /// <summary>
        /// 0/1 flags, one per optional result column, kept in step with which columns of the result
        /// grid are shown. Group-row changes and fill_information set the descriptive ones,
        /// cb_dat_SelectedValueChanged sets dat, mont and yeart, and Btn_ListPrint_Click adds a
        /// page width for each flag at 1 and passes most of them to the report as variables.
        /// </summary>
        int visitornam = 0, kgroupnam = 0, anbarnam = 0, tarafhesab = 0, pricetypenam = 0, msharh = 0, l5nam = 0, l6nam = 0, kalanam = 0, dat = 0, mont = 0, yeart = 0,idtot=0;

        /// <summary>
        /// Set when Shift is held on the list-print button and reset when the next print click
        /// consumes it; that click then opens a print dialog instead of printing straight away.
        /// </summary>
        bool shiftState = false;     // دكمه شيفت وضعيت 
        PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();


        public FDetail_MainFPrc_sood()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Loads the category list (stat 6) into cb_Batch, showing Field_Name and using Rtype as
        /// the value that Load_Grid and RadioChange later send. Both catch blocks return before the
        /// DataSet disposal at the end, so disposal happens only on success.
        /// </summary>
        private void Fill_combo()
        {
            DataSet DS_Combo = new DataSet();
            SqlConnection oconnection = new SqlConnection(mainclass.ConString());

            try
            {
                oconnection.Open();
                SqlCommand cmd = oconnection.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "Agr_Report_sp_1002";
                // CommandTimeout is in seconds, so 150000 lets the call run for about 41.7 hours
                // before the client gives up; the same value is used by most calls in this form.
                cmd.CommandTimeout = 150000;
                cmd.Parameters.AddWithValue("@stat", 6);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DS_Combo.Clear();
                da.Fill(DS_Combo);

                cb_Batch.DataSource = DS_Combo.Tables[0];
                cb_Batch.DisplayMember = "Field_Name";
                cb_Batch.ValueMember = "Rtype";
                // Clearing the selection keeps the batch grid empty until the user picks a
                // category; if this changes the selection, cb_Batch_SelectedValueChanged runs and
                // sets the grid's DataSource to null.
                cb_Batch.SelectedIndex = -1;
            }
            catch (SqlException exc)
            {
                // A SqlException is shown to the user and logged with the stat code as the last
                // argument; any other exception is only logged, with an empty code. The other
                // database methods follow the same pattern.
                MessageBox.Show(exc.Message.setlenformsg(), "نرم افزار حسابداري نیلا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "Agr_Report_sp_1002()", exc.Message.setlenformsg(), "6");
                return;
            }
            catch (Exception exp)
            {
                run_sp.set_exception_log(Name, "no_sp_Fill_combo()", exp.Message.setlenformsg(), "");
                return;
            }
            finally { oconnection.Close(); }
            DS_Combo.Dispose();
        }

        /// <summary>
        /// Writes the sel flag of the batch grid's current row back through stat 5, keyed by that
        /// row's id. Both values are read from CurrentRow, so this has to run while the edited row
        /// is still current; it is reached from FDetail_MainFPrc_G_SelBatch_CellValueChanged, which
        /// both a cell edit and the Return key in the grid lead to.
        /// </summary>
        private void UpdatData_Grid(int cbsel)
        {
            // Whatever the sel cell holds, true/false or a number, is converted to an int before
            // it is sent, so the procedure gets 1 or 0 for a checkbox cell.
            int sel = Convert.ToInt32(FDetail_MainFPrc_sood_G_SelBatch.GetValue("sel"));
            int cod = Convert.ToInt32(FDetail_MainFPrc_sood_G_SelBatch.CurrentRow.Cells["id"].Value);
            SqlConnection oconnection = new SqlConnection(mainclass.ConString());
            try
            {
                oconnection.Open();
                SqlCommand cmd = oconnection.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "Agr_Report_sp_1002";
                cmd.CommandTimeout = 150000;
                cmd.Parameters.AddWithValue("@stat", 5);
                cmd.Parameters.AddWithValue("@sel", sel);
                cmd.Parameters.AddWithValue("@cod", cod);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException exc)
            {
                MessageBox.Show(exc.Message.setlenformsg(), "نرم افزار حسابداري نیلا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "Agr_Report_sp_1002", exc.Message.setlenformsg(), "5");
            }
            catch (Exception exp)
            {
                run_sp.set_exception_log(Name, "no_sp,UpdatData_Grid()", exp.Message.setlenformsg(), "");
            }
            finally { oconnection.Close(); }
        }

        /// <summary>
        /// Fetches the items of the chosen category (stat 4), filtered by the pattern in
        /// txt_searchTbl, and binds them to the batch grid, replacing its rows and current row. No
        /// CommandTimeout is set here, so the SqlCommand default of 30 seconds applies. With no
        /// category chosen, SelectedValue is null and Convert.ToInt32 turns it into 0, which is why
        /// the callers check SelectedIndex first.
        /// </summary>
        private void Load_Grid()
        {
            DataSet dt = new DataSet();
            int RType = Convert.ToInt32(cb_Batch.SelectedValue);

            SqlConnection oconnection = new SqlConnection(mainclass.ConString());
            try
            {
                oconnection.Open();
                SqlCommand cmd = oconnection.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "Agr_Report_sp_1002";
                cmd.Parameters.AddWithValue("@stat", 4);
                cmd.Parameters.AddWithValue("@Cod", RType);
                cmd.Parameters.AddWithValue("@nam", txt_searchTbl.Text.Trim());
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dt.Clear();
                da.Fill(dt);
                FDetail_MainFPrc_sood_G_SelBatch.DataSource = dt.Tables[0];
            }
            catch (SqlException exc)
            {
                MessageBox.Show(exc.Message.setlenformsg(), "نرم افزار حسابداري نیلا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "Agr_Report_sp_1002",exc.Message.setlenformsg(), "4");
                dt.Dispose();
                return;
            }
            catch (Exception exp)
            {
                run_sp.set_exception_log(Name, "no_sp_Load_Grid()", exp.Message.setlenformsg(), "");
                dt.Dispose();
                return;
            }
            finally { oconnection.Close(); }

            dt.Dispose();
        }

        /// <summary>
        /// Validates both dates, turns the stored selections into one INSERT ... SELECT text and
        /// passes it to start_Reg. A blank or invalid date, or a mandatory category with nothing
        /// chosen, clears the result grid and returns without running anything. The SELECT list and
        /// the INSERT column list grow in step, so the nth select expression fills the nth named
        /// column; changing one list without the other breaks the insert.
        /// </summary>
        private void Check_ResultGrid()
        {
            datetrue = "";

            string sqlfinal = "";

            // Blank dates are caught here with a message, before chk_date_janus judges the format;
            // focus goes back to the box at fault.
            if (string.IsNullOrEmpty(Txt_asdate.Text.Trim()))
            {
                FDetail_MainFPrc_sood_G_report.DataSource = null; 
                MessageBox.Show("لطفا تاريخ را وارد نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Txt_asdate.Focus();
                Txt_asdate.SelectAll();
                return;
            }
            if (string.IsNullOrEmpty(Txt_tadate.Text.Trim()))
            {
                FDetail_MainFPrc_sood_G_report.DataSource = null; 
                MessageBox.Show("لطفا تاريخ را وارد نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Txt_tadate.Focus();
                Txt_tadate.SelectAll();

                return;
            }
         
            // When chk_date_janus rejects a date this branch shows no message itself; it clears
            // the grid, refocuses and selects the text.
            if (!mainclass.chk_date_janus(Txt_asdate))
            {
                FDetail_MainFPrc_sood_G_report.DataSource = null; 
                Txt_asdate.Focus();
                Txt_asdate.SelectAll();
                return;
            }
            if (!mainclass.chk_date_janus(Txt_tadate))
            {
                FDetail_MainFPrc_sood_G_report.DataSource = null; 
                Txt_tadate.Focus();
                Txt_tadate.SelectAll();
                return;
            }

            int cod = 0; string Rfield = "";
            int count_sel = 0, c_all = 0, check_zero = 0;

            // countcond (stat 7) gives two tables: table 0 has one row per category with RType,
            // RField (the view column to filter on) and check_zero; table 1, when it has a row,
            // holds c_group, which picks the grouped or the plain query below.
            DataSet table = countcond();
            int count_group = 0;

            if (table.Tables[1].Rows.Count > 0)// است 1 این قسمت شمارش گروه بندی های انتخاب شده 
            {
                count_group = Convert.ToInt32(table.Tables[1].Rows[0]["c_group"]);
            }

            // For each category, checkCount yields c_sel and c_all. Equal counts add no filter, as
            // every item would pass; zero selected adds none either unless check_zero is 1, which
            // aborts. Other counts add an IN clause: RType 3 with RField X, 10 items and 4 chosen
            // appends '   and  X in (select cod from Tmp_tblItem_1002 where sel=1 and RType=3) '.
            for (int j = 0; j < table.Tables[0].Rows.Count; j++)
            {
                cod = Convert.ToInt32(table.Tables[0].Rows[j]["RType"]);
                Rfield = mainclass.Nz(table.Tables[0].Rows[j]["RField"].ToString(), "");
                check_zero = Convert.ToInt32(table.Tables[0].Rows[j]["check_zero"]);
                DataSet t = checkCount(cod);
                count_sel = Convert.ToInt32(t.Tables[0].Rows[0]["c_sel"]);
                c_all = Convert.ToInt32(t.Tables[1].Rows[0]["c_all"]);

                if (c_all != count_sel)
                {
                    if (count_sel == 0)
                    {
                        // The run stops with no message, so the user sees only an empty result
                        // grid.
                        if (check_zero == 1)
                        {
                            // این فیلد اجباری است
                            table.Dispose();
                            FDetail_MainFPrc_sood_G_report.DataSource = null;
                            sqlfinal = "";
                            return;
                        }
                    }
                    else
                    {
                        sqlfinal = sqlfinal + "   and  " + Rfield + " in (select cod from Tmp_tblItem_1002 where sel=1 and RType=" + cod + ") ";
                    }
                }
            }

            string sqlr1 = ""; string sql_s = "", sql_f = "", s_groupby = "", s_filter = "", final_ss="";
            // A c_group of -1 ends the run without clearing the grid or building a query.
            if (count_group == -1)
                return;

            // Both bounds are inclusive: rows whose dat equals either converted date are kept. The
            // dates pass through mainclass.ToSmalMiladiDate before they go into the text.
            s_filter = "dat >=  ' " + mainclass.ToSmalMiladiDate(Txt_asdate.Text.Trim()) + "' and (dat<= '" + mainclass.ToSmalMiladiDate(Txt_tadate.Text.Trim()) + "')";

            // The three leading select expressions match the three leading insert columns: sum of
            // sodt, sum of TakhfF, and a constant 0 for TakhfK; isnull turns an empty sum into 0.
            sql_s = "  select isnull(sum(sodt),0),isnull(sum(TakhfF),0) ,0 ";
            final_ss = "INSERT INTO Tmp_tblResult_1002(sodt,TakhfF,TakhfK";
            // Grouped case. Example with cb_dat on month and one chosen group row whose sqltxt is
            // G: sql_s ends with ',0 ,mont,yeart,isnull(G,0)', final_ss becomes 'INSERT INTO
            // Tmp_tblResult_1002(sodt,TakhfF,TakhfK,mont,yeart,G', and s_groupby is '  group by
            // mont,yeart  , G'.
            if (count_group > 0)//حالتي كه گروه بندي دارد
            {
                sqlr1 = "";
                // A date basis applies only when one is chosen in cb_dat, which is enabled by
                // group row 9; with none chosen no date column is selected and the group by starts
                // from the first chosen group row.
                if (cb_dat.SelectedIndex != -1)
                {
                    // Index 0 groups by day (dat), 1 by month using mont and yeart together, so
                    // the same month in two years stays apart, and 2 by year (yeart). These
                    // indexes must match cb_dat_SelectedValueChanged, which shows the same columns
                    // in the result grid.
                    switch (Convert.ToInt32(cb_dat.SelectedIndex))
                    {
                        case 0:
                            sqlr1 = "dat";
                            sql_s += ",dat";
                            final_ss += ",dat";
                            break;
                        case 1:
                            sqlr1 = "mont,yeart";
                            sql_s += ",mont,yeart";
                            final_ss += ",mont,yeart";
                            break;
                        case 2:
                            sqlr1 = "yeart";
                            sql_s += ",yeart";
                            final_ss += ",yeart";
                            break;
                    }
                    s_groupby = "  group by " + sqlr1;
                }
                // set sql group by & final sql and final insert
                if (count_group > 0)
                {
                    // Reads the group grid itself, not server data. Each row with sel 1, except id
                    // 9, adds its sqltxt three times: wrapped in isnull(...,0) in the select, bare
                    // in the insert column list and bare in the group by. The same text is used as
                    // a view expression and as a column name, so it has to name a column present
                    // in both the view and Tmp_tblResult_1002.
                    for (int j = 0; j < FDetail_MainFPrc_sood_Group.RowCount; j++)
                    {
                        if (Convert.ToInt32(FDetail_MainFPrc_sood_Group.GetRow(j).Cells["id"].Value) != 9)// بر روی گروه بندی تاریخ جمع زده نمی شود
                            // گزینه تاریخ برای نحوه نمایش است نه برای جمع گیری
                        {
                            if (Convert.ToInt32(FDetail_MainFPrc_sood_Group.GetRow(j).Cells["sel"].Value) == 1)
                            {
                                sql_s = sql_s + ",isnull(" + FDetail_MainFPrc_sood_Group.GetRow(j).Cells["sqltxt"].Value.ToString() + ",0)";
                                final_ss = final_ss + "," + FDetail_MainFPrc_sood_Group.GetRow(j).Cells["sqltxt"].Value.ToString();
                                if (s_groupby.Trim().Length > 0)
                                    s_groupby += "  , " + FDetail_MainFPrc_sood_Group.GetRow(j).Cells["sqltxt"].Value;
                                else
                                    s_groupby = "  group by " + FDetail_MainFPrc_sood_Group.GetRow(j).Cells["sqltxt"].Value;
                            }
                        }

                    }
                }
                
                // sqlfinal already starts with '   and  ', so it goes straight after s_filter; the
                // group by clause always comes last.
                if (sqlfinal.Length > 0)
                {
                    sql_f = sql_s + "   from  V_Detail_MFC_sum_1002  where " + s_filter + sqlfinal + s_groupby;
                }
                else
                {
                    sql_f = sql_s + "   from  V_Detail_MFC_sum_1002  where " + s_filter + s_groupby;
                }
            }
            else
            {
                if (sqlfinal.Length > 0)
                {
                    sql_f = sql_s + "   from  V_Detail_MFC_sum_1002  where " + s_filter + sqlfinal;
                }
                else
                {
                    sql_f = sql_s + "   from  V_Detail_MFC_sum_1002  where " + s_filter ;
                }

            }


            // Closes the insert column list; start_Reg puts the select text after it to form the
            // INSERT ... SELECT.
            final_ss += ")";
            
           start_Reg(final_ss, sql_f);

            table.Dispose();


        }

        /// <summary>
        /// Runs stat 3, which takes no arguments and returns no result. test_Load calls it only
        /// when the user answers Yes to clearing earlier settings; errors are shown and logged and
        /// loading goes on.
        /// </summary>
        private void Fill_selectGrid()
        {

            SqlConnection oconnection = new SqlConnection(mainclass.ConString());
            try
            {
                oconnection.Open();
                SqlCommand cmd = oconnection.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "Agr_Report_sp_1002";
                cmd.Parameters.AddWithValue("@stat", 3);
                cmd.ExecuteNonQuery();

            }
            catch (SqlException exc)
            {
                MessageBox.Show(exc.Message.setlenformsg(), "نرم افزار حسابداري نیلا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "Agr_Report_sp_1002", exc.Message.setlenformsg(), "3");
            }
            catch (Exception exp)
            {
                run_sp.set_exception_log(Name, "no_sp_Fill_selectGrid()", exp.Message.setlenformsg(), "");
            }
            finally { oconnection.Close(); }

        }
        /// <summary>
        /// Binds the grouping options (stat 14) to the group grid. Its rows need id, sel and sqltxt
        /// cells, which fill_information, Grid_Group_CellValueChanged and Check_ResultGrid read by
        /// name; on an error the grid keeps its earlier source.
        /// </summary>
        private void Fill_Grid_Group()
        {

            DataSet dt = new DataSet();
            SqlConnection oconnection = new SqlConnection(mainclass.ConString());
            try
            {
                oconnection.Open();
                SqlCommand cmd = oconnection.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "Agr_Report_sp_1002";
                cmd.CommandTimeout = 150000;
                cmd.Parameters.AddWithValue("@stat", 14);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dt.Clear();
                da.Fill(dt);
                FDetail_MainFPrc_sood_Group.DataSource = dt.Tables[0];
            }
            catch (SqlException exc)
            {
                MessageBox.Show(exc.Message.setlenformsg(), "نرم افزار حسابداري نیلا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "Agr_Report_sp_1002", exc.Message.setlenformsg(), "14");
            }
            catch (Exception exp)
            {
                run_sp.set_exception_log(Name, "no_sp_Fill_Grid_Group()", exp.Message.setlenformsg(), "");
            }
            finally { oconnection.Close(); }

            dt.Dispose();
        }

        /// <summary>
        /// Returns the DataSet filled by stat 7 for Check_ResultGrid, which disposes of it; errors
        /// are shown and logged and the DataSet is returned all the same.
        /// </summary>
        private DataSet countcond()
        {

            DataSet dt = new DataSet();
            SqlConnection oconnection = new SqlConnection(mainclass.ConString());
            try
            {
                oconnection.Open();
                SqlCommand cmd = oconnection.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "Agr_Report_sp_1002";
                cmd.CommandTimeout = 150000;
                cmd.Parameters.AddWithValue("@stat", 7);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dt.Clear();
                da.Fill(dt);

            }
            catch (SqlException exc)
            {
                MessageBox.Show(exc.Message.setlenformsg(), "نرم افزار حسابداري نیلا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "Agr_Report_sp_1002", exc.Message.setlenformsg(), "7");
            }
            catch (Exception exp)
            {
                run_sp.set_exception_log(Name, "no_sp_countcond()", exp.Message.setlenformsg(), "");
            }
            finally { oconnection.Close(); }
            return dt;

        }

        /// <summary>
        /// Sends stat 9 with the select-all (1) or clear-all (0) value together with the same
        /// search pattern and batch type that Load_Grid sends; both button handlers reload the grid
        /// right after, so the sel cells show the stored values.
        /// </summary>
        private void RadioChange(int Radiocheck)
        {
            int RType = Convert.ToInt32(cb_Batch.SelectedValue);

            SqlConnection oconnection = new SqlConnection(mainclass.ConString());
            try
            {
                oconnection.Open();
                SqlCommand cmd = oconnection.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "Agr_Report_sp_1002";
                cmd.CommandTimeout = 150000;
                cmd.Parameters.AddWithValue("@stat", 9);
                cmd.Parameters.AddWithValue("@nam", txt_searchTbl.Text.Trim());
                cmd.Parameters.AddWithValue("@sel", Radiocheck);
                cmd.Parameters.AddWithValue("@RType", RType);
                cmd.ExecuteNonQuery();

            }
            catch (SqlException exc)
            {
                MessageBox.Show(exc.Message.setlenformsg(), "نرم افزار حسابداري نیلا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "Agr_Report_sp_1002", exc.Message.setlenformsg(), "9");
            }
            catch (Exception exp)
            {
                run_sp.set_exception_log(Name, "no_sp_RadioChange()", exp.Message.setlenformsg(), "");
                return;

            }
            finally { oconnection.Close(); }

        }
        /// <summary>
        /// Returns the stat 10 counts for one category: row 0 of Tables[0] holds c_sel and row 0 of
        /// Tables[1] holds c_all. The return inside try still runs finally, so the connection is
        /// closed before the caller reads the data.
        /// </summary>
        private DataSet checkCount(int RType)
        {

            DataSet dt = new DataSet();
            SqlConnection oconnection = new SqlConnection(mainclass.ConString());
            try
            {
                oconnection.Open();
                SqlCommand cmd = oconnection.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "Agr_Report_sp_1002";
                cmd.CommandTimeout = 150000;
                cmd.Parameters.AddWithValue("@stat", 10);
                cmd.Parameters.AddWithValue("@RType", RType);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dt.Clear();
                da.Fill(dt);
                return dt;

            }
            catch (SqlException exc)
            {
                MessageBox.Show(exc.Message.setlenformsg(), "نرم افزار حسابداري نیلا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "Agr_Report_sp_1002", exc.Message.setlenformsg(), "10");
                return dt;
            }
            catch (Exception exp)
            {
                run_sp.set_exception_log(Name, "no_sp_checkCount()", exp.Message.setlenformsg(), "");
                return dt;
            }
            finally { oconnection.Close(); }

        }

        /// <summary>
        /// Saves the current report under the name in txt_Save, over one connection in two steps.
        /// Stat 20 counts saved reports with that name, and any count above 0 stops the save with a
        /// message; stat 11 then stores the name, the date-basis index and datetrue. A blank name
        /// is refused before the database is touched.
        /// </summary>
        private void SaveReport()
        {
            if (txt_Save.Text.Trim() == "")
            {
                MessageBox.Show("لطفا نام پرينت را وارد نماييد", "نرم افزار حسابداري نیلا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            SqlConnection oconnection = new SqlConnection(mainclass.ConString());
            //نام گزارش تكراری  است یانه
            try
            {
                oconnection.Open();//كنترل نام
                SqlCommand cmd = oconnection.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "Agr_Report_sp_1002";
                cmd.Parameters.AddWithValue("@stat", 20);
                cmd.Parameters.AddWithValue("@nam", txt_Save.Text.Trim());
                // ExecuteScalar returns the first column of the first row; no row gives null,
                // which Convert.ToInt32 turns into 0, so the name counts as free.
                int cName = Convert.ToInt32(cmd.ExecuteScalar());

                if (cName > 0)
                {
                    MessageBox.Show("نام وارد شده تكراري مي باشد", "نرم افزار حسابداري نیلا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;// غير مجاز است Save این گزارش با نام و یا مقدار تکراری
                }
            }
            catch (SqlException exc)
            {
                MessageBox.Show(exc.Message.setlenformsg(), "نرم افزار حسابداري نیلا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "Agr_Report_sp_1002", exc.Message.setlenformsg(), "20");
                return;
            }
            catch (Exception exp)
            {
                run_sp.set_exception_log(Name, "no_sp_SaveReport()", exp.Message.setlenformsg(), "");
                return;
            }

            try// ذخیره سازی 
            {
                int error = 0;
                SqlCommand cmd = oconnection.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "Agr_Report_sp_1002";
                cmd.CommandTimeout = 150000;
                cmd.Parameters.AddWithValue("@stat", 11);
                // SelectedIndex is sent as is, so -1 is stored when no date basis is chosen.
                cmd.Parameters.AddWithValue("@idcombo", Convert.ToInt32(cb_dat.SelectedIndex));
                string sqltext = txt_Save.Text.Trim();
                cmd.Parameters.AddWithValue("@nam", txt_Save.Text.Trim());
                cmd.Parameters.AddWithValue("@sqltxt", datetrue);

                cmd.Parameters.AddWithValue("@error", error);
                // @error is an output parameter: the 0 added above is only its starting value, and
                // after ExecuteNonQuery it holds what the procedure set; any non-zero value is
                // treated as a failed save.
                cmd.Parameters["@error"].Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                error = Convert.ToInt32(cmd.Parameters["@error"].Value);

                if (error != 0)
                {
                    MessageBox.Show("خطا در ذخيره اطلاعات", "نرم افزار حسابداري نیلا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            }
            catch (SqlException exc)
            {
                MessageBox.Show(exc.Message.setlenformsg(), "نرم افزار حسابداري نیلا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "Agr_Report_sp_1002", exc.Message.setlenformsg(), "11");
                return;
            }
            catch (Exception exp)
            {
                run_sp.set_exception_log(Name, "no_sp_SaveReport()", exp.Message.setlenformsg(), "");
                return;
            }

            finally { oconnection.Close(); }

            MessageBox.Show("ذخیره گزارش با موفقیت انجام شد", "نیلا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);

            // The name is cleared only after a successful save; every failure path returns earlier
            // and keeps the typed name.
            txt_Save.Clear();

        }


        /// <summary>
        /// Runs the report in a fixed order: stat 19, then the INSERT ... SELECT text through
        /// Fill_TmpTableResult, then Darsad_Define (stat 2), then Fill_ResultGrid (stat 17) into
        /// the result grid. An error in stat 19 returns before the insert, so after the Show button
        /// the grid stays empty. The two texts are joined with two spaces between them.
        /// </summary>
        private void start_Reg(string txt_insert, string txt_final)
        {
            string sqlinco = "";
            sqlinco = txt_insert + "  " + txt_final;
            SqlConnection oconnection = new SqlConnection(mainclass.ConString());

            try
            {
                oconnection.Open();
                SqlCommand cmd = oconnection.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "Agr_Report_sp_1002";
                cmd.CommandTimeout = 150000;
                cmd.Parameters.AddWithValue("@stat", 19);

                cmd.ExecuteNonQuery();

            }
            catch (SqlException exc)
            {
                MessageBox.Show(exc.Message.setlenformsg(), "نرم افزار حسابداري نیلا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "،Agr_Report_sp_1002", exc.Message.setlenformsg(), "19");
                return;
            }
            catch (Exception exp)
            {
                run_sp.set_exception_log(Name, "no_sp_start_Reg()", exp.Message.setlenformsg(), "");
                return;
            }
            finally { oconnection.Close(); }

            Fill_TmpTableResult(sqlinco);

            Darsad_Define();//  تخفیف درصدی -به المان های نقدی

            Fill_ResultGrid();

        }

        /// <summary>
        /// Executes the statement text as it is, with no parameters, so every value in it was
        /// written into the text by Check_ResultGrid.
        /// </summary>
        private void Fill_TmpTableResult(string sqltxt)
        {
            mainclass.runsql(sqltxt);
        }

        /// <summary>
        /// Binds the stat 17 result to the report grid. The column keys used elsewhere, such as
        /// visitornam, dat, mont, yeart and kalanam, must exist in this grid's layout for the
        /// visibility code to work.
        /// </summary>
        private void Fill_ResultGrid()
        {

            DataSet dt = new DataSet();
            SqlConnection oconnection = new SqlConnection(mainclass.ConString());
            try
            {
                oconnection.Open();
                SqlCommand cmd = oconnection.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "Agr_Report_sp_1002";
                cmd.CommandTimeout = 150000;
                cmd.Parameters.AddWithValue("@stat", 17);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dt.Clear();
                da.Fill(dt);
                FDetail_MainFPrc_sood_G_report.DataSource = dt.Tables[0];

            }
            catch (SqlException exc)
            {
                MessageBox.Show(exc.Message.setlenformsg(), "نرم افزار حسابداري نیلا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "،Agr_Report_sp_1002", exc.Message.setlenformsg(), "17");
                return;
            }
            catch (Exception exp)
            {
                run_sp.set_exception_log(Name, "no_sp_Fill_ResultGrid()", exp.Message.setlenformsg(), "");
                return;
            }
            finally { oconnection.Close(); }
            dt.Dispose();
        }


        /// <summary>
        /// Runs stat 2 with no arguments between the insert and the read; errors are shown and
        /// logged and start_Reg still goes on to Fill_ResultGrid.
        /// </summary>
        private void Darsad_Define()
        {

            SqlConnection oconnection = new SqlConnection(mainclass.ConString());
            try
            {
                oconnection.Open();
                SqlCommand cmd = oconnection.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "Agr_Report_sp_1002";
                cmd.CommandTimeout = 150000;
                cmd.Parameters.AddWithValue("@stat", 2);

                cmd.ExecuteNonQuery();
            }
            catch (SqlException exc)
            {
                MessageBox.Show(exc.Message.setlenformsg(), "نرم افزار حسابداري نیلا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "Agr_Report_sp_1002", exc.Message.setlenformsg(), "2");
            }
            catch (Exception exp)
            {
                run_sp.set_exception_log(Name, "no_sp_Darsad_Define()", exp.Message.setlenformsg(), "");
            }
            finally { oconnection.Close(); }

        }




        /// <summary>
        /// Setup order matters. Both dates default to today, then, after an information message,
        /// the user chooses whether to drop earlier settings. Fill_combo runs first, stat 3 only on
        /// Yes, then the group grid is filled; only on No are the group selections replayed into
        /// column visibility, which needs the group grid already filled.
        /// </summary>
        private void test_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);

            Txt_asdate.Text = main.machdate(mainclass.ShamsiDateNow());
            Txt_tadate.Text = main.machdate(mainclass.ShamsiDateNow());

            rpti.userset();
            // Stored grid layouts are loaded only when the global grid_setting flag is on.
            if (globalvarable.grid_setting)
            {
                FDetail_MainFPrc_sood_Group.LoadComponentSettings();
                FDetail_MainFPrc_sood_G_SelBatch.LoadComponentSettings();
                FDetail_MainFPrc_sood_G_report.LoadComponentSettings();
            }

            // The starting 1 is always replaced by the dialog answer: 1 for Yes, 0 for No.
            int result = 1;

            MessageBox.Show(" در این گزارش تنها تخفیفات درصدی خرید وفروش  در نظر گرفته شده است و تخفیفات نقدی خرید وفروش تاثیری در محاسبات ندارد", "نیلا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);


            if (MessageBox.Show(" آیا می خواهید تنظیمات قیلی این فرم حذف شود؟", "نرم  افزار حسابداري نیلا", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {
                result = 1;
            }
            else
            {
                result = 0;
            }

            Fill_combo();

            if (result == 1)
            {
                Fill_selectGrid();
            }



            Fill_Grid_Group();

            // With KeyPreview on, key presses reach the form's KeyDown handler before the focused
            // control.
            this.KeyPreview = true;

            if (result == 0)
                fill_information(result);


            FDetail_MainFPrc_sood_Group.Focus();


        }

        /// <summary>
        /// Replays the group rows that arrive with sel 1: ids 1 to 8 and 10 show their result
        /// column and set the matching flag, and id 9 enables the date-basis combo. Rows with sel
        /// not 1 and other ids change nothing here.
        /// </summary>
        private void fill_information(int stload)
        {

            for (int i = 0; i < FDetail_MainFPrc_sood_Group.RowCount; i++)
            {
                if (Convert.ToInt32(FDetail_MainFPrc_sood_Group.GetRow(i).Cells["sel"].Value) == 1)
                {
                    switch (Convert.ToInt32(FDetail_MainFPrc_sood_Group.GetRow(i).Cells["id"].Value))
                    {
                        case 1:
                            FDetail_MainFPrc_sood_G_report.RootTable.Columns["visitornam"].Visible = true;
                            visitornam = 1;
                            break;
                        case 2:
                            FDetail_MainFPrc_sood_G_report.RootTable.Columns["KGroupnam"].Visible = true;
                            kgroupnam = 1;
                            break;
                        case 3:
                            FDetail_MainFPrc_sood_G_report.RootTable.Columns["AnbarNam"].Visible = true;
                            anbarnam = 1;
                            break;
                        case 4:
                            FDetail_MainFPrc_sood_G_report.RootTable.Columns["TarafHesab"].Visible = true;
                            tarafhesab = 1;
                            break;
                        case 5:
                            FDetail_MainFPrc_sood_G_report.RootTable.Columns["pricetypenam"].Visible = true;
                            pricetypenam = 1;
                            break;
                        case 6:
                            FDetail_MainFPrc_sood_G_report.RootTable.Columns["Msharh"].Visible = true;
                            msharh = 1;
                            break;
                        case 7:
                            FDetail_MainFPrc_sood_G_report.RootTable.Columns["L5nam"].Visible = true;
                            l5nam = 1;
                            break;
                        case 8:
                            FDetail_MainFPrc_sood_G_report.RootTable.Columns["L6nam"].Visible = true;
                            l6nam = 1;
                            break;
                        case 9:
                            cb_dat.Enabled = true;
                            break;
                        case 10:
                            FDetail_MainFPrc_sood_G_report.RootTable.Columns["kalanam"].Visible = true;
                            kalanam = 1;
                            break;
                    }
                }
            }
        }



        /// <summary>
        /// Clears the result grid first, so a run stopped by validation leaves it empty, and sets
        /// gridstat to 1 to mark the result as built with the current grouping.
        /// </summary>
        private void Btn_Ersal_Click_1(object sender, EventArgs e)
        {
            FDetail_MainFPrc_sood_G_report.DataSource = null; 
            gridstat = 1;
            Check_ResultGrid();

        }

        private void Txt_asdate_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(Txt_asdate.Text.Trim()))
            {

            }
            else
            {
                if (!mainclass.chk_date_janus(Txt_asdate))
                {

                }
            }
        }

        private void test_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            SaveReport();
        }

        /// <summary>
        /// Works only from the batch grid's current row, so the Return-key handler can call it
        /// directly with null event data.
        /// </summary>
        private void FDetail_MainFPrc_G_SelBatch_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            int seltype = Convert.ToInt32(FDetail_MainFPrc_sood_G_SelBatch.CurrentRow.Cells["id"].Value);
            int cbsel = Convert.ToInt32(cb_Batch.SelectedValue);
            UpdatData_Grid(cbsel);

        }

        private void FDetail_MainFPrc_G_report_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(FDetail_MainFPrc_sood_G_report);
        }

        /// <summary>
        /// Saves the current group row's sel through stat 15, looks that row up again by id, then
        /// shows or hides the matching result column and copies sel into its flag. Id 9 controls
        /// the date basis: turning it off disables cb_dat and clears its choice, which through
        /// cb_dat_SelectedValueChanged hides the date columns and sets dat, mont and yeart to 0.
        /// </summary>
        private void Grid_Group_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            if (FDetail_MainFPrc_sood_Group.RowCount > 0)
            {
                gridstat = 0;
                // Convert.ToBoolean later makes any non-zero sel a visible column, while the flags
                // keep sel exactly as read.
                int sel = Convert.ToInt32(FDetail_MainFPrc_sood_Group.GetValue("sel"));
                int cod = Convert.ToInt32(FDetail_MainFPrc_sood_Group.CurrentRow.Cells["id"].Value);
                SqlConnection oconnection = new SqlConnection(mainclass.ConString());
                try
                {
                    oconnection.Open();
                    SqlCommand cmd = oconnection.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "Agr_Report_sp_1002";
                    cmd.CommandTimeout = 150000;
                    cmd.Parameters.AddWithValue("@stat", 15);
                    cmd.Parameters.AddWithValue("@sel", sel);
                    cmd.Parameters.AddWithValue("@cod", cod);
                    cmd.ExecuteNonQuery();
                }
                catch (SqlException exc)
                {
                    MessageBox.Show(exc.Message.setlenformsg(), "نرم افزار حسابداري نیلا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "Agr_Report_sp_1002",exc.Message.setlenformsg(), "15");
                }
                catch (Exception exp)
                {
                    run_sp.set_exception_log(Name, "no_sp_Grid_Group_CellValueChanged()",exp.Message.setlenformsg(), "");
                }
                finally { oconnection.Close(); }

                // Find looks up the row whose id equals cod again, keeping the edited row current
                // after the write.
                FDetail_MainFPrc_sood_Group.Find(FDetail_MainFPrc_sood_Group.RootTable.Columns["id"], ConditionOperator.Equal, cod, 0, 1);
                switch (cod)
                {
                    case 1:
                        FDetail_MainFPrc_sood_G_report.RootTable.Columns["visitornam"].Visible = Convert.ToBoolean(sel);
                        visitornam = sel;
                        break;
                    case 2:
                        FDetail_MainFPrc_sood_G_report.RootTable.Columns["KGroupnam"].Visible = Convert.ToBoolean(sel);
                        kgroupnam = sel;
                        break;
                    case 3:
                        FDetail_MainFPrc_sood_G_report.RootTable.Columns["AnbarNam"].Visible = Convert.ToBoolean(sel);
                        anbarnam = sel;
                        break;
                    case 4:
                        FDetail_MainFPrc_sood_G_report.RootTable.Columns["TarafHesab"].Visible = Convert.ToBoolean(sel);
                        tarafhesab = sel;
                        break;
                    case 5:
                        FDetail_MainFPrc_sood_G_report.RootTable.Columns["pricetypenam"].Visible = Convert.ToBoolean(sel);
                        pricetypenam = sel;
                        break;
                    case 6:
                        FDetail_MainFPrc_sood_G_report.RootTable.Columns["Msharh"].Visible = Convert.ToBoolean(sel);
                        msharh = sel;
                        break;
                    case 7:
                        FDetail_MainFPrc_sood_G_report.RootTable.Columns["L5nam"].Visible = Convert.ToBoolean(sel);
                        l5nam = sel;
                        break;
                    case 8:
                        FDetail_MainFPrc_sood_G_report.RootTable.Columns["L6nam"].Visible = Convert.ToBoolean(sel);
                        l6nam = sel;
                        break;
                    case 9:
                        if (sel == 0)
                        {
                            cb_dat.Enabled = false;
                            cb_dat.SelectedIndex = -1;
                        }
                        else
                            cb_dat.Enabled = true;
                        break;
                    case 10:
                        FDetail_MainFPrc_sood_G_report.RootTable.Columns["kalanam"].Visible = Convert.ToBoolean(sel);
                        kalanam = sel;
                        break;
                    case 11:
                        FDetail_MainFPrc_sood_G_report.RootTable.Columns["idtot"].Visible = Convert.ToBoolean(sel);
                        idtot = sel;
                        break;
                }
            }
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Does nothing on an empty grid or with no category chosen; otherwise it sets the flag to
        /// 1 through stat 9 and reloads the grid.
        /// </summary>
        private void BtnSelAll_Click(object sender, EventArgs e)
        {
            if (FDetail_MainFPrc_sood_G_SelBatch.RowCount > 0)
            {
                if (cb_Batch.SelectedIndex == -1) return;
                int selid = 1;
                RadioChange(selid);
                Load_Grid();

            }
        }

        /// <summary>
        /// Same as select-all, but sends 0 through stat 9.
        /// </summary>
        private void BtnDelAll_Click(object sender, EventArgs e)
        {
            if (FDetail_MainFPrc_sood_G_SelBatch.RowCount > 0)
            {
                if (cb_Batch.SelectedIndex == -1) return;
                int selid = 0;
                RadioChange(selid);
                Load_Grid();
            }

        }

        /// <summary>
        /// Toggles the result grid's filter row: Automatic becomes None and any other mode becomes
        /// Automatic.
        /// </summary>
        private void Btnfilter_Click(object sender, EventArgs e)
        {
            try
            {
                if (FDetail_MainFPrc_sood_G_report.FilterMode == FilterMode.Automatic)
                    FDetail_MainFPrc_sood_G_report.FilterMode = FilterMode.None;
                else
                    FDetail_MainFPrc_sood_G_report.FilterMode = FilterMode.Automatic;
            }
            catch (Exception exp)
            {
                run_sp.set_exception_log(Name, "no_sp_Btnfilter_Click()", exp.Message.setlenformsg(), "");
            }        
        }


        /// <summary>
        /// Sends the result rows, in the order main.get_data_with_sort returns them, to a
        /// show_chart form opened through myclass.s.showf.
        /// </summary>
        private void Btn_ChartMile_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dt = new DataTable();
            dt = main.get_data_with_sort(FDetail_MainFPrc_sood_G_report);
            show_chart frmshow = new show_chart(dt, "", "");
            myclass.s.showf(frmshow);
        }

        /// <summary>
        /// Charts only when the result grid has rows and exactly one of columns 0 to 11 is visible;
        /// that column's DataMember is passed to the chart form with both dates. Columns are taken
        /// by position, so reordering the layout changes which ones are counted. The DataSource is
        /// cast to DataTable, which matches what Fill_ResultGrid binds.
        /// </summary>
        private void Btn_chartKoloche_Click(object sender, EventArgs e)
        {
            if (FDetail_MainFPrc_sood_G_report.RowCount == 0)
                return;
            if (gridstat == 0)
                Check_ResultGrid();

            int charttype = 1;
            int endcol = 11;
            string s_colmn = ""; int visiblecount = 0;
            for (int col = 0; col <= endcol; col++)
            {
                if (FDetail_MainFPrc_sood_G_report.RootTable.Columns[col].Visible)
                {
                    visiblecount++;
                    s_colmn = FDetail_MainFPrc_sood_G_report.RootTable.Columns[col].DataMember;
                }
            }
            if (visiblecount != 1)
                return;

            DataTable dt = (DataTable)FDetail_MainFPrc_sood_G_report.DataSource;
            FDetail_MainFPrc_sood_chart frmshow = new FDetail_MainFPrc_sood_chart(charttype, dt, s_colmn, Txt_asdate.Text.Trim(), Txt_tadate.Text.Trim());
            myclass.s.showf_showdialog(frmshow);
            frmshow.Dispose();
        }


        /// <summary>
        /// A right click opens the grid settings form for the result grid without blocking this
        /// form.
        /// </summary>
        private void FDetail_MainFPrc_sum_G_report_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(FDetail_MainFPrc_sood_G_report);
                frm.Show();
            }
        }

        /// <summary>
        /// Leaving the to-date box empty clears the result grid.
        /// </summary>
        private void Txt_tadate_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(Txt_tadate.Text.Trim()))
            {
               FDetail_MainFPrc_sood_G_report.DataSource = null; 
            }
            else
            {
                if (!mainclass.chk_date_janus(Txt_tadate))
                {

                }
            }

        }

        /// <summary>
        /// Accepts character codes 128 to 254, 1515 to 1740 and 40 to 57, which takes in the digits
        /// but not ASCII letters. Example: with sstr empty, typing '5' (code 53) makes s1 '%%',
        /// sstr '5' and the pattern '%5%', which differs from s1, so Load_Grid reloads the filtered
        /// items.
        /// </summary>
        private void FDetail_MainFPrc_sum_G_SelBatch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (e.KeyChar > 39 && e.KeyChar < 58))
            {
                string s1 = "%" + sstr + "%";
                sstr = sstr + e.KeyChar.ToString();
                txt_searchTbl.Text = "%" + sstr + "%";
                if (txt_searchTbl.Text == s1) return;
                Load_Grid();
            }
        }

        /// <summary>
        /// Pause clears the grid's sorts through myclass.s.remove_gridex_sorts. Left arrow starts
        /// the search over, and Return flips the current row's sel as a boolean and saves it
        /// through the cell-change handler.
        /// </summary>
        private void FDetail_MainFPrc_sum_G_SelBatch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(FDetail_MainFPrc_sood_G_SelBatch);
            if (e.KeyCode == Keys.Left) 
            {
                // Setting the text to empty and then to '%%' leaves '%%', the same pattern a new
                // category choice uses, so every item of the category is listed again.
                sstr = ""; txt_searchTbl.Text = "";
                txt_searchTbl.Text = "%%";
                Load_Grid();
            }
            if (e.KeyCode == Keys.Return)
            {
                FDetail_MainFPrc_sood_G_SelBatch.CurrentRow.Cells["sel"].Value = !Convert.ToBoolean(FDetail_MainFPrc_sood_G_SelBatch.CurrentRow.Cells["sel"].Value);
                FDetail_MainFPrc_G_SelBatch_CellValueChanged(sender, null);
            }
        }

        /// <summary>
        /// Return flips sel with 1 - sel (0 becomes 1, 1 becomes 0) and calls the change handler
        /// directly; SuppressKeyPress keeps the key from also reaching the grid.
        /// </summary>
        private void FDetail_MFc_sum_Group_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(FDetail_MainFPrc_sood_Group);
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                FDetail_MainFPrc_sood_Group.CurrentRow.Cells["sel"].Value = (1 - Convert.ToInt32(FDetail_MainFPrc_sood_Group.CurrentRow.Cells["sel"].Value));
                Grid_Group_CellValueChanged(sender, null);
            }
        }

        /// <summary>
        /// Return in the result grid moves focus to the next control, as Tab would.
        /// </summary>
        private void FDetail_MainFPrc_sum_G_report_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(FDetail_MainFPrc_sood_G_report);
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// A new category starts a fresh search: sstr empties and the pattern becomes '%%'. With no
        /// category the batch grid is emptied; otherwise Load_Grid fetches the items of the new
        /// one.
        /// </summary>
        private void cb_Batch_SelectedValueChanged(object sender, EventArgs e)
        {
            sstr = ""; txt_searchTbl.Text = "";
            txt_searchTbl.Text = "%%";
            if (cb_Batch.SelectedIndex == -1)
            {
                FDetail_MainFPrc_sood_G_SelBatch.DataSource = null;
            }
            else
                Load_Grid();
        }

        /// <summary>
        /// Delete clears the category choice, which through SelectedValueChanged empties the batch
        /// grid; Return moves on as Tab would and is kept from reaching the combo.
        /// </summary>
        private void cb_Batch_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    cb_Batch.SelectedIndex = -1;
                    break;
                case Keys.Return:
                    SendKeys.Send("{tab}");
                    e.SuppressKeyPress = true;
                    break;
            }
        }

        /// <summary>
        /// A right click opens the grid settings form for the group grid.
        /// </summary>
        private void FDetail_MainFPrc_sood_Group_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(FDetail_MainFPrc_sood_Group);
                frm.Show();
            }
        }

        /// <summary>
        /// A right click opens the grid settings form for the batch grid.
        /// </summary>
        private void FDetail_MainFPrc_sood_G_SelBatch_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(FDetail_MainFPrc_sood_G_SelBatch);
                frm.Show();
            }
        }

        /// <summary>
        /// Hides all three date columns and sets their flags to 0 before showing the ones for the
        /// chosen index, so moving from month to year leaves only yeart shown. Index 0 shows dat, 1
        /// shows mont and yeart, 2 shows yeart, matching the switch in Check_ResultGrid.
        /// </summary>
        private void cb_dat_SelectedValueChanged(object sender, EventArgs e)
        {
            FDetail_MainFPrc_sood_G_report.RootTable.Columns["mont"].Visible = false;
            FDetail_MainFPrc_sood_G_report.RootTable.Columns["yeart"].Visible = false;
            FDetail_MainFPrc_sood_G_report.RootTable.Columns["dat"].Visible = false;
            dat = mont = yeart = 0;

            if (cb_dat.SelectedIndex != -1)
            {
                switch (Convert.ToInt32(cb_dat.SelectedIndex))
                {
                    case 0:
                        FDetail_MainFPrc_sood_G_report.RootTable.Columns["dat"].Visible = true;
                        dat = 1;
                        break;
                    case 1:
                        FDetail_MainFPrc_sood_G_report.RootTable.Columns["mont"].Visible = true;
                        FDetail_MainFPrc_sood_G_report.RootTable.Columns["yeart"].Visible = true;
                        mont = 1; yeart = 1;
                        break;
                    case 2:
                        FDetail_MainFPrc_sood_G_report.RootTable.Columns["yeart"].Visible = true;
                        yeart = 1;
                        break;
                }
            }

        }

        /// <summary>
        /// Delete clears the date basis, which hides all date columns through SelectedValueChanged;
        /// Return moves on as Tab would.
        /// </summary>
        private void cb_dat_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    cb_dat.SelectedIndex = -1;
                    break;
                case Keys.Return:
                    SendKeys.Send("{tab}");
                    e.SuppressKeyPress = true;
                    break;
            }
        }

        /// <summary>
        /// Left arrow on the select-all button sends a Tab, moving focus to the next control.
        /// </summary>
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
        /// Records a held Shift for the next print click; PreviewKeyDown below does the same.
        /// </summary>
        private void Btn_ListPrint_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift) shiftState = true;    // دكمه شيفت فشرده مي شود  
        }

        /// <summary>
        /// Prints the result rows through the report file Rpt_View_Report_sood.mrt. An empty grid
        /// or an empty sorted table prints nothing, and a missing report file stops with a message.
        /// Any exception shows a message to check the printer and is logged.
        /// </summary>
        private void Btn_ListPrint_Click(object sender, EventArgs e)
        {
            double zoom = 0.5;
            if (FDetail_MainFPrc_sood_G_report.RowCount == 0)
                return;

            try
            {
                double zoonprint;
                DataTable dtselect = new DataTable();
                dtselect.Clear();
                dtselect = main.get_data_with_sort(FDetail_MainFPrc_sood_G_report);
                if (dtselect.Rows.Count > 0)
                {
                    RptClass rptcls = new RptClass();
                    // Header titles come from the first row of Get_title; with no row both stay
                    // empty strings.
                    DataTable dttitile = rptcls.Get_title();
                    string title1 = "";
                    string title2 = "";
                    if (dttitile.Rows.Count > 0)
                    {
                        title1 = dttitile.Rows[0]["title1"].ToString();
                        title2 = dttitile.Rows[0]["title2"].ToString();
                    }

                    if (!objstimal.isReportExists("Rpt_View_Report_sood.mrt"))
                    {
                        MessageBox.Show("در مسیر موجود نیست Rpt_View_Report_sood.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري نیلا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    string str = main.getStimulReportsPath() + "Rpt_View_Report_sood.mrt";
                    Stimulsoft.Report.StiReport StimulsoftReport1 = new Stimulsoft.Report.StiReport();
                    StimulsoftReport1.Load(str);   //فايل با پسوند مشخص شده 
                    // The report is compiled before the printer options are applied and before any
                    // variable is set below.
                    StimulsoftReport1.Compile();

                    // A returned zoom of -1 falls back to 0.5; any other value is used as the
                    // zoom.
                    zoom = printer_Option.Set_Stimuls_printer_Option_VariableReports(StimulsoftReport1);
                    if (zoom == -1)
                        zoonprint = 0.5;
                    else
                        zoonprint = zoom;


                    // Width starts at 9 plus the zoom and grows by a fixed amount for each shown
                    // column. Example: zoom 0.5 with visitornam and tarafhesab set gives 9.5 + 3 +
                    // 7 = 19.5.
                    double pagewidth = (9 + zoonprint);
                    if (visitornam == 1) pagewidth = pagewidth + 3;
                    if (kgroupnam == 1) pagewidth = pagewidth + 3;
                    if (anbarnam == 1) pagewidth = pagewidth + 2;
                    if (tarafhesab == 1) pagewidth = pagewidth + 7;
                    if (pricetypenam == 1) pagewidth = pagewidth + 1.5;
                    if (msharh == 1) pagewidth = pagewidth + 3;
                    if (l5nam == 1) pagewidth = pagewidth + 3;
                    if (l6nam == 1) pagewidth = pagewidth + 3;
                    if (kalanam == 1) pagewidth = pagewidth + 5;
                    if (dat == 1) pagewidth = pagewidth + 2;
                    if (mont == 1) pagewidth = pagewidth + 0.5;
                    if (yeart == 1) pagewidth = pagewidth + 1;
               
                     StimulsoftReport1["pagewidth"] = pagewidth;
                    // Only widths up to 29.7 render here, before the titles and flags are set; the
                    // Render after RegData runs whatever the width.
                    if (pagewidth <= 29.7)
                        StimulsoftReport1.Render(false);

                    StimulsoftReport1["p_title1_var"] = title1;
                    StimulsoftReport1["p_title2_var"] = title2;
                    StimulsoftReport1["txt_onvan_var"] = txt_Rep.Text.Trim();
                    StimulsoftReport1["txt_asdate_var"] = Txt_asdate.Text.Trim();
                    StimulsoftReport1["txt_tadate_var"] = Txt_tadate.Text.Trim();
                    StimulsoftReport1["visitornam"] = visitornam;
                    StimulsoftReport1["kgroupnam"] = kgroupnam;
                    StimulsoftReport1["anbarnam"] = anbarnam;
                    StimulsoftReport1["tarafhesab"] = tarafhesab;
                    StimulsoftReport1["pricetypenam"] = pricetypenam;
                    StimulsoftReport1["msharh"] = msharh;
                    StimulsoftReport1["l5nam"] = l5nam;
                    StimulsoftReport1["l6nam"] = l6nam;
                    StimulsoftReport1["kalanam"] = kalanam;
                    StimulsoftReport1["dat"] = dat;
                    StimulsoftReport1["mont"] = mont;
                    StimulsoftReport1["yeart"] = yeart;

                    // RegData registers the sorted rows, and the Render after it uses every
                    // variable set above.
                    StimulsoftReport1.RegData(dtselect);
                    StimulsoftReport1.Render(false);


                    // With Shift held, the rendered report goes to frm_PrintDialog and the flag
                    // resets; otherwise it prints with no dialog, and only when
                    // printer_Option.IPC() returns more than 0.
                    if (shiftState)
                    {
                        shiftState = false;
                        frm_PrintDialog frm = new frm_PrintDialog(StimulsoftReport1);
                        myclass.s.showf(frm);
                    }
                    else
                    {
                        if (printer_Option.IPC() > 0)
                        {
                            StimulsoftReport1.PrinterSettings.ShowDialog = false;
                            StimulsoftReport1.Print();
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "نیلا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "no_sp,Btn_ListPrint_Click()", exp.Message.setlenformsg(), "");
            }
        }
        private void lbl_Batch_Click(object sender, EventArgs e)
        {
           
        }

        private void Btn_ListPrint_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift) shiftState = true;
        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void FDetail_MainFPrc_sood_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }


        /// <summary>
        /// An empty result grid gets a message; otherwise the grid is passed to
        /// myclass.s.sendToExcell.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (FDetail_MainFPrc_sood_G_report.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
                return;
            }
            myclass.s.sendToExcell(FDetail_MainFPrc_sood_G_report);
        }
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
        private void txt_Rep_Leave(object sender, EventArgs e)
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
        private void txt_Rep_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void txt_searchTbl_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void FDetail_MainFPrc_sood_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Return acts as Tab, moving from the from-date box on; SuppressKeyPress keeps the key
        /// from reaching the box.
        /// </summary>
        private void Txt_asdate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Return acts as Tab, moving from the to-date box on; SuppressKeyPress keeps the key from
        /// reaching the box.
        /// </summary>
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
