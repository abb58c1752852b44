/*
 * Event handlers and posting routines for a payable-cheque operations form, built on a Janus
 * GridEX grid pair: dg_definitechks lists candidate cheques for the chosen location and bank, and
 * dg_chkfunction lists cheques already moved into a temporary working table through run_sp.
 * Changing the location or bank reloads the candidates through the stored procedure
 * chk_pardakhtani_sp with @st 2, send-all copies every candidate into the temporary table, and
 * return-one removes the current working row. The selected function type enables or disables the
 * receiving-account fields and the level combos. pass_chk, pass_chk_return and mchk read the same
 * combos and document text boxes, call the matching run_sp routine with a fixed set of arguments,
 * then reload dg_chkfunction and show a summary. The fields flag and flag2 gate the two
 * SelectedValueChanged handlers, so those handlers do nothing until the fields are set true.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Linq;
using Janus.Windows.GridEX;
using System.Data;
using Janus.Windows.EditControls;

namespace CYVELIN
{
    public partial class frmchk_pardakhti_fn : Form
    {
        /// <summary>
        /// Reacts to a new cheque location: rebuilds the function-type list, empties the temporary
        /// working table, sets the account fields for the location, reloads the candidate grid with
        /// its total, then refreshes the working grids. Every step is skipped while flag is false.
        /// </summary>
        private void cmb_mahalechk_SelectedValueChanged(object sender, EventArgs e)
        {
            if (flag)
            {
                // Runs before anything else, so the later assignment of function type 3 for
                // location 2 picks from the rebuilt item list.
                fillcmbfunction_type();

                int id_mchk, id_bank;
                // Convert.ToInt32 on a null SelectedValue yields 0, so no selection is treated as
                // location 0 and takes the non-bank branch below.
                id_mchk = Convert.ToInt32(cmb_mahalechk.SelectedValue);
                // Bank 0 is what the stored procedure receives for every location except 2, and
                // also for location 2 when the bank combo has no selected value.
                id_bank = 0;
                ///پاک کردن جدول موقت
                if (dg_chkfunction.RowCount > 0)
                {
                    // The grid is not reloaded inside the loop, so row indexes stay stable while
                    // each temporary row is deleted by its cheque id and temp id pair.
                    for (int i = 0; i < dg_chkfunction.RowCount; i++)
                    {
                        int idchk, idtemp;
                        idchk = Convert.ToInt32(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value);
                        idtemp = Convert.ToInt32(dg_chkfunction.GetRow(i).Cells["idtemp_chkfn"].Value);

                        // The first failed delete ends the whole handler: later rows stay in the
                        // temporary table, and the account fields, candidate grid and working
                        // grids are not updated.
                        if (!run_sp.del_tempchk(idchk, idtemp))
                        {
                            return;
                        }
                            
                    }
                }
                // Only location value 2 uses a bank. It unlocks the bank combo, clears the kol,
                // moin and tafseal fields to 0 and empty text, and then fills them again from the
                // bank when cmb_bank_SelectionChangeCommitted runs.
                if (id_mchk == 2)
                {
                    ((Control)cmb_bank).Enabled = true;
                    lbl_bank.Enabled = true;
                    tb_idkol.Text = "0";
                    tb_namkol.Text = "";
                    tb_idmoin.Text = "0";
                    tb_idtafseal.Text = "0";
                    tb_nammoin.Text = "";
                    tb_namtafseal.Text = "";
                    // Selects function type 3 only when the rebuilt list has items, because
                    // setting SelectedValue on an empty list selects nothing.
                    if (cmb_functiontype.Items.Count > 0)
                        cmb_functiontype.SelectedValue = 3;

                    // A null check here keeps the bank id at 0 instead of converting a missing
                    // selection.
                    if (cmb_bank.SelectedValue != null)
                        id_bank = Convert.ToInt32(cmb_bank.SelectedValue);
                }
                else
                {
                    ((Control)cmb_bank).Enabled = false;
                    // For any other location, the bank controls are locked, and kol is fixed to 1
                    // with a fixed name while moin and tafseal go back to 0.
                    lbl_bank.Enabled = false;
                    tb_idkol.Text = "1";
                    tb_namkol.Text = "حسابهاي اشخاص";
                    tb_idmoin.Text = "0";
                    tb_idtafseal.Text = "0";
                    tb_nammoin.Text = "";
                    tb_namtafseal.Text = "";
                }
                // A new connection is opened for this query and closed in the finally block,
                // whatever the outcome.
                SqlConnection globalConnection = new SqlConnection(mainclass.ConString());

                // s_op is sent as @st and is also written to the exception log so that failures
                // can be matched to this query mode.
                int s_op = 2;

                try
                {

                    DataSet ds = new DataSet();
                    ds.Clear();

                    globalConnection.Open();

                    SqlCommand myCommand = globalConnection.CreateCommand();
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.CommandText = "chk_pardakhtani_sp";
                    myCommand.Parameters.AddWithValue("@st", s_op);
                    myCommand.Parameters.AddWithValue("@idmahale_chk", id_mchk);
                    myCommand.Parameters.AddWithValue("@idbank_chk", id_bank);
                    myCommand.Parameters.AddWithValue("@s_op", 2);
                    // The search text from cchar is passed through mainclass.uch before it is sent
                    // as @sstr, the same way the bank handler sends it.
                    myCommand.Parameters.AddWithValue("@sstr", mainclass.uch(cchar.Text));
                    SqlDataAdapter adapt1 = new SqlDataAdapter(myCommand);

                    // The procedure is expected to return at least two result sets: table 0 holds
                    // the candidate cheques and table 1 holds a single row with a "sum" column.
                    adapt1.Fill(ds);
                    dg_definitechks.DataSource = ds.Tables[0];
                    // Unlike the bank handler, this line has no row-count guard. If table 1 is
                    // empty, Rows[0] throws, the general catch only logs it, and the grid bound on
                    // the previous line keeps its new data while the total keeps its old text.
                    tb_def_sumchks.Text = ds.Tables[1].Rows[0]["sum"].ToString();

                }
                catch (SqlException ex)
                {
                    // SQL errors are shown to the user in right-to-left layout and are also logged
                    // with the procedure name and mode. Other exceptions, handled below, are only
                    // logged.
                    MessageBox.Show(extention.setlenformsg(ex.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    run_sp.set_exception_log(this.Name, "chk_pardakhtani_sp", (extention.setlenformsg(ex.Message)), s_op.ToString());
                }
                catch (Exception e1)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,cmb_mahalechk_SelectedValueChanged()", (extention.setlenformsg(e1.Message)), "");
                }
                finally
                {
                    globalConnection.Close();
                }


                // Both working grids are refreshed even when the candidate query failed, so the
                // working list always reflects the temporary table after the deletes above.
                fillGrid_chkfunction();
                fill_dgchkpar_working();
            }
        }
        /// <summary>
        /// Copies every candidate cheque into the temporary working table, after the
        /// period-permission and function-type checks pass, and then reloads all three grids.
        /// </summary>
        private void btn_sendall_Click(object sender, EventArgs e)
        {
            // run_sp.chk_permis_sanad must allow new documents in the current period. When it does
            // not, nothing is copied.
            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            // A function type must be chosen first. The handler refuses and moves focus to the
            // combo while SelectedIndex is -1.
            if (cmb_functiontype.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نوع عملیات را مشخص کنید", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                cmb_functiontype.Focus();
                return;
            }

            int id_mchk, id_bank;
            id_mchk = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            // A null bank selection converts to 0, the same value the location handler sends for
            // locations without a bank.
            id_bank = Convert.ToInt32(cmb_bank.SelectedValue);
            for (int i = 0; i < dg_definitechks.RowCount; i++)
            {
                int idchk;
                idchk = Convert.ToInt32(dg_definitechks.GetRow(i).Cells["idchk_dg"].Value);
                // A failed insert shows the cheque number from column chknum_dg_def and the loop
                // continues with the next row, so one rejected cheque does not stop the others.
                if (!run_sp.insert_tempChkfunction(idchk))
                {
                    MessageBox.Show("انتقال امكان پذير نيست،بر روي  چك شماره "
                        + dg_definitechks.GetRow(i).Cells["chknum_dg_def"].Value.ToString(), "عمليات در جريان است");
                }
            }
            // After the copy, the candidate grid is reloaded for the same location and bank, so it
            // reflects the cheques that were moved.
            fillGrid_chkfunction();
            fillGrid_definitechks(id_mchk, id_bank);
            fill_dgchkpar_working();
        }
        /// <summary>
        /// Moves the current working row back out of the temporary table. The three grids are
        /// reloaded only when run_sp.del_tempchk reports success, and a failure leaves the screen
        /// unchanged.
        /// </summary>
        private void btn_returnone_Click(object sender, EventArgs e)
        {
            // An empty working grid has no current row to read, so the handler stops here.
            if (dg_chkfunction.RowCount == 0)
                return;

            int id_mchk, id_bank;
            id_mchk = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            id_bank = Convert.ToInt32(cmb_bank.SelectedValue);
            int idchk, idtemp;
            // Both ids come from CurrentRow, so only the row the user has focused is returned.
            idchk = Convert.ToInt32(dg_chkfunction.CurrentRow.Cells["idchk_chkfn"].Value);
            idtemp = Convert.ToInt32(dg_chkfunction.CurrentRow.Cells["idtemp_chkfn"].Value);
            if (run_sp.del_tempchk(idchk, idtemp))
            {

                fillGrid_chkfunction();
                fillGrid_definitechks(id_mchk, id_bank);
                fill_dgchkpar_working();
            }
        }

        /// <summary>
        /// With true, turns on the visitor, level-5 and level-6 combos, each only if its count from
        /// mainclass is non-zero. With false, clears all three selections and disables them.
        /// </summary>
        private void setlevels(bool state)
        {
            if (state)
            {
                // The true branch only ever enables controls. A combo whose count is zero keeps
                // whatever enabled state it already had.
                if (mainclass.count_level5() != 0)
                {
                    cmb_l5.Enabled = true;
                }
                if (mainclass.count_level6() != 0)
                {
                    cmb_l6.Enabled = true;
                }
                if (mainclass.count_level4() != 0)
                {
                    mcb_visitor.Enabled = true;
                }
            }
            else
            {
                ///به دليل تمايز در ثبت سطح هاي گين رفت چك
                mcb_visitor.SelectedIndex = -1;
                // Selections are cleared before the combos are disabled, so a disabled combo never
                // carries a stale value into mchk, which reads these three SelectedValue
                // properties.
                cmb_l5.SelectedIndex = -1;
                cmb_l6.SelectedIndex = -1;

                mcb_visitor.SelectedIndex = -1;
                mcb_visitor.Enabled = false;
                cmb_l5.Enabled = false;
                cmb_l6.Enabled = false;
            }

        }

        /// <summary>
        /// Switches the form between function type 1, which enables the receiving-account fields
        /// and disables the levels, type 2, which does the reverse, and any other type, which only
        /// disables the levels. Nothing happens while flag2 is false.
        /// </summary>
        private void cmb_functiontype_SelectedValueChanged(object sender, EventArgs e)
        {
            if (flag2)
            {
                // SelectedValue goes through Convert.ToInt32 on each comparison, and a null value
                // becomes 0, which falls to the final else branch.
                if (Convert.ToInt32(cmb_functiontype.SelectedValue) == 1)
                {
                    ///در صورت بازگشت چک
                    tb_idtafseal_rec.Enabled = true;
                    // The receiving-account kol, moin and tafseal boxes and their labels are
                    // enabled together, so the user can fill in the receiving account.
                    tb_idmoin_rec.Enabled = true;
                    tb_idkol_rec.Enabled = true;
                    tb_namtafseal_rec.Enabled = true;
                    tb_nammoin_rec.Enabled = true;
                    tb_namkol_rec.Enabled = true;
                    lbl_bank.Enabled = true;
                    label2.Enabled = true;
                    label3.Enabled = true;
                    label4.Enabled = true;
                    label6.Enabled = true;
                    label7.Enabled = true;
                    label8.Enabled = true;
                    // The location id is sent below as @idtafseal, with @st 6, to the same stored
                    // procedure.
                    int id_mchk = Convert.ToInt32(cmb_mahalechk.SelectedValue);

                    {
                        SqlConnection globalConnection = new SqlConnection(mainclass.ConString());
                        // Mode 6 is logged as the parameter value if this call raises a SQL error.
                        int s_op = 6;

                        try
                        {

                            DataSet ds = new DataSet();
                            ds.Clear();

                            globalConnection.Open();

                            SqlCommand myCommand = globalConnection.CreateCommand();
                            myCommand.CommandType = CommandType.StoredProcedure;
                            myCommand.CommandText = "chk_pardakhtani_sp";
                            myCommand.Parameters.AddWithValue("@st", s_op);
                            myCommand.Parameters.AddWithValue("@idtafseal", id_mchk);
                            SqlDataAdapter adapt1 = new SqlDataAdapter(myCommand);

                            adapt1.Fill(ds);
                        }
                        catch (SqlException ex)
                        {
                            MessageBox.Show(extention.setlenformsg(ex.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            run_sp.set_exception_log(this.Name, "chk_pardakhtani_sp", (extention.setlenformsg(ex.Message)), s_op.ToString());
                        }
                        catch (Exception e1)
                        {
                            run_sp.set_exception_log(this.Name, "no_sp,cmb_functiontype_SelectedValueChanged()", (extention.setlenformsg(e1.Message)), "");
                        }
                        finally
                        {
                            globalConnection.Close();
                        }
                    }
                    // Type 1 always ends with the level combos cleared and disabled, whether or
                    // not the query above succeeded.
                    setlevels(false);
                }
                else if (Convert.ToInt32(cmb_functiontype.SelectedValue) == 2)
                {
                    ///در صورت بازگشت چک
                    tb_idtafseal_rec.Enabled = false;
                    // Type 2 locks the same receiving-account boxes and labels that type 1
                    // unlocks, then enables the level combos whose counts allow it.
                    tb_idmoin_rec.Enabled = false;
                    tb_idkol_rec.Enabled = false;
                    tb_namtafseal_rec.Enabled = false;
                    tb_nammoin_rec.Enabled = false;
                    tb_namkol_rec.Enabled = false;
                    lbl_bank.Enabled = false;
                    label2.Enabled = false;
                    label3.Enabled = false;
                    label4.Enabled = false;
                    label6.Enabled = false;
                    label7.Enabled = false;
                    label8.Enabled = false;
                    setlevels(true);
                }
                else
                {
                    // Any other type leaves the receiving-account boxes as they were and only
                    // turns the levels off.
                    setlevels(false);
                }
            }
        }
        /// <summary>
        /// Runs when the user commits a bank choice. It reruns the mode-2 candidate query for the
        /// current location and bank and fills the account fields from the bank's row.
        /// </summary>
        private void cmb_bank_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int id_mchk, id_bank;
            id_mchk = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            // A bank with no selection converts to 0, which later takes the branch that resets the
            // account fields.
            id_bank = Convert.ToInt32(cmb_bank.SelectedValue);

            {
                SqlConnection globalConnection = new SqlConnection(mainclass.ConString());

                // Same mode and parameters as the location handler, so both handlers return the
                // same result-set layout, and this one also reads table 2.
                int s_op = 2;

                try
                {

                    DataSet ds = new DataSet();
                    ds.Clear();

                    globalConnection.Open();

                    SqlCommand myCommand = globalConnection.CreateCommand();
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.CommandText = "chk_pardakhtani_sp";
                    myCommand.Parameters.AddWithValue("@st", s_op);
                    myCommand.Parameters.AddWithValue("@idmahale_chk", id_mchk);
                    myCommand.Parameters.AddWithValue("@idbank_chk", id_bank);
                    myCommand.Parameters.AddWithValue("@s_op", 2);
                    myCommand.Parameters.AddWithValue("@sstr", mainclass.uch(cchar.Text));
                    SqlDataAdapter adapt1 = new SqlDataAdapter(myCommand);

                    adapt1.Fill(ds);

                    // Result set 2 carries the bank's account row: kol, obdato and tafseal ids with
                    // their names. Bank 0, or no row, resets the ids to 0 and the names to empty.
                    if (id_bank != 0)
                    {
                        if (ds.Tables[2].Rows.Count > 0)
                        {
                            tb_idkol.Text = ds.Tables[2].Rows[0]["idkol"].ToString();
                            tb_idmoin.Text = ds.Tables[2].Rows[0]["idmoin"].ToString();
                            tb_idtafseal.Text = ds.Tables[2].Rows[0]["id"].ToString();
                            tb_namkol.Text = ds.Tables[2].Rows[0]["sharh"].ToString();
                            tb_nammoin.Text = ds.Tables[2].Rows[0]["msharh"].ToString();
                            tb_namtafseal.Text = ds.Tables[2].Rows[0]["nam"].ToString();
                        }
                        else
                        {
                            tb_idkol.Text = "0";
                            tb_idmoin.Text = "0";
                            tb_idtafseal.Text = "0";
                            tb_namkol.Text = "";
                            tb_nammoin.Text = "";
                            tb_namtafseal.Text = "";

                        }
                    }
                    else
                    {
                        tb_idkol.Text = "0";
                        tb_idmoin.Text = "0";
                        tb_idtafseal.Text = "0";
                        tb_namkol.Text = "";
                        tb_nammoin.Text = "";
                        tb_namtafseal.Text = "";
                    }
                    // The grid is rebound after the account fields are set, and the total uses a
                    // guarded read of table 1.
                    dg_definitechks.DataSource = ds.Tables[0];
                    if (ds.Tables[1].Rows.Count > 0)
                    {
                        tb_def_sumchks.Text = ds.Tables[1].Rows[0]["sum"].ToString();
                    }
                    else
                    {
                        // An empty total result shows "0" instead of throwing, which differs from
                        // the location handler.
                        tb_def_sumchks.Text = "0";
                    }
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    run_sp.set_exception_log(this.Name, "chk_pardakhtani_sp", (extention.setlenformsg(ex.Message)), s_op.ToString());
                }
                catch (Exception e1)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,cmb_bank_SelectionChangeCommitted()", (extention.setlenformsg(e1.Message)), "");
                }
                finally
                {
                    globalConnection.Close();
                }
            }
        }

        /// <summary>
        /// Checking the radio button enables tb_sanadcontinue. Unchecking it does not disable the
        /// box again.
        /// </summary>
        private void rd_sanadcontinue_CheckedChanged(object sender, EventArgs e)
        {
            if (rd_sanadcontinue.Checked)
                tb_sanadcontinue.Enabled = true;
        }

        /// <summary>
        /// Posts the pass of every cheque in the working grid under document id idsanad, after date
        /// and bank-balance confirmations. A result code of 0 means success, -20 shows a
        /// server-supplied message, and any other code shows a generic error.
        /// </summary>
        private void pass_chk(Int64 idsanad)
        {
            // The document date typed in tb_datesanad is converted once by mainclass.ToMiladiDate1
            // and is used for both dt_moei and dt_resid.
            DateTime dt_sanad = mainclass.ToMiladiDate1(tb_datesanad.Text);

            // Each working row whose paydate falls after today asks its own Yes/No question. A row
            // due today is not asked about, and one No cancels the whole pass before anything is
            // posted.
            for (int i = 0; i < dg_chkfunction.RowCount; i++)
            {
                if (Convert.ToDateTime(dg_chkfunction.GetRow(i).Cells["paydate"].Value) > DateTime.Now.Date)
                {
                    if (MessageBox.Show(" سر رسيد  چك   شماره " + dg_chkfunction.GetRow(i).Cells["chknum_dg_fn"].Value.ToString()
                        + "هنوزنرسيده است آيا ادامه مي دهيد", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        return;
                }
            }

            String sharh_s;
            sharh_s = " پاس چک پرداختنی ";
            // The description is the fixed pass text, plus the user's note in parentheses when one
            // is given. For example, the note "abc" gives the fixed text followed by "(abc)", and
            // an all-blank note adds nothing.
            if (tb_sharhsanad.Text.Trim().Length != 0)
            {
                sharh_s = sharh_s + "(" + tb_sharhsanad.Text.Trim() + ")";
            }

            bool sanadadad;
            // rd_lastsanad.Checked is passed to run_sp.passchk unchanged as sanadadad.
            sanadadad = rd_lastsanad.Checked;

            decimal d_bed, d_bes;

            DateTime dt_moei, dt_resid;

            int tidsanad, s_type;

            // s_date holds idsanad as text, not a date. It feeds the zero check and the s_date
            // argument of run_sp.passchk.
            string moien, s_date = idsanad.ToString();

            d_bed = 0;
            d_bes = 0;
            dt_moei = dt_sanad;

            dt_resid = dt_sanad;
            // Document type code 86 is used by pass_chk, while pass_chk_return uses 88 and mchk
            // uses 87.
            s_type = 86;
            moien = sharh_s;

            // Amounts, line number, bank and the ts_param values are all sent as zero or false.
            // Only the location, bank and function type come from the form.
            int smin_bed_bes = 0;
            int id_mchk_m = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            int id_bank_m = Convert.ToInt32(cmb_bank.SelectedValue);
            int functype_m = Convert.ToInt32(cmb_functiontype.SelectedValue);
            tidsanad = 0;
            int f_level_sanad = 0;

            // Fixed codes 22 and 23 are passed to run_sp.passchk. pass_chk_return passes a single
            // 0 in that position instead.
            int famdis_sanad = 22;
            int famhaz_sanad = 23;
            int line_sanad = 0;
            string f_memo_line_sanad = "";
            int f_id_bank = 0;
            // The current user's id and name come from rpti and go into the posted document.
            int user_code = rpti.curuserid();
            string user_name = rpti.curusernam();
            int en_id_ghesti1 = 0;
            int module_code = 20;
            int shomare_sanad_manual = 0;
            string f_tempstr = "";
            string f_memo_lines_sanad = "بدهكار";

            int ts_param_1 = 0;
            int ts_param_2 = 0;
            int ts_param_3 = 0;
            int ts_param_4 = 0;
            bool ts_param_5 = false;
            bool ts_param_6 = false;
            int tidpc = 0;
            // run_sp.readidpc1 must supply tidpc. If it fails, the pass stops before any balance
            // check or posting.
            if (!run_sp.readidpc1(out tidpc))
            {
                MessageBox.Show("انجام عمليات امكان پذير نمي باشد", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            {
                // When run_sp.chkpardakhtani_chk_mand_bank_sp returns false, the user still gets
                // to decide: a message is loaded from the server and the user may continue or
                // cancel.
                if (!run_sp.chkpardakhtani_chk_mand_bank_sp())
                {
                    SqlConnection globalConnection = new SqlConnection(mainclass.ConString());
                    // The DataTable is declared outside the try block so its rows can be read
                    // after the connection is closed.
                    DataTable dt = new DataTable();
                    try
                    {
                        globalConnection.Open();

                        SqlCommand myCommand = globalConnection.CreateCommand();
                        myCommand.CommandType = CommandType.StoredProcedure;
                        myCommand.CommandText = "chk_pardakhtani_taid_sp";
                        // chk_pardakhtani_taid_sp with @st 1 returns the text shown to the user,
                        // taken from the first row's "sharh" column.
                        myCommand.Parameters.AddWithValue("@st", 1);
                        SqlDataAdapter adapt1 = new SqlDataAdapter(myCommand);

                        adapt1.Fill(dt);
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(extention.setlenformsg(ex.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        run_sp.set_exception_log("run_sp(class)", "chk_pardakhtani_taid_sp", (extention.setlenformsg(ex.Message)), "1");
                        return;
                    }
                    catch (Exception e1)
                    {
                        run_sp.set_exception_log("run_sp(class)", "no_sp,chk_pass(int64 idsanad)", (extention.setlenformsg(e1.Message)), "");
                        return;
                    }
                    finally
                    {
                        globalConnection.Close();
                    }

                    // With no rows, the message text stays empty and the prompt shows only the
                    // continue question.
                    string msg1 = "";
                    if (dt.Rows.Count > 0)
                        msg1 = dt.Rows[0]["sharh"].ToString();

                    // A line break followed by the continue question is appended, so the prompt
                    // reads as the server text followed by the question.
                    msg1 += "\r\nآیا ادامه می دهید";
                    // Answering No ends the method, and nothing has been posted yet.
                    if (MessageBox.Show(msg1, mainclass.msgtitle, MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.No)
                    {
                        return;
                    }
                }
                ///مشخص کردن شماره سريال
                if (Convert.ToDecimal(s_date) == 0)
                {
                    // Reached when idsanad converts to 0. For example, idsanad 0 gives s_date "0",
                    // Convert.ToDecimal returns 0, and the method stops before posting.
                    MessageBox.Show("اشکال در تخصیص شماره سند");
                    return;
                }
                // run_sp.passchk returns an int status code rather than a bool, and the following
                // checks read it.
                int pti = run_sp.passchk(idsanad,
                                                    d_bed,
                                                    d_bes,
                                                    dt_moei,
                                                    s_type,
                                                    moien,
                                                    smin_bed_bes,
                                                    id_mchk_m,
                                                    id_bank_m,
                                                    functype_m,
                                                    tidsanad,
                                                    sanadadad,
                                                    s_date,
                                                    dt_resid,
                                                    famdis_sanad,
                                                    famhaz_sanad,
                                                    line_sanad,
                                                    f_memo_line_sanad,
                                                    f_id_bank,
                                                    user_code,
                                                    user_name,
                                                    en_id_ghesti1,
                                                    module_code,
                                                    3,
                                                    shomare_sanad_manual,
                                                    f_tempstr,
                                                    f_memo_lines_sanad,
                                                    ts_param_1,
                                                    ts_param_2,
                                                    ts_param_3,
                                                    ts_param_4,
                                                    ts_param_5,
                                                    ts_param_6,
                                                    tidpc
                                                    );
            // Code -20 fetches the same server message as the earlier balance check, but shows it
            // with only an OK button and stops.
            if (pti == -20)
            {
                SqlConnection globalConnection = new SqlConnection(mainclass.ConString());
                DataTable dt = new DataTable();
                try
                {
                    globalConnection.Open();

                    SqlCommand myCommand = globalConnection.CreateCommand();
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.CommandText = "chk_pardakhtani_taid_sp";
                    myCommand.Parameters.AddWithValue("@st", 1);
                    SqlDataAdapter adapt1 = new SqlDataAdapter(myCommand);

                    adapt1.Fill(dt);
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    run_sp.set_exception_log("run_sp(class)", "chk_pardakhtani_taid_sp", (extention.setlenformsg(ex.Message)), "1");
                    return;
                }
                catch (Exception e1)
                {
                    run_sp.set_exception_log("run_sp(class)", "no_sp,chk_pass(int64 idsanad)", (extention.setlenformsg(e1.Message)), "");
                    return;
                }
                finally
                {
                    globalConnection.Close();
                }

                string msg1 = "";
                if (dt.Rows.Count > 0)
                    msg1 = dt.Rows[0]["sharh"].ToString();

                // If the message table had no rows, the error box is shown with empty text.
                MessageBox.Show(msg1, mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            // Any non-zero code other than -20 gets the generic pass-failure message, and the
            // working grid is not reloaded.
            if (pti != 0)
            {
                MessageBox.Show("خطا در عملیات پاس چک ", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }

            // The working grid is reloaded before the success box so it already shows the state
            // after the posting.
            fillGrid_chkfunction();
            String sharh_f;
            // The summary joins the function-type text, the location text and idsanad, separated
            // by double carriage returns, and ends with a success phrase.
            sharh_f = ":"
                + cmb_functiontype.Text.Trim()

                + " با مشخصات زیر "
                + "\r\r"
                + " محل چک"
                + " : " + cmb_mahalechk.Text.Trim()
                + "\r\r "
                + " شماره ثبت موقت "
                + " : " + idsanad.ToString().Trim()
                + "\r\r"
                + "با موفقیت انجام شد";


            MessageBox.Show(sharh_f, mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
        }
        }
        /// <summary>
        /// Posts the return of passed cheques under idsanad with document type 88. It stops on a
        /// failed readidpc1 or a zero id, and reloads the working grid only after
        /// run_sp.passchk_return reports success.
        /// </summary>
        private void pass_chk_return(double idsanad)
        {
            // The date and description are built the same way as in pass_chk, and this routine has
            // no due-date or balance confirmation steps.
            DateTime dt_sanad = mainclass.ToMiladiDate1(tb_datesanad.Text);

            String sharh_s;
            sharh_s = " بازگشت چک پرداختنی پاس شده   ";
            if (tb_sharhsanad.Text.Trim().Length != 0)
            {
                sharh_s = sharh_s + "(" + tb_sharhsanad.Text.Trim() + ")";
            }

            bool sanadadad;
            sanadadad = rd_lastsanad.Checked;

            decimal d_bed, d_bes;

            DateTime dt_moei, dt_resid;

            int tidsanad, s_type;

            // idsanad is a double here, so s_date is its ToString form in the current culture. For
            // example, 1234 gives "1234" before the zero check.
            string moien, s_date = idsanad.ToString();

            d_bed = 0;
            d_bes = 0;
            dt_moei = dt_sanad;

            dt_resid = dt_sanad;
            // Type 88 marks this posting. The remaining fixed values match pass_chk, except that a
            // single 0 replaces the two fixed codes.
            s_type = 88;
            moien = sharh_s;

            int smin_bed_bes = 0;
            int id_mchk_m = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            int id_bank_m = Convert.ToInt32(cmb_bank.SelectedValue);
            int functype_m = Convert.ToInt32(cmb_functiontype.SelectedValue);
            tidsanad = 0;

            int line_sanad = 0;
            string f_memo_line_sanad = "";
            int f_id_bank = 0;
            int user_code = rpti.curuserid();
            string user_name = rpti.curusernam();
            int en_id_ghesti1 = 0;
            int module_code = 20;
            int shomare_sanad_manual = 0;
            string f_tempstr = "";
            string f_memo_lines_sanad = "بدهكار";

            int ts_param_1 = 0;
            int ts_param_2 = 0;
            int ts_param_3 = 0;
            int ts_param_4 = 0;
            bool ts_param_5 = false;
            bool ts_param_6 = false;
            int tidpc = 0;
            // Without a tidpc from run_sp.readidpc1, the method stops before anything is posted.
            if (!run_sp.readidpc1(out tidpc))
            {
                MessageBox.Show("انجام عمليات امكان پذير نمي باشد", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            {
                // A zero document id stops the return before run_sp.passchk_return is called.
                if (Convert.ToDecimal(s_date) == 0)
                {
                    MessageBox.Show("اشکال در تخصیص شماره سند");
                    return;
                }
                // run_sp.passchk_return reports only success or failure as a bool, so every
                // failure gets the same message.
                if (!run_sp.passchk_return(idsanad,
                                                    d_bed,
                                                    d_bes,
                                                    dt_moei,
                                                    s_type,
                                                    moien,
                                                    smin_bed_bes,
                                                    id_mchk_m,
                                                    id_bank_m,
                                                    functype_m,
                                                    tidsanad,
                                                    sanadadad,
                                                    s_date,
                                                    dt_resid,
                                                    0,
                                                    line_sanad,
                                                    f_memo_line_sanad,
                                                    f_id_bank,
                                                    user_code,
                                                    user_name,
                                                    en_id_ghesti1,
                                                    module_code,
                                                    3,
                                                    shomare_sanad_manual,
                                                    f_tempstr,
                                                    f_memo_lines_sanad,
                                                    ts_param_1,
                                                    ts_param_2,
                                                    ts_param_3,
                                                    ts_param_4,
                                                    ts_param_5,
                                                    ts_param_6
                                                    ,tidpc
                                                    ))
                {
                    // On failure the working grid is left as it was.
                    MessageBox.Show("خطا در عملیات بازگشت پاس چک ", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                // Reloaded before the summary so the grid shows the state after the return.
                fillGrid_chkfunction();
                String sharh_f;
                // Unlike the pass summary, this one also includes the bank combo's text.
                sharh_f = ":"
                    + cmb_functiontype.Text.Trim()

                    + " با مشخصات زیر "
                    + "\r\r"
                    + " محل چک"
                    + " : " + cmb_mahalechk.Text.Trim()
                    + "\r\r"
                    + " نام بانک"
                    + " : " + cmb_bank.Text.Trim()
                    + "\r\r "
                    + " شماره ثبت موقت"
                    + " : " + idsanad.ToString().Trim()
                    + "\r\r"
                    + "با موفقیت انجام شد";


                MessageBox.Show(sharh_f, mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }
        }
        /// <summary>
        /// Posts the working cheques under idsanad with document type 87, also using the visitor
        /// and level-5/level-6 selections set up by setlevels. The working grid is reloaded only
        /// after run_sp.mchk reports success.
        /// </summary>
        private void mchk(double idsanad)
        {
            // The date and description are built as in the other two posting methods, with their
            // own fixed description text.
            DateTime dt_sanad = mainclass.ToMiladiDate1(tb_datesanad.Text);

            String sharh_s;
            sharh_s = "ثبت  مرجوعي چك پرداختني";
            if (tb_sharhsanad.Text.Trim().Length != 0)
            {
                sharh_s = sharh_s + "(" + tb_sharhsanad.Text.Trim() + ")";
            }

            bool sanadadad;
            sanadadad = rd_lastsanad.Checked;

            decimal d_bed, d_bes;

            int tidsanad, s_type;

            string moien;

            d_bed = 0;
            d_bes = 0;

            // Type 87 identifies this posting, and module code 16 and group 115, set below, are
            // passed with it.
            s_type = 87;
            moien = sharh_s;

            int smin_bed_bes = 0;
            // The location, bank and function type come from the same three combos as the other
            // postings. A null selection becomes 0.
            int id_mchk_m = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            int id_bank_m = Convert.ToInt32(cmb_bank.SelectedValue);
            int functype_m = Convert.ToInt32(cmb_functiontype.SelectedValue);

            DateTime dt_moei, dt_resid;


            tidsanad = 0;

            dt_moei = dt_sanad;

            dt_resid = dt_sanad;

            DataSet myds1 = new DataSet();
            DataSet myds2 = new DataSet();

            int en_id_ghesti1 = 0;

            // When setlevels(false) has cleared these combos, their SelectedValue is null and
            // Convert.ToInt32 sends 0 for the visitor type.
            int visitor_type = Convert.ToInt32(mcb_visitor.SelectedValue);
            int curr_l5 = Convert.ToInt32(cmb_l5.SelectedValue);
            int curr_l6 = Convert.ToInt32(cmb_l6.SelectedValue);
            // s_date again holds idsanad as text and is passed straight to run_sp.mchk.
            string s_date = idsanad.ToString();

            int c_9 = 0;
            int id_group = 115;
            int famkarkard_sanad = 21;
            string famkarkard_shomare = "";
            int f_user_code = rpti.curuserid();
            string user_name = rpti.curusernam();
            int module_code = 16;

            int f_moshatari = 0;
            int line_sanad = 0;

            int e_vahed = 20;
            int en_id_ghesti = 0;
            int c_6 = 0;
            int c_7 = 0;

            int Param_1 = 0;
            int Param_2 = 0;

            bool OutVisitorAccept = false;
            bool OutChineseWaranty = false;
            int c_10 = 15;

            int tidpc = 0;
            // run_sp.readidpc1 must succeed before run_sp.mchk runs, the same as in the other two
            // postings.
            if (!run_sp.readidpc1(out tidpc))
            {
                MessageBox.Show("انجام عمليات امكان پذير نمي باشد", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            
            {
                // run_sp.mchk receives the document values, the fixed codes declared above, tidpc
                // and the visitor type, and returns a bool.
                if (!run_sp.mchk(idsanad
                                                    ,
                                                     d_bed,
                                                     d_bes,
                                                     dt_moei,
                                                     s_type,
                                                     moien,
                                                     smin_bed_bes,
                                                     id_mchk_m,
                                                     id_bank_m,
                                                     functype_m,
                                                     tidsanad,
                                                     sanadadad,
                                                     s_date,
                                                     dt_resid,
                                                     id_group,
                                                     famkarkard_sanad,
                                                     c_9,
                                                     famkarkard_shomare,
                                                     f_user_code,
                                                     user_name,
                                                     module_code,
                                                     f_moshatari,
                                                     line_sanad,
                                                     e_vahed,
                                                     en_id_ghesti,
                                                     c_6,
                                                     c_7,
                                                     Param_1,
                                                     Param_2,
                                                     OutVisitorAccept,
                                                     OutChineseWaranty,
                                                     tidpc,
                                                     en_id_ghesti1,
                                                     c_10,
                                                     visitor_type
                                                     )) 
                {
                    // A failed call leaves the working grid unreloaded and ends the method.
                    MessageBox.Show("خطا در عملیات بازگشت پاس چک ", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                // Reloaded after a successful posting, before the summary box is shown.
                fillGrid_chkfunction();

                String sharh_f;
                // The summary lists the function type, location and idsanad, in the same layout as
                // the pass summary.
                sharh_f = ":"
                    + cmb_functiontype.Text.Trim()

                    + " با مشخصات زیر "
                    + "\r\r"
                    + " محل چک"
                    + " : " + cmb_mahalechk.Text.Trim()
                    + "\r\r "
                    + " شماره ثبت موقت "
                    + " : " + idsanad.ToString().Trim()
                    + "\r\r"
                    + "با موفقیت انجام شد";


                MessageBox.Show(sharh_f, mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }
        }
    }
}
