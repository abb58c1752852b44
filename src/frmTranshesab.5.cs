/*
 * Saves a two-sided transfer between a debit and a credit account heading as one voucher when the
 * user clicks the save button. A single click handler runs a long chain of checks in a fixed
 * order: period permission, voucher date, the chosen sides, posting rights per level, currency
 * prices, amount, descriptions, cheque fields, duplicate cheque serial, and visitor and level 5/6
 * selections. It stops at the first check that fails, usually with a message and focus on the
 * control at fault. When every check passes it calls one of chk_dar, chk_par or naghd, or their
 * update_ variant when tb_shsanad holds a nonzero voucher number. Afterwards it asks the open
 * master form to run start_thread_tasvie for each side that is_cast accepts, clears the amount and
 * debit description, and closes the form after an edit.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Microsoft.Win32.SafeHandles;
using Janus.Windows.UI.CommandBars.Design;
using rpteditor = Stimulsoft.Report.StiReport;
using Janus.Windows.EditControls;

#endregion



namespace CYVELIN
{
    public partial class frmTranshesab : Form
    {
        /// <summary>
        /// Click handler for the save button and the only entry point in this part of the class. It
        /// reads the side ids idkol_/idmoin_/idtafseal_ with the _be (debit) and _ba (credit)
        /// suffixes, plus many form controls. Every failed check either returns early or falls into
        /// an else-if branch that shows a message, so nothing is written unless control reaches the
        /// save routines near the end. The st field is overwritten on the payable-cheque path.
        /// </summary>
        void bt_sabt_Click(object sender, EventArgs e)
        {
            // First gate of an else-if chain. Only the first failing test shows a message, and the
            // saving code lives in the final else, so any failure here ends the click without a
            // save. This test asks run_sp whether new vouchers may be entered in the current
            // period.
            if (!run_sp.chk_permis_sanad())
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا",
                                 MessageBoxButtons.OK, MessageBoxIcon.Error,
                                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            else if (!main.isdatep(tb_date.Text))
            {
                // main.isdatep rejected the voucher date text, so the user is asked to correct it
                // and focus goes back to the date box.
                MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus();
            }
            else if (!main.Is_DateLimitOK(tb_date.Text))
            {
                // The date is valid but main.Is_DateLimitOK says it lies outside the allowed
                // posting range.
                MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري صبا",
                                MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus();

            }
            else if (!main.Is_DateOkForFuture(tb_date.Text))
            {
                // Main.Is_DateOkForFuture refused the date, so a voucher dated in the future is
                // not accepted.
                MessageBox.Show("امکان ثبت سند به تاریخ آینده وجود ندارد", "نرم افزار حسابداري صبا",
                                MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus();
            }

            else if (dg_sarfasl_bed.Row < 0)
            {
                // A Janus grid Row below zero means no debit heading row is current in
                // dg_sarfasl_bed.
                MessageBox.Show("لطفا طرف حساب بدهکار  را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Information,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                dg_sarfasl_bed.Focus();
            }
            else if (dg_sarfasl_bas.Row < 0)
            {
                // Same test for the credit heading grid. The debit side is always checked first,
                // so when both are missing the user is sent to the debit grid.
                MessageBox.Show("لطفا طرف حساب بستانکار  را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Information,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                dg_sarfasl_bas.Focus();
            }

            else if (idkol_be == 0)
            {
                // Even with a current grid row, a zero idkol_be is treated as no debit side
                // chosen, so the kol id must be nonzero before anything is saved.
                MessageBox.Show("لطفا طرف حساب بدهکار  را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Information,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                dg_sarfasl_bed.Focus();
            }
            else if (idkol_ba == 0)
            {
                // Credit counterpart of the idkol_be test, which focuses the credit grid.
                MessageBox.Show("لطفا طرف حساب بستانکار  را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Information,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                dg_sarfasl_bas.Focus();
            }
            else
            {
                // A received cheque on the debit side and a payable-cheque obdato on the credit side
                // cannot share one voucher. The save step below tests the received-cheque case
                // first, so it would save such an entry through chk_dar and skip the
                // payable-cheque routine.
                if (idtafseal_be == run_sp.id_taf_chk_dar() && run_sp.cod_obdato_relation(idmoin_ba, (int)p_relation.chequepardakhtani) == true)
                {

                    // Only a short message with a caption is shown here, and return ends the click
                    // before any permission check.
                    MessageBox.Show("در ثبتهای این بخش نمی توان یک چک دریافتنی و یک چک پرداختنی را همزمان ثبت کرد", "صبا");
                    return;
                }
                // Posting permission is checked on the most specific level set for the debit side:
                // detail (level 3), otherwise obdato (level 2), otherwise kol (level 1). A refusal
                // ends the method with nothing saved.
                if (idtafseal_be != 0)
                {
                    // Checks the debit detail id at level 3 with mainclass.cup2. A false result
                    // shows the no-permission message and ends the click.
                    if (!mainclass.cup2(idtafseal_be, 3, 1, 0))
                    {
                        MessageBox.Show("شما مجوز ثبت  برای سرفصل بدهکار را ندارید", "نرم افزار حسابداري صبا",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;

                    }
                }
                else if (idmoin_be != 0)
                {
                    // Reached only when no debit detail is set, so the obdato id is checked at
                    // level 2.
                    if (!mainclass.cup2(idmoin_be, 2, 1, 0))
                    {
                        MessageBox.Show("شما مجوز ثبت  برای سرفصل بدهکار را ندارید", "نرم افزار حسابداري صبا",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;

                    }
                }
                else
                {
                    // Neither a detail nor an obdato is set on the debit side, so permission falls
                    // back to the kol id at level 1.
                    if (!mainclass.cup2(idkol_be, 1, 1, 0))
                    {
                        MessageBox.Show("شما مجوز ثبت  برای سرفصل بدهکار را ندارید", "نرم افزار حسابداري صبا",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;

                    }

                }

                // The credit side goes through the same three-level fallback as the debit side. It
                // runs only after the debit side has passed, so a user lacking both rights sees
                // only the debit message.
                if (idtafseal_ba != 0)
                {
                    if (!mainclass.cup2(idtafseal_ba, 3, 1, 0))
                    {
                        MessageBox.Show("شما مجوز ثبت  برای سرفصل بستانکار را ندارید", "نرم افزار حسابداري صبا",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                else if (idmoin_ba != 0)
                {
                    if (!mainclass.cup2(idmoin_ba, 2, 1, 0))
                    {
                        MessageBox.Show("شما مجوز ثبت  برای سرفصل بستانکار را ندارید", "نرم افزار حسابداري صبا",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                else
                {
                    if (!mainclass.cup2(idkol_ba, 1, 1, 0))
                    {
                        MessageBox.Show("شما مجوز ثبت  برای سرفصل بستانکار را ندارید", "نرم افزار حسابداري صبا",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                }

                // Extra checks for a received cheque on the debit side whose credit detail passes
                // is_cast. An automatic cheque detail must be defined, both currency price fields
                // must be numeric, and chkcr must accept the credit detail.
                if (idtafseal_be == run_sp.id_taf_chk_dar() && main.is_cast(idtafseal_ba) == 1)
                {

                    if (run_sp.cod_taf_auto((int)enamKalaTafsili.chex, 0) == 0)
                    {
                        // Run_sp.cod_taf_auto returned 0 for the chex kind, meaning no detail
                        // heading is defined for recording cheques. The user is told to define one
                        // from the detail heading menu, and the click ends.
                        MessageBox.Show(" سر فصل تفضیلی برای ثبت چک تعریف نشده است لطفا با مراجعه به منوی تعریف سرفصل تفصیلی یک سر فصل برای ثبت این نوع سند تعریف کنید",
                                     "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                     MessageBoxIcon.Error,
                                     MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    // A blank debit currency price becomes "0" so the numeric test below passes.
                    // For example, "  " becomes "0" and is accepted as a zero price.
                    if (tb_monprice_bed.Text.Trim() == "")
                    {
                        tb_monprice_bed.Text = "0";
                    }

                    // Commas are stripped before the test, so a grouped value such as "12,500" is
                    // checked as "12500".
                    if (!mainclass.IsNumeric(tb_monprice_bed.Text.Replace(",", ""), "", 0, 0))
                    {
                        MessageBox.Show("لطفا قیمت ارز را اصلاح کنید");
                        tb_monprice_bed.Focus();
                        return;
                    }
                    // Here the text is trimmed and stripped of commas before the blank test, so a
                    // credit price made only of commas also becomes "0".
                    if (tb_monprice_bas.Text.Trim().Replace(",", "") == "")
                    {
                        tb_monprice_bas.Text = "0";
                    }

                    if (!mainclass.IsNumeric(tb_monprice_bas.Text.Replace(",", ""), "", 0, 0))
                    {
                        MessageBox.Show("لطفا قیمت ارز را اصلاح کنید");
                        tb_monprice_bas.Focus();
                        return;
                    }


                    // Chkcr runs only after both prices pass. A false result moves focus to the
                    // amount box and ends the click, with no message shown by this method.
                    if (!chkcr(idtafseal_ba))
                    {
                        ntb_mab.Focus();
                        return;
                    }


                }

                // Runs for any debit detail that is_cast accepts, whatever the credit side is. A
                // false naghdcr result stops the save with focus on the amount box.
                if (main.is_cast(idtafseal_be) == 1)
                {
                    if (!naghdcr(idtafseal_be))
                    {
                        ntb_mab.Focus();
                        return;
                    }
                }
                // The date is checked again here, this time also catching an empty field with its
                // own message before the isdatep test. A failure skips the whole save block below.
                if (tb_date.Text.Trim().Length == 0)
                {
                    MessageBox.Show("لطفا تاريخ را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_date.Focus();
                }
                else if (!main.isdatep(tb_date.Text.Trim()))
                {
                    MessageBox.Show("لطفا تاريخ را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_date.Focus();
                }

                else
                {
                // A blank amount becomes "0" so the zero test below catches it and shows the
                // enter-amount message instead of the correction message.
                if (ntb_mab.Text.Trim() == "")
                {
                    ntb_mab.Text = "0";
                }

                // The amount is compared after commas are removed, so "0,000" becomes "0000" and
                // then 0, and is treated as no amount entered.
                if (Convert.ToInt64(ntb_mab.Text.Replace(",", "")) == 0)
                {
                    MessageBox.Show("لطفا مبلغ  را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_mab.Focus();
                    ntb_mab.SelectAll();
                }
                else if (!mainclass.IsNumeric(ntb_mab.Text.Replace(",", ""), "", 0, 1))
                {
                    // Third argument pattern 0, 1 for IsNumeric, as opposed to 0, 0 for the
                    // currency prices. This test gates the amount before the size limit below.
                    MessageBox.Show("لطفا مبلغ  را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_mab.Focus();
                    ntb_mab.SelectAll();
                }

                else if (Convert.ToDecimal(ntb_mab.Text.Replace(",", "")) > 999999999999)
                {
                    // The limit 999999999999 is twelve nines, so at most 12 digits are allowed.
                    // For example, 1,000,000,000,000 becomes 1000000000000, which is larger, and
                    // is rejected.
                    MessageBox.Show("مبلغ نمی تواند بزرگتر از 12 رقم باشد",
                                    "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_mab.Focus();
                    ntb_mab.SelectAll();
                }
                else if (String.IsNullOrEmpty(tb_tovzihat_g1.Text.Trim()))
                {
                    // All three descriptions are required: the debit line description, the credit
                    // line description and the voucher description, checked in that order.
                    MessageBox.Show("لطفا شرح طرف حساب بدهکار را وارد کنید", "نرم افزار حسابداري صبا",
                                     MessageBoxButtons.OK, MessageBoxIcon.Error,
                                     MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_tovzihat_g1.Focus();
                }
                else if (String.IsNullOrEmpty(tb_sharh2.Text.Trim()))
                {
                    MessageBox.Show("لطفا شرح طرف حساب بستانکار را وارد کنید", "نرم افزار حسابداري صبا",
                                     MessageBoxButtons.OK, MessageBoxIcon.Error,
                                     MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_sharh2.Focus();
                }
                else if (String.IsNullOrEmpty(tb_sharhsanad.Text.Trim()))
                {
                    MessageBox.Show("لطفا شرح  را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_sharhsanad.Focus();
                }

                else
                {

                    // Cheque details are required when either side is a cheque, meaning a received
                    // cheque on the debit side or a payable-cheque obdato on the credit side. The
                    // serial must be a number that is not negative. The Sayad number may be blank,
                    // but if given it must be a number that is not negative. The due date and the
                    // account number are required.
                    if (run_sp.id_taf_chk_dar() == idtafseal_be || run_sp.cod_obdato_relation(idmoin_ba, (int)p_relation.chequepardakhtani) == true)
                    {
                        // The serial is tested without stripping commas, unlike the amount. A
                        // failure here returns at once, so the Sayad, due date and account number
                        // checks only run for a valid serial.
                        if (!mainclass.IsNumeric(ntb_serial.Text, "", 0, 1))
                        {
                            MessageBox.Show("شماره سريال بايد عدد باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                            MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            ntb_serial.Focus();
                            return;
                        }
                        else if (Convert.ToInt64(ntb_serial.Text) < 0)
                        {
                            MessageBox.Show("شماره سريال چك را درست وارد كنيد", "نرم افزار حسابداري صبا",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            ntb_serial.Focus();
                            return;
                        }
                        // The Sayad number is optional. Both of its checks apply only when the
                        // trimmed text is not empty, so a blank Sayad number passes.
                        if (tb_sayad.Text.Trim().Length > 0 && !mainclass.IsNumeric(tb_sayad.Text, "", 0, 1))
                        {
                            MessageBox.Show("شماره صیاد بايد عدد باشد",
                                            "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_sayad.Focus();
                            return;
                        }
                        else if (tb_sayad.Text.Trim().Length > 0 && Convert.ToDouble(tb_sayad.Text) < 0)
                        {
                            MessageBox.Show("شماره صیاد  چك نمی تواند منفی باشد", "نرم افزار حسابداري صبا",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_sayad.Focus();
                            return;
                        }

                        else if (tb_sarresid.Text.Trim().Length == 0)
                        {
                            // The due date box must not be empty. The message is the same generic
                            // date prompt used for the voucher date, but focus goes to
                            // tb_sarresid.
                            MessageBox.Show("لطفا تاريخ را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                            MessageBoxIcon.Information,
                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_sarresid.Focus();
                            return;
                        }
                        else if (!main.isdatep(tb_sarresid.Text.Trim()))
                        {
                            // A due date that is present but rejected by isdatep. No range or
                            // future-date limit is applied to the due date.
                            MessageBox.Show("لطفا تاريخ را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                            MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_sarresid.Focus();
                            return;
                        }
                        else if (string.IsNullOrEmpty(tb_shomarehesab.Text.Trim()))
                        {
                            // A blank account number fails here. The next test also rejects the
                            // case where mainclass.Nz with fallback "0" gives back "0".
                            MessageBox.Show("لطفا شماره حساب را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                            MessageBoxIcon.Information,
                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_shomarehesab.Focus();
                            return;
                        }
                        else if (mainclass.Nz(tb_shomarehesab.Text, "0") == "0")
                        {
                            MessageBox.Show("لطفا شماره حساب را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                            MessageBoxIcon.Information,
                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_shomarehesab.Focus();
                            return;
                        }


                    }

                    // A payable cheque on the credit side takes its bank from the mcb_bank combo,
                    // whose SelectedValue later feeds the serial lookup. A received cheque instead
                    // uses the free text in tb_bank.
                    if (run_sp.cod_obdato_relation(idmoin_ba, (int)p_relation.chequepardakhtani) == true)
                    {
                        if (String.IsNullOrEmpty(mcb_bank.Text.Trim()))
                        {
                            // The combo's display text is what is tested, so a typed name with no
                            // matching selection still passes this check.
                            MessageBox.Show("لطفا نام بانك را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                            MessageBoxIcon.Information,
                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            mcb_bank.Focus();
                            return;
                        }
                        // The Sayad checks run again for the payable-cheque case, with Int64
                        // parsing in place of the Double parsing used above.
                        if (tb_sayad.Text.Trim().Length > 0 && !mainclass.IsNumeric(tb_sayad.Text, "", 0, 1))
                        {
                            MessageBox.Show("شماره صیاد بايد عدد باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                            MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_sayad.Focus();
                            return;
                        }
                        else if (tb_sayad.Text.Trim().Length > 0 && Convert.ToInt64(tb_sayad.Text) < 0)
                        {
                            MessageBox.Show("شماره صیاد  چك نمی تواند منفی باشد", "نرم افزار حسابداري صبا",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_sayad.Focus();
                            return;
                        }
                    }

                    // For a received cheque on the debit side the bank is free text in tb_bank,
                    // and it must not be blank.
                    if (idtafseal_be == run_sp.id_taf_chk_dar())
                    {
                        if (tb_bank.Text.Trim() == "")
                        {
                            MessageBox.Show("لطفا نام بانك را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                            MessageBoxIcon.Information,
                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_bank.Focus();
                            return;
                        }
                        if (tb_sayad.Text.Trim().Length > 0 && !mainclass.IsNumeric(tb_sayad.Text, "", 0, 1))
                        {
                            MessageBox.Show("شماره صیاد بايد عدد باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                            MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_sayad.Focus();
                            return;
                        }
                        else if (tb_sayad.Text.Trim().Length > 0 && Convert.ToInt64(tb_sayad.Text) < 0)
                        {
                            MessageBox.Show("شماره صیاد  چك نمی تواند منفی باشد", "نرم افزار حسابداري صبا",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_sayad.Focus();
                            return;
                        }
                    }
                    // A payable-cheque obdato is not allowed on the debit side. Only a message is
                    // shown, and the method ends without saving.
                    if (run_sp.cod_obdato_relation(idmoin_be, (int)p_relation.chequepardakhtani) == true)
                    {
                        // This message has no caption or icon options, unlike most others in the
                        // method.
                        MessageBox.Show("نمی توانید از سر فصل اسناد پرداختنی در بدهکار سند ، استفاده کنید ");
                    }
                    else
                    {
                        // The received-cheque detail is only valid as a debit. Using it on the
                        // credit side shows a message and saves nothing.
                        if (idtafseal_ba == run_sp.id_taf_chk_dar())
                        {
                            MessageBox.Show("نمی توانید از سر فصل چک دریافتنی در سمت بستانکار سند ،استفاده کتید ", "نرم افزار حسابداري صبا",
                                            MessageBoxButtons.OK, MessageBoxIcon.Information,
                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                        else
                        {
                            // Payable-cheque path. Before saving, the cheque serial is checked
                            // against the selected bank, first through main.chksereal when that
                            // option is on, then through the trans_hesab stored procedure.
                            if (run_sp.cod_obdato_relation(idmoin_ba, (int)p_relation.chequepardakhtani) == true)
                            {
                                rpti.userset();

                                // With the use_chksereal option on and a bank selected,
                                // main.chksereal must accept the bank id and serial. An empty
                                // serial is passed as 0 through Nz.
                                if (globalvarable.use_chksereal)
                                {
                                    if (mcb_bank.SelectedValue != null)
                                    {
                                        if (!main.chksereal(Convert.ToInt32(mcb_bank.SelectedValue),
                                            Convert.ToInt32(mainclass.Nz(ntb_serial.Text, "0"))))
                                        {
                                            // Only focus and selection are changed here before
                                            // returning; any message comes from chksereal itself.
                                            ntb_serial.Focus();
                                            ntb_serial.SelectAll();
                                            return;
                                        }
                                    }

                                }

                                // Mode 14 of the trans_hesab procedure is used for this lookup.
                                // The same value is written into the exception log below.
                                st = 14;
                                 // A fresh connection is opened for this single query and closed
                                 // in the finally block, whatever the outcome.
                                 var conn = new SqlConnection(mainclass.ConString());
                                 var eds = new DataSet();

                                 // The bank id defaults to 0 when no bank is selected in mcb_bank.
                                 int id = 0;
                                 if (mcb_bank.SelectedValue != null)
                                     id = Convert.ToInt32(mcb_bank.SelectedValue);

                              
                                 // The serial is sent as trimmed text, so the procedure receives
                                 // the string rather than the parsed number.
                                 string sh = ntb_serial.Text.Trim();
                                try
                                {
                                    conn.Open();
                                    SqlCommand cmd = conn.CreateCommand();
                                    cmd.CommandType = CommandType.StoredProcedure;
                                    cmd.CommandText = "trans_hesab";
                                    // CommandTimeout is in seconds, so this allows the query to
                                    // run for a very long time before ADO.NET gives up.
                                    cmd.CommandTimeout = 15000;
                                    cmd.Parameters.AddWithValue("@st", st);
                                    cmd.Parameters.AddWithValue("@id", id);
                                    cmd.Parameters.AddWithValue("@sh", sh);
                                    var eda = new SqlDataAdapter(cmd);

                                    // Clears the DataSet before filling it, so eds.Tables[0] only
                                    // holds the rows from this call.
                                    eds.Clear();
                                    eda.Fill(eds);
                                }
                                catch (SqlException ex1)
                                {
                                    

                                    // SQL errors are shown to the user, shortened by setlenformsg,
                                    // and also logged with the procedure name and mode.
                                    MessageBox.Show(ex1.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    run_sp.set_exception_log(Name, "trans_hesab", ex1.Message.setlenformsg() , "14");
                                }
                                catch (Exception ex)
                                {
                                    // Any other exception is only logged, with no message shown.
                                    run_sp.set_exception_log(Name, "no_sp,bt_sabt_Click()", ex.Message.setlenformsg() , "");
                                   

                                }
                                finally { conn.Close(); }
                                // The procedure's first row carries a count in column "c". A value
                                // above 0 means this serial already exists for the bank.
                                if (Convert.ToInt32(eds.Tables[0].Rows[0]["c"]) > 0)
                                {
                                    if (globalvarable.use_chksereal)
                                    {
                                        {
                                            // With use_chksereal on, a reused serial always stops
                                            // the save.
                                            MessageBox.Show("اين شماره سريال قبلااستفاده شده است", "نرم افزار حسابداري صبا",
                                                            MessageBoxButtons.OK,
                                                            MessageBoxIcon.Information,
                                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                            ntb_serial.Focus();
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        // With use_chksereal off, the user is warned only when
                                        // entering a new voucher (tb_shsanad is 0) and may go on
                                        // by choosing Yes, which is the default button. When
                                        // editing, there is no prompt.
                                        if (Convert.ToInt32(tb_shsanad.Text) == 0)
                                            if (
                                                MessageBox.Show("اين برگ چك قبلا ثبت شده است آيا از ادامه عمليات مطمئن هستيد",
                                                                "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo,
                                                                MessageBoxIcon.Warning,
                                                                MessageBoxDefaultButton.Button1,
                                                                MessageBoxOptions.RightAlign) ==
                                                DialogResult.No)
                                            {
                                                ntb_serial.Focus();

                                                return;
                                            }
                                    }


                                }
                            }
                            

                            // When use_visitor is on, a credit side whose detail passes is_cast
                            // needs a visitor chosen in mcb_visitor_bas. The same rule for the
                            // debit side follows.
                            if (main.is_cast(idtafseal_ba) == 1)
                            {
                                rpti.userset();
                                if (globalvarable.use_visitor)
                                {
                                    if (mcb_visitor_bas.SelectedIndex == (-1))
                                    {
                                        MessageBox.Show("لطفا نام ويزيتور طرف حساب بستانکار را مشخص كنيد",
                                                        "نرم افزار حسابداري صبا",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Information,
                                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                        mcb_visitor_bas.Focus();
                                        return;
                                    }
                                }
                            }
                            if (main.is_cast(idtafseal_be) == 1)
                            {
                                rpti.userset();
                                if (globalvarable.use_visitor)
                                {
                                    if (mcb_visitor.SelectedIndex == (-1))
                                    {
                                        MessageBox.Show("لطفا نام ويزيتور طرف حساب بدهکار را مشخص كنيد",
                                                        "نرم افزار حسابداري صبا",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Information,
                                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                        mcb_visitor.Focus();
                                        return;
                                    }
                                }
                            }

                            // The gfs92 and gfs93 options make levels 5 and 6 required. The credit
                            // combos are checked before the debit ones, and a miss only shows a
                            // message, so the save branch is skipped with no focus change.
                            if (globalvarable.gfs92 == 1 && cmb_l5_bas.SelectedIndex == -1)
                            {
                                MessageBox.Show("مشخص کردن سطح 5 بستانکار اجباری است");
                            }
                            else if (globalvarable.gfs93 == 1 && cmb_l6_bas.SelectedIndex == -1)
                            {
                                MessageBox.Show("مشخص کردن سطح 6  بستانکار اجباری است");
                            }
                            else if (globalvarable.gfs92 == 1 && cmb_l5.SelectedIndex == -1)
                            {
                                MessageBox.Show("مشخص کردن سطح 5 بدهکار اجباری است");
                            }
                            else if (globalvarable.gfs93 == 1 && cmb_l6.SelectedIndex == -1)
                            {
                                MessageBox.Show("مشخص کردن سطح 6 بدهکار اجباری است");
                            }
                            else
                            {
                                // The save routine is picked from the two sides. A received-cheque
                                // detail on the debit side goes to chk_dar, a payable-cheque obdato
                                // on the credit side goes to chk_par, and anything else goes to
                                // naghd. A nonzero tb_shsanad means an existing voucher is being
                                // edited, so the update_ variant runs instead and the form closes
                                // afterwards.
                                master mfrm;
                                // Edits and new entries share this branch. Only tb_shsanad, parsed
                                // as an integer each time, decides between update_chk_dar and
                                // chk_dar.
                                if (idtafseal_be == run_sp.id_taf_chk_dar())
                                {
                                    if (Convert.ToInt32(tb_shsanad.Text) != 0)
                                    {
                                        update_chk_dar();
                                    }
                                    else
                                    {
                                        chk_dar();
                                    }
                                    // After the save, each side whose detail passes is_cast is
                                    // passed to start_thread_tasvie on the open master form. If no
                                    // form named "master" is open, the call is skipped.
                                    if (main.is_cast(idtafseal_ba) == 1)
                                    {
                                        mfrm = (master)Application.OpenForms["master"];

                                        if (mfrm != null) mfrm.start_thread_tasvie(idtafseal_ba);

                                    }
                                    if (main.is_cast(idtafseal_be) == 1)
                                    {
                                        mfrm = (master)Application.OpenForms["master"];

                                        if (mfrm != null) mfrm.start_thread_tasvie(idtafseal_be);

                                    }
                                    // After an edit the voucher number is reset and the form
                                    // closed. Close does not end the method, so the clearing lines
                                    // below still run.
                                    if (Convert.ToInt32(tb_shsanad.Text) != 0)
                                    {
                                        tb_shsanad.Text = "0";
                                        Close();
                                    }
                                    // Only the debit description and the amount are cleared. The
                                    // chosen sides, dates and the other descriptions stay for the
                                    // next entry, and chb_darai is unchecked.
                                    tb_tovzihat_g1.Clear();
                                    ntb_mab.Clear();
                                    tb_shsanad.Text = "0";
                                    chb_darai.Checked = false;

                                }
                                else 
                                    if (run_sp.cod_obdato_relation(idmoin_ba, (int)p_relation.chequepardakhtani) == true)
                                {
                                    // Payable-cheque save, with the same edit-or-new choice,
                                    // follow-up calls and clearing as the received-cheque branch.
                                    if (Convert.ToInt32(tb_shsanad.Text) != 0)
                                    {
                                        update_chk_par();
                                    }
                                    else
                                    {
                                        chk_par();
                                    }
                                    if (main.is_cast(idtafseal_ba) == 1)
                                    {
                                        mfrm = (master)Application.OpenForms["master"];

                                        if (mfrm != null) mfrm.start_thread_tasvie(idtafseal_ba);

                                    }
                                    if (main.is_cast(idtafseal_be) == 1)
                                    {
                                        mfrm = (master)Application.OpenForms["master"];

                                        if (mfrm != null) mfrm.start_thread_tasvie(idtafseal_be);

                                    }
                                    if (Convert.ToInt32(tb_shsanad.Text) != 0)
                                    {
                                        tb_shsanad.Text = "0";
                                        Close();
                                    }
                                    tb_tovzihat_g1.Clear();
                                    ntb_mab.Clear();
                                    chb_darai.Checked = false;
                                    tb_shsanad.Text = "0";

                                }
                                else
                                    if (run_sp.cod_obdato_relation(idmoin_ba, (int)p_relation.chequepardakhtani) == false && idtafseal_be != run_sp.id_taf_chk_dar())
                                {
                                    // Every other pairing saves through naghd, or update_naghd
                                    // when editing. This branch leaves chb_darai as it is.
                                    if (Convert.ToInt32(tb_shsanad.Text) != 0)
                                    {
                                        update_naghd();
                                    }
                                    else
                                    {
                                        naghd();
                                    }
                                    if (main.is_cast(idtafseal_ba) == 1)
                                    {
                                        mfrm = (master)Application.OpenForms["master"];

                                        if (mfrm != null) mfrm.start_thread_tasvie(idtafseal_ba);

                                    }
                                    if (main.is_cast(idtafseal_be) == 1)
                                    {
                                        mfrm = (master)Application.OpenForms["master"];

                                        if (mfrm != null) mfrm.start_thread_tasvie(idtafseal_be);

                                    }
                                    if (Convert.ToInt32(tb_shsanad.Text) != 0)
                                    {
                                        tb_shsanad.Text = "0";
                                        Close();
                                    }
                                    tb_tovzihat_g1.Clear();
                                    ntb_mab.Clear();
                                    tb_shsanad.Text = "0";

                                }
                                else
                                {
                                    // In this branch no save routine is called. It only runs
                                    // start_thread_tasvie for the sides that is_cast accepts,
                                    // clears the same fields and closes the form when editing.
                                    if (main.is_cast(idtafseal_ba) == 1)
                                    {
                                        mfrm = (master)Application.OpenForms["master"];

                                        if (mfrm != null) mfrm.start_thread_tasvie(idtafseal_ba);

                                    }
                                    if (main.is_cast(idtafseal_be) == 1)
                                    {
                                        mfrm = (master)Application.OpenForms["master"];

                                        if (mfrm != null) mfrm.start_thread_tasvie(idtafseal_be);
                                    }
                                    if (Convert.ToInt32(tb_shsanad.Text) != 0)
                                    {
                                        Close();
                                        
                                    }
                                    tb_tovzihat_g1.Clear();
                                    ntb_mab.Clear();
                                    tb_shsanad.Text = "0";

                                    // The gfs54 option closes the form after this branch whether
                                    // or not a voucher number was set.
                                    if (globalvarable.gfs54 == 1)
                                    {
                                        Close();

                                    }

                                }
                            }
                        }
                    }
                }
                }
            }
        }

       
    }
}
