/*
 * Collects a start date in tb_az and an end date in tb_ta, then runs the stored procedure
 * cardex_sp over that range and opens the cardxjens form. When the form is shown, it calls
 * mainclass.cup(10); if that returns false, it shows an error and closes. Otherwise it fills the
 * end date with today's Shamsi date and focuses the start box. Focus and style changes for the
 * text boxes and buttons go through helpers on myclass.s. Closing calls save_form_setting in
 * FormClosing, which WinForms raises before FormClosed calls frm_close.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class getdate : CYVELIN.orginal1
    {
        /// <summary>
        /// Built once per form instance from mainclass.ConString(); the connection is opened and
        /// closed only around the cardex_sp call in bt_taeed_Click.
        /// </summary>
        SqlConnection con = new SqlConnection(mainclass.ConString());
        public getdate()
        {
            InitializeComponent();
        }
        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Handles KeyDown for both the group box and the form. Return sends Tab, so pressing Enter
        /// moves focus to the next control instead of clicking a button. Up and Right send
        /// Shift+Tab to move back.
        /// </summary>
        private void uiGroupBox1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode) {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.Up:
                case Keys.Right:
                    SendKeys.Send("+{tab}");
                    break;
                case Keys.Return:
                case Keys.Left:
                case Keys.Down:
                    SendKeys.Send("{tab}");
                    break;
            }
        }
        private void getdate_Shown(object sender, EventArgs e)
        {
            // The check runs in Shown rather than Load, so frm_load has already run before a
            // failed check closes the form.
            if (mainclass.cup(10) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
            }
            else
            {
                // The end date is normalized through machdate, the same function used to check
                // typed dates, so the default passes the isdatep checks.
                tb_ta.Text = main.machdate(mainclass.ShamsiDateNow());
                tb_az.Focus();
            }
        }

        private void bt_taeed_Click(object sender, EventArgs e)
        {
            // Checks run in order: start date, end date, then start not after end. The first
            // failure shows a message, focuses that box and returns without running the procedure.
            if (main.isdatep(main.machdate(tb_az.Text.Trim())) == false)
            {
                MessageBox.Show("این تاریخ بدون ارزش است", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_az.Focus();
            }
            else
                if (main.isdatep(main.machdate(tb_ta.Text.Trim())) == false)
                {
                    MessageBox.Show("این تاریخ بدون ارزش است", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_ta.Focus();
                }
                else if (Convert.ToDateTime(mainclass.ToMiladiDate(tb_az.Text)) > Convert.ToDateTime(mainclass.ToMiladiDate(tb_ta.Text)))
                {
                    MessageBox.Show("تاريخ شروع بايد قبل از تاريخ خاتمه دوره باشد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_az.Focus();
                }
                else
                {
                    DateTime d1 = main.ptoe(tb_az.Text);
                    DateTime d2 = main.ptoe(tb_ta.Text);
                    SqlCommand com;
                    try
                    {
                        com = new SqlCommand("cardex_sp", con);
                        // SqlCommand.CommandTimeout is in seconds, so the procedure gets a long
                        // time to finish before the call fails.
                        com.CommandTimeout = 15000;
                        com.CommandType = CommandType.StoredProcedure;
                        com.Parameters.AddWithValue("@d1", Convert.ToDateTime(d1));
                        com.Parameters.AddWithValue("@d2", Convert.ToDateTime(d2));
                        com.Connection.Open();
                        com.ExecuteNonQuery();
                        com.Connection.Close();
                    }
                    catch (SqlException ex)
                    {
                        // A SqlException is shown to the user and logged. Any other exception is
                        // only logged, with "no_sp" and the method name as its source.
                        MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "cardex_sp", ex.Message.setlenformsg(), "0");
                    }
                    catch (Exception exa)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,bt_taeed_Click()", exa.Message.setlenformsg(), "");
                    }
                    // This code sits after the try/catch, so cardxjens opens and this form closes
                    // even if cardex_sp failed.
                    cardxjens f = new cardxjens();
                    myclass.s.showf(f);
                    this.Close();
                }
        }

        private void tb_az_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // An invalid start date is left as typed, with no message, on leaving the box.
            // bt_taeed_Click rejects it later.
            string p=main.machdate(tb_az.Text);
            if (main.isdatep(p))
            {
                tb_az.Text = p;
            }
            myclass.s.tb_l(tb_az);
        }

        private void tb_ta_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            string p = main.machdate(tb_ta.Text);
            // Unlike the start box, an invalid end date shows a message as soon as focus leaves.
            // The text is replaced only when the normalized value is valid.
            if (main.isdatep(p) == false)
            {
                    MessageBox.Show("اين تاريخ بدون ارزش است", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                tb_ta.Text = p;
            }
            myclass.s.tb_l(tb_ta);
        }

        private void getdate_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
        }

        private void getdate_Leave(object sender, EventArgs e)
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
            // This applies btn_l to bt_taeed, the same call bt_taeed's own Leave handler makes, so
            // the accept button's style is reset when focus reaches cancel.
            myclass.s.btn_l(bt_taeed);
        }

        private void uiGroupBox1_Click(object sender, EventArgs e)
        {

        }

        private void getdate_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void getdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void getdate_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

    }
}
