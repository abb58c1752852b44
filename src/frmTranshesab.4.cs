/*
 * Holds the save path for an edited provisional received-cheque entry and two credit-limit checks.
 * update_chk_dar reads the amount, dates, account ids and combo and grid selections into locals,
 * gets a pc id from run_sp.readidpc1, and passes everything in one call to
 * run_sp.edit_trans_chk_sp. On success it compares the form with the values captured at load time,
 * then calls clear_tb to reset the inputs. chkcr and naghdcr each pass the current amount to
 * main.chk_cr, with type 2 and type 1 respectively, show a message when it returns false, and
 * return false after logging any exception.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace CYVELIN
{
    public partial class frmTranshesab : Form
    {
        /// <summary>
        /// The *_be ids feed the debtor-side ("bd") parameters of edit_trans_chk_sp and the *_ba
        /// ids the creditor side; both must be set before update_chk_dar runs.
        /// </summary>
        /// <summary>
        /// Current creditor and debtor heading text, compared with the *_first values after the
        /// save to decide which reminder notes to write.
        /// </summary>
        /// <summary>
        /// Values captured when the entry was loaded. They are read only after a successful save,
        /// to log what changed.
        /// </summary>
        /// <summary>
        /// Loaded visitor and level-5/6 selections per side. The ids are compared with the combos
        /// and the text goes into the notes.
        /// </summary>
        /// <summary>
        /// Saves the edited provisional cheque entry through one stored-procedure call, then writes
        /// a reminder note for each field that differs from its *_first snapshot, offers the
        /// receipt print and clears the form. There is no try here, so non-numeric text in
        /// tb_shsanad, ntb_mab or the two monprice boxes throws before anything is saved.
        /// </summary>
        void update_chk_dar()
        {
            // tb_shsanad is parsed as a double, and Convert.ToInt64 rounds it to the nearest
            // integer, with halves going to the even neighbour (12.5 gives 12, 13.5 gives 14). The
            // double's own text form is what strnum_chk1 and chkvchequs receive, so "0012" becomes
            // "12".
            double num_chk1 = Convert.ToDouble(tb_shsanad.Text);
            long num = Convert.ToInt64(num_chk1);
            // The amount box holds thousands separators, so commas are stripped before parsing:
            // "1,250,000" becomes 1250000. The same value goes to bed1, bed, bes, mablagh and
            // chkeghdarsatri.
            decimal bed1 = (Convert.ToDecimal(ntb_mab.Text.Replace(",", "")));
            decimal bed = (Convert.ToDecimal(ntb_mab.Text.Replace(",", "")));

            // The entry date goes through mainclass.ToMiladiDate before it is parsed. An
            // unparsable date throws here, before readidpc1 is reached.
            DateTime date = Convert.ToDateTime(mainclass.ToMiladiDate(tb_date.Text));
            // idtaf_be is always 34, and so are idtaf_be_moeen and idtaf_ba_moeen below, whatever
            // is selected on the form.
            int idtaf_be = 34;
            string shrherdat_be = mainclass.Nz(tb_sharhsanad.Text.Trim(), "");
            int bestan = 0;

            // These zero and empty locals go to edit_trans_chk_sp unchanged. Only shchkno is
            // reassigned later, just before the call.
            int idtaf_ba = 0;
            int idtaf_bank_be = 0;
            string shchkno = "";
            string strnum_chk1 = num_chk1.ToString();
            decimal bes = (Convert.ToDecimal(ntb_mab.Text.Replace(",", "")));
            decimal bed_arz_hesab = 0;
            decimal bes_arz_hesab = 0;
            decimal mablagh = (Convert.ToDecimal(ntb_mab.Text.Replace(",", "")));
            int idtaf_be_moeen = 34;
            int idtaf_ba_moeen = 34;
            string shrhbd = mainclass.Nz(tb_sharh2.Text.Trim(), "");
            string takh = mainclass.Nz(tb_tovzihat_g1.Text.Trim(), "");
            int felag = 0;
            int idfactor = 0;
            string stfactor = "";
            string realtafwz = "";
            int idchkdaryafti = 0;
            int idchkperdakht = 0;
            int user_id = rpti.curuserid();
            string user_name = rpti.curusernam();
            int tafsilmoin_id = 0;
            // Each of these combo reads leaves 0 when the combo has no selection. The *_bas combos
            // fill the creditor values and the unsuffixed combos fill the *bed values. A selected
            // value that is not numeric throws.
            if (cmb_l6_bas.SelectedValue != null)
                tafsilmoin_id = Convert.ToInt32(cmb_l6_bas.SelectedValue);
            int tafsilmoin_idbed = 0;
            if (cmb_l6.SelectedValue != null)
                tafsilmoin_idbed = Convert.ToInt32(cmb_l6.SelectedValue);
            int tafsilmoin_name = 0;
            if (cmb_l5_bas.SelectedValue != null)
                tafsilmoin_name = Convert.ToInt32(cmb_l5_bas.SelectedValue);
            int tafsilmoin_namebed = 0;
            if (cmb_l5.SelectedValue != null)
                tafsilmoin_namebed = Convert.ToInt32(cmb_l5.SelectedValue);
            int visitor_id = 0;
            if (mcb_visitor_bas.SelectedValue != null)
                visitor_id = Convert.ToInt32(mcb_visitor_bas.SelectedValue);
            int visitor_idbed = 0;
            if (mcb_visitor.SelectedValue != null)
                visitor_idbed = Convert.ToInt32(mcb_visitor.SelectedValue);
            int print_no = 0;
            // Creditor ids from the *_ba fields go to the parameters without a suffix, and debtor
            // ids from the *_be fields go to the *bd parameters.
            int kol_id = idkol_ba;
            int kol_idbd = idkol_be;
            int obdato_id = idmoin_ba;
            int obdato_idbd = idmoin_be;
            int mst_id_tafsilmoin_id = idtafseal_ba;
            int mst_id_bd_tafsilmoin_id = idtafseal_be;
            // idchkdaryafti takes the creditor detail id, and idchkperdakht the debtor one, only
            // when main.is_cast returns 1 for that id. Otherwise each stays 0.
            if (main.is_cast(mst_id_tafsilmoin_id) == 1)
                idchkdaryafti = mst_id_tafsilmoin_id;
            if (main.is_cast(mst_id_bd_tafsilmoin_id) == 1)
                idchkperdakht = mst_id_bd_tafsilmoin_id;
            long id_edit_ba = idn_edit_ba;
            long id_edit_bd = idn_edit_be;

            // idtaf2 is read from dg_sarfasl_bas into idtaf_be_bank and from dg_sarfasl_bed into
            // idtaf_ba_bank. These are the last two ids before the cheque-number argument.
            int idtaf_be_bank = Convert.ToInt32(dg_sarfasl_bas.GetValue("idtaf2"));
            int idtaf_ba_bank = Convert.ToInt32(dg_sarfasl_bed.GetValue("idtaf2"));
            int tedad_gomo = 0;
            decimal bed_arz = 0;
            decimal bes_arz = 0;

            string namtaf_arz = "";
            string namtaf_arz_bed = "";
            long id_ghesht = 0;
            int flag_rem = 0;
            int flag_insert_ebtal = 0;
            int print_flag = 0;
            Boolean cond_sarandaz = false;
            Boolean cond_sarandaz_bed = false;
            int idpc;
            // If readidpc1 fails, an error box is shown and the method ends without saving or
            // clearing the form.
            if (!run_sp.readidpc1(out idpc))
            {
                MessageBox.Show("اشكال در اجراي تابع readidpc1", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                int idpc1cheqcus = idpc;
                string strnum = ntb_serial.Text;
                decimal chkeghdarsatri = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                // The receipt date is today's date with its time part dropped. It is not the entry
                // date taken from tb_date.
                DateTime datehorod = System.DateTime.Now.Date;
                // The cheque due date comes from tb_sarresid through the same ToMiladiDate
                // conversion as the entry date.
                DateTime datecheqcus = Convert.ToDateTime(mainclass.ToMiladiDate(tb_sarresid.Text));
                // The cheque's owner id is the creditor detail id idtafseal_ba.
                int chkvuserid = idtafseal_ba;
                // The cheque remark is a fixed prefix followed by the trimmed text of
                // tb_tovzihat_g2.
                string chkreimarks = "چك دریافتنی  -" + mainclass.Nz(tb_tovzihat_g2.Text.ToString().Trim(), "");
                string chkvbanks = tb_bank.Text.Trim();
                string chkvchequs = num_chk1.ToString();
                long chkidchk = Convert.ToInt64(num_chk1);
                int chkftype = 1;
                int chkbarg_status = 0;
                flag_insert_ebtal = 0;
                int chkidcr = 0;
                int chkidhesab = 0;
                string shomarehesab = tb_shomarehesab.Text;
                Boolean chkdarvajh = false;
                int chkidcheque = 0;
                // Both flags come from the one checkbox. Convert.ToDecimal on a bool gives 1 when
                // checked and 0 when not.
                decimal chkdaryaftisardasti = Convert.ToDecimal(chb_darai.Checked);
                decimal chkdaryaftibedon_sarandaz = Convert.ToDecimal(chb_darai.Checked);
                // The two monprice boxes are parsed only after readidpc1 has succeeded.
                // Non-numeric text there throws at this point, before edit_trans_chk_sp is called.
                decimal bed_mon = (Convert.ToDecimal(tb_monprice_bed.Text.Replace(",", "")));
                decimal bes_mon = (Convert.ToDecimal(tb_monprice_bas.Text.Replace(",", "")));
                int chk_mon = 0;
                // Decided from the loaded creditor obdato and debtor detail, not from what is
                // selected now. chk_mon is 1 only when that obdato relates to 30 and the detail
                // differs from run_sp.id_taf_chk_dar().
                if (run_sp.cod_obdato_relation(idmoin_ba_first, 30))
                {
                    if (idtafseal_be_first != run_sp.id_taf_chk_dar())
                    {
                        chk_mon = 1;
                    }
                }

                // The cheque's tracking number is read from tb_sayad right before the call and
                // replaces the empty default set above.
                shchkno = tb_sayad.Text.Trim();
                // Arguments bind by position, so their order must match run_sp.edit_trans_chk_sp's
                // parameter list exactly. A true result leads to the change notes, the print
                // prompt and clear_tb. A false result shows an error and leaves every control
                // filled.
                if (run_sp.edit_trans_chk_sp(strnum, chkeghdarsatri, datehorod, datecheqcus, chkvuserid, chkreimarks,
                        chkvbanks, chkvchequs, chkidchk, chkftype, chkbarg_status, chkidcr, chkidhesab, shomarehesab,
                        chkdarvajh, chkidcheque, num, bed1, bed, date, idtaf_be, shrherdat_be, bestan, idtaf_ba,
                        idtaf_bank_be, strnum_chk1, bes, bed_arz_hesab, bes_arz_hesab, mablagh, idtaf_be_moeen,
                        idtaf_ba_moeen, shrhbd, takh, felag, idfactor, stfactor, realtafwz, idchkdaryafti, user_id, user_name,
                        tafsilmoin_id, print_no, kol_id, kol_idbd, obdato_id, obdato_idbd, mst_id_tafsilmoin_id,
                        mst_id_bd_tafsilmoin_id, tedad_gomo, bed_arz, bes_arz, namtaf_arz, namtaf_arz_bed, id_ghesht,
                        flag_rem, flag_insert_ebtal, print_flag, cond_sarandaz, cond_sarandaz_bed, idpc1cheqcus,
                        tafsilmoin_idbed, tafsilmoin_name, tafsilmoin_namebed, visitor_id, visitor_idbed, id_edit_ba,
                        id_edit_bd, idchkperdakht, chkdaryaftisardasti, chkdaryaftibedon_sarandaz, chk_mon, idtaf_be_bank,
                        idtaf_ba_bank, shchkno, bed_mon, bes_mon))
                {
                    // idpyaadavari stays 0 for every note. Each insert_yadfactor call gets the
                    // note text and the cheque number string strnum_chk1.
                    string pyaadavari = "";
                    int idpyaadavari = 0;
                    // Both sides are trimmed before comparing, so a change in leading or trailing
                    // spaces alone writes no note.
                    if (sharh_bas_first.Trim() != sharh_bas_sabt.Trim())
                    {
                        pyaadavari = "تغییر سرفصل بستانکار در ثبت موقت چک دریافتی از  " + sharh_bas_first.Trim() + " به " + sharh_bas_sabt.Trim() + " در ثبت موقت انتقال حساب به شماره " + strnum_chk1.Trim();
                        run_sp.insert_yadfactor(pyaadavari, strnum_chk1, idpyaadavari);
                    }
                    if (sharh_bed_first.Trim() != sharh_bed_sabt.Trim())
                    {
                        pyaadavari = "تغییر سرفصل بدهکار در ثبت موقت چک دریافتی از  " + sharh_bed_first.Trim() + " به " + sharh_bed_sabt.Trim() + " در ثبت موقت انتقال حساب به شماره " + strnum_chk1.Trim();
                        run_sp.insert_yadfactor(pyaadavari, strnum_chk1, idpyaadavari);
                    }
                    // Dates are compared after both pass through mainclass.ToSmalMiladiDate, not
                    // as raw text. The note itself shows dat_first and tb_date exactly as entered.
                    if (mainclass.ToSmalMiladiDate(dat_first.Trim()) != mainclass.ToSmalMiladiDate(tb_date.Text.Trim()))
                    {
                        pyaadavari = "تغییر تاریخ ثبت موقت چک دریافتی از تاریخ  " + dat_first.Trim() + "به تاریخ " + tb_date.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + strnum_chk1.Trim();
                        run_sp.insert_yadfactor(pyaadavari, strnum_chk1, idpyaadavari);
                    }

                    // The amount is parsed again and compared as a decimal, so "1,000" against a
                    // loaded 1000 counts as unchanged. A changed amount is written into the note
                    // without commas.
                    if (Convert.ToDecimal(ntb_mab.Text.Replace(",", "")) != mab_first)
                    {
                        pyaadavari = "تغییر مبلغ چک دریافتی از مبلغ  " + mab_first.ToString().Trim() + " به مبلغ " + ntb_mab.Text.Replace(",", "").ToString().Trim() + " در ثبت موقت انتقال حساب به شماره " + strnum_chk1.Trim();
                        run_sp.insert_yadfactor(pyaadavari, strnum_chk1, idpyaadavari);
                    }
                    // Serial, account number and bank name are compared as trimmed text, so any
                    // other difference in the text, case included, counts as a change.
                    if (ntb_serial.Text.Trim() != serial_first.Trim())
                    {
                        pyaadavari = "تغییر شماره سریال چک دریافتی از شماره  " + serial_first.Trim() + " به شماره " + ntb_serial.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + strnum_chk1.Trim();
                        run_sp.insert_yadfactor(pyaadavari, strnum_chk1, idpyaadavari);
                    }
                    if (tb_shomarehesab.Text.Trim() != shhesab_first.Trim())
                    {
                        pyaadavari = "تغییر شماره حساب بانک چک دریافتی از شماره  " + shhesab_first.Trim() + " به شماره " + tb_shomarehesab.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + strnum_chk1.Trim();
                        run_sp.insert_yadfactor(pyaadavari, strnum_chk1, idpyaadavari);
                    }
                    // The due date is checked the same way as the entry date, through
                    // ToSmalMiladiDate on both sides.
                    if (mainclass.ToSmalMiladiDate(dat_chk_first.Trim()) != mainclass.ToSmalMiladiDate(tb_sarresid.Text.Trim()))
                    {
                        pyaadavari = "تغییر تاریخ سررسید چک دریافتی از تاریخ  " + dat_chk_first.Trim() + "به تاریخ " + tb_sarresid.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + strnum_chk1.Trim();
                        run_sp.insert_yadfactor(pyaadavari, strnum_chk1, idpyaadavari);
                    }
                    if (tb_bank_first.Trim() != tb_bank.Text.Trim())
                    {
                        pyaadavari = "تغییر نام بانک چک دریافتی از  " + tb_bank_first.Trim() + " به  " + tb_bank.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + strnum_chk1.Trim();
                        run_sp.insert_yadfactor(pyaadavari, strnum_chk1, idpyaadavari);
                    }
                    // The visitor, level-5 and level-6 checks run only while a value is selected.
                    // A combo that has been emptied writes no note, even if it held a value at
                    // load time.
                    if (mcb_visitor.SelectedValue != null)
                    {
                        if (Convert.ToInt32(mcb_visitor.SelectedValue) != visitor_value_bed)
                        {
                            pyaadavari = "تغییر نام ویزیتور-سطح چهارم سرفصل بدهکار از  " + visitor_txt_bed.Trim() + " به " + mcb_visitor.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + strnum_chk1.Trim();
                            run_sp.insert_yadfactor(pyaadavari, strnum_chk1, idpyaadavari);
                        }
                    }
                    if (mcb_visitor_bas.SelectedValue != null)
                    {
                        if (Convert.ToInt32(mcb_visitor_bas.SelectedValue) != visitor_value_bas)
                        {
                            pyaadavari = "تغییر نام ویزیتور-سطح چهارم سرفصل بستانکار از  " + visitor_txt_bas.Trim() + " به " + mcb_visitor_bas.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + strnum_chk1.Trim();
                            run_sp.insert_yadfactor(pyaadavari, strnum_chk1, idpyaadavari);
                        }
                    }

                    // Level-5 and level-6 notes pair the loaded *_txt text with the combo's
                    // current display text.
                    if (cmb_l5.SelectedValue != null)
                    {
                        if (Convert.ToInt32(cmb_l5.SelectedValue) != l5_value_bed)
                        {
                            pyaadavari = "تغییر سطح پنجم سرفصل بدهکار از  " + l5_txt_bed.Trim() + " به " + cmb_l5.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + strnum_chk1.Trim();
                            run_sp.insert_yadfactor(pyaadavari, strnum_chk1, idpyaadavari);
                        }
                    }
                    if (cmb_l5_bas.SelectedValue != null)
                    {
                        if (Convert.ToInt32(cmb_l5_bas.SelectedValue) != l5_value_bas)
                        {
                            pyaadavari = "تغییر سطح پنجم سرفصل بستانکار از  " + l5_txt_bas.Trim() + " به " + cmb_l5_bas.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + strnum_chk1.Trim();
                            run_sp.insert_yadfactor(pyaadavari, strnum_chk1, idpyaadavari);
                        }
                    }
                    if (cmb_l6.SelectedValue != null)
                    {
                        if (Convert.ToInt32(cmb_l6.SelectedValue) != l6_value_bed)
                        {
                            pyaadavari = "تغییر سطح ششم سرفصل بدهکار از  " + l6_txt_bed.Trim() + " به " + cmb_l6.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + strnum_chk1.Trim();
                            run_sp.insert_yadfactor(pyaadavari, strnum_chk1, idpyaadavari);
                        }
                    }
                    if (cmb_l6_bas.SelectedValue != null)
                    {
                        if (Convert.ToInt32(cmb_l6_bas.SelectedValue) != l6_value_bas)
                        {
                            pyaadavari = "تغییر سطح ششم سرفصل بستانکار از  " + l6_txt_bas.Trim() + " به " + cmb_l6_bas.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + strnum_chk1.Trim();
                            run_sp.insert_yadfactor(pyaadavari, strnum_chk1, idpyaadavari);
                        }
                    }



                    // The success box comes only after every note has been written, and
                    // rpti.userset() is called right after it.
                    MessageBox.Show("ویرایش با موفقیت انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    rpti.userset();

                    // Both branches ask the same question. globalvarable.yes_p_transh only picks
                    // the default button: Yes when it is true, No when it is false.
                    if (globalvarable.yes_p_transh)
                    {
                        if (MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // The receipt print gets the document number as the original double,
                            // not the rounded long.
                            print_sanad_cm(num_chk1);
                        }
                    }
                    else
                    {
                        if (MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
                        {
                            print_sanad_cm(num_chk1);
                        }
                    }


                    // Clearing and resetting bt_sabt's caption put the form back into new-entry
                    // mode. This happens only on the success path.
                    clear_tb();
                    bt_sabt.Text = "ثبت";
                }
                else
                {
                    // On failure nothing is cleared, so the user can correct the values and save
                    // again.
                    MessageBox.Show("مشكل در اجراي ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
            }

        }

        /// <summary>
        /// Resets the user-editable inputs for a new entry. The id fields and the load-time
        /// snapshot fields keep their values.
        /// </summary>
        void clear_tb()
        {
            tb_tovzihat_g1.Clear();
            ntb_mab.Clear();
            tb_sharh2.Clear();
            tb_sharhsanad.Clear();
            // The amount and the two monprice boxes are set to "0" rather than left empty. That
            // keeps them numeric text for the Convert.ToDecimal parses in update_chk_dar.
            ntb_mab.Text = "0";
            tb_bank.Clear();
            ntb_serial.Text = "";
            tb_sayad.Text = "";
            tb_shomarehesab.Text = "";
            tb_tovzihat_g2.Clear();
            tb_sarresid.Clear();
            // An index of -1 removes the selection in each visitor and level combo.
            mcb_visitor.SelectedIndex = -1;
            mcb_visitor_bas.SelectedIndex = -1;
            cmb_l5.SelectedIndex = -1;
            cmb_l5_bas.SelectedIndex = -1;
            cmb_l6.SelectedIndex = -1;
            cmb_l6_bas.SelectedIndex = -1;
            chb_darai.Checked = false;
            tb_monprice_bed.Text = "0";
            tb_monprice_bas.Text = "0";
        }




        /// <summary>
        /// Amount for the credit check: commas are removed, the text is trimmed, and mainclass.Nz
        /// supplies "0" as the fallback before parsing.
        /// </summary>
        bool chkcr(int id)
        {
            try
            {
                int id_mo = id;
                decimal mablagh_bed = Convert.ToDecimal(mainclass.Nz(ntb_mab.Text.Replace(",", "").Trim(), "0"));
                // Type 2 is the cheque check; naghdcr passes 1 for the cash check. The type is
                // fixed here, so the message appears whenever main.chk_cr returns false.
                int chkftype_check = 2;
                Boolean chk_bed = main.chk_cr(id_mo, mablagh_bed, chkftype_check);
                if ((chk_bed == false) && (chkftype_check == 2))
                {
                    MessageBox.Show("بدهي چک بستانکار بيش از اعتبار", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                // The caller gets chk_cr's result as is, whether or not the message was shown.
                return chk_bed;
            }
            catch (Exception ex)
            {
                MessageBox.Show("خطا در بررسی اعتبار چک", "حسابداری صبا");
                // Any failure, including an amount that is not a number, is logged with the form
                // name and the error text shortened by setlenformsg. Returning false makes the
                // caller treat an error as a failed check.
                run_sp.set_exception_log(this.Name, "no_sp,chkcr()", extention.setlenformsg(ex.Message), "");
                return false;
            }
        }
        /// <summary>
        /// Works the same way as chkcr but checks with type 1 and shows the debtor-side message.
        /// </summary>
        bool naghdcr(int id)
        {
            try
            {
                int id_mo = id;
                decimal mablagh_bed = Convert.ToDecimal(mainclass.Nz(ntb_mab.Text.Replace(",", "").Trim(), "0"));
                int chkftype_check = 1;
                Boolean chk_bed = main.chk_cr(id_mo, mablagh_bed, chkftype_check);
                if ((chk_bed == false) && (chkftype_check == 1))
                {

                    MessageBox.Show("بدهي بدهکار بيش از اعتبار", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                return chk_bed;
            }
            catch (Exception ex)
            {
                MessageBox.Show("خطا در بررسی اعتبار نقد", "حسابداری صبا");
                run_sp.set_exception_log(this.Name, "no_sp,chkcr()", extention.setlenformsg(ex.Message), "");
                // An exception here is logged and reported the same way as in chkcr, and false is
                // returned.
                return false;
            }
        }
    }
}
