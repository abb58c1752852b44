/*
 * Sets up and drives a two-sided account transfer form: a debit grid (dg_sarfasl_bed) and a credit
 * grid (dg_sarfasl_bas), each with its own search text, visitor and level combos and currency
 * price box. On show, the form loads the bank list through the trans_hesab procedure with st = 4
 * and fills the grids and combos. When tb_shsanad holds a nonzero number, it reloads that saved
 * voucher with st = 11 and restores both sides, the header and any cheque details. It also keeps
 * copies of the loaded values in the *_first fields. bed_set and bas_set copy the current grid row
 * into the id fields, and both decide the cheque panel from the same pair of tests, so keyboard,
 * Leave and load paths all agree.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using System.Security.Principal;

namespace CYVELIN
{
    public partial class frmTranshesab : Form
    {

        private void frmTranshesab_Shown(object sender, EventArgs e)
        {

            // Holds the bank list; it stays empty if the query below fails.
            DataSet dscombo = new DataSet();
            // st is a form field that picks the trans_hesab branch; this call sends 4, and the
            // edit block later sends 11.
            st = 4;

            try
            {
                conn.Open();
                SqlCommand command = conn.CreateCommand();

                command.CommandText = "trans_hesab";
                // A timeout of 15000 seconds, because CommandTimeout is measured in seconds.
                command.CommandTimeout = 15000;
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@st", st);

                SqlDataAdapter da = new SqlDataAdapter(command);
                dscombo.Clear();
                da.Fill(dscombo);
            }
            catch (SqlException ex)
            {
                // A database error is shown to the user and also logged with the step code "4", so
                // the log tells this call apart from the st = 11 call below; any other exception
                // is only logged.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "trans_hesab", ex.Message.setlenformsg(), "4");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,frmTranshesab_Shown()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                // The finally block closes the shared conn whether the fill worked or threw, so
                // later methods that open the same connection do not find it already open.
                conn.Close();
            }

            // The combo shows the "nam" column and returns the "id" column, so SelectedValue later
            // compares against detail ids taken from the credit grid.
            mcb_bank.DataSource = dscombo.Tables[0];
            mcb_bank.DisplayMember = "nam";
            mcb_bank.ValueMember = "id";

            // The grids, level combos and visitor lists must be filled before the edit block
            // below, because that block searches the grids and sets SelectedValue on these combos.
            refresh_dg_sarfasl_bed();
            refresh_dg_sarfasl_bas();
            fill_levels();
            fill_levels_bas();
            visitor_select_bas();
            visitor_select();
            screen_show();


            // Clearing the selections after the fill means a new voucher starts with no visitor or
            // level chosen; the edit block puts back the saved choices.
            mcb_visitor.SelectedIndex = -1;
            mcb_visitor_bas.SelectedIndex = -1;

            cmb_l5.SelectedIndex = -1;
            cmb_l5_bas.SelectedIndex = -1;
            cmb_l6.SelectedIndex = -1;
            cmb_l6_bas.SelectedIndex = -1;

            ///////////baraye ghofle kardan ba addin sanad////////////
            int isanadfix = Convert.ToInt32(mainclass.Nz(tb_shsanad.Text, "0"));
            SqlConnection conn2 = new SqlConnection(mainclass.ConString());
            {
                // The groups list and its show-all button start enabled and are locked only when
                // an existing voucher is being edited.
                listbox_groups.Enabled = true;
                btn_GroupsShowAll.Enabled = true;
                if (isanadfix != 0)
                {
                    chb_darai.Enabled = false;
                    listbox_groups.SelectedIndex = -1;
                    // Runs the groups handler as if the user had cleared the selection, so the
                    // grids reflect no group filter before the saved accounts are searched.
                    this.listbox_groups_SelectedIndexChanged(new object(), new EventArgs());
                    listbox_groups.Enabled = false;
                    btn_GroupsShowAll.Enabled = false;
                    DataSet ds1 = new DataSet();
                    st = 11;

                    try
                    {
                        conn2.Open();
                        SqlCommand command2 = conn2.CreateCommand();

                        command2.CommandText = "trans_hesab";
                        command2.CommandTimeout = 15000;
                        command2.CommandType = CommandType.StoredProcedure;
                        command2.Parameters.AddWithValue("@st", st);
                        // The voucher number goes as text in @numfact; the result is read as table
                        // 0 for the debit row, 1 for the credit row, 2 for the header and 3 for
                        // bank or cheque data.
                        command2.Parameters.AddWithValue("@numfact", tb_shsanad.Text.ToString());

                        SqlDataAdapter da = new SqlDataAdapter(command2);
                        ds1.Clear();
                        da.Fill(ds1);
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "trans_hesab", ex.Message.setlenformsg(), "11");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,frmTranshesab_Shown()", ex.Message.setlenformsg(), "");
                    }
                    finally
                    {
                        conn2.Close();
                    }

                    if (ds1.Tables[0].Rows.Count > 0)
                    {
                        //بدهكار بودن
                        idtafseal_be = Convert.ToInt32(mainclass.Nz(ds1.Tables[0].Rows[0]["idtafseal"].ToString(), "0"));
                        idmoin_be = Convert.ToInt32(mainclass.Nz(ds1.Tables[0].Rows[0]["idmoin"].ToString(), "0"));
                        idkol_be = Convert.ToInt32(mainclass.Nz(ds1.Tables[0].Rows[0]["idkol"].ToString(), "0"));
                        // The *_first copies keep the ids as loaded, while idtafseal_be and the
                        // others are overwritten by bed_set when the user picks another row.
                        idtafseal_be_first = idtafseal_be;
                        idmoin_be_first = idmoin_be;
                        idkol_be_first = idkol_be;
                        // idn_edit_be holds the row id of the debit line being edited, read
                        // without Nz, so a null id would throw here.
                        idn_edit_be = Convert.ToInt64(ds1.Tables[0].Rows[0]["id"]);

                        // The saved account is located by its most specific nonzero level: detail,
                        // else obdato, else kol. If no row matches, GetRow below reads whatever row
                        // is current.
                        if (idtafseal_be != 0)
                        {
                            if (dg_sarfasl_bed.RowCount > 0)
                                dg_sarfasl_bed.Find(dg_sarfasl_bed.RootTable.Columns["idtafseal"], Janus.Windows.GridEX.ConditionOperator.Equal, idtafseal_be, 0, 1);
                        }
                        else
                        {
                            if (dg_sarfasl_bed.RowCount > 0)
                                if (idmoin_be != 0)
                                    dg_sarfasl_bed.Find(dg_sarfasl_bed.RootTable.Columns["idmoin"], Janus.Windows.GridEX.ConditionOperator.Equal, idmoin_be, 0, 1);
                                else
                                    dg_sarfasl_bed.Find(dg_sarfasl_bed.RootTable.Columns["idkol"], Janus.Windows.GridEX.ConditionOperator.Equal, idkol_be, 0, 1);
                        }

                        if (dg_sarfasl_bed.RowCount > 0)
                            sharh_bed_first = dg_sarfasl_bed.GetRow().Cells["all_sharh"].Value.ToString().Trim();

                        // bed_set copies the located row into the debit fields and sets up the
                        // cheque panel and the currency box for that account.
                        bed_set();
                        tb_monprice_bed.Text = mainclass.Nz(ds1.Tables[0].Rows[0]["price_arz"].ToString(), "0");

                        // A nonzero monprice checks the box: "0" gives false and "12.5" gives
                        // true, through the conversion decimal to bool.
                        chb_darai.Checked = Convert.ToBoolean(Convert.ToDecimal(mainclass.Nz(ds1.Tables[0].Rows[0]["monprice"].ToString(), "0")));
                        tb_tovzihat_g1.Text = mainclass.Nz(ds1.Tables[0].Rows[0]["sharh"].ToString(), "");
                        #region sanad daramad

                        // The visitor, level-5 and level-6 combos are set only when they have
                        // items; then the value is taken only if the assignment matched an item.
                        // The text is always read, with Nz turning a missing text into "".
                        if (mcb_visitor.Items.Count > 0)
                            mcb_visitor.SelectedValue = Convert.ToInt32(ds1.Tables[0].Rows[0]["idvisitor"]);
                        if (mcb_visitor.SelectedValue != null)
                            visitor_value_bed = Convert.ToInt32(mcb_visitor.SelectedValue);
                        visitor_txt_bed = mainclass.Nz(mcb_visitor.Text, "");

                        if (cmb_l5.Items.Count > 0)
                            cmb_l5.SelectedValue = Convert.ToInt32(ds1.Tables[0].Rows[0]["firstrec"]);
                        if (cmb_l5.SelectedValue != null)
                            l5_value_bed = Convert.ToInt32(cmb_l5.SelectedValue);
                        l5_txt_bed = mainclass.Nz(cmb_l5.Text, "");

                        if (cmb_l6.Items.Count > 0)
                            cmb_l6.SelectedValue = Convert.ToInt32(ds1.Tables[0].Rows[0]["lastrec"]);
                        if (cmb_l6.SelectedValue != null)
                            l6_value_bed = Convert.ToInt32(cmb_l6.SelectedValue);
                        l6_txt_bed = mainclass.Nz(cmb_l6.Text, "");
                        #endregion
                    }
                    // The credit side mirrors the debit side above, using table 1 and the credit
                    // grid.
                    if (ds1.Tables[1].Rows.Count > 0)
                    {
                        //بستانكار بودن
                        idtafseal_ba = Convert.ToInt32(mainclass.Nz(ds1.Tables[1].Rows[0]["idtafseal"].ToString(), "0"));
                        idmoin_ba = Convert.ToInt32(mainclass.Nz(ds1.Tables[1].Rows[0]["idmoin"].ToString(), "0"));
                        idkol_ba = Convert.ToInt32(mainclass.Nz(ds1.Tables[1].Rows[0]["idkol"].ToString(), "0"));

                        idtafseal_ba_first = idtafseal_ba;
                        idmoin_ba_first = idmoin_ba;
                        idkol_ba_first = idkol_ba;
                        idn_edit_ba = Convert.ToInt64(ds1.Tables[1].Rows[0]["id"]);

                        if (idtafseal_ba != 0)
                        {
                            if (dg_sarfasl_bas.RowCount > 0)

                                dg_sarfasl_bas.Find(dg_sarfasl_bas.RootTable.Columns["idtafseal"], Janus.Windows.GridEX.ConditionOperator.Equal, idtafseal_ba, 0, 1);
                        }
                        else
                        {
                            if (dg_sarfasl_bas.RowCount > 0)
                                if (idmoin_ba != 0)
                                    dg_sarfasl_bas.Find(dg_sarfasl_bas.RootTable.Columns["idmoin"], Janus.Windows.GridEX.ConditionOperator.Equal, idmoin_ba, 0, 1);
                                else
                                    dg_sarfasl_bas.Find(dg_sarfasl_bas.RootTable.Columns["idkol"], Janus.Windows.GridEX.ConditionOperator.Equal, idkol_ba, 0, 1);
                        }

                        // The credit description is stored without Trim, unlike the debit one at
                        // the matching step.
                        if (dg_sarfasl_bas.RowCount > 0)
                            sharh_bas_first = dg_sarfasl_bas.GetRow().Cells["all_sharh"].Value.ToString();

                        // bas_set runs after the credit row is located, so mcb_bank and the
                        // bank-related enabling follow the saved credit account.
                        bas_set();
                        tb_monprice_bas.Text = mainclass.Nz(ds1.Tables[1].Rows[0]["price_arz"].ToString(), "0");
                        tb_sharh2.Text = mainclass.Nz(ds1.Tables[1].Rows[0]["sharh"].ToString(), "");
                        #region sanad daramad

                        if (mcb_visitor_bas.Items.Count > 0)
                            mcb_visitor_bas.SelectedValue = Convert.ToInt32(ds1.Tables[1].Rows[0]["idvisitor"]);
                        if (mcb_visitor_bas.SelectedValue != null)
                            visitor_value_bas = Convert.ToInt32(mcb_visitor_bas.SelectedValue);
                        visitor_txt_bas = mainclass.Nz(mcb_visitor_bas.Text, "");

                        if (cmb_l5_bas.Items.Count > 0)
                            cmb_l5_bas.SelectedValue = Convert.ToInt32(ds1.Tables[1].Rows[0]["firstrec"]);
                        if (cmb_l5_bas.SelectedValue != null)
                            l5_value_bas = Convert.ToInt32(cmb_l5_bas.SelectedValue);
                        l5_txt_bas = mainclass.Nz(cmb_l5_bas.Text, "");

                        if (cmb_l6_bas.Items.Count > 0)
                            cmb_l6_bas.SelectedValue = Convert.ToInt32(ds1.Tables[1].Rows[0]["lastrec"]);
                        if (cmb_l6_bas.SelectedValue != null)
                            l6_value_bas = Convert.ToInt32(cmb_l6_bas.SelectedValue);
                        l6_txt_bas = mainclass.Nz(cmb_l6_bas.Text, "");
                        #endregion
                    }
                    // The date and amount come from the debit row of table 0; that table has to
                    // hold a row here, because these lines read Rows[0] outside the count check
                    // above.
                    tb_date.Text = ds1.Tables[0].Rows[0]["pdat"].ToString();
                    dat_first = tb_date.Text;
                    ntb_mab.Text = mainclass.Nz(ds1.Tables[0].Rows[0]["bed"].ToString(), "0");

                    // Thousands separators are removed before parsing, so "1,250,000" becomes
                    // 1250000.
                    mab_first = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));

                    //بدهكار وبستانكار

                    if (ds1.Tables[2].Rows.Count > 0)
                    {
                        #region خصوصيات
                        tb_sharhsanad.Text = mainclass.Nz(ds1.Tables[2].Rows[0]["sharh"].ToString(), "");
                        ntb_ref.Text = mainclass.Nz(ds1.Tables[2].Rows[0]["ref"].ToString(), "");
                        #endregion
                    }
                    if (ds1.Tables[3].Rows.Count > 0)
                    {

                        #region بانك
                        // Each cheque field is copied into its box and into a *_first copy, so the
                        // loaded serial, cheque id, due date and account number stay available
                        // after edits.
                        ntb_serial.Text = mainclass.Nz(ds1.Tables[3].Rows[0]["sh"].ToString(), "0");
                        serial_first = ntb_serial.Text;
                        tb_sayad.Text = mainclass.Nz(ds1.Tables[3].Rows[0]["sh_sayad"].ToString(), "0");
                        sayad_first = tb_sayad.Text;
                        tb_sarresid.Text = mainclass.Nz(ds1.Tables[3].Rows[0]["paydate"].ToString(), "");
                        dat_chk_first = tb_sarresid.Text;
                        tb_shomarehesab.Text = mainclass.Nz(ds1.Tables[3].Rows[0]["shhasab"].ToString(), "0");
                        shhesab_first = tb_shomarehesab.Text;
                        tb_tovzihat_g2.Text = mainclass.Nz(ds1.Tables[3].Rows[0]["sharh"].ToString(), "");
                        // stut_banks is the cheque status from table 3; missing counts as 0, and
                        // the two cheque branches below compare it against 1 and 2.
                        int stut_banks = Convert.ToInt32(mainclass.Nz(ds1.Tables[3].Rows[0]["stut"].ToString(), "0"));

                        // A received cheque is recognised by the debit detail id matching
                        // run_sp.id_taf_chk_dar().
                        if (idtafseal_be == run_sp.id_taf_chk_dar())//******* در صورتی که چک دریافتی باشد
                        {
                            tb_bank.Text = mainclass.Nz(ds1.Tables[3].Rows[0]["bank"].ToString(), "0");
                            tb_bank_first = tb_bank.Text;
                            int idfax = Convert.ToInt32(mainclass.Nz(ds1.Tables[3].Rows[0]["idfax"].ToString(), "0"));
                            int idkarpardaz = Convert.ToInt32(mainclass.Nz(ds1.Tables[3].Rows[0]["idkarpardaz"].ToString(), "0"));
                            int idcstt = Convert.ToInt32(mainclass.Nz(ds1.Tables[3].Rows[0]["idcstt"].ToString(), "0"));
                            // The debit account and amount are locked unless the status is 1 and
                            // idfax, idkarpardaz and idcstt are all zero. For example, status 1
                            // with all three at zero stays editable, while status 2 is locked.
                            if (stut_banks != 1 || idfax != 0 || idkarpardaz != 0 || idcstt != 0)
                            {
                                dg_sarfasl_bed.Enabled = false;
                                ntb_mab.Enabled = false;
                            }
                        }
                        // A paid cheque is recognised by the credit obdato having relation 30.
                        if (run_sp.cod_obdato_relation(idmoin_ba, 30))//******* در صورتی که چک پرداختی باشد
                        {
                            // The bank combo is pointed at the detail id of the credit row that
                            // Find made current, so it shows the bank the cheque was drawn on.
                            if (dg_sarfasl_bas.RowCount > 0)
                                if (mcb_bank.Items.Count > 0)
                                    mcb_bank.SelectedValue = Convert.ToInt32(dg_sarfasl_bas.GetRow().Cells["idtafseal"].Value);
                            if (mcb_bank.SelectedValue != null)
                                cmbank_value_first = Convert.ToInt32(mcb_bank.SelectedValue);
                            cmbank_txt_first = mcb_bank.Text;

                            // A paid cheque locks the credit account and the amount for every
                            // status except 2.
                            if (stut_banks != 2 )
                            {
                                dg_sarfasl_bas.Enabled = false;
                                ntb_mab.Enabled = false;
                            }
                        }

                        #endregion
                    }
                    // Relabels bt_sabt to mark that saving will update the loaded voucher rather
                    // than add a new one.
                    bt_sabt.Text = "ذخیره";
                }
            }
            rpti.userset();

            // Unless the global change_sdate flag is set, the date box cannot be edited, either on
            // a new voucher or on a loaded one.
            if (!globalvarable.change_sdate)
            {
                tb_date.Enabled = false;
            }

            // Focus starts on the debit grid so the user can type straight into its incremental
            // search.
            dg_sarfasl_bed.Focus();


        }
        private void tb_sharh2_KeyDown(object sender, KeyEventArgs e)
        {
            // SuppressKeyPress stops Enter from also reaching the text box, so focus simply moves
            // on to the date.
            if (e.KeyCode == Keys.Return)
            {
                tb_date.Focus();
                e.SuppressKeyPress = true;
            }
        }
        private void mcb_kol_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }
        private void dg_sarfasl_bed_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause passes the grid to remove_gridex_sorts, and the key then falls through to the
            // switch, where no case matches.
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_sarfasl_bed);

            switch (e.KeyCode)
            {
                case Keys.Left:
                    // Left resets the typed search. The box is set to "" before "%%" so the final
                    // value is a real change even if it already held "%%", and then the grid is
                    // refreshed.
                    sstr = "";
                    tb_search.Text = "";
                    tb_search.Text = "%%";
                    refresh_dg_sarfasl_bed();
                    break;
                case Keys.Return:
                    // Enter takes the current row only when the grid has rows, then moves on to
                    // the debit description.
                    if (dg_sarfasl_bed.RowCount > 0)
                    {
                        bed_set();

                        tb_tovzihat_g1.Focus();
                    }

                    break;
            }
        }
        /// <summary>
        /// Copies the debit grid's current row into idkol_be, idmoin_be, idtafseal_be, the detail
        /// name and the description; with an empty grid the previous ids are kept. It then sets up
        /// the cheque panel from the debit detail and the credit obdato, and clears the currency
        /// price where the account does not take one.
        /// </summary>
        private void bed_set()
        {
            if (dg_sarfasl_bed.RowCount > 0)
            {
                idkol_be = Convert.ToInt32(dg_sarfasl_bed.GetRow().Cells["idkol"].Value);
                idmoin_be = Convert.ToInt32(dg_sarfasl_bed.GetRow().Cells["idmoin"].Value);
                idtafseal_be = Convert.ToInt32(dg_sarfasl_bed.GetRow().Cells["idtafseal"].Value);
                tafsealnam_be = dg_sarfasl_bed.GetRow().Cells["tafsealnam"].Value.ToString();
                sharh_bed_sabt = mainclass.Nz(dg_sarfasl_bed.GetRow().Cells["all_sharh"].Value.ToString().Trim(), "");

            }

            // g3 depends on both sides, the debit detail account and the credit obdato. bas_set
            // repeats the same test, so the result is the same whichever grid the user settles
            // last.
            if (idtafseal_be == run_sp.id_taf_chk_dar() || run_sp.cod_obdato_relation(idmoin_ba, 30))
                g3.Enabled = true;
            else
                g3.Enabled = false;

            // Both tests can be true. The credit test runs second, so with a received-cheque debit
            // and a relation-30 credit obdato, mcb_bank is shown and tb_bank is hidden.
            if (idtafseal_be == run_sp.id_taf_chk_dar())
            {
                tb_bank.Visible = true;
                mcb_bank.Visible = false;
            }
            if (run_sp.cod_obdato_relation(idmoin_ba, 30))
            {
                mcb_bank.Visible = true;
                tb_bank.Visible = false;
                if (dg_sarfasl_bas.RowCount > 0)
                    if (mcb_bank.Items.Count > 0)
                        mcb_bank.SelectedValue = Convert.ToInt32(dg_sarfasl_bas.GetRow().Cells["idtafseal"].Value);
                // The bank combo only mirrors the credit row, which is why it is disabled; to
                // change the bank, the user picks a different credit account.
                mcb_bank.Enabled = false;
            }

            // When is_cast reports 1, the price is reset to "0" only on a new voucher, where
            // tb_shsanad is 0, so a loaded voucher keeps its saved price; tb_shsanad must hold
            // integer text here, or the conversion throws.
            if (main.is_cast(idtafseal_be) == 1)//اگر درصد ارز پذير باشد
            {
                if (mainclass.count_level5() == 0)//اگر طرف حساب درفاکتور خريد نداشته باشد
                {
                }
                if (mainclass.count_level6() == 0)//اگر طرف حساب درفاکتور فروش نداشته باشد
                {
                }
                if (mainclass.count_level4() == 0)//اگر طرف حساب درفاکتور کارمند نداشته باشد
                {
                }

                if (Convert.ToInt32(tb_shsanad.Text) == 0)
                {
                    if (idtafseal_be != 0)
                    {
                        tb_monprice_bed.Text = "0";
                    }
                    else
                    {
                        tb_monprice_bed.Text = "0";
                    }


                }
            }
            else
            {
                // An account without currency always has its price forced to "0", whether the
                // voucher is new or loaded.
                tb_monprice_bed.Text = "0";
            }
        }
        private void dg_sarfasl_bed_KeyPress(object sender, KeyPressEventArgs e)
        {
            // kk is true for keys that are not search input. Accepted keys are ASCII letters,
            // codes 128–254, codes 1515–1740, and codes 40–57 other than '/'. For example, '5'
            // (53) is added, while space (32) and '/' (47) are ignored.
            bool kk = !((e.KeyChar >= 'A' && e.KeyChar <= 'Z') ||
                    (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar > (Char)127 && e.KeyChar < (char)255) ||
                    (e.KeyChar > (char)1514 && e.KeyChar < (char)1741) ||
                    (e.KeyChar > (Char)39 && e.KeyChar < (char)58 && e.KeyChar != '/'));
            if (!kk)
            {
                // sstr collects the typed characters, and the box gets them wrapped in %, so
                // typing "ab" gives "%ab%". The refresh is skipped when the box ends up with the
                // same text as before.
                string old_str = "%" + sstr + "%";
                sstr += e.KeyChar;
                tb_search.Text = "%" + sstr + "%";
                if (tb_search.Text == old_str)
                    return;
                refresh_dg_sarfasl_bed();

            }
        }
        private void dg_sarfasl_bed_Leave(object sender, EventArgs e)
        {

            // Leaving the grid by mouse or Tab also takes its current row, not only pressing
            // Enter, so the debit ids match what is highlighted.
            bed_set();
        }
        private void dg_sarfasl_bas_KeyDown(object sender, KeyEventArgs e)
        {
            // The credit grid handles Pause, Left and Enter as the debit grid does, using sstr2
            // and tb_search2, and Enter moves on to tb_sharh2.
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_sarfasl_bas);

            switch (e.KeyCode)
            {
                case Keys.Left:
                    sstr2 = "";
                    tb_search2.Text = "";
                    tb_search2.Text = "%%";
                    refresh_dg_sarfasl_bas();
                    break;
                case Keys.Return:
                    if (dg_sarfasl_bas.RowCount > 0)
                    {
                        bas_set();
                        tb_sharh2.Focus();
                    }
                    break;
            }
        }
        /// <summary>
        /// Credit-side counterpart of bed_set, reading the credit grid into the *_ba fields. It
        /// repeats the same g3 and bank tests, so whichever grid the user leaves last yields the
        /// same panel state.
        /// </summary>
        private void bas_set()
        {
            if (dg_sarfasl_bas.RowCount > 0)
            {
                idkol_ba = Convert.ToInt32(dg_sarfasl_bas.GetRow().Cells["idkol"].Value);
                idmoin_ba = Convert.ToInt32(dg_sarfasl_bas.GetRow().Cells["idmoin"].Value);
                idtafseal_ba = Convert.ToInt32(dg_sarfasl_bas.GetRow().Cells["idtafseal"].Value);
                tafsealnam_ba = dg_sarfasl_bas.GetRow().Cells["tafsealnam"].Value.ToString();
                sharh_bas_sabt = mainclass.Nz(dg_sarfasl_bas.GetRow().Cells["all_sharh"].Value.ToString().Trim(), "");
            }

            if (run_sp.cod_obdato_relation(idmoin_ba, 30) || idtafseal_be == run_sp.id_taf_chk_dar())
                g3.Enabled = true;
            else
                g3.Enabled = false;

            if (idtafseal_be == run_sp.id_taf_chk_dar())
            {
                tb_bank.Visible = true;
                mcb_bank.Visible = false;
            }
            if (run_sp.cod_obdato_relation(idmoin_ba, 30))
            {
                mcb_bank.Visible = true;
                tb_bank.Visible = false;
                if (dg_sarfasl_bas.RowCount > 0)
                    mcb_bank.SelectedValue = Convert.ToInt32(dg_sarfasl_bas.GetRow().Cells["idtafseal"].Value);

                get_shhesab();
                mcb_bank.Enabled = false;
            }

            // For a currency account, each of cmb_l5_bas, cmb_l6_bas and mcb_visitor_bas is
            // disabled when its level count is zero. Nothing here enables them again.
            if (main.is_cast(idtafseal_ba) == 1)//اگر درصد ارز پذير باشد
            {
                if (mainclass.count_level5() == 0)//اگر طرف حساب درفاکتور خريد نداشته باشد
                {
                    cmb_l5_bas.Enabled = false;
                }
                if (mainclass.count_level6() == 0)//اگر طرف حساب درفاکتور فروش نداشته باشد
                {
                    cmb_l6_bas.Enabled = false;
                }
                if (mainclass.count_level4() == 0)//اگر طرف حساب درفاکتور کارمند نداشته باشد
                {
                    mcb_visitor_bas.Enabled = false;
                }

                // Same rule as the debit side: the credit price is cleared only on a new voucher
                // or for an account without currency.
                if (Convert.ToInt32(tb_shsanad.Text) == 0)
                {
                    if (idtafseal_ba != 0)
                    {
                        tb_monprice_bas.Text = "0";
                    }
                    else
                    {
                        tb_monprice_bas.Text = "0";
                    }
                }
            }
            else
            {
                tb_monprice_bas.Text = "0";
            }
        }
        private void dg_sarfasl_bas_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Uses the same character filter as the debit grid, but builds sstr2 into tb_search2
            // and refreshes the credit grid.
            bool kk = !((e.KeyChar >= 'A' && e.KeyChar <= 'Z') ||
                    (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar > (Char)127 && e.KeyChar < (char)255) ||
                    (e.KeyChar > (char)1514 && e.KeyChar < (char)1741) ||
                    (e.KeyChar > (Char)39 && e.KeyChar < (char)58 && e.KeyChar != '/'));
            if (!kk)
            {
                string old_str = "%" + sstr2 + "%";
                sstr2 += e.KeyChar;
                tb_search2.Text = "%" + sstr2 + "%";
                if (tb_search2.Text == old_str)
                    return;
                refresh_dg_sarfasl_bas();

            }
        }
        private void dg_sarfasl_bas_Leave(object sender, EventArgs e)
        {
            // Keeps the credit fields in step with the highlighted row when focus leaves the grid.
            bas_set();
        }
        private void tb_bank_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                ntb_serial.Focus();
            }
        }
        private void tb_sharhsanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                chb_darai.Focus();
            }
        }

        /// <summary>
        /// Enter skips disabled controls: it goes to cmb_l5, else cmb_l6, else straight to bt_sabt.
        /// </summary>
        private void mcb_visitor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                if (cmb_l5.Enabled == true)
                    cmb_l5.Focus();
                else if (cmb_l6.Enabled == true)
                    cmb_l6.Focus();
                else
                    bt_sabt.Focus();
            }
        }

        private void cmb_l5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (cmb_l6.Enabled == true)
                    cmb_l6.Focus();
                else
                    bt_sabt.Focus();
            }
        }

        private void cmb_l6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                // The debit chain ends at the currency price box when it is enabled, otherwise at
                // bt_sabt.
                if (tb_monprice_bed.Enabled == true)
                {

                    tb_monprice_bed.Focus();
                }
                else
                {
                    bt_sabt.Focus();
                }
            }
        }
        /// <summary>
        /// The credit-side combos chain the same way, and end at tb_monprice_bas or bt_sabt.
        /// </summary>
        private void mcb_visitor_bas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                if (cmb_l5_bas.Enabled == true)
                    cmb_l5_bas.Focus();
                else if (cmb_l6_bas.Enabled == true)
                    cmb_l6_bas.Focus();
                else
                    bt_sabt.Focus();
            }
        }

        private void cmb_l5_bas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (cmb_l6_bas.Enabled == true)
                    cmb_l6_bas.Focus();
                else
                    bt_sabt.Focus();
            }
        }

        private void cmb_l6_bas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (tb_monprice_bas.Enabled == true)
                {
                    tb_monprice_bas.Focus();
                }
                else
                {
                    bt_sabt.Focus();
                }
            }
        }

        private void dg_sarfasl_bed_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens frmgridxsetting for this grid without blocking, so the form
            // stays usable while the settings window is open.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fg = new frmgridxsetting(dg_sarfasl_bed);
                fg.Show();
            }
        }
        private void dg_sarfasl_bas_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fg = new frmgridxsetting(dg_sarfasl_bas);
                fg.Show();

            }
        }

        /// <summary>
        /// FormClosed runs after FormClosing has already passed the form to save_form_setting, then
        /// hands the form to frm_close.
        /// </summary>
        private void frmTranshesab_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
        private void tb_sharhsanad_Enter(object sender, EventArgs e)
        {
            // After the shared enter and tb_e calls, the caret is moved to the end so typing adds
            // to the existing description.
            myclass.s.enter(sender);
            myclass.s.tb_e(tb_sharhsanad);
            tb_sharhsanad.SelectionStart = tb_sharhsanad.Text.Length;
        }
        private void tb_sharhsanad_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_l(tb_sharhsanad);
        }
        private void tb_sharh2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            tb_sharh2.SelectionStart = tb_sharh2.Text.Length;
        }
        private void dg_sarfasl_bas_FormattingRow(object sender, RowLoadEventArgs e)
        {
        }
        private void bt_sabt_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }
        private void tb_monprice_bed_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                // From the debit price, Enter continues into the credit side only when g_bas is
                // enabled, landing on the first enabled of the visitor, level-5 and level-6
                // combos. Otherwise it goes to bt_sabt.
                if (g_bas.Enabled == true)
                {
                    if (mcb_visitor_bas.Enabled == true)
                        mcb_visitor_bas.Focus();
                    else if (cmb_l5_bas.Enabled == true)
                        cmb_l5_bas.Focus();
                    else if (cmb_l6_bas.Enabled == true)
                        cmb_l6_bas.Focus();
                    else
                        bt_sabt.Focus();
                }
                else
                {
                    bt_sabt.Focus();
                }
            }
        }

        private void tb_monprice_bas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                bt_sabt.Focus();
            }
        }

        private void tb_monprice_bed_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // A blank debit price becomes "0" on leave; unlike the credit box, no numeric check
            // follows.
            if (String.IsNullOrEmpty(tb_monprice_bed.Text.Trim()))
            {
                tb_monprice_bed.Text = "0";
            }
        }

        private void tb_monprice_bas_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (String.IsNullOrEmpty(tb_monprice_bas.Text.Trim()))
            {
                tb_monprice_bas.Text = "0";
            }

            // A credit price that fails IsNumeric shows a message, and focus returns with the text
            // selected, so the user can retype it at once.
            if (mainclass.IsNumeric(tb_monprice_bas.Text, "", 0, 1) == false)
            {
                MessageBox.Show("لطفا قیمت ارز را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_monprice_bas.Focus();
                tb_monprice_bas.SelectAll();
            }
        }


        private void frmTranshesab_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form settings are saved while closing, before FormClosed hands the form to
            // frm_close.
            myclass.s.save_form_setting(this);
        }

        private void label10_Click(object sender, EventArgs e)
        {

        }




    }




}
