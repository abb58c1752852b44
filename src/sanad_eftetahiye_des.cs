/*
 * Validates and records lines of a document on this form and then saves the document. Field
 * handlers keep ntb_bed and ntb_bas numeric and comma-formatted, zero one amount box when the
 * other is left non-zero, and move focus on Return. uiButton1_Click checks one line and writes it
 * with run_sp.newsanadins2_efte_sp, using the account ids that set_sarfasl stores in idkol_dg,
 * idmoin_dg and idtafseal_dg. bt_sabt_Click checks the lines returned by the server and the form
 * totals, then saves the document and runs run_tasvia. Most server steps call newsanad_efte_sp
 * with an @st code, opening and closing the shared conn around each call.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
using CYVELIN;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX.EditControls;

namespace CYVELIN
{
    public partial class sanad_eftetahiye
        : orginal1
    {
//****************************رويداد تغيير قيمت ارز
        private void tb_monprice_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // A blank or whitespace-only rate box is turned into "0" first, so the numeric check
            // below only rejects text that is present but not a number, and an emptied box never
            // triggers the message.
            if (String.IsNullOrEmpty(tb_monprice.Text.Trim()))
            {
                tb_monprice.Text = "0";
            }
            if (!mainclass.IsNumeric(tb_monprice.Text, "", 0, 1))
            {
                MessageBox.Show("لطفا قیمت ارز را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
                // On bad input focus is pulled back and the text selected so the user can retype
                // it at once; the return leaves the box holding the rejected text.
                tb_monprice.Focus();
                tb_monprice.SelectAll();
                return;
            }
         
        }
//****************************رويداد ورود به کنترل شرح
        private void tb_sharh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_sharh);
            // Puts the caret after any existing description so typing continues at the end of it;
            // empty text needs no move because position 0 is already the end.
            if (tb_sharh.Text.Length != 0)
            {
                tb_sharh.SelectionStart = tb_sharh.Text.Length; 
            }
        }
//****************************رويداد فشار كليد
        private void tb_sharh_KeyDown(object sender, KeyEventArgs e)
        {
            // Return walks the controls in a fixed order: tb_sharh, then chbx_del_sharh, then
            // ntb_bed, then ntb_bas, then btn_sabt_newsanad, with disabled amount boxes skipped by
            // the handlers below.
            if (e.KeyCode == Keys.Return)
            {
                chbx_del_sharh.Focus();
            }
        }
//****************************رويداد خروج از کنترل شرح
        private void tb_sharh_Leave(object sender, EventArgs e)
        {
                myclass.s.leave(sender);
                myclass.s.tb_lw(tb_sharh);
        }
//****************************رويداد فشار کليد كنترل حذف شرح
        private void chbx_del_sharh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // ntb_bed is skipped when disabled and focus goes straight to ntb_bas.
                if (ntb_bed.Enabled) ntb_bed.Focus();
                else ntb_bas.Focus();
            }
        }
//****************************رويداد ورود به كنترل بدهكار
        private void ntb_bed_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            
        }
//****************************رويداد فشار كليد
        private void ntb_bed_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (ntb_bas.Enabled) ntb_bas.Focus();
                else btn_sabt_newsanad.Focus();
            }
        }
//****************************رويداد خروج از كنترل
        private void ntb_bed_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // Commas are removed before the check because ntb_bed_TextChanged reformats the box
            // through num_format; the bare number is what IsNumeric sees.
            if (!mainclass.IsNumeric(ntb_bed.Text.Replace(",", ""), "", 0, 1))
            {
                MessageBox.Show("لطفا مبلغ را اصلاح كنيد");
                ntb_bed.Focus();
                return;
            }
            // A non-zero amount here zeroes ntb_bas, so a line carries its amount in one box only;
            // e.g. leaving ntb_bed at "1,500" sets ntb_bas to "0", while leaving it at "0" leaves
            // ntb_bas untouched.
            if (Convert.ToDecimal(mainclass.Nz(ntb_bed.Text.Replace(",", ""), "0")) != 0)
            {
                ntb_bas.Text = "0";
            }
        }
//****************************رويداد تغيير مبلغ
        private void ntb_bed_TextChanged(object sender, EventArgs e)
        {
            // Runs on every edit while the comma-free text is numeric: tb_behorouf is refreshed
            // from AdadBeHoruf of that value, the box is rewritten by num_format, and the caret is
            // moved to the end so further typing continues after the reformatted digits.
            if (mainclass.IsNumeric(ntb_bed.Text.Replace(",", "").ToString(), "", 0, 1))
            {
                tb_behorouf.Text = mainclass.AdadBeHoruf(ntb_bed.Text.Replace(",", "").ToString());
                ntb_bed.Text = mainclass.num_format(ntb_bed.Text);
                ntb_bed.Select(ntb_bed.Text.Length, 0);
            }

        }
//****************************رويداد ورود به کنترل بستانکار
        private void ntb_bas_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            
        }
//****************************رويداد فشار کليد
        private void ntb_bas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_sabt_newsanad.Focus();
            }
        }
//****************************رويداد خروج از كنترل
        private void ntb_bas_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!mainclass.IsNumeric(ntb_bas.Text.Replace(",", ""), "", 0, 1))
            {
                MessageBox.Show("لطفا مبلغ را اصلاح كنيد");
                ntb_bas.Focus();
                return;
            }

            // Mirror of ntb_bed_Leave: a non-zero ntb_bas resets ntb_bed to "0", keeping the two
            // amount boxes exclusive.
            if (Convert.ToDecimal(mainclass.Nz(ntb_bas.Text.Replace(",", ""), "0")) != 0)
            {
                ntb_bed.Text = "0";
            }

        }
//**************************** رويداد تغيير مبلغ بستانکار
        private void ntb_bas_TextChanged(object sender, EventArgs e)
        {
            // Same steps as ntb_bed_TextChanged, so tb_behorouf always shows whichever amount box
            // was edited last.
            if (mainclass.IsNumeric(ntb_bas.Text.Replace(",", "").ToString(), "", 0, 1))
            {
                tb_behorouf.Text = mainclass.AdadBeHoruf(ntb_bas.Text.Replace(",", "").ToString());
                ntb_bas.Text = mainclass.num_format(ntb_bas.Text);
                ntb_bas.Select(ntb_bas.Text.Length, 0);
            }
        }
//****************************رويداد ثبت اطلاعات يك رديف سند
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // s and m fill the six counter arguments of newsanadins2_efte_sp (s, s-1, s-1, m, m+1,
            // m+1); both are derived from column m of the first table returned by @st 15.
            int s, m;

            // Checks run in this order and each one returns before anything is written: period
            // permission, chktaid(1), a chosen idkol_dg, cup2 permission at the chosen level,
            // visitor, description, then the two amounts.
            DataSet ds = new DataSet();
            //************************* بررسي دسترسي ثبت سند
            if (run_sp.chk_permis_sanad() == false)
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // A true result from chktaid(1) blocks adding lines; bt_delete_Click applies the same
            // guard before removing one.
            if (main.chktaid(1) == true)
            {
                MessageBox.Show("اين ثبت تاييد شده است و امكان تغيير در آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // idkol_dg stays 0 until an account is picked in dg_sarfasl_newsanad_eft and
            // set_sarfasl copies it from the tafseal record.
            if (idkol_dg == 0)
            {
                MessageBox.Show("لطفا سر فصل را انتخاب  كنيد");
                dg_sarfasl_newsanad_eft.Focus();
                return;
            }
            // Permission is checked at the most specific level chosen: detail (level 3) if set,
            // otherwise obdato (level 2), otherwise kol (level 1).
            if (idtafseal_dg != 0)
            {
                //************************************ بررسي مجوز ثبت
                if (mainclass.cup2(idtafseal_dg, 3, 1, 0) == false)
                {
                    MessageBox.Show("شما مجوز ثبت جدید برای این سرفصل را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            }
            else if (idmoin_dg != 0)
            {
                if (mainclass.cup2(idmoin_dg, 2, 1, 0) == false)
                {
                    MessageBox.Show("شما مجوز ثبت جدید برای این سرفصل را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            }
            else
            {
                if (mainclass.cup2(idkol_dg, 1, 1, 0) == false)
                {
                    MessageBox.Show("شما مجوز ثبت جدید برای این سرفصل را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            }
            //******************************************** اگر نوع 1 است
            if (idkol_dg == 1)
            {
                // Only lines with idkol_dg exactly 1 call rpti.userset and, when
                // globalvarable.use_visitor is on, must have a visitor chosen; SelectedIndex -1
                // means nothing is selected in mcb_visitor.
                rpti.userset();
                //******************************** بررسي استفاده از ويزيتور
                if (globalvarable.use_visitor == true)
                {
                    if (mcb_visitor.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا نام ويزيتور را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        mcb_visitor.Focus();
                        return;
                    }
                }
            }
            //************************************* بررسي شرح
            if (String.IsNullOrEmpty(tb_sharh.Text.Trim()))
            {
                MessageBox.Show("لطفا شرح را وارد كنيد");
                tb_sharh.Focus();
                return;
            }
            //********************** مبلغ بدهکار
            if (!mainclass.IsNumeric(ntb_bed.Text.Replace(",", "").Trim(), "", 0, 0))
            {
                MessageBox.Show("لطفا مبلغ بدهكار را اصلاح كنيد");
                ntb_bed.Focus();
                ntb_bed.SelectAll();
                return;
            }
            // Each amount is checked for being numeric, then non-negative, then at most
            // 999999999999 (12 digits); a numeric or sign problem in ntb_bed is reported before
            // ntb_bas, but the size check for ntb_bas comes first.
            if (Convert.ToDecimal(ntb_bed.Text.Replace(",", "").Trim()) < 0)
            {
                MessageBox.Show("مبلغ بدهكار نمي تواند كوچكتر از صفر باشد");
                ntb_bed.Focus();
                ntb_bed.SelectAll();
                return;
            }
            //********************************** مبلغ بستانکار
            if (!mainclass.IsNumeric(ntb_bas.Text.Replace(",", "").Trim(), "", 0, 0))
            {
                MessageBox.Show("لطفا مبلغ بستانكار را اصلاح كنيد");
                ntb_bas.Focus();
                ntb_bas.SelectAll();
                return;
            }
            if (Convert.ToDecimal(ntb_bas.Text.Replace(",", "").Trim()) < 0)
            {
                MessageBox.Show("مبلغ بستانكار نمي تواند كوچكتر از صفر باشد");
                ntb_bas.Focus();
                ntb_bas.SelectAll();
                return;
            }
            //********************************
            if (Convert.ToDecimal(ntb_bas.Text.Replace(",", "").Trim()) > (decimal)999999999999)
            {
                MessageBox.Show("مبلغ بستانكار نمي تواند بزرگتر از 12 رقم باشد");
                ntb_bas.Focus();
                ntb_bas.SelectAll();
                return;
            }
            //***********************************
            if (Convert.ToDecimal(ntb_bed.Text.Replace(",", "").Trim()) > (decimal)999999999999)
            {
                MessageBox.Show("مبلغ بدهكار نمي تواند بزرگتر از 12 رقم باشد");
                ntb_bed.Focus();
                ntb_bed.SelectAll();
                return;
            }
            // Negatives are already rejected, so a zero sum means both boxes are zero; e.g. 0 + 0
            // stops here, while 0 + 250 passes.
            if ((Convert.ToDecimal(ntb_bas.Text.Replace(",", "").Trim())) + (Convert.ToDecimal(ntb_bed.Text.Replace(",", "").Trim())) == 0)
            {
                MessageBox.Show("لطفا مبلغ را وارد كنيد");
                ntb_bas.Focus();
                return;
            }
            //********************************* تاریخ سیستم
            DateTime dattim = System.DateTime.Now;
            //*********************************

            #region "newsanad_efte_sp;15"
            try
            {
                // @st 15 returns the table whose first row's column m feeds s and m. A
                // SqlException is shown and logged and any other exception only logged; neither is
                // rethrown, and the method then goes on to read ds.
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "newsanad_efte_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 15);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "newsanad_efte_sp", extention.setlenformsg(ex.Message), "15");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,uiButton1_Click()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
            #endregion

            // SelectedIndex + 2 equals 3 only for index 1; then s is column m plus 2, e.g. m = 7
            // gives s = 9 and the s-1 arguments 8. Any other index gives s = 0 and s-1 = -1.
            if ((cb_amaliat.SelectedIndex + 2) == 3)
            {
                s = Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["m"].ToString(), "0")) + 1 + 1;
            }
            else
            {
                s = 0;
            }

            // m becomes column m plus 1 when the table has rows, else 0; e.g. column m = 7 gives m
            // = 8 and the m+1 arguments 9.
            if (ds.Tables[0].Rows.Count != 0)
            {
                m = Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["m"].ToString(), "0")) + 1;
            }
            else
            {
                m = 0;
            }

            // All three date arguments take the single dattim captured before the server call. The
            // amounts go in as Int64 with commas removed, the visitor, cmb_l5 and cmb_l6
            // selections through Convert.ToInt32 of SelectedValue, and the rate from tb_monprice;
            // a false result stops here and keeps every input as typed.
            if (run_sp.newsanadins2_efte_sp(0, idkol_dg, 0, 0, idmoin_dg, 0, 0, idtafseal_dg, 0, 0, tb_sharh.Text.Trim(), "", "", Convert.ToInt64(ntb_bed.Text.Replace(",", "")), 0, 0, Convert.ToInt64(ntb_bas.Text.Replace(",", "")), 0, 0, 1, 0, 0, "", "", "", "", "", "", "", "", "", dattim, dattim, dattim, 0, 0, 0, s, s - 1, s - 1, m, m + 1, m + 1, Convert.ToInt32(mcb_visitor.SelectedValue), Convert.ToInt32(cmb_l5.SelectedValue), Convert.ToInt32(cmb_l6.SelectedValue),
                 Convert.ToDecimal(mainclass.Nz(tb_monprice.Text, "0")))==false)
                          {
                              MessageBox.Show("عمليات به شكست مواجه شد");
                              return;
                          }
                          // After a successful insert the form is readied for the next line:
                          // chksum runs, cb_amaliat returns to index 0, both amounts become "0"
                          // and are re-enabled, the description is cleared only when
                          // chbx_del_sharh is checked, list_select runs and focus goes back to the
                          // account grid.
                          chksum();
                          cb_amaliat.SelectedIndex = 0;
                          ntb_bed.Text = "0";
                          ntb_bas.Text = "0";
                          //******************************
                          if (chbx_del_sharh.Checked)
                              tb_sharh.Text = "";
                          //**************
                          ntb_bed.Enabled = true;
                          ntb_bas.Enabled = true;
                          //**********************
                          list_select();
                          dg_sarfasl_newsanad_eft.Focus();
        }
//****************************
        private void dg_listsand_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_listsand_eft);
        }
//****************************
        private void dg_listsand_KeyDown(object sender, KeyEventArgs e)
        {
            // Left clears sstr, sets tb_search to "%%" and reloads the list; F2 saves the document
            // through bt_sabt_Click and F3 adds a line through uiButton1_Click, both receiving the
            // KeyEventArgs as plain EventArgs. Escape is matched and does nothing.
            switch (e.KeyCode)
            {
                case Keys.Left:
                    sstr = "";
                    tb_search.Text = "%%";
                    refresh_dg_listsanad();
                    break;
                case Keys.Escape:
                    break;
                case Keys.F2:
                    bt_sabt_Click(sender, e);   //ثبت
                    break;
                case Keys.F3:
                    uiButton1_Click(sender, e); //ثبت سند
                    break;
            }
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_listsand_eft);
        }
//****************************
        private void dg_listsand_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_listsand_eft);
        }
//****************************رويداد کليک دکمه ثبت
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            if (run_sp.chk_permis_sanad() == false)
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            DataSet ds = new DataSet();
            // ch records whether an existing document number from tb_shsanad is reused; it picks
            // newsanadins_edit_efte_sp over newsanadins_efte_sp below and is passed to both.
            bool ch = false;
            #region "newsanad_efte_sp;9"
            try
            {
            // @st 9 returns two tables: the first holds a count in column c, the second the stored
            // rows with idkol, bed and idtafseal.
            conn.Open();
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = "newsanad_efte_sp";
            cmd.CommandTimeout = 15000;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@st", 9);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            ds.Clear();
            da.Fill(ds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "newsanad_efte_sp", extention.setlenformsg(ex.Message), "9");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
            #endregion

            // A count of 0 ends the save with no message.
            if (Convert.ToInt32(ds.Tables[0].Rows[0]["c"]) == 0) return;

            // Every row with idkol 1 and a non-zero bed is checked by naghdcr against its
            // idtafseal; the first row that fails stops the save, and naghdcr has already shown
            // its own message.
            for (int i = 0; i <= ds.Tables[1].Rows.Count - 1; i++)
            {
                int idkpl = Convert.ToInt32(mainclass.Nz(ds.Tables[1].Rows[i]["idkol"].ToString(), "0"));
                decimal mbed = Convert.ToDecimal(mainclass.Nz(ds.Tables[1].Rows[i]["bed"].ToString(), "0"));
                int idtaf = Convert.ToInt32(mainclass.Nz(ds.Tables[1].Rows[i]["idtafseal"].ToString(), "0"));
                if (idkpl == 1 && mbed != 0)
                {
                    if (naghdcr(idtaf, mbed) != true)
                    {
                        return;
                    }
                }
            }

            //******************************** این سند تراز نيست
            if (Convert.ToDecimal(ntb_bed2.Text.Trim()) != Convert.ToDecimal(ntb_bes2.Text.Trim()))
            {
                // Reached when the totals in ntb_bed2 and ntb_bes2 differ, e.g. 5000 against 4500.
                MessageBox.Show("اين ثبت تراز نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            //****************************** تاریخ
            if (!main.isdatep(tb_dat1.Text))
            {
                MessageBox.Show("لطفا تاريخ را اصلاح كنيد");
                tb_dat1.Focus();
                tb_dat1.SelectAll();
                return;
            }
            // معلوم شدن شماره سند
            double numsanad = 0;
            // A non-blank tb_shsanad with a non-zero value is reused as the number and sets ch; a
            // blank box asks run_sp.numf for a new number. A box holding "0" leaves numsanad at 0
            // and ch false without calling numf.
            if (!String.IsNullOrEmpty(tb_shsanad.Text.Trim()))
            {
                if (Convert.ToInt32(tb_shsanad.Text) != 0)
                {
                    ch = true;
                    numsanad = Convert.ToDouble(tb_shsanad.Text);
                }
            }
            else
            {
                ch = false;
                numsanad = run_sp.numf();
            }

            // The number reaches the procedures both as ryal (Int64) and as the string sorsn; the
            // other arguments are fixed values plus the current user's id and name from rpti.
            long ryal = Convert.ToInt64(numsanad);
            decimal bd2 = Convert.ToDecimal(ntb_bed2.Text);
            decimal bs2 = Convert.ToDecimal(ntb_bes2.Text);
            DateTime dat1 = main.ptoe(tb_dat1.Text);
            int sty = 0;
            string cod = "";
            int aks = 0;
            int tyk = 0;
            int rad = 1;
            string sorsn = numsanad.ToString();
            int usi = rpti.curuserid();
            string us = rpti.curusernam();

            int port;
            // readidpc1 returns port through its out parameter; when it reports failure only a
            // message is shown and no save is attempted.
            if (run_sp.readidpc1(out port) == false)
            {
                MessageBox.Show("اشكال در اجراي تابع readidpc1");
            }
            else
            {
                int chp = port;
                int thesanadkhodakar = 0;
                if (ch == false)
                {
                    thesanadkhodakar = run_sp.newsanadins_efte_sp(ryal, bd2, bs2, dat1, sty, cod, aks, tyk, rad, sorsn, usi, us, chp, ch);
                }
                else
                {
                    thesanadkhodakar = run_sp.newsanadins_edit_efte_sp(ryal, bd2, bs2, dat1, sty, cod, aks, tyk, rad, sorsn, usi, us, chp, ch);
                }

                // tb_shsanad is reset to "0" whatever the procedure returned.
                tb_shsanad.Text = "0";
            // Results 1 and 2 each get their own failure message; any other value counts as
            // success, after which run_tasvia runs for this number, the number is shown and the
            // form closes.
            if (thesanadkhodakar == 1)
                    {
                        MessageBox.Show("اين ثبت موقت قابل ثبت نيست چون مانده بانك منفي مي گردد");
                    }
                    else if (thesanadkhodakar == 2)
                    {
                        MessageBox.Show("عمليات با شكست مواجه شد");
                    }
                    else
                    {
                        MessageBox.Show("عمليات با موفقيت انجام شد");
                        run_tasvia(numsanad.ToString());
                        MessageBox.Show(" شماره ثبت موقت " + numsanad.ToString());
                        Close();
                    }
            }              
        }
//****************************رويداد دکمه حذف
        private void bt_delete_Click(object sender, EventArgs e)
        {
            //********************** بررسي دسترسي ثبت سند
            if (run_sp.chk_permis_sanad() == false)
            {
                MessageBox.Show("امکان ثبت در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // Same period and chktaid(1) guards as uiButton1_Click, checked before any row is
            // touched.
            if (main.chktaid(1) == true)
            {
                MessageBox.Show("اين ثبت تاييد شده است و امكان تغيير در آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // Acts on the current row of dg_listsand_eft only: a non-numeric id cell returns
            // silently, and the user must confirm before the server is called.
            if (dg_listsand_eft.RecordCount > 0)
            {
                if (!mainclass.IsNumeric(dg_listsand_eft.GetRow().Cells["id"].Value.ToString(), "", 0, 0)) return;
                int idpo = Convert.ToInt32(mainclass.Nz(dg_listsand_eft.GetRow().Cells["id"].Value.ToString(), "0"));
               
                if (MessageBox.Show("آيا از حذف رديف مطمئن هستيد", "توجه", MessageBoxButtons.YesNo) == DialogResult.No) return; 
                 int chash = 0;

                bool bcom = (((chash  == 3) || (chash == 4)) || (chash == 15));

                if (bcom)
                {
                    MessageBox.Show("بر روی این چک عملیات انجام شده است و امکان حذف آن نمی باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                #region "newsanad_efte_sp;1"
                    try
                    {
                        // @st 1 removes the row by @id on the server first; on any exception the
                        // method returns before touching the grid, so the grid row is deleted and
                        // totals rechecked only after the call completes.
                        conn.Open();
                        SqlCommand cmd = conn.CreateCommand();
                        cmd.CommandText = "newsanad_efte_sp";
                        cmd.CommandTimeout = 15000;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@st", 1);
                        cmd.Parameters.AddWithValue("@id", idpo);
                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "newsanad_efte_sp", extention.setlenformsg(ex.Message), "1");
                        return;
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,bt_delete_Click()", extention.setlenformsg(ex.Message), "");
                        return;
                    }
                    finally
                    {
                        conn.Close();
                    }
                    dg_listsand_eft.CurrentRow.Delete();
                    chksum();
                    MessageBox.Show("حذف شد");
                #endregion
            }         
        }
//**********************************************
        private void set_sarfasl()
        {
            // This requires a current row in the account grid and a matching tafseal record. Kol
            // and obdato are taken from that record.
            int idte = Convert.ToInt32(dg_sarfasl_newsanad_eft.GetRow().Cells["id"].Value);
            // Only idtafseal_dg comes from the grid cell; idkol_dg, idmoin_dg and tafsealnam_dg
            // are copied from the first row the query returns.
            DataSet ds = new DataSet();
            ds = mainclass.selsql("select * from tafseal where id=" + idte);
            idkol_dg = Convert.ToInt32(ds.Tables[0].Rows[0]["idkol"].ToString());
            idmoin_dg = Convert.ToInt32(ds.Tables[0].Rows[0]["idmoin"].ToString());
            idtafseal_dg = idte;
            tafsealnam_dg = ds.Tables[0].Rows[0]["nam"].ToString();
            // These checks only enable cmb_l5, cmb_l6 and mcb_visitor when count_level5,
            // count_level6 and count_level4 are non-zero; a zero count leaves the control as it
            // was.
            if (mainclass.count_level5() != 0)
            {
                cmb_l5.Enabled = true;
            }
            if (mainclass.count_level6() != 0)
            {
                cmb_l6.Enabled = true;
            }
            if (mainclass.count_level4() != 0)
            {
                mcb_visitor.Enabled = true;
            }
        }
//*************************
        private bool naghdcr(int id,decimal mab)
        {
            // res starts at 0, so after an exception the method returns true; only an @res output
            // of 1 from @st 19 shows the message and returns false.
            int res = 0;
            int st = 19;
            #region "newsanad_efte_sp;19"
            try
            {    
               conn.Open();
               SqlCommand cmd = conn.CreateCommand();
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.CommandText = "newsanad_efte_sp";
               cmd.CommandTimeout = 15000;
               cmd.Parameters.AddWithValue("@st", st);
               cmd.Parameters.AddWithValue("@id", id);
               cmd.Parameters.AddWithValue("@mab_naghd", mab);
               SqlDataAdapter da = new SqlDataAdapter(cmd);
               // @res is declared as an output parameter and read from the command after
               // ExecuteNonQuery, with @id and @mab_naghd as the inputs being tested.
               SqlParameter paramans = cmd.Parameters.Add("@res", SqlDbType.Int);
               paramans.Direction = ParameterDirection.Output;
               cmd.ExecuteNonQuery();
               res = (int)cmd.Parameters["@res"].Value;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "newsanad_efte_sp", extention.setlenformsg(ex.Message), "19");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,naghdcr()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
            #endregion
                if (res == 1) //شرط انجام عمليات بازرگاني
            {
                    MessageBox.Show("بدهي بيش از اعتبار", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return false;
            }
                return true;

        }

//*************************
        private void run_tasvia(string numfact)
        {
            // Uses its own local connection built from mainclass.ConString instead of the form's
            // conn; the local name hides that field within this method.
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            #region "newsanad_efte_sp;18"
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "newsanad_efte_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 18);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "newsanad_efte_sp", extention.setlenformsg(ex.Message), "18");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,run_tasvia()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
            #endregion
            // @st 18 with the document number as @numfact returns idtafseal rows; run_sp.tasvia is
            // called once per row in row order, and an empty result does nothing.
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    run_sp.tasvia(Convert.ToInt32(ds.Tables[0].Rows[i]["idtafseal"]));
                }

            }

        }


    }
}
