/*
 * Posts a sales invoice or a purchase-return invoice to the ledgers when the save button is
 * clicked, either as a new entry or as a rewrite of an existing one. bt_sabt_Click first runs a
 * long chain of guards: period permission, required detail headings, the date, account and lot
 * checks, amount limits and per-account permissions. Each failing guard shows a message and stops
 * the handler. It then branches on tb_idnaghd: zero creates the entry through run_sp.closeins_sp,
 * while any other value rewrites it through run_sp.close_edit and logs every changed value with
 * run_sp.insert_yadfactor. Both paths call the close_sp stored procedure twice through the shared
 * conn and ds fields, first with @st 4 for the invoice total and an account balance, then with @st
 * 5 for the chosen visitor's balance. The chk_sabt field blocks a second save while one is under
 * way, and a successful save ends by offering the document viewer, showing the print form,
 * starting work on the master form and closing this form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using CYVELIN.myclass;
using DataSet = System.Data.DataSet;
using DataTable = System.Data.DataTable;
using DataView = System.Data.DataView;


namespace CYVELIN
{
    /// <summary>
    /// Form close.
    /// </summary>
    public partial class close : Form
    {
        #region Methods

        #region Private Methods

        /// <summary>
        /// Save handler. It writes nothing until every check has passed, and on any failure it
        /// leaves the form open, usually with focus on the field to correct. Several guards show a
        /// message without a return statement. They still end the handler because they sit in
        /// if/else-if chains, so none of the later branches runs. All amounts are read from the
        /// text boxes with thousands separators stripped by Replace(",", "") before they are parsed
        /// as decimals.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            // Moving focus onto the button takes it off whatever input was being edited, so that
            // control's WinForms leave and validation events run before any of its values are read
            // below.
            this.bt_sabt.Focus();

            //اگر امکان ثبت جدید در سال مالی نباشد
            if (!run_sp.chk_permis_sanad())
            {
                // chk_permis_sanad returned false. The message says no new entry can be registered
                // in this period, and the handler returns before any other check or any database
                // work.
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }


            // SelectedIndex 1 of cb_novee_factor is the purchase-return choice, as the messages in
            // this block and the later return-only checks show, and index 0 is the sales invoice.
            // The two checks here run only for returns and before the checks shared by both kinds.
            if (cb_novee_factor.SelectedIndex == 1)
            {
                //اگر مجوز ثبت  مرجوعی خرید را نداشته باشد
                if (!mainclass.cup(388))
                {
                    // mainclass.cup(388) returned false. The message reports that the user has no
                    // right to register a purchase return, so the handler stops.
                    MessageBox.Show("شما مجوز ثبت  مرجوعی خرید را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                //اگرسرفصل تفصیلی تخفیف نداشته باشد
                if (run_sp.cod_taf_auto(24, 0) == 0)
                {
                    // cod_taf_auto(24, 0) returning 0 means no detail heading is linked to code
                    // 24, which the message names as the purchase cash-discount heading. Code 24
                    // is resolved again later for cmc3_marjooi, so a return cannot be posted until
                    // the heading exists.
                    MessageBox.Show(
                                    " سر فصل تفضیلی برای ثبت تخفیف نقدی خرید تعریف نشده است لطفا با مراجعه به منوی تعریف سرفصل تفصیلی " +
                                    "یک سرفصل برای ثبت این نوع سند تعریف کنید",
                                    "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    return;
                }
            }
            rpti.userset();

            // When opencast_afterclose is set, the account is reopened through a1 after the save.
            // The message states that the counterparty name on the main sales page
            // (a1.tb_show_nam_cast, commas removed) must match the account number used for this
            // temporary entry. A mismatch stops the handler before anything is written.
            if (globalvarable.opencast_afterclose)
            {
                if (!chk_namtafseal_cmba1(a1.tb_show_nam_cast.Text.Replace(",", "")))
                {
                    MessageBox.Show("نام طرف حساب در صفحه اصلی فروش با شماره حساب موجود برای ثبت موقت مطابقت ندارد", "نرم افزار حسابداري صبا",
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            }

            // Codes 17 and 11 must resolve only when both kala_sar and ac_type equal 1. The
            // messages name them as the cost-of-goods-sold heading and the inventory heading. With
            // any other setting, both checks are skipped.
            if (globalvarable.kala_sar == 1)
            {
                if (globalvarable.ac_type == 1)
                {
                    if (run_sp.cod_taf_auto(17, 0) == 0)
                    {
                        // No heading is linked to code 17. The message asks the user to define one
                        // in the detail-heading menu, and the handler returns.
                        MessageBox.Show(" سر فصل تفضیلی برای ثبت قیمت تمام شده کالای فروش رفته تعریف نشده است لطفا با مراجعه به منوی تعریف سرفصل تفصیلی" +
                            " یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;

                    }
                    if (run_sp.cod_taf_auto(11, 0) == 0)
                    {
                        // No heading is linked to code 11. The same instruction is shown, and the
                        // handler returns.
                        MessageBox.Show(" سر فصل تفضیلی برای ثبت موجودی کالا تعریف نشده است لطفا با مراجعه به منوی تعریف سرفصل تفصیلی" +
                            " یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;

                    }
                }
            }

            // From here a single if/else-if chain runs. Codes 23 (sales cash discount), 7
            // (cheques) and 22 (visitor commission) must each resolve, and then the date must pass
            // three checks. A failing branch only shows its message, but every later branch is an
            // else, so the handler falls through to its end without saving. The tafseal row with
            // st_taf=22 is queried again when the commission lines are built.
            if (run_sp.cod_taf_auto(23, 0) == 0)
            {
                // Code 23 has no heading. This branch has no return; the else-if structure is what
                // stops the rest of the save.
                MessageBox.Show(" سر فصل تفضیلی برای ثبت تخفیف نقدی فروش تعریف نشده است لطفا با مراجعه به منوی تعریف سرفصل تفصیلی" +
                            " یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            }
            else if (run_sp.cod_taf_auto(7, 0) == 0)
            {
                // Code 7 has no heading. The message points to the menu that links detail headings
                // with automatic registration.
                MessageBox.Show(" سر فصل تفضیلی برای ثبت چک تعریف نشده است لطفا با مراجعه به منوی ارتباط سرفصل تفضیل با ثبت اتوماتیک" +
                            " یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            }
            else if (run_sp.cod_taf_auto(22, 0) == 0)
            {
                // Code 22 has no heading. Later the commission ledger ids are read from the
                // tafseal row with st_taf=22, so this check makes sure such a heading is
                // configured.
                MessageBox.Show(" سر فصل تفضیلی برای ثبت حق العمل ویزیتور تعریف نشده است لطفا با مراجعه به منوی ارتباط سرفصل تفضیل با ثبت اتوماتیک" +
                            " یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            }
            else if (!main.isdatep(tb_date.Text.Replace(",", "")))
            {
                // isdatep rejected tb_date after commas were removed. Focus returns to the date
                // box and nothing else runs.
                MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus();
            }
            else if (!main.Is_DateLimitOK(tb_date.Text.Replace(",", "")))
            {
                // Is_DateLimitOK rejected the date. The message says it is outside the range
                // allowed for registering documents.
                MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus();
            }
            else if (!main.Is_DateOkForFuture(tb_date.Text.Replace(",", "")))
            {
                // Is_DateOkForFuture rejected the date. The message says a document cannot be
                // registered with a future date.
                MessageBox.Show("امکان ثبت سند به تاریخ آینده وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus();
            }
            else
            {
                // The account number in tb_shomarehesab must pass chk_idtaf_kala with kind 1 for a
                // sale or kind 4 for a return. This is the same 1/4 pair that later selects
                // idkol_kasr and idkol_kasr_marjooi through cod_taf_auto. Convert.ToInt32 throws
                // on an empty or non-numeric box, so the account box has to hold digits (commas
                // allowed) by now.
                if (cb_novee_factor.SelectedIndex == 0)
                {
                    if (!main.chk_idtaf_kala(1, Convert.ToInt32(tb_shomarehesab.Text.Replace(",", ""))))
                    {
                        return;
                    }
                }

                if (cb_novee_factor.SelectedIndex == 1)
                {
                    // Return case of the same account check, using kind 4.
                    if (!main.chk_idtaf_kala(4, Convert.ToInt32(tb_shomarehesab.Text.Replace(",", ""))))
                    {
                        return;
                    }
                }

                // When active_lot equals 1, a false result from chk_lot ends the handler. No
                // message is shown at this point.
                if (globalvarable.active_lot == 1)
                {
                    if (!chk_lot())
                    {
                        return;
                    }
                }

                // A purchase return may carry neither a visitor commission nor a visitor.
                // ntb_hagolamal must parse to exactly 0, and mcb_visitor must have no selection
                // (SelectedIndex -1). Convert.ToDecimal throws on an empty string, so the
                // commission box is expected to hold a number here.
                if (cb_novee_factor.SelectedIndex == 1)
                {
                    if (Convert.ToDecimal(this.ntb_hagolamal.Text.Replace(",", "")) != 0)
                    {
                        // A nonzero commission on a return is refused, and focus goes to the
                        // commission box.
                        MessageBox.Show("در سند مرجوعی خرید نمی توان به ویزیتور حق العمل داد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        ntb_hagolamal.Focus();
                        return;

                    }

                    if (Convert.ToDecimal(mcb_visitor.SelectedIndex) != -1)
                    {
                        // Any visitor selected on a return is refused. SelectedIndex is converted
                        // to decimal only for the comparison with -1.
                        MessageBox.Show("در سند مرجوعی خرید نمی توان  ویزیتور مشخص کرد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        mcb_visitor.Focus();
                        return;
                    }

                }

                // tb_idnaghd decides the mode. A value of 0 means the invoice has no posted entry
                // yet, and this branch creates one. Any other value is the id of an existing
                // entry, which the else branch rewrites. The two branches repeat most of the same
                // steps, so a change to shared logic has to be made in both.
                if (Convert.ToInt64(tb_idnaghd.Text.Replace(",", "")) == 0)
                {
                    decimal mande_edit = 0;
                    // maandeh and curent_cast are filled with the buyer's new balance amount and
                    // its label once that balance is worked out. They then travel to closeins_sp
                    // as mandeh_factor and tashim_factor.
                    decimal maandeh = 0;
                    decimal jam_apo = 0;
                    decimal jam_ezafat = 0;
                    string curent_cast = "";
                    var ds_kharidar = new DataSet();

                    rpti.userset();

                    // chkcredit and chkcredit_chk must both return true before any amount is
                    // normalised, and either can end the handler.
                    if (!chkcredit()) return;

                    if (!chkcredit_chk()) return;

                    decimal jam_factor = 0;

                    // Nz turns an empty discount into "0", so every later Convert.ToDecimal on
                    // ntb_takhfif has a number to parse. The value written back also has its
                    // commas stripped.
                    ntb_takhfif.Text = mainclass.Nz(ntb_takhfif.Text.Replace(",", "").Trim(), "0");

                    // An empty cash box is set to "0" for the same reason, because the checks
                    // below parse it directly.
                    if (ntb_pardakhte_naghdi.Text.Replace(",", "").Trim().Length == 0)
                    {
                        ntb_pardakhte_naghdi.Text = "0";
                    }

                    // Cash validation chain. Each branch shows one message and focuses one field,
                    // and the save continues only through the final else. A nonzero cash amount
                    // needs a cashbox chosen in mcb_sandogh.
                    if (Convert.ToDecimal(ntb_pardakhte_naghdi.Text.Replace(",", "").Trim()) != 0 && mcb_sandogh.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا صندوق را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                        mcb_sandogh.Focus();
                    }
                    else if (Convert.ToDecimal(ntb_pardakhte_naghdi.Text.Replace(",", "")) < 0)
                    {
                        // A negative cash amount is refused.
                        MessageBox.Show("مبلغ پرداختي نمي تواند منفي باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        ntb_pardakhte_naghdi.Focus();
                    }
                    else if (Convert.ToDecimal(ntb_pardakhte_naghdi.Text.Replace(",", "")) > 999999999999)
                    {
                        // 999999999999 is the largest 12-digit value. Cash, discount, card, tax
                        // and commission amounts above it are each refused with a message naming
                        // the 12-digit limit. For example, 1,000,000,000,000 (13 digits) fails and
                        // 999,999,999,999 passes.
                        MessageBox.Show("مبلغ پرداختي نمي تواند بزرگتر از 12 رقم باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        ntb_pardakhte_naghdi.Focus();
                    }
                    else if (Convert.ToDecimal(ntb_takhfif.Text.Replace(",", "")) > 999999999999)
                    {
                        // Discount over 12 digits. ntb_takhfif already holds a number because of
                        // the Nz step above.
                        MessageBox.Show("مبلغ تخفیف نمي تواند بزرگتر از 12 رقم باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        ntb_takhfif.Focus();
                    }
                    else if (Convert.ToDecimal(tb_mab_bank.Text.Replace(",", "")) > 999999999999)
                    {
                        // Card amount over 12 digits. Unlike cash, tb_mab_bank is only set to "0"
                        // further down, so it must already hold a number here for
                        // Convert.ToDecimal to succeed.
                        MessageBox.Show("مبلغ کارت نمي تواند بزرگتر از 12 رقم باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_mab_bank.Focus();
                    }
                    else if (Convert.ToDecimal(tb_sum_av_ma.Text.Replace(",", "")) > 999999999999)
                    {
                        // Tax amount (tb_sum_av_ma) over 12 digits. The same amount is later added
                        // to the invoice total as jam_kol_factor and passed as
                        // avarezmaliat_bedahkar.
                        MessageBox.Show("مبلغ عوارض و مالیات نمي تواند بزرگتر از 12 رقم باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_sum_av_ma.Focus();
                    }
                    else if (Convert.ToDecimal(ntb_hagolamal.Text.Replace(",", "")) > 999999999999)
                    {
                        // Commission amount over 12 digits.
                        MessageBox.Show("مبلغ حق العمل نمي تواند بزرگتر از 12 رقم باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        ntb_hagolamal.Focus();
                    }
                    else
                    {
                        //در صورتی که ویزیتور استفاده شود ولی كاربر انتخاب نكند
                        if (globalvarable.use_visitor && cb_novee_factor.SelectedIndex == 0)
                        {
                            // When visitors are in use and the invoice is a sale, a visitor must
                            // be chosen even if no commission is paid. Returns never reach this
                            // requirement, and the earlier return check forbids a visitor anyway.
                            if (mcb_visitor.SelectedIndex == -1)
                            {
                                MessageBox.Show("لطفا نام ويزيتور را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                                mcb_visitor.Focus();
                                return;

                            }
                        }
                        // An empty commission becomes "0" so that the parse on the next condition
                        // cannot throw.
                        if (ntb_hagolamal.Text.Replace(",", "").Trim().Length == 0)
                        {
                            ntb_hagolamal.Text = "0";
                        }
                        // Any positive commission needs a visitor, whatever use_visitor says.
                        // Without one, focus goes to mcb_visitor and nothing is saved.
                        if (Convert.ToDecimal(ntb_hagolamal.Text.Replace(",", "")) > 0 && mcb_visitor.SelectedIndex == -1)
                        {
                            MessageBox.Show("لطفا نام ويزيتور را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                           MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                            mcb_visitor.Focus();
                        }
                        else
                        {
                            // An empty card amount becomes "0" so the card checks below can parse
                            // it.
                            if (tb_mab_bank.Text.Replace(",", "").Trim().Length == 0)
                            {
                                tb_mab_bank.Text = "0";
                            }
                            // A nonzero card amount needs a bank chosen in cmb_bank_close.
                            // Negative card amounts are refused in the next branch.
                            if (Convert.ToDecimal(tb_mab_bank.Text.Replace(",", "").Trim()) != 0 && cmb_bank_close.SelectedIndex == -1)
                            {
                                MessageBox.Show("لطفا نام بانک را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                                cmb_bank_close.Focus();
                            }
                            else if (Convert.ToDecimal(tb_mab_bank.Text.Replace(",", "")) < 0)
                            {
                                MessageBox.Show("مبلغ بانک نمي تواند منفي باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                tb_mab_bank.Focus();
                            }
                            else if (!mainclass.cup2(Convert.ToInt32(tb_shomarehesab.Text.Replace(",", "")), 3, 1, 0))
                            {
                                // cup2 with the account number and the arguments 3, 1, 0 returned
                                // false. The message says the user may not register a new entry
                                // for this person. The same cup2(id, 3, 1, 0) call is then applied
                                // to the visitor, cashbox and bank ids in turn.
                                MessageBox.Show("شما مجوز ثبت جدید برای این شخص را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            }
                            else
                            {
                                // The visitor's permission is checked only when a positive
                                // commission is being paid and a visitor is selected. A visitor
                                // with zero commission is not checked.
                                if (Convert.ToDecimal(ntb_hagolamal.Text.Replace(",", "")) > 0 && Convert.ToInt32(mcb_visitor.SelectedIndex) != -1)
                                {
                                    if (!mainclass.cup2(Convert.ToInt32(mcb_visitor.SelectedValue), 3, 1, 0))
                                    {
                                        MessageBox.Show("شما مجوز ثبت جدید برای این ویزیتور را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                                        MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                                        MessageBoxOptions.RightAlign);
                                        return;

                                    }

                                }
                                // The cashbox permission is checked only when cash is nonzero and
                                // a cashbox is selected. Without cash, the cashbox selection does
                                // not matter here.
                                if (Convert.ToDecimal(ntb_pardakhte_naghdi.Text.Replace(",", "")) != 0 && Convert.ToInt32(mcb_sandogh.SelectedIndex) != -1)
                                {
                                    //اگر مجوز ثبت جدید برای این صندوق یا بانک را نداشته باشد
                                    if (!mainclass.cup2(Convert.ToInt32(mcb_sandogh.SelectedValue), 3, 1, 0))
                                    {
                                        MessageBox.Show("شما مجوز ثبت جدید برای این صندوق را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                                        MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                                        MessageBoxOptions.RightAlign);
                                        return;

                                    }
                                }

                                if (Convert.ToDecimal(tb_mab_bank.Text.Replace(",", "")) != 0 && cmb_bank_close.SelectedIndex != -1)
                                {
                                    // The bank permission is checked only when the card amount is
                                    // nonzero and a bank is selected. SelectedValue is converted
                                    // to the bank's account id.
                                    if (!mainclass.cup2(Convert.ToInt32(cmb_bank_close.SelectedValue), 3, 1, 0))
                                    {
                                        MessageBox.Show("شما مجوز ثبت جدید برای این بانک را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                                        MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                                        MessageBoxOptions.RightAlign);
                                        return;

                                    }
                                }
                                // A manual invoice number is optional. When it is given, it must
                                // pass IsNumeric, and it is later parsed into foctan with
                                // Convert.ToInt32.
                                if (tb_shfactor.Text.Replace(",", "").Trim().Length != 0)
                                {
                                    if (!mainclass.IsNumeric(tb_shfactor.Text.Replace(",", ""), "", 0, 0))
                                    {
                                        MessageBox.Show("لطفا شماره فاکتور دستی را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                                       MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                        tb_shfactor.Focus();
                                        return;
                                    }
                                }

                                // When use_daynumb equals 1, the repayment-days box must hold a
                                // nonzero number. The box is converted without Nz, so it has to
                                // contain digits for this check to run.
                                if (globalvarable.use_daynumb == 1 && Convert.ToInt32((tb_daybazpardakht.Text.Replace(",", ""))) == 0)
                                {
                                    MessageBox.Show("لطفا تعداد روزهای باز پرداخت را مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                       MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    tb_daybazpardakht.Focus();
                                }
                                else
                                {
                                    // get_extra_factor1.chk_date must succeed. After a successful
                                    // post, the same object receives the entry number in nf and is
                                    // saved.
                                    if (!get_extra_factor1.chk_date())
                                    {
                                        return;
                                    }
                                    // chk_sabt is the re-entry guard. It is set to 1 just before
                                    // the database work, and while it stays 1 another click only
                                    // gets the message that the save may be a duplicate and has
                                    // been stopped. It is reset to 0 on the two size-limit
                                    // failures below, and after a successful save the form closes.
                                    if (chk_sabt == 1)
                                    {
                                        MessageBox.Show("احتمال ثبت مجدد!!\n ثبت متوقف شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    }
                                    else
                                    {
                                        chk_sabt = 1;

                                        // st is the form field sent as @st. Value 4 selects the
                                        // close_sp result read just below; it is set to 5 for the
                                        // second call.
                                        st = 4;
                                        // The same conn and ds fields serve both close_sp calls.
                                        // ds.Clear empties every table before Fill, so rows from
                                        // an earlier call cannot mix with this result.
                                        // CommandTimeout is in seconds, so 15000 lets the
                                        // procedure run for about four hours before it times out.
                                        try
                                        {
                                            conn.Open();
                                            var comm = conn.CreateCommand();
                                            comm.CommandText = "close_sp";
                                            comm.CommandTimeout = 15000;
                                            comm.CommandType = CommandType.StoredProcedure;
                                            // With @st 4 and @idcast set to the idca field, the
                                            // code below reads exp4 from table 0, mand and tsh
                                            // from table 1, summa from table 2 and sumav from
                                            // table 3.
                                            comm.Parameters.AddWithValue("@st", st);
                                            comm.Parameters.AddWithValue("@idcast", idca);
                                            var da = new SqlDataAdapter(comm);
                                            ds.Clear();
                                            da.Fill(ds);
                                        }
                                        catch (SqlException ex)
                                        {
                                            // A SqlException is shown (shortened by setlenformsg)
                                            // and logged with step "4", while any other exception
                                            // is only logged. Neither one ends the handler; the
                                            // finally block closes conn in every case, and the
                                            // reads below run on whatever ds now holds.
                                            MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                            run_sp.set_exception_log(Name, "close_sp", extention.setlenformsg(ex.Message), "4");
                                        }
                                        catch (Exception ex1)
                                        {
                                            run_sp.set_exception_log(Name, "no_sp,bt_sabt_Click()", extention.setlenformsg(ex1.Message), "");
                                        }
                                        finally
                                        {
                                            conn.Close();
                                        }

                                        // exp4 in table 0 is the base invoice total. The
                                        // adjustments are then applied: ntb_game_kasr_azfactor is
                                        // subtracted and ntb_game_ezafe_befactor is added. For
                                        // example, exp4 10,000 with deductions 500 and additions
                                        // 200 gives 9,700.
                                        jam_factor = Convert.ToDecimal(ds.Tables[0].Rows[0]["exp4"]);


                                        jam_factor = jam_factor - Convert.ToDecimal(ntb_game_kasr_azfactor.Text.Replace(",", "")) +
                                                     Convert.ToDecimal(ntb_game_ezafe_befactor.Text.Replace(",", ""));

                                        if (ds.Tables[2].Rows.Count > 0)
                                        {
                                            jam_apo = Convert.ToDecimal(mainclass.Nz(ds.Tables[2].Rows[0]["summa"].ToString(), "0"));
                                        }
                                        if (ds.Tables[3].Rows.Count > 0)
                                        {
                                            jam_ezafat = Convert.ToDecimal(mainclass.Nz(ds.Tables[3].Rows[0]["sumav"].ToString(), "0"));
                                        }

                                        string curent_tashim;
                                        // Table 1 carries the account's stored balance (mand) and
                                        // its label (tsh). A blank mand counts as 0. A missing
                                        // row, or a blank tsh after Nz, falls back to the creditor
                                        // label بستانكار.
                                        if (ds.Tables[1].Rows.Count > 0)
                                        {
                                            if (string.IsNullOrEmpty(Convert.ToString(ds.Tables[1].Rows[0]["mand"]).Trim())) mande_edit = 0;
                                            else mande_edit = Convert.ToDecimal(ds.Tables[1].Rows[0]["mand"]);
                                            curent_tashim = Convert.ToString(mainclass.Nz(ds.Tables[1].Rows[0]["tsh"].ToString(), "بستانكار")).Trim();
                                        }
                                        else
                                        {
                                            mande_edit = 0;
                                            curent_tashim = "بستانكار";
                                        }
                                        // numf1 supplies the new temporary-entry number. It is
                                        // shown in tb_idtot, which is later copied to the print
                                        // form, and it becomes numfact, vircode_s and the document
                                        // numbers passed to closeins_sp.
                                        decimal num_fac = run_sp.numf1();
                                        tb_idtot.Text = num_fac.ToString();
                                        // Math.Round with no mode rounds halves to the nearest
                                        // even whole number, so 10.5 becomes 10 and 11.5 becomes
                                        // 12. The rounded total is what the 12-digit limit and the
                                        // balance use.
                                        jam_factor = Math.Round(jam_factor);

                                        // The rounded total must fit in 12 digits. On failure
                                        // chk_sabt goes back to 0, so the user can correct the
                                        // amounts and save again.
                                        if (jam_factor > 999999999999)
                                        {
                                            MessageBox.Show("مبلغ کل فاکتور نمي تواند بزرگتر از 12 رقم باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                            chk_sabt = 0;
                                            ntb_pardakhte_naghdi.Focus();
                                        }
                                        else
                                        {
                                            //شرح تراز
                                            string sharh_soldalin = "  فاكتور فروش ";

                                            // sharh_soldalin builds the balance description. It
                                            // starts with the sales-invoice text, adds a
                                            // cash-payment phrase when cash is nonzero and a
                                            // cheque phrase when the summab1 field is nonzero. It
                                            // is replaced outright further down when
                                            // cb_novee_factor's value is 1 or 2.
                                            if (Convert.ToDecimal(mainclass.Nz(ntb_pardakhte_naghdi.Text.Replace(",", ""), "0")) != 0)
                                                sharh_soldalin += "وپرداخت نقدي ";
                                            if (Convert.ToDecimal(summab1) != 0)
                                                sharh_soldalin += "وپرداخت چك ";

                                            //اگر بد هکار نبود مبلغ پرداختی به مبلغ بدهکاری حسابدارافزوده میشود
                                            if (curent_tashim.Trim().Length == 8)
                                            {
                                                // Balance rule: the creditor label بستانكار has 8
                                                // characters and the debtor label بدهكار has 6, so
                                                // Length 8 means a credit balance and Length 6 a
                                                // debit balance. A credit is taken as positive.
                                                // Payments (cash, summab1, discount, darsad) are
                                                // added and the invoice total is subtracted. For
                                                // example, creditor 2,000 with cash 300 and total
                                                // 1,000 gives 2,000 + 300 − 1,000 = 1,300.
                                                mande_edit = mande_edit + Convert.ToDecimal(mainclass.Nz(ntb_pardakhte_naghdi.Text.Replace(",", ""), "0")) + summab1 +
                                                    Convert.ToDecimal(mainclass.Nz(ntb_takhfif.Text.Replace(",", ""), "0"))
                                                             + Convert.ToDecimal(mainclass.Nz(darsad.Text.Replace(",", ""), "0")) - jam_factor;
                                            }

                                            if (curent_tashim.Trim().Length == 6)
                                            {
                                                // For a debit balance, the stored amount is negated
                                                // first. For example, debtor 1,000 with cash 300 and
                                                // total 500 gives −1,000 + 300 − 500 = −1,200, which
                                                // becomes debtor 1,200 below. A label of any other
                                                // length leaves the stored amount as it was read.
                                                mande_edit = -mande_edit + Convert.ToDecimal(mainclass.Nz(ntb_pardakhte_naghdi.Text.Replace(",", ""), "0")) + summab1 +
                                                             Convert.ToDecimal(mainclass.Nz(ntb_takhfif.Text.Replace(",", ""), "0")) + Convert.ToDecimal(mainclass.Nz(darsad.Text.Replace(",", ""), "0"))
                                                             - jam_factor;
                                            }
                                            // Only the sign picks the new label: a negative result
                                            // is بدهكار (debtor), and zero or positive is بستانكار
                                            // (creditor). After that, just the rounded absolute
                                            // value is kept.
                                            curent_tashim = "بستانكار";
                                            if (mande_edit < 0) curent_tashim = "بدهكار";
                                            mande_edit = Math.Abs(mande_edit);
                                            mande_edit = Math.Round(mande_edit);

                                            // The new balance, the cash amount, the balance label
                                            // and the entry number are copied into tb_31, tb_30,
                                            // tb_32 and tb_20.
                                            tb_31.Text = mande_edit.ToString();
                                            tb_30.Text = mainclass.Nz(ntb_pardakhte_naghdi.Text.Replace(",", ""), "0");
                                            tb_32.Text = curent_tashim.Trim();
                                            tb_20.Text = num_fac.ToString();

                                            int idca1 = Convert.ToInt32(tb_shomarehesab.Text.Replace(",", ""));
                                            maandeh = mande_edit;
                                            curent_cast = curent_tashim.Trim();

                                            // 999999999999999 is the largest 15-digit value. A
                                            // larger balance is refused and chk_sabt is reset so
                                            // the save can be tried again.
                                            if (mande_edit > 999999999999999)
                                            {
                                                MessageBox.Show("جمع مانده کل نمي تواند بزرگتر از 15 رقم باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                chk_sabt = 0;
                                            }
                                            else
                                            {
                                                // From here the locals are the positional arguments
                                                // of closeins_sp. Their order in the call has to
                                                // match that method's parameter list exactly, so any
                                                // new value must go into the call at its matching
                                                // position.
                                                int idca2 = Convert.ToInt32(tb_shomarehesab.Text.Replace(",", ""));
                                                decimal mandeh = mande_edit;
                                                string curen_tashim = curent_tashim.Trim();
                                                // The text in tb_date (commas removed) goes through
                                                // mainclass.ToMiladiDate and is then parsed into the
                                                // DateTime passed as dat.
                                                DateTime dat = Convert.ToDateTime(mainclass.ToMiladiDate(tb_date.Text.Replace(",", "")));
                                                int map = 0;
                                                decimal haghov = Convert.ToDecimal(mainclass.Nz(ntb_hagolamal.Text.Replace(",", "").ToString(), "0"));
                                                int fac_jadid = idca1;
                                                string namcast = ((Control)tb_namekharidar).Text.Replace(",", "");
                                                // Convert.ToInt32 turns a null SelectedValue into 0.
                                                // With no visitor or no commission, map starts at 1;
                                                // a nonzero commission forces map back to 0 just
                                                // below.
                                                int idcast = Convert.ToInt32(mcb_visitor.SelectedValue);
                                                if (idcast == 0 || haghov == 0) map = 1;
                                                // katname is the commission description. It holds
                                                // the entry number, the buyer name and the account
                                                // number (fac_jadid, taken from idca1).
                                                string katname = " حق الزحمه فروش فاكتور" + num_fac + " به آقاي " + namcast + " به شماره حساب " + fac_jadid.ToString();
                                                // bede_san_mahin = commission and best_san_mahin =
                                                // 0, with type 9, are used only in the visitor
                                                // balance calculation. All three are reassigned
                                                // before the call.
                                                decimal bede_san_mahin = haghov;
                                                decimal best_san_mahin = 0;
                                                int takhifif_virtype = 9;
                                                //شماره سند ویزیتور
                                                decimal numsanad_visitor = 0;

                                                // When a commission is paid, the visitor document
                                                // takes the new entry number, and map is cleared
                                                // even if no visitor id was found.
                                                if (Convert.ToDecimal(mainclass.Nz(ntb_hagolamal.Text.Replace(",", "").ToString(), "0")) != 0)
                                                {
                                                    numsanad_visitor = num_fac;
                                                    map = 0;
                                                }

                                                // The second call passes the visitor id as @idcast
                                                // instead of idca, so its tables describe the
                                                // visitor's balance. ds.Clear drops the step-4
                                                // tables, which is why everything needed from them
                                                // was copied into locals first.
                                                st = 5;
                                                try
                                                {
                                                    conn.Open();
                                                    var comm = conn.CreateCommand();
                                                    comm.CommandText = "close_sp";
                                                    comm.CommandTimeout = 15000;
                                                    comm.CommandType = CommandType.StoredProcedure;
                                                    comm.Parameters.AddWithValue("@st", st);
                                                    comm.Parameters.AddWithValue("@idcast", idcast);
                                                    var da = new SqlDataAdapter(comm);
                                                    ds.Clear();
                                                    da.Fill(ds);
                                                }
                                                catch (SqlException ex)
                                                {
                                                    // The error is handled as in the first call, but
                                                    // logged with step "5". Processing continues
                                                    // afterwards.
                                                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                    run_sp.set_exception_log(Name, "close_sp", extention.setlenformsg(ex.Message), "5");
                                                }
                                                catch (Exception ex1)
                                                {
                                                    run_sp.set_exception_log(Name, "no_sp,bt_sabt_Click()", extention.setlenformsg(ex1.Message), "");
                                                }
                                                finally
                                                {
                                                    conn.Close();
                                                }

                                                // Visitor balance with the opposite sign to the
                                                // buyer's: a credit (label length 8) becomes
                                                // negative, and the commission is subtracted. For
                                                // example, creditor 200 with commission 50 gives
                                                // −200 − 50 = −250, so creditor 250; debtor 30 with
                                                // commission 50 gives 30 − 50 = −20, so creditor 20.
                                                // mand comes from table 0, tsh from table 1, and a
                                                // missing row leaves 0 or بستانكار.
                                                decimal mande = 0;
                                                if (ds.Tables[0].Rows.Count > 0) mande = Convert.ToDecimal(ds.Tables[0].Rows[0]["mand"]);
                                                string taeen = "بستانكار";
                                                if (ds.Tables[1].Rows.Count > 0) taeen = Convert.ToString(ds.Tables[1].Rows[0]["tsh"]);
                                                if (taeen.Length == 8) mande = -mande;
                                                mande = mande - bede_san_mahin + best_san_mahin;
                                                // A positive result is labelled debtor. Zero or
                                                // negative is labelled creditor, and the absolute
                                                // value is kept.
                                                taeen = "بدهكار";
                                                if (mande <= 0) taeen = "بستانكار";
                                                mande = Math.Abs(mande);

                                                // For the commission document itself, both sides
                                                // carry the full commission and the type becomes 8.
                                                // These reassigned values, not the earlier ones, are
                                                // what closeins_sp receives.
                                                bede_san_mahin = haghov;
                                                best_san_mahin = haghov;
                                                takhifif_virtype = 8;
                                                int idcol = 0;
                                                int idmoin_s = 0;
                                                int vircode = 0;
                                                string captiom = " حق ويزيت";
                                                // vircode_s holds the entry number as text. After
                                                // posting, it is parsed back into
                                                // get_extra_factor1.nf.
                                                string vircode_s = Convert.ToString(num_fac);
                                                decimal bedesancod = 0;
                                                decimal bedesan = haghov;
                                                decimal bestancod = haghov;
                                                decimal mande_sanad = 0;
                                                int taeen_sanad = 8;
                                                int kol_s = 109;
                                                string sharh = " حق ويزيت فاكتور شماره " + num_fac + " به " + namcast;
                                                string sharh1 = katname;
                                                int val = 0;
                                                string Cheridno = "";
                                                // The id and name of the current user come from rpti
                                                // and are passed as iduserin and usernam.
                                                int iduserin = rpti.curuserid();
                                                string usernam = rpti.curusernam();
                                                int idtaf_s = 0;
                                                int idnaghd = 0;
                                                int idkol = 0;
                                                int idmoin = 0;
                                                int idtaf = 0;

                                                DataSet ds10;
                                                // The tafseal row with st_taf=22 supplies the
                                                // ledger, subsidiary and detail ids for the
                                                // commission heading. Only the first row is read,
                                                // and with no row all three stay 0.
                                                ds10 = mainclass.selsql("select * from tafseal where st_taf=22");
                                                if (ds10.Tables[0].Rows.Count > 0)
                                                {
                                                    idkol = Convert.ToInt32(ds10.Tables[0].Rows[0]["idkol"]);
                                                    idmoin = Convert.ToInt32(ds10.Tables[0].Rows[0]["idmoin"]);
                                                    idtaf = Convert.ToInt32(ds10.Tables[0].Rows[0]["id"]);
                                                }
                                                else
                                                {
                                                    idkol = 0;
                                                    idmoin = 0;
                                                    idtaf = 0;
                                                }

                                                // ckc and cmc are computed from the visitor id. They
                                                // go to closeins_sp next to idkol, idmoin and idtaf.
                                                int ckc = run_sp.ckc(idcast);
                                                int cmc = run_sp.cmc(idcast);
                                                int curentcase = idcast;
                                                decimal gardesh_man = 0;
                                                decimal gardesh_scur = 0;
                                                // QISCUR and QSCUR carry the visitor's new balance
                                                // and label. QVCUR carries the commission document
                                                // number, which is 0 when no commission is paid.
                                                decimal QISCUR = mande;
                                                string QTMCUR = "";
                                                string QSCUR = taeen;
                                                //شماره سند مربوط به فاکتور
                                                long QVCUR = (long)numsanad_visitor;
                                                int QCM = 0;
                                                int QCC = 0;
                                                int QSGH = 0;
                                                bool QTANZ = false;
                                                bool QTSF = false;
                                                int Nosanad = 0;

                                                //بدست اوردن شماره سند
                                                if (!run_sp.readidpc1(out Nosanad))
                                                {
                                                    // readidpc1 returns a document number in Nosanad.
                                                    // When it reports failure, only the message that the
                                                    // operation cannot be done is shown, and nothing is
                                                    // posted.
                                                    MessageBox.Show("انجام عمليات امكان پذير نمي باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                                }
                                                else
                                                {
                                                    // The cash box is normalised again so an empty value
                                                    // reads as "0" in every amount below.
                                                    ntb_pardakhte_naghdi.Text = Convert.ToString(mainclass.Nz(ntb_pardakhte_naghdi.Text.Replace(",", ""), "0"));

                                                    // gamefactor starts from ntb_gamefactor and may be
                                                    // raised below by an overpayment.
                                                    // G_YAD_masaref_check and paye_g_masaref_check then
                                                    // take its final value.
                                                    decimal gamefactor = Convert.ToDecimal(ntb_gamefactor.Text.Replace(",", ""));
                                                    int ek = 0;

                                                    string numfact = Convert.ToString(num_fac);
                                                    decimal mabaleg_kala = Convert.ToDecimal(ntb_game_mablaghe_kala.Text.Replace(",", ""));
                                                    decimal jam_ekhlalkala = 0;
                                                    decimal gam_daryafti = 0;
                                                    decimal gam_pardakhti = Convert.ToDecimal(mainclass.Nz(ntb_pardakhte_naghdi.Text.Replace(",", ""), "0"));
                                                    // jam_takhfif_others is the discount plus darsad.
                                                    // tafaradodarsad and jam_takhfif_marjooi are later
                                                    // built from the same two boxes, so all three carry
                                                    // the same sum.
                                                    decimal jam_takhfif_others = Convert.ToDecimal(mainclass.Nz(ntb_takhfif.Text.Replace(",", ""), "0")) + Convert.ToDecimal(mainclass.Nz(darsad.Text.Replace(",", ""), "0"));
                                                    decimal jam_summab1 = Convert.ToDecimal(mainclass.Nz(tb_summabchk.Text.Replace(",", ""), "0"));
                                                    int fromprg_acc = 100;
                                                    int translstyp_kala = 1;
                                                    int translstyp_pasandaz = 14;
                                                    int fromprg_others = 3;
                                                    // These descriptions label the goods, cashbox
                                                    // deposit, discount and cheque lines of the sales
                                                    // set. Each one embeds the entry number and the
                                                    // buyer name, and the deposit text also adds the
                                                    // note from tb_yaddasht in parentheses.
                                                    string naghdi_kharidar = "فروش كالا(جمع مبلغ كالا)ثبت موقت شماره" + Convert.ToString(num_fac) + " به " + ((Control)tb_namekharidar).Text.Replace(",", "");
                                                    string bong_kharidar = "واريزي به صندوق بابت ثبت موقت شماره " + Convert.ToString(num_fac) + " فروش به " + ((Control)tb_namekharidar).Text.Replace(",", "") + "( " + ((Control)tb_yaddasht).Text.Replace(",", "").Trim() + " )";
                                                    string takhfif_kharidar = "تخفيف فروش بابت ثبت موقت شماره  " + Convert.ToString(num_fac) + "  به " + ((Control)tb_namekharidar).Text.Replace(",", "");
                                                    string cheke_kharidar = "اسناد دريافتني - دريافت چك " + Convert.ToString(num_fac) + "  از " + ((Control)tb_namekharidar).Text.Replace(",", "");
                                                    int ek_kharidar = 0;
                                                    string yaddasht = mainclass.Nz(((Control)tb_yaddasht).Text.Replace(",", ""), "");
                                                    string Cheridno_kharidar = "";
                                                    string Cheridkontrol = "";


                                                    string chequenooriginal = "";
                                                    int vcode3 = 0;

                                                    int curentcase_kharidar = Convert.ToInt32(tb_shomarehesab.Text.Replace(",", ""));
                                                    int kol = Convert.ToInt32(tb_shomarehesab.Text.Replace(",", ""));
                                                    int idcase = 0;
                                                    int idtaf_kharidar = 0;
                                                    int code_kharidar = 0;
                                                    int fromprg = 30;
                                                    // ckc and cmc are applied to the cashbox id and to
                                                    // the ids cod_taf_auto returns for codes 1 and 5.
                                                    // With no cash, mcb_sandogh may have no selection,
                                                    // and Convert.ToInt32 then passes 0 as the cashbox
                                                    // id.
                                                    int ckc2 = run_sp.ckc(Convert.ToInt32(mcb_sandogh.SelectedValue));
                                                    int ckc3 = run_sp.ckc(run_sp.cod_taf_auto(5, 0));
                                                    int cmc3_others = 5;
                                                    int cmc1 = run_sp.cmc(run_sp.cod_taf_auto(1, 0));
                                                    int cmc2 = run_sp.cmc(Convert.ToInt32(mcb_sandogh.SelectedValue));
                                                    int cmc3 = run_sp.cmc(run_sp.cod_taf_auto(5, 0));
                                                    int cmc3_weighted = 5;

                                                    // idkol_kasr is the id for code 1, and idmoin_kasr
                                                    // is the cashbox id. The return set uses code 4 in
                                                    // the same places.
                                                    int idkol_kasr = run_sp.cod_taf_auto(1, 0);
                                                    int idmoin_kasr = Convert.ToInt32(mcb_sandogh.SelectedValue);

                                                    decimal gardesh_check = 0;
                                                    decimal gardesh_tanzil = 0;
                                                    string user_take_tanzil = "";
                                                    // In this path the document number passed as
                                                    // number_sanad is the new entry number. The edit
                                                    // path passes the visitor document number instead.
                                                    long number_sanad = Convert.ToInt64(num_fac);
                                                    int foctan = 0;
                                                    int number_fact_man = 0;
                                                    decimal daybmaloomat = 0;
                                                    bool first_state = false;
                                                    bool second_state = false;

                                                    //مرجوعی خرید
                                                    decimal mabaleg_kala_marjooi = Convert.ToDecimal(ntb_game_mablaghe_kala.Text.Replace(",", ""));
                                                    // Both parameter sets are always built and passed
                                                    // together: the sales set (the _kharidar and
                                                    // unsuffixed names) and the purchase-return set
                                                    // (_marjooi). ek and trans_type are among the values
                                                    // that differ between the two kinds of invoice.
                                                    decimal jam_ekhlalkala_marjooi = 0;
                                                    decimal gam_daryafti_marjooi = 0;
                                                    decimal gam_pardakhti_marjooi = Convert.ToDecimal(mainclass.Nz(ntb_pardakhte_naghdi.Text.Replace(",", ""), "0"));
                                                    decimal jam_takhfif_marjooi = Convert.ToDecimal(mainclass.Nz(ntb_takhfif.Text.Replace(",", ""), "0")) + Convert.ToDecimal(mainclass.Nz(darsad.Text.Replace(",", ""), "0"));
                                                    decimal jam_summab1_marjooi = Convert.ToDecimal(mainclass.Nz(tb_summabchk.Text.Replace(",", ""), "0"));
                                                    int fromprg_acc_marjooi = 100;
                                                    int translstyp_kala_marjooi = 1;
                                                    int translstyp_pasandaz_marjooi = 14;
                                                    int fromprg_others_marjooi = 3;
                                                    string naghdi_marjooi = "مرجوعي خرید كالا(جمع مبلغ كالا)ثبت موقت شماره " + Convert.ToString(num_fac) + " به " + ((Control)tb_namekharidar).Text.Replace(",", "");
                                                    string bong_marjooi = "واريزي به صندوق بابت ثبت موقت شماره " + Convert.ToString(num_fac) + " مرجوعی خرید کالا به " + ((Control)tb_namekharidar).Text.Replace(",", "") + "( " + ((Control)tb_yaddasht).Text.Replace(",", "").Trim() + " )";
                                                    string takhfif_marjooi = "تخفيف مرجوعي خرید بابت ثبت موقت شماره  " + Convert.ToString(num_fac) + "  به " + ((Control)tb_namekharidar).Text.Replace(",", "");
                                                    string cheke_marjooi = "اسناد دريافتني - دريافت چك " + Convert.ToString(num_fac) + "  از " + ((Control)tb_namekharidar).Text.Replace(",", "");
                                                    int ek_marjooi = 0;
                                                    string yaddasht_marjooi = mainclass.Nz(((Control)tb_yaddasht).Text.Replace(",", ""), "");
                                                    string Cheridno_marjooi = "";
                                                    int vcode3_marjooi = 0;
                                                    int curentcase_marjooi = Convert.ToInt32(tb_shomarehesab.Text.Replace(",", ""));
                                                    int idcase_marjooi = 0;
                                                    int idtaf_marjooi = 0;
                                                    int fromprg_marjooi = 31;
                                                    int ckc2_marjooi = 2;
                                                    int ckc3_marjooi = 23;
                                                    int cmc3_others_marjooi = 5;
                                                    // The return set resolves its ids through code 4 and
                                                    // code 24, the latter checked at the start for
                                                    // returns, while ckc2_marjooi and ckc3_marjooi are
                                                    // fixed at 2 and 23.
                                                    int cmc1_marjooi = run_sp.cmc(run_sp.cod_taf_auto(4, 0));
                                                    int cmc2_marjooi = run_sp.cmc(Convert.ToInt32(mcb_sandogh.SelectedValue));
                                                    int cmc3_marjooi = run_sp.cmc(run_sp.cod_taf_auto(24, 0));
                                                    int cmc3_weighted_marjooi = 5;
                                                    int idkol_kasr_marjooi = run_sp.cod_taf_auto(4, 0);
                                                    int idmoin_kasr_marjooi = Convert.ToInt32(mcb_sandogh.SelectedValue);
                                                    int gardesh_check_marjooi = 0;
                                                    decimal gardesh_tanzil_marjooi = 0;
                                                    string user_take_tanzil_marjooi = "";

                                                    // This test uses SelectedValue, not SelectedIndex. A
                                                    // value of 1 sets ek to 1 and 2 sets ek to 2, and
                                                    // either one replaces sharh_soldalin with the bare
                                                    // sales or purchase-return title, dropping the cash
                                                    // and cheque phrases. Any other value leaves ek at 0
                                                    // and keeps the built text.
                                                    if (Convert.ToInt16(cb_novee_factor.SelectedValue) == 1)
                                                    {
                                                        ek = 1;
                                                        sharh_soldalin = "فاكتور فروش";
                                                    }
                                                    else if (Convert.ToInt16(cb_novee_factor.SelectedValue) == 2)
                                                    {
                                                        ek = 2;
                                                        sharh_soldalin = "فاكتور مرجوعي خريد";
                                                    }

                                                    // The warehouse values are passed as zeros and empty
                                                    // text, together with the fixed codes 25, 29, 57 and
                                                    // 56.
                                                    decimal jam_anbar = 0;
                                                    decimal jam_anbar_best = 0;
                                                    int fromprg_anbar = 100;
                                                    int ek_anbar = 0;
                                                    string sharh_anbar = "";
                                                    int idkol_anbar = 0;
                                                    int idmoin_anbar = 0;
                                                    int idtaf_anbar = 0;
                                                    int code_anbar1 = 25;
                                                    int code_anbar2 = 29;
                                                    int code_anbar3 = 57;
                                                    int code_anbar4 = 56;
                                                    int vcode_anbar = 0;
                                                    decimal gardesh_anbar = 0;
                                                    string matn_sanad_anbar = "";

                                                    decimal ezafe_pardakht = 0;
                                                    // The unpaid part is the invoice amount minus cash,
                                                    // cheques, discount and darsad; the card amount is
                                                    // not subtracted here. If payments exceed the
                                                    // amount, the excess is added to gamefactor and the
                                                    // unpaid part becomes 0. For example, amount 1,000
                                                    // with cash 700, cheques 200 and discount plus
                                                    // darsad 150 gives −50, so gamefactor becomes 1,050.
                                                    decimal mande_factor = Convert.ToDecimal(mainclass.Nz(ntb_gamefactor.Text.Replace(",", ""), "0"))
                                                                           - Convert.ToDecimal(mainclass.Nz(ntb_pardakhte_naghdi.Text.Replace(",", ""), "0"))
                                                                           - Convert.ToDecimal(mainclass.Nz(tb_summabchk.Text.Replace(",", ""), "0"))
                                                                           - (Convert.ToDecimal(mainclass.Nz(ntb_takhfif.Text.Replace(",", ""), "0")) + Convert.ToDecimal(mainclass.Nz(darsad.Text.Replace(",", ""), "0")));
                                                    if (mande_factor < 0)
                                                    {
                                                        ezafe_pardakht = Math.Abs(mande_factor);
                                                        gamefactor = Convert.ToDecimal(mainclass.Nz(ntb_gamefactor.Text.Replace(",", ""), "0")) + ezafe_pardakht;
                                                        mande_factor = 0;
                                                    }
                                                    // jam_pardakhtha adds every form of settlement,
                                                    // including the card amount. For example, cash 700,
                                                    // cheques 200, discount 100, darsad 50 and card 300
                                                    // give 1,350.
                                                    decimal jam_pardakhtha = Convert.ToDecimal(mainclass.Nz(ntb_pardakhte_naghdi.Text.Replace(",", ""), "0"))
                                                                             + Convert.ToDecimal(mainclass.Nz(tb_summabchk.Text.Replace(",", ""), "0"))
                                                                             + Convert.ToDecimal(mainclass.Nz(ntb_takhfif.Text.Replace(",", ""), "0"))
                                                                             + Convert.ToDecimal(mainclass.Nz(darsad.Text.Replace(",", ""), "0"))
                                                                             + Convert.ToDecimal(mainclass.Nz(tb_mab_bank.Text.Replace(",", ""), "0"));
                                                    // jam_kol_factor is the rounded, adjusted invoice
                                                    // total plus the tax amount. For example, 9,700 +
                                                    // 870 = 10,570.
                                                    decimal jam_kol_factor = jam_factor + Convert.ToDecimal(mainclass.Nz(tb_sum_av_ma.Text.Replace(",", "").ToString(), "0"));
                                                    int fromprg_factor = 101;
                                                    // sharh_factor joins the final sharh_soldalin, the
                                                    // buyer name and the note in parentheses. An empty
                                                    // note gives "()".
                                                    string sharh_factor = sharh_soldalin + " به " + ((Control)tb_namekharidar).Text.Replace(",", "") + " (" + mainclass.Nz(((Control)tb_yaddasht).Text.Replace(",", ""), "") + ")";
                                                    int ek_factor = 0;
                                                    string yaddasht_factor = mainclass.Nz(((Control)tb_yaddasht).Text.Replace(",", ""), "");
                                                    int idcast_factor = Convert.ToInt32(tb_shomarehesab.Text.Replace(",", ""));
                                                    int id_l6 = 0;
                                                    // An unselected cmb_l6 or cmb_l5 passes 0.
                                                    if (cmb_l6.SelectedValue != null) id_l6 = Convert.ToInt32(cmb_l6.SelectedValue);
                                                    int id_l5 = 0;
                                                    if (cmb_l5.SelectedValue != null) id_l5 = Convert.ToInt32(cmb_l5.SelectedValue);
                                                    int code_factor = 0;
                                                    // The repayment days and the manual invoice number
                                                    // default to 0 through Nz. foctan holds the value
                                                    // that passed IsNumeric earlier.
                                                    daybmaloomat = Convert.ToDecimal(mainclass.Nz(tb_daybazpardakht.Text.Replace(",", ""), "0"));
                                                    foctan = Convert.ToInt32(mainclass.Nz(tb_shfactor.Text.Replace(",", ""), "0"));


                                                    // ckc and cmc of the buyer's account, together with
                                                    // the account number itself, fill the three
                                                    // masraf_check parameters.
                                                    int cmc2_masraf_check = run_sp.ckc(Convert.ToInt32(tb_shomarehesab.Text.Replace(",", "")));
                                                    int cmc3_masraf_check = run_sp.cmc(Convert.ToInt32(tb_shomarehesab.Text.Replace(",", "")));
                                                    int idmoin_masaref_check = Convert.ToInt32(tb_shomarehesab.Text.Replace(",", ""));
                                                    decimal tafaradodarsad = Convert.ToDecimal(mainclass.Nz(ntb_takhfif.Text.Replace(",", ""), "0")) + Convert.ToDecimal(mainclass.Nz(darsad.Text.Replace(",", ""), "0"));

                                                    // These carry the buyer's new balance and label,
                                                    // computed above, as mandeh_factor and
                                                    // tashim_factor.
                                                    decimal mandeh_factor = maandeh;
                                                    string tashim_factor = curent_cast;
                                                    long number_sanad_factor = Convert.ToInt64(num_fac);
                                                    decimal G_YAD_masaref_check = gamefactor;
                                                    decimal paye_g_masaref_check = gamefactor;

                                                    // trans_type is 1 for a sale and 90 when
                                                    // SelectedIndex is 1 (a purchase return).
                                                    int trans_type = 1;
                                                    if (cb_novee_factor.SelectedIndex == 1)
                                                    {
                                                        trans_type = 90;
                                                    }
                                                    string captiom3 = sharh_soldalin + ((Control)tb_namekharidar).Text.Replace(",", "");
                                                    int iddaramad = 0;
                                                    int ididccode = 0;
                                                    int idsandoghm = 0;

                                                    // idfactor2 carries the numeric SelectedValue of the
                                                    // invoice kind.
                                                    int idfactor2 = Convert.ToInt32(cb_novee_factor.SelectedValue);

                                                    //کارت اعتباری
                                                    decimal bedesankartetebari = 0;
                                                    // The card amount goes on the credit side with
                                                    // document code 115. ckckartetebari is fixed at 3 in
                                                    // this path, and cmc and the subsidiary id come from
                                                    // the selected bank, or from 0 when none is
                                                    // selected.
                                                    decimal bestankartetebari = Convert.ToDecimal(mainclass.Nz(tb_mab_bank.Text.Replace(",", ""), "0"));
                                                    int idsanadkartetebari = 115;
                                                    string captiomkartetebari = "کارت اعتباری شماره ثبت موقت " + numfact.Trim() +
                                                                         " از " + ((Control)tb_namekharidar).Text.Replace(",", "");
                                                    int vcodekartetebari = 0;
                                                    string Chequenokartetebari = "";
                                                    int curentcasekartetebari = Convert.ToInt32(tb_shomarehesab.Text.Replace(",", ""));
                                                    int idkolkartetebari = 0;
                                                    int idcasekartetebari = 0;
                                                    int idtafkartetebari = 0;
                                                    int ckckartetebari = 3;
                                                    int cmckartetebari = run_sp.cmc(Convert.ToInt32(cmb_bank_close.SelectedValue));
                                                    int idmoinkartetebari = Convert.ToInt32(cmb_bank_close.SelectedValue);
                                                    int cmc3kartetebari = 0;

                                                    decimal summab1kartetebari = 0;
                                                    string khradidarkartetebari = "";


                                                    //عوارض و مالیات
                                                    decimal avarezmaliat_bedahkar = Convert.ToDecimal(mainclass.Nz(tb_sum_av_ma.Text.Replace(",", ""), "0"));
                                                    // The tax amount goes on the debit side with
                                                    // document code 40. The caption wording depends on
                                                    // whether the invoice is a sale (index 0) or a
                                                    // return.
                                                    decimal avarezmaliat_bestankar = 0;
                                                    int idsanadavarezmaliat = 40;
                                                    string captiomavarezmaliat = "";
                                                    if (cb_novee_factor.SelectedIndex == 0)
                                                    {
                                                        captiomavarezmaliat = "عوارض و مالیات فاکتور فروش به شماره ثبت موقت " + numfact.Trim() + " به " + ((Control)tb_namekharidar).Text.Replace(",", "");
                                                    }
                                                    else
                                                    {
                                                        captiomavarezmaliat = "عوارض و مالیات فاکتور مرجوعی خرید به شماره ثبت موقت " + numfact.Trim() + " به " + ((Control)tb_namekharidar).Text.Replace(",", "");
                                                    }
                                                    int vcodeavarezmaliat = 0;
                                                    string Chequenoavarezmaliat = "";
                                                    int idkolavarezmaliat = 0;
                                                    int idmoinavarezmaliat = 0;
                                                    int idtafavarezmaliat = 0;
                                                    int ckcavarezmaliat = 0;


                                                    //بدست اوردن حساب عوارض مالیات
                                                    DataSet tafsilavmali;
                                                    // The tafseal row with st_taf=14 supplies the ledger
                                                    // ids used for tax. With no row they stay 0, and
                                                    // only the first row is read.
                                                    tafsilavmali = mainclass.selsql("select id,idkol,idmoin from dbo.tafseal where st_taf=14");
                                                    int idkol_avarezmaliat = 0;
                                                    int idmoin_avarezmaliat = 0;
                                                    int idtaf_avarezmaliat = 0;
                                                    if (tafsilavmali.Tables[0].Rows.Count > 0)
                                                    {

                                                        idkol_avarezmaliat = Convert.ToInt32(tafsilavmali.Tables[0].Rows[0]["idkol"]);
                                                        idmoin_avarezmaliat = Convert.ToInt32(tafsilavmali.Tables[0].Rows[0]["idmoin"]);
                                                        idtaf_avarezmaliat = Convert.ToInt32(tafsilavmali.Tables[0].Rows[0]["id"]);
                                                    }



                                                    int idsec = 0;
                                                    decimal mabkart = 0;
                                                    string shkart = "";
                                                    //نام تفضیلی
                                                    string nametafsilisecondary = mainclass.Nz(tb_sec_nam.Text.Replace(",", "").Trim(), "");
                                                    // Convert.ToDecimal of a bool gives 1 for checked
                                                    // and 0 for unchecked.
                                                    decimal darai = Convert.ToDecimal(chb_darai.Checked);

                                                    // An empty reference box is set to "0" on the form,
                                                    // and then parsed into refrence.
                                                    if (string.IsNullOrEmpty(ntb_ref.Text.Replace(",", "").ToString().Trim()))
                                                    {
                                                        ntb_ref.Text = "0";
                                                    }

                                                    decimal refrence = Convert.ToDecimal(mainclass.Nz(ntb_ref.Text.Replace(",", "").ToString(), "0"));

                                                    // An entry number of 0 means none was assigned. Only
                                                    // a short message is shown and nothing is posted.
                                                    if (Convert.ToDecimal(numfact) == 0)
                                                    {
                                                        MessageBox.Show("اشکال در تخصیص شماره سند");
                                                    }
                                                    else
                                                    {
                                                        // One call hands closeins_sp every value prepared
                                                        // above, in its fixed order. These include the buyer
                                                        // balance (mandeh/curen_tashim and again
                                                        // mandeh_factor/tashim_factor), the visitor balance
                                                        // (QISCUR/QSCUR), both invoice-kind sets, and the
                                                        // card, tax and warehouse values. The literal 0
                                                        // stands in the slot where close_edit receives
                                                        // gardesh_man.
                                                        run_sp.closeins_sp(idca2, mandeh, curen_tashim, dat, map, (long)numsanad_visitor,
                                                                       katname, best_san_mahin, bede_san_mahin,
                                                                       takhifif_virtype, idcol, idmoin_s, vircode, idcast, vircode_s, bedesancod,
                                                                       bedesan, bestancod, mande_sanad, taeen_sanad, kol_s, sharh, sharh1, val, Cheridno, iduserin,
                                                                       usernam, idtaf_s, idnaghd, idkol, ckc, idmoin, cmc, idtaf, curentcase, 0, gardesh_scur, QISCUR, QTMCUR, QSCUR,
                                                                       QVCUR, QCM, QCC, QSGH, QTANZ, QTSF, Nosanad, ek, numfact,
                                                                       mabaleg_kala, jam_ekhlalkala, gam_daryafti, gam_pardakhti, jam_takhfif_others,
                                                                       jam_summab1, fromprg_acc, translstyp_kala, translstyp_pasandaz, fromprg_others,
                                                                       naghdi_kharidar, bong_kharidar, takhfif_kharidar, cheke_kharidar, ek_kharidar, yaddasht,
                                                                       Cheridno_kharidar, Cheridkontrol, chequenooriginal, vcode3, curentcase_kharidar, kol,
                                                                       idcase, idtaf_kharidar, code_kharidar, fromprg, ckc2, ckc3, cmc3_others, cmc1, cmc2, cmc3,
                                                                       cmc3_weighted, idkol_kasr, idmoin_kasr, gardesh_check, user_take_tanzil, gardesh_tanzil,
                                                                       number_sanad, foctan, number_fact_man, daybmaloomat, first_state, second_state,
                                                                       mabaleg_kala_marjooi, jam_ekhlalkala_marjooi, gam_daryafti_marjooi, gam_pardakhti_marjooi,
                                                                       jam_takhfif_marjooi, jam_summab1_marjooi, fromprg_acc_marjooi, translstyp_kala_marjooi,
                                                                       translstyp_pasandaz_marjooi, fromprg_others_marjooi, naghdi_marjooi, bong_marjooi,
                                                                       takhfif_marjooi, cheke_marjooi, ek_marjooi, yaddasht_marjooi, Cheridno_marjooi,
                                                                       vcode3_marjooi, curentcase_marjooi, idcase_marjooi, idtaf_marjooi, fromprg_marjooi,
                                                                       ckc2_marjooi, ckc3_marjooi, cmc3_others_marjooi, cmc1_marjooi, cmc2_marjooi, cmc3_marjooi,
                                                                       cmc3_weighted_marjooi, idkol_kasr_marjooi, gardesh_check_marjooi, gardesh_tanzil_marjooi,
                                                                       user_take_tanzil_marjooi, jam_anbar, jam_anbar_best, fromprg_anbar, ek_anbar, sharh_anbar,
                                                                       idkol_anbar, idmoin_anbar, idtaf_anbar, code_anbar1, code_anbar2, code_anbar3, code_anbar4,
                                                                       vcode_anbar, gardesh_anbar, matn_sanad_anbar, jam_pardakhtha, jam_kol_factor, fromprg_factor,
                                                                       sharh_factor, ek_factor, yaddasht_factor, idcast_factor, id_l6, code_factor,
                                                                       cmc2_masraf_check, cmc3_masraf_check, idmoin_masaref_check, tafaradodarsad, mandeh_factor,
                                                                       tashim_factor, number_sanad_factor, G_YAD_masaref_check, paye_g_masaref_check, trans_type,
                                                                       captiom3, iddaramad, ididccode, idsandoghm, idfactor2, id_l5,
                                                                       bedesankartetebari, bestankartetebari, idsanadkartetebari, captiomkartetebari,
                                                                       vcodekartetebari, Chequenokartetebari, curentcasekartetebari, idkolkartetebari,
                                                                       idcasekartetebari, idtafkartetebari, ckckartetebari, cmckartetebari, idmoinkartetebari,
                                                                       cmc3kartetebari, summab1kartetebari, khradidarkartetebari,
                                                                       avarezmaliat_bedahkar, avarezmaliat_bestankar, idsanadavarezmaliat, captiomavarezmaliat,
                                                                       vcodeavarezmaliat, Chequenoavarezmaliat, idkolavarezmaliat, idmoinavarezmaliat,
                                                                       idtafavarezmaliat, ckcavarezmaliat, idkol_avarezmaliat, idmoin_avarezmaliat, idtaf_avarezmaliat,
                                                                       idsec, mabkart, shkart, nametafsilisecondary, darai, idmoin_kasr_marjooi, refrence);
                                                        // nf receives the new entry number, parsed from
                                                        // vircode_s, before get_extra_factor1.save() runs.
                                                        // The edit path calls save() without assigning nf.
                                                        get_extra_factor1.nf = Convert.ToInt32(vircode_s);
                                                        get_extra_factor1.save();

                                                        //بدست آوردن شماره فاكتور
                                                        string noname = run_sp.sharch_nf2((int)num_fac);
                                                        // The sums are refreshed for the new entry before
                                                        // the user is asked anything. The edit path does
                                                        // this only after the print form closes.
                                                        refresh_sum_lasttot_close(Convert.ToInt64(num_fac));
                                                        // When show_sanad_factor equals 1, Yes is the
                                                        // default button; otherwise No is. Pressing Enter
                                                        // therefore opens or skips the document viewer
                                                        // according to that setting.
                                                        var shsh = MessageBoxDefaultButton.Button1;
                                                        if (globalvarable.show_sanad_factor == 1)
                                                        {
                                                            shsh = MessageBoxDefaultButton.Button1;
                                                        }
                                                        else
                                                        {
                                                            shsh = MessageBoxDefaultButton.Button2;
                                                        }
                                                        // The message shows the temporary-entry number and
                                                        // the invoice number returned by sharch_nf2. Yes
                                                        // opens frm_show_asnad for the entry.
                                                        DialogResult dr = MessageBox.Show("شماره ثبت موقت " + numfact.ToString() + "شماره فاکتور " + noname +
                                                                                          "\nآیا مایل به مشاهده سند هستید",
                                                                                          "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, shsh,
                                                                                          MessageBoxOptions.RightAlign);
                                                        if (dr == DialogResult.Yes)
                                                        {
                                                            var mm = new frm_show_asnad(Convert.ToInt32(numfact));
                                                            myclass.s.showf(mm);
                                                        }
                                                        rpti.userset();

                                                        // Depending on opencast_afterclose, a1 either
                                                        // reopens the account with opencast_close or runs
                                                        // close_cast.
                                                        if (globalvarable.opencast_afterclose)
                                                        {
                                                            a1.opencast_close(Convert.ToInt32(tb_shomarehesab.Text.Replace(",", "")));
                                                        }
                                                        else
                                                        {
                                                            a1.close_cast();
                                                        }

                                                        // The print form is built on a1 and given the
                                                        // account number and the entry number, each falling
                                                        // back to "0". It is shown modally through
                                                        // showf_showdialog and disposed after it returns.
                                                        var ff = new print(a1);

                                                        ff.tb_idcast.Text = mainclass.Nz(tb_shomarehesab.Text.Replace(",", "").Trim(), "0");
                                                        ff.tb_idtot.Text = mainclass.Nz(tb_idtot.Text.Replace(",", "").Trim(), "0");

                                                        myclass.s.showf_showdialog(ff);
                                                        ff.Dispose();

                                                        ds10.Dispose();
                                                        tafsilavmali.Dispose();
                                                        // The open form named master is fetched from
                                                        // Application.OpenForms and cast. Its two
                                                        // start_thread methods receive the entry number and
                                                        // the account number before this form closes.
                                                        var f = (master)Application.OpenForms["master"];

                                                        //با استفاده از ریسمان مربوط به تراز محاسبه شود
                                                        f.start_thread_calculation(Convert.ToInt64(num_fac), 1);
                                                        f.start_thread_tasvie(Convert.ToInt32(tb_shomarehesab.Text.Replace(",", "")));
                                                        this.Close();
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
                else
                {
                    // Edit path: tb_idnaghd holds the id of an existing entry, which close_edit
                    // rewrites. It follows the same order as the new path with some differences.
                    // summab_cal runs first, and the 12- and 15-digit limits, the manual-number,
                    // repayment-days and chk_date checks are not repeated. The entry number comes
                    // from numfact_edit, and every changed value is logged afterwards.
                    decimal mande_edit = 0;
                    decimal maandeh = 0;
                    decimal jam_ezafat = 0;
                    decimal jam_apo = 0;
                    string curent_cast = "";
                    var ds_kharidar = new DataSet();

                    // Here summab_cal is called ahead of the credit checks. The new-entry path
                    // does not call it.
                    summab_cal();
                    rpti.userset();

                    if (!chkcredit()) return;

                    if (!chkcredit_chk()) return;

                    decimal jam_factor = 0;

                    ntb_takhfif.Text = mainclass.Nz(ntb_takhfif.Text.Replace(",", "").Trim(), "0");

                    // The cashbox test differs from the new path: Convert.ToString turns a null
                    // SelectedValue into an empty string, and IsNumeric then decides whether a
                    // cashbox counts as chosen. The cash box is not normalised to "0" in this
                    // path, so it must already hold a number.
                    if (Convert.ToDecimal(ntb_pardakhte_naghdi.Text.Replace(",", "").Trim()) != 0 && !mainclass.IsNumeric(Convert.ToString(mcb_sandogh.SelectedValue), "", 0, 0))
                    {
                        MessageBox.Show("لطفا صندوق را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                        mcb_sandogh.Focus();
                    }
                    else if (Convert.ToDecimal(ntb_pardakhte_naghdi.Text.Replace(",", "")) < 0)
                    {
                        // A negative cash amount is refused.
                        MessageBox.Show("مبلغ پرداختي نمي تواند منفي باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        ntb_pardakhte_naghdi.Focus();
                    }
                    else
                    {
                        //در صورتی که ویزیتور استفاده شود ولی كاربر انتخاب نكند
                        if (globalvarable.use_visitor && cb_novee_factor.SelectedIndex == 0)
                        {
                            if (mcb_visitor.SelectedIndex == -1)
                            {
                                // The same visitor requirement for sales as in the new path
                                // applies here.
                                MessageBox.Show("لطفا نام ويزيتور را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                                mcb_visitor.Focus();
                                return;

                            }
                        }


                        // The commission needs a visitor whose SelectedValue converts to at least
                        // 1, instead of the SelectedIndex test of the new path.
                        if (Convert.ToDecimal(ntb_hagolamal.Text.Replace(",", "")) > 0 && Convert.ToInt32(mcb_visitor.SelectedValue) < 1)
                        {
                            MessageBox.Show("لطفا نام ويزيتور را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                           MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                            mcb_visitor.Focus();
                        }
                        else if (Convert.ToDecimal(tb_mab_bank.Text.Replace(",", "").Trim()) != 0 && cmb_bank_close.SelectedIndex == -1)
                        {
                            // A card amount with no bank is refused. Here focus goes to the amount
                            // box, tb_mab_bank, rather than to the bank list.
                            MessageBox.Show("لطفا نام بانک را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                            tb_mab_bank.Focus();
                        }
                        else if (Convert.ToDecimal(tb_mab_bank.Text.Replace(",", "")) < 0)
                        {
                            // A negative card amount is refused.
                            MessageBox.Show("مبلغ بانک نمي تواند منفي باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_mab_bank.Focus();
                        }
                        else if (!mainclass.cup2(Convert.ToInt32(tb_shomarehesab.Text), 3, 1, 0))
                        {
                            // The account permission is checked as in the new path, but the
                            // account text is parsed without removing commas.
                            MessageBox.Show("شما مجوز ثبت جدید برای این شخص را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                        else
                        {
                            if (Convert.ToDecimal(ntb_hagolamal.Text.Replace(",", "")) > 0 && Convert.ToInt32(mcb_visitor.SelectedIndex) != -1)
                            {
                                // The visitor, cashbox and bank permission checks repeat the new
                                // path's conditions exactly.
                                if (!mainclass.cup2(Convert.ToInt32(mcb_visitor.SelectedValue), 3, 1, 0))
                                {
                                    MessageBox.Show("شما مجوز ثبت جدید برای این ویزیتور را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                                    MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                                    MessageBoxOptions.RightAlign);
                                    return;

                                }

                            }
                            if (Convert.ToDecimal(ntb_pardakhte_naghdi.Text.Replace(",", "")) != 0 && Convert.ToInt32(mcb_sandogh.SelectedIndex) != -1)
                            {
                                //اگر مجوز ثبت جدید برای این صندوق یا بانک را نداشته باشد
                                if (!mainclass.cup2(Convert.ToInt32(mcb_sandogh.SelectedValue), 3, 1, 0))
                                {
                                    MessageBox.Show("شما مجوز ثبت جدید برای این صندوق را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                                    MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                                    MessageBoxOptions.RightAlign);
                                    return;

                                }
                            }

                            if (Convert.ToDecimal(tb_mab_bank.Text.Replace(",", "")) != 0 && cmb_bank_close.SelectedIndex != -1)
                            {
                                if (!mainclass.cup2(Convert.ToInt32(cmb_bank_close.SelectedValue), 3, 1, 0))
                                {
                                    MessageBox.Show("شما مجوز ثبت جدید برای این بانک را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                                    MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                                    MessageBoxOptions.RightAlign);
                                    return;

                                }
                            }
                            // The same re-entry guard applies. In this path, no later branch
                            // resets chk_sabt before the form closes.
                            if (chk_sabt == 1)
                            {
                                MessageBox.Show("احتمال ثبت مجدد!!\n ثبت متوقف شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            }
                            else
                            {
                                chk_sabt = 1;

                                // The first close_sp call is identical to the new path: @st 4 with
                                // idca, and the same tables read afterwards.
                                st = 4;
                                try
                                {
                                    conn.Open();
                                    var comm = conn.CreateCommand();
                                    comm.CommandText = "close_sp";
                                    comm.CommandTimeout = 15000;
                                    comm.CommandType = CommandType.StoredProcedure;
                                    comm.Parameters.AddWithValue("@st", st);
                                    comm.Parameters.AddWithValue("@idcast", idca);
                                    var da = new SqlDataAdapter(comm);
                                    ds.Clear();
                                    da.Fill(ds);
                                }
                                catch (SqlException ex)
                                {
                                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    run_sp.set_exception_log(Name, "close_sp", extention.setlenformsg(ex.Message), "4");
                                }
                                catch (Exception ex1)
                                {
                                    run_sp.set_exception_log(Name, "no_sp,bt_sabt_Click()", extention.setlenformsg(ex1.Message), "");
                                }
                                finally
                                {
                                    conn.Close();
                                }

                                // The invoice total is read from exp4 and adjusted by the
                                // deduction and addition boxes as before. Here those two boxes are
                                // parsed without removing commas.
                                jam_factor = Convert.ToDecimal(ds.Tables[0].Rows[0]["exp4"]);


                                jam_factor = jam_factor - Convert.ToDecimal(ntb_game_kasr_azfactor.Text) +
                                             Convert.ToDecimal(ntb_game_ezafe_befactor.Text);

                                if (ds.Tables[2].Rows.Count > 0)
                                {
                                    jam_apo = Convert.ToDecimal(mainclass.Nz(ds.Tables[2].Rows[0]["summa"].ToString(), "0"));
                                }
                                if (ds.Tables[3].Rows.Count > 0)
                                {
                                    jam_ezafat = Convert.ToDecimal(mainclass.Nz(ds.Tables[3].Rows[0]["sumav"].ToString(), "0"));
                                }

                                string curent_tashim;
                                // The stored balance and label are read from table 1, with the
                                // same defaults as in the new path.
                                if (ds.Tables[1].Rows.Count > 0)
                                {
                                    if (string.IsNullOrEmpty(Convert.ToString(ds.Tables[1].Rows[0]["mand"]).Trim())) mande_edit = 0;
                                    else mande_edit = Convert.ToDecimal(ds.Tables[1].Rows[0]["mand"]);
                                    curent_tashim = Convert.ToString(mainclass.Nz(ds.Tables[1].Rows[0]["tsh"].ToString().Trim(), "بستانكار")).Trim();
                                }
                                else
                                {
                                    mande_edit = 0;
                                    curent_tashim = "بستانكار";
                                }
                                // num_fac comes from the numfact_edit field, the number of the
                                // entry being edited, instead of a fresh number from numf1. It is
                                // still shown in tb_idtot.
                                decimal num_fac = Convert.ToDecimal(numfact_edit);
                                tb_idtot.Text = num_fac.ToString();
                                // The total is rounded half-to-even as before. This path has no
                                // 12-digit limit on the total and no 15-digit limit on the
                                // balance.
                                jam_factor = Math.Round(jam_factor);

                                //شرح تراز
                                string sharh_soldalin = "  فاكتور فروش ";

                                if (Convert.ToDecimal(mainclass.Nz(ntb_pardakhte_naghdi.Text.Replace(",", ""), "0")) != 0) sharh_soldalin += "وپرداخت نقدي ";
                                if (Convert.ToDecimal(summab1) != 0) sharh_soldalin += "وپرداخت چك ";

                                //اگر بد هکار نبود مبلغ پرداختی به مبلغ بدهکاری حسابدارافزوده میشود
                                if (curent_tashim.Trim().Length == 8)
                                {
                                    // The same balance rule as the new path applies: an
                                    // 8-character label is a credit taken as positive, payments
                                    // are added and the total is subtracted. Here darsad is read
                                    // without removing commas.
                                    mande_edit = mande_edit + Convert.ToDecimal(mainclass.Nz(ntb_pardakhte_naghdi.Text.Replace(",", ""), "0")) + summab1 +
                                                 Convert.ToDecimal(mainclass.Nz(ntb_takhfif.Text.Replace(",", ""), "0"))
                                                 + Convert.ToDecimal(mainclass.Nz(darsad.Text, "0")) - jam_factor;
                                }

                                if (curent_tashim.Trim().Length == 6)
                                {
                                    // For the 6-character debtor label, the stored amount is
                                    // negated first, exactly as in the new path.
                                    mande_edit = -mande_edit + Convert.ToDecimal(mainclass.Nz(ntb_pardakhte_naghdi.Text.Replace(",", ""), "0")) + summab1 +
                                                 Convert.ToDecimal(mainclass.Nz(ntb_takhfif.Text.Replace(",", ""), "0")) + Convert.ToDecimal(mainclass.Nz(darsad.Text, "0"))
                                                 - jam_factor;
                                }
                                // The sign decides the label, and the absolute value is rounded,
                                // as before.
                                curent_tashim = "بستانكار";
                                if (mande_edit < 0) curent_tashim = "بدهكار";
                                mande_edit = Math.Abs(mande_edit);
                                mande_edit = Math.Round(mande_edit);

                                tb_31.Text = mande_edit.ToString();
                                tb_30.Text = mainclass.Nz(ntb_pardakhte_naghdi.Text.Replace(",", ""), "0");
                                tb_32.Text = curent_tashim.Trim();
                                tb_20.Text = num_fac.ToString();

                                // The account number is parsed straight from tb_shomarehesab in
                                // this path, so it must hold digits only.
                                int idca1 = Convert.ToInt32(tb_shomarehesab.Text);
                                maandeh = mande_edit;
                                curent_cast = curent_tashim.Trim();

                                int idca2 = Convert.ToInt32(tb_shomarehesab.Text);
                                decimal mandeh = mande_edit;
                                string curen_tashim = curent_tashim.Trim();
                                // The date is converted with ToMiladiDate without removing commas.
                                DateTime dat = Convert.ToDateTime(mainclass.ToMiladiDate(tb_date.Text));
                                int map = 0;
                                decimal haghov = Convert.ToDecimal(mainclass.Nz(ntb_hagolamal.Text.Replace(",", "").ToString(), "0"));
                                int fac_jadid = idca1;
                                string namcast = ((Control)tb_namekharidar).Text;
                                int idcast = Convert.ToInt32(mcb_visitor.SelectedValue);
                                if (idcast == 0 || haghov == 0) map = 1;
                                string katname = " حق الزحمه فروش فاكتور" + num_fac + " به آقاي " + namcast + " به شماره حساب " + fac_jadid.ToString();
                                decimal bede_san_mahin = haghov;
                                decimal best_san_mahin = 0;
                                int takhifif_virtype = 9;
                                //شماره سند ویزیتور
                                decimal numsanad_visitor = 0;
                                string str_vis;
                                // The visitor document number is looked up rather than assigned:
                                // DLookup reads idsanad from fn_naghd() for the row whose id is
                                // tb_idnaghd. Only a value that isint accepts is used; otherwise
                                // it stays 0. A nonzero commission here clears map but does not
                                // replace this number.
                                str_vis = mainclass.DLookup("idsanad", "fn_naghd()", "id=" + Convert.ToInt64(tb_idnaghd.Text.Replace(",", "").Trim()));
                                if (mainclass.isint(str_vis.Trim()))
                                {
                                    numsanad_visitor = Convert.ToInt32(str_vis.Trim());
                                }
                                if (Convert.ToDecimal(mainclass.Nz(ntb_hagolamal.Text.Replace(",", "").ToString(), "0")) != 0)
                                {
                                    map = 0;
                                }

                                // The second call with @st 5 and the visitor id is identical to
                                // the new path.
                                st = 5;
                                try
                                {
                                    conn.Open();
                                    var comm = conn.CreateCommand();
                                    comm.CommandText = "close_sp";
                                    comm.CommandTimeout = 15000;
                                    comm.CommandType = CommandType.StoredProcedure;
                                    comm.Parameters.AddWithValue("@st", st);
                                    comm.Parameters.AddWithValue("@idcast", idcast);
                                    var da = new SqlDataAdapter(comm);
                                    ds.Clear();
                                    da.Fill(ds);
                                }
                                catch (SqlException ex)
                                {
                                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    run_sp.set_exception_log(Name, "close_sp", extention.setlenformsg(ex.Message), "5");
                                }
                                catch (Exception ex1)
                                {
                                    run_sp.set_exception_log(Name, "no_sp,bt_sabt_Click()", extention.setlenformsg(ex1.Message), "");
                                }
                                finally
                                {
                                    conn.Close();
                                }

                                decimal mande = 0;
                                // The visitor balance uses the same sign rule as in the new path.
                                // For example, creditor 200 with commission 50 gives −250, so
                                // creditor 250.
                                if (ds.Tables[0].Rows.Count > 0) mande = Convert.ToDecimal(ds.Tables[0].Rows[0]["mand"]);
                                string taeen = "بستانكار";
                                if (ds.Tables[1].Rows.Count > 0) taeen = Convert.ToString(ds.Tables[1].Rows[0]["tsh"]);
                                if (taeen.Length == 8) mande = -mande;
                                mande = mande - bede_san_mahin + best_san_mahin;
                                taeen = "بدهكار";
                                if (mande <= 0) taeen = "بستانكار";
                                mande = Math.Abs(mande);

                                bede_san_mahin = haghov;
                                best_san_mahin = haghov;
                                takhifif_virtype = 8;
                                int idcol = 0;
                                int idmoin_s = 0;
                                int vircode = 0;
                                string captiom = " حق ويزيت";
                                string vircode_s = Convert.ToString(num_fac);
                                decimal bedesancod = 0;
                                decimal bedesan = haghov;
                                decimal bestancod = haghov;
                                decimal mande_sanad = 0;
                                int taeen_sanad = 8;
                                int kol_s = 109;
                                string sharh = " حق ويزيت فاكتور شماره " + num_fac + " به " + namcast;
                                string sharh1 = katname;
                                int val = 0;
                                string Cheridno = "";
                                int iduserin = rpti.curuserid();
                                string usernam = rpti.curusernam();
                                int idtaf_s = 0;
                                int idnaghd = 0;
                                int idkol = 29;
                                int ckc = run_sp.ckc(idcast);
                                int idmoin = 30;
                                int cmc = run_sp.cmc(idcast);
                                int idtaf = 0;

                                DataSet ds10;
                                // The st_taf=22 lookup sets idkol, idmoin and idtaf in both of its
                                // branches.
                                ds10 = mainclass.selsql("select * from tafseal where st_taf=22");
                                if (ds10.Tables[0].Rows.Count > 0)
                                {
                                    idkol = Convert.ToInt32(ds10.Tables[0].Rows[0]["idkol"]);
                                    idmoin = Convert.ToInt32(ds10.Tables[0].Rows[0]["idmoin"]);
                                    idtaf = Convert.ToInt32(ds10.Tables[0].Rows[0]["id"]);
                                }
                                else
                                {
                                    idkol = 0;
                                    idmoin = 0;
                                    idtaf = 0;
                                }

                                int curentcase = idcast;
                                // gardesh_man is an int 0 here and is passed to close_edit in the
                                // slot where closeins_sp received a literal 0.
                                int gardesh_man = 0;
                                decimal gardesh_scur = 0;
                                decimal QISCUR = mande;
                                string QTMCUR = "";
                                string QSCUR = taeen;
                                //شماره سند مربوط به فاکتور
                                long QVCUR = (long)numsanad_visitor;
                                int QCM = 0;
                                int QCC = 0;
                                int QSGH = 0;
                                bool QTANZ = false;
                                bool QTSF = false;
                                int Nosanad = 0;

                                //بدست اوردن شماره سند
                                if (!run_sp.readidpc1(out Nosanad))
                                {
                                    // readidpc1 failed. Only the message is shown, and nothing is
                                    // posted.
                                    MessageBox.Show("انجام عمليات امكان پذير نمي باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                }
                                else
                                {
                                    ntb_pardakhte_naghdi.Text = Convert.ToString(mainclass.Nz(ntb_pardakhte_naghdi.Text.Replace(",", ""), "0"));

                                    // gamefactor and mabaleg_kala are parsed from their boxes
                                    // without removing commas.
                                    decimal gamefactor = Convert.ToDecimal(ntb_gamefactor.Text);
                                    int ek = 0;

                                    string numfact = Convert.ToString(num_fac);
                                    decimal mabaleg_kala = Convert.ToDecimal(ntb_game_mablaghe_kala.Text);
                                    decimal jam_ekhlalkala = 0;
                                    decimal gam_daryafti = 0;
                                    decimal gam_pardakhti = Convert.ToDecimal(mainclass.Nz(ntb_pardakhte_naghdi.Text.Replace(",", ""), "0"));
                                    decimal jam_takhfif_others = Convert.ToDecimal(mainclass.Nz(ntb_takhfif.Text.Replace(",", ""), "0")) + Convert.ToDecimal(mainclass.Nz(darsad.Text, "0"));
                                    decimal jam_summab1 = Convert.ToDecimal(mainclass.Nz(tb_summabchk.Text, "0"));
                                    int fromprg_acc = 100;
                                    int translstyp_kala = 1;
                                    int translstyp_pasandaz = 14;
                                    int fromprg_others = 3;
                                    string naghdi_kharidar = "فروش كالا(جمع مبلغ كالا)ثبت موقت شماره" + Convert.ToString(num_fac) + " به " + ((Control)tb_namekharidar).Text;
                                    string bong_kharidar = "واريزي به صندوق بابت ثبت موقت شماره " + Convert.ToString(num_fac) + " فروش به " + ((Control)tb_namekharidar).Text + "( " + ((Control)tb_yaddasht).Text.Trim() + " )";
                                    string takhfif_kharidar = "تخفيف فروش بابت ثبت موقت شماره  " + Convert.ToString(num_fac) + "  به " + ((Control)tb_namekharidar).Text;
                                    string cheke_kharidar = "اسناد دريافتني - دريافت چك " + Convert.ToString(num_fac) + "  از " + ((Control)tb_namekharidar).Text;
                                    int ek_kharidar = 0;
                                    string yaddasht = mainclass.Nz(((Control)tb_yaddasht).Text, "");
                                    string Cheridno_kharidar = "";
                                    string Cheridkontrol = "";


                                    string chequenooriginal = "";
                                    int vcode3 = 0;

                                    int curentcase_kharidar = Convert.ToInt32(tb_shomarehesab.Text);
                                    int kol = Convert.ToInt32(tb_shomarehesab.Text);
                                    int idcase = 0;
                                    int idtaf_kharidar = 0;
                                    int code_kharidar = 0;
                                    // ckc1, for the id that code 1 resolves to, is computed here
                                    // and passed to close_edit. closeins_sp has no matching
                                    // argument.
                                    int ckc1 = run_sp.ckc(run_sp.cod_taf_auto(1, 0));
                                    int ckc2 = run_sp.ckc(Convert.ToInt32(mcb_sandogh.SelectedValue));
                                    int ckc3 = run_sp.ckc(run_sp.cod_taf_auto(5, 0));
                                    int cmc3_others = 5;
                                    int cmc1 = run_sp.cmc(run_sp.cod_taf_auto(1, 0));
                                    int cmc2 = run_sp.cmc(Convert.ToInt32(mcb_sandogh.SelectedValue));
                                    int cmc3 = run_sp.cmc(run_sp.cod_taf_auto(5, 0));
                                    int cmc3_weighted = 5;

                                    int idkol_kasr = run_sp.cod_taf_auto(1, 0);
                                    int idmoin_kasr = Convert.ToInt32(mcb_sandogh.SelectedValue);

                                    int gardesh_check = 0;
                                    int gardesh_tanzil = 0;
                                    string user_take_tanzil = "";
                                    // number_sanad is the visitor document number found by
                                    // DLookup, whereas the new path passes the entry number.
                                    long number_sanad = Convert.ToInt64(numsanad_visitor);
                                    int foctan = 0;
                                    int number_fact_man = 0;
                                    // daybmaloomat is an int here and a decimal in the new path.
                                    // It is filled from the repayment-days box further down.
                                    int daybmaloomat = 0;
                                    bool first_state = false;
                                    bool second_state = false;

                                    //مرجوعی خرید
                                    decimal mabaleg_kala_marjooi = Convert.ToDecimal(ntb_game_mablaghe_kala.Text);
                                    decimal jam_ekhlalkala_marjooi = 0;
                                    decimal gam_daryafti_marjooi = 0;
                                    decimal gam_pardakhti_marjooi = Convert.ToDecimal(mainclass.Nz(ntb_pardakhte_naghdi.Text.Replace(",", ""), "0"));
                                    decimal jam_takhfif_marjooi = Convert.ToDecimal(mainclass.Nz(ntb_takhfif.Text.Replace(",", ""), "0")) + Convert.ToDecimal(mainclass.Nz(darsad.Text, "0"));
                                    decimal jam_summab1_marjooi = Convert.ToDecimal(mainclass.Nz(tb_summabchk.Text, "0"));
                                    int fromprg_acc_marjooi = 100;
                                    int translstyp_kala_marjooi = 1;
                                    int translstyp_pasandaz_marjooi = 14;
                                    int fromprg_others_marjooi = 3;
                                    string naghdi_marjooi = "مرجوعي خرید كالا(جمع مبلغ كالا)ثبت موقت  " + Convert.ToString(num_fac) + " به " + ((Control)tb_namekharidar).Text;
                                    string bong_marjooi = "واريزي به صندوق بابت ثبت موقت " + Convert.ToString(num_fac) + " مرجوعی خرید کالا به " + ((Control)tb_namekharidar).Text + "( " + ((Control)tb_yaddasht).Text.Trim() + " )";
                                    string takhfif_marjooi = "تخفيف مرجوعي خرید بابت ثبت موقت  " + Convert.ToString(num_fac) + "  به " + ((Control)tb_namekharidar).Text;
                                    string cheke_marjooi = "اسناد دريافتني - دريافت چك " + Convert.ToString(num_fac) + "  از " + ((Control)tb_namekharidar).Text;
                                    int ek_marjooi = 0;
                                    string yaddasht_marjooi = mainclass.Nz(((Control)tb_yaddasht).Text, "");
                                    string Cheridno_marjooi = "";
                                    int vcode3_marjooi = 0;
                                    int curentcase_marjooi = Convert.ToInt32(tb_shomarehesab.Text);
                                    int idcase_marjooi = 0;
                                    int idtaf_marjooi = 0;
                                    int fromprg_marjooi = 31;
                                    int ckc2_marjooi = 2;
                                    int ckc3_marjooi = 23;
                                    int cmc3_others_marjooi = 5;
                                    int cmc1_marjooi = run_sp.cmc(run_sp.cod_taf_auto(4, 0));
                                    int cmc2_marjooi = run_sp.cmc(Convert.ToInt32(mcb_sandogh.SelectedValue));
                                    int cmc3_marjooi = run_sp.cmc(run_sp.cod_taf_auto(24, 0));
                                    int cmc3_weighted_marjooi = 5;
                                    int idkol_kasr_marjooi = run_sp.cod_taf_auto(4, 0);
                                    int idmoin_kasr_marjooi = Convert.ToInt32(mcb_sandogh.SelectedValue);
                                    int gardesh_check_marjooi = 0;
                                    decimal gardesh_tanzil_marjooi = 0;
                                    string user_take_tanzil_marjooi = "";

                                    // The invoice kind picks ek and replaces sharh_soldalin in the
                                    // same way as in the new path.
                                    if (Convert.ToInt16(cb_novee_factor.SelectedValue) == 1)
                                    {
                                        ek = 1;
                                        sharh_soldalin = "فاكتور فروش";
                                    }
                                    else if (Convert.ToInt16(cb_novee_factor.SelectedValue) == 2)
                                    {
                                        ek = 2;
                                        sharh_soldalin = "فاكتور مرجوعي خريد";
                                    }

                                    decimal jam_anbar = 0;
                                    decimal jam_anbar_best = 0;
                                    int fromprg_anbar = 100;
                                    int ek_anbar = 0;
                                    string sharh_anbar = "";
                                    int idkol_anbar = 0;
                                    int idmoin_anbar = 0;
                                    int idtaf_anbar = 0;
                                    int code_anbar1 = 25;
                                    int code_anbar2 = 29;
                                    int code_anbar3 = 57;
                                    int code_anbar4 = 56;
                                    int vcode_anbar = 0;
                                    decimal gardesh_anbar = 0;
                                    string matn_sanad_anbar = "";

                                    decimal ezafe_pardakht = 0;
                                    // The overpayment rule is the same: when payments exceed the
                                    // invoice amount, the excess raises gamefactor and the unpaid
                                    // part becomes 0.
                                    decimal mande_factor = Convert.ToDecimal(mainclass.Nz(ntb_gamefactor.Text, "0"))
                                                           - Convert.ToDecimal(mainclass.Nz(ntb_pardakhte_naghdi.Text.Replace(",", ""), "0"))
                                                           - Convert.ToDecimal(mainclass.Nz(tb_summabchk.Text, "0"))
                                                           - (Convert.ToDecimal(mainclass.Nz(ntb_takhfif.Text.Replace(",", ""), "0")) + Convert.ToDecimal(mainclass.Nz(darsad.Text, "0")));
                                    if (mande_factor < 0)
                                    {
                                        ezafe_pardakht = Math.Abs(mande_factor);
                                        gamefactor = Convert.ToDecimal(mainclass.Nz(ntb_gamefactor.Text, "0")) + ezafe_pardakht;
                                        mande_factor = 0;
                                    }
                                    // The settlement total again includes the card amount.
                                    decimal jam_pardakhtha = Convert.ToDecimal(mainclass.Nz(ntb_pardakhte_naghdi.Text.Replace(",", ""), "0"))
                                                             + Convert.ToDecimal(mainclass.Nz(tb_summabchk.Text, "0"))
                                                             + Convert.ToDecimal(mainclass.Nz(ntb_takhfif.Text.Replace(",", ""), "0"))
                                                             + Convert.ToDecimal(mainclass.Nz(darsad.Text, "0"))
                                                             + Convert.ToDecimal(mainclass.Nz(tb_mab_bank.Text.Replace(",", ""), "0"));
                                    // The tax amount is again added to the adjusted invoice total.
                                    decimal jam_kol_factor = jam_factor + Convert.ToDecimal(mainclass.Nz(tb_sum_av_ma.Text.Replace(",", "").ToString(), "0"));
                                    int fromprg_factor = 101;
                                    string sharh_factor = sharh_soldalin + " به " + ((Control)tb_namekharidar).Text + " (" + mainclass.Nz(((Control)tb_yaddasht).Text, "") + ")";
                                    int ek_factor = 0;
                                    string yaddasht_factor = mainclass.Nz(((Control)tb_yaddasht).Text, "");
                                    int idcast_factor = Convert.ToInt32(tb_shomarehesab.Text);
                                    int id_l6 = 0;
                                    if (cmb_l6.SelectedValue != null) id_l6 = Convert.ToInt32(cmb_l6.SelectedValue);
                                    int id_l5 = 0;
                                    if (cmb_l5.SelectedValue != null) id_l5 = Convert.ToInt32(cmb_l5.SelectedValue);
                                    int code_factor = 0;
                                    daybmaloomat = Convert.ToInt32(mainclass.Nz(tb_daybazpardakht.Text.Replace(",", ""), "0"));
                                    foctan = Convert.ToInt32(mainclass.Nz(tb_shfactor.Text.Replace(",", ""), "0"));


                                    int cmc2_masraf_check = run_sp.ckc(Convert.ToInt32(tb_shomarehesab.Text));
                                    int cmc3_masraf_check = run_sp.cmc(Convert.ToInt32(tb_shomarehesab.Text));
                                    int idmoin_masaref_check = Convert.ToInt32(tb_shomarehesab.Text);
                                    decimal tafaradodarsad = Convert.ToDecimal(mainclass.Nz(ntb_takhfif.Text.Replace(",", ""), "0")) + Convert.ToDecimal(mainclass.Nz(darsad.Text, "0"));

                                    decimal mandeh_factor = maandeh;
                                    string tashim_factor = curent_cast;
                                    long number_sanad_factor = Convert.ToInt64(num_fac);
                                    decimal G_YAD_masaref_check = gamefactor;
                                    decimal paye_g_masaref_check = gamefactor;

                                    int trans_type = 1;
                                    string captiom3 = sharh_soldalin + ((Control)tb_namekharidar).Text;
                                    int iddaramad = 0;
                                    int ididccode = 0;
                                    int idsandoghm = 0;

                                    int idfactor2 = Convert.ToInt32(cb_novee_factor.SelectedValue);

                                    // iduser, havalehmoadian (always true here) and havaletdate,
                                    // which is today's date taken from ShamsiDateNow and converted
                                    // with ToSmalMiladiDate, are arguments only close_edit
                                    // receives.
                                    int iduser = rpti.curuserid();
                                    bool havalehmoadian = true;
                                    DateTime havaletdate = Convert.ToDateTime(mainclass.ToSmalMiladiDate(mainclass.ShamsiDateNow()));

                                    //کارت اعتباری
                                    decimal bedesankartetebari = 0;
                                    // The card amount is again the credit side with code 115. Here
                                    // ckc is derived from the selected bank instead of the fixed
                                    // 3.
                                    decimal bestankartetebari = Convert.ToDecimal(mainclass.Nz(tb_mab_bank.Text.Replace(",", ""), "0"));
                                    int idsanadkartetebari = 115;
                                    string captiomkartetebari = "کارت اعتباری شماره ثبت موقت " + numfact.Trim() +
                                                         " از " + ((Control)tb_namekharidar).Text;
                                    int vcodekartetebari = 0;
                                    string Chequenokartetebari = "";
                                    int curentcasekartetebari = 0;
                                    int idkolkartetebari = 0;
                                    int idcasekartetebari = 0;
                                    int idtafkartetebari = 0;
                                    int ckckartetebari = run_sp.ckc(Convert.ToInt32(cmb_bank_close.SelectedValue));
                                    int cmckartetebari = run_sp.cmc(Convert.ToInt32(cmb_bank_close.SelectedValue));
                                    int idmoinkartetebari = Convert.ToInt32(cmb_bank_close.SelectedValue);
                                    int cmc3kartetebari = 0;

                                    decimal summab1kartetebari = 0;
                                    string khradidarkartetebari = "";
                                    int idban = 0;
                                    int idbankkart1;
                                    // idban keeps the bank id stored in tb_idbankkart only when it
                                    // differs from the bank now selected; otherwise it is 0. For
                                    // example, a stored bank 12 with bank 15 selected gives idban
                                    // 12, while 0 or a matching 15 gives 0.
                                    idbankkart1 = Convert.ToInt32(mainclass.Nz(tb_idbankkart.Text, "0"));
                                    if (idbankkart1 == 0 || idbankkart1 == idmoinkartetebari)
                                    {
                                        idban = 0;
                                    }
                                    else
                                    {
                                        idban = idbankkart1;
                                    }


                                    //عوارض و مالیات
                                    decimal avarezmaliat_bedahkar = Convert.ToDecimal(mainclass.Nz(tb_sum_av_ma.Text.Replace(",", ""), "0"));
                                    decimal avarezmaliat_bestankar = 0;
                                    int idsanadavarezmaliat = 40;
                                    string captiomavarezmaliat = "عوارض و مالیات فاکتور فروش به شماره ثبت  " + numfact.Trim() + " از " + ((Control)tb_namekharidar).Text;
                                    int vcodeavarezmaliat = 0;
                                    string Chequenoavarezmaliat = "";
                                    int idkolavarezmaliat = 0;
                                    int idmoinavarezmaliat = 0;
                                    int idtafavarezmaliat = 0;
                                    int ckcavarezmaliat = 0;


                                    //بدست اوردن حساب عوارض مالیات
                                    DataSet tafsilavmali;
                                    // The tax account is looked up again from the tafseal row with
                                    // st_taf=14, with 0 used when no row exists.
                                    tafsilavmali = mainclass.selsql("select id,idkol,idmoin from dbo.tafseal where st_taf=14 ");
                                    int idkol_avarezmaliat = 0;
                                    int idmoin_avarezmaliat = 0;
                                    int idtaf_avarezmaliat = 0;
                                    if (tafsilavmali.Tables[0].Rows.Count > 0)
                                    {

                                        idkol_avarezmaliat = Convert.ToInt32(tafsilavmali.Tables[0].Rows[0]["idkol"]);
                                        idmoin_avarezmaliat = Convert.ToInt32(tafsilavmali.Tables[0].Rows[0]["idmoin"]);
                                        idtaf_avarezmaliat = Convert.ToInt32(tafsilavmali.Tables[0].Rows[0]["id"]);
                                    }


                                    int idsec = 0;
                                    decimal mabkart = 0;
                                    string shkart = "";
                                    //نام تفضیلی
                                    string nametafsilisecondary = mainclass.Nz(tb_sec_nam.Text.Trim(), "");
                                    // The asset checkbox becomes 1 or 0, as in the new path.
                                    decimal darai = Convert.ToDecimal(chb_darai.Checked);

                                    // An empty reference box becomes "0". Here the text is parsed
                                    // without removing commas.
                                    if (string.IsNullOrEmpty(ntb_ref.Text.ToString().Trim()))
                                    {
                                        ntb_ref.Text = "0";
                                    }

                                    decimal refrence = Convert.ToDecimal(mainclass.Nz(ntb_ref.Text.ToString(), "0"));

                                    // An entry number of 0 stops the rewrite, with only a short
                                    // message.
                                    if (Convert.ToDecimal(numfact) == 0)
                                    {
                                        MessageBox.Show("اشکال در تخصیص شماره سند");
                                    }
                                    else
                                    {

                                        // close_edit takes the same long positional list as
                                        // closeins_sp with a few changes. The entry number goes
                                        // where the new path put the visitor document number.
                                        // ckc1, iduser, havaletdate, havalehmoadian and idban are
                                        // inserted at their own positions. The order must match
                                        // close_edit's parameter list.
                                        run_sp.close_edit(idca2, mandeh, curen_tashim, dat, map, Convert.ToInt64(num_fac),
                                                          katname, best_san_mahin, bede_san_mahin,
                                                          takhifif_virtype, idcol, idmoin_s, vircode, idcast, vircode_s, bedesancod,
                                                          bedesan, bestancod, mande_sanad, taeen_sanad, kol_s, sharh, sharh1, val, Cheridno,
                                                          iduserin,
                                                          usernam, idtaf_s, idnaghd, idkol, ckc, idmoin, cmc, idtaf, curentcase, gardesh_man,
                                                          gardesh_scur, QISCUR, QTMCUR, QSCUR,
                                                          QVCUR, QCM, QCC, QSGH, QTANZ, QTSF, Nosanad, ek, numfact,
                                                          mabaleg_kala, jam_ekhlalkala, gam_daryafti, gam_pardakhti, jam_takhfif_others,
                                                          jam_summab1, fromprg_acc, translstyp_kala, translstyp_pasandaz, fromprg_others,
                                                          naghdi_kharidar, bong_kharidar, takhfif_kharidar, cheke_kharidar, ek_kharidar, yaddasht,
                                                          Cheridno_kharidar, Cheridkontrol, chequenooriginal, vcode3, curentcase_kharidar, kol,
                                                          idcase, idtaf_kharidar, code_kharidar, ckc1, ckc2, ckc3, cmc3_others, cmc1, cmc2, cmc3,
                                                          cmc3_weighted, idkol_kasr, idmoin_kasr, gardesh_check, user_take_tanzil, gardesh_tanzil,
                                                          number_sanad, foctan, number_fact_man, daybmaloomat, first_state, second_state,
                                                          mabaleg_kala_marjooi, jam_ekhlalkala_marjooi, gam_daryafti_marjooi, gam_pardakhti_marjooi,
                                                          jam_takhfif_marjooi, jam_summab1_marjooi, fromprg_acc_marjooi, translstyp_kala_marjooi,
                                                          translstyp_pasandaz_marjooi, fromprg_others_marjooi, naghdi_marjooi, bong_marjooi,
                                                          takhfif_marjooi, cheke_marjooi, ek_marjooi, yaddasht_marjooi, Cheridno_marjooi,
                                                          vcode3_marjooi, curentcase_marjooi, idcase_marjooi, idtaf_marjooi, fromprg_marjooi,
                                                          ckc2_marjooi, ckc3_marjooi, cmc3_others_marjooi, cmc1_marjooi, cmc2_marjooi, cmc3_marjooi,
                                                          cmc3_weighted_marjooi, idkol_kasr_marjooi, gardesh_check_marjooi, gardesh_tanzil_marjooi,
                                                          user_take_tanzil_marjooi, jam_anbar, jam_anbar_best, fromprg_anbar, ek_anbar, sharh_anbar,
                                                          idkol_anbar, idmoin_anbar, idtaf_anbar, code_anbar1, code_anbar2, code_anbar3, code_anbar4,
                                                          vcode_anbar, gardesh_anbar, matn_sanad_anbar, jam_pardakhtha, jam_kol_factor, fromprg_factor,
                                                          sharh_factor, ek_factor, yaddasht_factor, idcast_factor, id_l6, code_factor,
                                                          cmc2_masraf_check, cmc3_masraf_check, idmoin_masaref_check, tafaradodarsad, mandeh_factor,
                                                          tashim_factor, number_sanad_factor, G_YAD_masaref_check, paye_g_masaref_check, trans_type,
                                                          captiom3, iddaramad, ididccode, idsandoghm, idfactor2, id_l5,
                                                          iduser, havaletdate, havalehmoadian, bedesankartetebari,
                                                          bestankartetebari, idsanadkartetebari, captiomkartetebari,
                                                          vcodekartetebari, Chequenokartetebari, curentcasekartetebari, idkolkartetebari,
                                                          idcasekartetebari, idtafkartetebari, ckckartetebari, cmckartetebari, idmoinkartetebari,
                                                          cmc3kartetebari, summab1kartetebari, khradidarkartetebari,
                                                          avarezmaliat_bedahkar, avarezmaliat_bestankar, idsanadavarezmaliat, captiomavarezmaliat,
                                                          vcodeavarezmaliat, Chequenoavarezmaliat, idkolavarezmaliat, idmoinavarezmaliat,
                                                          idtafavarezmaliat, ckcavarezmaliat, idkol_avarezmaliat, idmoin_avarezmaliat, idtaf_avarezmaliat,
                                                          idsec, mabkart, shkart, nametafsilisecondary, darai, idban, idmoin_kasr_marjooi, refrence);
                                        // After the rewrite, idnaghd_edit is set back to 0 on this
                                        // account's tafseal row. get_extra_factor1.save() is then
                                        // called without assigning nf here.
                                        mainclass.runsql("update dbo.tafseal set idnaghd_edit=0 where id=" + Convert.ToInt32(tb_shomarehesab.Text));
                                        get_extra_factor1.save();
                                        //ثبت تمام تغییرات
                                        string message_ch = "";
                                        // Change log: each *_first field holds an earlier value,
                                        // which is compared with the value now on the form. Every
                                        // difference is written by insert_yadfactor as a sentence
                                        // naming the old value, the new value and the entry
                                        // number. Dates are compared after both pass through
                                        // ToSmalMiladiDate.
                                        if (mainclass.ToSmalMiladiDate(dat_first) != mainclass.ToSmalMiladiDate(tb_date.Text))
                                        {
                                            message_ch = "تغییر تاریخ ثبت از تاریخ :" + dat_first.Trim() + "به تاریخ :" + tb_date.Text.Trim() + " در ثبت شماره " + Convert.ToString(num_fac);
                                            run_sp.insert_yadfactor(message_ch, num_fac.ToString(), Convert.ToInt32(tb_shomarehesab.Text));
                                        }
                                        // The deduction total is compared through the numeric
                                        // box's Value rather than its Text.
                                        if (Convert.ToDecimal(ntb_game_kasr_azfactor.Value) != jkf_first)
                                        {
                                            message_ch = "تغییر جمع کسر از فاکتور از مبلغ " + jkf_first.ToString() + " به مبلغ " +
                                                         Convert.ToString(Convert.ToDecimal(ntb_game_kasr_azfactor.Value)) +
                                                         " در ثبت شماره " + Convert.ToString(num_fac);
                                            run_sp.insert_yadfactor(message_ch, num_fac.ToString(), Convert.ToInt32(tb_shomarehesab.Text));
                                        }
                                        //ثبت تغییر درجمع اضافه فاکتور
                                        if (Convert.ToDecimal(ntb_game_ezafe_befactor.Value) != j_ezaf_first)
                                        {
                                            message_ch = "تغییر جمع اضافه به فاکتور از مبلغ " + j_ezaf_first.ToString() + " به مبلغ " +
                                                         Convert.ToString(Convert.ToDecimal(ntb_game_ezafe_befactor.Value)) +
                                                         " در ثبت موقت شماره " + Convert.ToString(num_fac);
                                            run_sp.insert_yadfactor(message_ch, num_fac.ToString(), Convert.ToInt32(tb_shomarehesab.Text));
                                        }
                                        //ثبت پرداخت نقدی
                                        if (Convert.ToDecimal(ntb_pardakhte_naghdi.Text.Replace(",", "")) != pnaghd_first ||
                                            Convert.ToInt32(mcb_sandogh.SelectedValue) != sandogh_value_first)
                                        {
                                            // A change of cash amount or cashbox is logged only
                                            // when the new cash amount is nonzero. For example,
                                            // 500 moved from one cashbox to another is logged, but
                                            // a change from 500 to 0 writes nothing.
                                            if (Convert.ToDecimal(ntb_pardakhte_naghdi.Text.Replace(",", "")) != 0)
                                            {
                                                message_ch = "تغییر پرداخت نقدی از مبلغ " + pnaghd_first.ToString() + " ( " + sandogh_first.Trim() +
                                                             " )  به مبلغ " + Convert.ToString(Convert.ToDecimal(ntb_pardakhte_naghdi.Text.Replace(",", ""))) +
                                                             " ( " + mainclass.Nz(((Control)mcb_sandogh).Text.ToString().Trim(), "") + " )  در ثبت شماره " +
                                                             Convert.ToString(num_fac);
                                                run_sp.insert_yadfactor(message_ch, num_fac.ToString(), Convert.ToInt32(tb_shomarehesab.Text));
                                            }

                                        }
                                        //ثبت کارت اعتباری
                                        if (Convert.ToDecimal(tb_mab_bank.Text.Replace(",", "")) != mab_bank_first ||
                                            Convert.ToInt32(cmb_bank_close.SelectedValue) != bankvalue_kart_first)
                                        {
                                            // The card amount or bank follows the same rule: a
                                            // change is logged only when the new card amount is
                                            // nonzero.
                                            if (Convert.ToDecimal(tb_mab_bank.Text.Replace(",", "")) != 0)
                                            {
                                                message_ch = "تغییر مبلغ کارت اعتباری از مبلغ " + mab_bank_first.ToString() + " ( " + banktxt_kart_first.Trim() +
                                                             " )  به مبلغ " + Convert.ToString(Convert.ToDecimal(tb_mab_bank.Text.Replace(",", ""))) +
                                                             " ( " + mainclass.Nz(((Control)cmb_bank_close).Text.ToString().Trim(), "") + " )  در ثبت شماره " +
                                                             Convert.ToString(num_fac);
                                                run_sp.insert_yadfactor(message_ch, num_fac.ToString(), Convert.ToInt32(tb_shomarehesab.Text));
                                            }
                                        }
                                        //ثبت تغییر مبلغ تخفیف
                                        if (Convert.ToDecimal(ntb_takhfif.Text.Replace(",", "")) != takhfif_first)
                                        {
                                            // A discount change is logged whenever the amount
                                            // differs, including a change to 0.
                                            message_ch = "تغییر تخفیف از مبلغ " + takhfif_first.ToString() + " به مبلغ " +
                                                         Convert.ToString(Convert.ToDecimal(ntb_takhfif.Text.Replace(",", ""))) +
                                                         " در ثبت شماره " + Convert.ToString(num_fac);
                                            run_sp.insert_yadfactor(message_ch, num_fac.ToString(), Convert.ToInt32(tb_shomarehesab.Text));
                                        }
                                        //ثبت مبلغ حق العمل
                                        if (Convert.ToDecimal(ntb_hagolamal.Text.Replace(",", "")) != haghv_first)
                                        {
                                            // A commission change is logged whenever the amount
                                            // differs from haghv_first.
                                            message_ch = "تغییرحق العمل ویزیتور از مبلغ " + haghv_first.ToString() + " به مبلغ " +
                                                         Convert.ToString(Convert.ToDecimal(ntb_hagolamal.Text.Replace(",", ""))) +
                                                         " در ثبت شماره " + Convert.ToString(num_fac);
                                            run_sp.insert_yadfactor(message_ch, num_fac.ToString(), Convert.ToInt32(tb_shomarehesab.Text));
                                        }

                                        //ثبت روزهای بازپرداخت
                                        if (!(Convert.ToInt32(mainclass.Nz(tb_daybazpardakht.Text.Replace(",", "").ToString(), "0")) ==
                                              day_first))
                                        {
                                            // The repayment days are compared after Nz turns an
                                            // empty box into 0. The logged new value is parsed
                                            // directly.
                                            message_ch = "تغییر تعداد روزهای بازپرداخت از  " + day_first.ToString() + "روز به  " +
                                                         Convert.ToString(Convert.ToInt32(tb_daybazpardakht.Text.Replace(",", ""))) +
                                                         "روز در ثبت شماره " + Convert.ToString(num_fac);
                                            run_sp.insert_yadfactor(message_ch, num_fac.ToString(), Convert.ToInt32(tb_shomarehesab.Text));
                                        }

                                        // The default button follows show_sanad_factor exactly as
                                        // in the new path.
                                        var shsh = MessageBoxDefaultButton.Button1;
                                        if (globalvarable.show_sanad_factor == 1)
                                        {
                                            shsh = MessageBoxDefaultButton.Button1;
                                        }
                                        else
                                        {
                                            shsh = MessageBoxDefaultButton.Button2;
                                        }
                                        // The success message names the edited entry. Yes opens
                                        // frm_show_asnad for it.
                                        if (MessageBox.Show("تغییرات با موفقیت در سند" + numfact.ToString() + "با موفقیت انجام شد\n\nآیا مایل به مشاهده سند حسابداری هستید",
                                                            "صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, shsh,
                                                            MessageBoxOptions.RightAlign) == DialogResult.Yes)
                                        {
                                            var vv = new frm_show_asnad(Convert.ToInt32(numfact));
                                            myclass.s.showf(vv);
                                        }
                                        var ff = new print(a1);

                                        ff.tb_idcast.Text = mainclass.Nz(tb_shomarehesab.Text.Replace(",", "").Trim(), "0");
                                        ff.tb_idtot.Text = mainclass.Nz(tb_idtot.Text.Replace(",", "").Trim(), "0");

                                        myclass.s.showf_showdialog(ff);
                                        // After the print form closes and is disposed, the
                                        // customer's sums are refreshed for num_fac. The new-entry
                                        // path refreshes them before its first message instead.
                                        ff.Dispose();
                                        //بدست آوردن مانده مشتری
                                        refresh_sum_lasttot_close(Convert.ToInt64(num_fac));
                                        rpti.userset();

                                        // a1 either reopens the account or runs close_cast,
                                        // depending on opencast_afterclose.
                                        if (globalvarable.opencast_afterclose)
                                        {
                                            a1.opencast_close(Convert.ToInt32(tb_shomarehesab.Text.Replace(",", "")));
                                        }
                                        else
                                        {
                                            a1.close_cast();
                                        }
                                        tafsilavmali.Dispose();
                                        // As in the new path, the master form's two start_thread
                                        // methods receive the entry number and the account number,
                                        // and then this form closes.
                                        var f = (master)Application.OpenForms["master"];

                                        //با استفاده از ریسمان مربوط به تراز محاسبه شود
                                        f.start_thread_calculation(Convert.ToInt64(num_fac), 1);
                                        f.start_thread_tasvie(Convert.ToInt32(tb_shomarehesab.Text.Replace(",", "")));
                                        this.Close();
                                    }
                                }
                            }
                        }

                    }
                }
            }
        }

        #endregion

        #endregion

    }
}
