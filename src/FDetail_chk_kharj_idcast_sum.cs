/*
 * A report form that sums the amounts of cheques in a date range, optionally grouped by day, month
 * or year and by columns the user ticks, and filtered by categories whose items the user selects.
 * Almost every step calls the stored procedure Agr_Report_sp_chk on a fresh SqlConnection, with
 * @stat choosing the action. The selections live in server-side tables rather than in the form.
 * Load fills the category combo, the item-selection grid and the grouping grid. Ticking items or
 * groups writes each change back at once. The show button builds an INSERT…SELECT into
 * Tmp_tblResult_chk, runs it after step 19, then step 2, and binds the step 17 result to the
 * report grid. Printing, Excel export and charting all read that report grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Resources;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.Dock;
using Stimulsoft.Report.Dialogs;
using CYVELIN.myclass;
using Janus.Windows.EditControls;

namespace CYVELIN
{
    public partial class FDetail_chk_kharj_idcast_sum : orginal1
    {
        int codsel = 0;
        string datetrue = "";
        /// <summary>
        /// Header lines that gridEXPrintDocument1_PrintPage draws centred on each page, at heights
        /// 10, 30 and 50.
        /// </summary>
        string title1, title2, title3;
        /// <summary>
        /// Set to 1 when a report is run and back to 0 when a grouping option changes.
        /// Btn_ChartMile_Click reads it to decide whether the query must be rebuilt before
        /// charting.
        /// </summary>
        int gridstat = 0;
        string sstr = "";
        /// <summary>
        /// 0/1 flags that mirror which report columns are visible. yeart, mont and dat are set by
        /// cb_dat_SelectedIndexChanged, and the others by Grid_Group_CellValueChanged.
        /// Btn_ListPrint_Click uses them both to widen the page and as report variables.
        /// </summary>
        int yeart = 0, mont = 0, dat = 0, karpardaz = 0, tarafhesab = 0, idsanad = 0,
        stut = 0, nowdate = 0, totid = 0, sh = 0;
        /// <summary>
        /// Set when Shift is held on the print button, so the next print opens a dialog instead of
        /// printing straight away. Only that dialog path resets it.
        /// </summary>
        bool shiftState = false;
        PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        /// <summary>
        /// Its DefaultPageSettings supply the page width that gridEXPrintDocument1_PrintPage uses
        /// to centre the titles.
        /// </summary>
        GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();

        public FDetail_chk_kharj_idcast_sum()
        {
            InitializeComponent();
        }

        #region SubProc

        //****************Sub***********************//

        private void Fill_combo()
        {
            // Loads the category list (step 6) into cb_Batch. Each item shows Field_Name and
            // carries Rtype as its value, and Load_Grid later sends that value as @Cod.
            DataSet ds = new DataSet();
            SqlConnection cn = new SqlConnection(mainclass.ConString());

            try
            {
                cn.Open();

                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                // SqlCommand.CommandTimeout is in seconds, so this allows very long runs. The same
                // value recurs throughout the form.
                cmd.CommandTimeout = 150000;
                cmd.CommandText = "Agr_Report_sp_chk";
                cmd.Parameters.AddWithValue("@stat", 6);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);

                cb_Batch.DataSource = ds.Tables[0];
                cb_Batch.DisplayMember = "Field_Name";
                cb_Batch.ValueMember = "Rtype";
                // Leaves no category selected at start, so the item grid stays empty until the
                // user picks one.
                cb_Batch.SelectedIndex = -1;
            }
            catch (SqlException ex)
            {
                // SQL errors are shown and logged with the step number as the last argument. Other
                // exceptions on the next branch are only logged, with no message to the user. This
                // pattern repeats in every database method here.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);


                run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk", extention.setlenformsg(ex.Message), "6");
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Fill_combo()", extention.setlenformsg(ex.Message), "");

                return;
            }
            finally
            {
                cn.Close();
            }


            // Reached only on success. The catch branches return before this line.
            ds.Dispose();

        }

        /// <summary>
        /// Writes one item's tick state (step 5) for the current row of the item grid. It must run
        /// while that row is still current, because both values are read from it.
        /// </summary>
        private void UpdatData_Grid(int cbsel)
        {
            int sel = 0; int cod = 0;

            // GetValue reads the sel cell of the current row. The id on the next line identifies
            // the item.
            sel = Convert.ToInt32(FDetail_chk_sum_G_SelBatch.GetValue("sel"));

            cod = Convert.ToInt32(FDetail_chk_sum_G_SelBatch.CurrentRow.Cells["id"].Value);


            SqlConnection cn = new SqlConnection(mainclass.ConString());

            try
            {
                cn.Open();

                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 150000;
                cmd.CommandText = "Agr_Report_sp_chk";
                cmd.Parameters.AddWithValue("@stat", 5);
                cmd.Parameters.AddWithValue("@sel", sel);
                cmd.Parameters.AddWithValue("@cod", cod);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk", extention.setlenformsg(ex.Message), "5");

            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,UpdatData_Grid()", extention.setlenformsg(ex.Message), "");

            }
            finally
            {
                cn.Close();
            }




        }

        /// <summary>
        /// Reloads the item-selection grid (step 4) for the chosen category. The search pattern is
        /// sent with it, so the list shrinks as the user types.
        /// </summary>
        private void Load_Grid()
        {
            DataSet ds = new DataSet();

            int cb_valu = 0;
            // A missing selection yields 0 here. Callers that care check SelectedIndex first.
            cb_valu = Convert.ToInt32(cb_Batch.SelectedValue);

            SqlConnection cn = new SqlConnection(mainclass.ConString());

            try
            {
                cn.Open();

                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 150000;
                cmd.CommandText = "Agr_Report_sp_chk";
                cmd.Parameters.AddWithValue("@stat", 4);
                cmd.Parameters.AddWithValue("@Cod", cb_valu);
                // The "%…%" pattern kept by the KeyPress search. "%%" is the state meaning nothing
                // has been typed yet.
                cmd.Parameters.AddWithValue("@nam", txt_searchTbl.Text.Trim());

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);

                // Binding replaces the previous rows. On failure the catch branches return, and
                // the grid keeps its old data.
                FDetail_chk_sum_G_SelBatch.DataSource = ds.Tables[0];
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk", extention.setlenformsg(ex.Message), "4");

                ds.Dispose();
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Load_Grid()", extention.setlenformsg(ex.Message), "");

                ds.Dispose();
                return;
            }
            finally
            {
                cn.Close();
            }

            ds.Dispose();
        }

        /// <summary>
        /// Validates the inputs, turns the item selections into WHERE clauses, and builds the
        /// INSERT and SELECT text that start_Reg runs. Each early return leaves the report grid
        /// empty, because the caller clears it first.
        /// </summary>
        private void Check_ResultGrid()
        {
            datetrue = "";
            string wherestr = "";
            // Checks run in order: the from date is present, the to date is present, each passes
            // chk_date_janus, then cb_dat has a choice if it is enabled. Only the first failure is
            // reported, and focus goes to that field.
            if (string.IsNullOrEmpty(Txt_asdate.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ را وارد نمایید", "خطا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Txt_asdate.Focus();
                Txt_asdate.SelectAll();
                return;
            }
            else if (string.IsNullOrEmpty(Txt_tadate.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ را وارد نمایید", "خطا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Txt_tadate.Focus();
                Txt_tadate.SelectAll();
                return;
            }
            else if (!mainclass.chk_date_janus(Txt_asdate))
            {
                Txt_asdate.Focus();
                Txt_asdate.SelectAll();
                return;
            }
            else if (!mainclass.chk_date_janus(Txt_tadate))
            {
                Txt_tadate.Focus();
                Txt_tadate.SelectAll();
                return;
            }
            else if (cb_dat.Enabled == true && cb_dat.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نوع دسته بندی تاریخ را مشخص کنید", "خطا", MessageBoxButtons.OK,
                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cb_dat.Focus();
                return;
            }

            int rtyp = 0;
            string rifield = "";
            int selcnt = 0, totcnt = 0, checZero = 0;

            // Step 7 returns two tables. Table 0 holds one row per filter condition (RType,
            // RField, check_zero), and table 1 holds c_group, which decides whether any grouping
            // applies.
            DataSet dscon = countcond();

            int groupid = 0;
            if (dscon.Tables[1].Rows.Count > 0)
            {
                groupid = Convert.ToInt32(dscon.Tables[1].Rows[0]["c_group"]);
            }


            // For each condition, step 10 reports how many of its items are ticked (c_sel) and how
            // many exist (c_all).
            for (int i = 0; i <= dscon.Tables[0].Rows.Count - 1; i++)
            {


                rtyp = Convert.ToInt32(dscon.Tables[0].Rows[i]["RType"]);
                rifield = mainclass.Nz(dscon.Tables[0].Rows[i]["RField"].ToString(), "");
                checZero = Convert.ToInt32(dscon.Tables[0].Rows[i]["check_zero"]);

                DataSet dscnt = checkCount(rtyp);
                selcnt = Convert.ToInt32(dscnt.Tables[0].Rows[0]["c_sel"]);
                totcnt = Convert.ToInt32(dscnt.Tables[1].Rows[0]["c_all"]);

                // All items ticked adds no filter. None ticked with check_zero = 1 empties the
                // report and stops. None ticked otherwise adds no filter. A partial selection
                // appends "and RField in (select cod … where sel=1 and RType=n)". Example: 3 of 10
                // ticked, with RField F and RType 4, appends "and F in (select cod from
                // Tmp_tblItem_chk_naghd where sel=1 and RType=4)".
                if (totcnt != selcnt)
                {
                    if (selcnt == 0)
                    {
                        if (checZero == 1)
                        {
                            dscon.Dispose();
                            FDetail_chk_sum_G_report.DataSource = null;
                            wherestr = "";
                            return;
                        }
                    }
                    else
                        wherestr = wherestr + "   and  " + rifield + " in (select cod from Tmp_tblItem_chk_naghd where sel=1 and RType=" + rtyp + ") ";
                }


            }

            string txt_insert = "";
            string txt_final = "";
            string group_txt = "";
            string ltable = "";
            string psel_fetch = "";


            // A c_group of -1 stops here without running anything. A value of 0 gives a plain
            // total, and a value above 0 adds GROUP BY columns.
            if (groupid == -1)
            {
                return;
            }
            else
            {
                // From and to dates are compared as text with quotes doubled. Ordering is right
                // only while both sides share the same fixed ten-character form.
                psel_fetch = "paydate >=  '" + Txt_asdate.Text.Trim().Replace("'", "''") + "' and  paydate<='" + Txt_tadate.Text.Trim().Replace("'", "''") + "'";


                string katall = "";
                // With cb_ptk unchecked, the query sums mab from chk_kharj_idcast_v into the mab
                // column of Tmp_tblResult_chk. The column lists below are then appended to both
                // strings in step.
                if (cb_ptk.Checked == false)
                {
                    txt_insert = "  select  isnull(sum(mab),0)";
                    katall = "INSERT INTO Tmp_tblResult_chk(mab";

                    ltable = "chk_kharj_idcast_v";
                }

                string dgr_fld = "";

                if (groupid > 0)
                {
                    if (cb_dat.SelectedIndex != -1)
                    {
                        // Each date choice adds the same columns to the SELECT list, the INSERT
                        // list and GROUP BY. Example, month (index 1): "select isnull(sum(mab),0)
                        // ,mont,yeart" with "INSERT INTO Tmp_tblResult_chk(mab ,mont,yeart" and
                        // "group by mont,yeart".
                        switch (Convert.ToInt32(cb_dat.SelectedIndex))
                        {
                            case 0:
                                dgr_fld = "paydate";
                                txt_insert += " ,paydate";
                                katall += " ,paydate";
                                break;
                            case 1:
                                dgr_fld = "mont,yeart";
                                txt_insert += " ,mont,yeart";
                                katall += " ,mont,yeart";
                                break;
                            case 2:
                                dgr_fld = "yeart";
                                txt_insert += " ,yeart";
                                katall += " ,yeart";
                                break;
                            default:

                                break;
                        }



                        group_txt += "  group by " + dgr_fld;

                    }

                    if (groupid > 0)
                    {
                        // Every ticked grouping row contributes its sqltxt expression, wrapped in
                        // isnull(…,0) in the SELECT, bare in the INSERT column list, and added to
                        // GROUP BY.
                        for (int j = 0; j < FDetail_chk_sum_Group.RowCount; j++)
                        {
                            // Row id 2 is the date grouping, already handled through cb_dat above,
                            // so it is skipped here.
                            if (Convert.ToInt32(FDetail_chk_sum_Group.GetRow(j).Cells["id"].Value) != 2)
                            {
                                if (Convert.ToInt32(FDetail_chk_sum_Group.GetRow(j).Cells["sel"].Value) == 1)
                                {
                                    txt_insert += ",isnull(" + FDetail_chk_sum_Group.GetRow(j).Cells["sqltxt"].Value.ToString() + ",0)";

                                    katall += "," + FDetail_chk_sum_Group.GetRow(j).Cells["sqltxt"].Value.ToString();

                                    // GROUP BY is started by the first column added and continued
                                    // with commas after that. Example: month chosen, then
                                    // expression X ticked, gives "group by mont,yeart  , X".
                                    if (group_txt.Trim().Length > 0)
                                        group_txt += "  , " + FDetail_chk_sum_Group.GetRow(j).Cells["sqltxt"].Value.ToString();
                                    else
                                        group_txt = "  group by " + FDetail_chk_sum_Group.GetRow(j).Cells["sqltxt"].Value.ToString();

                                }

                            }
                        }
                    }




                    // The result is SELECT list + FROM view + date range + category filters +
                    // GROUP BY. The filters must come before GROUP BY to form valid SQL.
                    if (wherestr.Length > 0)
                        txt_final = txt_insert + "   from  " + ltable + "  where " + psel_fetch + wherestr + group_txt;
                    else
                        txt_final = txt_insert + "   from  " + ltable + "  where " + psel_fetch + group_txt;
                }
                else
                {
                    // Without grouping, the query returns a single summed row for the whole range
                    // and filter.
                    if (wherestr.Length > 0)
                        txt_final = txt_insert + "   from  " + ltable + "  where " + psel_fetch + wherestr;
                    else
                        txt_final = txt_insert + "   from  " + ltable + "  where " + psel_fetch;
                }


                // Closes the INSERT column list. The SELECT must yield the same columns in the
                // same order.
                katall += ")";


                // katall (the INSERT head) is passed as start_Reg's first argument, and start_Reg
                // joins the two into one statement.
                start_Reg(katall, txt_final);
                dscon.Dispose();





            }
        }

        /// <summary>
        /// Runs step 3 on load, before the grouping grid is filled. It binds nothing and returns
        /// nothing.
        /// </summary>
        private void Fill_selectGrid()
        {

            SqlConnection cn = new SqlConnection(mainclass.ConString());

            try
            {
                cn.Open();

                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 150000;
                cmd.CommandText = "Agr_Report_sp_chk";
                cmd.Parameters.AddWithValue("@stat", 3);
                cmd.ExecuteNonQuery();

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk", extention.setlenformsg(ex.Message), "3");

            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Fill_selectGrid()", extention.setlenformsg(ex.Message), "");

            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Binds step 14's option rows to the grouping grid. Check_ResultGrid later reads each
        /// row's id, sel and sqltxt cells.
        /// </summary>
        private void Fill_Grid_Group()
        {
            DataSet ds = new DataSet();
            SqlConnection cn = new SqlConnection(mainclass.ConString());

            try
            {
                cn.Open();

                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 150000;
                cmd.CommandText = "Agr_Report_sp_chk";
                cmd.Parameters.AddWithValue("@stat", 14);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);

                FDetail_chk_sum_Group.DataSource = ds.Tables[0];
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk", extention.setlenformsg(ex.Message), "14");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Fill_Grid_Group()", extention.setlenformsg(ex.Message), "");

            }
            finally
            {
                cn.Close();
            }
            ds.Dispose();

        }

        /// <summary>
        /// Returns step 7's DataSet to Check_ResultGrid. On error it returns whatever the DataSet
        /// holds, which may be no tables at all.
        /// </summary>
        private DataSet countcond()
        {
            DataSet ds = new DataSet();
            SqlConnection cn = new SqlConnection(mainclass.ConString());

            try
            {
                cn.Open();

                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 150000;
                cmd.CommandText = "Agr_Report_sp_chk";
                cmd.Parameters.AddWithValue("@stat", 7);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk", extention.setlenformsg(ex.Message), "7");

            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_countcond()", extention.setlenformsg(ex.Message), "");

                return ds;

            }
            finally
            {
                cn.Close();
            }
            return ds;
        }

        /// <summary>
        /// Sets the tick state of every item in the current category to Radiocheck (1 or 0) with
        /// step 9. The search pattern is sent too.
        /// </summary>
        private void RadioChange(int Radiocheck)
        {
            int cb_valu = Convert.ToInt32(cb_Batch.SelectedValue);

            SqlConnection cn = new SqlConnection(mainclass.ConString());

            try
            {
                cn.Open();

                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 150000;
                cmd.CommandText = "Agr_Report_sp_chk";
                cmd.Parameters.AddWithValue("@stat", 9);
                cmd.Parameters.AddWithValue("@nam", txt_searchTbl.Text.Trim());
                cmd.Parameters.AddWithValue("@sel", Radiocheck);
                cmd.Parameters.AddWithValue("@RType", cb_valu);
                cmd.ExecuteNonQuery();

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk", extention.setlenformsg(ex.Message), "9");

            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_RadioChange()", extention.setlenformsg(ex.Message), "");

                return;

            }
            finally
            {
                cn.Close();
            }






        }

        /// <summary>
        /// Step 10 for one RType. Table 0 row 0 holds c_sel and table 1 row 0 holds c_all, as
        /// Check_ResultGrid expects.
        /// </summary>
        private DataSet checkCount(int RType)
        {
            DataSet ds = new DataSet();

            SqlConnection cn = new SqlConnection(mainclass.ConString());

            try
            {
                cn.Open();

                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 150000;
                cmd.CommandText = "Agr_Report_sp_chk";
                cmd.Parameters.AddWithValue("@stat", 10);
                cmd.Parameters.AddWithValue("@RType", RType);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);

                return ds;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk", extention.setlenformsg(ex.Message), "10");

                return ds;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_checkCount()", extention.setlenformsg(ex.Message), "");

                return ds;
            }
            finally
            {
                cn.Close();
            }


        }

        /// <summary>
        /// Saves the current report settings under a name. Names are refused when empty or already
        /// taken. The check and the save share one connection.
        /// </summary>
        private void SaveReport()
        {
            if (txt_Save.Text.Trim() == "")
            {
                MessageBox.Show("لطفا نام پرينت را وارد نماييد", "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
                return;
            }

            SqlConnection cnn = new SqlConnection(mainclass.ConString());


            try
            {
                #region check_print_name
                cnn.Open();

                SqlCommand cmds = cnn.CreateCommand();
                cmds.CommandType = CommandType.StoredProcedure;
                cmds.CommandTimeout = 150000;
                cmds.CommandText = "Agr_Report_sp_chk";
                cmds.Parameters.AddWithValue("@stat", 20);
                cmds.Parameters.AddWithValue("@nam", txt_Save.Text.Trim());

                // Step 20 returns a count or id for the name, and any value above 0 means the name
                // is already in use.
                int cod = Convert.ToInt32(cmds.ExecuteScalar());

                if (cod > 0)
                {
                    MessageBox.Show("نام وارد شده تكراري مي باشد", "نرم افزار حسابداري صبا",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                    return;
                }
                #endregion
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk", extention.setlenformsg(ex.Message), "20");
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_SaveReport()", extention.setlenformsg(ex.Message), "");
                return;
            }


            // This block reuses cnn as opened by the name check above, so it depends on that block
            // running first.
            try
            {


                int err = 0;
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 150000;
                cmd.CommandText = "Agr_Report_sp_chk";
                cmd.Parameters.AddWithValue("@stat", 11);
                // The date grouping index: 0 day, 1 month, 2 year, or -1 when none is chosen.
                cmd.Parameters.AddWithValue("@idcombo", Convert.ToInt32(cb_dat.SelectedIndex));
                cmd.Parameters.AddWithValue("@nam", txt_Save.Text.Trim());
                cmd.Parameters.AddWithValue("@sqltxt", datetrue);
                // Step 11 reports failure through @error rather than an exception, and any
                // non-zero value is treated as an error.
                cmd.Parameters.AddWithValue("@error", err);
                cmd.Parameters["@error"].Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                err = Convert.ToInt32(cmd.Parameters["@error"].Value);


                if (err != 0)
                {
                    MessageBox.Show("خطا در ذخيره اطلاعات", "نرم افزار حسابداري صبا",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                    return;
                }


            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk()", extention.setlenformsg(ex.Message), "11");

                return;

            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_SaveReport", extention.setlenformsg(ex.Message), "");


                return;

            }
            finally
            {
                cnn.Close();
            }

            MessageBox.Show("ذخیره گزارش با موفقیت انجام شد", "صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            txt_Save.Clear();
        }


        /// <summary>
        /// Runs step 19, then inserts the aggregated rows, then runs step 2, then binds step 17. If
        /// step 19 throws, it returns before the insert, so the grid stays empty.
        /// </summary>
        private void start_Reg(string txt_insert, string txt_final)
        {
            String cmdtxt = "";
            // Example result: "INSERT INTO Tmp_tblResult_chk(mab ,yeart)  select
            // isnull(sum(mab),0) ,yeart from chk_kharj_idcast_v where … group by yeart".
            cmdtxt = txt_insert + "  " + txt_final;
            SqlConnection cn = new SqlConnection(mainclass.ConString());

            try
            {
                cn.Open();

                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                // Uses a longer timeout than the other steps.
                cmd.CommandTimeout = 600000;
                cmd.CommandText = "Agr_Report_sp_chk";
              
                cmd.Parameters.AddWithValue("@stat", 19);
           
                cmd.ExecuteNonQuery();


            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "،Agr_Report_sp_chk", extention.setlenformsg(ex.Message), "19");

                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_start_Reg()", extention.setlenformsg(ex.Message), "");




                return;

            }
            finally
            {
                cn.Close();
            }


            // The order matters. The insert needs step 19 done first, and the grid reads only
            // after step 2 has run over the inserted rows.
            Fill_TmpTableResult(cmdtxt);
            Darsad_Define();
            Fill_ResultGrid();


        }

        /// <summary>
        /// Runs the built statement as raw SQL through mainclass.runsql, not through the stored
        /// procedure.
        /// </summary>
        private void Fill_TmpTableResult(String sqltxt)
        {
            mainclass.runsql(sqltxt);
        }

        /// <summary>
        /// Binds step 17's first table to the report grid. Its columns are those whose visibility
        /// the grouping and date handlers toggle.
        /// </summary>
        private void Fill_ResultGrid()
        {
            DataSet ds = new DataSet();

            SqlConnection cn = new SqlConnection(mainclass.ConString());

            try
            {
                cn.Open();

                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 150000;
                cmd.CommandText = "Agr_Report_sp_chk";
                cmd.Parameters.AddWithValue("@stat", 17);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);

                FDetail_chk_sum_G_report.DataSource = ds.Tables[0];
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "،Agr_Report_sp_chk", extention.setlenformsg(ex.Message), "17");

                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Fill_ResultGrid()", extention.setlenformsg(ex.Message), "");

                return;

            }
            finally
            {
                cn.Close();
            }

            ds.Dispose();
        }

        /// <summary>
        /// Draws the three title strings horizontally centred on the page.
        /// </summary>
        private void gridEXPrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int pageWidth = 0;
            // In landscape the paper's height is the printable width, so the two dimensions are
            // swapped.
            if (gridexprintdoc.DefaultPageSettings.Landscape == true)
                pageWidth = gridexprintdoc.DefaultPageSettings.PaperSize.Height;
            else
                pageWidth = gridexprintdoc.DefaultPageSettings.PaperSize.Width;

            Pen p = new Pen(Color.Black, 2);
            Rectangle r = new Rectangle(35, 0, pageWidth - 65, 90);


            var titleFont = new Font("Tahoma", 10f, FontStyle.Bold);
            // x = pageWidth/2 − textWidth/2, with the halving done in integers. Example: width 827
            // and text 200 wide give 413 − 100 = 313.
            e.Graphics.DrawString(title1, titleFont, Brushes.Black, pageWidth / 2 - e.Graphics.MeasureString(title1, titleFont).Width / 2, 10f);
            e.Graphics.DrawString(title2, titleFont, Brushes.Black, pageWidth / 2 - e.Graphics.MeasureString(title2, titleFont).Width / 2, 30f);
            e.Graphics.DrawString(title3, titleFont, Brushes.Black, pageWidth / 2 - e.Graphics.MeasureString(title3, titleFont).Width / 2, 50f);


        }


        /// <summary>
        /// Runs step 2 with no parameters. start_Reg calls it between the insert and the read-back.
        /// </summary>
        private void Darsad_Define()
        {

            SqlConnection cn = new SqlConnection(mainclass.ConString());

            try
            {
                cn.Open();

                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 150000;
                cmd.CommandText = "Agr_Report_sp_chk";
                cmd.Parameters.AddWithValue("@stat", 2);

                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk", extention.setlenformsg(ex.Message), "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Darsad_Define()", extention.setlenformsg(ex.Message), "");


            }
            finally
            {
                cn.Close();
            }



        }

        #endregion



        #region Events

        //******************Events*************
        private void test_Load(object sender, EventArgs e)
        {

            // The shared form setup runs first, then both date boxes default to today's date,
            // formatted by main.machdate.
            myclass.s.frm_load(this);

            Txt_asdate.Text = main.machdate(mainclass.ShamsiDateNow());
            Txt_tadate.Text = main.machdate(mainclass.ShamsiDateNow());


            rpti.userset();

            // Saved column layouts are restored only when the global grid_setting switch is on.
            if (globalvarable.grid_setting)
            {
                FDetail_chk_sum_Group.LoadComponentSettings();
                FDetail_chk_sum_G_SelBatch.LoadComponentSettings();
                FDetail_chk_sum_G_report.LoadComponentSettings();
            }


            // Category list, step 3 and the grouping grid are loaded in this order. Step 3 comes
            // before the grouping rows are read.
            Fill_combo();
            Fill_selectGrid();
            Fill_Grid_Group();





            // Set last, so the form's KeyDown sees keys before the focused control from here on.
            this.KeyPreview = true;
            FDetail_chk_sum_Group.Focus();

        }

        /// <summary>
        /// Runs the report from the show button, and F5 arrives here too.
        /// </summary>
        private void Btn_Ersal_Click_1(object sender, EventArgs e)
        {

            // Cleared first, so a validation failure inside Check_ResultGrid leaves the grid empty
            // rather than showing stale totals.
            FDetail_chk_sum_G_report.DataSource = null;





            // Marks the report as matching the current grouping. A later grouping change resets it
            // to 0.
            gridstat = 1;
            Check_ResultGrid();
        }







        /// <summary>
        /// After the shared leave styling, a non-empty date is passed to chk_date_janus. Both
        /// branches just return, so nothing here blocks leaving the field.
        /// </summary>
        private void Txt_asdate_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(Txt_asdate.Text.Trim()))
            {
                return;
            }
            else if (!mainclass.chk_date_janus(Txt_asdate))
            {
                return;
            }
        }
        /// <summary>
        /// Form-wide keys: Escape closes, Enter and Left move to the next control, and F5 runs the
        /// report.
        /// </summary>
        private void test_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;

                case Keys.Return:
                    // Suppressing the key keeps Enter from also acting on the focused control
                    // before the Tab is sent.
                    e.SuppressKeyPress = true;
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
        /// Persists the tick just changed in the item grid. The Enter-key handler also calls it,
        /// with null event data, after flipping sel itself.
        /// </summary>
        private void FDetail_MainFPrc_G_SelBatch_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            int id = 0;
            id = Convert.ToInt32(FDetail_chk_sum_G_SelBatch.CurrentRow.Cells["id"].Value);
            int lindex = Convert.ToInt32(cb_Batch.SelectedValue);
            UpdatData_Grid(lindex);
        }


        /// <summary>
        /// Prints the report grid through the Stimulsoft template
        /// Rpt_View_Report_chk_naghd_sum.mrt. It sets the titles, dates and column flags, and
        /// computes a page width from the visible columns.
        /// </summary>
        private void Btn_ListPrint_Click(object sender, EventArgs e)
        {
            double v_pagesize = 0.5;
            // Nothing is printed when the report grid is empty.
            if (FDetail_chk_sum_G_report.RowCount == 0)
            {
                return;
            }

            try
            {

                double wwidth;

                DataTable dt = new DataTable();
                dt.Clear();
                // Rows are taken in the grid's current sort order, so the printout matches what is
                // on screen.
                dt = main.get_data_with_sort(FDetail_chk_sum_G_report);
                if (dt.Rows.Count > 0)
                {
                    RptClass getTitleRpt = new RptClass();
                    DataTable dttitle = getTitleRpt.Get_title();

                    string p_title1 = "";
                    string p_title2 = "";

                    // Company titles come from the first row of Get_title, and stay empty if it
                    // has none.
                    if (dttitle.Rows.Count > 0)
                    {
                        p_title1 = dttitle.Rows[0]["title1"].ToString();
                        p_title2 = dttitle.Rows[0]["title2"].ToString();
                    }

                    // Stops with a message when the template file cannot be found.
                    if (objstimal.isReportExists(@"Rpt_View_Report_chk_naghd_sum.mrt") == false)
                    {
                        MessageBox.Show(@"در مسیر موجود نیست Rpt_View_Report_chk_naghd_sum.mrt فایل" + "\n" + @"!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا",
                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign);
                        return;
                    }



                    string sss = main.getStimulReportsPath() + "Rpt_View_Report_chk_naghd_sum.mrt";

                    Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                    report.Load(sss);
                    // Text components are matched by name. Templates that lack one of these names
                    // just keep their own text.
                    foreach (Stimulsoft.Report.Components.StiComponent q in report.GetComponents())
                    {
                        if (q.Name == "txt_title1")
                          ((Stimulsoft.Report.Components.StiText)(object)q).Text =
                                    (Stimulsoft.Report.Components.StiExpression)p_title1;
                        if (q.Name == "txt_title2")
                            ((Stimulsoft.Report.Components.StiText)(object)q).Text =
                                    (Stimulsoft.Report.Components.StiExpression)p_title2;
                        if (q.Name == "txt_title3")
                            ((Stimulsoft.Report.Components.StiText)(object)q).Text =
                                    (Stimulsoft.Report.Components.StiExpression)txt_onvan.Text.Trim();
                        if (q.Name == "txt_asdate")
                            ((Stimulsoft.Report.Components.StiText)(object)q).Text =
                                    (Stimulsoft.Report.Components.StiExpression)Txt_asdate.Text.Trim();
                        if (q.Name == "txt_tadate")
                            ((Stimulsoft.Report.Components.StiText)(object)q).Text =
                                    (Stimulsoft.Report.Components.StiExpression)Txt_tadate.Text.Trim();

                    }

                    report.Compile();
                    v_pagesize = printer_Option.Set_Stimuls_printer_Option_VariableReports(report);

                    // The printer option returns -1 when it gives no size, and 0.5 is used then.
                    if (v_pagesize == -1)
                        wwidth = 0.5;
                    else
                        wwidth = v_pagesize;

                    // The base width is 3 plus the option value, and each visible optional column
                    // adds 2 or 3. Example: 0.5 with month (mont and yeart) and karpardaz shown
                    // gives 3.5 + 2 + 2 + 3 = 10.5.
                    double ss = 3 + wwidth;
                    if (yeart == 1)
                        ss = ss + 2;
                    if (mont == 1)
                        ss = ss + 2;
                    if (dat == 1)
                        ss = ss + 2;
                    if (karpardaz == 1)
                        ss = ss + 3;
                    if (tarafhesab == 1)
                        ss = ss + 3;
                    if (stut == 1)
                        ss = ss + 2;
                    if (nowdate == 1)
                        ss = ss + 2;
                    if (totid == 1)
                        ss = ss + 2;
                    if (sh == 1)
                        ss = ss + 2;


                    report["pagewidth"] = ss;

                    // An early render happens only when the computed width is 29.7 or less. The
                    // final render after RegData happens in every case.
                    if (ss <= 29.7)
                        report.Render(false);


                    report["p_title1_var"] = p_title1;
                    report["p_title2_var"] = p_title2;
                    report["txt_onvan_var"] = txt_onvan.Text.Trim();
                    report["txt_asdate_var"] = Txt_asdate.Text.Trim();
                    report["txt_tadate_var"] = Txt_tadate.Text.Trim();
                    // Each column flag is passed to the template as a 0/1 variable, paydate being
                    // fed from dat.
                    report["paydate"] = dat;
                    report["yeart"] = yeart;
                    report["mont"] = mont;
                    report["karpardaz"] = karpardaz;
                    report["tarafhesab"] = tarafhesab;
                    report["stut"] = stut;
                    report["nowdate"] = nowdate;
                    report["totid"] = totid;
                    report["sh"] = sh;

                    report.RegData(dt);
                    report.Render(false);
                    // Shift held on the button opens the print dialog form and clears the flag.
                    // Otherwise the report prints silently, but only when IPC reports more than 0.
                    if (shiftState)
                    {
                        shiftState = false;
                        frm_PrintDialog pd = new frm_PrintDialog(report);
                        myclass.s.showf(pd);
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
            }


            catch (Exception ex)
            {
                // Any failure while building or printing is treated as a printer setup problem for
                // the message, and the real text is logged.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");
            }





        }

        private void FDetail_MainFPrc_G_report_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(FDetail_chk_sum_G_report);
        }

        /// <summary>
        /// Persists a tick in the grouping grid (step 15), re-selects that row, and syncs the
        /// related report column or control. The Enter-key handler also calls it with null event
        /// data.
        /// </summary>
        private void Grid_Group_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {

            // An empty grid has no current row to read, so it returns first.
            if (FDetail_chk_sum_Group.RowCount <= 0) return;

            // The grouping has changed, so any shown report no longer matches it.
            gridstat = 0;

            int sel = Convert.ToInt32(FDetail_chk_sum_Group.GetValue("sel"));
            int cod = Convert.ToInt32(FDetail_chk_sum_Group.CurrentRow.Cells["id"].Value);

            SqlConnection cn = new SqlConnection(mainclass.ConString());

            try
            {
                cn.Open();

                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 150000;
                cmd.CommandText = "Agr_Report_sp_chk";
                cmd.Parameters.AddWithValue("@stat", 15);
                cmd.Parameters.AddWithValue("@sel", sel);
                cmd.Parameters.AddWithValue("@cod", cod);
                cmd.ExecuteNonQuery();

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk", extention.setlenformsg(ex.Message), "15");

            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Grid_Group_CellValueChanged()", extention.setlenformsg(ex.Message), "");



            }

            finally
            {
                cn.Close();
            }


            // Moves the current row back to the option just changed, searching the id column for
            // cod.
            FDetail_chk_sum_Group.Find(FDetail_chk_sum_Group.RootTable.Columns["id"], ConditionOperator.Equal, cod, 0, 1);


            // Each option id maps to a report column. Ticking shows the column and sets its flag
            // to 1, and unticking hides it and sets 0. Ids without a case here change only the
            // server-side state.
            switch (cod)
            {
                case 1:
                    //nowdate
                    FDetail_chk_sum_G_report.RootTable.Columns["nowdate"].Visible = Convert.ToBoolean(sel);
                    nowdate = sel;
                    break;
                // The date option does not show a column itself. It enables cb_dat, whose own
                // choice shows paydate, mont/yeart or yeart. Unticking disables and clears cb_dat.
                case 2:
                    //mont
                    if (sel == 0)
                    {
                        cb_dat.Enabled = false;
                        cb_dat.SelectedIndex = -1;
                    }
                    else
                        cb_dat.Enabled = true;

                    break;

                case 5:
                    //karpardaz
                    FDetail_chk_sum_G_report.RootTable.Columns["karpardaz"].Visible = Convert.ToBoolean(sel);
                    karpardaz = sel;
                    break;
                case 6:
                    //tarafhesab
                    FDetail_chk_sum_G_report.RootTable.Columns["tarafhesab"].Visible = Convert.ToBoolean(sel);
                    tarafhesab = sel;
                    break;

                case 8:
                    //stut
                    FDetail_chk_sum_G_report.RootTable.Columns["stut"].Visible = Convert.ToBoolean(sel);
                    stut = sel;
                    break;

                case 9:
                    //totid
                    FDetail_chk_sum_G_report.RootTable.Columns["totid"].Visible = Convert.ToBoolean(sel);
                    totid = sel;
                    break;
                case 10:
                    //sh
                    FDetail_chk_sum_G_report.RootTable.Columns["sh"].Visible = Convert.ToBoolean(sel);
                    sh = sel;
                    break;


            }







        }
        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Ticks every item of the chosen category on the server, then reloads the grid to show it.
        /// Both need rows and a selected category.
        /// </summary>
        private void BtnSelAll_Click(object sender, EventArgs e)
        {
            if (FDetail_chk_sum_G_SelBatch.RowCount <= 0) return;
            if (cb_Batch.SelectedIndex == -1) return;
            int cbsel = 1;
            RadioChange(cbsel);
            Load_Grid();
        }

        /// <summary>
        /// Same as select-all, but sets every item's tick to 0.
        /// </summary>
        private void BtnDelAll_Click(object sender, EventArgs e)
        {
            if (FDetail_chk_sum_G_SelBatch.RowCount <= 0) return;            
            if (cb_Batch.SelectedIndex == -1) return;
            int cbsel = 0;

            RadioChange(cbsel);
            Load_Grid();
        }
        /// <summary>
        /// Switches the report grid's filter row between automatic and off on each call.
        /// </summary>
        private void Btnfilter_Click(object sender, EventArgs e)
        {
            try
            {
                if (FDetail_chk_sum_G_report.FilterMode == FilterMode.Automatic)
                    FDetail_chk_sum_G_report.FilterMode = FilterMode.None;
                else
                    FDetail_chk_sum_G_report.FilterMode = FilterMode.Automatic;

            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Btnfilter_Click()", extention.setlenformsg(ex.Message), "");

            }
        }
        /// <summary>
        /// Re-runs the query if the grouping changed since the last run, then checks how many
        /// report columns are visible.
        /// </summary>
        private void Btn_ChartMile_Click(object sender, EventArgs e)
        {


            if (FDetail_chk_sum_G_report.RowCount == 0)
                return;

            if (gridstat == 0)
                Check_ResultGrid();



            int f = 0, e1 = 18, count = 0;
            string colname = "";


            // Counts visible columns among the first 19. When mont is counted, the column after it
            // is skipped, so month with year counts as one.
            for (f = 0; f <= e1; f++)
            {

                if (FDetail_chk_sum_G_report.RootTable.Columns[f].Visible == true)
                {
                    count += 1;
                    colname = Convert.ToString(FDetail_chk_sum_G_report.RootTable.Columns[f].DataMember);
                    if (colname == "mont")
                        f += 1;
                }

            }
            // Continues only when exactly two columns count as visible.
            if (count != 2)
                return;



            DataTable dt = new DataTable();

            dt = (DataTable)FDetail_chk_sum_G_report.DataSource;



        }
        /// <summary>
        /// Sends the report rows, in their current sort order, to the chart form.
        /// </summary>
        private void Btn_chartKoloche_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt = main.get_data_with_sort(FDetail_chk_sum_G_report);
            show_chart cg = new show_chart(dt, "", "");
            myclass.s.showf(cg);


        }
        /// <summary>
        /// A right click opens the column-settings form for this grid, without waiting for it to
        /// close.
        /// </summary>
        private void FDetail_MainFPrc_sum_G_report_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(FDetail_chk_sum_G_report);
                f.Show();
            }
        }
        /// <summary>
        /// Mirrors Txt_asdate_Leave_1 for the to date.
        /// </summary>
        private void Txt_tadate_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(Txt_tadate.Text.Trim()))
            {
                return;
            }
            else if (!mainclass.chk_date_janus(Txt_tadate))
            {
                return;
            }
        }
        /// <summary>
        /// Type-ahead search. Each accepted character is added to sstr, the pattern becomes "%" +
        /// sstr + "%", and the item list is reloaded.
        /// </summary>
        private void FDetail_MainFPrc_sum_G_SelBatch_KeyPress(object sender, KeyPressEventArgs e)
        {


            // Accepted codes are those between 0x7F and 0xFF, those between 0x5EA and 0x6CD, and
            // ASCII 40 to 57, which covers the digits. All other keys are ignored.
            if ((e.KeyChar > (char)0x7F && e.KeyChar < 0xFF) || (e.KeyChar > (char)0x5EA && e.KeyChar < (char)0x6CD) || (e.KeyChar > 39 && e.KeyChar < 58))

            {

                // sstr1 holds the pattern from before this key, so it can be compared with the new
                // one.
                string sstr1 = "%" + sstr + "%";
                sstr = sstr + e.KeyChar;
                txt_searchTbl.Text = "%" + sstr + "%";
                if (txt_searchTbl.Text == sstr1)
                    return;

                Load_Grid();
            }
        }
        /// <summary>
        /// Pause clears the sorts, Left resets the search to "%%" and reloads, and Enter toggles
        /// the current item's tick.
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
                    txt_searchTbl.Text = "";
                    txt_searchTbl.Text = "%%";
                    Load_Grid();
                    break;
                case Keys.Return:
                    if (FDetail_chk_sum_G_SelBatch.Row > -1)
                    {
                        // Flips sel as a boolean, then saves it by calling the change handler
                        // directly. This needs a current row, which the Row > -1 check ensures.
                        FDetail_chk_sum_G_SelBatch.CurrentRow.Cells["sel"].Value = !Convert.ToBoolean(FDetail_chk_sum_G_SelBatch.CurrentRow.Cells["sel"].Value);
                        FDetail_MainFPrc_G_SelBatch_CellValueChanged(sender, null);
                    }
                    break;

            }
        }
        private void FDetail_MFc_sum_Group_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(FDetail_chk_sum_Group);
            }
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                // Flips sel between 0 and 1 (1 − 0 = 1, 1 − 1 = 0), then saves and applies it
                // through the change handler.
                FDetail_chk_sum_Group.CurrentRow.Cells["sel"].Value = 1 - Convert.ToInt32(FDetail_chk_sum_Group.CurrentRow.Cells["sel"].Value);


                Grid_Group_CellValueChanged(sender, null);

            }
        }
        private void FDetail_MainFPrc_sum_G_report_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(FDetail_chk_sum_G_report);
        }
        /// <summary>
        /// Changing category resets the search to "%%". With no category, the item grid is emptied
        /// instead of loaded.
        /// </summary>
        private void cb_Batch_SelectedValueChanged(object sender, EventArgs e)
        {
            sstr = "";
            txt_searchTbl.Text = "";
            txt_searchTbl.Text = "%%";

            if (cb_Batch.SelectedIndex == -1)
            {
                FDetail_chk_sum_G_SelBatch.DataSource = null;
                return;
            }

            Load_Grid();
        }
        private void cb_Batch_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    // Delete clears the selection, which in turn runs the handler above and
                    // empties the item grid.
                    cb_Batch.SelectedIndex = -1;
                    break;
                case Keys.Left:
                    System.Windows.Forms.SendKeys.Send("{tab}");
                    break;
            }
        }

        private void FDetail_MFc_sum_Group_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(FDetail_chk_sum_Group);
                f.Show();
            }

        }

        private void FDetail_MainFPrc_sum_G_SelBatch_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(FDetail_chk_sum_G_SelBatch);
                f.Show();
            }
        }

        /// <summary>
        /// Hides all three date columns and zeroes their flags first, then shows only those for the
        /// chosen level. Day shows paydate, month shows mont and yeart, and year shows yeart.
        /// </summary>
        private void cb_dat_SelectedIndexChanged(object sender, EventArgs e)
        {

            FDetail_chk_sum_G_report.RootTable.Columns["mont"].Visible = false;
            FDetail_chk_sum_G_report.RootTable.Columns["yeart"].Visible = false;
            FDetail_chk_sum_G_report.RootTable.Columns["paydate"].Visible = false;
            dat = 0;
            mont = 0;
            yeart = 0;
            if (cb_dat.SelectedIndex != -1)
            {
                switch (Convert.ToInt32(cb_dat.SelectedIndex))
                {
                    case 0:
                        FDetail_chk_sum_G_report.RootTable.Columns["paydate"].Visible = true;
                        dat = 1;
                        break;
                    case 1:
                        FDetail_chk_sum_G_report.RootTable.Columns["mont"].Visible = true;
                        FDetail_chk_sum_G_report.RootTable.Columns["yeart"].Visible = true;
                        mont = 1;
                        yeart = 1;
                        break;
                    case 2:
                        FDetail_chk_sum_G_report.RootTable.Columns["yeart"].Visible = true;
                        yeart = 1;
                        break;
                    default:

                        break;
                }
            }

        }

        /// <summary>
        /// Delete clears the date level, which hides every date column through the handler above.
        /// </summary>
        private void cb_dat_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    cb_dat.SelectedIndex = -1;
                    break;
                case Keys.Left:
                    System.Windows.Forms.SendKeys.Send("{tab}");
                    break;
            }
        }

        private void FDetail_MainFPrc_sum_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// KeyDown and PreviewKeyDown both record Shift, so the flag is set whichever one the
        /// button receives.
        /// </summary>
        private void Btn_ListPrint_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift) shiftState = true;
        }

        private void Btn_ListPrint_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift) shiftState = true;
        }

        /// <summary>
        /// Form settings are saved while closing, before FormClosed hands the form to frm_close.
        /// </summary>
        private void FDetail_MainFPrc_sum_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void FDetail_MFc_sum_Group_FormattingRow(object sender, RowLoadEventArgs e)
        {

        }

        /// <summary>
        /// Exports the report grid's current contents to Excel through the shared helper.
        /// </summary>
        private void tb_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(FDetail_chk_sum_G_report);
        }

        private void FDetail_chk_sum_G_report_FormattingRow(object sender, RowLoadEventArgs e)
        {

        }

        /// <summary>
        /// The Leave and Enter handlers below only pass the control to the shared leave and enter
        /// styling helpers.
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

        private void btn_help_Click(object sender, EventArgs e)
        {
            // Opens the help for this form.
            helpsaba.show(this);
        }

        private void FDetail_chk_kharj_idcast_sum_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
        #endregion
    }
}
