/*
 * Takes one cut-off date, checks it, converts it to a Gregorian DateTime and passes it to
 * run_sp.ag_translasttot, then confirms and closes. The date box is prefilled on load with
 * mainclass.ShamsiDateNow, and chk_date_janus is checked both when the box loses focus and again
 * before sending. Return acts as Tab, Escape closes the form, and Shift+F11 calls showcalculator.
 * On closing, save_form_setting runs in FormClosing and frm_close runs later in FormClosed.
 */
using System;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class payghasd2 : CYVELIN.orginal1
    {
        public payghasd2()
        {
            InitializeComponent();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tb_tadate_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_date(tb_tadate);
        }

        private void tb_tadate_Leave(object sender, EventArgs e)
        {
            // If chk_date_janus rejects the text, focus returns to the box with the text selected
            // for retyping; tb_l still runs in either case.
            if (!mainclass.chk_date_janus(tb_tadate))
            {
                this.tb_tadate.Focus();
                this.tb_tadate.SelectAll();
            }

            myclass.s.tb_l(tb_tadate);
        }

        private void bt_view_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_view);
        }

        private void bt_view_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_view);
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_exit);
        }

        private void pivotdate1_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            // Set after frm_load, so the box opens showing the current Shamsi date rather than
            // empty.
            this.tb_tadate.Text = mainclass.ShamsiDateNow();
        }

        private void pivotdate1_Enter(object sender, EventArgs e)
        {
        }

        private void pivotdate1_Leave(object sender, EventArgs e)
        {
        }

        private void pivotdate1_KeyDown(object sender, KeyEventArgs e)
        {
            // Sending Tab walks focus through the tab order: date box (1), view button (2), exit
            // button (3).
            if (e.KeyCode == Keys.Return) SendKeys.Send("{Tab}");
            if (e.KeyCode == Keys.Escape) Close();
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
                myclass.s.showcalculator();

        }

        private void bt_view_Click(object sender, EventArgs e)
        {
            // Checks run in order: empty text gets a message plus focus and selection, a
            // chk_date_janus failure only refocuses, and only text passing both reaches the
            // conversion.
            if (string.IsNullOrEmpty(tb_tadate.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ  را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_tadate.Focus();
                tb_tadate.SelectAll();
            }
            else if (!mainclass.chk_date_janus(tb_tadate))
            {
                tb_tadate.Focus();
            }
            else
            {
                // The confirmation and Close come after ag_translasttot returns, so an exception
                // from it or from ToMiladiDate1 leaves the form open.
                DateTime t = mainclass.ToMiladiDate1(tb_tadate.Text);
                run_sp.ag_translasttot(t);
                MessageBox.Show("ارسال شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                      MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
            }
        }

        private void tb_tadate_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// FormClosing fires before FormClosed, so settings are saved while the form still exists
        /// and frm_close runs last.
        /// </summary>
        private void pivotdate1_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void payghasd2_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
    }
}
