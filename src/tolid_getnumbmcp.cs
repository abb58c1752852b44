/*
 * Records a produced quantity for the row currently selected in the owning convert_prc form's
 * grid. Load shows that row's name, and the user fills in the count, the second count and the
 * batch number. The percent, fixed price, checkbox and auto-calculation group start hidden and
 * disabled, and their Leave handlers let only one pricing method stay active. The save button
 * calls sabt, which checks the inputs and calls run_sp.tolidtmpf_ins, then refreshes the owner's
 * grid and closes. The Enter key moves focus field by field, so the keyboard path ends on the save
 * button.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Timers;


namespace CYVELIN
{
    public partial class tolid_getnumbmcp : Form
    {
        /// <summary>
        /// Owning form: its grid's current row supplies the id, unit and name, and its
        /// fill_prcdg_free is called after a save.
        /// </summary>
        convert_prc frm_free_tolid;
        
        /// <summary>
        /// The owner is stored before InitializeComponent, and Load and sabt read it, so a null
        /// owner fails as soon as either runs.
        /// </summary>
        public tolid_getnumbmcp(convert_prc ft)
        {
            frm_free_tolid = ft;
            InitializeComponent();
        }

        /// <summary>
        /// KeyPreview is set in Load, so these keys reach the form whichever control has focus:
        /// Escape closes it, and Shift+F11 opens the calculator.
        /// </summary>
        private void tolid_getnumbm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
            if ((e.Modifiers & Keys.Shift) == Keys.Shift)
                if (e.KeyCode == Keys.F11)
                    myclass.s.showcalculator();
        }

        /// <summary>
        /// SuppressKeyPress stops the Return key from reaching the text box, and focus moves on to
        /// the fixed price field.
        /// </summary>
        private void tb_per_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                tb_price.Focus();
            }
        }
        /// <summary>
        /// Acts only when Tag is 2 and the owner grid has rows; otherwise nothing happens and the
        /// form stays open. Each failed check shows a message (or relies on IsNumeric's own),
        /// returns early and leaves the form open, so nothing is inserted until every check passes.
        /// </summary>
        private void sabt()
        {
            if (Convert.ToInt32(Tag) == 2)
            {
                #region tolid
                if (frm_free_tolid.dg_list_prc_freecp.RowCount > 0)
                {
                    // The product id comes from the current grid row; it is used in the DLookup
                    // criteria and passed to the insert.
                    Int64 id = Convert.ToInt64(frm_free_tolid.dg_list_prc_freecp.GetRow().Cells["id"].Value);

                    if (!mainclass.IsNumeric(tb_numbkala.Text.Replace(",", ""), "", 0, 1))
                    {
                        MessageBox.Show("لطفا تعداد کالا را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_numbkala.SelectAll();
                        tb_numbkala.Focus();
                        return;
                    }
                    // Commas are stripped because the TextChanged handler inserts thousands
                    // separators through num_format.
                    decimal numb = Convert.ToDecimal(mainclass.Nz(tb_numbkala.Text.Replace(",", ""), "0"));
                    String  unt = Convert.ToString(frm_free_tolid.dg_list_prc_freecp.GetRow().Cells["unit"].Value);
                    if (!mainclass.IsNumeric(tb_per.Text, "", 0, 1))
                    {
                        MessageBox.Show("لطفا درصد قیمت از قیمت کل را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_per.SelectAll();
                        tb_per.Focus();
                        return;
                    }
                    decimal per= Convert.ToDecimal(mainclass.Nz(tb_per.Text, "0"));

                    if (!mainclass.IsNumeric(tb_per.Text.Trim(), "اين عدد قابل ثبت نيست", 1, 0))
                    {
                        tb_per.Focus();
                        return;
                    }
                    // Percent must lie within 0 to 100 inclusive.
                    if (per > 100)
                    {
                        MessageBox.Show("درصد نمی تواند بزرگتر از 100 باشد", "cyvelin", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    if (per < 0)
                    {
                        MessageBox.Show("درصد نمی تواند منفی  باشد", "cyvelin", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    // An empty fixed price becomes 0, so the price is optional.
                    if (string.IsNullOrEmpty(tb_price.Text.Replace(",", "")))
                    {
                        tb_price.Text = "0";
                    }

                    if (!mainclass.IsNumeric(tb_price.Text.Replace(",", ""), "", 0, 1))
                    {
                        MessageBox.Show("این عبارت ارزش عددی ندارد", "cyvelin", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_price.Focus();
                        return;
                    }
                    decimal  uprc = 0;
                    uprc = Convert.ToDecimal(tb_price.Text.Replace(",", ""));
                    // Percent and fixed price cannot both be positive. The designer sets percent
                    // to 100, so entering a price of 5000 without setting percent to 0 is rejected
                    // here.
                    if ((uprc > 0) && (per > 0))
                    {
                        MessageBox.Show("تنها یکی از روشهای درصد قیمت با قیمت ثابت قابل استفاده است لطفا یکی از مقادیر وارد شده برای قیمت یا درصد را صفر کنید ", "cyvelin", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_per.Focus();
                        return;
                    }

                    // f_j and box are read per product from fn_prc() using the selected id.
                    bool f_j = Convert.ToBoolean(mainclass.DLookup("f_j", "fn_prc()", "id=" + id.ToString()));
                    int box1 = Convert.ToInt32(mainclass.DLookup("box", "fn_prc()", "id=" + id.ToString()));

                    if (!f_j)
                    {
                        // When f_j is false, the count must be a whole multiple of box1: with box1
                        // = 12, a count of 30 gives 2.5, which is not 2, so it is rejected; a
                        // count of 24 gives 2 and passes.
                        if (numb / box1 != Math.Floor(numb / box1))
                        {
                            MessageBox.Show(" این کالا امکان فروش جزء ندارد ");
                            tb_numbkala.Focus();
                            return;
                        }

                    }
                    // When box1 is not 1 the count must be whole, so 2.5 is rejected for a product
                    // with box1 = 12.
                    if (box1 != 1)
                    {
                        if (numb != Math.Floor(numb))
                        {
                            MessageBox.Show("این کالا نمی تواند تعداد اعشاری داشته باشد چون تعداد در واحد آن یک نیست");
                            tb_numbkala.Focus();
                            return;
                        }
                    }
                    if (!main.chk_len_adad(tb_numbkala.ToString(), 1))
                    {
                        return;
                    }

                    if (!mainclass.IsNumeric(tb_price.Text.Replace(",", ""), "", 0, 1))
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
                    

                    // The checkbox and radio states become 0/1 integers for the stored procedure
                    // call.
                    int f_box = Convert.ToInt32(cb_box1.Checked);
                    int f_auto = Convert.ToInt32(rb_auto.Checked);
                    int f_add = Convert.ToInt32(rb_add.Checked);
                    
                    // An empty second count is saved as 0.
                    if (tb_numb2.Text.Trim()=="")
                    {
                        tb_numb2.Text = "0";
                    }
                    if (!mainclass.IsNumeric(tb_numb2.Text, "", 0, 1))
                    {
                        MessageBox.Show("لطفا تعداد دوم را اصلاح کنید");
                        tb_numb2.Focus();
                        return;
                    }
                    
                    decimal numb2 = Convert.ToDecimal(tb_numb2.Text);
                    // The owner grid is refreshed and the form closes whatever the insert returns.
                    if (run_sp.tolidtmpf_ins(tb_namkala.Text, id, numb, unt, 2, per,
                        uprc, f_box, f_auto, f_add, numb2,tb_bach.Text.Trim()))
                    {
                    }
                    frm_free_tolid.fill_prcdg_free();
                    Close();
                }
                #endregion
            }
        }

        /// <summary>
        /// An empty count becomes 0. The text is passed through main.calc_sql, and the result
        /// replaces it only if IsNumeric accepts it.
        /// </summary>
        private void tb_numbkala_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            if (tb_numbkala.Text.Trim() == "")
            {
                tb_numbkala.Text = "0";
            }
            string t = main.calc_sql(tb_numbkala.Text.Replace(",", ""));
            if (mainclass.IsNumeric(t, "", 0,0))
            {
                tb_numbkala.Text = t;
            }

            // A rejected value keeps focus in the field; an accepted one gets a weight percentage
            // computed against the stut=1 rows of tolidtmpf.
            if (!mainclass.IsNumeric(tb_numbkala.Text.Replace(",", "").Trim(), "اين عدد قابل قبول نيست", 1, 0))
            {   
                tb_numbkala.Focus();
            }
            else
            {
                decimal sumw, mw;
                decimal res = 0;
                if (mainclass.IsNumeric(tb_numbkala.Text,"", 0, 1))
                {
                    // The weight percentage is count / sum of numb * 100, rounded to 3 places: a
                    // count of 25 against a sum of 200 gives 12.5. A zero sum leaves it at 0,
                    // which avoids a division by zero.
                    sumw = Convert.ToDecimal(mainclass.Dsum("numb", "tolidtmpf", "stut=1"));
                    mw = Convert.ToDecimal(tb_numbkala.Text);
                    if (sumw != 0)
                    {
                        res = mw / sumw;
                        res = res * 100;
                        res = Math.Round(res,3);
                    }
                }
                tb_per_w.Text = res.ToString();
                myclass.s.tb_lw(tb_numbkala);
            }
        }

        /// <summary>
        /// Return is turned into a Tab, so focus follows the tab order to the next field.
        /// </summary>
        private void tb_numbkala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }

        /// <summary>
        /// The name is filled only in the Tag 2 case and only when the owner grid has a row; the
        /// name box is read-only.
        /// </summary>
        private void tolid_getnumbm_Load(object sender, EventArgs e)
        {
            KeyPreview = true;
            if (Convert.ToInt32(Tag) == 2)
            {
                if (frm_free_tolid.dg_list_prc_freecp.RowCount > 0)
                    tb_namkala.Text = Convert.ToString(frm_free_tolid.dg_list_prc_freecp.GetRow().Cells["nam"].Value);
            }
            myclass.s.frm_load(this);
        }

        private void tb_namkala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }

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

        private void tb_numbkala_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_ew(tb_numbkala);
            myclass.s.enter(sender);
            tb_numbkala.SelectAll();
        }

        private void tb_per_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_ew(tb_per);
            myclass.s.enter(sender);
        }

        /// <summary>
        /// A positive percent clears both radio buttons and disables the auto-calculation group; a
        /// zero percent enables the group. Non-numeric text leaves both unchanged.
        /// </summary>
        private void tb_per_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_per);
            if (mainclass.IsNumeric(tb_per.Text,"",0,0))
            {
                if (Convert.ToDecimal(tb_per.Text)>0)
                {
                    rb_add.Checked = false;
                    rb_auto.Checked = false;
                    uiGroupBox6.Enabled = false;
                }
                else
                    uiGroupBox6.Enabled = true;
            }
        }

        /// <summary>
        /// Form settings are saved while closing, before FormClosed runs frm_close.
        /// </summary>
        private void tolid_getnumbm_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each edit is reformatted with num_format, and the caret is moved to the end so typing
        /// continues after the last digit.
        /// </summary>
        private void tb_price_TextChanged(object sender, EventArgs e)
        {
            tb_price.Text = mainclass.num_format(tb_price.Text);
            tb_price.Select(tb_price.Text.Length, 0);
        }

        private void tb_price_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                cb_box1.Focus();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            sabt();
        }

        /// <summary>
        /// A positive fixed price clears and disables the checkbox and both radio buttons; a zero
        /// price enables them again, mirroring tb_per_Leave.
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
                    cb_box1.Checked = false;
                    cb_box1.Enabled = false;
                    uiGroupBox6.Enabled = false;
                }
                else
                {
                    uiGroupBox6.Enabled = true;
                    cb_box1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Return on the checkbox moves focus to the save button rather than toggling the box.
        /// </summary>
        private void cb_box1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                button1.Focus();
            }
        }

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
        /// Same reformatting as the price field; sabt and the Leave handler strip the commas this
        /// adds.
        /// </summary>
        private void tb_numbkala_TextChanged(object sender, EventArgs e)
        {
            tb_numbkala.Text = mainclass.num_format(tb_numbkala.Text);
            tb_numbkala.Select(tb_numbkala.Text.Length, 0);
        }

        private void tolid_getnumbm_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Handles the second-count field: Return moves focus to the batch number field.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                tb_bach.Focus();
            }
        }

        /// <summary>
        /// Return moves focus to the save button, but the key press is not suppressed here, unlike
        /// the other fields.
        /// </summary>
        private void tb_bach_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                button1.Focus();
            }
        }
    }
}
