/*
 * Builds a received-cheque temporary entry from the form's fields and hands it to stored-procedure
 * wrappers on run_sp, either as a new entry (chk_dar) or as an edit of a loaded one
 * (update_chk_dar). Both methods read the same controls and account-id fields in the same order
 * and call run_sp.readidpc1 first; if it fails, nothing is sent. After a successful save, the edit
 * path also writes one note per changed field by comparing the *_first snapshots with the current
 * controls. Both paths then offer a receipt print and reset the inputs through clear_tb. chkcr and
 * naghdcr run credit-limit checks on the entered amount through main.chk_cr.
 */
namespace CYVELIN
{
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX;
    using Janus.Windows.GridEX.EditControls;
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class frmTranshesab : Form
    {
        //-----------------------  ثبت موقت چک دریافتی   ----------------
        private void chk_dar()
        {
            // The new entry number comes from run_sp.numf(); it is kept as a double for shsanad,
            // the message and print_sanad_cm, and truncated to long for num2. For example, 1523.0
            // gives "1523" and 1523L.
            double num = Convert.ToDouble(run_sp.numf());
            long num2 = Convert.ToInt64((num));
            // Thousands separators are removed before parsing, so "1,250,000" becomes 1250000. The
            // same parsed amount also fills num4, sum and sumf. Text with other non-numeric
            // characters makes Convert.ToDecimal throw, and nothing here catches it.
            decimal num3 = Convert.ToDecimal(this.ntb_mab.Text.Replace(",", ""));
            decimal num4 = Convert.ToDecimal(this.ntb_mab.Text.Replace(",", ""));
            // tb_date holds a date that mainclass.ToMiladiDate converts before Convert.ToDateTime
            // parses it. A text it cannot convert throws before any database call.
            DateTime dat = Convert.ToDateTime(mainclass.ToMiladiDate(this.tb_date.Text));
            // The same type code 0x22 is used for type_sanad, type_sanad_ref and type_sanad2. The
            // edit method uses the same code in all three places.
            int type_sanad = 0x22;
            string sharh_sanad = mainclass.Nz(this.tb_sharhsanad.Text.Trim(), "");
            int m_adad = 0;
            int j_adad = 0;
            int k_adad = 0;
            // The zero counters, empty strings and zero cheque fields below are fixed arguments
            // for the wrapper call. None of them is read from the form.
            string shsanad = num.ToString();
            decimal sum = Convert.ToDecimal(this.ntb_mab.Text.Replace(",", ""));
            decimal int_curr = 0M;
            decimal int_ncurr = 0M;
            decimal sumf = Convert.ToDecimal(this.ntb_mab.Text.Replace(",", ""));
            int type_sanad_ref = 0x22;
            int type_sanad2 = 0x22;
            string sharh2 = mainclass.Nz(this.tb_sharh2.Text.Trim(), "");
            string t_g1 = mainclass.Nz(this.tb_tovzihat_g1.Text.Trim(), "");
            int factor_id = 0;
            int so_factor_id = 0;
            string str_cancel = "";
            string str_bed_bas = "";
            int idcast_ba = 0;
            int idcast_be = 0;
            // The current user's id and name from rpti go with the entry as its recording user.
            int num9 = rpti.curuserid();
            string curusenam = rpti.curusernam();
            int idl6_bas = 0;
            // Each level-5, level-6 and visitor combo gives its SelectedValue as an int. With no
            // selection it sends 0, which is also what clear_tb leaves behind by setting
            // SelectedIndex to -1.
            if (this.cmb_l6_bas.SelectedValue != null)
            {
                idl6_bas = Convert.ToInt32(this.cmb_l6_bas.SelectedValue);
            }
            int idl6_bed = 0;
            if (this.cmb_l6.SelectedValue != null)
            {
                idl6_bed = Convert.ToInt32(this.cmb_l6.SelectedValue);
            }
            int idl5_bas = 0;
            if (this.cmb_l5_bas.SelectedValue != null)
            {
                idl5_bas = Convert.ToInt32(this.cmb_l5_bas.SelectedValue);
            }
            int idl5_bed = 0;
            if (this.cmb_l5.SelectedValue != null)
            {
                idl5_bed = Convert.ToInt32(this.cmb_l5.SelectedValue);
            }
            int idvisitor_bas = 0;
            if (this.mcb_visitor_bas.SelectedValue != null)
            {
                idvisitor_bas = Convert.ToInt32(this.mcb_visitor_bas.SelectedValue);
            }
            int idvisitor_bed = 0;
            if (this.mcb_visitor.SelectedValue != null)
            {
                idvisitor_bed = Convert.ToInt32(this.mcb_visitor.SelectedValue);
            }
            // The kol/moin/tafseal ids for the credit (_ba) and debit (_be) sides are read from
            // form fields set elsewhere. Only these values are read here, not the grids.
            int type_check = 0;
            int idkol_ba = this.idkol_ba;
            int idkol_be = this.idkol_be;
            int idmoin_ba = this.idmoin_ba;
            int idmoin_bed = this.idmoin_be;
            int idtafseal_ba = this.idtafseal_ba;
            int idtafseal_bed = this.idtafseal_be;
            // A cast id is sent only when main.is_cast returns 1 for that side's tafseal.
            // Otherwise idcast_ba or idcast_be stays 0.
            if (main.is_cast(idtafseal_ba) == 1)
            {
                idcast_ba = idtafseal_ba;
            }
            if (main.is_cast(idtafseal_bed) == 1)
            {
                idcast_be = idtafseal_bed;
            }
            int ret_cheq = 0;
            decimal cheg_mab = 0M;
            decimal cheg_mabf = 0M;
            string cheq_fol = "";
            string cheq_folg = "";
            long cheq_id = 0L;
            int chei_kind = 0;
            int cheq_caseId = 0;
            int cheq_caseId1 = 0;
            bool isFromJaryan = false;
            bool cheq_shomareh = false;
            int rec_chk;
            // readidpc1 returns success and, through its out parameter, the value passed as
            // rec_chk. On failure the user sees an error naming readidpc1, and the form is not
            // cleared, so the inputs can be sent again.
            bool flag4 = run_sp.readidpc1(out rec_chk);
            if (flag4)
            {
                // One call carries the cheque fields (serial, amount, today's date, due date from
                // tb_sarresid, credit tafseal, description, bank, account number) and then the
                // voucher fields. chb_darai is converted to 1 or 0 and passed twice. The idtaf2
                // values come from the currently selected rows of both header grids. On failure
                // the form is left filled.
                if (!run_sp.trans_chk_sp(Convert.ToString(this.ntb_serial.Text), Convert.ToDecimal(this.ntb_mab.Text.Replace(",", "")), DateTime.Now.Date, Convert.ToDateTime(mainclass.ToMiladiDate(this.tb_sarresid.Text)), this.idtafseal_ba, ("چك دریافتنی  -" + mainclass.Nz(this.tb_tovzihat_g2.Text.ToString().Trim(), "")), this.tb_bank.Text.Trim(), num.ToString(), Convert.ToInt64((num)), 1, 0, 0, 0, this.tb_shomarehesab.Text, false, 0, num2, num3, num4, dat, type_sanad, sharh_sanad, m_adad, j_adad, k_adad, shsanad, sum, int_curr, int_ncurr, sumf, type_sanad_ref, type_sanad2, sharh2, t_g1, factor_id, so_factor_id, str_cancel, str_bed_bas, idcast_ba, num9, curusenam, idl6_bas, type_check, idkol_ba, idkol_be, idmoin_ba, idmoin_bed, idtafseal_ba, idtafseal_bed, ret_cheq, cheg_mab, cheg_mabf, cheq_fol, cheq_folg, cheq_id, chei_kind, cheq_caseId, cheq_caseId1, isFromJaryan, cheq_shomareh, rec_chk, idl6_bed, idl5_bas, idl5_bed, idvisitor_bas, idvisitor_bed, idcast_be, Convert.ToDecimal(this.chb_darai.Checked), Convert.ToDecimal(this.chb_darai.Checked), Convert.ToInt32(this.dg_sarfasl_bas.GetValue("idtaf2")), Convert.ToInt32(this.dg_sarfasl_bed.GetValue("idtaf2")), this.tb_sayad.Text.Trim()))
                {
                    MessageBox.Show("مشكل در اجراي ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    // Success shows the entry number that was generated at the start.
                    // rpti.userset() runs before the print prompt.
                    MessageBox.Show("شماره ثبت موقت " + num, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    rpti.userset();
                    // globalvarable.yes_p_transh only decides the default button of the print
                    // question: Yes (Button1) when true, No (Button2) otherwise. Both branches
                    // print through print_sanad_cm with the same number.
                    if (globalvarable.yes_p_transh)
                    {
                        DialogResult result = MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        if (result == DialogResult.Yes)
                        {
                            this.print_sanad_cm(num);
                        }
                    }
                    else
                    {
                        DialogResult result2 = MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
                        if (result2 == DialogResult.Yes)
                        {
                            this.print_sanad_cm(num);
                        }
                    }
                    // Clearing happens whether or not a receipt was printed, and only on the
                    // success path.
                    this.clear_tb();
                }
            }
            else
            {
                MessageBox.Show("اشكال در اجراي تابع readidpc1", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }

        //------------------------------------------  ويرايش ثبت موقت چک دريافتي ------------------
        private void update_chk_dar()
        {
            // When editing, the entry number is taken from tb_shsanad, not from numf, so the edit
            // targets the loaded entry. Non-numeric text there throws before anything is sent.
            double num = Convert.ToDouble(this.tb_shsanad.Text);
            long num2 = Convert.ToInt64((num));
            decimal num3 = Convert.ToDecimal(this.ntb_mab.Text.Replace(",", ""));
            decimal num4 = Convert.ToDecimal(this.ntb_mab.Text.Replace(",", ""));
            DateTime dat = Convert.ToDateTime(mainclass.ToMiladiDate(this.tb_date.Text));
            int type_sanad = 0x22;
            string sharh_sanad = mainclass.Nz(this.tb_sharhsanad.Text.Trim(), "");
            int m_adad = 0;
            int j_adad = 0;
            int k_adad = 0;
            string str = "";
            string shsanad = num.ToString();
            decimal sum = Convert.ToDecimal(this.ntb_mab.Text.Replace(",", ""));
            decimal int_curr = 0M;
            decimal int_ncurr = 0M;
            decimal sumf = Convert.ToDecimal(this.ntb_mab.Text.Replace(",", ""));
            int type_sanad_ref = 0x22;
            int type_sanad2 = 0x22;
            string sharh2 = mainclass.Nz(this.tb_sharh2.Text.Trim(), "");
            string t_g1 = mainclass.Nz(this.tb_tovzihat_g1.Text.Trim(), "");
            int factor_id = 0;
            int so_factor_id = 0;
            string str_cancel = "";
            string str_bed_bas = "";
            int idcast_ba = 0;
            int idcast_be = 0;
            int num9 = rpti.curuserid();
            string curusenam = rpti.curusernam();
            int idl6_bas = 0;
            if (this.cmb_l6_bas.SelectedValue != null)
            {
                idl6_bas = Convert.ToInt32(this.cmb_l6_bas.SelectedValue);
            }
            int idl6_bed = 0;
            if (this.cmb_l6.SelectedValue != null)
            {
                idl6_bed = Convert.ToInt32(this.cmb_l6.SelectedValue);
            }
            int idl5_bas = 0;
            if (this.cmb_l5_bas.SelectedValue != null)
            {
                idl5_bas = Convert.ToInt32(this.cmb_l5_bas.SelectedValue);
            }
            int idl5_bed = 0;
            if (this.cmb_l5.SelectedValue != null)
            {
                idl5_bed = Convert.ToInt32(this.cmb_l5.SelectedValue);
            }
            int idvisitor_bas = 0;
            if (this.mcb_visitor_bas.SelectedValue != null)
            {
                idvisitor_bas = Convert.ToInt32(this.mcb_visitor_bas.SelectedValue);
            }
            int idvisitor_bed = 0;
            if (this.mcb_visitor.SelectedValue != null)
            {
                idvisitor_bed = Convert.ToInt32(this.mcb_visitor.SelectedValue);
            }
            int type_check = 0;
            int idkol_ba = this.idkol_ba;
            int idkol_be = this.idkol_be;
            int idmoin_ba = this.idmoin_ba;
            int idmoin_bed = this.idmoin_be;
            int idtafseal_ba = this.idtafseal_ba;
            int idtafseal_bed = this.idtafseal_be;
            if (main.is_cast(idtafseal_ba) == 1)
            {
                idcast_ba = idtafseal_ba;
            }
            if (main.is_cast(idtafseal_bed) == 1)
            {
                idcast_be = idtafseal_bed;
            }
            // idn_edit_ba and idn_edit_be are passed as id_pc_ba and id_pc_be, along with
            // check_date. These are the only extra values in the edit call beyond what the
            // new-entry call sends.
            long id_pc_ba = this.idn_edit_ba;
            long id_pc_be = this.idn_edit_be;
            // GetValue reads idtaf2 from each grid's current row. A null cell gives 0 through
            // Convert.ToInt32.
            int idtaf2_ba = Convert.ToInt32(this.dg_sarfasl_bas.GetValue("idtaf2"));
            int idtaf2_be = Convert.ToInt32(this.dg_sarfasl_bed.GetValue("idtaf2"));
            int ret_cheq = 0;
            decimal cheg_mab = 0M;
            decimal cheg_mabf = 0M;
            string cheq_fol = "";
            string cheq_folg = "";
            long cheq_id = 0L;
            int chei_kind = 0;
            int cheq_caseId = 0;
            int cheq_caseId1 = 0;
            bool isFromJaryan = false;
            bool cheq_shomareh = false;
            int num13;
            // Same readidpc1 gate as the new-entry path. Its out value is passed in the rec_chk
            // position of edit_trans_chk_sp.
            bool flag = run_sp.readidpc1(out num13);
            if (flag)
            {
                // check_date is sent as 0 unless the condition below sets it.
                int check_date = 0;
                // check_date becomes 1 only when the originally loaded credit obdato has relation
                // code 30 and the originally loaded debit tafseal differs from the id returned by
                // id_taf_chk_dar. It uses the *_first snapshots, so edits made on screen do not
                // affect it.
                if (run_sp.cod_obdato_relation(this.idmoin_ba_first, 30))
                {
                    if (this.idtafseal_be_first != run_sp.id_taf_chk_dar())
                    {
                        check_date = 1;
                    }
                }
                // The sayad number is read into str only after the gate passes. It is the last
                // argument of the edit call.
                str = this.tb_sayad.Text.Trim();
                if (!run_sp.edit_trans_chk_sp(Convert.ToString(this.ntb_serial.Text), Convert.ToDecimal(this.ntb_mab.Text.Replace(",", "")), DateTime.Now.Date, Convert.ToDateTime(mainclass.ToMiladiDate(this.tb_sarresid.Text)), this.idtafseal_ba, ("چك دریافتنی  -" + mainclass.Nz(this.tb_tovzihat_g2.Text.ToString().Trim(), "")), this.tb_bank.Text.Trim(), num.ToString(), Convert.ToInt64((num)), 1, 0, 0, 0, this.tb_shomarehesab.Text, false, 0, num2, num3, num4, dat, type_sanad, sharh_sanad, m_adad, j_adad, k_adad, shsanad, sum, int_curr, int_ncurr, sumf, type_sanad_ref, type_sanad2, sharh2, t_g1, factor_id, so_factor_id, str_cancel, str_bed_bas, idcast_ba, num9, curusenam, idl6_bas, type_check, idkol_ba, idkol_be, idmoin_ba, idmoin_bed, idtafseal_ba, idtafseal_bed, ret_cheq, cheg_mab, cheg_mabf, cheq_fol, cheq_folg, cheq_id, chei_kind, cheq_caseId, cheq_caseId1, isFromJaryan, cheq_shomareh, num13, idl6_bed, idl5_bas, idl5_bed, idvisitor_bas, idvisitor_bed, id_pc_ba, id_pc_be, idcast_be, Convert.ToDecimal(this.chb_darai.Checked), Convert.ToDecimal(this.chb_darai.Checked), check_date, idtaf2_ba, idtaf2_be, str))
                {
                    MessageBox.Show("مشكل در اجراي ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    // voucher_id stays 0 for every history note. Each note is keyed by shsanad
                    // only.
                    string text_yad = "";
                    int voucher_id = 0;
                    // Each changed field writes its own note through insert_yadfactor. Several
                    // changes made in one edit produce several notes, in the order written here.
                    if (this.sharh_bas_first.Trim() != this.sharh_bas_sabt.Trim())
                    {
                        text_yad = "تغییر سرفصل بستانکار در ثبت موقت چک دریافتی از  " + this.sharh_bas_first.Trim() + " به " + this.sharh_bas_sabt.Trim() + " در ثبت موقت انتقال حساب به شماره " + shsanad.Trim();
                        run_sp.insert_yadfactor(text_yad, shsanad, voucher_id);
                    }
                    if (this.sharh_bed_first.Trim() != this.sharh_bed_sabt.Trim())
                    {
                        text_yad = "تغییر سرفصل بدهکار در ثبت موقت چک دریافتی از  " + this.sharh_bed_first.Trim() + " به " + this.sharh_bed_sabt.Trim() + " در ثبت موقت انتقال حساب به شماره " + shsanad.Trim();
                        run_sp.insert_yadfactor(text_yad, shsanad, voucher_id);
                    }
                    // Both dates go through ToSmalMiladiDate before comparing, so the note
                    // reflects a change of converted date rather than a change of text. The note
                    // still shows the original Persian-calendar texts.
                    if (mainclass.ToSmalMiladiDate(this.dat_first.Trim()) != mainclass.ToSmalMiladiDate(this.tb_date.Text.Trim()))
                    {
                        text_yad = "تغییر تاریخ ثبت موقت چک دریافتی از تاریخ  " + this.dat_first.Trim() + "به تاریخ " + this.tb_date.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + shsanad.Trim();
                        run_sp.insert_yadfactor(text_yad, shsanad, voucher_id);
                    }
                    // The amount is compared as a parsed decimal with mab_first. Entering "1,000"
                    // where 1000 was loaded writes no note.
                    if (Convert.ToDecimal(this.ntb_mab.Text.Replace(",", "")) != this.mab_first)
                    {
                        text_yad = "تغییر مبلغ چک دریافتی از مبلغ  " + this.mab_first.ToString().Trim() + " به مبلغ " + this.ntb_mab.Text.Replace(",", "").ToString().Trim() + " در ثبت موقت انتقال حساب به شماره " + shsanad.Trim();
                        run_sp.insert_yadfactor(text_yad, shsanad, voucher_id);
                    }
                    if (this.ntb_serial.Text.Trim() != this.serial_first.Trim())
                    {
                        text_yad = "تغییر شماره سریال چک دریافتی از شماره  " + this.serial_first.Trim() + " به شماره " + this.ntb_serial.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + shsanad.Trim();
                        run_sp.insert_yadfactor(text_yad, shsanad, voucher_id);
                    }
                    if (this.tb_shomarehesab.Text.Trim() != this.shhesab_first.Trim())
                    {
                        text_yad = "تغییر شماره حساب بانک چک دریافتی از شماره  " + this.shhesab_first.Trim() + " به شماره " + this.tb_shomarehesab.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + shsanad.Trim();
                        run_sp.insert_yadfactor(text_yad, shsanad, voucher_id);
                    }
                    if (mainclass.ToSmalMiladiDate(this.dat_chk_first.Trim()) != mainclass.ToSmalMiladiDate(this.tb_sarresid.Text.Trim()))
                    {
                        text_yad = "تغییر تاریخ سررسید چک دریافتی از تاریخ  " + this.dat_chk_first.Trim() + "به تاریخ " + this.tb_sarresid.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + shsanad.Trim();
                        run_sp.insert_yadfactor(text_yad, shsanad, voucher_id);
                    }
                    if (this.tb_bank_first.Trim() != this.tb_bank.Text.Trim())
                    {
                        text_yad = "تغییر نام بانک چک دریافتی از  " + this.tb_bank_first.Trim() + " به  " + this.tb_bank.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + shsanad.Trim();
                        run_sp.insert_yadfactor(text_yad, shsanad, voucher_id);
                    }
                    // The visitor, level-5 and level-6 comparisons run only when the combo has a
                    // selection. Clearing a previously set value therefore writes no note. Each
                    // comparison uses the stored *_value_* id, and the note uses the stored
                    // *_txt_* caption as the old value.
                    if (this.mcb_visitor.SelectedValue != null)
                    {
                        if (Convert.ToInt32(this.mcb_visitor.SelectedValue) != this.visitor_value_bed)
                        {
                            text_yad = "تغییر نام ویزیتور-سطح چهارم سرفصل بدهکار از  " + this.visitor_txt_bed.Trim() + " به " + this.mcb_visitor.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + shsanad.Trim();
                            run_sp.insert_yadfactor(text_yad, shsanad, voucher_id);
                        }
                    }
                    if (this.mcb_visitor_bas.SelectedValue != null)
                    {
                        if (Convert.ToInt32(this.mcb_visitor_bas.SelectedValue) != this.visitor_value_bas)
                        {
                            text_yad = "تغییر نام ویزیتور-سطح چهارم سرفصل بستانکار از  " + this.visitor_txt_bas.Trim() + " به " + this.mcb_visitor_bas.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + shsanad.Trim();
                            run_sp.insert_yadfactor(text_yad, shsanad, voucher_id);
                        }
                    }
                    if (this.cmb_l5.SelectedValue != null)
                    {
                        if (Convert.ToInt32(this.cmb_l5.SelectedValue) != this.l5_value_bed)
                        {
                            text_yad = "تغییر سطح پنجم سرفصل بدهکار از  " + this.l5_txt_bed.Trim() + " به " + this.cmb_l5.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + shsanad.Trim();
                            run_sp.insert_yadfactor(text_yad, shsanad, voucher_id);
                        }
                    }
                    if (this.cmb_l5_bas.SelectedValue != null)
                    {
                        if (Convert.ToInt32(this.cmb_l5_bas.SelectedValue) != this.l5_value_bas)
                        {
                            text_yad = "تغییر سطح پنجم سرفصل بستانکار از  " + this.l5_txt_bas.Trim() + " به " + this.cmb_l5_bas.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + shsanad.Trim();
                            run_sp.insert_yadfactor(text_yad, shsanad, voucher_id);
                        }
                    }
                    if (this.cmb_l6.SelectedValue != null)
                    {
                        if (Convert.ToInt32(this.cmb_l6.SelectedValue) != this.l6_value_bed)
                        {
                            text_yad = "تغییر سطح ششم سرفصل بدهکار از  " + this.l6_txt_bed.Trim() + " به " + this.cmb_l6.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + shsanad.Trim();
                            run_sp.insert_yadfactor(text_yad, shsanad, voucher_id);
                        }
                    }
                    if (this.cmb_l6_bas.SelectedValue != null)
                    {
                        if (Convert.ToInt32(this.cmb_l6_bas.SelectedValue) != this.l6_value_bas)
                        {
                            text_yad = "تغییر سطح ششم سرفصل بستانکار از  " + this.l6_txt_bas.Trim() + " به " + this.cmb_l6_bas.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + shsanad.Trim();
                            run_sp.insert_yadfactor(text_yad, shsanad, voucher_id);
                        }
                    }
                    // The success message appears only after all history notes are written.
                    MessageBox.Show("ویرایش با موفقیت انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    rpti.userset();
                    if (globalvarable.yes_p_transh)
                    {
                        DialogResult result = MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        if (result == DialogResult.Yes)
                        {
                            this.print_sanad_cm(num);
                        }
                    }
                    else
                    {
                        DialogResult result2 = MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
                        if (result2 == DialogResult.Yes)
                        {
                            this.print_sanad_cm(num);
                        }
                    }
                    // After the edit, the inputs are reset and the save button's caption is
                    // restored to its new-entry text.
                    this.clear_tb();
                    this.bt_sabt.Text = "ثبت";
                }
            }
            else
            {
                MessageBox.Show("اشكال در اجراي تابع readidpc1", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }

        /// <summary>
        /// Resets the entry controls after a successful save. It does not touch tb_date,
        /// tb_shsanad, the account-id fields or the *_first snapshots, so those keep their values
        /// until reloaded.
        /// </summary>
        private void clear_tb()
        {
            this.tb_tovzihat_g1.Clear();
            this.ntb_mab.Clear();
            this.tb_sharh2.Clear();
            this.tb_sharhsanad.Clear();
            // ntb_mab is set to "0" right after Clear, so the amount fields still parse if the
            // next save runs without a new amount.
            this.ntb_mab.Text = "0";
            this.tb_bank.Clear();
            this.ntb_serial.Text = "";
            this.tb_sayad.Text = "";
            this.tb_shomarehesab.Text = "";
            this.tb_tovzihat_g2.Clear();
            this.tb_sarresid.Clear();
            // SelectedIndex -1 leaves SelectedValue null, which the save methods turn into id 0.
            this.mcb_visitor.SelectedIndex = -1;
            this.mcb_visitor_bas.SelectedIndex = -1;
            this.cmb_l5.SelectedIndex = -1;
            this.cmb_l5_bas.SelectedIndex = -1;
            this.cmb_l6.SelectedIndex = -1;
            this.cmb_l6_bas.SelectedIndex = -1;
            this.chb_darai.Checked = false;
        }

        /// <summary>
        /// Asks main.chk_cr, with type 2, whether the entered amount stays within the credit limit
        /// of the account whose id is given. It returns that answer. When the answer is false, the
        /// user is told the credit-side cheque debt is above the limit. Any exception shows an
        /// error, is logged through run_sp.set_exception_log, and yields false, so callers treat
        /// errors as a failed check.
        /// </summary>
        private bool chkcr(int id)
        {
            try
            {
                int idref = id;
                // Separators are removed and the text is trimmed before mainclass.Nz supplies "0"
                // as its fallback, so "2,500" is checked as 2500.
                decimal mab = Convert.ToDecimal(mainclass.Nz(this.ntb_mab.Text.Replace(",", "").Trim(), "0"));
                int type = 2;
                bool flag = main.chk_cr(idref, mab, type);
                // The warning is shown here, so callers only need the returned flag.
                if (!flag && (type == 2))
                {
                    MessageBox.Show("بدهي چک بستانکار بيش از اعتبار", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                return flag;
            }
            catch (Exception exception1)
            {
                // The log records the form name and the label "no_sp,chkcr()", with the message
                // shortened by extention.setlenformsg.
                MessageBox.Show("خطا در بررسی اعتبار چک", "حسابداری صبا");
                run_sp.set_exception_log(this.Name, "no_sp,chkcr()", extention.setlenformsg(exception1.Message), "");
                return false;
            }
        }
        /// <summary>
        /// Same check as chkcr but with type 1, and a warning about the debit side exceeding its
        /// credit. On an exception it returns false, shows a cash-check error, and logs under the
        /// same "no_sp,chkcr()" label.
        /// </summary>
        private bool naghdcr(int id)
        {
            try
            {
                int idref = id;
                decimal mab = Convert.ToDecimal(mainclass.Nz(this.ntb_mab.Text.Replace(",", "").Trim(), "0"));
                int type = 1;
                // The only difference from chkcr in the call is type 1. The amount is parsed the
                // same way.
                bool flag = main.chk_cr(idref, mab, type);
                if (!flag && (type == 1))
                {
                    MessageBox.Show("بدهي بدهکار بيش از اعتبار", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                return flag;
            }
            catch (Exception exception1)
            {
                MessageBox.Show("خطا در بررسی اعتبار نقد", "حسابداری صبا");
                run_sp.set_exception_log(this.Name, "no_sp,chkcr()", extention.setlenformsg(exception1.Message), "");
                return false;
            }
        }
    }
}
