/*
 * Edits a saved check-receipt document by re-posting each check listed in dg_chkfunction_editdar,
 * in one of three forms: cashed through the cashier (pass_dar_karpardaz), cashed and deposited to
 * a bank (pass_dar_bank), or handed over to the party chosen in cmb_vagozari (forush_chk1). Each
 * method takes the same steps. It rewrites the document header with update_sanad_chkdar, then
 * loops over the grid rows. For every unlocked row it records the check against the document in
 * chkdar_last, reloads the check from fn_chk(), and posts it through
 * update_chk_daryaftani_naghd_sp. Every row, locked or not, has its temp_chkrec_edit rows cleared
 * and fn_stut reset. Finally setchanges_For_deletedchk runs and fillGrid_chkfunction refreshes the
 * grid.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.Dock;

namespace CYVELIN
{
    public partial class frm_chkdaryafti_edit : Form
    {
        /// <summary>
        /// Posts every unlocked check in the grid as cashed under document idsanad. Due dates are
        /// checked before anything is written, so answering No to a due-date warning leaves the
        /// database untouched. Any later failure stops the method part-way, and rows already posted
        /// in the loop are not undone here. Row lookups do not run inside a try block, so a check
        /// id with no match in fn_chk() or tafseal throws an exception to the caller.
        /// </summary>
        private void pass_dar_karpardaz(double idsanad)
        {
            // dtago is the document date. It is compared with each check's due date, and it also
            // becomes the new header date passed to update_sanad_chkdar.
            DateTime dtago = mainclass.ToMiladiDate1(tb_datesanad.Text);
            // The due-date check runs over all rows first, so the user can cancel before anything
            // changes. For example, with a document date of day 10, a check due on day 12 triggers
            // the Yes/No warning, while one due on day 10 does not, because the test is strictly
            // later.
            for (int k = 0; k < dg_chkfunction_editdar.RowCount; k++)
            {
                // Locked rows, where lock is non-zero, are skipped here. The main loop also leaves
                // them unposted.
                if (Convert.ToInt32(dg_chkfunction_editdar.GetRow(k).Cells["lock"].Value) == 0)
                {
                    if (Convert.ToDateTime(dg_chkfunction_editdar.GetRow(k).Cells["paydate"].Value) > dtago)
                    {
                        if (MessageBox.Show(" سر رسيد  چك   شماره " + dg_chkfunction_editdar.GetRow(k).Cells["chknum_dg_fn"].Value.ToString() + "هنوزنرسيده است آيا ادامه مي دهيد", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                            return;
                    }
                }
            }
            string shsanad;
            DataSet dschkexs;
            string sharh_noechk;
            int branch, idhesabtanzil, idmoeintanzil, idkolagrtanzil;
            DateTime dt1;
            int id;

            DateTime dt2;
            string con;
            decimal bd, bs;
            decimal mab, bed;
            int qerar;
            DataSet dsrcv, dstafseal;
            int idc, vl;
            string shc, sanit;

            string daryaftaz;

            int codash;// از آی دی جدول چک استفاده شود
            bool dardast, jariat;
            int food;//کارت
            int pos;
            int idremittance;

            bool imported;
            int iddarfact, idusr;
            string usernam;
            int idtafmanb, idtafsanmoe, idtafsanhes, idmoein, idmoeinmanb;
            int sanlock;
            decimal mrecord, jarimablagh;
            string serialchkfood, mashrooh;
            long idfood;
            int ky, idpc;
            // A blank description falls back to one built from the texts of cmb_functiontype,
            // cmb_mahalechk and cmb_vagozari. A typed description is used as it is, after
            // trimming.
            if (String.IsNullOrEmpty(tb_sharhsanad.Text.Trim()))
            {
                shsanad = cmb_functiontype.Text.Trim() + " موجود در " + cmb_mahalechk.Text.Trim() + " در " + cmb_vagozari.Text.Trim();
            }
            else
            {
                shsanad = tb_sharhsanad.Text.Trim();
            }
            // Convert.ToInt32 turns a null SelectedValue into 0, so a combo with no selection
            // passes 0 rather than throwing.
            int   idmczacc = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            int idmczrec = Convert.ToInt32(cmb_functiontype.SelectedValue);
            int idaccft = Convert.ToInt32(cmb_vagozari.SelectedValue);


            // The header must be updated before any check is re-posted. If it returns false,
            // nothing else runs. idsanad is narrowed from double to float for this call, while
            // later calls use its ToString form.
            if (run_sp.update_sanad_chkdar((float)idsanad, 0, 0, dtago, 35, shsanad, 0, 0, 0, idmczacc,
                   idmczrec, idaccft) == false)
            {
                MessageBox.Show("عملیات متوقف شد، خطا در ویرایش ثبت و حذف رکوردهای قبلی", "نرم افزار حسابداري آروند",
                  MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }



            // The main loop visits each grid row once, in grid order.
            for (int k = 0; k < dg_chkfunction_editdar.RowCount; k++)
            {//حلقه اصلی

                if (Convert.ToInt32(dg_chkfunction_editdar.GetRow(k).Cells["lock"].Value) == 0)
                {//قفل نباشد

                    // Counts the chkdar_last rows that already link this check to this document.
                    // This keeps saving the same document twice from adding a second history row
                    // for the check.
                    dschkexs = mainclass.selsql("select count(id) as c from chkdar_last where idchk=" + dg_chkfunction_editdar.GetRow(k).Cells["idchk_chkfn"].Value.ToString().Trim() +
                        "   and numfact='" + idsanad.ToString() + "' ");
                    // A check gets a history row when the count query returns no row at all, or
                    // returns a count of 0. A count of 1 or more skips the insert. A failed insert
                    // ends the whole method.
                    if (dschkexs.Tables[0].Rows.Count > 0)
                    {
                        if (Convert.ToInt32(dschkexs.Tables[0].Rows[0]["c"]) == 0)
                        {
                            if (!run_sp.insert_chkdar_last(idsanad.ToString(), Convert.ToInt32(dg_chkfunction_editdar.GetRow(k).Cells["idchk_chkfn"].Value)))
                            {
                                MessageBox.Show("خطا در ثبت سوابق چک");
                                return;
                            }
                        }

                    }
                    else
                    {
                        if (!run_sp.insert_chkdar_last(idsanad.ToString(), Convert.ToInt32(dg_chkfunction_editdar.GetRow(k).Cells["idchk_chkfn"].Value)))
                        {
                            MessageBox.Show("خطا در ثبت سوابق چک");
                            return;
                        }
                    }
                    // The count result is no longer needed once the history row is handled.
                    dschkexs.Dispose();
                    // Reloads the check from fn_chk() by its grid id. Row 0 supplies the
                    // description, amount, serial, registration number and idcast used below.
                    dsrcv = mainclass.selsql("select * from fn_chk() where  id= " + dg_chkfunction_editdar.GetRow(k).Cells["idchk_chkfn"].Value.ToString().Trim());
                    // The new posting description is the check's stored sharh with a fixed suffix
                    // appended.
                    sharh_noechk = dsrcv.Tables[0].Rows[0]["sharh"].ToString() + "-تغییر داده شد-(پاس شد)";
                    branch = 3;
                    // The selected assignee (cmb_vagozari) is used as idkolagrtanzil here, and
                    // again below as idtafmanb and as the input to ckc and cmc.
                    idkolagrtanzil = Convert.ToInt32(cmb_vagozari.SelectedValue);
                    idhesabtanzil = 0;
                    idmoeintanzil = 0;
                    dt2 = mainclass.ToMiladiDate1(tb_datesanad.Text);
                    id = Convert.ToInt32(dsrcv.Tables[0].Rows[0]["id"]);
                    dt1 = mainclass.ToMiladiDate1(tb_datesanad.Text);
                    con = idsanad.ToString();
                    // The check amount fills both bd and bed, while bs and mab stay 0. For
                    // example, a check with mab 5,000,000 is sent with bd = 5,000,000, bs = 0, mab
                    // = 0 and bed = 5,000,000.
                    bd = Convert.ToDecimal(dsrcv.Tables[0].Rows[0]["mab"]);
                    bs = 0;
                    mab = 0;
                    bed = Convert.ToDecimal(dsrcv.Tables[0].Rows[0]["mab"]);


                    // idc and vl are fixed per method: 33 and 1 here, 20 and 33 in pass_dar_bank,
                    // and 109 and 9 in forush_chk1.
                    idc = 33;
                    vl = 1;
                    shc = "وصول چك-شماره سريال" + dsrcv.Tables[0].Rows[0]["sh"].ToString() + "-شماره ثبت" +
                        dsrcv.Tables[0].Rows[0]["numfacto"].ToString();
                    // Looks up the tafseal row whose id is the check's idcast. Its nam is appended
                    // to daryaftaz, so the check must have a matching tafseal row.
                    dstafseal = mainclass.selsql("select * from tafseal where  id= " + dsrcv.Tables[0].Rows[0]["idcast"].ToString().Trim());

                    daryaftaz = "دریافت وجه چك-شماره سريال" + dsrcv.Tables[0].Rows[0]["sh"].ToString() + "-شماره ثبت" +
                        dsrcv.Tables[0].Rows[0]["numfacto"].ToString() + "-" + dstafseal.Tables[0].Rows[0]["nam"].ToString();
                    qerar = 0;
                    sanit = "";
                    iddarfact = 0;
                    // The current user's id and name are stored with the posting.
                    idusr = rpti.curuserid();
                    usernam = rpti.curusernam();
                    imported = false;

                    // codash holds the check's own id from fn_chk(), the same value as id.
                    codash = Convert.ToInt32(dsrcv.Tables[0].Rows[0]["id"]);
                    // idtaf comes from cod_taf_auto(7, 0). It is passed to ckc and cmc, and the
                    // call also receives it as it is.
                    int idtaf = run_sp.cod_taf_auto(7, 0);
                    idtafmanb= Convert.ToInt32(cmb_vagozari.SelectedValue);
                    idtafsanmoe = run_sp.ckc(idtaf);
                    idtafsanhes = run_sp.ckc(idtafmanb);
                    idmoein = run_sp.cmc(idtaf);
                    idmoeinmanb = run_sp.cmc(Convert.ToInt32(cmb_vagozari.SelectedValue));



                    // These fields are sent as zero, empty or false for every check in this
                    // method.
                    sanlock = 0;
                    mrecord = new decimal(0);
                    jarimablagh = new decimal(0);
                    serialchkfood = "";
                    mashrooh = "";
                    idfood = 0;
                    pos = 0;
                    food = 0;
                    idremittance = 0;
                    dardast = false;
                    jariat = false;



                    // A fresh value from readidpc1 is read for each check. If it fails, the method
                    // returns, and checks already posted in this loop stay posted.
                    if (!run_sp.readidpc1(out ky)) { MessageBox.Show("اشكال در اجراي تابع chk_bed"); return; }
                    idpc = ky;

                    // The last five arguments are 0, 0, 0, 0 and 0 here. pass_dar_bank ends with
                    // 1, and forush_chk1 passes the visitor, cmb_l5 and cmb_l6 values followed by
                    // 2. A false result ends the method before this row's temp cleanup.
                    if (run_sp.update_chk_daryaftani_naghd_sp(sharh_noechk, // شرح ثبت
               branch, idkolagrtanzil, idhesabtanzil, dt2, idmoeintanzil, id, dt1, con.ToString(),
               bd, bs, mab, bed, idc, vl, shc, daryaftaz, qerar, sanit, iddarfact,
               idusr, usernam, imported, codash, idtafsanmoe, idtafsanhes, idmoein, idmoeinmanb,
               idtaf, idtafmanb, sanlock, mrecord, jarimablagh, serialchkfood, mashrooh, idfood,
               pos, food, idremittance, dardast, jariat, idpc, 0, 0, 0, 0)==false)
                    {
                        MessageBox.Show("انجام عمليات امكان پذير نمي باشد :cbe");
                        return;
                    }

                    // Only after a successful posting is the check's edit-time row removed from
                    // temp_chkrec_edit and its fn_stut set to 0.
                    mainclass.runsql("delete from temp_chkrec_edit where idchk=" + dg_chkfunction_editdar.GetRow(k).Cells["idchk_chkfn"].Value.ToString().Trim());
                    mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + dg_chkfunction_editdar.GetRow(k).Cells["idchk_chkfn"].Value.ToString().Trim());

                }
                else
                {
                    // Locked rows are not re-posted, but they get the same cleanup, so no row
                    // keeps a pending edit state after the save.
                    mainclass.runsql("delete from temp_chkrec_edit where idchk=" + dg_chkfunction_editdar.GetRow(k).Cells["idchk_chkfn"].Value.ToString().Trim());
                    mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + dg_chkfunction_editdar.GetRow(k).Cells["idchk_chkfn"].Value.ToString().Trim());
                }



            }//حلقه اصلی


            // Runs after the loop for the whole document. A false result only shows a message: the
            // grid refresh and success message still follow.
            if (run_sp.setchanges_For_deletedchk(idsanad.ToString()) == false)
            {
                MessageBox.Show("خطا در بررسی وضعیت چک های حذف شده");
            }
            // The grid is reloaded so it shows the state after the save.
            fillGrid_chkfunction();

            // The confirmation lists operation type, check location, assignee and document number,
            // separated by "\r\r".
            string msg = ":" + cmb_functiontype.Text.Trim() + " با مشخصات زیر " + "\r\r" + " محل چک : " + cmb_mahalechk.Text.Trim() + "\r\r" + " محل واگذاری : " + cmb_vagozari.Text.Trim() + "\r\r" + "  شماره ثبت موقت : " + idsanad.ToString().Trim() + "\r\r" + "با موفقیت انجام شد";

            MessageBox.Show(msg, "نرم افزار حسابداري آروند"
                     , MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

        }

        /// <summary>
        /// Posts every unlocked check under document idsanad as cashed and deposited to the bank
        /// chosen in cmb_vagozari. It differs from pass_dar_karpardaz only in its descriptions, in
        /// idc/vl, in having no tafseal lookup, and in the final argument of
        /// update_chk_daryaftani_naghd_sp. Its failure handling is the same: an early return stops
        /// the loop, and an exception from a row lookup reaches the caller.
        /// </summary>
        private void pass_dar_bank(double idsanad)
        {
            // As in pass_dar_karpardaz, unlocked checks due after the document date prompt a
            // warning, and No ends the method before any write.
            DateTime dtago = mainclass.ToMiladiDate1(tb_datesanad.Text);
            for (int k = 0; k < dg_chkfunction_editdar.RowCount; k++)
            {
                if (Convert.ToInt32(dg_chkfunction_editdar.GetRow(k).Cells["lock"].Value) == 0)
                {
                    if (Convert.ToDateTime(dg_chkfunction_editdar.GetRow(k).Cells["paydate"].Value) > dtago)
                    {
                        if (MessageBox.Show(" سر رسيد  چك   شماره " + dg_chkfunction_editdar.GetRow(k).Cells["chknum_dg_fn"].Value.ToString() + "هنوزنرسيده است آيا ادامه مي دهيد", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                            return;
                    }
                }
            }
            string shsanad;
            DataSet dschkexs;
            string sharh_noechk;
            int branch, idhesabtanzil, idmoeintanzil, idkolagrtanzil;
            DateTime dt1;
            int id;

            DateTime dt2;
            string con;
            decimal bd, bs;
            decimal mab, bed;
            int qerar;
            DataSet dsrcv;
            int idc, vl;
            string shc, sanit;

            string daryaftaz;

            int codash;// از آی دی جدول چک استفاده شود
            bool dardast, jariat;
            int food;//کارت
            int pos;
            int idremittance;

            bool imported;
            int iddarfact, idusr;
            string usernam;
            int idtafmanb, idtafsanmoe, idtafsanhes, idmoein, idmoeinmanb;
            int sanlock;
            decimal mrecord, jarimablagh;
            string serialchkfood, mashrooh;
            long idfood;
            int ky, idpc;
            // The default description is built from the three combo texts when tb_sharhsanad is
            // blank.
            if (String.IsNullOrEmpty(tb_sharhsanad.Text.Trim()))
            {
                shsanad = cmb_functiontype.Text.Trim() + " موجود در " + cmb_mahalechk.Text.Trim() + " در " + cmb_vagozari.Text.Trim();
            }
            else
            {
                shsanad = tb_sharhsanad.Text.Trim();
            }
            int idmczacc = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            int idmczrec = Convert.ToInt32(cmb_functiontype.SelectedValue);
            int idaccft = Convert.ToInt32(cmb_vagozari.SelectedValue);


            // The header update must succeed before the loop starts. On false, nothing else is
            // written.
            if (run_sp.update_sanad_chkdar((float)idsanad, 0, 0, dtago, 35, shsanad, 0, 0, 0,idmczacc ,
                   idmczrec , idaccft) == false)
            {
                MessageBox.Show("عملیات متوقف شد، خطا در ویرایش ثبت و حذف رکوردهای قبلی", "نرم افزار حسابداري آروند",
                  MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }


            // Each grid row is either re-posted (unlocked) or only cleaned up (locked).
            for (int k = 0; k < dg_chkfunction_editdar.RowCount; k++)
            {//حلقه اصلی

                if (Convert.ToInt32(dg_chkfunction_editdar.GetRow(k).Cells["lock"].Value) == 0)
                {//قفل نباشد

                    // Prevents a duplicate chkdar_last row for this check and document. The insert
                    // runs only when the count is missing or 0.
                    dschkexs = mainclass.selsql("select count(id) as c from chkdar_last where idchk=" + dg_chkfunction_editdar.GetRow(k).Cells["idchk_chkfn"].Value.ToString().Trim() +
                        "   and numfact='" + idsanad.ToString() + "' ");
                    if (dschkexs.Tables[0].Rows.Count > 0)
                    {
                        if (Convert.ToInt32(dschkexs.Tables[0].Rows[0]["c"]) == 0)
                        {
                            if (!run_sp.insert_chkdar_last(idsanad.ToString(), Convert.ToInt32(dg_chkfunction_editdar.GetRow(k).Cells["idchk_chkfn"].Value)))
                            {
                                MessageBox.Show("خطا در ثبت سوابق چک");
                                return;
                            }
                        }

                    }
                    else
                    {
                        if (!run_sp.insert_chkdar_last(idsanad.ToString(), Convert.ToInt32(dg_chkfunction_editdar.GetRow(k).Cells["idchk_chkfn"].Value)))
                        {
                            MessageBox.Show("خطا در ثبت سوابق چک");
                            return;
                        }
                    }
                    // The count DataSet is released before the check itself is reloaded.
                    dschkexs.Dispose();
                    // The check must exist in fn_chk(), since row 0 is read with no check for an
                    // empty result.
                    dsrcv = mainclass.selsql("select * from fn_chk() where  id= " + dg_chkfunction_editdar.GetRow(k).Cells["idchk_chkfn"].Value.ToString().Trim());
                    // The bank's display text from cmb_vagozari is appended to the stored
                    // description.
                    sharh_noechk = dsrcv.Tables[0].Rows[0]["sharh"].ToString() + "-تغییر داده شد-(پاس شد)و واريز شد به بانك  " + cmb_vagozari.Text;
                    branch = 3;
                    idkolagrtanzil = Convert.ToInt32(cmb_vagozari.SelectedValue);
                    idhesabtanzil = 0;
                    idmoeintanzil = 0;
                    dt2 = mainclass.ToMiladiDate1(tb_datesanad.Text);
                    id = Convert.ToInt32(dsrcv.Tables[0].Rows[0]["id"]);
                    dt1 = mainclass.ToMiladiDate1(tb_datesanad.Text);
                    con = idsanad.ToString();
                    // As in the other methods, the amount goes into both bd and bed, and bs and
                    // mab are 0.
                    bd = Convert.ToDecimal(dsrcv.Tables[0].Rows[0]["mab"]);
                    bs = 0;
                    mab = 0;
                    bed = Convert.ToDecimal(dsrcv.Tables[0].Rows[0]["mab"]);


                    // idc 20 and vl 33 are the values this method sends. pass_dar_karpardaz sends
                    // 33 and 1.
                    idc = 20;
                    vl =33;
                    // shc and daryaftaz name the bank by its combo text. daryaftaz also includes
                    // the check's shhasab, so that column must be present in the fn_chk() result.
                    shc = "وصول چك-شماره ثبت" + dsrcv.Tables[0].Rows[0]["numfacto"].ToString() + "-واريز به بانك -" 
                        + cmb_vagozari.Text;

                    daryaftaz = "واريز وجه چك به بانك-" + cmb_vagozari.Text + 
                        "،بابت چك-با شماره ثبت" + dsrcv.Tables[0].Rows[0]["numfacto"].ToString() + "وشماره سريال" +
                        dsrcv.Tables[0].Rows[0]["sh"].ToString() + "از شماره حساب بانكي" + dsrcv.Tables[0].Rows[0]["shhasab"].ToString();
                    qerar = 0;
                    sanit = "";
                    iddarfact = 0;
                    idusr = rpti.curuserid();
                    usernam = rpti.curusernam();
                    imported = false;


                    // codash repeats the check id already stored in id.
                    codash = Convert.ToInt32(dsrcv.Tables[0].Rows[0]["id"]);
                    // idtaf and idtafmanb, plus their ckc and cmc results, are worked out the same
                    // way as in pass_dar_karpardaz.
                    int idtaf = run_sp.cod_taf_auto(7, 0);
                    idtafmanb = Convert.ToInt32(cmb_vagozari.SelectedValue);
                    idtafsanmoe = run_sp.ckc(idtaf);
                    idtafsanhes = run_sp.ckc(idtafmanb);
                    idmoein = run_sp.cmc(idtaf);
                    idmoeinmanb = run_sp.cmc(Convert.ToInt32(cmb_vagozari.SelectedValue));



                    // These fields are always sent as zero, empty or false by this method.
                    sanlock = 0;
                    mrecord = new decimal(0);
                    jarimablagh = new decimal(0);
                    serialchkfood = "";
                    mashrooh = "";
                    idfood = 0;
                    pos = 0;
                    food = 0;
                    idremittance=0;
                    dardast = false;
                    jariat = false;
                    
                    // A failed readidpc1 returns at once, leaving earlier rows of this loop
                    // already posted.
                    if (!run_sp.readidpc1(out ky)) { MessageBox.Show("اشكال در اجراي تابع chk_bed"); return; }
                    idpc = ky;

                    // The final argument is 1 here, which separates this call from the cashier (0)
                    // and handover (2) versions. A false result stops the loop for all remaining
                    // rows.
                    if (run_sp.update_chk_daryaftani_naghd_sp(sharh_noechk, // شرح ثبت
               branch, idkolagrtanzil, idhesabtanzil, dt2, idmoeintanzil, id, dt1, con.ToString(),
               bd, bs, mab, bed, idc, vl, shc, daryaftaz, qerar, sanit, iddarfact,
               idusr, usernam, imported, codash, idtafsanmoe, idtafsanhes, idmoein, idmoeinmanb,
               idtaf, idtafmanb, sanlock, mrecord, jarimablagh, serialchkfood, mashrooh, idfood,
               pos, food, idremittance, dardast, jariat, idpc, 0, 0, 0, 1 )==false)
                    {
                        MessageBox.Show("انجام عمليات امكان پذير نمي باشد :cbe");
                        return;
                    }

                    // Cleanup runs only after a successful posting of an unlocked row.
                    mainclass.runsql("delete from temp_chkrec_edit where idchk=" + dg_chkfunction_editdar.GetRow(k).Cells["idchk_chkfn"].Value.ToString().Trim());
                    mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + dg_chkfunction_editdar.GetRow(k).Cells["idchk_chkfn"].Value.ToString().Trim());

                }
                else
                {
                    // Locked rows skip posting but still lose their temp_chkrec_edit rows and have
                    // fn_stut reset.
                    mainclass.runsql("delete from temp_chkrec_edit where idchk=" + dg_chkfunction_editdar.GetRow(k).Cells["idchk_chkfn"].Value.ToString().Trim());
                    mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + dg_chkfunction_editdar.GetRow(k).Cells["idchk_chkfn"].Value.ToString().Trim());
                }
            }//حلقه اصلی

            // A false result is reported, but the success message is still shown afterwards.
            if (run_sp.setchanges_For_deletedchk(idsanad.ToString()) == false)
            {
                MessageBox.Show("خطا در بررسی وضعیت چک های حذف شده");
            }
            // Refreshes the grid after all rows are handled.
            fillGrid_chkfunction();

            // The confirmation uses the current combo texts and the document number.
            string msg = ":" + cmb_functiontype.Text.Trim() + " با مشخصات زیر " + "\r\r" + " محل چک : " + cmb_mahalechk.Text.Trim() 
                + "\r\r" + " محل واگذاری : " + cmb_vagozari.Text.Trim() + "\r\r" + "  شماره ثبت موقت : " 
                + idsanad.ToString().Trim() + "\r\r" + "با موفقیت انجام شد";
            MessageBox.Show(msg, "نرم افزار حسابداري آروند",
                     MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

        }

        /// <summary>
        /// Re-posts every unlocked check under document idsanad as handed over to the party in
        /// cmb_vagozari. Unlike the two cashing methods, it has no due-date prompt, and it wraps
        /// each row in try/catch. An exception on one row is logged and the loop moves on, whereas
        /// a false result from a run_sp call still returns and ends the method.
        /// </summary>
        private void forush_chk1(double idsanad)
        {
            // dtago is only used as the header date here, because this method does not compare due
            // dates.
            DateTime dtago = mainclass.ToMiladiDate1(tb_datesanad.Text);
            string shsanad="";
            DataSet dschkexs, dsrcv;
            string sharh_noechk="";
            int branch=0, idhesabtanzil=0, idmoeintanzil=0, idkolagrtanzil=0;
            DateTime dt1,dt2;
            int id=0, idvagozari=0;
            string con="";
            decimal bd=0, bs=0;
            decimal mab=0, bed=0;
            int qerar=0, sanlock=0;

            int idc = 0, vl = 0;
            string shc="", sanit="";

            string daryaftaz;

            int codash;// از آی دی جدول چک استفاده شود
            bool dardast=false, jariat=false;
            int food=0;//کارت
            int pos=0;
            int idremittance;

            bool imported;
            int idusr;
            string usernam;
            int idtafmanb, idtafsanmoe, idtafsanhes, idmoein, idmoeinmanb;
            decimal mrecord, jarimablagh;
            string serialchkfood, mashrooh;
            long idfood;
            int ky, idpc;
            // " به " joins the assignee text into the default description, where the cashing
            // methods use " در ".
            if (String.IsNullOrEmpty(tb_sharhsanad.Text.Trim()))
            {
                shsanad = cmb_functiontype.Text.Trim() + " موجود در " + cmb_mahalechk.Text.Trim() + " به " + cmb_vagozari.Text.Trim() ;
            }
            else
            {
                shsanad = tb_sharhsanad.Text.Trim();
            }
            int idmczacc = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            int idmczrec = Convert.ToInt32(cmb_functiontype.SelectedValue);
            int idaccft = Convert.ToInt32(cmb_vagozari.SelectedValue);


            // The header is rewritten first. On false, the method stops before any check is
            // touched.
            if (run_sp.update_sanad_chkdar((float)idsanad, 0, 0, dtago, 35, shsanad, 0, 0, 0, idmczacc,
                   idmczrec ,  idaccft) == false)
            {
                MessageBox.Show("عملیات متوقف شد، خطا در ویرایش ثبت و حذف رکوردهای قبلی", "نرم افزار حسابداري آروند",
                  MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }


            for (int k = 0; k < dg_chkfunction_editdar.RowCount; k++)
            {//حلقه اصلی
                // The try covers one row at a time. A thrown exception skips the rest of that row,
                // including its temp cleanup, and the loop continues with the next row.
                try
                {
                    if (Convert.ToInt32(dg_chkfunction_editdar.GetRow(k).Cells["lock"].Value) == 0)
                    {//قفل نباشد

                        // The chkdar_last check works as in the cashing methods. A history row is
                        // added only when none links this check to this document.
                        dschkexs = mainclass.selsql("select count(id) as c from chkdar_last where idchk=" + dg_chkfunction_editdar.GetRow(k).Cells["idchk_chkfn"].Value.ToString().Trim() +
                            "   and numfact='" + idsanad.ToString() + "' ");
                        if (dschkexs.Tables[0].Rows.Count > 0)
                        {
                            if (Convert.ToInt32(dschkexs.Tables[0].Rows[0]["c"]) == 0)
                            {
                                if (!run_sp.insert_chkdar_last(idsanad.ToString(), Convert.ToInt32(dg_chkfunction_editdar.GetRow(k).Cells["idchk_chkfn"].Value)))
                                {
                                    MessageBox.Show("خطا در ثبت سوابق چک");
                                    return;
                                }
                            }
                        }
                        else
                        {
                            if (!run_sp.insert_chkdar_last(idsanad.ToString(), Convert.ToInt32(dg_chkfunction_editdar.GetRow(k).Cells["idchk_chkfn"].Value)))
                            {
                                MessageBox.Show("خطا در ثبت سوابق چک");
                                return;
                            }
                        }
                        dschkexs.Dispose();
                        dsrcv = mainclass.selsql("select * from fn_chk() where  id= " + dg_chkfunction_editdar.GetRow(k).Cells["idchk_chkfn"].Value.ToString().Trim());
                        // With no assignee selected, sharh_noechk and shc stay empty rather than
                        // throwing on SelectedValue.ToString().
                        sharh_noechk = "";
                        if (cmb_vagozari.SelectedValue != null)
                        {
                            // The assignee's combo text and its SelectedValue are both written
                            // into the description.
                            sharh_noechk = dsrcv.Tables[0].Rows[0]["sharh"].ToString() + "-تغییر داده شد-واگذار شد به  " + cmb_vagozari.Text +
                    "-به شماره حساب" + cmb_vagozari.SelectedValue.ToString();
                        }
                        branch = 3;
                        idkolagrtanzil = Convert.ToInt32(cmb_vagozari.SelectedValue);
                        idhesabtanzil = 0;
                        idmoeintanzil = 0;

                        // Both posting dates come from the same document date text.
                        dt2 = mainclass.ToMiladiDate1(tb_datesanad.Text);
                        id = Convert.ToInt32(dsrcv.Tables[0].Rows[0]["id"]);
                        dt1 = mainclass.ToMiladiDate1(tb_datesanad.Text);
                        con = idsanad.ToString();
                        // The amount fills bd and bed, and bs and mab are 0, as in the cashing
                        // methods.
                        bd = Convert.ToDecimal(dsrcv.Tables[0].Rows[0]["mab"]);
                        bs = 0;
                        mab = 0;
                        bed = Convert.ToDecimal(dsrcv.Tables[0].Rows[0]["mab"]);
                        // In the call below, vl (9) is passed in the position where the cashing
                        // methods pass idc, and idc (109) where they pass vl.
                        vl = 9;
                        idc = 109;
                        shc = "";
                        if (cmb_vagozari.SelectedValue != null)
                        {
                            shc = "چك واگذار شده به  " + cmb_vagozari.Text + "-به شماره حساب" + cmb_vagozari.SelectedValue.ToString() + "با شماره ثبت" + dsrcv.Tables[0].Rows[0]["numfacto"].ToString() + "وشماره سريال " +
                        dsrcv.Tables[0].Rows[0]["sh"].ToString();
                        }
                        // daryaftaz is the same text as shc, so it is empty when no assignee is
                        // selected.
                        daryaftaz = shc;
                        qerar = 0;
                        sanit = "";
                        // The assignee id goes in the slot where the cashing methods pass
                        // iddarfact = 0. Convert.ToInt32 gives 0 for a null selection.
                        idvagozari = Convert.ToInt32(cmb_vagozari.SelectedValue);
                        idusr = rpti.curuserid();
                        usernam = rpti.curusernam();
                        // Here cmc is called with idtafmanb, which holds the same value the
                        // cashing methods pass through a second Convert.
                        int idtaf = run_sp.cod_taf_auto(7, 0);
                        idtafmanb = Convert.ToInt32(cmb_vagozari.SelectedValue);
                        idtafsanmoe = run_sp.ckc(idtaf);
                        idtafsanhes = run_sp.ckc(idtafmanb);
                        idmoein = run_sp.cmc(idtaf);
                        idmoeinmanb = run_sp.cmc(idtafmanb);
                        imported = false;

                        codash = Convert.ToInt32(dsrcv.Tables[0].Rows[0]["id"]);


                        sanlock = 0;
                        mrecord = new decimal(0);
                        jarimablagh = new decimal(0);
                        serialchkfood = "";
                        mashrooh = "";
                        idfood = 0;
                        pos = 0;
                        food = 0;
                        idremittance = 0;
                        dardast = false;
                        jariat = false;
                        // Only this method sends the visitor from mcb_visitor and the values of
                        // cmb_l5 and cmb_l6. Null selections become 0.
                        int personel = Convert.ToInt32(mcb_visitor.SelectedValue);
                        int dscftppty1 = Convert.ToInt32(cmb_l5.SelectedValue);
                        int dscftppty2 = Convert.ToInt32(cmb_l6.SelectedValue);
                        // A failed readidpc1 is not an exception, so it returns from the method
                        // instead of moving to the next row.
                        if (!run_sp.readidpc1(out ky)) { MessageBox.Show("اشكال در اجراي تابع chk_bed"); return; }
                        idpc = ky;
                        // The final argument 2 separates this handover call from the cashier (0)
                        // and bank (1) versions.
                        if (run_sp.update_chk_daryaftani_naghd_sp(sharh_noechk, // شرح ثبت
          branch, idkolagrtanzil, idhesabtanzil, dt2, idmoeintanzil, id, dt1, con.ToString(),
          bd, bs, mab, bed, vl, idc, shc, daryaftaz, qerar, sanit, idvagozari,
          idusr, usernam, imported, codash, idtafsanmoe, idtafsanhes, idmoein, idmoeinmanb,
          idtaf, idtafmanb, sanlock, mrecord, jarimablagh, serialchkfood, mashrooh, idfood,
          pos, food, idremittance, dardast, jariat, idpc, personel, dscftppty1, dscftppty2, 2) == false)
                        {
                            MessageBox.Show("انجام عمليات امكان پذير نمي باشد :cbe");
                            return;
                        }
                        // Cleanup follows a successful posting, so a failed or thrown row keeps
                        // its temp_chkrec_edit entry and its fn_stut value.
                        mainclass.runsql("delete from temp_chkrec_edit where idchk=" + dg_chkfunction_editdar.GetRow(k).Cells["idchk_chkfn"].Value.ToString().Trim());
                        mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + dg_chkfunction_editdar.GetRow(k).Cells["idchk_chkfn"].Value.ToString().Trim());

                    }
                    else
                    {
                        // Locked rows are only cleaned up, never re-posted.
                        mainclass.runsql("delete from temp_chkrec_edit where idchk=" + dg_chkfunction_editdar.GetRow(k).Cells["idchk_chkfn"].Value.ToString().Trim());
                        mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + dg_chkfunction_editdar.GetRow(k).Cells["idchk_chkfn"].Value.ToString().Trim());
                    }
                }
                catch (Exception r0)
                {
                    // The exception message is trimmed by setlenformsg and logged under the form's
                    // name. No message box is shown, so the user still sees the final success
                    // message.
                    run_sp.set_exception_log(this.Name, "no_sp,forush_chk1()", r0.Message.setlenformsg(), "");

                }

            }//حلقه اصلی

            // Runs once after the loop. A false result only shows a message.
            if (run_sp.setchanges_For_deletedchk(idsanad.ToString()) == false)
            {
                MessageBox.Show("خطا در بررسی وضعیت چک های حذف شده");
            }
            // The grid is reloaded to show the saved state.
            fillGrid_chkfunction();

            // The confirmation summarises the operation, location, assignee and document number,
            // even if some rows were logged as failed above.
            string msg = ":" + cmb_functiontype.Text.Trim() + " با مشخصات زیر " + "\r\r" + " محل چک : " +
                cmb_mahalechk.Text.Trim() + "\r\r" + " محل واگذاری : " +
                cmb_vagozari.Text.Trim() + "\r\r" + "  شماره ثبت موقت : " + idsanad.ToString().Trim() + "\r\r" + "با موفقیت انجام شد";

            MessageBox.Show(msg, "نرم افزار حسابداري آروند",
                     MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

        }
    }

}
