/*
 * Handles focus, keyboard and validation events for the close form. Most Enter and Leave handlers
 * pass the sender to myclass.s.enter or myclass.s.leave, then hand the control to a per-control
 * helper of myclass.s. Several Leave handlers check amounts, a due date and the fund combo: they
 * replace blank amounts with "0" and report bad input in an error box. KeyDown handlers move focus
 * along fixed chains when Enter is pressed, and some fill an amount box from a total when F4, F5
 * or F6 is pressed. The check grid deletes a temporary check through run_sp only when nothing else
 * refers to it, and edits in the expense grid are written to closetmp before the add and deduct
 * totals are summed again and mab_chang recalculates.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class close : Form
    {
        

        /// <summary>
        /// Normalizes the typed due date with main.machdate, then tests the normalized string with
        /// main.isdatep. A date that fails the test leaves the box holding the user's raw text. A
        /// date that passes is written back in normalized form, and then tb_lw is called.
        /// </summary>
        private void tb_sarresid_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            String s;
             s = tb_sarresid.Text;
            
            // The normalized form is what gets tested and stored, so any reformatting done by
            // machdate shows up in the box.
            s = main.machdate(s);
            if (main.isdatep(s) == false)
            {
                // Unlike the amount handlers, this one does not move focus back or select the text
                // after the error box.
                MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else 
            {
                // The box receives the normalized string only on success, so tb_lw always sees a
                // value that isdatep accepted.
                tb_sarresid.Text = s;
                CYVELIN.myclass.s.tb_lw(tb_sarresid);
            }
        }

        /// <summary>
        /// Checks the cash payment in three steps. A blank entry becomes "0", the text must then
        /// pass IsNumeric once commas are removed, and finally its decimal value must not be below
        /// zero. A failure at either check shows an error, returns focus and selects the text so
        /// the user can retype it.
        /// </summary>
        private void ntb_pardakhte_naghdi_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            // Commas are removed before the emptiness test, so an entry holding only separators
            // such as "," also becomes "0".
            if (string.IsNullOrEmpty(ntb_pardakhte_naghdi.Text.Replace(",", "").Trim()))
            {
                ntb_pardakhte_naghdi.Text = "0";
            }
            // IsNumeric receives the text without thousands separators; for example, "1,250" is
            // tested as "1250".
            if (mainclass.IsNumeric(ntb_pardakhte_naghdi.Text.Replace(",",""),"",0,1)==false)
            {
                MessageBox.Show("لطفا مبلغ پرداخت را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_pardakhte_naghdi.Focus();
                ntb_pardakhte_naghdi.SelectAll();
            }
            else if (Convert.ToDecimal(ntb_pardakhte_naghdi.Text.Replace(",", "")) < 0)
            {
                // This branch runs only when IsNumeric accepted the text, so Convert.ToDecimal
                // gets a parsable string. A value such as -5 lands here.
                MessageBox.Show("پرداخت نقدی عدد منفی نمی تواند باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_pardakhte_naghdi.Focus();
                ntb_pardakhte_naghdi.SelectAll();
            }
        }

        /// <summary>
        /// An empty check number is accepted without any message. A non-empty value must pass
        /// IsNumeric, and a value that fails keeps focus in the box with its text selected.
        /// </summary>
        private void tb_chknumber_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            // The emptiness test reads the control's Value, not its Text, because the check below
            // also works on Value.
            if (!String.IsNullOrEmpty(tb_chknumber.Value.ToString().Trim()))
            {
                if (mainclass.IsNumeric(tb_chknumber.Value.ToString(), "", 0, 1) == false)
                {
                    MessageBox.Show("شماره چك بايد ارزش عددي داشته باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_chknumber.Focus();
                    tb_chknumber.SelectAll();
                }
                else
                {

                }
            }
        }

        /// <summary>
        /// The percentage box gets only the shared leave handling and tb_lw; no numeric check is
        /// made here.
        /// </summary>
        private void darsad_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(darsad);


        }

        /// <summary>
        /// Acts on the dg_hazineclose grid even though the handler is named for dg_hazine.
        /// </summary>
        private void dg_hazine_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.dg_e(dg_hazineclose);
            
        }

        /// <summary>
        /// The date box gets tb_date on entry, the same helper tb_sarresid_Enter uses for the due
        /// date.
        /// </summary>
        private void tb_date_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_date(tb_date);
            
        }

        /// <summary>
        /// This handler and the ones below that make only one call only pass the sender to the
        /// shared enter or leave helper and add no per-control step.
        /// </summary>
        private void ntb_game_kasr_azfactor_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void ntb_game_kasr_azfactor_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void ntb_game_ezafe_befactor_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void ntb_game_ezafe_befactor_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void ntb_game_mablaghe_kala_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void ntb_game_mablaghe_kala_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }


        /// <summary>
        /// Boxes set up with tb_ew on Enter are paired with tb_lw on Leave. The same pairing
        /// repeats for tb_idcast, tb_bankname, tb_bankshhesab, tb_tozihat, tb_0 and tb_summabchk.
        /// </summary>
        private void tb_idtot_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tb_idtot);
        }

        private void tb_idtot_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tb_idtot);
        }

        private void tb_idcast_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tb_idcast);
        }

        private void tb_idcast_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tb_idcast);
        }

        private void tb_bankname_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tb_bankname);

        }

        private void tb_bankname_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tb_bankname);

        }

        /// <summary>
        /// The check number box uses tb_num on entry, as ntb_mande does, rather than tb_ew.
        /// </summary>
        private void tb_chknumber_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_num(tb_chknumber);
        }

        private void tb_mablagh_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_mablagh_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        /// <summary>
        /// Uses the same tb_date helper as the main date box. Its Leave counterpart is
        /// tb_sarresid_Leave above, which validates the date.
        /// </summary>
        private void tb_sarresid_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_date(tb_sarresid);

        }

        private void tb_bankshhesab_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tb_bankshhesab);
        }

        private void tb_bankshhesab_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tb_bankshhesab);

        }

        private void tb_tozihat_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tb_tozihat);
        }

        private void tb_tozihat_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tb_tozihat);
        }

        private void bt_vorod_Enter(object sender, EventArgs e)
        {

        }

        private void bt_vorod_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The check grid is entered through dg_e and left through dg_l, both applied to
        /// dg_chkclose.
        /// </summary>
        private void dg_chk_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.dg_e(dg_chkclose);
        }

        private void dg_chk_Leave_1(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.dg_l(dg_chkclose);
        }

        private void tb_0_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tb_0);
        }

        private void tb_0_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tb_0);

        }

        private void tb_summabchk_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tb_summabchk);
        }

        private void tb_summabchk_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tb_summabchk);
        }

        private void ntb_kasre_takhfif_gamekala_Enter(object sender, EventArgs e)
        {

        }

        private void ntb_kasre_takhfif_gamekala_Leave(object sender, EventArgs e)
        {

        }

        
      

        private void ntb_kasre_takhfif_gamekol_Enter(object sender, EventArgs e)
        {
 
        }

        private void ntb_kasre_takhfif_gamekol_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// tb_yaddasht pairs tb_e on Enter with tb_l on Leave, unlike the tb_ew/tb_lw pairs above.
        /// </summary>
        private void tb_yaddasht_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_e(tb_yaddasht);
        }

        private void tb_yaddasht_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_l(tb_yaddasht);        
        }

        private void tb_horuf_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        /// <summary>
        /// The Enter handler for this box calls only enter, so tb_l here runs with no tb_e
        /// counterpart. tb_shomarehesab_Leave follows the same pattern.
        /// </summary>
        private void tb_horuf_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_l(tb_horuf);


        }

        private void tb_shomarehesab_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_shomarehesab_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_l(tb_shomarehesab);
        }

        private void tb_namekharidar_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_namekharidar_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void ntb_gamefactor_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);         
        }

        private void ntb_gamefactor_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void ntb_bedehi_azghabl_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void ntb_bedehi_azghabl_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void ntb_gamekol_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void ntb_gamekol_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }
        
        private void ntb_pardakhte_naghdi_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void ntb_takhfif_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(ntb_takhfif);
        }

        /// <summary>
        /// Validates the discount. A blank entry becomes "0". The text is rejected as non-numeric
        /// only if both the whole text and the text after its first character fail IsNumeric. A
        /// negative value gets its own message. An accepted value other than "0" triggers mab_chang
        /// before tb_lw.
        /// </summary>
        private void ntb_takhfif_Leave_1(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            
            // After this step the comma-free text is never empty, so the Substring(1) call below
            // always has at least one character to work on.
            if (string.IsNullOrEmpty(ntb_takhfif.Text.Replace(",","").Trim()))
            {
                ntb_takhfif.Text = "0";
            }
            // The && means Substring(1) runs only if the full text fails. For example, if
            // IsNumeric rejects "-200" because of the sign, "200" passes, so the entry falls
            // through to the specific negative-value message instead of this one.
            if (mainclass.IsNumeric(ntb_takhfif.Text.Replace(",",""),"",0,1) == false && mainclass.IsNumeric(ntb_takhfif.Text.Replace(",", "").Substring(1), "", 0, 1) == false)
            {
                MessageBox.Show("مبلغ تخفيف ارزش عددي ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_takhfif.Focus();
                ntb_takhfif.SelectAll();
            }
            else
            {
                // Any exception raised inside this block is caught and ignored, and execution
                // continues to the recalculation below.
                try
                {
                    if (ntb_takhfif.Text.Replace(",", "").Trim().Contains("-")==true)
                    {
                        MessageBox.Show("مبلغ تخفیف نمی تواند منفی باشد، لطفا آن را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        ntb_takhfif.Focus();
                        ntb_takhfif.SelectAll();
                        // Returning here skips both mab_chang and tb_lw, so a negative discount
                        // never reaches the totals.
                        return;

                    }
                }
                catch
                {
                }
                // The comparison is on the string, so only the exact text "0" skips recalculation.
                // For example, "00" or "0.0" still calls mab_chang.
                if (ntb_takhfif.Text.Replace(",","") != "0") mab_chang();
                CYVELIN.myclass.s.tb_lw(ntb_takhfif);
            }
        }

        private void darsad_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(darsad);
        }

        private void ntb_mande_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_num(ntb_mande);
        }

        private void ntb_mande_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void ntb_hagolamal_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(ntb_hagolamal);
        }

        /// <summary>
        /// Only replaces a blank entry with "0". Unlike its Enter handler, which calls enter and
        /// tb_ew, it calls neither leave nor tb_lw.
        /// </summary>
        private void ntb_hagolamal_Leave_1(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(ntb_hagolamal.Text.Replace(",", "").Trim()))
            {
                ntb_hagolamal.Text = "0";
            }
        }

        private void mcb_visitor_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void mcb_visitor_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void mcb_sandogh_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.cmbu_e(mcb_sandogh);
        }

        /// <summary>
        /// Text typed into the fund combo that matches no item leaves SelectedIndex at -1. In that
        /// case an error appears, focus returns, and cmbu_l is not called. An empty combo is
        /// accepted and passed to cmbu_l.
        /// </summary>
        private void mcb_sandogh_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (!String.IsNullOrEmpty(mcb_sandogh.Text.Trim()) && Convert.ToInt32(mcb_sandogh.SelectedIndex) == -1)
            {
                MessageBox.Show("لطفا صندوق را با دقت انتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                mcb_sandogh.Focus();
            }
            else CYVELIN.myclass.s.cmbu_l(mcb_sandogh);
        }

        private void cb_novee_factor_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.cmbu_e(cb_novee_factor);
        }

        private void cb_novee_factor_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.cmbu_l(cb_novee_factor);
        }

        private void close_Leave(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// The Pause key clears the check grid's sorting even when the grid is empty. The Delete
        /// key removes the current temporary check, unless the check is blocked, in which case its
        /// details dialog opens instead.
        /// </summary>
        private void dg_chk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_chkclose);

            
            // Returning on an empty grid keeps the Delete path from reading CurrentRow when there
            // is no row.
            if (dg_chkclose.RowCount == 0) return;
            int idtemp, shhasab, stut, idfax, idkarpardaz, idchk, use_in_other_doc;
            String message;
            show_data_chk frm;
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    idtemp=Convert.ToInt32(dg_chkclose.CurrentRow.Cells["idtemp"].Value);
                    // tb_shomarehesab.Text must hold an integer; otherwise Convert.ToInt32 throws
                    // before anything is deleted.
                    shhasab = Convert.ToInt32(tb_shomarehesab.Text);
                    stut = Convert.ToInt32(dg_chkclose.CurrentRow.Cells["stut"].Value);
                    // The idfax and idkarpardaz cells go through Nz with a "0" fallback before
                    // conversion, so cells with no link can still be converted.
                    idfax = Convert.ToInt32(mainclass.Nz(dg_chkclose.CurrentRow.Cells["idfax"].Value.ToString(), "0"));
                    idkarpardaz = Convert.ToInt32(mainclass.Nz(dg_chkclose.CurrentRow.Cells["idkarpardaz"].Value.ToString(), "0"));
                    idchk = Convert.ToInt32(dg_chkclose.CurrentRow.Cells["id_chk"].Value);
                    use_in_other_doc = 0;
                    // A zero id_chk skips the lookup and leaves use_in_other_doc at 0.
                    if (idchk != 0)
                    {
                        // Builds a filter that matches the same check in any other record. For
                        // example, idchk 57 and numfact_edit "1203" give " idchk=57  and
                        // numfact<>1203".
                        message = " idchk=" + idchk.ToString().Trim() + "  and numfact<>" +numfact_edit.ToString().Trim();
                        // Counts rows in fn_naghd() that match the filter. Any nonzero count marks
                        // the check as used elsewhere.
                        use_in_other_doc = mainclass.Dcount("id", "fn_naghd()",message );
                    }
                    // A check with stut 3, with a link through idfax or idkarpardaz, or found in
                    // another record is not deleted; its details dialog opens instead. The grid is
                    // refreshed after the dialog closes, and the handler returns.
                    if (stut == 3 || idfax != 0 || idkarpardaz != 0 || use_in_other_doc!=0)
                    {
                        frm=new show_data_chk(idchk);
                        frm.ShowDialog();
                        refresh_dg_chk();
                        return;
                    }
                    // The log entry, the refresh and the total recalculation run only when
                    // del_chktemp reports success.
                    if (run_sp.del_chktemp(idtemp, shhasab) == true)
                    {
                        // A deletion is logged only when tb_idnaghd holds a nonzero id; the text
                        // must parse as a 64-bit integer.
                        if (Convert.ToInt64(tb_idnaghd.Text) != 0)
                        {
                            String sh, bank, ashhasab, mab, pdate,message2;
                            // These cells are read from CurrentRow before refresh_dg_chk runs,
                            // while the grid still shows the deleted row. Moving the refresh above
                            // this point would read a different row or none at all.
                            sh = dg_chkclose.CurrentRow.Cells["sh"].Value.ToString();
                            bank = dg_chkclose.CurrentRow.Cells["bank"].Value.ToString();
                            ashhasab = dg_chkclose.CurrentRow.Cells["shhasab"].Value.ToString();
                            mab = dg_chkclose.CurrentRow.Cells["mab"].Value.ToString();
                            pdate = dg_chkclose.CurrentRow.Cells["paydate"].Value.ToString();
                            message2="";
                            message2 = "حذف چک با شماره سریال " + sh.Trim() + " و نام بانک-" + bank.Trim()
                                + " و شماره حساب " + ashhasab.Trim() + " به مبلغ " + mab.Trim() + " و تاریخ سررسید " + pdate.Trim() + " از ثبت شماره " + numfact_edit.Trim();
                            // Records a message with the check's serial, bank, account, amount and
                            // due date under numfact_edit and the account number.
                            run_sp.insert_yadfactor(message2, numfact_edit, Convert.ToInt32(tb_shomarehesab.Text));
                        }
                        // The grid is reloaded before summab_cal so that the check total is worked
                        // out without the removed row.
                        refresh_dg_chk();
                        summab_cal();
                        
                    }
                    break;

            }
        }

        /// <summary>
        /// Enter moves to the first enabled box among cmb_l5, cmb_l6 and the cash payment box,
        /// skipping the combos that are disabled. SuppressKeyPress keeps the Enter key from
        /// reaching the date box itself.
        /// </summary>
        private void tb_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                if (cmb_l5.Enabled)
                {
                    cmb_l5.Focus();
                }
                else if (cmb_l6.Enabled)
                {
                    cmb_l6.Focus();
                }
                else
                {
                    ntb_pardakhte_naghdi.Focus();
                }

            }
        }       

        /// <summary>
        /// The Delete key clears the selection by setting SelectedIndex to -1, leaving the combo
        /// empty.
        /// </summary>
        private void cmb_l6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                ntb_pardakhte_naghdi.Focus();
            }
            if (e.KeyCode == Keys.Delete)
            {
                cmb_l6.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Follows the same chain as tb_date_KeyDown, starting one step later: cmb_l6 if enabled,
        /// otherwise the cash payment box.
        /// </summary>
        private void cmb_l5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                if (cmb_l6.Enabled)
                {
                    cmb_l6.Focus();
                }
                else
                {
                    ntb_pardakhte_naghdi.Focus();
                }
            }
            if (e.KeyCode == Keys.Delete)
            {
                cmb_l5.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// F4, F5 and F6 copy sum_kala_az, ntb_mande or tb_sum_av_ma into the payment box. Only the
        /// F6 source has its commas removed; the Leave handler strips commas before validating
        /// either way. Enter continues the chain to the fund combo.
        /// </summary>
        private void ntb_pardakhte_naghdi_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    mcb_sandogh.Focus();
                    e.SuppressKeyPress = true;
                    break;
                case Keys.F4:
                    ntb_pardakhte_naghdi.Text = sum_kala_az.Text;
                    break;
                case Keys.F5:
                    ntb_pardakhte_naghdi.Text = ntb_mande.Text;
                    break;
                case Keys.F6:
                    ntb_pardakhte_naghdi.Text = tb_sum_av_ma.Text.Replace(",","");
                    break;
            }
        }

        /// <summary>
        /// Continues the entry chain: the fund combo leads to the discount box.
        /// </summary>
        private void mcb_sandogh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                ntb_takhfif.Focus();
            }
        }

        

        

        /// <summary>
        /// Fills the discount from the same three totals as the payment box. F4 and F5 read the
        /// controls' Value, and every source goes through Nz with a "0" fallback. Enter moves on to
        /// ntb_ref.
        /// </summary>
        private void ntb_takhfif_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F4:
                    ntb_takhfif.Text = mainclass.Nz(sum_kala_az.Value.ToString(), "0");
                    break;
                case Keys.F5:
                    ntb_takhfif.Text = mainclass.Nz(ntb_mande.Value.ToString(), "0");
                    break;
                case Keys.F6:
                    ntb_takhfif.Text = mainclass.Nz(tb_sum_av_ma.Text.Replace(",",""), "0");
                    break;
                case Keys.Enter:
                    e.SuppressKeyPress = true;
                    ntb_ref.Focus();
                    break;
            }
        }

       

        private void darsad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cb_novee_factor.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void mcb_visitor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ntb_hagolamal.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// When globalvarable.vers is 5, the route goes through tb_daybazpardakht. Every other
        /// value jumps straight to tb_sec_nam.
        /// </summary>
        private void ntb_hagolamal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                if (globalvarable.vers == 5)
                {
                    tb_daybazpardakht.Focus();
                }
                else
                {
                    tb_sec_nam.Focus();
                }
            }
        }
        private void tb_daybazpardakht_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                tb_sec_nam.Focus();
            }
        }

        private void tb_yaddasht_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                bt_sabt.Focus();
            }
        }

        /// <summary>
        /// Pressing Enter on the save button moves focus to bt_enseraf instead of clicking the
        /// button.
        /// </summary>
        private void bt_sabt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                bt_enseraf.Focus();
            }
        }

        /// <summary>
        /// The remaining amount leads to the visitor combo, which in turn leads to ntb_hagolamal.
        /// </summary>
        private void ntb_mande_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                mcb_visitor.Focus();
            }
        }

        /// <summary>
        /// The invoice type combo leads to tb_shfactor. darsad_KeyDown feeds into this combo.
        /// </summary>
        private void cb_novee_factor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                tb_shfactor.Focus();
            }
        }

        /// <summary>
        /// The check entry chain runs tb_bankname, tb_chknumber, tb_mablagh, tb_sarresid,
        /// tb_bankshhesab, then tb_sayad. tb_tozihat leads on to bt_vorod.
        /// </summary>
        private void tb_bankname_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
               tb_chknumber.Focus();

            }
        }

        private void tb_chknumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;

                tb_mablagh.Focus();

            }
        }

        /// <summary>
        /// F4, F5 and F6 fill the check amount from the same totals, with a "0" fallback through
        /// Nz. Enter moves on to the due date.
        /// </summary>
        private void tb_mablagh_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F4:
                    tb_mablagh.Text = mainclass.Nz(sum_kala_az.Value.ToString(), "0");
                    break;
                case Keys.F5:
                    tb_mablagh.Text = mainclass.Nz(ntb_mande.Value.ToString(), "0");
                    break;
                case Keys.F6:
                    tb_mablagh.Text = mainclass.Nz(tb_sum_av_ma.Text.Replace(",",""), "0");
                    break;
                case Keys.Enter:
                    tb_sarresid.Focus();
                    break;
            }
        }

        private void tb_sarresid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                tb_bankshhesab.Focus();
            }
        }

        private void tb_bankshhesab_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                tb_sayad.Focus();
            }
        }

        private void tb_tozihat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
            bt_vorod.Focus();
            }
        }

        private void dg_chk_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dg_chk_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
            
        }
        

        

        /// <summary>
        /// Pause clears the expense grid's sorting. Enter goes to the date box when it is enabled
        /// and to tb_monprice otherwise.
        /// </summary>
        private void dg_hazine_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_hazineclose);

            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                if (tb_date.Enabled)
                {
                    tb_date.Focus();
                }
                else
                {
                    tb_monprice.Focus();
                }
            }
        }

        /// <summary>
        /// A right click opens frmgridxsetting for this grid as a modeless window, so the form
        /// stays usable while it is open.
        /// </summary>
        private void dg_hazine_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting ss = new frmgridxsetting(dg_hazineclose);
                ss.Show();
                
            }
        }

        private void dg_chk_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting ss = new frmgridxsetting(dg_chkclose);
                ss.Show();

            }
        }

        /// <summary>
        /// Hands the closed form to myclass.s.frm_close.
        /// </summary>
        private void close_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void ntb_pardakhte_naghdi_Click(object sender, EventArgs e)
        {

        }

        private void tb_shfactor_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_shfactor);
        }

        private void tb_daybazpardakht_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_hagolamal_Click(object sender, EventArgs e)
        {

        }

        private void tb_bankshhesab_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A blank entry becomes "0". Any minus sign anywhere in the text is rejected and focus is
        /// returned. No other numeric check is made here.
        /// </summary>
        private void tb_daybazpardakht_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (String.IsNullOrEmpty(tb_daybazpardakht.Text.Replace(",", "").Trim()))
            {
                tb_daybazpardakht.Text = "0";
            }
            if (tb_daybazpardakht.Text.Contains("-"))
            {
                MessageBox.Show("عدد منفی قابل قبول نمی باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_daybazpardakht.Focus();
                tb_daybazpardakht.SelectAll();
            }
            
        }

        /// <summary>
        /// Writes an edited expense grid cell back to dbo.closetmp, using the row's id cell as the
        /// key. A yad edit is stored directly. A mab edit is stored, then the add and deduct totals
        /// are summed again from closetmp and mab_chang runs, so the form's totals follow the new
        /// amount.
        /// </summary>
        private void dg_hazineclose_CellEdited(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (dg_hazineclose.RowCount > 0)
            {
                if (dg_hazineclose.CurrentColumn.Key == "yad")
                {
                    // Single quotes in the note are doubled to keep the SQL literal intact; for
                    // example, it's becomes it''s.
                    mainclass.runsql("update dbo.closetmp set yad='" + (dg_hazineclose.GetRow().Cells["yad"].Text ?? "").Replace("'", "''") + "' where id="+dg_hazineclose.GetRow().Cells["id"].Value);
                }
                else if (dg_hazineclose.CurrentColumn.Key == "mab")
                {
                    // An empty amount is reported, the cell is reset to 0 in the grid only, and
                    // the handler returns. The stored mab and the totals are left as they were.
                    if (mainclass.Nz(dg_hazineclose.GetRow().Cells["mab"].Text.ToString(),"") == "")
                    {
                        MessageBox.Show("مبلغ   " + dg_hazineclose.GetRow().Cells["mab"].Text.ToString()  + "   قابل قبول نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        dg_hazineclose.GetRow().Cells["mab"].Value = 0;
                        return;
                    }
                    // Convert.ToDecimal requires the cell text to parse as a decimal; otherwise it
                    // throws before the update runs.
                    mainclass.runsql("update dbo.closetmp set mab=" + Convert.ToDecimal(dg_hazineclose.GetRow().Cells["mab"].Text) + " where id=" + dg_hazineclose.GetRow().Cells["id"].Value);
                    System.Data.DataSet ds_ezafe, ds_kasr;
                    // Amounts whose idmoin belongs to an obdato row with st_obdato 3 are summed as
                    // additions; st_obdato 4 marks deductions in the next query.
                    ds_ezafe = mainclass.selsql("select sum(mab) as ezafe from closetmp where  idmoin in (select id from obdato where st_obdato=3)");
                    ds_kasr = mainclass.selsql("select sum(mab) as kasr from closetmp where  idmoin in (select id from obdato where st_obdato=4)");
                    
                    
                    if (ds_ezafe.Tables[0].Rows.Count > 0)
                    {
                        
                        // A SUM with no matching rows still returns one row holding NULL, so Nz
                        // with "0" turns that case into a total of 0.
                        ntb_game_ezafe_befactor.Value = Convert.ToDecimal(mainclass.Nz(ds_ezafe.Tables[0].Rows[0]["ezafe"].ToString(),"0"));
                        
                    }
                    else
                    {
                        ntb_game_ezafe_befactor.Value = 0;
                    }
                    if (ds_kasr.Tables[0].Rows.Count > 0)
                    {
                        
                        ntb_game_kasr_azfactor.Value = Convert.ToDecimal(mainclass.Nz(ds_kasr.Tables[0].Rows[0]["kasr"].ToString(),"0"));
                        
                    }
                    else
                    {
                        ntb_game_kasr_azfactor.Value = 0;
                    }
                    // Runs only after both totals are refreshed, so mab_chang sees the new add and
                    // deduct values.
                    mab_chang();
                    
                }
            }
        }

        
    }
}
