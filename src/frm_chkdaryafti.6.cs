/*
 * Posts accounting entries for a batch of cheques listed in dg_chkfunction, using four variants
 * that share one shape. Each variant converts the date in tb_datesanad and builds a header text
 * from the combo boxes. When rd_lastsanad is checked, it calls run_sp.add_sanad once, with a code
 * specific to that variant. It then walks the grid rows in order: for each cheque it reads the
 * fn_chk() row and a tafseal row, fills the long argument list of run_sp.chk_daryaftani_naghd_sp,
 * and on success deletes the cheque from temp_chkrec and sets its fn_stut to 0. After the loop the
 * grid is refilled and a summary message shows the selections and idsanad.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;

namespace CYVELIN
{
    public partial class frm_chkdaryafti : Form
    {

        /// <summary>
        /// Runs the batch with the cheque's idkarpardaz column feeding the _bed group, moein and
        /// hesab arguments, and the vagozari selection feeding the _bes ones. It passes 85 to
        /// add_sanad and 2 as the final argument of chk_daryaftani_naghd_sp. Unlike the other three
        /// variants, each row is wrapped in try/catch, so a row that throws is logged and the loop
        /// moves on to the next row.
        /// </summary>
        private void forush_chk_karpardaz(double idsanad)
        {
            {
                // _dt is used only for add_sanad; inside the loop startd and endd convert the same
                // text again for every row.
                DateTime _dt = mainclass.ToMiladiDate1(tb_datesanad.Text);
                string _sharh = "";
                // _sharh is the header text. The trimmed free text from tb_sharhsanad is appended
                // in parentheses only when it is not blank after trimming, so typing "  x " adds
                // "(x)" and typing only spaces adds nothing.
                _sharh = cmb_functiontype.Text.Trim() + " موجود در " + cmb_mahalechk.Text.Trim() + " به " + cmb_vagozari.Text.Trim();
                if (tb_sharhsanad.Text.Trim().Length != 0)
                {
                    _sharh = _sharh + "(" + tb_sharhsanad.Text.Trim() + ")";
                }

                // Convert.ToInt32 on a null SelectedValue returns 0, so an empty combo passes 0
                // here instead of throwing.
                int _idmahale = Convert.ToInt32(cmb_mahalechk.SelectedValue);
                int _idfunction = Convert.ToInt32(cmb_functiontype.SelectedValue);
                int _idvagozari = Convert.ToInt32(cmb_vagozari.SelectedValue);

                // add_sanad runs before any row is posted and only when rd_lastsanad is checked.
                // When it is unchecked, the rows are still posted under idsanad, just without this
                // call.
                if (rd_lastsanad.Checked)
                {
                    run_sp.add_sanad((float)idsanad, 0, 0, _dt, 85, _sharh, 0, 0, 0,
                             _idmahale, _idfunction, _idvagozari, 0);
                }
                // RowCount is read on every pass, but the grid is refilled only after the loop.
                // Every row present at the start is therefore visited, unless a return ends the
                // method early.
                for (int i = 0; i < dg_chkfunction.RowCount; i++)
                {
                    // The try covers the whole row. A missing fn_chk() or tafseal row (Rows[0]
                    // then throws) or a failed conversion is logged, and the next row is tried.
                    // The return statements inside still leave the method, because a return is not
                    // caught.
                    try
                    {
                        // ds1 is the cheque itself, found by the id in the grid's idchk_chkfn
                        // cell. ds2 is the tafseal row whose id equals the cheque's idkarpardaz;
                        // only its nam is used.
                        DataSet ds1 = mainclass.selsql("select * from fn_chk() where  id= " + Convert.ToInt64(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value));
                        DataSet ds2 = mainclass.selsql("select * from tafseal where id=" + Convert.ToInt64(ds1.Tables[0].Rows[0]["idkarpardaz"]));

                        // str_sharh joins the cheque's stored sharh, the tafseal nam and the
                        // selected vagozari text and value. It becomes the first argument of
                        // chk_daryaftani_naghd_sp.
                        string str_sharh = ds1.Tables[0].Rows[0]["sharh"].ToString() + "-چك نزد كارپرداز-" + ds2.Tables[0].Rows[0]["nam"].ToString() + "واگذار شد به " +
                            cmb_vagozari.Text + "به شماره حساب" + cmb_vagozari.SelectedValue.ToString();

                        int Type_bed, idtafsil_bed, idtafsil_bes, idtafsil_vagozari;
                        decimal lbed, lbes, bed, bes;
                        string sharh;
                        DateTime startd, endd;
                        string sanad_str;

                        int Type_bed2, idtafsil_bed2, idtafsil_bes2;
                        int lbed2, lbes2;
                        string sanad_str2;
                        string sharh2;

                        // Type_bed 3 and the pair 9 and 109 in lbed2 and lbes2 are fixed for this
                        // variant. The cheque amount mab goes into both bed and lbes, while bes
                        // and lbed stay 0.
                        Type_bed = 3;
                        idtafsil_bed = Convert.ToInt32(cmb_vagozari.SelectedValue);
                        idtafsil_bes = 0;
                        idtafsil_vagozari = 0;
                        startd = mainclass.ToMiladiDate1(tb_datesanad.Text);
                        endd = mainclass.ToMiladiDate1(tb_datesanad.Text);
                        // sanad_str carries idsanad as text; for example, idsanad 1205 becomes
                        // "1205".
                        sanad_str = idsanad.ToString();
                        bed = Convert.ToDecimal(ds1.Tables[0].Rows[0]["mab"]);
                        bes = 0;
                        lbed = 0;
                        lbes = Convert.ToDecimal(ds1.Tables[0].Rows[0]["mab"]);
                        lbed2 = 9;
                        lbes2 = 109;
                        // sharh adds the cheque's numfacto and sh to the party and vagozari
                        // details, and sharh2 starts as the same text.
                        sharh = "چك نزد كارپرداز-" + ds2.Tables[0].Rows[0]["nam"].ToString() + "- واگذار شده به -" +
                            cmb_vagozari.Text + "به شماره حساب" + cmb_vagozari.SelectedValue.ToString() + "با شماره ثبت" +
                            ds1.Tables[0].Rows[0]["numfacto"].ToString() + " وشماره سريال" + ds1.Tables[0].Rows[0]["sh"].ToString();
                        sharh2 = sharh;
                        Type_bed2 = 0;
                        // sanad_str2 is the user's trimmed free text, not a number.
                        sanad_str2 = tb_sharhsanad.Text.Trim();
                        idtafsil_bed2 = Convert.ToInt32(cmb_vagozari.SelectedValue);
                        // idtafsil_bes2 comes from the cheque's idcast column and is used only in
                        // the comparison below. It is not among the arguments of
                        // chk_daryaftani_naghd_sp.
                        idtafsil_bes2 = Convert.ToInt32(ds1.Tables[0].Rows[0]["idcast"]);
                        int sanad_enteruser = rpti.curuserid();
                        string sanad_enteruser_str = rpti.curusernam();
                        bool sanad_checkstate = false;

                        int master_bed = Convert.ToInt32(ds1.Tables[0].Rows[0]["id"]);
                        // ckc and cmc are called with idkarpardaz for the _bed side and with the
                        // selected vagozari for the _bes side, and the raw ids fill the two hesab
                        // arguments.
                        int idtafsil_bedgorooh = run_sp.ckc(Convert.ToInt32(ds1.Tables[0].Rows[0]["idkarpardaz"]));
                        int idtafsil_besgorooh = run_sp.ckc(Convert.ToInt32(cmb_vagozari.SelectedValue));
                        int idtafsil_bedmoein = run_sp.cmc(Convert.ToInt32(ds1.Tables[0].Rows[0]["idkarpardaz"]));
                        int idtafsil_besmoein = run_sp.cmc(Convert.ToInt32(cmb_vagozari.SelectedValue));
                        int idtafsil_bedhesab = Convert.ToInt32(ds1.Tables[0].Rows[0]["idkarpardaz"]);
                        int idtafsil_beshesab = Convert.ToInt32(cmb_vagozari.SelectedValue);
                        // From idtypnaghd to e_pay, every argument is a fixed zero, empty string
                        // or false for this call.
                        int idtypnaghd = 0;
                        decimal sood_sanad_bed = 0, sood_sanad_bes = 0;
                        string tkhsood_string = "", mainsood_string = "";
                        long mainsood_discount = 0;
                        int modatsood = 0;
                        int idchashop = 0;
                        int typsood = 0;
                        bool thisisddc = false;
                        bool e_pay = false;

                        // When the selected vagozari equals the cheque's idcast, sharh and sharh2
                        // are both replaced with differently worded text. The amounts and account
                        // arguments stay as set above.
                        if (idtafsil_bed2 == idtafsil_bes2)
                        {
                            sharh = "چك نزد كارپرداز-" + ds2.Tables[0].Rows[0]["nam"].ToString() + "- پس داده  شد به -" +
                            cmb_vagozari.Text + "به شماره حساب" + cmb_vagozari.SelectedValue.ToString() + "با شماره ثبت" +
                            ds1.Tables[0].Rows[0]["numfacto"].ToString() + " وشماره سريال" + ds1.Tables[0].Rows[0]["sh"].ToString();
                            sharh2 = sharh;
                        }
                        int idp;
                        // readidpc1 runs once per row, after the texts are built. On failure a
                        // message box appears and the method returns. Later rows are not
                        // processed, fillGrid_chkfunction and the summary are skipped, and the
                        // deletes and updates for earlier rows have already run.
                        if (!run_sp.readidpc1(out idp))
                        {
                            MessageBox.Show("اشكال در اجراي تابع chk_bed");
                            return;
                        }
                        int idp2 = idp;

                        // Only this variant and return_chk_forush1 pass the visitor, l5 and l6
                        // selections; the other two pass zeros in these places.
                        int _thisid = Convert.ToInt32(mcb_visitor.SelectedValue);
                        int _idl5 = Convert.ToInt32(cmb_l5.SelectedValue);
                        int _idl6 = Convert.ToInt32(cmb_l6.SelectedValue);

                        // Argument order matters here: master_bed appears twice, in the 7th and
                        // 24th positions. A false result shows a message and returns, with the
                        // same effect on later rows as a readidpc1 failure.
                        if (!run_sp.chk_daryaftani_naghd_sp(str_sharh, Type_bed, idtafsil_bed, idtafsil_bes,
                        startd, idtafsil_vagozari, master_bed, endd, sanad_str,
                        bed, bes, lbed, lbes, lbed2, lbes2,
                        sharh, sharh2, Type_bed2, sanad_str2,
                        idtafsil_bed2, sanad_enteruser, sanad_enteruser_str, sanad_checkstate, master_bed,
                        idtafsil_bedgorooh,
                        idtafsil_besgorooh, idtafsil_bedmoein, idtafsil_besmoein, idtafsil_bedhesab, idtafsil_beshesab, idtypnaghd,
                            sood_sanad_bed, sood_sanad_bes, tkhsood_string, mainsood_string,
                        mainsood_discount, modatsood, idchashop, typsood, thisisddc, e_pay, idp2, _thisid, _idl5,
                        _idl6, 2))
                        {
                            MessageBox.Show("انجام عمليات امكان پذير نمي باشد :cbe");
                            return;
                        }

                        // Cleanup runs only after a successful call, deleting from temp_chkrec
                        // first and then setting fn_stut to 0. If the update throws after the
                        // delete has run, the delete stays and the catch logs the error.
                        mainclass.runsql("delete from temp_chkrec where idchk=" + Convert.ToInt64(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value));
                        mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + Convert.ToInt64(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value));
                    }
                    catch (Exception _error)
                    {
                        // The log receives the exception message passed through setlenformsg.
                        // Because the catch does not return, the refill and the success summary
                        // still follow the loop.
                        run_sp.set_exception_log(this.Name, "no_sp,forush_chk_karpardaz()", _error.Message.setlenformsg(), "");
                    }
                }
                // Runs once, after every row has been handled or skipped.
                fillGrid_chkfunction();
                string _msg = "";
                // Lines are separated by \r\r. idsanad is reported even when no row was posted,
                // for example when the grid is empty or every row threw.
                _msg = ":" + cmb_functiontype.Text.Trim() + " با مشخصات زیر " + "\r\r" + " محل چک : " + cmb_mahalechk.Text.Trim() + "\r\r" + " محل واگذاری : " + cmb_vagozari.Text.Trim() + "\r\r" + "  شماره ثبت موقت : " + idsanad.ToString().Trim() + "\r\r" + "با موفقیت انجام شد";
                // MessageBoxOptions.RightAlign right-aligns the message text.
                MessageBox.Show(_msg, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }


        /// <summary>
        /// Uses the same batch shape with code 82 for add_sanad and 3 as the final argument. In
        /// this variant idtafsil_bed2 is 0, lbed2 and lbes2 are 0 and 5, and sharh2 differs from
        /// sharh. The visitor, l5 and l6 places receive zeros. No try/catch surrounds the rows, so
        /// an exception ends the loop and leaves the method, and rows handled before it stay
        /// cleaned up.
        /// </summary>
        private void hazine_karpardaz(double idsanad)
        {
            {
                DateTime _dt = mainclass.ToMiladiDate1(tb_datesanad.Text);
                string _sharh = "";
                // The header text names the mahalechk and vagozari selections, and the optional
                // free text follows in parentheses.
                _sharh = " خرج چک موجود در  " + cmb_mahalechk.Text.Trim() + " بابت هزینه- " + cmb_vagozari.Text.Trim();
                if (tb_sharhsanad.Text.Trim().Length != 0)
                {
                    _sharh = _sharh + "(" + tb_sharhsanad.Text.Trim() + ")";
                }

                int _idmahale = Convert.ToInt32(cmb_mahalechk.SelectedValue);
                int _idfunction = Convert.ToInt32(cmb_functiontype.SelectedValue);
                int _idvagozari = Convert.ToInt32(cmb_vagozari.SelectedValue);

                // The same once-only add_sanad call, with code 82 for this variant.
                if (rd_lastsanad.Checked)
                {
                    run_sp.add_sanad((float)idsanad, 0, 0, _dt, 82, _sharh, 0, 0, 0,
                        _idmahale, _idfunction, _idvagozari, 0);
                }

                for (int i = 0; i < dg_chkfunction.RowCount; i++)
                {
                    // ds2 is again looked up through the cheque's idkarpardaz. An empty result
                    // makes Rows[0] throw, which is not caught in this method.
                    DataSet ds1 = mainclass.selsql("select * from fn_chk() where  id= " + Convert.ToInt64(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value));
                    DataSet ds2 = mainclass.selsql("select * from tafseal where id=" + Convert.ToInt64(ds1.Tables[0].Rows[0]["idkarpardaz"]));

                    // Unlike the first variant, str_sharh ends with idsanad, so for idsanad 1205
                    // the text ends with "1205".
                    string str_sharh = ds1.Tables[0].Rows[0]["sharh"].ToString() + "-خرج چك نزد كارپرداز-" + ds2.Tables[0].Rows[0]["nam"].ToString() + "بابت هزينه ها-ثبت موقت" + idsanad.ToString();

                    int Type_bed, idtafsil_bed, idtafsil_bes, idtafsil_vagozari;
                    decimal lbed, lbes, bed, bes;
                    string sharh;
                    DateTime startd, endd;
                    string sanad_str;

                    int Type_bed2, idtafsil_bed2;
                    int lbed2, lbes2;
                    string sanad_str2;
                    string sharh2;

                    // Type_bed stays 3 as in the first variant, the amount mab again fills bed and
                    // lbes, and only lbed2 and lbes2 differ (0 and 5).
                    Type_bed = 3;
                    idtafsil_bed = Convert.ToInt32(cmb_vagozari.SelectedValue);
                    idtafsil_bes = 0;
                    idtafsil_vagozari = 0;
                    startd = mainclass.ToMiladiDate1(tb_datesanad.Text);
                    endd = mainclass.ToMiladiDate1(tb_datesanad.Text);
                    sanad_str = idsanad.ToString();
                    bed = Convert.ToDecimal(ds1.Tables[0].Rows[0]["mab"]);
                    bes = 0;
                    lbed = 0;
                    lbes = Convert.ToDecimal(ds1.Tables[0].Rows[0]["mab"]);
                    lbed2 = 0;
                    lbes2 = 5;
                    sharh = "خرج چك نزد كارپرداز-" + ds2.Tables[0].Rows[0]["nam"].ToString() + " بابت هزينه با شماره سريال" +
                            ds1.Tables[0].Rows[0]["sh"].ToString() + "و شماره ثبت" + ds1.Tables[0].Rows[0]["numfacto"].ToString();
                    // sharh2 opens with the vagozari text and repeats the cheque's sh and
                    // numfacto, so the two descriptions passed differ in this variant.
                    sharh2 = cmb_vagozari.Text + "طي چك دريافتني نزد كارپرداز-" + ds2.Tables[0].Rows[0]["nam"].ToString() +
                            "با شماره سريال" + ds1.Tables[0].Rows[0]["sh"].ToString() + "و شماره ثبت" + ds1.Tables[0].Rows[0]["numfacto"].ToString();
                    Type_bed2 = 0;
                    sanad_str2 = tb_sharhsanad.Text.Trim();
                    // idtafsil_bed2 is 0 here, whereas the first variant passes the vagozari id in
                    // this place.
                    idtafsil_bed2 = 0;
                    int sanad_enteruser = rpti.curuserid();
                    string sanad_enteruser_str = rpti.curusernam();
                    bool sanad_checkstate = false;

                    int master_bed = Convert.ToInt32(ds1.Tables[0].Rows[0]["id"]);
                    // idtafsil_bedkarpar and idtafsil_beshesab hold the raw ids and go straight
                    // into the two hesab argument places. ckc and cmc derive the group and moein
                    // arguments from the same two ids.
                    int idtafsil_bedkarpar = Convert.ToInt32(ds1.Tables[0].Rows[0]["idkarpardaz"]);
                    int idtafsil_beshesab = Convert.ToInt32(cmb_vagozari.SelectedValue);
                    int idtafsil_bedgorooh = run_sp.ckc(idtafsil_bedkarpar);
                    int idtafsil_besgorooh = run_sp.ckc(idtafsil_beshesab);
                    int idtafsil_bedmoein = run_sp.cmc(idtafsil_bedkarpar);
                    int idtafsil_besmoein = run_sp.cmc(idtafsil_beshesab);
                    int idtypnaghd = 0;
                    decimal sood_sanad_bed = 0, sood_sanad_bes = 0;
                    string tkhsood_string = "", mainsood_string = "";
                    long mainsood_discount = 0;
                    int modatsood = 0;
                    int idchashop = 0;
                    int typsood = 0;
                    bool thisisddc = false;
                    bool e_pay = false;

                    int idp;
                    // A failure here returns mid-batch, with no refill and no summary.
                    if (!run_sp.readidpc1(out idp))
                    {
                        MessageBox.Show("اشكال در اجراي تابع chk_bed");
                        return;
                    }
                    int idp2 = idp;

                    // The visitor, l5 and l6 places are zeros, and the final argument is 3.
                    if (!run_sp.chk_daryaftani_naghd_sp(str_sharh, Type_bed, idtafsil_bed, idtafsil_bes,
                        startd, idtafsil_vagozari, master_bed, endd, sanad_str,
                        bed, bes, lbed, lbes, lbed2, lbes2,
                        sharh, sharh2, Type_bed2, sanad_str2,
                        idtafsil_bed2, sanad_enteruser, sanad_enteruser_str, sanad_checkstate, master_bed,
                        idtafsil_bedgorooh,
                        idtafsil_besgorooh, idtafsil_bedmoein, idtafsil_besmoein, idtafsil_bedkarpar, idtafsil_beshesab, idtypnaghd,
                        sood_sanad_bed, sood_sanad_bes, tkhsood_string, mainsood_string,
                        mainsood_discount, modatsood, idchashop, typsood, thisisddc, e_pay, idp2, 0, 0,
                        0, 3))
                    {
                        MessageBox.Show("انجام عمليات امكان پذير نمي باشد :cbe");
                        return;
                    }

                    // Cleanup runs only after a successful call, in the same order as in the first
                    // variant.
                    mainclass.runsql("delete from temp_chkrec where idchk=" + Convert.ToInt64(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value));
                    mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + Convert.ToInt64(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value));
                }
                // Refills the grid once, after the loop.
                fillGrid_chkfunction();
                string _msg = "";
                _msg = ":" + cmb_functiontype.Text.Trim() + " با مشخصات زیر " + "\r\r" + " محل چک : " + cmb_mahalechk.Text.Trim() + "\r\r" + " محل واگذاری : " + cmb_vagozari.Text.Trim() + "\r\r" + "  شماره ثبت موقت : " + idsanad.ToString().Trim() + "\r\r" + "با موفقیت انجام شد";
                MessageBox.Show(_msg, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }


        /// <summary>
        /// Code 83 for add_sanad, Type_bed 1 and final argument 0. The party comes from the
        /// cheque's idcstt column rather than idkarpardaz, and the _bes side depends on the
        /// vagozari selection. There is no per-row try/catch, and a zero idsanad stops the batch at
        /// its first row.
        /// </summary>
        private void return_chk_forush1(double idsanad)
        {
            {
                DateTime _dt = mainclass.ToMiladiDate1(tb_datesanad.Text);
                string _sharh = "";
                // The header text names only the vagozari selection, plus the optional free text
                // in parentheses.
                _sharh = " بازگشت چک خرج شده به محل  " + cmb_vagozari.Text.Trim();
                if (tb_sharhsanad.Text.Trim().Length != 0)
                {
                    _sharh = _sharh + "(" + tb_sharhsanad.Text.Trim() + ")";
                }

                int _idmahale = Convert.ToInt32(cmb_mahalechk.SelectedValue);
                int _idfunction = Convert.ToInt32(cmb_functiontype.SelectedValue);
                int _idvagozari = Convert.ToInt32(cmb_vagozari.SelectedValue);

                if (rd_lastsanad.Checked)
                {
                    run_sp.add_sanad((float)idsanad, 0, 0, _dt, 83, _sharh, 0, 0, 0,
                        _idmahale, _idfunction, _idvagozari, 0);
                }
                for (int i = 0; i < dg_chkfunction.RowCount; i++)
                {
                    DataSet ds1 = mainclass.selsql("select * from fn_chk() where  id= " + Convert.ToInt64(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value));
                    // ds2 is the tafseal row whose id equals the cheque's idcstt.
                    DataSet ds2 = mainclass.selsql("select * from tafseal where id=" + Convert.ToInt64(ds1.Tables[0].Rows[0]["idcstt"]));

                    // str_sharh appends both idsanad and the raw date text from tb_datesanad.
                    string str_sharh = ds1.Tables[0].Rows[0]["sharh"].ToString() + "-بازگشت چك واگذار شده به-" + ds2.Tables[0].Rows[0]["nam"].ToString() + "-طي ثبت موقت" + idsanad.ToString()
                    + " در تاريخ " + tb_datesanad.Text;

                    int Type_bed, idtafsil_bed, idtafsil_bes, idtafsil_vagozari;
                    decimal lbed, lbes, bed, bes;
                    string sharh;
                    DateTime startd, endd;
                    string sanad_str;

                    int Type_bes2, idtafsil_bed2;
                    int lbed2, lbes2;
                    string sanad_str2;
                    string sharh2;

                    // The group, moein and hesab arguments are left at 0 below and filled after
                    // the fixed values, because the _bes side needs the vagozari branch.
                    Type_bed = 1;
                    idtafsil_bed = 0;
                    idtafsil_bes = 0;
                    idtafsil_vagozari = 0;
                    startd = mainclass.ToMiladiDate1(tb_datesanad.Text);
                    endd = mainclass.ToMiladiDate1(tb_datesanad.Text);
                    sanad_str = idsanad.ToString();
                    bed = Convert.ToDecimal(ds1.Tables[0].Rows[0]["mab"]);
                    bes = 0;
                    lbed = 0;
                    lbes = Convert.ToDecimal(ds1.Tables[0].Rows[0]["mab"]);
                    lbed2 = 9;
                    lbes2 = 109;
                    // sharh includes ds2's id, which equals idcstt because ds2 was looked up by
                    // it.
                    sharh = "بازگشت چك واگذار شده به -" + ds2.Tables[0].Rows[0]["nam"].ToString() + "-با شماره حساب" + ds2.Tables[0].Rows[0]["id"].ToString()
                    + "-با شماره ثبت" + ds1.Tables[0].Rows[0]["numfacto"].ToString() + "وشماره سريال" + ds1.Tables[0].Rows[0]["sh"].ToString();
                    sharh2 = sharh;
                    Type_bes2 = 0;
                    sanad_str2 = tb_sharhsanad.Text.Trim();
                    // idtafsil_bed2 is the tafseal id, so it equals the cheque's idcstt whenever
                    // the lookup found a row.
                    idtafsil_bed2 = Convert.ToInt32(ds2.Tables[0].Rows[0]["id"]);
                    int sanad_enteruser = rpti.curuserid();
                    string sanad_enteruser_str = rpti.curusernam();
                    bool sanad_checkstate = false;

                    int master_bed = Convert.ToInt32(ds1.Tables[0].Rows[0]["id"]);
                    int idtafsil_bedgorooh = 0;
                    int idtafsil_besgorooh = 0;
                    int idtafsil_bedmoein = 0;
                    int idtafsil_besmoein = 0;
                    int idtafsil_bedhesab = 0;
                    int idtafsil_beshesab = 0;
                    int idtypnaghd = 0;
                    decimal sood_sanad_bed = 0, sood_sanad_bes = 0;
                    string tkhsood_string = "", mainsood_string = "";
                    long mainsood_discount = 0;
                    int modatsood = 0;
                    int idchashop = 0;
                    int typsood = 0;
                    bool thisisddc = false;
                    bool e_pay = false;

                    // The _bed side is derived entirely from idcstt: ckc and cmc of it, and the
                    // raw value as hesab.
                    idtafsil_bedgorooh = run_sp.ckc(Convert.ToInt32(ds1.Tables[0].Rows[0]["idcstt"]));
                    idtafsil_bedmoein = run_sp.cmc(Convert.ToInt32(ds1.Tables[0].Rows[0]["idcstt"]));
                    idtafsil_bedhesab = Convert.ToInt32(ds1.Tables[0].Rows[0]["idcstt"]);
                    // A vagozari value of 1 is handled separately: the _bes account comes from
                    // cod_taf_auto(7, 0) and idtafsil_vagozari stays 0. Any other value is used
                    // directly, so selecting 40 gives idtafsil_beshesab 40, ckc(40), cmc(40) and
                    // idtafsil_vagozari 40.
                    if (Convert.ToInt32(cmb_vagozari.SelectedValue) == 1)
                    {
                        idtafsil_beshesab = run_sp.cod_taf_auto(7, 0);
                        idtafsil_besgorooh = run_sp.ckc(idtafsil_beshesab);
                        idtafsil_besmoein = run_sp.cmc(idtafsil_beshesab);
                    }
                    else
                    {
                        idtafsil_beshesab = Convert.ToInt32(cmb_vagozari.SelectedValue);
                        idtafsil_besgorooh = run_sp.ckc(idtafsil_beshesab);
                        idtafsil_besmoein = run_sp.cmc(idtafsil_beshesab);
                        idtafsil_vagozari = Convert.ToInt32(cmb_vagozari.SelectedValue);
                    }
                    int idp;
                    if (!run_sp.readidpc1(out idp))
                    {
                        MessageBox.Show("اشكال در اجراي تابع chk_bed");
                        return;
                    }
                    int idp2 = idp;

                    // The extra parentheses do not change the conversion; a null selection still
                    // gives 0.
                    int _thisid = Convert.ToInt32((mcb_visitor.SelectedValue));
                    int _idl5 = Convert.ToInt32(cmb_l5.SelectedValue);
                    int _idl6 = Convert.ToInt32(cmb_l6.SelectedValue);
                    // Guards against idsanad 0: sanad_str is idsanad as text, so 0 gives "0" and
                    // the method returns with a message. The check sits inside the loop, after
                    // add_sanad and readidpc1 have already run, so it stops the batch at the first
                    // row.
                    if (Convert.ToDecimal(sanad_str) == 0)
                    {
                        MessageBox.Show("اشکال در تخصیص شماره سند");
                        return;
                    }
                    // The visitor, l5 and l6 selections are passed, and the final argument is 0.
                    if (!run_sp.chk_daryaftani_naghd_sp(str_sharh, Type_bed, idtafsil_bed, idtafsil_bes,
                        startd, idtafsil_vagozari, master_bed, endd, sanad_str,
                        bed, bes, lbed, lbes, lbed2, lbes2,
                        sharh, sharh2, Type_bes2, sanad_str2,
                        idtafsil_bed2, sanad_enteruser, sanad_enteruser_str, sanad_checkstate, master_bed,
                        idtafsil_bedgorooh,
                        idtafsil_besgorooh, idtafsil_bedmoein, idtafsil_besmoein, idtafsil_bedhesab, idtafsil_beshesab, idtypnaghd,
                        sood_sanad_bed, sood_sanad_bes, tkhsood_string, mainsood_string,
                        mainsood_discount, modatsood, idchashop, typsood, thisisddc, e_pay, idp2, _thisid, _idl5, _idl6, 0))
                    {
                        MessageBox.Show("انجام عمليات امكان پذير نمي باشد :cbe");
                        return;
                    }

                    // Reached only after a successful call; the cheque then leaves temp_chkrec and
                    // its fn_stut is set to 0.
                    mainclass.runsql("delete from temp_chkrec where idchk=" + Convert.ToInt64(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value));
                    mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + Convert.ToInt64(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value));
                }
                // Refills once after the loop, then reports idsanad.
                fillGrid_chkfunction();
                string _msg = "";
                _msg = ":" + cmb_functiontype.Text.Trim() + " با مشخصات زیر " + "\r\r" + " محل چک : " + cmb_mahalechk.Text.Trim() + "\r\r" + " محل واگذاری : " + cmb_vagozari.Text.Trim() + "\r\r" + "  شماره ثبت موقت : " + idsanad.ToString().Trim() + "\r\r" + "با موفقیت انجام شد";
                MessageBox.Show(_msg, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }

        /// <summary>
        /// Code 84 for add_sanad, Type_bed 1 and the party from idcstt, as in return_chk_forush1.
        /// In this variant lbed2, lbes2 and idtafsil_bed2 are 0, and the visitor, l5, l6 and final
        /// arguments are all 0.
        /// </summary>
        private void return_chk_pass(double idsanad)
        {
            {
                DateTime _dt = mainclass.ToMiladiDate1(tb_datesanad.Text);
                string _sharh = "";
                // The header text names only the vagozari selection, plus the optional free text.
                _sharh = " بازگشت چك پاس شده به محل  " + cmb_vagozari.Text.Trim();
                if (tb_sharhsanad.Text.Trim().Length != 0)
                {
                    _sharh = _sharh + "(" + tb_sharhsanad.Text.Trim() + ")";
                }

                int _idmahale = Convert.ToInt32(cmb_mahalechk.SelectedValue);
                int _idfunction = Convert.ToInt32(cmb_functiontype.SelectedValue);
                int _idvagozari = Convert.ToInt32(cmb_vagozari.SelectedValue);

                if (rd_lastsanad.Checked)
                {
                    run_sp.add_sanad((float)idsanad, 0, 0, _dt, 84, _sharh, 0, 0, 0,
                        _idmahale, _idfunction, _idvagozari, 0);
                }
                for (int i = 0; i < dg_chkfunction.RowCount; i++)
                {
                    DataSet ds1 = mainclass.selsql("select * from fn_chk() where  id= " + Convert.ToInt64(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value));
                    // As in return_chk_forush1, ds2 is the tafseal row for the cheque's idcstt.
                    DataSet ds2 = mainclass.selsql("select * from tafseal where id=" + Convert.ToInt64(ds1.Tables[0].Rows[0]["idcstt"]));

                    string str_sharh = ds1.Tables[0].Rows[0]["sharh"].ToString() + "-بازگشت چك پاس شده در -" + ds2.Tables[0].Rows[0]["nam"].ToString() + "-طي ثبت موقت" + idsanad.ToString()
                    + "-در تاريخ " + tb_datesanad.Text;

                    int Type_bed, idtafsil_bed, idtafsil_bes, idtafsil_vagozari;
                    decimal lbed, lbes, bed, bes;
                    string sharh;
                    DateTime startd, endd;
                    string sanad_str;

                    int Type_bes2, idtafsil_bed2;
                    int lbed2, lbes2;
                    string sanad_str2;
                    string sharh2;

                    Type_bed = 1;
                    idtafsil_bed = 0;
                    idtafsil_bes = 0;
                    idtafsil_vagozari = 0;
                    startd = mainclass.ToMiladiDate1(tb_datesanad.Text);
                    endd = mainclass.ToMiladiDate1(tb_datesanad.Text);
                    sanad_str = idsanad.ToString();
                    bed = Convert.ToDecimal(ds1.Tables[0].Rows[0]["mab"]);
                    bes = 0;
                    lbed = 0;
                    lbes = Convert.ToDecimal(ds1.Tables[0].Rows[0]["mab"]);
                    // Both lbed2 and lbes2 are 0 in this variant, while the amount still fills bed
                    // and lbes.
                    lbed2 = 0;
                    lbes2 = 0;
                    sharh = "بازگشت چك پاس شده در-" + ds2.Tables[0].Rows[0]["nam"].ToString() + "- با شماره سريال" + ds1.Tables[0].Rows[0]["sh"].ToString()
                    + "و شماره ثبت" + ds1.Tables[0].Rows[0]["numfacto"].ToString();
                    sharh2 = sharh;
                    Type_bes2 = 0;
                    sanad_str2 = tb_sharhsanad.Text.Trim();
                    // idtafsil_bed2 is 0 here, unlike return_chk_forush1, which passes the tafseal
                    // id.
                    idtafsil_bed2 = 0;
                    int sanad_enteruser = rpti.curuserid();
                    string sanad_enteruser_str = rpti.curusernam();
                    bool sanad_checkstate = false;

                    int master_bed = Convert.ToInt32(ds1.Tables[0].Rows[0]["id"]);
                    int idtafsil_bedgorooh = 0;
                    int idtafsil_besgorooh = 0;
                    int idtafsil_bedmoein = 0;
                    int idtafsil_besmoein = 0;
                    int idtafsil_bedhesab = 0;
                    int idtafsil_beshesab = 0;
                    int idtypnaghd = 0;
                    decimal sood_sanad_bed = 0, sood_sanad_bes = 0;
                    string tkhsood_string = "", mainsood_string = "";
                    long mainsood_discount = 0;
                    int modatsood = 0;
                    int idchashop = 0;
                    int typsood = 0;
                    bool thisisddc = false;
                    bool e_pay = false;

                    // The _bed side comes from idcstt, the same way as in return_chk_forush1.
                    idtafsil_bedgorooh = run_sp.ckc(Convert.ToInt32(ds1.Tables[0].Rows[0]["idcstt"]));
                    idtafsil_bedmoein = run_sp.cmc(Convert.ToInt32(ds1.Tables[0].Rows[0]["idcstt"]));
                    idtafsil_bedhesab = Convert.ToInt32(ds1.Tables[0].Rows[0]["idcstt"]);
                    // The branch on vagozari value 1 matches return_chk_forush1, but in the other
                    // branch the _bes group is the literal 7 rather than ckc of the selection.
                    // Moein still comes from cmc, and the selection also becomes
                    // idtafsil_vagozari.
                    if (Convert.ToInt32(cmb_vagozari.SelectedValue) == 1)
                    {
                        idtafsil_beshesab = run_sp.cod_taf_auto(7, 0);
                        idtafsil_besgorooh = run_sp.ckc(idtafsil_beshesab);
                        idtafsil_besmoein = run_sp.cmc(idtafsil_beshesab);
                    }
                    else
                    {
                        idtafsil_besgorooh = 7;
                        idtafsil_besmoein = run_sp.cmc(Convert.ToInt32(cmb_vagozari.SelectedValue));
                        idtafsil_beshesab = Convert.ToInt32(cmb_vagozari.SelectedValue);
                        idtafsil_vagozari = Convert.ToInt32(cmb_vagozari.SelectedValue);
                    }
                    int idp;
                    if (!run_sp.readidpc1(out idp))
                    {
                        MessageBox.Show("اشكال در اجراي تابع chk_bed");
                        return;
                    }
                    int idp2 = idp;
                    // Same zero-idsanad guard, placed after add_sanad and readidpc1 as in
                    // return_chk_forush1.
                    if (Convert.ToDecimal(sanad_str) == 0)
                    {
                        MessageBox.Show("اشکال در تخصیص شماره سند");
                        return;
                    }
                    // Every trailing argument (the visitor, l5, l6 and final places) is 0 in this
                    // variant.
                    if (!run_sp.chk_daryaftani_naghd_sp(str_sharh, Type_bed, idtafsil_bed, idtafsil_bes,
                        startd, idtafsil_vagozari, master_bed, endd, sanad_str,
                        bed, bes, lbed, lbes, lbed2, lbes2,
                        sharh, sharh2, Type_bes2, sanad_str2,
                        idtafsil_bed2, sanad_enteruser, sanad_enteruser_str, sanad_checkstate, master_bed,
                        idtafsil_bedgorooh,
                        idtafsil_besgorooh, idtafsil_bedmoein, idtafsil_besmoein, idtafsil_bedhesab, idtafsil_beshesab, idtypnaghd,
                        sood_sanad_bed, sood_sanad_bes, tkhsood_string, mainsood_string,
                        mainsood_discount, modatsood, idchashop, typsood, thisisddc, e_pay, idp2, 0, 0, 0, 0))
                    {
                        MessageBox.Show("انجام عمليات امكان پذير نمي باشد :cbe");
                        return;
                    }

                    // Cleanup runs only after a successful call, deleting from temp_chkrec first
                    // and then updating fn_stut.
                    mainclass.runsql("delete from temp_chkrec where idchk=" + Convert.ToInt64(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value));
                    mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + Convert.ToInt64(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value));
                }
                // Refills the grid once after the loop, before the summary message.
                fillGrid_chkfunction();
                string _msg = "";
                _msg = ":" + cmb_functiontype.Text.Trim() + " با مشخصات زیر " + "\r\r" + " محل چک : " + cmb_mahalechk.Text.Trim() + "\r\r" + " محل واگذاری : " + cmb_vagozari.Text.Trim() + "\r\r" + "  شماره ثبت موقت : " + idsanad.ToString().Trim() + "\r\r" + "با موفقیت انجام شد";
                MessageBox.Show(_msg, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }
    }
}
