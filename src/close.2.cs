/*
 * Handles events and database calls for a form that settles a sale: cash, discount, cheques and
 * bank payments, with checks against the customer's credit. Most database work goes through the
 * stored procedure close_sp on the shared field conn, with the mode chosen by the field st and the
 * customer id idca. Each method opens conn and closes it in a finally block, so these calls must
 * not overlap while the connection is open. Edits to payment fields rerun the balance, either
 * through refresh_mand or through summab_cal followed by rec_ntb_mandefactor. Saving and
 * cancelling are reached from buttons or from keys in close_KeyDown.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.Net.Sockets;

using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class close : Form
    {
        private void refresh_sum_lasttot_close(Int64 idtot)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {

                conn.Open();
                SqlCommand cmd1 = conn.CreateCommand();
                cmd1.CommandText = "refresh_sum_lasttot";
                cmd1.CommandTimeout = 15000;
                cmd1.CommandType = CommandType.StoredProcedure;
                cmd1.Parameters.AddWithValue("@st", 2);
                cmd1.Parameters.AddWithValue("@idtot", idtot);
                cmd1.ExecuteNonQuery();
            }
            catch (SqlException ss)
            {
                MessageBox.Show(extention.setlenformsg(ss.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "refresh_sum_lasttot", extention.setlenformsg(ss.Message), "2");
            }
            catch (Exception ee)
            {
                run_sp.set_exception_log(this.Name, "no_sp,refresh_sum_lasttot_close()", (extention.setlenformsg(ee.Message)), "");
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// Shows the cash amount in words in tb_horuf whenever its value changes. Thousands
        /// separators are stripped first so that AdadBeHoruf gets plain digits.
        /// </summary>
        private void ntb_pardakhte_naghdi_ValueChanged(object sender, EventArgs e)
        {
            tb_horuf.Text = mainclass.AdadBeHoruf(Convert.ToString(ntb_pardakhte_naghdi.Text.Replace(",", "")));
        }

        /// <summary>
        /// Copies the grand total into ntb_kasre_takhfif_gamekol, so that field always shows the
        /// same text as ntb_gamekol.
        /// </summary>
        private void ntb_gamekol_TextChanged(object sender, EventArgs e)
        {
            ntb_kasre_takhfif_gamekol.Text = ntb_gamekol.Text;
        }

   
        

      

        /// <summary>
        /// Saves this form's settings through myclass.s on every close, including closes started by
        /// bt_enseraf_Click.
        /// </summary>
        private void close_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        
        /// <summary>
        /// Recalculates the cheque sum and then the remaining balance when focus leaves the cheque
        /// grid. This is the same order bt_vorod_Click uses after adding a cheque.
        /// </summary>
        private void dg_chk_Leave(object sender, EventArgs e)
        {
            summab_cal();
            rec_ntb_mandefactor();
        }

       

        /// <summary>
        /// Cancels the form. It runs close_sp in mode 2 for customer idca and loads the result into
        /// the shared ds field, replacing its earlier contents. The form closes even when the
        /// procedure fails, because this.Close() sits after the try block.
        /// </summary>
        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            rpti.userset();
            // Sets the shared st field. chkcredit and chkcredit_chk also overwrite it, so its
            // value reflects whichever call ran last.
            st = 2;
            try
            {

                conn.Open();
                SqlCommand cmd1 = conn.CreateCommand();
                cmd1.CommandText = "close_sp";
                cmd1.CommandTimeout = 15000;
                cmd1.CommandType = CommandType.StoredProcedure;
                cmd1.Parameters.AddWithValue("@st", st);
                cmd1.Parameters.AddWithValue("@idcast", idca);
                SqlDataAdapter da = new SqlDataAdapter(cmd1);
                // Clears ds so that rows from an earlier fill are not merged with this result.
                ds.Clear();
                da.Fill(ds);

            }
            catch (SqlException ss)
            {
                MessageBox.Show(extention.setlenformsg(ss.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "close_sp", extention.setlenformsg(ss.Message), "2");
            }
            catch (Exception ee)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bt_enseraf_Click()", (extention.setlenformsg(ee.Message)), "");
            }
            finally
            {
                conn.Close();
            }

            // Runs after the finally block, so the form closes whether the procedure succeeded or
            // failed.
            this.Close();
        }


        /// <summary>
        /// Handles the form's shortcut keys. Shift+F11 opens the calculator. Any key pressed with
        /// Alt toggles focus between tb_bankname and tb_yaddasht and skips the switch, so
        /// Alt+Escape does not cancel. Without Alt, Escape cancels, F8 runs uiButton1_Click, F2
        /// saves through bt_sabt_Click, and F3 jumps to the notes box.
        /// </summary>
        private void close_KeyDown(object sender, KeyEventArgs e)
        {
            // This test sits outside the Alt/else chain, so Shift+F11 also reaches the switch
            // below. F11 has no case there, so nothing more happens.
            if (((e.Modifiers & Keys.Shift) == Keys.Shift) && (e.KeyCode == Keys.F11))
            {
                myclass.s.showcalculator();
            }

            if ((e.Modifiers & Keys.Alt) == Keys.Alt)
            {
                if (this.ActiveControl == tb_bankname)
                    tb_yaddasht.Focus();
                else
                    tb_bankname.Focus();
            }
            else
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        bt_enseraf_Click(sender, e);
                        break;
                    case Keys.F8:
                        // Passes nulls because the handler is called directly and not from a
                        // button.
                        uiButton1_Click(null, null);
                        break;
                    case Keys.F2:
                        bt_sabt_Click(sender, e);
                        break;

                    case Keys.F3:
                        tb_yaddasht.Focus();
                        break;


                    // Enter is caught here but does nothing, so it triggers no other shortcut.
                    case Keys.Enter:


                        break;


                }
        }
        private void dg_hazine_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        /// <summary>
        /// Lets myclass.s handle the expense grid when focus leaves it.
        /// </summary>
        private void dg_hazine_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_hazineclose);
        }
        private void ntb_pardakhte_naghdi_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Moves from the discount box to the invoice-type combo when Enter is pressed. On every
        /// key press it also refreshes the amount in words. KeyPress fires before the typed
        /// character is added to the text, so the words describe the text as it was before this
        /// key.
        /// </summary>
        private void ntb_takhfif_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cb_novee_factor.Focus();
            }
            tb_horuf.Text = mainclass.AdadBeHoruf(ntb_takhfif.Text.Replace(",", ""));
        }

        private void cb_novee_factor_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Enter moves focus from the remaining-balance box to the visitor combo.
        /// </summary>
        private void ntb_mande_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                mcb_visitor.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus from the visitor combo to the commission box.
        /// </summary>
        private void mcb_visitor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                ntb_hagolamal.Focus();
        }

        private void ntb_hagolamal_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void mcb_sandogh_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Recalculates amounts through mab_chang only when the added-to-invoice amount is
        /// positive. Nz supplies "0" as a fallback before conversion.
        /// </summary>
        private void ntb_game_ezafe_befactor_TextChanged(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(mainclass.Nz(ntb_game_ezafe_befactor.Text.ToString(), "0")) > 0)
                mab_chang();
        }

        /// <summary>
        /// Works the same way for the amount deducted from the invoice: mab_chang runs only when
        /// that amount is above zero.
        /// </summary>
        private void ntb_game_kasr_azfactor_TextChanged(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(mainclass.Nz(ntb_game_kasr_azfactor.Text.ToString(), "0")) > 0)
                mab_chang();
        }

        /// <summary>
        /// Checks the discount text when the user leaves it. The text passes if it is numeric
        /// either as a whole or after dropping its first character, which lets a leading marker
        /// such as '.' through. On failure it shows an error, refocuses the box and selects the
        /// text.
        /// </summary>
        private void ntb_takhfif_Leave(object sender, EventArgs e)
        {


            if (!mainclass.IsNumeric(ntb_takhfif.Text.Replace(",", ""), "", 0, 1) && !mainclass.IsNumeric(ntb_takhfif.Text.Replace(",", "").Substring(1), "", 0, 1))
            {
                MessageBox.Show("مبلغ تخفيف ارزش عددي ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_takhfif.Focus();
                ntb_takhfif.SelectAll();
                return;
            }
            // mab_chang runs only when both the whole text and the text after its first character
            // convert to positive numbers. For example, ".5" gives 0.5 and 5, so it runs.
            if (Convert.ToDecimal(mainclass.Nz(ntb_takhfif.Text.Replace(",", ""), "0")) > 0 &&
                Convert.ToDecimal(mainclass.Nz(ntb_takhfif.Text.Replace(",", "").Substring(1), "0")) > 0)
                mab_chang();
        }
        /// <summary>
        /// Normalises the visitor commission on leave. Empty text becomes "0". A leading '.' means
        /// a percentage of the goods amount. A negative result is rejected with a message and the
        /// focus returns to the box.
        /// </summary>
        private void ntb_hagolamal_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // sL keeps the text with separators removed and trimmed, and is used below for the
            // percentage form.
            string sL = ntb_hagolamal.Text.Replace(",", "").ToString().Trim();
            if (string.IsNullOrEmpty(ntb_hagolamal.Text.Replace(",", "").ToString().Trim()))
            {
                ntb_hagolamal.Text = "0";
                return;
            }
            if (!mainclass.IsNumeric(ntb_hagolamal.Text.Replace(",", "").ToString().Trim(), "", 0, 1) && !mainclass.IsNumeric(ntb_hagolamal.Text.Replace(",", "").ToString().Substring(1), "", 0, 1))
            {
                MessageBox.Show("اين عبارت ارزش عددي ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_hagolamal.Focus();
                ntb_hagolamal.SelectAll();
                return;
            }
            // Example: ".10" with a goods amount of 2,000,000 gives 10 × 2,000,000 / 100 =
            // 200,000. That value is written back through num_format and replaces the typed text.
            if (sL[0] == '.') ntb_hagolamal.Text = mainclass.num_format(Convert.ToString(Convert.ToDecimal(sL.Substring(1)) * Convert.ToDecimal(ntb_game_mablaghe_kala.Value.ToString().Trim()) / 100));
            // Reads the text again after any percentage conversion, so the negative check applies
            // to the final amount.
            if (Convert.ToDecimal(ntb_hagolamal.Text.Replace(",", "").Trim()) < 0)
            {
                MessageBox.Show("حق العمل ویزیتور نمی تواند عدد منفی باشد ، لطفا آن را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_hagolamal.Focus();
                ntb_hagolamal.SelectAll();
            }

        }

        /// <summary>
        /// Checks the cash credit limit. It runs close_sp in mode 7 for idca with today's date and
        /// reads column cr from the first row. It returns true when there are no rows or the credit
        /// is 0, which means no limit. It returns false on any database error or when the remaining
        /// debt exceeds the credit.
        /// </summary>
        private bool chkcredit()
        {

            st = 7;
            decimal credit=0;
            DateTime thistime = DateTime.Now.Date;
            DataSet ds11 = new DataSet();
           try
            {

                conn.Open();
                SqlCommand cmd1 = conn.CreateCommand();
                cmd1.CommandText = "close_sp";
                cmd1.CommandTimeout = 15000;
                cmd1.CommandType = CommandType.StoredProcedure;
                cmd1.Parameters.AddWithValue("@st", st);
                cmd1.Parameters.AddWithValue("@idcast", idca);
                cmd1.Parameters.AddWithValue("@date", thistime);
                SqlDataAdapter da = new SqlDataAdapter(cmd1);
                ds11.Clear();
                da.Fill(ds11);

            }
            catch (SqlException ss)
            {
                // A SqlException is logged with code "7" and reported in two messages, and the
                // check then fails by returning false.
                run_sp.set_exception_log(this.Name, "close_sp", extention.setlenformsg(ss.Message), "7");
                MessageBox.Show("can not run chkcredit()", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                MessageBox.Show(extention.setlenformsg(ss.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }
            catch (Exception ee)
            {
                run_sp.set_exception_log(this.Name, "no_sp,chkcredit()", (extention.setlenformsg(ee.Message)), "");
                return false;
            }
            finally
            {
                conn.Close();
            }
           if (ds11.Tables[0].Rows.Count == 0)
                return true;
               
            credit = Convert.ToDecimal(mainclass.Nz(ds11.Tables[0].Rows[0]["cr"].ToString(), "0"));
            if (credit == 0) return true;
            
            decimal remindbedehi;
            // Remaining debt is the grand total minus cash, discount and bank payment, and each
            // field that is not numeric counts as 0. Example: 1,000,000 − 300,000 − 50,000 −
            // 100,000 = 550,000. That exceeds a credit of 500,000, so the check fails.
            remindbedehi = (mainclass.IsNumeric(mainclass.Nz(ntb_gamekol.Value.ToString(), "0"), "", 0, 1) ? Convert.ToDecimal(mainclass.Nz(ntb_gamekol.Value.ToString(), "0")) : 0) -
                (mainclass.IsNumeric(mainclass.Nz(ntb_pardakhte_naghdi.Text.Replace(",", "").ToString(), "0"), "", 0, 1) ? Convert.ToDecimal(mainclass.Nz(ntb_pardakhte_naghdi.Text.Replace(",", "").ToString(), "0")) : 0) -
                (mainclass.IsNumeric(mainclass.Nz(ntb_takhfif.Text.Replace(",", ""), "0"), "", 0, 1) ? Convert.ToDecimal(mainclass.Nz(ntb_takhfif.Text.Replace(",", ""), "0")) : 0) - 
                (mainclass.IsNumeric(mainclass.Nz(tb_mab_bank.Text.Replace(",", "").ToString(), "0"), "", 0, 1) ? Convert.ToDecimal(mainclass.Nz(tb_mab_bank.Text.Replace(",", "").ToString(), "0")) : 0);
            
            if(remindbedehi>credit)
            {
                MessageBox.Show("بدهي بيش از اعتبار نقدی", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Checks the cheque credit limit. It runs close_sp in mode 14 for idca with today's date.
        /// Column cr2 of the first table is the cheque credit, and column sm of the second table is
        /// an existing sum that is added to the field summab1. The check passes outright when there
        /// are no rows, when cr2 is 0 or when summab1 is 0.
        /// </summary>
        private bool chkcredit_chk()
        {

            st = 14;
            decimal credit2=0, summ_mab=0;
            DateTime thistime = DateTime.Now.Date;
            DataSet ds11 = new DataSet();
            try
            {

                conn.Open();
                SqlCommand cmd1 = conn.CreateCommand();
                cmd1.CommandText = "close_sp";
                cmd1.CommandTimeout = 15000;
                cmd1.CommandType = CommandType.StoredProcedure;
                cmd1.Parameters.AddWithValue("@st", st);
                cmd1.Parameters.AddWithValue("@idcast", idca);
                cmd1.Parameters.AddWithValue("@date", thistime);
                SqlDataAdapter da = new SqlDataAdapter(cmd1);
                ds11.Clear();
                da.Fill(ds11);

            }
            catch (SqlException ss)
            {
                // Logs the failure with code "14", shows two messages and returns false, so a
                // database error blocks the action.
                run_sp.set_exception_log(this.Name, "close_sp", extention.setlenformsg(ss.Message), "14");
                MessageBox.Show("can not run chkcredit_chk()", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                MessageBox.Show(extention.setlenformsg(ss.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }
            catch (Exception ee)
            {
                run_sp.set_exception_log(this.Name, "no_sp,chkcredit_chk()", (extention.setlenformsg(ee.Message)), "");
                return false;
            }
            finally
            {
                conn.Close();
            }
            if (ds11.Tables[0].Rows.Count == 0)
                return true;
            summ_mab = 0;
            credit2 = Convert.ToDecimal(mainclass.Nz(ds11.Tables[0].Rows[0]["cr2"].ToString(), "0"));
            if (credit2 == 0) return true;
            if (summab1 == 0) return true;

            // Reads the second result table, so procedure mode 14 must return at least two tables
            // once the first one has rows.
            summ_mab = Convert.ToDecimal(mainclass.Nz(ds11.Tables[1].Rows[0]["sm"].ToString(), "0"));
            decimal remindbedehi;
            // Example: sm 2,000,000 plus summab1 500,000 gives 2,500,000. That is above a cr2 of
            // 2,400,000, so the check returns false.
            remindbedehi = summ_mab + (mainclass.IsNumeric(mainclass.Nz(summab1.ToString(), "0"), "", 0, 1) ? Convert.ToDecimal(mainclass.Nz(summab1.ToString(), "0")) : 0);
            
             if (remindbedehi > credit2)
            {
                MessageBox.Show("بدهي بيش از اعتبار چک", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }

            return true;
        }
         
        /// <summary>
        /// Adds a received cheque. Validation runs in a fixed order and stops at the first failure,
        /// focusing the field at fault: bank name, cheque number present and numeric, then amount
        /// present, numeric, nonzero, not negative and at most twelve digits. After that come the
        /// due date, the account number, the permission check and an optional numeric sayad number.
        /// Only then is the cheque stored and the totals refreshed.
        /// </summary>
        private void bt_vorod_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_bankname.Text.Trim()))
            {
                MessageBox.Show("لطفا نام بانك را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_bankname.Focus();
                tb_bankname.SelectAll();
                return;
            }
            if (string.IsNullOrEmpty(tb_chknumber.Text.Trim()))
            {
                MessageBox.Show("لطفا شماره چك را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_chknumber.Focus();
                tb_chknumber.SelectAll();
                return;

            }
            else if (!mainclass.IsNumeric(tb_chknumber.Value.ToString(), "", 0, 1))
            {
                MessageBox.Show("شماره چك بايد ارزش عددي داشته باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_chknumber.Focus();
                tb_chknumber.SelectAll();
                return;
            }
            else if (string.IsNullOrEmpty(tb_mablagh.Text.Replace(",", "").Trim()))
            {
                MessageBox.Show("لطفا مبلغ چك را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_mablagh.Focus();
                tb_mablagh.SelectAll();
                return;
            }
            else if (!mainclass.IsNumeric(tb_mablagh.Text.Replace(",", "").Trim(), "", 0, 1))
            {
                MessageBox.Show("!مبلغ چك ارزش عددي ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_mablagh.Focus();
                tb_mablagh.SelectAll();
                return;
            }
            else if (Convert.ToDecimal(tb_mablagh.Text.Replace(",", "").Trim()) == 0)
            {
                MessageBox.Show("!مبلغ چك نمی تواند صفر باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_mablagh.Focus();
                tb_mablagh.SelectAll();
                return;
            }
            else if (Convert.ToDecimal(tb_mablagh.Text.Replace(",", "").Trim()) < 0)
            {
                MessageBox.Show("!مبلغ چك نمی تواند منفی باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_mablagh.Focus();
                tb_mablagh.SelectAll();
                return;
            }
            else if (Convert.ToDecimal(tb_mablagh.Text.Replace(",", "").Trim()) > 999999999999)
            {
                MessageBox.Show("!مبلغ چك نمی تواند بزرگتر از 12 رفم باشد باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_mablagh.Focus();
                tb_mablagh.SelectAll();
                return;
            }
            else
            {
                // Normalises the due date with machdate and validates it with isdatep. The
                // normalised string is then converted with ptoe when the cheque is stored.
                string Idat = main.machdate(tb_sarresid.Text.Trim());

                if (!main.isdatep(Idat))
                {
                    MessageBox.Show("!لطفا تاريخ را صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_sarresid.Focus();
                    tb_sarresid.SelectAll();
                    return;
                }
                else if (string.IsNullOrEmpty(tb_bankshhesab.Text.Trim()))
                {
                    MessageBox.Show("لطفا شماره حساب را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_bankshhesab.Focus();
                    tb_bankshhesab.SelectAll();
                    return;
                }
                else if (!mainclass.cup2(5, 2, 1, 0))
                {
                    MessageBox.Show("شما مجوز ثبت چک دریافتنی را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                else if (tb_sayad.Text.Trim() != "" && !mainclass.IsNumeric(tb_sayad.Text, "", 0, 1))
                {
                    MessageBox.Show("شماره صیادی باید ارزش عددی داشته باشد");
                    tb_sayad.Focus(); tb_sayad.SelectAll();
                    return;
                }
                else
                {
                    string sr = tb_chknumber.Value.ToString().Trim();
                    decimal mabchk = Convert.ToDecimal(tb_mablagh.Text.Replace(",", "").ToString().Trim());
                    DateTime elate = DateTime.Now.Date;
                    DateTime chkelate = main.ptoe(Idat);
                    int idbank = Convert.ToInt32(tb_shomarehesab.Text.Trim());
                    // The text appended to the description marks the entry as a received cheque.
                    string tozihatchk = tb_tozihat.Text + "(چك دريافتني)";
                    string sayadchk = tb_sayad.Text.Trim(); 
                    string bankname = tb_bankname.Text.Trim();
                    // kind 1 and jameh false are passed unchanged to chktmpins_sp for every cheque
                    // added here.
                    int kind = 1;
                    string bankaccountnum = tb_bankshhesab.Text.Trim();
                    bool jameh = false;
                    // Stores the cheque through chktmpins_sp. If that returns false, the form
                    // keeps its input and shows an error, so the user can retry.
                    if (!run_sp.chktmpins_sp(sr, mabchk, elate, chkelate, idbank, tozihatchk, bankname, kind, bankaccountnum, jameh, sayadchk))
                    {
                        MessageBox.Show("انجام عمليات امكان پذير نمي باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); 
                        return;
                    }
                    // When tb_idnaghd holds a nonzero id, the added cheque is also recorded as a
                    // note against numfact_edit through insert_yadfactor.
                    if (Convert.ToInt64(tb_idnaghd.Text) != 0)
                    {
                        string yaddasht = "";
                        yaddasht = "اضافه شدن چک با شماره سریال " + sr.Trim() + " و نام بانک-" + bankname + " و شماره حساب " + bankaccountnum.Trim() + " به مبلغ " + mabchk.ToString().Trim() + " و تاریخ سررسید " + tb_sarresid.Text.Trim() + " به ثبت شماره " + numfact_edit.Trim();

                        run_sp.insert_yadfactor(yaddasht, this.numfact_edit, Convert.ToInt32(tb_shomarehesab.Text));
                    }
                    // Reloads the cheque grid, then the cheque sum, then the remaining balance.
                    // The balance depends on the sum being current.
                    refresh_dg_chk();
                    summab_cal();
                    rec_ntb_mandefactor();
                    // Clears the cheque inputs so the next cheque can be typed straight away,
                    // starting again at the bank name.
                    tb_bankname.Clear();
                    tb_bankshhesab.Clear();
                    tb_chknumber.Clear();
                    tb_chknumber.Text = "";
                    tb_mablagh.Clear();
                    tb_mablagh.Text = "";
                    tb_sayad.Text = "";
                    tb_tozihat.Clear();
                    tb_sarresid.Clear();
                    tb_bankname.Focus();
                    tb_bankname.Focus();


                }
            }
        }

        /// <summary>
        /// Reacts to cash edits. Text that fails IsNumeric with flag 1 is left alone. Otherwise the
        /// balance and the words are refreshed, the text is reformatted with separators, and the
        /// caret is moved to the end so typing continues after the last digit.
        /// </summary>
        private void ntb_pardakhte_naghdi_TextChanged(object sender, EventArgs e)
        {
            if (!mainclass.IsNumeric(ntb_pardakhte_naghdi.Text.Replace(",", ""), "", 0, 1)) return;
            // Recalculates the balance if either cash or discount passes IsNumeric with flag 0.
            if (mainclass.IsNumeric(ntb_pardakhte_naghdi.Text.Replace(",", ""), "", 0, 0) ||
                mainclass.IsNumeric(ntb_takhfif.Text.Replace(",", ""), "", 0, 0))
            {
                refresh_mand();
                tb_horuf.Text = mainclass.AdadBeHoruf(Convert.ToString(ntb_pardakhte_naghdi.Text.Replace(",", "")));
            }
            // Reformatting changes Text, which can raise this handler again. The IsNumeric guard
            // runs on the stripped digits, so formatted text still passes.
            ntb_pardakhte_naghdi.Text = mainclass.num_format(ntb_pardakhte_naghdi.Text.Replace(",", ""));
            ntb_pardakhte_naghdi.SelectionStart = ntb_pardakhte_naghdi.Text.Length;
            ntb_pardakhte_naghdi.SelectionLength = 0;
        }
        /// <summary>
        /// Recomputes the remaining balance and the overall balance. Remaining = invoice total −
        /// cash − (discount + darsad) − cheque sum − bank + tb_sum_av_ma. Example: 1,000,000 −
        /// 200,000 − (50,000 + 0) − 300,000 − 100,000 + 0 = 350,000. With a previous debt of
        /// 150,000, tb_mandkol becomes 500,000.
        /// </summary>
        private void refresh_mand()
        {
            try
            {
                ntb_mande.Text = Convert.ToString(-Convert.ToDecimal(mainclass.Nz(ntb_pardakhte_naghdi.Text.Replace(",", "").ToString(), "0")) + Convert.ToDecimal(mainclass.Nz(ntb_gamefactor.Value.ToString(), "0"))
                    - (Convert.ToDecimal(mainclass.Nz(ntb_takhfif.Text.Replace(",", ""), "0")) + Convert.ToDecimal(mainclass.Nz(Convert.ToString(darsad.Text), "0"))) - Convert.ToDecimal(mainclass.Nz(tb_summabchk.Text.ToString(), "0"))
                    - Convert.ToDecimal(mainclass.Nz(tb_mab_bank.Text.Replace(",", "").ToString(), "0")) + Convert.ToDecimal(mainclass.Nz(tb_sum_av_ma.Text.Replace(",", ""), "0")));
                // Reads the remaining balance back from ntb_mande rather than reusing the computed
                // value.
                tb_mandkol.Text = Convert.ToString(Convert.ToDecimal(mainclass.Nz(ntb_mande.Value.ToString(), "0")) + Convert.ToDecimal(mainclass.Nz(ntb_bedehi_azghabl.Value.ToString(), "0")));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Requires a transaction date on leave. Empty or invalid text shows a message and returns
        /// focus to the box. Valid text is replaced by the normalised form from machdate before
        /// myclass.s.tb_lw runs.
        /// </summary>
        private void tb_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_date.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus();
            }
            else
            {
                string tmp = main.machdate(tb_date.Text.Trim());
                if (!main.isdatep(tmp))
                {
                    MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_date.Focus();
                    return;
                }
                tb_date.Text = tmp;
                myclass.s.tb_lw(tb_date);
            }

        }

        /// <summary>
        /// Fills the level 5 and level 6 combos with rows whose stut is 0, sorted by levelnam. Each
        /// combo shows levelnam and returns id. DisplayMember and ValueMember are set before
        /// DataSource so that binding uses them from the start.
        /// </summary>
        private void fill_levels()
        {
            DataSet ds1 = mainclass.selsql("select * from level5 where stut=0 order by levelnam");
            DataSet ds2 = mainclass.selsql("select * from level6 where stut=0 order by levelnam");
            cmb_l5.DisplayMember = "levelnam";
            cmb_l5.ValueMember = "id";
            cmb_l5.DataSource = ds1.Tables[0];
            cmb_l6.DisplayMember = "levelnam";
            cmb_l6.ValueMember = "id";
            cmb_l6.DataSource = ds2.Tables[0];
            ds1.Dispose();
            ds2.Dispose();
        }
    }
}
