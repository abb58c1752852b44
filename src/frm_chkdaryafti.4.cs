/*
 * Posts the checks listed in the dg_chkfunction grid from their current place (cmb_mahalechk) to a
 * target chosen in cmb_vagozari, with one method per kind of move: to a bank from a karpardaz, to
 * a karpardaz, against an expense, and back from asnadDarjaryan. Each method first builds a header
 * description and, only when rd_lastsanad is checked, writes a header through run_sp.add_sanad. It
 * then walks the grid rows, reloads each check from fn_chk() and hands a long positional argument
 * list to run_sp.chk_daryaftani_naghd_sp. After each posted row, the check is removed from
 * temp_chkrec and its fn_stut is set to 0. When the loop completes, the grid is refreshed with
 * fillGrid_chkfunction and a summary message is shown. Every id spliced into SQL text goes through
 * to_sql_id first.
 */
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class frm_chkdaryafti : Form
    {
        /// <summary>
        /// Moves each grid check from the account in the check's idkarpardaz column to the bank
        /// picked in cmb_vagozari. The same idsanad is used as the document number for every row,
        /// and the optional header is written once, before the loop, with the constant 74.
        /// </summary>
        private void move_to_bank_karpardaz(double idsanad)
        {
            // The date text is converted by mainclass.ToMiladiDate1 before anything is written.
            // The loop converts the same text again for each row, so every row gets this same
            // date.
            DateTime date_sanad = mainclass.ToMiladiDate1(tb_datesanad.Text);
            string str_sharh = "";
            // The header description joins the function type, source place and target bank texts
            // with fixed wording. The user's note is appended in parentheses only when it is
            // non-blank, so a note of "  x " adds "(x)" and a blank note adds nothing.
            str_sharh = cmb_functiontype.Text.Trim() + " چک موجود در " + cmb_mahalechk.Text.Trim() + " به بانک- " + cmb_vagozari.Text.Trim();
            if (tb_sharhsanad.Text.Trim().Length != 0)
            {
                str_sharh += "(" + tb_sharhsanad.Text.Trim() + ")";
            }
            // These three combo ids go to add_sanad as source place, operation and counterpart. A
            // null SelectedValue converts to 0 rather than throwing.
            int idmahalasli, idmahalsar, idtarafhesabsanad;
            idmahalasli = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            idmahalsar = Convert.ToInt32(cmb_functiontype.SelectedValue);
            idtarafhesabsanad = Convert.ToInt32(cmb_vagozari.SelectedValue);
            // When rd_lastsanad is unchecked, no header is written here and the rows are posted
            // under idsanad alone.
            if (rd_lastsanad.Checked)
            {
                run_sp.add_sanad((float)idsanad, 0, 0, date_sanad, 74, str_sharh, 0, 0, 0, idmahalasli, idmahalsar, idtarafhesabsanad, 0);
            }
            // The try is the loop's only body statement. An exception in one row is logged, and
            // the loop goes on to the next row while rows already posted stay posted. A return
            // inside the try leaves the whole method, which skips the later rows, the grid refresh
            // and the summary.
            for (int i = 0; i < dg_chkfunction.RowCount; i++)
                try
                {
                    // Reloads the check by the grid's idchk_chkfn value. If fn_chk() returns no
                    // row, the Rows[0] reads below throw and this row is only logged.
                    DataSet ds_chkselsan = mainclass.selsql("select * from fn_chk() where  id= " + to_sql_id(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value));
                    String nam_kar = "";
                    // Looks up the karpardaz name in tafseal. If no row is found, nam_kar stays
                    // empty instead of the row failing.
                    DataSet dsnam = mainclass.selsql("select nam from tafseal where id=" + to_sql_id(ds_chkselsan.Tables[0].Rows[0]["idkarpardaz"]));
                    if (dsnam.Tables[0].Rows.Count > 0)
                    {
                        nam_kar = mainclass.Nz(dsnam.Tables[0].Rows[0]["nam"].ToString(), "");

                    }
                    string sharh_bank_kar = ds_chkselsan.Tables[0].Rows[0]["sharh"].ToString() + "- چک نزد کارپرداز " + nam_kar +  
                        "-واگذار شد به بانك -" + cmb_vagozari.Text;
                    int  bed1 = 1;
                    int  bes1 = 0;
                    // In this method the selected bank id goes into the mablag_bank_kar slot and
                    // idbank_kar stays 0. move_to_karpardaz does the reverse. The values reach the
                    // stored procedure call purely by position.
                    int  mablag_bank_kar = Convert.ToInt32(cmb_vagozari.SelectedValue);
                    int idbank_kar = 0;
                    DateTime date_sanad_bank_kar = mainclass.ToMiladiDate1(tb_datesanad.Text);
                    int iddaryaft_bank_kar = Convert.ToInt32(ds_chkselsan.Tables[0].Rows[0]["id"]);
                    // Finds the tafseal account with st_taf=31 tied to the chosen bank. If there
                    // is no match, reading Rows[0] for idtaf_vagozari_bank_kar throws, and the
                    // catch skips this row.
                    DataSet ds_bank = mainclass.selsql("select id from tafseal where st_taf=31 and idbank=" + to_sql_id(cmb_vagozari.SelectedValue));
                    DateTime dateraise_bank_kar = mainclass.ToMiladiDate1(tb_datesanad.Text);
                    string numsanady_bank_kar = idsanad.ToString();
                    // The debit amount and mablag_masof_bank_kar both come from the check's mab
                    // column, while the credit and local amounts are 0.
                    decimal mablagbedbank_bank_kar = Convert.ToDecimal(ds_chkselsan.Tables[0].Rows[0]["mab"]);
                    decimal mablagbesbank_bank_kar = 0;
                    decimal mablaglocal_bank_kar = 0;
                    decimal mablag_masof_bank_kar = Convert.ToDecimal(ds_chkselsan.Tables[0].Rows[0]["mab"]);
                    // These fixed tafsili codes are passed as-is. The other methods pass different
                    // constants here: 0/0 in the karpardaz and return methods and 0/5 in hazine1.
                    int cod_tafsili_bank = 184;
                    int cod_tafsili_kar = 185;

                    // Both detail descriptions include the check's numfacto and sh columns. The
                    // karpardaz-side description also includes the check's bank column.
                    string sharh_tafsili_bank = " چک نزد کارپرداز " + nam_kar + "-واگذار شد به بانك-" + cmb_vagozari.Text
                    + "  با شماره ثبت " + ds_chkselsan.Tables[0].Rows[0]["numfacto"].ToString() +
                    "و شماره سريال " + ds_chkselsan.Tables[0].Rows[0]["sh"].ToString();
                    string sharh_tafsili_kar = " چک نزد کارپرداز " + nam_kar + "- واگذاري با شماره ثبت " + ds_chkselsan.Tables[0].Rows[0]["numfacto"].ToString() +
                   "و شماره سريال " + ds_chkselsan.Tables[0].Rows[0]["sh"].ToString() + "و نام بانك-" + ds_chkselsan.Tables[0].Rows[0]["bank"].ToString();

                    int  typdaryaft_bank_kar = 0;
                    string sharh_sanad_sabt_bank_kar = tb_sharhsanad.Text.Trim();
                    int  type_vagozari_chk_bank_kar = 0;
                    int  iduser_bank_kar = rpti.curuserid();
                    String user_name = rpti.curusernam();
                    bool chkduplicate_bank_kar = false;
                    int  iddaryaft_io_bank_kar=Convert.ToInt32(ds_chkselsan.Tables[0].Rows[0]["id"]);

                    // The source account is the check's own karpardaz and the target is the bank
                    // account found above. run_sp.ckc and run_sp.cmc are each called for both ids,
                    // and all four results are passed along.
                    int  idtaf_bank_kar = Convert.ToInt32(ds_chkselsan.Tables[0].Rows[0]["idkarpardaz"]);
                    int  idtaf_vagozari_bank_kar = Convert.ToInt32(ds_bank.Tables[0].Rows[0]["id"]);

                    int  ckc_bank_kar = run_sp.ckc(idtaf_bank_kar);
                    int  ckc_vagozari_bank_kar = run_sp.ckc(idtaf_vagozari_bank_kar);
                    int  cmc_bank_kar = run_sp.cmc(idtaf_bank_kar);
                    int  cmc_vagozari_bank_kar = run_sp.cmc(idtaf_vagozari_bank_kar);
                    int  idbank_sel_bank_kar = 0;

                    decimal chkKasr_tanzil_bank_kar = 0;
                    decimal chkKoli_bank_kar = 0;
                    string tozih_ezafi_bank_kar ="";
                    string remzcode_bank_kar ="";
                    long cod_tracking_bank_kar = 0;
                    int ashkhas_id_bank_kar = 0;
                    int chk_id_bank_kar =0;
                    int typedaryaft_bank_kar =0;
                    bool  typbank_bank_kar = false;
                    bool  typkar_bank_kar = false;
                    int  bank_idtaf_sel_bank_kar = 0;
                    // run_sp.readidpc1 fills the value that is later passed as bank_idpc_bank_kar.
                    // If it reports failure, an error is shown and the method returns, abandoning
                    // the remaining rows and the summary.
                    if (run_sp.readidpc1(out bank_idtaf_sel_bank_kar) == false)
                    {
                        MessageBox.Show("اشكال در اجراي تابع chk_bed");
                        return;
                    }
                    int bank_idpc_bank_kar = bank_idtaf_sel_bank_kar;
                    // Every value is positional, so the argument order must match the procedure's
                    // parameter list exactly, including the four trailing zeros. A false result
                    // ends the whole method, just like a readidpc1 failure.
                    if (!run_sp.chk_daryaftani_naghd_sp(sharh_bank_kar, bed1, bes1, mablag_bank_kar, date_sanad_bank_kar, idbank_kar, iddaryaft_bank_kar, dateraise_bank_kar,
numsanady_bank_kar, mablagbedbank_bank_kar, mablagbesbank_bank_kar, mablaglocal_bank_kar, mablag_masof_bank_kar, cod_tafsili_bank, cod_tafsili_kar,
sharh_tafsili_bank, sharh_tafsili_kar, typdaryaft_bank_kar, sharh_sanad_sabt_bank_kar, type_vagozari_chk_bank_kar, iduser_bank_kar, user_name, chkduplicate_bank_kar,
iddaryaft_io_bank_kar, ckc_bank_kar, ckc_vagozari_bank_kar, cmc_bank_kar, cmc_vagozari_bank_kar, idtaf_bank_kar, idtaf_vagozari_bank_kar,
idbank_sel_bank_kar, chkKasr_tanzil_bank_kar, chkKoli_bank_kar, tozih_ezafi_bank_kar, remzcode_bank_kar, cod_tracking_bank_kar, ashkhas_id_bank_kar, chk_id_bank_kar, 
typedaryaft_bank_kar, typbank_bank_kar, typkar_bank_kar, bank_idpc_bank_kar, 0, 0, 0, 0))
                    {
                        MessageBox.Show("انجام عمليات امكان پذير نمي باشد :cbe");
                        return;
                    }
                    // These two statements run only after a successful post. A row whose post
                    // failed or threw keeps its temp_chkrec entry and its fn_stut value.
                    mainclass.runsql("delete from temp_chkrec where idchk="+to_sql_id(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value));
                    mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + to_sql_id(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value));
                }
                catch (Exception ex)
                {
                    // Logs the failure through run_sp.set_exception_log under the form name and a
                    // fixed label, with the message passed through extention.setlenformsg. The
                    // user sees no message for this row.
                    run_sp.set_exception_log(this.Name, "move_to_bank()", extention.setlenformsg(ex.Message), "");
                }

            // Reached only when the loop finishes without a return. The grid is reloaded, then the
            // summary lists the function type, source place, target and idsanad.
            fillGrid_chkfunction();
            string str_msg;
            str_msg = ":" + cmb_functiontype.Text.Trim() + " با مشخصات زیر " +
                        "\r" + "\r" + " محل چک : " + cmb_mahalechk.Text.Trim() +
                        "\r" + "\r" + " محل واگذاری : " + cmb_vagozari.Text.Trim() +
                        "\r" + "\r" + "  شماره ثبت موقت : " + idsanad.ToString().Trim() +
                        "\r" + "\r" + "با موفقیت انجام شد";
            // The RightAlign option lays out the Persian text from the right.
            MessageBox.Show(str_msg, "نرم افزار حسابداري نمونه",
MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
MessageBoxOptions.RightAlign);
        }

        /// <summary>
        /// Same flow as move_to_bank_karpardaz, but the target is the karpardaz account chosen in
        /// cmb_vagozari and the header uses the constant 75. The source account comes from
        /// run_sp.cod_taf_auto(7, 0) for each row instead of from the check's idkarpardaz column.
        /// </summary>
        private void move_to_karpardaz(double idsanad)
        {
            DateTime date_sanad = mainclass.ToMiladiDate1(tb_datesanad.Text);
            string str_sharh = "";
            str_sharh = cmb_functiontype.Text.Trim() + " چک موجود در " + cmb_mahalechk.Text.Trim() + " به  " + cmb_vagozari.Text.Trim();
            if (tb_sharhsanad.Text.Trim().Length != 0)
            {
                str_sharh += "(" + tb_sharhsanad.Text.Trim() + ")";
            }
            int idmahalasli, idmahalsar, idtarafhesabsanad;
            idmahalasli = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            idmahalsar = Convert.ToInt32(cmb_functiontype.SelectedValue);
            idtarafhesabsanad = Convert.ToInt32(cmb_vagozari.SelectedValue);
            if (rd_lastsanad.Checked)
            {
                run_sp.add_sanad((float)idsanad, 0, 0, date_sanad, 75, str_sharh, 0, 0, 0, idmahalasli, idmahalsar, idtarafhesabsanad, 0);
            }
            for (int i = 0; i < dg_chkfunction.RowCount; i++)
                try
                {
                    DataSet ds_chkselsan = mainclass.selsql("select * from fn_chk() where  id= " + to_sql_id(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value));
                    // The row description is the check's own sharh plus fixed wording and the
                    // selected target's text.
                    string sharh_bank_kar = ds_chkselsan.Tables[0].Rows[0]["sharh"].ToString() + "-واگذار شد به كارپرداز -" + cmb_vagozari.Text;
                    int bed1 = 1;
                    int bes1 = 0;
                    int mablag_bank_kar = 0;
                    // Here the selected id travels as idbank_kar and mablag_bank_kar stays 0, the
                    // opposite of the bank method.
                    int idbank_kar = Convert.ToInt32(cmb_vagozari.SelectedValue);
                    DateTime date_sanad_bank_kar = mainclass.ToMiladiDate1(tb_datesanad.Text);
                    int iddaryaft_bank_kar = Convert.ToInt32(ds_chkselsan.Tables[0].Rows[0]["id"]);
                    DateTime dateraise_bank_kar = mainclass.ToMiladiDate1(tb_datesanad.Text);
                    string numsanady_bank_kar = idsanad.ToString();
                    decimal mablagbedbank_bank_kar = Convert.ToDecimal(ds_chkselsan.Tables[0].Rows[0]["mab"]);
                    decimal mablagbesbank_bank_kar = 0;
                    decimal mablaglocal_bank_kar = 0;
                    decimal mablag_masof_bank_kar = Convert.ToDecimal(ds_chkselsan.Tables[0].Rows[0]["mab"]);
                    // Both tafsili codes are 0 in this method, compared with 184/185 in the bank
                    // method.
                    int cod_tafsili_bank = 0;
                    int cod_tafsili_kar = 0;

                    string sharh_tafsili_bank = "واگذار شد به كارپرداز -" + cmb_vagozari.Text + " چك  با شماره ثبت " + ds_chkselsan.Tables[0].Rows[0]["numfacto"].ToString() +
                        "و شماره سريال " + ds_chkselsan.Tables[0].Rows[0]["sh"].ToString();
                    string sharh_tafsili_kar = "چك واگذاري با شماره ثبت " + ds_chkselsan.Tables[0].Rows[0]["numfacto"].ToString() +
                        "و شماره سريال " + ds_chkselsan.Tables[0].Rows[0]["sh"].ToString() + "و نام بانك-" + ds_chkselsan.Tables[0].Rows[0]["bank"].ToString();

                    int typdaryaft_bank_kar = 0;
                    string sharh_sanad_sabt_bank_kar = tb_sharhsanad.Text.Trim();
                    int type_vagozari_chk_bank_kar = 0;
                    int iduser_bank_kar = rpti.curuserid();
                    String user_name = rpti.curusernam();
                    bool chkduplicate_bank_kar = false;
                    int iddaryaft_io_bank_kar = Convert.ToInt32(ds_chkselsan.Tables[0].Rows[0]["id"]);
                    // This method makes no tafseal lookup. The target account is the combo's
                    // SelectedValue itself, and the source is whatever cod_taf_auto returns for
                    // the arguments 7 and 0.
                    int idtaf_bank_kar = run_sp.cod_taf_auto(7, 0);
                    int idtaf_vagozari_bank_kar = Convert.ToInt32(cmb_vagozari.SelectedValue);
                    int ckc_bank_kar = run_sp.ckc(idtaf_bank_kar);
                    int ckc_vagozari_bank_kar = run_sp.ckc(idtaf_vagozari_bank_kar);
                    int cmc_bank_kar = run_sp.cmc(idtaf_bank_kar);
                    int cmc_vagozari_bank_kar = run_sp.cmc(idtaf_vagozari_bank_kar);
                    int idbank_sel_bank_kar = 0;
                    decimal chkKasr_tanzil_bank_kar = 0;
                    decimal chkKoli_bank_kar = 0;
                    string tozih_ezafi_bank_kar = "";
                    string remzcode_bank_kar = "";
                    long cod_tracking_bank_kar = 0;
                    int ashkhas_id_bank_kar = 0;
                    int chk_id_bank_kar = 0;
                    int typedaryaft_bank_kar = 0;
                    bool typbank_bank_kar = false;
                    bool typkar_bank_kar = false;
                    int bank_idtaf_sel_bank_kar = 0;
                    // As in the bank method, a readidpc1 failure shows an error and returns out of
                    // the whole method, skipping the later rows.
                    if (run_sp.readidpc1(out bank_idtaf_sel_bank_kar) == false)
                    {
                        MessageBox.Show("اشكال در اجراي تابع chk_bed");
                        return;
                    }
                    int bank_idpc_bank_kar = bank_idtaf_sel_bank_kar;
                    if (!run_sp.chk_daryaftani_naghd_sp(sharh_bank_kar, bed1, bes1, mablag_bank_kar, date_sanad_bank_kar, idbank_kar, iddaryaft_bank_kar, dateraise_bank_kar,
numsanady_bank_kar, mablagbedbank_bank_kar, mablagbesbank_bank_kar, mablaglocal_bank_kar, mablag_masof_bank_kar, cod_tafsili_bank, cod_tafsili_kar,
sharh_tafsili_bank, sharh_tafsili_kar, typdaryaft_bank_kar, sharh_sanad_sabt_bank_kar, type_vagozari_chk_bank_kar, iduser_bank_kar, user_name, chkduplicate_bank_kar,
iddaryaft_io_bank_kar, ckc_bank_kar, ckc_vagozari_bank_kar, cmc_bank_kar, cmc_vagozari_bank_kar, idtaf_bank_kar, idtaf_vagozari_bank_kar,
idbank_sel_bank_kar, chkKasr_tanzil_bank_kar, chkKoli_bank_kar, tozih_ezafi_bank_kar, remzcode_bank_kar, cod_tracking_bank_kar, ashkhas_id_bank_kar, chk_id_bank_kar,
typedaryaft_bank_kar, typbank_bank_kar, typkar_bank_kar, bank_idpc_bank_kar
,0,0,0,0))
                    {
                        MessageBox.Show("انجام عمليات امكان پذير نمي باشد :cbe");
                        return;
                    }
                    // Clean-up runs only for rows the procedure accepted, so rejected or failing
                    // checks remain in temp_chkrec.
                    mainclass.runsql("delete from temp_chkrec where idchk=" + to_sql_id(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value));
                    mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + to_sql_id(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value));
                }
                catch (Exception ex)
                {
                    // The log label differs from the bank method's, which lets the two paths be
                    // told apart in the exception log.
                    run_sp.set_exception_log(this.Name, "no_sp,move_to_karpardaz()", extention.setlenformsg(ex.Message), "");
                }

            fillGrid_chkfunction();
            string str_msg;
            str_msg = ":" + cmb_functiontype.Text.Trim() + " با مشخصات زیر " +
                        "\r" + "\r" + " محل چک : " + cmb_mahalechk.Text.Trim() +
                        "\r" + "\r" + " محل واگذاری : " + cmb_vagozari.Text.Trim() +
                        "\r" + "\r" + "  شماره ثبت موقت : " + idsanad.ToString().Trim() +
                        "\r" + "\r" + "با موفقیت انجام شد";
            MessageBox.Show(str_msg, "نرم افزار حسابداري نمونه",
MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
MessageBoxOptions.RightAlign);
        }

        /// <summary>
        /// Spends the grid checks against the expense chosen in cmb_vagozari, with the header
        /// constant 76. Unlike the two methods above, the loop body has no try/catch, so an
        /// exception in any row propagates to the caller and the remaining rows are not posted.
        /// </summary>
        private void hazine1(double idsanad)
        {
            DateTime date_sanad = mainclass.ToMiladiDate1(tb_datesanad.Text);
            string str_sharh = "";
            // Unlike the other headers, this description uses fixed wording instead of
            // cmb_functiontype's text, plus the source place, the expense name and the optional
            // note.
            str_sharh = " خرج چک موجود در  " + cmb_mahalechk.Text.Trim() + " بابت هزینه- " + cmb_vagozari.Text.Trim();
            if (tb_sharhsanad.Text.Trim().Length != 0)
            {
                str_sharh += "(" + tb_sharhsanad.Text.Trim() + ")";
            }
            int idmahalasli, idmahalsar, idtarafhesabsanad;
            idmahalasli = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            idmahalsar = Convert.ToInt32(cmb_functiontype.SelectedValue);
            idtarafhesabsanad = Convert.ToInt32(cmb_vagozari.SelectedValue);
            if (rd_lastsanad.Checked)
            {
                run_sp.add_sanad((float)idsanad, 0, 0, date_sanad, 76, str_sharh, 0, 0, 0, idmahalasli, idmahalsar, idtarafhesabsanad, 0);
            }
            for (int i = 0; i < dg_chkfunction.RowCount; i++)
            {
                DataSet ds_chkselsan = mainclass.selsql("select * from fn_chk() where  id= " + to_sql_id(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value));
                string sharh_bank_kar = ds_chkselsan.Tables[0].Rows[0]["sharh"].ToString() + "خرج بابت هزينه ها-ثبت موقت" + idsanad.ToString();
                // bed1 is 3 here instead of 1, and bes1 carries the selected expense id. Further
                // down, cod_tafsili_kar is 5 and the post call's final argument is 3, where the
                // other methods pass 0.
                int bed1 = 3;//هزینه
                int bes1 = Convert.ToInt32(cmb_vagozari.SelectedValue);
                int mablag_bank_kar = 0;
                int idbank_kar = 0;
                DateTime date_sanad_bank_kar = mainclass.ToMiladiDate1(tb_datesanad.Text);
                int iddaryaft_bank_kar = Convert.ToInt32(ds_chkselsan.Tables[0].Rows[0]["id"]);
                DateTime dateraise_bank_kar = mainclass.ToMiladiDate1(tb_datesanad.Text);
                string numsanady_bank_kar = idsanad.ToString();
                decimal mablagbedbank_bank_kar = Convert.ToDecimal(ds_chkselsan.Tables[0].Rows[0]["mab"]);
                decimal mablagbesbank_bank_kar = 0;
                decimal mablaglocal_bank_kar = 0;
                decimal mablag_masof_bank_kar = Convert.ToDecimal(ds_chkselsan.Tables[0].Rows[0]["mab"]);
                int cod_tafsili_bank = 0;
                int cod_tafsili_kar = 5;

                string sharh_tafsili_bank = "خرج چك بابت هزينه با شماره سريال" + ds_chkselsan.Tables[0].Rows[0]["sh"].ToString() + "و شماره ثبت" + ds_chkselsan.Tables[0].Rows[0]["numfacto"].ToString();
                string sharh_tafsili_kar = cmb_vagozari.Text + " طي چك دريافتني با شماره سريال" + ds_chkselsan.Tables[0].Rows[0]["sh"].ToString() +
                    "و شماره ثبت" + ds_chkselsan.Tables[0].Rows[0]["numfacto"].ToString();

                int typdaryaft_bank_kar = 0;
                string sharh_sanad_sabt_bank_kar = tb_sharhsanad.Text.Trim();
                int type_vagozari_chk_bank_kar = 0;
                int iduser_bank_kar = rpti.curuserid();
                String user_name = rpti.curusernam();
                bool chkduplicate_bank_kar = false;
                int iddaryaft_io_bank_kar = Convert.ToInt32(ds_chkselsan.Tables[0].Rows[0]["id"]);
                // The source account comes from cod_taf_auto(7, 0) and the target is the selected
                // expense id.
                int idtaf_bank_kar = run_sp.cod_taf_auto(7, 0);
                int idtaf_vagozari_bank_kar = Convert.ToInt32(cmb_vagozari.SelectedValue);
                int ckc_bank_kar = run_sp.ckc(idtaf_bank_kar);
                // The ckc and cmc calls for the target convert SelectedValue again, which gives
                // the same id as idtaf_vagozari_bank_kar.
                int ckc_vagozari_bank_kar = run_sp.ckc(Convert.ToInt32(cmb_vagozari.SelectedValue));
                int cmc_bank_kar = run_sp.cmc(idtaf_bank_kar);
                int cmc_vagozari_bank_kar = run_sp.cmc(Convert.ToInt32(cmb_vagozari.SelectedValue));
                int idbank_sel_bank_kar = 0;
                decimal chkKasr_tanzil_bank_kar = 0;
                decimal chkKoli_bank_kar = 0;
                string tozih_ezafi_bank_kar = "";
                string remzcode_bank_kar = "";
                long cod_tracking_bank_kar = 0;
                int ashkhas_id_bank_kar = 0;
                int chk_id_bank_kar = 0;
                int typedaryaft_bank_kar = 0;
                bool typbank_bank_kar = false;
                bool typkar_bank_kar = false;
                int bank_idtaf_sel_bank_kar = 0;
                if (run_sp.readidpc1(out bank_idtaf_sel_bank_kar) == false)
                {
                    MessageBox.Show("اشكال در اجراي تابع chk_bed");
                    return;
                }
                int bank_idpc_bank_kar = bank_idtaf_sel_bank_kar;
                // Any false result or readidpc1 failure returns immediately, so there is no grid
                // refresh or summary even if earlier rows were posted.
                if (!run_sp.chk_daryaftani_naghd_sp(sharh_bank_kar, bed1, bes1, mablag_bank_kar, date_sanad_bank_kar, idbank_kar, iddaryaft_bank_kar, dateraise_bank_kar,
numsanady_bank_kar, mablagbedbank_bank_kar, mablagbesbank_bank_kar, mablaglocal_bank_kar, mablag_masof_bank_kar, cod_tafsili_bank, cod_tafsili_kar,
sharh_tafsili_bank, sharh_tafsili_kar, typdaryaft_bank_kar, sharh_sanad_sabt_bank_kar, type_vagozari_chk_bank_kar, iduser_bank_kar, user_name, chkduplicate_bank_kar,
iddaryaft_io_bank_kar, ckc_bank_kar, ckc_vagozari_bank_kar, cmc_bank_kar, cmc_vagozari_bank_kar, idtaf_bank_kar, idtaf_vagozari_bank_kar,
idbank_sel_bank_kar, chkKasr_tanzil_bank_kar, chkKoli_bank_kar, tozih_ezafi_bank_kar, remzcode_bank_kar, cod_tracking_bank_kar, ashkhas_id_bank_kar, chk_id_bank_kar,
typedaryaft_bank_kar, typbank_bank_kar, typkar_bank_kar, bank_idpc_bank_kar,0,0,0,3))
                {
                    MessageBox.Show("انجام عمليات امكان پذير نمي باشد :cbe");
                    return;
                }
                // This message appears once for every posted row, before its clean-up. With three
                // rows, the user sees three of these messages and then the summary after the loop.
                MessageBox.Show("خرج چك بابت هزينه ها با موفقيت انجام شد");
                mainclass.runsql("delete from temp_chkrec where idchk=" + to_sql_id(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value));
                mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + to_sql_id(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value));
            }
            fillGrid_chkfunction();
            string str_msg;
            str_msg = ":" + cmb_functiontype.Text.Trim() + " با مشخصات زیر " +
                        "\r" + "\r" + " محل چک : " + cmb_mahalechk.Text.Trim() +
                        "\r" + "\r" + " محل واگذاری : " + cmb_vagozari.Text.Trim() +
                        "\r" + "\r" + "  شماره ثبت موقت : " + idsanad.ToString().Trim() +
                        "\r" + "\r" + "با موفقیت انجام شد";
            MessageBox.Show(str_msg, "نرم افزار حسابداري نمونه",
MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
MessageBoxOptions.RightAlign);

        }

        /// <summary>
        /// Returns the grid checks held in the place chosen in cmb_mahalechk, with the header
        /// constant 77. No target is chosen, so the header's counterpart id is 0. The bank side
        /// comes from each check's idfax column, the other side comes from cod_taf_auto(7, 0), and
        /// as in hazine1 there is no try/catch.
        /// </summary>
        private void return_chk_asnadDarjaryan(double idsanad)
        {
            DateTime date_sanad = mainclass.ToMiladiDate1(tb_datesanad.Text);
            string str_sharh = "";
            str_sharh = cmb_functiontype.Text.Trim() + " موجود در " + cmb_mahalechk.Text.Trim();
            if (tb_sharhsanad.Text.Trim().Length != 0)
            {
                str_sharh += "(" + tb_sharhsanad.Text.Trim() + ")";
            }
            int idmahalasli, idmahalsar, idtarafhesabsanad;
            idmahalasli = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            idmahalsar = Convert.ToInt32(cmb_functiontype.SelectedValue);
            idtarafhesabsanad = 0;
            if (rd_lastsanad.Checked)
            {
                run_sp.add_sanad((float)idsanad, 0, 0, date_sanad, 77, str_sharh, 0, 0, 0, idmahalasli, idmahalsar, idtarafhesabsanad, 0);
            }
            for (int i = 0; i < dg_chkfunction.RowCount; i++)
            {
                DataSet ds_chkselsan = mainclass.selsql("select * from fn_chk() where  id= " + to_sql_id(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value));
                // The row description adds idsanad and the raw date text from tb_datesanad to the
                // check's own sharh.
                string sharh_bank_kar = ds_chkselsan.Tables[0].Rows[0]["sharh"].ToString() + "بازگشت طي ثبت موقت " + idsanad.ToString() + "در تاريخ " + tb_datesanad.Text;
                int bed1 = 1;
                int bes1 = 0;
                int mablag_bank_kar = 0;
                int idbank_kar = 0;
                DateTime date_sanad_bank_kar = mainclass.ToMiladiDate1(tb_datesanad.Text);
                int iddaryaft_bank_kar = Convert.ToInt32(ds_chkselsan.Tables[0].Rows[0]["id"]);
                DateTime dateraise_bank_kar = mainclass.ToMiladiDate1(tb_datesanad.Text);
                string numsanady_bank_kar = idsanad.ToString();
                decimal mablagbedbank_bank_kar = Convert.ToDecimal(ds_chkselsan.Tables[0].Rows[0]["mab"]);
                decimal mablagbesbank_bank_kar = 0;
                decimal mablaglocal_bank_kar = 0;
                decimal mablag_masof_bank_kar = Convert.ToDecimal(ds_chkselsan.Tables[0].Rows[0]["mab"]);
                int cod_tafsili_bank = 0;
                int cod_tafsili_kar = 0;

                string sharh_tafsili_bank = "بازگشت چك با شماره سريال"+ ds_chkselsan.Tables[0].Rows[0]["sh"].ToString()
                    +"و شماره ثبت" + ds_chkselsan.Tables[0].Rows[0]["numfacto"].ToString();
                // Both detail lines share one description built from sh and numfacto.
                string sharh_tafsili_kar = sharh_tafsili_bank;

                int typdaryaft_bank_kar = 0;
                string sharh_sanad_sabt_bank_kar = tb_sharhsanad.Text.Trim();
                int type_vagozari_chk_bank_kar = 0;
                int iduser_bank_kar = rpti.curuserid();
                String user_name = rpti.curusernam();
                bool chkduplicate_bank_kar = false;
                int iddaryaft_io_bank_kar = Convert.ToInt32(ds_chkselsan.Tables[0].Rows[0]["id"]);

                // Bank account from the check's own idfax. If tafseal has no matching row,
                // idtaf_bank_kar falls back to 0 instead of throwing, and ckc and cmc are then
                // called with 0.
                DataSet ds_bank = mainclass.selsql("select id from tafseal where st_taf=31 and idbank=" + to_sql_id(ds_chkselsan.Tables[0].Rows[0]["idfax"]));
                int idtaf_bank_kar = 0;
                if (ds_bank.Tables[0].Rows.Count > 0)
                {
                    idtaf_bank_kar = Convert.ToInt32(ds_bank.Tables[0].Rows[0]["id"]);
                }
                else
                {
                    idtaf_bank_kar = 0;
                }
                // Here the account from cod_taf_auto is the target side. In the karpardaz and
                // expense methods it is the source side.
                int idtaf_vagozari_bank_kar = run_sp.cod_taf_auto(7, 0);
                int ckc_bank_kar = run_sp.ckc(idtaf_bank_kar);
                int ckc_vagozari_bank_kar = run_sp.ckc(idtaf_vagozari_bank_kar);
                int cmc_bank_kar = run_sp.cmc(idtaf_bank_kar);
                int cmc_vagozari_bank_kar = run_sp.cmc(idtaf_vagozari_bank_kar);
                int idbank_sel_bank_kar = 0;
                decimal chkKasr_tanzil_bank_kar = 0;
                decimal chkKoli_bank_kar = 0;
                string tozih_ezafi_bank_kar = "";
                string remzcode_bank_kar = "";
                long cod_tracking_bank_kar = 0;
                int ashkhas_id_bank_kar = 0;
                int chk_id_bank_kar = 0;
                int typedaryaft_bank_kar = 0;
                bool typbank_bank_kar = false;
                bool typkar_bank_kar = false;
                int bank_idtaf_sel_bank_kar = 0;
                if (run_sp.readidpc1(out bank_idtaf_sel_bank_kar) == false)
                {
                    MessageBox.Show("اشكال در اجراي تابع chk_bed");
                    return;
                }
                int bank_idpc_bank_kar = bank_idtaf_sel_bank_kar;
                // idsanad is validated only here: its text, converted back to decimal, must be
                // non-zero. For example, an idsanad of 0 gives "0", so the method stops on the
                // first row before posting anything, but after the optional add_sanad header has
                // already run.
                if (Convert.ToDecimal(numsanady_bank_kar) == 0)
                {
                    MessageBox.Show("اشکال در تخصیص شماره سند");
                    return;
                }
                if (!run_sp.chk_daryaftani_naghd_sp(sharh_bank_kar, bed1, bes1, mablag_bank_kar, date_sanad_bank_kar, idbank_kar, iddaryaft_bank_kar, dateraise_bank_kar,
numsanady_bank_kar, mablagbedbank_bank_kar, mablagbesbank_bank_kar, mablaglocal_bank_kar, mablag_masof_bank_kar, cod_tafsili_bank, cod_tafsili_kar,
sharh_tafsili_bank, sharh_tafsili_kar, typdaryaft_bank_kar, sharh_sanad_sabt_bank_kar, type_vagozari_chk_bank_kar, iduser_bank_kar, user_name, chkduplicate_bank_kar,
iddaryaft_io_bank_kar, ckc_bank_kar, ckc_vagozari_bank_kar, cmc_bank_kar, cmc_vagozari_bank_kar, idtaf_bank_kar, idtaf_vagozari_bank_kar,
idbank_sel_bank_kar, chkKasr_tanzil_bank_kar, chkKoli_bank_kar, tozih_ezafi_bank_kar, remzcode_bank_kar, cod_tracking_bank_kar, ashkhas_id_bank_kar, chk_id_bank_kar,
typedaryaft_bank_kar, typbank_bank_kar, typkar_bank_kar, bank_idpc_bank_kar,0,0,0,0))
                {
                    MessageBox.Show("انجام عمليات امكان پذير نمي باشد :cbe");
                    return;
                }
                mainclass.runsql("delete from temp_chkrec where idchk=" + to_sql_id(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value));
                mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + to_sql_id(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value));
                // ds_bank is disposed only at the end of a successful row. The early returns leave
                // it undisposed.
                ds_bank.Dispose();
            }

            fillGrid_chkfunction();
            String str_msg;
            str_msg = ":" + cmb_functiontype.Text.Trim() + " با مشخصات زیر " +
                        "\r" + "\r" + " محل چک : " + mainclass.Nz(cmb_vagozari.Text.Trim(), "") +
                        "\r" + "\r" + " محل واگذاری : " + cmb_vagozari.Text.Trim() +
                        "\r" + "\r" + "  شماره ثبت موقت : " + idsanad.ToString().Trim() +
                        "\r" + "\r" + "با موفقیت انجام شد";
            MessageBox.Show(str_msg, "نرم افزار حسابداري نمونه",
MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
MessageBoxOptions.RightAlign);
        }

        /// <summary>
        /// Reduces any cell or column value to the text of a long before it is concatenated into
        /// SQL. Convert.ToString returns an empty string for null, and TryParse leaves id at 0 on
        /// failure. So " 42 " yields "42", while null, "abc" or "12.5" yield "0", and the query
        /// then looks for id 0.
        /// </summary>
        private static string to_sql_id(object value)
        {
            long id;
            long.TryParse(Convert.ToString(value).Trim(), out id);
            return id.ToString();
        }
    }
}
