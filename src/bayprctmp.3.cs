/*
 * Validates and normalises the price and quantity boxes of a form as the user moves between them,
 * and drives keyboard navigation through the fields. The leave handlers do the real work: they
 * expand simple "a/b" and "a*b" entries, check the result through mainclass helpers, divide by
 * tb_tedaddarvahed to get a per-unit value, and then call calc_jam so dependent totals follow.
 * pric_ch is state shared between handlers: the Enter handlers clear it and the TextChanged
 * handlers set it, so tb_kharid_Leave reformats only when the text changed after focus arrived.
 * The KeyDown handlers turn Return and the arrow keys into Tab moves, and on several fields Return
 * calls sabt_baynumb when none of the listed fields are enabled. Most Enter and Leave handlers
 * only hand the sender to myclass.s.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Dictionary;
using System.Data.OleDb;
namespace CYVELIN
{
    public partial class bayprctmp : orginal1 
    {

/// <summary>
/// Turns whatever was typed into a validated price, derives the per-unit price, optionally checks
/// it against the item's allowed range, and only then calls calc_jam. Every failure path puts focus
/// back in tb_kharid with the text selected, or returns silently, so calc_jam runs only for an
/// accepted price.
/// </summary>
private void tb_kharid_Leave(object sender, EventArgs e)
        {
            decimal rs = new decimal(0); decimal r_forosh = new decimal(0); int ind = 0; decimal price = 0;
            string temp1; string temp2;
            // The divisor is read before any checks, so tb_tedaddarvahed must already hold a
            // decimal (commas allowed) whenever this box loses focus.
            decimal ee = Convert.ToDecimal(tb_tedaddarvahed.Text.Replace(",", ""));
            // An empty entry (or one made only of commas) stops here with a prompt, and focus
            // returns to the box.
            if (string.IsNullOrEmpty(tb_kharid.Text.Replace(",", "")))
            {
                MessageBox.Show(" لطفا قیمت را وارد کنید", "صبا");
                tb_kharid.Focus(); tb_kharid.SelectAll();
            }
            else
            {
                // A '/' lets the user type a ratio. The text is split at the first '/', both
                // halves must pass mainclass.IsNumeric, and the quotient replaces the text. For
                // example, "1200/3" becomes "400". Any failure, including a zero divisor, returns
                // without a message.
                if (!(tb_kharid.Text.IndexOf('/') == -1))
                {
                    ind = tb_kharid.Text.IndexOf('/');
                    temp1 = tb_kharid.Text.Substring(0, ind);
                    temp2 = tb_kharid.Text.Substring(ind + 1);
                    if (!mainclass.IsNumeric(temp1, "", 0, 0)) return;
                    if (!mainclass.IsNumeric(temp2, "", 0, 0)) return;
                    if (Convert.ToDecimal(temp2) == 0) return;
                    price = Convert.ToDecimal(temp1) / Convert.ToDecimal(temp2);
                    // The result is rounded to six decimal places so that a repeating quotient
                    // such as 100/3 is stored as 33.333333 instead of a long fraction.
                    price = Math.Round(price, 6);
                    tb_kharid.Text = price.ToString();
                }
                // This runs after the '/' step and on its output, so a product can follow a ratio.
                // Commas are stripped before the text is split at the first '*'. For example,
                // "25*4" becomes "100".
                if (!(tb_kharid.Text.Replace(",", "").IndexOf('*') == -1))
                {
                    ind = tb_kharid.Text.Replace(",", "").IndexOf('*');
                    temp1 = tb_kharid.Text.Replace(",", "").Substring(0, ind);
                    temp2 = tb_kharid.Text.Replace(",", "").Substring(ind + 1);
                    if (!mainclass.IsNumeric(temp1, "", 0, 0)) return;
                    if (!mainclass.IsNumeric(temp2, "", 0, 0)) return;
                    price = Convert.ToDecimal(temp1) * Convert.ToDecimal(temp2);
                    tb_kharid.Text = price.ToString();
                }
                // The final text must pass IsNumeric with the last argument set to 1, where the
                // operand checks above pass 0. It must then pass mainclass.valid_price, which here
                // receives the same stripped text twice.
                if (!mainclass.IsNumeric(tb_kharid.Text.Replace(",", ""), "", 0, 1))
                {
                    MessageBox.Show(" لطفا قیمت را اصلاح کنید", "صبا");
                    tb_kharid.Focus(); tb_kharid.SelectAll();
                }
                else if (!mainclass.valid_price(tb_kharid.Text.Replace(",", ""), tb_kharid.Text.Replace(",", "")))
                {
                    tb_kharid.Focus(); tb_kharid.SelectAll();
                }
                else
                {
                    // The per-unit price is the entered price divided by tb_tedaddarvahed, rounded
                    // to six places. For example, 100 with a divisor of 12 gives rs = 8.333333.
                    rs = Convert.ToDecimal(tb_kharid.Text.Replace(",", "")) / ee;
                    rs = Math.Round(rs, 6);
                    // pric_ch is 1 only if a TextChanged handler ran since tb_kharid_Enter cleared
                    // it. In that case tb_kharid1 gets the formatted per-unit price and tb_kharid
                    // is reformatted from its comma-free text.
                    if (pric_ch == 1)
                    {
                        tb_kharid1.Text = mainclass.num_format(rs.ToString());
                        tb_kharid.Text = mainclass.num_format(tb_kharid.Text.Replace(",", ""));
                    }
                    rpti.userset();
                    // The range check runs only when globalvarable.chk_range_bay is set. It sends
                    // the item id from tb_id and the per-unit price rs, not the entered total, to
                    // run_sp.chklowprice.
                    if (globalvarable.chk_range_bay)
                    {
                        // With price_outrang equal to 1, an out-of-range price is refused
                        // outright. With any other value the user is asked, and only a No answer
                        // sends focus back.
                        if (globalvarable.price_outrang == 1)
                        {
                            if (!run_sp.chklowprice(Convert.ToInt32(tb_id.Text), Convert.ToDecimal(rs)))
                            {
                                MessageBox.Show("اين قيمت خارج از محدوده قيمت است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                tb_kharid.Focus(); tb_kharid.SelectAll();
                                return;
                            }
                        }
                        else
                        {
                            if (!run_sp.chklowprice(Convert.ToInt32(tb_id.Text), Convert.ToDecimal(rs)))
                            {
                                if (MessageBox.Show(" اين قيمت خارج از محدوده قيمت است آیا ادامه می دهید ؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                                {
                                    tb_kharid.Focus(); tb_kharid.SelectAll();
                                    return;
                                }
                            }
                        }
                    }
                    // This is reached only after every check passed, or the user chose to
                    // continue, so calc_jam always sees an accepted price.
                    myclass.s.leave(sender);
                    calc_jam();
                }
            }
        }

         /// <summary>
         /// The expiry-date box and ntb_foroshejoze both hand the control to myclass.s.tb_ew and
         /// tb_lw. The plain text boxes below use tb_e and tb_l instead.
         /// </summary>
         private void tb_expdat_bayprctmp_Enter(object sender, EventArgs e)
         {
             myclass.s.enter(sender);
             myclass.s.tb_ew(yad);
         }

         private void tb_expdat_bayprctmp_Leave(object sender, EventArgs e)
         {
             myclass.s.leave(sender);
             myclass.s.tb_lw(yad);
         }

         private void ntb_foroshejoze_Enter(object sender, EventArgs e)
         {
             myclass.s.enter(sender);
         }

         private void ntb_foroshejoze_Leave(object sender, EventArgs e)
         {
             myclass.s.leave(sender);
             myclass.s.tb_lw(ntb_foroshejoze);
         }

         private void tb_nam_Enter(object sender, EventArgs e)
         {
             myclass.s.enter(sender);
             myclass.s.tb_e(tb_nam);
         }

         private void tb_nam_Leave(object sender, EventArgs e)
         {
             myclass.s.leave(sender);
             myclass.s.tb_l(tb_nam);
         }

         private void tb_vahed_Enter(object sender, EventArgs e)
         {
             myclass.s.enter(sender);
             myclass.s.tb_e(tb_vahed);
         }

         private void tb_vahed_Leave(object sender, EventArgs e)
         {
             myclass.s.leave(sender);
             myclass.s.tb_l(tb_vahed);
         }

         private void tb_tedaddarvahed_Enter(object sender, EventArgs e)
         {
             myclass.s.enter(sender);
             myclass.s.tb_e(tb_tedaddarvahed);
         }

         private void tb_tedaddarvahed_Leave(object sender, EventArgs e)
         {
             myclass.s.leave(sender);
             myclass.s.tb_l(tb_tedaddarvahed);
         }

         private void tb_akharinkharid_Enter(object sender, EventArgs e)
         {
             myclass.s.enter(sender);
             myclass.s.tb_e(tb_akharinkharid);
         }

         private void tb_akharinkharid_Leave(object sender, EventArgs e)
         {
             myclass.s.leave(sender);
             myclass.s.tb_l(tb_akharinkharid);
         }

         private void tb_akharinkharidforoshande_Enter(object sender, EventArgs e)
         {
             myclass.s.enter(sender);
             myclass.s.tb_e(tb_akharinkharidforoshande);
         }

         private void tb_akharinkharidforoshande_Leave(object sender, EventArgs e)
         {
             myclass.s.leave(sender);
             myclass.s.tb_l(tb_akharinkharidforoshande);
         }

         private void tb_tedad_Enter(object sender, EventArgs e)
         {
             myclass.s.enter(sender); myclass.s.tb_e(tb_tedad);
             // After the shared enter call, the whole count is selected so that typing replaces
             // it.
             tb_tedad.SelectAll();
         }

         private void bayprctmp_Leave(object sender, EventArgs e)
         {
             // The form hands itself to myclass.s.frm_close as soon as it loses focus.
             // FormClosing, further down, calls save_form_setting for the same form.
             myclass.s.frm_close(this);
         }

         /// <summary>
         /// Return and Down both move forward with a simulated Tab, and Up moves back with
         /// Shift+Tab ("+{Tab}"). Suppressing the key press keeps the key itself out of the text
         /// box.
         /// </summary>
         private void tb_tedad_KeyDown(object sender, KeyEventArgs e)
         {

             if (e.KeyCode == Keys.Return)
             {
                 SendKeys.Send("{Tab}");
                 e.SuppressKeyPress = true;
             }
             if (e.KeyCode == Keys.Down)
             {
                 SendKeys.Send("{Tab}");
                 e.SuppressKeyPress = true;
             }
             if (e.KeyCode == Keys.Up)
             {
                 SendKeys.Send("+{Tab}");
                 e.SuppressKeyPress = true;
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
                 e.SuppressKeyPress = true;
             }
             if (e.KeyCode == Keys.Up)
             {
                 SendKeys.Send("+{Tab}");
                 e.SuppressKeyPress = true;
             }
         }

         private void tb_darsad_KeyDown(object sender, KeyEventArgs e)
         {
             if (e.KeyCode == Keys.Return)
             {
                 // On this field Return does not tab. It jumps straight to tb_takh, while Down and
                 // Up still follow the tab order.
                 tb_takh.Focus();
                 e.SuppressKeyPress = true;
             }
             if (e.KeyCode == Keys.Down)
             {
                 SendKeys.Send("{Tab}");
                 e.SuppressKeyPress = true;
             }
             if (e.KeyCode == Keys.Up)
             {
                 SendKeys.Send("+{Tab}");
                 e.SuppressKeyPress = true;
             }
         }

         private void tb_kharid_Enter(object sender, EventArgs e)
         {
             // Entering the price box clears pric_ch, so tb_kharid_Leave later reformats only if
             // the user actually edits the text.
             pric_ch = 0;
             myclass.s.enter(sender);
             tb_kharid.SelectAll();
         }

         private void tb_darsad_TextChanged(object sender, EventArgs e)
         {

         }

         private void tb_darsad_Enter(object sender, EventArgs e)
         {
             myclass.s.enter(sender);
             myclass.s.tb_e(tb_darsad);

         }

         private void uiGroupBox1_Click(object sender, EventArgs e)
         {

         }

         /// <summary>
         /// An empty box skips validation and goes straight to calc_jam. A non-numeric entry shows
         /// an error, takes focus back, and returns before calc_jam, so totals are recalculated
         /// only from empty or numeric values.
         /// </summary>
         private void tb_per_ma_Leave(object sender, EventArgs e)
         {
             myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(tb_per_ma.Text.Trim()))
             {
                 if (!mainclass.IsNumeric(tb_per_ma.Text, "", 0, 1))
                 {
                     MessageBox.Show("اين عبارت ارزش عددي ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                     tb_per_ma.Focus(); tb_per_ma.SelectAll();
                     return;
                 }
             }
             calc_jam();
         }

         /// <summary>
         /// This follows the same rule as tb_per_ma_Leave: empty or numeric text leads to calc_jam,
         /// and anything else shows an error and keeps focus here.
         /// </summary>
         private void tb_per_av_Leave(object sender, EventArgs e)
         {
             myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(tb_per_av.Text.Trim()))
             {
                 if (!mainclass.IsNumeric(tb_per_av.Text, "", 0, 1))
                 {
                     MessageBox.Show("اين عبارت ارزش عددي ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                     tb_per_av.Focus(); tb_per_av.SelectAll();
                     return;
                 }
             }
             calc_jam();
         }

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
                 e.SuppressKeyPress = true;
             }
             if (e.KeyCode == Keys.Up)
             {
                 SendKeys.Send("+{Tab}");
                 e.SuppressKeyPress = true;
             }
         }

         /// <summary>
         /// Return suppresses the key and moves on only if one of the listed later fields is
         /// enabled. If none is, sabt_baynumb is called directly, so the record can be submitted
         /// without tabbing through disabled boxes. Down and Up tab without suppressing the key.
         /// </summary>
         private void tb_per_av_KeyDown(object sender, KeyEventArgs e)
         {
             if (e.KeyCode == Keys.Return)
             {
                 e.SuppressKeyPress = true;
                 if (tb_darsad.Enabled || yad.Enabled || tb_euprice.Enabled || editBox1.Enabled || tb_bachnumber.Enabled ||
                     tb_pfactor.Enabled || tb_cod_darie.Enabled)
                 {
                     SendKeys.Send("{Tab}");
                 }
                 else
                 {
                     sabt_baynumb();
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

         private void dg_bayprctmp_tmp_KeyDown(object sender, KeyEventArgs e)
         {
             // Pause on the grid calls myclass.s.remove_gridex_sorts on dg_bayprctmp_tmp, and the
             // grid ignores every other key here.
             if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_bayprctmp_tmp);
         }

         private void cmb_anbar_KeyDown(object sender, KeyEventArgs e)
         {
             if (e.KeyCode == Keys.Return)
             {
                 e.SuppressKeyPress = true;
                 // This uses the same Return rule as tb_per_av_KeyDown, but the list also includes
                 // tb_per_ma, so it covers more fields than the handlers further along.
                 if (tb_per_ma.Enabled || tb_darsad.Enabled || yad.Enabled || tb_euprice.Enabled || editBox1.Enabled ||
                     tb_bachnumber.Enabled || tb_pfactor.Enabled || tb_cod_darie.Enabled)
                 {
                     SendKeys.Send("{Tab}");
                 }
                 else
                 {
                     sabt_baynumb();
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

         private void cmb_anbar_Leave(object sender, EventArgs e)
         {
             myclass.s.leave(sender);
            // Free text that matches no list entry leaves SelectedIndex at -1. That case shows a
            // warning and refocuses the box, while an empty box is accepted as it is.
            if (!string.IsNullOrEmpty(cmb_anbar.Text.Trim()))
             {
                 if (cmb_anbar.SelectedIndex == -1)
                 {
                     MessageBox.Show("لطفا نام انبار را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                     cmb_anbar.Focus();
                 }
             }
        }

         private void bayprctmp_FormClosing(object sender, FormClosingEventArgs e)
         {
             myclass.s.save_form_setting(this);
         }

         private void yad_KeyDown(object sender, KeyEventArgs e)
         {
             if (e.KeyCode == Keys.Return)
             {
                 e.SuppressKeyPress = true;
                 // From here only tb_euprice onward is checked. If all of those fields are
                 // disabled, Return calls sabt_baynumb.
                 if (tb_euprice.Enabled || editBox1.Enabled ||
                     tb_bachnumber.Enabled || tb_pfactor.Enabled || tb_cod_darie.Enabled)
                 {
                     SendKeys.Send("{Tab}");
                 }
                 else
                 {
                     sabt_baynumb();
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

         private void tb_expdat_Leave(object sender, EventArgs e)
         {
             myclass.s.leave(sender);
             // A blank date is allowed. A non-blank one that fails mainclass.chk_date_janus takes
             // focus back silently, whereas tb_expdat_KeyDown shows a message for the same
             // failure.
             if (!string.IsNullOrEmpty(tb_expdat.Text.Trim()))
             {
                 if (!mainclass.chk_date_janus(tb_expdat)) { tb_expdat.Focus(); tb_expdat.SelectAll(); }
             }
         }

         private void tb_euprice_Leave(object sender, EventArgs e)
         {
             // The per-unit foreign price is tb_euprice divided by tb_tedaddarvahed, again with
             // commas stripped from both.
             decimal ee = Convert.ToDecimal(tb_tedaddarvahed.Text.Replace(",", ""));
             // Validation receives both this box and tb_euprice1, and on failure focus moves to
             // editBox1 rather than staying on this box.
             if (!mainclass.valid_price(tb_euprice.Text.Replace(",", ""), tb_euprice1.Text.Replace(",", "")))
             {
                 editBox1.Focus(); editBox1.SelectAll();
             }
             else
             {
                 // Unlike tb_kharid1, the quotient is neither rounded nor passed through
                 // num_format. For example, 90 with a divisor of 12 is stored as "7.5".
                 tb_euprice1.Text = Convert.ToString(Convert.ToDecimal(tb_euprice.Text.Replace(",", "")) / ee);
                 myclass.s.leave(sender);
             }
         }

         private void label14_Click(object sender, EventArgs e)
         {

         }

         private void tb_euprice_KeyDown(object sender, KeyEventArgs e)
         {
             if (e.KeyCode == Keys.Return)
             {
                 e.SuppressKeyPress = true;
                 // tb_numb2 is tested by Visible rather than Enabled. Any of these fields being
                 // available sends a Tab; otherwise Return saves through sabt_baynumb.
                 if (tb_euprice1.Enabled || editBox1.Enabled ||
                     tb_bachnumber.Enabled || tb_pfactor.Enabled || tb_numb2.Visible)
                 {
                     SendKeys.Send("{Tab}");
                 }
                 else
                 {
                     sabt_baynumb();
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

         private void tb_expdat_KeyDown(object sender, KeyEventArgs e)
         {
             if (e.KeyCode == Keys.Return)
             {
                 e.SuppressKeyPress = true;
                // A non-blank date that fails chk_date_janus shows a message and returns before
                // any navigation, so Return can never save a record with a bad date. A blank date
                // goes straight to the navigation check.
                if (!string.IsNullOrEmpty(tb_expdat.Text.Trim()))
                 {
                     if (!mainclass.chk_date_janus(tb_expdat))
                     {
                         MessageBox.Show("لطفا تاریخ را اصلاح کنید");
                         tb_expdat.Focus(); tb_expdat.SelectAll();
                         return;
                     }
                 }
                 if (tb_bachnumber.Enabled || tb_pfactor.Enabled || tb_numb2.Visible)
                 {
                     SendKeys.Send("{Tab}");
                 }
                 else
                 {
                     sabt_baynumb();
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

         private void uiGroupBox2_Click(object sender, EventArgs e)
         {

         }

         private void tb_wi_Enter(object sender, EventArgs e)
         {
             myclass.s.enter(sender);
         }

         private void tb_idcast_Enter(object sender, EventArgs e)
         {
             myclass.s.enter(sender);
         }

         private void tb_dat_Enter(object sender, EventArgs e)
         {
             myclass.s.enter(sender);
         }

         private void tb_stut_Enter(object sender, EventArgs e)
         {
             myclass.s.enter(sender);
         }

         private void tb_unam_Enter(object sender, EventArgs e)
         {
             myclass.s.enter(sender);
         }

         private void tb_mainid_Enter(object sender, EventArgs e)
         {
             myclass.s.enter(sender);
         }

         private void tb_id_Enter(object sender, EventArgs e)
         {
             myclass.s.enter(sender);
         }

         private void tb_idanbar_prc_Enter(object sender, EventArgs e)
         {
             myclass.s.enter(sender);
         }

         private void tb_euprice_Enter(object sender, EventArgs e)
         {
             myclass.s.enter(sender);
             // Clearing pric_ch here resets the same flag that tb_kharid_Enter clears. The two
             // price boxes share it.
             pric_ch = 0;

         }

         private void tb_expdat_Enter(object sender, EventArgs e)
         {
             myclass.s.enter(sender);
             tb_expdat.SelectAll();
         }

         private void cmb_anbar_Enter(object sender, EventArgs e)
         {
             myclass.s.enter(sender);
         }

         private void tb_per_ma_Enter(object sender, EventArgs e)
         {
             myclass.s.enter(sender);
         }

         private void tb_per_av_Enter(object sender, EventArgs e)
         {
             myclass.s.enter(sender);
         }


         private void tb_wi_Leave(object sender, EventArgs e)
         {
             myclass.s.leave(sender);
         }

         private void tb_idcast_Leave(object sender, EventArgs e)
         {
             myclass.s.leave(sender);
         }

         private void tb_dat_Leave(object sender, EventArgs e)
         {
             myclass.s.leave(sender);
         }

         private void tb_stut_Leave(object sender, EventArgs e)
         {
             myclass.s.leave(sender);
         }

         private void tb_unam_Leave(object sender, EventArgs e)
         {
             myclass.s.leave(sender);
         }

         private void tb_mainid_Leave(object sender, EventArgs e)
         {
             myclass.s.leave(sender);
         }

         private void tb_id_Leave(object sender, EventArgs e)
         {
             myclass.s.leave(sender);
         }

         private void tb_idanbar_prc_Leave(object sender, EventArgs e)
         {
             myclass.s.leave(sender);
         }

         private void tb_kharid_TextChanged(object sender, EventArgs e)
         {
             // Each edit sets pric_ch and rewrites the text through num_format. Because assigning
             // Text moves the caret, the caret is then placed at the end so the next keystroke
             // lands after the formatted number.
             pric_ch = 1; tb_kharid.Text = mainclass.num_format(tb_kharid.Text); tb_kharid.Select(tb_kharid.Text.Length, 0);
         }

         private void editBox2_TextChanged(object sender, EventArgs e)
         {
             // This works like tb_kharid_TextChanged, but on tb_kharid1. It sets the same shared
             // pric_ch flag.
             pric_ch = 1; tb_kharid1.Text = mainclass.num_format(tb_kharid1.Text); tb_kharid1.Select(tb_kharid1.Text.Length, 0);
         }

         private void editBox2_Enter(object sender, EventArgs e)
         {
             myclass.s.enter(sender);
             // Clearing pric_ch on entry means only edits made after focus arrived count as a
             // change.
             pric_ch = 0;
             tb_kharid1.SelectAll();

         }

         private void editBox2_KeyDown(object sender, KeyEventArgs e)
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

         private void editBox1_KeyDown(object sender, KeyEventArgs e)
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
         /// Quantity checks run when focus leaves editBox1. An empty tb_tedad1 is rejected with a
         /// prompt, and a tb_tedad whose first character is '-' is rejected as negative. In both
         /// cases focus returns to tb_tedad1.
         /// </summary>
         private void editBox1_Leave(object sender, EventArgs e)
         {

             string temp1, temp2; int ind = 0; decimal price = 0;
             if (string.IsNullOrEmpty(tb_tedad1.Text.Replace(",", "").Trim()))
             {
                 MessageBox.Show("لطفا تعداد را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                 tb_tedad1.SelectAll();
                 tb_tedad1.Focus();
             }
             else if (tb_tedad.Text.Replace(",", "")[0] == '-')
             {
                 MessageBox.Show("تعداد خريد نمي تواند منفي باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                 tb_tedad1.SelectAll();
                 tb_tedad1.Focus();
             }
             else
             {
                 // A '*' entry is expanded in tb_tedad1 after commas are stripped. For example,
                 // "3*12" becomes "36". If either operand fails IsNumeric the handler returns
                 // without a message.
                 if (!(tb_tedad1.Text.Replace(",", "").IndexOf('*') == -1))
                 {
                     ind = tb_tedad1.Text.Replace(",", "").IndexOf('*');
                     temp1 = tb_tedad1.Text.Replace(",", "").Substring(0, ind);
                     temp2 = tb_tedad1.Text.Replace(",", "").Substring(ind + 1);
                     if (!mainclass.IsNumeric(temp1, "", 0, 0)) return;
                     if (!mainclass.IsNumeric(temp2, "", 0, 0)) return;
                     price = Convert.ToDecimal(temp1) * Convert.ToDecimal(temp2);
                     tb_tedad1.Text = price.ToString();
                 }
                 // mainclass.valed_tadad receives both count boxes, tb_tedaddarvahed and f_j. If
                 // it fails, the handler returns before the shared leave call.
                 if (!mainclass.valed_tadad(tb_tedad, tb_tedad1, tb_tedaddarvahed, f_j)) return;
                 myclass.s.leave(sender);



             }
         }
        
    }
}
