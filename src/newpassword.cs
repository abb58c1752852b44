/*
 * Shows a dialog in which the current user changes their password. When the form is shown, it
 * checks a permission through mainclass.cup and fills the read-only name box. The save button then
 * checks the three password boxes and verifies the hashed old password with chkpassword_sp. Only
 * when that returns 0 in @error does it store the hashed new password with newpassword_sp. Both
 * database steps share one connection field, which each step opens and closes in turn, while key
 * and focus handlers control keyboard movement and hand each control to shared styling helpers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX.EditControls;

namespace CYVELIN
{
    /// <summary>
    /// Tab order runs old password (0), new password (1), repeat (2), save (3), exit (4); the name
    /// box is read-only and has TabStop off, so focus skips it.
    /// </summary>
    public class newpassword : Form
    {
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private EditBox tb_pas;
        private Label label2;
        private Label label1;
        private EditBox tb_nam;
        private EditBox tb_pas2;
        private Label label3;
        private EditBox tb_oldpas;
        private Label label4;
        private Janus.Windows.EditControls.UIButton btn_help;
        /// <summary>
        /// Holds designer components and is released only in Dispose.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// One connection per form instance, built from mainclass.ConString() when the form is
        /// constructed and reused by both stored-procedure calls in bt_sabt_Click.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());

        public newpassword()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Escape closes the form and Return is turned into a Tab press, which moves focus to the
        /// next control in tab order.
        /// </summary>
        private void newpassword_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: Close();
                    break;
                case Keys.Return: SendKeys.Send("{tab}");
                    break;
            }
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs the whole change in a fixed order: empty checks, match check, old-password check,
        /// then the write; each failing step returns before any later step runs, so the new
        /// password is written only after the old one was accepted.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            // Text is trimmed before the check, so a box holding only spaces, e.g. "   ", counts
            // as empty and focus goes back to that box.
            if (string.IsNullOrEmpty(tb_oldpas.Text.Trim()))
            {
                MessageBox.Show("رمز عبور قبل را وارد کنید", "نرم افزارحسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_oldpas.Focus(); return;
            }
            if (string.IsNullOrEmpty(tb_pas.Text.Trim()))
            {
                MessageBox.Show("رمز عبور جدید بی ارزش است", "نرم افزارحسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_pas.Focus(); return;
            }
            if (string.IsNullOrEmpty(tb_pas2.Text.Trim()))
            {
                MessageBox.Show("تکرار رمز عبور جدید بی ارزش است ", "نرم افزارحسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_pas2.Focus(); return;
            }

            rpti.userset();
            // Both entries are compared after trimming, so "abc" and "abc " count as equal and the
            // hashed value is built from "abc".
            if (tb_pas.Text.Trim() != tb_pas2.Text.Trim())
            {
                MessageBox.Show("رمز عبور جديد با تكرار آن متفاوت است", "نرم افزارحسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            int idt = rpti.curuserid();
            // Only the hash of the trimmed old password is sent to the database, never the typed
            // text.
            string passbef = Security.Hash(tb_oldpas.Text.Trim());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "chkpassword_sp";
                // CommandTimeout is measured in seconds.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@idt", idt);
                cmd.Parameters.AddWithValue("@password", passbef);
                // AddWithValue with 0 types the parameter as int; marking it Output lets the
                // procedure set it, and its Value is read back after ExecuteNonQuery.
                SqlParameter prm = cmd.Parameters.AddWithValue("@error", 0);
                prm.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int error = (int)cmd.Parameters["@error"].Value;
                // Any nonzero @error means the old password was not accepted; the return still
                // passes through finally, so the connection is closed.
                if (error != 0)
                {
                    MessageBox.Show("رمز قبلي صحيح نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            }
            catch (SqlException er)
            {
                // A database error is shown to the user and also logged under the procedure name;
                // the return stops the new password from being written.
                MessageBox.Show("اشكال در بررسي كلمه عبور " + er.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chkpassword_sp", er.Message.setlenformsg(), "0");
                return;
            }
            catch (Exception err)
            {
                // Any other exception is logged without a message box and also ends the change.
                run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", err.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                // Closing here leaves the shared connection ready for the second Open below;
                // without it that Open would fail on an already-open connection.
                conn.Close();
            }

            string passaf = Security.Hash(tb_pas.Text.Trim());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "newpassword_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@idt", idt);
                cmd.Parameters.AddWithValue("@password", passaf);
                SqlParameter prm = cmd.Parameters.AddWithValue("@error", 0);
                prm.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int error = (int)cmd.Parameters["@error"].Value;
                // 0 means the new password was stored, and the form closes; any other value leaves
                // the form open so the user can try again.
                if (error == 0)
                {
                    MessageBox.Show("رمز جديد جايگزين شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.Close();
                }
                else
                    MessageBox.Show("رمز جديد ثبت نشد!!!!", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            catch (SqlException er)
            {
                MessageBox.Show("اشكال در ثبت كلمه عبور جديد" + er.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "newpassword_sp", er.Message.setlenformsg(), "0");
            }
            catch (Exception err)
            {
                run_sp.set_exception_log(this.Name,"no_sp,bt_sabt_Click()", err.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Each text box turns Return into Tab and sets SuppressKeyPress, so the Enter key itself
        /// never reaches the box.
        /// </summary>
        private void tb_nam_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void tb_pas_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void tb_pas2_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void tb_oldpas_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// The exit button sits to the left of save, so Left moves to exit and Right moves back to
        /// the repeat box; IsInputKey makes the arrow arrive as a normal key rather than being
        /// taken for dialog navigation.
        /// </summary>
        private void bt_sabt_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left) { bt_exit.Focus(); e.IsInputKey = true; }
            if (e.KeyCode == Keys.Right) { tb_pas2.Focus(); e.IsInputKey = true; }
        }

        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Left from exit wraps round to the first input, the old-password box.
            if (e.KeyCode == Keys.Left) { tb_oldpas.Focus(); e.IsInputKey = true; }
            if (e.KeyCode == Keys.Right) { bt_sabt.Focus(); e.IsInputKey = true; }
        }

        /// <summary>
        /// Runs on each showing: without permission the form closes at once, otherwise the user
        /// name is filled in and all three password boxes are cleared.
        /// </summary>
        private void newpassword_Shown(object sender, EventArgs e)
        {
            if (!mainclass.cup(91))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); this.Close(); return;
            }
            else
            {
                tb_nam.Text = rpti.curusernam();
                tb_oldpas.Text = "";
                tb_pas.Text = "";
                tb_pas2.Text = "";
            }
        }

        #region coloring
        /// <summary>
        /// Each focus handler passes the sender and its own control to the shared styling helpers;
        /// enter and leave calls come in pairs for every box and button.
        /// </summary>
        private void tb_nam_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_e(tb_nam);
        }
        private void tb_nam_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_l(tb_nam);
        }

        private void tb_oldpas_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_e(tb_oldpas);
        }
        private void tb_oldpas_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_l(tb_oldpas);
        }

        private void tb_pas_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_e(tb_pas);
        }
        private void tb_pas_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_l(tb_pas);
        }

        private void tb_pas2_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_e(tb_pas2);
        }
        private void tb_pas2_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_l(tb_pas2);
        }

        private void bt_sabt_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(bt_sabt);
        }
        private void bt_sabt_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(bt_sabt);
        }
        private void bt_exit_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(bt_exit);
        }
        private void bt_exit_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(bt_exit);
        }

        #endregion

        private void newpassword_Load(object sender, EventArgs e)
        {
            // Hands the form to the shared load helper before it is first shown.
            CYVELIN.myclass.s.frm_load(this);
        }
        private void newpassword_Leave(object sender, EventArgs e)
        {
        }
        private void newpassword_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }
        private void newpassword_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormClosing fires before FormClosed, so the settings are saved before frm_close
            // runs.
            CYVELIN.myclass.s.save_form_setting(this);
        }
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void newpassword_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// CancelButton is set to bt_exit, whose DialogResult is Cancel, so Escape also closes the
        /// form through that button; the three password boxes mask input with '*'.
        /// </summary>
        private void InitializeComponent()
        {
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.tb_pas = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_nam = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_pas2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_oldpas = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.SuspendLayout();
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_exit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_exit.ImageHorizontalAlignment = (Janus.Windows.EditControls.ImageHorizontalAlignment)1;
            this.bt_exit.ImageVerticalAlignment = (Janus.Windows.EditControls.ImageVerticalAlignment)4;
            this.bt_exit.Location = new System.Drawing.Point(196, 157);
            this.bt_exit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 4;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = (Janus.Windows.UI.VisualStyle)5;
            this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_exit_PreviewKeyDown);
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_sabt.ImageHorizontalAlignment = (Janus.Windows.EditControls.ImageHorizontalAlignment)1;
            this.bt_sabt.ImageVerticalAlignment = (Janus.Windows.EditControls.ImageVerticalAlignment)4;
            this.bt_sabt.Location = new System.Drawing.Point(256, 157);
            this.bt_sabt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 3;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.VisualStyle = (Janus.Windows.UI.VisualStyle)5;
            this.bt_sabt.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_sabt_PreviewKeyDown);
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            this.bt_sabt.Leave += new System.EventHandler(this.bt_sabt_Leave);
            this.bt_sabt.Enter += new System.EventHandler(this.bt_sabt_Enter);
            // 
            // tb_pas
            // 
            this.tb_pas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_pas.BorderStyle = (Janus.Windows.GridEX.BorderStyle)1;
            this.tb_pas.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_pas.Location = new System.Drawing.Point(33, 86);
            this.tb_pas.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tb_pas.Name = "tb_pas";
            this.tb_pas.PasswordChar = '*';
            this.tb_pas.Size = new System.Drawing.Size(180, 22);
            this.tb_pas.TabIndex = 1;
            this.tb_pas.Tag = "label2,in";
            this.tb_pas.TextAlignment = (Janus.Windows.GridEX.TextAlignment)1;
            this.tb_pas.Leave += new System.EventHandler(this.tb_pas_Leave);
            this.tb_pas.Enter += new System.EventHandler(this.tb_pas_Enter);
            this.tb_pas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_pas_KeyDown_1);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(234, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 14);
            this.label2.TabIndex = 41;
            this.label2.Text = "واژه عبور جديد:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(253, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 40;
            this.label1.Text = "كاربر جاري:";
            // 
            // tb_nam
            // 
            this.tb_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_nam.BackColor = System.Drawing.SystemColors.MenuBar;
            this.tb_nam.BorderStyle = (Janus.Windows.GridEX.BorderStyle)1;
            this.tb_nam.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_nam.Location = new System.Drawing.Point(33, 5);
            this.tb_nam.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tb_nam.Name = "tb_nam";
            this.tb_nam.ReadOnly = true;
            this.tb_nam.Size = new System.Drawing.Size(180, 22);
            this.tb_nam.TabIndex = 39;
            this.tb_nam.TabStop = false;
            this.tb_nam.Tag = "label1,ou";
            this.tb_nam.TextAlignment = (Janus.Windows.GridEX.TextAlignment)1;
            this.tb_nam.Leave += new System.EventHandler(this.tb_nam_Leave);
            this.tb_nam.Enter += new System.EventHandler(this.tb_nam_Enter);
            this.tb_nam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_nam_KeyDown_1);
            // 
            // tb_pas2
            // 
            this.tb_pas2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_pas2.BorderStyle = (Janus.Windows.GridEX.BorderStyle)1;
            this.tb_pas2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_pas2.Location = new System.Drawing.Point(33, 126);
            this.tb_pas2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tb_pas2.Name = "tb_pas2";
            this.tb_pas2.PasswordChar = '*';
            this.tb_pas2.Size = new System.Drawing.Size(180, 22);
            this.tb_pas2.TabIndex = 2;
            this.tb_pas2.Tag = "label3,in";
            this.tb_pas2.TextAlignment = (Janus.Windows.GridEX.TextAlignment)1;
            this.tb_pas2.Leave += new System.EventHandler(this.tb_pas2_Leave);
            this.tb_pas2.Enter += new System.EventHandler(this.tb_pas2_Enter);
            this.tb_pas2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_pas2_KeyDown_1);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(237, 130);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 14);
            this.label3.TabIndex = 45;
            this.label3.Text = "واژه عبور جديد:";
            // 
            // tb_oldpas
            // 
            this.tb_oldpas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_oldpas.BorderStyle = (Janus.Windows.GridEX.BorderStyle)1;
            this.tb_oldpas.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_oldpas.Location = new System.Drawing.Point(33, 46);
            this.tb_oldpas.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tb_oldpas.Name = "tb_oldpas";
            this.tb_oldpas.PasswordChar = '*';
            this.tb_oldpas.Size = new System.Drawing.Size(180, 22);
            this.tb_oldpas.TabIndex = 0;
            this.tb_oldpas.Tag = "label4,in";
            this.tb_oldpas.TextAlignment = (Janus.Windows.GridEX.TextAlignment)1;
            this.tb_oldpas.Leave += new System.EventHandler(this.tb_oldpas_Leave);
            this.tb_oldpas.Enter += new System.EventHandler(this.tb_oldpas_Enter);
            this.tb_oldpas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_oldpas_KeyDown_1);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(234, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 14);
            this.label4.TabIndex = 47;
            this.label4.Text = "واژه عبور قبلي:";
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = (Janus.Windows.EditControls.ImageHorizontalAlignment)1;
            this.btn_help.ImageVerticalAlignment = (Janus.Windows.EditControls.ImageVerticalAlignment)4;
            this.btn_help.Location = new System.Drawing.Point(12, 157);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 48;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = (Janus.Windows.UI.VisualStyle)5;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // newpassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_exit;
            this.ClientSize = new System.Drawing.Size(328, 223);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.tb_oldpas);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tb_pas2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.tb_pas);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_nam);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "newpassword";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تغيير رمز";
            this.Load += new System.EventHandler(this.newpassword_Load);
            this.Shown += new System.EventHandler(this.newpassword_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.newpassword_FormClosed);
            this.Leave += new System.EventHandler(this.newpassword_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.newpassword_FormClosing);
            this.Resize += new System.EventHandler(this.newpassword_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.newpassword_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
