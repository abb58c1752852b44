/*
 * Lets the current user change their password. When the form is shown, it closes unless
 * mainclass.cup(91) returns true; otherwise it fills the read-only name box and clears the three
 * password boxes. On save, it checks that all three boxes are filled and that the two new entries
 * match. It then hashes the old password and sends it to chkpassword_sp with the id from
 * rpti.curuserid(). Only when that call's output @error is 0 does it hash the new password and
 * pass it to newpassword_sp for the same id. The other handlers route keyboard focus and forward
 * focus, load and close events to helper calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class newpassword : Form
    {
        /// <summary>
        /// Both the verify step and the update step in bt_sabt_Click use this connection. Each step
        /// opens it and its finally block closes it, so it is closed again before the next Open on
        /// every exit path.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());

        public newpassword()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Escape closes the form. Enter is turned into a Tab keystroke, which moves focus along
        /// the tab order: old password, new password, repeat, save, then exit.
        /// </summary>
        private void newpassword_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: this.Close();
                    break;

                case Keys.Enter: SendKeys.Send("{tab}");
                    break;
            }
        }
        private void newpassword_Shown(object sender, EventArgs e)
        {
            // If the check returns false, the form shows an error and closes before any field is
            // filled, and the return skips the rest of this handler.
            if (!mainclass.cup(91))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
                return;
            }
            // The name box is read-only and not a tab stop, so it only shows whose password is
            // being changed. The password boxes are cleared each time the form is shown.
            tb_nam.Text = rpti.curusernam();
            tb_oldpas.Text = "";
            tb_pas.Text = "";  
            tb_pas2.Text = ""; 

        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            // Every box is trimmed before it is tested or hashed. A box holding only spaces
            // therefore counts as empty, and " abc " is treated as "abc".
            if (string.IsNullOrEmpty(tb_oldpas.Text.Trim()))
            {
                MessageBox.Show("رمز عبور قبل را وارد کنید", "نرم افزارحسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_oldpas.Focus(); return;
            }

            if (string.IsNullOrEmpty(tb_pas.Text.Trim()))
            {
                MessageBox.Show("رمز عبور جدید بی ارزش است", "نرم افزارحسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_pas.Focus(); return;
            }
            if (string.IsNullOrEmpty(tb_pas2.Text.Trim()))
            {
                MessageBox.Show("تکرار رمز عبور جدید بی ارزش است ", "نرم افزارحسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_pas2.Focus(); return;
            }
            rpti.userset();
            // This compares the trimmed values, so "abc " and "abc" match. rpti.userset() has
            // already run even when this check fails. On a mismatch, focus stays where it is and
            // nothing is sent to the database.
            if (tb_pas.Text.Trim() != tb_pas2.Text.Trim())
            {
                MessageBox.Show("رمز عبور جديد با تكرار آن متفاوت است", "نرم افزارحسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            int me = rpti.curuserid();
            // Only the hash of the old password is sent, and the procedure checks it against user
            // id me.
            string tmppass = Security.Hash(tb_oldpas.Text.Trim());
            #region check

            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "chkpassword_sp";
                // CommandTimeout is measured in seconds, so 15000 allows about four hours before
                // the call times out.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@idt", me);
                cmd.Parameters.AddWithValue("@password", tmppass);

                // AddWithValue with 0 gives the parameter an int type, which is why its value can
                // be cast straight to int after the call. A non-zero result means the old password
                // was rejected.
                SqlParameter parameter = cmd.Parameters.AddWithValue("@error", 0);
                parameter.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                int error = (int)cmd.Parameters["@error"].Value;
                if (error != 0)
                {
                    MessageBox.Show("رمز قبلي صحيح نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // This return leaves before the update region runs, and the finally block
                    // still closes the connection.
                    return;
                }
            }
            catch (SqlException se)
            {
                MessageBox.Show("اشكال در بررسي كلمه عبور " + se.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chkpassword_sp", se.Message.setlenformsg(), "0");
                return;
            }
            catch (Exception ex)
            {
                // Failures that are not SQL errors are only logged, with no message to the user,
                // and the update is skipped.
                run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", ex.Message.setlenformsg(), "");
                return;
            }
            finally { conn.Close(); }
            #endregion
            // This point is reached only when verification returned 0 without throwing.
            string newpass = Security.Hash(tb_pas.Text.Trim());//رمز جدید
            #region update
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "newpassword_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@idt", me);
                cmd.Parameters.AddWithValue("@password", newpass);

                SqlParameter parameter = cmd.Parameters.AddWithValue("@error", 0);
                parameter.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                int error2 = (int)cmd.Parameters["@error"].Value;
                // A result of 0 means the new hash was stored, and the form closes. Any other
                // value leaves the form open with the entered text, so the user can try again.
                if (error2 == 0)
                {
                    MessageBox.Show("رمز جديد جايگزين شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.Close();
                    return;
                }
                else
                {
                    MessageBox.Show("رمز جديد ثبت نشد!!!!", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
            }
            catch (SqlException se)
            {
                MessageBox.Show("اشكال در ثبت كلمه عبور جديد" + se.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "newpassword_sp", se.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", ex.Message.setlenformsg(), "");
            }
            finally { conn.Close(); }
            #endregion
        }

        /// <summary>
        /// These per-box handlers repeat the form-level Enter-to-Tab mapping on each text box.
        /// </summary>
        private void tb_nam_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) SendKeys.Send("{tab}");
        }
        private void tb_pas_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) SendKeys.Send("{tab}");
        }
        private void tb_pas2_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) SendKeys.Send("{tab}");
        }
        private void tb_oldpas_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) SendKeys.Send("{tab}");
        }
        /// <summary>
        /// In the right-to-left layout, save sits to the right of exit, so Left moves to exit and
        /// Right goes back to the repeat box. Setting IsInputKey delivers the arrow to the control
        /// as input instead of treating it as a dialog navigation key.
        /// </summary>
        private void bt_sabt_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                bt_exit.Focus(); e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                tb_pas2.Focus(); e.IsInputKey = true;
            }
        }
        /// <summary>
        /// Left from exit wraps around to the old-password box, which has TabIndex 0, and Right
        /// returns to save.
        /// </summary>
        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                tb_oldpas.Focus(); e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                bt_sabt.Focus(); e.IsInputKey = true;
            }
        }
        /// <summary>
        /// Each text box passes both the sender and itself to myclass.s on enter and leave, while
        /// the buttons pass only themselves to btn_e and btn_l.
        /// </summary>
        private void tb_nam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender); myclass.s.tb_e(tb_nam);
        }
        private void tb_nam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender); myclass.s.tb_l(tb_nam);
        }

        private void tb_oldpas_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender); myclass.s.tb_e(tb_oldpas);
        }
        private void tb_oldpas_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender); myclass.s.leave(sender);
            myclass.s.tb_l(tb_oldpas);
        }
        private void tb_pas_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender); myclass.s.tb_e(tb_pas);
        }
        private void tb_pas_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_l(tb_pas);
        }
        private void tb_pas2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender); myclass.s.tb_e(tb_pas2);
        }
        private void tb_pas2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_l(tb_pas2);
        }
        private void bt_sabt_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_sabt);
        }
        private void bt_sabt_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_sabt);
        }
        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_exit);
        }
        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_exit);
        }
        private void newpassword_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);

        }
        private void newpassword_Leave(object sender, EventArgs e)
        {
        }
        private void newpassword_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
        /// <summary>
        /// FormClosing fires before FormClosed, so save_form_setting runs on this form before
        /// frm_close is called.
        /// </summary>
        private void newpassword_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }
        private void newpassword_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }
}
