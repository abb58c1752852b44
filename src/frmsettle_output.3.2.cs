/*
 * Records a received cheque against a settlement output. The button handler checks permissions and
 * inputs in a fixed order, with each failure showing a message and returning early. It then builds
 * the posting values and the customer's running balance label, and either inserts a new cheque or
 * updates an existing one, depending on the button's caption. After either path it refreshes the
 * cheque grid, totals and customer balance. The static method shows the update call: every value
 * goes to the update_sanad_chk_bas_output_sp stored procedure, and its @error output becomes a
 * true/false result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using Janus.Windows.GridEX;
using System.Linq;

namespace CYVELIN
{
    public partial class frmsettle_output : Form
    {
        /// <summary>
        /// Validates in order (period permission, output number, document date, date range,
        /// customer and cheque permissions, invoice, cheque fields, duplicate serial, amount,
        /// bank). Then it reads the detail heading for received cheques and posts or updates the
        /// cheque. The caption "ثبت چك" means insert and "ذخيره" means save an edit. Shared form
        /// fields (mandtmp, mesharh, mebas, mebed, mestut, metsh, gd, flag_edit) are written here,
        /// so other members see the values left by the last run.
        /// </summary>
        private void btn_sabt_chk_Click(object sender, EventArgs e)
        {
            try
            {
                // Period-level gate checked before anything else, so no other input is validated
                // when the period is closed to new entries.
                if (run_sp.chk_permis_sanad() == false)
                {
                    MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    return;
                }

                // The empty check comes first, so Nz only sees non-empty text. Non-numeric text
                // makes Convert.ToInt32 throw, and that lands in the catch at the end instead of
                // showing this message.
                if (string.IsNullOrEmpty(tb_outputnum.Text) || Convert.ToInt32(mainclass.Nz(tb_outputnum.Text, "0")) == 0)
                {
                    MessageBox.Show("لطفا شماره خروجي را مشخص كنيد");
                    tb_outputnum.SelectAll();
                    tb_outputnum.Focus();
                    return;

                }



                // Format check comes before the range check, because the range check would
                // otherwise run on text that is not a valid date.
                if (main.isdatep(tb_date_sanad.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_date_sanad.Focus();
                    return;
                }


                if (main.Is_DateLimitOK(tb_date_sanad.Text) == false)
                {
                    MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_date_sanad.Focus();
                    return;
                }

                // Permission is per customer: the selected customer id is passed with the fixed
                // codes 3, 1, 0. A null SelectedValue converts to 0.
                int idmoshtari = Convert.ToInt32(cmb_moshtari.SelectedValue);
                if (mainclass.cup2(idmoshtari, 3, 1, 0) == false)
                {
                    MessageBox.Show("شما مجوز ثبت سند برای این شخص را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                // A second, customer-independent permission check with fixed codes 5, 2, 1, 0.
                // Both checks must pass before any field is looked at.
                if (mainclass.cup2(5, 2, 1, 0) == false)
                {
                    MessageBox.Show("شما مجوز ثبت چک دریافتنی را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }


                // An invoice must be picked from the list. Typed text that matches no item leaves
                // SelectedIndex at -1 and is rejected.
                if (cmb_factornum_chk.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا شماره فاكتور را مشخص كنيد");
                    cmb_factornum_chk.SelectAll();
                    cmb_factornum_chk.Focus();
                    return;

                }



                // Cheque number is required here only in new-entry mode (flag_edit 0) with an
                // invoice value selected. The numeric test below still runs in every mode.
                if (flag_edit == 0)
                    if (cmb_factornum_chk.SelectedValue != null)
                        if (string.IsNullOrEmpty(tb_checknum.Text.Trim()))
                        {
                            MessageBox.Show("لطفا شماره چك را مشخص كنيد");
                            tb_checknum.SelectAll();
                            tb_checknum.Focus();
                            return;

                        }

                // The same IsNumeric call with arguments "", 0, 1 is used for the amount below.
                // Whatever it accepts must also survive the later Convert calls, or the exception
                // goes to the catch block.
                if (mainclass.IsNumeric(tb_checknum.Text, "", 0, 1) == false)
                {

                    MessageBox.Show("لطفا شماره چك را با دقت وارد كنيد");
                    tb_checknum.Focus();
                    tb_checknum.SelectAll();
                    return;
                }


                // Only emptiness is checked for the receive and due dates. An unparsable date
                // fails later in ToMiladiDate/Convert.ToDateTime and reaches the catch block.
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

                // The duplicate serial test runs only when inserting, so saving an edit of the
                // same cheque is not blocked by its own serial. The customer id comes from
                // tb_idmoshtari, not the combo box, and false from dublicate_chk means a match was
                // found.
                if (btn_sabt_chk.Text == "ثبت چك")
                    if ((run_sp.dublicate_chk(Convert.ToInt32(tb_idmoshtari.Text), tb_checknum.Text) == false))
                    {
                        MessageBox.Show("چکی با همین شماره سریال قبلا در همین حساب ثبت شده است و امکان ثبت مجدد آن وجود ندارد", "cyvelin");
                        return;
                    }


                // The numeric test comes before Convert.ToDecimal, so the zero test below works on
                // already accepted text.
                if (mainclass.IsNumeric(tb_mablagh_chk.Text, "", 0, 1) == false)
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

                DateTime nowdate = DateTime.Now.Date;
                int factornum = System.Convert.ToInt32(cmb_factornum_chk.SelectedValue);
                string chknum = mainclass.Nz(tb_checknum.Text, "0");
                string bakname = cmb_banknam.Text.ToString();
                DateTime sareresid = Convert.ToDateTime(mainclass.ToMiladiDate(tb_date_sarr_chk.Text));
                decimal mab = Convert.ToDecimal(tb_mablagh_chk.Text);
                string yad = "چك در يافتني ";
                string city = "";
                int idmos = 0;
                if (cmb_moshtari.SelectedValue != null)
                    idmos = Convert.ToInt32(cmb_moshtari.SelectedValue);
                // The output number was checked to be non-zero above. The settlement number in
                // tb_sanad_num is not validated, and non-numeric text throws here into the catch
                // block.
                int idoutput = Convert.ToInt32(tb_outputnum.Text);
                int sanadnum = Convert.ToInt32(tb_sanad_num.Text);

                // The description is "چ." plus the trimmed cheque number and the bank name with no
                // separator. It is reused in gd below as the second posting line's description.
                mesharh = "چ." + chknum.Trim() + bakname;
                mebas = Convert.ToDecimal(mab);
                mebed = 0;
                mestut = 5;
                // Running balance: the cheque amount (credit side, mebas) is subtracted and mebed,
                // always 0 here, is added. Example: mandtmp 1000, cheque 300 gives 700, labelled
                // debtor. mandtmp 200, cheque 500 gives -300, labelled creditor and stored as 300.
                mandtmp = Convert.ToDecimal(mainclass.Nz(mandtmp.ToString(), "0")) - Convert.ToDecimal(mainclass.Nz(mebas.ToString(), "0")) + Convert.ToDecimal(mainclass.Nz(mebed.ToString(), "0"));

                metsh = "بدهكار";
                // Zero counts as creditor, so a fully settled balance gets the creditor label. The
                // sign is then dropped, and only metsh keeps the direction.
                if (mandtmp <= 0) metsh = "بستانكار";
                mandtmp = Math.Abs(mandtmp);



                string cba_sh = chknum.ToString();
                decimal cba_mab = Convert.ToDecimal(mab);
                DateTime cba_paydate = Convert.ToDateTime(mainclass.ToMiladiDate(tb_date_rec_chk.Text));
                DateTime cba_idcastt = Convert.ToDateTime(mainclass.ToMiladiDate(tb_date_sarr_chk.Text));
                int cba_sharh = idmos;
                string cba_bank = yad;
                string cba_numfacto = bakname;
                // The settlement number is sent three ways: as text for cba_numfact, as a long for
                // cba_totid, and as text again for cba_tsh1.
                string cba_numfact = sanadnum.ToString().Trim();
                long cba_totid = sanadnum;
                int cba_stut = 1;
                int cba_idbankt = 0;
                int cba_idcstt = 0;
                int cba_idfax = 0;
                string cba_shhasab = tb_jari_chk.Text.Trim();
                bool cba_travel = false;
                int cba_idtafseal = 0;
                DateTime cba_dat = Convert.ToDateTime(mainclass.ToMiladiDate(tb_date_sanad.Text));
                string cba_tsh1 = sanadnum.ToString();

                decimal cba_bas1 = mebed;
                decimal cba_bas2 = mebas;
                decimal cba_mand1 = mebas;
                decimal cba_mand2 = mebed;
                int cba_stut1 = 3;
                int cba_stut2 = 105;
                string cba_sharh1 = yad;
                gd = mesharh + " از " + cmb_moshtari.Text.ToString();
                string cba_sharh2 = gd;
                int cba_sstut = 0;
                string cba_yad = "";
                int cba_idcast = idmos;
                int cba_idcuruser = rpti.curuserid();
                string cba_idcurusernam = rpti.curusernam();
                int cba_lastrec = 0;
                int cba_idkol1 = 0;
                int cba_idmoin1 = 0;
                int cba_idkol2 = 0;
                int cba_idmoin2 = 0;
                int cba_idtafseal1 = 0;
                int cba_idtafseal2 = 0;
                // Aborts when no detail heading is linked for automatic posting type 7. The table
                // query below also fails if the link exists but the tafseal row is missing.
                if (run_sp.cod_taf_auto(7, 0) == 0)
                {
                    MessageBox.Show(" سر فصل تفضیلی برای ثبت چک تعریف نشده است لطفا با مراجعه به منوی ارتباط سرفصل تفضیل با ثبت اتوماتیک یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                // Only the first row with st_taf 7 is used. With several rows, which one is first
                // depends on the database order.
                DataSet ds3 = mainclass.selsql("select * from tafseal where st_taf=7");
                if (ds3.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("سر فصل تفضیلی مربوط به چک دریافتنی پیدا نشد");
                    return;
                }

                int cba_sttaf = 0;
                cba_sttaf = Convert.ToInt32(ds3.Tables[0].Rows[0]["st_taf"]);
                cba_idtafseal1 = Convert.ToInt32(ds3.Tables[0].Rows[0]["id"]);
                cba_idmoin2 = Convert.ToInt32(ds3.Tables[0].Rows[0]["idmoin"]);
                cba_idkol2 = Convert.ToInt32(ds3.Tables[0].Rows[0]["idkol"]);
                cba_idtafseal2 = Convert.ToInt32(ds3.Tables[0].Rows[0]["id"]);




                // Both values are derived from the customer id through run_sp. cba_firstrec is the
                // customer id itself and is later passed to asltot.totd after a successful post.
                int cba_idpc = run_sp.cmc(idmos);
                int cba_firstrec = idmos;
                int cba_salbon1 = run_sp.ckc(cba_firstrec);
                int cba_bank1 = 0;
                decimal cba_mand3 = 0;
                decimal cba_mand4 = mandtmp;
                string cba_tsh3 = "";
                string cba_tsh4 = metsh;
                long cba_idsanad1 = 0;
                int cba_idsaz1 = 0;
                int cba_idchequepage = 0;
                int cba_idchequetype = 0;
                bool cba_sarmaya1 = false;
                bool cba_pay1 = false;
                // tb_visitor must hold an integer. Empty or non-numeric text throws and goes to
                // the catch block.
                int idvisitor = System.Convert.ToInt32(tb_visitor.Text);
                int idcc = 0;
                // readidpc1 must succeed before either insert or update runs. Its output becomes
                // the last id argument of both calls.
                if (!run_sp.readidpc1(out idcc))
                {
                    MessageBox.Show("اشكال در اجراي تابع chk_bas");
                    return;
                }

                int cba_idpc1 = idcc;
                // The caption is the only mode switch. A caption other than these two skips both
                // calls but still runs the refresh steps after the if/else.
                if (btn_sabt_chk.Text == "ثبت چك")
                {
                    // The insert passes the receive date as the paydate. It passes the output
                    // number from tb_outputnum, while the edit path uses tb_outputnum_search.
                    if (run_sp.sanad_chk_bas_output_sp(cba_sh, cba_mab, cba_paydate, 
                       cba_idcastt, cba_sharh, cba_bank,
                       cba_numfacto, cba_numfact, cba_totid, cba_stut,
                       cba_idbankt, cba_idcstt, cba_idfax,
                       cba_shhasab, cba_travel, cba_idtafseal,
                       cba_tsh1, cba_bas1, cba_bas2, cba_dat,
                       cba_mand1, cba_mand2, cba_stut1, cba_stut2, cba_sharh1,
                       cba_sharh2, cba_sstut, cba_yad, cba_idcast,
                       cba_idcuruser, cba_idcurusernam, cba_lastrec,
                       cba_idmoin1, cba_idkol2, cba_salbon1, cba_idmoin2,
                       cba_idpc, cba_idtafseal1, cba_firstrec, cba_bank1,
                       cba_mand3, cba_mand4, cba_tsh3, cba_tsh4, cba_idsanad1, cba_idsaz1,
                       cba_idchequepage, cba_idchequetype, cba_sarmaya1, cba_pay1, cba_idpc1, "", "",
                       idoutput, factornum, cba_idkol1, idvisitor, city,
                       cba_idtafseal2, 0, 0) == false
                           )
                    {
                        MessageBox.Show("انجام عمليات امكان پذير نمي باشد :cba");
                        return;
                    }

                    // Runs only after a successful insert, before the success message and before
                    // the grid and totals are reloaded.
                    asltot.totd(cba_firstrec, 0);
                    MessageBox.Show("ثبت چک با شماره پیگیری تسویه " + tb_sanad_num.Text.Trim() + " با موفقیت انجام شد");

                    // The receive date is not cleared after an insert, so it carries over to the
                    // next cheque. The edit path below clears it.
                    tb_checknum.Clear();
                    tb_date_sarr_chk.Clear();
                    tb_mablagh_chk.Text = "0";
                    cmb_banknam.Text = "";
                    tb_jari_chk.Clear();

                    // The grid and totals are reloaded for this output and settlement number, then
                    // the invoice remaining amount is refreshed from the selected invoice.
                    fillgridchk(idoutput, tb_sanad_num.Text);
                    sumchk(idoutput, tb_sanad_num.Text);
                    refresh_mand(Convert.ToInt32(cmb_factornum_chk.SelectedValue));

                }
                else if (btn_sabt_chk.Text == "ذخيره")
                {
                    // An edit is keyed by the cheque id held in tb_idchk. The output number is
                    // re-read from the search box, replacing the value taken from tb_outputnum.
                    int idchk = 0;
                    idchk = Convert.ToInt32(tb_idchk.Text);
                    idoutput = Convert.ToInt32(tb_outputnum_search.Text);


                    // The edit call passes the receive date as its last argument and cba_dat
                    // before it. The due date goes in the third position.
                    if (run_sp.update_sanad_chk_bas_output_sp(cba_sh, cba_mab, cba_idcastt,
                        cba_sharh, cba_bank, cba_numfacto, cba_numfact, cba_totid, cba_stut,
                        cba_idbankt, cba_idcstt, cba_idfax, cba_shhasab, cba_travel, cba_idtafseal,
                        cba_tsh1, cba_bas1, cba_bas2, cba_mand1, cba_mand2, cba_stut1, cba_stut2,
                        cba_sharh1, cba_sharh2, cba_sstut, cba_yad, cba_idcast, cba_idcuruser, cba_idcurusernam, cba_lastrec,
                        cba_idkol2, cba_salbon1, cba_idmoin2, cba_idpc, cba_idtafseal1, cba_firstrec, cba_bank1,
                        cba_mand3, cba_mand4, cba_tsh3, cba_tsh4, cba_idsanad1, cba_idsaz1, cba_idchequepage, cba_idchequetype,
                        cba_sarmaya1, cba_pay1, cba_idpc1, "", "", idoutput,
                        factornum, idchk, cba_idkol1,
                        cba_dat, idvisitor, city, cba_paydate) == true)
                    {
                        // On success the form returns to insert mode: the caption, flag_edit and
                        // value_before_update are reset and both output number boxes are
                        // re-enabled.
                        asltot.totd(cba_firstrec, 0);
                        MessageBox.Show("ویرایش چک با شماره پیگیری تسویه " + tb_sanad_num.Text.Trim() + " با موفقیت انجام شد");
                        tb_checknum.Clear();
                        tb_date_rec_chk.Clear();
                        tb_date_sarr_chk.Clear();
                        tb_mablagh_chk.Text = "0";
                        cmb_banknam.Text = "";
                        value_before_update = 0; ;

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

                        // A failed edit leaves the form in edit mode with its fields filled. The
                        // shared steps after the if/else still run and clear tb_idchk.
                        MessageBox.Show("ويرايش چك با موفقيت انجام نشد");
                    }
                }
                // These steps run after both branches, including a failed edit: the settlement
                // routine for the customer, clearing the two filter combos, and reloading the
                // customer balance.
                tb_idchk.Text = "";
                if (cmb_moshtari.SelectedValue != null)
                    run_sp.tasvia(Convert.ToInt32(cmb_moshtari.SelectedValue));
                cmb_l5.SelectedIndex = -1;
                cmb_l6.SelectedIndex = -1;
                if (cmb_moshtari.SelectedValue != null)
                    get_mand(Convert.ToInt32(cmb_moshtari.SelectedValue));

                dg_chksettle.Enabled = true;
            }


            catch (Exception Ex) 
            {
                // Every exception from parsing, conversion or the run_sp calls ends here with code
                // 7116. Any steps already done before the throw are not rolled back by this
                // handler.
                main.global_exception(Ex, 7116); 
            }
        }


        internal static bool update_sanad_chk_bas_output_sp(string cba_sh, 
        decimal cba_mab, 
        DateTime cba_paydate, 
        int cba_idcastt, 
        string cba_sharh, 
        string cba_bank, 
        string cba_numfacto, 
        long cba_totid, 
        int cba_stut, 
        int cba_idbankt, 
        int cba_idcstt, 
        int cba_idfax, 
        string cba_shhasab, 
        bool cba_travel, 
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
        long cba_idsanad, 
        int cba_idsaz, 
        int cba_idbank, 
        int cba_salbon, 
        bool cba_sarmaya, 
        bool cba_pay, 
        int cba_idpc, 
                                        string rec_nam, 
                                        string city, 
                                        int idoutput, 
                                        int factornum, 
                                        int idchk, 
                                        int firstrec, 
                                        DateTime cba_dat, 
                                        int idvisitor, 
                                        string yad_chk, 
                                        DateTime cba_nowdate
                                        )
        {
            // The connection is created outside the try, so the finally block can close it on
            // every path, including when Open itself throws.
            SqlConnection Conn = new SqlConnection(mainclass.ConString());


            try
            {
                Conn.Open();
                SqlCommand Comm = Conn.CreateCommand();
                Comm.CommandText = "update_sanad_chk_bas_output_sp";
                Comm.CommandType = CommandType.StoredProcedure;
                // CommandTimeout is in seconds, so this value lets the procedure run for a very
                // long time before the client gives up.
                Comm.CommandTimeout = 1500000;
                Comm.Parameters.AddWithValue("@cba_sh", cba_sh);
                // rec_nam is bound to both @rec_nam and @rec_nam_chk, so the procedure receives
                // the same value under two names.
                Comm.Parameters.AddWithValue("@rec_nam", rec_nam);
                Comm.Parameters.AddWithValue("@cba_nowdate", cba_nowdate);
                // @rec_date is always sent as 0 and does not come from any parameter.
                Comm.Parameters.AddWithValue("@rec_date", 0);
                Comm.Parameters.AddWithValue("@factornum", factornum);
                Comm.Parameters.AddWithValue("@cba_mab", cba_mab);
                Comm.Parameters.AddWithValue("@cba_paydate", cba_paydate);
                Comm.Parameters.AddWithValue("@cba_idcastt", cba_idcastt);
                Comm.Parameters.AddWithValue("@cba_sharh", cba_sharh);
                Comm.Parameters.AddWithValue("@cba_bank", cba_bank);
                Comm.Parameters.AddWithValue("@cba_numfacto", cba_numfacto);
                Comm.Parameters.AddWithValue("@cba_totid", cba_totid);
                Comm.Parameters.AddWithValue("@cba_stut", cba_stut);
                Comm.Parameters.AddWithValue("@cba_idbankt", cba_idbankt);
                Comm.Parameters.AddWithValue("@cba_idcstt", cba_idcstt);
                Comm.Parameters.AddWithValue("@cba_idfax", cba_idfax);
                Comm.Parameters.AddWithValue("@cba_shhasab", cba_shhasab);
                Comm.Parameters.AddWithValue("@cba_travel", cba_travel);
                Comm.Parameters.AddWithValue("@cba_idtafseal", cba_idtafseal);
                Comm.Parameters.AddWithValue("@cba_numfact", cba_numfact);
                Comm.Parameters.AddWithValue("@cba_bas1", cba_bas1);
                Comm.Parameters.AddWithValue("@cba_bas2", cba_bas2);
                Comm.Parameters.AddWithValue("@cba_bed1", cba_bed1);
                Comm.Parameters.AddWithValue("@cba_bed2", cba_bed2);
                Comm.Parameters.AddWithValue("@cba_stut1", cba_stut1);
                Comm.Parameters.AddWithValue("@cba_stut2", cba_stut2);
                Comm.Parameters.AddWithValue("@cba_sharh1", cba_sharh1);
                Comm.Parameters.AddWithValue("@cba_sharh2", cba_sharh2);
                Comm.Parameters.AddWithValue("@cba_sstut", cba_sstut);
                Comm.Parameters.AddWithValue("@cba_yad", cba_yad);
                Comm.Parameters.AddWithValue("@cba_idcast", cba_idcast);
                Comm.Parameters.AddWithValue("@cba_idcuruser", cba_idcuruser);
                Comm.Parameters.AddWithValue("@cba_idcurusernam", cba_idcurusernam);
                Comm.Parameters.AddWithValue("@cba_lastrec", cba_lastrec);
                Comm.Parameters.AddWithValue("@cba_idkol1", cba_idkol1);
                Comm.Parameters.AddWithValue("@cba_idkol2", cba_idkol2);
                Comm.Parameters.AddWithValue("@cba_idmoin1", cba_idmoin1);
                Comm.Parameters.AddWithValue("@cba_idmoin2", cba_idmoin2);
                Comm.Parameters.AddWithValue("@cba_idtafseal1", cba_idtafseal1);
                Comm.Parameters.AddWithValue("@cba_idtafseal2", cba_idtafseal2);
                Comm.Parameters.AddWithValue("@cba_takh", cba_takh);
                Comm.Parameters.AddWithValue("@cba_mand1", cba_mand1);
                Comm.Parameters.AddWithValue("@cba_mand2", cba_mand2);
                Comm.Parameters.AddWithValue("@cba_tsh1", cba_tsh1);
                Comm.Parameters.AddWithValue("@cba_tsh2", cba_tsh2);
                Comm.Parameters.AddWithValue("@cba_idsanad", cba_idsanad);
                Comm.Parameters.AddWithValue("@cba_idsaz", cba_idsaz);
                Comm.Parameters.AddWithValue("@cba_idbank", cba_idbank);
                Comm.Parameters.AddWithValue("@cba_salbon", cba_salbon);
                Comm.Parameters.AddWithValue("@cba_sarmaya", cba_sarmaya);
                Comm.Parameters.AddWithValue("@cba_pay", cba_pay);
                Comm.Parameters.AddWithValue("@cba_idpc", cba_idpc);
                Comm.Parameters.AddWithValue("@rec_nam_chk", rec_nam);
                Comm.Parameters.AddWithValue("@city",city);
                Comm.Parameters.AddWithValue("@idoutput", idoutput);
                Comm.Parameters.AddWithValue("@idchk", idchk);
                Comm.Parameters.AddWithValue("@cba_firstrec",firstrec);
                Comm.Parameters.AddWithValue("@cba_dat", cba_dat);
                Comm.Parameters.AddWithValue("@idvisitor", idvisitor);
                Comm.Parameters.AddWithValue("@yad_chk", yad_chk);
                // Declared as an int output after all inputs. The procedure must set it, because
                // the result check below reads it directly.
                var retval = Comm.Parameters.Add("@error", SqlDbType.Int);
                retval.Direction = ParameterDirection.Output;

                Comm.ExecuteNonQuery();
                // If the procedure leaves @error as DBNull, the int cast throws
                // InvalidCastException. The general catch then logs it and the method returns
                // false.
                if ((int)Comm.Parameters["@error"].Value == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Only SQL errors are shown to the user. Both catch blocks log under run_sp with
                // different method tags and return false.
                MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp", "update_sanad_chk_bas_output_sp", ex.Message, "0");
                return false;
            }
            catch (Exception es)
            {
                run_sp.set_exception_log("run_sp", "no_sp,update_sanad_chk_bas_output_sp()", es.Message, "");
                return false;
            }
            finally
            {
                // Closes the connection on success, on a false result and after either catch, with
                // no separate Dispose call.
                Conn.Close();
            }

        }
    }

}
