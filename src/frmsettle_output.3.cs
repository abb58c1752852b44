/*
 * Records a received check against an output record from a Windows Forms screen, or saves changes
 * to one already recorded. The click handler runs a fixed chain of validations. Each failed check
 * shows a message, usually focuses the offending box, and returns before anything is written.
 * After that it derives the entry values, reads the tafseal row whose st_taf is 7, and passes
 * everything to a stored-procedure wrapper chosen by the button caption. The caption doubles as
 * the form's mode, and the mandtmp field carries a running balance from one click to the next. The
 * static update method sends its arguments as stored-procedure parameters and reports success only
 * when the procedure's @error output is 0.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class frmsettle_output : Form


    {

        /// <summary>
        /// The checks run in this order: posting period, output number, document date format and
        /// then range, two cup2 permission calls, invoice selection, check number, receive and
        /// maturity dates, account number, amount presence, duplicate serial, amount format and
        /// nonzero value, and bank name. The first failure returns, so nothing is saved unless all
        /// of them pass.
        /// </summary>
        private void btn_sabt_chk_Click(object sender, EventArgs e)
        {
            // Conversions further down that are not guarded, such as tb_sanad_num, tb_visitor or
            // tb_idchk holding non-numeric text, throw into the catch at the end. That catch
            // reports them through main.global_exception with code 7116.
            try
            {
                // محدودیت زمانی
                if (!run_sp.chk_permis_sanad())
                {
                    MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }


                // Nz substitutes "0" for missing text, so both an empty box and a literal 0 are
                // rejected. Non-numeric text makes Convert.ToInt32 throw into the outer catch.
                if (string.IsNullOrEmpty(tb_outputnum.Text) || Convert.ToInt32(mainclass.Nz(tb_outputnum.Text, "0")) == 0)
                {
                    MessageBox.Show("لطفا شماره خروجي را مشخص كنيد");
                    tb_outputnum.SelectAll();
                    tb_outputnum.Focus();
                    return;
                }

                // The format test comes before the range test, so Is_DateLimitOK only ever sees
                // text that isdatep accepted.
                if (!main.isdatep(tb_date_sanad.Text))
                {
                    MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_date_sanad.Focus();
                    return;
                }

                if (!main.Is_DateLimitOK(tb_date_sanad.Text))
                {
                    MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_date_sanad.Focus();
                    return;
                }


                // Convert.ToInt32 turns a null SelectedValue into 0, so with no customer selected
                // this permission call runs for id 0.
                int idmoshtari = Convert.ToInt32(cmb_moshtari.SelectedValue);
                if (!mainclass.cup2(idmoshtari, 3, 1, 0))
                {
                    MessageBox.Show("شما مجوز ثبت سند برای این شخص را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                // This permission call uses fixed arguments and does not depend on the selected
                // customer.
                if (!mainclass.cup2(5, 2, 1, 0))
                {
                    MessageBox.Show("شما مجوز ثبت چک دریافتنی را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                if (cmb_factornum_chk.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا شماره فاكتور را مشخص كنيد");
                    cmb_factornum_chk.SelectAll();
                    cmb_factornum_chk.Focus();
                    return;
                }


                // The empty check-number test applies only when not editing (flag_edit is 0) and
                // an invoice value is present. The numeric test below runs in both modes.
                if (flag_edit == 0 && cmb_factornum_chk.SelectedValue != null)
                    if (string.IsNullOrEmpty(tb_checknum.Text.Trim()))
                    {
                        MessageBox.Show("لطفا شماره چك را مشخص كنيد");
                        tb_checknum.SelectAll();
                        tb_checknum.Focus();
                        return;
                    }
                if (!mainclass.IsNumeric(tb_checknum.Text, "", 0, 1))
                {
                    MessageBox.Show("لطفا شماره چك را با دقت وارد كنيد");
                    tb_checknum.Focus();
                    tb_checknum.SelectAll();
                    return;
                }


                if (string.IsNullOrEmpty(tb_date_rec_chk.Text.Trim()))
                {
                    MessageBox.Show("لطفا تاريخ دریافت چك را مشخص كنيد");
                    tb_date_rec_chk.SelectAll();
                    tb_date_rec_chk.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(tb_date_sarr_chk.Text.Trim()))
                {
                    MessageBox.Show("لطفا تاريخ  سر رسيد چك  را مشخص كنيد");
                    tb_date_sarr_chk.SelectAll();
                    tb_date_sarr_chk.Focus();
                    return;
                }


                if (string.IsNullOrEmpty(tb_jari_chk.Text.Trim()))
                {
                    MessageBox.Show("لطفا شماره حساب را مشخص كنيد");
                    tb_jari_chk.SelectAll();
                    tb_jari_chk.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(tb_mablagh_chk.Text.Trim()))
                {
                    MessageBox.Show("لطفا مبلغ چك را مشخص كنيد");
                    tb_mablagh_chk.SelectAll();
                    tb_mablagh_chk.Focus();
                    return;
                }
                // Only new entries are tested for a duplicate serial, so editing a check does not
                // collide with its own number. The lookup uses the id typed in tb_idmoshtari, not
                // the combo selection.
                if (btn_sabt_chk.Text == "ثبت چك")
                {
                    if (!run_sp.dublicate_chk(Convert.ToInt32(tb_idmoshtari.Text), tb_checknum.Text))
                    {
                        MessageBox.Show("چکی با همین شماره سریال قبلا در همین حساب ثبت شده است و امکان ثبت مجدد آن وجود ندارد", "cyvelin");
                        return;
                    }

                }
                // The nonzero test that follows calls Convert.ToDecimal, which relies on IsNumeric
                // having accepted the text here.
                if (!mainclass.IsNumeric(tb_mablagh_chk.Text, "", 0, 1))
                {
                    MessageBox.Show("لطفا مبلغ چك را با دقت وارد كنيد");
                    tb_mablagh_chk.SelectAll();
                    tb_mablagh_chk.Focus();
                    return;
                }

                if (Convert.ToDecimal(tb_mablagh_chk.Text) == 0)
                {
                    MessageBox.Show("لطفا مبلغ چك را مشخص كنيد");
                    tb_mablagh_chk.SelectAll();
                    tb_mablagh_chk.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(cmb_banknam.Text.Trim()))
                {
                    MessageBox.Show("لطفا نام بانك را مشخص كنيد");
                    cmb_banknam.Focus();
                    return;
                }

                DateTime cmadt = DateTime.Now.Date;
                int cba_firstrec = Convert.ToInt32(cmb_factornum_chk.SelectedValue);
                string cba_sh = mainclass.Nz(tb_checknum.Text, "0");
                String cba_bank = cmb_banknam.Text.ToString();
                // ToMiladiDate's result is parsed with Convert.ToDateTime. Text it cannot parse
                // throws into the outer catch.
                DateTime cba_paydate = Convert.ToDateTime(mainclass.ToMiladiDate(tb_date_sarr_chk.Text));
                decimal cba_mab = Convert.ToDecimal(tb_mablagh_chk.Text);
                string yad_chk = "چك در يافتني ";
                string city = "";

                Int32 cba_idcast = 0;
                if (cmb_moshtari.SelectedValue != null)
                    cba_idcast = Convert.ToInt32(cmb_moshtari.SelectedValue);

                // tb_outputnum has already been proved nonzero above. In edit mode this value is
                // replaced by tb_outputnum_search before the update call.
                Int32 idoutput = Convert.ToInt32(tb_outputnum.Text);
                Int32 cba_idpc1 = Convert.ToInt32(tb_sanad_num.Text);

                // The first description joins the prefix, the trimmed check number and the bank
                // name, with no separator between the last two. Further down, the connector and
                // the customer's displayed text are appended to it to form the second description.
                mesharh = "چ." + cba_sh.Trim() + cba_bank;
                mebas = Convert.ToDecimal(cba_mab);
                mebed = 0;
                mestut = 5;
                // mandtmp is a form field, so each saved check lowers it further. With mebed fixed
                // at 0 the result is mandtmp minus the check amount: for example, 1,000,000 less
                // 300,000 gives 700,000.
                mandtmp = Convert.ToDecimal(mainclass.Nz(mandtmp.ToString(), "0")) - Convert.ToDecimal(mainclass.Nz(mebas.ToString(), "0")) + Convert.ToDecimal(mainclass.Nz(mebed.ToString(), "0"));
                metsh = "بدهكار";
                // The sign chooses the label: a positive result keeps the first label, while zero
                // or negative takes the second. The value is then stored unsigned, so 1,000,000
                // less 1,500,000 gives -500,000, saved as 500,000 under the second label.
                if (mandtmp <= 0) metsh = "بستانكار";
                mandtmp = Math.Abs(mandtmp);
                string cba_numfacto = cba_sh.ToString();
                decimal cba_totid = Convert.ToDecimal(cba_mab);
                DateTime cba_rec = Convert.ToDateTime(mainclass.ToMiladiDate(tb_date_rec_chk.Text));
                DateTime cba_payee = Convert.ToDateTime(mainclass.ToMiladiDate(tb_date_sarr_chk.Text));

                int cba_idcstt = cba_idcast;
                String cba_sharh = yad_chk;
                String cba_bank1 = cba_bank;
                String cba_numfact = cba_idpc1.ToString().Trim();
                Int64 cba_idtafseal = cba_idpc1;

                int cba_stut = 1;
                int cba_idbankt = 0;
                int cba_idfax = 0;
                int cba_sstut = 0;
                String cba_shhasab = tb_jari_chk.Text.Trim();
                Boolean cba_travel = false;
                int cba_takh = 0;
                DateTime cba_nowdate = Convert.ToDateTime(mainclass.ToMiladiDate(tb_date_sanad.Text));
                String cba_idsanad1 = cba_idpc1.ToString();

                int iid = 0;

                // The four amount slots copy mebed (always 0 here) and mebas (the check amount),
                // so both pairs carry the same figures.
                decimal cba_bed1_tmp = mebed;
                decimal cba_bas1_tmp = mebas;
                decimal cba_bas2_tmp = mebas;
                decimal cba_bed2_tmp = mebed;


                int cba_stut1 = 3;
                int cba_stut2 = 105;


                string cba_sharh1_tmp = yad_chk;
                gd = mesharh + " از " + cmb_moshtari.Text.ToString();
                string cba_sharh2_tmp = gd;

                int cba_sstut1 = 0;
                String cba_tsh1 = "";

                int cba_idcast1 = cba_idcast;
                // The current user's id and name come from rpti and travel with the entry.
                int cba_idcuruser1 = rpti.curuserid();
                String cba_idcurusernam1 = rpti.curusernam();

                int cba_lastrec1 = 0;
                int cba_firstrec1 = 0;
                int cba_idkol2 = 0;
                int cba_idkol1_tmp = 0;
                int cba_idmoin1_tmp = 0;

                // There are two separate guards. First, cod_taf_auto(7, 0) returning 0 stops with
                // a setup message. Then the tafseal table is queried directly for st_taf 7, and
                // only the first matching row is used.
                if (run_sp.cod_taf_auto(7, 0) == 0)
                {
                    MessageBox.Show(" سر فصل تفضیلی برای ثبت چک تعریف نشده است لطفا با مراجعه به منوی ارتباط سرفصل تفضیل با ثبت اتوماتیک یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                DataSet dbb = mainclass.selsql("select * from tafseal where st_taf=7");


                if (dbb.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("سر فصل تفضیلی مربوط به چک دریافتنی پیدا نشد");
                    return;
                }
                int cba_idtafseal1_tmp = 0;
                cba_idtafseal1_tmp = Convert.ToInt32(dbb.Tables[0].Rows[0]["st_taf"]);
                // The row's id is stored in both iid and cba_totid12, which fill different
                // argument positions in the save calls.
                iid = Convert.ToInt32(dbb.Tables[0].Rows[0]["id"]);


                // idmoin and idkol from the same row supply the account ids passed to the
                // procedure.
                cba_idmoin1_tmp = Convert.ToInt32(dbb.Tables[0].Rows[0]["idmoin"]);
                cba_idkol1_tmp = Convert.ToInt32(dbb.Tables[0].Rows[0]["idkol"]);
                int cba_totid12 = Convert.ToInt32(dbb.Tables[0].Rows[0]["id"]);



                // The cmc and ckc results for the customer are passed unchanged into the save
                // calls.
                int cmc2 = run_sp.cmc(cba_idcast);
                int cba_idcast2 = cba_idcast;
                int ckc2 = run_sp.ckc(cba_idcast2);

                int cba_stut22 = 0;
                decimal cba_mand3 = 0;
                decimal cba_mand2 = mandtmp;
                string cba_tsh11 = "";
                string cba_tsh2 = metsh;

                long cba_idsanad1111 = 0;
                int cba_idsaz1 = 0;
                int cba_idbank = 0;
                int cba_salbon = 0;

                bool cba_sarmaya = false;
                bool cba_pay = false;

                // tb_visitor must hold an integer; an empty box throws into the outer catch.
                int idvisitor1 = Convert.ToInt32(tb_visitor.Text);


                int idpc = 0;
                // readidpc1 must report success before any write, and its out value becomes
                // cba_idpc.
                if (!run_sp.readidpc1(out idpc))
                {
                    MessageBox.Show("اشكال در اجراي تابع chk_bas");
                    return;
                }

                int cba_idpc = idpc;


                // The button caption is the mode switch. A caption that matches neither branch
                // saves nothing, but the refresh steps after the branches still run.
                if (btn_sabt_chk.Text == "ثبت چك")
                {
                    // A false result returns here, so after a failed insert none of the clearing
                    // or refresh steps below run.
                    if (!run_sp.sanad_chk_bas_output_sp(cba_numfacto, cba_totid, cba_rec, cba_payee, cba_idcstt, cba_sharh, cba_bank1, cba_numfact, cba_idtafseal, cba_stut, cba_idbankt, cba_idfax, cba_sstut, cba_shhasab, cba_travel, cba_takh, cba_idsanad1, cba_bed1_tmp, cba_bas1_tmp, cba_nowdate, cba_bas2_tmp, cba_bed2_tmp, cba_stut1, cba_stut2, cba_sharh1_tmp, cba_sharh2_tmp, cba_sstut1, cba_tsh1, cba_idcast1, cba_idcuruser1, cba_idcurusernam1, cba_lastrec1, cba_idkol2, cba_idkol1_tmp, ckc2, cba_idmoin1_tmp, cmc2, iid, cba_idcast2, cba_stut22, cba_mand3, cba_mand2, cba_tsh11, cba_tsh2, cba_idsanad1111, cba_idsaz1, cba_idbank, cba_salbon, cba_sarmaya, cba_pay, cba_idpc, "", "", idoutput, cba_firstrec, cba_firstrec1, idvisitor1, city, cba_totid12, 0, 0))
                    {
                        MessageBox.Show("انجام عمليات امكان پذير نمي باشد :cba");
                        return;
                    }

                    // The customer's totals are recomputed with asltot.totd before the
                    // confirmation message is shown.
                    asltot.totd(cba_idcast2, 0);

                    MessageBox.Show("ثبت چک با شماره پیگیری تسویه " + tb_sanad_num.Text.Trim() + " با موفقیت انجام شد");
                    // In this branch the receive date is kept for the next check, whereas the edit
                    // branch clears it as well.
                    tb_checknum.Clear();
                    tb_date_sarr_chk.Clear();
                    tb_mablagh_chk.Text = "0";
                    cmb_banknam.Text = "";
                    tb_jari_chk.Clear();
                    // The grid, the check sum and the invoice balance are reloaded for the same
                    // output id and tracking number.
                    fillgridchk(idoutput, tb_sanad_num.Text);
                    sumchk(idoutput, tb_sanad_num.Text);
                    refresh_mand(Convert.ToInt32(cmb_factornum_chk.SelectedValue));
                }
                else if (btn_sabt_chk.Text == "ذخيره")
                {

                    Int32 i = 0;
                    // tb_idchk holds the id of the check being edited, and the update targets that
                    // id. The output id is taken from tb_outputnum_search rather than
                    // tb_outputnum.
                    i = Convert.ToInt32(tb_idchk.Text);

                    idoutput = Convert.ToInt32(tb_outputnum_search.Text);

                    // A failed update does not return, unlike a failed insert, so the steps after
                    // the branches still run.
                    if (run_sp.update_sanad_chk_bas_output_sp(cba_numfacto, cba_totid, cba_payee, cba_idcstt, cba_sharh, cba_bank1, cba_numfact, cba_idtafseal, cba_stut, cba_idbankt, cba_idfax, cba_sstut, cba_shhasab, cba_travel, cba_takh, cba_idsanad1, cba_bed1_tmp, cba_bas1_tmp, cba_bas2_tmp, cba_bed2_tmp, cba_stut1, cba_stut2, cba_sharh1_tmp, cba_sharh2_tmp, cba_sstut1, cba_tsh1, cba_idcast1, cba_idcuruser1, cba_idcurusernam1, cba_lastrec1, cba_idkol1_tmp, ckc2, cba_idmoin1_tmp, cmc2, iid, cba_idcast2, cba_stut22, cba_mand3, cba_mand2, cba_tsh11, cba_tsh2, cba_idsanad1111, cba_idsaz1, cba_idbank, cba_salbon, cba_sarmaya, cba_pay, cba_idpc, "", "", idoutput, cba_firstrec, i, cba_firstrec1, cba_nowdate, idvisitor1, city, cba_rec))
                    {
                        asltot.totd(cba_idcast2, 0);
                        MessageBox.Show("ویرایش چک با شماره پیگیری تسویه " + tb_sanad_num.Text.Trim() + " با موفقیت انجام شد");

                        tb_checknum.Clear();
                        tb_date_rec_chk.Clear();
                        tb_date_sarr_chk.Clear();
                        tb_mablagh_chk.Text = "0";
                        cmb_banknam.Text = "";
                        // On success the edit state is reset: value_before_update and flag_edit go
                        // to 0, the caption returns to the new-entry text, and both output boxes
                        // are re-enabled, so the next click inserts.
                        value_before_update = 0;
                        tb_jari_chk.Clear();
                        tb_idchk.Text = "";
                        fillgridchk(idoutput, tb_sanad_num.Text);
                        sumchk(idoutput, tb_sanad_num.Text);
                        btn_sabt_chk.Text = "ثبت چك";
                        tb_outputnum.Enabled = true;
                        tb_outputnum_search.Enabled = true;
                        flag_edit = 0;
                        refresh_mand(Convert.ToInt32(cmb_factornum_chk.SelectedValue));
                    }
                    else
                    {
                        MessageBox.Show("ويرايش چك با موفقيت انجام نشد");
                    }
                }

                // This runs after either branch, including after a failed update.
                tb_idchk.Text = "";


                // tasvia runs only when a customer is selected. get_mand below converts
                // SelectedValue even when it is null, which gives 0.
                if (cmb_moshtari.SelectedValue != null)
                    run_sp.tasvia(Convert.ToInt32(cmb_moshtari.SelectedValue));

                cmb_l5.SelectedIndex = -1;
                cmb_l6.SelectedIndex = -1;

                get_mand(Convert.ToInt32(cmb_moshtari.SelectedValue));
                // The visitor and invoice balance is reloaded using the invoice id read before the
                // save.
                get_idvisitor_mand_factor(cba_firstrec);

                // The check grid is re-enabled once the refresh has run.
                dg_chksettle.Enabled = true;
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 7116);
            }
        }


        internal static bool update_sanad_chk_bas_output_sp(
            string cba_sh,
            decimal cba_mab,
            DateTime cba_paydate,
            int cba_idcastt,
            string cba_sharh,
            string cba_bank,
            string cba_numfacto,
            Int64 cba_totid,
            int cba_stut,
            int cba_idbankt,
            int cba_idcstt,
            int cba_idfax,
            string cba_shhasab,
            Boolean cba_travel,
            int cba_idtafseal,
            string cba_numfact,
            decimal cba_bas1,
            decimal cba_bas2,
            decimal cba_bed1,
            decimal cba_bed2,
            int cba_stut1,
            int cba_stut2,
            string cba_sharh1,
            string cba_sharh2,
            int cba_sstut,
            string cba_yad,
            int cba_idcast,
            int cba_idcuruser,
            string cba_idcurusernam,
            int cba_lastrec,
            int cba_idkol1,
            int cba_idkol2,
            int cba_idmoin1,
            int cba_idmoin2,
            int cba_idtafseal1,
            int cba_idtafseal2,
            int cba_takh,
            decimal cba_mand1,
            decimal cba_mand2,
            string cba_tsh1,
            string cba_tsh2,
            Int64 cba_idsanad,
            int cba_idsaz,
            int cba_idbank,
            int cba_salbon,
            Boolean cba_sarmaya,
            Boolean cba_pay,
            int cba_idpc,
            string rec_nam,
            string city,
                int idoutput,
            int factornum,
            int idchk,
            int firstrec,
            DateTime cba_dat,
            Int32 idvisitor,
            string yad_chk,
            DateTime cba_nowdate
                )
        {
            // The connection is created outside the try block so that the finally block can close
            // it on every path, whether through either return in the try or through either catch.
            SqlConnection msqlconnection = new SqlConnection(mainclass.ConString());

            try
            {
                msqlconnection.Open();


                SqlCommand cmd = msqlconnection.CreateCommand();

                cmd.CommandText = "update_sanad_chk_bas_output_sp";
                cmd.CommandType = CommandType.StoredProcedure;

                // CommandTimeout is in seconds, so 1,500,000 allows about 17 days before the call
                // times out.
                cmd.CommandTimeout = 1500000;

                cmd.Parameters.AddWithValue("@cba_sh", cba_sh);
                cmd.Parameters.AddWithValue("@rec_nam", rec_nam);
                cmd.Parameters.AddWithValue("@cba_nowdate", cba_nowdate);

                // @rec_date always receives 0 and is not fed from any argument.
                cmd.Parameters.AddWithValue("@rec_date", 0);
                // The factornum argument fills @factornum, separately from cba_numfacto and
                // cba_numfact.
                cmd.Parameters.AddWithValue("@factornum", factornum);
                cmd.Parameters.AddWithValue("@cba_mab", cba_mab);
                cmd.Parameters.AddWithValue("@cba_paydate", cba_paydate);
                cmd.Parameters.AddWithValue("@cba_idcastt", cba_idcastt);
                cmd.Parameters.AddWithValue("@cba_sharh", cba_sharh);
                cmd.Parameters.AddWithValue("@cba_bank", cba_bank);
                cmd.Parameters.AddWithValue("@cba_numfacto", cba_numfacto);
                cmd.Parameters.AddWithValue("@cba_totid", cba_totid);
                cmd.Parameters.AddWithValue("@cba_stut", cba_stut);
                cmd.Parameters.AddWithValue("@cba_idbankt", cba_idbankt);
                cmd.Parameters.AddWithValue("@cba_idcstt", cba_idcstt);
                cmd.Parameters.AddWithValue("@cba_idfax", cba_idfax);
                cmd.Parameters.AddWithValue("@cba_shhasab", cba_shhasab);
                cmd.Parameters.AddWithValue("@cba_travel", cba_travel);
                cmd.Parameters.AddWithValue("@cba_idtafseal", cba_idtafseal);
                cmd.Parameters.AddWithValue("@cba_numfact", cba_numfact);
                cmd.Parameters.AddWithValue("@cba_bas1", cba_bas1);
                cmd.Parameters.AddWithValue("@cba_bas2", cba_bas2);
                cmd.Parameters.AddWithValue("@cba_bed1", cba_bed1);
                cmd.Parameters.AddWithValue("@cba_bed2", cba_bed2);
                cmd.Parameters.AddWithValue("@cba_stut1", cba_stut1);
                cmd.Parameters.AddWithValue("@cba_stut2", cba_stut2);
                cmd.Parameters.AddWithValue("@cba_sharh1", cba_sharh1);
                cmd.Parameters.AddWithValue("@cba_sharh2", cba_sharh2);
                cmd.Parameters.AddWithValue("@cba_sstut", cba_sstut);
                cmd.Parameters.AddWithValue("@cba_yad", cba_yad);
                cmd.Parameters.AddWithValue("@cba_idcast", cba_idcast);
                cmd.Parameters.AddWithValue("@cba_idcuruser", cba_idcuruser);
                cmd.Parameters.AddWithValue("@cba_idcurusernam", cba_idcurusernam);
                cmd.Parameters.AddWithValue("@cba_lastrec", cba_lastrec);
                cmd.Parameters.AddWithValue("@cba_idkol1", cba_idkol1);
                cmd.Parameters.AddWithValue("@cba_idkol2", cba_idkol2);
                cmd.Parameters.AddWithValue("@cba_idmoin1", cba_idmoin1);
                cmd.Parameters.AddWithValue("@cba_idmoin2", cba_idmoin2);
                cmd.Parameters.AddWithValue("@cba_idtafseal1", cba_idtafseal1);
                cmd.Parameters.AddWithValue("@cba_idtafseal2", cba_idtafseal2);
                cmd.Parameters.AddWithValue("@cba_takh", cba_takh);
                cmd.Parameters.AddWithValue("@cba_mand1", cba_mand1);
                cmd.Parameters.AddWithValue("@cba_mand2", cba_mand2);
                cmd.Parameters.AddWithValue("@cba_tsh1", cba_tsh1);
                cmd.Parameters.AddWithValue("@cba_tsh2", cba_tsh2);
                cmd.Parameters.AddWithValue("@cba_idsanad", cba_idsanad);
                cmd.Parameters.AddWithValue("@cba_idsaz", cba_idsaz);
                cmd.Parameters.AddWithValue("@cba_idbank", cba_idbank);
                cmd.Parameters.AddWithValue("@cba_salbon", cba_salbon);
                cmd.Parameters.AddWithValue("@cba_sarmaya", cba_sarmaya);
                cmd.Parameters.AddWithValue("@cba_pay", cba_pay);
                cmd.Parameters.AddWithValue("@cba_idpc", cba_idpc);
                // rec_nam is sent twice, as @rec_nam and as @rec_nam_chk.
                cmd.Parameters.AddWithValue("@rec_nam_chk", rec_nam);
                cmd.Parameters.AddWithValue("@city", city);
                cmd.Parameters.AddWithValue("@idoutput", idoutput);
                // idchk identifies the check row to change, and firstrec is sent under the name
                // @cba_firstrec.
                cmd.Parameters.AddWithValue("@idchk", idchk);
                cmd.Parameters.AddWithValue("@cba_firstrec", firstrec);
                cmd.Parameters.AddWithValue("@cba_dat", cba_dat);
                cmd.Parameters.AddWithValue("@idvisitor", idvisitor);
                // yad_chk and cba_nowdate, the last two arguments, go to @yad_chk and to
                // @cba_nowdate (added near the top).
                cmd.Parameters.AddWithValue("@yad_chk", yad_chk);

                // for output parameter
                SqlParameter p_temp1 = cmd.Parameters.Add("@error", System.Data.SqlDbType.Int);
                // The procedure is expected to set @error, and its value is read only after
                // ExecuteNonQuery returns.
                p_temp1.Direction = System.Data.ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                // The cast needs an int. If @error comes back as DBNull the cast throws, and the
                // general catch below returns false.
                if ((int)cmd.Parameters["@error"].Value == 0)
                {


                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (SqlException ex)
            {

                // SQL errors are shown to the user and then logged with "0" as the last argument.
                MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp", "update_sanad_chk_bas_output_sp", ex.Message, "0");
                return false;
            }
            catch (Exception exp)
            {

                // Any other exception is logged without a message box, so the caller sees only a
                // false result.
                run_sp.set_exception_log("run_sp", "no_sp,update_sanad_chk_bas_output_sp()", exp.Message, "");
                return false;
            }
            finally
            {
                // This runs after each return above, so the connection is never left open.
                msqlconnection.Close();
            }
        }


    }

}
