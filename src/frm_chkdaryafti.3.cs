/*
 * Posts the cheques listed in dg_chkfunction as one of four cheque operations, each in its own
 * method that takes idsanad as the document number. Every method reads the document date, the
 * description box and the three combo selections, and calls run_sp.add_sanad only when
 * rd_lastsanad is checked. It then loops over the grid rows: it reloads each cheque from fn_chk(),
 * fills a long parameter list for run_sp.chk_daryaftani_naghd_sp and, after a successful call,
 * clears that cheque from temp_chkrec and fn_stut. When the loop finishes, fillGrid_chkfunction
 * refreshes the grid and a summary message box is shown. A failure of readidpc1 or of the stored
 * procedure on any row returns at once, with no refresh and no summary.
 */
namespace CYVELIN
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography;
    using System.Windows.Forms;

    public partial class frm_chkdaryafti : Form
    {
        /// <summary>
        /// Posts the grid's cheques under idsanad. For each posting, the change side is the
        /// automatic detail code from run_sp.cod_taf_auto(7, 0) and the check side is the
        /// cmb_vagozari selection. There is no try/catch here, so an exception on any row, such as
        /// a cheque id with no match in fn_chk(), leaves this method with earlier rows already
        /// processed.
        /// </summary>
        private void pass_dar_karpardaz(double idsanad)
        {
            // The tb_datesanad text is converted once here for the due-date check and the header.
            // The loop converts the same text again for each row.
            DateTime _datesanad = mainclass.ToMiladiDate1(tb_datesanad.Text);

            // This pre-check pass runs before anything is written. Any cheque whose paydate is
            // later than the document date asks the user to confirm, and a single No cancels the
            // whole operation with nothing posted. The comparison is strict, so a cheque due on
            // the document date itself passes without a prompt.
            for (int i = 0; i < dg_chkfunction.RowCount; i++)
            {
                if (Convert.ToDateTime(dg_chkfunction.GetRow(i).Cells["paydate"].Value) > _datesanad)
                {
                    if (MessageBox.Show(" سر رسيد  چك   شماره "+dg_chkfunction.GetRow(i).Cells["chknum_dg_fn"].Value+"هنوزنرسيده است آيا ادامه مي دهيد", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                        return;
                }
            }

            string sharh = "";
            // Builds the header description from the combo texts. With function type A, cheque
            // location B and assignee C the result is A, a joining word, B, another joining word,
            // then C. A non-empty description D is appended as "(D)", and a blank or
            // whitespace-only description adds no parentheses.
            sharh = cmb_functiontype.Text.Trim() + " موجود در " + cmb_mahalechk.Text.Trim() + " در " + cmb_vagozari.Text.Trim();

            if (tb_sharhsanad.Text.Trim().Length != 0)
            {
                sharh += "(" + tb_sharhsanad.Text.Trim() + ")";
            }


            // Convert.ToInt32 turns a null SelectedValue into 0, so an empty combo passes 0
            // instead of throwing.
            int idmcheck = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            int idfunctype = Convert.ToInt32(cmb_functiontype.SelectedValue);
            int idvagozari = Convert.ToInt32(cmb_vagozari.SelectedValue);

            // The header record is added only when rd_lastsanad is checked; otherwise the rows are
            // posted under idsanad without this call. This method passes 70 in the fifth position,
            // and the other three operations pass 71, 72 and 73 there.
            if (rd_lastsanad.Checked)
            {
                run_sp.add_sanad((float)idsanad, 0.0, 0.0, _datesanad, 70L, sharh, 0.0, 0.0, 0, idmcheck, 
                    idfunctype, idvagozari, 0);
            }

            for (int i = 0; i < dg_chkfunction.RowCount; i++)
            {

                // Looks up the cheque by its grid id. Rows[0] is read without a count check, so an
                // id with no match in fn_chk() throws.
                DataSet fn_chk = mainclass.selsql("select * from fn_chk() where  id= " + Convert.ToInt64(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value));
                //000------سند چک در کارپرداز
                string sharh1 = fn_chk.Tables[0].Rows[0]["sharh"].ToString() + "(پاس شد)";
                // The fixed values for this operation start here: bed_cre 3, chk_cod_tran 33 and
                // chk_idsanad 1. The cheque amount goes to chk_mab and chk_mabcre, and chk_mabbed
                // stays 0.
                byte bed_cre = 3;
                int idbe = Convert.ToInt32(cmb_vagozari.SelectedValue);
                int ifdoccheckfacto = 0;
                int id_chk_check = 0;
                DateTime date1 = mainclass.ToMiladiDate1(tb_datesanad.Text);
                int id_chk_chk = Convert.ToInt32(fn_chk.Tables[0].Rows[0]["id"]);
                DateTime chk_date_trans = mainclass.ToMiladiDate1(tb_datesanad.Text);
                // docnumcheck holds the text of idsanad and is tested against zero below.
                string docnumcheck = idsanad.ToString();
                decimal chk_mab = Convert.ToDecimal(fn_chk.Tables[0].Rows[0]["mab"]);

                decimal chk_prans = 0;
                decimal chk_mabbed = 0;
                decimal chk_mabcre = Convert.ToDecimal(fn_chk.Tables[0].Rows[0]["mab"]);
                int chk_cod_tran = 33;
                int chk_idsanad = 1;
                string chk_sharhtran = "وصول چك-شماره سريال" + fn_chk.Tables[0].Rows[0]["sh"].ToString() + "-شماره ثبت" + fn_chk.Tables[0].Rows[0]["numfacto"].ToString();
                // Looks up the cheque's idcast in tafseal so that the party's 'nam' can end
                // chk_manchecksharh. Rows[0] is again read without a check.
                DataSet getnamtrans_fn = mainclass.selsql("select * from tafseal where  id= " + Convert.ToInt64(fn_chk.Tables[0].Rows[0]["idcast"]));
                string chk_manchecksharh = "دریافت وجه چك-شماره سريال" + fn_chk.Tables[0].Rows[0]["sh"].ToString() + "-شماره ثبت" + fn_chk.Tables[0].Rows[0]["numfacto"].ToString()+"-"+ getnamtrans_fn.Tables[0].Rows[0]["nam"].ToString();
                int ifdoc_cash = 0;
                string chk_sharh = tb_sharhsanad.Text.Trim();
                int docstutus = 0;
                int chk_usercod = rpti.curuserid();
                string chk_username = rpti.curusernam();
                bool chk_paid = false;
                int chk_idchk = Convert.ToInt32(fn_chk.Tables[0].Rows[0]["id"]);
                // The change side starts from the automatic detail code of cod_taf_auto(7, 0), and
                // ckc and cmc derive the other two ids from that code. The check side applies the
                // same two calls to the cmb_vagozari selection.
                int idcast_change = (int)run_sp.cod_taf_auto(7, 0);
                int idhsab_change = (int)run_sp.ckc(idcast_change);
                int idmoeen_change = (int)run_sp.cmc(idcast_change);
                int idcast_check = Convert.ToInt32(cmb_vagozari.SelectedValue);
                int idmoein_check = (int)run_sp.cmc(Convert.ToInt32(cmb_vagozari.SelectedValue));
                int idhsab_check = (int)run_sp.ckc(Convert.ToInt32(cmb_vagozari.SelectedValue));
                int ch_docindex = 0;
                decimal chk_prans1 = 0;
                decimal chk_mabcre1 = 0;
                string fileaddress = "";
                string chk_faktornumber = "";
                long faktornumber = 0L;
                int tedad_hesabpardakht = 0;
                int sanad_ghest_number = 0;
                int idmonvane = 0;
                bool train = false;
                bool chknopardakht = false;
                int idftmp;
                // readidpc1 supplies idfacto for the call. If it fails, the method returns at
                // once: rows before this one stay posted and cleared, later rows are not touched,
                // and the grid is not refreshed.
                if (!run_sp.readidpc1(out idftmp))
                {
                    MessageBox.Show("اشكال در اجراي تابع chk_bed");
                    return;
               }

                int idfacto = idftmp;

                // Because idsanad does not change between rows, a zero document number is caught
                // on the first row, before any row is posted. The add_sanad header may already
                // have been added by then.
                if (Convert.ToDecimal(docnumcheck) == 0)
                {
                    MessageBox.Show("اشکال در تخصیص شماره سند");
                    return;
                }
                
            // The main posting call. The four trailing values are 0 here; forush_chk1 passes the
            // visitor, cmb_l5 and cmb_l6 selections and 2 in those positions, and pass_dar_bank
            // passes 1 as the last value.
            if (!run_sp.chk_daryaftani_naghd_sp(sharh1, bed_cre, idbe, ifdoccheckfacto, date1, id_chk_check,
                 id_chk_chk, chk_date_trans, docnumcheck, chk_mab, chk_prans, chk_mabbed, chk_mabcre, chk_cod_tran, chk_idsanad, chk_sharhtran,
                 chk_manchecksharh, ifdoc_cash, chk_sharh, docstutus, chk_usercod, 
                 chk_username, chk_paid, chk_idchk, idhsab_change, idhsab_check, 
                 idmoeen_change, idmoein_check, idcast_change, 
                 idcast_check, ch_docindex, chk_prans1, chk_mabcre1, fileaddress, 
                 chk_faktornumber, faktornumber, tedad_hesabpardakht, sanad_ghest_number,
                    idmonvane, train, chknopardakht, idfacto, 0, 0, 0, 0))
            {
                 MessageBox.Show("انجام عمليات امكان پذير نمي باشد :cbe");
                  return;
              }


                // Runs only after this row's call succeeds, and before the next row starts. A
                // failure later in the loop therefore leaves the earlier rows both posted and
                // removed from temp_chkrec with fn_stut set to 0.
                mainclass.runsql("delete from temp_chkrec where idchk=" + Convert.ToInt64(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value));
                mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + Convert.ToInt64(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value));
            }
            // Reached only when every row succeeded, because each failure path above returns.
            fillGrid_chkfunction();
            // The summary lists function type, cheque location, assignee and idsanad, with "\r\r"
            // between the parts for spacing. It is shown right-aligned.
            string payam = ":" + cmb_functiontype.Text.Trim() + " با مشخصات زیر " +
                               "\r" + "\r" + " محل چک : " + cmb_mahalechk.Text.Trim() + "\r" + "\r" + " محل واگذاری : " +
                               cmb_vagozari.Text.Trim() + "\r" + "\r" + "  شماره ثبت موقت : " + idsanad.ToString().Trim()
                               + "\r" + "\r" + "با موفقیت انجام شد";
            MessageBox.Show(payam, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }
        /// <summary>
        /// Follows the same flow as pass_dar_karpardaz, but passes header code 71, chk_cod_tran 20,
        /// chk_idsanad 33 and 1 as the final value. The sides are the other way round: the
        /// cmb_vagozari selection is the change side and cod_taf_auto(7, 0) supplies the check
        /// side. There is no try/catch, so exceptions leave the method.
        /// </summary>
        private void pass_dar_bank(double idsanad)
        {

            DateTime _datesanad = mainclass.ToMiladiDate1(tb_datesanad.Text);

            for (int i = 0; i < dg_chkfunction.RowCount; i++)
            {
                // The same strict due-date confirmation runs before any write. A No on any row
                // cancels the whole operation.
                if (Convert.ToDateTime(dg_chkfunction.GetRow(i).Cells["paydate"].Value) > _datesanad)
                {
                    if (MessageBox.Show(" سر رسيد  چك   شماره " + dg_chkfunction.GetRow(i).Cells["chknum_dg_fn"].Value + "هنوزنرسيده است آيا ادامه مي دهيد", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                        return;
                }
            }
            string sharh = "";
            sharh = cmb_functiontype.Text.Trim() + " موجود در " + cmb_mahalechk.Text.Trim() + " در " + cmb_vagozari.Text.Trim();

            if (tb_sharhsanad.Text.Trim().Length != 0)
            {
                sharh += "(" + tb_sharhsanad.Text.Trim() + ")";
            }

            int idmcheck = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            int idfunctype = Convert.ToInt32(cmb_functiontype.SelectedValue);
            int idvagozari = Convert.ToInt32(cmb_vagozari.SelectedValue);

            if (rd_lastsanad.Checked)
            {
                run_sp.add_sanad((float)idsanad, 0.0, 0.0, _datesanad, 71L, sharh, 0.0, 0.0, 0,
                    idmcheck, idfunctype, idvagozari, 0);
            }

            for (int i = 0; i < dg_chkfunction.RowCount; i++)
            {

                DataSet fn_chk = mainclass.selsql("select * from fn_chk() where  id= " + Convert.ToInt64(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value));

                // The row description adds the pass note and names the receiving bank by the
                // cmb_vagozari text.
                string sharh1 = fn_chk.Tables[0].Rows[0]["sharh"].ToString() + "-(پاس شد)" +
                    "و واريز شد به بانك  " + cmb_vagozari.Text;
                byte bed_cre = 3;
                int idbe = Convert.ToInt32(cmb_vagozari.SelectedValue);
                int ifdoccheckfacto = 0;
                int id_chk_check = 0;
                DateTime date1 = mainclass.ToMiladiDate1(tb_datesanad.Text);
                int id_chk_chk = Convert.ToInt32(fn_chk.Tables[0].Rows[0]["id"]);
                DateTime chk_date_trans = mainclass.ToMiladiDate1(tb_datesanad.Text);
                string docnumcheck = idsanad.ToString();
                decimal chk_mab = Convert.ToDecimal(fn_chk.Tables[0].Rows[0]["mab"]);

                decimal chk_prans = 0;
                decimal chk_mabbed = 0;
                decimal chk_mabcre = Convert.ToDecimal(fn_chk.Tables[0].Rows[0]["mab"]);
                // These fixed codes differ from pass_dar_karpardaz. bed_cre stays 3, and the
                // amount again goes only to the credit side.
                int chk_cod_tran = 20;
                int chk_idsanad = 33;
                string chk_sharhtran = "وصول چك-شماره ثبت" + fn_chk.Tables[0].Rows[0]["numfacto"].ToString() + "-واريز به بانك -" + cmb_vagozari.Text;
                // The description ends with the cheque's 'shhasab' account number from fn_chk().
                // Unlike pass_dar_karpardaz, this method does no tafseal lookup.
                string chk_manchecksharh = "واريز وجه چك به بانك-" + cmb_vagozari.Text +
                    "،بابت چك-با شماره ثبت" + fn_chk.Tables[0].Rows[0]["numfacto"].ToString()
                    + "وشماره سريال" + fn_chk.Tables[0].Rows[0]["sh"].ToString() + "از شماره حساب بانكي" + fn_chk.Tables[0].Rows[0]["shhasab"].ToString();
                int ifdoc_cash = 0;
                string chk_sharh = tb_sharhsanad.Text.Trim();
                int docstutus = 0;
                int chk_usercod = rpti.curuserid();
                string chk_username = rpti.curusernam();
                bool chk_paid = false;
                int chk_idchk = Convert.ToInt32(fn_chk.Tables[0].Rows[0]["id"]);
                // The change side here is the selected assignee, and the check side below is the
                // automatic code from cod_taf_auto(7, 0).
                int idcast_change = Convert.ToInt32(cmb_vagozari.SelectedValue);
                int idhsab_change = (int)run_sp.cmc((int)idcast_change);
                int idmoeen_change = (int)run_sp.ckc((int)idcast_change);
                int idcast_check = (int)run_sp.cod_taf_auto(7, 0);
                int idhsab_check = (int)run_sp.ckc((int)idcast_check);
                int idmoeen_check = (int)run_sp.cmc((int)idcast_check);
                int ch_docindex = 0;
                decimal chk_prans1 = 0;
                decimal chk_mabcre1 = 0;
                string fileaddress = "";
                string chk_faktornumber = "";
                long faktornumber = 0L;
                int tedad_hesabpardakht = 0;
                int sanad_ghest_number = 0;
                int idmonvane = 0;
                bool train = false;
                bool chknopardakht = false;
                int idftmp;
                // If readidpc1 fails, the method returns at once, so later rows stay pending and
                // the grid is not refreshed.
                if (!run_sp.readidpc1(out idftmp))
                {
                    MessageBox.Show("اشكال در اجراي تابع chk_bed");
                    return;
                }

                int idfacto = idftmp;
                // A zero idsanad stops the method on the first row before any row is posted.
                if (Convert.ToDecimal(docnumcheck) == 0)
                {
                    MessageBox.Show("اشکال در تخصیص شماره سند");
                    return;
                }

                if (!run_sp.chk_daryaftani_naghd_sp(sharh1, bed_cre, idbe, ifdoccheckfacto, date1, id_chk_check, id_chk_chk, chk_date_trans,
                    docnumcheck, chk_mab, chk_prans, chk_mabbed, chk_mabcre, chk_cod_tran, chk_idsanad, chk_sharhtran,
                    chk_manchecksharh, ifdoc_cash, chk_sharh, docstutus, chk_usercod, chk_username,
                    chk_paid, chk_idchk, idhsab_check, idmoeen_change, idmoeen_check, idhsab_change,
                    idcast_check, idcast_change, ch_docindex, chk_prans1, chk_mabcre1,
                    fileaddress, chk_faktornumber, faktornumber, tedad_hesabpardakht, sanad_ghest_number, idmonvane, train, chknopardakht,
                    idfacto, 0, 0, 0, 1))
                {
                    MessageBox.Show("انجام عمليات امكان پذير نمي باشد :cbe");
                    return;
                }
                // Runs only after a successful posting. These are the same two per-row cleanup
                // statements as in the other operations.
                mainclass.runsql("delete from temp_chkrec where idchk=" + Convert.ToInt64(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value));
                mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + Convert.ToInt64(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value));
            }

            // Reached only when no row failed, because every failure path above returns.
            fillGrid_chkfunction();

            string payam = ":" + cmb_functiontype.Text.Trim() + " با مشخصات زیر " +
                           "\r" + "\r" + " محل چک : " + cmb_mahalechk.Text.Trim() + "\r" + "\r" + " محل واگذاری : " +
                           cmb_vagozari.Text.Trim() + "\r" + "\r" + "  شماره ثبت موقت : " + idsanad.ToString().Trim()
                           + "\r" + "\r" + "با موفقیت انجام شد";
            MessageBox.Show(payam, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }
        /// <summary>
        /// Transfers cheques to the selected assignee under header code 72. Each row runs inside a
        /// try/catch, so an exception such as a missing fn_chk() row is logged and the loop moves
        /// on to the next cheque. A readidpc1 or stored-procedure failure still returns from the
        /// whole method.
        /// </summary>
        private void forush_chk1(double idsanad)
        {
            DateTime _datesanad = mainclass.ToMiladiDate1(tb_datesanad.Text);

            string sharh = "";
            // The word joining location and assignee differs from the one used by the two pass
            // methods.
            sharh = cmb_functiontype.Text.Trim() + " موجود در " + cmb_mahalechk.Text.Trim() + " به " + cmb_vagozari.Text.Trim();

            if (tb_sharhsanad.Text.Trim().Length != 0)
            {
                sharh += "(" + tb_sharhsanad.Text.Trim() + ")";
            }

            int idmcheck = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            int idfunctype = Convert.ToInt32(cmb_functiontype.SelectedValue);
            int idvagozari = Convert.ToInt32(cmb_vagozari.SelectedValue);

            if (rd_lastsanad.Checked)
            {
                run_sp.add_sanad((float)idsanad, 0.0, 0.0, _datesanad, 72L, sharh, 0.0, 0.0, 0, idmcheck,
                    idfunctype, idvagozari, 0);
            }

            for (int i = 0; i < dg_chkfunction.RowCount; i++)
            {
                try
                {
                    DataSet fn_chk = mainclass.selsql("select * from fn_chk() where  id= " + Convert.ToInt64(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value));
                    string sharh1 = "";
                    // sharh1 stays empty when cmb_vagozari has no selection. Inside this block
                    // SelectedValue.ToString() can be called because the value is not null.
                    if (cmb_vagozari.SelectedValue != null)
                    {
                        sharh1 = fn_chk.Tables[0].Rows[0]["sharh"].ToString() + "-واگذار شد به  " + cmb_vagozari.Text + "-به شماره حساب" + cmb_vagozari.SelectedValue.ToString();
                    }
                    byte bed_cre = 3;
                    int idbe = Convert.ToInt32(cmb_vagozari.SelectedValue);
                    int ifdoccheckfacto = 0;
                    int id_chk_check = 0;
                    DateTime date1 = mainclass.ToMiladiDate1(tb_datesanad.Text);
                    int id_chk_chk = Convert.ToInt32(fn_chk.Tables[0].Rows[0]["id"]);
                    DateTime chk_date_trans = mainclass.ToMiladiDate1(tb_datesanad.Text);
                    string docnumcheck = idsanad.ToString();
                    decimal chk_mab = Convert.ToDecimal(fn_chk.Tables[0].Rows[0]["mab"]);

                    decimal chk_prans = 0;
                    decimal chk_mabbed = 0;
                    decimal chk_mabcre = Convert.ToDecimal(fn_chk.Tables[0].Rows[0]["mab"]);
                    // The fixed codes for this operation are chk_cod_tran 9 and chk_idsanad 109.
                    int chk_cod_tran = 9;
                    int chk_idsanad = 109;
                    string chk_sharhtran = "";

                    // chk_sharhtran stays empty without a selection, and chk_manchecksharh below
                    // copies whatever it holds at this point.
                    if (cmb_vagozari.SelectedValue != null)
                    {
                        chk_sharhtran = "چك واگذار شده به  " + cmb_vagozari.Text + "-به شماره حساب" + cmb_vagozari.SelectedValue.ToString() + "با شماره ثبت" + fn_chk.Tables[0].Rows[0]["numfacto"].ToString() 
                            + "وشماره سريال " + fn_chk.Tables[0].Rows[0]["sh"].ToString();
                    }
                    string chk_manchecksharh = chk_sharhtran;
                    int ifdoc_cash = 0;
                    string chk_sharh = tb_sharhsanad.Text.Trim();
                    // This operation passes the selected assignee id as docstutus, while the other
                    // three pass 0.
                    int docstutus = Convert.ToInt32(cmb_vagozari.SelectedValue);
                    // The cheque's own party id, read from fn_chk(). It is compared with the
                    // selected assignee below.
                    int idcast_chk1 = Convert.ToInt32(fn_chk.Tables[0].Rows[0]["idcast"]);
                    int chk_usercod = rpti.curuserid();
                    string chk_username = rpti.curusernam();
                    bool chk_paid = false;
                    int chk_idchk = Convert.ToInt32(fn_chk.Tables[0].Rows[0]["id"]);
                    int idcast_change = (int)run_sp.cod_taf_auto(7, 0);
                    int idhsab_change = (int)run_sp.ckc((int)idcast_change);
                    int idmoeen_change = (int)run_sp.cmc((int)idcast_change);
                    int idcast_check = Convert.ToInt32(cmb_vagozari.SelectedValue);
                    int idhsab_check = (int)run_sp.ckc(Convert.ToInt32(cmb_vagozari.SelectedValue));

                    int idmoeen_check = (int)run_sp.cmc(Convert.ToInt32(cmb_vagozari.SelectedValue));

                    int ch_docindex = 0;
                    decimal chk_prans1 = 0;
                    decimal chk_mabcre1 = 0;
                    string fileaddress = "";
                    string chk_faktornumber = "";
                    long faktornumber = 0L;
                    int tedad_hesabpardakht = 0;
                    int sanad_ghest_number = 0;
                    int idmonvane = 0;

                    bool train = false;
                    bool chknopardakht = false;

                    // Only this operation sends the visitor and the cmb_l5 and cmb_l6 selections
                    // to the stored procedure. A null selection becomes 0.
                    int idvisitor = Convert.ToInt32(mcb_visitor.SelectedValue);
                    int idl5 = Convert.ToInt32(cmb_l5.SelectedValue);
                    int idl6 = Convert.ToInt32(cmb_l6.SelectedValue);

                    if (idbe == idcast_chk1)
                    {
                        chk_sharhtran = "چك پس داده شده به  " + cmb_vagozari.Text + "-به شماره حساب" + cmb_vagozari.SelectedValue.ToString() + "با شماره ثبت" +
                            fn_chk.Tables[0].Rows[0]["numfacto"].ToString() + "وشماره سريال " + fn_chk.Tables[0].Rows[0]["sh"].ToString();
                        chk_manchecksharh = chk_sharhtran;
                    }

                    int idftmp;
                    // The return inside try is not caught. It ends the method, so the grid refresh
                    // and the summary are skipped.
                    if (!run_sp.readidpc1(out idftmp))
                    {
                        MessageBox.Show("اشكال در اجراي تابع chk_bed");
                        return;
                    }

                    int idfacto = idftmp;

                    // Passes the visitor and the two level selections, and 2 as the final value.
                    if (!run_sp.chk_daryaftani_naghd_sp(sharh1, bed_cre, idbe, ifdoccheckfacto, date1, id_chk_check, id_chk_chk, chk_date_trans,
                        docnumcheck, chk_mab, chk_prans, chk_mabbed, chk_mabcre, chk_cod_tran, chk_idsanad, chk_sharhtran,
                        chk_manchecksharh, ifdoc_cash, chk_sharh, docstutus, chk_usercod, chk_username,
                        chk_paid, chk_idchk, idhsab_change, idhsab_check, idmoeen_change, idmoeen_check,
                        idcast_change, idcast_check, ch_docindex, chk_prans1, chk_mabcre1,
                        fileaddress, chk_faktornumber, faktornumber, tedad_hesabpardakht, sanad_ghest_number, idmonvane, train, chknopardakht,
                        idfacto, idvisitor, idl5, idl6, 2))
                        
                    {
                        MessageBox.Show("انجام عمليات امكان پذير نمي باشد :cbe");
                        return;
                    }
                    // The cleanup runs only when the posting call succeeded. An exception on this
                    // row skips it, so the cheque stays in temp_chkrec.
                    mainclass.runsql("delete from temp_chkrec where idchk=" + Convert.ToInt64(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value));
                    mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + Convert.ToInt64(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value));
                }
                catch (Exception ex)
                {
                    // Only the method tag and the message shortened by setlenformsg are logged.
                    // The user is not told, and the summary below is still shown after the loop.
                    run_sp.set_exception_log(Name, "no_sp,forush_chk1()", ex.Message.setlenformsg(), "");
                }
            }

            // Runs even if some rows were skipped by logged exceptions.
            fillGrid_chkfunction();

            string payam = ":" + cmb_functiontype.Text.Trim() + " با مشخصات زیر " +
                               "\r" + "\r" + " محل چک : " + cmb_mahalechk.Text.Trim() + "\r" + "\r" + " محل واگذاری : " +
                               cmb_vagozari.Text.Trim() + "\r" + "\r" + "  شماره ثبت موقت : " + idsanad.ToString().Trim()
                               + "\r" + "\r" + "با موفقیت انجام شد";
            MessageBox.Show(payam, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }

        /// <summary>
        /// Hands cheques to a bank under header code 73. Unlike the other three operations, it
        /// passes bed_cre 1 and idbe 0, and it sends the selected bank id as ifdoccheckfacto. The
        /// check side is resolved through tafseal rather than taken directly from the combo.
        /// </summary>
        private void move_to_bank(double idsanad)
        {
             DateTime _datesanad = mainclass.ToMiladiDate1(tb_datesanad.Text);

             string sharh = "";
            // This header text adds extra words around the location and the bank. An optional
            // description is appended in parentheses as in the other methods.
            sharh = cmb_functiontype.Text.Trim() + " چک موجود در " + cmb_mahalechk.Text.Trim() + " به بانک- " + cmb_vagozari.Text.Trim();

            if (tb_sharhsanad.Text.Trim().Length != 0)
            {
                sharh += "(" + tb_sharhsanad.Text.Trim() + ")";
            }

            int idmcheck = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            int idfunctype = Convert.ToInt32(cmb_functiontype.SelectedValue);
            int idvagozari = Convert.ToInt32(cmb_vagozari.SelectedValue);


            // The header record is added only when rd_lastsanad is checked.
            if (rd_lastsanad.Checked)
            {
                run_sp.add_sanad((float)idsanad, 0.0, 0.0, _datesanad, 73L, sharh, 0.0, 0.0, 0, idmcheck, idfunctype, idvagozari, 0);
            }

            for (int i = 0; i < dg_chkfunction.RowCount; i++)
            {
                try
                {
                    DataSet fn_chk = mainclass.selsql("select * from fn_chk() where  id= " + Convert.ToInt64(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value));
                    // The row description adds a handed-to-bank note with the cmb_vagozari text.
                    string sharh1 = fn_chk.Tables[0].Rows[0]["sharh"].ToString() + "-واگذار شد به بانك -" + cmb_vagozari.Text;
                    byte bed_cre = 1;
                    int idbe = 0;
                    int ifdoccheckfacto = Convert.ToInt32(cmb_vagozari.SelectedValue);
                    int id_chk_check = 0;
                    DateTime date1 = mainclass.ToMiladiDate1(tb_datesanad.Text);
                    int id_chk_chk = Convert.ToInt32(fn_chk.Tables[0].Rows[0]["id"]);
                    DataSet dtids = mainclass.selsql("select id from tafseal where st_taf=31 and idbank=" + Convert.ToInt64(cmb_vagozari.SelectedValue));
                    DateTime chk_date_trans = mainclass.ToMiladiDate1(tb_datesanad.Text); 
                    string docnumcheck = idsanad.ToString();
                    decimal chk_mab = Convert.ToDecimal(fn_chk.Tables[0].Rows[0]["mab"]);

                    decimal chk_prans = 0;
                    decimal chk_mabbed = 0;
                    decimal chk_mabcre = Convert.ToDecimal(fn_chk.Tables[0].Rows[0]["mab"]);
                    // Both codes are 0 for this operation.
                    int chk_cod_tran = 0;
                    int chk_idsanad = 0;
                    string chk_sharhtran = "واگذار شد به بانك-" + cmb_vagozari.Text + "  با شماره ثبت " + fn_chk.Tables[0].Rows[0]["numfacto"].ToString() + "و شماره سريال " + fn_chk.Tables[0].Rows[0]["sh"].ToString();
                    // The bank description uses the cheque's own 'bank' column from fn_chk(), not
                    // the selected combo text.
                    string chk_manchecksharh = "چك واگذاري با شماره ثبت " + fn_chk.Tables[0].Rows[0]["numfacto"].ToString() + "و شماره سريال " + fn_chk.Tables[0].Rows[0]["sh"].ToString() + "و نام بانك-" + fn_chk.Tables[0].Rows[0]["bank"].ToString();
                    int ifdoc_cash = 0;
                    string chk_sharh = tb_sharhsanad.Text.Trim();
                    int docstutus = 0;
                    int chk_usercod = rpti.curuserid();
                    string chk_username = rpti.curusernam();
                    bool chk_paid = false;
                    int chk_idchk = Convert.ToInt32(fn_chk.Tables[0].Rows[0]["id"]);
                    // The change side is the automatic code, as in pass_dar_karpardaz. The check
                    // side is the tafseal id found for the bank, and its other two ids come from
                    // cmc and ckc.
                    int idcast_change = (int)run_sp.cod_taf_auto(7, 0);
                    int idhsab_change = (int)run_sp.ckc((int)idcast_change);
                    int idmoeen_change = (int)run_sp.cmc((int)idcast_change);
                    int idcast_check = Convert.ToInt32(dtids.Tables[0].Rows[0]["id"]);
                    int idmoeen_check = (int)run_sp.cmc(Convert.ToInt32(idcast_check));
                    int idhsab_check = (int)run_sp.ckc(Convert.ToInt32(idcast_check));
                    int ch_docindex = 0;
                    decimal chk_prans1 = 0;
                    decimal chk_mabcre1 = 0;
                    string fileaddress = "";
                    string chk_faktornumber = "";
                    long faktornumber = 0L;
                    int tedad_hesabpardakht = 0;
                    int sanad_ghest_number = 0;
                    int idmonvane = 0;
                    bool train = false;
                    bool chknopardakht = false;
                    int idftmp;
                    // This return is not caught, so a readidpc1 failure ends the whole method,
                    // including the refresh.
                    if (!run_sp.readidpc1(out idftmp))
                    {
                        MessageBox.Show("اشكال در اجراي تابع chk_bed");
                        return;
                    }

                    int idfacto = idftmp;


                    // Passes 0 for the four trailing values, as pass_dar_karpardaz does.
                    if (!run_sp.chk_daryaftani_naghd_sp(sharh1, bed_cre, idbe, ifdoccheckfacto, date1, id_chk_check, id_chk_chk, chk_date_trans,
                        docnumcheck, chk_mab, chk_prans, chk_mabbed, chk_mabcre, chk_cod_tran, chk_idsanad, chk_sharhtran,
                        chk_manchecksharh, ifdoc_cash, chk_sharh, docstutus, chk_usercod, chk_username,
                        chk_paid, chk_idchk, idhsab_change, idhsab_check, idmoeen_change, idmoeen_check,
                        idcast_change, idcast_check, ch_docindex, chk_prans1, chk_mabcre1,
                        fileaddress, chk_faktornumber, faktornumber, tedad_hesabpardakht, sanad_ghest_number, idmonvane, train, chknopardakht,
                        idfacto, 0, 0, 0, 0))
                    {
                        MessageBox.Show("انجام عمليات امكان پذير نمي باشد :cbe");
                        return;
                    }
                    // Cleanup happens only after this row posted successfully. A row that threw
                    // earlier keeps its temp_chkrec entry.
                    mainclass.runsql("delete from temp_chkrec where idchk=" + Convert.ToInt64(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value));
                    mainclass.runsql("update fn_chk() set fn_stut=0 where id=" + Convert.ToInt64(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value));
                }
                catch (Exception ex)
                {
                    // The exception is logged under the method name and the loop continues with
                    // the next row.
                    run_sp.set_exception_log(Name, "move_to_bank()", ex.Message.setlenformsg(), "");
                }
            }

            // The refresh and the summary run even when rows were skipped by logged exceptions.
            // The message always shows the same idsanad.
            fillGrid_chkfunction();

            string payam = ":" + cmb_functiontype.Text.Trim() + " با مشخصات زیر " +
                               "\r" + "\r" + " محل چک : " + cmb_mahalechk.Text.Trim() + "\r" + "\r" + " محل واگذاری : " +
                               cmb_vagozari.Text.Trim() + "\r" + "\r" + "  شماره ثبت موقت : " + idsanad.ToString().Trim()
                               + "\r" + "\r" + "با موفقیت انجام شد";
            MessageBox.Show(payam, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }
    }
}
