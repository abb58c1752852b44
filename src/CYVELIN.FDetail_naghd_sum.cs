/*
 * Windows form that builds a summarised report over naghd_mande_v: the user ticks grouping fields
 * in FDetail_MFc_sum_Group, restricts items per category in FDetail_MainFPrc_sum_G_SelBatch, picks
 * a date range and optionally a day, month or year grouping, then presses Show or F5. Every
 * database step is a call to the stored procedure Agr_Report_sp_naghd, with @stat choosing the
 * operation. Ticks are written to the server as they change, so later steps read them from there
 * rather than from the grids. Check_ResultGrid turns the saved conditions into one INSERT INTO
 * Tmp_tblResult_naghd ... SELECT text. start_Reg then runs operation 19, that text, operation 2
 * and operation 17 in that order, and binds the result to FDetail_MainFPrc_sum_G_report. The
 * integer flags mirror which result columns are visible and feed the page width and variables of
 * the Stimulsoft print.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Stimulsoft.Report;
using System.Data.SqlClient;
using System.Drawing.Printing;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;
using CYVELIN;

namespace CYVELIN
{
	/// <summary>
	/// Derives from CYVELIN.orginal1; all behaviour below reaches the controls through the event
	/// hookups made in InitializeComponent.
	/// </summary>
	public class FDetail_naghd_sum : CYVELIN.orginal1
	{
		private int codsel = 0;
		private string datetrue = "";
		/// <summary>
		/// Set to 1 when the Show button (or F5) runs the report and to 0 whenever a grouping tick
		/// changes; Btn_ChartMile_Click rebuilds the result first when it is 0.
		/// </summary>
		private int gridstat = 0;
		/// <summary>
		/// Characters typed into the item grid since the last reset; the KeyPress handler wraps it
		/// as %sstr% into txt_searchTbl, and Left arrow or a new category clears it.
		/// </summary>
		private string sstr = "";

        /// <summary>
        /// Header lines that gridEXPrintDocument1_PrintPage centres at the top of each page.
        /// </summary>
        private string title1;
        private string title2;
        private string title3;

        /// <summary>
        /// Each flag is 0 or 1 and records whether the matching result column is shown:
        /// cb_dat_SelectedIndexChanged sets yeart, mont and pdate, and Grid_Group_CellValueChanged
        /// sets the others. Btn_ListPrint_Click adds a fixed width for each set flag and passes
        /// every flag to the report. bas, bed, takh and mande start at 1 and nothing in this form
        /// changes them, so their widths are always counted.
        /// </summary>
        private int yeart = 0;
        private int mont = 0;
        private int pdate = 0;
        private int nowyeart = 0;
        private int nowmont = 0;
        private int nowpdate = 0;
        private int bas = 1;
        private int bed = 1;
        private int usernam = 0;
        private int visitor = 0;
        private int tafseal = 0;
        private int moinnam = 0;
        private int takh = 1;
        private int kol = 0;
        private int level5 = 0;
        private int level6 = 0;
        private int pc_nam = 0;
        private int mande = 1;
        /// <summary>
        /// Set when Shift is down on the print button; the next print opens frm_PrintDialog instead
        /// of printing directly, and then clears it.
        /// </summary>
        private bool shiftState = false;

        private System.Windows.Forms.PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        /// <summary>
        /// Supplies the paper size and orientation that gridEXPrintDocument1_PrintPage centres its
        /// titles against.
        /// </summary>
        private GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();

        /// <summary>
        /// Result grid bound to operation 17's table; Grid_Group_CellValueChanged and
        /// cb_dat_SelectedIndexChanged show and hide its columns by name.
        /// </summary>
        private Janus.Windows.GridEX.GridEX FDetail_MainFPrc_sum_G_report;
        /// <summary>
        /// Grouping fields, one row each with id, sel and sqltxt; ticked rows other than id 6
        /// become select and group-by columns in Check_ResultGrid.
        /// </summary>
        private Janus.Windows.GridEX.GridEX FDetail_MFc_sum_Group;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIButton Btn_Ersal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox Txt_asdate;
        private Janus.Windows.GridEX.EditControls.EditBox Txt_tadate;
        private System.Windows.Forms.Label lbl_Batch;
        /// <summary>
        /// Items of the category chosen in cb_Batch, each with id and sel; a tick change here is
        /// written to the server at once.
        /// </summary>
        private Janus.Windows.GridEX.GridEX FDetail_MainFPrc_sum_G_SelBatch;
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
        private Janus.Windows.EditControls.UIButton Btn_chartKoloche;
        private System.Windows.Forms.TextBox txt_searchTbl;
        /// <summary>
        /// Category chooser filled by operation 6; its Rtype value decides which items Load_Grid
        /// shows and which category RadioChange affects.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox cb_Batch;
        /// <summary>
        /// Date grouping: index 0 groups by pdate, 1 by mont and yeart, 2 by yeart; enabled only
        /// while grouping row 6 is ticked.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox cb_dat;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_onvan;
        private System.Windows.Forms.Label lbl_Rep;
        private Janus.Windows.EditControls.UIButton tb_send;
        /// <summary>
        /// When unchecked (the designer default; the box is hidden), Check_ResultGrid selects the
        /// bed, bas, takh and mande sums from naghd_mande_v.
        /// </summary>
        private CheckBox cb_ptk;
        private Janus.Windows.EditControls.UIButton btn_help;

        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Only builds the controls; all data is loaded in test_Load.
		/// </summary>
		public  FDetail_naghd_sum()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Loads the category list with operation 6 and binds it to cb_Batch. On a SqlException it
        /// shows and logs the message with the code 6; any other exception is only logged. Both
        /// error paths return before the DataSet is disposed.
        /// </summary>
        private void Fill_combo()
        {
           
            DataSet dscombo = new DataSet();
            System.Data.SqlClient.SqlConnection Con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                Con.Open();
                System.Data.SqlClient.SqlCommand MyCommand = Con.CreateCommand();
                MyCommand.CommandType = CommandType.StoredProcedure;
                MyCommand.CommandTimeout = 150000;
                MyCommand.CommandText = "Agr_Report_sp_naghd";
                MyCommand.Parameters.AddWithValue("@stat", 6);
                SqlDataAdapter da = new SqlDataAdapter(MyCommand);
                dscombo.Clear();
                da.Fill(dscombo);
                this.cb_Batch.DataSource = dscombo.Tables[0];
                this.cb_Batch.DisplayMember = "Field_Name";
                this.cb_Batch.ValueMember = "Rtype";
                // No category starts selected, so BtnSelAll and BtnDelAll do nothing until the
                // user picks one.
                this.cb_Batch.SelectedIndex = -1;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(this.Name, "Agr_Report_sp_naghd", extention.setlenformsg(ex.Message), "6"); return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Fill_combo()", extention.setlenformsg(ex.Message), ""); return;
            }
            finally
            {
                Con.Close();
            }
            dscombo.Dispose(); 
        }

        private void UpdatData_Grid(int cbsel)
        {
            int sel = Convert.ToInt32(FDetail_MainFPrc_sum_G_SelBatch.GetValue("sel"));
            int cod = Convert.ToInt32(FDetail_MainFPrc_sum_G_SelBatch.CurrentRow.Cells["id"].Value);

            System.Data.SqlClient.SqlConnection Con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                Con.Open();
                System.Data.SqlClient.SqlCommand MyCommand = Con.CreateCommand();
                MyCommand.CommandType = CommandType.StoredProcedure;
                MyCommand.CommandTimeout = 150000;
                MyCommand.CommandText = "Agr_Report_sp_naghd";
                MyCommand.Parameters.AddWithValue("@stat", 5);
                MyCommand.Parameters.AddWithValue("@sel", sel);
                MyCommand.Parameters.AddWithValue("@cod", cod);
                MyCommand.ExecuteNonQuery();
            }

            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(this.Name, "Agr_Report_sp_naghd", extention.setlenformsg(ex.Message), "5");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,UpdatData_Grid()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                Con.Close();
            }
        }

        private void Load_Grid()
        {
            DataSet DSGrid = new DataSet();
            int cbsel = Convert.ToInt32(cb_Batch.SelectedValue);
            System.Data.SqlClient.SqlConnection Con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                Con.Open();
                System.Data.SqlClient.SqlCommand MyCommand = Con.CreateCommand();
                MyCommand.CommandType = CommandType.StoredProcedure;
                MyCommand.CommandTimeout = 150000;
                MyCommand.CommandText = "Agr_Report_sp_naghd";
                MyCommand.Parameters.AddWithValue("@stat", 4);
                MyCommand.Parameters.AddWithValue("@Cod", cbsel);
                MyCommand.Parameters.AddWithValue("@nam", txt_searchTbl.Text.Trim());
                SqlDataAdapter da = new SqlDataAdapter(MyCommand);
                DSGrid.Clear();
                da.Fill(DSGrid);
                FDetail_MainFPrc_sum_G_SelBatch.DataSource = DSGrid.Tables[0];
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(this.Name, "Agr_Report_sp_naghd", extention.setlenformsg(ex.Message), "4"); DSGrid.Dispose(); return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Load_Grid()", extention.setlenformsg(ex.Message), ""); DSGrid.Dispose(); return;
            }
            finally
            {
                Con.Close();
            }
            DSGrid.Dispose();
        }

        /// <summary>
        /// Validates the inputs, builds the report SQL and hands it to start_Reg. Each failed check
        /// moves focus to the offending control and leaves without touching the server; only the
        /// final else branch runs queries.
        /// </summary>
        private void Check_ResultGrid()
        {
            datetrue = "";

            string final_str = "";

            // Checks run in this order: empty from-date, empty to-date, invalid from-date, invalid
            // to-date, then a missing date grouping; the first failing check wins.
            if (string.IsNullOrEmpty(Txt_asdate.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ را وارد نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Txt_asdate.Focus();
                Txt_asdate.SelectAll();

            }
            else if (string.IsNullOrEmpty(Txt_tadate.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ را وارد نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                FDetail_MainFPrc_sum_G_report.DataSource = null;
                Txt_tadate.Focus();
                Txt_tadate.SelectAll();
            }
            else if (!mainclass.chk_date_janus(Txt_asdate))
            {
                FDetail_MainFPrc_sum_G_report.DataSource = null;
                Txt_asdate.Focus();
                Txt_asdate.SelectAll();

            }
            else if (!mainclass.chk_date_janus(Txt_tadate))
            {
                FDetail_MainFPrc_sum_G_report.DataSource = null;
                Txt_tadate.Focus();
                Txt_tadate.SelectAll();
            }

            else if (cb_dat.Enabled && cb_dat.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نوع دسته بندی تاریخ را مشخص کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cb_dat.Focus();
            }
            else
            {
                int id = 0;
                string Sqlvalue = "";
                int c_select = 0;
                int c_all = 0;
                int check_zero = 0;

                DataSet ds = new DataSet();
                // Operation 7 returns two tables: Tables[0] holds one filter condition per
                // category (RType, RField, check_zero) and Tables[1] holds c_group in its first
                // row. With no row there, c_group stays 0 and no grouping is built.
                ds = countcond();

                int c_group = 0;
                if (ds.Tables[1].Rows.Count > 0)
                {
                    c_group = Convert.ToInt32(ds.Tables[1].Rows[0]["c_group"]);
                }

                // For each category, operation 10 gives how many of its items are ticked (c_sel)
                // and how many exist (c_all). All ticked adds no condition. None ticked ends the
                // whole report with an empty grid when check_zero is 1 and adds no condition
                // otherwise. A partial tick adds an IN filter on the category's RField.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    id = Convert.ToInt32(ds.Tables[0].Rows[i]["RType"]);
                    Sqlvalue = mainclass.Nz(ds.Tables[0].Rows[i]["RField"].ToString(), "");
                    check_zero = Convert.ToInt32(ds.Tables[0].Rows[i]["check_zero"]);
                    DataSet ds2 = new DataSet();
                    ds2 = checkCount(id);
                    c_select = Convert.ToInt32(ds2.Tables[0].Rows[0]["c_sel"]);
                    c_all = Convert.ToInt32(ds2.Tables[1].Rows[0]["c_all"]);
                    if (c_all != c_select)
                    {
                        if (c_select == 0)
                        {
                            if (check_zero == 1)
                            {
                                ds.Dispose();
                                FDetail_MainFPrc_sum_G_report.DataSource = null;
                                final_str = ""; return;
                            }

                        }
                        else
                        {
                            // Example: RType 3 with RField cod_kol and 4 of 10 items ticked
                            // appends '   and  cod_kol in (select cod from Tmp_tblItem_naghd where
                            // sel=1 and RType=3) ', so only ticked items pass.
                            final_str = final_str + "   and  " + Sqlvalue + " in (select cod from Tmp_tblItem_naghd where sel=1 and RType=" + id + ") ";
                        }
                    }
                }

                // A c_group of -1 ends the method after the filters are computed, with nothing
                // sent to the server.
                if (c_group == -1) return;

                string str_date="";


                // Both bounds go through mainclass.ToSmalMiladiDate and are inclusive; the range
                // is the first part of the where clause so that category filters and the group by
                // can follow it.
                str_date = "dat >=  ' " + mainclass.ToSmalMiladiDate(Txt_asdate.Text.Trim()) + "' and  dat<='" + mainclass.ToSmalMiladiDate(Txt_tadate.Text.Trim()) + "'";

                string final_result_fields = "";

                string ins = "";
                string strfrm = "";
                string grby = "";
                string finalwhere_check = "";


           

                // The select list, the insert column list and the source view start with the four
                // sums and their four columns; every grouping column added later is appended to
                // both lists in the same order, keeping insert and select columns aligned.
                if (!cb_ptk.Checked)
                {
                    ins = "  select isnull(sum(bed),0),isnull(sum(bas),0),isnull(sum(takh),0),isnull(sum(mande),0)";
                    final_result_fields = "INSERT INTO Tmp_tblResult_naghd(bed,bas,takh,mande";
                    finalwhere_check = "naghd_mande_v";
                }

                // A positive c_group turns on grouping: first the date column or columns from
                // cb_dat, then each ticked row of the grouping grid.
                if (c_group > 0)
                {
                    string tmpgrb = "";
                   
                    if (cb_dat.SelectedIndex != -1)
                    {
                        // Example: index 1 adds ' ,mont,yeart' to both lists and starts grby as '
                        // group by mont,yeart'.
                        switch (Convert.ToInt32(cb_dat.SelectedIndex))
                        {
                            case 0: tmpgrb = "pdate"; ins += " ,pdate"; final_result_fields += " ,pdate"; break;
                            case 1: tmpgrb = "mont,yeart"; ins += " ,mont,yeart"; final_result_fields += " ,mont,yeart"; break;
                            case 2: tmpgrb = "yeart"; ins += " ,yeart"; final_result_fields += " ,yeart"; break;
                        }
                        grby = "  group by " + tmpgrb;

                        
                    }

                    if (c_group > 0)
                    {
                        for (int i = 0; i < FDetail_MFc_sum_Group.RowCount; i++)
                        {
                            // Row id 6 is the date-grouping switch and is represented by the
                            // cb_dat columns above, so it is skipped here.
                            if (Convert.ToInt32(FDetail_MFc_sum_Group.GetRow(i).Cells["id"].Value) != 6)
                            {
                                if (Convert.ToInt32(FDetail_MFc_sum_Group.GetRow(i).Cells["sel"].Value) == 1)
                                {
                                    // The row's sqltxt is used three times: wrapped in
                                    // isnull(...,0) in the select, plain in the insert list, and
                                    // in the group by. Example: with cb_dat index 1 and one ticked
                                    // row whose sqltxt is X, ins ends with '
                                    // ,mont,yeart,isnull(X,0)', the insert list with '
                                    // ,mont,yeart,X', and grby reads '  group by mont,yeart  , X'.
                                    ins = ins + ",isnull(" + FDetail_MFc_sum_Group.GetRow(i).Cells["sqltxt"].Value + ",0)";
                                    final_result_fields = final_result_fields + "," + FDetail_MFc_sum_Group.GetRow(i).Cells["sqltxt"].Value;
                                    // With no date grouping, the first ticked row starts the group
                                    // by instead of extending it.
                                    if (grby.Trim().Length > 0)
                                        grby = grby + "  , " + FDetail_MFc_sum_Group.GetRow(i).Cells["sqltxt"].Value;
                                    else
                                        grby = "  group by " + FDetail_MFc_sum_Group.GetRow(i).Cells["sqltxt"].Value;

                                }
                            }
                        }
                    }


                    // The text is assembled as select list, from the view, where date range, any
                    // category filters, then any group by.
                    if (final_str.Length > 0)
                        strfrm = ins + "   from  " + finalwhere_check + "  where " + str_date + final_str + grby;
                    else
                        strfrm = ins + "   from  " + finalwhere_check + "  where " + str_date + grby;
                }
                else
                {
                    // Without grouping the SUMs have no group by, so the statement yields one row
                    // of totals for the date range and filters.
                    if (final_str.Length > 0)
                        strfrm = ins + "   from  " + finalwhere_check + "  where " + str_date + final_str;
                    else
                        strfrm = ins + "   from  " + finalwhere_check + "  where " + str_date;
                }

                // Closes the insert column list; start_Reg joins it with the select text into one
                // INSERT ... SELECT statement.
                final_result_fields = final_result_fields + ")";

                start_Reg(final_result_fields, strfrm);
                ds.Dispose();
            }
        }

        /// <summary>
        /// Runs operation 3 with no parameters and reads nothing back; test_Load calls it after the
        /// category list and before the grouping grid.
        /// </summary>
        private void Fill_selectGrid()
        {
            System.Data.SqlClient.SqlConnection Con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                Con.Open();
                System.Data.SqlClient.SqlCommand MyCommand = Con.CreateCommand();
                MyCommand.CommandType = CommandType.StoredProcedure;
                MyCommand.CommandTimeout = 150000;
                MyCommand.CommandText = "Agr_Report_sp_naghd";
                MyCommand.Parameters.AddWithValue("@stat", 3);
                MyCommand.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(this.Name, "Agr_Report_sp_naghd", extention.setlenformsg(ex.Message), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Fill_selectGrid()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                Con.Close();
            }
        }

        /// <summary>
        /// Loads the grouping rows with operation 14; the id, sel and sqltxt columns that
        /// Check_ResultGrid and Grid_Group_CellValueChanged read come from this table.
        /// </summary>
        private void Fill_Grid_Group()
        {
            DataSet DSGrid = new DataSet();

            System.Data.SqlClient.SqlConnection Con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                Con.Open();
                System.Data.SqlClient.SqlCommand MyCommand = Con.CreateCommand();
                MyCommand.CommandType = CommandType.StoredProcedure;
                MyCommand.CommandTimeout = 150000;
                MyCommand.CommandText = "Agr_Report_sp_naghd";
                MyCommand.Parameters.AddWithValue("@stat", 14);
                SqlDataAdapter da = new SqlDataAdapter(MyCommand);
                DSGrid.Clear();
                da.Fill(DSGrid);
                FDetail_MFc_sum_Group.DataSource = DSGrid.Tables[0];
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(this.Name, "Agr_Report_sp_naghd", extention.setlenformsg(ex.Message), "14");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Fill_Grid_Group()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                Con.Close();
            }

            DSGrid.Dispose();

        }

        /// <summary>
        /// Returns operation 7's DataSet; on failure it shows or logs the error and still returns
        /// the DataSet as filled so far, which the caller reads as is.
        /// </summary>
        private DataSet countcond()
        {
            DataSet ds = new DataSet();
            System.Data.SqlClient.SqlConnection Con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                Con.Open();
                System.Data.SqlClient.SqlCommand MyCommand = Con.CreateCommand();
                MyCommand.CommandType = CommandType.StoredProcedure;
                MyCommand.CommandTimeout = 150000;
                MyCommand.CommandText = "Agr_Report_sp_naghd";
                MyCommand.Parameters.AddWithValue("@stat", 7);
                SqlDataAdapter da = new SqlDataAdapter(MyCommand);
                ds.Clear();
                da.Fill(ds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(this.Name, "Agr_Report_sp_naghd", extention.setlenformsg(ex.Message), "7");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_countcond()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                Con.Close();
            }
            return ds;
        }

        private void RadioChange(int Radiocheck)
        {
            int cbsel = Convert.ToInt32(cb_Batch.SelectedValue);
            System.Data.SqlClient.SqlConnection Con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                Con.Open();
                System.Data.SqlClient.SqlCommand MyCommand = Con.CreateCommand();
                MyCommand.CommandType = CommandType.StoredProcedure;
                MyCommand.CommandTimeout = 150000;
                MyCommand.CommandText = "Agr_Report_sp_naghd";
                MyCommand.Parameters.AddWithValue("@stat", 9);
                MyCommand.Parameters.AddWithValue("@nam", txt_searchTbl.Text.Trim());
                MyCommand.Parameters.AddWithValue("@sel", Radiocheck);
                MyCommand.Parameters.AddWithValue("@RType", cbsel);
                MyCommand.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(this.Name, "Agr_Report_sp_naghd", extention.setlenformsg(ex.Message), "9");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_RadioChange()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                Con.Close();
            }
        }

        /// <summary>
        /// Returns operation 10's result for one category: Check_ResultGrid reads c_sel from the
        /// first row of Tables[0] and c_all from the first row of Tables[1]. The returns inside try
        /// and catch still pass through finally, so the connection is closed on each of these
        /// paths.
        /// </summary>
        private DataSet checkCount(int RType)
        {
            DataSet DSGrid = new DataSet();

            System.Data.SqlClient.SqlConnection Con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                Con.Open();
                System.Data.SqlClient.SqlCommand MyCommand = Con.CreateCommand();
                MyCommand.CommandType = CommandType.StoredProcedure;
                MyCommand.CommandTimeout = 150000;
                MyCommand.CommandText = "Agr_Report_sp_naghd";
                MyCommand.Parameters.AddWithValue("@stat", 10);
                MyCommand.Parameters.AddWithValue("@RType", RType);
                SqlDataAdapter da = new SqlDataAdapter(MyCommand);
                DSGrid.Clear();
                da.Fill(DSGrid);
                return DSGrid;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(this.Name, "Agr_Report_sp_naghd", extention.setlenformsg(ex.Message), "10");
                return DSGrid;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_checkCount()", extention.setlenformsg(ex.Message), "");
                return DSGrid;
            }
            finally
            {
                Con.Close();
            }
        }

        private void SaveReport()
        {
            if (txt_Save.Text.Trim() == "")
            {
                MessageBox.Show("لطفا نام پرينت را وارد نماييد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            System.Data.SqlClient.SqlConnection Con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                Con.Open();
                System.Data.SqlClient.SqlCommand MyCommand = Con.CreateCommand();
                MyCommand.CommandType = CommandType.StoredProcedure;
                MyCommand.CommandTimeout = 150000;
                MyCommand.CommandText = "Agr_Report_sp_naghd";
                MyCommand.Parameters.AddWithValue("@stat", 20);
                MyCommand.Parameters.AddWithValue("@nam", txt_Save.Text.Trim());
                int count = Convert.ToInt32(MyCommand.ExecuteScalar());
                if (count > 0)
                {
                    MessageBox.Show("نام وارد شده تكراري مي باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(this.Name, "Agr_Report_sp_naghd", extention.setlenformsg(ex.Message), "20"); return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_SaveReport()", extention.setlenformsg(ex.Message), ""); return;
            }

            try
            {
                int error = 0;
                System.Data.SqlClient.SqlCommand MyCommand = Con.CreateCommand();
                MyCommand.CommandType = CommandType.StoredProcedure;
                MyCommand.CommandTimeout = 150000;
                MyCommand.CommandText = "Agr_Report_sp_naghd";
                MyCommand.Parameters.AddWithValue("@stat", 11);
                // SelectedIndex is -1 when no date grouping is chosen, and that value is sent as
                // it is.
                MyCommand.Parameters.AddWithValue("@idcombo", Convert.ToInt32(cb_dat.SelectedIndex));
                MyCommand.Parameters.AddWithValue("@nam", txt_Save.Text.Trim());
                MyCommand.Parameters.AddWithValue("@sqltxt", datetrue);                              
                MyCommand.Parameters.AddWithValue("@error", error);
                // Marked as output, so the value read after ExecuteNonQuery is the one the
                // procedure set.
                MyCommand.Parameters["@error"].Direction = ParameterDirection.Output;
                MyCommand.ExecuteNonQuery();
                error = Convert.ToInt32(MyCommand.Parameters["@error"].Value);
                if (error != 0)
                {
                    MessageBox.Show("خطا در ذخيره اطلاعات", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(this.Name, "Agr_Report_sp_naghd()", extention.setlenformsg(ex.Message), "11"); return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_SaveReport", extention.setlenformsg(ex.Message), ""); return;
            }
            finally
            {
                Con.Close();
            }
            MessageBox.Show("ذخیره گزارش با موفقیت انجام شد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            txt_Save.Clear();
        }

        /// <summary>
        /// Runs the report in a fixed order: operation 19, then the built statement through
        /// mainclass.runsql, then operation 2, then operation 17 to fill the grid. If operation 19
        /// fails the method returns before the statement runs, so no new result is shown.
        /// </summary>
        private void start_Reg(string txt_insert,string txt_final)
        {
            string sqlstr = "";

            // Gives 'INSERT INTO Tmp_tblResult_naghd(bed,bas,takh,mande)' followed by the select
            // text, as one statement.
            sqlstr=txt_insert+"  "+txt_final;
            System.Data.SqlClient.SqlConnection Con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                Con.Open();
                System.Data.SqlClient.SqlCommand MyCommand = Con.CreateCommand();
                MyCommand.CommandType = CommandType.StoredProcedure;
                MyCommand.CommandTimeout = 150000;
                MyCommand.CommandText = "Agr_Report_sp_naghd";
                MyCommand.Parameters.AddWithValue("@stat", 19);
                MyCommand.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(this.Name, "،Agr_Report_sp_naghd", extention.setlenformsg(ex.Message), "19");
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_start_Reg()", extention.setlenformsg(ex.Message), "");
                return;
            }
            finally
            {
                Con.Close();
            }

            Fill_TmpTableResult(sqlstr);
            Darsad_Define();
            Fill_ResultGrid();

        }

        /// <summary>
        /// Executes the statement text exactly as built, through mainclass.runsql, with no
        /// parameters.
        /// </summary>
        private void Fill_TmpTableResult(string sqltxt)
        {
            mainclass.runsql(sqltxt);

        }

        /// <summary>
        /// Binds the first table from operation 17 to the result grid; on failure the grid keeps
        /// its previous DataSource, which the Show button has already set to null.
        /// </summary>
        private void Fill_ResultGrid()
        {
            DataSet DSGrid = new DataSet();

            System.Data.SqlClient.SqlConnection Con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                Con.Open();
                System.Data.SqlClient.SqlCommand MyCommand = Con.CreateCommand();
                MyCommand.CommandType = CommandType.StoredProcedure;
                MyCommand.CommandTimeout = 150000;
                MyCommand.CommandText = "Agr_Report_sp_naghd";
                MyCommand.Parameters.AddWithValue("@stat", 17);
                SqlDataAdapter da = new SqlDataAdapter(MyCommand);
                DSGrid.Clear();
                da.Fill(DSGrid);
                FDetail_MainFPrc_sum_G_report.DataSource = DSGrid.Tables[0];
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(this.Name, "،Agr_Report_sp_naghd", extention.setlenformsg(ex.Message), "17");
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Fill_ResultGrid()", extention.setlenformsg(ex.Message), "");
                return;
            }
            finally
            {
                Con.Close();
            }
            DSGrid.Dispose();
        }

        /// <summary>
        /// Draws title1, title2 and title3 horizontally centred at y = 10, 30 and 50. In landscape
        /// the paper height serves as the page width. Example: width 827 and a title measuring 200
        /// gives x = 827 / 2 - 100 = 413 - 100 = 313, since the halving is integer division.
        /// </summary>
        private void gridEXPrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int paperW = 0;

            if (gridexprintdoc.DefaultPageSettings.Landscape)
                paperW = gridexprintdoc.DefaultPageSettings.PaperSize.Height;
            else
                paperW = gridexprintdoc.DefaultPageSettings.PaperSize.Width;

            Pen p = new Pen(Color.Black, 2f);
            Rectangle rect = new Rectangle(35, 0, paperW - 65, 90);
            Font MyFont2 = new Font("Tahoma", 10, FontStyle.Bold);
            e.Graphics.DrawString(title1, MyFont2, Brushes.Black, paperW / 2 - e.Graphics.MeasureString(title1, MyFont2).Width / 2, 10);
            e.Graphics.DrawString(title2, MyFont2, Brushes.Black, paperW / 2 - e.Graphics.MeasureString(title2, MyFont2).Width / 2, 30);
            e.Graphics.DrawString(title3, MyFont2, Brushes.Black, paperW / 2 - e.Graphics.MeasureString(title3, MyFont2).Width / 2, 50);
        }

        /// <summary>
        /// Runs operation 2 with no parameters; start_Reg calls it after the result rows are
        /// inserted and before they are read back.
        /// </summary>
        private void Darsad_Define()
        {
            System.Data.SqlClient.SqlConnection Con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                Con.Open();
                System.Data.SqlClient.SqlCommand MyCommand = Con.CreateCommand();
                MyCommand.CommandType = CommandType.StoredProcedure;
                MyCommand.CommandTimeout = 150000;
                MyCommand.CommandText = "Agr_Report_sp_naghd";
                MyCommand.Parameters.AddWithValue("@stat", 2);
                MyCommand.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(this.Name, "Agr_Report_sp_naghd", extention.setlenformsg(ex.Message), "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Darsad_Define()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                Con.Close();
            }

        }

		/// <summary>
		/// Registers the form through myclass.s.frm_load, sets both date boxes to today, applies
		/// saved grid layouts when globalvarable.grid_setting is on, then loads the categories,
		/// runs operation 3 and loads the grouping rows, in that order.
		/// </summary>
		private void test_Load(object sender, System.EventArgs e)
		{
			myclass.s.frm_load(this);
			this.Txt_asdate.Text = main.machdate(mainclass.ShamsiDateNow());
			this.Txt_tadate.Text = main.machdate(mainclass.ShamsiDateNow());
            rpti.userset(); 
            if (globalvarable.grid_setting)
            {
                FDetail_MFc_sum_Group.LoadComponentSettings();
                FDetail_MainFPrc_sum_G_SelBatch.LoadComponentSettings();
                FDetail_MainFPrc_sum_G_report.LoadComponentSettings();
            }
            Fill_combo();
            Fill_selectGrid();
            Fill_Grid_Group();
            // KeyPreview lets test_KeyDown see Escape, Enter, F5 and Left before the focused
            // control does.
            this.KeyPreview = true;
            this.FDetail_MFc_sum_Group.Focus();
		}

		/// <summary>
		/// Clears the result grid first, so a failed check or early stop in Check_ResultGrid leaves
		/// it empty instead of showing stale rows; gridstat 1 marks the result as built for
		/// Btn_ChartMile_Click.
		/// </summary>
		private void Btn_Ersal_Click_1(object sender, System.EventArgs e)
		{
			this.FDetail_MainFPrc_sum_G_report.DataSource = null;
			gridstat = 1;
			Check_ResultGrid();
		}

		/// <summary>
		/// An emptied from-date clears the result grid; a non-empty value is only passed through
		/// chk_date_janus here.
		/// </summary>
		private void Txt_asdate_Leave_1(object sender, System.EventArgs e)
		{
            myclass.s.leave(sender);
			if (string.IsNullOrEmpty(this.Txt_asdate.Text.Trim()))
			{
				FDetail_MainFPrc_sum_G_report.DataSource = null;
			}
			else if(!mainclass.chk_date_janus(this.Txt_asdate))
			{
			}
		}

		/// <summary>
		/// Escape closes the form, Enter and Left move to the next control, and F5 runs the report
		/// the same way as the Show button.
		/// </summary>
		private void test_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
            switch (e.KeyCode)
            {
                case Keys.Escape:
					this.Close();
                    break;
                case Keys.Enter:
	                // SuppressKeyPress stops Enter from also being handled as a keystroke, so it
	                // only moves focus.
	                e.SuppressKeyPress = true;
	                SendKeys.Send("{tab}");
                    break;
                case Keys.F5:
					Btn_Ersal_Click_1(sender, e);
                    break;
                case Keys.Left:
	                SendKeys.Send("{tab}");
	                break;
            }

		}

		private void Btn_Save_Click(object sender, System.EventArgs e)
		{
            SaveReport();
		}

		/// <summary>
		/// Each tick change in the item grid is saved at once through UpdatData_Grid; the grid's
		/// Enter key handler also calls this with null event arguments.
		/// </summary>
		private void FDetail_MainFPrc_G_SelBatch_CellValueChanged(object sender, ColumnActionEventArgs e)
		{
			int sel = Convert.ToInt32(FDetail_MainFPrc_sum_G_SelBatch.CurrentRow.Cells["id"].Value);
			int cbsel = Convert.ToInt32(cb_Batch.SelectedValue);
			UpdatData_Grid(cbsel);
		}

		/// <summary>
		/// Prints the result grid with the report file Rpt_View_Report_naghd_sum.mrt. It does
		/// nothing for an empty grid and stops with a message if the file is missing; otherwise it
		/// loads and compiles the report, sets a page width from the column flags, passes titles,
		/// dates and flags as variables, registers the data and renders. Any exception shows a
		/// printer message and is logged.
		/// </summary>
		private void Btn_ListPrint_Click(object sender, System.EventArgs e)
		{

            double addw = .5;
            if (FDetail_MainFPrc_sum_G_report.RowCount == 0) return;
            try
            {
                double a;
                DataTable dt = new DataTable();
                dt.Clear();
                // Rows are taken from the grid through main.get_data_with_sort, not straight from
                // its DataSource table.
                dt = main.get_data_with_sort(FDetail_MainFPrc_sum_G_report);
                if (dt.Rows.Count > 0)
                {
                    RptClass rpt = new RptClass();
                    // The first row of RptClass.Get_title supplies the two header lines; with no
                    // row both stay empty.
                    DataTable ds = rpt.Get_title();
                    string title1 = "";
                    string title2 = "";
                    if (ds.Rows.Count > 0)
                    {
                        title1 = ds.Rows[0]["title1"].ToString();
                        title2 = ds.Rows[0]["title2"].ToString();
                    }
                    if (!objstimal.isReportExists("Rpt_View_Report_naghd_sum.mrt"))
                    {
                        MessageBox.Show("در مسیر موجود نیست Rpt_View_Report_naghd_sum.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    string stimulpath = main.getStimulReportsPath() + "Rpt_View_Report_naghd_sum.mrt";
                    StiReport stiReport1 = new StiReport();
                    stiReport1.Load(stimulpath);
                    stiReport1.Compile();
                    // A return of -1 keeps the default extra width of 0.5; any other value becomes
                    // the extra width.
                    a = printer_Option.Set_Stimuls_printer_Option_VariableReports(stiReport1);
                    if (a == -1) addw = .5f;
                    else addw = a;

                    // Width starts at 13.5 plus that extra and grows for each shown column.
                    // Example with the starting flags (bas, bed, takh and mande at 1, the rest 0)
                    // and an extra of 0.5: 13.5 + 0.5 + 3 + 3 + 3 + 4.5 = 27.5. Ticking kol as
                    // well gives 30.5.
                    double pagewidth = 13.5 + addw;
                    if (yeart == 1) pagewidth = pagewidth + 1.5;
                    if (mont == 1) pagewidth = pagewidth + 1.5;
                    if (pdate == 1) pagewidth = pagewidth + 2.0;
                    if (nowyeart == 1) pagewidth = pagewidth + 1.5;
                    if (nowmont == 1) pagewidth = pagewidth + 1.5;
                    if (nowpdate == 1) pagewidth = pagewidth + 2.0;
                    if (bas == 1) pagewidth = pagewidth + 3.0;
                    if (bed == 1) pagewidth = pagewidth + 3.0;
                    if (usernam == 1) pagewidth = pagewidth + 3.0;
                    if (visitor == 1) pagewidth = pagewidth + 3.0;
                    if (tafseal == 1) pagewidth = pagewidth + 3.0;
                    if (moinnam == 1) pagewidth = pagewidth + 3.0;
                    if (takh == 1) pagewidth = pagewidth + 3.0;
                    if (kol == 1) pagewidth = pagewidth + 3.0;
                    if (level5 == 1) pagewidth = pagewidth + 3.0;
                    if (level6 == 1) pagewidth = pagewidth + 3.0;
                    if (pc_nam == 1) pagewidth = pagewidth + 3.0;
                    if (mande == 1) pagewidth = pagewidth + 4.5;

                    stiReport1["pagewidth"] = pagewidth;                   
                    // The report is rendered here only while the width is at most 29.7; it is
                    // rendered again in every case after the variables and data are set.
                    if (pagewidth <= 29.7)
                        stiReport1.Render(false);

                    stiReport1["p_title1_var"] = title1;
                    stiReport1["p_title2_var"] = title2;
                    stiReport1["txt_onvan_var"] = txt_onvan.Text.Trim();
                    stiReport1["txt_asdate_var"] = Txt_asdate.Text.Trim();
                    stiReport1["txt_tadate_var"] = Txt_tadate.Text.Trim();
                    stiReport1[""] = stiReport1["yeart"] = yeart;
                    stiReport1["mont"] = mont;
                    stiReport1["pdate"] = pdate;
                    stiReport1["nowyeart"] = nowyeart;
                    stiReport1["nowmont"] = nowmont;
                    stiReport1["nowpdate"] = nowpdate;
                    stiReport1["bas"] = bas;
                    stiReport1["bed"] = bed;
                    stiReport1["usernam"] = usernam;
                    stiReport1["visitor"] = visitor;
                    stiReport1["tafseal"] = tafseal;
                    stiReport1["moinnam"] = moinnam;
                    stiReport1["takh"] = takh;
                    stiReport1["kol"] = kol;
                    stiReport1["level5"] = level5;
                    stiReport1["level6"] = level6;
                    stiReport1["pc_nam"] = pc_nam;
                    stiReport1["mande"] = mande;
                    stiReport1.RegData(dt);
                    stiReport1.Render(false);

                    // With Shift held the rendered report goes to frm_PrintDialog and the flag is
                    // reset; otherwise it prints with no dialog, and only when
                    // printer_Option.IPC() returns more than 0.
                    if (shiftState == true)
                    {
                        shiftState = false;
                        frm_PrintDialog cp = new frm_PrintDialog(stiReport1);
                        myclass.s.showf(cp);
                    }
                    else
                    {
                        if (printer_Option.IPC() > 0)
                        {
                            stiReport1.PrinterSettings.ShowDialog = false;
                            stiReport1.Print();
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");
            }
			
		}

		/// <summary>
		/// Hands the result grid to myclass.s.dg_e whenever it gains focus.
		/// </summary>
		private void FDetail_MainFPrc_G_report_Enter(object sender, System.EventArgs e)
		{
			myclass.s.dg_e(FDetail_MainFPrc_sum_G_report);
		}

		/// <summary>
		/// Saves a grouping tick with operation 15, then shows or hides the matching result columns
		/// and updates the width flag used by the print. Returns at once when the grid has no rows.
		/// Resets gridstat to 0 so Btn_ChartMile_Click rebuilds the result before charting.
		/// </summary>
		private void Grid_Group_CellValueChanged(object sender, ColumnActionEventArgs e)
		{
			if (FDetail_MFc_sum_Group.RowCount <= 0) return;
			gridstat = 0;
			int sel = Convert.ToInt32(FDetail_MFc_sum_Group.GetValue("sel"));
			int cod = Convert.ToInt32(FDetail_MFc_sum_Group.CurrentRow.Cells["id"].Value);
            System.Data.SqlClient.SqlConnection Con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                Con.Open();
                System.Data.SqlClient.SqlCommand MyCommand = Con.CreateCommand();
                MyCommand.CommandType = CommandType.StoredProcedure;
                MyCommand.CommandTimeout = 150000;
                MyCommand.CommandText = "Agr_Report_sp_naghd";
                MyCommand.Parameters.AddWithValue("@stat", 15);
                MyCommand.Parameters.AddWithValue("@sel", sel);
                MyCommand.Parameters.AddWithValue("@cod", cod);
                MyCommand.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(this.Name, "Agr_Report_sp_naghd", extention.setlenformsg(ex.Message), "15");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Grid_Group_CellValueChanged()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                Con.Close();
            }
            // Calls Find on the id column for cod so the grid is positioned on the edited row
            // after the server call.
            FDetail_MFc_sum_Group.Find(FDetail_MFc_sum_Group.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal, cod, 0, 1);
			// Ids 1 to 5 and 7 to 10 each map to named result columns, and ids 1 to 3 also show a
			// code column. Example: unticking id 2 hides moinnam and cod_obdato and sets moinnam
			// to 0, which takes 3.0 off the next print width.
			switch (cod)
			{
				case 1:
					FDetail_MainFPrc_sum_G_report.RootTable.Columns["kol"].Visible = Convert.ToBoolean(sel);
					FDetail_MainFPrc_sum_G_report.RootTable.Columns["cod_kol"].Visible = Convert.ToBoolean(sel);
					kol = sel;
					break;
				case 2:
					FDetail_MainFPrc_sum_G_report.RootTable.Columns["moinnam"].Visible = Convert.ToBoolean(sel);
					FDetail_MainFPrc_sum_G_report.RootTable.Columns["cod_obdato"].Visible = Convert.ToBoolean(sel);
					moinnam = sel;
					break;
				case 3:
					FDetail_MainFPrc_sum_G_report.RootTable.Columns["tafseal"].Visible = Convert.ToBoolean(sel);
					FDetail_MainFPrc_sum_G_report.RootTable.Columns["cod_tafseal"].Visible = Convert.ToBoolean(sel);
					tafseal = sel;
					break;
				case 4:
					FDetail_MainFPrc_sum_G_report.RootTable.Columns["level5"].Visible = Convert.ToBoolean(sel);
					level5 = sel;
					break;
				case 5:
					FDetail_MainFPrc_sum_G_report.RootTable.Columns["level6"].Visible = Convert.ToBoolean(sel);
					level6 = sel;
					break;
				// Id 6 has no column of its own: it enables cb_dat, and unticking it also clears
				// the chosen grouping, so Check_ResultGrid neither demands nor adds a date
				// grouping.
				case 6:
					if (sel == 0)
					{
						cb_dat.Enabled = false;
						cb_dat.SelectedIndex = -1;
					}
					else
					{
						cb_dat.Enabled = true;
					}
					break;
				case 7:
					FDetail_MainFPrc_sum_G_report.RootTable.Columns["usernam"].Visible = Convert.ToBoolean(sel);
					usernam = sel;
					break;
				case 8:
					FDetail_MainFPrc_sum_G_report.RootTable.Columns["pc_nam"].Visible = Convert.ToBoolean(sel);
					pc_nam = sel;
					break;
				case 9:
					FDetail_MainFPrc_sum_G_report.RootTable.Columns["nowpdate"].Visible = Convert.ToBoolean(sel);
					nowpdate = sel;
					break;
				case 10:
					FDetail_MainFPrc_sum_G_report.RootTable.Columns["visitor"].Visible = Convert.ToBoolean(sel);
					visitor = sel;
					break;
			}

		}

		private void BtnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Does nothing without rows or without a chosen category; otherwise ticks items through
		/// RadioChange(1) and reloads the grid so the new ticks are shown.
		/// </summary>
		private void BtnSelAll_Click(object sender, System.EventArgs e)
		{
            if (FDetail_MainFPrc_sum_G_SelBatch.RowCount <= 0) return;
            if (cb_Batch.SelectedIndex == -1) return;
			int Radiocheck = 1;
			RadioChange(Radiocheck);
			Load_Grid();
		}

		/// <summary>
		/// Same as select-all, but clears the ticks through RadioChange(0) before reloading.
		/// </summary>
		private void BtnDelAll_Click(object sender, System.EventArgs e)
		{
            if (FDetail_MainFPrc_sum_G_SelBatch.RowCount <= 0) return;
            if (cb_Batch.SelectedIndex == -1) return;
			int Radiocheck = 0;
			RadioChange(Radiocheck);
			Load_Grid();
		}



		/// <summary>
		/// Switches the result grid's filter row between automatic and none; an exception is only
		/// logged.
		/// </summary>
		private void Btnfilter_Click(object sender, System.EventArgs e)
		{
            try
            {
                if (FDetail_MainFPrc_sum_G_report.FilterMode == FilterMode.Automatic)
                    FDetail_MainFPrc_sum_G_report.FilterMode = FilterMode.None;
                else
                    FDetail_MainFPrc_sum_G_report.FilterMode = FilterMode.Automatic;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Btnfilter_Click()", extention.setlenformsg(ex.Message), "");
            }
		}

        /// <summary>
        /// Charts the result only when exactly two of the first 19 result columns are visible. A
        /// visible mont counts once and skips the column after it, so month and year count as one.
        /// name_col is the data member of the last visible column counted. When a grouping tick
        /// changed since the last Show, the report is rebuilt first.
        /// </summary>
        private void Btn_ChartMile_Click(object sender, System.EventArgs e)
		{
            if (FDetail_MainFPrc_sum_G_report.RowCount == 0) return;
			if (gridstat == 0) Check_ResultGrid();
			int type_chart=0;
			int left3=18;
			string name_col="";
			int c_select=0;
			for (int i=0;i<=left3;i++)
			{
				if (FDetail_MainFPrc_sum_G_report.RootTable.Columns[i].Visible)
				{
					c_select=c_select+1;
					name_col=FDetail_MainFPrc_sum_G_report.RootTable.Columns[i].DataMember;
					if (name_col=="mont") i=i+1;
				}
			}
			if (c_select!=2) return;
			DataTable DT_result=new DataTable();
			DT_result=(DataTable)FDetail_MainFPrc_sum_G_report.DataSource;
            FDetail_MainFPrc_sum_chart frm = new FDetail_MainFPrc_sum_chart(type_chart, DT_result, name_col, Txt_asdate.Text.Trim(), Txt_tadate.Text.Trim());
			myclass.s.showf(frm);
		}


        /// <summary>
        /// Passes the grid's rows, taken through main.get_data_with_sort, to show_chart with empty
        /// second and third arguments.
        /// </summary>
        private void Btn_chartKoloche_Click(object sender, System.EventArgs e)
        {
            DataTable dt = main.get_data_with_sort(FDetail_MainFPrc_sum_G_report);
            show_chart frm = new show_chart(dt, "", "");
            myclass.s.showf(frm);
        }

		/// <summary>
		/// A right click opens frmgridxsetting for the result grid; the two other grids below do
		/// the same for themselves.
		/// </summary>
		private void FDetail_MainFPrc_sum_G_report_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Right)
			{
				frmgridxsetting frm = new frmgridxsetting(FDetail_MainFPrc_sum_G_report);
				frm.Show();
			}
		}
		/// <summary>
		/// An emptied to-date clears the result grid; a non-empty value is only passed through
		/// chk_date_janus here.
		/// </summary>
		private void Txt_tadate_Leave_1(object sender, System.EventArgs e)
		{
            myclass.s.leave(sender);
			if (string.IsNullOrEmpty(this.Txt_tadate.Text.Trim()))
			{
				FDetail_MainFPrc_sum_G_report.DataSource = null;
			}
			else if(!mainclass.chk_date_janus(this.Txt_tadate))
			{
			}

		}

		/// <summary>
		/// Type-ahead search over the item grid: a key whose code lies in one of the three ranges
		/// is appended to sstr, txt_searchTbl becomes '%' + sstr + '%', and Load_Grid reloads the
		/// items. Example: sstr '1' and key '5' give '%15%'. Keys outside the ranges leave the
		/// search unchanged.
		/// </summary>
		private void FDetail_MainFPrc_sum_G_SelBatch_KeyPress(object sender, KeyPressEventArgs e)
		{
			if ((e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (e.KeyChar > 39 && e.KeyChar < 58))
			{
				string oldText = "%" + sstr + "%";
				sstr = sstr + e.KeyChar;
				txt_searchTbl.Text = "%" + sstr + "%";
				if (txt_searchTbl.Text == oldText) return;
				Load_Grid();
			}
		}

		/// <summary>
		/// Pause removes the grid's sorts, Left resets the search to match all and reloads the
		/// category, and Enter flips the current row's tick and saves it.
		/// </summary>
		private void FDetail_MainFPrc_sum_G_SelBatch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Pause:
					myclass.s.remove_gridex_sorts(FDetail_MainFPrc_sum_G_SelBatch);
					break;
				case Keys.Left:
					sstr = "";
					txt_searchTbl.Text = "";
					// Assigning empty first and then %% leaves the box holding the match-all
					// pattern before the reload.
					txt_searchTbl.Text = "%%";
					Load_Grid();
					break;
				case Keys.Enter:
					// Row is -1 when no row is current, and Enter then does nothing.
					if (FDetail_MainFPrc_sum_G_SelBatch.Row > -1)
					{
						// sel is flipped as a boolean and stored back; the change is then saved by
						// calling the CellValueChanged handler directly.
						FDetail_MainFPrc_sum_G_SelBatch.CurrentRow.Cells["sel"].Value =
							!Convert.ToBoolean(FDetail_MainFPrc_sum_G_SelBatch.CurrentRow.Cells["sel"].Value);
						FDetail_MainFPrc_G_SelBatch_CellValueChanged(sender, null);
					}
					break;
			}
		}

		/// <summary>
		/// Pause removes the grid's sorts. Enter flips sel between 0 and 1 as 1 - sel and saves it
		/// through Grid_Group_CellValueChanged, with SuppressKeyPress stopping the keystroke from
		/// going further.
		/// </summary>
		private void FDetail_MFc_sum_Group_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(FDetail_MFc_sum_Group);
			if (e.KeyCode == Keys.Enter)
			{
				e.SuppressKeyPress = true;
				FDetail_MFc_sum_Group.CurrentRow.Cells["sel"].Value = 1 - Convert.ToInt32(FDetail_MFc_sum_Group.CurrentRow.Cells["sel"].Value);
				Grid_Group_CellValueChanged(sender, null);
			}
		}

		private void FDetail_MainFPrc_sum_G_report_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(FDetail_MainFPrc_sum_G_report);
		}

		/// <summary>
		/// A new category resets the type-ahead search to match all, then empties the item grid
		/// when no category is chosen or loads the chosen category's items.
		/// </summary>
		private void cb_Batch_SelectedValueChanged(object sender, System.EventArgs e)
		{
			sstr = "";
			txt_searchTbl.Text = "";
			txt_searchTbl.Text = "%%";
            if (this.cb_Batch.SelectedIndex == -1)
            {
                FDetail_MainFPrc_sum_G_SelBatch.DataSource = null;
            }
            else
                Load_Grid();
		}


        /// <summary>
        /// Delete clears the category, which raises cb_Batch_SelectedValueChanged and empties the
        /// item grid; Left moves to the next control.
        /// </summary>
        private void cb_Batch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
           
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    cb_Batch.SelectedIndex = -1;
                    return;
                case Keys.Left:
                    SendKeys.Send("{tab}");
                    break;
            }
        }

		private void FDetail_MFc_sum_Group_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Right)
			{
                frmgridxsetting frm = new frmgridxsetting(FDetail_MFc_sum_Group);
				frm.Show();
			}
		}

		private void FDetail_MainFPrc_sum_G_SelBatch_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Right)
			{
				frmgridxsetting frm = new frmgridxsetting(FDetail_MainFPrc_sum_G_SelBatch);
				frm.Show();
			}
		}

		/// <summary>
		/// Hides all three date columns and zeroes their flags, then shows the ones for the chosen
		/// grouping: day shows pdate, month shows mont and yeart, year shows yeart. Index -1 leaves
		/// all three hidden.
		/// </summary>
		private void cb_dat_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			FDetail_MainFPrc_sum_G_report.RootTable.Columns["mont"].Visible = false;
			FDetail_MainFPrc_sum_G_report.RootTable.Columns["yeart"].Visible = false;
			FDetail_MainFPrc_sum_G_report.RootTable.Columns["pdate"].Visible = false;
			pdate = 0;
			mont = 0;
			yeart = 0;
			if (cb_dat.SelectedIndex != -1)
			{
				switch (Convert.ToInt32(cb_dat.SelectedIndex))
				{
					case 0: 
						FDetail_MainFPrc_sum_G_report.RootTable.Columns["pdate"].Visible = true;
						pdate = 1;
						break;
					case 1: 
						FDetail_MainFPrc_sum_G_report.RootTable.Columns["mont"].Visible = true;
						FDetail_MainFPrc_sum_G_report.RootTable.Columns["yeart"].Visible = true;
						mont = 1;
						yeart = 1;
						break;
					case 2: 
						FDetail_MainFPrc_sum_G_report.RootTable.Columns["yeart"].Visible = true;
						yeart = 1;
						break;
				}
			}
		}

		/// <summary>
		/// Delete clears the date grouping, which hides its columns through
		/// cb_dat_SelectedIndexChanged; Left moves to the next control.
		/// </summary>
		private void cb_dat_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
            
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    cb_dat.SelectedIndex = -1;
                    return;
                case Keys.Left:
                    SendKeys.Send("{tab}");
                    break;
            }


		}

		/// <summary>
		/// Unregisters the form through myclass.s.frm_close after it has closed.
		/// </summary>
		private void FDetail_MainFPrc_sum_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
            myclass.s.frm_close(this);
		}

		/// <summary>
		/// Shift on the focused print button arms shiftState for the next print; both this and the
		/// PreviewKeyDown handler set it, and only a print clears it.
		/// </summary>
		private void Btn_ListPrint_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.Shift == true) shiftState = true;
		}

		private void Btn_ListPrint_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if (e.Shift == true) shiftState = true;
		}

		/// <summary>
		/// Saves the form's settings through myclass.s.save_form_setting while it is closing.
		/// </summary>
		private void FDetail_MainFPrc_sum_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			myclass.s.save_form_setting(this);
		}

		private void FDetail_MFc_sum_Group_FormattingRow(object sender, RowLoadEventArgs e)
		{
		}

		/// <summary>
		/// Exports the result grid through myclass.s.sendToExcell.
		/// </summary>
		private void tb_send_Click(object sender, EventArgs e)
		{
			myclass.s.sendToExcell(FDetail_MainFPrc_sum_G_report);
		}

		

		private void panel3_Paint(object sender, PaintEventArgs e)
		{
		
		}

		/// <summary>
		/// This and the Enter and Leave handlers that follow only forward the control to
		/// myclass.s.leave or myclass.s.enter.
		/// </summary>
		private void cb_dat_Leave(object sender, EventArgs e)
		{
		myclass.s.leave(sender);
		}

		private void txt_Save_Leave(object sender, EventArgs e)
		{
			myclass.s.leave(sender);
		}

		private void cb_Batch_Leave(object sender, EventArgs e)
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

		/// <summary>
		/// Opens help for this form through helpsaba.show.
		/// </summary>
		private void btn_help_Click(object sender, EventArgs e)
		{
			helpsaba.show(this);
		}

		private void FDetail_naghd_sum_Resize(object sender, EventArgs e)
		{
			ResumeLayout();
		}

		/// <summary>
		/// Enter on the checkbox moves focus to the next control instead of being handled as a
		/// keystroke.
		/// </summary>
		private void cb_ptk_KeyDown(object sender, KeyEventArgs e)
		{
		  if(	e.KeyCode==Keys.Enter)
		  {
		  e.SuppressKeyPress = true;
		  SendKeys.Send("{Tab}");
		  }
		}

		/// <summary>
		/// Disposes the designer container when disposing, then lets the base form dispose.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: the grid column layouts come from resources, and cb_dat starts disabled
		/// with day, month and year as items 0, 1 and 2. The save box, save button, cb_ptk and
		/// txt_searchTbl start hidden, with txt_searchTbl holding %%. It also wires every event
		/// handler above, including CellValueChanged on both selection grids.
		/// </summary>
		private void InitializeComponent()
		{
			Janus.Windows.GridEX.GridEXLayout FDetail_MainFPrc_sum_G_report_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FDetail_naghd_sum));
			Janus.Windows.GridEX.GridEXLayout FDetail_MFc_sum_Group_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout FDetail_MainFPrc_sum_G_SelBatch_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
			this.FDetail_MainFPrc_sum_G_report = new Janus.Windows.GridEX.GridEX();
			this.FDetail_MFc_sum_Group = new Janus.Windows.GridEX.GridEX();
			this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
			this.txt_onvan = new System.Windows.Forms.TextBox();
			this.lbl_Rep = new System.Windows.Forms.Label();
			this.Btn_Ersal = new Janus.Windows.EditControls.UIButton();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.Txt_asdate = new Janus.Windows.GridEX.EditControls.EditBox();
			this.Txt_tadate = new Janus.Windows.GridEX.EditControls.EditBox();
			this.txt_searchTbl = new System.Windows.Forms.TextBox();
			this.lbl_Batch = new System.Windows.Forms.Label();
			this.FDetail_MainFPrc_sum_G_SelBatch = new Janus.Windows.GridEX.GridEX();
			this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
			this.cb_Batch = new Janus.Windows.EditControls.UIComboBox();
			this.BtnDelAll = new Janus.Windows.EditControls.UIButton();
			this.BtnSelAll = new Janus.Windows.EditControls.UIButton();
			this.lbl_Save = new System.Windows.Forms.Label();
			this.txt_Save = new System.Windows.Forms.TextBox();
			this.Btn_Save = new Janus.Windows.EditControls.UIButton();
			this.Btn_ListPrint = new Janus.Windows.EditControls.UIButton();
			this.panel3 = new Janus.Windows.EditControls.UIGroupBox();
			this.btn_help = new Janus.Windows.EditControls.UIButton();
			this.tb_send = new Janus.Windows.EditControls.UIButton();
			this.Btn_chartKoloche = new Janus.Windows.EditControls.UIButton();
			this.BtnExit = new Janus.Windows.EditControls.UIButton();
			this.panel4 = new Janus.Windows.EditControls.UIGroupBox();
			this.cb_ptk = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this.cb_dat = new Janus.Windows.EditControls.UIComboBox();
			((System.ComponentModel.ISupportInitialize)(this.FDetail_MainFPrc_sum_G_report)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FDetail_MFc_sum_Group)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.FDetail_MainFPrc_sum_G_SelBatch)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panel4)).BeginInit();
			this.panel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// FDetail_MainFPrc_sum_G_report
			// 
			this.FDetail_MainFPrc_sum_G_report.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
			this.FDetail_MainFPrc_sum_G_report.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.FDetail_MainFPrc_sum_G_report.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this.FDetail_MainFPrc_sum_G_report.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا فيلد موردنظر جهت گروه بندي را به اينجا بكشيد</GroupByBoxInfo></LocalizableData>";
			FDetail_MainFPrc_sum_G_report_DesignTimeLayout.LayoutString = resources.GetString("FDetail_MainFPrc_sum_G_report_DesignTimeLayout.LayoutString");
			this.FDetail_MainFPrc_sum_G_report.DesignTimeLayout = FDetail_MainFPrc_sum_G_report_DesignTimeLayout;
			this.FDetail_MainFPrc_sum_G_report.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
			this.FDetail_MainFPrc_sum_G_report.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.FDetail_MainFPrc_sum_G_report.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.White;
			this.FDetail_MainFPrc_sum_G_report.FocusCellFormatStyle.ForeColor = System.Drawing.Color.White;
			this.FDetail_MainFPrc_sum_G_report.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FDetail_MainFPrc_sum_G_report.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
			this.FDetail_MainFPrc_sum_G_report.GroupByBoxInfoFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_MainFPrc_sum_G_report.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
			this.FDetail_MainFPrc_sum_G_report.GroupTotalRowFormatStyle.Appearance = Janus.Windows.GridEX.Appearance.Sunken;
			this.FDetail_MainFPrc_sum_G_report.GroupTotalRowFormatStyle.FontBold = Janus.Windows.GridEX.TriState.True;
			this.FDetail_MainFPrc_sum_G_report.GroupTotalRowFormatStyle.ForeColor = System.Drawing.Color.Blue;
			this.FDetail_MainFPrc_sum_G_report.GroupTotalRowFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_MainFPrc_sum_G_report.GroupTotalRowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_MainFPrc_sum_G_report.HeaderFormatStyle.Appearance = Janus.Windows.GridEX.Appearance.Raised;
			this.FDetail_MainFPrc_sum_G_report.HeaderFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
			this.FDetail_MainFPrc_sum_G_report.HeaderFormatStyle.BackColorAlphaMode = Janus.Windows.GridEX.AlphaMode.Opaque;
			this.FDetail_MainFPrc_sum_G_report.HeaderFormatStyle.BackColorGradient = System.Drawing.Color.SteelBlue;
			this.FDetail_MainFPrc_sum_G_report.HeaderFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
			this.FDetail_MainFPrc_sum_G_report.HeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_MainFPrc_sum_G_report.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_MainFPrc_sum_G_report.Location = new System.Drawing.Point(8, 263);
			this.FDetail_MainFPrc_sum_G_report.Name = "FDetail_MainFPrc_sum_G_report";
			this.FDetail_MainFPrc_sum_G_report.Office2007ColorScheme = Janus.Windows.GridEX.Office2007ColorScheme.Blue;
			this.FDetail_MainFPrc_sum_G_report.RecordNavigator = true;
			this.FDetail_MainFPrc_sum_G_report.RowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_MainFPrc_sum_G_report.RowHeaderFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
			this.FDetail_MainFPrc_sum_G_report.RowHeaderFormatStyle.BackColorGradient = System.Drawing.Color.SteelBlue;
			this.FDetail_MainFPrc_sum_G_report.RowHeaderFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
			this.FDetail_MainFPrc_sum_G_report.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.FDetail_MainFPrc_sum_G_report.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.White;
			this.FDetail_MainFPrc_sum_G_report.SelectedFormatStyle.ForeColor = System.Drawing.Color.White;
			this.FDetail_MainFPrc_sum_G_report.Size = new System.Drawing.Size(777, 220);
			this.FDetail_MainFPrc_sum_G_report.TabIndex = 3;
			this.FDetail_MainFPrc_sum_G_report.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
			this.FDetail_MainFPrc_sum_G_report.TableHeaderFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
			this.FDetail_MainFPrc_sum_G_report.TableHeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_MainFPrc_sum_G_report.TableHeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_MainFPrc_sum_G_report.TabStop = false;
			this.FDetail_MainFPrc_sum_G_report.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
			this.FDetail_MainFPrc_sum_G_report.TotalRowFormatStyle.BackColor = System.Drawing.Color.White;
			this.FDetail_MainFPrc_sum_G_report.TotalRowFormatStyle.BackColorGradient = System.Drawing.Color.White;
			this.FDetail_MainFPrc_sum_G_report.TotalRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
			this.FDetail_MainFPrc_sum_G_report.TotalRowFormatStyle.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.FDetail_MainFPrc_sum_G_report.TotalRowFormatStyle.ForeColor = System.Drawing.Color.Blue;
			this.FDetail_MainFPrc_sum_G_report.TotalRowFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_MainFPrc_sum_G_report.TotalRowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_MainFPrc_sum_G_report.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
			this.FDetail_MainFPrc_sum_G_report.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			this.FDetail_MainFPrc_sum_G_report.Enter += new System.EventHandler(this.FDetail_MainFPrc_G_report_Enter);
			this.FDetail_MainFPrc_sum_G_report.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FDetail_MainFPrc_sum_G_report_KeyDown);
			this.FDetail_MainFPrc_sum_G_report.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FDetail_MainFPrc_sum_G_report_MouseClick);
			// 
			// FDetail_MFc_sum_Group
			// 
			this.FDetail_MFc_sum_Group.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.FDetail_MFc_sum_Group.AutomaticSort = false;
			this.FDetail_MFc_sum_Group.BackColor = System.Drawing.Color.White;
			this.FDetail_MFc_sum_Group.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this.FDetail_MFc_sum_Group.CardCaptionFormatStyle.BackColor = System.Drawing.Color.Black;
			this.FDetail_MFc_sum_Group.ControlStyle.HoverBaseColor = System.Drawing.Color.LightSteelBlue;
			FDetail_MFc_sum_Group_DesignTimeLayout.LayoutString = resources.GetString("FDetail_MFc_sum_Group_DesignTimeLayout.LayoutString");
			this.FDetail_MFc_sum_Group.DesignTimeLayout = FDetail_MFc_sum_Group_DesignTimeLayout;
			this.FDetail_MFc_sum_Group.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.LightCyan;
			this.FDetail_MFc_sum_Group.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
			this.FDetail_MFc_sum_Group.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.FDetail_MFc_sum_Group.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.White;
			this.FDetail_MFc_sum_Group.FocusCellFormatStyle.ForeColor = System.Drawing.Color.White;
			this.FDetail_MFc_sum_Group.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FDetail_MFc_sum_Group.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
			this.FDetail_MFc_sum_Group.GroupByBoxVisible = false;
			this.FDetail_MFc_sum_Group.HeaderFormatStyle.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.FDetail_MFc_sum_Group.HeaderFormatStyle.BackColorAlphaMode = Janus.Windows.GridEX.AlphaMode.Opaque;
			this.FDetail_MFc_sum_Group.HeaderFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
			this.FDetail_MFc_sum_Group.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_MFc_sum_Group.Location = new System.Drawing.Point(6, 9);
			this.FDetail_MFc_sum_Group.Name = "FDetail_MFc_sum_Group";
			this.FDetail_MFc_sum_Group.RecordNavigator = true;
			this.FDetail_MFc_sum_Group.RowFormatStyle.BackColor = System.Drawing.Color.Transparent;
			this.FDetail_MFc_sum_Group.RowHeaderFormatStyle.Appearance = Janus.Windows.GridEX.Appearance.SunkenLight3D;
			this.FDetail_MFc_sum_Group.RowHeaderFormatStyle.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.FDetail_MFc_sum_Group.RowHeaderFormatStyle.BackColorAlphaMode = Janus.Windows.GridEX.AlphaMode.Opaque;
			this.FDetail_MFc_sum_Group.RowHeaderFormatStyle.BackColorGradient = System.Drawing.Color.FromArgb(255, 255, 128);
			this.FDetail_MFc_sum_Group.RowHeaderFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
			this.FDetail_MFc_sum_Group.RowHeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_MFc_sum_Group.RowHeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_MFc_sum_Group.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.FDetail_MFc_sum_Group.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.White;
			this.FDetail_MFc_sum_Group.SelectedFormatStyle.ForeColor = System.Drawing.Color.White;
			this.FDetail_MFc_sum_Group.SelectedFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_MFc_sum_Group.SelectedFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_MFc_sum_Group.Size = new System.Drawing.Size(372, 164);
			this.FDetail_MFc_sum_Group.TabIndex = 1;
			this.FDetail_MFc_sum_Group.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
			this.FDetail_MFc_sum_Group.TableHeaderFormatStyle.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this.FDetail_MFc_sum_Group.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			this.FDetail_MFc_sum_Group.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.Grid_Group_CellValueChanged);
			this.FDetail_MFc_sum_Group.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.FDetail_MFc_sum_Group_FormattingRow);
			this.FDetail_MFc_sum_Group.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FDetail_MFc_sum_Group_KeyDown);
			this.FDetail_MFc_sum_Group.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FDetail_MFc_sum_Group_MouseClick);
			// 
			// panel1
			// 
			this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel1.Controls.Add(this.txt_onvan);
			this.panel1.Controls.Add(this.lbl_Rep);
			this.panel1.Controls.Add(this.Btn_Ersal);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.Txt_asdate);
			this.panel1.Controls.Add(this.Txt_tadate);
			this.panel1.Location = new System.Drawing.Point(8, 211);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(778, 52);
			this.panel1.TabIndex = 2;
			// 
			// txt_onvan
			// 
			this.txt_onvan.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.txt_onvan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_onvan.Location = new System.Drawing.Point(154, 13);
			this.txt_onvan.MaxLength = 250;
			this.txt_onvan.Name = "txt_onvan";
			this.txt_onvan.Size = new System.Drawing.Size(171, 22);
			this.txt_onvan.TabIndex = 2;
			this.txt_onvan.Tag = "lbl_Rep,in";
			this.txt_onvan.Enter += new System.EventHandler(this.txt_onvan_Enter);
			this.txt_onvan.Leave += new System.EventHandler(this.txt_onvan_Leave);
			// 
			// lbl_Rep
			// 
			this.lbl_Rep.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.lbl_Rep.AutoSize = true;
			this.lbl_Rep.Location = new System.Drawing.Point(324, 15);
			this.lbl_Rep.Name = "lbl_Rep";
			this.lbl_Rep.Size = new System.Drawing.Size(111, 14);
			this.lbl_Rep.TabIndex = 10;
			this.lbl_Rep.Text = "عنوان گزارش در چاپ";
			// 
			// Btn_Ersal
			// 
			this.Btn_Ersal.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.Btn_Ersal.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.Btn_Ersal.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
			this.Btn_Ersal.Location = new System.Drawing.Point(65, 8);
			this.Btn_Ersal.Name = "Btn_Ersal";
			this.Btn_Ersal.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.Btn_Ersal.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.Btn_Ersal.Size = new System.Drawing.Size(76, 40);
			this.Btn_Ersal.TabIndex = 3;
			this.Btn_Ersal.Tag = "sh";
			this.Btn_Ersal.Text = "نمایش";
			this.Btn_Ersal.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.Btn_Ersal.Click += new System.EventHandler(this.Btn_Ersal_Click_1);
			// 
			// label2
			// 
			this.label2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(735, 17);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(40, 14);
			this.label2.TabIndex = 5;
			this.label2.Text = "از تاریخ";
			// 
			// label1
			// 
			this.label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(575, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(40, 14);
			this.label1.TabIndex = 4;
			this.label1.Text = "تا تاریخ";
			// 
			// Txt_asdate
			// 
			this.Txt_asdate.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.Txt_asdate.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this.Txt_asdate.Location = new System.Drawing.Point(618, 13);
			this.Txt_asdate.MaxLength = 10;
			this.Txt_asdate.Name = "Txt_asdate";
			this.Txt_asdate.Size = new System.Drawing.Size(117, 22);
			this.Txt_asdate.TabIndex = 0;
			this.Txt_asdate.Tag = "label2,se";
			this.Txt_asdate.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.Txt_asdate.Enter += new System.EventHandler(this.Txt_asdate_Enter);
			this.Txt_asdate.Leave += new System.EventHandler(this.Txt_asdate_Leave_1);
			// 
			// Txt_tadate
			// 
			this.Txt_tadate.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.Txt_tadate.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this.Txt_tadate.Location = new System.Drawing.Point(458, 13);
			this.Txt_tadate.MaxLength = 10;
			this.Txt_tadate.Name = "Txt_tadate";
			this.Txt_tadate.Size = new System.Drawing.Size(117, 22);
			this.Txt_tadate.TabIndex = 1;
			this.Txt_tadate.Tag = "label1,se";
			this.Txt_tadate.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.Txt_tadate.Enter += new System.EventHandler(this.Txt_tadate_Enter);
			this.Txt_tadate.Leave += new System.EventHandler(this.Txt_tadate_Leave_1);
			// 
			// txt_searchTbl
			// 
			this.txt_searchTbl.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.txt_searchTbl.Location = new System.Drawing.Point(141, 22);
			this.txt_searchTbl.Name = "txt_searchTbl";
			this.txt_searchTbl.Size = new System.Drawing.Size(24, 22);
			this.txt_searchTbl.TabIndex = 9;
			this.txt_searchTbl.Text = "%%";
			this.txt_searchTbl.Visible = false;
			this.txt_searchTbl.Enter += new System.EventHandler(this.txt_searchTbl_Enter);
			this.txt_searchTbl.Leave += new System.EventHandler(this.txt_searchTbl_Leave);
			// 
			// lbl_Batch
			// 
			this.lbl_Batch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.lbl_Batch.AutoSize = true;
			this.lbl_Batch.Location = new System.Drawing.Point(299, 8);
			this.lbl_Batch.Name = "lbl_Batch";
			this.lbl_Batch.Size = new System.Drawing.Size(82, 14);
			this.lbl_Batch.TabIndex = 9;
			this.lbl_Batch.Text = "نام دسته بندي";
			// 
			// FDetail_MainFPrc_sum_G_SelBatch
			// 
			this.FDetail_MainFPrc_sum_G_SelBatch.AcceptsEscape = false;
			this.FDetail_MainFPrc_sum_G_SelBatch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.FDetail_MainFPrc_sum_G_SelBatch.AutomaticSort = false;
			this.FDetail_MainFPrc_sum_G_SelBatch.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			FDetail_MainFPrc_sum_G_SelBatch_DesignTimeLayout.LayoutString = resources.GetString("FDetail_MainFPrc_sum_G_SelBatch_DesignTimeLayout.LayoutString");
			this.FDetail_MainFPrc_sum_G_SelBatch.DesignTimeLayout = FDetail_MainFPrc_sum_G_SelBatch_DesignTimeLayout;
			this.FDetail_MainFPrc_sum_G_SelBatch.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.FDetail_MainFPrc_sum_G_SelBatch.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.White;
			this.FDetail_MainFPrc_sum_G_SelBatch.FocusCellFormatStyle.ForeColor = System.Drawing.Color.White;
			this.FDetail_MainFPrc_sum_G_SelBatch.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FDetail_MainFPrc_sum_G_SelBatch.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
			this.FDetail_MainFPrc_sum_G_SelBatch.GroupByBoxVisible = false;
			this.FDetail_MainFPrc_sum_G_SelBatch.HeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_MainFPrc_sum_G_SelBatch.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_MainFPrc_sum_G_SelBatch.Location = new System.Drawing.Point(5, 30);
			this.FDetail_MainFPrc_sum_G_SelBatch.Name = "FDetail_MainFPrc_sum_G_SelBatch";
			this.FDetail_MainFPrc_sum_G_SelBatch.RecordNavigator = true;
			this.FDetail_MainFPrc_sum_G_SelBatch.RowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_MainFPrc_sum_G_SelBatch.RowHeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_MainFPrc_sum_G_SelBatch.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.FDetail_MainFPrc_sum_G_SelBatch.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.White;
			this.FDetail_MainFPrc_sum_G_SelBatch.SelectedFormatStyle.ForeColor = System.Drawing.Color.White;
			this.FDetail_MainFPrc_sum_G_SelBatch.Size = new System.Drawing.Size(372, 129);
			this.FDetail_MainFPrc_sum_G_SelBatch.TabIndex = 1;
			this.FDetail_MainFPrc_sum_G_SelBatch.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
			this.FDetail_MainFPrc_sum_G_SelBatch.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			this.FDetail_MainFPrc_sum_G_SelBatch.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.FDetail_MainFPrc_G_SelBatch_CellValueChanged);
			this.FDetail_MainFPrc_sum_G_SelBatch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FDetail_MainFPrc_sum_G_SelBatch_KeyDown);
			this.FDetail_MainFPrc_sum_G_SelBatch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FDetail_MainFPrc_sum_G_SelBatch_KeyPress);
			this.FDetail_MainFPrc_sum_G_SelBatch.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FDetail_MainFPrc_sum_G_SelBatch_MouseClick);
			// 
			// panel2
			// 
			this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.panel2.BackColor = System.Drawing.Color.LightGray;
			this.panel2.Controls.Add(this.cb_Batch);
			this.panel2.Controls.Add(this.BtnDelAll);
			this.panel2.Controls.Add(this.BtnSelAll);
			this.panel2.Controls.Add(this.FDetail_MainFPrc_sum_G_SelBatch);
			this.panel2.Controls.Add(this.lbl_Batch);
			this.panel2.Location = new System.Drawing.Point(9, 4);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(385, 206);
			this.panel2.TabIndex = 1;
			// 
			// cb_Batch
			// 
			this.cb_Batch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.cb_Batch.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
			this.cb_Batch.Location = new System.Drawing.Point(5, 5);
			this.cb_Batch.Name = "cb_Batch";
			this.cb_Batch.Size = new System.Drawing.Size(277, 22);
			this.cb_Batch.TabIndex = 0;
			this.cb_Batch.Tag = "lbl_Batch";
			this.cb_Batch.SelectedValueChanged += new System.EventHandler(this.cb_Batch_SelectedValueChanged);
			this.cb_Batch.Enter += new System.EventHandler(this.cb_Batch_Enter);
			this.cb_Batch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_Batch_KeyDown);
			this.cb_Batch.Leave += new System.EventHandler(this.cb_Batch_Leave);
			// 
			// BtnDelAll
			// 
			this.BtnDelAll.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.BtnDelAll.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.BtnDelAll.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
			this.BtnDelAll.Location = new System.Drawing.Point(6, 161);
			this.BtnDelAll.Name = "BtnDelAll";
			this.BtnDelAll.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.BtnDelAll.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.BtnDelAll.Size = new System.Drawing.Size(78, 40);
			this.BtnDelAll.TabIndex = 3;
			this.BtnDelAll.Tag = "en.un";
			this.BtnDelAll.Text = "حذف همه";
			this.BtnDelAll.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.BtnDelAll.Click += new System.EventHandler(this.BtnDelAll_Click);
			// 
			// BtnSelAll
			// 
			this.BtnSelAll.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.BtnSelAll.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.BtnSelAll.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
			this.BtnSelAll.Location = new System.Drawing.Point(299, 161);
			this.BtnSelAll.Name = "BtnSelAll";
			this.BtnSelAll.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.BtnSelAll.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.BtnSelAll.Size = new System.Drawing.Size(78, 40);
			this.BtnSelAll.TabIndex = 2;
			this.BtnSelAll.Tag = "en,sl";
			this.BtnSelAll.Text = "انتخاب همه";
			this.BtnSelAll.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.BtnSelAll.Click += new System.EventHandler(this.BtnSelAll_Click);
			// 
			// lbl_Save
			// 
			this.lbl_Save.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.lbl_Save.AutoSize = true;
			this.lbl_Save.Location = new System.Drawing.Point(375, 25);
			this.lbl_Save.Name = "lbl_Save";
			this.lbl_Save.Size = new System.Drawing.Size(60, 14);
			this.lbl_Save.TabIndex = 12;
			this.lbl_Save.Text = "عنوان چاپ";
			this.lbl_Save.Visible = false;
			// 
			// txt_Save
			// 
			this.txt_Save.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.txt_Save.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_Save.Location = new System.Drawing.Point(273, 25);
			this.txt_Save.Name = "txt_Save";
			this.txt_Save.Size = new System.Drawing.Size(84, 22);
			this.txt_Save.TabIndex = 4;
			this.txt_Save.Tag = "lbl_Save,in";
			this.txt_Save.Visible = false;
			this.txt_Save.Enter += new System.EventHandler(this.txt_Save_Enter);
			this.txt_Save.Leave += new System.EventHandler(this.txt_Save_Leave);
			// 
			// Btn_Save
			// 
			this.Btn_Save.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.Btn_Save.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.Btn_Save.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
			this.Btn_Save.Location = new System.Drawing.Point(212, 7);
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
			// 
			// Btn_ListPrint
			// 
			this.Btn_ListPrint.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.Btn_ListPrint.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.Btn_ListPrint.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
			this.Btn_ListPrint.Location = new System.Drawing.Point(696, 7);
			this.Btn_ListPrint.Name = "Btn_ListPrint";
			this.Btn_ListPrint.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.Btn_ListPrint.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.Btn_ListPrint.Size = new System.Drawing.Size(78, 60);
			this.Btn_ListPrint.TabIndex = 0;
			this.Btn_ListPrint.Tag = "pr.li";
			this.Btn_ListPrint.Text = "چاپ ليست";
			this.Btn_ListPrint.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.Btn_ListPrint.Click += new System.EventHandler(this.Btn_ListPrint_Click);
			this.Btn_ListPrint.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Btn_ListPrint_KeyDown);
			this.Btn_ListPrint.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Btn_ListPrint_PreviewKeyDown);
			// 
			// panel3
			// 
			this.panel3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel3.Controls.Add(this.btn_help);
			this.panel3.Controls.Add(this.tb_send);
			this.panel3.Controls.Add(this.Btn_chartKoloche);
			this.panel3.Controls.Add(this.Btn_Save);
			this.panel3.Controls.Add(this.txt_searchTbl);
			this.panel3.Controls.Add(this.txt_Save);
			this.panel3.Controls.Add(this.lbl_Save);
			this.panel3.Controls.Add(this.BtnExit);
			this.panel3.Controls.Add(this.Btn_ListPrint);
			this.panel3.Location = new System.Drawing.Point(8, 482);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(778, 71);
			this.panel3.TabIndex = 4;
			this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
			// 
			// btn_help
			// 
			this.btn_help.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
			this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
			this.btn_help.Location = new System.Drawing.Point(6, 7);
			this.btn_help.Name = "btn_help";
			this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.btn_help.ShowFocusRectangle = false;
			this.btn_help.Size = new System.Drawing.Size(60, 60);
			this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
			this.btn_help.TabIndex = 4;
			this.btn_help.Tag = "help";
			this.btn_help.Text = "راهنما";
			this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
			// 
			// tb_send
			// 
			this.tb_send.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.tb_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.tb_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
			this.tb_send.Location = new System.Drawing.Point(543, 7);
			this.tb_send.Name = "tb_send";
			this.tb_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.tb_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.tb_send.Size = new System.Drawing.Size(60, 60);
			this.tb_send.TabIndex = 2;
			this.tb_send.Tag = "sn.ex";
			this.tb_send.Text = "اکسل";
			this.tb_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.tb_send.Click += new System.EventHandler(this.tb_send_Click);
			// 
			// Btn_chartKoloche
			// 
			this.Btn_chartKoloche.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.Btn_chartKoloche.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.Btn_chartKoloche.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
			this.Btn_chartKoloche.Location = new System.Drawing.Point(603, 7);
			this.Btn_chartKoloche.Name = "Btn_chartKoloche";
			this.Btn_chartKoloche.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.Btn_chartKoloche.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.Btn_chartKoloche.Size = new System.Drawing.Size(93, 60);
			this.Btn_chartKoloche.TabIndex = 1;
			this.Btn_chartKoloche.Tag = "ne.pi";
			this.Btn_chartKoloche.Text = "نمودار ";
			this.Btn_chartKoloche.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.Btn_chartKoloche.Click += new System.EventHandler(this.Btn_chartKoloche_Click);
			// 
			// BtnExit
			// 
			this.BtnExit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.BtnExit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.BtnExit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
			this.BtnExit.Location = new System.Drawing.Point(483, 7);
			this.BtnExit.Name = "BtnExit";
			this.BtnExit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.BtnExit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.BtnExit.Size = new System.Drawing.Size(60, 60);
			this.BtnExit.TabIndex = 3;
			this.BtnExit.Tag = "ex";
			this.BtnExit.Text = "خروج";
			this.BtnExit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.BtnExit.Click += new System.EventHandler(this.BtnExit_Click);
			// 
			// panel4
			// 
			this.panel4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.panel4.BackColor = System.Drawing.Color.LightGray;
			this.panel4.Controls.Add(this.cb_ptk);
			this.panel4.Controls.Add(this.label3);
			this.panel4.Controls.Add(this.cb_dat);
			this.panel4.Controls.Add(this.FDetail_MFc_sum_Group);
			this.panel4.Location = new System.Drawing.Point(401, 4);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(385, 206);
			this.panel4.TabIndex = 0;
			// 
			// cb_ptk
			// 
			this.cb_ptk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.cb_ptk.AutoSize = true;
			this.cb_ptk.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cb_ptk.Location = new System.Drawing.Point(34, 181);
			this.cb_ptk.Name = "cb_ptk";
			this.cb_ptk.Size = new System.Drawing.Size(139, 18);
			this.cb_ptk.TabIndex = 3;
			this.cb_ptk.Text = "کسر تخفیفات درصدی ";
			this.cb_ptk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cb_ptk.UseVisualStyleBackColor = true;
			this.cb_ptk.Visible = false;
			this.cb_ptk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_ptk_KeyDown);
			// 
			// label3
			// 
			this.label3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(314, 182);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(61, 14);
			this.label3.TabIndex = 14;
			this.label3.Text = "مبناي تاريخ";
			// 
			// cb_dat
			// 
			this.cb_dat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.cb_dat.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
			this.cb_dat.Enabled = false;
			uiComboBoxItem1.FormatStyle.Alpha = 0;
			uiComboBoxItem1.IsSeparator = false;
			uiComboBoxItem1.Text = "روز";
			uiComboBoxItem2.FormatStyle.Alpha = 0;
			uiComboBoxItem2.IsSeparator = false;
			uiComboBoxItem2.Text = "ماه";
			uiComboBoxItem3.FormatStyle.Alpha = 0;
			uiComboBoxItem3.IsSeparator = false;
			uiComboBoxItem3.Text = "سال";
			this.cb_dat.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
			uiComboBoxItem1,
			uiComboBoxItem2,
			uiComboBoxItem3});
			this.cb_dat.Location = new System.Drawing.Point(188, 179);
			this.cb_dat.Name = "cb_dat";
			this.cb_dat.Size = new System.Drawing.Size(120, 22);
			this.cb_dat.TabIndex = 2;
			this.cb_dat.Tag = "label3";
			this.cb_dat.SelectedIndexChanged += new System.EventHandler(this.cb_dat_SelectedIndexChanged);
			this.cb_dat.Enter += new System.EventHandler(this.cb_dat_Enter);
			this.cb_dat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_dat_KeyDown);
			this.cb_dat.Leave += new System.EventHandler(this.cb_dat_Leave);
			// 
			// FDetail_naghd_sum
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(790, 564);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.FDetail_MainFPrc_sum_G_report);
			this.Name = "FDetail_naghd_sum";
			this.Text = "گزارش چمع بندی گردش سرفصلها";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FDetail_MainFPrc_sum_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FDetail_MainFPrc_sum_FormClosed);
			this.Load += new System.EventHandler(this.test_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.test_KeyDown);
			this.Resize += new System.EventHandler(this.FDetail_naghd_sum_Resize);
			((System.ComponentModel.ISupportInitialize)(this.FDetail_MainFPrc_sum_G_report)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FDetail_MFc_sum_Group)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.FDetail_MainFPrc_sum_G_SelBatch)).EndInit();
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
	}
}
