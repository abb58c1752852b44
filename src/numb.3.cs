/*
 * Handles input events for the numb form: it moves focus between fields, reformats numbers as they
 * are typed, keeps the pack price and unit price in step, checks the entered quantity and loads
 * warehouse, batch and code lists from SQL Server. Enter, Down and Up keys become Tab or Shift+Tab
 * through SendKeys, and Enter calls sabt once no later input field is in use. The field flag_ch
 * carries state between handlers: the price TextChanged handlers set it to 1, the price Enter
 * handlers reset it to 0, and the Leave handlers recalculate the other price only when it is 1.
 * Most Leave handlers finish by calling set_price_avma, so totals follow any price or quantity
 * edit. The tb_tedat2 Leave handler runs its checks in a fixed order (the arithmetic shortcut,
 * valed_tadad, calc_tadad, the sign checks and edit-mode checks) before calling sel_avgnumb.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Janus.Windows.GridEX;
using System.Data;
using Stimulsoft.Report;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.EditControls;
using System.Data.Sql;

using System.Data.Linq;
using System.Linq;

namespace CYVELIN
{
    public partial class numb : orginal1
    {

        /// <summary>
        /// Only non-empty text is checked, so a blank visitor percent is accepted. Text that
        /// mainclass.IsNumeric rejects shows an error and keeps the user in the box.
        /// </summary>
        private void tb_darsad_visitor_Leave(object sender, EventArgs e)
        {

            // This runs before validation, so it happens even when the value is rejected and focus
            // is sent back.
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(tb_darsad_visitor.Text))
            {
                if (!mainclass.IsNumeric(tb_darsad_visitor.Text, "", 0, 1))
                {
                    MessageBox.Show("اين عبارت ارزش عددي ندارد", "نرم افزار حسابداري صبا",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // Focus plus SelectAll puts the caret back in the field with the bad value
                    // selected, so the next keystroke replaces it.
                    tb_darsad_visitor.Focus();
                    tb_darsad_visitor.SelectAll();
                    return;
                }


            }

        }


        /// <summary>
        /// Enter jumps straight to tb_per_av instead of the next control in tab order. Down and Up
        /// are turned into Tab and Shift+Tab, so the arrow keys walk the form's tab order.
        /// </summary>
        private void tb_per_ma_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // SuppressKeyPress keeps the Enter character and the system beep from reaching the
                // text box.
                e.SuppressKeyPress = true;
                tb_per_av.Focus();
            }
            if (e.KeyCode == Keys.Down)
            {
                SendKeys.Send("{Tab}");
            }

            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        private void tb_per_av_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                // Enter moves on only while a later field still needs input: the visitor percent
                // or batch box is enabled, or the discount box is checked. Otherwise the row is
                // saved at once through sabt.
                if (tb_darsad_visitor.Enabled == true || tb_bach.Enabled == true || cbox_takhfif.Checked == true)
                {
                    SendKeys.Send("{Tab}");

                }
                else
                {


                    sabt();

                }

            }
            if (e.KeyCode == Keys.Down)
            {
                SendKeys.Send("{Tab}");
            }

            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }


        }

        private void tb_darsad_visitor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                // This is the same Enter chain one step further along, and it also counts the
                // warehouse and code combos as later fields before falling through to sabt.
                if (tb_bach.Enabled == true || cbox_takhfif.Checked == true || cmb_anbar.Enabled == true || cmb_cod_naghsh.Enabled == true)
                {
                    SendKeys.Send("{Tab}");

                }
                else
                {


                    sabt();

                }


            }
            if (e.KeyCode == Keys.Down)
            {
                SendKeys.Send("{Tab}");
            }

            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }

        }
        private void tb_tedad_ImeModeChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Here Enter always moves to the next control and never saves.
        /// </summary>
        private void tb_day_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Down)
            {
                SendKeys.Send("{Tab}");
            }

            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }



        }





        /// <summary>
        /// A price typed as a fraction such as "1,200/3" is reduced to one number here. For
        /// example, the commas are stripped, giving "1200/3", then s1 "1200" and s2 "3" give d =
        /// 400.
        /// </summary>
        private void cmb_ghimate_forosh_Leave(object sender, EventArgs e)
        {
            // Thousands separators are removed before the blank test, so a box that holds only
            // commas also counts as empty.
            if (cmb_ghimate_forosh.Text.Replace(",", "").Trim() == "")
            {
                MessageBox.Show("لطفا قیمت را وارد کنید");
                cmb_ghimate_forosh.Focus();
                return;
            }
            if (cmb_ghimate_forosh.Text.Replace(",", "").IndexOf('/') != -1)
            {
                string s1, s2;
                Int32 i1 = cmb_ghimate_forosh.Text.Replace(",", "").IndexOf('/');
                s1 = cmb_ghimate_forosh.Text.Replace(",", "").Substring(0, i1);
                s2 = cmb_ghimate_forosh.Text.Replace(",", "").Substring(i1 + 1);
                // If either side of the '/' is not numeric, the handler returns and leaves the
                // typed text as it is. This also skips set_price_avma and the leave call at the
                // end.
                if (!mainclass.IsNumeric(s1, "", 0, 0))
                {
                    return;
                }
                if (!mainclass.IsNumeric(s2, "", 0, 0))
                {
                    return;
                }
                // A zero denominator ends the handler before the division, which avoids a
                // DivideByZeroException.
                if (Convert.ToDecimal(s2) == 0)
                {
                    return;
                }

                Decimal d = Convert.ToDecimal(s1) / Convert.ToDecimal(s2);
                if (globalvarable.gfs2 == 1)
                {
                    // When globalvarable.gfs2 is 1, the quotient goes back into the same price box
                    // with a '.' placed in front, and the unit price box is not touched.
                    cmb_ghimate_forosh.Text = "." + d.ToString();
                }
                if (globalvarable.gfs2 == 0)
                {
                    // When gfs2 is 0, the quotient becomes the unit price and the pack price is
                    // derived from it. With d = 400 and tb_tedadvahed "12", the pack price becomes
                    // 4800.
                    cmb_ghimate_forosh2.Text = d.ToString();
                    // tb_tedadvahed is parsed with Convert.ToInt32 here. Math.Round without digits
                    // rounds half to even, so 2.5 becomes 2 and 3.5 becomes 4.
                    d = Math.Round(d * Convert.ToInt32(tb_tedadvahed.Text.Replace(",", "")));
                    cmb_ghimate_forosh.Text = d.ToString();
                }
            }
            if (globalvarable.gfs2 == 0)
            {
                // flag_ch is 1 only if cmb_ghimate_forosh_TextChanged ran after the Enter handler
                // reset it. Leaving the box without an edit therefore keeps the current unit
                // price.
                if (flag_ch == 1)
                {
                    if (mainclass.IsNumeric(cmb_ghimate_forosh.Text.Replace(",", ""), "", 0, 1))
                    {
                        // The unit price is the pack price divided by the units per pack, rounded
                        // to 6 decimals. For example, 4,800 with 12 units per pack gives 400.
                        cmb_ghimate_forosh2.Text =
                                      Convert.ToString(Math.Round(Convert.ToDecimal(cmb_ghimate_forosh.Text.Replace(",", "")) /
                                      Convert.ToDecimal(tb_tedadvahed.Text.Replace(",", "")), 6));

                    }
                    else
                    {
                        MessageBox.Show("لطفا قیمت را وارد کنید");
                        cmb_ghimate_forosh.Focus();
                        // If the price is not numeric, the unit price box is cleared, but
                        // execution still continues to set_price_avma below.
                        cmb_ghimate_forosh2.Text = "";
                    }
                }

            }
            // Totals are recalculated only after both price boxes hold their final values.
            set_price_avma();
            myclass.s.leave(sender);


        }
        /// <summary>
        /// These Enter and Leave handlers pass the control to myclass.s. The Enter handlers that
        /// also call SelectAll make typing replace the whole old value.
        /// </summary>
        private void tb_nam_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_vahed_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        /// <summary>
        /// Resetting flag_ch here means that the Leave handler recalculates only when the text
        /// changes during this visit. SelectAll targets the inner TextBox of the UIComboBox.
        /// </summary>
        private void cmb_ghimate_forosh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            flag_ch = 0;
            cmb_ghimate_forosh.TextBox.SelectAll();
        }

        private void tb_day_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void tb_per_ma_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            tb_per_ma.SelectAll();

        }

        private void tb_per_av_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            tb_per_av.SelectAll();

        }

        private void tb_darsad_visitor_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            tb_darsad_visitor.SelectAll();

        }

        private void tb_mojodi_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void tb_tedadvahed_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void tb_akharinforosh_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void tb_stut_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void tb_avgnumb2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void tb_avgbase_bay_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void tb_avgend_bay_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void tb_nam_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void tb_vahed_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);


        }



        private void tb_day_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void tb_yad_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void tb_mojodi_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void tb_tedadvahed_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void tb_akharinforosh_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void tb_stut_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void tb_avgnumb2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void tb_avgbase_bay_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void tb_avgend_bay_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }
        #region keydown
        /// <summary>
        /// Enter, Down and Up all move along the tab order here, and Enter is kept out of the box.
        /// </summary>
        private void tb_tedat2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Down)
            {
                SendKeys.Send("{Tab}");
            }

            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }
        }

        /// <summary>
        /// Enter on the unit price moves on while any later field is in use (remark, the two
        /// percent boxes, batch or discount), and otherwise saves. Up and Down are not handled
        /// here.
        /// </summary>
        private void cmb_ghimate_forosh2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                if (tb_yad.Enabled == true || tb_per_ma.Enabled == true || tb_darsad_visitor.Enabled == true || tb_bach.Enabled == true || cbox_takhfif.Checked == true)
                {
                    SendKeys.Send("{Tab}");

                }
                else
                {


                    sabt();

                }
            }

        }
        #endregion

        /// <summary>
        /// Any text change marks the price as edited. When the keydown field is 1, one formatting
        /// pass is skipped and the field is cleared, so only the next change is left unformatted.
        /// </summary>
        private void cmb_ghimate_forosh_TextChanged(object sender, EventArgs e)
        {
            flag_ch = 1;
            if (keydown == 1)
            {
                keydown = 0;
                return;
            }
            UIComboBox tb = (UIComboBox)sender;

            // Assigning tb.Text inside its own TextChanged handler raises the event again, and
            // flag_ch is set again on that pass.
            tb.Text = mainclass.num_format(tb.Text);
            // Assigning Text moves the caret, so it is put back at the end with nothing selected,
            // which lets typing continue to the right.
            tb.TextBox.SelectionStart = tb.Text.Length;
            tb.TextBox.SelectionLength = 0;

        }

        /// <summary>
        /// The check order matters: the arithmetic shortcut comes first, then valed_tadad, then
        /// calc_tadad, then the sign rules, and sel_avgnumb runs only when every check passes.
        /// </summary>
        private void tb_tedat2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave_green(sender);

            try
            {
                // A quantity such as "3*12" is replaced by its product, 36. If either side is not
                // numeric the text is left unchanged and set_price_avma is skipped, and the rest
                // of the handler still runs.
                if (tb_tedat2.Text.IndexOf('*') != -1)
                {
                    Int32 ik = tb_tedat2.Text.IndexOf('*');
                    Decimal do1;
                    string s1, s2;
                    s1 = tb_tedat2.Text.Substring(0, ik);
                    s2 = tb_tedat2.Text.Substring(ik + 1);
                    if (!mainclass.IsNumeric(s1, "", 0, 0))
                    {
                        return;
                    }
                    if (!mainclass.IsNumeric(s2, "", 0, 0))
                    {
                        return;
                    }
                    do1 = Convert.ToDecimal(s1) * Convert.ToDecimal(s2);
                    tb_tedat2.Text = do1.ToString();
                }
                set_price_avma();
            }
            catch (Exception)
            {
            }
            // A false result from mainclass.valed_tadad ends the handler before any price or stock
            // work.
            if (!mainclass.valed_tadad(tb_tedad, tb_tedat2, tb_tedadvahed, fj))//کنترل تقسیم تعداد
            {
                return;
            }

            Decimal tt;
            Decimal fr;
            // The sale price is passed to calc_tadad as fr, and a non-numeric price is passed as
            // 0.
            if (mainclass.IsNumeric(cmb_ghimate_forosh.Text, "", 0, 0))
            {
                fr = Convert.ToDecimal(cmb_ghimate_forosh.Text);
            }
            else
            {
                fr = 0;
            }

            tt = mainclass.calc_tadad(tb_tedad, tb_tedat2, tb_tedadvahed, fr);
            // A zero result from calc_tadad stops here, so sel_avgnumb is never called with zero.
            if (tt == 0)
            {
                return;
            }
            // For a negative quantity, run_sp.a1_sp is queried with 4 and idcast. A non-zero id in
            // its first row blocks the negative value, and qt is disposed on both paths.
            if (Convert.ToDecimal(tt) < 0)
            {
                Int32 mojt;
                Int32 idd = idcast;
                Int32 tafkhel_anbar = 4;
                DataSet qt = run_sp.a1_sp(tafkhel_anbar, idd);
                if (qt.Tables[0].Rows.Count > 0) mojt = Convert.ToInt32(qt.Tables[0].Rows[0]["id"]);
                else mojt = 0;
                if (mojt != 0)
                {
                    MessageBox.Show("در ثبت حواله انبار تعداد نمی تواند منفی باشد", "نرم افزار حسابداري صبا",
                                                            MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_tedad.Focus();
                    tb_tedad.SelectAll();
                    qt.Dispose();
                    return;
                }
                qt.Dispose();

            }


            // A negative quantity also needs mainclass.cup(387) to return true. Otherwise focus
            // goes back to tb_tedad.
            if (Convert.ToDecimal(tt) < 0)
            {
                if (mainclass.cup(387) == false)
                {
                    MessageBox.Show("شما مجوز ثبت  مرجوعی فروش را نداريد", "نرم افزار حسابداري صبا",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_tedad.Focus();
                    return;
                }

            }

            // When chk_numb_edit returns idn greater than 0, the stut value in its second table
            // limits the sign. A value of 102 rejects a positive total and 101 rejects a negative
            // total, and any other stut value has no sign rule.
            DataSet chk_ed = run_sp.chk_numb_edit(idcast);
            if (chk_ed.Tables[0].Rows.Count > 0)
            {
                if (Convert.ToInt32(chk_ed.Tables[0].Rows[0]["idn"]) > 0)
                {
                    if (Convert.ToInt32(chk_ed.Tables[1].Rows[0]["stut"]) == 102)
                    {
                        if (Convert.ToDecimal(tt) > 0)
                        {
                            MessageBox.Show("لطفا تعدادرا اصلاح کنید ،امکان وارد کردن تعداد مثبت در ویرایش  فاکتور فروش مرجوعی نمی باشد", "نرم افزار حسابداري صبا",
                                                            MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_tedad.Focus();
                            return;
                        }
                    }
                    else
                    {
                        if (Convert.ToInt32(chk_ed.Tables[1].Rows[0]["stut"]) == 101)
                        {
                            if (Convert.ToDecimal(tt) < 0)
                            {
                                MessageBox.Show("لطفا تعدادرا اصلاح کنید ،امکان وارد کردن تعداد منفی در ویرایش  فاکتور فروش نمی باشد", "نرم افزار حسابداري صبا",
                                                            MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                tb_tedad.Focus();
                                return;
                            }
                        }
                    }
                }
            }
            chk_ed.Dispose();

            // The id from the first row of me.Tables[0] and the checked total tt are passed
            // together to sel_avgnumb.
            Int32 id = Convert.ToInt32(me.Tables[0].Rows[0]["id"]);
            sel_avgnumb(id, tt);


        }

        /// <summary>
        /// This resets flag_ch and selects the text, as on the pack price box, so only an edit made
        /// during this visit triggers a recalculation on Leave.
        /// </summary>
        private void cmb_ghimate_forosh2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            flag_ch = 0;
            cmb_ghimate_forosh2.TextBox.SelectAll();

        }

        private void cmb_ghimate_forosh2_TabIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A blank unit price becomes "0" before anything else runs. If the value was edited, the
        /// pack price is rebuilt from it.
        /// </summary>
        private void cmb_ghimate_forosh2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave_green(sender);
            if (cmb_ghimate_forosh2.Text.Trim() == "")
            {
                cmb_ghimate_forosh2.Text = "0";
            }
            if (flag_ch == 1)
            {
                if (!mainclass.IsNumeric(cmb_ghimate_forosh2.Text, "", 0, 1))
                {
                    MessageBox.Show(" لطفا قیمت جزءرا اصلاح کنید");
                    cmb_ghimate_forosh2.Focus();
                    return;
                }

                // The pack price is the units per pack times the unit price. For example, 12 × 400
                // = 4800. Writing it into cmb_ghimate_forosh raises that box's TextChanged, which
                // formats the number.
                Decimal f_m = (Convert.ToDecimal(tb_tedadvahed.Text) * Convert.ToDecimal(cmb_ghimate_forosh2.Text));
                cmb_ghimate_forosh.Text = f_m.ToString();

            }
            // set_price_avma runs whether or not the unit price changed, but not after the
            // non-numeric error return above.
            set_price_avma();

        }

        /// <summary>
        /// This works like the pack price TextChanged handler but without the keydown skip, so
        /// every change is reformatted.
        /// </summary>
        private void cmb_ghimate_forosh2_TextChanged(object sender, EventArgs e)
        {
            flag_ch = 1;
            UIComboBox tb = (UIComboBox)sender;
            tb.Text = mainclass.num_format(tb.Text);
            tb.TextBox.SelectionStart = tb.Text.Length;
            tb.TextBox.SelectionLength = 0;

        }

        private void tb_tedat2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

            tb_tedat2.SelectAll();

        }
        #region TextChanged
        /// <summary>
        /// Every change is reformatted with the caret at the end. When the quantity is exactly "-",
        /// refresh_lotnumbers_marjoe runs before any digit is typed.
        /// </summary>
        private void tb_tedad_TextChanged_1(object sender, EventArgs e)
        {
            EditBox tb = (EditBox)sender;
            tb.Text = mainclass.num_format(tb.Text);
            tb.SelectionStart = tb.Text.Length;
            tb.SelectionLength = 0;



            if (tb_tedad.Text.Trim().Length > 0)
            {
                // The Trim check above guarantees that the text has at least one character, so
                // Substring(0, 1) is in range.
                if (tb_tedad.Text.Substring(0, 1) == "-" && tb_tedad.Text.Length == 1)
                {
                    refresh_lotnumbers_marjoe();

                }
            }


        }

        private void tb_tedat2_TextChanged(object sender, EventArgs e)
        {
            EditBox tb = (EditBox)sender;
            tb.Text = mainclass.num_format(tb.Text);
            tb.SelectionStart = tb.Text.Length;
            tb.SelectionLength = 0;
        }

        private void tb_per_ma_TextChanged(object sender, EventArgs e)
        {
            EditBox tb = (EditBox)sender;
            tb.Text = mainclass.num_format(tb.Text);
            tb.SelectionStart = tb.Text.Length;
            tb.SelectionLength = 0;
        }

        private void tb_per_av_TextChanged(object sender, EventArgs e)
        {
            EditBox tb = (EditBox)sender;
            tb.Text = mainclass.num_format(tb.Text);
            tb.SelectionStart = tb.Text.Length;
            tb.SelectionLength = 0;
        }

        private void tb_darsad_visitor_TextChanged(object sender, EventArgs e)
        {
            EditBox tb = (EditBox)sender;
            tb.Text = mainclass.num_format(tb.Text);
            tb.SelectionStart = tb.Text.Length;
            tb.SelectionLength = 0;
        }

        private void tb_darsad_TextChanged(object sender, EventArgs e)
        {
            EditBox tb = (EditBox)sender;
            tb.Text = mainclass.num_format(tb.Text);
            tb.SelectionStart = tb.Text.Length;
            tb.SelectionLength = 0;
        }
        #endregion

        private void numb_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }

        /// <summary>
        /// Only the arrow keys are handled here. Enter keeps its default behaviour in this box.
        /// </summary>
        private void tb_mojodi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                SendKeys.Send("{Tab}");
            }

            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }

        }

        private void tb_tedadvahed_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                SendKeys.Send("{Tab}");
            }

            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }

        }

        private void tb_akharinforosh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                SendKeys.Send("{Tab}");
            }

            if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{Tab}");
            }

        }


        #region bachnumber

        /// <summary>
        /// The batch number is the last input in the Enter chains, so Enter here always saves.
        /// </summary>
        private void tb_bach_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                sabt();


            }

        }

        private void tb_bach_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_bach_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void uiGroupBox1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills dg_bachnumber with the first table returned by calc_bachnumber_sp for the given
        /// item id. The adapter opens and closes the command's closed connection itself during
        /// Fill.
        /// </summary>
        private void sel_bachnumber(int codkala)
        {
            DataSet bach = new DataSet();

            try
            {
                SqlCommand cmd = new SqlCommand("calc_bachnumber_sp", mainclass.ConnectionString());
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@idprc", codkala);
                SqlDataAdapter da = new SqlDataAdapter(cmd);

                bach.Clear();
                da.Fill(bach);
            }
            catch (SqlException ec)
            {
                // A SQL error is shown and logged, while other exceptions are only logged. In both
                // cases the empty DataSet falls through to clearing the grid.
                MessageBox.Show(ec.Message, "نرم افزار حسابداري صبا",
                                     MessageBoxButtons.OK, MessageBoxIcon.Error,
                                     MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "sel_bachnumber", ec.Message, "0");

            }
            catch (Exception e1)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sel_bachnumber()", e1.Message, "");
            }

            // The grid is bound only when the first result table has rows. Setting DataSource to
            // null first forces the grid to rebind even when the same table is assigned again.
            if (bach.Tables.Count > 0 && bach.Tables[0].Rows.Count > 0)
            {
                dg_bachnumber.DataSource = null;
                dg_bachnumber.DataSource = bach.Tables[0];
            }
            else
            {
                dg_bachnumber.DataSource = null;


            }


        }

        /// <summary>
        /// When dg_bachnumber.Row is negative, no data row is current, so tb_bach is left
        /// unchanged. Otherwise the selected row's bachnumber is copied into it.
        /// </summary>
        private void dg_bachnumber_SelectionChanged(object sender, EventArgs e)
        {
            if (dg_bachnumber.Row < 0)
            {
                return;
            }
            tb_bach.Text = dg_bachnumber.GetValue("bachnumber").ToString();
        }
        #endregion

        /// <summary>
        /// Changing the warehouse reloads the item record that has the same mainid in the newly
        /// chosen warehouse.
        /// </summary>
        private void cmb_anbar_SelectedIndexChanged(object sender, EventArgs e)
        {


            // When mainidt is 0 or nothing is selected, the handler ignores the change.
            if (mainidt == 0)
            {
                return;
            }


            if (cmb_anbar.SelectedIndex == -1)
            {
                return;
            }


            if (run_sp.chk_anbar_permision(Convert.ToInt32(cmb_anbar.SelectedValue)) == false)
            {
                MessageBox.Show("شما مجوز دسترسی به این انبار را ندارید",
                                        "نرم افزار حسابداري صبا",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // On a denied warehouse the previous one is restored from idanbartt. This
                // assignment can raise this event again with the earlier, permitted value.
                cmb_anbar.SelectedValue = idanbartt;
                return;
            }
            idanbartt = Convert.ToInt32(cmb_anbar.SelectedValue);
            // Both values concatenated into the query are Int32, so only digits reach the SQL
            // text.
            String q = "select id   from prc   where mainid=" + mainidt.ToString() + "  and idanbar=" + idanbartt.ToString();
            DataSet ds10 = mainclass.selsql(q);
            try
            {
                // If no prc row matches, Rows[0] throws. The error is then shown and the form is
                // closed.
                idprc = Convert.ToInt32(ds10.Tables[0].Rows[0]["id"].ToString());
                refresh_prc();

            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
                Close();
                return;
            }



        }

        private void cmb_anbar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                // Enter follows a fixed priority: the discount percent if the discount box is
                // checked, then the batch number, then the code combo. If none of these is in use,
                // the row is saved.
                if (tb_bach.Enabled == true || cbox_takhfif.Checked == true || cmb_cod_naghsh.Enabled == true)
                {
                    if (cbox_takhfif.Checked == true)///اگر تخفیف فعال باشد برو به تخفیف
                    {
                        tb_darsad.Focus();
                    }
                    else if (tb_bach.Enabled == true)// اگر شماره بچ فعال باشد برو به بچ
                    {
                        tb_bach.Focus();
                    }
                    else
                    {
                        cmb_cod_naghsh.Focus();
                    }

                    return;
                }

                sabt();
            }

        }

        /// <summary>
        /// Loads the id and cod values of naghsh rows with stut 0 for the current idcast into
        /// cmb_cod_naghsh. The rows are ordered by id, and a single row is selected automatically.
        /// </summary>
        private void refresh_cod_naghsh()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand();
            DataSet ds = new DataSet();

            try
            {
                cm.CommandType = System.Data.CommandType.Text;
                cm.Connection = cn;
                // CommandTimeout is measured in seconds.
                cm.CommandTimeout = 15000;
                cm.CommandText = "select id,cod from naghsh where stut=0 and idcast=" + idcast.ToString() + " order by id";
                cn.Open();
                SqlDataAdapter da = new SqlDataAdapter(cm);
                da.Fill(ds);
                cmb_cod_naghsh.DataSource = ds.Tables[0];
                cmb_cod_naghsh.DisplayMember = "cod";
                cmb_cod_naghsh.ValueMember = "id";
                if (ds.Tables[0].Rows.Count == 1)
                {
                    cmb_cod_naghsh.SelectedIndex = 0;
                }
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message);
            }
            catch (Exception r)
            {
                MessageBox.Show(r.Message);
            }
            finally
            {
                // The explicitly opened connection is closed in finally, so it is released after a
                // SQL error or any other exception too.
                cn.Close();
            }
        }

        private void cmb_anbar_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void cmb_anbar_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// A right click opens the grid settings window for dg_kala_anbar without blocking the
        /// form.
        /// </summary>
        private void dg_kala_anbar_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_kala_anbar);
                f.Show();

            }
        }

    }

}
