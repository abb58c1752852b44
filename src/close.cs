/*
 * Validates and saves a sales invoice or a purchase-return invoice from the close form, either as
 * a new temporary registration or as an edit of an existing one. The choice is made by tb_idnaghd:
 * 0 means a new registration, anything else means an edit. The click handler runs a long chain of
 * permission, configuration, date and amount checks, and each failure shows a message and returns
 * early. It then calls the close_sp stored procedure twice on the shared conn and ds, with st 4
 * for the customer's invoice total and prior balance and st 5 for the visitor's balance. From
 * those results and the form's boxes it computes balances, payment sums and description texts, and
 * passes everything positionally to run_sp.closeins_sp or run_sp.close_edit. Afterwards it offers
 * the accounting document, shows the print form, starts background work on the master form and
 * closes; the chk_sabt field guards against saving twice.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Windows.Forms;
using CYVELIN.Properties;

namespace CYVELIN
{
    public partial class close : Form
    {

        #region Sabt
        /// <summary>
        /// Click handler for the save button. Every validation failure shows a message, or relies
        /// on the called check, and returns without writing. The only writes happen after all
        /// checks pass and chk_sabt is set. Everything after the shared checks sits inside nested
        /// else blocks, so an early failure can never reach the save calls.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            // Moving focus to the button makes the control being typed in lose focus first, so its
            // Leave and validation handlers run and its Text is settled before the values below
            // are read.
            bt_sabt.Focus();

            // Period-level gate. When run_sp.chk_permis_sanad reports false, nothing new may be
            // registered in the current period, and the handler stops before reading any other
            // input.
            if (run_sp.chk_permis_sanad() == false)
            {

                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            };

            // Stops while main.chk_edit_bay reports that a purchase invoice of this same account
            // is being edited. The message says a sales invoice can't be saved for the account
            // until that edit ends.
            if (main.chk_edit_bay(Convert.ToInt32(tb_shomarehesab.Text)) == true)
            {

                MessageBox.Show("یک فاکتور خرید این طرف حساب در حال ویرایش است و امکان ثبت فاکتور فروش تا پایان این ویرایش وجود ندارد");

                return;
            }

            // Index 1 of cb_novee_factor is the purchase-return case, as the permission message
            // below says. That case needs permission 388 from mainclass.cup and a detail heading
            // linked to automatic code 24 before anything else is checked.
            if (cb_novee_factor.SelectedIndex == 1)
            {

                if (mainclass.cup(388) == false)
                {
                    MessageBox.Show("شما مجوز ثبت  مرجوعی خرید را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                    return;
                }

                // run_sp.cod_taf_auto returning 0 means no detail heading is linked to that
                // automatic-posting code. Each message names the heading the code needs and points
                // the user to the menu where it is defined.
                if (run_sp.cod_taf_auto(24) == 0)
                {
                    MessageBox.Show(
                        " سر فصل تفضیلی برای ثبت تخفیف نقدی خرید تعریف نشده است لطفا با مراجعه به منوی تعریف سرفصل تفصیلی یک سرفصل برای ثبت این نوع سند تعریف کنید",
                        "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                    return;
                }
            };

            // Refreshes the current-user state through rpti.userset before the account-name check.
            // It is called again inside both branches and after saving.
            rpti.userset();

            // When the form reopens the customer after saving, the name shown on the main sales
            // form a1 must match the account in tb_shomarehesab according to chk_namtafseal_cmba1.
            // On a mismatch the handler stops with a message, because a1.opencast_close later
            // reopens by this account number.
            if (globalvarable.opencast_afterclose == true)
            {
                if (
                    chk_namtafseal_cmba1(a1.tb_show_nam_cast.Text.Replace(",", "")) ==
                    false)
                {
                    MessageBox.Show("نام طرف حساب در صفحه اصلی فروش با شماره حساب موجود برای ثبت موقت مطابقت ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);

                    return;
                }
            }


            // Sales needs a linked heading for code 1. If it is missing, only the message is shown
            // and the handler ends, because all later steps are in the else branch.
            if (run_sp.cod_taf_auto(1) == 0)
            {
                MessageBox.Show(
                    " سر فصل تفضیلی برای ثبت فروش تعریف نشده است لطفا با مراجعه به منوی تعریف سرفصل تفصیلی یک سر فصل برای ثبت این نوع سند تعریف کنید",
                    "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // Cost-of-goods-sold and inventory headings (codes 17 and 11) are required only
                // when both kala_sar and ac_type are 1. In any other configuration these two
                // checks are skipped.
                if (globalvarable.kala_sar == 1)
                {
                    if (globalvarable.ac_type == 1)
                    {
                        if (run_sp.cod_taf_auto(17) == 0)
                        {
                            MessageBox.Show(
                                " سر فصل تفضیلی برای ثبت قیمت تمام شده کالای فروش رفته تعریف نشده است لطفا با مراجعه به منوی تعریف سرفصل تفصیلی یک سر فصل برای ثبت این نوع سند تعریف کنید",
                                "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
                            return;
                        }

                        if (run_sp.cod_taf_auto(11) == 0)
                        {
                            MessageBox.Show(
                                " سر فصل تفضیلی برای ثبت موجودی کالا تعریف نشده است لطفا با مراجعه به منوی تعریف سرفصل تفصیلی یک سر فصل برای ثبت این نوع سند تعریف کنید",
                                "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
                            return;
                        }
                    }
                };

                // This else-if chain checks codes 23, 7 and 22 and then the date. The first
                // failure shows its message, and since the save code lives in the final else,
                // nothing further runs.
                if (run_sp.cod_taf_auto(23) == 0)
                {
                    MessageBox.Show(
                        " سر فصل تفضیلی برای ثبت تخفیف نقدی فروش تعریف نشده است لطفا با مراجعه به منوی تعریف سرفصل تفصیلی یک سر فصل برای ثبت این نوع سند تعریف کنید",
                        "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                }
                else if (run_sp.cod_taf_auto(7) == 0)
                {
                    MessageBox.Show(
                        " سر فصل تفضیلی برای ثبت چک تعریف نشده است لطفا با مراجعه به منوی ارتباط سرفصل تفضیل با ثبت اتوماتیک یک سر فصل برای ثبت این نوع سند تعریف کنید",
                        "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                }
                else if (run_sp.cod_taf_auto(22) == 0)
                {
                    MessageBox.Show(
                        " سر فصل تفضیلی برای ثبت حق العمل ویزیتور تعریف نشده است لطفا با مراجعه به منوی ارتباط سرفصل تفضیل با ثبت اتوماتیک یک سر فصل برای ثبت این نوع سند تعریف کنید",
                        "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                }

                else if (main.isdatep(tb_date.Text.Replace(",", "")) == false)
                {
                    // The date checks run in a fixed order: main.isdatep for a valid date,
                    // Is_DateLimitOK for the allowed registration range, then Is_DateOkForFuture
                    // to refuse future dates. Each check strips commas from tb_date first and
                    // returns focus to the box on failure.
                    MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                    tb_date.Focus();
                }
                else if (main.Is_DateLimitOK(tb_date.Text.Replace(",", "")) == false)
                {
                    MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                    tb_date.Focus();
                }
                else if (main.Is_DateOkForFuture(tb_date.Text.Replace(",", "")) == false)
                {
                    MessageBox.Show("امکان ثبت سند به تاریخ آینده وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                    tb_date.Focus();
                }
                else
                {
                    // Per-type account check. Sales (index 0) passes 1 and a purchase return
                    // (index 1) passes 4 to main.chk_idtaf_kala with the comma-free account
                    // number. This handler shows no message of its own when that check returns
                    // false.
                    if (cb_novee_factor.SelectedIndex == 0)
                    {
                        if (main.chk_idtaf_kala(1, Convert.ToInt32(tb_shomarehesab.Text.Replace(",", ""))) == false)
                        {
                            return;
                        }
                    }

                    if (cb_novee_factor.SelectedIndex == 1)
                    {
                        if (main.chk_idtaf_kala(4, Convert.ToInt32(tb_shomarehesab.Text.Replace(",", ""))) == false)
                        {
                            return;
                        }
                    };

                    // With lot tracking active (active_lot 1), chk_lot must pass. As with the
                    // account check, a failure returns here without a message from this handler.
                    if (globalvarable.active_lot == 1)
                    {
                        if (chk_lot() == false)
                        {
                            return;
                        }
                    };

                    // A purchase return may carry neither a visitor commission nor a visitor. A
                    // nonzero ntb_hagolamal, or any visitor selected in mcb_visitor, stops the
                    // save and moves focus to the offending box.
                    if (cb_novee_factor.SelectedIndex == 1)
                    {
                        if (Convert.ToDecimal(ntb_hagolamal.Text.Replace(",", "")) != 0)
                        {


                            MessageBox.Show("در سند مرجوعی خرید نمی توان به ویزیتور حق العمل داد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            ntb_hagolamal.Focus();

                            return;
                        }

                        if (Convert.ToDecimal(mcb_visitor.SelectedIndex) != -1)
                        {

                            MessageBox.Show("در سند مرجوعی خرید نمی توان  ویزیتور مشخص کرد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            mcb_visitor.Focus();

                            return;
                        }
                    };

                    // gfs92 and gfs93 make the level 5 and level 6 selections mandatory. Their
                    // selected values later reach the save call as idl5 and idl6, or as 0 when
                    // nothing is selected.
                    if (globalvarable.gfs92 == 1)
                    {
                        if (cmb_l5.SelectedIndex == -1)
                        {


                            MessageBox.Show("مشخص کردن سطح 5 اجباری است");
                            return;
                        }
                    };

                    if (globalvarable.gfs93 == 1)
                    {
                        if (cmb_l6.SelectedIndex == -1)
                        {

                            MessageBox.Show("مشخص کردن سطح 6 اجباری است");
                            return;
                        }
                    };



                    // Branch selector: tb_idnaghd holding 0 means a new registration, handled from
                    // here. Any other value goes to the edit branch further down.
                    if (Convert.ToInt64(tb_idnaghd.Text.Replace(",", "")) == 0)
                    {
                        decimal mandeh = 0, kolmablagh = 0, summa = 0, sumav = 0;
                        string mandehtxt = "";
                        DataSet ds2 = new DataSet();
                        rpti.userset();

                        // Credit is checked twice, through chkcredit and then chkcredit_chk.
                        // Either one returning false ends the handler before chk_sabt is set, so
                        // the user can correct the invoice and press save again.
                        if (chkcredit() == false)
                        {
                            return;
                        };

                        if (chkcredit_chk() == false)
                        {
                            return;
                        };

                        decimal mablaghkol = 0;

                        // Blank numeric boxes are normalised to "0": the discount through
                        // mainclass.Nz and the cash by a length test. This keeps the
                        // Convert.ToDecimal calls below from throwing a FormatException on empty
                        // text.
                        ntb_takhfif.Text = mainclass.Nz(Convert.ToString(ntb_takhfif.Text.Replace(",", "").Trim()), "0");

                        if (ntb_pardakhte_naghdi.Text.Replace(",", "").Trim().Length == 0)
                        {
                            ntb_pardakhte_naghdi.Text = "0";
                        }


                        // Any nonzero cash amount requires a cash box. With 500 typed in
                        // ntb_pardakhte_naghdi and nothing chosen in mcb_sandogh, the save stops
                        // and focus moves to the cash box list.
                        if (Convert.ToDecimal(ntb_pardakhte_naghdi.Text.Replace(",", "").Trim()) != 0 &&
                            mcb_sandogh.SelectedIndex == -1)
                        {

                            MessageBox.Show("لطفا صندوق را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            mcb_sandogh.Focus();
                            return;
                        }

                        // Cash must lie between 0 and 999999999999, the largest 12-digit value.
                        // The same 12-digit ceiling is then applied to the discount, card,
                        // duties-and-tax and commission boxes, each returning focus to its own
                        // box.
                        if (Convert.ToDecimal(ntb_pardakhte_naghdi.Text.Replace(",", "")) < 0)
                        {


                            MessageBox.Show("مبلغ پرداختي نمي تواند منفي باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            ntb_pardakhte_naghdi.Focus();
                            return;
                        }


                        else if (Convert.ToDecimal(ntb_pardakhte_naghdi.Text.Replace(",", "")) > 999999999999)
                        {

                            MessageBox.Show("مبلغ پرداختي نمي تواند بزرگتر از 12 رقم باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            ntb_pardakhte_naghdi.Focus();
                            return;
                        }

                        if (Convert.ToDecimal(ntb_takhfif.Text.Replace(",", "")) > 999999999999)
                        {


                            MessageBox.Show("مبلغ تخفیف نمي تواند بزرگتر از 12 رقم باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            ntb_takhfif.Focus();
                            return;
                        }

                        if (Convert.ToDecimal(tb_mab_bank.Text.Replace(",", "")) > 999999999999)
                        {

                            MessageBox.Show("مبلغ کارت نمي تواند بزرگتر از 12 رقم باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_mab_bank.Focus();
                            return;
                        }


                        if (Convert.ToDecimal(tb_sum_av_ma.Text.Replace(",", "")) > 999999999999)
                        {

                            MessageBox.Show("مبلغ عوارض و مالیات نمي تواند بزرگتر از 12 رقم باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_sum_av_ma.Focus();
                            return;
                        }

                        if (Convert.ToDecimal(ntb_hagolamal.Text.Replace(",", "")) > 999999999999)
                        {

                            MessageBox.Show("مبلغ حق العمل نمي تواند بزرگتر از 12 رقم باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            ntb_hagolamal.Focus();
                            return;
                        };

                        // When use_visitor is on, a sales invoice must name a visitor. Separately,
                        // any positive commission also needs a visitor, even when use_visitor is
                        // off.
                        if (globalvarable.use_visitor == true && cb_novee_factor.SelectedIndex == 0)
                        {
                            if (mcb_visitor.SelectedIndex == -1)
                            {

                                MessageBox.Show("لطفا نام ويزيتور را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                mcb_visitor.Focus();
                                return;
                            }
                        };


                        // The commission box is normalised to "0" only after its 12-digit check,
                        // so this line matters for the greater-than-zero test that follows.
                        if (ntb_hagolamal.Text.Replace(",", "").Trim().Length == 0)
                        {
                            ntb_hagolamal.Text = "0";
                        }

                        if (Convert.ToDecimal(ntb_hagolamal.Text.Replace(",", "")) > 0 &&
                            mcb_visitor.SelectedIndex == -1)
                        {

                            MessageBox.Show("لطفا نام ويزيتور را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            mcb_visitor.Focus();
                            return;
                        }

                        // A card amount is handled like cash: blank becomes 0, a nonzero amount
                        // needs a bank in cmb_bank_close, and negative amounts are refused.
                        if (tb_mab_bank.Text.Replace(",", "").Trim().Length == 0)
                        {
                            tb_mab_bank.Text = "0";
                        }

                        if (Convert.ToDecimal(tb_mab_bank.Text.Replace(",", "").Trim()) != 0 &&
                            cmb_bank_close.SelectedIndex == -1)
                        {

                            MessageBox.Show("لطفا نام بانک را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            cmb_bank_close.Focus();
                            return;
                        }

                        if (Convert.ToDecimal(tb_mab_bank.Text.Replace(",", "")) < 0)
                        {


                            MessageBox.Show("مبلغ بانک نمي تواند منفي باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_mab_bank.Focus();
                            return;
                        }


                        // mainclass.cup2 is called with the same trailing arguments (3, 1, 0) for
                        // the customer account, then for the visitor, the cash box and the bank.
                        // Each of the last three is checked only when its amount is nonzero and an
                        // entry is selected.
                        if (mainclass.cup2(Convert.ToInt32(tb_shomarehesab.Text.Replace(",", "")), 3, 1, 0) == false)
                        {

                            MessageBox.Show("شما مجوز ثبت جدید برای این شخص را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }

                        if (Convert.ToDecimal(ntb_hagolamal.Text.Replace(",", "")) > 0 && mcb_visitor.SelectedIndex != -1)
                        {
                            if (mainclass.cup2(Convert.ToInt32(mcb_visitor.SelectedValue), 3, 1, 0) == false)
                            {

                                MessageBox.Show("شما مجوز ثبت جدید برای این ویزیتور را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                        }

                        if (Convert.ToDecimal(ntb_pardakhte_naghdi.Text.Replace(",", "")) != 0 &&
                            mcb_sandogh.SelectedIndex != -1)
                        {
                            if (mainclass.cup2(Convert.ToInt32(mcb_sandogh.SelectedValue), 3, 1, 0) == false)
                            {


                                MessageBox.Show("شما مجوز ثبت جدید برای این صندوق را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                        }

                        if (Convert.ToDecimal(tb_mab_bank.Text.Replace(",", "")) != 0 &&
                            cmb_bank_close.SelectedIndex != -1)
                        {
                            if (mainclass.cup2(Convert.ToInt32(cmb_bank_close.SelectedValue), 3, 1, 0) == false)
                            {
                                MessageBox.Show("شما مجوز ثبت جدید برای این بانک را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                        }

                        // The manual invoice number is optional. When present, it must pass
                        // mainclass.IsNumeric after commas are removed, and it is later sent to
                        // the save call as shfactor, or as 0 when the box is blank.
                        if (string.IsNullOrEmpty(tb_shfactor.Text.Replace(",", "").Trim()) == false)
                        {
                            if (mainclass.IsNumeric(tb_shfactor.Text.Replace(",", ""), "", 0, 0) == false)
                            {


                                MessageBox.Show("لطفا شماره فاکتور دستی را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                tb_shfactor.Focus();
                                return;
                            }
                        }

                        // With use_daynumb set to 1, a repayment period of 0 days is refused. The
                        // day count later reaches the save call as roozbazpardakht.
                        if (globalvarable.use_daynumb == 1)
                        {
                            if (Convert.ToInt32(tb_daybazpardakht.Text.Replace(",", "")) == 0)
                            {

                                MessageBox.Show("لطفا تعداد روزهای باز پرداخت را مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                tb_daybazpardakht.Focus();
                                return;
                            }
                        }

                        // An empty currency-equivalent box becomes 0 before the numeric check.
                        // dsc1 carries this value to the save call as its last argument.
                        if (tb_price_arz.Text.Trim() == "")
                            tb_price_arz.Text = "0";

                        if (mainclass.IsNumeric(tb_price_arz.Text.Replace(",", ""), "", 0, 0) == false)
                        {
                            MessageBox.Show("لطفا معادل ارز را اصلاح کنید");
                            tb_price_arz.Focus();
                            return;
                        }

                        decimal dsc1 = Convert.ToDecimal(tb_price_arz.Text);

                        // get_extra_factor1.chk_date is the last check. If it fails, the handler
                        // returns before the duplicate-save guard is set, so a retry is possible.
                        if (get_extra_factor1.chk_date() == false)
                        {
                            return;
                        }

                        // Duplicate-save guard. chk_sabt is a form field set to 1 from here on, so
                        // a second click while this registration is being written stops with the
                        // possible-duplicate message. The two over-limit exits further down set it
                        // back to 0, so a corrected retry can go through.
                        if (chk_sabt == 1)
                        {
                            MessageBox.Show("احتمال ثبت مجدد!!\n ثبت متوقف شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        chk_sabt = 1;

                        // First close_sp call, with st 4 for account idca. It fills the shared ds,
                        // whose tables are read below by position: 0 for the invoice total exp4, 1
                        // for the prior balance mand and its label tsh, 2 for summa and 3 for
                        // sumav.
                        st = 4;
                        try
                        {
                            conn.Open();

                            SqlCommand cmd = conn.CreateCommand();

                            cmd.CommandText = "close_sp";
                            // SqlCommand.CommandTimeout is in seconds, so 15000 lets the procedure
                            // run for a little over four hours before timing out. All four
                            // close_sp calls use this value.
                            cmd.CommandTimeout = 15000;
                            cmd.CommandType = CommandType.StoredProcedure;

                            cmd.Parameters.AddWithValue("@st", st);
                            cmd.Parameters.AddWithValue("@idcast", idca);

                            SqlDataAdapter MyDA = new SqlDataAdapter(cmd);

                            // ds is cleared before filling because the same DataSet is reused by
                            // the st 5 call. Without Clear, Fill would merge new rows into the
                            // tables left by an earlier call.
                            ds.Clear();

                            MyDA.Fill(ds);
                        }
                        catch (SqlException s1)
                        {
                            // SQL errors are shown and logged under the procedure name with tag 4,
                            // which sets them apart from the st 5 call's tag 5. Other exceptions
                            // are only logged. In both cases execution continues, and finally
                            // closes the connection so the next Open can succeed.
                            MessageBox.Show(extention.setlenformsg(s1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            run_sp.set_exception_log(Name, "close_sp", extention.setlenformsg(s1.Message), "4");
                        }
                        catch (Exception ex)
                        {
                            run_sp.set_exception_log(Name, "no_sp,bt_sabt_Click()", extention.setlenformsg(ex.Message), "");
                        }
                        finally
                        {
                            conn.Close();
                        }

                        // Invoice total: exp4 from table 0 minus the deductions box plus the
                        // additions box. For example, exp4 1000 with deductions 50 and additions
                        // 20 gives 970, which is rounded below before the 12-digit check.
                        mablaghkol = Convert.ToDecimal(ds.Tables[0].Rows[0]["exp4"]);
                        mablaghkol = mablaghkol - Convert.ToDecimal(ntb_game_kasr_azfactor.Text.Replace(",", "")) +
                            Convert.ToDecimal(ntb_game_ezafe_befactor.Text.Replace(",", ""));
                        // summa and sumav are read from tables 2 and 3 when those tables have
                        // rows, with a null field counting as 0.
                        if (ds.Tables[2].Rows.Count > 0)
                        {
                            summa = Convert.ToDecimal(mainclass.Nz(ds.Tables[2].Rows[0]["summa"].ToString(), "0"));
                        }

                        if (ds.Tables[3].Rows.Count > 0)
                        {
                            sumav = Convert.ToDecimal(mainclass.Nz(ds.Tables[3].Rows[0]["sumav"].ToString(), "0"));
                        }

                        // Prior balance of the account. An empty mand counts as 0, a missing tsh
                        // label defaults to the creditor label, and with no row at all both
                        // defaults apply, so a new account starts from 0 creditor.
                        if (ds.Tables[1].Rows.Count > 0)
                        {
                            if (string.IsNullOrEmpty(Convert.ToString(ds.Tables[1].Rows[0]["mand"]).Trim()))
                                mandeh = 0;
                            else
                                mandeh = Convert.ToDecimal(ds.Tables[1].Rows[0]["mand"]);

                            mandehtxt = Convert.ToString(mainclass.Nz(ds.Tables[1].Rows[0]["tsh"].ToString(), "بستانكار")).Trim();
                        }
                        else
                        {
                            mandeh = 0;
                            mandehtxt = "بستانكار";
                        }

                        // Math.Round on a decimal with no mode uses banker's rounding, so 970.5
                        // becomes 970 while 971.5 becomes 972.
                        mablaghkol = Math.Round(mablaghkol);

                        // A rounded total above 12 digits clears chk_sabt and returns, leaving the
                        // form open for correction.
                        if (mablaghkol > 999999999999)
                        {

                            MessageBox.Show("مبلغ کل فاکتور نمي تواند بزرگتر از 12 رقم باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            chk_sabt = 0;
                            ntb_pardakhte_naghdi.Focus();
                            return;
                        }

                        // run_sp.numf1 issues the new registration number. That number appears in
                        // tb_idtot and tb_20, goes into every description as shsanad, and is
                        // checked for 0 just before the save.
                        decimal numsabt = run_sp.numf1();
                        tb_idtot.Text = numsabt.ToString();

                        // tt1234 starts as a sales-invoice label, with the cash and cheque phrases
                        // appended when those amounts are nonzero. summab1 holds the cheque sum.
                        // The label is replaced further down when cb_novee_factor's value is 1 or
                        // 2.
                        string tt1234 = "  فاكتور فروش ";
                        if (Convert.ToDecimal(mainclass.Nz(Convert.ToString(ntb_pardakhte_naghdi.Text.Replace(",", "")), "0")) != 0)
                            tt1234 = tt1234 + "وپرداخت نقدي ";
                        if (Convert.ToDecimal(summab1) != 0)
                            tt1234 = tt1234 + "وپرداخت چك ";


                        // New customer balance after this invoice. The creditor label has 8
                        // characters and the debtor label 6, so the length test tells them apart
                        // and a debtor prior balance is negated first. Cash, cheques, discount and
                        // the darsad amount add, and the rounded invoice total subtracts. For
                        // example, creditor 500, cash 200, discount 50 and total 1000 give 500 +
                        // 200 + 50 − 1000 = −250.
                        if (mandehtxt.Trim().Length == 8)
                        {
                            mandeh = mandeh + Convert.ToDecimal(mainclass.Nz(Convert.ToString(ntb_pardakhte_naghdi.Text.Replace(",", "")), "0")) + summab1 +
                                     Convert.ToDecimal(mainclass.Nz(Convert.ToString(ntb_takhfif.Text.Replace(",", "")), "0")) +
                                     Convert.ToDecimal(mainclass.Nz(Convert.ToString(darsad.Text.Replace(",", "")), "0")) - mablaghkol;
                        }

                        if (mandehtxt.Trim().Length == 6)
                        {
                            mandeh = -mandeh + Convert.ToDecimal(mainclass.Nz(Convert.ToString(ntb_pardakhte_naghdi.Text.Replace(",", "")), "0")) + summab1 +
                                     Convert.ToDecimal(mainclass.Nz(Convert.ToString(ntb_takhfif.Text.Replace(",", "")), "0")) +
                                     Convert.ToDecimal(mainclass.Nz(Convert.ToString(darsad.Text.Replace(",", "")), "0")) - mablaghkol;
                        }

                        // The sign chooses the label: −250 becomes 250 debtor, and a result of 0
                        // or more stays creditor. The absolute, rounded value is what goes to
                        // tb_31 and to the save call.
                        mandehtxt = "بستانكار";
                        if (mandeh < 0)
                            mandehtxt = "بدهكار";

                        mandeh = Math.Abs(mandeh);
                        mandeh = Math.Round(mandeh);

                        tb_31.Text = mandeh.ToString();
                        tb_30.Text = mainclass.Nz(Convert.ToString(ntb_pardakhte_naghdi.Text.Replace(",", "")), "0");
                        tb_32.Text = mandehtxt.Trim();
                        tb_20.Text = numsabt.ToString();
                        int id11 = Convert.ToInt32(tb_shomarehesab.Text.Replace(",", ""));
                        // kolmablagh and kolmandehtxt keep copies of the final balance and its
                        // label. They are passed again near the end of the save call, in addition
                        // to the first mandeh argument.
                        kolmablagh = mandeh;
                        string kolmandehtxt = mandehtxt.Trim();

                        // The balance ceiling is 15 digits, wider than the 12-digit limit on
                        // single amounts, because mandeh includes the prior balance. Failing it
                        // clears chk_sabt before returning.
                        if (mandeh > 999999999999999)
                        {
                            MessageBox.Show("جمع مانده کل نمي تواند بزرگتر از 15 رقم باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            chk_sabt = 0;
                            return;
                        }

                        // The date box, already checked three times above, is converted through
                        // mainclass.ToMiladiDate and then Convert.ToDateTime.
                        DateTime tarikh = Convert.ToDateTime(mainclass.ToMiladiDate(tb_date.Text.Replace(",", "")));
                        int bihaghv = 0;
                        decimal haghvisit = Convert.ToDecimal(mainclass.Nz(ntb_hagolamal.Text.Replace(",", ""), "0"));
                        string namkhar = tb_namekharidar.Text.Replace(",", "");
                        int idvisitor = Convert.ToInt32(mcb_visitor.SelectedValue);
                        // bihaghv is 1 when there is no visitor or no commission. A nonzero
                        // commission sets it back to 0 and makes idsanad equal the registration
                        // number; otherwise idsanad stays 0.
                        if (idvisitor == 0 || haghvisit == 0)
                            bihaghv = 1;
                        string sharhhaghv = " حق الزحمه فروش فاكتور" + numsabt.ToString() + " به آقاي " + namkhar + " به شماره حساب " + id11.ToString();
                        decimal idsanad = 0;
                        if (haghvisit != 0)
                        {
                            idsanad = numsabt;
                            bihaghv = 0;
                        }

                        // Second close_sp call, with st 5 for the visitor id: table 0 gives the
                        // visitor's balance mand and table 1 its label tsh. It reuses ds, so every
                        // customer value above must already be read out before this call, as it
                        // is.
                        st = 5;
                        try
                        {
                            conn.Open();

                            SqlCommand cmd = conn.CreateCommand();

                            cmd.CommandText = "close_sp";
                            cmd.CommandTimeout = 15000;
                            cmd.CommandType = CommandType.StoredProcedure;

                            cmd.Parameters.AddWithValue("@st", st);
                            // idvisitor is 0 when no visitor is selected, and that 0 is what the
                            // procedure receives here.
                            cmd.Parameters.AddWithValue("@idcast", idvisitor);

                            SqlDataAdapter MyDA = new SqlDataAdapter(cmd);

                            ds.Clear();

                            MyDA.Fill(ds);
                        }
                        catch (SqlException s1)
                        {
                            MessageBox.Show(extention.setlenformsg(s1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            run_sp.set_exception_log(Name, "close_sp", extention.setlenformsg(s1.Message), "5");
                        }
                        catch (Exception ex)
                        {
                            run_sp.set_exception_log(Name, "no_sp,bt_sabt_Click()", extention.setlenformsg(ex.Message), "");
                        }
                        finally
                        {
                            conn.Close();
                        }

                        // Visitor balance after commission, with a creditor label (8 characters)
                        // turned into a negative number first. Creditor 300 with commission 100
                        // gives −300 − 100 = −400, saved as 400 creditor. Debtor 300 with
                        // commission 100 gives 200, saved as debtor. Exactly 0 counts as creditor.
                        decimal mandvisit = 0;
                        if (ds.Tables[0].Rows.Count > 0)
                            mandvisit = Convert.ToDecimal(ds.Tables[0].Rows[0]["mand"]);
                        string mandvisittxt = "بستانكار";
                        if (ds.Tables[1].Rows.Count > 0)
                            mandvisittxt = Convert.ToString(ds.Tables[1].Rows[0]["tsh"]);
                        if (mandvisittxt.Length == 8)
                            mandvisit = -mandvisit;
                        mandvisit = mandvisit - haghvisit;
                        mandvisittxt = "بدهكار";
                        if (mandvisit <= 0)
                            mandvisittxt = "بستانكار";
                        mandvisit = Math.Abs(mandvisit);

                        string shsanad = Convert.ToString(numsabt);
                        string sharhvisit = " حق ويزيت فاكتور شماره " + numsabt.ToString() + " به " + namkhar;

                        // Ledger ids for the visitor commission line come from the first tafseal
                        // row with st_taf 22, using its idkol, idmoin and id columns. If no such
                        // row exists, zeros are passed.
                        int idkolvisit = 0, idmoinvisit = 0, idtafvisit = 0;
                        DataSet dsvisit = mainclass.selsql("select * from tafseal where st_taf=22");
                        if (dsvisit.Tables[0].Rows.Count > 0)
                        {
                            idkolvisit = Convert.ToInt32(dsvisit.Tables[0].Rows[0]["idkol"]);
                            idmoinvisit = Convert.ToInt32(dsvisit.Tables[0].Rows[0]["idmoin"]);
                            idtafvisit = Convert.ToInt32(dsvisit.Tables[0].Rows[0]["id"]);
                        }

                        // run_sp.readidpc1 supplies idpc through its out parameter. When it
                        // returns false, the handler stops with a generic cannot-perform message.
                        int idpc = 0;
                        if (run_sp.readidpc1(out idpc) == false)
                        {
                            MessageBox.Show("انجام عمليات امكان پذير نمي باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }

                        // The cash text is written back comma-free, or as 0, so the later reads of
                        // ntb_pardakhte_naghdi see a plain number.
                        ntb_pardakhte_naghdi.Text = Convert.ToString(mainclass.Nz(Convert.ToString(ntb_pardakhte_naghdi.Text.Replace(",", "")), "0"));
                        decimal gamefactor = Convert.ToDecimal(ntb_gamefactor.Text.Replace(",", ""));
                        int noefactor = 0;
                        decimal mablaghkala = Convert.ToDecimal(ntb_game_mablaghe_kala.Text.Replace(",", ""));
                        decimal naghdi = Convert.ToDecimal(mainclass.Nz(Convert.ToString(ntb_pardakhte_naghdi.Text.Replace(",", "")), "0"));
                        // The total discount is the fixed discount plus the amount in darsad. The
                        // same sum is added to the balance above and to jampardakht below.
                        decimal takhfifkol = Convert.ToDecimal(mainclass.Nz(Convert.ToString(ntb_takhfif.Text.Replace(",", "")), "0")) +
                                             Convert.ToDecimal(mainclass.Nz(Convert.ToString(darsad.Text.Replace(",", "")), "0"));
                        decimal mablaghchk = Convert.ToDecimal(mainclass.Nz(tb_summabchk.Text.Replace(",", ""), "0"));
                        string yaddasht = mainclass.Nz(tb_yaddasht.Text.Replace(",", ""), "");

                        // Description strings for each posting line. The sales set (goods, cash
                        // box, discount, cheque) and the purchase-return set are both built and
                        // both passed to the save call, whatever the invoice type.
                        string sharhkala = "فروش كالا(جمع مبلغ كالا)ثبت موقت شماره" + shsanad + " به " + namkhar;
                        string sharhsandogh = "واريزي به صندوق بابت ثبت موقت شماره " + shsanad + " فروش به " + namkhar + "( " + tb_yaddasht.Text.Replace(",", "").Trim() + " )";
                        string sharhtakhfif = "تخفيف فروش بابت ثبت موقت شماره  " + shsanad + "  به " + namkhar;
                        string sharhchk = "اسناد دريافتني - دريافت چك " + shsanad + "  از " + namkhar;
                        string sharhkalamarjoo = "مرجوعي خرید كالا(جمع مبلغ كالا)ثبت موقت شماره " + shsanad + " به " + namkhar;
                        string sharhsandoghmarjoo = "واريزي به صندوق بابت ثبت موقت شماره " + shsanad + " مرجوعی خرید کالا به " + namkhar + "( " + tb_yaddasht.Text.Replace(",", "").Trim() + " )";
                        string sharhtakhfifmarjoo = "تخفيف مرجوعي خرید بابت ثبت موقت شماره  " + shsanad + "  به " + namkhar;

                        int idsandogh = Convert.ToInt32(mcb_sandogh.SelectedValue);

                        // cb_novee_factor's SelectedValue, not its index, decides noefactor and
                        // the label: 1 gives a sales invoice and 2 a purchase-return invoice. Any
                        // other value leaves noefactor 0 and keeps the appended label from above.
                        if (Convert.ToInt16(cb_novee_factor.SelectedValue) == 1)
                        {
                            noefactor = 1;
                            tt1234 = "فاكتور فروش";
                        }
                        else if (Convert.ToInt16(cb_novee_factor.SelectedValue) == 2)
                        {
                            noefactor = 2;
                            tt1234 = "فاكتور مرجوعي خريد";
                        }

                        // An overpayment raises the invoice amount. With gamefactor 1000, cash
                        // 1200 and no cheques or discount, baghimandeh is −200, so gamefactor
                        // becomes 1200. The card amount is not part of this test.
                        decimal baghimandeh = Convert.ToDecimal(mainclass.Nz(Convert.ToString(ntb_gamefactor.Text.Replace(",", "")), "0")) - naghdi - mablaghchk - takhfifkol;
                        if (baghimandeh < 0)
                        {
                            decimal ezafepardakht = Math.Abs(baghimandeh);
                            gamefactor = Convert.ToDecimal(mainclass.Nz(Convert.ToString(ntb_gamefactor.Text.Replace(",", "")), "0")) + ezafepardakht;
                        }

                        decimal mabbank = Convert.ToDecimal(mainclass.Nz(Convert.ToString(tb_mab_bank.Text.Replace(",", "")), "0"));
                        // jampardakht adds up every form of payment (cash, cheques, discounts,
                        // card). jamfactor adds duties and tax to the rounded invoice total. Both
                        // go to the save call next to sharhfactor.
                        decimal jampardakht = naghdi + mablaghchk + takhfifkol + mabbank;
                        decimal jamfactor = mablaghkol + Convert.ToDecimal(mainclass.Nz(tb_sum_av_ma.Text.Replace(",", ""), "0"));
                        string sharhfactor = tt1234 + " به " + namkhar + " (" + yaddasht + ")";

                        // The level 6 and level 5 ids default to 0 when their lists have no
                        // selected value.
                        int idl6 = 0;
                        if (cmb_l6.SelectedValue != null)
                            idl6 = Convert.ToInt32(cmb_l6.SelectedValue);
                        int idl5 = 0;
                        if (cmb_l5.SelectedValue != null)
                            idl5 = Convert.ToInt32(cmb_l5.SelectedValue);

                        // The repayment days and manual invoice number default to 0 through
                        // mainclass.Nz when their boxes are blank.
                        decimal roozbazpardakht = Convert.ToDecimal(mainclass.Nz(tb_daybazpardakht.Text.Replace(",", ""), "0"));
                        int shfactor = Convert.ToInt32(mainclass.Nz(tb_shfactor.Text.Replace(",", ""), "0"));

                        // noesanad is 1 for sales and 90 when index 1, the purchase return, is
                        // selected. The edit branch always passes 1 in the same position.
                        int noesanad = 1;
                        if (cb_novee_factor.SelectedIndex == 1)
                        {
                            noesanad = 90;
                        }
                        string sharhnoe = tt1234 + namkhar;

                        string sharhkart = "کارت اعتباری شماره ثبت موقت " + shsanad.Trim() + " از " + namkhar;
                        int idbank = Convert.ToInt32(cmb_bank_close.SelectedValue);

                        // Duties and tax take their ledger ids from the first tafseal row with
                        // st_taf 14, or zeros if there is none. Their description names a sales
                        // invoice for index 0 and a purchase-return invoice otherwise.
                        decimal avarez = Convert.ToDecimal(mainclass.Nz(Convert.ToString(tb_sum_av_ma.Text.Replace(",", "")), "0"));
                        string sharhavarez = "";
                        if (cb_novee_factor.SelectedIndex == 0)
                        {
                            sharhavarez = "عوارض و مالیات فاکتور فروش به شماره ثبت موقت " + shsanad.Trim() + " به " + namkhar;
                        }
                        else
                        {
                            sharhavarez = "عوارض و مالیات فاکتور مرجوعی خرید به شماره ثبت موقت " + shsanad.Trim() + " به " + namkhar;
                        }

                        DataSet dsavarez = mainclass.selsql("select id,idkol,idmoin from dbo.tafseal where st_taf=14");
                        int idkolav = 0, idmoinav = 0, idtafav = 0;
                        if (dsavarez.Tables[0].Rows.Count > 0)
                        {
                            idkolav = Convert.ToInt32(dsavarez.Tables[0].Rows[0]["idkol"]);
                            idmoinav = Convert.ToInt32(dsavarez.Tables[0].Rows[0]["idmoin"]);
                            idtafav = Convert.ToInt32(dsavarez.Tables[0].Rows[0]["id"]);
                        }

                        string secnam = mainclass.Nz(tb_sec_nam.Text.Replace(",", "").Trim(), "");
                        // chb_darai's checked state becomes 1 or 0 as a decimal. An empty
                        // reference box is written back as 0 before it is converted into shref.
                        decimal darai = Convert.ToDecimal(chb_darai.Checked);
                        if (string.IsNullOrEmpty(ntb_ref.Text.Replace(",", "").Trim()))
                        {
                            ntb_ref.Text = "0";
                        }
                        decimal shref = Convert.ToDecimal(mainclass.Nz(ntb_ref.Text.Replace(",", ""), "0"));

                        // Last guard before writing. A number of 0 from numf1 means no
                        // registration number was assigned, and the handler stops.
                        if (Convert.ToDecimal(shsanad) == 0)
                        {
                            MessageBox.Show("اشکال در تخصیص شماره سند");
                            return;
                        }

                        // A single positional call writes the whole registration: the customer
                        // balance, the visitor commission lines, the sales and purchase-return
                        // line groups with ledger ids from run_sp.ckc, run_sp.cmc and
                        // cod_taf_auto, the card line, duties and tax, and the extra values.
                        // Arguments are matched only by position, so any insertion or reordering
                        // must follow closeins_sp's parameter list exactly, literal numbers
                        // included.
                        run_sp.closeins_sp(id11, mandeh, mandehtxt.Trim(), tarikh, bihaghv, (long)idsanad, sharhhaghv, haghvisit, haghvisit, 8,
                            0, 0, 0, idvisitor, shsanad, 0m, haghvisit, haghvisit, 0m, 8, 109, sharhvisit, sharhhaghv, 0, "",
                            rpti.curuserid(), rpti.curusernam(), 0, 0, idkolvisit, run_sp.ckc(idvisitor), idmoinvisit, run_sp.cmc(idvisitor), idtafvisit, idvisitor,
                            0m, 0m, mandvisit, "", mandvisittxt, (long)idsanad, 0, 0, 0m, false, false, idpc, noefactor, shsanad,
                            mablaghkala, 0m, 0m, naghdi, takhfifkol, mablaghchk, 100, 1, 14, 3, sharhkala, sharhsandogh, sharhtakhfif, sharhchk,
                            0, yaddasht, "", "", "", 0, id11, id11, 0, 0, 0, 30,
                            run_sp.ckc(idsandogh), run_sp.ckc(run_sp.cod_taf_auto(5, 0)), 5, run_sp.cmc(run_sp.cod_taf_auto(1, 0)), run_sp.cmc(idsandogh),
                            run_sp.cmc(run_sp.cod_taf_auto(5, 0)), 5, run_sp.cod_taf_auto(1, 0), idsandogh,
                            0m, "", 0m, Convert.ToInt64(numsabt), shfactor, 0, roozbazpardakht, false, false,
                            mablaghkala, 0m, 0m, naghdi, takhfifkol, mablaghchk, 100, 1, 14, 3, sharhkalamarjoo, sharhsandoghmarjoo, sharhtakhfifmarjoo, sharhchk,
                            0, yaddasht, "", 0, id11, 0, 0, 31, 2, 23, 5,
                            run_sp.cmc(run_sp.cod_taf_auto(4, 0)), run_sp.cmc(idsandogh), run_sp.cmc(run_sp.cod_taf_auto(24, 0)), 5, run_sp.cod_taf_auto(4, 0),
                            0m, 0m, "", 0m, 0m, 100, 0, "", 0, 0, 0, 25, 29, 57, 56, 0m, 0m, "",
                            jampardakht, jamfactor, 101, sharhfactor, 0, yaddasht, id11, idl6, 0, run_sp.ckc(id11), run_sp.cmc(id11), id11,
                            takhfifkol, kolmablagh, kolmandehtxt, Convert.ToInt64(numsabt), gamefactor, gamefactor, noesanad, sharhnoe, 0, 0, 0,
                            Convert.ToInt32(cb_novee_factor.SelectedValue), idl5,
                            0m, mabbank, 115, sharhkart, 0, "", id11, 0, 0, 0, 3, run_sp.cmc(idbank), idbank, 0, 0m, "",
                            avarez, 0m, 40, sharhavarez, 0, "", 0, 0, 0, 0, idkolav, idmoinav, idtafav, 0, 0m, "", secnam, darai,
                            idsandogh, shref, dsc1);

                        // After the main write, the extra invoice data is saved under the same
                        // number through get_extra_factor1.nf. run_sp.sharch_nf2 then returns the
                        // invoice number to show the user.
                        get_extra_factor1.nf = Convert.ToInt32(shsanad);
                        get_extra_factor1.save();
                        String numfactor = run_sp.sharch_nf2((int)numsabt);
                        // refresh_sum_lasttot_close is called with the new number from tb_idtot
                        // before any dialog appears.
                        refresh_sum_lasttot_close(Convert.ToInt64(tb_idtot.Text));


                        string msgg;

                        #region msg

                        // The confirmation shows both the registration number and the invoice
                        // number, and asks whether to view the accounting document.
                        msgg = "شماره ثبت موقت " + Convert.ToString(numsabt) + "شماره فاکتور " + numfactor + "\nآیا مایل به مشاهده سند هستید";


                        DialogResult drr;
                        MessageBoxDefaultButton btt3 = MessageBoxDefaultButton.Button1;
                        // A show_sanad_factor of 1 makes Yes the default button. Any other value
                        // makes No the default, so pressing Enter skips the document view.
                        if (globalvarable.show_sanad_factor == 1)
                        {
                            btt3 = MessageBoxDefaultButton.Button1;

                        }
                        else
                        {
                            btt3 = MessageBoxDefaultButton.Button2;
                        }
                        drr = MessageBox.Show(msgg, "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Information,
                            btt3, MessageBoxOptions.RightAlign);



                        if (drr == DialogResult.Yes)
                        {
                            // Yes opens frm_show_asnad for this number through myclass.s.showf.
                            frm_show_asnad f = new frm_show_asnad(Convert.ToInt32(numsabt));
                            myclass.s.showf(f);
                        }
                        #endregion

                        rpti.userset();


                        // With opencast_afterclose on, the main sales form a1 reopens the same
                        // account, which is why the name match was required at the top. Otherwise
                        // a1.close_cast is called.
                        if (globalvarable.opencast_afterclose == true)
                        {
                            var id1 = Convert.ToInt32(tb_shomarehesab.Text.Replace(",", ""));
                            a1.opencast_close(id1);
                        }
                        else
                        {
                            a1.close_cast();
                        }


                        // The print form is built on a1, given the account and registration
                        // number, shown as a dialog, and disposed once the dialog returns.
                        var fpFormViewPrint = new print(a1);
                        fpFormViewPrint.tb_idcast.Text = mainclass.Nz(tb_shomarehesab.Text.Replace(",", "").Trim(), "0");
                        fpFormViewPrint.tb_idtot.Text = mainclass.Nz(tb_idtot.Text.Replace(",", "").Trim(), "0");
                        myclass.s.showf_showdialog(fpFormViewPrint);
                        fpFormViewPrint.Dispose();


                        dsvisit.Dispose();
                        dsavarez.Dispose();

                        // The master form is looked up by name in Application.OpenForms. It starts
                        // the background calculation for this number with flag 1 and the
                        // settlement for the account, and then this form closes.
                        master f1 = (master)Application.OpenForms["master"];

                        f1.start_thread_calculation(Convert.ToInt64(tb_idtot.Text), 1);
                        f1.start_thread_tasvie(Convert.ToInt32(tb_shomarehesab.Text.Replace(",", "")));
                        Close();
                    }
                    else
                    {
                        // Edit branch: the registration already exists. It runs summab_cal first,
                        // then a shorter set of checks than the new branch, with no 12-digit
                        // limits and no manual-number, repayment-day, currency or
                        // get_extra_factor1.chk_date checks. It then rewrites the registration
                        // through run_sp.close_edit and logs each changed field.
                        decimal mandeh = 0, kolmablagh = 0, summa = 0, sumav = 0;
                        string mandehtxt = "";
                        DataSet ds2 = new DataSet();

                        // summab_cal runs before the credit checks in this branch. The new branch
                        // does not call it and uses summab1 as it stands.
                        summab_cal();
                        rpti.userset();

                        if (chkcredit() == false)
                        {
                            return;
                        };

                        if (chkcredit_chk() == false)
                        {
                            return;
                        };

                        decimal mablaghkol = 0;

                        ntb_takhfif.Text = mainclass.Nz(Convert.ToString(ntb_takhfif.Text.Replace(",", "").Trim()), "0");
                        // Here the cash box test checks whether mcb_sandogh's SelectedValue is
                        // numeric, not its SelectedIndex. With cash 500 and no box value that
                        // reads as a number, the save stops.
                        if (Convert.ToDecimal(ntb_pardakhte_naghdi.Text.Replace(",", "").Trim()) != 0 &&
                            mainclass.IsNumeric(
                                Convert.ToString(mcb_sandogh.SelectedValue), "", 0, 0) == false)
                        {

                            MessageBox.Show("لطفا صندوق را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            mcb_sandogh.Focus();
                            return;
                        }

                        if (Convert.ToDecimal(ntb_pardakhte_naghdi.Text.Replace(",", "")) < 0)
                        {


                            MessageBox.Show("مبلغ پرداختي نمي تواند منفي باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            ntb_pardakhte_naghdi.Focus();
                            return;
                        };

                        // When use_visitor is on, a sales invoice must name a visitor, as in the
                        // new branch.
                        if (globalvarable.use_visitor == true && cb_novee_factor.SelectedIndex == 0)
                        {
                            if (mcb_visitor.SelectedIndex == -1)
                            {

                                MessageBox.Show("لطفا نام ويزيتور را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                mcb_visitor.Focus();
                                return;
                            }
                        };

                        // A positive commission needs a visitor whose SelectedValue converts to 1
                        // or more, which is a stricter test than the index check in the new
                        // branch.
                        if (Convert.ToDecimal(ntb_hagolamal.Text.Replace(",", "")) > 0 &&
                            Convert.ToInt32(mcb_visitor.SelectedValue) < 1)
                        {

                            MessageBox.Show("لطفا نام ويزيتور را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            mcb_visitor.Focus();
                            return;
                        }

                        // For a missing bank, this branch moves focus to the amount box
                        // tb_mab_bank rather than to the bank list.
                        if (Convert.ToDecimal(tb_mab_bank.Text.Replace(",", "").Trim()) != 0 &&
                            cmb_bank_close.SelectedIndex == -1)
                        {

                            MessageBox.Show("لطفا نام بانک را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_mab_bank.Focus();
                            return;
                        }

                        if (Convert.ToDecimal(tb_mab_bank.Text.Replace(",", "")) < 0)
                        {


                            MessageBox.Show("مبلغ بانک نمي تواند منفي باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_mab_bank.Focus();
                            return;
                        }

                        // The same cup2 checks as in the new branch: the account always, and the
                        // visitor, cash box and bank only when their amounts are nonzero and an
                        // entry is selected.
                        if (mainclass.cup2(
                            Convert.ToInt32(tb_shomarehesab.Text), 3, 1, 0) == false)
                        {

                            MessageBox.Show("شما مجوز ثبت جدید برای این شخص را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }

                        if (Convert.ToDecimal(ntb_hagolamal.Text.Replace(",", "")) > 0 && mcb_visitor.SelectedIndex != -1)
                        {
                            if (mainclass.cup2(
                                Convert.ToInt32(mcb_visitor.SelectedValue), 3, 1, 0) == false)
                            {

                                MessageBox.Show("شما مجوز ثبت جدید برای این ویزیتور را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                        }

                        if (Convert.ToDecimal(ntb_pardakhte_naghdi.Text.Replace(",", "")) != 0 &&
                            mcb_sandogh.SelectedIndex != -1)
                        {
                            if (mainclass.cup2(
                                Convert.ToInt32(mcb_sandogh.SelectedValue), 3, 1, 0) == false)
                            {

                                MessageBox.Show("شما مجوز ثبت جدید برای این صندوق را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                        }

                        if (Convert.ToDecimal(tb_mab_bank.Text.Replace(",", "")) != 0 &&
                            cmb_bank_close.SelectedIndex != -1)
                        {
                            if (mainclass.cup2(
                                Convert.ToInt32(cmb_bank_close.SelectedValue), 3, 1, 0) == false)
                            {

                                MessageBox.Show("شما مجوز ثبت جدید برای این بانک را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                        }

                        // Same duplicate-save guard as in the new branch. From here on chk_sabt
                        // stays 1 until the form closes or another method resets it.
                        if (chk_sabt == 1)
                        {
                            MessageBox.Show("احتمال ثبت مجدد!!\n ثبت متوقف شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }

                        chk_sabt = 1;

                        // st 4 call for idca fills ds as in the new branch, and the result tables
                        // are read in the same order below.
                        st = 4;
                        try
                        {
                            conn.Open();

                            SqlCommand cmd = conn.CreateCommand();

                            cmd.CommandText = "close_sp";
                            cmd.CommandTimeout = 15000;
                            cmd.CommandType = CommandType.StoredProcedure;

                            cmd.Parameters.AddWithValue("@st", st);
                            cmd.Parameters.AddWithValue("@idcast", idca);

                            SqlDataAdapter MyDA = new SqlDataAdapter(cmd);

                            ds.Clear();

                            MyDA.Fill(ds);
                        }
                        catch (SqlException s1)
                        {
                            MessageBox.Show(extention.setlenformsg(s1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            run_sp.set_exception_log(Name, "close_sp", extention.setlenformsg(s1.Message), "4");
                        }
                        catch (Exception ex)
                        {
                            run_sp.set_exception_log(Name, "no_sp,bt_sabt_Click()", extention.setlenformsg(ex.Message), "");
                        }
                        finally
                        {
                            conn.Close();
                        }

                        mablaghkol = Convert.ToDecimal(ds.Tables[0].Rows[0]["exp4"]);
                        mablaghkol = mablaghkol - Convert.ToDecimal(ntb_game_kasr_azfactor.Text) + Convert.ToDecimal(ntb_game_ezafe_befactor.Text);

                        if (ds.Tables[2].Rows.Count > 0)
                        {
                            summa = Convert.ToDecimal(mainclass.Nz(ds.Tables[2].Rows[0]["summa"].ToString(), "0"));
                        }

                        if (ds.Tables[3].Rows.Count > 0)
                        {
                            sumav = Convert.ToDecimal(mainclass.Nz(ds.Tables[3].Rows[0]["sumav"].ToString(), "0"));
                        }

                        // The prior balance is read as in the new branch: an empty mand counts as
                        // 0, and a missing row or label means 0 creditor.
                        if (ds.Tables[1].Rows.Count > 0)
                        {
                            if (string.IsNullOrEmpty(Convert.ToString(ds.Tables[1].Rows[0]["mand"]).Trim()))
                                mandeh = 0;
                            else
                                mandeh = Convert.ToDecimal(ds.Tables[1].Rows[0]["mand"]);
                            mandehtxt = Convert.ToString(mainclass.Nz(ds.Tables[1].Rows[0]["tsh"].ToString().Trim(), "بستانكار")).Trim();
                        }
                        else
                        {
                            mandeh = 0;
                            mandehtxt = "بستانكار";
                        }

                        // The number is not issued anew. numfact_edit holds the registration being
                        // edited, so tb_idtot, every description and the save call all reuse it.
                        decimal numsabt = Convert.ToDecimal(numfact_edit);
                        tb_idtot.Text = numsabt.ToString();
                        mablaghkol = Math.Round(mablaghkol);
                        string tt1234 = "  فاكتور فروش ";
                        if (Convert.ToDecimal(mainclass.Nz(Convert.ToString(ntb_pardakhte_naghdi.Text.Replace(",", "")), "0")) != 0)
                            tt1234 = tt1234 + "وپرداخت نقدي ";
                        if (Convert.ToDecimal(summab1) != 0)
                            tt1234 = tt1234 + "وپرداخت چك ";


                        // Same balance formula as in the new branch: a debtor prior balance is
                        // negated, payments add and the rounded invoice total subtracts. For
                        // example, debtor 400 with cash 100 and total 300 gives −400 + 100 − 300 =
                        // −600, shown as 600 debtor.
                        if (mandehtxt.Trim().Length == 8)
                        {
                            mandeh = mandeh + Convert.ToDecimal(mainclass.Nz(Convert.ToString(ntb_pardakhte_naghdi.Text.Replace(",", "")), "0")) + summab1 +
                                     Convert.ToDecimal(mainclass.Nz(Convert.ToString(ntb_takhfif.Text.Replace(",", "")), "0")) +
                                     Convert.ToDecimal(mainclass.Nz(Convert.ToString(darsad.Text), "0")) - mablaghkol;
                        }

                        if (mandehtxt.Trim().Length == 6)
                        {
                            mandeh = -mandeh + Convert.ToDecimal(mainclass.Nz(Convert.ToString(ntb_pardakhte_naghdi.Text.Replace(",", "")), "0")) + summab1 +
                                     Convert.ToDecimal(mainclass.Nz(Convert.ToString(ntb_takhfif.Text.Replace(",", "")), "0")) +
                                     Convert.ToDecimal(mainclass.Nz(Convert.ToString(darsad.Text), "0")) - mablaghkol;
                        }

                        // The label again follows the sign, with 0 counting as creditor, and the
                        // absolute rounded value is kept.
                        mandehtxt = "بستانكار";
                        if (mandeh < 0)
                            mandehtxt = "بدهكار";

                        mandeh = Math.Abs(mandeh);
                        mandeh = Math.Round(mandeh);

                        tb_31.Text = mandeh.ToString();
                        tb_30.Text = mainclass.Nz(Convert.ToString(ntb_pardakhte_naghdi.Text.Replace(",", "")), "0");
                        tb_32.Text = mandehtxt.Trim();
                        tb_20.Text = numsabt.ToString();

                        int id11 = Convert.ToInt32(tb_shomarehesab.Text);

                        kolmablagh = mandeh;
                        string kolmandehtxt = mandehtxt.Trim();

                        DateTime tarikh = Convert.ToDateTime(mainclass.ToMiladiDate(tb_date.Text));
                        int bihaghv = 0;
                        decimal haghvisit = Convert.ToDecimal(mainclass.Nz(ntb_hagolamal.Text.Replace(",", ""), "0"));
                        string namkhar = tb_namekharidar.Text;
                        int idvisitor = Convert.ToInt32(mcb_visitor.SelectedValue);
                        // bihaghv is 1 when there is no visitor or no commission, and a nonzero
                        // commission sets it back to 0.
                        if (idvisitor == 0 || haghvisit == 0)
                            bihaghv = 1;
                        string sharhhaghv = " حق الزحمه فروش فاكتور" + numsabt.ToString() + " به آقاي " + namkhar + " به شماره حساب " + id11.ToString();
                        decimal idsanad = 0;
                        // idsanad is looked up through mainclass.DLookup in fn_naghd() by the id
                        // in tb_idnaghd, and is used only if the result passes mainclass.isint;
                        // otherwise it stays 0. Unlike the new branch, a nonzero commission does
                        // not replace it with the registration number.
                        string idsanadtxt = mainclass.DLookup("idsanad", "fn_naghd()", "id=" + Convert.ToInt64(tb_idnaghd.Text.Replace(",", "")).ToString());
                        if (mainclass.isint(idsanadtxt.Trim()))
                        {
                            idsanad = Convert.ToInt32(idsanadtxt.Trim());
                        }
                        if (haghvisit != 0)
                        {
                            bihaghv = 0;
                        }

                        // st 5 call for the visitor reuses ds after the customer results have been
                        // read, exactly as in the new branch.
                        st = 5;
                        try
                        {
                            conn.Open();

                            SqlCommand cmd = conn.CreateCommand();

                            cmd.CommandText = "close_sp";
                            cmd.CommandTimeout = 15000;
                            cmd.CommandType = CommandType.StoredProcedure;

                            cmd.Parameters.AddWithValue("@st", st);
                            cmd.Parameters.AddWithValue("@idcast", idvisitor);

                            SqlDataAdapter MyDA = new SqlDataAdapter(cmd);

                            ds.Clear();

                            MyDA.Fill(ds);
                        }
                        catch (SqlException s1)
                        {
                            MessageBox.Show(extention.setlenformsg(s1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            run_sp.set_exception_log(Name, "close_sp", extention.setlenformsg(s1.Message), "5");
                        }
                        catch (Exception ex)
                        {
                            run_sp.set_exception_log(Name, "no_sp,bt_sabt_Click()", extention.setlenformsg(ex.Message), "");
                        }
                        finally
                        {
                            conn.Close();
                        }

                        // Visitor balance after commission, computed as in the new branch: the
                        // creditor label is negated, the commission subtracted, and 0 counts as
                        // creditor.
                        decimal mandvisit = 0;
                        if (ds.Tables[0].Rows.Count > 0)
                            mandvisit = Convert.ToDecimal(ds.Tables[0].Rows[0]["mand"]);
                        string mandvisittxt = "بستانكار";
                        if (ds.Tables[1].Rows.Count > 0)
                            mandvisittxt = Convert.ToString(ds.Tables[1].Rows[0]["tsh"]);
                        if (mandvisittxt.Length == 8)
                            mandvisit = -mandvisit;
                        mandvisit = mandvisit - haghvisit;
                        mandvisittxt = "بدهكار";
                        if (mandvisit <= 0)
                            mandvisittxt = "بستانكار";
                        mandvisit = Math.Abs(mandvisit);

                        string shsanad = Convert.ToString(numsabt);
                        string sharhvisit = " حق ويزيت فاكتور شماره " + numsabt.ToString() + " به " + namkhar;

                        int idkolvisit = 0, idmoinvisit = 0, idtafvisit = 0;
                        // The visitor ledger ids come from the first tafseal row with st_taf 22,
                        // or zeros if there is none.
                        DataSet dsvisit = mainclass.selsql("select * from tafseal where st_taf=22");
                        if (dsvisit.Tables[0].Rows.Count > 0)
                        {
                            idkolvisit = Convert.ToInt32(dsvisit.Tables[0].Rows[0]["idkol"]);
                            idmoinvisit = Convert.ToInt32(dsvisit.Tables[0].Rows[0]["idmoin"]);
                            idtafvisit = Convert.ToInt32(dsvisit.Tables[0].Rows[0]["id"]);
                        }

                        int idpc = 0;
                        // If run_sp.readidpc1 returns false, the edit stops with the generic
                        // cannot-perform message before anything is written.
                        if (run_sp.readidpc1(out idpc) == false)
                        {
                            MessageBox.Show("انجام عمليات امكان پذير نمي باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }

                        ntb_pardakhte_naghdi.Text = Convert.ToString(mainclass.Nz(Convert.ToString(ntb_pardakhte_naghdi.Text.Replace(",", "")), "0"));
                        decimal gamefactor = Convert.ToDecimal(ntb_gamefactor.Text);
                        int noefactor = 0;
                        decimal mablaghkala = Convert.ToDecimal(ntb_game_mablaghe_kala.Text);
                        decimal naghdi = Convert.ToDecimal(mainclass.Nz(Convert.ToString(ntb_pardakhte_naghdi.Text.Replace(",", "")), "0"));
                        decimal takhfifkol = Convert.ToDecimal(mainclass.Nz(Convert.ToString(ntb_takhfif.Text.Replace(",", "")), "0")) +
                                             Convert.ToDecimal(mainclass.Nz(Convert.ToString(darsad.Text), "0"));
                        decimal mablaghchk = Convert.ToDecimal(mainclass.Nz(tb_summabchk.Text, "0"));
                        string yaddasht = mainclass.Nz(tb_yaddasht.Text, "");

                        string sharhkala = "فروش كالا(جمع مبلغ كالا)ثبت موقت شماره" + shsanad + " به " + namkhar;
                        string sharhsandogh = "واريزي به صندوق بابت ثبت موقت شماره " + shsanad + " فروش به " + namkhar + "( " + tb_yaddasht.Text.Trim() + " )";
                        string sharhtakhfif = "تخفيف فروش بابت ثبت موقت شماره  " + shsanad + "  به " + namkhar;
                        string sharhchk = "اسناد دريافتني - دريافت چك " + shsanad + "  از " + namkhar;
                        string sharhkalamarjoo = "مرجوعي خرید كالا(جمع مبلغ كالا)ثبت موقت  " + shsanad + " به " + namkhar;
                        string sharhsandoghmarjoo = "واريزي به صندوق بابت ثبت موقت " + shsanad + " مرجوعی خرید کالا به " + namkhar + "( " + tb_yaddasht.Text.Trim() + " )";
                        string sharhtakhfifmarjoo = "تخفيف مرجوعي خرید بابت ثبت موقت  " + shsanad + "  به " + namkhar;

                        int idsandogh = Convert.ToInt32(mcb_sandogh.SelectedValue);

                        // As in the new branch, SelectedValue 1 or 2 sets noefactor and replaces
                        // the label.
                        if (Convert.ToInt16(cb_novee_factor.SelectedValue) == 1)
                        {
                            noefactor = 1;
                            tt1234 = "فاكتور فروش";
                        }
                        else if (Convert.ToInt16(cb_novee_factor.SelectedValue) == 2)
                        {
                            noefactor = 2;
                            tt1234 = "فاكتور مرجوعي خريد";
                        }

                        // Overpayment raises gamefactor by the excess over cash, cheques and
                        // discount. For example, gamefactor 800 with cash 900 becomes 900.
                        decimal baghimandeh = Convert.ToDecimal(mainclass.Nz(Convert.ToString(ntb_gamefactor.Text), "0")) - naghdi - mablaghchk - takhfifkol;
                        if (baghimandeh < 0)
                        {
                            decimal ezafepardakht = Math.Abs(baghimandeh);
                            gamefactor = Convert.ToDecimal(mainclass.Nz(Convert.ToString(ntb_gamefactor.Text), "0")) + ezafepardakht;
                        }

                        decimal mabbank = Convert.ToDecimal(mainclass.Nz(Convert.ToString(tb_mab_bank.Text.Replace(",", "")), "0"));
                        // The payment total and invoice-plus-tax total are built exactly as in the
                        // new branch.
                        decimal jampardakht = naghdi + mablaghchk + takhfifkol + mabbank;
                        decimal jamfactor = mablaghkol + Convert.ToDecimal(mainclass.Nz(tb_sum_av_ma.Text.Replace(",", ""), "0"));
                        string sharhfactor = tt1234 + " به " + namkhar + " (" + yaddasht + ")";

                        int idl6 = 0;
                        if (cmb_l6.SelectedValue != null)
                            idl6 = Convert.ToInt32(cmb_l6.SelectedValue);
                        int idl5 = 0;
                        if (cmb_l5.SelectedValue != null)
                            idl5 = Convert.ToInt32(cmb_l5.SelectedValue);

                        decimal roozbazpardakht = Convert.ToInt32(mainclass.Nz(tb_daybazpardakht.Text.Replace(",", ""), "0"));
                        int shfactor = Convert.ToInt32(mainclass.Nz(tb_shfactor.Text.Replace(",", ""), "0"));

                        string sharhnoe = tt1234 + namkhar;
                        // tarikhvirayesh is today's date from mainclass.ShamsiDateNow passed
                        // through ToSmalMiladiDate. It goes to close_edit together with the
                        // current user id and true.
                        DateTime tarikhvirayesh = Convert.ToDateTime(mainclass.ToSmalMiladiDate(mainclass.ShamsiDateNow()));

                        string sharhkart = "کارت اعتباری شماره ثبت موقت " + shsanad.Trim() + " از " + namkhar;
                        int idbank = Convert.ToInt32(cmb_bank_close.SelectedValue);

                        // idbankghabli carries the card bank stored in tb_idbankkart only when
                        // that value is set and differs from the bank chosen now. For example,
                        // stored 12 with 15 chosen gives 12, while stored 15 with 15 chosen gives
                        // 0.
                        int idbankghabli = 0;
                        int idbankkart = Convert.ToInt32(mainclass.Nz(tb_idbankkart.Text, "0"));
                        if (idbankkart != 0 && idbankkart != idbank)
                        {
                            idbankghabli = idbankkart;
                        }

                        decimal avarez = Convert.ToDecimal(mainclass.Nz(Convert.ToString(tb_sum_av_ma.Text.Replace(",", "")), "0"));
                        // In this branch the duties-and-tax description always names a sales
                        // invoice, whatever the invoice type.
                        string sharhavarez = "عوارض و مالیات فاکتور فروش به شماره ثبت  " + shsanad.Trim() + " از " + namkhar;

                        // Duties-and-tax ledger ids come from the first tafseal row with st_taf
                        // 14, or zeros if there is none.
                        DataSet dsavarez = mainclass.selsql("select id,idkol,idmoin from dbo.tafseal where st_taf=14 ");
                        int idkolav = 0, idmoinav = 0, idtafav = 0;
                        if (dsavarez.Tables[0].Rows.Count > 0)
                        {
                            idkolav = Convert.ToInt32(dsavarez.Tables[0].Rows[0]["idkol"]);
                            idmoinav = Convert.ToInt32(dsavarez.Tables[0].Rows[0]["idmoin"]);
                            idtafav = Convert.ToInt32(dsavarez.Tables[0].Rows[0]["id"]);
                        }

                        string secnam = mainclass.Nz(tb_sec_nam.Text.Trim(), "");
                        decimal darai = Convert.ToDecimal(chb_darai.Checked);
                        // An empty reference box is written back as 0 before it is converted into
                        // shref.
                        if (string.IsNullOrEmpty(ntb_ref.Text.Trim()))
                        {
                            ntb_ref.Text = "0";
                        }
                        decimal shref = Convert.ToDecimal(mainclass.Nz(ntb_ref.Text, "0"));

                        // A numsabt of 0 means numfact_edit held no registration, and the edit
                        // stops before writing.
                        if (numsabt == 0)
                        {
                            MessageBox.Show("اشکال در تخصیص شماره سند");
                            return;
                        }

                        decimal dsc1 = Convert.ToDecimal(tb_price_arz.Text);

                        // close_edit uses the same positional layout as closeins_sp, with extra
                        // arguments (current user, edit date, true, idbankghabli) and some
                        // positions filled differently, such as noesanad fixed at 1 and the card's
                        // ledger ids from ckc and cmc. Argument order must match its parameter
                        // list exactly.
                        run_sp.close_edit(id11, mandeh, mandehtxt.Trim(), tarikh, bihaghv, Convert.ToInt64(numsabt), sharhhaghv, haghvisit, haghvisit, 8,
                            0, 0, 0, idvisitor, shsanad, 0m, haghvisit, haghvisit, 0m, 8, 109, sharhvisit, sharhhaghv, 0, "",
                            rpti.curuserid(), rpti.curusernam(), 0, 0, idkolvisit, run_sp.ckc(idvisitor), idmoinvisit, run_sp.cmc(idvisitor), idtafvisit, idvisitor,
                            0m, 0m, mandvisit, "", mandvisittxt, (long)idsanad, 0, 0, 0m, false, false, idpc, noefactor, shsanad,
                            mablaghkala, 0m, 0m, naghdi, takhfifkol, mablaghchk, 100, 1, 14, 3, sharhkala, sharhsandogh, sharhtakhfif, sharhchk,
                            0, yaddasht, "", "", "", 0, id11, id11, 0, 0, 0, run_sp.ckc(run_sp.cod_taf_auto(1, 0)),
                            run_sp.ckc(idsandogh), run_sp.ckc(run_sp.cod_taf_auto(5, 0)), 5, run_sp.cmc(run_sp.cod_taf_auto(1, 0)), run_sp.cmc(idsandogh),
                            run_sp.cmc(run_sp.cod_taf_auto(5, 0)), 5, run_sp.cod_taf_auto(1, 0), idsandogh,
                            0m, "", 0m, Convert.ToInt64(idsanad), shfactor, 0, roozbazpardakht, false, false,
                            mablaghkala, 0m, 0m, naghdi, takhfifkol, mablaghchk, 100, 1, 14, 3, sharhkalamarjoo, sharhsandoghmarjoo, sharhtakhfifmarjoo, sharhchk,
                            0, yaddasht, "", 0, id11, 0, 0, 31, 2, 23, 5,
                            run_sp.cmc(run_sp.cod_taf_auto(4, 0)), run_sp.cmc(idsandogh), run_sp.cmc(run_sp.cod_taf_auto(24, 0)), 5, run_sp.cod_taf_auto(4, 0),
                            0m, 0m, "", 0m, 0m, 100, 0, "", 0, 0, 0, 25, 29, 57, 56, 0m, 0m, "",
                            jampardakht, jamfactor, 101, sharhfactor, 0, yaddasht, id11, idl6, 0, run_sp.ckc(id11), run_sp.cmc(id11), id11,
                            takhfifkol, kolmablagh, kolmandehtxt, Convert.ToInt64(numsabt), gamefactor, gamefactor, 1, sharhnoe, 0, 0, 0,
                            Convert.ToInt32(cb_novee_factor.SelectedValue), idl5, rpti.curuserid(), tarikhvirayesh, true,
                            0m, mabbank, 115, sharhkart, 0, "", 0, 0, 0, 0, run_sp.ckc(idbank), run_sp.cmc(idbank), idbank, 0, 0m, "",
                            avarez, 0m, 40, sharhavarez, 0, "", 0, 0, 0, 0, idkolav, idmoinav, idtafav, 0, 0m, "", secnam, darai,
                            idbankghabli, idsandogh, shref, dsc1);

                        // After the rewrite, the account's idnaghd_edit in tafseal is set back to
                        // 0 and the extra invoice data is saved. get_extra_factor1.nf is not
                        // assigned in this branch.
                        mainclass.runsql("update dbo.tafseal set idnaghd_edit=0 where id=" + id11.ToString());
                        get_extra_factor1.save();


                        string bb1 = "";
                        // Change log: each field is compared with the value recorded when the edit
                        // began, and every difference is written through run_sp.insert_yadfactor
                        // under this number and account. The date check compares both dates after
                        // ToSmalMiladiDate and logs the old and new text as typed.
                        if (mainclass.ToSmalMiladiDate(dat_first) !=
                            mainclass.ToSmalMiladiDate(tb_date.Text))
                        {
                            bb1 = "تغییر تاریخ ثبت از تاریخ :" + dat_first.Trim() + "به تاریخ :" +
                                  tb_date.Text.Trim() +
                                  " در ثبت شماره " + Convert.ToString(numsabt);
                            run_sp.insert_yadfactor(bb1, numsabt.ToString(),
                                Convert.ToInt32(tb_shomarehesab.Text));
                        }

                        // The deductions and additions totals are compared through the boxes'
                        // Value with jkf_first and j_ezaf_first, and a difference logs both
                        // amounts.
                        if (Convert.ToDecimal(ntb_game_kasr_azfactor.Value) != jkf_first)
                        {
                            bb1 = "";
                            bb1 = "تغییر جمع کسر از فاکتور از مبلغ " + jkf_first.ToString() + " به مبلغ " +
                                  Convert.ToString(Convert.ToDecimal(ntb_game_kasr_azfactor.Value)) +
                                  " در ثبت شماره " + Convert.ToString(numsabt);
                            run_sp.insert_yadfactor(bb1, numsabt.ToString(),
                                Convert.ToInt32(tb_shomarehesab.Text));
                        }

                        if (Convert.ToDecimal(ntb_game_ezafe_befactor.Value) != j_ezaf_first)
                        {
                            bb1 = "";
                            bb1 = "تغییر جمع اضافه به فاکتور از مبلغ " + j_ezaf_first.ToString() + " به مبلغ " +
                                  Convert.ToString(Convert.ToDecimal(ntb_game_ezafe_befactor.Value)) +
                                  " در ثبت موقت شماره " + Convert.ToString(numsabt);
                            run_sp.insert_yadfactor(bb1, numsabt.ToString(),
                                Convert.ToInt32(tb_shomarehesab.Text));
                        }

                        // A cash change is logged when either the amount or the cash box differs,
                        // but only if the new amount is nonzero; clearing cash to 0 writes no log
                        // line. For example, 200 in box A changed to 300 in box B logs both
                        // amounts with the box texts.
                        if (Convert.ToDecimal(ntb_pardakhte_naghdi.Text.Replace(",", "")) !=
                            pnaghd_first || Convert.ToInt32(mcb_sandogh.SelectedValue) !=
                            sandogh_value_first)
                        {
                            if (Convert.ToDecimal(ntb_pardakhte_naghdi.Text.Replace(",", "")) != 0)
                            {
                                bb1 = "";
                                bb1 = "تغییر پرداخت نقدی از مبلغ " + pnaghd_first.ToString() + " ( " +
                                      sandogh_first.Trim() +
                                      " )  به مبلغ " +
                                      Convert.ToString(
                                          Convert.ToDecimal(ntb_pardakhte_naghdi.Text.Replace(",", ""))) +
                                      " ( " +
                                      mainclass.Nz(mcb_sandogh.Text.Trim(), "") + " )  در ثبت شماره " +
                                      Convert.ToString(numsabt);
                                run_sp.insert_yadfactor(bb1, numsabt.ToString(),
                                    Convert.ToInt32(tb_shomarehesab.Text));
                            }
                        }

                        // Card changes follow the same rule, comparing with mab_bank_first and
                        // bankvalue_kart_first and showing banktxt_kart_first as the old bank
                        // text.
                        if (Convert.ToDecimal(tb_mab_bank.Text.Replace(",", "")) !=
                            mab_bank_first || Convert.ToInt32(cmb_bank_close.SelectedValue) !=
                            bankvalue_kart_first)
                        {
                            if (Convert.ToDecimal(tb_mab_bank.Text.Replace(",", "")) != 0)
                            {
                                bb1 = "";
                                bb1 = "تغییر مبلغ کارت اعتباری از مبلغ " + mab_bank_first.ToString() + " ( " +
                                      banktxt_kart_first.Trim() +
                                      " )  به مبلغ " +
                                      Convert.ToString(
                                          Convert.ToDecimal(tb_mab_bank.Text.Replace(",", ""))) + " ( " +
                                      mainclass.Nz(cmb_bank_close.Text.Trim(), "") + " )  در ثبت شماره " +
                                      Convert.ToString(numsabt);
                                run_sp.insert_yadfactor(bb1, numsabt.ToString(),
                                    Convert.ToInt32(tb_shomarehesab.Text));
                            }
                        }

                        // The discount and commission are each compared with their starting
                        // values, takhfif_first and haghv_first.
                        if (Convert.ToDecimal(ntb_takhfif.Text.Replace(",", "")) !=
                            takhfif_first)
                        {
                            bb1 = "";
                            bb1 = "تغییر تخفیف از مبلغ " + takhfif_first.ToString() + " به مبلغ " +
                                  Convert.ToString(Convert.ToDecimal(ntb_takhfif.Text.Replace(",", ""))) +
                                  " در ثبت شماره " + Convert.ToString(numsabt);
                            run_sp.insert_yadfactor(bb1, numsabt.ToString(),
                                Convert.ToInt32(tb_shomarehesab.Text));
                        }

                        if (Convert.ToDecimal(ntb_hagolamal.Text.Replace(",", "")) !=
                            haghv_first)
                        {
                            bb1 = "";
                            bb1 = "تغییرحق العمل ویزیتور از مبلغ " + haghv_first.ToString() + " به مبلغ " +
                                  Convert.ToString(Convert.ToDecimal(ntb_hagolamal.Text.Replace(",", ""))) +
                                  " در ثبت شماره " + Convert.ToString(numsabt);
                            run_sp.insert_yadfactor(bb1, numsabt.ToString(),
                                Convert.ToInt32(tb_shomarehesab.Text));
                        }

                        // Repayment days are compared as integers with day_first, with a blank box
                        // counting as 0.
                        if (Convert.ToInt32(mainclass.Nz(tb_daybazpardakht.Text.Replace(",", ""), "0")) != day_first)
                        {
                            bb1 = "";
                            bb1 = "تغییر تعداد روزهای بازپرداخت از  " + day_first.ToString() + "روز به  " +
                                  Convert.ToString(Convert.ToInt32(tb_daybazpardakht.Text.Replace(",", ""))) +
                                  "روز در ثبت شماره " + Convert.ToString(numsabt);
                            run_sp.insert_yadfactor(bb1, numsabt.ToString(), Convert.ToInt32(tb_shomarehesab.Text));
                        }

                        #region msg
                        DialogResult dr;

                        MessageBoxDefaultButton btt2 = MessageBoxDefaultButton.Button1;
                        // Default button as in the new branch: Yes when show_sanad_factor is 1,
                        // otherwise No.
                        if (globalvarable.show_sanad_factor == 1)
                        {
                            btt2 = MessageBoxDefaultButton.Button1;

                        }
                        else
                        {
                            btt2 = MessageBoxDefaultButton.Button2;
                        }
                        dr = MessageBox.Show("تغییرات با موفقیت در سند" + Convert.ToString(numsabt) + "با موفقیت انجام شد\n\nآیا مایل به مشاهده سند حسابداری هستید", "صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                btt2, MessageBoxOptions.RightAlign);



                        // Yes opens frm_show_asnad for the edited number through myclass.s.showf.
                        if (dr == DialogResult.Yes)
                        {
                            frm_show_asnad f = new frm_show_asnad(Convert.ToInt32(numsabt));
                            myclass.s.showf(f);
                        }
                        #endregion

                        // In this branch the print dialog comes before refresh_sum_lasttot_close
                        // and rpti.userset, the reverse of the order in the new branch.
                        var fpFormViewPrtint = new print(a1);
                        fpFormViewPrtint.tb_idcast.Text = mainclass.Nz(tb_shomarehesab.Text.Replace(",", "").Trim(), "0");
                        fpFormViewPrtint.tb_idtot.Text = mainclass.Nz(tb_idtot.Text.Replace(",", "").Trim(), "0");
                        myclass.s.showf_showdialog(fpFormViewPrtint);

                        fpFormViewPrtint.Dispose();

                        refresh_sum_lasttot_close(Convert.ToInt64(tb_idtot.Text));
                        rpti.userset();


                        // With opencast_afterclose on, a1 reopens this account; otherwise
                        // a1.close_cast is called, as after a new save.
                        if (globalvarable.opencast_afterclose == true)
                        {
                            int id1 = Convert.ToInt32(tb_shomarehesab.Text.Replace(",", ""));
                            a1.opencast_close(id1);
                        }
                        else
                        {
                            a1.close_cast();
                        }

                        dsavarez.Dispose();

                        // The master form starts the background calculation for the edited number
                        // and the settlement for the account, and then this form closes.
                        master f1 = (master)Application.OpenForms["master"];

                        f1.start_thread_calculation(Convert.ToInt64(tb_idtot.Text), 1);
                        f1.start_thread_tasvie(Convert.ToInt32(tb_shomarehesab.Text.Replace(",", "")));
                        Close();
                    }
                }

            }
        }
        #endregion
    }
}
