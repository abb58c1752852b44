/*
 * Event handlers for the bayprctmp_edit form: most Enter and Leave handlers pass the control to
 * the shared helpers on myclass.s, and some add field-specific checks that show a message and put
 * focus back when input fails. KeyDown handlers use SendKeys to turn Return and Down into Tab and
 * Up into Shift+Tab; on some fields, Return calls sabt_editnumbbay when none of a listed set of
 * controls is enabled. tb_kharid_Leave checks the price text and derives frstprice according to
 * globalvarable.gfs2, copying it to tb_kharid1 only when pric_ch is 1, which three Enter handlers
 * reset to 0. calc_per runs once per setting of flag_textchang_takh and writes a percentage into
 * tb_darsad.
 */
using System;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus;
using System.Windows;

namespace CYVELIN
{
    public partial class bayprctmp_edit : orginal1
    {
        /// <summary>
        /// Each failed check returns early with focus usually left in tb_kharid, so
        /// myclass.s.leave(sender) at the end runs only when the price passes every check or the
        /// user confirms past a warning.
        /// </summary>
        private void tb_kharid_Leave(object sender, EventArgs e)
        {
            decimal frstprice = 0;
            decimal scndprice = 0;
            decimal tedad;
            int t = 0;
            decimal ff=0;
            // Commas are removed before the empty test, so text like ",," counts as empty.
            if (string.IsNullOrEmpty(tb_kharid.Text.Replace(",", "").Trim()))
            {
                MessageBox.Show("لطفا قيمت را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_kharid.Focus();
                return;
            }
            //check / 
            if (tb_kharid.Text.IndexOf('/') != -1)
            {
                t = tb_kharid.Text.IndexOf('/');
                String val1 = tb_kharid.Text.Substring(0, t);
                String val2 = tb_kharid.Text.Substring(t + 1);
                if (!mainclass.IsNumeric(val1, "", 0, 0))
                {
                    return;
                }
                if (!mainclass.IsNumeric(val2, "", 0, 0))
                {
                    return;
                }
                if (System.Convert.ToDecimal(val2) == 0)
                {
                    return;
                }
                ff = System.Convert.ToDecimal(val1) / System.Convert.ToDecimal(val2);

                // The quotient replaces the typed text, so every parse below sees the computed
                // number. A result like 100/3 carries many decimal places until the rounding
                // further down.
                tb_kharid.Text = ff.ToString();
            }

            // Parsed ahead of both gfs2 branches, so tb_tedaddarvahed must already hold a number
            // before any price check runs.
            tedad = System.Convert.ToDecimal(tb_tedaddarvahed.Text);
            //Fozeghamat
            if (globalvarable.gfs2 == 1)
            {
                // Index 0 exists here because empty text was rejected at the start, and the
                // quotient path always writes a non-empty number.
                if (tb_kharid.Text.Replace(",", "")[0].ToString() == ".")
                {
                    if (!mainclass.IsNumeric(tb_kharid.Text.Replace(",", "").Substring(1, tb_kharid.Text.Replace(",", "").Length - 1),
                        "", 0, 1))
                    {
                        MessageBox.Show("لطفا قيمت خريد را بادقت وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_kharid.Focus();
                        tb_kharid.SelectAll();
                        return;
                    }
                    scndprice = System.Convert.ToDecimal(tb_kharid.Text.Replace(",", "").Substring(1, tb_kharid.Text.Replace(",", "").Length - 1));
                }
                else
                {
                    if (!mainclass.IsNumeric(tb_kharid.Text.Replace(",", ""), "", 0, 1))
                    {
                        MessageBox.Show("لطفا قيمت خريد را بادقت وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_kharid.Focus();
                        tb_kharid.SelectAll();
                        return;
                    }

                    scndprice = System.Convert.ToDecimal(tb_kharid.Text.Replace(",", ""));
                  
                }
                if (tb_kharid.Text.Replace(",", "")[0].ToString() == ".")
                    frstprice = System.Convert.ToDecimal(tb_kharid.Text.Replace(",", "").Substring(1, tb_kharid.Text.Replace(",", "").Length - 1));
                else
                    frstprice = System.Convert.ToDecimal(tb_kharid.Text.Replace(",", "")) / System.Convert.ToDecimal(tb_tedaddarvahed.Text);
            }

            //Unfozeghamat
            if (globalvarable.gfs2 == 0)
            {
                if (!mainclass.IsNumeric(tb_kharid.Text.Replace(",", ""), "", 0, 1))
                {
                    MessageBox.Show("لطفا قيمت خريد را بادقت وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_kharid.Focus();
                    tb_kharid.SelectAll();
                    return;
                }
                scndprice = System.Convert.ToDecimal(tb_kharid.Text.Replace(",", "")) / tedad;
                frstprice = scndprice ;
            }
            // Math.Round on decimal rounds half to even by default: 33.3333333… becomes 33.333333.
            // This rounded value is what gets displayed and range-checked.
            frstprice = Math.Round(frstprice, 6);

            // pric_ch is cleared to 0 whenever tb_kharid, tb_tedad1 or tb_kharid1 is entered, so
            // this copy runs only when pric_ch has been set to 1 since the last such entry.
            if (pric_ch == 1)
            {
                tb_kharid1.Text =mainclass.num_format( frstprice.ToString());
                // Commas are stripped before num_format so it receives the bare number.
                tb_kharid.Text = mainclass.num_format(tb_kharid.Text.Replace(",", ""));
            }

            // Yes continues to the range check with a zero price, and No returns focus to
            // tb_kharid.
            if (frstprice == 0)
                if (MessageBox.Show("آيا قيمت خريد صفر است؟", "نرم افزار حسابداري صبا",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                {
                    tb_kharid.Focus();
                    tb_kharid.SelectAll();
                    return;
                }

            rpti.userset();
            // The range check runs only when chk_range_bay is set. When price_outrang is 1, an
            // out-of-range price is refused with an OK-only message. Otherwise the user is asked
            // whether to continue, and No sends focus back. Both paths send tb_id as an int and
            // the rounded frstprice to chklowprice.
            if (globalvarable.chk_range_bay)
            {
                if (globalvarable.price_outrang == 1)
                {
                    if (!run_sp.chklowprice(System.Convert.ToInt32(tb_id.Text), System.Convert.ToDecimal(frstprice)))
                    {
                        MessageBox.Show("اين قيمت خارج از محدوده قيمت است", "نرم افزار حسابداري صبا",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_kharid.Focus();
                        tb_kharid.SelectAll();
                        return;
                    }
                }
                else
                {
                    if (!run_sp.chklowprice(System.Convert.ToInt32(tb_id.Text), System.Convert.ToDecimal(frstprice)))
                    {
                        if (MessageBox.Show(" اين قيمت خارج از محدوده قيمت است آیا ادامه می دهید ؟", "نرم افزار حسابداري صبا",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                        {
                            tb_kharid.Focus();
                            tb_kharid.SelectAll();
                            return;
                        }
                    }
                }
            }

            CYVELIN.myclass.s.leave(sender);
        }

        /// <summary>
        /// The tb_ew and tb_lw helpers here receive the yad control, not sender.
        /// </summary>
        private void tb_expdat_bayprctmp_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(yad);
        }

        private void tb_expdat_bayprctmp_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(yad);
        }

        private void ntb_foroshejoze_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        /// <summary>
        /// Unlike its Enter handler, this one also passes the control to tb_lw.
        /// </summary>
        private void ntb_foroshejoze_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(ntb_foroshejoze);
        }

        /// <summary>
        /// The Enter and Leave handlers for these text boxes pair tb_e with tb_l on the same
        /// control, after the generic enter and leave calls.
        /// </summary>
        private void tb_nam_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_e(tb_nam);
        }
        private void tb_nam_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_l(tb_nam);
        }
        private void tb_vahed_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_e(tb_vahed);
        }
        private void tb_vahed_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_l(tb_vahed);
        }
        private void tb_tedaddarvahed_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_e(tb_tedaddarvahed);
        }
        private void tb_tedaddarvahed_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_l(tb_tedaddarvahed);
        }
        private void tb_akharinkharid_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_e(tb_akharinkharid);
        }
        private void tb_akharinkharid_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_l(tb_akharinkharid);
        }
        private void tb_akharinkharidforoshande_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_e(tb_akharinkharidforoshande);
        }
        private void tb_akharinkharidforoshande_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_l(tb_akharinkharidforoshande);
        }
        /// <summary>
        /// SelectAll comes after the helper calls, so the whole text ends up selected and typing
        /// replaces it.
        /// </summary>
        private void tb_tedad_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_e(tb_tedad);
            tb_tedad.SelectAll();
        }

        /// <summary>
        /// When the form raises Leave, it is handed to frm_close.
        /// </summary>
        private void bayprctmp_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        /// <summary>
        /// Return is suppressed so it does not reach the box as a keystroke, and Tab is sent
        /// instead. Down and Up are not suppressed, so the control still gets them after the Tab or
        /// Shift+Tab ("+{Tab}") is queued. The field that receives focus follows the form's tab
        /// order.
        /// </summary>
        private void tb_tedad_KeyDown(object sender, KeyEventArgs e)
        {
            //پايين
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
            if (e.KeyCode == Keys.Down)
            {
                SendKeys.Send("{Tab}");
            }
            if(e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void tb_kharid_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
            if (e.KeyCode == Keys.Down)
            {
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }
        /// <summary>
        /// Works only while flag_textchang_takh is nonzero and clears it first, so each setting of
        /// the flag gives one calculation. tb_darsad is set to "0" before the try, so any failure,
        /// such as a parse error or a zero price*cnt, leaves "0" there. Example: tb_takh 50, price
        /// 10 and cnt 20 give 50*100/200 = 25.
        /// </summary>
        private void calc_per()
        {
            if (flag_textchang_takh == 0)
                return;
            flag_textchang_takh = 0;
            tb_darsad.Text = "0";
            try
            {
                Decimal price = CYVELIN.mainclass.calc_price(tb_kharid.Text.Replace(",", ""), tb_kharid1.Text.Replace(",", "").Replace(",", ""), tb_tedaddarvahed.Text.Replace(",", ""));
                Decimal cnt = CYVELIN.mainclass.calc_tadad(tb_tedad, tb_tedad1, tb_tedaddarvahed, price);
                float per;
                Decimal tkh = System.Convert.ToDecimal(tb_takh.Text);

                per = System.Convert.ToSingle(tkh * 100 / (price * cnt));

                // float holds about seven significant digits, so for 25 the added 0.0000001 is
                // lost. It changes only small values, and rounding through decimal then caps the
                // result at six places.
                per += 0.0000001F;
                per = System.Convert.ToSingle(Math.Round((decimal)per, 6));

                tb_darsad.Text = per.ToString();
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Return moves focus straight to tb_takh and does not follow the tab order.
        /// </summary>
        private void tb_darsad_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                tb_takh.Focus();
                e.SuppressKeyPress = true;
            }
            if (e.KeyCode == Keys.Down)
            {
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        /// <summary>
        /// Clears pric_ch, so leaving tb_kharid does not copy into tb_kharid1 unless pric_ch is set
        /// to 1 again in the meantime.
        /// </summary>
        private void tb_kharid_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            pric_ch = 0;
            tb_kharid.SelectAll();
        }

        private void tb_darsad_TextChanged(object sender, EventArgs e)
        {

        }

        private void tb_darsad_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_e(tb_darsad);
        }

        private void uiGroupBox1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// An empty box is accepted. Non-empty text must pass IsNumeric, or a message appears and
        /// focus returns. The shared leave helper has already run either way.
        /// </summary>
        private void tb_per_ma_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(tb_per_ma.Text.Trim()))
            {
                if (!mainclass.IsNumeric(tb_per_ma.Text, "", 0, 1))
                {
                    MessageBox.Show("اين عبارت ارزش عددي ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_per_ma.Focus();
                    tb_per_ma.SelectAll();
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Uses the same rule as tb_per_ma_Leave: empty is allowed, and non-numeric text brings
        /// focus back.
        /// </summary>
        private void tb_per_av_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(tb_per_av.Text.Trim()))
            {
                if (!mainclass.IsNumeric(tb_per_av.Text, "", 0, 1))
                {
                    MessageBox.Show("اين عبارت ارزش عددي ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_per_av.Focus();
                    tb_per_av.SelectAll();
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Return jumps directly to tb_per_av.
        /// </summary>
        private void tb_per_ma_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tb_per_av.Focus();
                e.SuppressKeyPress = true;
            }
            if (e.KeyCode == Keys.Down)
            {
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void tb_per_av_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                // If any of these eight controls is enabled, Return tabs onward. Otherwise
                // sabt_editnumbbay is called at once. cmb_anbar_KeyDown tests the same list, so a
                // change to it must be made in both.
                if (tb_per_ma.Enabled || tb_darsad.Enabled || yad.Enabled || tb_euprice.Enabled || editBox1.Enabled || tb_bachnumber.Enabled || tb_pfactor.Enabled || tb_cod_darie.Enabled)
                {
                    SendKeys.Send("{Tab}");
                }
                else
                {
                    sabt_editnumbbay();
                }
            }
            if (e.KeyCode == Keys.Down)
            {
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void cmb_anbar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (tb_per_ma.Enabled || tb_darsad.Enabled || yad.Enabled || tb_euprice.Enabled || editBox1.Enabled || tb_bachnumber.Enabled || tb_pfactor.Enabled || tb_cod_darie.Enabled)
                {
                    SendKeys.Send("{Tab}");
                }
                else
                {
                    sabt_editnumbbay();
                }
            }
            if (e.KeyCode == Keys.Down)
            {
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        /// <summary>
        /// Text that matches no list item leaves SelectedIndex at -1, which brings a message and
        /// returns focus. An empty combo box is accepted.
        /// </summary>
        private void cmb_anbar_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(cmb_anbar.Text.Trim()))
            {
                if (cmb_anbar.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام انبار را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_anbar.Focus();
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Form settings are saved through save_form_setting each time the form closes.
        /// </summary>
        private void bayprctmp_edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void tb_euprice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                // This list differs from the one in tb_per_av_KeyDown, and tb_numb2 counts when
                // Visible rather than when Enabled.
                if (tb_expdat.Enabled || tb_euprice1.Enabled || tb_bachnumber.Enabled || tb_pfactor.Enabled || tb_numb2.Visible)
                {
                    SendKeys.Send("{Tab}");
                }
                else
                {
                    sabt_editnumbbay();
                }
            }
            if (e.KeyCode == Keys.Down)
            {
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        /// <summary>
        /// Checks the text only and does not convert or store it. Empty text is accepted, and a
        /// leading "." is removed before IsNumeric, as in the gfs2 = 1 path of tb_kharid_Leave.
        /// </summary>
        private void tb_euprice_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_euprice.Text.Replace(",", "").Trim()))
                return;
            if (tb_euprice.Text.Replace(",", "")[0].ToString() == ".")
            {
                if (!mainclass.IsNumeric(tb_euprice.Text.Replace(",", "").Substring(1, tb_euprice.Text.Replace(",", "").Length - 1), "", 0, 1))
                {
                    MessageBox.Show("لطفا قيمت مصرف کننده را بادقت وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_euprice.Focus();
                    tb_euprice.SelectAll();
                }
                else
                {
                }
            }
            else
            {
                if (!mainclass.IsNumeric(tb_euprice.Text.Replace(",", ""), "", 0, 1))
                {
                    MessageBox.Show("لطفا قيمت مصرف کننده را بادقت وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_euprice.Focus();
                    tb_euprice.SelectAll();
                }
                else
                {
                }
            }
        }

        private void tb_expdat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                // An empty date skips the check. A date that fails chk_date_janus shows a message
                // and returns before either tabbing or sabt_editnumbbay can run.
                if (!string.IsNullOrEmpty(tb_expdat.Text.Trim()))
                {
                    if (!mainclass.chk_date_janus(tb_expdat))
                    {
                        MessageBox.Show("لطفا تاریخ را اصلاح کنید");
                        tb_expdat.Focus();
                        tb_expdat.SelectAll();
                        return;
                    }

                }
                // Return then tabs on if tb_bachnumber or tb_pfactor is enabled or tb_numb2 is
                // visible, and otherwise calls sabt_editnumbbay.
                if (tb_bachnumber.Enabled || tb_pfactor.Enabled || tb_numb2.Visible)
                {
                    SendKeys.Send("{Tab}");
                }
                else
                {
                    sabt_editnumbbay();
                }
            }
            if (e.KeyCode == Keys.Down)
            {
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        /// <summary>
        /// Uses the same date check as the Return key but shows no message and only puts focus
        /// back.
        /// </summary>
        private void tb_expdat_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(tb_expdat.Text.Trim()))
            {
                if (!mainclass.chk_date_janus(tb_expdat))
                {
                    tb_expdat.Focus();
                    tb_expdat.SelectAll();
                }

            }
        }

        /// <summary>
        /// These handlers only forward to the shared enter helper and have no field-specific
        /// checks.
        /// </summary>
        private void tb_idanbar_prc_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_cod_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_wi_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_idcast_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_dat_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_stut_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_unam_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_mainid_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_id_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_idbayprctmp_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_anbar_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_per_ma_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_per_av_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        /// <summary>
        /// Selects the whole text so that typing overwrites it.
        /// </summary>
        private void tb_euprice_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            tb_euprice.SelectAll();
        }

        private void tb_expdat_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        /// <summary>
        /// These handlers only forward to the shared leave helper.
        /// </summary>
        private void tb_idanbar_prc_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_cod_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_wi_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_idcast_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_dat_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_stut_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_unam_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_mainid_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_id_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_idbayprctmp_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        /// <summary>
        /// Uses the same Return, Down and Up navigation as tb_tedad_KeyDown.
        /// </summary>
        private void tb_tedad1_KeyDown(object sender, KeyEventArgs e)
        {
            //پايين
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
            if (e.KeyCode == Keys.Down)
            {
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void tb_kharid1_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
            if (e.KeyCode == Keys.Down)
            {
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        /// <summary>
        /// Like tb_kharid_Enter, this clears pric_ch, so a later tb_kharid_Leave does not overwrite
        /// tb_kharid1 unless pric_ch is set to 1 again.
        /// </summary>
        private void tb_tedad1_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            pric_ch = 0;
            tb_tedad1.SelectAll();
        }

        private void tb_kharid1_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            pric_ch = 0;
            tb_kharid1.SelectAll();
        }
    }
}
