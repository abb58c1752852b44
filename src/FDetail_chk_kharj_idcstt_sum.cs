/*
 * Windows Forms report screen that sums the mab column of the chk_kharj_idcstt_v view over a date
 * range. The result can be grouped by date parts and by columns ticked in a group grid, and
 * filtered by items ticked per category. Nearly every database step is a call to the
 * Agr_Report_sp_chk stored procedure with a different @stat code. The ticks live in server tables
 * that these calls update as the user clicks, so the form keeps little state of its own.
 * Check_ResultGrid reads the conditions back and builds an INSERT ... SELECT text, and start_Reg
 * runs it and binds the result grid. Integer flag fields mirror which result columns are shown and
 * drive both the grid and the printed page width.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Printing;
using Janus.Windows.GridEX;
using Stimulsoft.Report;
using Stimulsoft.Base;
using Stimulsoft.Report.Components;
using System.Management;
using System.Resources; 
using Janus.Windows.EditControls;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.Common;
using Janus.Windows.UI;
using CYVELIN;

namespace CYVELIN
{
    public partial class FDetail_chk_kharj_idcstt_sum : orginal1
    {
        private int codsel = 0;
        private string datetrue = "";
        /// <summary>
        /// Set to 1 after the show button runs the report and to 0 after any change in the group
        /// grid. Btn_ChartMile_Click re-runs Check_ResultGrid only when it is 0, so the grid
        /// matches the current group choices.
        /// </summary>
        private int gridstat = 0;
        /// <summary>
        /// Incremental search text for the item grid. KeyPress appends to it and wraps it as %text%
        /// in txt_searchTbl, while the Left key and a category change empty it.
        /// </summary>
        private string sstr = "";
       
        //////////////////var param
        private int yeart = 0;
        /// <summary>
        /// Column flags. yeart, mont and dat follow the cb_dat choice; the others take the group
        /// grid's sel value for one row id each. Btn_ListPrint_Click reads them both to widen the
        /// printed page and as report variables.
        /// </summary>
        private int mont = 0;
        private int dat = 0;
        private int karpardaz = 0;
        private int tarafhesab = 0;
        private int idsanad = 0;
        private int stut = 0;
        private int nowdate = 0;
        private int totid = 0;
        /// <summary>
        /// Set from group row id 10; it adds 2.0 to the printed width when it is 1.
        /// </summary>
        private int sh = 0; ///// حساب تفصیلی سطح سه

        PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        /// <summary>
        /// Supplies the page settings that gridEXPrintDocument1_PrintPage uses to centre the title
        /// lines.
        /// </summary>
        GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Read by gridEXPrintDocument1_PrintPage as the three centred header lines. The title1 and
        /// title2 in Btn_ListPrint_Click are separate locals.
        /// </summary>
        private string title1;
        private string title2;
        private string title3;
        /// <summary>
        /// Result grid, bound to the stat 17 output. Its column visibility is switched by the group
        /// grid and cb_dat handlers.
        /// </summary>
        private GridEX FDetail_chk_sum_G_report;
        /// <summary>
        /// Group option grid loaded by stat 14. Each row carries id, sel, nam and sqltxt, and
        /// ticked rows become grouping columns in the generated SQL.
        /// </summary>
        private GridEX FDetail_chk_sum_Group;
        private UIGroupBox panel1;
        private UIButton Btn_Ersal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private EditBox Txt_asdate;
        private EditBox Txt_tadate;
        private System.Windows.Forms.Label lbl_Batch;
        /// <summary>
        /// Item grid for the category chosen in cb_Batch. Each tick is written back to the server
        /// at once through stat 5.
        /// </summary>
        private GridEX FDetail_chk_sum_G_SelBatch;
        private UIGroupBox panel2;
        private System.Windows.Forms.Label lbl_Save;
        private System.Windows.Forms.TextBox txt_Save;
        private UIButton Btn_Save;
        private UIButton Btn_ListPrint;
        private UIGroupBox panel3;
        private UIGroupBox panel4;
        private UIButton BtnExit;
        private UIButton BtnDelAll;
        private UIButton BtnSelAll;
        private UIButton Btn_chartKoloche;
        private System.Windows.Forms.TextBox txt_searchTbl;
        /// <summary>
        /// Category list from stat 6; it shows Field_Name and returns Rtype as its value.
        /// </summary>
        private UIComboBox cb_Batch;
        /// <summary>
        /// Date grouping choice: index 0 groups by paydate, 1 by mont and yeart, and 2 by yeart. It
        /// starts disabled and is enabled by group row id 2.
        /// </summary>
        private UIComboBox cb_dat;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_onvan;
        private System.Windows.Forms.Label lbl_Rep;
        private UIButton tb_send;
        /// <summary>
        /// When unchecked, Check_ResultGrid starts the SELECT with the summed mab column and reads
        /// from chk_kharj_idcstt_v.
        /// </summary>
        private System.Windows.Forms.CheckBox cb_ptk;
        private UIButton btn_help;



        public FDetail_chk_kharj_idcstt_sum()
        {
            // Only builds the controls; data is loaded later by the Load event handler test_Load.
            InitializeComponent();
           
        }



        #region Method

        /// <summary>
        /// Loads the category list with stat 6 and binds its first table to cb_Batch. As in the
        /// other stored-procedure helpers here, a SqlException is shown to the user and logged with
        /// its stat code, while any other exception is only logged. Either way the connection is
        /// closed in finally.
        /// </summary>
        private void Fill_combo()
        {
            DataSet ds = new DataSet();
            // Each helper opens its own connection and closes it before returning.
            SqlConnection Conn = new SqlConnection(mainclass.ConString());
            try
            {
                Conn.Open();
                SqlCommand cmd = Conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                // CommandTimeout is in seconds, so these calls allow very long-running server
                // steps.
                cmd.CommandTimeout = 150000;
                cmd.CommandText = "Agr_Report_sp_chk";
                cmd.Parameters.AddWithValue("@stat", 6);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                cb_Batch.DataSource = ds.Tables[0];
                cb_Batch.DisplayMember = "Field_Name";
                cb_Batch.ValueMember = "Rtype";
                // Leaves no category selected. The item grid is only filled once the user picks
                // one.
                cb_Batch.SelectedIndex = -1;
            }
            catch (SqlException SQLex)
            {
                MessageBox.Show(SQLex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk", SQLex.Message.setlenformsg(), "6");
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Fill_combo()", ex.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                Conn.Close();
            }
            ds.Dispose();
        }

        private void UpdatData_Grid(int cbsel)
        {
            // GetValue reads the current row's sel cell. Converting it to int turns a boolean tick
            // into 1 or 0.
            int b = Convert.ToInt32(FDetail_chk_sum_G_SelBatch.GetValue("sel"));
            int c = Convert.ToInt32(FDetail_chk_sum_G_SelBatch.CurrentRow.Cells["id"].Value);
            SqlConnection Conn = new SqlConnection(mainclass.ConString());
            try
            {
                Conn.Open();
                SqlCommand cmd = Conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 150000;
                cmd.CommandText = "Agr_Report_sp_chk";
                cmd.Parameters.AddWithValue("@stat", 5);
                cmd.Parameters.AddWithValue("@sel", b);
                cmd.Parameters.AddWithValue("@cod", c);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException SQLex)
            {
                MessageBox.Show(SQLex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk", SQLex.Message.setlenformsg(), "5");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,UpdatData_Grid()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                Conn.Close();
            }

        }

        private void Load_Grid()
        {
            DataSet ds = new DataSet();
            // With no selection SelectedValue is null, and Convert.ToInt32 turns that into 0.
            int RType = Convert.ToInt32(cb_Batch.SelectedValue);
            SqlConnection Conn = new SqlConnection(mainclass.ConString());
            try
            {
                Conn.Open();
                SqlCommand cmd = Conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 150000;
                cmd.CommandText = "Agr_Report_sp_chk";
                cmd.Parameters.AddWithValue("@stat", 4);
                cmd.Parameters.AddWithValue("@Cod", RType);
                cmd.Parameters.AddWithValue("@nam", txt_searchTbl.Text.Trim());
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                FDetail_chk_sum_G_SelBatch.DataSource = ds.Tables[0];
            }
            catch (SqlException SQLex)
            {
               MessageBox.Show(SQLex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk", SQLex.Message.setlenformsg(), "4");
                ds.Dispose();
                return;
                
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Load_Grid()", ex.Message.setlenformsg(), "");
                ds.Dispose();
                return;
                
            }
            finally
            {
                Conn.Close();
            }
            ds.Dispose();
        }

        /// <summary>
        /// Validates the inputs, turns the server-side ticks into SQL text and hands it to
        /// start_Reg. Any failed check returns early and leaves the result grid as the caller set
        /// it.
        /// </summary>
        private void Check_ResultGrid()
        {
            // datetrue is cleared on every run, before any validation.
            datetrue = "";
            string txt_final = "";

            // Both dates are required and must pass mainclass.chk_date_janus. Focus returns to the
            // first bad box so the user can retype it.
            if (string.IsNullOrEmpty(Txt_asdate.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ را وارد نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Txt_asdate.Focus();
                Txt_asdate.SelectAll();
                return;
            }
            if (string.IsNullOrEmpty(Txt_tadate.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ را وارد نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Txt_tadate.Focus();
                Txt_tadate.SelectAll();
                return;
            }
            if (!mainclass.chk_date_janus(this.Txt_asdate))
            {
                Txt_asdate.Focus();
                Txt_asdate.SelectAll();
                return;
            }
            if (!mainclass.chk_date_janus(this.Txt_tadate))
            {
                Txt_tadate.Focus();
                Txt_tadate.SelectAll();
                return;
            }
            // A date grouping type is required only while cb_dat is enabled, which group row id 2
            // controls.
            if (cb_dat.Enabled == true)
            {
                if (cb_dat.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نوع دسته بندی تاریخ را مشخص کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cb_dat.Focus();
                    return;
                }
            }
            int RType = 0;
            string field_name = "";
            int CS = 0;
            int CGS = 0;
            int chk0;
            DataSet ds_cond = new DataSet();
            // Table 0 holds one row per filter condition (RType, RField, check_zero). Table 1
            // holds the c_group value that picks the grouping branch below.
            ds_cond = countcond();
            // Stays 0 when table 1 has no rows, which leads to the ungrouped branch.
            int c_group = 0;
            if (ds_cond.Tables[1].Rows.Count > 0)
            {
                c_group = Convert.ToInt32(ds_cond.Tables[1].Rows[0]["c_group"]);
                
            }
            // For each condition, stat 10 reports how many of its items are ticked (c_sel) and how
            // many exist (c_all). If all are ticked, no filter is added. A partial tick adds an IN
            // subquery on the ticked codes. If none are ticked, the run aborts with an empty grid
            // when check_zero is 1; otherwise no filter is added. Example: 3 of 10 ticked for
            // RType 4 adds "and RField in (select cod ... where sel=1 and RType=4)".
            for (int i = 0; i < ds_cond.Tables[0].Rows.Count; i++)
            {
                RType = Convert.ToInt32(ds_cond.Tables[0].Rows[i]["RType"]);
                field_name = mainclass.Nz(ds_cond.Tables[0].Rows[i]["RField"].ToString(), "");
                chk0 = Convert.ToInt32(ds_cond.Tables[0].Rows[i]["check_zero"]);
                DataSet ds = checkCount(RType);
                CS = Convert.ToInt32(ds.Tables[0].Rows[0]["c_sel"]);
                CGS = Convert.ToInt32(ds.Tables[1].Rows[0]["c_all"]);
                if (CGS == CS)
                {
                    continue;
                }
                else
                {
                    if (CS == 0)
                    {
                       // check_zero 1 means an empty selection must produce no report, so the grid
                       // is cleared and no SQL runs.
                       if (chk0 == 1)
                       {
                           ds_cond.Dispose();
                           FDetail_chk_sum_G_report.DataSource = null;
                           txt_final = "";
                          return;
                       }
                       
                    }
                    else
                    {
                        // field_name is inserted exactly as the condition table gives it. The
                        // subquery reads the same ticks that UpdatData_Grid and RadioChange store.
                        txt_final = txt_final + "   and  " + field_name + " in (select cod from Tmp_tblItem_chk_naghd where sel=1 and RType=" + RType + ") ";
                    }
                }
           }
            
            string txt_bef_insert = "";
            string txt_insert = "";
            string txt_if = "";
            string txt_group = "";
            string txt_Total_group = "";
            string txt_final2 = "";
            // A c_group of -1 stops here without running anything and without touching the grid.
            if (c_group == -1)
            {
                return;
            }
             // Date range filter on paydate. Single quotes in the typed dates are doubled so they
             // stay inside the SQL string literals.
             txt_final2 = "paydate >=  '" + Txt_asdate.Text.Trim().Replace("'", "''") +
                      "' and  paydate<='" + Txt_tadate.Text.Trim().Replace("'", "''") + "'";
            
       
            // With cb_ptk unchecked, mab is the first column of both the INSERT list and the
            // SELECT list. Every later column is appended to both strings in the same order, which
            // INSERT ... SELECT needs to line up values.
            if (cb_ptk.Checked == false)
            {
                txt_bef_insert = "  select  isnull(sum(mab),0)";
                txt_insert = "INSERT INTO Tmp_tblResult_chk(mab";
                txt_if = "chk_kharj_idcstt_v";
            }
            // Grouped branch: the date columns from cb_dat come first, then one column per ticked
            // group row. Example: cb_dat index 1 and one ticked row whose sqltxt is karpardaz give
            // "INSERT INTO Tmp_tblResult_chk(mab ,mont,yeart,karpardaz)" and "select
            // isnull(sum(mab),0) ,mont,yeart,isnull(karpardaz,0) ... group by mont,yeart  ,
            // karpardaz".
            if (c_group > 0)
            {
                string txt_if_date = "";
                // With no date grouping chosen, txt_group stays empty and the first ticked row
                // opens the group by clause instead.
                if (cb_dat.SelectedIndex != -1)
                {
                    switch (cb_dat.SelectedIndex)
                    {
                        case 0:
                            txt_if_date = "paydate";
                            txt_bef_insert = txt_bef_insert + " ,paydate";
                            txt_insert = txt_insert + " ,paydate";
                            break;
                        case 1:
                            txt_if_date = "mont,yeart";
                            txt_bef_insert = txt_bef_insert + " ,mont,yeart";
                            txt_insert = txt_insert + " ,mont,yeart";
                            break;
                        case 2:
                            txt_if_date = "yeart";
                            txt_bef_insert = txt_bef_insert + " ,yeart";
                            txt_insert = txt_insert + " ,yeart";
                            break;
                    }
                    txt_group = "  group by " + txt_if_date + "";
                }
                if (c_group > 0)
                {
                    // Row id 2 is the date-grouping switch itself, already handled through cb_dat,
                    // so it never adds a column. Each selected column is wrapped in isnull(...,0)
                    // in the SELECT but used bare in the INSERT list and the group by.
                    for (int i = 0; i < FDetail_chk_sum_Group.RowCount; i++)
                    {
                        if (Convert.ToInt32(FDetail_chk_sum_Group.GetRow(i).Cells["id"].Value) != 2)
                        {
                            if (Convert.ToInt32(FDetail_chk_sum_Group.GetRow(i).Cells["sel"].Value) == 1)
                            {
                                txt_bef_insert = txt_bef_insert + ",isnull(" + FDetail_chk_sum_Group.GetRow(i).Cells["sqltxt"].Value + ",0)";
                                txt_insert = txt_insert + "," + FDetail_chk_sum_Group.GetRow(i).Cells["sqltxt"].Value;
                                if (txt_group.Trim().Length > 0)
                                    txt_group = txt_group + "  , " + FDetail_chk_sum_Group.GetRow(i).Cells["sqltxt"].Value;
                                else
                                    txt_group = "  group by " + FDetail_chk_sum_Group.GetRow(i).Cells["sqltxt"].Value;
                            }
                        }
                    }
                }
                
                // txt_final already begins with "and", so it goes straight after the date
                // condition, and the group by comes last.
                if (txt_final.Length > 0)
                {
                    txt_Total_group = txt_bef_insert + "   from  " + txt_if + "  where " +
                                       txt_final2 + txt_final + txt_group;
                }
                else
                {
                    txt_Total_group = txt_bef_insert + "   from  " + txt_if + "  where " +
                                     txt_final2 + txt_group;
                }
          }
           else
            {
                // Ungrouped branch: a single summed row over the date range and item filters.
                if (txt_final.Length > 0)
                {
                    
                    txt_Total_group = txt_bef_insert + "   from  " + txt_if + "  where " +
                                      txt_final2 + txt_final;
                }
                else
                {
                    txt_Total_group = txt_bef_insert + "   from  " + txt_if + "  where " +
                                     txt_final2 ;
                }
           }
          // Closes the column list opened with "INSERT INTO Tmp_tblResult_chk(".
          txt_insert += ")" ;
          // The SELECT text goes in as start_Reg's txt_final parameter; the local txt_final filter
          // is already inside it.
          start_Reg(txt_insert, txt_Total_group);
          ds_cond.Dispose();
       }

        /// <summary>
        /// Runs stat 3 once at load, before any category is chosen. The form reads no result from
        /// it.
        /// </summary>
        private void Fill_selectGrid()
        {
            SqlConnection Conn = new SqlConnection(mainclass.ConString());
            try
            {
                Conn.Open();
                SqlCommand cmd = Conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 150000;
                cmd.CommandText = "Agr_Report_sp_chk";
                cmd.Parameters.AddWithValue("@stat", 3);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException SQLex)
            {
                MessageBox.Show(SQLex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk", SQLex.Message.setlenformsg(), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Fill_selectGrid()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                Conn.Close();
            }
        }

        /// <summary>
        /// Loads the group options with stat 14 and binds them to FDetail_chk_sum_Group.
        /// </summary>
        private void Fill_Grid_Group()
        {
            DataSet ds = new DataSet();
            SqlConnection Conn = new SqlConnection(mainclass.ConString());
            try
            {
                Conn.Open();
                SqlCommand cmd = Conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 150000;
                cmd.CommandText = "Agr_Report_sp_chk";
                cmd.Parameters.AddWithValue("@stat", 14);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                // Overwrites the nam of the fourth row (index 3). With fewer than four rows this
                // throws, the general catch only logs it, and the grid stays unbound.
                ds.Tables[0].Rows[3]["nam"] = "طرف خرج کننده";
                FDetail_chk_sum_Group.DataSource = ds.Tables[0];
                
            }
            catch (SqlException SQLex)
            {
                MessageBox.Show(SQLex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk", SQLex.Message.setlenformsg(), "14");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Fill_Grid_Group()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                Conn.Close();
            }
            ds.Dispose();
        }

        /// <summary>
        /// Runs stat 7 and returns the DataSet from every path. Check_ResultGrid reads its first
        /// two tables and disposes it.
        /// </summary>
        private DataSet countcond()
        {
            DataSet ds = new DataSet();
            SqlConnection Conn = new SqlConnection(mainclass.ConString());
            try
            {
                Conn.Open();
                SqlCommand cmd = Conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 150000;
                cmd.CommandText = "Agr_Report_sp_chk";
                cmd.Parameters.AddWithValue("@stat", 7);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                return ds;

            }
            catch (SqlException SQLex)
            {
                MessageBox.Show(SQLex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk", SQLex.Message.setlenformsg(), "7");
                return ds;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_countcond()", ex.Message.setlenformsg(), "");
                return ds;
            }
            finally
            {
                Conn.Close();
            }
        }

        private void RadioChange(int Radiocheck)
        {

            int RType = Convert.ToInt32(cb_Batch.SelectedValue);
            SqlConnection Conn = new SqlConnection(mainclass.ConString());
            try
            {
                Conn.Open();
                SqlCommand cmd = Conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 150000;
                cmd.CommandText = "Agr_Report_sp_chk";
                cmd.Parameters.AddWithValue("@stat", 9);
                cmd.Parameters.AddWithValue("@nam", txt_searchTbl.Text.Trim());
                cmd.Parameters.AddWithValue("@sel", Radiocheck);
                cmd.Parameters.AddWithValue("@RType", RType);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException SQLex)
            {
                MessageBox.Show(SQLex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk", SQLex.Message.setlenformsg(), "9");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_RadioChange()", ex.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                Conn.Close();
            }
        }

        /// <summary>
        /// Runs stat 10 for one condition type. Check_ResultGrid reads c_sel from the first row of
        /// table 0 and c_all from the first row of table 1.
        /// </summary>
        private DataSet checkCount(int RType)
        {
            DataSet ds = new DataSet();
            SqlConnection Conn = new SqlConnection(mainclass.ConString());
            try
            {
                Conn.Open();
                SqlCommand cmd = Conn.CreateCommand();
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
            catch (SqlException SQLex)
            {
                MessageBox.Show(SQLex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk", SQLex.Message.setlenformsg(), "10");
                return ds;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_checkCount()", ex.Message.setlenformsg(), "");
                return ds;
            }
            finally
            {
                Conn.Close();
            }
        }

        /// <summary>
        /// Saves the report definition under the name in txt_Save, in two steps on one connection.
        /// Stat 20 counts existing uses of the name, and only when that count is 0 does stat 11
        /// store the cb_dat index, the name and datetrue.
        /// </summary>
        private void SaveReport()
        {
            if (txt_Save.Text.Trim() == "")
            {
                MessageBox.Show("لطفا نام پرينت را وارد نماييد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                SqlConnection Conn = new SqlConnection(mainclass.ConString());
                try
                {
                    Conn.Open();
                    SqlCommand cmd = Conn.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = 150000;
                    cmd.CommandText = "Agr_Report_sp_chk";
                    cmd.Parameters.AddWithValue("@stat", 20);
                    cmd.Parameters.AddWithValue("@nam", txt_Save.Text.Trim());
                    // ExecuteScalar returns the first column of the first row. Any count above 0
                    // is treated as a duplicate name.
                    int c = Convert.ToInt32(cmd.ExecuteScalar());
                    if (c > 0)
                    {
                        MessageBox.Show("نام وارد شده تكراري مي باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                catch (SqlException SQLex)
                {
                    MessageBox.Show(SQLex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk", SQLex.Message.setlenformsg(), "20");
                    return;
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp_SaveReport()", ex.Message.setlenformsg(), "");
                    return;
                }
            
                // This second block reuses the connection opened in the first one, which has no
                // finally, and closes it in its own finally.
                try
                {

                    int le = 0;
                    SqlCommand cmd = Conn.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = 150000;
                    cmd.CommandText = "Agr_Report_sp_chk";
                    cmd.Parameters.AddWithValue("@stat", 11);
                    // SelectedIndex is -1 when no date grouping is chosen, and that value is sent
                    // unchanged.
                    cmd.Parameters.AddWithValue("@idcombo", Convert.ToInt32(cb_dat.SelectedIndex));
                    cmd.Parameters.AddWithValue("@nam", txt_Save.Text.Trim());
                    cmd.Parameters.AddWithValue("@sqltxt", datetrue);
                    cmd.Parameters.AddWithValue("@error", le);
                    // The procedure reports failure through this output parameter. Any nonzero
                    // value stops before the success message.
                    cmd.Parameters["@error"].Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    le = Convert.ToInt32(cmd.Parameters["@error"].Value);
                    if (le != 0)
                    {
                        MessageBox.Show("خطا در ذخيره اطلاعات", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                catch (SqlException SQLex)
                {
                    MessageBox.Show(SQLex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk()", SQLex.Message.setlenformsg(), "11");
                    return;
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp_SaveReport", ex.Message.setlenformsg(), "");
                    return;
                }
                finally
                {

                    Conn.Close();
                }
                // Reached only when both steps succeed. The name box is then cleared, so the next
                // save needs a fresh name.
                MessageBox.Show("ذخیره گزارش با موفقیت انجام شد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                txt_Save.Clear();
            }
        }

        /// <summary>
        /// Runs the report in a fixed order: stat 19 first, then the generated INSERT ... SELECT,
        /// then Darsad_Define (stat 2), then Fill_ResultGrid (stat 17). If stat 19 fails the method
        /// returns before the insert, so none of the later steps run.
        /// </summary>
        private void start_Reg(string txt_insert, string txt_final)
        {
            string txt = "";
            // Joins the column list and the SELECT into one statement, for example "INSERT INTO
            // Tmp_tblResult_chk(mab)  select isnull(sum(mab),0) from ... where ...".
            txt = txt_insert + "  " + txt_final;

 
            SqlConnection Conn = new SqlConnection(mainclass.ConString());
            try
            {
                Conn.Open();
                SqlCommand cmd = Conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                // Allows a longer timeout than the 150000 seconds the other calls use.
                cmd.CommandTimeout = 600000;
                cmd.CommandText = "Agr_Report_sp_chk";
                cmd.Parameters.AddWithValue("@stat", 19);
                cmd.ExecuteNonQuery();
            }

            catch (SqlException SQLex)
            {
               MessageBox.Show(SQLex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "،Agr_Report_sp_chk", SQLex.Message.setlenformsg(), "19");
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_start_Reg()", ex.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                Conn.Close();
            }
            // Each later step opens its own connection and handles its own errors, so a failure in
            // one does not stop the next.
            Fill_TmpTableResult(txt);
            Darsad_Define();
            Fill_ResultGrid();

         }
        /// <summary>
        /// Runs the generated statement as plain SQL text through mainclass.runsql, not through the
        /// stored procedure.
        /// </summary>
        private void Fill_TmpTableResult(string sqltxt)
        {
            mainclass.runsql(sqltxt);
        }

        /// <summary>
        /// Reads the report rows with stat 17 and binds the first table to the result grid.
        /// </summary>
        private void Fill_ResultGrid()
        {
            DataSet ds = new DataSet();
            SqlConnection Conn = new SqlConnection(mainclass.ConString());
            try
            {
                Conn.Open();
                SqlCommand cmd = Conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 150000;
                cmd.CommandText = "Agr_Report_sp_chk";
                cmd.Parameters.AddWithValue("@stat", 17);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                FDetail_chk_sum_G_report.DataSource = ds.Tables[0];
            }
            catch (SqlException SQLex)
            {
                MessageBox.Show(SQLex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "،Agr_Report_sp_chk", SQLex.Message.setlenformsg(), "17");
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Fill_ResultGrid()", ex.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                Conn.Close();
            }
            ds.Dispose();
        }

        /// <summary>
        /// Draws title1, title2 and title3 in bold Tahoma, each centred across the page width at
        /// heights 10, 30 and 50.
        /// </summary>
        private void gridEXPrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int LineSpace = 0;
            // In landscape the paper height is the width across the page. PaperSize values are in
            // hundredths of an inch.
            if (gridexprintdoc.DefaultPageSettings.Landscape)
                LineSpace = gridexprintdoc.DefaultPageSettings.PaperSize.Height;
            else
                LineSpace = gridexprintdoc.DefaultPageSettings.PaperSize.Width;

            Pen linePen = new Pen(Color.Black, 2);
            Rectangle rec1 = new Rectangle(35, 0, LineSpace - 65, 90);
            Font fnt = new Font("Tahoma", 10, FontStyle.Bold);

            // x = LineSpace/2 - textWidth/2, with integer division on LineSpace. A width of 827
            // and a 200-unit title give 413 - 100 = 313.
            e.Graphics.DrawString(title1, fnt, Brushes.Black, LineSpace / 2 - e.Graphics.MeasureString(title1, fnt).Width / 2, 10);
            e.Graphics.DrawString(title2, fnt, Brushes.Black, LineSpace / 2 - e.Graphics.MeasureString(title2, fnt).Width / 2, 30);
            e.Graphics.DrawString(title3, fnt, Brushes.Black, LineSpace / 2 - e.Graphics.MeasureString(title3, fnt).Width / 2, 50);

        }

        /// <summary>
        /// Runs stat 2. start_Reg calls it after the insert and before the result grid is read, and
        /// it reports its own errors without stopping that sequence.
        /// </summary>
        private void Darsad_Define()
        {
            SqlConnection Conn = new SqlConnection(mainclass.ConString());
            try
            {
                Conn.Open();
                SqlCommand cmd = Conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 150000;
                cmd.CommandText = "Agr_Report_sp_chk";
                cmd.Parameters.AddWithValue("@stat", 2);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException SQLex)
            {
                MessageBox.Show(SQLex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk", SQLex.Message.setlenformsg(), "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Darsad_Define()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                Conn.Close();
            }
        }
        #endregion


        #region Event
        /// <summary>
        /// Order of setup: the date boxes get today's date, saved grid layouts are applied when
        /// globalvarable.grid_setting is on, then the category list, stat 3 and the group grid are
        /// loaded.
        /// </summary>
        private void test_Load(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.frm_load(this);
            // Both dates default to the value of mainclass.ShamsiDateNow formatted by
            // main.machdate, so a first run covers a single day.
            Txt_asdate.Text = main.machdate(mainclass.ShamsiDateNow());
            Txt_tadate.Text = main.machdate(mainclass.ShamsiDateNow());
            rpti.userset();
            if (globalvarable.grid_setting == true)
            {
                FDetail_chk_sum_Group.LoadComponentSettings();
                FDetail_chk_sum_G_SelBatch.LoadComponentSettings();
                FDetail_chk_sum_G_report.LoadComponentSettings();
            }
            Fill_combo();
            Fill_selectGrid();
            Fill_Grid_Group();
            // KeyPreview lets test_KeyDown see keys before the focused control, so Escape, Enter,
            // F5 and Left work anywhere on the form.
            this.KeyPreview = true;
            FDetail_chk_sum_Group.Focus();

        }

        private void Btn_Ersal_Click_1(object sender, EventArgs e)
        {
            // Clearing the grid first means a run that stops early leaves it empty; gridstat 1
            // marks it as produced by the show button.
            FDetail_chk_sum_G_report.DataSource = null;
            gridstat = 1;
            Check_ResultGrid();
        }

        private void Txt_asdate_Leave_1(object sender, EventArgs e)
        {
            // After the shared leave helper, a non-empty date is checked with chk_date_janus.
            // Either way the method just returns, so any message comes from that check.
            CYVELIN.myclass.s.leave(sender);
            if (string.IsNullOrEmpty(Txt_asdate.Text.Trim()))
            {
                return;
            }
            if (!mainclass.chk_date_janus(this.Txt_asdate))
            {
                return;
            }

        }

        private void test_KeyDown(object sender, KeyEventArgs e)
        {
            // Form-wide keys: Escape closes the form, Enter and Left move to the next control by
            // sending Tab, and F5 runs the report as the show button does.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;

                case Keys.Enter:
                    SendKeys.Send("{tab}");
                    // SuppressKeyPress stops the Enter from also reaching the focused control.
                    e.SuppressKeyPress = true;
                    break;

                case Keys.F5:
                    Btn_Ersal_Click_1(sender, e); //فيلتر 
                    break;

                case Keys.Left:
                    // Left is also turned into a Tab but, unlike Enter, it is not suppressed.
                    SendKeys.Send("{tab}");
                    break;
            }
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            SaveReport();
        }

        private void FDetail_MainFPrc_G_SelBatch_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            // Any edited cell in the item grid writes the current row's tick to the server through
            // UpdatData_Grid. The Enter key handler also calls this with null arguments after
            // toggling sel.
            int sel = Convert.ToInt32(FDetail_chk_sum_G_SelBatch.CurrentRow.Cells["id"].Value);
            int cb = Convert.ToInt32(cb_Batch.SelectedValue);
            UpdatData_Grid(cb);
        }

        /// <summary>
        /// Prints the result grid through a Stimulsoft template. It copies the grid's rows in their
        /// sorted order, fills header texts and variables, and sizes the page from the column
        /// flags. After rendering, it either opens the print dialog form (Shift held) or prints
        /// straight to the printer.
        /// </summary>
        private void Btn_ListPrint_Click(object sender, EventArgs e)
        {
            double lstpc=0.5;
          // An empty result grid prints nothing.
          if (FDetail_chk_sum_G_report.RowCount == 0)
          {
              return;
          }
          try
          {
              double margin=0.5;
            
            System.Data.DataTable dt_mainorder = new System.Data.DataTable();
            dt_mainorder.Clear();
            dt_mainorder = main.get_data_with_sort(FDetail_chk_sum_G_report);
            if (dt_mainorder.Rows.Count > 0)
            {
                CYVELIN.RptClass s = new CYVELIN.RptClass();
                System.Data.DataTable dt = s.Get_title();
                string title1 = "";
                string title2 = "";
                if (dt.Rows.Count > 0)
                {
                    title1 = dt.Rows[0]["title1"].ToString();
                    title2 = dt.Rows[0]["title2"].ToString();
                }
                 // Stops with a message when the template file is not in the reports path.
                 if (!objstimal.isReportExists(@"Rpt_View_Report_chk_naghd_sum.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست Rpt_View_Report_chk_naghd_sum.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                string test = main.getStimulReportsPath() + @"Rpt_View_Report_chk_naghd_sum.mrt";
                StiReport sr = new StiReport();
                sr.Load(test);
                // Named text boxes in the template receive the two titles from RptClass.Get_title,
                // the report title typed in txt_onvan, and the date range.
                foreach (StiComponent stiComponent in sr.GetComponents())
                {
                    if (stiComponent.Name == "txt_title1")
                          (stiComponent as StiText).Text = title1;
                    if (stiComponent.Name == "txt_title2")
                          (stiComponent as StiText).Text = title2;
                    if (stiComponent.Name == "txt_title3")
                          (stiComponent as StiText).Text = txt_onvan.Text.Trim();
                    if (stiComponent.Name == "txt_asdate")
                          (stiComponent as StiText).Text = Txt_asdate.Text.Trim();
                    if (stiComponent.Name == "txt_tadate")
                         (stiComponent as StiText).Text = Txt_tadate.Text.Trim();
                }
                sr.Compile();
                // A result of -1 falls back to a 0.5 margin; any other value is used as the
                // margin.
                lstpc = CYVELIN.printer_Option.Set_Stimuls_printer_Option_VariableReports(sr);
                
                if (lstpc == -1)
                    margin = 0.5;
                else
                    margin = lstpc;

                // Page width = 3.0 + margin + a fixed width per shown column (3.0 for karpardaz
                // and tarafhesab, 2.0 for the others). Example: margin 0.5 with month grouping
                // (mont, yeart) and karpardaz gives 3.5 + 2 + 2 + 3 = 10.5.
                double reswid = 3.0 + margin;
                if (yeart == 1)
                    reswid = reswid + 2.0;
                if (mont == 1)
                    reswid = reswid + 2.0;
                if (dat == 1)
                    reswid = reswid + 2.0;
                if (karpardaz == 1)
                    reswid = reswid + 3.0;
                if (tarafhesab == 1)
                    reswid = reswid + 3.0;
                if (stut == 1)
                    reswid = reswid + 2.0;
                if (nowdate == 1)
                    reswid = reswid + 2.0;
                if (totid == 1)
                    reswid = reswid + 2.0;
                if (sh == 1)
                    reswid = reswid + 2.0;

                sr["pagewidth"] = reswid;
                // Only widths up to 29.7 get this first render. The report is rendered again
                // below, after the data is registered.
                if (reswid <= 29.7)
                    sr.Render(false);



                sr["p_title1_var"] = title1;
                sr["p_title2_var"] = title2;
                sr["txt_onvan_var"] = txt_onvan.Text.Trim();
                sr["txt_asdate_var"] = Txt_asdate.Text.Trim();
                sr["txt_tadate_var"] = Txt_tadate.Text.Trim();
                sr["paydate"] = dat;
                sr["yeart"] = yeart;
                sr["mont"] = mont;
                sr["karpardaz"] = karpardaz;
                sr["tarafhesab"] = tarafhesab;
                sr["stut"] = stut;
                sr["nowdate"] = nowdate;
                sr["totid"] = totid;
                sr["sh"] = sh;
                // Data and variables are all set before the second render, which is the one that
                // gets printed.
                sr.RegData(dt_mainorder);
                sr.Render(false);
               
                    // shiftState is set by the button's key handlers while Shift is held and is
                    // reset here once used, so only that one print opens the dialog.
                    if (shiftState)
                    {
                        shiftState = false;
                        frm_PrintDialog frm = new frm_PrintDialog(sr);
                        CYVELIN.myclass.s.showf(frm);
                    }
                    else
                    {
                        // Without Shift, printing goes straight to the printer with no dialog, and
                        // only when printer_Option.IPC() is above 0.
                        if (CYVELIN.printer_Option.IPC() > 0)
                        {
                            sr.PrinterSettings.ShowDialog = false;
                            sr.Print();
                        }
                    }
                
            }
          }
          catch (Exception pl)
          {
              // Any failure in loading, rendering or printing ends here with a printer message and
              // a log entry.
              MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
              run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", pl.Message.setlenformsg(), "");
          }

        }

        private void FDetail_MainFPrc_G_report_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.dg_e(FDetail_chk_sum_G_report);
        }

        /// <summary>
        /// Stores the changed group-row tick with stat 15, then mirrors it on the form. For most
        /// ids the matching result column is shown or hidden and its flag field set; for id 2 the
        /// date-grouping box is enabled. gridstat is reset to 0 so the chart button knows the grid
        /// may be out of date.
        /// </summary>
        private void Grid_Group_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            // There is nothing to store when the grid is empty.
            if (FDetail_chk_sum_Group.RowCount<=0){return;}
            gridstat = 0;
            
            int U = Convert.ToInt32(FDetail_chk_sum_Group.GetValue("sel"));
            int id = Convert.ToInt32(FDetail_chk_sum_Group.CurrentRow.Cells["id"].Value);
            SqlConnection Conn = new SqlConnection(mainclass.ConString());
                    try
                    {
                        Conn.Open();
                        SqlCommand cmd = Conn.CreateCommand();
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = 150000;
                        cmd.CommandText = "Agr_Report_sp_chk";
                        cmd.Parameters.AddWithValue("@stat", 15);
                        cmd.Parameters.AddWithValue("@sel", U);
                        cmd.Parameters.AddWithValue("@cod", id);
                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlException SQLex)
                    {
                        MessageBox.Show(SQLex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "Agr_Report_sp_chk", SQLex.Message.setlenformsg(), "15");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp_Grid_Group_CellValueChanged()", ex.Message.setlenformsg(), "");
                    }
                    finally
                    {
                        Conn.Close();
                    }
            // Moves the current row back to the edited id, found by value.
            FDetail_chk_sum_Group.Find(FDetail_chk_sum_Group.RootTable.Columns["id"], ConditionOperator.Equal, id, 0, 1);
            switch (id)
            {

                // Row ids map to result columns: 1 nowdate, 5 karpardaz, 6 tarafhesab, 8 stut, 9
                // totid and 10 sh. Other ids only have their tick stored.
                case 1:
                    FDetail_chk_sum_G_report.RootTable.Columns["nowdate"].Visible = Convert.ToBoolean(U);
                    nowdate = U;
                    break;

                case 2://تاريخ دسته بندي
                    // Unticking date grouping disables cb_dat and clears it. Clearing a chosen
                    // value fires cb_dat_SelectedIndexChanged, which hides the date columns and
                    // zeroes dat, mont and yeart.
                    if (U == 0)
                    {
                        cb_dat.Enabled = false;
                        cb_dat.SelectedIndex = -1;

                    }
                    else
                        cb_dat.Enabled = true;
                    break;

                case 5://عامل پرداخت
                    FDetail_chk_sum_G_report.RootTable.Columns["karpardaz"].Visible = Convert.ToBoolean(U);
                    karpardaz=U;
                    break;

                case 6:
                    FDetail_chk_sum_G_report.RootTable.Columns["tarafhesab"].Visible = Convert.ToBoolean(U);
                    tarafhesab=U;
                    break;

                case 8://چك هاي در جريان
                    FDetail_chk_sum_G_report.RootTable.Columns["stut"].Visible = Convert.ToBoolean(U);
                    stut=U;
                    break;

                case 9://کد تفصیلی سطح یک
                    FDetail_chk_sum_G_report.RootTable.Columns["totid"].Visible = Convert.ToBoolean(U);
                    totid = U;
                    break;
                case 10://کد تفصیلی سطح سه
                    FDetail_chk_sum_G_report.RootTable.Columns["sh"].Visible = Convert.ToBoolean(U);
                    sh = U;
                    break;
            }

        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Does nothing when there are no rows or no category is chosen. Otherwise it ticks every
        /// item through stat 9 and reloads, so the grid shows the server state.
        /// </summary>
        private void BtnSelAll_Click(object sender, EventArgs e)
        {
            if (FDetail_chk_sum_G_SelBatch.RowCount > 0)
            {
                if (cb_Batch.SelectedIndex == -1)
                {
                    return;
                }
                int Radiocheck = 1;
                RadioChange(Radiocheck);
                Load_Grid();
            }
        }

        /// <summary>
        /// Same as BtnSelAll_Click, but sends 0 to clear the ticks.
        /// </summary>
        private void BtnDelAll_Click(object sender, EventArgs e)
        {
            if (FDetail_chk_sum_G_SelBatch.RowCount > 0)
            {
                if (cb_Batch.SelectedIndex == -1)
                {
                    return;
                }
                int Radiocheck = 0;
                RadioChange(Radiocheck);
                Load_Grid();
            }
        }

        private void Btnfilter_Click(object sender, EventArgs e)
        {
            // Switches the result grid's automatic filter row on or off.
            try
            {
                if (FDetail_chk_sum_G_report.FilterMode == FilterMode.Automatic)
                    FDetail_chk_sum_G_report.FilterMode = FilterMode.None;
                else
                    FDetail_chk_sum_G_report.FilterMode = FilterMode.Automatic;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp_Btnfilter_Click()", ex.Message.setlenformsg(), "");
            }
        }

        /// <summary>
        /// Needs result rows and re-runs the report when gridstat is 0. It then counts the visible
        /// result columns and stops unless exactly two are visible.
        /// </summary>
        private void Btn_ChartMile_Click(object sender, EventArgs e)
        {

            if (FDetail_chk_sum_G_report.RowCount == 0)
            {
                return;
            }
            int cl;
            if (gridstat == 0)
                Check_ResultGrid();

            cl = 0;
            // level is 18, so columns 0 through 18 are checked.
            int level = 2 * 9;
            string rf;
            int ivcol;
            ivcol = 0;
            for (cl = 0; cl <= level; cl++)
            {
                if (FDetail_chk_sum_G_report.RootTable.Columns[cl].Visible == true)
                {
                    ivcol = ivcol + 1;
                    rf = FDetail_chk_sum_G_report.RootTable.Columns[cl].DataMember;
                    // When mont is visible, the next column index is skipped, so that column is
                    // not counted.
                    if (rf == "mont")
                        cl = cl + 1;
                }
            }
            if (ivcol != 2)
            {
                return;
            }
            DataTable dtl = new DataTable();
            dtl = (DataTable)FDetail_chk_sum_G_report.DataSource;
        }

        /// <summary>
        /// Passes the result grid's rows, in their displayed sort order, to the chart form, with
        /// empty strings for its two text arguments.
        /// </summary>
        private void Btn_chartKoloche_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dt_mainorder = new System.Data.DataTable();
            dt_mainorder = main.get_data_with_sort(FDetail_chk_sum_G_report);
            CYVELIN.show_chart frm = new CYVELIN.show_chart(dt_mainorder, "", "");
            CYVELIN.myclass.s.showf(frm);
        }

        private void FDetail_MainFPrc_sum_G_report_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens the shared grid settings form for the result grid.
            if (e.Button == MouseButtons.Right)
            {
                CYVELIN.frmgridxsetting fm = new CYVELIN.frmgridxsetting(FDetail_chk_sum_G_report);
                fm.Show();
            }
        }

        private void Txt_tadate_Leave_1(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (string.IsNullOrEmpty(Txt_tadate.Text.Trim()))
            {
                return;
                
            }
            if (!mainclass.chk_date_janus(this.Txt_tadate))
            {
                return;
            }

        }

        private void FDetail_MainFPrc_sum_G_SelBatch_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (((e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (e.KeyChar > 39 && e.KeyChar < 58)))
            {
                string con = "%" + sstr + "%";
                sstr = sstr + e.KeyChar;
                this.txt_searchTbl.Text = "%" + sstr + "%";
                // con is the pattern from before this key; the grid reloads only when the text
                // differs from it.
                if (this.txt_searchTbl.Text == con) return;
                Load_Grid();
            }
        }

        private void FDetail_MainFPrc_sum_G_SelBatch_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause clears user sorts, Left resets the search to %% and reloads the full list, and
            // Enter toggles the current row's tick.
            switch (e.KeyCode)
            {
                case Keys.Pause:
                    CYVELIN.myclass.s.remove_gridex_sorts(FDetail_chk_sum_G_SelBatch);
                    break;
                case Keys.Left:
                    sstr = "";
                    this.txt_searchTbl.Text = "";
                    this.txt_searchTbl.Text = "%" + "%";
                    Load_Grid();
                    break;
                case Keys.Enter:

                    if (FDetail_chk_sum_G_SelBatch.Row > -1)
                    {
                        // Negates sel as a boolean, then calls the cell-changed handler directly
                        // so the new tick reaches the server just as a mouse edit would.
                        FDetail_chk_sum_G_SelBatch.CurrentRow.Cells["sel"].Value = !Convert.ToBoolean(FDetail_chk_sum_G_SelBatch.CurrentRow.Cells["sel"].Value);
                        FDetail_MainFPrc_G_SelBatch_CellValueChanged(sender, null);
                    }

                    break;
            }


        }

        private void FDetail_MFc_sum_Group_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause clears user sorts. Enter flips sel between 0 and 1 using 1 - sel and stores it
            // through Grid_Group_CellValueChanged, with the key itself suppressed.
            if (e.KeyCode == Keys.Pause)
            {
                CYVELIN.myclass.s.remove_gridex_sorts(FDetail_chk_sum_Group);
                
            }
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                FDetail_chk_sum_Group.CurrentRow.Cells["sel"].Value = (1 - Convert.ToInt32(FDetail_chk_sum_Group.CurrentRow.Cells["sel"].Value));
                Grid_Group_CellValueChanged(sender, null);
            }

        }

        private void FDetail_MainFPrc_sum_G_report_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause removes user sorts, and Enter becomes Tab so focus leaves the read-only result
            // grid.
            if (e.KeyCode == Keys.Pause)
            {
                CYVELIN.myclass.s.remove_gridex_sorts(FDetail_chk_sum_G_report);
                
            }
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void cb_Batch_SelectedValueChanged(object sender, EventArgs e)
        {
            // Changing the category resets the search to %% so the new list is not filtered by old
            // text. The list is then loaded, or the grid is cleared when nothing is selected.
            sstr = "";
            this.txt_searchTbl.Text = "";
            this.txt_searchTbl.Text = "%" + "%";

            if (cb_Batch.SelectedIndex == -1)
            {
                FDetail_chk_sum_G_SelBatch.DataSource = null;
            }
            else
                Load_Grid();
        }

        private void cb_Batch_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    // Delete clears the category, which clears the item grid through
                    // SelectedValueChanged.
                    cb_Batch.SelectedIndex = -1;
                    break;
                case Keys.Left:
                    SendKeys.Send("{tab}");
                    break;
            }
        }

        private void FDetail_MFc_sum_Group_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click on the group grid opens the settings form for
            // FDetail_chk_sum_G_SelBatch.
            if (e.Button == MouseButtons.Right)
            {
                CYVELIN.frmgridxsetting fm = new CYVELIN.frmgridxsetting(FDetail_chk_sum_G_SelBatch);
                fm.Show();
            }
        }

        private void FDetail_MainFPrc_sum_G_SelBatch_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                CYVELIN.frmgridxsetting fm = new CYVELIN.frmgridxsetting(FDetail_chk_sum_G_SelBatch);
                fm.Show();
            }
        }

        private void cb_dat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Hides all three date columns and zeroes their flags first, so only the new choice's
            // columns end up shown: index 0 shows paydate, 1 shows mont and yeart, 2 shows yeart.
            // Index -1 leaves them all hidden.
            FDetail_chk_sum_G_report.RootTable.Columns["mont"].Visible = false;
            FDetail_chk_sum_G_report.RootTable.Columns["yeart"].Visible = false;
            FDetail_chk_sum_G_report.RootTable.Columns["paydate"].Visible = false;
            dat = 0;
            mont = 0;
            yeart = 0;
            if (cb_dat.SelectedIndex != -1)
            {
                switch (cb_dat.SelectedIndex)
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
                }
            }
        }

        private void cb_dat_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    // Delete clears the date grouping, which hides the date columns through the
                    // handler above.
                    cb_dat.SelectedIndex = -1;
                    break;
                case Keys.Left:
                    SendKeys.Send("{tab}");
                    break;
            }
        }

        private void FDetail_MainFPrc_sum_FormClosed(object sender, FormClosedEventArgs e)
        {
             CYVELIN.myclass.s.frm_close(this);
        }
       
        /// <summary>
        /// True from a Shift key press on the print button until the next print uses it.
        /// </summary>
        private bool shiftState = false;
        private void Btn_ListPrint_KeyDown(object sender, KeyEventArgs e)
        {
            // Both this and the PreviewKeyDown handler set the flag, so Shift is caught whichever
            // event reaches the button.
            if(e.Shift)
            shiftState = true;
        }

        private void Btn_ListPrint_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if(e.Shift)
            shiftState = true;
        }

        private void FDetail_MainFPrc_sum_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the form settings through the shared helper before the form closes.
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void FDetail_MFc_sum_Group_FormattingRow(object sender, RowLoadEventArgs e)
        {

        }

        private void tb_send_Click(object sender, EventArgs e)
        {
            // Exports the result grid through the shared Excel helper.
            CYVELIN.myclass.s.sendToExcell(FDetail_chk_sum_G_report);
        }

        private void FDetail_chk_sum_G_report_FormattingRow(object sender, RowLoadEventArgs e)
        {

        }

        private void cb_Batch_Leave(object sender, EventArgs e)
        {
            // The Enter and Leave handlers of the input controls only forward to the shared enter
            // and leave helpers.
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

        private void FDetail_chk_kharj_idcstt_sum_Resize(object sender, EventArgs e)
        {
            // Calls ResumeLayout on every resize so any pending layout is applied.
            this.ResumeLayout();
        }

        private void txt_onvan_KeyDown(object sender, KeyEventArgs e)
        {

        }
        #endregion
        #region dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only when disposing; the base class Dispose
            // runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {

            Janus.Windows.GridEX.GridEXLayout FDetail_chk_sum_G_report_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout FDetail_chk_sum_Group_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout FDetail_chk_sum_G_SelBatch_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FDetail_chk_kharj_idcstt_sum));
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.FDetail_chk_sum_G_report = new Janus.Windows.GridEX.GridEX();
            this.FDetail_chk_sum_Group = new Janus.Windows.GridEX.GridEX();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.txt_onvan = new System.Windows.Forms.TextBox();
            this.lbl_Rep = new System.Windows.Forms.Label();
            this.txt_searchTbl = new System.Windows.Forms.TextBox();
            this.Btn_Ersal = new Janus.Windows.EditControls.UIButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Txt_asdate = new Janus.Windows.GridEX.EditControls.EditBox();
            this.Txt_tadate = new Janus.Windows.GridEX.EditControls.EditBox();
            this.lbl_Batch = new System.Windows.Forms.Label();
            this.FDetail_chk_sum_G_SelBatch = new Janus.Windows.GridEX.GridEX();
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
            ((System.ComponentModel.ISupportInitialize)(this.FDetail_chk_sum_G_report)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FDetail_chk_sum_Group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FDetail_chk_sum_G_SelBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // FDetail_chk_sum_G_report
            // 
            this.FDetail_chk_sum_G_report.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.FDetail_chk_sum_G_report.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FDetail_chk_sum_G_report.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
            this.FDetail_chk_sum_G_report.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا ف" +
                "يلد موردنظر جهت گروه بندي را به اينجا بكشيد</GroupByBoxInfo></LocalizableData>";
            FDetail_chk_sum_G_report_DesignTimeLayout.LayoutString = resources.GetString("FDetail_chk_sum_G_report_DesignTimeLayout.LayoutString");
            this.FDetail_chk_sum_G_report.DesignTimeLayout = FDetail_chk_sum_G_report_DesignTimeLayout;
            this.FDetail_chk_sum_G_report.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.FDetail_chk_sum_G_report.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.FDetail_chk_sum_G_report.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.FDetail_chk_sum_G_report.FocusCellFormatStyle.ForeColor = System.Drawing.Color.White;
            this.FDetail_chk_sum_G_report.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FDetail_chk_sum_G_report.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.FDetail_chk_sum_G_report.GroupByBoxInfoFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_chk_sum_G_report.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.FDetail_chk_sum_G_report.GroupTotalRowFormatStyle.Appearance = Janus.Windows.GridEX.Appearance.Flat;
            this.FDetail_chk_sum_G_report.GroupTotalRowFormatStyle.FontBold = Janus.Windows.GridEX.TriState.True;
            this.FDetail_chk_sum_G_report.GroupTotalRowFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.FDetail_chk_sum_G_report.GroupTotalRowFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_chk_sum_G_report.GroupTotalRowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_chk_sum_G_report.HeaderFormatStyle.Appearance = Janus.Windows.GridEX.Appearance.Raised;
            this.FDetail_chk_sum_G_report.HeaderFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.FDetail_chk_sum_G_report.HeaderFormatStyle.BackColorAlphaMode = Janus.Windows.GridEX.AlphaMode.UseAlpha;
            this.FDetail_chk_sum_G_report.HeaderFormatStyle.BackColorGradient = System.Drawing.Color.SteelBlue;
            this.FDetail_chk_sum_G_report.HeaderFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.FDetail_chk_sum_G_report.HeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_chk_sum_G_report.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_chk_sum_G_report.Location = new System.Drawing.Point(8, 269);
            this.FDetail_chk_sum_G_report.Name = "FDetail_chk_sum_G_report";
            this.FDetail_chk_sum_G_report.Office2007ColorScheme = Janus.Windows.GridEX.Office2007ColorScheme.Custom;
            this.FDetail_chk_sum_G_report.RecordNavigator = true;
            this.FDetail_chk_sum_G_report.RowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_chk_sum_G_report.RowHeaderFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.FDetail_chk_sum_G_report.RowHeaderFormatStyle.BackColorGradient = System.Drawing.Color.SteelBlue;
            this.FDetail_chk_sum_G_report.RowHeaderFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.FDetail_chk_sum_G_report.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.FDetail_chk_sum_G_report.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.FDetail_chk_sum_G_report.SelectedFormatStyle.ForeColor = System.Drawing.Color.White;
            this.FDetail_chk_sum_G_report.Size = new System.Drawing.Size(777, 224);
            this.FDetail_chk_sum_G_report.TabIndex = 3;
            this.FDetail_chk_sum_G_report.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.SwitchToNextControl;
            this.FDetail_chk_sum_G_report.TableHeaderFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.FDetail_chk_sum_G_report.TableHeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_chk_sum_G_report.TableHeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_chk_sum_G_report.TabStop = false;
            this.FDetail_chk_sum_G_report.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.FDetail_chk_sum_G_report.TotalRowFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.FDetail_chk_sum_G_report.TotalRowFormatStyle.BackColorGradient = System.Drawing.Color.SteelBlue;
            this.FDetail_chk_sum_G_report.TotalRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.FDetail_chk_sum_G_report.TotalRowFormatStyle.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.FDetail_chk_sum_G_report.TotalRowFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.FDetail_chk_sum_G_report.TotalRowFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_chk_sum_G_report.TotalRowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_chk_sum_G_report.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.FDetail_chk_sum_G_report.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.FDetail_chk_sum_G_report.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.FDetail_chk_sum_G_report_FormattingRow);
            this.FDetail_chk_sum_G_report.Enter += new System.EventHandler(this.FDetail_MainFPrc_G_report_Enter);
            this.FDetail_chk_sum_G_report.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FDetail_MainFPrc_sum_G_report_KeyDown);
            this.FDetail_chk_sum_G_report.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FDetail_MainFPrc_sum_G_report_MouseClick);
            // 
            // FDetail_chk_sum_Group
            // 
            this.FDetail_chk_sum_Group.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FDetail_chk_sum_Group.AutomaticSort = false;
            this.FDetail_chk_sum_Group.BackColor = System.Drawing.Color.White;
            this.FDetail_chk_sum_Group.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
            this.FDetail_chk_sum_Group.CardCaptionFormatStyle.BackColor = System.Drawing.Color.Black;
            this.FDetail_chk_sum_Group.ControlStyle.HoverBaseColor = System.Drawing.Color.LightSteelBlue;
            FDetail_chk_sum_Group_DesignTimeLayout.LayoutString = resources.GetString("FDetail_chk_sum_Group_DesignTimeLayout.LayoutString");
            this.FDetail_chk_sum_Group.DesignTimeLayout = FDetail_chk_sum_Group_DesignTimeLayout;
            this.FDetail_chk_sum_Group.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.LightCyan;
            this.FDetail_chk_sum_Group.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.FDetail_chk_sum_Group.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.FDetail_chk_sum_Group.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.FDetail_chk_sum_Group.FocusCellFormatStyle.ForeColor = System.Drawing.Color.White;
            this.FDetail_chk_sum_Group.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FDetail_chk_sum_Group.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.FDetail_chk_sum_Group.GroupByBoxVisible = false;
            this.FDetail_chk_sum_Group.HeaderFormatStyle.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.FDetail_chk_sum_Group.HeaderFormatStyle.BackColorAlphaMode = Janus.Windows.GridEX.AlphaMode.UseAlpha;
            this.FDetail_chk_sum_Group.HeaderFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.FDetail_chk_sum_Group.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_chk_sum_Group.Location = new System.Drawing.Point(6, 9);
            this.FDetail_chk_sum_Group.Name = "FDetail_chk_sum_Group";
            this.FDetail_chk_sum_Group.RecordNavigator = true;
            this.FDetail_chk_sum_Group.RowFormatStyle.BackColor = System.Drawing.Color.Transparent;
            this.FDetail_chk_sum_Group.RowHeaderFormatStyle.Appearance = Janus.Windows.GridEX.Appearance.Sunken;
            this.FDetail_chk_sum_Group.RowHeaderFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.FDetail_chk_sum_Group.RowHeaderFormatStyle.BackColorAlphaMode = Janus.Windows.GridEX.AlphaMode.UseAlpha;
            this.FDetail_chk_sum_Group.RowHeaderFormatStyle.BackColorGradient = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.FDetail_chk_sum_Group.RowHeaderFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.FDetail_chk_sum_Group.RowHeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_chk_sum_Group.RowHeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_chk_sum_Group.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.FDetail_chk_sum_Group.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.FDetail_chk_sum_Group.SelectedFormatStyle.ForeColor = System.Drawing.Color.White;
            this.FDetail_chk_sum_Group.SelectedFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_chk_sum_Group.SelectedFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_chk_sum_Group.Size = new System.Drawing.Size(372, 113);
            this.FDetail_chk_sum_Group.TabIndex = 0;
            this.FDetail_chk_sum_Group.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.SwitchToNextControl;
            this.FDetail_chk_sum_Group.TableHeaderFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.FDetail_chk_sum_Group.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.FDetail_chk_sum_Group.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.Grid_Group_CellValueChanged);
            this.FDetail_chk_sum_Group.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.FDetail_MFc_sum_Group_FormattingRow);
            this.FDetail_chk_sum_Group.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FDetail_MFc_sum_Group_KeyDown);
            this.FDetail_chk_sum_Group.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FDetail_MFc_sum_Group_MouseClick);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.txt_onvan);
            this.panel1.Controls.Add(this.lbl_Rep);
            this.panel1.Controls.Add(this.txt_searchTbl);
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
            this.txt_onvan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_onvan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_onvan.Location = new System.Drawing.Point(122, 14);
            this.txt_onvan.MaxLength = 250;
            this.txt_onvan.Name = "txt_onvan";
            this.txt_onvan.Size = new System.Drawing.Size(203, 22);
            this.txt_onvan.TabIndex = 2;
            this.txt_onvan.Tag = "lbl_Rep,in";
            this.txt_onvan.Enter += new System.EventHandler(this.txt_onvan_Enter);
            this.txt_onvan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_onvan_KeyDown);
            this.txt_onvan.Leave += new System.EventHandler(this.txt_onvan_Leave);
            // 
            // lbl_Rep
            // 
            this.lbl_Rep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Rep.AutoSize = true;
            this.lbl_Rep.Location = new System.Drawing.Point(324, 18);
            this.lbl_Rep.Name = "lbl_Rep";
            this.lbl_Rep.Size = new System.Drawing.Size(111, 14);
            this.lbl_Rep.TabIndex = 10;
            this.lbl_Rep.Text = "عنوان گزارش در چاپ";
            // 
            // txt_searchTbl
            // 
            this.txt_searchTbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_searchTbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_searchTbl.Location = new System.Drawing.Point(97, 14);
            this.txt_searchTbl.Name = "txt_searchTbl";
            this.txt_searchTbl.Size = new System.Drawing.Size(24, 22);
            this.txt_searchTbl.TabIndex = 9;
            this.txt_searchTbl.Text = "%%";
            this.txt_searchTbl.Visible = false;
            this.txt_searchTbl.Enter += new System.EventHandler(this.txt_searchTbl_Enter);
            this.txt_searchTbl.Leave += new System.EventHandler(this.txt_searchTbl_Leave);
            // 
            // Btn_Ersal
            // 
            this.Btn_Ersal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Btn_Ersal.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Btn_Ersal.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Btn_Ersal.Location = new System.Drawing.Point(5, 4);
            this.Btn_Ersal.Name = "Btn_Ersal";
            this.Btn_Ersal.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.Btn_Ersal.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Btn_Ersal.Size = new System.Drawing.Size(80, 40);
            this.Btn_Ersal.TabIndex = 3;
            this.Btn_Ersal.Tag = "sh";
            this.Btn_Ersal.Text = "نمایش";
            this.Btn_Ersal.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010Silver;
            this.Btn_Ersal.Click += new System.EventHandler(this.Btn_Ersal_Click_1);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(735, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "از تاریخ";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(575, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "تا تاریخ";
            // 
            // Txt_asdate
            // 
            this.Txt_asdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_asdate.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
            this.Txt_asdate.Location = new System.Drawing.Point(618, 16);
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
            this.Txt_tadate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_tadate.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
            this.Txt_tadate.Location = new System.Drawing.Point(458, 16);
            this.Txt_tadate.MaxLength = 10;
            this.Txt_tadate.Name = "Txt_tadate";
            this.Txt_tadate.Size = new System.Drawing.Size(117, 22);
            this.Txt_tadate.TabIndex = 1;
            this.Txt_tadate.Tag = "label1,se";
            this.Txt_tadate.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.Txt_tadate.Enter += new System.EventHandler(this.Txt_tadate_Enter);
            this.Txt_tadate.Leave += new System.EventHandler(this.Txt_tadate_Leave_1);
            // 
            // lbl_Batch
            // 
            this.lbl_Batch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Batch.AutoSize = true;
            this.lbl_Batch.Location = new System.Drawing.Point(299, 8);
            this.lbl_Batch.Name = "lbl_Batch";
            this.lbl_Batch.Size = new System.Drawing.Size(82, 14);
            this.lbl_Batch.TabIndex = 9;
            this.lbl_Batch.Text = "نام دسته بندي";
            // 
            // FDetail_chk_sum_G_SelBatch
            // 
            this.FDetail_chk_sum_G_SelBatch.AcceptsEscape = false;
            this.FDetail_chk_sum_G_SelBatch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FDetail_chk_sum_G_SelBatch.AutomaticSort = false;
            this.FDetail_chk_sum_G_SelBatch.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
            FDetail_chk_sum_G_SelBatch_DesignTimeLayout.LayoutString = resources.GetString("FDetail_chk_sum_G_SelBatch_DesignTimeLayout.LayoutString");
            this.FDetail_chk_sum_G_SelBatch.DesignTimeLayout = FDetail_chk_sum_G_SelBatch_DesignTimeLayout;
            this.FDetail_chk_sum_G_SelBatch.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.FDetail_chk_sum_G_SelBatch.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.FDetail_chk_sum_G_SelBatch.FocusCellFormatStyle.ForeColor = System.Drawing.Color.White;
            this.FDetail_chk_sum_G_SelBatch.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FDetail_chk_sum_G_SelBatch.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.FDetail_chk_sum_G_SelBatch.GroupByBoxVisible = false;
            this.FDetail_chk_sum_G_SelBatch.HeaderFormatStyle.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.FDetail_chk_sum_G_SelBatch.HeaderFormatStyle.BackColorAlphaMode = Janus.Windows.GridEX.AlphaMode.UseAlpha;
            this.FDetail_chk_sum_G_SelBatch.HeaderFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.FDetail_chk_sum_G_SelBatch.HeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_chk_sum_G_SelBatch.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_chk_sum_G_SelBatch.Location = new System.Drawing.Point(5, 30);
            this.FDetail_chk_sum_G_SelBatch.Name = "FDetail_chk_sum_G_SelBatch";
            this.FDetail_chk_sum_G_SelBatch.RecordNavigator = true;
            this.FDetail_chk_sum_G_SelBatch.RowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_chk_sum_G_SelBatch.RowHeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.FDetail_chk_sum_G_SelBatch.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.FDetail_chk_sum_G_SelBatch.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.FDetail_chk_sum_G_SelBatch.SelectedFormatStyle.ForeColor = System.Drawing.Color.White;
            this.FDetail_chk_sum_G_SelBatch.Size = new System.Drawing.Size(372, 123);
            this.FDetail_chk_sum_G_SelBatch.TabIndex = 1;
            this.FDetail_chk_sum_G_SelBatch.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.SwitchToNextControl;
            this.FDetail_chk_sum_G_SelBatch.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.FDetail_chk_sum_G_SelBatch.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.FDetail_MainFPrc_G_SelBatch_CellValueChanged);
            this.FDetail_chk_sum_G_SelBatch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FDetail_MainFPrc_sum_G_SelBatch_KeyDown);
            this.FDetail_chk_sum_G_SelBatch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FDetail_MainFPrc_sum_G_SelBatch_KeyPress);
            this.FDetail_chk_sum_G_SelBatch.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FDetail_MainFPrc_sum_G_SelBatch_MouseClick);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.LightGray;
            this.panel2.Controls.Add(this.cb_Batch);
            this.panel2.Controls.Add(this.BtnDelAll);
            this.panel2.Controls.Add(this.BtnSelAll);
            this.panel2.Controls.Add(this.FDetail_chk_sum_G_SelBatch);
            this.panel2.Controls.Add(this.lbl_Batch);
            this.panel2.Location = new System.Drawing.Point(9, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(385, 202);
            this.panel2.TabIndex = 1;
            // 
            // cb_Batch
            // 
            this.cb_Batch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_Batch.Location = new System.Drawing.Point(5, 6);
            this.cb_Batch.Name = "cb_Batch";
            this.cb_Batch.Size = new System.Drawing.Size(296, 22);
            this.cb_Batch.TabIndex = 0;
            this.cb_Batch.Tag = "lbl_Batch,se";
            this.cb_Batch.SelectedValueChanged += new System.EventHandler(this.cb_Batch_SelectedValueChanged);
            this.cb_Batch.Enter += new System.EventHandler(this.cb_Batch_Enter);
            this.cb_Batch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_Batch_KeyDown);
            this.cb_Batch.Leave += new System.EventHandler(this.cb_Batch_Leave);
            // 
            // BtnDelAll
            // 
            this.BtnDelAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnDelAll.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.BtnDelAll.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.BtnDelAll.Location = new System.Drawing.Point(6, 157);
            this.BtnDelAll.Name = "BtnDelAll";
            this.BtnDelAll.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.BtnDelAll.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.BtnDelAll.Size = new System.Drawing.Size(78, 40);
            this.BtnDelAll.TabIndex = 3;
            this.BtnDelAll.Tag = "en.un";
            this.BtnDelAll.Text = "حذف همه";
            this.BtnDelAll.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010Silver;
            this.BtnDelAll.Click += new System.EventHandler(this.BtnDelAll_Click);
            // 
            // BtnSelAll
            // 
            this.BtnSelAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSelAll.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.BtnSelAll.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.BtnSelAll.Location = new System.Drawing.Point(299, 157);
            this.BtnSelAll.Name = "BtnSelAll";
            this.BtnSelAll.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.BtnSelAll.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.BtnSelAll.Size = new System.Drawing.Size(77, 40);
            this.BtnSelAll.TabIndex = 2;
            this.BtnSelAll.Tag = "en.sl";
            this.BtnSelAll.Text = "انتخاب همه";
            this.BtnSelAll.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010Silver;
            this.BtnSelAll.Click += new System.EventHandler(this.BtnSelAll_Click);
            // 
            // lbl_Save
            // 
            this.lbl_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Save.AutoSize = true;
            this.lbl_Save.Location = new System.Drawing.Point(314, 17);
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
            this.txt_Save.Location = new System.Drawing.Point(263, 17);
            this.txt_Save.Name = "txt_Save";
            this.txt_Save.Size = new System.Drawing.Size(76, 22);
            this.txt_Save.TabIndex = 4;
            this.txt_Save.Tag = "lbl_Save,in";
            this.txt_Save.Visible = false;
            this.txt_Save.Enter += new System.EventHandler(this.txt_Save_Enter);
            this.txt_Save.Leave += new System.EventHandler(this.txt_Save_Leave);
            // 
            // Btn_Save
            // 
            this.Btn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Save.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Btn_Save.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Btn_Save.Location = new System.Drawing.Point(179, 11);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.Btn_Save.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Btn_Save.Size = new System.Drawing.Size(40, 40);
            this.Btn_Save.TabIndex = 5;
            this.Btn_Save.Tag = "sa";
            this.Btn_Save.Text = "ذخيره";
            this.Btn_Save.Visible = false;
            this.Btn_Save.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010Silver;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_ListPrint
            // 
            this.Btn_ListPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_ListPrint.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Btn_ListPrint.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Btn_ListPrint.Location = new System.Drawing.Point(708, 11);
            this.Btn_ListPrint.Name = "Btn_ListPrint";
            this.Btn_ListPrint.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.Btn_ListPrint.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Btn_ListPrint.Size = new System.Drawing.Size(60, 52);
            this.Btn_ListPrint.TabIndex = 5;
            this.Btn_ListPrint.Tag = "pr.li";
            this.Btn_ListPrint.Text = "چاپ ليست";
            this.Btn_ListPrint.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010Silver;
            this.Btn_ListPrint.Click += new System.EventHandler(this.Btn_ListPrint_Click);
            this.Btn_ListPrint.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Btn_ListPrint_KeyDown);
            this.Btn_ListPrint.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Btn_ListPrint_PreviewKeyDown);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Controls.Add(this.btn_help);
            this.panel3.Controls.Add(this.tb_send);
            this.panel3.Controls.Add(this.Btn_chartKoloche);
            this.panel3.Controls.Add(this.Btn_Save);
            this.panel3.Controls.Add(this.txt_Save);
            this.panel3.Controls.Add(this.lbl_Save);
            this.panel3.Controls.Add(this.BtnExit);
            this.panel3.Controls.Add(this.Btn_ListPrint);
            this.panel3.Location = new System.Drawing.Point(8, 493);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(778, 67);
            this.panel3.TabIndex = 3;
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(9, 11);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 52);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_help.TabIndex = 1;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010Silver;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // tb_send
            // 
            this.tb_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.tb_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.tb_send.Location = new System.Drawing.Point(588, 11);
            this.tb_send.Name = "tb_send";
            this.tb_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.tb_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.tb_send.Size = new System.Drawing.Size(60, 52);
            this.tb_send.TabIndex = 7;
            this.tb_send.Tag = "sn.ex";
            this.tb_send.Text = "اکسل";
            this.tb_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010Silver;
            this.tb_send.Click += new System.EventHandler(this.tb_send_Click);
            // 
            // Btn_chartKoloche
            // 
            this.Btn_chartKoloche.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_chartKoloche.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Btn_chartKoloche.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Btn_chartKoloche.Location = new System.Drawing.Point(648, 11);
            this.Btn_chartKoloche.Name = "Btn_chartKoloche";
            this.Btn_chartKoloche.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.Btn_chartKoloche.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Btn_chartKoloche.Size = new System.Drawing.Size(60, 52);
            this.Btn_chartKoloche.TabIndex = 6;
            this.Btn_chartKoloche.Tag = "ne.pi";
            this.Btn_chartKoloche.Text = "نمودار ";
            this.Btn_chartKoloche.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010Silver;
            this.Btn_chartKoloche.Click += new System.EventHandler(this.Btn_chartKoloche_Click);
            // 
            // BtnExit
            // 
            this.BtnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnExit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.BtnExit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.BtnExit.Location = new System.Drawing.Point(528, 11);
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.BtnExit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.BtnExit.Size = new System.Drawing.Size(60, 52);
            this.BtnExit.TabIndex = 0;
            this.BtnExit.Tag = "ex";
            this.BtnExit.Text = "خروج";
            this.BtnExit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010Silver;
            this.BtnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.BackColor = System.Drawing.Color.LightGray;
            this.panel4.Controls.Add(this.cb_ptk);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.cb_dat);
            this.panel4.Controls.Add(this.FDetail_chk_sum_Group);
            this.panel4.Location = new System.Drawing.Point(401, 4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(385, 155);
            this.panel4.TabIndex = 0;
            // 
            // cb_ptk
            // 
            this.cb_ptk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_ptk.AutoSize = true;
            this.cb_ptk.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_ptk.Location = new System.Drawing.Point(48, 127);
            this.cb_ptk.Name = "cb_ptk";
            this.cb_ptk.Size = new System.Drawing.Size(139, 18);
            this.cb_ptk.TabIndex = 15;
            this.cb_ptk.Text = "کسر تخفیفات درصدی ";
            this.cb_ptk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_ptk.UseVisualStyleBackColor = true;
            this.cb_ptk.Visible = false;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(319, 128);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 14);
            this.label3.TabIndex = 14;
            this.label3.Text = "مبناي تاريخ";
            // 
            // cb_dat
            // 
            this.cb_dat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_dat.BorderStyle = Janus.Windows.UI.BorderStyle.FixedSingle;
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
            this.cb_dat.Location = new System.Drawing.Point(193, 125);
            this.cb_dat.Name = "cb_dat";
            this.cb_dat.Size = new System.Drawing.Size(120, 22);
            this.cb_dat.TabIndex = 1;
            this.cb_dat.Tag = "label3,in";
            this.cb_dat.SelectedIndexChanged += new System.EventHandler(this.cb_dat_SelectedIndexChanged);
            this.cb_dat.Enter += new System.EventHandler(this.cb_dat_Enter);
            this.cb_dat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_dat_KeyDown);
            this.cb_dat.Leave += new System.EventHandler(this.cb_dat_Leave);
            // 
            // FDetail_chk_kharj_idcstt_sum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.FDetail_chk_sum_G_report);
            this.Name = "FDetail_chk_kharj_idcstt_sum";
            this.Text = "گزارش چمع بندی چکهای خرج شده بر حسب طرف خرج کننده";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FDetail_MainFPrc_sum_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FDetail_MainFPrc_sum_FormClosed);
            this.Load += new System.EventHandler(this.test_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.test_KeyDown);
            this.Resize += new System.EventHandler(this.FDetail_chk_kharj_idcstt_sum_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.FDetail_chk_sum_G_report)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FDetail_chk_sum_Group)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FDetail_chk_sum_G_SelBatch)).EndInit();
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
