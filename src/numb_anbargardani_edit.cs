/*
 * Provides a dialog for changing the counted quantity, and sometimes the price, of the row that is
 * current in the parent anbargardani form's dg_anbargardani_numb grid. When shown, it reads that
 * row's id and id2 and loads the item through run_sp.anbargardaniq_numb_edit into me_edit. It
 * fills the read-only boxes and sets allow_sabt, which decides whether the price boxes can be
 * edited. Quantity and price are each split over two boxes: tb_tedad and tb_pric hold whole groups
 * of tb_tedadvahed units and the price of one group, while tb_tedad1 and tb_pric1 hold the
 * leftover units and the price of one unit. Leaving one price box recomputes the other. Pressing
 * Enter on the last count box runs sabt, which validates the input, saves through
 * run_sp.edit_anbargardani_numb, refreshes the parent form and closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    public class numb_anbargardani_edit : CYVELIN.orginal1
    {
        /// <summary>
        /// Form that opened this dialog. Shown reads the current row of its dg_anbargardani_numb
        /// grid, and a successful save reloads or clears its grids and search boxes.
        /// </summary>
        anbargardani a1;
        /// <summary>
        /// Keeps the passed form before building controls. Nothing reads a1 until the Shown event,
        /// so the grid row that is current at that moment is the one edited.
        /// </summary>
        public numb_anbargardani_edit(anbargardani a)
        {
            a1 = a;
            InitializeComponent();
        }
        /// <summary>
        /// Set to 0 when a price box gains focus and to 1 when either price box's text changes. A
        /// Leave handler therefore recalculates the partner box only if the price was changed
        /// during that visit.
        /// </summary>
        int pric_ch;
        /// <summary>
        /// 1 keeps the price boxes read-only. 0 comes from the loaded row or the grid's allow_sabt
        /// cell in Shown; it makes the price boxes editable and makes sabt demand a numeric,
        /// non-zero price.
        /// </summary>
        int allow_sabt = 1;
        /// <summary>
        /// Holds the result of anbargardaniq_numb_edit. Shown and sabt both read Tables[0].Rows[0]
        /// (nam, unit, unit2, box, vi_numb, allow_sabt, pric, numb, f_j, id), and Shown reads
        /// Tables[1] for the stored count, so sabt relies on Shown having filled it first.
        /// </summary>
        DataSet me_edit = new DataSet();
        private void numb_Shown(object sender, EventArgs e)
        {

            // The first row's idanbarg value chooses where stock and allow_sabt come from: 0, or
            // no rows at all, uses the query result, and any other value uses the cells of the
            // grid row.
            DataSet chk_tab = run_sp.select_anbargardani_idlist();
            int idanbaredit = 0;
            if (chk_tab.Tables[0].Rows.Count > 0)
                idanbaredit = Convert.ToInt32(mainclass.Nz(chk_tab.Tables[0].Rows[0]["idanbarg"].ToString(), "0"));
            // Loads the item for the grid's current row, keyed by its id and id2 cells.
            me_edit = run_sp.anbargardaniq_numb_edit(Convert.ToInt32(a1.dg_anbargardani_numb.GetRow().Cells["id"].Value), Convert.ToInt32(a1.dg_anbargardani_numb.GetRow().Cells["id2"].Value));
            if (me_edit.Tables[0].Rows.Count > 0)
            {
                tb_nam.Text = Convert.ToString(me_edit.Tables[0].Rows[0]["nam"]);
                // Both units are shown in one read-only box, joined by a spaced dash.
                tb_vahed.Text = Convert.ToString(me_edit.Tables[0].Rows[0]["unit"]) + "       -       " +
                    Convert.ToString(me_edit.Tables[0].Rows[0]["unit2"]);
                tb_tedadvahed.Text = Convert.ToString(me_edit.Tables[0].Rows[0]["box"]);
                if (idanbaredit == 0)
                {
                    tb_mojodi.Text = Convert.ToString(me_edit.Tables[0].Rows[0]["vi_numb"]);
                    if (Convert.ToInt32(me_edit.Tables[0].Rows[0]["allow_sabt"]) == 0)
                    {
                        allow_sabt = 0;
                    }
                }
                else
                {
                    tb_mojodi.Text = mainclass.Nz(a1.dg_anbargardani_numb.GetRow().Cells["numb"].Value.ToString(), "0");
                    if (Convert.ToInt32(a1.dg_anbargardani_numb.GetRow().Cells["allow_sabt"].Value.ToString()) == 0)
                    {
                        allow_sabt = 0;
                    }
                }


                // With gfs2 equal to 1 only tb_pric is used, and it takes pric converted to an
                // integer by Convert.ToInt32. Otherwise tb_pric holds the price of tb_tedadvahed
                // units and tb_pric1 the single-unit price.
                if (globalvarable.gfs2 == 1)
                {

                    tb_pric.Text = mainclass.num_format(Convert.ToString(Convert.ToInt32(me_edit.Tables[0].Rows[0]["pric"])));
                }
                else
                {
                    decimal numb_forosh;
                    decimal vahed;
                    numb_forosh = Convert.ToDecimal(Convert.ToString(Convert.ToDecimal(me_edit.Tables[0].Rows[0]["pric"])));

                    vahed = Convert.ToDecimal(tb_tedadvahed.Text);
                    // Multiplying by 100000, rounding and dividing back keeps five decimals. For
                    // example, pric 1250.333333 with box 12 gives 15003.999996, which becomes
                    // 1500399999.6, rounds to 1500400000 and is shown as 15004.
                    tb_pric.Text = mainclass.num_format(Convert.ToString(Math.Round(100000 * numb_forosh * vahed) / 100000));
                    tb_pric1.Text = mainclass.num_format(Convert.ToString(numb_forosh));
                }
            }
            // With one unit per group, or with gfs2 equal to 1, the second count and price boxes
            // are hidden, disabled and set to 0. This makes Enter on tb_tedad save directly and
            // lets sabt's emptiness check on tb_tedad1 pass. The single | evaluates both
            // conditions.
            if (tb_tedadvahed.Text == "1" | globalvarable.gfs2 == 1)
            {
                tb_tedad1.Visible = false;
                tb_tedad1.Enabled = false;
                tb_tedad1.Text = "0";
                tb_pric1.Visible = false;
                tb_pric1.Enabled = false;
                tb_pric1.Text = "0";
            }
            // Price entry is opened only when allow_sabt is 0. Otherwise both price boxes are
            // locked, and sabt uses the price text as loaded here.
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
            // The count boxes are filled only when Tables[1] has a row; otherwise tb_tedad keeps
            // its designer value of 0.
            if (me_edit.Tables[1].Rows.Count > 0)
            {
                if (globalvarable.gfs2 == 1)
                {
                    // With gfs2 equal to 1, the stored numb_edit is shown as a single count, and
                    // an empty value becomes 0 through Nz.
                    tb_tedad.Text = mainclass.Nz(me_edit.Tables[1].Rows[0]["numb_edit"].ToString(), "0");
                }
                else
                {
                    decimal mojod;
                    decimal vahed;
                    decimal remainder;
                    // Splits the numb value from Tables[0] into whole groups and leftover units.
                    // For example, numb 25 with box 12 gives Math.Floor(25/12) = 2 in tb_tedad and
                    // 25 - 24 = 1 in tb_tedad1.
                    mojod = Convert.ToDecimal(me_edit.Tables[0].Rows[0]["numb"].ToString());
                    vahed = Convert.ToDecimal(tb_tedadvahed.Text);
                    remainder = Math.Floor(mojod / vahed);
                    tb_tedad.Text = remainder.ToString();
                    mojod -= (remainder * vahed);
                    tb_tedad1.Text = Convert.ToInt32(mojod).ToString();
                }
            }
            chk_tab.Dispose();
            // Final focus step. When prices are editable, this moves focus from the price box
            // selected above to the count box.
            if (allow_sabt == 0)
            {
                tb_tedad.SelectAll();
                tb_tedad.Focus();
            }
            else
            {
                tb_pric.Focus();
                tb_pric.SelectAll();
            }
        }


        private void tb_ghimateforosh_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Escape closes the dialog and then calls main.exmatch(). Shift+F11 calls showcalculator
        /// on CYVELIN.myclass.s.
        /// </summary>
        private void numb_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    main.exmatch();
                    break;
                default:
                    break;
            }
            if (((e.Modifiers & Keys.Shift) == Keys.Shift) && e.KeyCode == Keys.F11)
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
        /// The read-only display boxes only forward their focus changes to CYVELIN.myclass.s. They
        /// have TabStop off, so Tab skips them.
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
        /// Leaving the form passes it to frm_close on CYVELIN.myclass.s.
        /// </summary>
        private void numb_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        /// <summary>
        /// Reformats the count with num_format as it is typed, then puts the caret back at the end
        /// so further digits go after the reformatted text.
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
        /// Validates the dialog and saves the count. The checks run in a fixed order, and each
        /// failure shows a message or focuses the offending box, then stops. The order is: editable
        /// price, non-empty count boxes, numeric count, the gfs2 rules, price validity and range,
        /// count validity, a non-negative count, and length limits on count, price and their
        /// product. Only when all of them pass is the record named by tb_idtmp_anbaredit updated.
        /// </summary>
        private void sabt()
        {
            decimal pric;
            string pric1;
            decimal vahed;
            decimal numb = 0;

            // An editable price must be numeric once the thousands separators are removed, and it
            // must not be zero.
            if (allow_sabt == 0)
            {
                if (!mainclass.IsNumeric(tb_pric.Text.Replace(",", ""), "", 0, 1))
                {
                    System.Windows.Forms.MessageBox.Show("لطفا قیمت را اصلاح کنید", "صبا");
                    tb_pric.SelectAll();
                    tb_pric.Focus();
                    return;
                }

                if (Convert.ToDecimal(tb_pric.Text.Replace(",", "")) == 0)
                {
                    System.Windows.Forms.MessageBox.Show("برای این کالا قبل از این انبار گردانی خریدی ثبت نشده است و قیمت خرید آن باید به صورت دستی وارد شود \r\n قیمت صفر قابل ثبت نیست",
                        "صبا",
                       System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand,
                       System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return;
                }
            }
            // Both count boxes must hold something. A hidden tb_tedad1 holds 0 from Shown, so it
            // passes.
            if (string.IsNullOrEmpty(tb_tedad.Text.Replace(",", "").Trim()))
            {
                System.Windows.Forms.MessageBox.Show("لطفا تعداد را وارد کنید", "نرم افزار حسابداري صبا",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_tedad.Focus();
            }
            else if (string.IsNullOrEmpty(tb_tedad1.Text.Replace(",", "").Trim()))
            {
                System.Windows.Forms.MessageBox.Show("لطفا تعداد را وارد کنید", "نرم افزار حسابداري صبا",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_tedad1.Focus();
            }
            else
            {
                // When the group size is not 1, the main count must be numeric here. With size 1,
                // this check is left to the later steps.
                if (tb_tedadvahed.Text.Trim() != "1")
                {
                    if (!mainclass.IsNumeric(tb_tedad.Text.Replace(",", ""), "", 0, 0))
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا تعداد را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        tb_tedad.Focus();
                        tb_tedad.SelectAll();
                        return;
                    }

                }
                // With gfs2 equal to 1 and a box size of 1, the count must be a whole number. A
                // doubled dot is reduced to one for the first test; then, if the original text is
                // numeric, it must equal its rounded value, so 2.5 is rejected and 3 passes.
                if (globalvarable.gfs2 == 1)
                {
                    if (Convert.ToInt32(me_edit.Tables[0].Rows[0]["box"]) == 1)
                    {
                        string adad = tb_tedad.Text.Replace(",", "").Trim();
                        adad = adad.Replace("..", ".");
                        if (!mainclass.IsNumeric(adad, "", 0, 0))
                        {
                            System.Windows.Forms.MessageBox.Show("لطفا تعداد را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا",
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            tb_tedad.Focus();
                            tb_tedad.SelectAll();
                            return;
                        }

                        if (mainclass.IsNumeric(tb_tedad.Text.Replace(",", ""), "", 0, 0))
                        {
                            if (Math.Round(Convert.ToDecimal(tb_tedad.Text.Replace(",", ""))) != Convert.ToDecimal(tb_tedad.Text.Replace(",", "")))
                            {
                                System.Windows.Forms.MessageBox.Show("لطفا تعداد را اصلاح  کنید احتمالا به جاي دو نقطه يك نقطه را استفاده كرديد", "نرم افزار حسابداري صبا",
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                                tb_tedad.Focus();
                                tb_tedad.SelectAll();
                                return;
                            }

                        }
                    }
                    else
                    {
                        if (!mainclass.IsNumeric(tb_tedad.Text.Replace(",", ""), "", 0, 0))
                        {
                            System.Windows.Forms.MessageBox.Show("اين عدد بدون ارزش است", "نرم افزار حسابداري صبا",
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand,
                                System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            tb_tedad.Focus();
                            tb_tedad.SelectAll();
                            return;
                        }
                    }
                }

                // f_j and id come from the loaded row. f_j feeds the count checks and id feeds the
                // price-range check.
                vahed = Convert.ToDecimal(tb_tedadvahed.Text);

                bool f_j = Convert.ToBoolean(me_edit.Tables[0].Rows[0]["f_j"].ToString());
                int id_kala = Convert.ToInt32(me_edit.Tables[0].Rows[0]["id"]);


                if (allow_sabt == 0)
                {
                    pric1 = tb_pric.Text.Replace(",", "").Trim();

                    // An editable price goes through valid_price, is computed by calc_price from
                    // both price boxes and the group size, and must pass run_sp.chklowprice for
                    // this item id before saving goes on.
                    if (!mainclass.valid_price(tb_pric.Text.Replace(",", ""), tb_pric1.Text.Replace(",", "")))
                    {
                        return;
                    }

                    pric = mainclass.calc_price(tb_pric.Text.Replace(",", ""), tb_pric1.Text.Replace(",", ""), tb_tedadvahed.Text);
                    if (!run_sp.chklowprice(id_kala, pric))
                    {
                        System.Windows.Forms.MessageBox.Show("این قیمت در رنج قیمت کالا نیست", "cyvelin");
                        return;

                    }
                }
                else
                    pric = -1;



                // The price is checked and computed again from the boxes whether it is editable or
                // locked, so the value saved is always the one calc_price returns here.
                if (!mainclass.valid_price(tb_pric.Text.Replace(",", ""), tb_pric1.Text.Replace(",", "")))
                {
                    return;
                }

                pric = mainclass.calc_price(tb_pric.Text.Replace(",", ""), tb_pric1.Text.Replace(",", ""), tb_tedadvahed.Text);
                if (!mainclass.valed_tadad(tb_tedad, tb_tedad1, tb_tedadvahed, f_j))
                {
                    return;
                }
                // numb is computed by calc_tadad from the two count boxes and the group size. It
                // is then checked by valed_tadad2 together with the group size as an integer and
                // f_j.
                numb = mainclass.calc_tadad(tb_tedad, tb_tedad1, tb_tedadvahed, 0);
                if (!mainclass.valed_tadad2(numb, Convert.ToInt32(tb_tedadvahed.Text), f_j))
                {
                    return;
                }

                // A negative count stops the save, and so does any count, price or total (count
                // times price) rejected by chk_len_adad with kinds 1, 0 and 2. Each of these
                // focuses the matching box and saves nothing.
                if (numb < 0)
                {
                    System.Windows.Forms.MessageBox.Show("تعداد نمی تواند منفی باشد", "نرم افزار حسابداري صبا",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    tb_tedad.Focus();
                    tb_tedad.SelectAll();
                }
                else if (!main.chk_len_adad(numb.ToString(), 1))
                {
                    tb_tedad.Focus();
                    tb_tedad.SelectAll();

                }
                else if (!main.chk_len_adad(pric.ToString(), 0))
                {
                    tb_pric.Focus();
                    tb_pric.SelectAll();
                }
                else if (!main.chk_len_adad((numb * pric).ToString(), 2))
                {
                    tb_tedad.Focus();
                    tb_tedad.SelectAll();
                }
                else
                {
                    int idedit;
                    // The record to update comes from the hidden public box tb_idtmp_anbaredit,
                    // which this form never assigns itself. An empty value becomes 0 through Nz.
                    idedit = Convert.ToInt32(mainclass.Nz(tb_idtmp_anbaredit.Text, "0"));
                    if (run_sp.edit_anbargardani_numb(idedit, numb, pric))
                    {
                        // On success, the parent list is reloaded for the combo's selected value
                        // when the combo has a selection. Otherwise the parent's search strings
                        // are emptied, its search boxes are set to "%%" and both grids are
                        // unbound. In both cases focus then returns to the parent grid and the
                        // dialog closes.
                        if (a1.mcb_anbar.SelectedIndex != (-1))
                        {
                            a1.select_list_numb(Convert.ToInt32(a1.mcb_anbar.SelectedValue), 0);
                        }
                        else
                        {
                            a1.sstr = "";
                            a1.tb_search.Text = "%%";
                            a1.sstr_numb = "";
                            a1.tb_search_numb.Text = "%%";
                            a1.dg_anbargardani_numb.DataSource = null;
                            a1.dg_listanbargardani.DataSource = null;
                        }

                        a1.dg_anbargardani_numb.Focus();
                        Close();
                    }
                    else
                    {
                        // A failed save only shows a message and leaves the dialog open with the
                        // entered values.
                        System.Windows.Forms.MessageBox.Show("عمليات با شكست مواجه شد");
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
        /// The form's settings are saved through save_form_setting each time it closes.
        /// </summary>
        private void numb_havale_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void tb_idtmp_anbaredit_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_idtmp_anbaredit_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_tedad_Leave_1(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        /// <summary>
        /// Handles tb_pric's TextChanged. It marks the price as changed, reformats it with
        /// num_format and keeps the caret at the end.
        /// </summary>
        private void editBox3_TextChanged(object sender, EventArgs e)
        {
            pric_ch = 1;
            tb_pric.Text = mainclass.num_format(tb_pric.Text);
            tb_pric.Select(tb_pric.Text.Length, 0);
        }

        private void editBox2_TextChanged(object sender, EventArgs e)
        {
            pric_ch = 1;
            tb_pric1.Text = mainclass.num_format(tb_pric1.Text);
            tb_pric1.Select(tb_pric1.Text.Length, 0);
        }

        /// <summary>
        /// Handles tb_pric's Enter. It resets pric_ch, so just visiting the box does not trigger a
        /// recalculation on Leave.
        /// </summary>
        private void editBox3_Enter(object sender, EventArgs e)
        {
            pric_ch = 0;
            CYVELIN.myclass.s.enter(sender);
            tb_pric.SelectAll();
        }

        private void editBox2_Enter(object sender, EventArgs e)
        {
            pric_ch = 0;
            CYVELIN.myclass.s.enter(sender);
            tb_pric1.SelectAll();
        }

        /// <summary>
        /// Enter moves to the next control by sending a Tab key.
        /// </summary>
        private void tb_pric_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == (Keys.Return))
            {
                SendKeys.Send("{Tab}");

            }
        }

        /// <summary>
        /// Same as tb_pric_KeyDown, but it also suppresses the Enter key press itself.
        /// </summary>
        private void tb_pric1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == (Keys.Return))
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");

            }
        }

        /// <summary>
        /// Leaving tb_pric with empty or non-numeric text shows a message and pulls focus back.
        /// After an edit, the unit price is derived by dividing by the group size; for example, 120
        /// with 12 per group puts 10 in tb_pric1.
        /// </summary>
        private void tb_pric_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_pric.Text.Replace(",", "").Trim()))
            {
                System.Windows.Forms.MessageBox.Show(" لطفا قیمت کل را وارد کنید", "cyvelin");
                tb_pric.Focus();
                tb_pric.SelectAll();
            }
            else if (!mainclass.IsNumeric(tb_pric.Text.Replace(",", "").Trim(), "", 0, 1))
            {
                System.Windows.Forms.MessageBox.Show(" لطفا قیمت کل را اصلاح کنید", "cyvelin");
                tb_pric.Focus();
                tb_pric.SelectAll();
            }
            else
            {
                if (pric_ch == 1)
                {
                    decimal pric = Convert.ToDecimal(tb_pric.Text.Replace(",", ""));
                    decimal vahed = Convert.ToDecimal(tb_tedadvahed.Text);

                    tb_pric1.Text = mainclass.num_format(Convert.ToString(pric / vahed));
                }

                CYVELIN.myclass.s.leave(sender);
            }
        }

        /// <summary>
        /// Mirrors tb_pric_Leave. A changed unit price is multiplied by the group size; for
        /// example, 10 with 12 per group puts 120 in tb_pric.
        /// </summary>
        private void tb_pric1_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_pric1.Text.Replace(",", "").Trim()))
            {
                System.Windows.Forms.MessageBox.Show(" لطفا قیمت کل را وارد کنید", "cyvelin");
                tb_pric1.Focus();
                tb_pric1.SelectAll();
            }
            else if (!mainclass.IsNumeric(tb_pric1.Text.Replace(",", "").Trim(), "", 0, 1))
            {
                System.Windows.Forms.MessageBox.Show(" لطفا قیمت کل را اصلاح کنید", "cyvelin");
                tb_pric1.Focus();
                tb_pric1.SelectAll();
            }
            else
            {
                if (pric_ch == 1)
                {
                    decimal pric = Convert.ToDecimal(tb_pric1.Text.Replace(",", ""));
                    decimal vahed = Convert.ToDecimal(tb_tedadvahed.Text);

                    tb_pric.Text = mainclass.num_format(Convert.ToString(pric * vahed));
                }
                CYVELIN.myclass.s.leave(sender);
            }
        }

        /// <summary>
        /// Enter in the second count box suppresses the key and runs sabt.
        /// </summary>
        private void tb_tedad1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == (Keys.Return))
            {
                e.SuppressKeyPress = true;
                sabt();
            }
        }

        private void tb_tedad1_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            tb_tedad1.SelectAll();
        }

        private void tb_tedad1_TextChanged(object sender, EventArgs e)
        {
            tb_tedad1.Text = mainclass.num_format(tb_tedad1.Text);
            tb_tedad1.Select(tb_tedad1.Text.Length, 0);
        }

        private void tb_tedad_FontChanged(object sender, EventArgs e)
        {
         
        }

        private void numb_anbargardani_edit_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Enter on the main count box moves to tb_tedad1 when it is visible and saves otherwise.
        /// Items that Shown set up with hidden second boxes therefore save from this box.
        /// </summary>
        private void tb_tedad_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == (Keys.Return))
            {
                e.SuppressKeyPress = true;
                if (tb_tedad1.Visible)
                {
                    tb_tedad1.Focus();
                }
                else
                    sabt();
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer components, then lets the base form dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls inside group box g1. These are read-only boxes for name, units,
        /// group size and stock that Tab skips, the hidden tb_stut and tb_idtmp_anbaredit, and
        /// editable price and count boxes limited to 22 characters that start at 0. It then wires
        /// the form's Shown, KeyDown, Leave, FormClosing and other handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.tb_nam = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_tedad = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_vahed = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_mojodi = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_tedadvahed = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_stut = new Janus.Windows.GridEX.EditControls.EditBox();
            this.g1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_pric1 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_pric = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_tedad1 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_idtmp_anbaredit = new Janus.Windows.GridEX.EditControls.EditBox();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tb_nam
            // 
            this.tb_nam.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_nam.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_nam.Location = new System.Drawing.Point(33, 19);
            this.tb_nam.Name = "tb_nam";
            this.tb_nam.ReadOnly = true;
            this.tb_nam.Size = new System.Drawing.Size(282, 25);
            this.tb_nam.TabIndex = 0;
            this.tb_nam.TabStop = false;
            this.tb_nam.Tag = "label1,in";
            this.tb_nam.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_nam.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_nam.Enter += new System.EventHandler(this.tb_nam_Enter);
            this.tb_nam.Leave += new System.EventHandler(this.tb_nam_Leave);
            // 
            // tb_tedad
            // 
            this.tb_tedad.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_tedad.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_tedad.Location = new System.Drawing.Point(175, 179);
            this.tb_tedad.MaxLength = 22;
            this.tb_tedad.Name = "tb_tedad";
            this.tb_tedad.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_tedad.Size = new System.Drawing.Size(141, 25);
            this.tb_tedad.TabIndex = 2;
            this.tb_tedad.Tag = "label2,ou";
            this.tb_tedad.Text = "0";
            this.tb_tedad.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_tedad.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_tedad.FontChanged += new System.EventHandler(this.tb_tedad_FontChanged);
            this.tb_tedad.TextChanged += new System.EventHandler(this.tb_tedad_TextChanged);
            this.tb_tedad.Enter += new System.EventHandler(this.tb_tedad_Enter);
            this.tb_tedad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tedad_KeyDown_1);
            this.tb_tedad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editBox1_KeyPress);
            this.tb_tedad.Leave += new System.EventHandler(this.tb_tedad_Leave_1);
            // 
            // tb_vahed
            // 
            this.tb_vahed.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_vahed.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_vahed.Location = new System.Drawing.Point(34, 50);
            this.tb_vahed.Name = "tb_vahed";
            this.tb_vahed.ReadOnly = true;
            this.tb_vahed.Size = new System.Drawing.Size(282, 25);
            this.tb_vahed.TabIndex = 1;
            this.tb_vahed.TabStop = false;
            this.tb_vahed.Tag = "label3,in";
            this.tb_vahed.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_vahed.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_vahed.Enter += new System.EventHandler(this.tb_vahed_Enter);
            this.tb_vahed.Leave += new System.EventHandler(this.tb_vahed_Leave);
            // 
            // tb_mojodi
            // 
            this.tb_mojodi.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_mojodi.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_mojodi.Location = new System.Drawing.Point(34, 111);
            this.tb_mojodi.Name = "tb_mojodi";
            this.tb_mojodi.ReadOnly = true;
            this.tb_mojodi.Size = new System.Drawing.Size(282, 25);
            this.tb_mojodi.TabIndex = 3;
            this.tb_mojodi.TabStop = false;
            this.tb_mojodi.Tag = "label5,in";
            this.tb_mojodi.Text = " ";
            this.tb_mojodi.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_mojodi.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_mojodi.Enter += new System.EventHandler(this.tb_mojodi_Enter);
            this.tb_mojodi.Leave += new System.EventHandler(this.tb_mojodi_Leave);
            // 
            // tb_tedadvahed
            // 
            this.tb_tedadvahed.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_tedadvahed.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_tedadvahed.Location = new System.Drawing.Point(34, 80);
            this.tb_tedadvahed.Name = "tb_tedadvahed";
            this.tb_tedadvahed.ReadOnly = true;
            this.tb_tedadvahed.Size = new System.Drawing.Size(282, 25);
            this.tb_tedadvahed.TabIndex = 2;
            this.tb_tedadvahed.TabStop = false;
            this.tb_tedadvahed.Tag = "label6,in";
            this.tb_tedadvahed.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_tedadvahed.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_tedadvahed.Enter += new System.EventHandler(this.tb_tedadvahed_Enter);
            this.tb_tedadvahed.Leave += new System.EventHandler(this.tb_tedadvahed_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(406, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 14);
            this.label1.TabIndex = 9;
            this.label1.Text = "نام:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(397, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 14);
            this.label3.TabIndex = 11;
            this.label3.Text = "واحد:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(380, 116);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 14);
            this.label5.TabIndex = 13;
            this.label5.Text = "موجودي:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(354, 84);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 14);
            this.label6.TabIndex = 14;
            this.label6.Text = "تعداد در واحد:";
            // 
            // tb_stut
            // 
            this.tb_stut.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_stut.Location = new System.Drawing.Point(335, 22);
            this.tb_stut.Name = "tb_stut";
            this.tb_stut.Size = new System.Drawing.Size(20, 20);
            this.tb_stut.TabIndex = 17;
            this.tb_stut.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_stut.Visible = false;
            this.tb_stut.Enter += new System.EventHandler(this.tb_stut_Enter);
            this.tb_stut.Leave += new System.EventHandler(this.tb_stut_Leave);
            // 
            // g1
            // 
            this.g1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.g1.BackColor = System.Drawing.Color.Transparent;
            this.g1.Controls.Add(this.tb_pric1);
            this.g1.Controls.Add(this.label4);
            this.g1.Controls.Add(this.tb_pric);
            this.g1.Controls.Add(this.tb_tedad1);
            this.g1.Controls.Add(this.label2);
            this.g1.Controls.Add(this.tb_idtmp_anbaredit);
            this.g1.Controls.Add(this.tb_nam);
            this.g1.Controls.Add(this.tb_tedad);
            this.g1.Controls.Add(this.tb_stut);
            this.g1.Controls.Add(this.tb_vahed);
            this.g1.Controls.Add(this.tb_mojodi);
            this.g1.Controls.Add(this.label6);
            this.g1.Controls.Add(this.tb_tedadvahed);
            this.g1.Controls.Add(this.label5);
            this.g1.Controls.Add(this.label3);
            this.g1.Controls.Add(this.label1);
            this.g1.Location = new System.Drawing.Point(12, 3);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(438, 220);
            this.g1.TabIndex = 20;
            this.g1.Text = "اطلاعات کالا";
            this.g1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // tb_pric1
            // 
            this.tb_pric1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tb_pric1.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_pric1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_pric1.Location = new System.Drawing.Point(34, 145);
            this.tb_pric1.MaxLength = 22;
            this.tb_pric1.Name = "tb_pric1";
            this.tb_pric1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_pric1.Size = new System.Drawing.Size(135, 25);
            this.tb_pric1.TabIndex = 1;
            this.tb_pric1.Tag = "label2,ou";
            this.tb_pric1.Text = "0";
            this.tb_pric1.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_pric1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_pric1.TextChanged += new System.EventHandler(this.editBox2_TextChanged);
            this.tb_pric1.Enter += new System.EventHandler(this.editBox2_Enter);
            this.tb_pric1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_pric1_KeyDown);
            this.tb_pric1.Leave += new System.EventHandler(this.tb_pric1_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(365, 150);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 14);
            this.label4.TabIndex = 22;
            this.label4.Text = "آخرین خرید:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tb_pric
            // 
            this.tb_pric.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_pric.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_pric.Location = new System.Drawing.Point(175, 145);
            this.tb_pric.MaxLength = 22;
            this.tb_pric.Name = "tb_pric";
            this.tb_pric.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_pric.Size = new System.Drawing.Size(141, 25);
            this.tb_pric.TabIndex = 0;
            this.tb_pric.Tag = "label2,ou";
            this.tb_pric.Text = "0";
            this.tb_pric.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_pric.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_pric.TextChanged += new System.EventHandler(this.editBox3_TextChanged);
            this.tb_pric.Enter += new System.EventHandler(this.editBox3_Enter);
            this.tb_pric.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_pric_KeyDown);
            this.tb_pric.Leave += new System.EventHandler(this.tb_pric_Leave);
            // 
            // tb_tedad1
            // 
            this.tb_tedad1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tb_tedad1.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_tedad1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_tedad1.Location = new System.Drawing.Point(34, 179);
            this.tb_tedad1.MaxLength = 22;
            this.tb_tedad1.Name = "tb_tedad1";
            this.tb_tedad1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_tedad1.Size = new System.Drawing.Size(135, 25);
            this.tb_tedad1.TabIndex = 3;
            this.tb_tedad1.Tag = "label2,ou";
            this.tb_tedad1.Text = "0";
            this.tb_tedad1.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_tedad1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_tedad1.TextChanged += new System.EventHandler(this.tb_tedad1_TextChanged);
            this.tb_tedad1.Enter += new System.EventHandler(this.tb_tedad1_Enter);
            this.tb_tedad1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tedad1_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(320, 184);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 14);
            this.label2.TabIndex = 19;
            this.label2.Text = "تعداد شمارش شده:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tb_idtmp_anbaredit
            // 
            this.tb_idtmp_anbaredit.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_idtmp_anbaredit.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tb_idtmp_anbaredit.Location = new System.Drawing.Point(361, 21);
            this.tb_idtmp_anbaredit.Name = "tb_idtmp_anbaredit";
            this.tb_idtmp_anbaredit.ReadOnly = true;
            this.tb_idtmp_anbaredit.Size = new System.Drawing.Size(14, 25);
            this.tb_idtmp_anbaredit.TabIndex = 18;
            this.tb_idtmp_anbaredit.TabStop = false;
            this.tb_idtmp_anbaredit.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_idtmp_anbaredit.Visible = false;
            this.tb_idtmp_anbaredit.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_idtmp_anbaredit.Enter += new System.EventHandler(this.tb_idtmp_anbaredit_Enter);
            this.tb_idtmp_anbaredit.Leave += new System.EventHandler(this.tb_idtmp_anbaredit_Leave);
            // 
            // numb_anbargardani_edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(453, 235);
            this.Controls.Add(this.g1);
            this.Name = "numb_anbargardani_edit";
            this.Text = "تغییر تعداد";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.numb_havale_FormClosing);
            this.Load += new System.EventHandler(this.numb_Load);
            this.Shown += new System.EventHandler(this.numb_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numb_KeyDown);
            this.Leave += new System.EventHandler(this.numb_Leave);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.numb_PreviewKeyDown);
            this.Resize += new System.EventHandler(this.numb_anbargardani_edit_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            this.ResumeLayout(false);
        }

        private Janus.Windows.GridEX.EditControls.EditBox tb_nam;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tedad;
        private Janus.Windows.GridEX.EditControls.EditBox tb_vahed;
        private Janus.Windows.GridEX.EditControls.EditBox tb_mojodi;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tedadvahed;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.GridEX.EditControls.EditBox tb_stut;
        private Janus.Windows.EditControls.UIGroupBox g1;
        /// <summary>
        /// Declared public, unlike the other controls. sabt reads its text as the id of the record
        /// to update.
        /// </summary>
        public Janus.Windows.GridEX.EditControls.EditBox tb_idtmp_anbaredit;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// tb_tedad1 and tb_pric1 hold the leftover units and the single-unit price. Shown hides
        /// them when the group size is 1 or gfs2 is 1.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox tb_tedad1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_pric1;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.EditBox tb_pric;
    }
}
