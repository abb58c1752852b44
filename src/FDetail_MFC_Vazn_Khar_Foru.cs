/*
 * Builds a grouped report of the wiK and wiF sums from V_Detail_MFC_sum_1004 over a date range.
 * The user can limit items per batch, choose grouping fields and a day, month or year basis, and
 * then print, chart or export the result. On load it fills cb_Batch and asks a yes/no question.
 * Yes runs Fill_selectGrid; No restores report column visibility from the stored selections after
 * the grouping grid is loaded. Ticks in the batch grid and the grouping grid are written to
 * Agr_Report_sp_1004 as soon as they change. The Show button runs Check_ResultGrid, which
 * assembles an INSERT INTO Tmp_tblResult_1004 ... SELECT statement and hands it to start_Reg,
 * which runs it and reloads the report grid. The integer column flags, kept in step with the
 * visible columns, are read by Btn_ListPrint_Click to size the page and fill report variables.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    public partial class FDetail_MFC_Vazn_Khar_Foru : CYVELIN.orginal1
    {
        int codsel = 0;
        string datetrue = "";
        /// <summary>
        /// Set to 1 by the Show button and back to 0 whenever a grouping row changes. When
        /// Btn_chartKoloche_Click finds 0 it rebuilds the result first, since the grid may no
        /// longer match the grouping choices.
        /// </summary>
        int gridstat = 0;
        string sstr = "";
        /// <summary>
        /// Each flag is 1 while the matching report column is shown and 0 otherwise.
        /// fill_information and Grid_Group_CellValueChanged set the first nine from the grouping
        /// grid. cb_dat_SelectedValueChanged sets dat, mont and yeart. Btn_ListPrint_Click reads
        /// all twelve to size the page and to pass column switches to the report.
        /// </summary>
        int visitornam = 0, kgroupnam = 0, anbarnam = 0, tarafhesab = 0, pricetypenam = 0, msharh = 0, l5nam = 0, l6nam = 0, kalanam = 0, dat = 0, mont = 0, yeart = 0;

        /// <summary>
        /// Set by the form's KeyDown or by the print button's PreviewKeyDown when Shift is held.
        /// Only Btn_ListPrint_Click resets it, when it takes the preview path; while it is false
        /// the report goes to the printer directly.
        /// </summary>
        bool shiftState = false;

        System.Windows.Forms.PrintPreviewDialog prntprewdialog = new System.Windows.Forms.PrintPreviewDialog();
        GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();


        public FDetail_MFC_Vazn_Khar_Foru()
        {
            InitializeComponent();
        }
        //****************************** Fill_combo ***************************************
        void Fill_combo()
        {
            // Calls Agr_Report_sp_1004 with @stat 6 and binds the first result table to cb_Batch.
            // Field_Name is shown, and Rtype becomes the value that Load_Grid and RadioChange
            // later send to the server.
            DataSet dset = new DataSet();
            SqlConnection Conn = new SqlConnection(mainclass.ConString());
            try
            {
                Conn.Open();
                SqlCommand Command = Conn.CreateCommand();
                Command.CommandType = CommandType.StoredProcedure;
                // CommandTimeout is in seconds, so 150000 allows a little over 41 hours before the
                // command is cancelled; most calls in this class use the same value.
                Command.CommandTimeout = 150000;
                Command.CommandText = "Agr_Report_sp_1004";
                Command.Parameters.AddWithValue("@stat", 6);
                SqlDataAdapter adapt = new SqlDataAdapter(Command);
                dset.Clear();
                adapt.Fill(dset);
                cb_Batch.DataSource = dset.Tables[0];
                cb_Batch.DisplayMember = "Field_Name";
                cb_Batch.ValueMember = "Rtype";
                // Leaves no batch chosen, so the batch grid stays empty until the user picks one
                // and cb_Batch_SelectedValueChanged runs Load_Grid.
                cb_Batch.SelectedIndex = -1;
            }
            catch (SqlException SQLER)
            {
                // SQL errors are shown to the user and logged with the @stat code as the last
                // argument; any other exception is only logged. Most database methods in this
                // class follow the same pattern.
                System.Windows.Forms.MessageBox.Show(SQLER.Message.setlenformsg(), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "Agr_Report_sp_1004()", SQLER.Message.setlenformsg(), "6");
                return;
            }
            catch (Exception Ex)
            {
                run_sp.set_exception_log(Name, "no_sp_Fill_combo()", Ex.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                // The finally block closes the connection on every path, including the early
                // returns in the catch blocks above.
                Conn.Close();
            }
            // Reached only on success, because both catch blocks return before this line.
            dset.Dispose();








        }
        //****************************** UpdatData_Grid ***************************************

        void UpdatData_Grid(int cbsel)
        {

            int csel;
            int ccod;
            // Runs from the batch grid's cell-change handler, so GetValue("sel") and the id cell
            // hold the row just edited. The caller checks Row > -1 first, because CurrentRow is
            // read here, outside the try block.
            csel = Convert.ToInt32(FDetail_MFC_Vazn_Khar_Foru_G_SelBatch.GetValue("sel"));
            ccod = Convert.ToInt32(FDetail_MFC_Vazn_Khar_Foru_G_SelBatch.CurrentRow.Cells["id"].Value);
            SqlConnection Conn = new SqlConnection(mainclass.ConString());
            try
            {
                Conn.Open();
                SqlCommand Command = Conn.CreateCommand();
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandTimeout = 150000;
                Command.CommandText = "Agr_Report_sp_1004";
                // @stat 5 with @sel and @cod stores the new tick for that one item. Nothing is
                // read back and the grid is not reloaded.
                Command.Parameters.AddWithValue("@stat", 5);
                Command.Parameters.AddWithValue("@sel", csel);
                Command.Parameters.AddWithValue("@cod", ccod);
                Command.ExecuteNonQuery();

            }
            catch (SqlException SQLER)
            {
                System.Windows.Forms.MessageBox.Show(SQLER.Message.setlenformsg(), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "Agr_Report_sp_1004", SQLER.Message.setlenformsg(), "5");
                return;
            }
            catch (Exception Ex)
            {
                run_sp.set_exception_log(Name, "no_sp,UpdatData_Grid()", Ex.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                Conn.Close();
            }

        }
        //****************************** Load_Grid ***************************************

        void Load_Grid()
        {
            DataSet dset = new DataSet();
            // Convert.ToInt32 turns a null SelectedValue into 0, so with no batch chosen the call
            // still runs, with @Cod 0.
            int cRtype = Convert.ToInt32(cb_Batch.SelectedValue);
            SqlConnection Conn = new SqlConnection(mainclass.ConString());
            try
            {
                Conn.Open();
                SqlCommand Command = Conn.CreateCommand();
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandText = "Agr_Report_sp_1004";
                Command.Parameters.AddWithValue("@stat", 4);
                //  for batch
                Command.Parameters.AddWithValue("@Cod", cRtype);
                // @nam carries the current search pattern, for example "%ab%" after typing a and
                // then b, or "%%" after a reset.
                Command.Parameters.AddWithValue("@nam", txt_searchTbl.Text.Trim());

                SqlDataAdapter adapt = new SqlDataAdapter(Command);
                dset.Clear();
                adapt.Fill(dset);
                // Replaces the batch grid's data source with the first returned table; on failure
                // the previous rows stay in place.
                FDetail_MFC_Vazn_Khar_Foru_G_SelBatch.DataSource = dset.Tables[0];
            }
            catch (SqlException SQLER)
            {
                System.Windows.Forms.MessageBox.Show(SQLER.Message.setlenformsg(), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "Agr_Report_sp_1004", SQLER.Message.setlenformsg(), "4");
                dset.Dispose();
                return;
            }
            catch (Exception Ex)
            {
                run_sp.set_exception_log(Name, "no_sp_Load_Grid()", Ex.Message.setlenformsg(), "");
                dset.Dispose();
                return;
            }
            finally
            {
                Conn.Close();
            }
            dset.Dispose();

        }


        //****************************** check_ResultGrid ***************************************

        void Check_ResultGrid()
        {
            // datetrue is cleared at the start of every build, before any check can return.
            datetrue = "";
            string strsel = "";
            // Dates are checked in order. The first empty field gets an error box, the focus and a
            // full selection, and nothing is built or run.
            if (string.IsNullOrEmpty(Txt_asdate.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ را وارد نمایید", "خطا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand,
                                     System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                Txt_asdate.Focus();
                Txt_asdate.SelectAll();
            }
            else if (string.IsNullOrEmpty(Txt_tadate.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ را وارد نمایید", "خطا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand,
                                     System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                Txt_tadate.Focus();
                Txt_tadate.SelectAll();

            }
            else
            {
                int cRtype = 0;
                string cfield = "";
                int crc = 0;
                int cAllRc = 0;
                int czero = 0;


                // countcond (@stat 7) supplies two tables. The first lists restriction dimensions
                // with RType, RField and check_zero; the second holds c_group in its first row.
                // When the second table has no rows, countg stays 0 and the report is not grouped.
                DataSet dscount = countcond();
                int countg = 0;
                if (dscount.Tables[1].Rows.Count > 0)
                {
                    countg = Convert.ToInt32(dscount.Tables[1].Rows[0]["c_group"]);
                }

                //------------------------------------------
                for (int cin = 0; cin < dscount.Tables[0].Rows.Count; cin++)
                {


                    // For each dimension, checkCount returns c_sel (ticked items) and c_all (all
                    // items) for its RType. When the two are equal the dimension adds no filter,
                    // because every value is allowed.
                    cRtype = Convert.ToInt32(dscount.Tables[0].Rows[cin]["RType"]);
                    cfield = mainclass.Nz((dscount.Tables[0].Rows[cin]["RField"].ToString()), "");
                    czero = Convert.ToInt32(dscount.Tables[0].Rows[cin]["check_zero"]);
                    DataSet ds_count = checkCount(cRtype);
                    crc = Convert.ToInt32(ds_count.Tables[0].Rows[0]["c_sel"]);
                    cAllRc = Convert.ToInt32(ds_count.Tables[1].Rows[0]["c_all"]);
                    if (cAllRc != crc)
                    {
                        // No ticked items: if check_zero is 1, the report grid is emptied and the
                        // method returns without running anything. If check_zero is 0, the
                        // dimension is skipped as though all were ticked.
                        if (crc == 0)
                        {
                            if (czero == 1)
                            {
                                dscount.Dispose();
                                FDetail_MFC_Vazn_Khar_Foru_G_report.DataSource = null;
                                strsel = "";
                                return;
                            }
                        }
                        else
                        {
                            // Partly ticked: adds an IN filter on RField against the ticked codes
                            // of this RType. For example, c_all 10 and c_sel 3 for RType 2 with
                            // RField X adds "and X in (select cod from Tmp_tblItem_1004 where
                            // sel=1 and RType=2)".
                            strsel = strsel + "   and  " + cfield + " in (select cod from Tmp_tblItem_1004 where sel=1 and RType=" + cRtype + ") ";
                        }
                    }
                    //++++++++++++++++++++++++++++++++++++++++++++++++
                }

                string sqltxt_sel;
                string sqltxt_all;
                string sqltxt_group;
                string sqltxt_where;
                string sqltxtclsel;
                sqltxt_sel = "";
                sqltxt_all = "";
                sqltxt_group = "";
                sqltxt_where = "";
                sqltxtclsel = "";
                // A c_group of -1 stops the build here, and the report grid is left as the caller
                // left it.
                if (countg == -1)
                    return;

                // Both dates go through mainclass.ToSmalMiladiDate. A null result becomes an empty
                // string, and any single quote is doubled before the value is placed in the range
                // on the dat column.
                sqltxt_where = "dat>=  ' " + (mainclass.ToSmalMiladiDate(Txt_asdate.Text.Trim()) ?? "").Replace("'", "''") + "' and  dat<='" + (mainclass.ToSmalMiladiDate(Txt_tadate.Text.Trim()) ?? "").Replace("'", "''") + "'";


                // The select always begins with the two sums, and isnull turns a missing sum into
                // 0. Without a group by, the aggregate returns one row even when nothing matches.
                sqltxt_all = "  "+ "select isnull(sum(wik),0),isnull(sum(wiF),0)" ;

                // Column list of the insert. Every column added to the select below is added here
                // in the same position, so the INSERT ... SELECT lines up column for column.
                sqltxtclsel = "INSERT INTO Tmp_tblResult_1004(wiK,wiF";
                // Grouping columns are added only when c_group is positive; otherwise the result
                // is a single row of totals.
                if (countg > 0)
                {

                    string cddgroup = "";

                    // Date basis: index 0 groups by dat, 1 by mont and yeart, 2 by yeart. The
                    // chosen columns go into both column lists and open the group by. With no
                    // basis chosen (-1), nothing is added here.
                    if (cb_dat.SelectedIndex != -1)
                    {
                        switch (Convert.ToInt32(cb_dat.SelectedIndex))
                        {

                            case 0:
                                cddgroup = "dat";
                                sqltxt_all += ",dat";
                                sqltxtclsel += ",dat";
                                break;
                            case 1:
                                cddgroup = "mont,yeart";
                                sqltxt_all += ",mont,yeart";
                                sqltxtclsel += ",mont,yeart";
                                break;
                            case 2:
                                cddgroup = "yeart";
                                sqltxt_all += ",yeart";
                                sqltxtclsel += ",yeart";
                                break;
                        }
                        sqltxt_group = "  group by " + cddgroup + "";


                    }




                    // ba tavajo be shart haye select group by haye toe dar toe
                    if (countg > 0)
                    {
                        // Each grouping row with sel 1 adds its sqltxt cell, except id 9, whose
                        // effect comes through cb_dat above. The value is wrapped in isnull(...,0)
                        // in the select and left bare in the insert list and the group by, which
                        // it opens if no date basis did. For example, a month basis plus one
                        // ticked row with sqltxt X gives "...,mont,yeart,isnull(X,0)" in the
                        // select, "wiK,wiF,mont,yeart,X" in the insert list and "group by
                        // mont,yeart  , X".
                        for (int c = 0; c < FDetail_MFC_Vazn_Khar_Foru_Group.RowCount; c++)
                        {
                            if (Convert.ToInt32((FDetail_MFC_Vazn_Khar_Foru_Group.GetRow(c).Cells["id"]).Value) != 9)
                            {
                                if (Convert.ToInt32((FDetail_MFC_Vazn_Khar_Foru_Group.GetRow(c).Cells["sel"]).Value) == 1)
                                {

                                    sqltxt_all = sqltxt_all + ",isnull(" + ((FDetail_MFC_Vazn_Khar_Foru_Group.GetRow(c).Cells["sqltxt"]).Value).ToString() + ",0)";

                                    sqltxtclsel = sqltxtclsel + "," + ((FDetail_MFC_Vazn_Khar_Foru_Group.GetRow(c).Cells["sqltxt"]).Value).ToString() + "";
                                    if (sqltxt_group.Trim().Length > 0)
                                        sqltxt_group = sqltxt_group + "  , " + (FDetail_MFC_Vazn_Khar_Foru_Group.GetRow(c).Cells["sqltxt"]).Value + "";
                                    else
                                        sqltxt_group = "  group by " + (FDetail_MFC_Vazn_Khar_Foru_Group.GetRow(c).Cells["sqltxt"]).Value + "";

                                }
                            }
                        }
                    }



                    // ba tavajo be shart haye where  mahdodiat ha
                    if (strsel.Length > 0)
                    {
                        // The restriction filters from the first loop sit between the date range
                        // and the group by.
                        sqltxt_sel = sqltxt_all + "   from  V_Detail_MFC_sum_1004  where " + sqltxt_where + "" + strsel + "" + sqltxt_group + "";
                    }
                    else
                        sqltxt_sel = sqltxt_all + "   from  V_Detail_MFC_sum_1004  where " + sqltxt_where + "" + sqltxt_group + "";

                }
                else
                {
                    // Ungrouped case: one row of totals, filtered by the date range and any
                    // restrictions.
                    if (strsel.Length > 0)
                        sqltxt_sel = sqltxt_all + "   from  V_Detail_MFC_sum_1004  where " + sqltxt_where + "" + strsel;
                    else
                        sqltxt_sel = sqltxt_all + "   from  V_Detail_MFC_sum_1004  where " + sqltxt_where + "";
                }

                // Closes the insert column list. start_Reg joins it to the select into a single
                // INSERT INTO Tmp_tblResult_1004(...) SELECT ... statement.
                sqltxtclsel = sqltxtclsel + ")";
                start_Reg(sqltxtclsel, sqltxt_sel);


                dscount.Dispose();
            }


        }

        //**************************Fill_selectGrid********************************
        void Fill_selectGrid()
        {


            // Called only from test_Load, when the user answers Yes, and before the grouping grid
            // is loaded. No CommandTimeout is set, so the SqlCommand default of 30 seconds applies
            // to @stat 3.
            SqlConnection Conn = new SqlConnection(mainclass.ConString());
            try
            {
                Conn.Open();
                SqlCommand Command = Conn.CreateCommand();
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandText = "Agr_Report_sp_1004";
                Command.Parameters.AddWithValue("@stat", 3);
                Command.ExecuteNonQuery();


            }
            catch (SqlException SQLER)
            {
                System.Windows.Forms.MessageBox.Show(SQLER.Message.setlenformsg(), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "Agr_Report_sp_1004", SQLER.Message.setlenformsg(), "3");
                return;
            }
            catch (Exception Ex)
            {
                run_sp.set_exception_log(Name, "no_sp_Fill_selectGrid()", Ex.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                Conn.Close();
            }






        }
        //**************************Fill_Grid_Group_______________________
        void Fill_Grid_Group()
        {
            // Loads the grouping grid from @stat 14. Its rows must carry id, sel and sqltxt cells,
            // which fill_information, Grid_Group_CellValueChanged and Check_ResultGrid read by
            // name. On failure the catch blocks do not return, but the grid keeps its previous
            // data source.
            DataSet dset = new DataSet();
            SqlConnection Conn = new SqlConnection(mainclass.ConString());
            try
            {
                Conn.Open();
                SqlCommand Command = Conn.CreateCommand();
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandTimeout = 150000;
                Command.CommandText = "Agr_Report_sp_1004";
                Command.Parameters.AddWithValue("@stat", 14);
                SqlDataAdapter adapt = new SqlDataAdapter(Command);
                dset.Clear();
                adapt.Fill(dset);
                FDetail_MFC_Vazn_Khar_Foru_Group.DataSource = dset.Tables[0];
            }
            catch (SqlException SQLER)
            {
                System.Windows.Forms.MessageBox.Show(SQLER.Message.setlenformsg(), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "Agr_Report_sp_1004", SQLER.Message.setlenformsg(), "14");
            }
            catch (Exception Ex)
            {
                run_sp.set_exception_log(Name, "no_sp_Fill_Grid_Group()", Ex.Message.setlenformsg(), "");
            }
            finally
            {
                Conn.Close();
            }
            dset.Dispose();

        }
        //**************************countcond********************************
        DataSet countcond()
        {
            // Fills a DataSet from @stat 7 and returns it on every path, so after a failure it may
            // hold fewer tables than expected. Check_ResultGrid disposes it when done.
            DataSet dset = new DataSet();

            SqlConnection Conn = new SqlConnection(mainclass.ConString());


            try
            {
                Conn.Open();
                SqlCommand Command = Conn.CreateCommand();
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandTimeout = 150000;
                Command.CommandText = "Agr_Report_sp_1004";
                Command.Parameters.AddWithValue("@stat", 7);


                SqlDataAdapter adup = new SqlDataAdapter(Command);
                dset.Clear();
                adup.Fill(dset);

            }
            catch (SqlException SQLER)
            {
                System.Windows.Forms.MessageBox.Show(SQLER.Message.setlenformsg(), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "Agr_Report_sp_1004", SQLER.Message.setlenformsg(), "7");
                return dset;
            }
            catch (Exception Ex)
            {
                run_sp.set_exception_log(Name, "no_sp_countcond()", Ex.Message.setlenformsg(), "");
                return dset;
            }
            finally
            {
                Conn.Close();
            }

            return dset;
        }

        //**************************RadioChange********************************



        void RadioChange(int Radiocheck)
        {
            // Sends @stat 9 with the same batch and search pattern Load_Grid uses, plus @sel: 1
            // from BtnSelAll_Click or 0 from BtnDelAll_Click. Both callers reload the grid
            // afterwards to show the outcome.
            int cRtype = Convert.ToInt32(cb_Batch.SelectedValue);
            SqlConnection Conn = new SqlConnection(mainclass.ConString());
            try
            {
                Conn.Open();
                SqlCommand Command = Conn.CreateCommand();
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandTimeout = 150000;
                Command.CommandText = "Agr_Report_sp_1004";
                Command.Parameters.AddWithValue("@stat", 9);
                //  for batch
                Command.Parameters.AddWithValue("@nam", txt_searchTbl.Text.Trim());
                // for radio change //
                Command.Parameters.AddWithValue("@sel", Radiocheck);
                // for group
                Command.Parameters.AddWithValue("@RType", cRtype);
                Command.ExecuteNonQuery();

            }
            catch (SqlException SQLER)
            {
                System.Windows.Forms.MessageBox.Show(SQLER.Message.setlenformsg(), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "Agr_Report_sp_1004", SQLER.Message.setlenformsg(), "9");
                return;
            }

            catch (Exception Ex)
            {
                run_sp.set_exception_log(Name, "no_sp_RadioChange()", Ex.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                Conn.Close();

            }
        }
        //**************************checkCount********************************
        DataSet checkCount(int RType)
        {
            // Returns the two tables of @stat 10 for one RType. Check_ResultGrid reads c_sel from
            // the first row of the first table and c_all from the first row of the second. The
            // return inside the try still passes through the finally, so the connection is closed
            // before the caller gets the data.
            DataSet dset = new DataSet();
            SqlConnection Conn = new SqlConnection(mainclass.ConString());
            try
            {
                Conn.Open();
                SqlCommand Command = Conn.CreateCommand();
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandTimeout = 150000;
                Command.CommandText = "Agr_Report_sp_1004";
                Command.Parameters.AddWithValue("@stat", 10);
                Command.Parameters.AddWithValue("@RType", RType);
                SqlDataAdapter adup = new SqlDataAdapter(Command);
                dset.Clear();
                adup.Fill(dset);

                return dset;
            }
            catch (SqlException SQLER)
            {
                System.Windows.Forms.MessageBox.Show(SQLER.Message.setlenformsg(), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "Agr_Report_sp_1004", SQLER.Message.setlenformsg(), "10");
                return dset;
            }

            catch (Exception Ex)
            {
                run_sp.set_exception_log(Name, "no_sp_checkCount()", Ex.Message.setlenformsg(), "");
                return dset;
            }
            finally
            {
                Conn.Close();

            }
        }
        //****************************SaveReport***************************

        void SaveReport()
        {
            // A blank name stops here with a message and no database call.
            if (txt_Save.Text.Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show("لطفا نام پرينت را وارد نماييد", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
            }
            else
            {
                SqlConnection Conn = new SqlConnection(mainclass.ConString());
                SqlCommand Command;
                try
                {
                    //count
                    Conn.Open();
                    // First step: @stat 20 returns a count for the entered name. A null scalar
                    // converts to 0, and any count above 0 stops the save as a duplicate.
                    Command = Conn.CreateCommand();
                    Command.CommandType = CommandType.StoredProcedure;
                    Command.CommandText = "Agr_Report_sp_1004";
                    Command.Parameters.AddWithValue("@stat", 20);

                    Command.Parameters.AddWithValue("@nam", txt_Save.Text.Trim());
                    int countrep = Convert.ToInt32(Command.ExecuteScalar());
                    if (countrep > 0)
                    {
                        System.Windows.Forms.MessageBox.Show("نام وارد شده تكراري مي باشد", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                catch (SqlException SQLER)
                {
                    System.Windows.Forms.MessageBox.Show(SQLER.Message.setlenformsg(), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "Agr_Report_sp_1004", SQLER.Message.setlenformsg(), "20");

                    return;
                }
                catch (Exception Ex)
                {
                    run_sp.set_exception_log(Name, "no_sp_SaveReport()", Ex.Message.setlenformsg(), "");
                    return;
                }
                //-----------------------


                try
                {


                    int Error = 0;
                    // The second step reuses the connection opened above, because the first try
                    // has no finally; this try's finally closes it.
                    Command = Conn.CreateCommand();
                    Command.CommandType = CommandType.StoredProcedure;
                    Command.CommandTimeout = 150000;
                    Command.CommandText = "Agr_Report_sp_1004";
                    Command.Parameters.AddWithValue("@stat", 11);
                    //-----combo-----
                    Command.Parameters.AddWithValue("@idcombo", Convert.ToInt32(cb_dat.SelectedIndex));
                    //-----combo-----
                    Command.Parameters.AddWithValue("@nam", txt_Save.Text.Trim());
                    Command.Parameters.AddWithValue("@sqltxt", datetrue);
                    Command.Parameters.AddWithValue("@error", Error);
                    // @error is an output parameter. Its value is read only after ExecuteNonQuery,
                    // and any non-zero value is treated as a failed save.
                    Command.Parameters["@error"].Direction = System.Data.ParameterDirection.Output;
                    Command.ExecuteNonQuery();
                    Error = Convert.ToInt32(Command.Parameters["@error"].Value);
                    if (Error != 0)
                    {
                        System.Windows.Forms.MessageBox.Show("خطا در ذخيره اطلاعات", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        return;
                    }

                }
                catch (SqlException SQLER)
                {
                    System.Windows.Forms.MessageBox.Show(SQLER.Message.setlenformsg(), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "Agr_Report_sp_1004", SQLER.Message.setlenformsg(), "11");

                    return;
                }
                catch (Exception Ex)
                {
                    run_sp.set_exception_log(Name, "no_sp_SaveReport()", Ex.Message.setlenformsg(), "");
                    return;
                }
                finally
                {
                    Conn.Close();
                }

                // Reached only when both steps succeed; the name box is then cleared for the next
                // save.
                System.Windows.Forms.MessageBox.Show("ذخیره گزارش با موفقیت انجام شد", "نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                    System.Windows.Forms.MessageBoxOptions.RightAlign);
                txt_Save.Clear();
            }


        }
        //**************************start_Reg********************************
        void start_Reg(string txt_insert, string txt_final)
        {
            // Joins the insert head and the select with two spaces. An ungrouped build gives
            // "INSERT INTO Tmp_tblResult_1004(wiK,wiF)    select
            // isnull(sum(wik),0),isnull(sum(wiF),0)   from ...".
            string txt = "";
            txt = txt_insert + "  " + txt_final;
            SqlConnection Conn = new SqlConnection(mainclass.ConString());

            try
            {
                Conn.Open();
                SqlCommand Command = Conn.CreateCommand();
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandTimeout = 150000;
                Command.CommandText = "Agr_Report_sp_1004";
                // @stat 19 runs first. If it fails, the method returns, and the built statement,
                // @stat 2 and the grid reload are all skipped.
                Command.Parameters.AddWithValue("@stat", 19);
                Command.ExecuteNonQuery();

            }
            catch (SqlException SQLER)
            {
                System.Windows.Forms.MessageBox.Show(SQLER.Message.setlenformsg(), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "،Agr_Report_sp_1004", SQLER.Message.setlenformsg(), "19");
                return;
            }
            catch (Exception Ex)
            {
                run_sp.set_exception_log(Name, "no_sp_start_Reg()", Ex.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                Conn.Close();
            }
            // Order matters: the statement runs first, then Darsad_Define runs @stat 2, and only
            // then Fill_ResultGrid reads @stat 17 into the report grid. None of the three reports
            // back, so a failure in one does not stop the next.
            Fill_TmpTableResult(txt);
            Darsad_Define();
            Fill_ResultGrid();
        }
        //**************************Fill_TmpTableResult********************************
        void Fill_TmpTableResult(string sqltxt)
        {
            // Passes the built text unchanged to mainclass.runsql.
            mainclass.runsql(sqltxt);
        }

        //*******************Fill_ResultGrid*******************
        void Fill_ResultGrid()
        {
            // Binds the first table of @stat 17 to the report grid. Which columns show is decided
            // separately, by the column flags and their handlers, not by this call.
            DataSet dset = new DataSet();
            SqlConnection Conn = new SqlConnection(mainclass.ConString());
            try
            {
                Conn.Open();
                SqlCommand Command = Conn.CreateCommand();
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandTimeout = 150000;
                Command.CommandText = "Agr_Report_sp_1004";
                Command.Parameters.AddWithValue("@stat", 17);
                SqlDataAdapter adapt = new SqlDataAdapter(Command);
                dset.Clear();
                adapt.Fill(dset);
                FDetail_MFC_Vazn_Khar_Foru_G_report.DataSource = dset.Tables[0];
            }
            catch (SqlException SQLER)
            {
                System.Windows.Forms.MessageBox.Show(SQLER.Message.setlenformsg(), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "،Agr_Report_sp_1004", SQLER.Message.setlenformsg(), "17");

                return;
            }
            catch (Exception Ex)
            {
                run_sp.set_exception_log(Name, "no_sp_Fill_ResultGrid()", Ex.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                Conn.Close();
            }
            dset.Dispose();


        }
        //*******************Darsad_Define*******************
        void Darsad_Define()
        {
            SqlConnection Conn = new SqlConnection(mainclass.ConString());
            try
            {
                Conn.Open();
                SqlCommand Command = Conn.CreateCommand();
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandTimeout = 150000;
                Command.CommandText = "Agr_Report_sp_1004";
                // @stat 2 runs between the insert and the read in start_Reg and returns nothing to
                // the form.
                Command.Parameters.AddWithValue("@stat", 2);
                Command.ExecuteNonQuery();

            }
            catch (SqlException SQLER)
            {
                System.Windows.Forms.MessageBox.Show(SQLER.Message.setlenformsg(), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "Agr_Report_sp_1004", SQLER.Message.setlenformsg(), "2");
                return;
            }
            catch (Exception Ex)
            {
                run_sp.set_exception_log(Name, "no_sp_Darsad_Define()", Ex.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                Conn.Close();
            }
        }




        #region Events
        //**************************test_Load********************************
        private void test_Load(object sender, EventArgs e)
        {
            // myclass.s.frm_load runs first; then both date boxes are set to today's Shamsi date
            // through main.machdate.
            myclass.s.frm_load(this);

            Txt_asdate.Text = main.machdate(mainclass.ShamsiDateNow());
            Txt_tadate.Text = main.machdate(mainclass.ShamsiDateNow());

            rpti.userset();
            //-------------------------------------------------------
            if (globalvarable.grid_setting)
            {

                // Saved layouts are loaded for all three grids only when
                // globalvarable.grid_setting is true.
                FDetail_MFC_Vazn_Khar_Foru_Group.LoadComponentSettings();
                FDetail_MFC_Vazn_Khar_Foru_G_SelBatch.LoadComponentSettings();
                FDetail_MFC_Vazn_Khar_Foru_G_report.LoadComponentSettings();
            };
            //------------------------------------------------------
            int chk;
            // Yes sets chk to 1, which runs Fill_selectGrid; No sets it to 0, which later restores
            // column visibility from the grouping grid.
            if (MessageBox.Show(" آیا می خواهید تنظیمات قیلی این فرم حذف شود؟", "نرم  افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
            {
                chk = 1;
            }
            else
            {
                chk = 0;
            }

            // Order matters: Fill_selectGrid, when chosen, runs before the grouping grid is
            // loaded, and Fill_Grid_Group must run before fill_information, which reads its rows.
            Fill_combo();
            if (chk == 1)
            {
                Fill_selectGrid();
            }
            Fill_Grid_Group();
            // KeyPreview lets test_KeyDown see keys before the focused control, so Enter acts as
            // Tab and Shift is recorded across the form.
            KeyPreview = true;
            if (chk == 0)
                fill_information(chk);
            FDetail_MFC_Vazn_Khar_Foru_Group.Focus();
        }

        //**************************fill_information********************************
        void fill_information(int stload)
        {
            // Only turns things on. For each row with sel 1, ids 1 to 8 and 10 show one report
            // column and set its flag to 1, and id 9 enables cb_dat. Rows with sel 0 leave the
            // designer's visibility and the flags' initial 0 unchanged.
            for (int rowindex = 0; rowindex < FDetail_MFC_Vazn_Khar_Foru_Group.RowCount; rowindex++)

                if (Convert.ToInt32(FDetail_MFC_Vazn_Khar_Foru_Group.GetRow(rowindex).Cells["sel"].Value) == 1)

                    switch (Convert.ToInt32(FDetail_MFC_Vazn_Khar_Foru_Group.GetRow(rowindex).Cells["id"].Value))
                    {

                        case 1:
                            FDetail_MFC_Vazn_Khar_Foru_G_report.RootTable.Columns["visitornam"].Visible = true;

                            visitornam = 1;
                            break;
                        case 2:
                            FDetail_MFC_Vazn_Khar_Foru_G_report.RootTable.Columns["KGroupnam"].Visible = true;

                            kgroupnam = 1;
                            break;
                        case 3:
                            FDetail_MFC_Vazn_Khar_Foru_G_report.RootTable.Columns["AnbarNam"].Visible = true;
                            anbarnam = 1;

                            break;
                        case 4:
                            FDetail_MFC_Vazn_Khar_Foru_G_report.RootTable.Columns["TarafHesab"].Visible = true;
                            tarafhesab = 1;

                            break;
                        case 5:
                            FDetail_MFC_Vazn_Khar_Foru_G_report.RootTable.Columns["pricetypenam"].Visible = true;
                            pricetypenam = 1;
                            break;
                        case 6:
                            FDetail_MFC_Vazn_Khar_Foru_G_report.RootTable.Columns["Msharh"].Visible = true;
                            msharh = 1;
                            break;
                        case 7:
                            FDetail_MFC_Vazn_Khar_Foru_G_report.RootTable.Columns["L5nam"].Visible = true;
                            l5nam = 1;
                            break;
                        case 8:
                            FDetail_MFC_Vazn_Khar_Foru_G_report.RootTable.Columns["L6nam"].Visible = true;
                            l6nam = 1;
                            break;
                        case 9:
                            cb_dat.Enabled = true;
                            break;
                        case 10:
                            FDetail_MFC_Vazn_Khar_Foru_G_report.RootTable.Columns["kalanam"].Visible = true;
                            kalanam = 1;

                            break;

                    }
        }

        //**************************Btn_Ersal_Click_1********************************

        private void Btn_Ersal_Click_1(object sender, EventArgs e)
        {


            // Clears the report grid before building, so a stop inside Check_ResultGrid, such as
            // an empty date, leaves it empty. gridstat 1 marks the result as built from the
            // current grouping.
            FDetail_MFC_Vazn_Khar_Foru_G_report.DataSource = null;
            gridstat = 1;

            Check_ResultGrid();
        }
        //------------------------------------------
        private void Txt_asdate_Leave_1(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            // Empty dates skip mainclass.chk_date_janus; Check_ResultGrid reports them when the
            // report is run.
            if (string.IsNullOrEmpty(Txt_asdate.Text.Trim()))
                return;
            if (!mainclass.chk_date_janus(Txt_asdate))
                return;
        }
        //------------------------------------------
        private void test_KeyDown(object sender, KeyEventArgs e)
        {
            // shiftState is only ever set here, never cleared, so it stays on until the next print
            // consumes it.
            if (e.Shift)
            {
                shiftState = true;
            }

            // Enter is swallowed and replaced with a Tab keystroke, which moves the focus to the
            // next control.
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }
        //------------------------------------------
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            SaveReport();
        }
        //------------------------------------------
        private void FDetail_MainFPrc_G_SelBatch_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            // Row > -1 guards against edits with no current row. Each tick is sent straight to the
            // server through UpdatData_Grid; batch selections have no separate save step.
            if (FDetail_MFC_Vazn_Khar_Foru_G_SelBatch.Row > -1)
            {

                int cscod = Convert.ToInt32(FDetail_MFC_Vazn_Khar_Foru_G_SelBatch.CurrentRow.Cells["id"].Value);
                int cdest = Convert.ToInt32(cb_Batch.SelectedValue);
                UpdatData_Grid(cdest);
            }
        }
        //------------------------------------------
        private void Btn_ListPrint_Click(object sender, EventArgs e)
        {
            double pagewidthk;
            // nby is the width margin taken from the printer options; 0.5 is used when none is
            // returned.
            double nby = 0.5;
            if (FDetail_MFC_Vazn_Khar_Foru_G_report.RowCount == 0)
                return;

            try
            {
                DataTable dt_report = new DataTable();
                dt_report.Clear();
                // The printed rows come from main.get_data_with_sort for the report grid, not from
                // its data source. Nothing is printed when it returns no rows.
                dt_report = main.get_data_with_sort(FDetail_MFC_Vazn_Khar_Foru_G_report);
                if (dt_report.Rows.Count > 0)
                {
                    // عنوان  و  نام شركت
                    RptClass obj = new RptClass();
                    // The first row of RptClass.Get_title supplies title1 and title2; with no rows
                    // both titles stay empty.
                    DataTable dt_title = obj.Get_title();
                    string P_title1 = "";
                    string P_title2 = "";
                    if (dt_title.Rows.Count > 0)
                    {
                        P_title1 = dt_title.Rows[0]["title1"].ToString();
                        P_title2 = dt_title.Rows[0]["title2"].ToString();
                    }


                    // Printing stops with a message when objstimal.isReportExists does not find
                    // the report file.
                    if (!objstimal.isReportExists("Rpt_View_Report_Vazn_Khar_Foru.mrt"))
                    {
                        MessageBox.Show("در مسیر موجود نیست Rpt_View_Report_Vazn_Khar_Foru.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه",
                                             System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                             System.Windows.Forms.MessageBoxOptions.RightAlign);
                        return;
                    }



                    string appPath = main.getStimulReportsPath() + "Rpt_View_Report_Vazn_Khar_Foru.mrt";
                    Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                    report.Load(appPath);
                    report.Compile();




                    pagewidthk = printer_Option.Set_Stimuls_printer_Option_VariableReports(report);

                    // A result of -1 falls back to the default margin of 0.5; any other value is
                    // used as the margin.
                    if (pagewidthk == -1) nby = 0.5;
                    else nby = pagewidthk;


                    // Page width is 6 plus the margin plus a fixed amount for each shown column.
                    // For example, a 0.5 margin with visitornam and kalanam shown and a month
                    // basis gives 6.5 + 3 + 5 + 0.5 + 1 = 16.
                    double pagewidth = 6 + nby;
                    if (visitornam == 1)
                        pagewidth += 3;
                    if (kgroupnam == 1)
                        pagewidth += 3;
                    if (anbarnam == 1)
                        pagewidth += 2;
                    if (tarafhesab == 1)
                        pagewidth += 7;
                    if (pricetypenam == 1)
                        pagewidth += 1.5;
                    if (msharh == 1)
                        pagewidth += 3;
                    if (l5nam == 1)
                        pagewidth += 3;
                    if (l6nam == 1)
                        pagewidth += 3;
                    if (kalanam == 1)
                        pagewidth += 5;
                    if (dat == 1)
                        pagewidth += 2;
                    if (mont == 1)
                        pagewidth += 0.5;
                    if (yeart == 1)
                        pagewidth += 1;
                    report["pagewidth"] = pagewidth;
                    if (pagewidth <= 29.7)
                        report.Render(false);


                    // Titles, the user's heading from txt_Rep, both date texts and all twelve
                    // column flags are set as report variables before the data is registered.
                    report["p_title1_var"] = P_title1;
                    report["p_title2_var"] = P_title2;
                    report["txt_onvan_var"] = txt_Rep.Text.Trim();
                    report["txt_asdate_var"] = Txt_asdate.Text.Trim();
                    report["txt_tadate_var"] = Txt_tadate.Text.Trim();
                    report["visitornam"] = visitornam;
                    report["kgroupnam"] = kgroupnam;
                    report["anbarnam"] = anbarnam;
                    report["tarafhesab"] = tarafhesab;
                    report["pricetypenam"] = pricetypenam;
                    report["msharh"] = msharh;
                    report["l5nam"] = l5nam;
                    report["l6nam"] = l6nam;
                    report["kalanam"] = kalanam;
                    report["dat"] = dat;
                    report["mont"] = mont;
                    report["yeart"] = yeart;

                    // Registers the sorted table as the report's data and renders it with progress
                    // display off.
                    report.RegData(dt_report);
                    report.Render(false);

                    // With Shift recorded, the rendered report opens in frm_PrintDialog and
                    // shiftState is cleared. Otherwise it is printed without a dialog, and only
                    // when printer_Option.IPC() returns more than 0.
                    if (shiftState)
                    {
                        shiftState = false;
                        frm_PrintDialog view_report = new frm_PrintDialog(report);
                        myclass.s.showf(view_report);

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
                // Any exception in the print path shows a printer message, is logged and ends the
                // method.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "no_sp,Btn_ListPrint_Click()", ex.Message.setlenformsg(), "");
                return;
            }
        }

        //------------------------------------------
        private void FDetail_MainFPrc_G_report_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.dg_e(FDetail_MFC_Vazn_Khar_Foru_G_report);
        }

        //------------------------------------------
        private void Grid_Group_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            if (FDetail_MFC_Vazn_Khar_Foru_Group.RowCount <= 0)
                return;
            // gridstat 0 marks any shown result as built from an older grouping.
            gridstat = 0;
            // Reads sel and id of the current row. The method also runs from the Enter key with a
            // null e, which it never reads.
            int ccsel = Convert.ToInt32(FDetail_MFC_Vazn_Khar_Foru_Group.GetValue("sel"));
            int cctil = Convert.ToInt32(FDetail_MFC_Vazn_Khar_Foru_Group.CurrentRow.Cells["id"].Value);
            SqlConnection Conn = new SqlConnection(mainclass.ConString());
            try
            {
                Conn.Open();
                SqlCommand Command = Conn.CreateCommand();
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandTimeout = 150000;
                Command.CommandText = "Agr_Report_sp_1004";
                // @stat 15 stores the tick. The catch blocks do not return, so the columns below
                // change even when storing failed.
                Command.Parameters.AddWithValue("@stat", 15);
                Command.Parameters.AddWithValue("@sel", ccsel);
                Command.Parameters.AddWithValue("@cod", cctil);

                Command.ExecuteNonQuery();


            }
            catch (SqlException SQLER)
            {
                System.Windows.Forms.MessageBox.Show(SQLER.Message.setlenformsg(), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "Agr_Report_sp_1004", SQLER.Message.setlenformsg(), "15");

            }
            catch (Exception Ex)
            {
                run_sp.set_exception_log(Name, "no_sp_Grid_Group_CellValueChanged()", Ex.Message.setlenformsg(), "");

            }
            finally
            {
                Conn.Close();
            }
            // Ids 1 to 8 and 10 show or hide one report column from sel (0 hides, 1 shows) and
            // copy sel into its flag, keeping the print width and report variables in step with
            // the grid.
            switch (cctil)
            {
                case 1:
                    FDetail_MFC_Vazn_Khar_Foru_G_report.RootTable.Columns["visitornam"].Visible = Convert.ToBoolean(ccsel);

                    visitornam = ccsel;
                    break;
                case 2:

                    FDetail_MFC_Vazn_Khar_Foru_G_report.RootTable.Columns["KGroupnam"].Visible = Convert.ToBoolean(ccsel);

                    kgroupnam = ccsel;
                    break;
                case 3:
                    FDetail_MFC_Vazn_Khar_Foru_G_report.RootTable.Columns["AnbarNam"].Visible = Convert.ToBoolean(ccsel);
                    anbarnam = ccsel;

                    break;
                case 4:
                    FDetail_MFC_Vazn_Khar_Foru_G_report.RootTable.Columns["TarafHesab"].Visible = Convert.ToBoolean(ccsel);
                    tarafhesab = ccsel;

                    break;
                case 5:
                    FDetail_MFC_Vazn_Khar_Foru_G_report.RootTable.Columns["pricetypenam"].Visible = Convert.ToBoolean(ccsel);
                    pricetypenam = ccsel;

                    break;
                case 6:
                    FDetail_MFC_Vazn_Khar_Foru_G_report.RootTable.Columns["Msharh"].Visible = Convert.ToBoolean(ccsel);
                    msharh = ccsel;
                    break;
                case 7:
                    FDetail_MFC_Vazn_Khar_Foru_G_report.RootTable.Columns["L5nam"].Visible = Convert.ToBoolean(ccsel);
                    l5nam = ccsel;
                    break;
                case 8:
                    FDetail_MFC_Vazn_Khar_Foru_G_report.RootTable.Columns["L6nam"].Visible = Convert.ToBoolean(ccsel);
                    l6nam = ccsel;
                    break;
                case 9:
                    // Id 9 controls the date basis. Turning it off disables cb_dat and clears its
                    // choice, so Check_ResultGrid adds no date grouping; turning it on only
                    // enables the combo.
                    if (ccsel == 0)
                    {
                        cb_dat.Enabled = false;
                        cb_dat.SelectedIndex = -1;
                    }
                    else
                        cb_dat.Enabled = true;
                    break;
                case 10:
                    FDetail_MFC_Vazn_Khar_Foru_G_report.RootTable.Columns["kalanam"].Visible = Convert.ToBoolean(ccsel);
                    kalanam = ccsel;

                    break;
            }

        }
        //------------------------------------------
        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        //------------------------------------------
        private void BtnSelAll_Click(object sender, EventArgs e)
        {
            // Needs rows in the batch grid and a chosen batch. RadioChange then sends 1, and
            // Load_Grid reloads the grid to show the result.
            if (FDetail_MFC_Vazn_Khar_Foru_G_SelBatch.RowCount <= 0)
                return;
            if (cb_Batch.SelectedIndex == -1)
                return;
            int cSel = 1;
            RadioChange(cSel);
            Load_Grid();
        }
        //------------------------------------------
        private void BtnDelAll_Click(object sender, EventArgs e)
        {
            // Same guards as BtnSelAll_Click, but RadioChange sends 0 before the grid is reloaded.
            if (FDetail_MFC_Vazn_Khar_Foru_G_SelBatch.RowCount <= 0)
                return;
            if (cb_Batch.SelectedIndex == -1)
                return;
            int cSel = 0;
            RadioChange(cSel);
            Load_Grid();
        }
        //------------------------------------------

        private void Btnfilter_Click(object sender, EventArgs e)
        {
            try
            {

                // Toggles the report grid between automatic filtering and no filtering.
                if (FDetail_MFC_Vazn_Khar_Foru_G_report.FilterMode == FilterMode.Automatic)
                    FDetail_MFC_Vazn_Khar_Foru_G_report.FilterMode = FilterMode.None;
                else
                    FDetail_MFC_Vazn_Khar_Foru_G_report.FilterMode = FilterMode.Automatic;
            }
            catch (Exception Ex)
            {
                run_sp.set_exception_log(Name, "no_sp_Btnfilter_Click()", Ex.Message.setlenformsg(), "");
                return;
            }
        }
        //------------------------------------------
        private void Btn_ChartMile_Click(object sender, EventArgs e)
        {
            // The report rows, as main.get_data_with_sort returns them, go to show_chart with two
            // empty strings, and the chart is opened through myclass.s.showf.
            DataTable dt_report = main.get_data_with_sort(FDetail_MFC_Vazn_Khar_Foru_G_report);

            show_chart rt = new show_chart(dt_report, "", "");
            myclass.s.showf(rt);
        }
        //------------------------------------------
        private void Btn_chartKoloche_Click(object sender, EventArgs e)
        {
            if (FDetail_MFC_Vazn_Khar_Foru_G_report.RowCount == 0)
                return;
            // Rebuilds first when gridstat is 0, because the grouping has changed since the last
            // Show.
            if (gridstat == 0)
                Check_ResultGrid();

            Int32 cpcod = 1;
            int werccol = 11;
            string ccolfild = "";
            int cccol = 0;
            // Counts visible columns among the first twelve (indices 0 to 11) and keeps the
            // DataMember of the last visible one. The chart opens only when exactly one is
            // visible; for example, with visitornam and kalanam both shown the count is 2 and
            // nothing happens.
            for (int c = 0; c <= werccol; c++)
            {
                if (FDetail_MFC_Vazn_Khar_Foru_G_report.RootTable.Columns[c].Visible)
                {
                    cccol += 1;
                    ccolfild = (FDetail_MFC_Vazn_Khar_Foru_G_report.RootTable.Columns[c].DataMember);
                }
            }
            if (cccol != 1)
                return;
            DataTable dt_ChartData = new DataTable();

            // The chart receives the grid's bound DataTable itself, code 1, the chosen field and
            // both date texts. It is shown modally and disposed once closed.
            dt_ChartData = (DataTable)(FDetail_MFC_Vazn_Khar_Foru_G_report.DataSource);

            FDetail_MFC_Vazn_Khar_Foru_chart view_koloche = new FDetail_MFC_Vazn_Khar_Foru_chart(cpcod, dt_ChartData, ccolfild, Txt_asdate.Text.Trim(), Txt_tadate.Text.Trim());
            myclass.s.showf_showdialog(view_koloche);
            view_koloche.Dispose();

        }


        private void FDetail_MainFPrc_sum_G_report_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens frmgridxsetting for this grid as a non-modal window; the two
            // grid handlers further down do the same for their grids.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting setting = new frmgridxsetting(FDetail_MFC_Vazn_Khar_Foru_G_report);

                setting.Show();
            }

        }

        private void Txt_tadate_Leave_1(object sender, EventArgs e)
        {
            // Same as Txt_asdate_Leave_1, for the end date.
            CYVELIN.myclass.s.leave(sender);
            if (string.IsNullOrEmpty(Txt_tadate.Text.Trim()))
                return;
            if (!mainclass.chk_date_janus(Txt_tadate))
                return;

        }

        private void FDetail_MainFPrc_sum_G_SelBatch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only character codes strictly between 127 and 255, 1514 and 1741, or 39 and 58
            // extend the search. The old pattern is kept in ssstr, the key is appended to sstr,
            // and the grid is reloaded with the new pattern; for example, sstr "a" plus b gives
            // "%ab%".
            if ((e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (e.KeyChar > 39 && e.KeyChar < 58))
            {


                string ssstr = "%" + sstr + "%";
                sstr = sstr + e.KeyChar;
                txt_searchTbl.Text = "%" + sstr + "%";
                if (txt_searchTbl.Text == ssstr)
                    return;
                Load_Grid();
            }
        }

        private void FDetail_MainFPrc_sum_G_SelBatch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Pause removes the grid's sorts through myclass.s.remove_gridex_sorts.
                case System.Windows.Forms.Keys.Pause:
                    {
                        myclass.s.remove_gridex_sorts(FDetail_MFC_Vazn_Khar_Foru_G_SelBatch);
                        break;
                    }

                // Left clears the typed text and reloads the batch with the empty pattern "%%".
                case System.Windows.Forms.Keys.Left:
                    {
                        sstr = "";
                        txt_searchTbl.Text = "";
                        txt_searchTbl.Text = "%%";
                        Load_Grid();
                        break;
                    }
                case System.Windows.Forms.Keys.Return:
                    {
                        if (FDetail_MFC_Vazn_Khar_Foru_Group.Row > -1)
                        {
                            FDetail_MFC_Vazn_Khar_Foru_Group.CurrentRow.Cells["sel"].Value = !(Convert.ToBoolean(FDetail_MFC_Vazn_Khar_Foru_Group.CurrentRow.Cells["sel"].Value));
                            FDetail_MainFPrc_G_SelBatch_CellValueChanged(sender, null);
                        }
                        break;
                    }

            }
        }

        private void FDetail_MFc_sum_Group_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause removes sorts. Enter flips sel with 1 - value (1 becomes 0, 0 becomes 1),
            // suppresses the key and calls Grid_Group_CellValueChanged directly to store the
            // change and update the columns.
            if (e.KeyCode == System.Windows.Forms.Keys.Pause)
                myclass.s.remove_gridex_sorts(FDetail_MFC_Vazn_Khar_Foru_Group);
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                e.SuppressKeyPress = true;
                FDetail_MFC_Vazn_Khar_Foru_Group.CurrentRow.Cells["sel"].Value = 1 - (Convert.ToInt32(FDetail_MFC_Vazn_Khar_Foru_Group.CurrentRow.Cells["sel"].Value));
                Grid_Group_CellValueChanged(sender, null);


            }


        }

        private void FDetail_MainFPrc_sum_G_report_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause removes the report grid's sorts, and Enter is turned into Tab as elsewhere on
            // the form.
            if (e.KeyCode == System.Windows.Forms.Keys.Pause)
                myclass.s.remove_gridex_sorts(FDetail_MFC_Vazn_Khar_Foru_G_report);
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void cb_Batch_SelectedValueChanged(object sender, EventArgs e)
        {
            // Every batch change resets the search to "%%", so a pattern typed for one batch is
            // not applied to the next.
            sstr = "";
            txt_searchTbl.Text = "";
            txt_searchTbl.Text = "%%";
            // With no batch chosen, the grid is emptied instead of being loaded with @Cod 0.
            if (cb_Batch.SelectedIndex == -1)
            {
                FDetail_MFC_Vazn_Khar_Foru_G_SelBatch.DataSource = null;
            }
            else
                Load_Grid();

        }

        private void cb_Batch_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {

                // Delete clears the batch choice, which empties the grid through
                // cb_Batch_SelectedValueChanged. Left and Enter both move to the next control;
                // only Enter is suppressed.
                case System.Windows.Forms.Keys.Delete:
                    {
                        cb_Batch.SelectedIndex = -1;
                        break;
                    }
                case System.Windows.Forms.Keys.Left:
                    {
                        SendKeys.Send("{tab}");
                        break;
                    }
                case System.Windows.Forms.Keys.Return:
                    {
                        e.SuppressKeyPress = true;
                        SendKeys.Send("{tab}");
                        break;
                    }
            }

        }

        private void FDetail_MainFPrc_sood_Group_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting setting = new frmgridxsetting(FDetail_MFC_Vazn_Khar_Foru_Group);
                setting.Show();
            }
        }
        private void FDetail_MainFPrc_sood_G_SelBatch_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting setting = new frmgridxsetting(FDetail_MFC_Vazn_Khar_Foru_G_SelBatch);
                setting.Show();
            }
        }

        private void cb_dat_SelectedValueChanged(object sender, EventArgs e)
        {
            // All three date columns are hidden and their flags zeroed first, so switching basis
            // leaves only the new basis's columns. The index mapping (0 dat, 1 mont and yeart, 2
            // yeart) must match the switch in Check_ResultGrid.
            FDetail_MFC_Vazn_Khar_Foru_G_report.RootTable.Columns["mont"].Visible = false;
            FDetail_MFC_Vazn_Khar_Foru_G_report.RootTable.Columns["yeart"].Visible = false;
            FDetail_MFC_Vazn_Khar_Foru_G_report.RootTable.Columns["dat"].Visible = false;

            mont = yeart = dat = 0;


            if (cb_dat.SelectedIndex != -1)
            {
                switch (Convert.ToInt32(cb_dat.SelectedIndex))
                {

                    case 0:
                        FDetail_MFC_Vazn_Khar_Foru_G_report.RootTable.Columns["dat"].Visible = true;
                        dat = 1;
                        break;
                    case 1:
                        FDetail_MFC_Vazn_Khar_Foru_G_report.RootTable.Columns["mont"].Visible = true;
                        FDetail_MFC_Vazn_Khar_Foru_G_report.RootTable.Columns["yeart"].Visible = true;
                        mont = yeart = 1;
                        break;
                    case 2:
                        FDetail_MFC_Vazn_Khar_Foru_G_report.RootTable.Columns["yeart"].Visible = true;
                        yeart = 1;

                        break;

                }
            }
        }
        //-----------------------------
        private void cb_dat_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {

                // Delete clears the date basis, which hides the date columns and zeroes their
                // flags through cb_dat_SelectedValueChanged.
                case System.Windows.Forms.Keys.Delete:
                    {
                        cb_dat.SelectedIndex = -1;
                        break;
                    }
                case System.Windows.Forms.Keys.Left:
                    {
                        SendKeys.Send("{tab}");
                        break;
                    }
                case System.Windows.Forms.Keys.Return:
                    {
                        SendKeys.Send("{tab}");
                        e.SuppressKeyPress = true;
                        break;
                    }
            }

        }
        private void FDetail_MFC_Vazn_Khar_Foru_FormClosed(object sender, FormClosedEventArgs e)
        {
            // myclass.s.frm_close runs after FormClosing has already passed the form to
            // myclass.s.save_form_setting.
            myclass.s.frm_close(this);
        }



        #endregion

        private void Btn_ListPrint_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void FDetail_MFC_Vazn_Khar_Foru_G_report_FormattingRow(object sender, RowLoadEventArgs e)
        {

        }

        private void Btn_ListPrint_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Holding Shift while the print button has focus sets shiftState, so the next print
            // opens the preview.
            if (e.Shift)
                shiftState = true;
        }
        private void FDetail_MFC_Vazn_Khar_Foru_FormClosing(object sender, FormClosingEventArgs e)
        {

            myclass.s.save_form_setting(this);




        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // An empty report grid shows a message instead of exporting through
            // myclass.s.sendToExcell.
            if (FDetail_MFC_Vazn_Khar_Foru_G_report.RowCount == 0)
            {
                System.Windows.Forms.MessageBox.Show("جدول خالي است");
                return;
            }
            myclass.s.sendToExcell(FDetail_MFC_Vazn_Khar_Foru_G_report);
        }

        /// <summary>
        /// This handler and the Leave and Enter handlers below only pass the control to
        /// myclass.s.leave or myclass.s.enter.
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

        private void txt_Rep_Leave(object sender, EventArgs e)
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

        private void txt_Rep_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void txt_searchTbl_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            // Opens help by passing this form to helpsaba.show.
            helpsaba.show(this);
        }

        private void FDetail_MFC_Vazn_Khar_Foru_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// The date and title boxes turn Enter into Tab, the same as test_KeyDown.
        /// </summary>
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

        private void txt_Rep_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }
    }
}
