/*
 * Produces a summary report of invoices by way of one stored procedure,
 * Agr_Report_sp_factors_naghd, whose @stat value picks the action. On load, the form fills the
 * batch combo (stat 6), runs stat 3 and fills the grouping-options grid (stat 14). Picking a batch
 * lists its items (stat 4), and ticks on items are written back one at a time (stat 5) or all
 * together (stat 9). Ticks on grouping options are saved (stat 15) and also show or hide report
 * columns and set the integer flags that later size the printed page. The show button leads to
 * Check_ResultGrid, which reads filter conditions (stat 7) and per-category counts (stat 10) and
 * builds an INSERT ... SELECT text. start_Reg then runs stat 19, executes that text, runs stat 2
 * and loads stat 17 into the report grid.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using System.Drawing;
using System.Drawing.Imaging;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Base;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Dialogs;
using System.Drawing.Printing;
using ZedGraph;
namespace CYVELIN
{
    public partial class FDetail_factors_naghd_sum : orginal1
    {
        int codsel = 0;
        string datetrue = "";
        /// <summary>
        /// Set to 1 after the show button builds the report and to 0 whenever a grouping option
        /// changes; Btn_ChartMile_Click rebuilds the report first when it finds 0.
        /// </summary>
        int gridstat = 0;
        string sstr = "";
        /// <summary>
        /// The names from yeart to ag are 0/1 flags copied from the grouping-option ticks and the
        /// date-grouping choice; Btn_ListPrint_Click turns them into extra page width and passes
        /// them to the report as variables.
        /// </summary>
        int yeart = 0, mont = 0, dat = 0, usernam = 0, visitor = 0, level5 = 0, level6 = 0, tarafhesab = 0, idsanad = 0, stut = 0, ag = 0 ;
        /// <summary>
        /// Set by Shift on the list-print button; the next print click reads it, resets it and
        /// shows a print dialog instead of printing directly.
        /// </summary>
        bool shiftState = false;
        private PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        /// <summary>
        /// Its DefaultPageSettings supply the paper size that gridEXPrintDocument1_PrintPage uses
        /// to centre the title lines.
        /// </summary>
        private GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();
        /// <summary>
        /// The three header lines that gridEXPrintDocument1_PrintPage draws centred at the top of
        /// each page.
        /// </summary>
        string title1, title2, title3;
        public FDetail_factors_naghd_sum ()
        {
            InitializeComponent ();
        }
        /// <summary>
        /// Binds cb_Batch to the category list from stat 6. Each row shows Field_Name, and its
        /// Rtype becomes the SelectedValue that Load_Grid and RadioChange send to the server.
        /// </summary>
        private void Fill_combo ()
        {
            DataSet ds = new DataSet ();
            SqlConnection cn = new SqlConnection (mainclass.ConString ());
            try
            {
                cn.Open ();
                SqlCommand cm = cn.CreateCommand ();
                cm.CommandType = CommandType.StoredProcedure;
                // CommandTimeout is in seconds, so this long limit lets slow report procedures
                // finish; the same value recurs in the other calls.
                cm.CommandTimeout = 150000;
                cm.CommandText = "Agr_Report_sp_factors_naghd";
                cm.Parameters.AddWithValue ("@stat", 6);
                SqlDataAdapter da = new SqlDataAdapter (cm);
                ds.Clear ();
                da.Fill (ds);
                cb_Batch.DataSource = ds.Tables[0];
                cb_Batch.DisplayMember = "Field_Name";
                cb_Batch.ValueMember = "Rtype";
                // Starts with no batch chosen, so the selection grid stays empty until the user
                // picks one.
                cb_Batch.SelectedIndex = -1;
            }
            catch (SqlException s)
            {
                MessageBox.Show (s.Message.setlenformsg (), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log (this.Name, "Agr_Report_sp_factors_naghd", s.Message.setlenformsg (), "6");
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log (this.Name, "no_sp_Fill_combo()", ex.Message.setlenformsg (), "");
                return;
            }
            finally
            {
                cn.Close ();
            }
            ds.Dispose ();
        }
        private void UpdatData_Grid (int cbsel)
        {
            int TypeForSel;
            int idsel;
            // GetValue reads the current row, which may hold a bool when the Enter key toggled it;
            // Convert.ToInt32 turns true into 1 and false into 0.
            TypeForSel = Convert.ToInt32 (FDetail_factors_naghd_sum_G_SelBatch.GetValue ("sel"));
            idsel = Convert.ToInt32 (FDetail_factors_naghd_sum_G_SelBatch.CurrentRow.Cells["id"].Value);
            SqlConnection cn = new SqlConnection (mainclass.ConString ());
            try
            {
                cn.Open ();
                SqlCommand cm = cn.CreateCommand ();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandTimeout = 150000;
                cm.CommandText = "Agr_Report_sp_factors_naghd";
                cm.Parameters.AddWithValue ("@stat", 5);
                cm.Parameters.AddWithValue ("@sel", TypeForSel);
                cm.Parameters.AddWithValue ("@cod", idsel);
                cm.ExecuteNonQuery ();

            }
            catch (SqlException s)
            {
                MessageBox.Show (s.Message.setlenformsg (), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log (this.Name, "Agr_Report_sp_factors_naghd", s.Message.setlenformsg (), "5");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log (this.Name, "no_sp,UpdatData_Grid()", ex.Message.setlenformsg (), "");
            }
            finally
            {
                cn.Close ();
            }
        }
        /// <summary>
        /// Reloads the selection grid for the chosen batch, filtered by the search pattern in
        /// txt_searchTbl (for example "%ab%"). Callers run it after the batch, the search text or
        /// the ticks change.
        /// </summary>
        private void Load_Grid ()
        {
            DataSet DS = new DataSet ();
            int cbsel;
            // Convert.ToInt32 of a null SelectedValue gives 0, so with no batch chosen stat 4 is
            // asked for category 0.
            cbsel = Convert.ToInt32 (cb_Batch.SelectedValue);
            SqlConnection cn = new SqlConnection (mainclass.ConString ());
            try
            {
                cn.Open ();
                SqlCommand cm = cn.CreateCommand ();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandTimeout = 150000;
                cm.CommandText = "Agr_Report_sp_factors_naghd";
                cm.Parameters.AddWithValue ("@stat", 4);
                cm.Parameters.AddWithValue ("@Cod", cbsel);
                cm.Parameters.AddWithValue ("@nam", txt_searchTbl.Text.Trim ());
                SqlDataAdapter da = new SqlDataAdapter (cm);
                DS.Clear ();
                da.Fill (DS);
                FDetail_factors_naghd_sum_G_SelBatch.DataSource = DS.Tables[0];
            }
            catch (SqlException s)
            {
                MessageBox.Show (s.Message.setlenformsg (), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log (this.Name, "Agr_Report_sp_factors_naghd", s.Message.setlenformsg (), "4");
                DS.Dispose ();
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log (this.Name, "no_sp_Load_Grid()", ex.Message.setlenformsg (), "");
                DS.Dispose ();
                return;
            }
            finally
            {
                cn.Close ();
            }
            DS.Dispose ();
        }
        /// <summary>
        /// Builds and runs the report query. It checks both dates and the date-grouping choice,
        /// then turns each filter category from stat 7 into a WHERE clause. It adds the date
        /// grouping and the ticked grouping columns to the SELECT, INSERT and GROUP BY lists, and
        /// passes the INSERT header and the SELECT to start_Reg.
        /// </summary>
        private void Check_ResultGrid ()
        {
            datetrue = "";
            string strwherearray = "";
       
            // An empty date shows a message, focuses the box and stops before any database call.
            if (string.IsNullOrEmpty (Txt_asdate.Text.Trim ()))
            {
                MessageBox.Show ("لطفا تاريخ را وارد نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Txt_asdate.Focus ();
                Txt_asdate.SelectAll ();
                return;
            }

            if (string.IsNullOrEmpty (Txt_tadate.Text.Trim ()))
            {
                MessageBox.Show ("لطفا تاريخ را وارد نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Txt_tadate.Focus ();
                Txt_tadate.SelectAll ();
                return;
            }

            // cb_dat is enabled only while grouping option 6 is ticked (see
            // Grid_Group_CellValueChanged), and then a day, month or year choice is required.
            if (cb_dat.Enabled && cb_dat.SelectedIndex == -1)
            {
                MessageBox.Show ("لطفا نوع دسته بندی تاریخ را مشخص کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cb_dat.Focus ();
                return;
            }

            int RType = 0;
            string RField = "";
            int totchk = 0, selchk = 0;
            int checkexistzero = 0;
            
            // Table 0 holds one row per filter category with RType, RField and check_zero. Table 1
            // holds c_group, which controls whether grouping columns are added.
            DataSet dscond = countcond ();

            int c_group = 0;
            // When table 1 has no rows, c_group stays 0 and only the base ag,stut grouping is
            // used.
            if (dscond.Tables[1].Rows.Count > 0)
            {
                c_group = Convert.ToInt32 (dscond.Tables[1].Rows[0]["c_group"]);
            }

            // For each category, stat 10 returns how many items are ticked (c_sel) and how many
            // exist (c_all). A category with every item ticked adds no condition at all.
            for (int i = 0; i < dscond.Tables[0].Rows.Count; i = i + 1)
            {

                RType = Convert.ToInt32 (dscond.Tables[0].Rows[i]["RType"]);

                RField = mainclass.Nz (dscond.Tables[0].Rows[i]["RField"].ToString (), "");
                checkexistzero = Convert.ToInt32 (dscond.Tables[0].Rows[i]["check_zero"]);

                DataSet dschk = checkCount (RType);


                selchk = Convert.ToInt32 (dschk.Tables[0].Rows[0]["c_sel"]);
                totchk = Convert.ToInt32 (dschk.Tables[1].Rows[0]["c_all"]);

                if (totchk != selchk)
                {

                    // With nothing ticked, check_zero 1 means no invoice can match: the report
                    // grid is cleared and the method stops without running a query. With
                    // check_zero 0, the category is simply left out.
                    if (selchk == 0)
                    {
                        if (checkexistzero == 1)
                        {
                            dscond.Dispose ();
                            FDetail_factors_naghd_sum_G_report.DataSource = null;
                            strwherearray = "";
                            return;
                        }
                    }
                    else
                    {
                        // A partial selection narrows the report to ticked items. With RField X,
                        // RType 2 and 3 of 10 items ticked, this appends " and X in (select cod
                        // from Tmp_tblItem_factors_naghd where sel=1 and RType=2)".
                        strwherearray = strwherearray + "   and  " + RField + " in (select cod from Tmp_tblItem_factors_naghd where sel=1 and RType=" + RType + ") ";

                    }
                }
            }
            string strunion = "";
            string strfinal = "";
            string StrX = "";
            string strgroup = "";
            string p_wherestrdatdustance = "";
            string strField = "";

            // Every result is grouped by ag and stut. The columns added below are appended to this
            // list.
            strgroup = "group by ag,stut";

            // A c_group of -1 ends the run with nothing executed, so the report grid keeps
            // whatever DataSource it had.
            if (c_group == -1)
                return;


            // datt is compared with the two typed dates as text literals. Each single quote is
            // doubled so it stays inside its literal.
            p_wherestrdatdustance = "datt >=  '" + Txt_asdate.Text.Trim ().Replace ("'", "''") + "' and  datt<='" + Txt_tadate.Text.Trim ().Replace ("'", "''") + "'";


            // cb_ptk is hidden and unchecked by default, so this block sets the base query. The
            // positional INSERT ... SELECT needs StrX and strField to list their columns in the
            // same order, and every later addition appends to both in step.
            if (cb_ptk.Checked == false)
            {

                // ceiling rounds the summed totpric and takh up to whole numbers. count(distinct
                // idtot) fills factorcount, and CountOfid is summed.
                StrX = "  select  stut,ag,isnull(sum(mabnaghdi),0),isnull(sum(mabchk),0),isnull(sum(mabkart),0),isnull(sum(mab_avma),0),ceiling( isnull(sum(totpric),0)),ceiling( isnull(sum(takh),0)),isnull(sum(CountOfid),0),isnull(count(distinct idtot),0)";
                strField = "INSERT INTO Tmp_tblResult_factors_naghd(stut,ag,mabnaghdi,mabchk,mabkart,mab_avma,totpric,takh,CountOfid,factorcount";

                strunion = "factors_naghd_v";
            }

            // A positive c_group adds the date grouping and the ticked grouping columns.
            if (c_group > 0)
            {
                string strsel2 = "";

                if (!(cb_dat.SelectedIndex == -1))
                {
                    // Index 0 groups by day (datt), 1 by month and year, 2 by year. The choice
                    // goes into the SELECT and INSERT lists now and, through strsel2, into GROUP
                    // BY after the grouping columns.
                    switch (Convert.ToInt32 (cb_dat.SelectedIndex))
                    {
                        case 0:
                            strsel2 = "datt";
                            StrX += " ,datt";
                            strField += " ,datt";
                            break;

                        case 1:
                            strsel2 = "mont,yeart";
                            StrX += " ,mont,yeart";
                            strField += " ,mont,yeart";
                            break;

                        case 2:
                            strsel2 = "yeart";
                            StrX += " ,yeart";
                            strField += " ,yeart";
                            break;
                    }

                }
                if (c_group > 0)
                {
                    for (int i = 0; i < FDetail_factors_naghd_sum_Group.RowCount; i = i + 1)
                    {

                        // Row id 6 is the date option, which is handled through cb_dat above, so
                        // it is skipped here.
                        if (!(Convert.ToInt32 (FDetail_factors_naghd_sum_Group.GetRow (i).Cells["id"].Value) == 6))
                        {
                            if (Convert.ToInt32 (FDetail_factors_naghd_sum_Group.GetRow (i).Cells["sel"].Value) == 1)
                            {
                                // A ticked row with sqltxt C adds ",isnull(C,0)" to the SELECT,
                                // ",C" to the INSERT columns and ", C" to GROUP BY. Grid row order
                                // therefore decides column order in both statements.
                                StrX = StrX + ",isnull(" + FDetail_factors_naghd_sum_Group.GetRow (i).Cells["sqltxt"].Value.ToString () + ",0)";
                                strField = strField + "," + FDetail_factors_naghd_sum_Group.GetRow (i).Cells["sqltxt"].Value.ToString ();
                                if (strgroup.Trim ().Length > 0)
                                    strgroup = strgroup + "  , " + FDetail_factors_naghd_sum_Group.GetRow (i).Cells["sqltxt"].Value;
                                else
                                    strgroup = "  group by " + FDetail_factors_naghd_sum_Group.GetRow (i).Cells["sqltxt"].Value;

                            }
                        }
                    }
                }

                // Example: month grouping plus one ticked column C gives "group by ag,stut  ,
                // C,mont,yeart", while the SELECT lists ...,factorcount-values
                // ,mont,yeart,isnull(C,0) in the same order as the INSERT.
                if (strsel2 != "")
                {
                    if (strgroup.Length == 0)
                    {
                        strgroup = " group by " + strsel2;
                    }
                    else
                    {
                        strgroup = strgroup + "," + strsel2;
                    }
                }

            }

            // The final text is StrX + " from factors_naghd_v where " + date range + any category
            // filters + GROUP BY.
            if (strgroup.Length > 0)
            {
                if (strwherearray.Length > 0)
                {
                    strfinal = StrX + "   from  " + strunion + "  where " + p_wherestrdatdustance + strwherearray + strgroup;
                }
                else
                {
                    strfinal = StrX + "   from  " + strunion + "  where " + p_wherestrdatdustance + strgroup;
                }

            }
            else
            {
                if (strwherearray.Length > 0)
                {
                    strfinal = StrX + "   from  " + strunion + "  where " + p_wherestrdatdustance + strwherearray;
                }
                else
                {

                    strfinal = StrX + "   from  " + strunion + "  where " + p_wherestrdatdustance;
                }
            }



            dscond.Dispose ();

            // Closing the parenthesis completes the INSERT column list. start_Reg puts it in front
            // of the SELECT, so the statement reads INSERT INTO Tmp_tblResult_factors_naghd(...)
            // SELECT ....
            strField += ")";
            start_Reg (strField, strfinal);
        }
        /// <summary>
        /// Runs stat 3 without parameters and reads nothing back. test_Load calls it between
        /// Fill_combo and Fill_Grid_Group.
        /// </summary>
        private void Fill_selectGrid ()
        {
            SqlConnection cn = new SqlConnection (mainclass.ConString ());
            try
            {
                cn.Open ();
                SqlCommand cm = cn.CreateCommand ();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandTimeout = 150000;
                cm.CommandText = "Agr_Report_sp_factors_naghd";
                cm.Parameters.AddWithValue ("@stat", 3);
                cm.ExecuteNonQuery ();
            }
            catch (SqlException s)
            {
                MessageBox.Show (s.Message.setlenformsg (), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log (this.Name, "Agr_Report_sp_factors_naghd", s.Message.setlenformsg (), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log (this.Name, "no_sp_Fill_selectGrid()", ex.Message.setlenformsg (), "");
            }
            finally
            {
                cn.Close ();
            }
        }
        /// <summary>
        /// Loads the grouping options from stat 14 into the group grid. Its rows need the id, sel
        /// and sqltxt columns that Check_ResultGrid and Grid_Group_CellValueChanged read.
        /// </summary>
        private void Fill_Grid_Group ()
        {
            DataSet ds = new DataSet ();
            SqlConnection cn = new SqlConnection (mainclass.ConString ());
            try
            {
                cn.Open ();
                SqlCommand cm = cn.CreateCommand ();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandTimeout = 150000;
                cm.CommandText = "Agr_Report_sp_factors_naghd";
                cm.Parameters.AddWithValue ("@stat", 14);
                SqlDataAdapter da = new SqlDataAdapter (cm);
                ds.Clear ();
                da.Fill (ds);
                FDetail_factors_naghd_sum_Group.DataSource = ds.Tables[0];
            }
            catch (SqlException s)
            {
                MessageBox.Show (s.Message.setlenformsg (), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log (this.Name, "Agr_Report_sp_factors_naghd", s.Message.setlenformsg (), "14");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log (this.Name, "no_sp_Fill_Grid_Group()", ex.Message.setlenformsg (), "");
            }
            finally
            {
                cn.Close ();
            }
            ds.Dispose ();
        }
        /// <summary>
        /// Returns the stat 7 result to Check_ResultGrid, which disposes of it. If the call fails,
        /// the same DataSet comes back without what was not loaded. The finally closes the
        /// connection even though each branch returns.
        /// </summary>
        private DataSet countcond ()
        {
            DataSet ds = new DataSet ();

            SqlConnection cn = new SqlConnection (mainclass.ConString ());
            try
            {
                cn.Open ();
                SqlCommand cm = cn.CreateCommand ();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandTimeout = 150000;
                cm.CommandText = "Agr_Report_sp_factors_naghd";
                cm.Parameters.AddWithValue ("@stat", 7);
                SqlDataAdapter da = new SqlDataAdapter (cm);
                ds.Clear ();
                da.Fill (ds);
                return ds;
            }
            catch (SqlException s)
            {
                MessageBox.Show (s.Message.setlenformsg (), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log (this.Name, "Agr_Report_sp_factors_naghd", s.Message.setlenformsg (), "7");
                return ds;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log (this.Name, "no_sp_countcond()", ex.Message.setlenformsg (), "");
                return ds;
            }
            finally
            {
                cn.Close ();
            }
        }
        private void RadioChange (int Radiocheck)
        {
            int cbsel;
            cbsel = Convert.ToInt32 (cb_Batch.SelectedValue);
            SqlConnection cn = new SqlConnection (mainclass.ConString ());
            try
            {
                cn.Open ();
                SqlCommand cm = cn.CreateCommand ();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandTimeout = 150000;
                cm.CommandText = "Agr_Report_sp_factors_naghd";
                cm.Parameters.AddWithValue ("@stat", 9);
                cm.Parameters.AddWithValue ("@nam", txt_searchTbl.Text.Trim ());
                cm.Parameters.AddWithValue ("@sel", Radiocheck);
                cm.Parameters.AddWithValue ("@RType", cbsel);
                cm.ExecuteNonQuery ();
            }
            catch (SqlException s)
            {
                MessageBox.Show (s.Message.setlenformsg (), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log (this.Name, "Agr_Report_sp_factors_naghd", s.Message.setlenformsg (), "9");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log (this.Name, "no_sp_RadioChange()", ex.Message.setlenformsg (), "");
                return;
            }
            finally
            {
                cn.Close ();
            }
        }
        /// <summary>
        /// Stat 10 for one category RType. Check_ResultGrid reads c_sel from the first table and
        /// c_all from the second.
        /// </summary>
        private DataSet checkCount (int RType)
        {
            DataSet DS = new DataSet ();

            SqlConnection cn = new SqlConnection (mainclass.ConString ());
            try
            {
                cn.Open ();
                SqlCommand cm = cn.CreateCommand ();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandTimeout = 150000;
                cm.CommandText = "Agr_Report_sp_factors_naghd";
                cm.Parameters.AddWithValue ("@stat", 10);
                cm.Parameters.AddWithValue ("@RType", RType);
                SqlDataAdapter da = new SqlDataAdapter (cm);
                DS.Clear ();
                da.Fill (DS);
                return DS;
            }
            catch (SqlException s)
            {
                MessageBox.Show (s.Message.setlenformsg (), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log (this.Name, "Agr_Report_sp_factors_naghd", s.Message.setlenformsg (), "10");
                return DS;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log (this.Name, "no_sp_checkCount()", ex.Message.setlenformsg (), "");
                return DS;
            }
            finally
            {
                cn.Close ();
            }
        }
        private void SaveReport ()
        {

            if (txt_Save.Text.Trim () == "")
            {
                MessageBox.Show ("لطفا نام پرينت را وارد نماييد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            SqlConnection cn = new SqlConnection (mainclass.ConString ());
            try
            {
                cn.Open ();
                SqlCommand cm = cn.CreateCommand ();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandTimeout = 150000;
                cm.CommandText = "Agr_Report_sp_factors_naghd";
                cm.Parameters.AddWithValue ("@stat", 20);
                cm.Parameters.AddWithValue ("@nam", txt_Save.Text.Trim ());
                int cout = Convert.ToInt32 (cm.ExecuteScalar ());
                if (cout > 0)
                {
                    MessageBox.Show ("نام وارد شده تكراري مي باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            }
            catch (SqlException s)
            {
                MessageBox.Show (s.Message.setlenformsg (), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log (this.Name, "Agr_Report_sp_factors_naghd", s.Message.setlenformsg (), "20");
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log (this.Name, "no_sp_SaveReport()", ex.Message.setlenformsg (), "");
                return;
            }
            // The first block has no finally, so the connection opened there is reused here, and
            // this block's finally closes it.
            try
            {
                int error = 0;

                SqlCommand cm = cn.CreateCommand ();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandTimeout = 150000;
                cm.CommandText = "Agr_Report_sp_factors_naghd";

                cm.Parameters.AddWithValue ("@stat", 11);
                cm.Parameters.AddWithValue ("@idcombo", Convert.ToInt32 (cb_dat.SelectedIndex));
                cm.Parameters.AddWithValue ("@nam", txt_Save.Text.Trim ());
                cm.Parameters.AddWithValue ("@sqltxt", datetrue);

                // @error goes in as 0 and is switched to Output. After ExecuteNonQuery it holds
                // the procedure's result code, and anything other than 0 shows the save error.
                cm.Parameters.AddWithValue ("@error", error);
                cm.Parameters["@error"].Direction = ParameterDirection.Output;
                cm.ExecuteNonQuery ();
                error = Convert.ToInt32 (cm.Parameters["@error"].Value);
                if (error != 0)
                {
                    MessageBox.Show ("خطا در ذخيره اطلاعات", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            }
            catch (SqlException s)
            {
                MessageBox.Show (s.Message.setlenformsg (), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log (this.Name, "Agr_Report_sp_factors_naghd()", s.Message.setlenformsg (), "11");
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log (this.Name, "no_sp_SaveReport", ex.Message.setlenformsg (), "");
                return;
            }
            finally
            {
                cn.Close ();
            }
            // Reached only when the name is new and stat 11 returned 0; the name box is cleared so
            // the same name is not resubmitted by mistake.
            MessageBox.Show ("ذخیره گزارش با موفقیت انجام شد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            txt_Save.Clear ();
        }
        /// <summary>
        /// Joins the INSERT header and the SELECT into one statement. It runs stat 19 first, with a
        /// longer timeout, and returns if that fails. It then executes the statement, runs stat 2
        /// and reloads the report grid, and this order means the grid reads the table only after
        /// both steps.
        /// </summary>
        private void start_Reg (string txt_insert, string txt_final)
        {

            string sqltxt = "";

            sqltxt = txt_insert + "  " + txt_final;


            SqlConnection cn = new SqlConnection (mainclass.ConString ());
            try
            {
                cn.Open ();
                SqlCommand cm = cn.CreateCommand ();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandTimeout = 600000;
                cm.CommandText = "Agr_Report_sp_factors_naghd";
                cm.Parameters.AddWithValue ("@stat", 19);
                cm.ExecuteNonQuery ();
            }
            catch (SqlException s)
            {
                MessageBox.Show (s.Message.setlenformsg (), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log (this.Name, "،Agr_Report_sp_factors_naghd", s.Message.setlenformsg (), "19");
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log (this.Name, "no_sp_start_Reg()", ex.Message.setlenformsg (), "");
                return;
            }
            finally
            {
                cn.Close ();
            }
            Fill_TmpTableResult (sqltxt);
            Darsad_Define ();
            Fill_ResultGrid ();
        }
        /// <summary>
        /// Passes the assembled INSERT ... SELECT text to mainclass.runsql as it stands.
        /// </summary>
        private void Fill_TmpTableResult (string sqltxt)
        {

            mainclass.runsql (sqltxt);

        }
        /// <summary>
        /// Binds the stat 17 result to the report grid, whose designer settings add a fixed total
        /// row at the bottom.
        /// </summary>
        private void Fill_ResultGrid ()
        {
            DataSet ds = new DataSet ();
            SqlConnection cn = new SqlConnection (mainclass.ConString ());
            try
            {
                cn.Open ();
                SqlCommand cm = cn.CreateCommand ();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandTimeout = 150000;
                cm.CommandText = "Agr_Report_sp_factors_naghd";
                cm.Parameters.AddWithValue ("@stat", 17);
                SqlDataAdapter da = new SqlDataAdapter (cm);

                ds.Clear ();
                da.Fill (ds);
                FDetail_factors_naghd_sum_G_report.DataSource = ds.Tables[0];

            }
            catch (SqlException s)
            {
                MessageBox.Show (s.Message.setlenformsg (), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log (this.Name, "،Agr_Report_sp_factors_naghd", s.Message.setlenformsg (), "17");
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log (this.Name, "no_sp_Fill_ResultGrid()", ex.Message.setlenformsg (), "");
                return;
            }
            finally
            {
                cn.Close ();
            }
            ds.Dispose ();
        }

        /// <summary>
        /// Draws the three title lines, each centred across the paper width. In landscape the paper
        /// height is used as the width. Example: p = 827 and a title 200 wide start at x = 313.5;
        /// the lines sit at y 10, 30 and 50.
        /// </summary>
        private void gridEXPrintDocument1_PrintPage (object sender, PrintPageEventArgs e)
        {
            int p;
            if (gridexprintdoc.DefaultPageSettings.Landscape)
                p = gridexprintdoc.DefaultPageSettings.PaperSize.Height;
            else
                p = gridexprintdoc.DefaultPageSettings.PaperSize.Width;
            Pen blackPen = new Pen (Color.Black, 2);
            Rectangle rect = new Rectangle (35, 0,  p - 65, 90);
            Font myFont = new Font ("Tahoma", 10, FontStyle.Bold);
            e.Graphics.DrawString (title1, myFont, Brushes.Black, p / 2 - (e.Graphics.MeasureString (title1, myFont).Width / 2), 10);
            e.Graphics.DrawString (title2, myFont, Brushes.Black, p / 2 - (e.Graphics.MeasureString (title2, myFont).Width / 2), 30);
            e.Graphics.DrawString (title3, myFont, Brushes.Black, p / 2 - (e.Graphics.MeasureString (title3, myFont).Width / 2), 50);

        }
        /// <summary>
        /// Runs stat 2 without parameters. start_Reg calls it after filling the result table and
        /// before reading it back.
        /// </summary>
        private void Darsad_Define ()
        {
            SqlConnection cn = new SqlConnection (mainclass.ConString ());
            try
            {
                cn.Open ();
                SqlCommand cm = cn.CreateCommand ();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandTimeout = 150000;
                cm.CommandText = "Agr_Report_sp_factors_naghd";
                cm.Parameters.AddWithValue ("@stat", 2);
                cm.ExecuteNonQuery ();
            }
            catch (SqlException s)
            {
                MessageBox.Show (s.Message.setlenformsg (), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log (this.Name, "Agr_Report_sp_factors_naghd", s.Message.setlenformsg (), "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log (this.Name, "no_sp_Darsad_Define()", ex.Message.setlenformsg (), "");
            }
            finally
            {
                cn.Close ();
            }
        }
        /// <summary>
        /// Sets both dates to today, restores saved grid layouts when globalvarable.grid_setting is
        /// on and loads the combo and both option grids. KeyPreview lets the form's KeyDown handler
        /// see keys before the focused control does.
        /// </summary>
        private void test_Load (object sender, EventArgs e)
        {
            myclass.s.frm_load (this);
            Txt_asdate.Text = main.machdate (mainclass.ShamsiDateNow ());
            Txt_tadate.Text = main.machdate (mainclass.ShamsiDateNow());

            rpti.userset ();
            if (globalvarable.grid_setting)
            {
                FDetail_factors_naghd_sum_Group.LoadComponentSettings ();
                FDetail_factors_naghd_sum_G_SelBatch.LoadComponentSettings ();
                FDetail_factors_naghd_sum_G_report.LoadComponentSettings ();

            }
            Fill_combo ();
            Fill_selectGrid ();
            Fill_Grid_Group ();
            this.KeyPreview = true;

            FDetail_factors_naghd_sum_Group.Focus ();
        }
        /// <summary>
        /// Both dates must pass chk_date_janus before anything runs. The report grid is cleared
        /// first, so a run that stops early leaves it empty, and gridstat 1 marks the report as
        /// matching the current options.
        /// </summary>
        private void Btn_Ersal_Click_1 (object sender, EventArgs e)
        {
            if (!mainclass.chk_date_janus(Txt_asdate))
            {
                Txt_asdate.Focus ();
                Txt_asdate.SelectAll ();
                return;
            }
            if (!mainclass.chk_date_janus(Txt_tadate))
            {
                Txt_tadate.Focus ();
                Txt_tadate.SelectAll ();
                return;
            }
            
            FDetail_factors_naghd_sum_G_report.DataSource = null;
            gridstat = 1;
            Check_ResultGrid ();
        }
        /// <summary>
        /// Leaving the start date empty or invalid clears the report grid, so stale results are not
        /// shown for a changed range.
        /// </summary>
        private void Txt_asdate_Leave_1 (object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty (Txt_asdate.Text.Trim ()))
            {
                FDetail_factors_naghd_sum_G_report.DataSource = null;
                return;
            }
            else if (!mainclass.chk_date_janus (Txt_asdate))
            {
                FDetail_factors_naghd_sum_G_report.DataSource = null;
                return;
            }
        }
        private void test_KeyDown (object sender, KeyEventArgs e)
        {

        }
        private void Btn_Save_Click (object sender, EventArgs e)
        {
            SaveReport ();
        }
        /// <summary>
        /// UpdatData_Grid reads the current row again on its own, so this handler only passes the
        /// batch value. The Enter-key handler also calls it directly with a null argument.
        /// </summary>
        private void FDetail_MainFPrc_G_SelBatch_CellValueChanged (object sender, ColumnActionEventArgs e)
        {
            int idsel;
            idsel = Convert.ToInt32 (FDetail_factors_naghd_sum_G_SelBatch.CurrentRow.Cells["id"].Value);
            int CBx;
            CBx = Convert.ToInt32 (cb_Batch.SelectedValue);
            UpdatData_Grid (CBx);
        }
        /// <summary>
        /// Prints the report grid through a report template file, in its current sort order. It
        /// stops when the grid or the sorted table is empty, or when the template is missing. The
        /// template gets the titles, the dates and the column flags, and a page width computed from
        /// those flags.
        /// </summary>
        private void Btn_ListPrint_Click (object sender, EventArgs e)
        {
            double p = 0.5;

            if (FDetail_factors_naghd_sum_G_report.RowCount == 0)
                return;

            try
            {
                DataTable dt = new DataTable ();
                dt.Clear ();
                dt = main.get_data_with_sort (FDetail_factors_naghd_sum_G_report);
                if (dt.Rows.Count > 0)
                {
                    RptClass rptc = new RptClass ();
                    DataTable newtable = rptc.Get_title ();
                    string t1 = "";
                    string t2 = "";
                    if (newtable.Rows.Count > 0)
                    {
                        t1 = newtable.Rows[0]["title1"].ToString ();
                        t2 = newtable.Rows[0]["title2"].ToString ();
                    }
                    if (!objstimal.isReportExists ("Rpt_View_Report_factors_naghd_sum.mrt"))
                    {
                        MessageBox.Show ("در مسیر موجود نیست Rpt_View_Report_factors_naghd_sum.mrt فایل\n!!!!توقف عملیات چاپ",
                            "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    string path = main.getStimulReportsPath () + "Rpt_View_Report_factors_naghd_sum.mrt";

                    StiReport report1 = new StiReport ();
                    report1.Load (path);


                    report1.Compile ();
                    // A return of -1 means no margin was set, and 0.5 is used instead.
                    p = printer_Option.Set_Stimuls_printer_Option_VariableReports (report1);
                    double pagewidth;
                    if (p == -1)
                        pagewidth = 0.5;
                    else
                        pagewidth = p;
                    double pl;
                    // The width starts at 21 plus the margin and grows for each shown column: 1.5
                    // for year, 1 for month, 2 for day, 3 each for usernam, visitor, level5,
                    // level6 and tarafhesab, and 1.5 each for idsanad, stut and ag. Example:
                    // margin 0.5 with month grouping and visitor gives 21 + 0.5 + 1.5 + 1 + 3 =
                    // 27.
                    pl = 21 + pagewidth;

                    if (yeart == 1)
                        pl = pl + 1.5;

                    if (mont == 1)
                        pl = pl + 1;

                    if (dat == 1)
                        pl += 2;

                    if (usernam == 1)
                        pl += 3;

                    if (visitor == 1)
                        pl += 3;

                    if (level5 == 1)
                        pl += 3;

                    if (level6 == 1)
                        pl += 3;

                    if (tarafhesab == 1)
                        pl += 3;

                    if (idsanad == 1)
                        pl += 1.5;

                    if (stut == 1)
                        pl += 1.5;

                    if (ag == 1)
                        pl += 1.5;

               
                    report1 ["pagewidth"] = pl;

                    // Up to a width of 29.7 the report is rendered once here, before variables and
                    // data are set. It is rendered again after RegData in every case.
                    if (pl <= 29.7)
                        report1.Render (false);

                    report1 ["p_title1_var"] = t1;
                    report1 ["p_title2_var"] = t2;
                    report1 ["txt_onvan_var"] = txt_onvan.Text.Trim ();

                    report1 ["txt_asdate_var"] = Txt_asdate.Text.Trim ();
                    report1 ["txt_tadate_var"] = Txt_tadate.Text.Trim ();
                    // The template's datt and dat variables both receive the day flag.
                    report1 ["datt"] = dat;
                    report1 ["yeart"] = yeart;
                    report1 ["mont"] = mont;
                    report1 ["dat"] = dat;

                    report1["usernam"] = usernam;
                    report1 ["visitor"] = visitor;
                    report1 ["level5"] = level5;
                    report1 ["level6"] = level6;
                    report1 ["tarafhesab"] = tarafhesab;
                    report1 ["idsanad"] = idsanad;
                    report1 ["stut"] = stut;
                    report1 ["ag"] = ag;


                    report1.RegData (dt);
                    report1.Render (false);
                    // A Shift press on the button opens the print dialog form once and resets the
                    // flag. Otherwise the report prints without a dialog only when
                    // printer_Option.IPC() is positive; if not, nothing is printed.
                    if (shiftState)
                    {
                        shiftState = false;
                        frm_PrintDialog f = new frm_PrintDialog (report1);
                        myclass.s.showf (f);
                    }
                    else
                    {
                        if (printer_Option.IPC () > 0)
                        {
                            report1.PrinterSettings.ShowDialog = false;
                            report1.Print ();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show (" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log (this.Name, "no_sp,Btn_ListPrint_Click()", ex.Message.setlenformsg (), "");
            }
        }
        private void FDetail_MainFPrc_G_report_Enter (object sender, EventArgs e)
        {
            myclass.s.dg_e (FDetail_factors_naghd_sum_G_report);
        }
        /// <summary>
        /// Saves a grouping-option tick (stat 15) and mirrors it on the report grid. Each option id
        /// shows or hides one report column and sets the matching flag: 1 visitor, 2 tarafhesab, 3
        /// stut, 4 l5nam/level5, 5 l6nam/level6, 7 usernam, 8 idsanad, 9 ag. Id 6 turns the
        /// date-grouping combo on or off. gridstat 0 marks the shown report as out of date. The
        /// Enter-key handler calls this with a null argument.
        /// </summary>
        private void Grid_Group_CellValueChanged (object sender, ColumnActionEventArgs e)
        {
            if (FDetail_factors_naghd_sum_Group.RowCount <= 0) return;
            gridstat = 0;
            int What_TtoC;
            What_TtoC = Convert.ToInt32 (FDetail_factors_naghd_sum_Group.GetValue ("sel"));
            int cod = Convert.ToInt32 (FDetail_factors_naghd_sum_Group.CurrentRow.Cells["id"].Value);
            SqlConnection cn = new SqlConnection (mainclass.ConString ());
            try
            {
                cn.Open ();
                SqlCommand cm = cn.CreateCommand ();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandTimeout = 150000;
                cm.CommandText = "Agr_Report_sp_factors_naghd";
                cm.Parameters.AddWithValue ("@stat", 15);
                cm.Parameters.AddWithValue ("@sel", What_TtoC);
                cm.Parameters.AddWithValue ("@cod", cod);
                cm.ExecuteNonQuery ();
            }
            catch (SqlException s)
            {
                MessageBox.Show (s.Message.setlenformsg (), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log (this.Name, "Agr_Report_sp_factors_naghd", s.Message.setlenformsg (), "15");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log (this.Name, "no_sp_Grid_Group_CellValueChanged()", ex.Message.setlenformsg (), "");
            }
            finally
            {
                cn.Close ();
            }

            // Moves back to the row with the edited id, searching forward from row 0, so the
            // current row stays on the option just changed.
            FDetail_factors_naghd_sum_Group.Find (FDetail_factors_naghd_sum_Group.RootTable.Columns["id"], ConditionOperator.Equal, cod, 0, 1);
            switch (cod)
            {
                case 1:
                    // Convert.ToBoolean of an int gives true for any non-zero value, so sel 1
                    // shows the column and sel 0 hides it.
                    FDetail_factors_naghd_sum_G_report.RootTable.Columns["visitor"].Visible = Convert.ToBoolean (What_TtoC);
                    visitor = What_TtoC;
                    break;
                case 2:
                    FDetail_factors_naghd_sum_G_report.RootTable.Columns["tarafhesab"].Visible = Convert.ToBoolean (What_TtoC);
                    tarafhesab = What_TtoC;
                    break;
                case 3:
                    FDetail_factors_naghd_sum_G_report.RootTable.Columns["stut"].Visible = Convert.ToBoolean (What_TtoC);
                    stut = What_TtoC;
                    break;
                case 4:
                    FDetail_factors_naghd_sum_G_report.RootTable.Columns["l5nam"].Visible = Convert.ToBoolean (What_TtoC);
                    level5 = What_TtoC;
                    break;
                case 5:
                    FDetail_factors_naghd_sum_G_report.RootTable.Columns["l6nam"].Visible = Convert.ToBoolean (What_TtoC);
                    level6 = What_TtoC;
                    break;
                case 6:
                    if (What_TtoC == 0)
                    {
                        // Setting SelectedIndex to -1 raises cb_dat_SelectedIndexChanged, which
                        // hides the date columns and clears the date flags.
                        cb_dat.Enabled = false;
                        cb_dat.SelectedIndex = -1;
                    }
                    else cb_dat.Enabled = true;
                    break;
                case 7:
                    FDetail_factors_naghd_sum_G_report.RootTable.Columns["usernam"].Visible = Convert.ToBoolean (What_TtoC);
                    usernam = What_TtoC;
                    break;
                case 8:
                    FDetail_factors_naghd_sum_G_report.RootTable.Columns["idsanad"].Visible = Convert.ToBoolean (What_TtoC);
                    idsanad = What_TtoC;
                    break;
                case 9:
                    FDetail_factors_naghd_sum_G_report.RootTable.Columns["ag"].Visible = Convert.ToBoolean (What_TtoC);
                    ag = What_TtoC;
                    break;

            }
        }
        private void BtnExit_Click (object sender, EventArgs e)
        {
            Close ();
        }
        private void BtnSelAll_Click (object sender, EventArgs e)
        {
            if (FDetail_factors_naghd_sum_G_SelBatch.RowCount <= 0) return;
            if (cb_Batch.SelectedIndex == -1) return;
            int what;
            what = 1;
            RadioChange (what);
            Load_Grid ();
        }
        private void BtnDelAll_Click (object sender, EventArgs e)
        {
            if (FDetail_factors_naghd_sum_G_SelBatch.RowCount <= 0) return;
            if (cb_Batch.SelectedIndex == -1) return;
            int what;
            what = 0;
            RadioChange (what);
            Load_Grid ();
        }
        /// <summary>
        /// Switches the report grid between automatic filtering and no filter row on each click.
        /// </summary>
        private void Btnfilter_Click (object sender, EventArgs e)
        {
            try
            {
                if (FDetail_factors_naghd_sum_G_report.FilterMode == Janus.Windows.GridEX.FilterMode.Automatic)
                    FDetail_factors_naghd_sum_G_report.FilterMode = Janus.Windows.GridEX.FilterMode.None;
                else
                    FDetail_factors_naghd_sum_G_report.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log (this.Name, "no_sp_Btnfilter_Click()", ex.Message.setlenformsg (), "");
            }
        }
        /// <summary>
        /// Opens the bar chart only when exactly two of the first 19 report columns are visible. If
        /// grouping changed since the last run (gridstat 0), the report is rebuilt first so the
        /// grid matches the options. strcol ends up as the data member of the last visible column
        /// counted. Example: with only columns 3 and 7 visible, c is 2 and column 7's data member
        /// is passed.
        /// </summary>
        private void Btn_ChartMile_Click (object sender, EventArgs e)
        {
            if (FDetail_factors_naghd_sum_G_report.RowCount == 0)
                return;
            if (gridstat == 0)
                Check_ResultGrid ();

            int Whatkind = 0;
            int columntext = 18;
            string strcol = "";
            int c = 0;
            for (int i = 0; i <= columntext; i = i + 1)
            {
                if (FDetail_factors_naghd_sum_G_report.RootTable.Columns[i].Visible == true)
                {
                    c = c + 1;
                    strcol = FDetail_factors_naghd_sum_G_report.RootTable.Columns[i].DataMember;
                    // When mont is visible, the column just after it is skipped, so a month/year
                    // pair counts as one column.
                    if (strcol == "mont")
                        i = i + 1;
                }
            }

            if (c != 2) return;
            DataTable dts = new DataTable ();
            // The cast works because Fill_ResultGrid binds a DataTable to this grid.
            dts = (DataTable) FDetail_factors_naghd_sum_G_report.DataSource;

            FDetail_MainFPrc_sum_chart _Fo = new FDetail_MainFPrc_sum_chart(Whatkind, dts, strcol, Txt_asdate.Text.Trim(), Txt_tadate.Text.Trim());

            myclass.s.showf (_Fo);
        }

        
        private void Btn_chartKoloche_Click (object sender, EventArgs e)
        {

            // Sends the grid's rows, in their current sort order, to the chart form with two empty
            // strings.
            DataTable dts = main.get_data_with_sort (FDetail_factors_naghd_sum_G_report);
            show_chart g = new show_chart (dts, "", "");
            myclass.s.showf (g);
        }
        /// <summary>
        /// A right click opens the grid-settings form for this grid; the other two grids do the
        /// same.
        /// </summary>
        private void FDetail_MainFPrc_sum_G_report_MouseClick (object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting gr = new frmgridxsetting (FDetail_factors_naghd_sum_G_report);
                gr.Show ();
            }
        }
        /// <summary>
        /// Like Txt_asdate_Leave_1: an empty or invalid end date clears the report grid.
        /// </summary>
        private void Txt_tadate_Leave_1 (object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty (Txt_tadate.Text.Trim ()))
            {
                FDetail_factors_naghd_sum_G_report.DataSource = null;
                return;
            }
            else if (!mainclass.chk_date_janus (Txt_tadate))
            {
                FDetail_factors_naghd_sum_G_report.DataSource = null;
                return;
            }
        }
        /// <summary>
        /// Incremental search: an accepted character (code in 40–57, 128–254 or 1515–1740) is
        /// appended to sstr and the list reloads with the new pattern. Example: with sstr "12",
        /// typing '5' (code 53) makes the pattern "%125%". Other characters leave the search
        /// unchanged.
        /// </summary>
        private void FDetail_MainFPrc_sum_G_SelBatch_KeyPress (object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar > 39 && e.KeyChar < 58) ||
                (e.KeyChar > 127 && e.KeyChar < 255) ||
                (e.KeyChar > 1514 && e.KeyChar < 1741))
            {
                string prvst;
                prvst = "%" + sstr + "%";
                sstr = sstr + e.KeyChar;
                txt_searchTbl.Text = "%" + sstr + "%";
                if (txt_searchTbl.Text == prvst) return;
                Load_Grid ();
            }
        }
        private void FDetail_MainFPrc_sum_G_SelBatch_KeyDown (object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Pause:
                    myclass.s.remove_gridex_sorts (FDetail_factors_naghd_sum_G_SelBatch);
                    e.SuppressKeyPress = true;
                    break;
                // Left arrow resets the search to "%%" and reloads the full list of the batch.
                case Keys.Left:
                    sstr = "";
                    txt_searchTbl.Text = "";
                    txt_searchTbl.Text = "%%";
                    Load_Grid ();
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Return:
                    // Enter flips the current row's tick and calls the value-changed handler
                    // directly, so stat 5 stores the new value.
                    FDetail_factors_naghd_sum_G_SelBatch.CurrentRow.Cells["sel"].Value = !Convert.ToBoolean (FDetail_factors_naghd_sum_G_SelBatch.CurrentRow.Cells["sel"].Value);

                    FDetail_MainFPrc_G_SelBatch_CellValueChanged (sender, null);
                    e.SuppressKeyPress = true;
                    break;

            }
        }
        private void FDetail_MFc_sum_Group_KeyDown (object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts (FDetail_factors_naghd_sum_Group);
                e.SuppressKeyPress = true;
            }
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                // Enter flips sel between 0 and 1 (1 - value) and calls the value-changed handler
                // directly, so stat 15 saves it and the report column follows.
                FDetail_factors_naghd_sum_Group.CurrentRow.Cells["sel"].Value = 1 - Convert.ToInt32 (FDetail_factors_naghd_sum_Group.CurrentRow.Cells["sel"].Value);
                Grid_Group_CellValueChanged (sender, null);
                e.SuppressKeyPress = true;
            }
        }
        private void FDetail_MainFPrc_sum_G_report_KeyDown (object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts (FDetail_factors_naghd_sum_G_report);
                e.SuppressKeyPress = true;
            }
        }
        /// <summary>
        /// Any batch change resets the search to "%%". With no batch the item list is cleared;
        /// otherwise that batch's items are loaded.
        /// </summary>
        private void cb_Batch_SelectedValueChanged (object sender, EventArgs e)
        {
            sstr = "";
            txt_searchTbl.Text = "";
            txt_searchTbl.Text = "%%";
            if (cb_Batch.SelectedIndex == -1)
            {
                FDetail_factors_naghd_sum_G_SelBatch.DataSource = null;
                return;
            }
            else Load_Grid ();

        }
        /// <summary>
        /// Delete clears the batch, which raises SelectedValueChanged and empties the item list.
        /// Left and Enter move focus to the next control through a simulated Tab.
        /// </summary>
        private void cb_Batch_KeyDown (object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    cb_Batch.SelectedIndex = -1;
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Left:

                    SendKeys.Send ("{tab}");
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Return:

                    SendKeys.Send ("{tab}");
                    e.SuppressKeyPress = true;
                    break;
            }
        }
        private void FDetail_MFc_sum_Group_MouseClick (object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting gr = new frmgridxsetting (FDetail_factors_naghd_sum_Group);
                gr.Show ();
            }
        }
        private void FDetail_MainFPrc_sum_G_SelBatch_MouseClick (object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting gr = new frmgridxsetting (FDetail_factors_naghd_sum_G_SelBatch);
                gr.Show ();
            }
        }
        /// <summary>
        /// All three date columns are hidden and the day, month and year flags reset before the new
        /// choice is applied. A cleared choice (-1) therefore leaves no date column shown and all
        /// three flags at 0.
        /// </summary>
        private void cb_dat_SelectedIndexChanged (object sender, EventArgs e)
        {
            FDetail_factors_naghd_sum_G_report.RootTable.Columns["mont"].Visible =false;
            FDetail_factors_naghd_sum_G_report.RootTable.Columns["yeart"].Visible =false;

            FDetail_factors_naghd_sum_G_report.RootTable.Columns["datt"].Visible = false;
            dat = 0;
            mont = 0;
            yeart = 0;
            if (cb_dat.SelectedIndex == -1) return;
            switch (Convert.ToInt32 (cb_dat.SelectedIndex))
            {
                case 0:
                    FDetail_factors_naghd_sum_G_report.RootTable.Columns["datt"].Visible = true;
                    dat = 1;
                    break;
                case 1:
                    FDetail_factors_naghd_sum_G_report.RootTable.Columns["mont"].Visible = true;
                    FDetail_factors_naghd_sum_G_report.RootTable.Columns["yeart"].Visible = true;
                    mont = 1;
                    yeart = 1;
                    break;
                case 2:
                    FDetail_factors_naghd_sum_G_report.RootTable.Columns["yeart"].Visible = true;
                    yeart = 1;
                    break;

            }
        }
        /// <summary>
        /// Delete clears the date grouping, which hides the date columns through
        /// cb_dat_SelectedIndexChanged.
        /// </summary>
        private void cb_dat_KeyDown (object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    cb_dat.SelectedIndex = -1;
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Left:

                    SendKeys.Send ("{tab}");
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Return:

                    SendKeys.Send ("{tab}");
                    e.SuppressKeyPress = true;
                    break;
            }
        }
        private void FDetail_MainFPrc_sum_FormClosed (object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close (this);
        }
        /// <summary>
        /// Either this handler or the preview handler below records Shift on the list-print button.
        /// The flag stays set until the next print click uses it.
        /// </summary>
        private void Btn_ListPrint_KeyDown (object sender, KeyEventArgs e)
        {
            if (e.Shift)
            {
                shiftState = true;
                e.SuppressKeyPress = true;
            }
        }
        private void Btn_ListPrint_PreviewKeyDown (object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
                shiftState = true;
        }
        private void FDetail_MainFPrc_sum_FormClosing (object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting (this);
        }

        private void FDetail_MFc_sum_Group_FormattingRow (object sender, RowLoadEventArgs e)
        {

        }
        private void tb_send_Click (object sender, EventArgs e)
        {
            myclass.s.sendToExcell (FDetail_factors_naghd_sum_G_report);
        }
        private void FDetail_factors_naghd_sum_G_report_FormattingRow (object sender, RowLoadEventArgs e)
        {

        }
        private void FDetail_factors_naghd_sum_G_SelBatch_FormattingRow (object sender, RowLoadEventArgs e)
        {

        }
        private void cb_Batch_Enter (object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void txt_Save_Enter (object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void Txt_asdate_Enter (object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void Txt_tadate_Enter (object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void txt_onvan_Enter (object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void txt_searchTbl_Enter (object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void cb_dat_Enter (object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void cb_Batch_Leave (object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void txt_Save_Leave (object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void cb_dat_Leave (object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void txt_onvan_Leave (object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void txt_searchTbl_Leave (object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void btn_help_Click (object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void FDetail_factors_naghd_sum_Resize (object sender, EventArgs e)
        {
            ResumeLayout ();
        }

        /// <summary>
        /// Enter is suppressed and a Tab is sent, so pressing Enter moves to the next field; the
        /// other date box, the title box and the checkbox below do the same.
        /// </summary>
        private void Txt_asdate_KeyDown (object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                e.SuppressKeyPress = true;
                SendKeys.Send ("{Tab}");
            }
        }

        private void Txt_tadate_KeyDown (object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                e.SuppressKeyPress = true;
                SendKeys.Send ("{Tab}");
            }
        }

        private void txt_onvan_KeyDown (object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                e.SuppressKeyPress = true;
                SendKeys.Send ("{Tab}");
            }
        }

        private void cb_ptk_KeyDown (object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                e.SuppressKeyPress = true;
                SendKeys.Send ("{Tab}");
            }
        }
    }
}
