/*
 * Validates and reformats the quantity, price and date fields of a purchase-line edit form, and
 * routes the Enter key either to the next field or to saving. The price TextChanged handlers set
 * the shared pric_ch flag to 1, and the quantity and price Leave handlers only recalculate or
 * check values when it is set. globalvarable.gfs2 decides whether the price is read from tb_kharid
 * or tb_kharid1. globalvarable.chk_range_bay and price_outrang decide whether an out-of-range
 * price blocks or only warns. Each KeyDown handler sends Tab while a later field is enabled or
 * visible, and otherwise calls sabt_editnumbbay.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

using Janus.Windows.GridEX;
using Stimulsoft.Report;
using CYVELIN;

namespace CYVELIN
{
    public partial class bayprctmp_edit : CYVELIN.orginal1
    {
        /// <summary>
        /// Runs its checks only when pric_ch is 1; otherwise it goes straight to myclass.s.leave.
        /// Any failed check returns early with focus kept in tb_tedad1, so the leave hook is
        /// skipped in that case.
        /// </summary>
        private void tb_tedad1_Leave(object sender, EventArgs e)
        {
            if (pric_ch == 1)
            {
                try
                {
                    // Lets the user type a product such as "3*4". The text before and after the
                    // first '*' is multiplied and written back, giving "12". Commas are stripped
                    // first because the box holds formatted text.
                    if (tb_tedad1.Text.Replace(",", "").IndexOf('*') != -1)
                    {
                        int emd = tb_tedad1.Text.Replace(",", "").IndexOf('*');
                        decimal res;
                        string ad, bad;
                        ad = tb_tedad1.Text.Replace(",", "").Substring(0, emd);
                        bad = tb_tedad1.Text.Replace(",", "").Substring(emd + 1);
                        // If either side is not numeric, the expression stays as typed and the
                        // method returns without the later checks or the leave hook.
                        if (!mainclass.IsNumeric(ad, "", 0, 0))
                            return;
                        if (!mainclass.IsNumeric(bad, "", 0, 0))
                            return;
                        // With a second '*', bad is not numeric, so the method returns above. A
                        // conversion exception is swallowed by the empty catch, and the checks
                        // below still run.
                        res = Convert.ToDecimal(ad) * Convert.ToDecimal(bad);
                        // Writing Text raises tb_tedad1_TextChanged, which passes the product
                        // through num_format.
                        tb_tedad1.Text = res.ToString();
                    }
                }
                catch (Exception)
                { }

                if (string.IsNullOrEmpty(tb_tedad1.Text.Replace(",", "").Trim()))
                {
                    MessageBox.Show("لطفا تعداد را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_tedad1.SelectAll();
                    tb_tedad1.Focus();
                    return;
                }
                // Numeric validation of the quantity applies only when gfs2 is 0; under other
                // settings any non-blank text goes on to the sign check.
                if (globalvarable.gfs2 == 0)
                {
                    if (!mainclass.IsNumeric(tb_tedad1.Text.Replace(",", "").Trim(), "", 0, 1))
                    {
                        MessageBox.Show("لطفا تعداد را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_tedad1.SelectAll();
                        tb_tedad1.Focus();
                        return;
                    }
                }
                // Blank text was rejected above, so index 0 exists here; only the first character
                // is tested for a minus sign.
                if (tb_tedad1.Text.Replace(",", "")[0] == '-')
                {
                    MessageBox.Show("تعداد خريد نمي تواند منفي باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_tedad1.SelectAll();
                    tb_tedad1.Focus();
                    return;
                }
            }


            myclass.s.leave(sender);
        }

        /// <summary>
        /// Reads the unit price, optionally multiplies it into tb_kharid, confirms a zero price and
        /// checks it against the item's price range before calling the leave hook. fi and fb start
        /// at 0, so if gfs2 is neither 0 nor 1 no price is read and the zero-price question is
        /// asked.
        /// </summary>
        private void tb_kharid1_Leave(object sender, EventArgs e)
        {
            decimal fi = 0, fb = 0;
            // A blank price shows a message and refocuses the box; the else branch is skipped, so
            // the leave hook is not called.
            if (string.IsNullOrEmpty(tb_kharid1.Text.Replace(",", "").Trim()))
            {
                MessageBox.Show("لطفا قيمت را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_kharid1.Focus();

            }
            else
            {
                // nerx is the multiplier taken from tb_tedaddarvahed; it is applied to the price
                // only when pric_ch is 1.
                decimal nerx = Convert.ToDecimal(tb_tedaddarvahed.Text);

                if (globalvarable.gfs2 == 1)
                {
                    // With gfs2 equal to 1, the price comes from tb_kharid, and a leading '.' is
                    // dropped before parsing, so ".2500" gives fb = 2500.
                    if (tb_kharid.Text.Replace(",", "")[0].ToString() == ".")
                    {
                        if (!mainclass.IsNumeric(tb_kharid.Text.Replace(",", "").Substring(1, tb_kharid.Text.Replace(",", "").Length - 1), "", 0, 1))
                        {
                            MessageBox.Show("لطفا قيمت خريد را بادقت وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_kharid.Focus();
                            tb_kharid.SelectAll();
                            return;
                        }
                        fb = Convert.ToDecimal(tb_kharid.Text.Replace(",", "").Substring(1, tb_kharid.Text.Replace(",", "").Length - 1));
                    }
                    else
                    {
                        if (!mainclass.IsNumeric(tb_kharid.Text.Replace(",", ""), "", 0, 1))
                        {
                            MessageBox.Show("لطفا قيمت خريد را بادقت وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_kharid.Focus();
                            tb_kharid.SelectAll();
                            return;
                        }
                        fb = Convert.ToDecimal(tb_kharid.Text.Replace(",", ""));

                    }
                }
                // With gfs2 equal to 0, the price comes from tb_kharid1 instead, with no special
                // handling of a leading '.'.
                if (globalvarable.gfs2 == 0)
                {
                    if (!mainclass.IsNumeric(tb_kharid1.Text.Replace(",", ""), "", 0, 1))
                    {
                        MessageBox.Show("لطفا قيمت خريد را بادقت وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_kharid1.Focus();
                        tb_kharid1.SelectAll();
                        return;
                    }
                    fb = Convert.ToDecimal(tb_kharid1.Text.Replace(",", ""));
                }
                fi = fb;
                // After a price edit, tb_kharid becomes fb times nerx; for example, fb 1200 and
                // nerx 12 give 14400, passed through num_format. tb_kharid1 is rewritten with its
                // own value reformatted. Both writes raise the price TextChanged handlers, which
                // set pric_ch to 1 again.
                if (pric_ch == 1)
                {
                    tb_kharid.Text = mainclass.num_format(Convert.ToString(fb * nerx));
                    tb_kharid1.Text = mainclass.num_format(Convert.ToString(tb_kharid1.Text.Replace(",", "")));
                }

                // A zero price is accepted only if the user answers Yes; No returns focus to
                // tb_kharid1 and skips the leave hook.
                if (fi == 0)
                    if (MessageBox.Show("آيا قيمت خريد صفر است؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                    {
                        tb_kharid1.Focus();
                        tb_kharid1.SelectAll();
                        return;
                    }
                rpti.userset();

                // Range checking runs only when chk_range_bay is set. run_sp.chklowprice receives
                // the item id from tb_id and the price fi.
                if (globalvarable.chk_range_bay)
                {
                    // A price_outrang value of 1 makes an out-of-range price a hard stop; any
                    // other value lets the user continue by answering Yes.
                    if (globalvarable.price_outrang == 1)
                    {
                        if (!run_sp.chklowprice(Convert.ToInt32(tb_id.Text), Convert.ToDecimal(fi)))
                        {
                            MessageBox.Show("اين قيمت خارج از محدوده قيمت است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_kharid1.Focus();
                            tb_kharid1.SelectAll();
                            return;
                        }
                    }
                    else
                    {
                        if (!run_sp.chklowprice(Convert.ToInt32(tb_id.Text), Convert.ToDecimal(fi)))
                            if (MessageBox.Show(" اين قيمت خارج از محدوده قيمت است آیا ادامه می دهید ؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                            {
                                tb_kharid1.Focus();
                                tb_kharid1.SelectAll();
                                return;
                            }
                    }
                }
                myclass.s.leave(sender);
            }
        }

        private void tb_euprice1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_euprice1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            tb_euprice1.SelectAll();
        }
        /// <summary>
        /// Return saves only when none of editBox1, tb_bachnumber or tb_pfactor is enabled and
        /// tb_numb2 is not visible; otherwise it tabs on. SuppressKeyPress keeps the Return
        /// character out of the box.
        /// </summary>
        private void tb_euprice1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (editBox1.Enabled || tb_bachnumber.Enabled || tb_pfactor.Enabled || tb_numb2.Visible)
                    SendKeys.Send("{Tab}");
                else
                    sabt_editnumbbay();
            }
            // Down and Up move forward and back through the tab order; "+{Tab}" is Shift+Tab in
            // SendKeys syntax.
            if (e.KeyCode == Keys.Down)
                SendKeys.Send("{Tab}");
            if (e.KeyCode == Keys.Up)
                SendKeys.Send("+{Tab}");
        }
        /// <summary>
        /// Marks the price as changed so the Leave handlers recompute, then reformats the text.
        /// Replacing Text moves the caret to the start, so it is put back at the end to keep typing
        /// in order.
        /// </summary>
        private void tb_kharid_TextChanged(object sender, EventArgs e)
        {
            pric_ch = 1;
            tb_kharid.Text = mainclass.num_format(tb_kharid.Text);
            tb_kharid.Select(tb_kharid.Text.Length, 0);
        }
        /// <summary>
        /// Uses the same reformat-and-caret pattern as the price boxes but leaves pric_ch
        /// untouched.
        /// </summary>
        private void tb_tedad1_TextChanged(object sender, EventArgs e)
        {
            tb_tedad1.Text = mainclass.num_format(tb_tedad1.Text);
            tb_tedad1.Select(tb_tedad1.Text.Length, 0);
        }
        private void tb_kharid1_TextChanged(object sender, EventArgs e)
        {
            pric_ch = 1;
            tb_kharid1.Text = mainclass.num_format(tb_kharid1.Text);
            tb_kharid1.Select(tb_kharid1.Text.Length, 0);
        }

        /// <summary>
        /// Hands the closing form to myclass.s.frm_close.
        /// </summary>
        private void bayprctmp_edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
       
        private void tb_tedad_TextChanged(object sender, EventArgs e)
        {
            tb_tedad.Text = mainclass.num_format(tb_tedad.Text);
            tb_tedad.Select(tb_tedad.Text.Length, 0);
        }
        private void tb_euprice_TextChanged(object sender, EventArgs e)
        {
            tb_euprice.Text = mainclass.num_format(tb_euprice.Text);
            tb_euprice.Select(tb_euprice.Text.Length, 0);
        }
        private void tb_euprice1_TextChanged(object sender, EventArgs e)
        {
            tb_euprice1.Text = mainclass.num_format(tb_euprice1.Text);
            tb_euprice1.Select(tb_euprice1.Text.Length, 0);
        }
        private void bayprctmp_edit_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }
        /// <summary>
        /// Only records that the text changed; nothing in these handlers resets
        /// flag_textchang_takh.
        /// </summary>
        private void tb_takh_TextChanged(object sender, EventArgs e)
        {
            flag_textchang_takh = 1;
        }
        
        /// <summary>
        /// Return first requires tb_takh to be numeric and runs calc_per. A non-numeric value shows
        /// a message and keeps focus in the box, so nothing is saved.
        /// </summary>
        private void tb_takh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (mainclass.IsNumeric(tb_takh.Text, "", 0, 0))
                {
                    calc_per();
                }
                else
                {
                    MessageBox.Show("این عبارت ارزش عددی ندارد");
                    tb_takh.Focus();
                    tb_takh.SelectAll();
                    return;                
                }

                // If any later field is still enabled, Return moves on. Otherwise tb_darsad, when
                // not blank, must also be numeric before sabt_editnumbbay saves.
                if (yad.Enabled || tb_euprice.Enabled || editBox1.Enabled || tb_bachnumber.Enabled || tb_pfactor.Enabled || tb_cod_darie.Enabled)
                    SendKeys.Send("{Tab}");
                else
                {
                    if (!string.IsNullOrEmpty(tb_darsad.Text.Trim()))
                    {
                        if (!mainclass.IsNumeric(tb_darsad.Text, "", 0, 1))
                        {
                            MessageBox.Show("اين عبارت ارزش عددي ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_darsad.Focus();
                            tb_darsad.SelectAll();
                            return;
                        }
                    }
                    sabt_editnumbbay();
                }
            }
            if (e.KeyCode == Keys.Down)
                SendKeys.Send("{Tab}");
            if (e.KeyCode == Keys.Up)
                SendKeys.Send("+{Tab}");
        }
        /// <summary>
        /// Performs the same numeric check and calc_per call as on Return, so leaving the box also
        /// recalculates. On failure, focus is set back to tb_takh.
        /// </summary>
        private void tb_takh_Leave(object sender, EventArgs e)
        {
            if (mainclass.IsNumeric(tb_takh.Text, "", 0, 0))
            {
                calc_per();
            }
            else
            {
                MessageBox.Show("این عبارت ارزش عددی ندارد");
                tb_takh.Focus();
                tb_takh.SelectAll();
            }
        }
        /// <summary>
        /// The fields tested here are those after yad; tb_takh's own list includes yad.
        /// </summary>
        private void yad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (tb_euprice.Enabled || editBox1.Enabled || tb_bachnumber.Enabled || tb_pfactor.Enabled || tb_cod_darie.Enabled)
                    SendKeys.Send("{Tab}");
                else
                {
                    sabt_editnumbbay();
                }
            }
            if (e.KeyCode == Keys.Down)
                SendKeys.Send("{Tab}");
            if (e.KeyCode == Keys.Up)
                SendKeys.Send("+{Tab}");
        }
        private void tb_max_kol_TextChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Only Return is handled here; arrow keys keep their default behaviour in this box.
        /// </summary>
        private void tb_bachnumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (tb_pfactor.Enabled || tb_numb2.Visible)
                    SendKeys.Send("{Tab}");
                else
                    sabt_editnumbbay();
            }
        }

        /// <summary>
        /// A blank pre-invoice number is allowed. A filled one must be an integer, and
        /// run_sp.chk_pf must confirm it for the account whose id is in tb_idcast. Once accepted,
        /// the form tabs to tb_numb2 when it is visible, or saves.
        /// </summary>
        private void tb_pfactor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                if (!string.IsNullOrEmpty(tb_pfactor.Text.Trim()))
                {
                    if (!mainclass.isint(tb_pfactor.Text))
                    {
                        MessageBox.Show("لطفا شماره پیش فاکتور را اصلاح کنید", "صبا");
                        tb_pfactor.Focus();
                        tb_pfactor.SelectAll();
                        return;
                    }

                    int dar, pf;
                    dar = Convert.ToInt32(tb_idcast.Text);
                    pf = Convert.ToInt32(tb_pfactor.Text);

                    if (!run_sp.chk_pf(dar, pf))
                    {
                        MessageBox.Show("این شماره پیش فاکتور در حساب این شخص ثبت نشده است", "صبا");
                        tb_pfactor.Focus();
                        tb_pfactor.SelectAll();
                        return;
                    }



                    if (tb_numb2.Visible)
                        SendKeys.Send("{Tab}");
                    else
                        sabt_editnumbbay();
                }
                else
                {
                    if (tb_numb2.Visible)
                        SendKeys.Send("{Tab}");
                    else
                        sabt_editnumbbay();
                }
            }
        }

        private void tb_bachnumber_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_pfactor_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_pfactor_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_bachnumber_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void yad_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void yad_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        /// <summary>
        /// Returns true when dt matches any of twelve exact patterns under the en-US culture:
        /// month-first with the four-digit year last, or year-first in either day/month order.
        /// Single- and double-digit parts are both listed. The loop runs over a one-element array,
        /// so the result is simply the outcome for dt. Because year-first patterns allow both
        /// orders, a text whose last two parts are both 12 or less is accepted either way.
        /// </summary>
        private bool valid_dat_en(string dt)
        {
            bool isTrue = true;
            string[] formats = {
               "M/d/yyyy", "MM/dd/yyyy" , "M/dd/yyyy" , "MM/d/yyyy"  ,
               "yyyy/d/M" , "yyyy/dd/MM" ,  "yyyy/dd/M",  "yyyy/d/MM" ,
               "yyyy/M/d" , "yyyy/MM/dd" , "yyyy/MM/d" , "yyyy/M/dd",  };

            string[] dates = { dt };

            foreach (var test in dates)
            {
                DateTime dtt;
                if (DateTime.TryParseExact(test, formats, new CultureInfo("en-US"),
                                               DateTimeStyles.None, out dtt))
                    isTrue = true;
                else
                    isTrue = false;
            }
            return isTrue;
        }


        /// <summary>
        /// A non-empty entry that parses is converted by mainclass.ToShamsiDate into tb_expdat. An
        /// invalid one only shows a message and does not keep focus. Empty text is ignored.
        /// </summary>
        private void editBox1_Leave(object sender, EventArgs e)
        {
            if (editBox1.Text.Length > 0)
            {
                if (valid_dat_en(editBox1.Text))
                {
                    tb_expdat.Text = mainclass.ToShamsiDate(editBox1.Text);
                }
                else
                {
                    MessageBox.Show("تاریخ نامعتبر است");
                }
            }
        }

        private void editBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Return moves focus straight to tb_expdat rather than sending Tab.
        /// </summary>
        private void editBox1_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                tb_expdat.Focus();
            }
        }

        /// <summary>
        /// Repeats the Leave conversion on each layout pass, so text present during a layout is
        /// converted too. An invalid date shows the message on every such pass.
        /// </summary>
        private void editBox1_Layout(object sender, LayoutEventArgs e)
        {
            if (editBox1.Text.Length > 0)
            {
                if (valid_dat_en(editBox1.Text))
                {
                    tb_expdat.Text = mainclass.ToShamsiDate(editBox1.Text);
                }
                else
                {
                    MessageBox.Show("تاریخ نامعتبر است");
                }
            }
        }

        private void uiGroupBox3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Follows the same Return and arrow pattern; the fields tested before saving are
        /// tb_euprice, tb_expdat, tb_bachnumber and tb_pfactor.
        /// </summary>
        private void tb_cod_darie_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (tb_euprice.Enabled || tb_expdat.Enabled || tb_bachnumber.Enabled || tb_pfactor.Enabled )
                    SendKeys.Send("{Tab}");
                else
                    sabt_editnumbbay();
            }
            if (e.KeyCode == Keys.Down)
                SendKeys.Send("{Tab}");
            if (e.KeyCode == Keys.Up)
                SendKeys.Send("+{Tab}");

        }

        /// <summary>
        /// tb_numb2 is treated as the last field, so Return here always saves.
        /// </summary>
        private void tb_numb2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                sabt_editnumbbay();
            }
        }

        /// <summary>
        /// When called with disposing true, releases the designer's components container, then lets
        /// the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
