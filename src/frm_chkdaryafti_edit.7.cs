/*
 * Edits a temporary check document (identified by idsanad) for checks held by an agent, in three
 * variants: passing the checks on to a chosen account, spending them on an expense, and returning
 * spent checks to a location. Each variant follows the same order. It first rewrites the document
 * header through run_sp.update_sanad_chkdar. It then walks the grid dg_chkfunction_editdar: each
 * unlocked row gets a chkdar_last link and a call to run_sp.update_chk_daryaftani_naghd_sp, and
 * every row, locked or not, is cleared from temp_chkrec_edit and has fn_stut reset. Finally it
 * reconciles deleted checks, reloads the grid and reports success. The variants differ only in the
 * descriptions, the status codes and the trailing mode argument they send.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace CYVELIN
{
    public partial class frm_chkdaryafti_edit : System.Windows.Forms.Form
    {

        /// <summary>
        /// Re-posts the document as a transfer of agent-held checks to the account chosen in
        /// cmb_vagozari, using stat 9/109 and mode 2. Any early return (header failure, link insert
        /// failure, readidpc1 failure or stored-procedure failure) leaves the method before
        /// setchanges_For_deletedchk and fillGrid_chkfunction run, so later grid rows stay
        /// untouched.
        /// </summary>
        private void forush_chk_karpardaz(double idsanad)
        {
            // The document date comes from the shamsi text in tb_datesanad; the same text is
            // converted again further down for the voucher and registration dates, so all three
            // always hold the same day.
            DateTime tarik_sanad = mainclass.ToMiladiDate1(tb_datesanad.Text);
            string sharh_fact = "";
            // An empty or whitespace-only description field is replaced by a generated one built
            // from the operation, the check location and the receiving party's combo texts, so the
            // header description is never blank.
            if(string.IsNullOrEmpty( tb_sharhsanad.Text.Trim()))
            {
                sharh_fact = cmb_functiontype.Text.Trim() + " موجود در " + cmb_mahalechk.Text.Trim() + " به " + cmb_vagozari.Text.Trim();
            }
            else
            {
                sharh_fact =   tb_sharhsanad.Text.Trim();
            }
            // The three combo SelectedValues go into the header so the stored document remembers
            // its location, operation type and receiving party; an unselected combo gives a null
            // value, which Convert.ToInt32 turns into 0.
            int id_mahalechk = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            int id_functype_new = Convert.ToInt32(cmb_functiontype.SelectedValue);
            int id_mahale_vagozar=Convert.ToInt32( cmb_vagozari.SelectedValue);
            // The header must be updated before any row is processed, because every later query
            // and procedure call keys on idsanad as numfact; if this update fails nothing else
            // runs.
            if (run_sp.update_sanad_chkdar((float)idsanad, 0, 0, tarik_sanad, 35, sharh_fact, 0, 0, 0, id_mahalechk, id_functype_new, id_mahale_vagozar) == false)
            {
                MessageBox.Show("عملیات متوقف شد، خطا در ویرایش ثبت موقت و حذف رکوردهای قبلی", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            int ddf, cd, ckc, cmc;
            DataSet ds;
            // Rows are processed by grid index, so the order of postings follows the grid's
            // current row order.
            for (int i = 0; i < dg_chkfunction_editdar.RowCount; ++i)
            {
                // Unlike the other two variants, each row here is wrapped in try/catch: an
                // exception is written to the exception log under this form's name and the loop
                // moves on to the next row rather than aborting.
                try
                {
                    // A lock value of 0 marks a row that still needs posting; any other value
                    // skips posting and only performs the cleanup in the else branch.
                    if (Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["lock"].Value) == 0)
                    {
                    // Checks whether this check is already linked to this document. For example,
                    // with idchk 57 and idsanad 1203, a count of 0 for idchk=57 and numfact='1203'
                    // leads to one insert, while a count of 1 skips it, so re-running the edit
                    // does not duplicate the link.
                    ds = mainclass.selsql("select count(id) as c from chkdar_last where idchk=" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString() + "   and numfact='" + idsanad.ToString() + "' ");
                    // The link must exist before the idkarpardaz lookup below, because that lookup
                    // reads it back from chkdar_last; both the zero-count case and the no-row case
                    // therefore insert it.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        if (Convert.ToInt32(ds.Tables[0].Rows[0]["c"]) == 0)
                        {
                            if (run_sp.insert_chkdar_last(idsanad.ToString(), Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value)) == false)
                            {
                                MessageBox.Show("خطا در ثبت سوابق چک");
                                return;
                            }
                        }

                    }
                    else
                    {
                        if (run_sp.insert_chkdar_last(idsanad.ToString(), Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value)) == false)
                        {
                            MessageBox.Show("خطا در ثبت سوابق چک");
                            return;
                        }
                    }
                    // Only the count query's DataSet is disposed here; dschkacount is disposed
                    // after the posting succeeds.
                    ds.Dispose();
                    // The check's own row (amount mab, description sharh, serial sh, registration
                    // numfacto) is read from fn_chk(); the code reads Rows[0] directly, so it
                    // expects exactly this check id to be present.
                    DataSet dschk = mainclass.selsql("select * from fn_chk() where  id= " + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString());
                    // Reads the agent's detail id back from the link row; when no row comes back,
                    // or the value is empty and mainclass.Nz supplies the "0" fallback,
                    // idkarpardaz stays 0.
                    DataSet dschkacount = mainclass.selsql("SELECT  idkarpardaz FROM chkdar_last WHERE  numfact = '" + idsanad.ToString() + "' AND  idchk =" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString());
                    int idkarpardaz = 0;
                    if (dschkacount.Tables[0].Rows.Count > 0)
                    {
                        idkarpardaz = Convert.ToInt32(mainclass.Nz(dschkacount.Tables[0].Rows[0]["idkarpardaz"].ToString(), "0"));
                    }
                    string nm_karpardaz = "";
                    // The agent's name is looked up in tafseal by that id and is only used in
                    // description text; when no row matches, the name stays empty and the
                    // descriptions are built without it.
                    DataSet ds_karpardaz = mainclass.selsql("select * from tafseal where id=" + idkarpardaz.ToString());
                    if (ds_karpardaz.Tables[0].Rows.Count > 0)
                    {
                        nm_karpardaz = mainclass.Nz(ds_karpardaz.Tables[0].Rows[0]["nam"].ToString(), "");
                    }
                    // The voucher description appends a marker, the agent's name, and the
                    // receiving party's display text and id to the check's existing description.
                    string sharh = dschk.Tables[0].Rows[0]["sharh"].ToString() + "-تغییر داده شد-چك نزد كارپرداز-" + nm_karpardaz + "واگذار شد به "+cmb_vagozari.Text+"به شماره حساب" + cmb_vagozari.SelectedValue.ToString();
                    // type_voch 3 is sent as the voucher type; the new debit account is the
                    // receiving party's combo value, and the two point fields are sent as 0.
                    int  type_voch = 3, id_acount_bed_new = Convert.ToInt32(cmb_vagozari.SelectedValue), 	fpoint = 0, cnfpoint = 0;
                    DateTime tarikvch = mainclass.ToMiladiDate1(tb_datesanad.Text);
                    int id_chk = Convert.ToInt32(dschk.Tables[0].Rows[0]["id"]);
                    DateTime tarik_sabt = mainclass.ToMiladiDate1(tb_datesanad.Text);
                    string numfact = idsanad.ToString();
                    // The full check amount is passed both as the outstanding amount and as the
                    // amount used for the check calculation; the debit and credit amount
                    // parameters are sent as 0.
                    decimal mbcheshmohlatyad = Convert.ToDecimal(dschk.Tables[0].Rows[0]["mab"]),
                        mbcheshmohlatbed = 0,
                        mbchehmohlatbes = 0,
                        mbcheshmohlatyad_calchk = Convert.ToDecimal(dschk.Tables[0].Rows[0]["mab"]);
                    // stat 9 and stat2 109 are the status pair this variant sends;
                    // hazine_karpardaz sends 0 and 5 and return_chk_forush1 sends 9 and 109.
                    int stat = 9, stat2 = 109;
                    // Both the debit-side and credit-side account descriptions get this same text,
                    // which includes the agent's name, the receiving party, its id, and the
                    // check's registration and serial numbers.
                    string sharh_acount_crchkfn = @"چك نزد كارپرداز-" + nm_karpardaz + "- واگذار شده به -" + cmb_vagozari.Text + "به شماره حساب" + cmb_vagozari.SelectedValue.ToString() + "با شماره ثبت" + dschk.Tables[0].Rows[0]["numfacto"].ToString() + " وشماره سريال" + dschk.Tables[0].Rows[0]["sh"].ToString();
                    string sharh_acount_drchkfn = sharh_acount_crchkfn;
                    string shsandad = "";
                    int code_sayadi = 0;
                    // The receiving party's combo value is reused here as idmoentoffacet, so it
                    // reaches the procedure in three parameters: the new debit account,
                    // idmoentoffacet and the credit detail id.
                    int idmoentoffacet = Convert.ToInt32(cmb_vagozari.SelectedValue);
                    int curuserid = rpti.curuserid();
                    string curusrrname = rpti.curusernam();
                    bool sanad_last = false;
                    int id_analitik = Convert.ToInt32(dschk.Tables[0].Rows[0]["id"]);
                    // The debit side is the agent's detail id from chkdar_last and the credit side
                    // is the receiving party; each is passed through run_sp.ckc and run_sp.cmc,
                    // and the four results are sent positionally as ckc, cd, cmc and ddf.
                    int id_tafsili1_drchkfn = idkarpardaz;
                    int id_tafsili1_crchkfn = Convert.ToInt32(cmb_vagozari.SelectedValue);
                    ckc = run_sp.ckc(id_tafsili1_drchkfn);
                    cd = run_sp.ckc(id_tafsili1_crchkfn);
                    cmc = run_sp.cmc(id_tafsili1_drchkfn);
                    ddf = run_sp.cmc(id_tafsili1_crchkfn);
                    int cod_track = 0;
                    decimal  discountm = 0, discountr = 0;
                    string infacture = "";
                    string PersonNationcdoeCode = "";
                    // The tracking code, discounts, invoice text, national code, spf, isdaryaft,
                    // ids and the detail-show id are all sent as zero or empty, and the closing
                    // and export flags as false, for this operation.
                    long spf = 0;
                    int isdaryaft = 0;
                    int ids = 0;
                    int id_detail_detailshow = 0;
                    bool sanad_closing = false;
                    bool is_sanad_saderat = false;
                    int id_karbaroffacet;
                    // readidpc1 is called once per row; its out value becomes id_fod_karbar, and a
                    // false return stops the whole method at this row.
                    if (run_sp.readidpc1(out id_karbaroffacet) == false)
                    {
                        MessageBox.Show("اشكال در اجراي تابع chk_bed");
                        return;
                    }
                    int id_fod_karbar = id_karbaroffacet;

                    // The visitor and the l5/l6 values come from their combos and are sent only by
                    // this variant and by return_chk_forush1; hazine_karpardaz passes zeros for
                    // these three.
                    int id_visitor = Convert.ToInt32(mcb_visitor.SelectedValue);
                    int id_l5 = Convert.ToInt32(cmb_l5.SelectedValue);
                    int id_l6 = Convert.ToInt32(cmb_l6.SelectedValue);

                    // Posts the voucher for this check; the trailing argument 2 is the mode this
                    // variant passes, against 3 in hazine_karpardaz and 0 in return_chk_forush1.
                    if (run_sp.update_chk_daryaftani_naghd_sp(sharh, type_voch, id_acount_bed_new, fpoint, tarikvch, cnfpoint, id_chk,
                        tarik_sabt, numfact, mbcheshmohlatyad, mbcheshmohlatbed, mbchehmohlatbes, mbcheshmohlatyad_calchk, stat, stat2,
                        sharh_acount_drchkfn, sharh_acount_crchkfn, code_sayadi, shsandad, idmoentoffacet, curuserid, curusrrname, sanad_last, id_analitik,
                        ckc, cd, cmc, ddf, id_tafsili1_drchkfn, id_tafsili1_crchkfn, cod_track, discountm, discountr,
                        infacture, PersonNationcdoeCode, spf, isdaryaft, ids, id_detail_detailshow, sanad_closing, is_sanad_saderat, id_fod_karbar, id_visitor, id_l5, id_l6,2) == false)
                    {
                        MessageBox.Show("انجام عمليات امكان پذير نمي باشد :cbe");
                        return;
                    }
                    // After a successful posting, the check's pending entry in temp_chkrec_edit is
                    // removed and fn_stut is reset to 0, so the check no longer shows as in
                    // progress for this edit.
                    mainclass.runsql("delete from temp_chkrec_edit where idchk=" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString());
                    mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString());
                    dschkacount.Dispose();
                }
                else
                    {
                        // Locked rows get the same cleanup without any posting, so every row
                        // leaves temp_chkrec_edit and has fn_stut reset regardless of its lock.
                        mainclass.runsql("delete from temp_chkrec_edit where idchk=" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString());
                        mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString());
                    }
                }
                catch (Exception em) { run_sp.set_exception_log(this.Name, "no_sp,forush_chk_karpardaz()", extention.setlenformsg(em.Message),""); }

            }
            // Runs once after all rows are handled, with the document number as text; a failure
            // only shows a warning and does not stop the grid refresh or the success message.
            if (run_sp.setchanges_For_deletedchk(idsanad.ToString()) == false)
            {
                MessageBox.Show("خطا در بررسی وضعیت چک های حذف شده");
            }
            // The grid is reloaded so it reflects the postings and the cleared temp entries.
            fillGrid_chkfunction();
            string msg2;
            // The success text lists the operation, check location, receiving party and document
            // number, separated by double carriage returns.
            msg2 = ":" + cmb_functiontype.Text.Trim() + " با مشخصات زیر \r\r محل چک : " + cmb_mahalechk.Text.Trim() + "\r\r محل واگذاری : " + cmb_vagozari.Text.Trim() + "\r\r  شماره ثبت موقت : " + idsanad.ToString().Trim() + "\r\rبا موفقیت انجام شد";
            MessageBox.Show(msg2, "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }
        /// <summary>
        /// Re-posts the document as spending agent-held checks on the expense chosen in
        /// cmb_vagozari, with stat 0/5 and mode 3. It has no per-row try/catch, so an exception in
        /// any row leaves the method at once.
        /// </summary>
        private void hazine_karpardaz(double idsanad)
        {
            DateTime tarik_sanad = mainclass.ToMiladiDate1(tb_datesanad.Text);
            string sharh_fact = "";
            if (string.IsNullOrEmpty(tb_sharhsanad.Text.Trim()))
            {
                // The generated default description names the check location and the expense taken
                // from cmb_vagozari.
                sharh_fact =" خرج چک موجود در  " + cmb_mahalechk.Text.Trim()+" بابت هزینه- "+ cmb_vagozari.Text.Trim()  ;
            }
            else
            {
                sharh_fact = tb_sharhsanad.Text.Trim();
            }
            int id_mahalechk = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            int id_functype_new = Convert.ToInt32(cmb_functiontype.SelectedValue);
            int id_mahale_vagozar = Convert.ToInt32(cmb_vagozari.SelectedValue);
            if (run_sp.update_sanad_chkdar((float)idsanad, 0, 0, tarik_sanad, 35, sharh_fact, 0, 0, 0, id_mahalechk, id_functype_new, id_mahale_vagozar) == false)
            {
                MessageBox.Show("عملیات متوقف شد، خطا در ویرایش ثبت موقت و حذف رکوردهای قبلی", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            int ddf, cd, ckc, cmc;
            DataSet ds;
            // Each row is processed with the same lock test, chkdar_last link check and cleanup as
            // in forush_chk_karpardaz.
            for (int i = 0; i < dg_chkfunction_editdar.RowCount; ++i)
            {
                if (Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["lock"].Value) == 0)
                {
                    ds = mainclass.selsql("select count(id) as c from chkdar_last where idchk=" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString() + "   and numfact='" + idsanad.ToString() + "' ");
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        if (Convert.ToInt32(ds.Tables[0].Rows[0]["c"]) == 0)
                        {
                            if (run_sp.insert_chkdar_last(idsanad.ToString(), Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value)) == false)
                            {
                                MessageBox.Show("خطا در ثبت سوابق چک");
                                return;
                            }
                        }

                    }
                    else
                    {
                        if (run_sp.insert_chkdar_last(idsanad.ToString(), Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value)) == false)
                        {
                            MessageBox.Show("خطا در ثبت سوابق چک");
                            return;
                        }
                    }
                    ds.Dispose();
                    DataSet dschk = mainclass.selsql("select * from fn_chk() where  id= " + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString());
                    // As in forush_chk_karpardaz, the agent's id is read from the idkarpardaz
                    // column of the link row and falls back to 0 when nothing is found.
                    DataSet dschkacount = mainclass.selsql("SELECT  idkarpardaz FROM chkdar_last WHERE  numfact = '" + idsanad.ToString() + "' AND  idchk =" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString());
                    int idkarpardaz = 0;
                    if (dschkacount.Tables[0].Rows.Count > 0)
                    {
                        idkarpardaz = Convert.ToInt32(mainclass.Nz(dschkacount.Tables[0].Rows[0]["idkarpardaz"].ToString(), "0"));
                    }
                    string nm_karpardaz = "";
                    DataSet ds_karpardaz = mainclass.selsql("select * from tafseal where id=" + idkarpardaz.ToString());
                    if (ds_karpardaz.Tables[0].Rows.Count > 0)
                    {
                        nm_karpardaz = mainclass.Nz(ds_karpardaz.Tables[0].Rows[0]["nam"].ToString(), "");
                        
                    }
                    // The voucher description adds the agent's name and the document number to the
                    // check's existing description.
                    string sharh = dschk.Tables[0].Rows[0]["sharh"].ToString() + "-تغییر داده شد-خرج چك نزد كارپرداز-" + nm_karpardaz+"بابت هزينه ها-ثبت موقت"+idsanad.ToString();
                    // The expense combo value is sent as the new debit account; the voucher type
                    // is 3, as in forush_chk_karpardaz.
                    int type_voch = 3, id_moentobs_bed_new = Convert.ToInt32(cmb_vagozari.SelectedValue), fpoint = 0, cnfpoint = 0;
                    DateTime tarikvch = mainclass.ToMiladiDate1(tb_datesanad.Text);
                    int id_chk = Convert.ToInt32(dschk.Tables[0].Rows[0]["id"]);
                    DateTime tarik_sabt = mainclass.ToMiladiDate1(tb_datesanad.Text);
                    string numfact = idsanad.ToString();
                    decimal mbcheshmohlatyad = Convert.ToDecimal(dschk.Tables[0].Rows[0]["mab"]),
                        mbcheshmohlatbed = 0,
                        mbchehmohlatbes = 0,
                        mbcheshmohlatyad_calchk = Convert.ToDecimal(dschk.Tables[0].Rows[0]["mab"]);
                    // stat 0 and stat2 5 distinguish the expense posting from the transfer and
                    // return variants, which both send 9 and 109.
                    int stat = 0, stat2 = 5;
                    // Unlike the other variants, the debit and credit descriptions differ: the
                    // debit side describes the spent check by agent, serial and registration
                    // number, and the credit side starts with the expense's display text.
                    string sharh_acount_drchkfn = @"خرج چك نزد كارپرداز-" + nm_karpardaz + " بابت هزينه با شماره سريال" + dschk.Tables[0].Rows[0]["sh"].ToString() + "و شماره ثبت" + dschk.Tables[0].Rows[0]["numfacto"].ToString();
                    string sharh_acount_crchkfn = cmb_vagozari.Text + "طي چك دريافتني نزد كارپرداز-" + nm_karpardaz + "با شماره سريال" + dschk.Tables[0].Rows[0]["sh"].ToString() + "و شماره ثبت" + dschk.Tables[0].Rows[0]["numfacto"].ToString();
                    string shsandad = "";
                    int code_sayadi = 0;
                    // idmoentoffacet is sent as 0 here, while forush_chk_karpardaz sends the
                    // receiving party's id.
                    int idmoentoffacet = 0;
                    int curuserid = rpti.curuserid();
                    string curusrrname = rpti.curusernam();
                    bool sanad_last = false;
                    int id_analitik = Convert.ToInt32(dschk.Tables[0].Rows[0]["id"]);
                    // The debit detail is the agent and the credit detail is the expense combo
                    // value; ckc and cmc are computed for both in the same order as in
                    // forush_chk_karpardaz.
                    int id_tafsili1_drchkfn = idkarpardaz;
                    int id_tafsili1_crchkfn = Convert.ToInt32(cmb_vagozari.SelectedValue);
                    ckc = run_sp.ckc(id_tafsili1_drchkfn);
                    cd = run_sp.ckc(id_tafsili1_crchkfn);
                    cmc = run_sp.cmc(id_tafsili1_drchkfn);
                    ddf = run_sp.cmc(id_tafsili1_crchkfn);
                    int cod_track = 0;
                    decimal discountm = 0, discountr = 0;
                    string infacture = "";
                    string PersonNationcdoeCode = "";
                    long spf = 0;
                    int isdaryaft = 0;
                    int ids = 0;
                    int id_detail_detailshow = 0;
                    bool sanad_closing = false;
                    bool is_sanad_saderat = false;
                    int id_karbaroffacet;
                    if (run_sp.readidpc1(out id_karbaroffacet) == false)
                    {
                        MessageBox.Show("اشكال در اجراي تابع chk_bed");
                        return;
                    }
                    int id_fod_karbar = id_karbaroffacet;
                    // The visitor, l5 and l6 parameters are sent as 0 here, and the trailing mode
                    // argument is 3.
                    if (run_sp.update_chk_daryaftani_naghd_sp(sharh, type_voch, id_moentobs_bed_new, fpoint, tarikvch, cnfpoint, id_chk,
                        tarik_sabt, numfact, mbcheshmohlatyad, mbcheshmohlatbed, mbchehmohlatbes, mbcheshmohlatyad_calchk, stat, stat2,
                        sharh_acount_drchkfn, sharh_acount_crchkfn, code_sayadi, shsandad, idmoentoffacet, curuserid, curusrrname, sanad_last, id_analitik,
                        ckc, cd, cmc, ddf, id_tafsili1_drchkfn, id_tafsili1_crchkfn, cod_track, discountm, discountr,
                        infacture, PersonNationcdoeCode, spf, isdaryaft, ids, id_detail_detailshow, sanad_closing, is_sanad_saderat, id_fod_karbar, 0,0,0,3) == false)
                    {
                        MessageBox.Show("انجام عمليات امكان پذير نمي باشد :cbe");
                        return;
                    }
                    // The cleanup after a successful posting is the same as for locked rows below.
                    mainclass.runsql("delete from temp_chkrec_edit where idchk=" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString());
                    mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString());
                    dschkacount.Dispose();
                }
                else
                {
                    mainclass.runsql("delete from temp_chkrec_edit where idchk=" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString());
                    mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString());
                }

            }
            // Runs only when the loop finishes without an early return; a failure only shows a
            // warning.
            if (run_sp.setchanges_For_deletedchk(idsanad.ToString()) == false)
            {
                MessageBox.Show("خطا در بررسی وضعیت چک های حذف شده");
            }
            fillGrid_chkfunction();
            string msg2;
            msg2 = ":" + cmb_functiontype.Text.Trim() + " با مشخصات زیر \r\r محل چک : " + cmb_mahalechk.Text.Trim() + "\r\r محل واگذاری : " + cmb_vagozari.Text.Trim() + "\r\r  شماره ثبت موقت : " + idsanad.ToString().Trim() + "\r\rبا موفقیت انجام شد";
            MessageBox.Show(msg2, "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }
        /// <summary>
        /// Re-posts the document as returning previously spent or transferred checks to the
        /// location chosen in cmb_vagozari, with voucher type 1, stat 9/109 and mode 0. The
        /// counterparty id is read from the link row's idcstt column instead of idkarpardaz.
        /// </summary>
        private void return_chk_forush1(double idsanad)
        {
            DateTime tarik_sanad = mainclass.ToMiladiDate1(tb_datesanad.Text);
            string sharh_fact = "";
            if (string.IsNullOrEmpty(tb_sharhsanad.Text.Trim()))
            {
                // The generated default description names only the destination from cmb_vagozari.
                sharh_fact = " بازگشت چک خرج شده به محل  " + cmb_vagozari.Text.Trim();
            }
            else
            {
                sharh_fact = tb_sharhsanad.Text.Trim();
            }
            int id_mahalechk = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            int id_functype_new = Convert.ToInt32(cmb_functiontype.SelectedValue);
            int id_mahale_vagozar = Convert.ToInt32(cmb_vagozari.SelectedValue);
            if (run_sp.update_sanad_chkdar((float)idsanad, 0, 0, tarik_sanad, 35, sharh_fact, 0, 0, 0, id_mahalechk, id_functype_new, id_mahale_vagozar) == false)
            {
                MessageBox.Show("عملیات متوقف شد، خطا در ویرایش ثبت موقت و حذف رکوردهای قبلی", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // There is no per-row try/catch here; an exception in any row ends the method.
            for (int i = 0; i < dg_chkfunction_editdar.RowCount; ++i)
            {
                if (Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["lock"].Value) == 0)
                {
                    DataSet ds = mainclass.selsql("select count(id) as c from chkdar_last where idchk=" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString() + "   and numfact='" + idsanad.ToString() + "' ");
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        if (Convert.ToInt32(ds.Tables[0].Rows[0]["c"]) == 0)
                        {
                            if (run_sp.insert_chkdar_last(idsanad.ToString(), Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value)) == false)
                            {
                                MessageBox.Show("خطا در ثبت سوابق چک");
                                return;
                            }
                        }

                    }
                    else
                    {
                        if (run_sp.insert_chkdar_last(idsanad.ToString(), Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value)) == false)
                        {
                            MessageBox.Show("خطا در ثبت سوابق چک");
                            return;
                        }
                    }
                    ds.Dispose();
                    DataSet dschk = mainclass.selsql("select * from fn_chk() where  id= " + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString());
                    // Here the link row's idcstt column supplies the party the check was given to;
                    // it is kept in idkarpardaz and becomes the debit detail.
                    DataSet dschkacount = mainclass.selsql("SELECT  idcstt FROM chkdar_last WHERE  numfact = '" + idsanad.ToString() + "' AND  idchk =" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString());
                    int idkarpardaz = 0;
                    if (dschkacount.Tables[0].Rows.Count > 0)
                    {
                        idkarpardaz = Convert.ToInt32(mainclass.Nz(dschkacount.Tables[0].Rows[0]["idcstt"].ToString(), "0"));
                    }
                    string nm_karpardaz = "";
                    DataSet ds_karpardaz = mainclass.selsql("select * from tafseal where id=" + idkarpardaz.ToString());
                    if (ds_karpardaz.Tables[0].Rows.Count > 0)
                    {
                        nm_karpardaz = ds_karpardaz.Tables[0].Rows[0]["nam"].ToString();
                    }
                    // The voucher description adds that party's name, the document number and the
                    // raw date text from tb_datesanad.
                    string sharh = dschk.Tables[0].Rows[0]["sharh"].ToString() + "-تغییر داده شد-بازگشت چك واگذار شده به-" + nm_karpardaz + "-طي ثبت موقت" + idsanad.ToString()+" در تاريخ "+tb_datesanad.Text;
                    // Voucher type 1 and a new debit account of 0 are what this variant sends,
                    // unlike the type 3 with a combo account sent by the other two.
                    int type_voch = 1;
                    int id_moentobs_bed_new = 0;
                    int fpoint = 0, cnfpoint = 0;
                    DateTime tarikvch = mainclass.ToMiladiDate1(tb_datesanad.Text);
                    int id_chk = Convert.ToInt32(dschk.Tables[0].Rows[0]["id"]);
                    DateTime tarik_sabt = mainclass.ToMiladiDate1(tb_datesanad.Text);
                    string numfact = idsanad.ToString();
                    decimal mbcheshmohlatyad = Convert.ToDecimal(dschk.Tables[0].Rows[0]["mab"]),
                        mbcheshmohlatbed = 0,
                        mbchehmohlatbes = 0,
                        mbcheshmohlatyad_calchk = Convert.ToDecimal(dschk.Tables[0].Rows[0]["mab"]);
                    // The status pair 9/109 is the same as in forush_chk_karpardaz.
                    int stat = 9, stat2 = 109;
                    string sharh_acount_crchkfn = "بازگشت چك واگذار شده به -" + nm_karpardaz + "-با شماره حساب" + ds_karpardaz.Tables[0].Rows[0]["id"].ToString() + "-با شماره ثبت" + dschk.Tables[0].Rows[0]["numfacto"].ToString() + "وشماره سريال" + dschk.Tables[0].Rows[0]["sh"].ToString();
                    string sharh_acount_drchkfn = sharh_acount_crchkfn;
                    string shsandad = "";
                    int code_sayadi = 0;
                    // The party's tafseal id is sent in the idmoentoffacet position, and both
                    // account descriptions quote the same id as the account number.
                    int idmoentobs_bed = Convert.ToInt32(ds_karpardaz.Tables[0].Rows[0]["id"]);
                    int curuserid = rpti.curuserid();
                    string curusrrname = rpti.curusernam();
                    bool sanad_last = false;
                    int id_analitik = Convert.ToInt32(dschk.Tables[0].Rows[0]["id"]);
                    // The credit detail is assigned on both branches below; the debit-side ckc and
                    // cmc values are computed first from the party id.
                    int id_tafsili1_drchkfn = idkarpardaz, id_tafsili1_crchkfn;
                    int ckc, cd, cmc, cmd;

                    ckc = run_sp.ckc(id_tafsili1_drchkfn);
                    cmc = run_sp.cmc(id_tafsili1_drchkfn);

                    // A destination value of 1 is handled apart: its credit detail id comes from
                    // run_sp.cod_taf_auto(7, 0) rather than from the combo, and cnfpoint stays 0.
                    if (Convert.ToInt32(cmb_vagozari.SelectedValue) == 1)
                    {
                        id_tafsili1_crchkfn = run_sp.cod_taf_auto(7, 0);
                        cd = run_sp.ckc(id_tafsili1_crchkfn);
                        cmd = run_sp.cmc(id_tafsili1_crchkfn);
                    }
                    else
                    {
                        // For any other destination, the combo value is the credit detail and is
                        // also sent as cnfpoint; for example, a destination of 42 gives credit
                        // detail 42 and cnfpoint 42.
                        id_tafsili1_crchkfn = Convert.ToInt32(cmb_vagozari.SelectedValue);
                        cd = run_sp.ckc(id_tafsili1_crchkfn);
                        cmd = run_sp.cmc(id_tafsili1_crchkfn);
                        cnfpoint = Convert.ToInt32(cmb_vagozari.SelectedValue);
                    }

                    int cod_track = 0;
                    decimal discountm = 0, discountr = 0;
                    string infacture = "";
                    string PersonNationcdoeCode = "";
                    long spf = 0;
                    int isdaryaft = 0;
                    int ids = 0;
                    int id_detail_detailshow = 0;
                    bool sanad_closing = false;
                    bool is_sanad_saderat = false;
                    int id_karbaroffacet;
                    if (run_sp.readidpc1(out id_karbaroffacet) == false)
                    {
                        MessageBox.Show("اشكال در اجراي تابع chk_bed");
                        return;
                    }
                    int id_fod_karbar = id_karbaroffacet;
                    // The visitor and l5/l6 combos are read here as in forush_chk_karpardaz.
                    int id_visitor = Convert.ToInt32(mcb_visitor.SelectedValue);
                    int id_l5 = Convert.ToInt32(cmb_l5.SelectedValue);
                    int id_l6 = Convert.ToInt32(cmb_l6.SelectedValue);
                    // The fourth run_sp value is sent positionally in the slot where the other
                    // variants pass ddf, and the trailing mode argument is 0.
                    if (run_sp.update_chk_daryaftani_naghd_sp(sharh, type_voch, id_moentobs_bed_new, fpoint, tarikvch,
                        cnfpoint, id_chk, tarik_sabt, numfact, mbcheshmohlatyad, mbcheshmohlatbed, mbchehmohlatbes,
                        mbcheshmohlatyad_calchk, stat, stat2, sharh_acount_drchkfn, sharh_acount_crchkfn, code_sayadi,
                        shsandad, idmoentobs_bed, curuserid, curusrrname, sanad_last, id_analitik, 
                        ckc, cd, cmc, cmd, id_tafsili1_drchkfn, id_tafsili1_crchkfn, cod_track, discountm, discountr,
                        infacture, PersonNationcdoeCode, spf, isdaryaft, ids, id_detail_detailshow, sanad_closing, is_sanad_saderat,
                        id_fod_karbar, id_visitor,id_l5,id_l6, 0) == false)
                    {
                        MessageBox.Show("انجام عمليات امكان پذير نمي باشد :cbe");
                        return;
                    }
                    // After a successful posting, the check's temp entry is deleted and its
                    // fn_stut is reset.
                    mainclass.runsql("delete from temp_chkrec_edit where idchk=" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString());
                    mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString());
                    dschkacount.Dispose();
                }
                else
                {
                    // Locked rows are only cleaned up, not posted.
                    mainclass.runsql("delete from temp_chkrec_edit where idchk=" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString());
                    mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value).ToString());
                }

            }
            // The deleted-check reconciliation, the grid reload and the success message follow the
            // same sequence as in the other two variants.
            if (run_sp.setchanges_For_deletedchk(idsanad.ToString()) == false)
            {
                MessageBox.Show("خطا در بررسی وضعیت چک های حذف شده");
            }
            fillGrid_chkfunction();
            string msg2;
            msg2 = ":" + cmb_functiontype.Text.Trim() + " با مشخصات زیر \r\r محل چک : " + cmb_mahalechk.Text.Trim() + "\r\r محل واگذاری : " + cmb_vagozari.Text.Trim() + "\r\r  شماره ثبت موقت : " + idsanad.ToString().Trim() + "\r\rبا موفقیت انجام شد";
            MessageBox.Show(msg2, "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }
    }
}
