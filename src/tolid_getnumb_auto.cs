/*
 * Takes a quantity for the raw material on the calling form's current row, checks it against the
 * item's package rules and records it, then refreshes the caller and closes. Both Load and sabt
 * act only when Tag converts to 1, so Tag must be set before the dialog is shown. Enter in the
 * quantity box and the save button both lead to sabt. While typing, the box is reformatted with
 * separators; on leaving, its text is evaluated by calc_sql.
 */
using System;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// Quantity of one raw material for an automatic conversion. sabttolid_auto opens it with Tag 1
    /// when Enter is pressed on its list of raw materials (dg_list_detail_auto). The saved line goes
    /// to tolidtmp_auto through run_sp.tolidtmp_auto_ins with stut 1 (raw material; the product
    /// dialog tolid_getnumbm_auto uses 2), and the caller's lists are refreshed by fill_prcdg.
    /// </summary>
    public partial class tolid_getnumb_auto : Form
    {
        /// <summary>
        /// The calling form. Its current raw-material row supplies the item.
        /// </summary>
        sabttolid_auto frmtolid;

        public tolid_getnumb_auto(sabttolid_auto t)
        {
            this.frmtolid = t;
            InitializeComponent();
        }

        private void tolid_getnumb_auto_Load(object sender, EventArgs e)
        {
            this.KeyPreview = true;
            // Convert.ToInt32 turns a null Tag into 0 and a string "1" into 1; with any value
            // other than 1 the name stays empty.
            if (Convert.ToInt32(Tag) == 1)
            {
                // Guard so GetRow is not reached on an empty grid.
                if (frmtolid.dg_list_detail_auto.RowCount > 0)
                    tb_namkala.Text = frmtolid.dg_list_detail_auto.GetRow().Cells["nam"].Value.ToString();
            }
            myclass.s.frm_load(this);
        }

        private void tolid_getnumb_auto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
                myclass.s.showcalculator();
        }

        /// <summary>
        /// Checks the quantity (numeric, above zero, whole packages when the item may not be
        /// split, no fraction when a package holds more than one piece, length) and saves it.
        /// The dialog closes only when the insert succeeds.
        /// </summary>
        private void sabt()
        {
            if (Convert.ToInt32(Tag) != 1)
                return;
            if (frmtolid.dg_list_detail_auto.RowCount <= 0)
                return;
            // Commas are stripped because TextChanged inserts group separators through num_format.
            if (!mainclass.IsNumeric(tb_numbkala.Text.Replace(",", ""), "", 0, 1))
            {
                MessageBox.Show("لطفا تعداد کالا را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_numbkala.SelectAll();
                tb_numbkala.Focus();
                return;
            }
            // The id and unit are read from the caller's current row at save time, not at load.
            long id = Convert.ToInt64(frmtolid.dg_list_detail_auto.GetRow().Cells["id"].Value);
            // Empty text becomes 0 through Nz, which the check below then rejects.
            decimal numb = Convert.ToDecimal(mainclass.Nz(tb_numbkala.Text.Replace(",", ""), "0"));
            string unit = frmtolid.dg_list_detail_auto.GetRow().Cells["unit"].Value.ToString();
            if (numb <= 0)
            {
                MessageBox.Show("لطفا تعداد کالا را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_numbkala.SelectAll();
                tb_numbkala.Focus();
                return;
            }
            bool f_j = Convert.ToBoolean(mainclass.DLookup("f_j", "fn_prc()", "id=" + id.ToString()));
            int box = Convert.ToInt32(mainclass.DLookup("box", "fn_prc()", "id=" + id.ToString()));
            // box 0 skips this test, which avoids a division by zero. Example: box 12 with f_j
            // false rejects 30 (2.5 packages) and accepts 36 (3 packages).
            if (!f_j && box != 0)
            {
                if (numb / box != Math.Floor(numb / (decimal)box))
                {
                    MessageBox.Show(" این کالا امکان فروش جزء ندارد ");
                    tb_numbkala.Focus();
                    return;
                }
            }
            // Any box other than exactly 1, including 0, forbids fractions: box 1 accepts 2.5, box
            // 0 or 6 rejects it.
            if (box != 1)
            {
                if (numb != Math.Floor(numb))
                {
                    MessageBox.Show("این کالا نمی تواند تعداد اعشاری داشته باشد چون تعداد در واحد آن یک نیست");
                    tb_numbkala.Focus();
                    return;
                }
            }
            // On failure only focus moves; this method shows no message for the length check.
            if (!main.chk_len_adad(numb.ToString(), 1))
            {
                tb_numbkala.Focus();
                return;
            }
            // The last argument is 0. When the insert returns false the dialog stays open with the
            // typed value.
            if (run_sp.tolidtmp_auto_ins(tb_namkala.Text, id, numb, unit, 1, 0))
            {
                // The caller's lists are refreshed before closing so the new line shows at once.
                frmtolid.fill_prcdg();
                Close();
            }
        }

        private void bt_sabt_Click(object sender, EventArgs e)
        {
            sabt();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tb_numbkala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Suppressing the key keeps Enter from reaching the text box itself.
                e.SuppressKeyPress = true;
                sabt();
            }
        }

        private void tb_numbkala_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (tb_numbkala.Text.Trim() == "") { tb_numbkala.Text = "0"; }
            // The evaluated result replaces the text only when it is numeric; otherwise the typed
            // text is kept.
            string temp = main.calc_sql(tb_numbkala.Text.Replace(",", ""));
            if (mainclass.IsNumeric(temp, "", 0, 0))
            {
                tb_numbkala.Text = temp;
            }
            myclass.s.tb_lw(tb_numbkala);
        }

        private void tb_numbkala_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_ew(tb_numbkala);
            myclass.s.enter(sender);
            tb_numbkala.SelectAll();
        }

        private void tb_numbkala_TextChanged(object sender, EventArgs e)
        {
            tb_numbkala.Text = mainclass.num_format(tb_numbkala.Text);
            // The caret is moved to the end because reassigning Text resets it.
            tb_numbkala.Select(tb_numbkala.Text.Length, 0);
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

        private void tolid_getnumb_auto_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void tolid_getnumb_auto_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
    }
}
