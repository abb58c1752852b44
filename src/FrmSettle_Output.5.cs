/*
 * Loads one settlement record into the shared entry fields for editing: a cash row, a discount row
 * or a cheque row, picked by double-click from its grid. Every double-click handler first runs the
 * same guards: period permission, a non-empty output number, an output status that is neither 1
 * nor -1, and no other record already in edit mode. It then copies the row's cells into the fields
 * and locks the grid and output-number boxes. It sets flag_edit to 1 so a second record cannot be
 * opened until the first is settled. get_idvisitor_mand_factor then asks settle_output_sp (branch
 * 26) for the visitor, payment type and factor totals of the chosen factor. The amount boxes
 * reformat their own text with separators and write the amount in words into the shared
 * tb_behorouf box.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Management;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    public partial class frmsettle_output : Form
    {

        /// <summary>
        /// Copies the current row of dg_naghdsettle into the cash fields and enters edit mode. If
        /// the grid has no rows, the guards still run but nothing is loaded and flag_edit is left
        /// as it was.
        /// </summary>
        private void dg_naghd_DoubleClick(object sender, EventArgs e)
        {
            try
            {

                // The period permission check comes first, so no other check or message runs when
                // the period is closed.
                if (run_sp.chk_permis_sanad() == false)
                {
                    MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return;
                }
                if (string.IsNullOrEmpty(tb_outputnum_search.Text))
                {
                    MessageBox.Show("لطفا شماره خروجی مورد نظر را انتخاب کنید");
                    tb_outputnum_search.Focus();
                    return;
                }
                // get_stut_outputlist is called separately for each comparison, so it runs a
                // second time whenever the status is not 1.
                if (get_stut_outputlist() == 1)
                {
                    MessageBox.Show("این خروجی تایید شده است و امکان تغییر آن وجود ندارد");
                    return;
                }
                if (get_stut_outputlist() == -1)
                {
                    MessageBox.Show("لطفا شماره خروجی را مشخص کنید ");
                    return;
                }

                // flag_edit is 1 while another loaded record has not been saved or cancelled; the
                // handlers below set it at the end of a successful load.
                if (flag_edit == 1) { MessageBox.Show("در حال حاضر سند دیگری در حالت تغییر است لطفا ابتدا وضعیت آن را مشخص کنید"); return; }

                if (dg_naghdsettle.RowCount > 0)
                {
                    // The customer list is refilled before SelectedValue is assigned, so the row's
                    // customer id can be found among the combo's values.
                    fillcmbmoshtari();

                    int i = Convert.ToInt32(dg_naghdsettle.GetRow().Cells["idnaghd_dg"].Value);
                    tb_idnaghd.Text = dg_naghdsettle.GetRow().Cells["idnaghd_dg"].Value.ToString();
                    tbp_sabt.Show();
                    tb_outputnum.Text = tb_outputnum_search.Text;
                    tb_mablagh_naghd.Text = Convert.ToString(dg_naghdsettle.GetRow().Cells["mablagh_naghd_dg"].Value);
                    // Keeps the amount exactly as loaded from the grid, before the user changes
                    // tb_mablagh_naghd.
                    value_before_update = Convert.ToDecimal(dg_naghdsettle.GetRow().Cells["mablagh_naghd_dg"].Value);
                    tb_sanad_num.Text = Convert.ToString(dg_naghdsettle.GetRow().Cells["sanad_num_naghd_dg"].Value);
                    cmb_moshtari.SelectedValue = Convert.ToInt32(dg_naghdsettle.GetRow().Cells["idmosh_naghd_dg"].Value);
                    // Runs the customer combo's Leave handler directly, so whatever it refreshes
                    // for the chosen customer is done before the factor number is selected below.
                    cmb_moshtari_Leave(sender, e);
                    // The factor number is only selected when the factor combo has items;
                    // otherwise the combo keeps no selection and the visitor lookup further down
                    // is skipped.
                    if (cmb_factornum_naghd.Items.Count > 0)
                    { cmb_factornum_naghd.SelectedValue = Convert.ToInt32(dg_naghdsettle.GetRow().Cells["factor_num_dg"].Value); }
                    string factorcell = dg_naghdsettle.GetRow().Cells["factor_num_dg"].Value.ToString();
                    string getvalue = "";
                    // The filter string is built by concatenation, so the lookup only runs when
                    // both parts are integers. For example, tb_sanadnum_output "120" and factor
                    // cell "35" give " stut=1 and numfact=120 and monprice=35". Otherwise getvalue
                    // stays empty and the cash-box combo is not touched.
                    if (mainclass.isint(tb_sanadnum_output.Text) && mainclass.isint(factorcell))
                        getvalue = mainclass.DLookup("idtafseal", "fn_naghd()", " stut=1 and numfact=" + tb_sanadnum_output.Text + " and monprice=" + factorcell + "");
                    // A non-integer or empty lookup result leaves cmb_sandogh on its current
                    // selection.
                    if (mainclass.isint(getvalue))
                    {
                        if (cmb_sandogh.Items.Count > 0)
                        {
                            cmb_sandogh.SelectedValue = Convert.ToInt32(getvalue);
                        }
                    }

                    tb_rec_naghd_nam.Text = Convert.ToString(dg_naghdsettle.GetRow().Cells["yad"].Value);
                    tb_date_sanad.Text = Convert.ToString(dg_naghdsettle.GetRow().Cells["dats_naghd"].Value);


                    // get_idvisitor_mand_factor converts tb_outputnum, cmb_moshtari and
                    // tb_sanad_num, so it must run after those fields have been filled above.
                    if (cmb_factornum_naghd.SelectedValue != null) get_idvisitor_mand_factor(Convert.ToInt32(cmb_factornum_naghd.SelectedValue));

                    // The save button's caption changes and the grid and both output-number boxes
                    // are disabled, which keeps the user on this one record until edit mode ends.
                    btn_sabt_naghd.Text = "ذخيره";
                    dg_naghdsettle.Enabled = false;
                    tb_outputnum.Enabled = false;
                    tb_outputnum_search.Enabled = false;
                    flag_edit = 1;
                }
            }
            catch (Exception ex)
            {
                // Any unexpected error goes to the global handler with code 7147; fields filled
                // before the error keep their new values.
                main.global_exception(ex, 7147);

            }
        }

        /// <summary>
        /// Same guard chain and edit-mode entry as the cash grid, but for dg_takhfifsettle. Here
        /// the factor lookup runs before the description and date are copied, and no cash-box
        /// lookup is made.
        /// </summary>
        private void dg_takhfif_DoubleClick(object sender, EventArgs e)
        {
            try
            {

                if (run_sp.chk_permis_sanad() == false)
                {
                    MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return;
                }
                if (string.IsNullOrEmpty(tb_outputnum_search.Text))
                {
                    MessageBox.Show("لطفا شماره خروجی مورد نظر را انتخاب کنید");
                    tb_outputnum_search.Focus();
                    return;
                }
                if (get_stut_outputlist() == 1)
                {
                    MessageBox.Show("این خروجی تایید شده است و امکان تغییر آن وجود ندارد");
                    return;
                }
                if (get_stut_outputlist() == -1)
                {
                    MessageBox.Show("لطفا شماره خروجی را مشخص کنید ");
                    return;
                }
                if (flag_edit == 1) { MessageBox.Show("در حال حاضر سند دیگری در حالت تغییر است لطفا ابتدا وضعیت آن را مشخص کنید"); return; }

                if (dg_takhfifsettle.RowCount > 0)
                {
                    fillcmbmoshtari();

                    // The id is read with ToString on the cell value, so an empty id cell throws
                    // and ends the load in the catch below.
                    tb_idtakh.Text = dg_takhfifsettle.GetRow().Cells["idnaghd_dg_takh"].Value.ToString();
                    tbp_sabt.Show();
                    tb_outputnum.Text = tb_outputnum_search.Text;
                    tb_takhfif_factor.Text = Convert.ToString(dg_takhfifsettle.GetRow().Cells["mab_takhfif"].Value);
                    // Holds the discount amount as loaded, before any edit.
                    value_before_update = Convert.ToDecimal(dg_takhfifsettle.GetRow().Cells["mab_takhfif"].Value);
                    tb_sanad_num.Text = Convert.ToString(dg_takhfifsettle.GetRow().Cells["shs_settle"].Value);
                    cmb_moshtari.SelectedValue = Convert.ToInt32(dg_takhfifsettle.GetRow().Cells["idmosh"].Value);
                    cmb_moshtari_Leave(sender, e);
                    // Without this guard an empty factor list would leave SelectedValue null, and
                    // the visitor lookup on the next line would then be skipped.
                    if (cmb_factornum_takh.Items.Count > 0)
                        cmb_factornum_takh.SelectedValue = Convert.ToInt32(dg_takhfifsettle.GetRow().Cells["shs_factor"].Value);
                    if (cmb_factornum_takh.SelectedValue != null) get_idvisitor_mand_factor(Convert.ToInt32(cmb_factornum_takh.SelectedValue));

                    tb_sharh_takh.Text = Convert.ToString(dg_takhfifsettle.GetRow().Cells["yad"].Value);
                    tb_date_sanad.Text = Convert.ToString(dg_takhfifsettle.GetRow().Cells["date_takhfif"].Value);
                    btn_sabt_takh.Text = "ذخيره";
                    tb_outputnum.Enabled = false;
                    tb_outputnum_search.Enabled = false;
                    dg_takhfifsettle.Enabled = false;
                    flag_edit = 1;
                }
            }
            catch (Exception ex)
            {
                // Error code 7148 identifies this handler in the global exception log.
                main.global_exception(ex, 7148);

            }
        }

        /// <summary>
        /// Loads the current cheque row of dg_chksettle into the cheque fields. Unlike the other
        /// two grids, the factor number comes from settle_output_sp branch 13 keyed by the cheque
        /// id, not from a grid cell.
        /// </summary>
        private void dg_lastoutputs_DoubleClick(object sender, EventArgs e)
        {
            try
            {

                if (run_sp.chk_permis_sanad() == false)
                {
                    MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return;
                }
                if (string.IsNullOrEmpty(tb_outputnum_search.Text))
                {
                    // The wording of this message differs from the other two handlers, but the
                    // check is the same.
                    MessageBox.Show("لطفا شماره خروجی مورد نظر را وارد کنید");
                    tb_outputnum_search.Focus();
                    return;
                }
                if (get_stut_outputlist() == 1)
                {
                    MessageBox.Show("این خروجی تایید شده است و امکان تغییر آن وجود ندارد");
                    return;
                }
                if (get_stut_outputlist() == -1)
                {
                    MessageBox.Show("لطفا شماره خروجی را مشخص کنید ");
                    return;
                }
                if (flag_edit == 1) { MessageBox.Show("در حال حاضر سند دیگری در حالت تغییر است لطفا ابتدا وضعیت آن را مشخص کنید"); return; }
                // Here the customer list is refilled before the row count is tested, so it is
                // refilled even when the cheque grid is empty.
                fillcmbmoshtari();
                if (dg_chksettle.RowCount > 0)
                {
                    // i holds the cheque id and is passed as @idchk to the stored procedure below.
                    int i = Convert.ToInt32(dg_chksettle.GetRow().Cells["idchk_dg"].Value);
                    tb_idchk.Text = dg_chksettle.GetRow().Cells["idchk_dg"].Value.ToString();
                    tbp_sabt.Show();
                    tb_checknum.Text = Convert.ToString(dg_chksettle.GetRow().Cells["chknum_dg"].Value);
                    tb_date_rec_chk.Text = dg_chksettle.GetRow().Cells["nowdate"].Value.ToString();
                    tb_date_sarr_chk.Text = Convert.ToString(dg_chksettle.GetRow().Cells["date_sarresid_dg"].Value);
                    tb_outputnum.Text = tb_outputnum_search.Text;
                    cmb_moshtari.SelectedValue = Convert.ToInt32(dg_chksettle.GetRow().Cells["idmosh_chk_dg"].Value);
                    cmb_moshtari_Leave(sender, e);

                    // The bank is set through Text rather than SelectedValue, so it matches by
                    // displayed name.
                    cmb_banknam.Text = Convert.ToString(dg_chksettle.GetRow().Cells["banknam_dg"].Value);

                    btn_sabt_chk.Text = "ذخيره";
                    tb_outputnum.Enabled = false;
                    tb_outputnum_search.Enabled = false;
                    // Edit mode starts here, before the amount, document number, account and
                    // factor lookup are loaded.
                    flag_edit = 1;

                    tb_mablagh_chk.Text = dg_chksettle.GetRow().Cells["mablagh_chk_dg"].Value.ToString();
                    // The amount is converted from its string form, so a blank cell throws a
                    // FormatException and the load ends in the outer catch.
                    value_before_update = Convert.ToDecimal(dg_chksettle.GetRow().Cells["mablagh_chk_dg"].Value.ToString());
                    tb_sanad_num.Text = dg_chksettle.GetRow().Cells["numfact"].Value.ToString().Trim();
                    tb_jari_chk.Text = dg_chksettle.GetRow().Cells["shhesab"].Value.ToString();
                    // A new connection is opened for this one query and closed in the finally
                    // block, whichever way the query ends.
                    SqlConnection MyConnection = new SqlConnection(mainclass.ConString());
                    try
                    {
                        // st selects branch 13 of settle_output_sp, which returns the factor
                        // linked to the cheque id.
                        int st = 13;
                        DataSet dataSet = new DataSet();
                        dataSet.Clear();
                        MyConnection.Open();
                        SqlCommand cmd = MyConnection.CreateCommand();
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "settle_output_sp";
                        cmd.Parameters.AddWithValue("@st", st);
                        cmd.Parameters.AddWithValue("@idchk", i);

                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        da.Fill(dataSet);
                        // Only the first returned row's item column is used, and only when the
                        // factor combo already holds items.
                        if (dataSet.Tables[0].Rows.Count > 0)
                        {
                            if (cmb_factornum_chk.Items.Count > 0)
                                cmb_factornum_chk.SelectedValue = Convert.ToInt32(dataSet.Tables[0].Rows[0]["item"]);
                        }
                    }
                    catch (SqlException msgdb)
                    {
                        // Database errors are both shown and logged with the branch number; other
                        // errors in this block are only logged, and loading then goes on.
                        MessageBox.Show(msgdb.Message, "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "settle_output_sp", msgdb.Message, "13");
                    }
                    catch (Exception ex)
                    {
                        // This log entry names no stored procedure, so it is kept apart from the
                        // branch-13 database errors.
                        run_sp.set_exception_log(this.Name, "no_sp,dg_lastoutputs_DoubleClick()", ex.Message, "");
                    }
                    finally
                    {
                        MyConnection.Close();
                    }

                    // The document date is filled after the stored-procedure block, so it is set
                    // even if the factor lookup failed.
                    tb_date_sanad.Text = Convert.ToString(dg_chksettle.GetRow().Cells["dats_chk"].Value);

                    // With no factor selected the visitor, payment type and totals keep whatever
                    // values they had before.
                    if (cmb_factornum_chk.SelectedValue != null) get_idvisitor_mand_factor(Convert.ToInt32(cmb_factornum_chk.SelectedValue));
                    dg_chksettle.Enabled = false;



                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 7149);

            }
        }


        /// <summary>
        /// Calls settle_output_sp branch 26 with the factor number, output number, customer and
        /// document number. It fills the visitor, payment type, factor sum, summar and mandf boxes
        /// from the first returned row.
        /// </summary>
        private void get_idvisitor_mand_factor(int factornum)
        {
            try
            {
                DataSet dataSet = new DataSet();
                SqlConnection MyConnection = new SqlConnection(mainclass.ConString());
                try
                {
                    int st = 26;
                    dataSet.Clear();
                    MyConnection.Open();
                    SqlCommand cmd = MyConnection.CreateCommand();
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = "settle_output_sp";
                    cmd.Parameters.AddWithValue("@st", st);
                    cmd.Parameters.AddWithValue("@factor_num", factornum);
                    // The output and document numbers are parsed from text boxes. A non-integer
                    // value throws inside this try, so it is only logged and the result boxes keep
                    // their old values.
                    cmd.Parameters.AddWithValue("@id_anbaroutput", Convert.ToInt32(tb_outputnum.Text));
                    cmd.Parameters.AddWithValue("@idmoshtari", Convert.ToInt32(cmb_moshtari.SelectedValue));
                    cmd.Parameters.AddWithValue("@sanadnum", Convert.ToInt32(tb_sanad_num.Text));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dataSet);
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        // Only the first row is read; any further rows returned for the factor are
                        // ignored.
                        tb_visitor.Text = dataSet.Tables[0].Rows[0]["idv"].ToString();
                        // An empty payment type from the procedure becomes "0" through Nz.
                        tb_paytype.Text = mainclass.Nz(dataSet.Tables[0].Rows[0]["paytype"].ToString(), "0");
                        sumfactor.Text = dataSet.Tables[0].Rows[0]["sumf"].ToString();
                        summar.Text = dataSet.Tables[0].Rows[0]["summar"].ToString();
                        mandf.Text = dataSet.Tables[0].Rows[0]["mandf"].ToString();
                    }
                    else
                    { tb_visitor.Text = "0"; tb_paytype.Text = "0"; }
                }
                catch (SqlException msgdb)
                {
                    MessageBox.Show(msgdb.Message, "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    // The branch number "26" is logged with database errors so they can be told
                    // apart from branch-13 failures in the same procedure.
                    run_sp.set_exception_log(this.Name, "settle_output_sp", msgdb.Message, "26");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,get_idvisitor()", ex.Message, "");
                }
                finally
                {
                    MyConnection.Close();
                }
                // The DataSet is disposed only after the connection has been closed in the finally
                // block.
                dataSet.Dispose();
            }
            catch (Exception ex)
            {
                // Errors outside the inner try, such as constructing the connection, reach the
                // global handler with code 7151.
                main.global_exception(ex, 7151);

            }
        }


















        /// <summary>
        /// Reformats the cheque amount as the user types and writes the amount in words into the
        /// shared tb_behorouf box. Non-numeric text returns at once, leaving the words box
        /// unchanged.
        /// </summary>
        private void tb_mablagh_chk_TextChanged_1(object sender, EventArgs e)
        {
            try
            {
                if (mainclass.IsNumeric(tb_mablagh_chk.Text.ToString(), "") == false)
                {
                    return;
                }

                // The words are produced from the text as typed, before the separator formatting
                // on the next line.
                tb_behorouf.Text = mainclass.AdadBeHoruf(tb_mablagh_chk.Text.ToString());
                // Existing commas are stripped before formatting so separators are not doubled.
                // When the formatted text differs, assigning it raises TextChanged again for this
                // box.
                tb_mablagh_chk.Text = mainclass.num_format(tb_mablagh_chk.Text.Replace(",", ""));
                // Replacing Text moves the caret, so it is put back at the end to let typing
                // continue at the right-hand side.
                tb_mablagh_chk.SelectionStart = tb_mablagh_chk.Text.Length;
                tb_mablagh_chk.SelectionLength = 0;
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 7165);

            }
        }

        /// <summary>
        /// Same formatting and amount-in-words logic as the cheque amount, applied to the cash
        /// amount box and the same shared words box.
        /// </summary>
        private void tb_mablagh_naghd_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (mainclass.IsNumeric(tb_mablagh_naghd.Text.ToString(), "") == false)
                {
                    return;
                }

                tb_behorouf.Text = mainclass.AdadBeHoruf(tb_mablagh_naghd.Text.ToString());
                tb_mablagh_naghd.Text = mainclass.num_format(tb_mablagh_naghd.Text.Replace(",", ""));
                tb_mablagh_naghd.SelectionStart = tb_mablagh_naghd.Text.Length;
                tb_mablagh_naghd.SelectionLength = 0;
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 7166);

            }
        }

        /// <summary>
        /// Discount amount box; unlike the two handlers above, commas are removed before both the
        /// numeric check and the words conversion, not only before formatting.
        /// </summary>
        private void tb_takhfif_factor_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (mainclass.IsNumeric(tb_takhfif_factor.Text.Replace(",", ""), "") == false)
                {
                    return;
                }

                tb_behorouf.Text = mainclass.AdadBeHoruf(tb_takhfif_factor.Text.Replace(",", ""));
                tb_takhfif_factor.Text = mainclass.num_format(tb_takhfif_factor.Text.Replace(",", ""));
                // As in the other amount boxes, the caret is returned to the end after the
                // formatted text replaces what was typed.
                tb_takhfif_factor.SelectionStart = tb_takhfif_factor.Text.Length;
                tb_takhfif_factor.SelectionLength = 0;
            }
            catch (Exception ex)
            {
                // Error code 7167 marks failures from the discount amount box in the global
                // handler.
                main.global_exception(ex, 7167);

            }
        }


















    }
}
