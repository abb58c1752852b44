/*
 * A form that marks one user as deleted by setting stut to 1 rather than removing the row. On load
 * the combo box is filled with the id and nam of every users row whose stut is 0. Opening the form
 * is gated by mainclass.cup(73), and pressing delete is gated by mainclass.cup(72). The delete
 * click then resolves the typed name to a single id, refuses the current user and any id
 * run_sp.chk_permis_delete_user rejects, writes the new stut and ver, and reloads the list.
 * Closing saves settings through myclass.s before the closed handler runs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using CYVELIN.myclass;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI;

using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Win;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Preview;
using Stimulsoft.Report.Export;
using Janus.Windows.EditControls;

namespace CYVELIN
{
    public class DeleteUser : orginal1
    {
        private UIButton btnDel;
        private UIButton btnCancel;
        /// <summary>
        /// Bound in fill_cmb_user to the users table, with nam as the shown text and id as
        /// SelectedValue, which the delete click compares with the current user's id.
        /// </summary>
        private UIComboBox cmb_user;
        private UIButton btn_help;
        private System.ComponentModel.IContainer components=null;
        public DeleteUser()
        {
            InitializeComponent();
        }
        /// <summary>
        /// fill_cmb_user runs before myclass.s.frm_load, so the list is already bound when that
        /// call sees the form.
        /// </summary>
        private void DeleteUser_Load(object sender, EventArgs e)
        {
            fill_cmb_user();
            myclass.s.frm_load(this);
        }
        private void fill_cmb_user()
        {
            // Only rows with stut 0 are listed, and this is the same flag the delete sets to 1.
            // That is why reloading after a delete drops the user from the list.
            SqlCommand cmd = new SqlCommand("select id,nam from users where stut=0", mainclass.ConnectionString2());
            cmd.Connection.Open();
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            // Fill runs on the connection opened above and leaves it open, so the Close below is
            // what releases it.
            da.Fill(ds);
            cmb_user.DataSource = ds.Tables[0];
            cmb_user.DisplayMember = "nam";
            cmb_user.ValueMember = "id";
            // Clearing the selection leaves the text empty, so the delete click stops at its
            // empty-name check until a user is chosen.
            cmb_user.SelectedIndex = -1;
            cmd.Connection.Close();
            cmd.Dispose();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void DeleteUser_Shown(object sender, EventArgs e)
        {
            // The permission check runs in Shown, after Load has already queried and bound the
            // user list. Closing from here ends the form before any input is taken.
            if (mainclass.cup(73) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
                return;
            }
        }
        private void btnDel_Click(object sender, EventArgs e)
        {
            // Failing this check closes the whole form, not just the delete attempt.
            if (mainclass.cup(72) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
                return;
            }
            if (string.IsNullOrEmpty(cmb_user.Text.Trim()))
            {
                MessageBox.Show("ابتدا نام كاربر را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_user.Focus();
                return;
            }
            try
            {
                // Both sides are compared as strings. For example, a selected id of 5 and a
                // current user id of 5 both give "5" and match.
                if (cmb_user.SelectedValue.ToString() == rpti.curuserid().ToString())
                {
                    MessageBox.Show("شما نمي توانيد كاربر فعلي را حذف كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // The count uses the trimmed name and ignores stut, so already deleted users are
                // counted too. Any count other than exactly 1, whether 0 or a duplicate name,
                // falls to the else branch.
                SqlCommand cmd =new SqlCommand("select count(id) from users where ltrim(rtrim(nam))=@nam", mainclass.ConnectionString2());
                cmd.Parameters.AddWithValue("@nam", cmb_user.Text.Trim());
                cmd.Connection.Open();
                int id_count = Convert.ToInt32(cmd.ExecuteScalar());
                cmd.Connection.Close();
                if (id_count == 1)
                {
                    // This second lookup runs only once the name is known to be unique, so
                    // ExecuteScalar returns that single id.
                    SqlCommand cmd1 = new SqlCommand("select id from users where ltrim(rtrim(nam))=@nam", mainclass.ConnectionString2());
                    cmd1.Parameters.AddWithValue("@nam", cmb_user.Text.Trim());
                    cmd1.Connection.Open();
                    int uid = Convert.ToInt32(cmd1.ExecuteScalar());
                    cmd1.Connection.Close();
                    if (run_sp.chk_permis_delete_user(uid) == false)
                    {
                        MessageBox.Show("شما نمي توانيد این کاربر را حذف كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    // The new ver is Dmax's result for column ver of users plus one. For example,
                    // 41 becomes 42. Because of checked, an overflow throws OverflowException,
                    // which the general catch logs without showing a message.
                    long maxver = mainclass.Dmax("ver", "users", "");
                    maxver = checked(maxver + 1);
                    // This is a soft delete: the row stays, and only stut and ver change for the
                    // resolved id.
                    SqlCommand cmd2 = new SqlCommand("update users set stut=1,ver=@ver where id=@userid", mainclass.ConnectionString2());
                    cmd2.Parameters.AddWithValue("@userid", uid);
                    cmd2.Parameters.AddWithValue("@ver",maxver);
                    cmd2.Connection.Open();
                    cmd2.ExecuteNonQuery();
                    cmd2.Connection.Close();
                    MessageBox.Show("كاربر مورد نظر حذف شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // Rebinding the list removes the user just marked, since the query keeps only
                    // stut 0.
                    fill_cmb_user();
                }
                else
                    MessageBox.Show("كاربري با اين نام موجود نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            catch (SqlException er)
            {
                MessageBox.Show(er.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // SQL errors are both shown and logged, with "0" as the last argument.
                run_sp.set_exception_log(this.Name, "no_sp,btnDel_Click()", er.Message.setlenformsg(), "0");
            }
            catch (Exception er)
            {
                // Any other exception is only logged, with an empty last argument, and the user
                // sees nothing.
                run_sp.set_exception_log(this.Name, "no_sp,btnDel_Click()", er.Message.setlenformsg(), "");
            }

        }
        private void DeleteUser_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Enter:
                    // Enter sends a Tab keystroke, so focus moves to the next control in tab
                    // order.
                    SendKeys.Send("{tab}");
                    break;
            }
        }
        private void btnDel_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Left and Right arrows move focus among the three controls by hand. Left goes from
            // delete to cancel to the combo, and Right goes the other way. Setting IsInputKey
            // marks the arrow as an input key for the button rather than a dialog navigation key.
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
             CYVELIN.myclass.s.frm_close(this);
        }

        /// <summary>
        /// Settings are saved in FormClosing, which runs before FormClosed calls frm_close.
        /// </summary>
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
            this.ResumeLayout();
        }

        private void cmb_user_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Suppressing the key press keeps the combo box from acting on Enter itself before
                // the Tab moves focus on.
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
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
            this.btnDel.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btnDel.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btnDel.Location = new System.Drawing.Point(366, 144);
            this.btnDel.Name = "btnDel";
            this.btnDel.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.btnDel.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnDel.Size = new System.Drawing.Size(51, 56);
            this.btnDel.TabIndex = 0;
            this.btnDel.Tag = "de";
            this.btnDel.Text = "حذف";
            this.btnDel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            this.btnDel.Enter += new System.EventHandler(this.btnDel_Enter);
            this.btnDel.Leave += new System.EventHandler(this.btnDel_Leave);
            this.btnDel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btnDel_PreviewKeyDown);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btnCancel.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btnCancel.Location = new System.Drawing.Point(315, 144);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.btnCancel.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnCancel.Size = new System.Drawing.Size(51, 56);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Tag = "ca";
            this.btnCancel.Text = "انصراف";
            this.btnCancel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnCancel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btnCancel_PreviewKeyDown);
            // 
            // cmb_user
            // 
            this.cmb_user.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_user.BorderStyle = Janus.Windows.UI.BorderStyle.FixedSingle;
            this.cmb_user.Location = new System.Drawing.Point(193, 117);
            this.cmb_user.Name = "cmb_user";
            this.cmb_user.Size = new System.Drawing.Size(225, 21);
            this.cmb_user.TabIndex = 4;
            this.cmb_user.Tag = "label1,se";
            this.cmb_user.Enter += new System.EventHandler(this.cmb_user_Enter);
            this.cmb_user.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_user_KeyDown);
            this.cmb_user.Leave += new System.EventHandler(this.cmb_user_Leave);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(18, 144);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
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
            this.ClientSize = new System.Drawing.Size(428, 242);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.cmb_user);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnDel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeleteUser";
            this.Text = "حذف كاربر";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DeleteUser_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DeleteUser_FormClosed);
            this.Load += new System.EventHandler(this.DeleteUser_Load);
            this.Shown += new System.EventHandler(this.DeleteUser_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DeleteUser_KeyDown);
            this.Leave += new System.EventHandler(this.DeleteUser_Leave);
            this.Resize += new System.EventHandler(this.DeleteUser_Resize);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
