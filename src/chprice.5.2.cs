/*
 * Handles input on a price-editing form. Text-change handlers reformat numeric boxes through
 * mainclass.num_format and set price_ch or flag_change, so other code in the class can tell that
 * prices or profit percentages were edited. Leave and button handlers check entries with
 * mainclass.IsNumeric before they act: recomputing profit, printing barcode labels, saving five
 * profit percentages through a stored procedure, copying default percentages, or deriving a
 * discounted first price. The on_change_per flag ties the percentage box to the discount button,
 * which acts only after that box has changed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class chprice : orginal1
    {
        #region textbox key...
        /// <summary>
        /// Each handler in this group sets price_ch to 1 and rewrites its own box's text through
        /// num_format. It then moves the caret to the end of the new text, so typing continues
        /// after the reformatted digits instead of wherever the reassignment left the caret.
        /// </summary>
        private void tb_min_detail_TextChanged(object sender, EventArgs e)
        {
            price_ch = 1;
            EditBox s = (EditBox)sender;
            s.Text = mainclass.num_format(s.Text);
            s.Select(s.Text.Length, 0);
        }
        private void tb_max_detail_TextChanged(object sender, EventArgs e)
        {
            price_ch = 1;
            EditBox s = (EditBox)sender;
            s.Text = mainclass.num_format(s.Text);
            s.Select(s.Text.Length, 0);
        }
        /// <summary>
        /// The handlers from here through tb_max_kol repeat the same three steps for their own
        /// boxes.
        /// </summary>
        private void tb_f1_kol_TextChanged(object sender, EventArgs e)
        {
            price_ch = 1;
            EditBox s = (EditBox)sender;
            s.Text = mainclass.num_format(s.Text);
            s.Select(s.Text.Length, 0);
        }
        private void tb_f2_kol_TextChanged(object sender, EventArgs e)
        {
            price_ch = 1;
            EditBox s = (EditBox)sender;
            s.Text = mainclass.num_format(s.Text);
            s.Select(s.Text.Length, 0);
        }
        private void tb_f3_kol_TextChanged(object sender, EventArgs e)
        {
            price_ch = 1;
            EditBox s = (EditBox)sender;
            s.Text = mainclass.num_format(s.Text);
            s.Select(s.Text.Length, 0);
        }
        private void tb_f4_kol_TextChanged(object sender, EventArgs e)
        {
            price_ch = 1;
            EditBox s = (EditBox)sender;
            s.Text = mainclass.num_format(s.Text);
            s.Select(s.Text.Length, 0);
        }
        private void tb_f5_kol_TextChanged(object sender, EventArgs e)
        {
            price_ch = 1;
            EditBox s = (EditBox)sender;
            s.Text = mainclass.num_format(s.Text);
            s.Select(s.Text.Length, 0);
        }
        private void tb_eup_kol_TextChanged(object sender, EventArgs e)
        {
            price_ch = 1;
            EditBox s = (EditBox)sender;
            s.Text = mainclass.num_format(s.Text);
            s.Select(s.Text.Length, 0);
        }
        private void tb_min_kol_TextChanged(object sender, EventArgs e)
        {
            price_ch = 1;
            EditBox s = (EditBox)sender;
            s.Text = mainclass.num_format(s.Text);
            s.Select(s.Text.Length, 0);
        }
        private void tb_max_kol_TextChanged(object sender, EventArgs e)
        {
            price_ch = 1;
            EditBox s = (EditBox)sender;
            s.Text = mainclass.num_format(s.Text);
            s.Select(s.Text.Length, 0);
        }
        #endregion
        #region on_btn_click...
        /// <summary>
        /// Closes the form; the Dispose override below releases its components.
        /// </summary>
        void uiButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// The sale-price boxes use the same reformatting, but set price_ch only after the text and
        /// caret have been updated.
        /// </summary>
        private void tb_forosh1_TextChanged(object sender, EventArgs e)
        {
            EditBox s = (EditBox)sender;
            s.Text = mainclass.num_format(s.Text);
            s.Select(s.Text.Length, 0);
            price_ch = 1;
        }
        private void tb_forosh3_TextChanged(object sender, EventArgs e)
        {
            EditBox s = (EditBox)sender;
            s.Text = mainclass.num_format(s.Text);
            s.Select(s.Text.Length, 0);
            price_ch = 1;
        }
        private void tb_forosh4_TextChanged(object sender, EventArgs e)
        {
            EditBox s = (EditBox)sender;
            s.Text = mainclass.num_format(s.Text);
            s.Select(s.Text.Length, 0);
            price_ch = 1;
        }
        private void tb_forosh5_TextChanged(object sender, EventArgs e)
        {
            EditBox s = (EditBox)sender;
            s.Text = mainclass.num_format(s.Text);
            s.Select(s.Text.Length, 0);
            price_ch = 1;
        }
        private void tb_euprice_TextChanged(object sender, EventArgs e)
        {
            EditBox s = (EditBox)sender;
            s.Text = mainclass.num_format(s.Text);
            s.Select(s.Text.Length, 0);
            price_ch = 1;
        }
        /// <summary>
        /// These two boxes are reformatted but leave price_ch untouched, so an edit here alone does
        /// not mark prices as changed.
        /// </summary>
        private void tb_min_TextChanged(object sender, EventArgs e)
        {
            EditBox s = (EditBox)sender;
            s.Text = mainclass.num_format(s.Text);
            s.Select(s.Text.Length, 0);
        }
        private void tb_max_TextChanged(object sender, EventArgs e)
        {
            EditBox s = (EditBox)sender;
            s.Text = mainclass.num_format(s.Text);
            s.Select(s.Text.Length, 0);
        }
        #endregion
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }
        private void chprice_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }

        #region sood e based on forosh...
        /// <summary>
        /// Checks the first sale price when focus leaves its box. Text that is blank once commas
        /// are removed becomes "0" before the numeric check.
        /// </summary>
        private void tb_forosh1_Leave_1(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_forosh1.Text.Replace(",", "").Trim()))
            {
                tb_forosh1.Text = "0";
            }
            // The entry passes if it is numeric with commas removed, or if it is numeric after its
            // first character is dropped. This lets through the leading "." that uiButton4_Click
            // writes into this box: ".12500" fails the first test, but "12500" passes the second.
            if (!mainclass.IsNumeric(tb_forosh1.Text.Replace(",", ""), "", 0, 0)
                && !mainclass.IsNumeric(tb_forosh1.Text.Replace(",", "").Substring(1, tb_forosh1.Text.Replace(",", "").Length - 1), "", 0, 0))
            {
                // On failure a message is shown, and focus returns to the box with all its text
                // selected so the user can retype it.
                MessageBox.Show("لطفا قيمت اول را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                       MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_forosh1.Focus();
                tb_forosh1.SelectAll();  
            }
            else
            {
                // On success, profit is recalculated by calculate_sood before tb_l from myclass.s
                // is called with this box.
                calculate_sood();
                myclass.s.tb_l(tb_forosh1);
            }
        }
        private void tb_f4_kol_ThemedAreasChanged(object sender, EventArgs e)
        {

        }
        #endregion
        /// <summary>
        /// Prints barcode labels using the count in tb_numb, which must pass IsNumeric before
        /// anything else runs.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            string barcod_text, barcod_noempty, prn;
            string Header = "فروشگاه نمونه";
            barcod_text = tb_barcod.Text;
            barcod_noempty = tb_numb.Text.ToString();
            prn = tb_forosh1.Text;
            if (!mainclass.IsNumeric(barcod_noempty, "", 0, 1))
            {
                MessageBox.Show("لطفا تعداد را با دقت وارد");
                tb_numb.Focus();
            }
            else
            {
                DataSet ds = new DataSet();
                // If auto_barcod returns a DataSet with no tables, the method returns without
                // printing.
                ds = run_sp.auto_barcod(Convert.ToInt32(barcod_noempty));
                if (ds.Tables.Count == 0)
                {
                    return;
                }
                // print_barcod receives shiftstate, the count text, the barcode text, a fixed
                // header, the name box and the first sale price text. shiftstate is reset to 0
                // afterwards, so the next print starts from 0.
                barcod.print_barcod(shiftstate, barcod_noempty, barcod_text, Header, tb_nam.Text, prn);
                shiftstate = 0;
            }
        }
        private void chprice_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        #region chang per and checking ...
        /// <summary>
        /// The percentage boxes only set flag_change to 1; unlike the price boxes, they do not
        /// reformat their text.
        /// </summary>
        private void tb_persood1_TextChanged(object sender, EventArgs e)
        {
            flag_change = 1;
        }
        private void tb_persood_max_TextChanged(object sender, EventArgs e)
        {
            flag_change = 1;
        }
        private void tb_persood_min_TextChanged(object sender, EventArgs e)
        {
            flag_change = 1;
        }
        private void tb_pers_eup_TextChanged(object sender, EventArgs e)
        {
            flag_change = 1;
        }
        private void tb_persood5_TextChanged(object sender, EventArgs e)
        {
            flag_change = 1;
        }
        private void tb_persood4_TextChanged(object sender, EventArgs e)
        {
            flag_change = 1;
        }
        private void tb_persood3_TextChanged(object sender, EventArgs e)
        {
            flag_change = 1;
        }
        private void tb_persood2_TextChanged(object sender, EventArgs e)
        {
            flag_change = 1;
        }
        #endregion
        /// <summary>
        /// Checks the five percentage boxes in order from 1 to 5. It stops at the first one that
        /// fails, focusing it and selecting its text, so the save runs only when all five pass.
        /// </summary>
        private void uiButton3_Click(object sender, EventArgs e)
        {
            if (!mainclass.IsNumeric(tb_persood1.Text, "", 0, 1))
            {
                MessageBox.Show("لطفا درصد سود اول را اصلاح کنید");
                tb_persood1.Focus();
                tb_persood1.SelectAll();
            }
            else if (!mainclass.IsNumeric(tb_persood2.Text, "", 0, 1))
            {
                MessageBox.Show("لطفا درصد سود اول را اصلاح کنید");
                tb_persood2.Focus();
                tb_persood2.SelectAll();
            }
            else if (!mainclass.IsNumeric(tb_persood3.Text, "", 0, 1))
            {
                MessageBox.Show("لطفا درصد سود اول را اصلاح کنید");
                tb_persood3.Focus();
                tb_persood3.SelectAll();
            }
            else if (!mainclass.IsNumeric(tb_persood4.Text, "", 0, 1))
            {
                MessageBox.Show("لطفا درصد سود اول را اصلاح کنید");
                tb_persood4.Focus();
                tb_persood4.SelectAll();
            }
            else if (!mainclass.IsNumeric(tb_persood5.Text, "", 0, 1))
            {
                MessageBox.Show("لطفا درصد سود اول را اصلاح کنید");
                tb_persood5.Focus();
                tb_persood5.SelectAll();
            }
            else
            {
                // Saves the percentages through set_per_sood_sp. @st is fixed at 9, @id comes from
                // tb_mainid, and all values are passed as the boxes' text.
                SqlConnection conn = new SqlConnection(mainclass.ConString());
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.StoredProcedure;
                // CommandTimeout is in seconds, so 15000 allows about 4 hours 10 minutes (15000 /
                // 60 = 250 minutes).
                cmd.CommandTimeout = 15000;
                try
                {
                    cmd.CommandText = "set_per_sood_sp";
                    conn.Open();
                    cmd.Parameters.AddWithValue("@st", 9);
                    cmd.Parameters.AddWithValue("@id", tb_mainid.Text);
                    cmd.Parameters.AddWithValue("@per1", tb_persood1.Text);
                    cmd.Parameters.AddWithValue("@per2", tb_persood2.Text);
                    cmd.Parameters.AddWithValue("@per3", tb_persood3.Text);
                    cmd.Parameters.AddWithValue("@per4", tb_persood4.Text);
                    cmd.Parameters.AddWithValue("@per5", tb_persood5.Text);
                    cmd.ExecuteNonQuery();
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg());
                    run_sp.set_exception_log(this.Name, "set_per_sood_sp", ex.Message.setlenformsg(), "9");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg());
                    run_sp.set_exception_log(this.Name, "no_sp:save_per", ex.Message.setlenformsg(), "9");
                }
                finally
                {
                    // The connection is closed whether or not the command threw.
                    conn.Close();
                }
                MessageBox.Show("ذخیره شد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }

        /// <summary>
        /// Copies the five default percentages into the percentage boxes, then runs each box's
        /// Leave handler with null sender and arguments. The copying comes first so that every
        /// Leave handler sees all five new values.
        /// </summary>
        private void bt_calc_def_Click(object sender, EventArgs e)
        {
            tb_persood1.Text = tb_def_per1.Text;
            tb_persood2.Text = tb_def_per2.Text;
            tb_persood3.Text = tb_def_per3.Text;
            tb_persood4.Text = tb_def_per4.Text;
            tb_persood5.Text = tb_def_per5.Text;
            tb_persood1_Leave(null, null);
            tb_persood2_Leave(null, null);
            tb_persood3_Leave(null, null);
            tb_persood4_Leave(null, null);
            tb_persood5_Leave(null, null);
        }


        /// <summary>
        /// Acts only after tb_per_price2 has changed, which sets on_change_per. The flag is cleared
        /// only when the method reaches its end. The early returns for a non-numeric percentage or
        /// a zero base price leave it set, so a later click tries again.
        /// </summary>
        private void uiButton4_Click(object sender, EventArgs e)
        {
            if (on_change_per)
            {
                if (string.IsNullOrEmpty(tb_per_price2.Text))
                {
                    tb_per_price2.Text = "0";
                }
                if (!mainclass.IsNumeric(tb_per_price2.Text, "", 0, 0))
                {
                    MessageBox.Show("این عبارت ارزش عددی ندارد", "صبا");
                    return;
                }
                else
                {
                    decimal bprice, fprice, fprice_fromuser;
                    int tedad_box = Convert.ToInt32(tb_box.Text);
                    bprice = Convert.ToDecimal(tb_per_price2.Text);
                    // A leading '.' marks tb_forosh3 as already per unit, and the rest is used as
                    // is. Otherwise the value is divided by the tb_box count: "120000" with 12 per
                    // box gives 10000, the same as ".10000".
                    if (tb_forosh3.Text[0] == '.')
                        fprice_fromuser = Convert.ToDecimal(tb_forosh3.Text.Substring(1, tb_forosh3.Text.Length - 1));
                    else
                        fprice_fromuser = Convert.ToDecimal(tb_forosh3.Text) / tedad_box;
                    if (fprice_fromuser == 0)
                    {
                        return;
                    }
                    else
                    {
                        // Subtracts bprice percent, then rounds down to a multiple of 10. For
                        // example, 10005 with 10 gives 9004.5, then Math.Floor(900.45) * 10 =
                        // 9000.
                        fprice = fprice_fromuser * (1 - (bprice / 100));
                        fprice = (Math.Floor(fprice / 10)) * 10;
                        // The result is written with a leading '.', which tb_forosh1_Leave_1
                        // accepts through its second numeric test.
                        tb_forosh1.Text = "." + fprice.ToString();
                    }
                }
            }
            on_change_per = false;
        }

        private void tb_per_price2_TextChanged(object sender, EventArgs e)
        {
            on_change_per = true;
        }

        /// <summary>
        /// Designer-created components are disposed only when disposing is true, before the base
        /// class cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
