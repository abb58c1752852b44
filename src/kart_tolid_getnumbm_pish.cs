/*
 * Collects a quantity and a price percentage for the row currently selected in the parent form's
 * dg_list_prc_free grid, then inserts it through run_sp.kart_tolid_ins. On load it copies that
 * row's name into tb_namkala and reads the idtot value of the current dg_kart_tolid row into nf;
 * both grids are reached through the parent's tc tab pages by index and control name. Saving works
 * only when the caller has set Tag to 1: it validates the inputs, checks the item's f_j and box
 * rules against fn_prc(), inserts the row, refreshes the parent grid and closes. Leaving the
 * percent or price box with a positive value clears and disables the automatic-calculation
 * options.
 */
using System;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class kart_tolid_getnumbm_pish : Form
    {
        /// <summary>
        /// Parent form, found through tc.TabPages[0] and [2] by control name, so moving or renaming
        /// those controls in the parent makes the casts here fail.
        /// </summary>
        private kart_tolid_pish kart_tolid_pish;
        /// <summary>
        /// Holds idtot of the parent's current dg_kart_tolid row; it is set in Load, so it is only
        /// valid once the form has loaded, and sabt passes it to kart_tolid_ins.
        /// </summary>
        private int nf;

        public kart_tolid_getnumbm_pish(kart_tolid_pish t)
        {
            kart_tolid_pish = t;
            InitializeComponent();
        }

        /// <summary>
        /// Load sets KeyPreview, so these keys reach the form even while a text box has focus.
        /// </summary>
        private void tolid_getnumbm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
                CYVELIN.myclass.s.showcalculator();
        }

        private void tb_per_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                tb_price.Focus();
            }
        }

        /// <summary>
        /// Returns silently when Tag is not 1 or the grid has no rows; each failed check shows a
        /// message, refocuses the offending box and returns without inserting.
        /// </summary>
        void sabt()
        {
            Janus.Windows.GridEX.GridEX dg_list_prc = (Janus.Windows.GridEX.GridEX)kart_tolid_pish.tc.TabPages[2].Controls["uiGroupBox3"].Controls["dg_list_prc_free"];
            if (Convert.ToInt32(this.Tag) == 1)
            {
                if (dg_list_prc.RowCount > 0)
                {
                    if (!mainclass.IsNumeric(tb_numbkala.Text.Replace(",", ""), "", 0, 1))
                    {
                        MessageBox.Show("لطفا تعداد کالا را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_numbkala.SelectAll();
                        tb_numbkala.Focus(); return;
                    }
                    if (!mainclass.IsNumeric(tb_per.Text, "", 0, 1))
                    {
                        MessageBox.Show("لطفا درصد قیمت از قیمت کل را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_per.SelectAll();
                        tb_per.Focus(); return;
                    }

                    // id and vahed come from the grid's current row, so a selection change in the
                    // parent while this dialog is open changes what gets inserted.
                    Int64 id = Convert.ToInt64(dg_list_prc.GetRow().Cells["id"].Value);
                    decimal numb = Convert.ToDecimal(mainclass.Nz(tb_numbkala.Text.Replace(",", ""), "0"));
                    string vahed=dg_list_prc.GetRow().Cells["unit"].Value.ToString();
                    // Only tb_numbkala has its thousands separators removed; tb_per is converted
                    // as typed, after IsNumeric has accepted it.
                    decimal per = Convert.ToDecimal(tb_per.Text);
                    if (per > 100)
                    {
                        MessageBox.Show("لطفا درصد قیمت از قیمت کل را اصلاح  كنيد این عدد حداکثر می تواند 100 باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_per.SelectAll();
                        tb_per.Focus(); return;
                    }
                    // f_j and box are looked up per item in fn_prc() by id; Convert.ToInt32 and
                    // Convert.ToBoolean throw if the lookup returns a value they cannot convert.
                    bool f_j = Convert.ToBoolean(mainclass.DLookup("f_j", "fn_prc()", "id=" + id));
                    int box = Convert.ToInt32(mainclass.DLookup("box", "fn_prc()", "id=" + id));
                    if (!f_j)
                    {
                        // When partial sales are not allowed, numb must be a whole multiple of
                        // box: with box 12, numb 24 gives 2 == 2 and passes, while numb 18 gives
                        // 1.5 against 1 and is rejected.
                        if ((decimal)numb / (decimal)box != Math.Floor(numb / box))
                        {
                            MessageBox.Show(" این کالا امکان فروش جزء ندارد "); tb_numbkala.Focus(); return;
                        }
                    }
                    // Any item with box other than 1 must have a whole quantity, so 2.5 is
                    // rejected even when f_j allows partial sales.
                    if (box != 1)
                    {
                        if (numb != Math.Floor(numb))
                        {
                            MessageBox.Show("این کالا نمی تواند تعداد اعشاری داشته باشد چون تعداد در واحد آن یک نیست");
                            tb_numbkala.Focus(); return;
                        }
                    }
                    // On a false result nothing is refreshed and the dialog stays open, so the
                    // user can retry.
                    if (run_sp.kart_tolid_ins(tb_namkala.Text, id, numb, vahed, 2, per, nf, "0", "0", "0", "0", "", 0, ""))
                    {
                        kart_tolid_pish.fill_prcdg_free();
                        Close();
                    }
                }
            }
        }

        /// <summary>
        /// When the quantity check fails, focus is put back on the box and the tb_lw styling is
        /// skipped.
        /// </summary>
        private void tb_numbkala_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (!mainclass.IsNumeric(tb_numbkala.Text.Replace(",", "").Trim(), "اين عدد قابل قبول نيست", 1, 0))
            {
                tb_numbkala.Focus();
                return;
            }
            CYVELIN.myclass.s.tb_lw(tb_numbkala);
            return;
        }

        /// <summary>
        /// Enter is suppressed and converted to Tab, so focus moves in TabIndex order.
        /// </summary>
        private void tb_numbkala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
                return;
            }
        }

        /// <summary>
        /// Tag values 1 and 2 fill the name the same way; nf is read for any Tag value.
        /// </summary>
        private void tolid_getnumbm_Load(object sender, EventArgs e)
        {
            KeyPreview = true;
            Janus.Windows.GridEX.GridEX dg_kart_tolid = (Janus.Windows.GridEX.GridEX)kart_tolid_pish.tc.TabPages[0].Controls["dg_kart_tolid"];
            Janus.Windows.GridEX.GridEX dg_list_prc = (Janus.Windows.GridEX.GridEX)kart_tolid_pish.tc.TabPages[2].Controls["uiGroupBox3"].Controls["dg_list_prc_free"];

            if (Convert.ToInt32(this.Tag) == 1)
            {
                if (dg_list_prc.RowCount > 0)
                    tb_namkala.Text = dg_list_prc.GetRow().Cells["nam"].Value.ToString();
            }
            else if (Convert.ToInt32(this.Tag) == 2)
            {
                if (dg_list_prc.RowCount > 0)
                    tb_namkala.Text = dg_list_prc.GetRow().Cells["nam"].Value.ToString();
            }
            nf = Convert.ToInt32(dg_kart_tolid.GetValue("idtot").ToString());

            CYVELIN.myclass.s.frm_load(this);
        }

        private void tb_namkala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
                return;
            }
        }

        private void tb_namkala_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.tb_ew(tb_namkala);
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_namkala_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tb_namkala);
        }

        private void tb_numbkala_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.tb_ew(tb_numbkala);
            CYVELIN.myclass.s.enter(sender);
            tb_numbkala.SelectAll();
        }

        private void tb_per_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.tb_ew(tb_per);
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_per_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tb_per);
            // A non-numeric value leaves the options as they were; zero or less re-enables the
            // group, but does not re-check any option.
            if (mainclass.IsNumeric(tb_per.Text, "", 0, 0))
            {
                if (Convert.ToDecimal(tb_per.Text) > 0)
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

        private void tolid_getnumbm_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Replacing Text moves the caret to the start, so it is put back at the end to let typing
        /// continue after the separators are inserted.
        /// </summary>
        private void tb_price_TextChanged(object sender, EventArgs e)
        {
            tb_price.Text = mainclass.num_format(tb_price.Text);
            tb_price.Select(tb_price.Text.Length, 0);
        }

        /// <summary>
        /// Unlike the other boxes, Enter here is not suppressed before focus moves to the checkbox.
        /// </summary>
        private void tb_price_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cb_box1.Focus();
                return;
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

        private void tb_price_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            // A positive fixed price also clears and disables cb_box1 as well as the group; zero
            // or less enables both again, and a non-numeric value changes nothing.
            if (mainclass.IsNumeric(tb_price.Text.Replace(",",""), "", 0, 0))
            {
                if (Convert.ToDecimal(tb_price.Text.Replace(",","")) > 0)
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

        private void cb_box1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                button1.Focus();
                return;
            }

        }

        private void tb_price_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            tb_price.SelectAll();
        }

        /// <summary>
        /// Same reformat-and-move-caret pattern as tb_price, so sabt and the Leave check strip the
        /// commas before parsing.
        /// </summary>
        private void tb_numbkala_TextChanged(object sender, EventArgs e)
        {
            tb_numbkala.Text = mainclass.num_format(tb_numbkala.Text);
            tb_numbkala.Select(tb_numbkala.Text.Length, 0);
        }

        /// <summary>
        /// Runs on every resize of the form.
        /// </summary>
        private void kart_tolid_getnumbm_pish_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }
    }
}
