/*
 * Handles the invoice-closing form's fields: key, focus, text and leave events, plus a lot-number
 * check and a payment send to card devices. Enter in most fields moves focus along a fixed chain,
 * and Enter/Leave events pass through myclass.s.enter and myclass.s.leave. Leave handlers set
 * empty amounts to "0" and check they are numeric. TextChanged handlers reformat the text with
 * mainclass.num_format and put the caret at the end. The tax field also turns a leading "."
 * percentage into an amount and writes its split to fn_prctmp. Two buttons send the amount to a
 * POS device or apply a percentage increase through a stored procedure.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Report;
using System.Data.SqlClient;
using Stimulsoft.Report.Dictionary;
using System.Linq;
using CYVELIN.Properties;
using System.Data.OleDb;

using Janus.Windows.GridEX.EditControls;
namespace CYVELIN
{
    public partial class close : Form
    {

        #region متد های ایونت
        void dg_hazineclose_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Tab normally moves focus without raising KeyDown, so marking it as an input key and
            // focusing tb_date by hand sends the grid's Tab to the date field.
            if (e.KeyCode == Keys.Tab)
            {
                tb_date.Focus();
                e.IsInputKey = true;
            }
        }


        private void ntb_takhfif_Validated(object sender, EventArgs e)
        {

        }

        private void tb_shfactor_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter skips disabled targets: tb_sum_av_ma if enabled, otherwise mcb_visitor,
            // otherwise tb_daybazpardakht.
            if (e.KeyCode == Keys.Return)
            {
                // Suppressing the key press stops Enter from also reaching the control as a
                // character or default action.
                e.SuppressKeyPress = true;
                if (tb_sum_av_ma.Enabled)
                {
                    tb_sum_av_ma.Focus();
                }
                else if (mcb_visitor.Enabled)
                {
                    mcb_visitor.Focus(); 
                }
                else
                    tb_daybazpardakht.Focus();
            }
        }
        private void tb_mab_bank_Leave(object sender, EventArgs e)
        {

            // The shared leave handler runs before validation, so it runs even when the value is
            // then rejected.
            myclass.s.leave(sender);
            // Commas are removed before the empty check, so a field holding only separators also
            // becomes "0".
            if (string.IsNullOrEmpty(tb_mab_bank.Text.Replace(",","").Trim()))
            {
                tb_mab_bank.Text = "0";
            }
            // On a non-numeric value the user gets an error, focus returns here with the text
            // selected, and the negative check is skipped.
            if (!mainclass.IsNumeric(tb_mab_bank.Text.Replace(",", "").ToString(), "", 0, 1))
            {
                MessageBox.Show("لطفا مبلغ پرداخت را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_mab_bank.Focus();
                tb_mab_bank.SelectAll();
                return;
            }
            else
            {
                // Convert.ToDecimal failures are swallowed by the empty catch, so only a value
                // that converts and is below zero is rejected.
                try
                {
                    if (Convert.ToDecimal(tb_mab_bank.Text.Replace(",", "")) < 0)
                    {
                        MessageBox.Show("مبلغ پرداخت بانکی نمی تواند منفی باشد ، لطفا آن را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_mab_bank.Focus();
                        tb_mab_bank.SelectAll();
                        return;
                    }
                }
                catch
                {
                }
            }
        }

        private void tb_mab_bank_TextChanged(object sender, EventArgs e)
        {
            // Text failing the looser IsNumeric form (last argument 1) is left alone, so partial
            // input is neither reformatted nor used to refresh the balance.
            if (!mainclass.IsNumeric(tb_mab_bank.Text.Replace(",", ""), "", 0, 1))
                return;
            // The balance is refreshed before the text is reformatted; this branch also runs when
            // only ntb_takhfif passes the stricter check.
            if (mainclass.IsNumeric(tb_mab_bank.Text.Replace(",", "").ToString(), "", 0, 0) || mainclass.IsNumeric(ntb_takhfif.Text.Replace(",", ""), "", 0, 0))
            {
                refresh_mand();
                tb_mab_bank.Text = mainclass.num_format(tb_mab_bank.Text.Replace(",", ""));
                // Rewriting Text resets the caret, so it is moved to the end to let typing
                // continue.
                tb_mab_bank.SelectionStart = tb_mab_bank.Text.Length; tb_mab_bank.SelectionLength = 0;
            }
        }

        private void tb_mab_bank_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                cb_novee_factor.Focus();
            }
            // The function keys work alongside Enter: F4 copies sum_kala_az, F5 copies the
            // remaining balance ntb_mande, and F6 copies tb_sum_av_ma without commas.
            switch (e.KeyCode)
            {
                case Keys.F4:
                    tb_mab_bank.Text = sum_kala_az.Text;
                    break;
                case Keys.F5:
                    tb_mab_bank.Text = ntb_mande.Text;
                    break;
                case Keys.F6:
                    tb_mab_bank.Text = tb_sum_av_ma.Text.Replace(",","");
                    break;
            }
        }
        private void cmb_bank_close_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                tb_mab_bank.Focus();
            }
        }
        private void tb_sec_nam_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                tb_yaddasht.Focus();
            }
        }

       

        private void tb_monprice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                // Same skip rule as chb_darai_KeyDown: cmb_l5, then cmb_l6, then the cash payment
                // field, whichever is enabled first.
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

        private void tb_monprice_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // Unlike the amount fields, commas are not stripped here, so the numeric check sees
            // the raw text.
            if(string.IsNullOrEmpty(tb_monprice.Text.Trim()))
            {
                tb_monprice.Text = "0";
            }
            if (!mainclass.IsNumeric(tb_monprice.Text, "", 0, 1))
            {
                MessageBox.Show("لطفا قیمت ارز را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_monprice.Focus();
                tb_monprice.SelectAll();
            }
        }

        private void tb_sum_av_ma_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (mcb_visitor.Enabled)
                {
                    mcb_visitor.Focus();
                }
                else
                {
                    tb_daybazpardakht.Focus();
                }
            }
        }
        private void tb_sum_av_ma_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // An empty field becomes "0" first, which also keeps the Substring(1) call below from
            // running on an empty string.
            if (string.IsNullOrEmpty(tb_sum_av_ma.Text.Replace(",", "").Trim()))
            {
                tb_sum_av_ma.Text = "0";
            }
            // The value passes if the whole text passes the stricter check, or if the text after
            // its first character passes the looser one; the second test lets a leading "."
            // percentage such as ".9" through.
            if (!mainclass.IsNumeric(tb_sum_av_ma.Text.Replace(",", ""), "", 0, 0) && !mainclass.IsNumeric(tb_sum_av_ma.Text.Replace(",", "").Substring(1), "", 0, 1))
            {
                MessageBox.Show("مبلغ عوارض و مالیات ارزش عددي ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_sum_av_ma.Focus();
                tb_sum_av_ma.SelectAll();
                return;
            }
            else
            {
                // "0" skips the conversion and the fn_prctmp update but is still copied to
                // ntb_avarz below.
                if (tb_sum_av_ma.Text.Trim() != "0")
                {
                    string query;
                    string text = tb_sum_av_ma.Text.Replace(",", "").Trim();
                    decimal per = 0;
                    // A leading "." marks the rest as a percentage of ntb_game_mablaghe_kala.
                    // Example: ".9" with a goods amount of 1,000,000 gives 9 × 1,000,000 / 100 =
                    // 90,000, rounded, and that replaces the text.
                    if (text[0] == '.' && text.Length > 1)
                    {
                        per = Convert.ToDecimal(text.Substring(1)) * Convert.ToDecimal(ntb_game_mablaghe_kala.Value) / 100;
                        per = Math.Round(per);
                        decimal perstr = Convert.ToDecimal(text.Substring(1));
                        tb_sum_av_ma.Text = Convert.ToString(per);
                        // The entered percentage is split one third to per_av and two thirds to
                        // per_ma for the row whose idcast is a1.tb_17. Example: 9 gives per_av 3
                        // and per_ma 6.
                        decimal p1 = perstr / 3;
                       
                        query = "update fn_prctmp() set per_av=" + p1 + " where idcast= " + Convert.ToDecimal(a1.tb_17.Text) + "";
                        mainclass.runsql(query);

                        p1 = perstr * 2 / 3;
                        query = "update fn_prctmp() set per_ma=" + p1 + " where idcast= " + Convert.ToDecimal(a1.tb_17.Text) + "";
                        mainclass.runsql(query);
                    }
                }
                // The final amount, converted or typed directly, is copied into ntb_avarz before
                // mab_chang runs.
                ntb_avarz.Text = tb_sum_av_ma.Text.Replace(",", "");
                mab_chang();
                myclass.s.tb_lw(tb_sum_av_ma);
            }
        }

        #endregion
        #region متد های عمومی
        private bool chk_lot()
        {
            // Returns true when lot numbers pass or nothing is returned to check. It returns false
            // on a reported problem or on any exception.
            bool b = false;
            DataSet ds = new DataSet();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            // numfact_edit is converted before the try, so a failure here is not caught by the
            // handlers below.
            int id_tot = Convert.ToInt32(numfact_edit);
            try
            {
                con.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 15000000;
                
                cmd.CommandText = "lotnumber_sp";
                // lotnumber_sp is called with the account from a1.tb_17, the invoice id and mode
                // 8, and its first result row decides the outcome.
                cmd.Parameters.AddWithValue("@idcast", a1.tb_17.Text);
                cmd.Parameters.AddWithValue("@idtot", id_tot);
                cmd.Parameters.AddWithValue("@st", 8);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
            }
            catch (SqlException err)
            {
                // SQL errors are shown to the user and logged; other exceptions are only logged.
                // Both make the check fail.
                MessageBox.Show(extention.setlenformsg(err.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "chk_lot_sp", extention.setlenformsg(err.Message), "0");
                return b; 
               
            }
            catch (Exception err)
            {
                run_sp.set_exception_log(Name, "no_sp,chk_lot()", extention.setlenformsg(err.Message), "");
                return b; 
            }
            finally
            {
                con.Close();
            }
            // No table or no rows counts as a pass.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
               

                int stut = Convert.ToInt32(ds.Tables[0].Rows[0]["stut"].ToString());
                // stut 0 is a pass. Codes 1–3 add a reason to the message listing the lot numbers
                // named in "nam": 1 is a duplicate within the entered list, 2 a duplicate against
                // this item's earlier records, and 3 a count that does not match the quantity. Any
                // other nonzero code shows only the first line, and all nonzero codes return
                // false.
                if (stut == 0)
                {
                    b = true;
                    return b; 
                }
                string message;
                message = "لطفا لات نامبرهای " + ds.Tables[0].Rows[0]["nam"].ToString() + "  را بررسی کنید";
                if (stut == 1)
                {
                    message += "\r\n" + " وجود کد تکراری در لیست وارد شده";
                }
                if (stut == 2)
                {
                    message += "\r\n" + " وجود کد تکراری با توجه به ثبتهای قبلی ابن کالا";
                }
                if (stut == 3)
                {
                    message += "\r\n" + " تعداد لات نامبرهای وارد شده با تعداد کالا برابر نیست";
                }
                MessageBox.Show(message, "cyvelin", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                b = true; 
            }
            return b; 
        }


        #endregion

        #region celar

        private void tb_mab_bank_Click(object sender, EventArgs e)
        {

        }

        private void label32_Click(object sender, EventArgs e)
        {

        }

        private void label19_Click(object sender, EventArgs e)
        {

        }

        private void cmb_l5_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // An empty level is allowed; a typed text that matches no list item (SelectedIndex −1)
            // is rejected and focus is kept on the combo.
            if (!string.IsNullOrEmpty(cmb_l5.Text.Trim()))
            {
                if (Convert.ToInt32(cmb_l5.SelectedIndex) == -1)
                {
                    MessageBox.Show("لطفا سطح پنجم را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_l5.Focus();
                    return;
                }
            }
        }

        private void cmb_l6_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // Same rule as cmb_l5_Leave, for the sixth level.
            if (!string.IsNullOrEmpty(cmb_l6.Text.Trim()))
            {
                if (Convert.ToInt32(cmb_l6.SelectedIndex) == -1)
                {
                    MessageBox.Show("لطفا سطح ششم را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_l6.Focus();
                    return;
                }
            }
        }

        private void label14_Click(object sender, EventArgs e)
        {

        }

        private void tb_mablagh_TextChanged(object sender, EventArgs e)
        {
            // Empty or non-numeric text is left unformatted and the amount-in-words field is not
            // updated.
            if (string.IsNullOrEmpty(tb_mablagh.Text.Replace(",", "").Trim())) return;
            if (!mainclass.IsNumeric(tb_mablagh.Text.Replace(",", ""), "", 0, 1)) return;
            if (mainclass.IsNumeric(tb_mablagh.Text.Replace(",", ""), "", 0, 0) || mainclass.IsNumeric(tb_mablagh.Text.Replace(",", ""), "", 0, 0))
            {
                // tb_horuf shows the comma-free amount in words from mainclass.AdadBeHoruf before
                // the amount text is reformatted.
                tb_horuf.Text = mainclass.AdadBeHoruf(Convert.ToString(tb_mablagh.Text.Replace(",", "").Replace(",", "")));
            }
            tb_mablagh.Text = mainclass.num_format(tb_mablagh.Text.Replace(",", ""));
            // The caret is moved to the end because replacing Text resets it.
            tb_mablagh.SelectionStart = tb_mablagh.Text.Length; tb_mablagh.SelectionLength = 0;
        }
        private void label37_Click(object sender, EventArgs e)
        {

        }

        private void ntb_ref_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                cmb_bank_close.Focus();
            }
        }

        private void chb_darai_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                // Enter goes to the first enabled control among cmb_l5, cmb_l6 and
                // ntb_pardakhte_naghdi.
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

        private void chb_darai_Enter(object sender, EventArgs e)
        {
            // The checkbox has no enter/leave helper call; focus is shown by red text while
            // focused and black after leaving.
            chb_darai.ForeColor = Color.Red;
        }

        private void chb_darai_Leave(object sender, EventArgs e)
        {
            chb_darai.ForeColor = Color.Black;
        }

        #endregion
        #region enter
        private void cmb_l5_Enter(object sender, EventArgs e)
        {
            // Each handler in this region only passes the focused control to the shared
            // myclass.s.enter helper.
            myclass.s.enter(sender);
        }

        private void cmb_l6_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_bedehi_azghabl_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_bank_close_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_avarz_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_ref_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_mab_bank_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_sum_av_ma_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_sec_nam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void ntb_hagolamal_naghd_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }


        private void tb_idbankkart_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_monprice_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_idnaghd_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_3_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_20_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_31_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        #endregion

        #region leave

        private void ntb_bedehi_azghabl_Leave_1(object sender, EventArgs e)
        {
            // Each handler in this region only passes the control to the shared myclass.s.leave
            // helper, with no value checks.
            myclass.s.leave(sender);
        }
        private void cmb_bank_close_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }


        private void ntb_avarz_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_ref_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tb_shfactor_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_sec_nam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_3_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_31_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_20_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tb_idnaghd_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_idbankkart_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void ntb_hagolamal_naghd_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
       

        #endregion

        private void cb_novee_factor_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        private void tb_sum_av_ma_TextChanged(object sender, EventArgs e)
        {

            // The sender is cast to TextBox, and unlike the other formatters its text goes to
            // num_format without commas stripped.
            TextBox tb = (TextBox)sender;
            tb.Text = mainclass.num_format(tb.Text);
            tb.SelectionStart = tb.Text.Length; tb.SelectionLength = 0;

        }

        private void ntb_hagolamal_TextChanged(object sender, EventArgs e)
        {
            // Commas are stripped before reformatting and the caret is put back at the end; the
            // next two handlers follow the same pattern.
            ntb_hagolamal.Text = mainclass.num_format(ntb_hagolamal.Text.Replace(",", ""));
            ntb_hagolamal.SelectionStart = ntb_hagolamal.Text.Length; ntb_hagolamal.SelectionLength = 0;
        }

        private void tb_daybazpardakht_TextChanged(object sender, EventArgs e)
        {
            tb_daybazpardakht.Text = mainclass.num_format(tb_daybazpardakht.Text.Replace(",", ""));
            tb_daybazpardakht.SelectionStart = tb_daybazpardakht.Text.Length; tb_daybazpardakht.SelectionLength = 0;
        }

        private void tb_shfactor_TextChanged(object sender, EventArgs e)
        {
            tb_shfactor.Text = mainclass.num_format(tb_shfactor.Text.Replace(",", ""));
            tb_shfactor.SelectionStart = tb_shfactor.Text.Length; tb_shfactor.SelectionLength = 0;
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void close_Resize(object sender, EventArgs e)
        {
            // Each resize calls ResumeLayout on the form.
            ResumeLayout();
        }

        private int get_count_pc_pos()
        {
            // Fill opens and closes the connection itself, which is why there is no explicit Open
            // call.
            DataSet ds = new DataSet();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.CommandType = CommandType.StoredProcedure;
            int cou = 0;
            try
            {
                cmd.CommandText = "pos_list_sp";
                cmd.CommandTimeout = 1500000;
                cmd.Parameters.AddWithValue("@st", 1);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                // The count comes from column "c" of the first row of pos_list_sp mode 1. Any
                // error is shown to the user and the method returns 0, which callers treat as no
                // devices configured.
                cou = Convert.ToInt32(ds.Tables[0].Rows[0]["c"].ToString());
            }
            catch (SqlException err)
            {
                MessageBox.Show(extention.setlenformsg(err.Message));
            }
            catch (Exception err)
            {
                MessageBox.Show(extention.setlenformsg(err.Message));
            }
            finally
            {
                con.Close();
            }
            return cou;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Empty becomes "0", and "0" is replaced by the remaining balance ntb_mande.
                // Untouched input therefore sends the full balance to the device.
                if (tb_mab_bank.Text.Trim() == "")
                {
                    tb_mab_bank.Text = "0";
                }

                if (tb_mab_bank.Text.Trim() == "0")
                {
                    tb_mab_bank.Text = ntb_mande.Text;
                }
                int sink = 0;
                int id_bank = 0;
                decimal price = Convert.ToDecimal(tb_mab_bank.Text);
                int fr;
                fr = 3;

                // A zero price is refused before any device lookup.
                if (price == 0)
                {
                    MessageBox.Show("مبلغ صفر قابل ارسال نیست");
                    return;
                }

                // The device count is queried from the database again at each comparison below.
                if (get_count_pc_pos() == 0)
                {
                    MessageBox.Show("هیچ دستگاهی تنظیم نشده است شما میتوانید از طریق منوی دورها وتنظیمات و زیر منوی تنظیمات پی سی پوز دستگاه پوز خود را به سیستم معرفی کنید");
                    return;
                }

                bool status = false;
                if (get_count_pc_pos() == 1)
                {
                    // With one device the amount goes straight to it. The bank id comes from the
                    // first row of pc_pos and is applied to cmb_bank_close only if the send
                    // reports success.
                    status = send_to_pos.send(price, 0, 1, tb_namekharidar.Text.ToString().Trim());

                    // getting pos information

                    string query = "Select * from pc_pos";
                    DataSet ds = mainclass.selsql(query);

                    id_bank = Convert.ToInt32(ds.Tables[0].Rows[0]["id_bank"].ToString());

                    if (status)
                    {
                        cmb_bank_close.SelectedValue = id_bank;
                        tb_mab_bank.Text = price.ToString();
                    }
                }
                else
                {
                    // With several devices the pos_list dialog does the sending. Only an OK result
                    // applies its bank to cmb_bank_close and writes the price back.
                    pos_list o = new pos_list(price, 0, tb_namekharidar.Text.ToString());
                    o.ShowDialog();
                    if (o.DialogResult == DialogResult.OK)
                    {
                        status = true;
                        sink = o.sink;
                        id_bank = o.idbank;
                        cmb_bank_close.SelectedValue = id_bank;
                        tb_mab_bank.Text = price.ToString();
                    }
                    else
                    {
                        status = false;
                        sink = 0;
                        id_bank = 0;
                    }
                }
            }
            catch (Exception err)
            {
                // Any failure, including a text that does not convert to a decimal, is shown to
                // the user and logged under the send-to-POS tag.
                MessageBox.Show(extention.setlenformsg(err.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "no_sp_send_to_pos", extention.setlenformsg(err.Message), "0");
            }
        }

        private void tb_tozihat_TextChanged(object sender, EventArgs e)
        {

        }

        private void tb_sayad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                tb_tozihat.Focus();
            }
        }

        private void tb_sayad_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_sayad_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void uiButton1_Click_1(object sender, EventArgs e)
        {
            string per = "";
            per = InputBox.Show("لطفا در صد افزایش را وارد کنید ");
            // The percentage must pass the looser numeric check; it is still sent to
            // add_per_forosh as the raw string.
            if (!mainclass.IsNumeric(per, "", 0, 1))
            {
                MessageBox.Show("عبارت وارد شده ارزش عددی ندارد");
                return;
            }

            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.Connection = con;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 15000;
                cmd.CommandText = "add_per_forosh";
                // The account id is taken from tb_shomarehesab as text here, but is converted to
                // int for the grid refresh below.
                cmd.Parameters.AddWithValue("@idcast", tb_shomarehesab.Text);
                cmd.Parameters.AddWithValue("@per", per);
                con.Open();
                cmd.ExecuteNonQuery();
                // After the procedure runs, the form's load handler is run again with null event
                // args and the invoice grid on a1 is refreshed, so both show the new prices.
                close_Load(sender, null);
                a1.refresh_dg_factor(Convert.ToInt32(tb_shomarehesab.Text));
            }
            catch(SqlException err)
            {
                // SQL and other errors are only shown; the connection is closed in finally either
                // way.
                MessageBox.Show(err.Message);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                con.Close();
            }

        }

        private void tb_price_arz_TextChanged(object sender, EventArgs e)
        {
            // Same reformat-and-caret pattern as the other amount fields.
            tb_price_arz.Text = mainclass.num_format(tb_price_arz.Text.Replace(",", ""));
            tb_price_arz.SelectionStart = tb_price_arz.Text.Length; tb_price_arz.SelectionLength = 0;
        }

        private void tb_price_arz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                // Enter moves from the currency price straight to the date field.
                tb_date.Focus();
            }
        }

        private void tb_price_arz_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_price_arz_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on explicit disposal, not when called from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
