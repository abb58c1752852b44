/*
 * Lets the user pick one of three overall print modes and writes the result straight into
 * view_all's text box. Load first resets that box to "-1", confirming writes 1, 2 or 3 and closes
 * with OK, and cancel or Escape writes "-1" again.
 */
using System;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// Asks view_all which overall print of the account it should make. The choice (1, 2 or 3,
    /// the @pkoli_stut that printtotcast receives) goes back in the caller's
    /// tb_printkoli_stut_viewall; closing without a choice leaves "-1" there.
    /// </summary>
    public partial class viewall_printkoli : orginal1
    {
        private view_all v;

        public viewall_printkoli(view_all v)
        {
            InitializeComponent();
            this.v = v;
        }

        private void viewall_printkoli_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            // Resetting on every load means a value left from an earlier showing is never read as
            // this choice.
            v.tb_printkoli_stut_viewall.Text = "-1";
            rb1.Focus();
        }

        private void bt_sabt_Click(object sender, EventArgs e)
        {
            // rb1 starts checked, so 1 is also the result when neither of the other two is
            // checked.
            int st = 1;
            if (rb2.Checked) st = 2;
            else if (rb3.Checked) st = 3;
            v.tb_printkoli_stut_viewall.Text = st.ToString();
            // Setting DialogResult before Close lets a ShowDialog caller see OK, while cancel
            // leaves it unset.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            v.tb_printkoli_stut_viewall.Text = "-1";
            Close();
        }

        private void box_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Suppressing the keystroke keeps Return from being processed further by the radio
                // button.
                e.SuppressKeyPress = true;
                bt_sabt_Click(sender, e);
            }
        }

        private void viewall_printkoli_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches here from whichever control has focus.
            if (e.KeyCode == Keys.Escape)
            {
                bt_exit_Click(sender, e);
            }
        }

        private void viewall_printkoli_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void viewall_printkoli_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
    }
}
