/*
 * Edits the quantity of one stored production row, given by id, after the user types a number and
 * presses Enter. The form's Tag picks the path: 1 saves through run_sp.tolidtmp_edit and 2 through
 * run_sp.tolidtmpf_edit. Both paths look up the row's idprc in tolidtmpf, then read f_j and box
 * for that id from fn_prc(), and reject quantities those two values do not allow. On a successful
 * save the dialog closes itself. Focus, load and close handlers pass the form and its text boxes
 * to myclass.s, and the quantity box is reformatted with commas on each edit.
 */
using System;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class tolid_getnumb_edit : Form
    {
        /// <summary>
        /// Item name shown read-only in tb_namkala once the form loads.
        /// </summary>
        private string nam = "";
        /// <summary>
        /// Row key used in the DLookup criteria and passed to the save routine.
        /// </summary>
        private int id = 0;
        /// <summary>
        /// Both fields are set before InitializeComponent, so they already hold their values when
        /// the Load handler runs.
        /// </summary>
        public tolid_getnumb_edit(string namt, int idt)
        {
            id = idt;
            nam = namt;
            InitializeComponent();
        }
        /// <summary>
        /// Load sets KeyPreview, so Escape and Shift+F11 reach this handler whichever control has
        /// focus.
        /// </summary>
        private void tolid_getnumb_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            switch (key)
            {
                case Keys.Escape: Close(); break;
            }
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
                myclass.s.showcalculator();
        }
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Tag is read as an integer on every Enter press, so it must hold a value
                // Convert.ToInt32 accepts; any value other than 1 or 2 does nothing.
                if (System.Convert.ToInt32(this.Tag) == 1)
                {
                    long _idt;
                    decimal z;
                    int _idg;
                    bool aj;
                    int bj;
                    _idt = Convert.ToInt64(this.id);
                    // Thousands separators added by the TextChanged handler are removed before the
                    // number is checked and converted.
                    if (!mainclass.IsNumeric(tb_numbkala.Text.Replace(",", ""), "", 0, 1))
                    {
                        MessageBox.Show("لطفا تعداد کالا را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_numbkala.SelectAll();
                        tb_numbkala.Focus();
                        return;
                    }
                    else
                    {
                        z = System.Convert.ToDecimal(mainclass.Nz(tb_numbkala.Text.Replace(",", ""), "0"));
                        // The row's idprc is the key for both fn_prc() lookups that follow.
                        _idg = System.Convert.ToInt32(mainclass.DLookup("idprc", "tolidtmpf", "id=" + _idt.ToString()));
                        aj = System.Convert.ToBoolean(mainclass.DLookup("f_j", "fn_prc()", "id=" + _idg.ToString()));
                        bj = System.Convert.ToInt32(mainclass.DLookup("box", "fn_prc()", "id=" + _idg.ToString()));
                        // When f_j is false, the quantity must be a whole multiple of box. With
                        // box 12, a quantity of 30 gives 2.5 against a floor of 2 and is rejected,
                        // while 24 gives 2 and passes. If box is 0, the decimal division throws
                        // DivideByZeroException.
                        if (aj == false)
                        {
                            if ((z / bj) != Math.Floor(z / bj))
                            {
                                MessageBox.Show(" این کالا امکان فروش جزء ندارد ");
                                tb_numbkala.Focus();
                                return;
                            }
                        }
                        // When box is not 1, fractional quantities are refused. So a value such as
                        // 2.5 can pass only if box is 1 and f_j is true.
                        if (bj != 1)
                        {
                            if (z != Math.Floor(z))
                            {
                                MessageBox.Show("این کالا نمی تواند تعداد اعشاری داشته باشد چون تعداد در واحد آن یک نیست");
                                tb_numbkala.Focus();
                                return;
                            }
                        }
                        // Quantities above twelve digits are refused before anything is saved.
                        if (z > 999999999999)
                        {
                            MessageBox.Show("تعداد نمی تواند بیشتر 12 رقم باشد");
                            tb_numbkala.Focus();
                            return;
                        }
                        // The dialog stays open if the save returns false, so the user can correct
                        // the value.
                        if (run_sp.tolidtmp_edit(id, z))
                        {
                            Close();
                        }
                    }

                }
                else
                {
                    // This branch repeats the Tag 1 checks but saves through tolidtmpf_edit.
                    if (System.Convert.ToInt32(this.Tag) == 2)
                    {
                        long ff;
                        decimal tedad;
                        ff = Convert.ToInt64(this.id);
                        if (!mainclass.IsNumeric(tb_numbkala.Text.Replace(",", ""), "", 0, 1))
                        {
                            System.Windows.Forms.MessageBox.Show("لطفا تعداد کالا را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_numbkala.SelectAll();
                            tb_numbkala.Focus();
                            return;
                        }
                        else
                        {
                            tedad = System.Convert.ToDecimal(mainclass.Nz(tb_numbkala.Text.Replace(",", ""), "0"));
                        }
                        // A second IsNumeric check on the trimmed text, with a message and
                        // different flags, must also pass before the lookups run.
                        if (mainclass.IsNumeric((tb_numbkala.Text.Replace(",", "")).Trim(), "اين عدد قابل قبول نيست", 1, 0) == true)
                        {
                        int idg;
                        bool fj;
                        int box;
                            idg = Convert.ToInt32(mainclass.DLookup("idprc", "tolidtmpf", "id=" + ff.ToString()));
                            fj = Convert.ToBoolean(mainclass.DLookup("f_j", "fn_prc()", "id=" + idg.ToString()));
                            box = Convert.ToInt32(mainclass.DLookup("box", "fn_prc()", "id=" + idg.ToString()));
                            if (fj == false)
                            {
                                if (tedad / box != Math.Floor(tedad / box))
                                {
                                    MessageBox.Show(" این کالا امکان فروش جزء ندارد ");
                                    tb_numbkala.Focus();
                                    return;
                                }
                            }
                            if (box != 1)
                            {
                                if (tedad != Math.Floor(tedad))
                                {
                                    MessageBox.Show("این کالا نمی تواند تعداد اعشاری داشته باشد چون تعداد در واحد آن یک نیست");
                                    tb_numbkala.Focus();
                                    return;
                                }
                            }
                            // As in the Tag 1 branch, the form closes only when the save reports
                            // success.
                            if (run_sp.tolidtmpf_edit(id, tedad))
                            {
                                Close();
                            }
                        }
                    }
                }
            }


        }

        private void tolid_getnumb_Load(object sender, EventArgs e)
        {
            this.KeyPreview = true;
            tb_namkala.Text = nam;
            myclass.s.frm_load(this);
        }

        /// <summary>
        /// Enter moves focus to the next control by sending Tab.
        /// </summary>
        private void tb_namkala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{tab}");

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
            // Selecting all on entry lets typing replace the current quantity.
            tb_numbkala.SelectAll();
        }
        private void tb_numbkala_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_numbkala);
        }
        /// <summary>
        /// Settings are saved while the form is still open, before FormClosed hands it to
        /// frm_close.
        /// </summary>
        private void tolid_getnumb_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }
        private void tolid_getnumb_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }



        private void tb_numbkala_TextChanged(object sender, EventArgs e)
        {
            // The text is rebuilt from its comma-free digits on every change, so separators move
            // as digits are added or removed.
            tb_numbkala.Text = mainclass.num_format(tb_numbkala.Text.Replace(",", ""));
            // Replacing Text resets the caret, so it is placed back at the end to keep typing in
            // order.
            tb_numbkala.Select(tb_numbkala.Text.Length, 0);
        }

        private void tolid_getnumb_edit_Resize(object sender, EventArgs e)
        {
            // Called on every resize, with no matching SuspendLayout in this handler.
            this.ResumeLayout();
        }
    }
}
