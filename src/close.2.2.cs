/*
 * Handles the input fields and buttons of an invoice-closing form: focus highlighting, Enter-key
 * navigation, live thousands formatting, validation on leave, a lot-number check and sending a
 * bank amount to a POS device. Most fields call the shared helpers myclass.s.enter and
 * myclass.s.leave on focus changes. Many TextChanged handlers follow the same cycle: strip commas,
 * reformat with mainclass.num_format, then put the caret back at the end. Leave handlers put "0"
 * into empty amounts, warn on bad input and move focus back to the field. The lot check and the
 * device lookups go through stored procedures, and errors are shown in message boxes and written
 * with run_sp.set_exception_log.
 */
using CYVELIN;
using CYVELIN.falsh;
using Stimulsoft.Report;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class close : Form
    {
        /// <summary>
        /// Opens the help window with this form as its owner.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// The checkbox text is red while the checkbox has focus and goes back to black in
        /// chb_darai_Leave.
        /// </summary>
        private void chb_darai_Enter(object sender, EventArgs e)
        {
            this.chb_darai.ForeColor = Color.Red;
        }

        /// <summary>
        /// On Enter, focus moves to the first enabled control in this order: cmb_l5, then cmb_l6,
        /// otherwise ntb_pardakhte_naghdi. Other keys are ignored. tb_monprice_KeyDown uses the
        /// same chain.
        /// </summary>
        private void chb_darai_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.cmb_l5.Enabled)
                {
                    this.cmb_l5.Focus();
                    return;
                }
                else if (this.cmb_l6.Enabled)
                {
                    this.cmb_l6.Focus();
                    return;
                }
                else
                {
                    this.ntb_pardakhte_naghdi.Focus();
                    return;
                }
            }
        }

        private void chb_darai_Leave(object sender, EventArgs e)
        {
            this.chb_darai.ForeColor = Color.Black;
        }

        /// <summary>
        /// Checks the lot numbers of the current item through lotnumber_sp and returns true when
        /// they pass. It returns false when the database call fails or when the procedure reports a
        /// nonzero status. In the nonzero case the user is shown the lot numbers to check and, for
        /// known statuses, a reason.
        /// </summary>
        private bool chk_lot()
        {
            bool flag;
            flag = false;
            DataSet dataSet = new DataSet();
            SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.Connection = sqlConnection;
            // This conversion runs before the try block, so a numfact_edit value that cannot be
            // converted throws to the caller and is not logged.
            int num = Convert.ToInt32(this.numfact_edit);
            try
            {
                sqlConnection.Open();
                sqlCommand.CommandType = CommandType.StoredProcedure;
                // CommandTimeout is in seconds, so this value means the procedure is in practice
                // never timed out.
                sqlCommand.CommandTimeout = 15000000;
                sqlCommand.CommandText = "lotnumber_sp";
                // @idcast is the text of a1.tb_17 as typed, and @idtot is the converted invoice
                // number from above.
                sqlCommand.Parameters.AddWithValue("@idcast", this.a1.tb_17.Text);
                sqlCommand.Parameters.AddWithValue("@idtot", num);
                sqlCommand.Parameters.AddWithValue("@st", 8);
                (new SqlDataAdapter(sqlCommand)).Fill(dataSet);
            }
            catch (SqlException sqlException1)
            {
                SqlException sqlException = sqlException1;
                // A SQL error is shown to the user, logged with the procedure name, and makes the
                // check fail.
                MessageBox.Show(extention.setlenformsg(sqlException.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chk_lot_sp", extention.setlenformsg(sqlException.Message), "0");
                return flag;
            }
            catch (Exception exception)
            {
                // Any other error is logged without a message box and also makes the check fail.
                run_sp.set_exception_log(this.Name, "no_sp,chk_lot()", extention.setlenformsg(exception.Message), "");
                return flag;
            }
            finally
            {
                // The finally block closes the connection on success and also on the early returns
                // in both catch blocks.
                sqlConnection.Close();
            }
            // No table or no rows in the result means nothing was reported, so the check passes.
            if (dataSet.Tables.Count <= 0 || dataSet.Tables[0].Rows.Count <= 0)
            {
                flag = true;
            }
            else
            {
                string str;
                // Only the first row is read. Its stut column must convert to an int, or the
                // exception reaches the caller.
                int num1 = Convert.ToInt32(dataSet.Tables[0].Rows[0]["stut"].ToString());
                if (num1 == 0)
                {
                    flag = true;
                    return flag;
                }
                // Status 1 adds a line about a duplicate code inside the entered list. Status 2
                // adds one about a duplicate against earlier records of this item. Status 3 adds
                // one about the lot count not matching the item quantity. Any other nonzero status
                // shows only the first line. In every one of these cases the method returns false.
                str = string.Concat("لطفا لات نامبرهای ", dataSet.Tables[0].Rows[0]["nam"].ToString(), "  را بررسی کنید");
                if (num1 == 1)
                {
                    str = string.Concat(str, "\r\n وجود کد تکراری در لیست وارد شده");
                }
                if (num1 == 2)
                {
                    str = string.Concat(str, "\r\n وجود کد تکراری با توجه به ثبتهای قبلی ابن کالا");
                }
                if (num1 == 3)
                {
                    str = string.Concat(str, "\r\n تعداد لات نامبرهای وارد شده با تعداد کالا برابر نیست");
                }
                MessageBox.Show(str, "cyvelin", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            return flag;
        }

        private void close_Resize(object sender, EventArgs e)
        {
            // Resumes layout logic each time the form is resized.
            this.ResumeLayout();
        }

        private void cmb_bank_close_Enter(object sender, EventArgs e)
        {
            // Shared focus-enter styling. The matching leave call in cmb_bank_close_Leave undoes
            // it.
            myclass.s.enter(sender);
        }

        private void cmb_bank_close_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves from the bank selector to the bank amount field.
            if (e.KeyCode == Keys.Return)
            {
                this.tb_mab_bank.Focus();
                return;
            }
            else
            {
                return;
            }
        }

        private void cmb_bank_close_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_l5_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Empty text is allowed. Text that matches no list item leaves SelectedIndex at -1, so the
        /// user is warned and focus goes back to the combo box, which keeps them in the field until
        /// the text is fixed or cleared.
        /// </summary>
        private void cmb_l5_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(this.cmb_l5.Text.Trim()) && Convert.ToInt32(this.cmb_l5.SelectedIndex) == -1)
            {
                MessageBox.Show("لطفا سطح پنجم را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.cmb_l5.Focus();
                return;
            }
            else
            {
                return;
            }
        }

        private void cmb_l6_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_l6_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // Same rule as level five: non-empty text must match an item in the list.
            if (!string.IsNullOrEmpty(this.cmb_l6.Text.Trim()) && Convert.ToInt32(this.cmb_l6.SelectedIndex) == -1)
            {
                MessageBox.Show("لطفا سطح ششم را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.cmb_l6.Focus();
                return;
            }
            else
            {
                return;
            }
        }

        private void cb_novee_factor_SelectedIndexChanged(object sender, EventArgs e)
        { }

        private int get_count_pc_pos()
        {
            DataSet dataSet = new DataSet();
            SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.Connection = sqlConnection;
            sqlCommand.CommandType = CommandType.StoredProcedure;
            int num = 0;
            try
            {
                sqlCommand.CommandText = "pos_list_sp";
                sqlCommand.CommandTimeout = 1500000;
                sqlCommand.Parameters.AddWithValue("@st", 1);
                (new SqlDataAdapter(sqlCommand)).Fill(dataSet);
                // If the result has no table or no row, indexing throws, the general catch shows
                // the message, and the method returns 0.
                num = Convert.ToInt32(dataSet.Tables[0].Rows[0]["c"].ToString());
            }
            catch (SqlException sqlException1)
            {
                SqlException sqlException = sqlException1;
                MessageBox.Show(extention.setlenformsg(sqlException.Message));
            }
            catch (Exception exception)
            {
                MessageBox.Show(extention.setlenformsg(exception.Message));
            }
            sqlConnection.Close();
            return num;
        }

        private void ntb_avarz_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_avarz_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_bedehi_azghabl_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_bedehi_azghabl_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_hagolamal_naghd_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_hagolamal_naghd_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_hagolamal_TextChanged(object sender, EventArgs e)
        {
            // Commas are removed before num_format so the separators are rebuilt from plain
            // digits. Setting Text puts the caret at the start, so it is moved back to the end to
            // let typing continue.
            this.ntb_hagolamal.Text = mainclass.num_format(this.ntb_hagolamal.Text.Replace(",", ""));
            this.ntb_hagolamal.SelectionStart = this.ntb_hagolamal.Text.Length;
            this.ntb_hagolamal.SelectionLength = 0;
        }

        private void ntb_ref_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_ref_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves from the reference field to the bank selector.
            if (e.KeyCode == Keys.Return)
            {
                this.cmb_bank_close.Focus();
            }
        }

        private void ntb_ref_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_20_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_20_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_31_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_31_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_3_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_3_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_daybazpardakht_TextChanged(object sender, EventArgs e)
        {
            // Same strip, reformat and caret-to-end cycle as ntb_hagolamal.
            this.tb_daybazpardakht.Text = mainclass.num_format(this.tb_daybazpardakht.Text.Replace(",", ""));
            this.tb_daybazpardakht.SelectionStart = this.tb_daybazpardakht.Text.Length;
            this.tb_daybazpardakht.SelectionLength = 0;
        }

        private void tb_idbankkart_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_idbankkart_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_idnaghd_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_idnaghd_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_mab_bank_Click(object sender, EventArgs e)
        { }

        private void tb_mab_bank_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_mab_bank_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to cb_novee_factor. The switch below runs separately and only
            // reacts to F4, F5 and F6.
            if (e.KeyCode == Keys.Return)
            {
                this.cb_novee_factor.Focus();
            }
            switch (e.KeyCode)
            {
                case Keys.F4:
                    // F4 fills the bank amount with the text of sum_kala_az, and F5 with the
                    // remaining balance in ntb_mande.
                    this.tb_mab_bank.Text = this.sum_kala_az.Text;
                    break;
                case Keys.F5:
                    this.tb_mab_bank.Text = this.ntb_mande.Text;
                    break;
                case Keys.F6:
                    // F6 copies the tax total without its commas, and the TextChanged handler can
                    // then format it again.
                    this.tb_mab_bank.Text = this.tb_sum_av_ma.Text.Replace(",", "");
                    break;
            }
        }

        /// <summary>
        /// Runs after the shared leave styling. An empty amount becomes "0". A value rejected by
        /// IsNumeric brings a warning, refocus and selection of the text.
        /// </summary>
        private void tb_mab_bank_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(this.tb_mab_bank.Text.Replace(",", "").Trim()))
            {
                this.tb_mab_bank.Text = "0";
            }
            if (!mainclass.IsNumeric(this.tb_mab_bank.Text.Replace(",", "").ToString(), "", 0, 1))
            {
                MessageBox.Show("لطفا مبلغ پرداخت را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_mab_bank.Focus();
                this.tb_mab_bank.SelectAll();
                return;
            }
            else
            {
                try
                {
                    // Negative amounts are refused in the same way. If the conversion throws, the
                    // empty catch leaves the text as it is, without a message.
                    if (Convert.ToDecimal(this.tb_mab_bank.Text.Replace(",", "")) < new decimal(0))
                    {
                        MessageBox.Show("مبلغ پرداخت بانکی نمی تواند منفی باشد ، لطفا آن را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        this.tb_mab_bank.Focus();
                        this.tb_mab_bank.SelectAll();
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
            // Text rejected by this first IsNumeric check is left unformatted, so a partial entry
            // is not rewritten while being typed.
            if (!mainclass.IsNumeric(this.tb_mab_bank.Text.Replace(",", ""), "", 0, 1))
            {
                return;
            }
            if (mainclass.IsNumeric(this.tb_mab_bank.Text.Replace(",", "").ToString(), "", 0, 0) || mainclass.IsNumeric(this.ntb_takhfif.Text.Replace(",", ""), "", 0, 0))
            {
                // refresh_mand is called before the text is reformatted. It also runs when only
                // ntb_takhfif passes the check.
                this.refresh_mand();
                this.tb_mab_bank.Text = mainclass.num_format(this.tb_mab_bank.Text.Replace(",", ""));
                this.tb_mab_bank.SelectionStart = this.tb_mab_bank.Text.Length;
                this.tb_mab_bank.SelectionLength = 0;
            }
        }

        private void tb_mablagh_TextChanged(object sender, EventArgs e)
        {
            // Empty or non-numeric text returns early, so neither tb_horuf nor the formatting is
            // updated for it.
            if (string.IsNullOrEmpty(this.tb_mablagh.Text.Replace(",", "").Trim()))
            {
                return;
            }
            if (!mainclass.IsNumeric(this.tb_mablagh.Text.Replace(",", ""), "", 0, 1))
            {
                return;
            }
            if (mainclass.IsNumeric(this.tb_mablagh.Text.Replace(",", ""), "", 0, 0) || mainclass.IsNumeric(this.tb_mablagh.Text.Replace(",", ""), "", 0, 0))
            {
                // tb_horuf is filled from mainclass.AdadBeHoruf of the comma-free amount before
                // the amount itself is reformatted.
                this.tb_horuf.Text = mainclass.AdadBeHoruf(Convert.ToString(this.tb_mablagh.Text.Replace(",", "").Replace(",", "")));
            }
            this.tb_mablagh.Text = mainclass.num_format(this.tb_mablagh.Text.Replace(",", ""));
            this.tb_mablagh.SelectionStart = this.tb_mablagh.Text.Length;
            this.tb_mablagh.SelectionLength = 0;
        }

        private void tb_monprice_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Same Enter chain as chb_darai: cmb_l5, then cmb_l6, otherwise the cash payment field.
        /// </summary>
        private void tb_monprice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.cmb_l5.Enabled)
                {
                    this.cmb_l5.Focus();
                    return;
                }
                else if (this.cmb_l6.Enabled)
                {
                    this.cmb_l6.Focus();
                    return;
                }
                else
                {
                    this.ntb_pardakhte_naghdi.Focus();
                    return;
                }
            }
        }

        private void tb_monprice_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // An empty currency price becomes "0". The text is then checked as typed, and if
            // IsNumeric rejects it the user is warned and focus returns to the field.
            if (string.IsNullOrEmpty(this.tb_monprice.Text.Trim()))
            {
                this.tb_monprice.Text = "0";
            }
            if (!mainclass.IsNumeric(this.tb_monprice.Text, "", 0, 1))
            {
                MessageBox.Show("لطفا قیمت ارز را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_monprice.Focus();
                this.tb_monprice.SelectAll();
                return;
            }
            else
            {
                return;
            }
        }

        private void tb_sec_nam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_sec_nam_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves from this name field to tb_yaddasht.
            if (e.KeyCode == Keys.Return)
            {
                this.tb_yaddasht.Focus();
                return;
            }
            else
            {
                return;
            }
        }

        private void tb_sec_nam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_shfactor_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_shfactor_TextChanged(object sender, EventArgs e)
        {
            // Same strip, reformat and caret-to-end cycle as the other amount fields.
            this.tb_shfactor.Text = mainclass.num_format(this.tb_shfactor.Text.Replace(",", ""));
            this.tb_shfactor.SelectionStart = this.tb_shfactor.Text.Length;
            this.tb_shfactor.SelectionLength = 0;
        }

        private void tb_sum_av_ma_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_sum_av_ma_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter goes to the visitor selector when it is enabled, otherwise to
            // tb_daybazpardakht.
            if (e.KeyCode == Keys.Return)
            {
                if (this.mcb_visitor.Enabled)
                {
                    this.mcb_visitor.Focus();
                    return;
                }
                else
                {
                    this.tb_daybazpardakht.Focus();
                    return;
                }
            }
        }

        /// <summary>
        /// Takes the tax and duty amount either as a number or as a percentage written with a
        /// leading '.'. A percentage is turned into an amount of the goods total, and the result is
        /// copied to ntb_avarz.
        /// </summary>
        private void tb_sum_av_ma_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(this.tb_sum_av_ma.Text.Replace(",", "").Trim()))
            {
                // Setting "0" for empty input also makes sure the text has at least one character
                // for the Substring(1) call below.
                this.tb_sum_av_ma.Text = "0";
            }
            // The input is rejected only if it is not numeric as a whole and the text after its
            // first character is not numeric either, so a form like ".9" gets through.
            if (!mainclass.IsNumeric(this.tb_sum_av_ma.Text.Replace(",", ""), "", 0, 0) && !mainclass.IsNumeric(this.tb_sum_av_ma.Text.Replace(",", "").Substring(1), "", 0, 1))
            {
                MessageBox.Show("مبلغ عوارض و مالیات ارزش عددي ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_sum_av_ma.Focus();
                this.tb_sum_av_ma.SelectAll();
            }
            else
            {
                if (this.tb_sum_av_ma.Text.Trim() != "0")
                {
                    string str = this.tb_sum_av_ma.Text.Replace(",", "").Trim();
                    decimal num = new decimal(0);
                    // Only the '.'-prefixed form with at least one digit after the dot is
                    // converted. A plain number is kept as the amount.
                    if (str[0] == '.' && str.Length > 1)
                    {
                        // The amount is the percentage times the goods total divided by 100.
                        // Example: ".9" with a total of 1,000,000 gives 9 × 1,000,000 / 100 =
                        // 90,000. Math.Round with no mode rounds half to even.
                        num = Convert.ToDecimal(str.Substring(1)) * Convert.ToDecimal(this.ntb_game_mablaghe_kala.Value) / new decimal(100);
                        num = Math.Round(num);
                        decimal num1 = Convert.ToDecimal(str.Substring(1));
                        this.tb_sum_av_ma.Text = Convert.ToString(num);
                        decimal num2 = num1 / new decimal(3);
                        // The percentage is split in a one-to-two ratio: per_av gets a third and
                        // per_ma gets two thirds. For 9 these are 3 and 6, written to the
                        // fn_prctmp rows whose idcast matches a1.tb_17.
                        mainclass.runsql(string.Concat("update fn_prctmp() set per_av=", num2.ToString(), " where idcast= ", Convert.ToDecimal(this.a1.tb_17.Text)));
                        num2 = num1 * new decimal(2) / new decimal(3);
                        mainclass.runsql(string.Concat("update fn_prctmp() set per_ma=", num2.ToString(), " where idcast= ", Convert.ToDecimal(this.a1.tb_17.Text)));
                    }
                }
                // ntb_avarz receives the final comma-free amount, whether converted or entered,
                // before mab_chang and the shared tb_lw helper run.
                this.ntb_avarz.Text = this.tb_sum_av_ma.Text.Replace(",", "");
                this.mab_chang();
                myclass.s.tb_lw(this.tb_sum_av_ma);
            }
        }

        private void tb_sum_av_ma_TextChanged(object sender, EventArgs e)
        {
            // Uses the sender, so this handler only works on TextBox controls. Unlike the other
            // formatters, it passes the text to num_format without removing commas first.
            TextBox textBox = (TextBox)sender;
            textBox.Text = mainclass.num_format(textBox.Text);
            textBox.SelectionStart = textBox.Text.Length;
            textBox.SelectionLength = 0;
        }

        protected override void Dispose(bool disposing)
        {
            // Standard designer cleanup: components is released only on an explicit dispose, then
            // the base Form disposes itself.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sends the bank amount to a POS device. An empty or zero amount is first replaced by the
        /// remaining balance in ntb_mande. An amount that is still zero is refused, and a device
        /// count of zero shows a setup message.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.tb_mab_bank.Text.Trim() == "")
                {
                    this.tb_mab_bank.Text = "0";
                }
                if (this.tb_mab_bank.Text.Trim() == "0")
                {
                    this.tb_mab_bank.Text = this.ntb_mande.Text;
                }
                int num = 0;
                int num1 = 0;
                // This conversion can throw on non-numeric text. The catch at the end then shows
                // the message and logs it.
                decimal num2 = Convert.ToDecimal(this.tb_mab_bank.Text);
                if (num2 == new decimal(0))
                {
                    MessageBox.Show("مبلغ صفر قابل ارسال نیست");
                }
                else if (this.get_count_pc_pos() == 0)
                {
                    MessageBox.Show("هیچ دستگاهی تنظیم نشده است شما میتوانید از طریق منوی دورها وتنظیمات و زیر منوی تنظیمات پی سی پوز دستگاه پوز خود را به سیستم معرفی کنید");
                }
                else
                {
                    bool flag = false;
                    // With exactly one device the amount is sent straight to it. With more than
                    // one, the user picks a device in the pos_list dialog.
                    if (this.get_count_pc_pos() == 1)
                    {
                        flag = send_to_pos.send(num2, 0, 1, this.tb_namekharidar.Text.ToString().Trim());
                        DataSet dataSet = mainclass.selsql("Select * from pc_pos");
                        // id_bank comes from the first row of pc_pos whether or not the send
                        // succeeded. If the table is empty, the error goes to the outer catch.
                        num1 = Convert.ToInt32(dataSet.Tables[0].Rows[0]["id_bank"].ToString());
                        if (flag)
                        {
                            // Only after a successful send is that bank selected in cmb_bank_close
                            // and the sent amount written back into the bank amount field.
                            this.cmb_bank_close.SelectedValue = num1;
                            tb_mab_bank.Text = num2.ToString();
                        }
                    }
                    else
                    {
                        pos_list _pos_list = new pos_list(num2, new decimal(0), this.tb_namekharidar.Text.ToString());
                        _pos_list.ShowDialog();
                        if (_pos_list.DialogResult == DialogResult.OK)
                        {
                            flag = true;
                            // OK in the dialog supplies the chosen device's sink and idbank. Any
                            // other result clears them to 0 and leaves the bank selection
                            // unchanged.
                            num = _pos_list.sink;
                            num1 = _pos_list.idbank;
                            this.cmb_bank_close.SelectedValue = num1;
                            tb_mab_bank.Text = num2.ToString();
                        }
                        else
                        {
                            flag = false;
                            num = 0;
                            num1 = 0;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Any failure in the send path is shown to the user and logged under
                // no_sp_send_to_pos.
                MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp_send_to_pos", extention.setlenformsg(exception.Message), "0");
            }
        }

        private void label14_Click(object sender, EventArgs e)
        {
        }

        private void label32_Click(object sender, EventArgs e)
        {
        }

        private void label19_Click(object sender, EventArgs e)
        {
        }

        private void label37_Click(object sender, EventArgs e)
        {
        }

        private void tb_tozihat_TextChanged(object sender, EventArgs e)
        {
        }

        private void tb_sayad_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves from tb_sayad to the notes field tb_tozihat.
            if (e.KeyCode == Keys.Return)
            {
                this.tb_tozihat.Focus();
                return;
            }
            else
            {
                return;
            }
        }

        private void tb_sayad_Leave(object sender, EventArgs e)
        {
            // Shared leave styling, undoing the enter call in tb_sayad_Enter.
            myclass.s.leave(sender);
        }

        private void tb_sayad_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
    }
}
