/*
 * Shows a dialog for entering the counted quantity of one stock item, opened from the anbargardani
 * form held in a1 and driven by that form's selected list row. When the form is shown, numb_Shown
 * loads the item's name, units, per-unit count, price and stock through run_sp into the field me,
 * and sets allow_sabt to decide whether the price boxes are editable. Pressing Enter in the count
 * boxes runs sabt. It validates count and price, combines them through mainclass helpers and saves
 * through run_sp.ins_anbargardani_numb. On success or a changed-record result it refreshes the
 * parent's lists and closes. The price pair tb_pric and tb_pric1 recompute each other when focus
 * leaves one of them, guarded by pric_ch.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms.DataVisualization.Charting;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    public partial class numb_anbargardani : orginal1
    {
        /// <summary>
        /// Parent form: its selected dg_listanbargardani row picks the item loaded in numb_Shown,
        /// and sabt reloads its lists and grids after saving.
        /// </summary>
        anbargardani a1;
        /// <summary>
        /// The parent grid must have a selected row before this form is shown, because numb_Shown
        /// reads that row's id, numb and allow_sabt cells.
        /// </summary>
        public numb_anbargardani(anbargardani a)
        {
            a1 = a;
            InitializeComponent();
        }

        /// <summary>
        /// Item row loaded in numb_Shown and read again by sabt for box, f_j and id. sabt indexes
        /// Rows[0] without a count check, so it assumes the load returned a row.
        /// </summary>
        DataSet me = new DataSet();        
        /// <summary>
        /// 1 keeps both price boxes locked and makes sabt save with price -1. 0, taken from the
        /// item row or the parent grid, unlocks them and makes sabt validate and save the typed
        /// price.
        /// </summary>
        int allow_sabt = 1;
        private void numb_Shown(object sender, EventArgs e)
        {

            // idanbarg from the first row of this list decides below where the current stock is
            // read from. An empty result leaves it 0.
            DataSet ds1 = run_sp.select_anbargardani_idlist();
            int idanbarg=0;
            if (ds1.Tables[0].Rows.Count > 0)
            {
                idanbarg = Convert.ToInt32(mainclass.Nz(ds1.Tables[0].Rows[0]["idanbarg"].ToString(), "0"));
            }

            // Loads the item behind the parent grid's selected row, using that row's id cell.
            me = run_sp.anbargardaniq_numb_prc(Convert.ToInt32(a1.dg_listanbargardani.GetRow().Cells["id"].Value));
            if (me.Tables[0].Rows.Count > 0)
            {
                tb_nam.Text = Convert.ToString(me.Tables[0].Rows[0]["nam"]);
                tb_vahed.Text = Convert.ToString(me.Tables[0].Rows[0]["unit"]) + "       -       " + Convert.ToString(me.Tables[0].Rows[0]["unit2"]) ;                
                tb_tedadvahed.Text = Convert.ToString(me.Tables[0].Rows[0]["box"]);

                // With gfs2 equal to 1 only tb_pric is filled, with the stored price. Otherwise
                // tb_pric gets price times the per-unit count and tb_pric1 the price itself, so
                // price 1500 with box 12 gives 18000 and 1500 before num_format. The price passes
                // through Int32 first, so it is rounded to a whole number.
                if (globalvarable.gfs2 == 1)
                {
                    tb_pric.Text = mainclass.num_format(Convert.ToString(Convert.ToInt32(me.Tables[0].Rows[0]["pric"])));
                }
                else
                {
                    decimal pr = Convert.ToDecimal(Convert.ToString(Convert.ToInt32(me.Tables[0].Rows[0]["pric"])));
                    decimal tv = Convert.ToDecimal(tb_tedadvahed.Text);
                    tb_pric.Text =  mainclass.num_format(Convert.ToString(pr*tv));
                    tb_pric1.Text =mainclass.num_format( Convert.ToString(pr));
                }

                // With idanbarg 0, stock and the allow_sabt flag come from the loaded item row.
                // Otherwise both come from the parent grid's selected row.
                if (idanbarg == 0)
                {
                    tb_mojodi.Text = Convert.ToString(me.Tables[0].Rows[0]["vi_numb"]);
                    if (Convert.ToInt32(me.Tables[0].Rows[0]["allow_sabt"]) == 0) { allow_sabt = 0; }
                }
                else
                {
                    tb_mojodi.Text = mainclass.Nz(a1.dg_listanbargardani.GetRow().Cells["numb"].Value.ToString(), "0");
                    if (Convert.ToInt32(a1.dg_listanbargardani.GetRow().Cells["allow_sabt"].Value.ToString()) == 0) { allow_sabt = 0; }
                }
            }
            ds1.Dispose();

            // A per-unit count whose text is exactly "1", or gfs2 equal to 1, hides and disables
            // the second count and price boxes and sets them to "0". Later checks and the calc
            // helpers therefore read zero from them.
            if (tb_tedadvahed.Text == "1" | globalvarable.gfs2 == 1)
            {
                tb_tedad1.Visible = false;
                tb_tedad1.Enabled = false;
                tb_tedad1.Text = "0";
                tb_pric1.Visible = false;
                tb_pric1.Enabled = false;
                tb_pric1.Text = "0";
            }


            // The count box gets focus first. When prices are editable, the branch below moves
            // focus on to tb_pric.
            tb_tedad.SelectAll();
            tb_tedad.Focus();

            
            if (allow_sabt == 0)
            {
                tb_pric.Enabled = true;
                tb_pric.ReadOnly = false;
                tb_pric1.Enabled = true;
                tb_pric1.ReadOnly = false;

                tb_pric.Focus();
                tb_pric.SelectAll();
            }
            else
            {
                tb_pric.Enabled = false;
                tb_pric.ReadOnly = true;
                tb_pric1.Enabled = false;
                tb_pric1.ReadOnly = true;
            }
        }

        private void tb_ghimateforosh_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Escape closes the form and then calls main.exmatch. Shift+F11 opens the calculator
        /// whatever the other keys do.
        /// </summary>
        private void numb_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            switch (key)
            {
                case Keys.Escape:
                    this.Close(); 
                    CYVELIN.main.exmatch();
                    break;
                default:                    
                    break;
            }
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
                CYVELIN.myclass.s.showcalculator();
        }       

        private void cbox_takhfif_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void tb_tedad_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void numb_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

        }

        /// <summary>
        /// The read-only info boxes call tb_e and enter on entering and leave on leaving. tb_vahed
        /// and tb_mojodi also call tb_l; tb_nam and tb_tedadvahed do not.
        /// </summary>
        private void tb_nam_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.tb_e(tb_nam);
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_nam_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        /// <summary>
        /// Selecting all on entry makes the first keystroke replace the current count.
        /// </summary>
        private void tb_tedad_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.tb_e(tb_tedad);
            CYVELIN.myclass.s.enter(sender);
            tb_tedad.SelectAll();
            
        }

        private void tb_tedad_Leave(object sender, EventArgs e)
        {
        }

        private void tb_vahed_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.tb_e(tb_vahed);
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_vahed_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_l(tb_vahed);
        }

        private void tb_ghimateforosh_Enter(object sender, EventArgs e)
        {

        }

        private void tb_ghimateforosh_Leave(object sender, EventArgs e)
        {
            
        }

        private void tb_mojodi_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.tb_e(tb_mojodi);
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_mojodi_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_l(tb_mojodi);
        }

        private void tb_tedadvahed_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.tb_e(tb_tedadvahed);
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_tedadvahed_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_darsad_Enter(object sender, EventArgs e)
        {

        }

        private void tb_darsad_Leave(object sender, EventArgs e)
        {

        }

        private void tb_akharinforosh_Enter(object sender, EventArgs e)
        {

        }

        private void tb_akharinforosh_Leave(object sender, EventArgs e)
        {

        }

        private void tb_stut_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.tb_e(tb_stut);
        }

        private void tb_stut_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.tb_l(tb_stut);
        }

        private void numb_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When focus leaves the form itself, frm_close receives this form.
        /// </summary>
        private void numb_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        /// <summary>
        /// Reformats the count through num_format as it is typed. Assigning Text moves the caret,
        /// so the caret is put back at the end to let typing go on.
        /// </summary>
        private void tb_tedad_TextChanged(object sender, EventArgs e)
        {
            tb_tedad.Text = mainclass.num_format(tb_tedad.Text);
            tb_tedad.Select(tb_tedad.Text.Length, 0);
        }

        private void editBox1_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        /// <summary>
        /// Validates and saves the count. A failing check shows a message, usually refocuses the
        /// offending box and ends without saving. Callers are Enter in tb_tedad1, or Enter in
        /// tb_tedad when tb_tedad1 is hidden.
        /// </summary>
        private void sabt()
        {
            decimal pr = 0;
            string prc = "";
            decimal ttv = 0;

            // The price is checked only when it is editable: it must be numeric with the group
            // commas removed, and must not be zero.
            if (allow_sabt == 0)
            {
                if (!mainclass.IsNumeric(tb_pric.Text.Replace(",", ""), "", 0, 1))
                {
                    MessageBox.Show("لطفا قیمت را اصلاح کنید", "صبا");
                    tb_pric.SelectAll(); tb_pric.Focus(); return;
                }
                if (Convert.ToDecimal(tb_pric.Text.Replace(",", "")) == 0)
                {
                    MessageBox.Show("برای این کالا قبل از این انبار گردانی خریدی ثبت نشده است و قیمت خرید آن باید به صورت دستی وارد شود \r\n قیمت صفر قابل ثبت نیست", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            }

            // An empty count shows a message, refocuses the box and skips everything in the else
            // branch.
            if (tb_tedad.Text.Replace(",", "").Trim() == "")
            {
                MessageBox.Show("لطفا تعداد را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_tedad.Focus();
            }
            else
            {
                // Both count boxes must be numeric only when the per-unit count text is not "1".
                // With "1", tb_tedad1 was hidden and set to "0".
                if (tb_tedadvahed.Text.Trim() != "1")
                {
                    if (!mainclass.IsNumeric(tb_tedad.Text.Replace(",", ""), "", 0, 0))
                    {
                        MessageBox.Show("لطفا تعداد را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_tedad.Focus();
                        tb_tedad.SelectAll();
                        return;
                    }

                    if (!mainclass.IsNumeric(tb_tedad1.Text.Replace(",", ""), "", 0, 0))
                    {
                        MessageBox.Show("لطفا تعداد را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_tedad1.Focus();
                        tb_tedad1.SelectAll();
                        return;
                    }

                }

                // With gfs2 equal to 1 and box equal to 1, the count must be whole: "12" passes
                // and "12.5" fails with the message about using a dot. The copy tm, with ".."
                // reduced to ".", feeds only the first numeric test; the whole-number test reads
                // the box text itself.
                if (globalvarable.gfs2 == 1)
                {
                    if (Convert.ToInt32(me.Tables[0].Rows[0]["box"]) == 1)
                    {
                        string tm = tb_tedad.Text.Replace(",", "").Trim();
                        tm = tm.Replace("..", ".");
                        if (!mainclass.IsNumeric(tm, "", 0, 0))
                        {
                            MessageBox.Show("لطفا تعداد را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_tedad.Focus();
                            tb_tedad.SelectAll();
                            return;
                        }

                        if (mainclass.IsNumeric(tb_tedad.Text.Replace(",", ""), "", 0, 0))
                        {
                            if (Math.Round(Convert.ToDecimal(tb_tedad.Text.Replace(",", ""))) != Convert.ToDecimal(tb_tedad.Text.Replace(",", "")))
                            {
                                MessageBox.Show("لطفا تعداد را اصلاح  کنید احتمالا به جاي دو نقطه يك نقطه را استفاده كرديد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                tb_tedad.Focus();
                                tb_tedad.SelectAll();
                                return;
                            }

                        }



                    }
                    else
                    {
                        // For any other box value only the numeric check applies.
                        if (!mainclass.IsNumeric(tb_tedad.Text.Replace(",", ""), "", 0, 0))
                        {
                            MessageBox.Show("اين عدد بدون ارزش است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_tedad.Focus();
                            tb_tedad.SelectAll();
                            return;
                        }
                    }
                }


                decimal ttv1 = Convert.ToDecimal(tb_tedadvahed.Text.Replace(",", ""));
                // f_j is passed to valed_tadad below. idanbarp is the id of the loaded item row
                // and identifies what ins_anbargardani_numb saves.
                bool f_j = Convert.ToBoolean(me.Tables[0].Rows[0]["f_j"].ToString());
                int idanbarp = Convert.ToInt32(me.Tables[0].Rows[0]["id"]);

                // For a typed price, valid_price checks the two price boxes, calc_price combines
                // them with the per-unit count into pr, and chklowprice must accept pr for this
                // item. When prices are locked, pr is -1 instead.
                if (allow_sabt == 0)
                {
                    prc = tb_pric.Text.Replace(",", "").Trim();
                    if (!CYVELIN.mainclass.valid_price(tb_pric.Text.Replace(",", ""), tb_pric1.Text.Replace(",", ""))) { return; }

                    pr = CYVELIN.mainclass.calc_price(tb_pric.Text.Replace(",", ""), tb_pric1.Text.Replace(",", ""), tb_tedadvahed.Text);
                    if (!run_sp.chklowprice(idanbarp, pr))
                    {
                        System.Windows.Forms.MessageBox.Show("این قیمت در رنج قیمت کالا نیست", "cyvelin");
                        return;
                    }
                }
                else
                {
                    pr = -1;
                }

                // valed_tadad checks the two count boxes against the per-unit count and f_j.
                // calc_tadad then combines them into the total count ttv.
                if (!CYVELIN.mainclass.valed_tadad(tb_tedad, tb_tedad1, tb_tedadvahed, f_j)) { return; }

                ttv = CYVELIN.mainclass.calc_tadad(tb_tedad, tb_tedad1, tb_tedadvahed, 0);



                // A negative total stops the save with a message and refocuses the count box.
                if (ttv < 0)
                {
                    MessageBox.Show("تعداد نمی تواند منفی باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_tedad.Focus();     tb_tedad.SelectAll();
                }
                else
                {
                    // The price length is checked here only when tb_pric is editable, which
                    // happens only when allow_sabt is 0.
                    if (!tb_pric.ReadOnly && tb_pric.Enabled)
                    {
                        if (!CYVELIN.main.chk_len_adad(pr.ToString(), 0)) { tb_pric.Focus(); tb_pric.SelectAll(); return; }
                    }

                    if (!CYVELIN.main.chk_len_adad(ttv.ToString(), 1)) { tb_tedad.Focus(); tb_tedad.SelectAll(); return; }

                    // ghmiat is count times price. The chain below runs chk_len_adad on count,
                    // price and value with kinds 1, 0 and 2, and any failure refocuses the count
                    // box.
                    decimal ghmiat = ttv * pr;

                    if (!CYVELIN.main.chk_len_adad(ttv.ToString(), 1)) { tb_tedad.Focus(); tb_tedad.SelectAll(); return; }
                    else if (!CYVELIN.main.chk_len_adad(pr.ToString(), 0)) { tb_tedad.Focus(); tb_tedad.SelectAll(); return; }
                    else if (!CYVELIN.main.chk_len_adad(ghmiat.ToString(), 2)) { tb_tedad.Focus(); tb_tedad.SelectAll(); return; }

                   
                    // Result 0 means saved. -1 means the item's state changed on the network, as
                    // the message says. Any other value keeps the form open with a failure
                    // message.
                    int dd = run_sp.ins_anbargardani_numb(idanbarp, ttv, pr);
                    // On success the parent's count search is reset to "%%", and both lists are
                    // reloaded for the selected warehouse, with mode 6 instead of 0 when
                    // chbx_mojoodi is checked. With no warehouse selected, the main search is
                    // reset and both grids are unbound.
                    if (dd == 0)
                    {
                        a1.sstr_numb = "";
                        a1.tb_search_numb.Text = "%%";
                        if (a1.mcb_anbar.SelectedIndex != -1)
                        {
                            if (!a1.chbx_mojoodi.Checked)
                                a1.select_list(Convert.ToInt32(a1.mcb_anbar.SelectedValue), 0); else a1.select_list(Convert.ToInt32(a1.mcb_anbar.SelectedValue), 6);
                            a1.select_list_numb(Convert.ToInt32(a1.mcb_anbar.SelectedValue), 0);
                        }
                        else
                        {
                            a1.sstr = "";
                            a1.tb_search.Text = "%%";
                            a1.dg_anbargardani_numb.DataSource = null;
                            a1.dg_listanbargardani.DataSource = null;
                        }
                        a1.dg_listanbargardani.Focus();
                        this.Close(); 
                    }
                    else if (dd == -1)
                    {
                        // The -1 case refreshes the parent the same way but always resets the main
                        // search too, then closes, so the user must reopen the item to see its
                        // current state.
                        MessageBox.Show("عملیات امکان پذیر نیست , وضعیت این کالا در شبکه تغییر کرده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        a1.sstr_numb = "";
                        a1.tb_search_numb.Text = "%%";
                        a1.sstr = "";
                        a1.tb_search.Text = "%%";
                        if (a1.mcb_anbar.SelectedIndex != -1)
                        {
                            if (!a1.chbx_mojoodi.Checked)
                                a1.select_list(Convert.ToInt32(a1.mcb_anbar.SelectedValue), 0); else a1.select_list(Convert.ToInt32(a1.mcb_anbar.SelectedValue), 6);
                            a1.select_list_numb(Convert.ToInt32(a1.mcb_anbar.SelectedValue), 0);
                        }
                        else
                        {
                            a1.dg_anbargardani_numb.DataSource = null;
                            a1.dg_listanbargardani.DataSource = null;
                        }
                        a1.dg_listanbargardani.Focus();
                        this.Close(); 
                        
                    }
                    else 
                    {
                        MessageBox.Show("عمليات با شكست مواجه شد");
                    }
                    
                }
            }
        }


        
        private void tb_ghimateforosh_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void tb_yad_Enter(object sender, EventArgs e)
        {

        }

        private void dg_prctmp_tmp_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void tb_darsad_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void tb_darsad_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Saves this form's settings through myclass.s whenever it closes, whether by Escape or
        /// after a save.
        /// </summary>
        private void numb_havale_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }
        

        private void tb_tedad_Leave_1(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_pric_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Enter in a price box is turned into Tab. SuppressKeyPress keeps the Return character out
        /// of the box.
        /// </summary>
        private void tb_pric_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void editBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }
        /// <summary>
        /// Set to 0 when a price box gains focus and to 1 by any text change in either price box,
        /// including changes made by code. The Leave handlers recompute the partner box only when
        /// it is 1, so tabbing through without typing changes nothing.
        /// </summary>
        int pric_ch = 0;

        /// <summary>
        /// Marks the price as changed, reformats it through num_format and returns the caret to the
        /// end, as for the count box.
        /// </summary>
        private void tb_pric_TextChanged(object sender, EventArgs e)
        {
            pric_ch = 1;
            tb_pric.Text = mainclass.num_format(tb_pric.Text);
            tb_pric.Select(tb_pric.Text.Length, 0);
        }
       

        private void tb_pric_Enter(object sender, EventArgs e)
        {
            pric_ch = 0;
            CYVELIN.myclass.s.enter(sender);
            tb_pric.SelectAll();
        }

        /// <summary>
        /// A blank or non-numeric price shows a message and takes focus back. Otherwise, if edited,
        /// tb_pric1 becomes tb_pric divided by the per-unit count, rounded to 6 decimals: 18000 /
        /// 12 gives 1500, and 100 / 3 gives 33.333333.
        /// </summary>
        private void tb_pric_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_pric.Text.Replace(",", "").Trim()))
            {
                MessageBox.Show(" لطفا قیمت کل را وارد کنید", "cyvelin");
                tb_pric.Focus();
                tb_pric.SelectAll();
            }
            else if (!mainclass.IsNumeric(tb_pric.Text.Replace(",", "").Trim(), "", 0, 1))
            {
                MessageBox.Show(" لطفا قیمت کل را اصلاح کنید", "cyvelin");
                tb_pric.Focus();
                tb_pric.SelectAll();
            }
            else
            {
                if (pric_ch == 1)
                {
                    decimal prc = Convert.ToDecimal(tb_pric.Text.Replace(",", ""));
                    decimal tv = Convert.ToDecimal(tb_tedadvahed.Text);

                    tb_pric1.Text = Convert.ToString(prc / tv);
                    tb_pric1.Text = Math.Round(Convert.ToDecimal(tb_pric1.Text.Replace(",", "")), 6).ToString();
                }
                CYVELIN.myclass.s.leave(sender);
               
            }
        }

        /// <summary>
        /// Reverse of tb_pric_Leave: if edited, tb_pric becomes tb_pric1 times the per-unit count,
        /// rounded to 5 decimals by scaling by 100000. For example, 33.333333 × 3 = 99.999999,
        /// which scales to 9999999.9, rounds to 10000000 and gives 100.
        /// </summary>
        private void tb_pric1_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_pric1.Text.Replace(",", "").Trim()))
            {
                MessageBox.Show(" لطفا قیمت کل را وارد کنید", "cyvelin");
                tb_pric1.Focus();
                tb_pric1.SelectAll();
            }
            else if (!mainclass.IsNumeric(tb_pric1.Text.Replace(",", "").Trim(), "", 0, 1))
            {
                MessageBox.Show(" لطفا قیمت کل را اصلاح کنید", "cyvelin");
                tb_pric1.Focus();
                tb_pric1.SelectAll();
            }
            else
            {
                if (pric_ch == 1)
                {
                    decimal prc =  Convert.ToDecimal(tb_pric1.Text.Replace(",", ""));
                    decimal tv = Convert.ToDecimal(tb_tedadvahed.Text);

                    tb_pric.Text = Convert.ToString(Math.Round(100000 * prc * tv) / 100000);
                }
                CYVELIN.myclass.s.leave(sender);
            }
        }

        private void tb_pric1_TextChanged(object sender, EventArgs e)
        {
            pric_ch = 1;
            tb_pric1.Text = mainclass.num_format(tb_pric1.Text);
            tb_pric1.Select(tb_pric1.Text.Length, 0);
        }

        /// <summary>
        /// pric_ch is reset after the enter helper runs, so text written here earlier by
        /// tb_pric_Leave does not count as a user edit.
        /// </summary>
        private void tb_pric1_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            pric_ch = 0;
            tb_pric1.SelectAll();
        }

        /// <summary>
        /// Same live num_format reformatting and caret placement as the first count box.
        /// </summary>
        private void tb_tedad1_TextChanged(object sender, EventArgs e)
        {
            tb_tedad1.Text = mainclass.num_format(tb_tedad1.Text);
            tb_tedad1.Select(tb_tedad1.Text.Length, 0);
        }

        private void tb_tedad1_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_tedad1_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            tb_tedad1.SelectAll();
        }

        /// <summary>
        /// Enter in the second count box saves directly. SuppressKeyPress stops the Return from
        /// reaching the box.
        /// </summary>
        private void tb_tedad1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                sabt();
            }
        }

        /// <summary>
        /// Resumes layout on each resize of the form.
        /// </summary>
        private void numb_anbargardani_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Enter moves to tb_tedad1 when it is visible, so both count parts are entered before
        /// saving. When it is hidden, Enter saves at once.
        /// </summary>
        private void tb_tedad_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (tb_tedad1.Visible) { tb_tedad1.Focus(); } else { sabt(); }
            }
        }
    }
}
