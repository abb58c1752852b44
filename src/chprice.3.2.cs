/*
 * Handles a price-editing form: it lays out, shows and checks the sale-price, profit, unit and
 * total price boxes of one item, and recalculates profit when a price is left. Load and Shown both
 * branch on globalvarable.gfs2. When it is 0, Load hides the direct sale-price boxes and opens the
 * detail and total boxes for editing and tabbing. Whenever it is not 1, Shown moves the boxes into
 * the matching layout. Each price box's Leave handler turns blank text into "0" and checks that it
 * is numeric. It keeps focus on a bad value or calls calculate_sood on a good one.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Commander;
using CYVELIN.myclass;
using TosanProtocol;
using VPCPOS;

namespace CYVELIN
{
    public partial class chprice : CYVELIN.orginal1
    {
        /// <summary>
        /// Runs after Load, once the form is visible, so the focus and selection set here take
        /// effect on a shown control. refresh_kala runs before calculate_sood so the profit figures
        /// are computed from freshly loaded item values.
        /// </summary>
        private void chprice_Shown(object sender, EventArgs e)
        {
            refresh_kala();
            calculate_sood();

            //تنظیم تب اندکس
            if (globalvarable.gfs2 == 1)
            {
                // With gfs2 equal to 1 the layout from the designer is kept and editing starts in
                // the first sale price.
                tb_forosh1.Focus();
                tb_forosh1.SelectAll();
            }
            else
            { 
                // Every move below reads tb_f1_kol.Left before tb_f1_kol itself is moved to
                // tb_forosh1.Left further down, so this order must hold. For example, with
                // tb_f1_kol.Left at 300, the amount boxes go to 300, the percent boxes to 231 and
                // labels 17 to 21 to 213.
                tb_mabsood1.Left=tb_f1_kol.Left;
                tb_mabsood2.Left=tb_f1_kol.Left;
                tb_mabsood3.Left=tb_f1_kol.Left;
                tb_mabsood4.Left=tb_f1_kol.Left;
                tb_mabsood5.Left=tb_f1_kol.Left;
                tb_mabsoodeup.Left=tb_f1_kol.Left;
                tb_mabsood_min.Left = tb_f1_kol.Left;
                tb_mabsood_max.Left = tb_f1_kol.Left;

                // The percent boxes sit 69 pixels left of the amount boxes.
                tb_persood1.Left = tb_f1_kol.Left-69;
                tb_persood2.Left = tb_f1_kol.Left-69;
                tb_persood3.Left = tb_f1_kol.Left-69;
                tb_persood4.Left = tb_f1_kol.Left-69;
                tb_persood5.Left = tb_f1_kol.Left-69;
                tb_pers_eup.Left = tb_f1_kol.Left-69;
                tb_persood_min.Left = tb_f1_kol.Left - 69;
                tb_persood_max.Left = tb_f1_kol.Left - 69;

                // label14 takes label15's old position before label15 moves to label11's, so
                // swapping these two statements would put both labels in the same place.
                label14.Left = label15.Left;label15.Left = label11.Left;

                // All five labels are placed from tb_persood1 alone, 18 pixels to its left.
                label17.Left=tb_persood1.Left-18;
                label18.Left= tb_persood1.Left - 18;
                label19.Left= tb_persood1.Left - 18;
                label20.Left= tb_persood1.Left - 18;
                label21.Left= tb_persood1.Left - 18;

                // The total-price boxes move into the column freed by the sale-price boxes, which
                // Load hides when gfs2 is 0.
                tb_f1_kol.Left = tb_forosh1.Left;
                tb_f2_kol.Left = tb_forosh1.Left;
                tb_f3_kol.Left = tb_forosh1.Left;
                tb_f4_kol.Left = tb_forosh1.Left;
                tb_f5_kol.Left = tb_forosh1.Left;
                tb_eup_kol.Left = tb_forosh1.Left;
                tb_min_kol.Left = tb_forosh1.Left;
                tb_max_kol.Left = tb_forosh1.Left;

                tb_f1_kol.Width = 103;
                tb_f2_kol.Width = 103;
                tb_f3_kol.Width = 103;
                tb_f4_kol.Width = 103;
                tb_f5_kol.Width = 103;
                tb_eup_kol.Width = 103;
                tb_min_kol.Width = 103;
                tb_max_kol.Width = 103;
                label11.Visible = false;
                // The two column headers are retitled for this layout, and label11 is hidden.
                label10.Text = "قیمت جزء";
                label11.Text = "قیمت کل";
                // The barcode box loses 100 pixels of width and is lined up with the percent
                // column.
                tb_barcodt.Width = tb_barcodt.Width-100;
                tb_barcodt.Left = tb_persood_max.Left;

                tb_f1_kol.Focus();
                tb_f1_kol.SelectAll();
            }
        }


        /// <summary>
        /// Runs before Shown. It decides visibility and editability, and Shown decides positions.
        /// </summary>
        private void chprice_Load(object sender, EventArgs e)
        {
            // frm_load runs first, so the visibility and read-only changes below apply on top of
            // whatever it sets.
            myclass.s.frm_load(this);

            // When mainclass.cup(331) is false, the six amount-profit boxes and six percent-profit
            // boxes are hidden. The min and max profit boxes are not touched here.
            if (!mainclass.cup(331))
            {   tb_mabsood1.Visible=false;
                tb_mabsood2.Visible=false;
                tb_mabsood3.Visible=false;
                tb_mabsood4.Visible=false;
                tb_mabsood5.Visible=false;
                tb_mabsoodeup.Visible=false;
                tb_persood1.Visible=false;
                tb_persood2.Visible=false;
                tb_persood3.Visible=false;
                tb_persood4.Visible=false;
                tb_persood5.Visible=false;
                tb_pers_eup.Visible=false;
            }


            // Only the exact value 0 switches to detail and total entry. Shown uses "not 1" for
            // its layout, so another value gets the moved layout without the editing changes made
            // here.
            if (globalvarable.gfs2 == 0)
            {
                tb_forosh1.Visible = false;tb_forosh2.Visible = false;tb_forosh3.Visible = false;tb_forosh4.Visible = false;tb_forosh5.Visible = false;tb_euprice.Visible = false;
                tb_min.Visible = false;tb_max.Visible = false;

                // The detail (unit) and total boxes become editable and reachable by Tab, taking
                // the place of the hidden sale-price boxes.
                tb_f1_detail.ReadOnly=false; tb_f2_detail.ReadOnly=false; tb_f3_detail.ReadOnly=false; tb_f4_detail.ReadOnly=false; tb_f5_detail.ReadOnly=false;tb_eup_detail.ReadOnly=false;
                tb_min_detail.ReadOnly=false;  tb_max_detail.ReadOnly=false;

                tb_f1_kol.ReadOnly = false; tb_f2_kol.ReadOnly = false; tb_f3_kol.ReadOnly = false; tb_f4_kol.ReadOnly = false; tb_f5_kol.ReadOnly = false; tb_eup_kol.ReadOnly = false;
                tb_min_kol.ReadOnly = false; tb_max_kol.ReadOnly = false;

                tb_f1_detail.TabStop = true; tb_f2_detail.TabStop = true; tb_f3_detail.TabStop = true; tb_f4_detail.TabStop = true; tb_f5_detail.TabStop = true; tb_eup_detail.TabStop = true;
                tb_min_detail.TabStop=true;  tb_max_detail.TabStop=true;

                tb_f1_kol.TabStop = true; tb_f2_kol.TabStop = true; tb_f3_kol.TabStop = true; tb_f4_kol.TabStop = true; tb_f5_kol.TabStop = true; tb_eup_kol.TabStop = true; 
                tb_min_kol.TabStop = true; tb_max_kol.TabStop = true;
            }


            //تنظیم تب اندکس
            if (globalvarable.gfs2 == 1)
            {
                // The form is not visible yet during Load, so this focus may not hold; Shown
                // repeats the same step.
                tb_forosh1.Focus();
                tb_forosh1.SelectAll();
            }
            else
            { 
            tb_f1_kol.Focus();
            tb_f1_kol.SelectAll();
            }

            //نمایش بارکد کالا
            tb_barcod.Text= mainclass.DLookup("barcod","barcod_group","def=1 and idprc=" + idc.ToString()).Trim();

            // With KeyPreview set, the form sees key events before the focused control does.
            KeyPreview = true;
        }
        /// <summary>
        /// s.enter receives the sender, while s.tb_e is given the box itself. This pairing repeats
        /// in every Enter handler, and the Leave handlers pair s.leave with s.tb_l.
        /// </summary>
        private void tb_nam_Enter(object sender, EventArgs e)
        {
            s.enter(sender); s.tb_e(tb_nam);
        }

        private void tb_nam_Leave(object sender, EventArgs e)
        {
            s.leave(sender); s.tb_l(tb_nam);
        }

        /// <summary>
        /// Casts sender to a Janus EditBox, so any EditBox can share this handler. A sender of
        /// another type throws InvalidCastException.
        /// </summary>
        private void tb_forosh2_TextChanged(object sender, EventArgs e)
        {
            Janus.Windows.GridEX.EditControls.EditBox sndr = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            // num_format rewrites the text as a formatted number. Assigning Text moves the caret,
            // so the next line puts it back at the end and typing continues in order.
            sndr.Text = mainclass.num_format(sndr.Text);
            sndr.Select(sndr.Text.Length, 0);
            // Sets price_ch to 1 whenever a box wired to this handler changes text, recording that
            // a price was edited.
            price_ch = 1;
        }

        private void tb_forosh1_Enter(object sender, EventArgs e)
        {
            s.enter(sender); s.tb_e(tb_forosh1);
            // Selecting all on entry lets a new value replace the old one by simply typing.
            Janus.Windows.GridEX.EditControls.EditBox sndr = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            sndr.SelectAll();
        }

        private void tb_forosh1_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
            MessageBox.Show("ok1");
            // Blank text, or text made only of commas or spaces, becomes "0", so the checks below
            // never see an empty string.
            if (string.IsNullOrEmpty(tb_forosh1.Text.Replace(",", "").Trim())) { tb_forosh1.Text = "0"; }
            // Commas are removed before testing. The value is rejected only when both tests fail:
            // the whole text, and the text without its first character. For "x1,200" the second
            // test sees "1200". A one-character text gives an empty string to that second test.
            if (!mainclass.IsNumeric(tb_forosh1.Text.Replace(",", ""), "", 0, 0) && !mainclass.IsNumeric(tb_forosh1.Text.Replace(",", "").Substring(1, tb_forosh1.Text.Replace(",", "").Length - 1), "", 0, 0))
            {
                MessageBox.Show("لطفا قيمت اول را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                         MessageBoxOptions.RightAlign);
                // On bad input, focus goes back to the box so the user must correct it before
                // moving on.
                tb_forosh1.Focus(); tb_forosh1.SelectAll();
            }
            else { calculate_sood();s.tb_l(tb_forosh1); }
        }

        private void tb_forosh2_Enter(object sender, EventArgs e)
        {
            s.enter(sender); s.tb_e(tb_forosh2);
            Janus.Windows.GridEX.EditControls.EditBox sndr = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            sndr.SelectAll();
        }

        /// <summary>
        /// Same validation as the first price, applied to the second price box.
        /// </summary>
        private void tb_forosh2_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
            if (string.IsNullOrEmpty(tb_forosh2.Text.Replace(",", "").Trim())) { tb_forosh2.Text = "0"; }
            if (!mainclass.IsNumeric(tb_forosh2.Text.Replace(",", ""), "", 0, 0) && !mainclass.IsNumeric(tb_forosh2.Text.Replace(",", "").Substring(1, tb_forosh2.Text.Replace(",", "").Length - 1), "", 0, 0))
            {
                MessageBox.Show("لطفا قيمت دوم را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                         MessageBoxOptions.RightAlign);
                tb_forosh2.Focus(); tb_forosh2.SelectAll();
            }
            else { calculate_sood(); s.tb_l(tb_forosh2); }
        }

        private void tb_forosh3_Enter(object sender, EventArgs e)
        {
            s.enter(sender); s.tb_e(tb_forosh3);
            Janus.Windows.GridEX.EditControls.EditBox sndr = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            sndr.SelectAll();
        }

        /// <summary>
        /// Same validation as the first price, applied to the third price box.
        /// </summary>
        private void tb_forosh3_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
            if (string.IsNullOrEmpty(tb_forosh3.Text.Replace(",", "").Trim())) { tb_forosh3.Text = "0"; }
            if (!mainclass.IsNumeric(tb_forosh3.Text.Replace(",", ""), "", 0, 0) && !mainclass.IsNumeric(tb_forosh3.Text.Replace(",", "").Substring(1, tb_forosh3.Text.Replace(",", "").Length - 1), "", 0, 0))
            {
                MessageBox.Show("لطفا قيمت سوم را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                         MessageBoxOptions.RightAlign);
                tb_forosh3.Focus(); tb_forosh3.SelectAll();
            }
            else { calculate_sood(); s.tb_l(tb_forosh3); }
        }

        private void tb_min_Enter(object sender, EventArgs e)
        {
            s.enter(sender); s.tb_e(tb_min);
            Janus.Windows.GridEX.EditControls.EditBox sndr = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            sndr.SelectAll();
        }

        /// <summary>
        /// Validates the minimum price like the other prices. On failure it refocuses the box
        /// without selecting its text.
        /// </summary>
        private void tb_min_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
            if (string.IsNullOrEmpty(tb_min.Text.Replace(",", "").Trim())) { tb_min.Text = "0"; }
            if (!mainclass.IsNumeric(tb_min.Text.Replace(",", ""), "", 0, 0) && !mainclass.IsNumeric(tb_min.Text.Replace(",", "").Substring(1, tb_min.Text.Replace(",", "").Length - 1), "", 0, 0))
            {
                MessageBox.Show("لطفا قيمت حداقل را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                         MessageBoxOptions.RightAlign);
                tb_min.Focus();
            }
            else { calculate_sood(); s.tb_l(tb_min); }
        }

        private void tb_max_Enter(object sender, EventArgs e)
        {
            s.enter(sender); s.tb_e(tb_max);
            Janus.Windows.GridEX.EditControls.EditBox sndr = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            sndr.SelectAll();
        }

        /// <summary>
        /// Validates the maximum price the same way as the minimum.
        /// </summary>
        private void tb_max_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
            if (string.IsNullOrEmpty(tb_max.Text.Replace(",", "").Trim())) { tb_max.Text = "0"; }
            if (!mainclass.IsNumeric(tb_max.Text.Replace(",", ""), "", 0, 0) && !mainclass.IsNumeric(tb_max.Text.Replace(",", "").Substring(1, tb_max.Text.Replace(",", "").Length - 1), "", 0, 0))
            {
                MessageBox.Show("لطفا قيمت حداكثر را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                         MessageBoxOptions.RightAlign);
                tb_max.Focus();
            }
            else { calculate_sood(); s.tb_l(tb_max); }
        }


        private void tb_barcodt_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
            s.tb_e(tb_barcodt);
        }

        private void tb_barcodt_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
            s.tb_l(tb_barcodt);
        }

        private void tb_minnumb_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
            s.tb_e(tb_minnumb);
        }

        private void tb_minnumb_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
            s.tb_l(tb_minnumb);
        }

        /// <summary>
        /// Both Enter and Leave of the save button call s.btn_e.
        /// </summary>
        private void bt_sabt_Enter(object sender, EventArgs e)
        {
            s.btn_e(bt_sabt);
        }

        

        private void bt_sabt_Leave(object sender, EventArgs e)
        {
            s.btn_e(bt_sabt);
        }

        /// <summary>
        /// The combo boxes use the cmbu_e and cmbu_l pair instead of tb_e and tb_l.
        /// </summary>
        private void cb_vahedkoli_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
            s.cmbu_e(cb_vahedkoli);
        }

        private void cb_vahedkoli_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
            s.cmbu_l(cb_vahedkoli);
        }

        private void cb_vahedjozee_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
            s.cmbu_e(cb_vahedjozee);
        }

        private void cb_vahedjozee_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
            s.cmbu_l(cb_vahedjozee);
        }



        private void chprice_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The labels use their own lb_e and lb_l pair, with no sender call.
        /// </summary>
        private void label1_Enter(object sender, EventArgs e)
        {
            s.lb_e(label1);
        }

        private void label1_Leave(object sender, EventArgs e)
        {
            s.lb_l(label1);
        }

        private void label2_Enter(object sender, EventArgs e)
        {
            s.lb_e(label2);
        }

        private void label2_Leave(object sender, EventArgs e)
        {
            s.lb_l(label2);
        }

        private void label3_Enter(object sender, EventArgs e)
        {
            s.lb_e(label3);
        }

        private void label3_Leave(object sender, EventArgs e)
        {
            s.lb_l(label3);
        }

        private void label4_Enter(object sender, EventArgs e)
        {
            s.lb_e(label4);
        }

        private void label4_Leave(object sender, EventArgs e)
        {
            s.lb_l(label4);
        }

        private void label5_Enter(object sender, EventArgs e)
        {
            s.lb_e(label5);
        }

        private void label5_Leave(object sender, EventArgs e)
        {
            s.lb_l(label5);
        }


        
        /// <summary>
        /// Prints a tag for the item whose code is in tb_mainid. Convert.ToInt32 throws
        /// FormatException if that text is empty or not a whole number. The first argument is
        /// always 1.
        /// </summary>
        private void tag_kala_Click(object sender, EventArgs e)
        {
            int a = 1;
            int code_kala = Convert.ToInt32(tb_mainid.Text);

            // shiftstate is 1 only after a Shift key press on this control. Nothing here sets it
            // back to 0, so once set it stays 1 for later clicks.
            main.print_kala_tag(a, code_kala, Convert.ToInt32(shiftstate));
        }

        private void tag_kala_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }




        private void tag_kala_KeyDown(object sender, KeyEventArgs e)
        {
            // Matches only when Shift is the sole modifier. Ctrl+Shift or Alt+Shift leave
            // shiftstate unchanged.
            if (e.Modifiers == Keys.Shift)
            {
                shiftstate = 1;
            }
        }

     

        /// <summary>
        /// Validates the fourth price. On success it calls only calculate_sood, without s.tb_l,
        /// unlike the first three price boxes.
        /// </summary>
        private void tb_forosh4_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
            if (string.IsNullOrEmpty(tb_forosh4.Text.Replace(",", "").Trim())) { tb_forosh4.Text = "0"; }
            if (!mainclass.IsNumeric(tb_forosh4.Text.Replace(",", ""), "", 0, 0) && !mainclass.IsNumeric(tb_forosh4.Text.Replace(",", "").Substring(1, tb_forosh4.Text.Replace(",", "").Length - 1), "", 0, 0))
            {
                MessageBox.Show("لطفا قيمت چهارم را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                         MessageBoxOptions.RightAlign);
                tb_forosh4.Focus(); tb_forosh4.SelectAll();
            }
            else calculate_sood();
        }

        /// <summary>
        /// Validates the fifth price with the same rules as the fourth.
        /// </summary>
        private void tb_forosh5_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
            if (string.IsNullOrEmpty(tb_forosh5.Text.Replace(",", "").Trim())) { tb_forosh5.Text = "0"; }
            if (!mainclass.IsNumeric(tb_forosh5.Text.Replace(",", ""), "", 0, 0) && !mainclass.IsNumeric(tb_forosh5.Text.Replace(",", "").Substring(1, tb_forosh5.Text.Replace(",", "").Length - 1), "", 0, 0))
            {
                MessageBox.Show("لطفا قيمت پنجم را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                         MessageBoxOptions.RightAlign);
                tb_forosh5.Focus(); tb_forosh5.SelectAll();
            }
            else calculate_sood();
        }

        /// <summary>
        /// WinForms raises FormClosing before FormClosed, so settings are saved before frm_close
        /// runs.
        /// </summary>
        private void chprice_FormClosed(object sender, FormClosedEventArgs e)
        {
            s.frm_close(this);
        }

        private void chprice_FormClosing(object sender, FormClosingEventArgs e)
        {
            s.save_form_setting(this);
        }

        /// <summary>
        /// Validates the consumer price with the same blank-to-zero and two-part numeric test. On
        /// success it calls only calculate_sood.
        /// </summary>
        private void tb_euprice_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
            if (string.IsNullOrEmpty(tb_euprice.Text.Replace(",", "").Trim())) { tb_euprice.Text = "0"; }
            if (!mainclass.IsNumeric(tb_euprice.Text.Replace(",", ""), "", 0, 0) && !mainclass.IsNumeric(tb_euprice.Text.Replace(",", "").Substring(1, tb_euprice.Text.Replace(",", "").Length - 1), "", 0, 0))
            {
                MessageBox.Show("لطفا قيمت مصرف کننده را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                         MessageBoxOptions.RightAlign);
                tb_euprice.Focus(); tb_euprice.SelectAll();
            }
            else calculate_sood();
        }

        /// <summary>
        /// Enter handler for the consumer price: calls the shared enter helpers, then selects all
        /// the text so typing replaces it.
        /// </summary>
        private void tb_euprice_Enter(object sender, EventArgs e)
        {
            s.enter(sender);s.tb_e(tb_euprice);
            Janus.Windows.GridEX.EditControls.EditBox sndr = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            sndr.SelectAll();
        }




    }
}
