/*
 * Collects the produced quantity, price-share percent, fixed price, second quantity and batch text
 * for the product row selected in an owner form's grid. It checks the values and stores one row
 * through run_sp, then has the owner reload its grid. The form's Tag picks the owner: 1 uses the
 * sabttolid grid and tolidtmp_ins, 2 uses the free_tolid grid and tolidtmpf_ins. The caller must
 * build the form with the matching constructor and set Tag before Load, because the other owner
 * field stays null. Leave handlers keep percent and fixed price from both being positive, and the
 * quantity's Leave shows its weight share in tb_per_w.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.EditControls;
namespace CYVELIN
{
    public partial class tolid_getnumbm : Form
    {
        /// <summary>
        /// Set only by the sabttolid constructor and read only in the Tag 1 branches of Load and
        /// sabt.
        /// </summary>
        sabttolid frmtolid;
        /// <summary>
        /// Set only by the free_tolid constructor and read only in the Tag 2 branches of Load and
        /// sabt.
        /// </summary>
        free_tolid frm_free_tolid;
        /// <summary>
        /// Stores the owner before InitializeComponent. Tag is not set here, and Convert.ToInt32 of
        /// a null Tag gives 0, which matches neither branch in Load or sabt.
        /// </summary>
        public tolid_getnumbm(sabttolid t)
        {
            this.frmtolid = t;
            InitializeComponent();
        }
        public tolid_getnumbm(free_tolid ft)
        {
            this.frm_free_tolid = ft;
            InitializeComponent();
        }
        /// <summary>
        /// Load sets KeyPreview, so this form handler sees keys before the focused box. Escape
        /// closes without saving. Shift+F11 is tested separately from the switch, so it works
        /// whichever box has focus.
        /// </summary>
        private void tolid_getnumbm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
            }

            if (((e.Modifiers & Keys.Shift) == Keys.Shift) && e.KeyCode == Keys.F11)
                myclass.s.showcalculator();
        }

        /// <summary>
        /// Enter here skips straight to the fixed price; SuppressKeyPress stops the key from
        /// reaching the text box.
        /// </summary>
        private void tb_per_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                tb_price.Focus();
            }
        }
        /// <summary>
        /// Runs the checks in order and stops at the first failure. Each failure shows a message,
        /// usually focuses the field at fault, and returns with nothing saved. The common checks
        /// cover the quantity and price text; the rest depends on Tag. If the owner grid has no
        /// rows, the method returns silently and the form stays open.
        /// </summary>
        private void sabt() //ثبت کالاه تولیدی
        {
            if (!mainclass.IsNumeric(tb_numbkala.Text.Replace(",", ""), "", 0, 0))
            { MessageBox.Show("لطفا تعداد کالا را به صورت صحيح وارد كنيد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false); tb_numbkala.SelectAll(); tb_numbkala.Focus(); return; }
            // Rejects zero and negative quantities even when the text passed the numeric test
            // above.
            if (Convert.ToDecimal(tb_numbkala.Text) <= 0)
            {
                MessageBox.Show("تعداد نمی تواند صفر یا منفی باشد");
                tb_numbkala.Focus();
                tb_numbkala.SelectAll();
                return;
            }
            // Repeats the numeric check on the quantity, this time with a final argument of 1.
            if (!mainclass.IsNumeric(tb_numbkala.Text.Replace(",", ""), "", 0, 1))
            {
                MessageBox.Show("لطفا تعداد کالا را به صورت صحيح وارد كنيد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                tb_numbkala.SelectAll();
                tb_numbkala.Focus();
                return;
            }
            if (!mainclass.IsNumeric(tb_per.Text, "", 0, 0))
            { MessageBox.Show("لطفا درصد قیمت از قیمت کل را به صورت صحيح وارد كنيد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false); tb_per.SelectAll(); tb_per.Focus(); return; }

            if (!mainclass.IsNumeric(tb_price.Text.Replace(",", ""), "", 0, 0))
            {
                MessageBox.Show("لطفا قیمت ثابت را اصلاح کنید");
                tb_price.Focus();
                tb_price.SelectAll();
                return;
            }
            // Sabttolid mode: the product id and unit come from the current row of the owner grid.
            if (Convert.ToInt32(this.Tag) == 1)
            {

                if (frmtolid.dg_list_prc.RowCount > 0)
                {
                    Int64 prc_id = Convert.ToInt64(frmtolid.dg_list_prc.GetRow().Cells["id"].Value);
                    decimal tol_numb = Convert.ToDecimal(mainclass.Nz(tb_numbkala.Text.Replace(",", ""), "0"));
                    string tol_unit = frmtolid.dg_list_prc.GetRow().Cells["unit"].Value.ToString();
                    decimal per = Convert.ToDecimal(tb_per.Text);
                    // In this mode the percent must be at most 100, and it must be 0 whenever
                    // either automatic-calculation radio button is checked.
                    if (per > 100)
                    {
                        MessageBox.Show("لطفا درصد قیمت از قیمت کل را اصلاح  كنيد این عدد حداکثر می تواند 100 باشد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                        tb_per.SelectAll();
                        tb_per.Focus();
                        return;
                    }
                    if (per != 0 && rb_add.Checked)
                    {
                        MessageBox.Show("اگر چک وزن باقی مانده را انتخاب کنید باید (درصد قیمت از قیمت کل) را صفر وارد کنید");
                        tb_per.Focus();
                        tb_per.SelectAll();
                        return;
                    }
                    if (per != 0 && rb_auto.Checked)
                    {
                        MessageBox.Show("اگر چک محاسبه اتوماتیک را انتخاب کنید باید (درصد قیمت از قیمت کل) را صفر وارد کنید");
                        tb_per.Focus();
                        tb_per.SelectAll();
                        return;
                    }
                    // f_j and box are read from fn_prc() for the selected id. When f_j is false,
                    // the quantity must be a whole multiple of box. With box 12, a quantity of 30
                    // gives 2.5, which differs from its floor 2, so it is rejected; 24 gives 2 and
                    // passes.
                    Boolean t_fj = Convert.ToBoolean(mainclass.DLookup("f_j", "fn_prc()", "id=" + prc_id.ToString()));
                    int box_count1 = Convert.ToInt32(mainclass.DLookup("box", "fn_prc()", "id=" + prc_id.ToString()));
                    if (!t_fj)
                    {

                        if ((tol_numb / box_count1) != Math.Floor((tol_numb / box_count1)))
                            {
                                MessageBox.Show(" این کالا امکان فروش جزء ندارد ");
                                tb_numbkala.Focus();
                                return;
                            }
                    }
                    // Any box other than 1 also forbids a fractional quantity, so 2.5 with box 6
                    // is rejected. Combined with the check above, a fraction such as 2.5 is
                    // accepted only when box is 1 and f_j is true.
                    if (box_count1 != 1)
                    {
                        if (tol_numb != Math.Floor(tol_numb))
                        {
                            MessageBox.Show("این کالا نمی تواند تعداد اعشاری داشته باشد چون تعداد در واحد آن یک نیست");
                            tb_numbkala.Focus();
                            return;
                        }
                    }

                    // The quantity and price texts, with commas removed, also go through
                    // main.chk_len_adad. The quantity uses mode 1 and the price mode 0, and a
                    // false result stops the save.
                    if (!main.chk_len_adad(tb_numbkala.Text.Replace(",", ""), 1)) { return; }
                    if (!mainclass.IsNumeric(tb_price.Text.Replace(",", ""), "", 0, 0))
                    {
                        MessageBox.Show("لطفا قیمت ثابت را اصلاح کنید");
                        tb_price.Focus();
                        tb_price.SelectAll();
                        return;
                    }
                    if (!main.chk_len_adad(tb_price.Text.Replace(",", ""), 0))
                    {
                        tb_price.Focus();
                        tb_price.SelectAll();
                        return;
                    }

                    // A blank second quantity is written back as "0" before the numeric check, so
                    // leaving it empty counts as zero.
                    if (tb_numb2.Text.Trim() == "") { tb_numb2.Text = "0"; }
                    if (!mainclass.IsNumeric(tb_numb2.Text, "", 0, 0))
                    {
                        MessageBox.Show("تعداد دوم باید ارزش عددی داشته باشد");
                        tb_numb2.Focus();
                        tb_numb2.SelectAll();
                        return;
                    }
                    decimal tol_numb2 = Convert.ToDecimal(tb_numb2.Text);
                    // The insert's return value is ignored: the owner grid is reloaded and the
                    // dialog closes whatever tolidtmp_ins returns. The batch text is trimmed, and
                    // in this mode Load has already emptied it.
                    if (run_sp.tolidtmp_ins(tb_namkala.Text, prc_id, tol_numb, tol_unit, 2, per, tol_numb2,tb_bach.Text.Trim())) { }
                    frmtolid.fill_prcdg();
                    this.Close();
                }
            }
            else if (Convert.ToInt32(this.Tag) == 2)
            {
                // Free_tolid mode: same source of id and unit, but from dg_list_prc_free. This
                // branch also passes the fixed price and the checkbox and radio states.
                if (frm_free_tolid.dg_list_prc_free.RowCount > 0)
                {
                    Int64 prc_id = Convert.ToInt64(frm_free_tolid.dg_list_prc_free.GetRow().Cells["id"].Value);
                    decimal tol_numb = Convert.ToDecimal(mainclass.Nz(tb_numbkala.Text.Replace(",", ""), "0"));
                    string tol_unit = frm_free_tolid.dg_list_prc_free.GetRow().Cells["unit"].Value.ToString();
                    if (!mainclass.IsNumeric(tb_per.Text, "", 0, 0))
                    {
                        MessageBox.Show("لطفا درصد قیمت از قیمت کل را به صورت صحيح وارد كنيد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
                        tb_per.SelectAll();
                        tb_per.Focus();
                        return;
                    }
                    // Nz lets a blank percent count as 0.
                    decimal per= Convert.ToDecimal(mainclass.Nz(tb_per.Text, "0"));

                    if (!mainclass.IsNumeric(tb_per.Text.Trim(), "اين عدد قابل ثبت نيست", 1, 0))
                    { tb_per.Focus(); return; }
                    // Both bounds are checked here, so the percent must lie between 0 and 100
                    // inclusive.
                    if (per > 100)
                    {
                        MessageBox.Show("درصد نمی تواند بزرگتر از 100 باشد", "cyvelin", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return;
                    }
                    if (per < 0)
                    {
                        MessageBox.Show("درصد نمی تواند منفی  باشد", "cyvelin", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return;
                    }

                    // A blank price is set to "0". Setting Text also runs tb_price_TextChanged,
                    // which reformats it.
                    if (string.IsNullOrEmpty(tb_price.Text.Replace(",", "")))
                    {
                        tb_price.Text = "0";
                    }
                    if (!mainclass.IsNumeric(tb_price.Text.Replace(",", ""), "", 0, 0))
                    {
                        MessageBox.Show("این عبارت ارزش عددی ندارد", "cyvelin", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_price.Focus();
                        return;
                    }
                    decimal price = 0;
                    price=Convert.ToDecimal(tb_price.Text.Replace(",",""));
                    // Only one pricing method may be used. A price of 5000 with a percent of 10 is
                    // rejected; price 0 with percent 10, or price 5000 with percent 0, passes.
                    if (price > 0 && per > 0)
                    {
                        MessageBox.Show("تنها یکی از روشهای درصد قیمت با قیمت ثابت قابل استفاده است لطفا یکی از مقادیر وارد شده برای قیمت یا درصد را صفر کنید ", "cyvelin", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_per.Focus();
                        return;
                    }
                    Boolean t_fj = Convert.ToBoolean(mainclass.DLookup("f_j", "fn_prc()", "id=" + prc_id.ToString()));
                    int box_count1 = Convert.ToInt32(mainclass.DLookup("box", "fn_prc()", "id=" + prc_id.ToString()));
                    // When f_j is true, no whole-multiple rule applies, so quantities that do not
                    // divide evenly by box are allowed.
                    if (t_fj)
                    {

                    }
                    else
                    {
                        if ((tol_numb / box_count1) != Math.Floor((tol_numb / box_count1)))
                            {
                                MessageBox.Show(" این کالا امکان فروش جزء ندارد ");
                                tb_numbkala.Focus();
                                return;
                            }
                    }
                    if (box_count1 != 1)
                    {
                        if (tol_numb != Math.Floor(tol_numb))
                        {
                            MessageBox.Show("این کالا نمی تواند تعداد اعشاری داشته باشد چون تعداد در واحد آن یک نیست");
                            tb_numbkala.Focus();
                            return;
                        }
                    }

                    if (!main.chk_len_adad(tb_numbkala.Text.Replace(",", ""), 1)) { return; }
                    if (!mainclass.IsNumeric(tb_price.Text.Replace(",", ""), "", 0, 0))
                    {
                        MessageBox.Show("لطفا قیمت ثابت را اصلاح کنید");
                        tb_price.Focus();
                        tb_price.SelectAll();
                        return;
                    }

                    if (!main.chk_len_adad(tb_price.Text.Replace(",", ""), 0))
                    {
                        tb_price.Focus();
                        tb_price.SelectAll();
                        return;
                    }
                    // Checkbox and radio states are turned into 0 or 1 integers for the
                    // tolidtmpf_ins call.
                    int cc1 = Convert.ToInt32(cb_box1.Checked);
                    int rba = Convert.ToInt32(rb_auto.Checked);
                    int rbwb = Convert.ToInt32(rb_add.Checked);
                    if (!main.chk_len_adad(tb_price.Text.Replace(",", ""), 0))
                    {
                        tb_price.Focus();
                        tb_price.SelectAll();
                        return;
                    }
                    if (tb_numb2.Text.Trim() == "") { tb_numb2.Text = "0"; }
                    if (!mainclass.IsNumeric(tb_numb2.Text, "", 0, 0))
                    {
                        MessageBox.Show("تعداد دوم باید ارزش عددی داشته باشد");
                        tb_numb2.Focus();
                        tb_numb2.SelectAll();
                        return;
                    }
                    decimal tol_numb2 = Convert.ToDecimal(tb_numb2.Text);
                    // Unlike mode 1, the grid is reloaded and the dialog closed only when the
                    // insert returns true. On false the form stays open with its values.
                    if (run_sp.tolidtmpf_ins(tb_namkala.Text, prc_id, tol_numb, tol_unit, 2, per,price,cc1,rba,rbwb, tol_numb2, tb_bach.Text.Trim()))
                    { frm_free_tolid.fill_prcdg_free();
                    this.Close();
                    }
                }
            }
        }
        /// <summary>
        /// On leaving, a blank quantity becomes "0". The text without commas goes through
        /// main.calc_sql, and the result replaces the box text only if it is numeric. The weight
        /// percent is then quantity / sum of numb in tolidtmpf rows with stut=1, times 100, rounded
        /// to 3 places. For example, 50 against a total of 400 shows 12.5. A zero total leaves it
        /// at 0.
        /// </summary>
        private void tb_numbkala_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (tb_numbkala.Text.Trim() == "") { tb_numbkala.Text = "0"; }
            string txt_1 = main.calc_sql(tb_numbkala.Text.Replace(",", ""));
            if (mainclass.IsNumeric(txt_1, "", 0, 0))
            { tb_numbkala.Text = txt_1; }
            if (!mainclass.IsNumeric(tb_numbkala.Text.Replace(",", "").Trim(), "اين عدد قابل قبول نيست", 1, 0))
            { tb_numbkala.Focus(); return; }

           
            decimal w1, s1;
            decimal w0 = 0;
            if (mainclass.IsNumeric(tb_numbkala.Text, "", 0, 0))
            {
                w1 = Convert.ToDecimal(mainclass.Dsum("numb", "tolidtmpf", "stut=1"));
                s1 = Convert.ToDecimal(tb_numbkala.Text);
                if (w1 != 0)
                {
                    w0 = s1 / w1;
                    w0 = w0 * 100;
                    w0 = Math.Round(w0, 3);
                }
            }
            tb_per_w.Text = w0.ToString();
            myclass.s.tb_lw(tb_numbkala);
        }
        /// <summary>
        /// Enter is turned into Tab. tb_per_w has TabStop false, so focus goes to tb_per (TabIndex
        /// 3).
        /// </summary>
        private void tb_numbkala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{tab}");
            }
        }

        /// <summary>
        /// KeyPreview must be on for the form-level Escape and Shift+F11 handling. In mode 1 the
        /// batch and second-quantity fields are hidden and fixed at "" and "0", so sabt sends those
        /// values. frm_load runs after these adjustments.
        /// </summary>
        private void tolid_getnumbm_Load(object sender, EventArgs e)
        {
            this.KeyPreview = true;
            if (Convert.ToInt32(this.Tag) == 1)
            {
                if (frmtolid.dg_list_prc.RowCount > 0)
                    this.tb_namkala.Text = frmtolid.dg_list_prc.GetRow().Cells["nam"].Value.ToString();
                tb_bach.Text = "";
                tb_bach.Visible = false;
                tb_numb2.Text = "0";
                tb_numb2.Visible =false ;
                label6.Visible = false;
                label7.Visible = false;

            }
            else if (Convert.ToInt32(this.Tag) == 2)
            {
                if (frm_free_tolid.dg_list_prc_free.RowCount > 0)
                    this.tb_namkala.Text = frm_free_tolid.dg_list_prc_free.GetRow().Cells["nam"].Value.ToString();
            }
            myclass.s.frm_load(this);
            
        }
        /// <summary>
        /// The name box is read-only and has TabStop false; Enter here just moves on by sending
        /// Tab.
        /// </summary>
        private void tb_namkala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{tab}");
            }
        }

        /// <summary>
        /// Enter handlers call tb_ew and then enter on the box, and Leave handlers call leave and
        /// tb_lw; these pairs are kept together on each box.
        /// </summary>
        private void tb_namkala_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_ew(tb_namkala);
            myclass.s.enter(sender);
        }

        private void tb_namkala_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_namkala);
        }

        /// <summary>
        /// Selecting all on entry means typing replaces the current quantity instead of adding to
        /// it.
        /// </summary>
        private void tb_numbkala_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_ew(tb_numbkala);
            myclass.s.enter(sender);
            this.tb_numbkala.SelectAll();
        }

        private void tb_per_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_ew(tb_per);
            myclass.s.enter(sender);
        }

        /// <summary>
        /// A positive percent clears both radio buttons, disables their group, and forces the price
        /// to "0" as read-only, so the price rule in sabt cannot fail. A zero or negative percent
        /// turns the group and price back on. A non-numeric percent changes nothing.
        /// </summary>
        private void tb_per_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_per);
            if (mainclass.IsNumeric( tb_per.Text, "", 0, 0))
            {
                if (Convert.ToDecimal(tb_per.Text) >0 )
                {
                    rb_add.Checked = false;
                    rb_auto.Checked = false;
                    uiGroupBox6.Enabled = false;
                    tb_price.Text = "0";
                    tb_price.ReadOnly = true;
                }
                else
                {
                    uiGroupBox6.Enabled = true;
                    tb_price.ReadOnly = false;
                }
            }
        }

        /// <summary>
        /// Form settings are saved on every close, including Escape and cancel.
        /// </summary>
        private void tolid_getnumbm_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Assigning the formatted text raises TextChanged again whenever it differs. The loop
        /// settles only once num_format returns its input unchanged. The caret is moved to the end
        /// because replacing Text resets the selection.
        /// </summary>
        private void tb_price_TextChanged(object sender, EventArgs e)
        {
            tb_price.Text = mainclass.num_format(tb_price.Text);
            tb_price.Select(tb_price.Text.Length, 0);
        }

        /// <summary>
        /// Enter moves on by sending Tab; in mode 1 the hidden second-quantity and batch boxes take
        /// no focus.
        /// </summary>
        private void tb_price_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Cancel closes without saving; FormClosing still saves the form settings.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            sabt();
        }

        /// <summary>
        /// A positive price clears and disables the radio group. A zero price turns the group back
        /// on only when the percent is 0, and a blank percent is first set to "0". The checkbox is
        /// enabled only on this zero-price path.
        /// </summary>
        private void tb_price_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (mainclass.IsNumeric(tb_price.Text.Replace(",", ""), "", 0, 0))
            {
                if (Convert.ToDecimal(tb_price.Text.Replace(",", "")) > 0)
                {
                    rb_add.Checked = false;
                    rb_auto.Checked = false;
                    uiGroupBox6.Enabled = false;
                }
                else
                {
                    if (tb_per.Text.Trim() == "") { tb_per.Text = "0"; }
                    if (Convert.ToDecimal(tb_per.Text) == 0)
                    {
                        uiGroupBox6.Enabled = true;
                    }
                    else
                    {
                        uiGroupBox6.Enabled = false;
                    }
                    cb_box1.Enabled = true;

                }
            }
        }

        /// <summary>
        /// Enter on the checkbox ends the Enter-key chain at the save button.
        /// </summary>
        private void cb_box1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys .Enter )
            {button1.Focus(); e.SuppressKeyPress = true;}
        }

        /// <summary>
        /// Selecting all on entry lets a new price replace the formatted one.
        /// </summary>
        private void tb_price_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            tb_price.SelectAll();
        }

        private void tolid_getnumbm_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Same formatting loop as the price box, so the quantity text also holds commas; sabt and
        /// Leave strip them before parsing.
        /// </summary>
        private void tb_numbkala_TextChanged(object sender, EventArgs e)
        {
            tb_numbkala.Text = mainclass.num_format(tb_numbkala.Text);
            tb_numbkala.Select(tb_numbkala.Text.Length, 0);
        }

        private void tolid_getnumbm_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }

        private void tb_numb2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_bach_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_numb2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_bach_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Enter chain for mode 2: second quantity, then batch, then the checkbox.
        /// </summary>
        private void tb_numb2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys .Enter)
            {e.SuppressKeyPress = true; tb_bach.Focus();}
        }

        /// <summary>
        /// Enter on the batch box moves focus to the checkbox.
        /// </summary>
        private void tb_bach_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys .Enter )
            {e.SuppressKeyPress = true; cb_box1.Focus();}
        }

       

    }
}
