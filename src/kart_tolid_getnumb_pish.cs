/*
 * Collects a quantity and an agreed price for the item selected in the detail grid of a parent
 * kart_tolid_pish form, checks them against per-item data looked up by id, and hands them to
 * run_sp.kart_tolid_ins_pish. The parent's grids are reached through its tab control by control
 * name, so those names and tab positions must stay as they are. Load must run before saving,
 * because it reads the header id into nf. Length, width and count fields multiply into the
 * quantity field when all three are numeric. A successful save refreshes the parent's grid and
 * closes the dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// Modal-style entry dialog tied to one parent form; its Tag selects which validation path sabt
    /// follows.
    /// </summary>
    public class kart_tolid_getnumb_pish : Form
    {
        /// <summary>
        /// Parent form used both as the data source (its grids) and as the target of the refresh
        /// after a successful insert.
        /// </summary>
        private kart_tolid_pish frm_free_tolid;

        /// <summary>
        /// Header id read from the parent's dg_kart_tolid row in Load and passed unchanged to the
        /// insert.
        /// </summary>
        private int nf;

        private TextBox tb_namkala;
        private Label label4;
        private TextBox tb_numbkala;
        private Label label1;
        private TextBox tb_price;
        private Label label2;
        private TextBox tb_tol;
        private Label label3;
        private TextBox tb_arz;
        private Label label5;
        private TextBox tb_tadad;
        private Label label6;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The parent must be stored before anything reads it; Load dereferences it right away.
        /// </summary>
        public kart_tolid_getnumb_pish(kart_tolid_pish t)
        {
            frm_free_tolid = t;
            InitializeComponent();
        }

        /// <summary>
        /// These shortcuts also work while a text box has focus, because Load sets KeyPreview to
        /// true.
        /// </summary>
        private void tolid_getnumb_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }

            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
                myclass.s.showcalculator();
        }

        /// <summary>
        /// Enter acts like Tab in the quantity box; suppressing the key press stops the Enter from
        /// reaching the box itself.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }
        /// <summary>
        /// Validates the inputs in order and returns at the first failure, leaving the dialog open
        /// with focus on the bad field. Tag 1 runs the full checks, including the stock comparison
        /// and the digit-length checks. Tag 2 skips those. Any other Tag value, or an empty detail
        /// grid, does nothing.
        /// </summary>
        private void sabt()
        {
            // Fixed path into the parent: second tab, then group box "uiGroupBox1", then grid
            // "dg_list_detail_kart".
            var dg_list_detail_kart =
                (Janus.Windows.GridEX.GridEX)frm_free_tolid.tc.TabPages[1].Controls["uiGroupBox1"].Controls["dg_list_detail_kart"];

            if (Convert.ToInt32(Tag) == 1)
            {
                if (dg_list_detail_kart.RowCount > 0)
                {
                    var idkl = Convert.ToInt64(dg_list_detail_kart.GetRow().Cells["id"].Value);
                    // Commas are stripped because the TextChanged handlers insert thousands
                    // separators through num_format.
                    if (!mainclass.IsNumeric(tb_numbkala.Text.Replace(",", ""), "", 0, 0))
                    {
                        MessageBox.Show("لطفا تعداد کالا را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_numbkala.SelectAll();
                        tb_numbkala.Focus();
                        return;
                    }

                    // Nz supplies "0" when the cleaned text is empty, before the decimal
                    // conversion.
                    var numb = Convert.ToDecimal(mainclass.Nz(tb_numbkala.Text.Replace(",", ""), "0"));
                    var unit = dg_list_detail_kart.GetRow().Cells["unit"].Value.ToString();
                    // If this second numeric check fails, the method ends silently here and
                    // nothing is saved.
                    if (mainclass.IsNumeric(tb_numbkala.Text.Replace(",", "").Trim(), "اين عدد قابل قبول نيست", 1, 0))
                    {
                        // Stock on hand for this item from fn_prc(). Example: if it holds 5 and
                        // the user enters 7, the message shows the 5 and the save stops.
                        var numb_k = mainclass.DLookup("numb", "fn_prc()", "id=" + idkl);
                        if (Convert.ToDecimal(numb_k) < numb)
                        {
                            MessageBox.Show("تعداد موجودی کمتر از تعداد وارد شده است \r\n تعداد موجودی فعلی " + numb_k +
                                            " است ");
                            return;
                        }
                        // Count, length and width are optional: empty text passes, and only
                        // non-empty, non-numeric text is rejected.
                        if (!mainclass.IsNumeric(tb_tadad.Text, "", 0, 0) && tb_tadad.Text.Trim().Length != 0)
                        {
                            MessageBox.Show(" لطفا تعداد را اصلاح کنید");
                            tb_tadad.Focus();
                            return;
                        }
                        if (!mainclass.IsNumeric(tb_tol.Text, "", 0, 0) && tb_tol.Text.Trim().Length != 0)
                        {
                            MessageBox.Show(" لطفا طول را اصلاح کنید");
                            tb_tol.Focus();
                            return;
                        }
                        if (!mainclass.IsNumeric(tb_arz.Text, "", 0, 0) && tb_arz.Text.Trim().Length != 0)
                        {
                            MessageBox.Show(" لطفا عرض را اصلاح کنید");
                            tb_arz.Focus();
                            return;
                        }
                        // Unlike the size fields, the price must be numeric after commas are
                        // removed, so an empty price is rejected.
                        if (!mainclass.IsNumeric(tb_price.Text.Replace(",", ""), "", 0, 0))
                        {
                            MessageBox.Show("لطفا قیمت توافقی را مشخص کنید");
                            return;
                        }

                        // f_j and box are both read from fn_prc() for the same item id, and they
                        // drive the two quantity-shape checks below.
                        bool f_j = Convert.ToBoolean(mainclass.DLookup("f_j", "fn_prc()", "id=" + idkl));
                        int box = Convert.ToInt32(mainclass.DLookup("box", "fn_prc()", "id=" + idkl));
                        if (!f_j)
                        {
                            // When f_j is false, the quantity must be a whole multiple of box.
                            // Example: with box 12, a quantity of 30 gives 2.5 and is refused,
                            // while 24 gives 2 and is accepted.
                            if (numb/box != Math.Floor(numb/box))
                            {
                                MessageBox.Show(" این کالا امکان فروش جزء ندارد ");
                                tb_numbkala.Focus();
                                return;
                            }
                        }
                        // Any box size other than 1 forbids a fractional quantity. Example: with
                        // box 6, 2.5 is refused even when f_j is true.
                        if (box != 1)
                        {
                            if (numb != Math.Floor(numb))
                            {
                                MessageBox.Show(
                                    "این کالا نمی تواند تعداد اعشاری داشته باشد چون تعداد در واحد آن یک نیست");
                                tb_numbkala.Focus();
                                return;
                            }
                        }


                        // chk_len_adad returns false to reject the quantity (second argument 1) or
                        // the price (second argument 0). The field is then focused and selected
                        // for re-entry.
                        if (!main.chk_len_adad(numb.ToString(),1))
                        {
                            tb_numbkala.Focus();
                            tb_numbkala.SelectAll();
                            return;
                        }

                        if (!main.chk_len_adad(tb_price.Text.Replace(",", ""), 0))
                        {
                            tb_price.Focus();
                            tb_price.SelectAll();
                            return;
                        }

                        // Name, item id, quantity and unit come from the grid and inputs, followed
                        // by the literals 1 and 0 and then nf. Length, width and count are passed
                        // as raw text, and the price without commas. The parent is refreshed and
                        // the dialog closed only when this returns true.
                        if (run_sp.kart_tolid_ins_pish(tb_namkala.Text, idkl, numb, unit, 1, 0, nf,tb_tol.Text,tb_arz.Text,tb_tadad.Text, tb_price.Text.Replace(",","")))
                        {
                            frm_free_tolid.fill_prcdg_free();
                            Close();
                        }
                    }
                }
            }
            else if (Convert.ToInt32(Tag) == 2)
            {
                // Same sequence as Tag 1 but without the stock comparison and the chk_len_adad
                // checks; the item id is converted to Int32 here.
                if (dg_list_detail_kart.RowCount > 0)
                {
                    var idkl = Convert.ToInt32(dg_list_detail_kart.GetRow().Cells["id"].Value);
                    if (!mainclass.IsNumeric(tb_numbkala.Text.Replace(",", ""), "", 0, 0))
                    {
                        MessageBox.Show("لطفا تعداد کالا را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_numbkala.SelectAll();
                        tb_numbkala.Focus();
                        return;
                    }
                    var numb = Convert.ToDecimal(mainclass.Nz(tb_numbkala.Text.Replace(",", ""), "0"));
                    var unit = dg_list_detail_kart.GetRow().Cells["unit"].Value.ToString();
                    if (mainclass.IsNumeric(tb_numbkala.Text.Replace(",", "").Trim(), "اين عدد قابل قبول نيست", 1, 0))
                    {
                        var numb_k = mainclass.DLookup("numb", "fn_prc()", "id=" + idkl);
                        if (!mainclass.IsNumeric(tb_tadad.Text, "", 0, 0) && tb_tadad.Text.Trim().Length != 0)
                        {
                            MessageBox.Show(" لطفا تعداد را اصلاح کنید");
                            tb_tadad.Focus();
                            return;
                        }
                        if (!mainclass.IsNumeric(tb_tol.Text, "", 0, 0) && tb_tol.Text.Trim().Length != 0)
                        {
                            MessageBox.Show(" لطفا طول را اصلاح کنید");
                            tb_tol.Focus();
                            return;
                        }
                        if (!mainclass.IsNumeric(tb_arz.Text, "", 0, 0) && tb_arz.Text.Trim().Length != 0)
                        {
                            MessageBox.Show(" لطفا عرض را اصلاح کنید");
                            tb_arz.Focus();
                            return;
                        }
                        if (!mainclass.IsNumeric(tb_price.Text.Replace(",", ""), "", 0, 0))
                        {
                            MessageBox.Show("لطفا قیمت توافقی را مشخص کنید");
                            return;
                        }
                        bool f_j = Convert.ToBoolean(mainclass.DLookup("f_j", "fn_prc()", "id=" + idkl));
                        int box = Convert.ToInt32(mainclass.DLookup("box", "fn_prc()", "id=" + idkl));
                        if (!f_j)
                        {
                            if (numb/box != Math.Floor(numb/box))
                            {
                                MessageBox.Show(" این کالا امکان فروش جزء ندارد ");
                                tb_numbkala.Focus();
                                return;
                            }
                        }
                        if (box != 1)
                        {
                            if (numb != Math.Floor(numb))
                            {
                                MessageBox.Show(
                                    "این کالا نمی تواند تعداد اعشاری داشته باشد چون تعداد در واحد آن یک نیست");
                                tb_numbkala.Focus();
                                return;
                            }
                        }
                        if (run_sp.kart_tolid_ins_pish(tb_namkala.Text, idkl, numb, unit, 1, 0, nf, tb_tol.Text, tb_arz.Text, tb_tadad.Text, tb_price.Text.Replace(",", "")))
                        {
                            frm_free_tolid.fill_prcdg_free();
                            Close();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Shows the selected item's name read-only and captures the header id before any input is
        /// saved.
        /// </summary>
        private void tolid_getnumb_Load(object sender, EventArgs e)
        {
            var dg_list_detail_kart =
                (Janus.Windows.GridEX.GridEX)frm_free_tolid.tc.TabPages[1].Controls["uiGroupBox1"].Controls["dg_list_detail_kart"];
            var dg_kart_tolid = (Janus.Windows.GridEX.GridEX)frm_free_tolid.tc.TabPages[0].Controls["dg_kart_tolid"];

            KeyPreview = true;
            if (Convert.ToInt32(Tag) == 1)
            {
                if (dg_list_detail_kart.RowCount > 0)
                tb_namkala.Text = dg_list_detail_kart.GetRow().Cells["nam"].Value.ToString();
            }
            else if (Convert.ToInt32(Tag) == 2)
            {
                if (dg_list_detail_kart.RowCount > 0)
                tb_namkala.Text = dg_list_detail_kart.GetRow().Cells["nam"].Value.ToString();
            }
            // Reads "idtot" from the current row of the grid on the parent's first tab. sabt
            // depends on this value.
            nf = Convert.ToInt32(dg_kart_tolid.GetValue("idtot").ToString());
            myclass.s.frm_load(this);
        }

        private void tb_namkala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }

        /// <summary>
        /// Runs the shared myclass.s enter hooks for the name box; Leave runs the matching hooks in
        /// reverse order.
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
        /// Selecting all text lets typing replace the quantity, including one filled in by
        /// calc_numb.
        /// </summary>
        private void tb_numbkala_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_ew(tb_numbkala);
            myclass.s.enter(sender);
            tb_numbkala.SelectAll();
        }

        private void tb_numbkala_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_numbkala);
        }

        /// <summary>
        /// Form settings are saved through myclass.s on every close path: Escape, a successful
        /// save, or the window button.
        /// </summary>
        private void tolid_getnumb_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Reformats the price with separators as it is typed. Replacing Text moves the caret, so
        /// it is put back at the end to let typing continue.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            tb_price.Text = mainclass.num_format(tb_price.Text);
            tb_price.Select(tb_price.Text.Length, 0);
        }

        /// <summary>
        /// Enter in the price box, the last field in tab order, submits the form instead of moving
        /// focus.
        /// </summary>
        private void textBox1_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                sabt();
            }
        }

        /// <summary>
        /// Leaving the count field recalculates the quantity; length and width do the same on their
        /// Leave events.
        /// </summary>
        private void textBox4_Leave(object sender, EventArgs e)
        {
            calc_numb();
        }

        /// <summary>
        /// Fills the quantity with length × width × count when all three are numeric. Example: 2, 3
        /// and 4 give 24. If any of them is empty or not numeric, the quantity is left unchanged.
        /// The new text then goes through tb_numbkala's own formatting handler.
        /// </summary>
        private void calc_numb()
        {
            var tol = tb_tol.Text;
            var arz = tb_arz.Text;
            var tadad = tb_tadad.Text;

            if (mainclass.IsNumeric(tol, "", 0, 0) && mainclass.IsNumeric(arz, "", 0, 0) && mainclass.IsNumeric(tadad, "", 0, 0))
            {
                var mesahat = Convert.ToDecimal(tol) * Convert.ToDecimal(arz) * Convert.ToDecimal(tadad);
                tb_numbkala.Text = mesahat.ToString();
            }
        }


        private void tb_tol_Leave(object sender, EventArgs e)
        {
            calc_numb();
        }

        private void tb_arz_Leave(object sender, EventArgs e)
        {
            calc_numb();
        }

        private void tb_tol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{Tab}");
            }
        }

        private void tb_arz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb_tadad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void textBox1_KeyDown_2(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Same separator formatting as the price box. sabt strips the commas again before
        /// converting.
        /// </summary>
        private void tb_numbkala_TextChanged(object sender, EventArgs e)
        {
            tb_numbkala.Text = mainclass.num_format(tb_numbkala.Text);
            tb_numbkala.Select(tb_numbkala.Text.Length, 0);
        }

        private void tb_price_Enter(object sender, EventArgs e)
        {
            tb_price.SelectAll();
        }

        private void kart_tolid_getnumb_pish_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Releases the designer component container, if any, before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires the controls. tb_namkala shares TabIndex 0 with tb_tol but has TabStop
        /// off, so tabbing runs length, width, count, quantity, then price. MaxLength caps the size
        /// fields at 12 characters and the quantity and price at 19. The form is right-to-left, and
        /// the label positions follow that layout.
        /// </summary>
        private void InitializeComponent()
        {
            tb_namkala = new TextBox();
            label4 = new Label();
            tb_numbkala = new TextBox();
            label1 = new Label();
            tb_price = new TextBox();
            label2 = new Label();
            tb_tol = new TextBox();
            label3 = new Label();
            tb_arz = new TextBox();
            label5 = new Label();
            tb_tadad = new TextBox();
            label6 = new Label();
            SuspendLayout();

            tb_namkala.BackColor = SystemColors.Window;
            tb_namkala.BorderStyle = BorderStyle.FixedSingle;
            tb_namkala.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            tb_namkala.Location = new Point(12, 16);
            tb_namkala.Name = "tb_namkala";
            tb_namkala.ReadOnly = true;
            tb_namkala.Size = new Size(202, 21);
            tb_namkala.TabIndex = 0;
            tb_namkala.TabStop = false;
            tb_namkala.Tag = "label4,in";
            tb_namkala.KeyDown += tb_namkala_KeyDown;
            tb_namkala.Leave += tb_namkala_Leave;
            tb_namkala.Enter += tb_namkala_Enter;

            label4.AutoSize = true;
            label4.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            label4.ForeColor = Color.MidnightBlue;
            label4.Location = new Point(220, 19);
            label4.Name = "label4";
            label4.Size = new Size(46, 14);
            label4.TabIndex = 12;
            label4.Text = "نام کالا:";

            tb_numbkala.BorderStyle = BorderStyle.FixedSingle;
            tb_numbkala.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            tb_numbkala.Location = new Point(99, 95);
            tb_numbkala.MaxLength = 19;
            tb_numbkala.Name = "tb_numbkala";
            tb_numbkala.Size = new Size(71, 21);
            tb_numbkala.TabIndex = 3;
            tb_numbkala.Tag = "label1,in";
            tb_numbkala.TextChanged += tb_numbkala_TextChanged;
            tb_numbkala.KeyDown += textBox1_KeyDown;
            tb_numbkala.Leave += tb_numbkala_Leave;
            tb_numbkala.Enter += tb_numbkala_Enter;

            label1.AutoSize = true;
            label1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            label1.ForeColor = Color.MidnightBlue;
            label1.Location = new Point(184, 97);
            label1.Name = "label1";
            label1.Size = new Size(87, 14);
            label1.TabIndex = 14;
            label1.Text = "تعداد (فقط جزء)";

            tb_price.BorderStyle = BorderStyle.FixedSingle;
            tb_price.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            tb_price.Location = new Point(12, 125);
            tb_price.MaxLength = 19;
            tb_price.Name = "tb_price";
            tb_price.Size = new Size(158, 21);
            tb_price.TabIndex = 5;
            tb_price.Tag = "label1,in";
            tb_price.TextChanged += textBox1_TextChanged;
            tb_price.KeyDown += textBox1_KeyDown_1;
            tb_price.Enter += tb_price_Enter;

            label2.AutoSize = true;
            label2.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            label2.ForeColor = Color.MidnightBlue;
            label2.Location = new Point(198, 127);
            label2.Name = "label2";
            label2.Size = new Size(72, 14);
            label2.TabIndex = 16;
            label2.Text = "قیمت توافقی";

            tb_tol.BorderStyle = BorderStyle.FixedSingle;
            tb_tol.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            tb_tol.Location = new Point(186, 56);
            tb_tol.MaxLength = 12;
            tb_tol.Name = "tb_tol";
            tb_tol.Size = new Size(33, 21);
            tb_tol.TabIndex = 0;
            tb_tol.Tag = "label1,in";
            tb_tol.KeyDown += tb_tol_KeyDown;
            tb_tol.Leave += tb_tol_Leave;

            label3.AutoSize = true;
            label3.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            label3.ForeColor = Color.MidnightBlue;
            label3.Location = new Point(222, 59);
            label3.Name = "label3";
            label3.Size = new Size(28, 14);
            label3.TabIndex = 18;
            label3.Text = "طول";

            tb_arz.BorderStyle = BorderStyle.FixedSingle;
            tb_arz.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            tb_arz.Location = new Point(107, 56);
            tb_arz.MaxLength = 12;
            tb_arz.Name = "tb_arz";
            tb_arz.Size = new Size(33, 21);
            tb_arz.TabIndex = 1;
            tb_arz.Tag = "label1,in";
            tb_arz.KeyDown += tb_arz_KeyDown;
            tb_arz.Leave += tb_arz_Leave;

            label5.AutoSize = true;
            label5.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            label5.ForeColor = Color.MidnightBlue;
            label5.Location = new Point(145, 59);
            label5.Name = "label5";
            label5.Size = new Size(33, 14);
            label5.TabIndex = 20;
            label5.Text = "عرض";

            tb_tadad.BorderStyle = BorderStyle.FixedSingle;
            tb_tadad.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            tb_tadad.Location = new Point(19, 56);
            tb_tadad.MaxLength = 12;
            tb_tadad.Name = "tb_tadad";
            tb_tadad.Size = new Size(33, 21);
            tb_tadad.TabIndex = 2;
            tb_tadad.Tag = "label1,in";
            tb_tadad.KeyDown += tb_tadad_KeyDown;
            tb_tadad.Leave += textBox4_Leave;

            label6.AutoSize = true;
            label6.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            label6.ForeColor = Color.MidnightBlue;
            label6.Location = new Point(60, 59);
            label6.Name = "label6";
            label6.Size = new Size(36, 14);
            label6.TabIndex = 22;
            label6.Text = "تعداد:";

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(283, 169);
            Controls.Add(tb_tadad);
            Controls.Add(label6);
            Controls.Add(tb_arz);
            Controls.Add(label5);
            Controls.Add(tb_tol);
            Controls.Add(label3);
            Controls.Add(tb_price);
            Controls.Add(label2);
            Controls.Add(tb_numbkala);
            Controls.Add(label1);
            Controls.Add(tb_namkala);
            Controls.Add(label4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "kart_tolid_getnumb_pish";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "مواد اولیه";
            Load += tolid_getnumb_Load;
            FormClosing += tolid_getnumb_FormClosing;
            Resize += kart_tolid_getnumb_pish_Resize;
            KeyDown += tolid_getnumb_KeyDown;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
