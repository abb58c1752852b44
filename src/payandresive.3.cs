/*
 * Saves a new cheque entry and edits an existing one from the payandresive form's fields, and
 * checks the entered amount against a credit limit. chk_dar gets a fresh number from run_sp.numf
 * and sends a long list of form values to run_sp.trans_chk_sp. update_chk_dar reads the number
 * from tb_shsanad, sends nearly the same list plus edit ids and bid_f_bitraf to
 * run_sp.edit_trans_chk_sp, then writes a run_sp.insert_yadfactor note for each field that differs
 * from its saved *_first value. Both stop early unless run_sp.readidpc1 succeeds, and after a
 * successful save both call rpti.userset, offer print_sanad_cm and reset the inputs with clear_tb.
 * chkcr and naghdcr pass the amount to main.chk_cr with status 2 and 1.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Resources;



namespace CYVELIN
{
    public partial class payandresive : Form
    {
        /// <summary>
        /// Creates a new entry: reads every input, sends them in one trans_chk_sp call, then
        /// reports, offers printing and clears the form. Nothing is sent if readidpc1 fails, and
        /// the form is cleared only when the save succeeds, so a failed save keeps the user's
        /// input.
        /// </summary>
        private void chk_dar()
        {
            // The number from numf becomes the entry's identity in several forms: b_id and
            // bid_sanad as long, bmoin and bscode_sanad as text. It is also shown in the success
            // message and passed to print_sanad_cm. For example, 1502.0 gives b_id 1502 and bmoin
            // "1502".
            double a = run_sp.numf();
            long b_id = Convert.ToInt64(a);




            // Commas are stripped before parsing, so "1,250,000" becomes 1250000. The same amount
            // is read again into c, bnaghd, bed and bsn_mabsnd1. Convert.ToDecimal throws on text
            // it cannot parse, which is why clear_tb puts "0" back into ntb_mab.
            decimal b = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));


            decimal c = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
            // tb_date is passed through mainclass.ToMiladiDate first, and only that result is
            // parsed by Convert.ToDateTime.
            DateTime mdat = Convert.ToDateTime(mainclass.ToMiladiDate(tb_date.Text));
            int kh_id = 34;

            // Nz gets "" as its default for the trimmed description; txt2 and tvzhd1 below use the
            // same pattern.
            string txt = mainclass.Nz(tb_sharhsanad.Text.Trim(), "");




            int tafzili1 = 0;
            int tafzili2 = 0;
            int bs_group = 0;
            string bmoin = a.ToString();
            decimal bnaghd = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
            decimal bcheck = 0;
            decimal bfaktor = 0;






            decimal bed = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));



            int tafzili11 = 34;
            int kh_id2 = 34;
            string txt2 = mainclass.Nz(tb_sharh2.Text.Trim(), "");
            string tvzhd1 = mainclass.Nz(tb_tovzihat_g1.Text.Trim(), "");





            int is_aftersanadi_tahvil = 0;
            int id_aftersanadi_tahvil = 0;

            string refrence_table = "";
            string refrence_column = "";

            int curuid = rpti.curuserid();
            string curusern = rpti.curusernam();

            int vis1 = 0;
            // Each combo value is sent only when something is selected. After clear_tb sets
            // SelectedIndex to -1, SelectedValue is null and the value stays 0.
            if (cmb_l6_bas.SelectedValue != null) vis1 = Convert.ToInt32(cmb_l6_bas.SelectedValue);
            int vis2 = 0;
            if (cmb_l6.SelectedValue != null) vis2 = Convert.ToInt32(cmb_l6.SelectedValue);
            int ha_obdato1 = 0;
            if (cmb_l5_bas.SelectedValue != null) ha_obdato1 = Convert.ToInt32(cmb_l5_bas.SelectedValue);
            int ha_obdato2 = 0;
            if (cmb_l5.SelectedValue != null) ha_obdato2 = Convert.ToInt32(cmb_l5.SelectedValue);
            int id_vizit1 = 0;
            if (mcb_visitor_bas.SelectedValue != null) id_vizit1 = Convert.ToInt32(mcb_visitor_bas.SelectedValue);
            int id_vizit2 = 0;
            if (mcb_visitor.SelectedValue != null) id_vizit2 = Convert.ToInt32(mcb_visitor.SelectedValue);





            int idefval = 0;
            // The kol, moin and tafseal ids come from form fields. The _ba fields feed the bs_
            // arguments and the _be fields feed the bed_ arguments.
            int bs_kol = idkol_ba;
            int bed_kol = idkol_be;
            int bs_obdato = idmoin_ba;
            int bed_obdato = idmoin_be;
            int bs_tafsili = idtafseal_ba;
            int bed_tafsili = idtafseal_be;

            int bs_tafsili2 = 0;
            int bed_tafsili2 = 0;
            // The tafsili2 copies carry the detail id only when main.is_cast returns 1 for it; in
            // every other case 0 is sent.
            if (main.is_cast(bs_tafsili) == 1) bs_tafsili2 = bs_tafsili;
            if (main.is_cast(bed_tafsili) == 1) bed_tafsili2 = bed_tafsili;




            int ha_obdato3 = 0;
            decimal bsn_arz = 0;
            decimal bsn_poshtovan = 0;
            string bsn_shobe = "";
            string bsn_shmary = "";
            long f_idparller = 0;
            int f_idstation = 0;
            int f_iddriver = 0;
            int f_idplak = 0;
            bool b_has_f_takhfif = false;

            bool b_has_idstation = false;

            int idp1 = 0;

            // readidpc1 must succeed before anything is saved. On failure a message names the
            // function and the method returns with nothing written and the form untouched.
            if (!run_sp.readidpc1(out idp1))
            {

                MessageBox.Show("اشكال در اجراي تابع readidpc1", "نرم افزار حسابداري تراز",
                                          MessageBoxButtons.OK, MessageBoxIcon.Stop,
                                          MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                return;

            }

            // The id read by readidpc1 is passed on as strid.
            int strid = idp1;





            string bsn_shsnd1 = ntb_serial.Text;

            decimal bsn_mabsnd1 = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));

            // The registration date is today with the time part dropped. The due date comes from
            // tb_sarresid and is converted the same way as tb_date.
            DateTime bsn_date_sabtd1 = DateTime.Now.Date;
            DateTime bsn_date_sarsndd1 = Convert.ToDateTime(mainclass.ToMiladiDate(tb_sarresid.Text));

            // The cheque row's sanaddarj value is the credit-side detail id idtafseal_ba.
            int bsn_sanaddarj1 = idtafseal_ba;

            // The cheque description is a fixed prefix followed by the trimmed tb_tovzihat_g2
            // text.
            string bsn_sharhd1 = "چك دریافتنی  -" + mainclass.Nz(tb_tovzihat_g2.Text.ToString().Trim(), "");
            string bsn_bankd1 = tb_bank.Text.Trim();

            string bscode_sanad = a.ToString();
            long bid_sanad = Convert.ToInt64(a);


            // These cheque fields are fixed for a new entry: status 1, with zero row, transfer
            // state and invoice account.
            int bf_vaziatchk = 1;
            int bid_radif = 0;
            int bf_statenaghl = 0;

            int bid_hesabfaktorforosh = 0;

            string bshokken = tb_shomarehesab.Text;
            bool b_vaziat_naghdi = false;
            int bf_raftokargozar_factor = 0;


            // Convert.ToDecimal on a bool gives 1 when chb_darai is checked and 0 otherwise, and
            // both darai amounts get that same flag value.
            decimal mab_darai_nagd = Convert.ToDecimal(chb_darai.Checked);
            decimal mab_darai_chek = Convert.ToDecimal(chb_darai.Checked);


            // Reads idtaf2 from each side's grid. Convert.ToInt32 turns a null object into 0.
            int bid_sanaddarj_otherside = Convert.ToInt32(dg_sarfasl_bas.GetValue("idtaf2"));
            int bid_sanaddarj_otherside_bed = Convert.ToInt32(dg_sarfasl_bed.GetValue("idtaf2"));

            // The arguments are matched to trans_chk_sp by position, and many share a type.
            // Reordering them would still compile but would send values into the wrong parameters.
            // A false return shows an error and keeps the form as it is.
            if (!run_sp.trans_chk_sp(bsn_shsnd1, bsn_mabsnd1, bsn_date_sabtd1, bsn_date_sarsndd1, bsn_sanaddarj1, bsn_sharhd1,
                bsn_bankd1, bscode_sanad, bid_sanad, bf_vaziatchk, bid_radif, bf_statenaghl, bid_hesabfaktorforosh, bshokken,
                b_vaziat_naghdi, bf_raftokargozar_factor, b_id, b, c, mdat, kh_id, txt, tafzili1,
                tafzili2, bs_group, bmoin, bnaghd, bcheck, bfaktor, bed, tafzili11, kh_id2, txt2, tvzhd1, is_aftersanadi_tahvil,
                id_aftersanadi_tahvil, refrence_table, refrence_column, bs_tafsili2, curuid, curusern, vis1, idefval, bs_kol, bed_kol, bs_obdato,
                bed_obdato, bs_tafsili, bed_tafsili, ha_obdato3, bsn_arz, bsn_poshtovan, bsn_shobe, bsn_shmary, f_idparller,
                f_idstation, f_iddriver, f_idplak, b_has_f_takhfif, b_has_idstation, strid, vis2, ha_obdato1, ha_obdato2, id_vizit1, id_vizit2,
                bed_tafsili2, mab_darai_nagd, mab_darai_chek, bid_sanaddarj_otherside, bid_sanaddarj_otherside_bed, ""))


            {
                MessageBox.Show("مشكل در اجراي ", "نرم افزار حسابداري تراز",
                              MessageBoxButtons.OK, MessageBoxIcon.Stop,
                              MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            else
            {
                // The success message shows the number a taken from numf.
                MessageBox.Show("شماره ثبت موقت " + a, "نرم افزار حسابداري تراز",
                             MessageBoxButtons.OK, MessageBoxIcon.Information,
                             MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);



                // rpti.userset runs only after a successful save.
                rpti.userset();


                // Both branches ask the same print question and differ only in the default button.
                // Yes is the default when yes_p_transh is true and No otherwise, so pressing Enter
                // chooses that answer.
                if (globalvarable.yes_p_transh == true)
                {
                    if (MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري تراز",
                                                       MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                       MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        print_sanad_cm(a);
                    }
                }
                else
                {
                    if (MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري تراز",
                                         MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                         MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        print_sanad_cm(a);
                    }
                }

                // Clearing happens only on this success path.
                clear_tb();
            }

            


        }


        /// <summary>
        /// Edits an existing entry. It rebuilds the same values as chk_dar, adds the edit ids and
        /// bid_f_bitraf, and calls edit_trans_chk_sp. When that succeeds it logs each changed field
        /// as a separate note before the user messages and clearing.
        /// </summary>
        private void update_chk_dar()
        {



            double a = Convert.ToDouble(tb_shsanad.Text);

            long b_id = Convert.ToInt64(a);




            decimal b = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));


            decimal c = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
            DateTime mdat = Convert.ToDateTime(mainclass.ToMiladiDate(tb_date.Text));
            int kh_id = 34;

            string txt = mainclass.Nz(tb_sharhsanad.Text.Trim(), "");




            int tafzili1 = 0;
            int tafzili2 = 0;
            int bs_group = 0;
            // bmoin is the text form of the number; each change note below appends it and passes
            // it to insert_yadfactor.
            string bmoin = a.ToString();
            decimal bnaghd = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
            decimal bcheck = 0;
            decimal bfaktor = 0;






            decimal bed = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));



            int tafzili11 = 34;
            int kh_id2 = 34;
            string txt2 = mainclass.Nz(tb_sharh2.Text.Trim(), "");
            string tvzhd1 = mainclass.Nz(tb_tovzihat_g1.Text.Trim(), "");





            int is_aftersanadi_tahvil = 0;
            int id_aftersanadi_tahvil = 0;

            string refrence_table = "";
            string refrence_column = "";

            int curuid = rpti.curuserid();
            string curusern = rpti.curusernam();

           



            

            int vis1 = 0;
            if (cmb_l6_bas.SelectedValue != null) vis1 = Convert.ToInt32(cmb_l6_bas.SelectedValue);
            int vis2 = 0;
            if (cmb_l6.SelectedValue != null) vis2 = Convert.ToInt32(cmb_l6.SelectedValue);
            int ha_obdato1 = 0;
            if (cmb_l5_bas.SelectedValue != null) ha_obdato1 = Convert.ToInt32(cmb_l5_bas.SelectedValue);
            int ha_obdato2 = 0;
            if (cmb_l5.SelectedValue != null) ha_obdato2 = Convert.ToInt32(cmb_l5.SelectedValue);
            int id_vizit1 = 0;
            if (mcb_visitor_bas.SelectedValue != null) id_vizit1 = Convert.ToInt32(mcb_visitor_bas.SelectedValue);
            int id_vizit2 = 0;
            if (mcb_visitor.SelectedValue != null) id_vizit2 = Convert.ToInt32(mcb_visitor.SelectedValue);


            int idefval = 0;
            int bs_kol = idkol_ba;
            int bed_kol = idkol_be;
            int bs_obdato = idmoin_ba;
            int bed_obdato = idmoin_be;
            int bs_tafsili = idtafseal_ba;
            int bed_tafsili = idtafseal_be;

            int bs_tafsili2 = 0;
            int bed_tafsili2 = 0;
            if (main.is_cast(bs_tafsili) == 1) bs_tafsili2 = bs_tafsili;
            if (main.is_cast(bed_tafsili) == 1) bed_tafsili2 = bed_tafsili;





            // idn_edit_ba and idn_edit_be, together with bid_f_bitraf, are the inputs the edit
            // call takes that chk_dar does not send.
            long b_id_bas_edit = idn_edit_ba;
            long b_id_bed_edit = idn_edit_be;
            int bid_sanaddarj_otherside = Convert.ToInt32(dg_sarfasl_bas.GetValue("idtaf2"));
            int bid_sanaddarj_otherside_bed = Convert.ToInt32(dg_sarfasl_bed.GetValue("idtaf2"));




            int ha_obdato3 = 0;
            decimal bsn_arz = 0;
            decimal bsn_poshtovan = 0;
            string bsn_shobe = "";
            string bsn_shmary = "";
            long f_idparller = 0;
            int f_idstation = 0;
            int f_iddriver = 0;
            int f_idplak = 0;
            bool b_has_f_takhfif = false;

            bool b_has_idstation = false;

            int idp1 = 0;

            if (!run_sp.readidpc1(out idp1))
            {

                MessageBox.Show("اشكال در اجراي تابع readidpc1", "نرم افزار حسابداري تراز",
                                          MessageBoxButtons.OK, MessageBoxIcon.Stop,
                                          MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                return;

            }

            int strid = idp1;







            string bsn_shsnd1 = ntb_serial.Text;

            decimal bsn_mabsnd1 = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));

            DateTime bsn_date_sabtd1 = DateTime.Now.Date;
            DateTime bsn_date_sarsndd1 = Convert.ToDateTime(mainclass.ToMiladiDate(tb_sarresid.Text));

            // As in chk_dar, the cheque row takes the credit-side detail id idtafseal_ba.
            int bsn_sanaddarj1 = idtafseal_ba;

            string bsn_sharhd1 = "چك دریافتنی  -" + mainclass.Nz(tb_tovzihat_g2.Text.ToString().Trim(), "");
            string bsn_bankd1 = tb_bank.Text.Trim();

            string bscode_sanad = a.ToString();
            long bid_sanad = Convert.ToInt64(a);



            int bf_vaziatchk = 1;
            int bid_radif = 0;
            int bf_statenaghl = 0;

            int bid_hesabfaktorforosh = 0;

            string bshokken = tb_shomarehesab.Text;
            bool b_vaziat_naghdi = false;
            int bf_raftokargozar_factor = 0;


            decimal mab_darai_nagd = Convert.ToDecimal(chb_darai.Checked);
            decimal mab_darai_chek = Convert.ToDecimal(chb_darai.Checked);

            // Starts at 0 and is sent as 0 unless the check below sets it.
            int bid_f_bitraf = 0;

            // bid_f_bitraf becomes 1 only when two conditions hold: the original credit account
            // satisfies cod_obdato_relation for 30, and the original debit detail differs from
            // id_taf_chk_dar. Otherwise it stays 0.
            if (run_sp.cod_obdato_relation(idmoin_ba_first, 30) == true)
            {
                if (idtafseal_be_first != run_sp.id_taf_chk_dar())
                {
                    bid_f_bitraf = 1;
                }
            }






            // This is the same argument order as trans_chk_sp, with b_id_bas_edit and
            // b_id_bed_edit after id_vizit2 and bid_f_bitraf after mab_darai_chek. A false return
            // leaves the form unchanged and writes no change notes.
            if (!run_sp.edit_trans_chk_sp(bsn_shsnd1, bsn_mabsnd1, bsn_date_sabtd1, bsn_date_sarsndd1, bsn_sanaddarj1, bsn_sharhd1,
               bsn_bankd1, bscode_sanad, bid_sanad, bf_vaziatchk, bid_radif, bf_statenaghl, bid_hesabfaktorforosh, bshokken,
               b_vaziat_naghdi, bf_raftokargozar_factor, b_id, b, c, mdat, kh_id, txt, tafzili1,
               tafzili2, bs_group, bmoin, bnaghd, bcheck, bfaktor, bed, tafzili11, kh_id2, txt2, tvzhd1, is_aftersanadi_tahvil,
               id_aftersanadi_tahvil, refrence_table, refrence_column, bs_tafsili2, curuid, curusern, vis1, idefval, bs_kol, bed_kol,
               bs_obdato,
               bed_obdato, bs_tafsili, bed_tafsili, ha_obdato3,
               bsn_arz,
               bsn_poshtovan, bsn_shobe, bsn_shmary, f_idparller,
               f_idstation, f_iddriver, f_idplak, b_has_f_takhfif, b_has_idstation, strid,
               vis2, ha_obdato1, ha_obdato2, id_vizit1, id_vizit2, b_id_bas_edit, b_id_bed_edit, bed_tafsili2, mab_darai_nagd,
               mab_darai_chek, bid_f_bitraf, bid_sanaddarj_otherside, bid_sanaddarj_otherside_bed, ""))


            {
                MessageBox.Show("مشكل در اجراي ", "نرم افزار حسابداري تراز",
                              MessageBoxButtons.OK, MessageBoxIcon.Stop,
                              MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            else
            {

                //ذخيره ي تغييرات 
                // ذخيره ي تغييرات

                string sharh_yadfactor;

                // id_ref stays 0 for every note written below.
                int id_ref;

                id_ref = 0;

                // Each block compares a value saved earlier in a *_first field with the current
                // input. When they differ it writes one note holding the old value, the new value
                // and bmoin. Several changes produce several notes; editing both amount and bank,
                // for example, writes two.
                if (sharh_bas_first.Trim() != sharh_bas_sabt.Trim())
                {
                    sharh_yadfactor = "" + "تغییر سرفصل بستانکار در ثبت موقت چک دریافتی از  " + sharh_bas_first.Trim() + " به "
                        + sharh_bas_sabt.Trim() + " در ثبت موقت انتقال حساب به شماره " + bmoin.Trim();

                    run_sp.insert_yadfactor(sharh_yadfactor, bmoin, id_ref);
                }

                if (sharh_bed_first.Trim() != sharh_bed_sabt.Trim())
                {
                    sharh_yadfactor = "" + "تغییر سرفصل بدهکار در ثبت موقت چک دریافتی از  " + sharh_bed_first.Trim() + " به "
                       + sharh_bed_sabt.Trim() + " در ثبت موقت انتقال حساب به شماره " + bmoin.Trim();

                    run_sp.insert_yadfactor(sharh_yadfactor, bmoin, id_ref);
                }

                // Both dates go through ToSmalMiladiDate before comparing, so the comparison uses
                // the converted forms, not the raw text.
                if (mainclass.ToSmalMiladiDate(dat_first.Trim()) != mainclass.ToSmalMiladiDate(tb_date.Text.Trim()))
                {
                    sharh_yadfactor = "" + "تغییر تاریخ ثبت موقت چک دریافتی از تاریخ  " + dat_first.Trim() + "به تاریخ "
                        + tb_date.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + bmoin.Trim();

                    run_sp.insert_yadfactor(sharh_yadfactor, bmoin, id_ref);
                }


                // The comparison is numeric, so "1,000" typed again against a stored 1000 gives
                // 1000 == 1000 and logs nothing. The note itself shows the amount without commas.
                if (Convert.ToDecimal(ntb_mab.Text.Replace(",", "")) != mab_first)
                {
                    sharh_yadfactor = "" + "تغییر مبلغ چک دریافتی از مبلغ  " + mab_first.ToString().Trim() + " به مبلغ "
                        + ntb_mab.Text.Replace(",", "").ToString().Trim() + " در ثبت موقت انتقال حساب به شماره " + bmoin.Trim();

                    run_sp.insert_yadfactor(sharh_yadfactor, bmoin, id_ref);
                }


                // Serial, account number and bank name are compared as trimmed text, so
                // differences only in surrounding spaces are not logged.
                if (ntb_serial.Text.Trim() != serial_first.Trim())
                {
                    sharh_yadfactor = "" + "تغییر شماره سریال چک دریافتی از شماره  " + serial_first.Trim() + " به شماره "
                        + ntb_serial.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + bmoin.Trim();

                    run_sp.insert_yadfactor(sharh_yadfactor, bmoin, id_ref);
                }

                if (tb_shomarehesab.Text.Trim() != shhesab_first.Trim())
                {
                    sharh_yadfactor = "" + "تغییر شماره حساب بانک چک دریافتی از شماره  " + shhesab_first.Trim() + " به شماره "
                        + tb_shomarehesab.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + bmoin.Trim();

                    run_sp.insert_yadfactor(sharh_yadfactor, bmoin, id_ref);
                }

                // The due date is compared the same way as the registration date, through
                // ToSmalMiladiDate on both sides.
                if (mainclass.ToSmalMiladiDate(dat_chk_first.Trim())
                   != mainclass.ToSmalMiladiDate(tb_sarresid.Text.Trim()))
                {
                    sharh_yadfactor = "" + "تغییر تاریخ سررسید چک دریافتی از تاریخ  " + dat_chk_first.Trim() + "به تاریخ "
                       + tb_sarresid.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + bmoin.Trim();

                    run_sp.insert_yadfactor(sharh_yadfactor, bmoin, id_ref);
                }

                if (tb_bank_first.Trim() != tb_bank.Text.Trim())
                {
                    sharh_yadfactor = "" + "تغییر نام بانک چک دریافتی از  " + tb_bank_first.Trim() + " به  " + tb_bank.Text.Trim()
                        + " در ثبت موقت انتقال حساب به شماره " + bmoin.Trim();

                    run_sp.insert_yadfactor(sharh_yadfactor, bmoin, id_ref);
                }

                // Each combo check runs only when an item is selected. Clearing a selection writes
                // no note, even if a value was stored before.
                if (mcb_visitor.SelectedValue != null)
                {
                    // The selected value is compared with the stored id, while the note uses the
                    // stored text and the combo's current Text.
                    if (Convert.ToInt32(mcb_visitor.SelectedValue) !=
                       visitor_value_bed)
                    {
                        sharh_yadfactor = "" + "تغییر نام ویزیتور-سطح چهارم سرفصل بدهکار از  " + visitor_txt_bed.Trim() + " به "
                            + mcb_visitor.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + bmoin.Trim();

                        run_sp.insert_yadfactor(sharh_yadfactor, bmoin, id_ref);
                    }
                }

                if (mcb_visitor_bas.SelectedValue != null)
                {
                    if (Convert.ToInt32(mcb_visitor_bas.SelectedValue) !=
                       visitor_value_bas)
                    {
                        sharh_yadfactor = "" + "تغییر نام ویزیتور-سطح چهارم سرفصل بستانکار از  " + visitor_txt_bas.Trim() + " به "
                            + mcb_visitor_bas.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + bmoin.Trim();

                        run_sp.insert_yadfactor(sharh_yadfactor, bmoin, id_ref);
                    }
                }

                // The level five and six combos follow the same pattern for both sides, comparing
                // against l5_value_* and l6_value_*.
                if (cmb_l5.SelectedValue != null)
                {
                    if (Convert.ToInt32(cmb_l5.SelectedValue) !=
                       l5_value_bed)
                    {
                        sharh_yadfactor = "" + "تغییر سطح پنجم سرفصل بدهکار از  " + l5_txt_bed.Trim() + " به "
                            + cmb_l5.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + bmoin.Trim();

                        run_sp.insert_yadfactor(sharh_yadfactor, bmoin, id_ref);
                    }
                }

                if (cmb_l5_bas.SelectedValue != null)
                {
                    if (Convert.ToInt32(cmb_l5_bas.SelectedValue) !=
                       l5_value_bas)
                    {
                        sharh_yadfactor = "" + "تغییر سطح پنجم سرفصل بستانکار از  " + l5_txt_bas.Trim() + " به "
                            + cmb_l5_bas.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + bmoin.Trim();

                        run_sp.insert_yadfactor(sharh_yadfactor, bmoin, id_ref);
                    }
                }

                if (cmb_l6.SelectedValue != null)
                {
                    if (Convert.ToInt32(cmb_l6.SelectedValue) !=
                       l6_value_bed)
                    {
                        sharh_yadfactor = "" + "تغییر سطح ششم سرفصل بدهکار از  " + l6_txt_bed.Trim() + " به "
                            + cmb_l6.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + bmoin.Trim();

                        run_sp.insert_yadfactor(sharh_yadfactor, bmoin, id_ref);
                    }
                }

                if (cmb_l6_bas.SelectedValue != null)
                {
                    if (Convert.ToInt32(cmb_l6_bas.SelectedValue) !=
                       l6_value_bas)
                    {
                        sharh_yadfactor = "" + "تغییر سطح ششم سرفصل بستانکار از  " + l6_txt_bas.Trim() + " به "
                            + cmb_l6_bas.Text.Trim() + " در ثبت موقت انتقال حساب به شماره " + bmoin.Trim();

                        run_sp.insert_yadfactor(sharh_yadfactor, bmoin, id_ref);
                    }
                }






                // Shown after all change notes have been written.
                MessageBox.Show("ویرایش با موفقیت انجام شد", "نرم افزار حسابداري تراز",
                                  MessageBoxButtons.OK, MessageBoxIcon.Information,
                                  MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                rpti.userset();


                if (globalvarable.yes_p_transh == true)
                {
                    if (MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري تراز",
                                                       MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                       MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        // Printing uses the number from tb_shsanad, the same number the edit was
                        // saved under.
                        print_sanad_cm(a);

                    }
                }
                else
                {
                    if (MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري تراز",
                                         MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                         MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        print_sanad_cm(a);
                    }
                }

                clear_tb();

                // Puts the save button back to its plain caption once the edit has finished.
                bt_sabt.Text = "ثبت";

            }


        }

        /// <summary>
        /// Resets the entry inputs after a successful save or edit. The *_first values and the id
        /// fields used by the next save are not changed here.
        /// </summary>
        private void clear_tb()
        {
            tb_tovzihat_g1.Clear();
            ntb_mab.Clear();
            tb_sharh2.Clear();
            tb_sharhsanad.Clear();
            // ntb_mab is set to "0" after Clear so the amount still parses if the next save runs
            // without the user typing a new one.
            ntb_mab.Text = "0";

            tb_bank.Clear();
            ntb_serial.Text = "";
            tb_shomarehesab.Text = "";
            tb_tovzihat_g2.Clear();
            tb_sarresid.Clear();

            // SelectedIndex -1 leaves each combo with nothing selected, so later reads see a null
            // SelectedValue and send 0.
            mcb_visitor.SelectedIndex = -1;
            mcb_visitor_bas.SelectedIndex = -1;
            cmb_l5.SelectedIndex = -1;
            cmb_l5_bas.SelectedIndex = -1;
            cmb_l6.SelectedIndex = -1;
            cmb_l6_bas.SelectedIndex = -1;

            chb_darai.Checked = false;



        }

        /// <summary>
        /// Checks whether the amount in ntb_mab fits within the credit of detail id with status 2.
        /// It shows a message when main.chk_cr refuses and returns that result. Any exception shows
        /// a message, is logged, and returns false.
        /// </summary>
        private bool chkcr(int id)
        {
            try
            {
                int mtfs_id = id;
                // Nz is given "0" as the default for the trimmed, comma-free amount before it is
                // parsed.
                decimal mamount = Convert.ToDecimal(mainclass.Nz(ntb_mab.Text.Replace(",", "").Trim(), "0"));
                int mstatus = 2;
                bool be = main.chk_cr(mtfs_id, mamount, mstatus);
                if ((be != true) && (mstatus == 2))
                {
                    MessageBox.Show("بدهي چک بستانکار بيش از اعتبار", "نرم افزار حسابداري تراز",
                                      MessageBoxButtons.OK, MessageBoxIcon.Information,
                                      MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }



                // The return value is exactly what main.chk_cr returned; the message above only
                // informs the user.
                return be;

            }
            catch (Exception ex)
            {
                MessageBox.Show("خطا در بررسی اعتبار چک", "حسابداری تراز");

                // The log entry records the form name, a fixed method label and the exception
                // message passed through setlenformsg.
                run_sp.set_exception_log(this.Name, "no_sp,chkcr()",
                     extention.setlenformsg(ex.Message.ToString()), "");

                return false;
            }
        }
        /// <summary>
        /// Works the same way as chkcr but sends status 1 to main.chk_cr and shows its own message
        /// when the check fails.
        /// </summary>
        private bool naghdcr(int id)
        {
            try
            {


                int mtfs_id = id;
                // The amount is read the same way as in chkcr, with "0" given to Nz as the
                // default.
                decimal mamount = Convert.ToDecimal(mainclass.Nz(ntb_mab.Text.Replace(",", "").Trim(), "0"));
                int mstatus = 1;
                bool be = main.chk_cr(mtfs_id, mamount, mstatus);
                if ((be != true) && (mstatus == 1))
                {
                    MessageBox.Show("بدهي بدهکار بيش از اعتبار", "نرم افزار حسابداري تراز",
                                      MessageBoxButtons.OK, MessageBoxIcon.Information,
                                      MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }


                return be;


            }
            catch (Exception ex)
            {
                MessageBox.Show("خطا در بررسی اعتبار نقد", "حسابداری تراز");

                // On failure it logs with the same label chkcr uses and returns false, so callers
                // see a failed check.
                run_sp.set_exception_log(this.Name, "no_sp,chkcr()",
                     extention.setlenformsg(ex.Message.ToString()), "");
                return false;
            }
        }
    }
}
