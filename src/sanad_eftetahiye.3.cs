/*
 * Keyboard, validation and database handlers for a voucher-entry form. The Enter key moves focus
 * along a fixed chain of input fields. Leaving an amount box validates it and zeroes the opposite
 * side. uiButton1_Click adds one line through run_sp.newsanadins2_efte_sp, bt_sabt_Click checks
 * the stored lines, balance and date and then saves the voucher header, and bt_delete_Click
 * removes a line. set_sarfasl fills the idkol_dg/idmoin_dg/idtafseal_dg fields that
 * uiButton1_Click reads. Every direct database call opens conn, runs the stored procedure
 * newsanad_efte_sp with an @st code that selects its operation, and closes conn in finally.
 */
namespace CYVELIN
{
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class sanad_eftetahiye : orginal1
    {
        /// <summary>
        /// Enter in the currency-price box moves focus to the description box. SuppressKeyPress
        /// keeps the keystroke itself from being handled by the text box.
        /// </summary>
        private void tb_monprice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                tb_sharh.Focus();
            }
        }

        /// <summary>
        /// A blank price is turned into "0" before the numeric check, so an empty box never raises
        /// the error. A non-numeric value shows a message and returns focus with the text selected
        /// so it can be retyped.
        /// </summary>
        private void tb_monprice_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_monprice.Text.Trim()))
            {
                tb_monprice.Text = "0";
            }
            if (!mainclass.IsNumeric(tb_monprice.Text, "", 0, 1))
            {
                MessageBox.Show("لطفا قیمت ارز را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_monprice.Focus();
                tb_monprice.SelectAll();
            }
        }

        /// <summary>
        /// Places the caret after any existing description so the user adds to it instead of
        /// overwriting it. The length check skips this for an empty box.
        /// </summary>
        private void tb_sharh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_sharh);
            if (tb_sharh.Text.Length != 0)
            {
                tb_sharh.SelectionStart = tb_sharh.Text.Length;
            }
        }

        /// <summary>
        /// Enter moves on to the clear-description checkbox.
        /// </summary>
        private void tb_sharh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                chbx_del_sharh.Focus();
            }
        }

        /// <summary>
        /// The leave and tb_lw calls pair with the enter and tb_ew calls made in tb_sharh_Enter.
        /// </summary>
        private void tb_sharh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_sharh);
        }

        /// <summary>
        /// Enter from the checkbox goes to the debit box, or straight to the credit box when debit
        /// is disabled.
        /// </summary>
        private void chbx_del_sharh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (ntb_bed.Enabled) ntb_bed.Focus(); else ntb_bas.Focus();
            }
        }

        private void ntb_bed_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_bed_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.Enter and Keys.Return have the same value, so this OR is that single key and
            // the test behaves like the Return checks elsewhere. Focus moves to credit, or to the
            // add-line button when credit is disabled.
            if (e.KeyCode == (Keys.Enter | Keys.Return))
            {
                e.SuppressKeyPress = true;
                if (ntb_bas.Enabled)
                    ntb_bas.Focus();
                else
                    btn_sabt_newsanad.Focus();
            }
        }

        /// <summary>
        /// Validates the debit text with thousands separators removed. A nonzero debit forces
        /// credit to "0", so a line carries an amount on one side only. For example, leaving debit
        /// at "1,500" sets credit to "0", while leaving it at "0" does not touch credit.
        /// </summary>
        private void ntb_bed_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!mainclass.IsNumeric(ntb_bed.Text.Replace(",", ""), "", 0, 1))
            {
                MessageBox.Show("لطفا مبلغ را اصلاح كنيد");
                ntb_bed.Focus();
            }
            else if (Convert.ToDecimal(mainclass.Nz(ntb_bed.Text.Replace(",", ""), "0")) != 0)
            {
                ntb_bas.Text = "0";
            }
        }

        /// <summary>
        /// Each valid edit refreshes tb_behorouf with the amount in words from AdadBeHoruf and
        /// rewrites the box with num_format's grouping. Invalid text is left as typed with no
        /// message, because validation happens on Leave.
        /// </summary>
        private void ntb_bed_TextChanged(object sender, EventArgs e)
        {
            if (!mainclass.IsNumeric(ntb_bed.Text.Replace(",", "").ToString(), "", 0, 1))
            {
            }
            else
            {
                tb_behorouf.Text = mainclass.AdadBeHoruf(ntb_bed.Text.Replace(",", "").ToString());
                ntb_bed.Text = mainclass.num_format(ntb_bed.Text);
                // After the text is replaced, the caret is put at the end so typing continues
                // after the last digit.
                ntb_bed.Select(ntb_bed.Text.Length, 0);
            }
        }

        private void ntb_bas_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Enter from credit goes to the currency-price box when it is enabled, otherwise to the
        /// add-line button.
        /// </summary>
        private void ntb_bas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (tb_price_arz.Enabled)
                {
                    tb_price_arz.Focus();
                }
                else
                {
                    btn_sabt_newsanad.Focus();
                }
            }
        }

        /// <summary>
        /// Mirrors ntb_bed_Leave: a nonzero credit clears debit to "0".
        /// </summary>
        private void ntb_bas_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!mainclass.IsNumeric(ntb_bas.Text.Replace(",", ""), "", 0, 1))
            {
                MessageBox.Show("لطفا مبلغ را اصلاح كنيد");
                ntb_bas.Focus();
            }
            else if (Convert.ToDecimal(mainclass.Nz(ntb_bas.Text.Replace(",", ""), "0")) != 0)
            {
                ntb_bed.Text = "0";
            }
        }

        /// <summary>
        /// Mirrors ntb_bed_TextChanged for the credit box. Both boxes write to the same
        /// tb_behorouf, so it shows whichever amount changed last.
        /// </summary>
        private void ntb_bas_TextChanged(object sender, EventArgs e)
        {
            if (!mainclass.IsNumeric(ntb_bas.Text.Replace(",", "").ToString(), "", 0, 1))
            {
            }
            else
            {
                tb_behorouf.Text = mainclass.AdadBeHoruf(ntb_bas.Text.Replace(",", "").ToString());
                ntb_bas.Text = mainclass.num_format(ntb_bas.Text);
                ntb_bas.Select(ntb_bas.Text.Length, 0);
            }
        }

        /// <summary>
        /// Adds one line to the voucher being built. Guards run in order, and the first failure
        /// shows a message and stops: the period is open, the voucher is not approved, a heading is
        /// chosen, the user has permission on it, a visitor is chosen when needed, and the
        /// description and amounts are valid. Only after all of them pass does it query the
        /// numbering value and call newsanadins2_efte_sp.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (main.chktaid(1))
            {
                MessageBox.Show("اين ثبت تاييد شده است و امكان تغيير در آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (idkol_dg == 0)
            {
                MessageBox.Show("لطفا سر فصل را انتخاب  كنيد");
                dg_sarfasl_newsanad_eft.Focus();
            }
            else
            {
                // Permission is checked at the most specific level chosen: level 3 for tafseal,
                // else level 2 for obdato, else level 1 for kol.
                if (idtafseal_dg != 0)
                {
                    if (!mainclass.cup2(idtafseal_dg, 3, 1, 0))
                    {
                        MessageBox.Show("شما مجوز ثبت جدید برای این سرفصل را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                else if (idmoin_dg != 0)
                {
                    if (!mainclass.cup2(idmoin_dg, 2, 1, 0))
                    {
                        MessageBox.Show("شما مجوز ثبت جدید برای این سرفصل را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                else if (!mainclass.cup2(idkol_dg, 1, 1, 0))
                {
                    MessageBox.Show("شما مجوز ثبت جدید برای این سرفصل را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                // A heading whose idkol is 1 calls rpti.userset(). When globalvarable.use_visitor
                // is on, such a heading also needs a visitor selected before going further.
                if (idkol_dg == 1)
                {
                    rpti.userset();
                    if (globalvarable.use_visitor)
                    {
                        if (mcb_visitor.SelectedIndex == -1)
                        {
                            MessageBox.Show("لطفا نام ويزيتور را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            mcb_visitor.Focus();
                            return;
                        }
                    }
                }
                // Debit and credit are each checked for being numeric, not negative and at most
                // 999999999999 (twelve digits). Then at least one must be nonzero: debit "0" plus
                // credit "0" sums to 0, and the user is sent back to credit.
                if (string.IsNullOrEmpty(tb_sharh.Text.Trim()))
                {
                    MessageBox.Show("لطفا شرح را وارد كنيد");
                    tb_sharh.Focus();
                }
                else if (!mainclass.IsNumeric(ntb_bed.Text.Replace(",", "").Trim(), "", 0, 0))
                {
                    MessageBox.Show("لطفا مبلغ بدهكار را اصلاح كنيد");
                    ntb_bed.Focus();
                    ntb_bed.SelectAll();
                }
                else if (Convert.ToDecimal(ntb_bed.Text.Replace(",", "").Trim()) < 0)
                {
                    MessageBox.Show("مبلغ بدهكار نمي تواند كوچكتر از صفر باشد");
                    ntb_bed.Focus();
                    ntb_bed.SelectAll();
                }
                else if (!mainclass.IsNumeric(ntb_bas.Text.Replace(",", "").Trim(), "", 0, 0))
                {
                    MessageBox.Show("لطفا مبلغ بستانكار را اصلاح كنيد");
                    ntb_bas.Focus();
                    ntb_bas.SelectAll();
                }
                else if (Convert.ToDecimal(ntb_bas.Text.Replace(",", "").Trim()) < 0)
                {
                    MessageBox.Show("مبلغ بستانكار نمي تواند كوچكتر از صفر باشد");
                    ntb_bas.Focus();
                    ntb_bas.SelectAll();
                }
                else if (Convert.ToDecimal(ntb_bas.Text.Replace(",", "").Trim()) > 999999999999)
                {
                    MessageBox.Show("مبلغ بستانكار نمي تواند بزرگتر از 12 رقم باشد");
                    ntb_bas.Focus();
                    ntb_bas.SelectAll();
                }
                else if (Convert.ToDecimal(ntb_bed.Text.Replace(",", "").Trim()) > 999999999999)
                {
                    MessageBox.Show("مبلغ بدهكار نمي تواند بزرگتر از 12 رقم باشد");
                    ntb_bed.Focus();
                    ntb_bed.SelectAll();
                }
                else if ((Convert.ToDecimal(ntb_bas.Text.Replace(",", "").Trim()) + Convert.ToDecimal(ntb_bed.Text.Replace(",", "").Trim())) == 0)
                {
                    MessageBox.Show("لطفا مبلغ را وارد كنيد");
                    ntb_bas.Focus();
                }
                else
                {
                    // A blank currency price is stored as "0" before its numeric check, so leaving
                    // it empty is accepted.
                    if (tb_price_arz.Text.Trim().Replace(",", "") == "")
                    {
                        tb_price_arz.Text = "0";
                    }
                    if (!mainclass.IsNumeric(tb_price_arz.Text.Replace(",", ""), "", 0, 0))
                    {
                        MessageBox.Show("لطفا قیمت ارز را اصلاح کنید");
                        tb_price_arz.Focus();
                        return;
                    }
                    // tarikh is taken once and reused for the three date arguments @do, dq and ds.
                    DateTime tarikh = DateTime.Now;
                    DataSet dataSet = new DataSet();
                    try
                    {
                        this.conn.Open();
                        SqlCommand command = this.conn.CreateCommand();
                        command.CommandText = "newsanad_efte_sp";
                        command.CommandTimeout = 15000;
                        command.CommandType = CommandType.StoredProcedure;
                        // @st 15 asks newsanad_efte_sp for a result whose first row's column "m"
                        // drives the numbering fields below. Other operations use @st 9
                        // (bt_sabt_Click), 1 (delete) and 19 (naghdcr). SQL errors are shown and
                        // logged together with the @st code.
                        command.Parameters.AddWithValue("@st", 15);
                        SqlDataAdapter adapter = new SqlDataAdapter(command);
                        dataSet.Clear();
                        adapter.Fill(dataSet);
                    }
                    catch (SqlException exception)
                    {
                        MessageBox.Show(exception.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(base.Name, "newsanad_efte_sp", exception.Message.setlenformsg(), "15");
                    }
                    catch (Exception exception2)
                    {
                        // Non-SQL errors are only logged, with no message box.
                        run_sp.set_exception_log(base.Name, "no_sp,uiButton1_Click()", exception2.Message.setlenformsg(), "");
                    }
                    finally
                    {
                        this.conn.Close();
                    }
                    // index equals 3 only when cb_amaliat's second item (SelectedIndex 1) is
                    // chosen, and only then does fd get m + 2; otherwise it is 0. With m = 7 and
                    // SelectedIndex 1: fd 9, fj 8, ft 8, gd 8, gr 9, hm 9. With SelectedIndex 0:
                    // fd 0, fj -1, ft -1, while gd, gr and hm stay 8, 9 and 9.
                    var index = cb_amaliat.SelectedIndex + 2;
                    int fdreq;
                    if (index == 3)
                    {
                        fdreq = Convert.ToInt32(mainclass.Nz(dataSet.Tables[0].Rows[0]["m"].ToString(), "0")) + 2;
                    }
                    else
                    {
                        fdreq = 0;
                    }
                    int gdreq;
                    // gdreq falls back to 0 when the result has no rows.
                    if (dataSet.Tables[0].Rows.Count != 0)
                    {
                        gdreq = Convert.ToInt32(Convert.ToInt32(mainclass.Nz(dataSet.Tables[0].Rows[0]["m"].ToString(), "0")) + 1);
                    }
                    else
                    {
                        gdreq = 0;
                    }
                    // Most arguments below are fixed zeros, empty strings or the captured time.
                    // The line's own data is: the heading ids (kind, obdato, namespace2), the
                    // description, debit as mandeh2, credit as mandeh3, the optional visitor,
                    // level-5 and level-6 ids, and the two prices.
                    string sharh = tb_sharh.Text.Trim();
                    string knam = "";
                    string mnam = "";
                    int radif = 0;
                    int kind = 0;
                    int obdato = 0;
                    int time = 0;
                    int bed_ordarz = 0;
                    int bes_ordarz = 0;
                    int pre_dahi = 0;
                    int pre_dain = 0;
                    int namespace2 = 0;
                    int dar_band_dore = 0;
                    long mandeh = 0;
                    // Debit and credit are converted to whole numbers (long) after separators are
                    // stripped, while both prices below are kept as decimal.
                    long mandeh2 = Convert.ToInt64(ntb_bed.Text.Replace(",", ""));
                    long mandeh3 = Convert.ToInt64(ntb_bas.Text.Replace(",", ""));
                    long mandeh4 = 0;
                    long mandeh5 = 0;
                    long mandeh6 = 0;
                    int idtaraz = 1;
                    int readygharardad = 0;
                    int readygharardaddaryaftkon = 0;
                    string angharardad = "";
                    string angharardaddaryaftkon = "";
                    string onvanhesab = "";
                    string nameekhtesari = "";
                    string codekhtesari = "";
                    string daryaftazkonandekhtesari = "";
                    string telkhtesari = "";
                    string codesaderkonande = "";
                    string addresskhtesari = "";
                    DateTime @do = tarikh;
                    DateTime dq = tarikh;
                    DateTime ds = tarikh;
                    int en = 0;
                    int ed = 0;
                    int ev = 0;
                    int fd = fdreq;
                    int fj = fdreq - 1;
                    int ft = fdreq - 1;
                    int gd = gdreq;
                    int gr = gdreq + 1;
                    int hm = gdreq + 1;
                    kind = idkol_dg;
                    obdato = idmoin_dg;
                    namespace2 = idtafseal_dg;
                    // hs, id and cl stay 0 when their combo boxes have no selected value.
                    int hs = 0;
                    if (mcb_visitor.SelectedValue != null)
                        hs = Convert.ToInt32(mcb_visitor.SelectedValue);
                    int id = 0;
                    if (cmb_l5.SelectedValue != null)
                        id = Convert.ToInt32(cmb_l5.SelectedValue);
                    int cl = 0;
                    if (cmb_l6.SelectedValue != null)
                        cl = Convert.ToInt32(cmb_l6.SelectedValue);
                    // tb_monprice is converted as typed, with only an empty value replaced by "0";
                    // separators are removed only from tb_price_arz.
                    decimal monprice = Convert.ToDecimal(mainclass.Nz(tb_monprice.Text, "0"));
                    decimal pricearz = Convert.ToDecimal(tb_price_arz.Text.Replace(",", ""));
                    if (!run_sp.newsanadins2_efte_sp(
                        radif, kind, time, bed_ordarz, obdato, bes_ordarz, pre_dahi, namespace2, pre_dain, dar_band_dore,
                        sharh, knam, mnam, mandeh2, mandeh, mandeh4, mandeh3, mandeh5, mandeh6, idtaraz, readygharardad, readygharardaddaryaftkon,
                        angharardad, angharardaddaryaftkon, onvanhesab, nameekhtesari, codekhtesari, daryaftazkonandekhtesari, telkhtesari, codesaderkonande, addresskhtesari,
                        @do, dq, ds, en, ed, ev, fd, fj, ft, gd, gr, hm,
                        hs, id, cl, monprice, pricearz
                    ))
                    {
                        MessageBox.Show("عمليات به شكست مواجه شد");
                    }
                    else
                    {
                        // After a successful insert, chksum refreshes the totals and the inputs
                        // are reset. The description is cleared only when the clear-description
                        // checkbox is ticked. Both amount boxes are re-enabled, list_select
                        // reloads the list, and focus returns to the heading grid for the next
                        // line.
                        chksum();
                        cb_amaliat.SelectedIndex = 0;
                        ntb_bed.Text = "0";
                        ntb_bas.Text = "0";
                        tb_price_arz.Text = "0";
                        if (chbx_del_sharh.Checked)
                            tb_sharh.Text = "";
                        ntb_bed.Enabled = true;
                        ntb_bas.Enabled = true;
                        list_select();
                        dg_sarfasl_newsanad_eft.Focus();

                    }
                }
            }
        }

        private void dg_listsand_Enter(object sender, EventArgs e)
        {
            // dg_e here and dg_l in dg_listsand_Leave are called as an enter/leave pair on the
            // same grid.
            myclass.s.dg_e(dg_listsand_eft);
        }

        private void dg_listsand_KeyDown(object sender, KeyEventArgs e)
        {
            // Grid shortcuts: Left clears sstr, sets the search text to "%%" and refreshes the
            // list; F2 runs the voucher save; F3 runs the add-line handler; Escape does nothing.
            switch (e.KeyCode)
            {
                case Keys.Left:
                    sstr = "";
                    tb_search.Text = "%%";
                    refresh_dg_listsanad();
                    break;
                case Keys.Escape:
                    break;
                case Keys.F2:
                    bt_sabt_Click(sender, e);
                    break;
                case Keys.F3:
                    uiButton1_Click(sender, e);
                    break;
            }
            // Pause is tested separately from the switch and clears the grid's sorting.
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_listsand_eft);
        }

        private void dg_listsand_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_listsand_eft);
        }

        private void bt_sabt_Click(object sender, EventArgs e)
        {
            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                DataSet data_sanad = new DataSet();
                bool b = false;
                try
                {
                    this.conn.Open();
                    SqlCommand command = this.conn.CreateCommand();
                    command.CommandText = "newsanad_efte_sp";
                    command.CommandTimeout = 15000;
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@st", 9);
                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    data_sanad.Clear();
                    adapter.Fill(data_sanad);
                }
                catch (SqlException exception)
                {
                    MessageBox.Show(exception.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "newsanad_efte_sp", exception.Message.setlenformsg(), "9");
                }
                catch (Exception exception2)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", exception2.Message.setlenformsg(), "");
                }
                finally
                {
                    this.conn.Close();
                }
                // When the count "c" in the first table is 0 there is nothing to save, and the
                // method returns without a message.
                if (Convert.ToInt32(data_sanad.Tables[0].Rows[0]["c"]) == 0)
                {
                    return;
                }
                int t3_i = 0;
                // For each stored line in the second table whose idkol is 1 and whose debit is
                // nonzero, naghdcr checks the debit against the account's credit. The first
                // refusal stops the whole save.
                while (t3_i< data_sanad.Tables[1].Rows.Count)
                {
                    int idkol = Convert.ToInt32(mainclass.Nz(data_sanad.Tables[1].Rows[t3_i]["idkol"].ToString(), "0"));
                    decimal bed = Convert.ToDecimal(mainclass.Nz(data_sanad.Tables[1].Rows[t3_i]["bed"].ToString(), "0"));
                    int idtafsil = Convert.ToInt32(mainclass.Nz(data_sanad.Tables[1].Rows[t3_i]["idtafseal"].ToString(), "0"));
                    if ((idkol == 1) && (bed != 0))
                    {
                        if (!this.naghdcr(idtafsil, bed))
                        {
                            return;
                        }
                    }
                    t3_i += 1;
                }
                // ntb_bed2 and ntb_bes2 hold the voucher totals, and unequal totals such as 1500
                // against 1000 block saving.
                if (Convert.ToDecimal(this.ntb_bed2.Text.Trim()) != Convert.ToDecimal(this.ntb_bes2.Text.Trim()))
                {
                    MessageBox.Show("اين ثبت تراز نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else if (!main.isdatep(tb_dat1.Text))
                {
                    MessageBox.Show("لطفا تاريخ را اصلاح كنيد");
                    tb_dat1.Focus();
                    tb_dat1.SelectAll();
                }
                else
                {
                    // A nonblank tb_shsanad supplies the voucher number, and b becomes true only
                    // when that number is nonzero, which picks the edit procedure. A blank box
                    // takes a new number from run_sp.numf() with b false. For example, "125" edits
                    // voucher 125, while "0" leaves b false and passes 0 to the insert procedure.
                    double shsand;
                    if (!string.IsNullOrEmpty(tb_shsanad.Text.Trim()))
                    {
                        if (Convert.ToInt32(this.tb_shsanad.Text) != 0)
                        {
                            b = true;
                        }
                        shsand = Convert.ToDouble(tb_shsanad.Text);
                    }
                    else
                    {
                        b = false;
                        shsand = run_sp.numf();
                    }
                    long shsanad = Convert.ToInt64(shsand);
                    decimal bedehkar = Convert.ToDecimal(ntb_bed2.Text);
                    decimal bestankar = Convert.ToDecimal(ntb_bes2.Text);
                    // main.ptoe converts the date text that isdatep accepted above.
                    DateTime tarikh = main.ptoe(tb_dat1.Text);
                    int et = 0;
                    string an = "";
                    int ed = 0;
                    int ev = 0;
                    int ts = 1;
                    string mo = shsand.ToString();
                    int username = rpti.curuserid();
                    string userdsc = rpti.curusernam();
                    int readpidpc1;
                    // readidpc1 supplies pcid. When it fails, a message is shown and nothing is
                    // saved.
                    if (!run_sp.readidpc1(out readpidpc1))
                    {
                        MessageBox.Show("اشكال در اجراي تابع readidpc1");
                    }
                    else
                    {
                        int pcid = readpidpc1;
                        int retdis;
                        if (!b)
                        {
                            retdis = run_sp.newsanadins_efte_sp(shsanad, bedehkar, bestankar, tarikh, et, an, ed, ev, ts, mo, username, userdsc, pcid, b);
                        }
                        else
                        {
                            retdis = run_sp.newsanadins_edit_efte_sp(shsanad, bedehkar, bestankar, tarikh, et, an, ed, ev, ts, mo, username, userdsc, pcid, b);
                        }
                        // tb_shsanad is reset to "0" after either call, whatever the result.
                        tb_shsanad.Text = "0";
                        // retdis 1 means the insert was refused because a bank balance would
                        // become negative, and 2 means a general failure. Any other value counts
                        // as success: run_tasvia runs with the voucher number, the number is
                        // shown, and the form closes.
                        if (retdis == 1) 
                        {
                                MessageBox.Show("اين ثبت موقت قابل ثبت نيست چون مانده بانك منفي مي گردد"); 
                        }
                        else if (retdis == 2)
                        {
                                MessageBox.Show("عمليات با شكست مواجه شد"); 
                        }
                        else
                        {
                            MessageBox.Show("عمليات با موفقيت انجام شد");                          
                            run_tasvia(shsand.ToString());
                            MessageBox.Show(" شماره ثبت موقت " + shsand.ToString()); 
                            Close();                            
                        }
                    }
                }
            }
        }

        private void bt_delete_Click(object sender, EventArgs e)
        {
            if (dg_listsand_eft.Row < 0)
            {
                return;
            }
            if (run_sp.chk_permis_sanad() == false)
            {
                MessageBox.Show("امکان ثبت در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (main.chktaid(1) == true)
            { MessageBox.Show("اين ثبت تاييد شده است و امكان تغيير در آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }
            // The row's "id" cell is read as an int, and an empty value becomes 0 through Nz.
            int id = Convert.ToInt32(mainclass.Nz(dg_listsand_eft.GetRow().Cells["id"].Value.ToString(), "0"));
            if (check_tavie(id) == false)
            {
                MessageBox.Show("این ردیف در منوی ثبت تسویه فاکتورها به حالت تسویه شده د آمده است و امکان حذف آن وجود ندارد");
                return;
            }
            if (dg_listsand_eft.RecordCount <= 0)
                return;
            if (!mainclass.IsNumeric(dg_listsand_eft.GetRow().Cells["id"].Value.ToString(), "", 0, 0))
                return;
            int stch = 0;
            int idc = Convert.ToInt32(mainclass.Nz(dg_listsand_eft.GetRow().Cells["id"].Value.ToString(), "0"));
            // Answering No cancels the delete.
            if (MessageBox.Show("آيا از حذف رديف مطمئن هستيد", "توجه", MessageBoxButtons.YesNo) == DialogResult.No)
                return;
            bool chekc = stch != 3 && stch != 4 && stch != 15;

            if (chekc == false)
            {
                MessageBox.Show("بر روی این چک عملیات انجام شده است و امکان حذف آن نمی باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            try
            {
                this.conn.Open();
                SqlCommand command = this.conn.CreateCommand();
                command.CommandText = "newsanad_efte_sp";
                command.CommandTimeout = 15000;
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@st", 1);
                command.Parameters.AddWithValue("@id", idc);
                command.ExecuteNonQuery();
            }
            catch (SqlException exception)
            {
                MessageBox.Show(exception.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "newsanad_efte_sp", exception.Message.setlenformsg(), "1");
                return;
            }
            catch (Exception exception2)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bt_delete_Click()", exception2.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                this.conn.Close();
            }
            // The row is removed from the grid locally instead of reloading the list, and chksum
            // then recomputes the totals.
            dg_listsand_eft.CurrentRow.Delete();
            chksum();
            MessageBox.Show("حذف شد");
        }

        /// <summary>
        /// Returns false when new_tasvie has any row whose id_naghd equals id, which blocks
        /// deletion in bt_delete_Click. Returns true when nothing matches or no table comes back.
        /// </summary>
        private bool check_tavie(int id)
        {
            bool temp = true;
            string sql = "select id from new_tasvie where id_naghd=" + id;
            DataSet tav = mainclass.selsql(sql);
            if (tav.Tables.Count > 0)
            {
                if (tav.Tables[0].Rows.Count > 0)
                {
                    temp = false;
                }
            }
            return temp;
        }

        /// <summary>
        /// Loads the tafseal record for the selected grid row and stores its idkol, idmoin, id and
        /// name in the *_dg fields that uiButton1_Click reads, taking row 0 of the result. It
        /// enables cmb_l5, cmb_l6 and mcb_visitor when their levels have entries, and never
        /// disables them here.
        /// </summary>
        private void set_sarfasl()
        {
            int id = Convert.ToInt32(dg_sarfasl_newsanad_eft.GetRow().Cells["id"].Value);
            DataSet tafsel = new DataSet();
            string sqls = "select * from tafseal where id=" + id;
            tafsel = mainclass.selsql(sqls);
            idkol_dg = Convert.ToInt32(tafsel.Tables[0].Rows[0]["idkol"].ToString());
            idmoin_dg = Convert.ToInt32(tafsel.Tables[0].Rows[0]["idmoin"].ToString());
            idtafseal_dg = id;
            tafsealnam_dg = tafsel.Tables[0].Rows[0]["nam"].ToString();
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

        private bool naghdcr(int id, decimal mab)
        {
            int zat = 0;
            int st = 19;
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "newsanad_efte_sp";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@mab_naghd", mab);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                SqlParameter rs = cmd.Parameters.Add("@res", SqlDbType.Int);
                rs.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // If @res comes back as DBNull, the cast throws and the general catch logs it. In
                // that case, and after any other exception, zat stays 0, so the method returns
                // true.
                zat = (int)cmd.Parameters["@res"].Value;
            }
            catch (SqlException er)
            {
                MessageBox.Show(er.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "newsanad_efte_sp", er.Message.setlenformsg(), "19");
            }
            catch (Exception rr)
            {
                run_sp.set_exception_log(this.Name, "no_sp,naghdcr()", rr.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
            if (zat == 1)
            {
                MessageBox.Show("بدهي بيش از اعتبار", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }
            return true;
        }
    }
}
