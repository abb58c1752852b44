/*
 * Dialog opened from a sabttolid_auto form that records a produced quantity for the product
 * selected in that form's dg_list_prc_auto grid. When Tag is 1, Load copies the selected row's
 * name into the read-only name box. The quantity box is reformatted on every change and evaluated
 * on leave through main.calc_sql, and its share of the summed tolidtmpf quantities is shown as a
 * weight percentage. The save button runs sabt, which validates quantity, percentage and fixed
 * price against rules looked up for the product, inserts through run_sp.tolidtmp_auto_ins, refills
 * the owner's grid and closes. Leaving the percentage or price box enables or disables the
 * automatic-calculation options.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class tolid_getnumbm_auto : Form
    {
        /// <summary>
        /// Owner form: the current row of its dg_list_prc_auto grid supplies the id, unit and name,
        /// and fill_prcdg is called on it after a successful insert.
        /// </summary>
        sabttolid_auto frmtolid;
        /// <summary>
        /// The owner is stored before InitializeComponent, because Load and sabt read its grid;
        /// both act only when the caller has set Tag so that it converts to 1.
        /// </summary>
        public tolid_getnumbm_auto(sabttolid_auto t)
        {
            this.frmtolid = t;
            InitializeComponent();

        }

        /// <summary>
        /// Receives keys before the focused control because Load sets KeyPreview; Escape closes the
        /// form and Shift+F11 opens the calculator.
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
            {
                if (e.KeyCode == Keys.F11)
                {
                    myclass.s.showcalculator();
                }
            }
        }

        /// <summary>
        /// Part of the Enter-key focus chain: percentage, then price, then cb_box1, then the save
        /// button.
        /// </summary>
        private void tb_per_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tb_price.Focus();
                e.SuppressKeyPress = true;      
            }
        }

        /// <summary>
        /// Checks run in a fixed order and the first failure shows a message, refocuses the
        /// offending box and returns, so nothing is inserted until every check passes.
        /// </summary>
        private void sabt()
        {
            // A null Tag converts to 0, so the method then does nothing.
            if (System.Convert.ToInt32(Tag) == 1)
            {
                
                    if (frmtolid.dg_list_prc_auto.RowCount > 0)
                    {

                        // Commas are stripped because the TextChanged handler inserts digit
                        // grouping into the quantity text.
                        if (!mainclass.IsNumeric(tb_numbkala.Text.Replace(",", ""), "", 0, 1))
                        {
                            MessageBox.Show("لطفا تعداد کالا را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_numbkala.SelectAll();
                            tb_numbkala.Focus();
                            return;
                        }
                        if (!mainclass.IsNumeric(tb_per.Text, "", 0, 1))
                        {
                            MessageBox.Show("لطفا درصد قیمت از قیمت کل را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_per.SelectAll();
                            tb_per.Focus();
                            return;
                        }
                        // The product id and unit come from whatever row is current in the owner's
                        // grid at the moment of saving.
                        long id = System.Convert.ToInt64(frmtolid.dg_list_prc_auto.GetRow().Cells["id"].Value);
                        decimal numb = System.Convert.ToDecimal(mainclass.Nz(tb_numbkala.Text.Replace(",", ""), "0"));
                        string unit = frmtolid.dg_list_prc_auto.GetRow().Cells["unit"].Value.ToString();
                       decimal per = System.Convert.ToDecimal(tb_per.Text);
                       // The percentage must be at most 100.
                       if (per > 100)
                       {
                           MessageBox.Show("لطفا درصد قیمت از قیمت کل را اصلاح  كنيد این عدد حداکثر می تواند 100 باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                           tb_per.SelectAll();
                           tb_per.Focus();
                           return;
                       }
                       // Either radio option requires the percentage to be zero; a nonzero
                       // percentage with rb_add or rb_auto checked is rejected.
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
                       
                       // f_j and box are read from fn_prc() for this product id and decide which
                       // quantities are allowed.
                       bool f_j=System.Convert.ToBoolean(mainclass.DLookup("f_j", "fn_prc()", "id=" + id.ToString()));
                       int box = System.Convert.ToInt32(mainclass.DLookup("box", "fn_prc()", "id=" + id.ToString()));
                       // When f_j is false the quantity must be a whole multiple of box; with box
                       // 12, a quantity of 30 gives 2.5 against a floor of 2 and is rejected,
                       // while 24 gives 2 and passes.
                       if (!f_j)
                       {
                           if (numb / box != Math.Floor(numb / (decimal)box))
                           {
                               MessageBox.Show(" این کالا امکان فروش جزء ندارد ");
                               tb_numbkala.Focus();
                               return;
                           }
                       }
                       // Any box other than 1 also forbids fractional quantities, so 2.5 with box
                       // 6 is rejected even when f_j is true.
                       if (box != 1)
                       {
                           if (numb != Math.Floor(numb))
                           {
                               MessageBox.Show("این کالا نمی تواند تعداد اعشاری داشته باشد چون تعداد در واحد آن یک نیست");
                               tb_numbkala.Focus();
                               return;
                           }

                       }

                       if (!main.chk_len_adad(this.tb_numbkala.ToString(), 1))
                       {
                           return;
                       }

                       // The fixed price must be numeric after removing commas and must pass
                       // chk_len_adad with mode 0 before the insert runs.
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

                     
                        // The insert receives the name, id, quantity, unit, the constant 2 and the
                        // percentage; only a true result refreshes the owner's grid and closes,
                        // otherwise the dialog stays open.
                        if (run_sp.tolidtmp_auto_ins(tb_namkala.Text, id, numb, unit,2,per))
                        {
                            frmtolid.fill_prcdg();
                            Close();
                        }
                        
                    }  

            }
      
            
        }

        

        /// <summary>
        /// An empty box becomes 0, and the text is then evaluated by calc_sql, whose result
        /// replaces the text only when it is numeric.
        /// </summary>
        private void tb_numbkala_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (tb_numbkala.Text.Trim() == "") { tb_numbkala.Text = "0"; }
            string temp = main.calc_sql(tb_numbkala.Text.Replace(",", ""));
            if (mainclass.IsNumeric(temp, "", 0, 0))
            {
                tb_numbkala.Text = temp;
            }
            // An invalid value sends focus back to the box; a valid one updates the weight
            // percentage.
            if (!mainclass.IsNumeric(tb_numbkala.Text.Replace(",", "").Trim(), "اين عدد قابل قبول نيست", 1, 0))
            {
                tb_numbkala.Focus();
            }
            else
            {
                decimal sumw;
                decimal numb;
                decimal perw = 0;
                if (mainclass.IsNumeric(tb_numbkala.Text, "", 0, 1))
                {
                    // perw is this quantity as a percentage of all tolidtmpf quantities with
                    // stut=1, rounded to 3 places; 25 against a sum of 200 gives 0.125 * 100 =
                    // 12.500. A zero sum leaves it at 0.
                    sumw = System.Convert.ToDecimal(mainclass.Dsum("numb", "tolidtmpf", "stut=1"));
                    numb = System.Convert.ToDecimal(tb_numbkala.Text);
                    if (sumw != 0)
                    {
                        perw = numb / sumw;
                        perw = perw * 100;
                        perw = Math.Round(perw, 3);

                    }

                }
                tb_per_w.Text = perw.ToString();
 
                myclass.s.tb_lw(tb_numbkala);

            }
        }

        /// <summary>
        /// Enter is turned into a Tab so focus moves to the next control, and SuppressKeyPress
        /// keeps the key from reaching the box.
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
        /// KeyPreview lets the form-level KeyDown handler see Escape and Shift+F11 from any
        /// control.
        /// </summary>
        private void tolid_getnumbm_Load(object sender, EventArgs e)
        {
            this.KeyPreview = true;
            if (System.Convert.ToInt32(Tag) == 1)
            {
                // The name is copied only when the owner's grid has rows.
                if (frmtolid.dg_list_prc_auto.RowCount > 0)
                    tb_namkala.Text = frmtolid.dg_list_prc_auto.GetRow().Cells["nam"].Value.ToString();
            }
            myclass.s.frm_load(this);
            
        }

        private void tb_namkala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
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
        /// A positive percentage clears both radio options and disables their group, keeping the
        /// rule sabt enforces; zero or a negative value re-enables the group. Non-numeric text
        /// changes nothing.
        /// </summary>
        private void tb_per_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_per);
            if (mainclass.IsNumeric(tb_per.Text, "", 0, 0))
            {
                if (System.Convert.ToDecimal(tb_per.Text) > 0)
                {
                    rb_add.Checked = false;
                    rb_auto.Checked = false;
                    uiGroupBox6.Enabled = false;
                }
                else
                {
                    uiGroupBox6.Enabled = true;
                }
            }

            
        }

        /// <summary>
        /// Form settings are saved while closing, before FormClosed hands the form to frm_close.
        /// </summary>
        private void tolid_getnumbm_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void label2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The text is regrouped by num_format and the caret is moved to the end, since assigning
        /// Text resets the caret; the assignment raises TextChanged again only if num_format
        /// changed the text.
        /// </summary>
        private void tb_price_TextChanged(object sender, EventArgs e)
        {
            tb_price.Text = mainclass.num_format(tb_price.Text);
            tb_price.Select(tb_price.Text.Length, 0);
        }

        /// <summary>
        /// Continues the focus chain from price to cb_box1.
        /// </summary>
        private void tb_price_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cb_box1.Focus();
                e.SuppressKeyPress = true;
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
        /// A positive fixed price clears and disables both radio options and cb_box1; zero or less
        /// enables them again. Commas are stripped first because of the TextChanged formatting.
        /// </summary>
        private void tb_price_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (mainclass.IsNumeric(tb_price.Text.Replace(",", ""), "", 0, 0))
            {
                if (System.Convert.ToDecimal(tb_price.Text.Replace(",", "")) > 0)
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
        /// Last step of the focus chain, moving to the save button.
        /// </summary>
        private void cb_box1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                button1.Focus();
                e.SuppressKeyPress = true;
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
        /// Same formatting and caret handling as the price box, applied to the quantity.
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

      
    }
}
