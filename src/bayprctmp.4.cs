/*
 * Event handlers for a purchase-entry form with fields for unit price, total price, quantity,
 * discount, expiry date, batch number, pro-forma number and warehouse. Enter and Leave handlers
 * pass the control to myclass.s.enter/leave. Numeric TextChanged handlers reformat the text with
 * mainclass.num_format and move the caret to the end. Leave handlers validate or convert input and
 * then refresh totals through calc_jam. KeyDown handlers turn Return into a Tab while a later
 * field is enabled or visible, and otherwise call sabt_baynumb to record the line. The pric_ch
 * flag links the price handlers: the tb_euprice TextChanged handlers set it, tb_euprice1_Enter
 * clears it, and editBox2_Leave reads it.
 */
using Janus.Windows.GridEX;
using CYVELIN.myclass;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Stimulsoft.Report;

namespace CYVELIN {
    public partial class bayprctmp : CYVELIN.orginal1 {

        /// <summary>
        /// Validates the unit price in tb_kharid1 when focus leaves it. The field accepts a short
        /// expression "a/b" or "a*b" and evaluates it in place, then checks the result before
        /// refreshing totals.
        /// </summary>
        private void editBox2_Leave(object sender, EventArgs e) {
            decimal price;
            decimal tedad;
            int khat_taj;
            decimal price_kol = 0;
            string s1; string s2;
            // Division works on the raw text. For example, "1000/3" becomes 333.333333 after
            // rounding to 6 places. If either side is non-numeric or the divisor is zero, the
            // handler returns silently and leaves the text as typed.
            if (tb_kharid1.Text.IndexOf('/') != -1) {
                khat_taj = tb_kharid1.Text.IndexOf('/');
                s1 = tb_kharid1.Text.Substring(0, khat_taj);
                s2 = tb_kharid1.Text.Substring(khat_taj + 1);
                if (!mainclass.IsNumeric(s1, "", 0, 0)) return;
                if (!mainclass.IsNumeric(s2, "", 0, 0)) return;
                if (Convert.ToDecimal(s2) == 0) return;
                price_kol = Convert.ToDecimal(s1) / Convert.ToDecimal(s2);
                price_kol = Math.Round(price_kol, 6);
                tb_kharid1.Text = price_kol.ToString();
            }
            // Multiplication strips thousand separators first, so "1,200*3" splits into 1200 and 3
            // and gives 3600. This branch runs after the division branch, so it sees any quotient
            // already written back.
            if (tb_kharid1.Text.Replace(",", "").IndexOf('*') != -1) {
                khat_taj = tb_kharid1.Text.Replace(",", "").IndexOf('*');
                s1 = tb_kharid1.Text.Replace(",", "").Substring(0, khat_taj);
                s2 = tb_kharid1.Text.Replace(",", "").Substring(khat_taj + 1);
                if (!mainclass.IsNumeric(s1, "", 0, 0)) return;
                if (!mainclass.IsNumeric(s2, "", 0, 0)) return;
                price_kol = Convert.ToDecimal(s1) * Convert.ToDecimal(s2);
                tb_kharid1.Text = price_kol.ToString();
            }
            // The units-per-package field is parsed before any check, so it must hold a number
            // whenever this handler runs.
            tedad = Convert.ToDecimal(tb_tedaddarvahed.Text.Replace(",", ""));
            if (string.IsNullOrEmpty(tb_kharid1.Text.Replace(",", ""))) {
                MessageBox.Show(" لطفا قیمت را وارد کنید", "صبا");
                tb_kharid1.Focus(); tb_kharid1.SelectAll(); ;

            } else if (!mainclass.IsNumeric(tb_kharid1.Text.Replace(",", ""), "", 0, 1)) {
                MessageBox.Show(" لطفا قیمت را اصلاح کنید", "صبا");
                tb_kharid1.Focus(); tb_kharid1.SelectAll(); ;
            } else if (!mainclass.valid_price(tb_kharid.Text.Replace(",", ""), tb_kharid1.Text.Replace(",", ""))) {
                tb_kharid1.Focus(); tb_kharid1.SelectAll(); ;

            } else {
                // The price from calc_price is used both for the range check below and, when
                // pric_ch is 1, for the total field as price × units per package.
                price = mainclass.calc_price(tb_kharid.Text.Replace(",", ""), tb_kharid1.Text.Replace(",", ""), tb_tedaddarvahed.Text.Replace(",", ""));
                if (pric_ch == 1) {
                    tb_kharid.Text = mainclass.num_format(Convert.ToString(price * tedad));
                    tb_kharid1.Text = mainclass.num_format(tb_kharid1.Text.Replace(",", ""));
                }
                rpti.userset();
                // The range check runs only when chk_range_bay is on. With price_outrang equal to
                // 1, an out-of-range price is blocked outright. Otherwise the user gets a Yes/No
                // prompt and may continue.
                if (globalvarable.chk_range_bay) {
                    if (globalvarable.price_outrang == 1) {
                        if (!run_sp.chklowprice(Convert.ToInt32(tb_id.Text), Convert.ToDecimal(price))) {
                            MessageBox.Show("اين قيمت خارج از محدوده قيمت است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_kharid1.Focus(); tb_kharid1.SelectAll(); ;
                            return;
                        }
                    } else {
                        if (!run_sp.chklowprice(Convert.ToInt32(tb_id.Text), Convert.ToDecimal(price))) {
                            if (MessageBox.Show(" اين قيمت خارج از محدوده قيمت است آیا ادامه می دهید ؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No) {
                                tb_kharid1.Focus(); tb_kharid1.SelectAll(); ;
                                return;
                            }
                        }
                    }
                }
                // The leave styling and calc_jam are reached only after every check passes. Each
                // failure path instead keeps focus in tb_kharid1.
                myclass.s.leave(sender);
                calc_jam();
            }

        }

        //********************************************************************************
        private void editBox1_Enter(object sender, System.EventArgs e) {
            myclass.s.enter(sender);
            tb_tedad1.SelectAll();
        }

        /// <summary>
        /// Assigning Text raises TextChanged again. num_format settles the text, and the caret is
        /// then moved to the end so typing continues naturally.
        /// </summary>
        private void tb_euprice1_TextChanged(object sender, System.EventArgs e) {
            tb_euprice1.Text = mainclass.num_format(tb_euprice1.Text);
            tb_euprice1.Select(tb_euprice1.Text.Length, 0);
            pric_ch = 1;

        }
        private void tb_euprice_TextChanged(object sender, System.EventArgs e) {
            pric_ch = 1;
            tb_euprice.Text = mainclass.num_format(tb_euprice.Text);
            tb_euprice.Select(tb_euprice.Text.Length, 0);
        }
        //---
        private void tb_euprice1_Enter(object sender, System.EventArgs e) {
            // Clearing pric_ch on entry means editBox2_Leave treats the prices as edited only if a
            // tb_euprice TextChanged handler fires after this point.
            pric_ch = 0;
            myclass.s.enter(sender);
            tb_euprice1.SelectAll();
        }
        //---
        private void tb_euprice1_Leave(object sender, System.EventArgs e) {
            // meghdartakhfif holds the parsed tb_tedaddarvahed value and is multiplied by the unit
            // price on success.
            decimal meghdartakhfif;

            meghdartakhfif = Convert.ToDecimal(tb_tedaddarvahed.Text.Replace(",", ""));
            if (!mainclass.valid_price(tb_euprice.Text.Replace(",", ""), tb_euprice1.Text.Replace(",", ""))) {
                tb_euprice1.Focus(); tb_euprice1.SelectAll(); ;

            } else {
                // With 12 units and a unit price of 2,500, tb_euprice becomes 30000. Assigning it
                // raises tb_euprice_TextChanged, which adds separators and sets pric_ch to 1.
                tb_euprice.Text = System.Convert.ToString(meghdartakhfif * System.Convert.ToDecimal(tb_euprice1.Text.Replace(",", "")));
                myclass.s.leave(sender);

            }
        }
        //---
        private void bayprctmp_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {
            // Passes the form to s.frm_close when it closes.
            s.frm_close(this);
        }
        //---

        private void tb_tedad_TextChanged(object sender, System.EventArgs e) {
            tb_tedad.Text = mainclass.num_format(tb_tedad.Text);
            tb_tedad.Select(tb_tedad.Text.Length, 0);
        }


        //---
        private void tb_tedad1_TextChanged(object sender, System.EventArgs e) {
            tb_tedad1.Text = mainclass.num_format(tb_tedad1.Text);
            tb_tedad1.Select(tb_tedad1.Text.Length, 0);
            // Totals are recomputed on every keystroke in tb_tedad1, not only when focus leaves.
            calc_jam();
        }



        //---
        private void bayprctmp_Resize(object sender, EventArgs e) {
            ResumeLayout();
            

        }
        //---
        private void tb_takh_KeyDown(object sender, KeyEventArgs e) {
            // Return validates the discount and applies calc_per. It then either moves on or
            // saves. SuppressKeyPress keeps the Enter key from reaching the textbox.
            if (e.KeyCode == System.Windows.Forms.Keys.Return) {
                e.SuppressKeyPress = true;
                if (mainclass.IsNumeric(tb_takh.Text, "", 0, 0)) {
                    calc_per();
                } else {
                    MessageBox.Show("این عبارت ارزش عددی ندارد");
                    tb_takh.Focus();
                    tb_takh.SelectAll();
                    return;
                }

                // Any enabled later field means the line is not complete yet, so focus advances
                // instead of saving.
                if (yad.Enabled || tb_euprice.Enabled || editBox1.Enabled || tb_bachnumber.Enabled || tb_pfactor.Enabled || tb_cod_darie.Enabled) {
                    System.Windows.Forms.SendKeys.Send("{Tab}");
                } else {
                    // tb_darsad is optional and is validated only when it is not blank.
                    if (tb_darsad.Text.Trim() != "") {
                        if (!mainclass.IsNumeric(tb_darsad.Text, "", 0, 1)) {
                            MessageBox.Show("اين عبارت ارزش عددي ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_darsad.Focus();
                            tb_darsad.SelectAll();
                            return;
                        }
                    }
                    sabt_baynumb();

                }
            } //end return
            // Down and Up move focus forward and back. "+{Tab}" is Shift+Tab.
            if (e.KeyCode == System.Windows.Forms.Keys.Down) {
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Up) {
                System.Windows.Forms.SendKeys.Send("+{Tab}");
            }

        }
        //---
        private void tb_takh_Leave(object sender, EventArgs e) {
            // Applies the same discount validation as the Return path. On invalid input, focus
            // returns and calc_jam is skipped.
            if (mainclass.IsNumeric(tb_takh.Text, "", 0, 0)) {
                calc_per();
            } else {
                MessageBox.Show("این عبارت ارزش عددی ندارد");
                tb_takh.Focus();
                tb_takh.SelectAll();
                return;
            }

            calc_jam();


        }
        //---

        private void tb_takh_TextChanged(object sender, EventArgs e) {
            // Marks that the discount text was edited.
            flag_textchang_takh = 1;
        }
        //---
        private void editBox1_Leave_1(object sender, EventArgs e) {
            // Converts a Gregorian date typed in editBox1 to a Shamsi date in tb_expdat. Empty
            // text is skipped. On an invalid date, the message is shown but tb_expdat is left
            // unchanged and the leave styling still runs.
            if (editBox1.Text.Length > 0) {
                if (valid_dat_en(editBox1.Text)) {
                    tb_expdat.Text = mainclass.ToShamsiDate(editBox1.Text);
                } else {
                    MessageBox.Show("تاریخ نامعتبر است");
                }
            }

            myclass.s.leave(sender);

        }
        //---
        private void editBox1_KeyDown_1(object sender, KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.Return) {
                e.SuppressKeyPress = true;
                // Return jumps straight to tb_expdat instead of tabbing.
                tb_expdat.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Down) {
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Up) {
                System.Windows.Forms.SendKeys.Send("+{Tab}");
            }
        }



        //---
        private void tb_euprice1_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.Return) {
                e.SuppressKeyPress = true;
                // Return moves on while any of these later fields is available. Otherwise this is
                // the last field and the line is saved.
                if (tb_pfactor.Enabled || tb_expdat.Enabled || tb_bachnumber.Enabled || tb_numb2.Visible) {
                    System.Windows.Forms.SendKeys.Send("{Tab}");
                } else {
                    sabt_baynumb();

                }
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Down) {
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Up) {
                System.Windows.Forms.SendKeys.Send("+{Tab}");
            }

        }

