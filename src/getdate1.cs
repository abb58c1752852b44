/*
 * Runs a date-range dialog. When it is shown, the end box gets today's date and focus goes to the
 * start box. On leave, each box rewrites its text to the machdate form when that form passes
 * isdatep. The confirm button checks start, then end, then their order before copying both into
 * rd1 and rd2. Escape or the cancel button close the dialog without touching rd1 or rd2. Enter in
 * a box and the arrow keys move focus by sending Tab or Shift+Tab keystrokes, and load, closing
 * and closed pass the form to myclass.s.
 */
using System;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// Asks for a date range and hands it back to the caller: rd1 and rd2 hold the two dates in
    /// Shamsi text, and the dialog closes with DialogResult.OK only when both are valid and in
    /// order. Cancel and Escape close it with DialogResult.Cancel.
    /// </summary>
    public partial class getdate1 : CYVELIN.orginal1
    {
        /// <summary>
        /// The start date chosen, as typed and normalised by main.machdate.
        /// </summary>
        public string rd1 = "";
        /// <summary>
        /// The end date chosen.
        /// </summary>
        public string rd2 = "";

        public getdate1()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Sets Cancel explicitly before closing so the caller can tell this path from a confirmed
        /// range; rd1 and rd2 keep whatever they held before.
        /// </summary>
        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void uiGroupBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Wired to both the group box and the form. Left and Down move forward one field,
            // Right and Up move back one, by sending keystrokes to the active control; any other
            // key passes through untouched.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    break;
                case Keys.Left:
                    SendKeys.Send("{tab}");
                    break;
                case Keys.Right:
                    SendKeys.Send("+{tab}");
                    break;
                case Keys.Up:
                    SendKeys.Send("+{tab}");
                    break;
                case Keys.Down:
                    SendKeys.Send("{tab}");
                    break;
            }
        }
        /// <summary>
        /// Shown fires after Load, so the end date set here replaces anything placed in tb_ta
        /// before the dialog appeared.
        /// </summary>
        private void getdate1_Shown(object sender, EventArgs e)
        {
            // The end date defaults to today, and focus starts on the start date.
            tb_ta.Text = main.machdate(mainclass.ShamsiDateNow());
            tb_az.Focus();
        }
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, focusing the box to fix:
        /// start date valid, end date valid, then start not later than end.
        /// </summary>
        private void bt_taeed_Click(object sender, EventArgs e)
        {
            if (!main.isdatep(main.machdate(tb_az.Text.Trim())))
            {
                System.Windows.Forms.MessageBox.Show("این تاریخ بدون ارزش است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_az.Focus();
            }
            else if (!main.isdatep(main.machdate(tb_ta.Text.Trim())))
            {
                System.Windows.Forms.MessageBox.Show("این تاریخ بدون ارزش است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_ta.Focus();
            }
            else if (Convert.ToDateTime(mainclass.ToMiladiDate(main.machdate(tb_az.Text.Trim()))) > Convert.ToDateTime(mainclass.ToMiladiDate(main.machdate(tb_ta.Text.Trim()))))
            {
                System.Windows.Forms.MessageBox.Show("تاريخ شروع بايد قبل از تاريخ خاتمه دوره باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_az.Focus();
            }
            else
            {
                // rd1 and rd2 take the trimmed and normalised text rather than the raw box text,
                // and only this path assigns them.
                rd1 = main.machdate(tb_az.Text.Trim());
                rd2 = main.machdate(tb_ta.Text.Trim());
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        private void tb_az_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // The untrimmed text is normalised here, and the box is rewritten only when the result
            // passes isdatep. An invalid entry stays as typed for the user to correct, and
            // confirming checks it again anyway.
            string vared = main.machdate(tb_az.Text);
            if (main.isdatep(vared))
            {
                tb_az.Text = vared;
            }
            myclass.s.tb_l(tb_az);
        }
        /// <summary>
        /// Same steps as the start-date leave handler, applied to the end date.
        /// </summary>
        private void tb_ta_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            string vared = main.machdate(tb_ta.Text);
            if (main.isdatep(vared))
            {
                tb_ta.Text = vared;
            }
            myclass.s.tb_l(tb_ta);
        }
        private void getdate1_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
        }
        private void getdate1_Leave(object sender, EventArgs e)
        {
        }
        private void tb_az_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_date(tb_az);
            myclass.s.enter(sender);
        }
        private void tb_ta_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_date(tb_ta);
            myclass.s.enter(sender);
        }
        private void bt_taeed_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_taeed);
        }
        private void bt_taeed_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_taeed);
        }
        private void bt_enseraf_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_taeed);
        }
        private void uiGroupBox1_Click(object sender, EventArgs e)
        {
        }
        private void getdate1_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
        /// <summary>
        /// FormClosing runs before FormClosed, so save_form_setting receives the form before
        /// frm_close does.
        /// </summary>
        private void getdate1_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }
        private void getdate1_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
        /// <summary>
        /// Enter is swallowed and replaced by a Tab, so pressing it in the start box moves to the
        /// next field instead of reaching the form.
        /// </summary>
        private void tb_az_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }
        /// <summary>
        /// Same Enter-to-Tab swap. From the end box (tab index 2) the next tab stop is the confirm
        /// button (tab index 19).
        /// </summary>
        private void tb_ta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }
    }
}
