/*
 * Lets the user pick an account from a combo box of users rows whose stut is 0, then sets that
 * row's stut to 1 so it drops out of the list on the next reload. Load fills the combo, Shown
 * checks mainclass.cup(73), and every delete click checks mainclass.cup(72); a false result shows
 * an error and closes the form. A delete first refuses the selected value equal to
 * rpti.curuserid(), then needs exactly one users row with the trimmed name, then needs
 * run_sp.chk_permis_delete_user to accept that id, and only then runs the update and refills the
 * combo. Each query opens its own connection from mainclass.ConnectionString2() and closes it
 * straight after.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;

#endregion

namespace CYVELIN
{
    public class DeleteUser : orginal1
    {
        /// <summary>
        /// These controls are created and wired to their handlers in InitializeComponent, which the
        /// constructor calls before any event can fire.
        /// </summary>
        private Janus.Windows.EditControls.UIButton btnDel;
        private Janus.Windows.EditControls.UIButton btnCancel;
        private Janus.Windows.EditControls.UIComboBox cmb_user;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.ComponentModel.IContainer components = null;

        public DeleteUser()
        {
            InitializeComponent();
        }

        private void DeleteUser_Load(object sender, EventArgs e)
        {
            // The combo is filled before myclass.s.frm_load runs, so the data is there even if the
            // Shown check then closes the form.
            fill_cmb_user();
            myclass.s.frm_load(this);
        }

        private void fill_cmb_user()
        {
            // Only rows with stut=0 are listed, so a row set to 1 by btnDel_Click disappears when
            // this runs again.
            var cmduser =
                new System.Data.SqlClient.SqlCommand("select id,nam from users where stut=0",
                    mainclass.ConnectionString2());
            cmduser.Connection.Open();
            var dsuser = new DataSet();
            var daluser = new System.Data.SqlClient.SqlDataAdapter(cmduser);
            daluser.Fill(dsuser);
            cmb_user.DataSource = dsuser.Tables[0];
            cmb_user.DisplayMember = "nam";
            cmb_user.ValueMember = "id";
            // Index -1 leaves the combo empty after each fill, so the delete button needs a new
            // choice or typed name.
            cmb_user.SelectedIndex = -1;
            cmduser.Connection.Close();
            cmduser.Dispose();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void DeleteUser_Shown(object sender, EventArgs e)
        {
            // This runs after Load, so the form is already filled and visible when a false result
            // closes it.
            if (mainclass.cup(73) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // The check is repeated on every click, separate from the one in DeleteUser_Shown.
            if (mainclass.cup(72) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
            }
            else if (string.IsNullOrEmpty(cmb_user.Text.Trim()))
            {
                MessageBox.Show("ابتدا نام كاربر را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_user.Focus();
            }
            else
            {
                try
                {
                    // SelectedValue is compared as a string; typed text with no selection gives an
                    // empty string, which only matches an empty current id, and the name lookup
                    // below then decides.
                    if (Convert.ToString(cmb_user.SelectedValue) == rpti.curuserid().ToString())
                    {
                        MessageBox.Show("شما نمي توانيد كاربر فعلي را حذف كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    // The count covers every users row whatever its stut, with both sides trimmed.
                    // For example, an active row named "Ali" plus a stut=1 row also named "Ali"
                    // gives 2, so the not-found message is shown and nothing is updated.
                    var cmdcount =
                        new System.Data.SqlClient.SqlCommand(
                            "select count(id) from users where ltrim(rtrim(nam))=@nam",
                            mainclass.ConnectionString2());
                    cmdcount.Parameters.AddWithValue("@nam", cmb_user.Text.Trim());
                    cmdcount.Connection.Open();
                    var resultcount = Convert.ToInt32(cmdcount.ExecuteScalar());
                    cmdcount.Connection.Close();
                    // Zero or several matches both go to the else branch; only a single match is
                    // updated.
                    if (resultcount == 1)
                    {
                        var cmdid =
                            new System.Data.SqlClient.SqlCommand("select id from users where ltrim(rtrim(nam))=@nam",
                                mainclass.ConnectionString2());
                        cmdid.Parameters.AddWithValue("@nam", cmb_user.Text.Trim());
                        cmdid.Connection.Open();
                        // Since exactly one row matched, this scalar is that row's id.
                        var userid = Convert.ToInt32(cmdid.ExecuteScalar());
                        cmdid.Connection.Close();
                        // When this check returns false the method returns before any update, so
                        // the row stays as it was.
                        if (!run_sp.chk_permis_delete_user(userid))
                        {
                            MessageBox.Show("شما نمي توانيد این کاربر را حذف كنيد", "نرم افزار حسابداري صبا",
                                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
                            return;
                        }
                        // The row is kept and only stut changes; fill_cmb_user then reloads the
                        // list without it.
                        var cmdupdate = new System.Data.SqlClient.SqlCommand("update users set stut=1 where id=@userid",
                            mainclass.ConnectionString2());
                        cmdupdate.Parameters.AddWithValue("@userid", userid);
                        cmdupdate.Connection.Open();
                        cmdupdate.ExecuteNonQuery();
                        cmdupdate.Connection.Close();
                        MessageBox.Show("كاربر مورد نظر حذف شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                            MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        fill_cmb_user();
                    }
                    else
                    {
                        MessageBox.Show("كاربري با اين نام موجود نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    // SQL errors are shown to the user and logged with "0" as the last argument.
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "no_sp,btnDel_Click()",
                        ex.Message.setlenformsg(), "0");
                }
                catch (Exception ex)
                {
                    // Other exceptions are only logged, with an empty last argument, and no
                    // message is shown.
                    run_sp.set_exception_log(Name, "no_sp,btnDel_Click()",
                        ex.Message.setlenformsg(), "");
                }
            }
        }

        private void DeleteUser_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form; Return is turned into a Tab so focus moves to the next
            // control.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Return:
                    SendKeys.Send("{tab}");
                    break;
            }
        }

        private void btnDel_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Left goes from delete to cancel and Right goes to the combo; IsInputKey=true lets
            // the arrow key reach the control as an input key.
            if (e.KeyCode == Keys.Left)
            {
                btnCancel.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                cmb_user.Focus();
                e.IsInputKey = true;
            }
        }

        private void btnCancel_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // This mirrors btnDel_PreviewKeyDown: Left goes to the combo, Right goes back to
            // delete.
            if (e.KeyCode == Keys.Left)
            {
                cmb_user.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                btnDel.Focus();
                e.IsInputKey = true;
            }
        }

        private void btnDel_Enter(object sender, EventArgs e)
        {
        }

        private void btnDel_Leave(object sender, EventArgs e)
        {
        }

        private void btnCancel_Enter(object sender, EventArgs e)
        {
        }

        private void btnCancel_Leave(object sender, EventArgs e)
        {
        }

        private void DeleteUser_Leave(object sender, EventArgs e)
        {
        }

        private void DeleteUser_FormClosed(object sender, FormClosedEventArgs e)
        {
            // FormClosing runs before FormClosed, so save_form_setting has already run when
            // frm_close is called.
            myclass.s.frm_close(this);
        }

        private void DeleteUser_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void cmb_user_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_user_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void DeleteUser_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnDel = new Janus.Windows.EditControls.UIButton();
            this.btnCancel = new Janus.Windows.EditControls.UIButton();
            this.cmb_user = new Janus.Windows.EditControls.UIComboBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.SuspendLayout();
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.btnDel.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btnDel.Location = new System.Drawing.Point(312, 144);
            this.btnDel.Name = "btnDel";
            this.btnDel.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btnDel.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnDel.Size = new System.Drawing.Size(51, 56);
            this.btnDel.TabIndex = 0;
            this.btnDel.Tag = "de";
            this.btnDel.Text = "حذف";
            this.btnDel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnDel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btnDel_PreviewKeyDown);
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            this.btnDel.Leave += new System.EventHandler(this.btnDel_Leave);
            this.btnDel.Enter += new System.EventHandler(this.btnDel_Enter);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.btnCancel.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btnCancel.Location = new System.Drawing.Point(261, 144);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btnCancel.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnCancel.Size = new System.Drawing.Size(51, 56);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Tag = "ca";
            this.btnCancel.Text = "انصراف";
            this.btnCancel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnCancel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btnCancel_PreviewKeyDown);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnCancel_Enter);
            // 
            // cmb_user
            // 
            this.cmb_user.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_user.BorderStyle = Janus.Windows.UI.BorderStyle.FixedSingle;
            this.cmb_user.Location = new System.Drawing.Point(139, 117);
            this.cmb_user.Name = "cmb_user";
            this.cmb_user.Size = new System.Drawing.Size(225, 21);
            this.cmb_user.TabIndex = 4;
            this.cmb_user.Tag = "label1,se";
            this.cmb_user.Leave += new System.EventHandler(this.cmb_user_Leave);
            this.cmb_user.Enter += new System.EventHandler(this.cmb_user_Enter);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(18, 144);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(51, 56);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 7;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // DeleteUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(459, 242);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.cmb_user);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnDel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeleteUser";
            this.Text = "حذف كاربر";
            this.Load += new System.EventHandler(this.DeleteUser_Load);
            this.Shown += new System.EventHandler(this.DeleteUser_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DeleteUser_FormClosed);
            this.Leave += new System.EventHandler(this.DeleteUser_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DeleteUser_FormClosing);
            this.Resize += new System.EventHandler(this.DeleteUser_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DeleteUser_KeyDown);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when disposing is true and it is non-null; base.Dispose
            // runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
