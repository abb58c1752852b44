/*
 * Lets the user edit one stored line and save it: sabt_editnumbbay runs a fixed chain of checks on
 * the form's boxes, and each failing check focuses a box and returns before anything is written.
 * Once the checks pass, it looks up the line's stored row number, sends every field to
 * update_bayprctmp_sp, then refreshes the parent form held in bay and closes. The quantity box's
 * Leave handler does an earlier, lighter check and turns text such as "A*B" into the product
 * before the full quantity check runs. The two methods share the form's text boxes, and the save
 * path rewrites some of them to "0" before reading them back.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class bayprctmp_edit : orginal1
    {
        /// <summary>
        /// Saves the edited invoice line. The checks are those of bayprctmp.sabt_baynumb and run in
        /// the same order; each failure focuses the offending box and stops without saving. The
        /// line keeps its id and row number and is written through update_bayprctmp_sp.
        /// </summary>
        private void sabt_editnumbbay()
        {
            // u is the quantity computed further down. It keeps 0 when an early branch ends the
            // method before calc_tadad runs.
            decimal u = 0;
            // Separators are removed before the test, so "1,000" counts as filled, while a box
            // holding only "," counts as empty.
            if (string.IsNullOrEmpty(tb_tedad.Text.Replace(",", "").Trim()))
            {
                MessageBox.Show("لطفا تعداد را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_tedad.SelectAll();
                tb_tedad.Focus();
            }
            else if (cmb_anbar.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نام انبار را انتخاب كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_anbar.Focus();
            }
            else if (!run_sp.chk_anbar_permision(Convert.ToInt32(cmb_anbar.SelectedValue)))
            {
                MessageBox.Show("شما مجوز دسترسی به این انبار را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_anbar.Focus();
            }
            else
            {
                if (string.IsNullOrEmpty(tb_per_ma.Text.Trim()))
                    tb_per_ma.Text = "0";
                if (string.IsNullOrEmpty(tb_per_av.Text.Trim()))
                    tb_per_av.Text = "0";
                if (string.IsNullOrEmpty(tb_darsad.Text.Trim()))
                    tb_darsad.Text = "0";
                if (string.IsNullOrEmpty(tb_euprice.Text.Replace(",", "").Trim()))
                    tb_euprice.Text = "0";
                if (!mainclass.IsNumeric(tb_per_ma.Text.Trim(), "", 0, 0))
                    tb_per_ma.Text = "0";
                if (!mainclass.IsNumeric(tb_per_av.Text.Trim(), "", 0, 0))
                    tb_per_av.Text = "0";
                if (!mainclass.IsNumeric(tb_darsad.Text.Trim(), "", 0, 0))
                    tb_darsad.Text = "0";
                if (!mainclass.IsNumeric(tb_euprice.Text.Replace(",", "").Trim(), "", 0, 0))
                    tb_euprice.Text = "0";

                // A lone "." is not empty, so it gets past the first check, and it is refused here
                // instead.
                if (tb_tedad.Text.Replace(",", "").Trim() == ".")
                {
                    MessageBox.Show("لطفا تعداد را به شکل صحیح وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_tedad.Focus();
                    tb_tedad.SelectAll();
                    return;
                }
                // This method shows no message of its own on this failure; it only moves focus
                // back to the price box.
                if (!mainclass.valid_price(tb_kharid.Text.Replace(",", ""), tb_kharid1.Text.Replace(",", "")))
                {
                    tb_kharid.Focus();
                    tb_kharid.SelectAll();
                    return;
                }
                if (!mainclass.valed_tadad(tb_tedad, tb_tedad1, tb_tedaddarvahed, f_j))
                {
                    return;
                }

                // e is the unit purchase price that calc_price builds from both price boxes and
                // the per-unit count. u is then derived from the quantity boxes together with e.
                decimal e = mainclass.calc_price(tb_kharid.Text.Replace(",", ""), tb_kharid1.Text.Replace(",", ""), tb_tedaddarvahed.Text.Replace(",", ""));
                u = mainclass.calc_tadad(tb_tedad, tb_tedad1, tb_tedaddarvahed, e);
                // The per-unit box is converted to int here, so it must hold a whole number by
                // this point.
                if (!mainclass.valed_tadad2(u, Convert.ToInt32(tb_tedaddarvahed.Text.Replace(",", "")), f_j))
                {
                    return;
                }
                // A zero or negative computed quantity is refused, even when the typed text passed
                // the earlier checks.
                if (u <= 0)
                {
                    MessageBox.Show("اين عدد بدون ارزش است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_tedad.Focus();
                    tb_tedad.SelectAll();
                    return;
                }
                // A zero price is accepted only after the user answers Yes. Answering No returns
                // focus to the price box.
                if (e == 0)
                    if (MessageBox.Show("آيا قيمت خريد صفر است؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                    {
                        tb_kharid.Focus();
                        tb_kharid.SelectAll();
                        return;
                    }

                rpti.userset();

                // The range check runs only when chk_range_bay is set. If price_outrang is 1, an
                // out-of-range price blocks the save; any other value only asks whether to
                // continue. Both branches test e against the item id in tb_id.
                if (globalvarable.chk_range_bay)
                {
                    if (globalvarable.price_outrang == 1)
                    {
                        if (!run_sp.chklowprice(Convert.ToInt32(tb_id.Text), Convert.ToDecimal(e)))
                        {
                            MessageBox.Show("اين قيمت خارج از محدوده قيمت است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_kharid.Focus();
                            tb_kharid.SelectAll();
                            return;
                        }
                    }
                    else
                    {
                        if (!run_sp.chklowprice(Convert.ToInt32(tb_id.Text), Convert.ToDecimal(e)))
                        {
                            if (MessageBox.Show(" اين قيمت خارج از محدوده قيمت است آیا ادامه می دهید ؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                            {
                                tb_kharid.Focus();
                                tb_kharid.SelectAll();
                                return;
                            }
                        }
                    }
                }

                // d1 is built from the two euprice boxes with the same calc_price call and
                // per-unit count used for e.
                decimal d1 = 0;
                if (!string.IsNullOrEmpty(tb_euprice.Text.Replace(",", "").Trim()))
                {
                    if (!mainclass.valid_price(tb_euprice.Text.Replace(",", ""), tb_euprice1.Text.Replace(",", "")))
                    {
                        tb_euprice.Focus();
                        tb_euprice.SelectAll();
                        return;
                    }
                    d1 = mainclass.calc_price(tb_euprice.Text.Replace(",", ""), tb_euprice1.Text.Replace(",", ""), tb_tedaddarvahed.Text.Replace(",", ""));
                }

                // The expiry date is validated only when something is typed; a blank box skips
                // this check.
                if (!string.IsNullOrEmpty(tb_expdat.Text.Trim()))
                {
                    if (!mainclass.chk_date_janus(tb_expdat))
                    {
                        tb_expdat.Focus();
                        tb_expdat.SelectAll();
                        return;
                    }
                }

                if (!main.chk_len_adad(u.ToString(), 1))
                {
                    tb_tedad.Focus();
                    tb_tedad.SelectAll();
                    return;
                }
                // 999999999999 is the largest 12-digit value, so a price of 1000000000000 is
                // refused. The next check limits the total: u = 10 and e = 100000000000 are each
                // within range, but their product 1000000000000 is refused.
                if (e > 999999999999)
                {
                    MessageBox.Show("قیمت خرید نمی تواند بیشتر از 12 رقم باشد");
                    tb_kharid.Focus();
                    tb_kharid.SelectAll();
                    return;
                }
                if (u * e > 999999999999)
                {
                    MessageBox.Show("جمع مبلغ خرید نمی تواند از 12 رقم بیشتر باشد");
                    tb_tedad.Focus();
                    return;
                }
                // These conversions read the boxes normalized earlier, so they never see a blank.
                // A value of exactly 100 passes; only values above 100 are refused.
                if (Convert.ToDecimal(tb_per_av.Text) > 100)
                {
                    MessageBox.Show("درصد عوارض نمی تواند از 100 بزرگتر باشد");
                    tb_per_av.Focus();
                    return;
                }
                if (Convert.ToDecimal(tb_per_ma.Text) > 100)
                {
                    MessageBox.Show("درصد مالیات نمی تواند از 100 بزرگتر باشد");
                    tb_per_ma.Focus();
                    return;
                }
                if (Convert.ToDecimal(tb_darsad.Text) > 100)
                {
                    MessageBox.Show("درصد تخفیف نمی تواند از 100 بزرگتر باشد");
                    tb_darsad.Focus();
                    return;
                }
                // The limit here is nine digits, 999999999, which is lower than the limit used for
                // e.
                if (d1 > 999999999)
                {
                    MessageBox.Show("قیمت مصرف کننده نمی تواند بزرگتر از 9 رقم باشد");
                    tb_per_av.Focus();
                    return;
                }
                // The pre-invoice number is optional. When it is given, it must pass isint, and
                // chk_pf must accept it for the account id in tb_idcast.
                if (!string.IsNullOrEmpty(tb_pfactor.Text.Trim()))
                {
                    if (!mainclass.isint(tb_pfactor.Text))
                    {
                        MessageBox.Show("لطفا شماره پیش فاکتور را اصلاح کنید", "صبا");
                        tb_pfactor.Focus();
                        tb_pfactor.SelectAll();
                        return;
                    }
                    if (!run_sp.chk_pf(Convert.ToInt32(tb_idcast.Text), Convert.ToInt32(tb_pfactor.Text)))
                    {
                        MessageBox.Show("این شماره پیش فاکتور در حساب این شخص ثبت نشده است", "صبا");
                        tb_pfactor.Focus();
                        tb_pfactor.SelectAll();
                        return;
                    }
                }

                // The line keeps the row number it was stored with.
                int idbayprctmp = Convert.ToInt32(tb_idbayprctmp.Text);
                // radif stays 0 when selfrom_bayprctmp returns null or no rows.
                int radif = 0;
                DataSet ds3 = run_sp.selfrom_bayprctmp(idbayprctmp);
                if (ds3 != null && ds3.Tables[0].Rows.Count > 0)
                    radif = Convert.ToInt32(mainclass.Nz(ds3.Tables[0].Rows[0]["radif"].ToString(), "0"));

                int id_kala = Convert.ToInt32(tb_id.Text);
                int idcast = Convert.ToInt32(tb_idcast.Text);
                decimal box = Convert.ToDecimal(tb_tedaddarvahed.Text.Replace(",", ""));
                double mali = Convert.ToDouble(tb_per_ma.Text);
                double aval = Convert.ToDouble(tb_per_av.Text);
                string expdat1 = "";
                // The expiry text and d1 are saved only when the matching global switches are on;
                // otherwise an empty string and 0 are sent.
                if (globalvarable.use_expdat)
                    expdat1 = mainclass.Nz(tb_expdat.Text, "");
                if (!globalvarable.use_euprice)
                    d1 = 0;
                // pf is sent as 0 when the pre-invoice box is blank.
                int pf = 0;
                if (!string.IsNullOrEmpty(tb_pfactor.Text.Trim()))
                    pf = Convert.ToInt32(tb_pfactor.Text);

                // The call sends DateTime.Now, u, and numbtxt2(u, box) along with the ids read
                // from the hidden boxes. A false result shows a message, but the method still goes
                // on to the steps below.
                if (mainclass.update_bayprctmp_sp(id_kala, tb_nam.Text, mainclass.uch(tb_nam.Text), e, box, tb_vahed.Text,
                    idcast, Convert.ToInt32(tb_stut.Text), Convert.ToInt32(tb_mainid.Text), Convert.ToDecimal(tb_darsad.Text),
                    Convert.ToInt32(cmb_anbar.SelectedValue), DateTime.Now, u, main.numbtxt2(u, Convert.ToInt64(box)), radif,
                    expdat1, mainclass.Nz(this.yad.Text, ""), Convert.ToDouble(tb_wi.Text), mali, aval, idbayprctmp, d1, pf,
                    tb_bachnumber.Text.Trim()))
                    test = 0;
                else
                    MessageBox.Show("عمليات با شكست مواجه شد دوباره امتحان كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                // These steps run whether or not the update succeeded: calc_chk_prc for this item
                // and account, a refresh of the parent's invoice, focus on its grid, then closing
                // this form.
                run_sp.calc_chk_prc(id_kala, idcast);
                bay.refresh_factor();
                bay.dg_agnasbay.Focus();
                Close();
            }
        }

        /// <summary>
        /// Runs when the user leaves the quantity box. Empty and negative text is refused with
        /// focus kept on the box; other text may be rewritten, then it goes through the same
        /// valed_tadad check that sabt_editnumbbay uses.
        /// </summary>
        private void tb_tedad_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_tedad.Text.Replace(",", "").Trim()))
            {
                MessageBox.Show("لطفا تعداد را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_tedad.SelectAll();
                tb_tedad.Focus();
            }
            else if (tb_tedad.Text.Replace(",", "")[0] == '-')
            {
                MessageBox.Show("تعداد خريد نمي تواند منفي باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_tedad.SelectAll();
                tb_tedad.Focus();
            }
            else
            {
                // "12*5" is taken as 60; text that does not split into two numbers is left as
                // typed.
                if (tb_tedad.Text.Replace(",", "").IndexOf('*') != -1)
                {
                    // The text is split at the first '*'. For "12*5", indx is 2, A is "12" and B
                    // is "5". Anything after the first '*', including a second '*', stays in B.
                    var indx = tb_tedad.Text.Replace(",", "").IndexOf('*');
                    var A = tb_tedad.Text.Replace(",", "").Substring(0, indx);
                    var B = tb_tedad.Text.Replace(",", "").Substring(indx + 1);
                    if (!mainclass.IsNumeric(A, "", 0, 0))
                    {
                        return;
                    }
                    if (!mainclass.IsNumeric(B, "", 0, 0))
                    {
                        return;
                    }
                    // Decimal multiplication keeps the operands' scale, so "2.5*4" is written back
                    // as "10.0" and without thousands separators.
                    var answer = Convert.ToDecimal(A) * Convert.ToDecimal(B);
                    tb_tedad.Text = answer.ToString();
                }

                // On failure this returns early, so the leave call below is skipped.
                if (!mainclass.valed_tadad(tb_tedad, tb_tedad1, tb_tedaddarvahed, f_j))
                {
                    return;
                }

                CYVELIN.myclass.s.leave(sender);
            }
        }
    }
}
