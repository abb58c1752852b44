/*
 * Re-saves an edited check-receipt record, identified by idsanad, so that its checks move to a new
 * holder: a bank in move_to_bank and move_to_bank_karpardaz, or the party selected in cmb_vagozari
 * in move_to_karpardaz. All three methods follow the same path. They update the record header with
 * run_sp.update_sanad_chkdar, then walk every row of dg_chkfunction_editdar. For each unlocked row
 * they record history, read the check from fn_chk() and post it with
 * run_sp.update_chk_daryaftani_naghd_sp. Every row, locked or not, then has its temp_chkrec_edit
 * entries cleared and its fn_stut reset. The methods read the form's date, description and combo
 * controls as shared input, and finish with setchanges_For_deletedchk, a grid refresh and a
 * summary message.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Data;
using Janus.Windows.GridEX;
namespace CYVELIN
{
    public partial class frm_chkdaryafti_edit : Form
    {
        /// <summary>
        /// Moves the checks of record idsanad to the bank chosen in cmb_vagozari. The header update
        /// must succeed before any row is touched. If it fails, only an error box is shown and
        /// nothing else runs.
        /// </summary>
        private void move_to_bank(double idsanad)
        {
            // The same date text is parsed again for each row further down, so every posting made
            // here carries the header's date.
            DateTime datesabt = mainclass.ToMiladiDate1(tb_datesanad.Text);
            string sharh = "";
            // An empty or whitespace-only description box falls back to text built from the
            // function-type, check-location and target combo texts. Otherwise the trimmed user
            // text is used as is.
            if (string.IsNullOrEmpty(tb_sharhsanad.Text.Trim()))
            {
                sharh = cmb_functiontype.Text.Trim() + " چک موجود در " + cmb_mahalechk.Text.Trim()
                    + " به بانک- " + cmb_vagozari.Text.Trim();
            }
            else sharh = tb_sharhsanad.Text.Trim();
            // Convert.ToInt32 turns a null SelectedValue into 0, so a combo with nothing selected
            // sends 0 rather than throwing. A non-numeric value would throw here, before the
            // header update, and that exception is not caught in this method.
            int mahalechk = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            int functiontype = Convert.ToInt32(cmb_functiontype.SelectedValue);
            int tafsilid = Convert.ToInt32(cmb_vagozari.SelectedValue);
            // The header update takes idsanad narrowed to float, the fixed value 35 and several
            // zero arguments, along with the location, function type and target ids. All row
            // processing below depends on this call returning true.
            if (!run_sp.update_sanad_chkdar((float)idsanad, 0, 0, datesabt, 35, sharh,
                  0, 0, 0, mahalechk, functiontype, tafsilid))
            {
                // On failure the method ends after this message. The grid refresh and
                // setchanges_For_deletedchk are not run.
                System.Windows.Forms.MessageBox.Show("عملیات متوقف شد، خطا در ویرایش ثبت و حذف رکوردهای قبلی", "نرم افزار حسابداري صبا",
                         MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {

                // RowCount is read on each pass, and every row is handled in its own try block. An
                // exception in one row is logged, and the loop carries on with the next row.
                for (int i = 0; i < dg_chkfunction_editdar.RowCount; i++)
                {
                    try
                    {
                        // Only rows whose lock cell converts to 0 get new postings. A null cell
                        // also converts to 0, while a DBNull cell throws and lands in the catch
                        // for this row. Locked rows only get the cleanup in the else branch.
                        if (Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["lock"].Value) == 0)
                        {
                            // Counts the history rows in chkdar_last that already link this check
                            // to this record. The check id and idsanad are concatenated straight
                            // into the SQL text.
                            DataSet ds = mainclass.selsql("select count(id) as c from chkdar_last where idchk="
                                            + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim()
                                            + "   and numfact='" + idsanad.ToString() + "' ");
                            // If the result has a row, history is inserted only when the count is
                            // 0, so a check already linked to idsanad is not added twice. If the
                            // result has no rows at all, the else branch inserts unconditionally.
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                // Example: a check edited a second time under the same idsanad
                                // already has one row, so c = 1 and no insert happens.
                                if (Convert.ToInt32(ds.Tables[0].Rows[0]["c"]) == 0)
                                {
                                    if (!run_sp.insert_chkdar_last(idsanad.ToString(), (Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value))))
                                    {
                                        System.Windows.Forms.MessageBox.Show("خطا در ثبت سوابق چک");
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                // A failed insert returns from the whole method, not just this
                                // row. The rows after it keep their temp entries, and the refresh
                                // and summary at the end are skipped.
                                if (!run_sp.insert_chkdar_last(idsanad.ToString(), (Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value))))
                                {
                                    System.Windows.Forms.MessageBox.Show("خطا در ثبت سوابق چک");
                                    return;
                                }
                            }
                            // The count DataSet is disposed only on paths that reach here. The
                            // early returns above skip it.
                            ds.Dispose();

                            // Loads the full check row from fn_chk(), which supplies its
                            // description, id, amount, registration number, serial and bank.
                            // Rows[0] throws when the check is missing, and the catch then logs it
                            // and skips this row.
                            DataSet dsfn = mainclass.selsql("select * from fn_chk() where  id= " + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                            // The new detail description is the check's stored sharh with a fixed
                            // suffix and the target bank's display text.
                            string sharhtaf = dsfn.Tables[0].Rows[0]["sharh"].ToString() + "-تغییر داده شد-واگذار شد به بانك -" + cmb_vagozari.Text;
                            int cod = 1;
                            int mab = 0;
                            // The target bank's SelectedValue is used twice: as tafTaf here, and
                            // below to look up the bank's detail account in tafseal.
                            int tafTaf = Convert.ToInt32(cmb_vagozari.SelectedValue);
                            int bed = 0;
                            DateTime datesabtT = mainclass.ToMiladiDate1(tb_datesanad.Text);
                            int idchk = Convert.ToInt32(dsfn.Tables[0].Rows[0]["id"]);
                            // Finds the tafseal row with st_taf 31 that belongs to the chosen
                            // bank. Its id becomes coddaryaft. If the lookup finds no row, Rows[0]
                            // throws and the row is logged and skipped.
                            DataSet dsTaf35 = mainclass.selsql("select id from tafseal where st_taf=31 and idbank=" + cmb_vagozari.SelectedValue.ToString());
                            DateTime datev = mainclass.ToMiladiDate1(tb_datesanad.Text);
                            string numsanad = idsanad.ToString();
                            // mabnum and bedadad both take the check's mab, so the same amount is
                            // passed in two argument slots. The currency-related amounts stay 0.
                            decimal mabnum = Convert.ToDecimal(dsfn.Tables[0].Rows[0]["mab"]);
                            decimal mabmoakadalary = 0;
                            decimal mabmoakdolary = 0;
                            decimal bedadad = Convert.ToDecimal(dsfn.Tables[0].Rows[0]["mab"]);
                            int bedmoakadalary = 0;
                            int bedmoakabdolary = 0;
                            // sharhi and sharhh are descriptions for the two sides of the posting.
                            // They are built from the bank name plus the check's numfacto and sh,
                            // and sharhh also includes the check's own bank.
                            string sharhi = "واگذار شد به بانك-" + cmb_vagozari.Text + "  با شماره ثبت " + dsfn.Tables[0].Rows[0]["numfacto"].ToString()
                                + "و شماره سريال " + dsfn.Tables[0].Rows[0]["sh"].ToString();
                            string sharhh = "چك واگذاري با شماره ثبت " + dsfn.Tables[0].Rows[0]["numfacto"].ToString()
                                + "و شماره سريال " + dsfn.Tables[0].Rows[0]["sh"].ToString() + "و نام بانك-"
                                + dsfn.Tables[0].Rows[0]["bank"].ToString();
                            int vaziatesanad = 0;
                            string peygiri = "";
                            int tafsilbed = 0;
                            // The current user's id and name come from rpti and are stamped on the
                            // posting.
                            int id_user = rpti.curuserid();
                            string name_user = rpti.curusernam();
                            bool status_delete = false;
                            int idchkfilter = Convert.ToInt32(dsfn.Tables[0].Rows[0]["id"].ToString());
                            // codtafmake comes from run_sp.cod_taf_auto(7, 0), and coddaryaft
                            // comes from the bank's tafseal id. The two ckc and two cmc calls
                            // below take these two codes to produce the master and detail ids that
                            // are passed along.
                            int codtafmake = run_sp.cod_taf_auto(7, 0);
                            // The lookup result dsTaf35 is read here and never disposed.
                            int coddaryaft = Convert.ToInt32(dsTaf35.Tables[0].Rows[0]["id"]);
                            // ckc and cmc are each called once per code. Swapping codtafmake and
                            // coddaryaft would swap the two sides in the call below.
                            int MasterHskid = run_sp.ckc(codtafmake);
                            int MasterHokid = run_sp.ckc(coddaryaft);
                            // Both detail ids are computed before readidpc1, so a failure there
                            // discards them without any posting being made.
                            int Dtlid = run_sp.cmc(codtafmake);
                            int Dtolid = run_sp.cmc(coddaryaft);
                            int idfilterreserv = 0;
                            decimal meghdarreserv = 0;
                            decimal mablighreserv = 0;
                            string forekhanum = "";
                            string forekhadate = "";
                            long sanadfactorid = 0;
                            int karbarhskid = 0;
                            int karbarhokid = 0;
                            int karbarDtlid = 0;
                            bool lock_shod = false;
                            bool vaghtlock = false;
                            int id = 0;
                            // readidpc1 supplies, through an out parameter, the id passed as
                            // id_de. If it returns false, the whole method ends and the remaining
                            // rows are left unprocessed.
                            if (!run_sp.readidpc1(out id))
                            {
                                System.Windows.Forms.MessageBox.Show("اشكال در اجراي تابع chk_bed");
                                return;
                            }
                            int id_de = id;
#pragma warning disable
                            // The call is positional with 46 arguments, so its order must match
                            // the stored-procedure wrapper exactly. A failed call ends the method,
                            // like the other early returns in this loop.
                            if (!run_sp.update_chk_daryaftani_naghd_sp(sharhtaf, cod, mab, tafTaf, datesabtT, bed, idchk, datev, numsanad, mabnum, mabmoakadalary, mabmoakdolary, bedadad, bedmoakadalary, bedmoakabdolary, sharhi, sharhh, vaziatesanad, peygiri, tafsilbed, id_user, name_user, status_delete, idchkfilter, MasterHskid, MasterHokid, Dtlid, Dtolid, codtafmake, coddaryaft, idfilterreserv, meghdarreserv, mablighreserv, forekhanum, forekhadate, sanadfactorid, karbarhskid, karbarhokid, karbarDtlid, lock_shod, vaghtlock, id_de, 0, 0, 0, 0))
                            {
                                System.Windows.Forms.MessageBox.Show("انجام عمليات امكان پذير نمي باشد :cbe");
                                return;
                            }
#pragma warning restore
                            // These two statements run only after a successful posting. They clear
                            // the check's pending edit entry and reset its fn_stut to 0.
                            mainclass.runsql("delete from temp_chkrec_edit where idchk=" + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                            mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                        }
                        else
                        {
                            // Locked rows get no posting, but their pending edit entry is still
                            // cleared and fn_stut is still reset, so they no longer count as in
                            // edit.
                            mainclass.runsql("delete from temp_chkrec_edit where idchk=" + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                            mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                        }

                    }
                    catch (Exception ex)
                    {
                        // Logs the form name, this method's name and the exception message as
                        // shortened by setlenformsg. Nothing is shown to the user for a failed
                        // row.
                        run_sp.set_exception_log(this.Name, "move_to_bank()", extention.setlenformsg(ex.Message), "");

                    }

                }
                // Runs once after all rows, with the same idsanad. A false result only shows a
                // warning, and the refresh and success message still follow.
                if (!run_sp.setchanges_For_deletedchk(idsanad.ToString()))
                {
                    System.Windows.Forms.MessageBox.Show("خطا در بررسی وضعیت چک های حذف شده");
                }
                // Reloads the grid from the database, so the rows just processed show their new
                // state.
                this.fillGrid_chkfunction();
#pragma warning disable
                // The success summary repeats the function type, the check location, the target
                // and the record number, with blank lines between them.
                string innet = ":" + cmb_functiontype.Text.Trim() + " با مشخصات زیر " + "\r\r محل چک : " + cmb_mahalechk.Text.Trim()
                     + "\r\r محل واگذاری : " + cmb_vagozari.Text.Trim()
                      + "\r\r  شماره ثبت موقت : " + idsanad.ToString().Trim()
                    + "\r\rبا موفقیت انجام شد";
#pragma warning restore
                // This message is shown whenever the header update succeeded and no early return
                // happened, even if some rows failed and were only logged.
                System.Windows.Forms.MessageBox.Show(innet, "نرم افزار حسابداري صبا",
                              MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }


        }

        /// <summary>
        /// Like move_to_bank, but for checks held by the party stored as idkarpardaz in
        /// chkdar_last. That party's tafseal id replaces cod_taf_auto as codtafmake, and its name
        /// is added to the descriptions.
        /// </summary>
        private void move_to_bank_karpardaz(double idsanad)
        {
            DateTime datesabt = mainclass.ToMiladiDate1(tb_datesanad.Text);
            string sharh = "";
            if (string.IsNullOrEmpty(tb_sharhsanad.Text.Trim()))
            {
                sharh = cmb_functiontype.Text.Trim() + " چک موجود در " + cmb_mahalechk.Text.Trim()
                    + " به بانک- " + cmb_vagozari.Text.Trim();
            }
            else sharh = tb_sharhsanad.Text.Trim();
            int mahalechk = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            int functiontype = Convert.ToInt32(cmb_functiontype.SelectedValue);
            int tafsilid = Convert.ToInt32(cmb_vagozari.SelectedValue);
            if (!run_sp.update_sanad_chkdar((float)idsanad, 0, 0, datesabt, 35, sharh,
                 0, 0, 0, mahalechk, functiontype, tafsilid))
            {
                System.Windows.Forms.MessageBox.Show("عملیات متوقف شد، خطا در ویرایش ثبت و حذف رکوردهای قبلی", "نرم افزار حسابداري صبا",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {

                for (int i = 0; i < dg_chkfunction_editdar.RowCount; i++)
                {
                    try
                    {
                        // The same lock test as in move_to_bank decides between full posting and
                        // cleanup only.
                        if (Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["lock"].Value) == 0)
                        {
                            DataSet ds = mainclass.selsql("select count(id) as c from chkdar_last where idchk="
                                            + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim()
                                            + "   and numfact='" + idsanad.ToString() + "' ");
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                if (Convert.ToInt32(ds.Tables[0].Rows[0]["c"]) == 0)
                                {
                                    if (!run_sp.insert_chkdar_last(idsanad.ToString(), (Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value))))
                                    {
                                        System.Windows.Forms.MessageBox.Show("خطا در ثبت سوابق چک");
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                if (!run_sp.insert_chkdar_last(idsanad.ToString(), (Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value))))
                                {
                                    System.Windows.Forms.MessageBox.Show("خطا در ثبت سوابق چک");
                                    return;
                                }
                            }
                            ds.Dispose();
                            // This check row is not disposed here. Only the count DataSet and
                            // ds_karpardaz are disposed on the success path.
                            DataSet dschk = mainclass.selsql("select * from fn_chk() where  id= " + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());

                            // Reads the idkarpardaz stored on the history row that was just
                            // ensured for this check and record. When several rows match, the
                            // first one is used.
                            DataSet dschk_karpardaz = mainclass.selsql("SELECT  idkarpardaz FROM chkdar_last WHERE  numfact = '" + idsanad.ToString()
                                + "' AND  idchk =" + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                            int idkarpardaz = 0;
                            // When no history row is found, idkarpardaz stays 0. Both the name
                            // lookup and codtafmake then use 0.
                            if (dschk_karpardaz.Tables[0].Rows.Count > 0)
                            {
                                // Nz supplies "0" as the fallback for the stored value before the
                                // integer conversion.
                                idkarpardaz = Convert.ToInt32(mainclass.Nz(dschk_karpardaz.Tables[0].Rows[0]["idkarpardaz"].ToString(), "0"));
                            }
                            string tafsilkarpardaz = "";

                            // Looks up the holder's name in tafseal by id. When nothing is found,
                            // tafsilkarpardaz stays an empty string and the descriptions carry an
                            // empty name.
                            DataSet ds_karpardaz = mainclass.selsql("select nam from tafseal where id=" + idkarpardaz);
                            if (ds_karpardaz.Tables[0].Rows.Count > 0)
                            {
                                tafsilkarpardaz = mainclass.Nz(ds_karpardaz.Tables[0].Rows[0]["nam"].ToString(), "");
                            }

                            // The description records that the check was with the named holder and
                            // is now assigned to the chosen bank.
                            string sharhtaf = dschk.Tables[0].Rows[0]["sharh"].ToString() + "-تغییر داده شد- چک نزد کارپرداز "
                                + tafsilkarpardaz + "-واگذار شد به بانك -" + cmb_vagozari.Text;
                            int cod = 1;
                            int mab = 0;
                            int tafTaf = Convert.ToInt32(cmb_vagozari.SelectedValue);
                            int bed = 0;
                            DateTime datesabtT = mainclass.ToMiladiDate1(tb_datesanad.Text);
                            int idchk = Convert.ToInt32(dschk.Tables[0].Rows[0]["id"]);
                            DataSet dsTaf35 = mainclass.selsql("select id from tafseal where st_taf=31 and idbank=" + cmb_vagozari.SelectedValue.ToString());
                            DateTime datev = mainclass.ToMiladiDate1(tb_datesanad.Text);
                            string numsanad = idsanad.ToString();
                            decimal mabnum = Convert.ToDecimal(dschk.Tables[0].Rows[0]["mab"]);
                            decimal mabmoakadalary = 0;
                            decimal mabmoakdolary = 0;
                            decimal bedadad = Convert.ToDecimal(dschk.Tables[0].Rows[0]["mab"]);
                            // Both side descriptions start with the holder's name, so the posting
                            // shows where the check came from.
                            string sharhi = " چک نزد کارپرداز " + tafsilkarpardaz + "-واگذار شد به بانك-" + cmb_vagozari.Text + "  با شماره ثبت " + dschk.Tables[0].Rows[0]["numfacto"].ToString()
                                + "و شماره سريال " + dschk.Tables[0].Rows[0]["sh"].ToString();
                            string sharhh = " چک نزد کارپرداز " + tafsilkarpardaz + "- واگذاري با شماره ثبت " + dschk.Tables[0].Rows[0]["numfacto"].ToString()
                                + "و شماره سريال " + dschk.Tables[0].Rows[0]["sh"].ToString() + "و نام بانك-"
                                + dschk.Tables[0].Rows[0]["bank"].ToString();
                            // Here 184 and 185 are passed in the two integer slots after bedadad,
                            // where move_to_bank passes zero-valued bedmoakadalary and
                            // bedmoakabdolary. The bank's tafseal id is passed separately, in the
                            // later slot that move_to_bank fills with coddaryaft.
                            int vaziatesanad = 184;
                            int coddaryaft = 185;
                            int active = 0;
                            string peygiri = "";
                            int tafsilbed = 0;
                            int id_user = rpti.curuserid();
                            string name_user = rpti.curusernam();
                            bool status_delete = false;
                            int idchkfilter = Convert.ToInt32(dschk.Tables[0].Rows[0]["id"].ToString());
                            int codtafmake = idkarpardaz;
                            int MasterHskid = run_sp.ckc(codtafmake);
                            // dsTaf35.Tables[0].Rows[0]["id"] is converted three times, for ckc,
                            // for cmc and in the call below. With no matching bank row, the first
                            // conversion throws and the row is skipped.
                            int MasterHokid = run_sp.ckc(Convert.ToInt32(dsTaf35.Tables[0].Rows[0]["id"]));
                            int Dtlid = run_sp.cmc(codtafmake);
                            int Dtolid = run_sp.cmc(Convert.ToInt32(dsTaf35.Tables[0].Rows[0]["id"]));
                            int idfilterreserv = 0;
                            decimal meghdarreserv = 0;
                            decimal mablighreserv = 0;
                            string forekhanum = "";
                            string forekhadate = "";
                            long sanadfactorid = 0;
                            int karbarhskid = 0;
                            int karbarhokid = 0;
                            int karbarDtlid = 0;
                            bool lock_shod = false;
                            bool vaghtlock = false;
                            int id = 0;
                            if (!run_sp.readidpc1(out id))
                            {
                                System.Windows.Forms.MessageBox.Show("اشكال در اجراي تابع chk_bed");
                                return;
                            }
                            int id_de = id;
                            // Apart from the 184/185 slots, this follows the same argument order
                            // as in move_to_bank. A false result ends the method.
                            if (!run_sp.update_chk_daryaftani_naghd_sp(sharhtaf, cod, mab, tafTaf, datesabtT, bed, idchk, datev, numsanad, mabnum, mabmoakadalary, mabmoakdolary, bedadad, vaziatesanad, coddaryaft, sharhi, sharhh, active, peygiri, tafsilbed, id_user, name_user, status_delete, idchkfilter, MasterHskid, MasterHokid, Dtlid, Dtolid, codtafmake, Convert.ToInt32(dsTaf35.Tables[0].Rows[0]["id"]), idfilterreserv, meghdarreserv, mablighreserv, forekhanum, forekhadate, sanadfactorid, karbarhskid, karbarhokid, karbarDtlid, lock_shod, vaghtlock, id_de, 0, 0, 0, 0))
                            {
                                System.Windows.Forms.MessageBox.Show("انجام عمليات امكان پذير نمي باشد :cbe");
                                return;
                            }
                            // The cleanup runs only after the posting succeeds. The holder-name
                            // DataSet is disposed last.
                            mainclass.runsql("delete from temp_chkrec_edit where idchk=" + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                            mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                            ds_karpardaz.Dispose();
                        }
                        else
                        {
                            mainclass.runsql("delete from temp_chkrec_edit where idchk=" + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                            mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                        }

                    }
                    catch (Exception ex)
                    {
                        // The logged method name is the same as in move_to_bank, so log entries
                        // from both methods look alike.
                        run_sp.set_exception_log(this.Name, "move_to_bank()", extention.setlenformsg(ex.Message), "");

                    }

                }
                // The finishing steps match move_to_bank: the check on deleted checks, then the
                // grid reload, then the summary.
                if (!run_sp.setchanges_For_deletedchk(idsanad.ToString()))
                {
                    System.Windows.Forms.MessageBox.Show("خطا در بررسی وضعیت چک های حذف شده");
                }
                this.fillGrid_chkfunction();

                string innet = ":" + cmb_functiontype.Text.Trim() + " با مشخصات زیر " + "\r\r محل چک : " + cmb_mahalechk.Text.Trim()
                     + "\r\r محل واگذاری : " + cmb_vagozari.Text.Trim()
                      + "\r\r  شماره ثبت موقت : " + idsanad.ToString().Trim()
                    + "\r\rبا موفقیت انجام شد";

                System.Windows.Forms.MessageBox.Show(innet, "نرم افزار حسابداري صبا",
                              MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }


        }
        /// <summary>
        /// Moves the checks of record idsanad to the party chosen in cmb_vagozari, without a bank
        /// lookup. That party's id is used directly as coddaryaft.
        /// </summary>
        private void move_to_karpardaz(double idsanad)
        {
            DateTime datesabt = mainclass.ToMiladiDate1(tb_datesanad.Text);
            string sharh = "";
            if (string.IsNullOrEmpty(tb_sharhsanad.Text.Trim()))
            {
                // The fallback description leaves out the bank wording and joins the location and
                // target with a plain connector.
                sharh = cmb_functiontype.Text.Trim() + " چک موجود در " + cmb_mahalechk.Text.Trim()
                    + " به  " + cmb_vagozari.Text.Trim();
            }
            else sharh = tb_sharhsanad.Text.Trim();
            int mahalechk = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            int functiontype = Convert.ToInt32(cmb_functiontype.SelectedValue);
            // tafsilid, the target's SelectedValue, goes to the header update. It is read again
            // below as tafTafObdato and as coddaryaft.
            int tafsilid = Convert.ToInt32(cmb_vagozari.SelectedValue);
            if (!run_sp.update_sanad_chkdar((float)idsanad, 0, 0, datesabt, 35, sharh,
                 0, 0, 0, mahalechk, functiontype, tafsilid))
            {
                System.Windows.Forms.MessageBox.Show("عملیات متوقف شد، خطا در ویرایش ثبت و حذف رکوردهای قبلی", "نرم افزار حسابداري صبا",
                         MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {

                // The row loop has the same history, lock and cleanup rules as in move_to_bank.
                for (int i = 0; i < dg_chkfunction_editdar.RowCount; i++)
                {
                    try
                    {
                        if (Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["lock"].Value) == 0)
                        {
                            DataSet ds = mainclass.selsql("select count(id) as c from chkdar_last where idchk="
                                            + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim()
                                            + "   and numfact='" + idsanad.ToString() + "' ");
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                if (Convert.ToInt32(ds.Tables[0].Rows[0]["c"]) == 0)
                                {
                                    if (!run_sp.insert_chkdar_last(idsanad.ToString(), (Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value))))
                                    {
                                        System.Windows.Forms.MessageBox.Show("خطا در ثبت سوابق چک");
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                if (!run_sp.insert_chkdar_last(idsanad.ToString(), (Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value))))
                                {
                                    System.Windows.Forms.MessageBox.Show("خطا در ثبت سوابق چک");
                                    return;
                                }
                            }
                            ds.Dispose();

                            DataSet dsfn = mainclass.selsql("select * from fn_chk() where  id= " + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                            // The description suffix names the target party instead of a bank.
                            string sharhtaf = dsfn.Tables[0].Rows[0]["sharh"].ToString() + "-تغییر داده شد-واگذار شد به كارپرداز -" + cmb_vagozari.Text;
                            int cod = 1;
                            int mab = 0;
                            // tafTaf is fixed at 0 here. The target id is passed in the slot that
                            // the other two methods fill with bed = 0.
                            int tafTaf = 0;
                            // Example: if cmb_vagozari's SelectedValue is 12, then tafTafObdato =
                            // 12 and coddaryaft = 12, and the posting's fourth argument is 0 while
                            // its sixth is 12.
                            int tafTafObdato = Convert.ToInt32(cmb_vagozari.SelectedValue);
                            DateTime datesabtT = mainclass.ToMiladiDate1(tb_datesanad.Text);
                            int idchk = Convert.ToInt32(dsfn.Tables[0].Rows[0]["id"]);
                            DateTime datev = mainclass.ToMiladiDate1(tb_datesanad.Text);
                            string numsanad = idsanad.ToString();
                            decimal mabnum = Convert.ToDecimal(dsfn.Tables[0].Rows[0]["mab"]);
                            decimal mabmoakadalary = 0;
                            decimal mabmoakdolary = 0;
                            decimal bedadad = Convert.ToDecimal(dsfn.Tables[0].Rows[0]["mab"]);
                            int bedmoakadalary = 0;
                            int bedmoakabdolary = 0;
                            string sharhi = "واگذار شد به كارپرداز -" + cmb_vagozari.Text + " چك  با شماره ثبت " + dsfn.Tables[0].Rows[0]["numfacto"].ToString()
                                + "و شماره سريال " + dsfn.Tables[0].Rows[0]["sh"].ToString();
                            string sharhh = "چك واگذاري با شماره ثبت " + dsfn.Tables[0].Rows[0]["numfacto"].ToString()
                                + "و شماره سريال " + dsfn.Tables[0].Rows[0]["sh"].ToString() + "و نام بانك-"
                                + dsfn.Tables[0].Rows[0]["bank"].ToString();
                            int active = 0;
                            string peygiri = "";
                            int tafsilbed = 0;
                            int id_user = rpti.curuserid();
                            string name_user = rpti.curusernam();
                            bool statuse_delete = false;
                            int idchkfilter = Convert.ToInt32(dsfn.Tables[0].Rows[0]["id"].ToString());
                            // codtafmake is generated the same way as in move_to_bank. The
                            // opposite side is the chosen party itself, not a tafseal bank row.
                            int codtafmake = run_sp.cod_taf_auto(7, 0);
                            // Because coddaryaft comes straight from the combo, no tafseal lookup
                            // can throw for this target. A null selection gives 0.
                            int coddaryaft = Convert.ToInt32(cmb_vagozari.SelectedValue);
                            int MasterHskid = run_sp.ckc(codtafmake);
                            int MasterHokid = run_sp.ckc(coddaryaft);
                            int Dtlid = run_sp.cmc(codtafmake);
                            int Dtolid = run_sp.cmc(coddaryaft);
                            int idfilterreserv = 0;
                            decimal meghdarreserv = 0;
                            decimal mablighreserv = 0;
                            string forekhanum = "";
                            string forekhadate = "";
                            long sanadfactorid = 0;
                            int karbarhskid = 0;
                            int karbarhokid = 0;
                            int karbarDtlid = 0;
                            bool lock_shod = false;
                            bool vaghtlock = false;
                            int id = 0;
                            if (!run_sp.readidpc1(out id))
                            {
                                System.Windows.Forms.MessageBox.Show("اشكال در اجراي تابع chk_bed");
                                return;
                            }
                            int id_de = id;
                            // The argument order is the same as in move_to_bank, with tafTafObdato
                            // in the sixth position and active (0) in the slot after sharhh. A
                            // false result ends the method and leaves the remaining rows
                            // unprocessed.
                            if (!run_sp.update_chk_daryaftani_naghd_sp(sharhtaf, cod, mab, tafTaf, datesabtT, tafTafObdato, idchk, datev, numsanad, mabnum, mabmoakadalary, mabmoakdolary, bedadad, bedmoakadalary, bedmoakabdolary, sharhi,
                                                                   sharhh, active, peygiri, tafsilbed, id_user, name_user, statuse_delete, idchkfilter, MasterHskid, MasterHokid, Dtlid
                                                                   , Dtolid, codtafmake, coddaryaft, idfilterreserv, meghdarreserv, mablighreserv, forekhanum, forekhadate, sanadfactorid,
                            karbarhskid, karbarhokid, karbarDtlid, lock_shod, vaghtlock, id_de, 0, 0, 0, 0))
                            {
                                System.Windows.Forms.MessageBox.Show("انجام عمليات امكان پذير نمي باشد :cbe");
                                return;
                            }
                            // As in the other methods, the pending edit entry is cleared and
                            // fn_stut is reset only after a successful posting.
                            mainclass.runsql("delete from temp_chkrec_edit where idchk=" + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                            mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                        }
                        else
                        {
                            mainclass.runsql("delete from temp_chkrec_edit where idchk=" + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                            mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value.ToString().Trim());
                        }

                    }
                    catch (Exception ex)
                    {
                        // This method's log entries are tagged with their own name string, which
                        // sets them apart from the two bank variants.
                        run_sp.set_exception_log(this.Name, "no_sp,move_to_karpardaz()", extention.setlenformsg(ex.Message), "");

                    }

                }
                // The closing steps are the same as in the two bank methods: the check on deleted
                // checks, the grid reload, then the summary.
                if (!run_sp.setchanges_For_deletedchk(idsanad.ToString()))
                {
                    System.Windows.Forms.MessageBox.Show("خطا در بررسی وضعیت چک های حذف شده");
                }
                this.fillGrid_chkfunction();
#pragma warning disable 
                string innet = ":" + cmb_functiontype.Text.Trim() + " با مشخصات زیر " + "\r\r محل چک : " + cmb_mahalechk.Text.Trim()
                     + "\r\r محل واگذاری : " + cmb_vagozari.Text.Trim()
                      + "\r\r  شماره ثبت موقت : " + idsanad.ToString().Trim()
                    + "\r\rبا موفقیت انجام شد";
#pragma warning restore
                System.Windows.Forms.MessageBox.Show(innet, "نرم افزار حسابداري صبا",
                              MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }


        }
    }
}