        private void tb_kharid1_LocationChanged(object sender, EventArgs e) {

        }

        private void uiGroupBox3_Click(object sender, EventArgs e) {

        }

        private void tb_bachnumber_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.Return) {
                e.SuppressKeyPress = true;
                // Return on the batch field tabs only toward the pro-forma or second-quantity
                // field, and saves otherwise.
                if (tb_pfactor.Enabled || tb_numb2.Visible) {
                    System.Windows.Forms.SendKeys.Send("{Tab}"); ;
                } else {
                    sabt_baynumb();
                }
            }
        }

        /// <summary>
        /// A blank pro-forma number is allowed and skips validation. A non-integer shows a message
        /// without moving focus. An integer must pass chk_pf for the customer id in tb_idcast
        /// before focus advances or the line is saved.
        /// </summary>
        private void tb_pfactor_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.Return) {
                e.SuppressKeyPress = true;
                if (!string.IsNullOrEmpty(tb_pfactor.Text.Trim())) {
                    if (!mainclass.isint(tb_pfactor.Text)) {
                        MessageBox.Show("لطفا شماره پیش فاکتور را اصلاح کنید", "صبا");
                        return;
                    } else {
                        if (!run_sp.chk_pf(Convert.ToInt32(tb_idcast.Text), Convert.ToInt32(tb_pfactor.Text))) {
                            MessageBox.Show("این شماره پیش فاکتور در حساب این شخص ثبت نشده است", "صبا");
                            tb_pfactor.Focus();
                            tb_pfactor.SelectAll();
                            return;
                        }
                        if (tb_numb2.Enabled) {
                            System.Windows.Forms.SendKeys.Send("{Tab}");
                        } else {
                            sabt_baynumb();
                        }

                    }
                } else {
                    // With no pro-forma number, the step after is chosen by whether tb_numb2 is
                    // enabled.
                    if (tb_numb2.Enabled) {
                        System.Windows.Forms.SendKeys.Send("{Tab}");
                    } else {
                        sabt_baynumb();
                    }
                }
            }
        }

        private void tb_pfactor_Enter(object sender, EventArgs e) {
            myclass.s.enter(sender);
        }

        private void tb_bachnumber_Enter(object sender, EventArgs e) {
            myclass.s.enter(sender);
        }

        private void tb_bachnumber_Leave(object sender, EventArgs e) {
            myclass.s.leave(sender);
        }

        private void tb_pfactor_Leave(object sender, EventArgs e) {
            myclass.s.leave(sender);
        }

        private void yad_Leave(object sender, EventArgs e) {
            myclass.s.leave(sender);
        }

        private void yad_Enter(object sender, EventArgs e) {
            myclass.s.enter(sender);
        }

        private void editBox1_Enter_1(object sender, EventArgs e) {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Repeats the date conversion on each layout pass. An invalid date can therefore show its
        /// message more than once.
        /// </summary>
        private void editBox1_Layout(object sender, LayoutEventArgs e) {
            if (editBox1.Text.Length > 0) {
                if (valid_dat_en(editBox1.Text)) {
                    tb_expdat.Text = mainclass.ToShamsiDate(editBox1.Text);
                } else {
                    MessageBox.Show("تاریخ نامعتبر است");
                }
            }
        }

        /// <summary>
        /// Shows the stock of the selected warehouse in packages. The quantity from fn_prc() for
        /// this mainid and idanbar is divided by units per package and floored to one decimal. For
        /// example, 25 units with 12 per package gives 2.083, which becomes 2.0.
        /// </summary>
        private void cmb_anbar_SelectedIndexChanged(object sender, EventArgs e) {
            // With no warehouse selected, the display is reset to 0 and the lookup is skipped.
            if (cmb_anbar.SelectedIndex == -1) {
                tb_cur_numb.Text = "0";
                return;
            }
            int mainid = Convert.ToInt32(tb_mainid.Text);
            int tedad;
            int idanbar;
            tedad = Convert.ToInt32(tb_tedaddarvahed.Text.Replace(",", ""));
            idanbar = Convert.ToInt32(cmb_anbar.SelectedValue.ToString());
            // The filter is built by concatenating the two integer ids into the where text.
            decimal numb = Convert.ToDecimal(mainclass.DLookup("numb", "fn_prc()", "mainid=" + mainid + " and idanbar=" + idanbar));
            decimal prc = 0;
            // A units-per-package count of zero shows 0 instead of dividing.
            if (tedad != 0) {
                prc = Convert.ToDecimal(numb / tedad);
                prc = Math.Floor(prc * 10) / 10;
            } else {
                prc = 0;
            }
            tb_cur_numb.Text = mainclass.num_format(Convert.ToString(prc));
        }

        private void tb_takh_Layout(object sender, LayoutEventArgs e) {

        }



        private void label15_Click(object sender, EventArgs e) {

        }

        private void tb_cod_darie_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.Return) {
                e.SuppressKeyPress = true;
                // The discount-code field saves only when none of the fields that can follow it is
                // enabled.
                if (tb_euprice.Enabled || editBox1.Enabled || tb_bachnumber.Enabled || tb_pfactor.Enabled || tb_expdat.Enabled || tb_numb2.Enabled) {
                    System.Windows.Forms.SendKeys.Send("{Tab}");
                } else {
                    sabt_baynumb();
                }
            }
        }

        private void tb_numb2_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.Return) {
                e.SuppressKeyPress = true;
                // tb_numb2 is the last field in the entry order, so Return here always saves the
                // line.
                sabt_baynumb();             
            }
        }

        /// <summary>
        /// Disposes the designer's component container only on explicit disposal, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
