/*
 * A small dialog derived from orginal1, with a caption label, one combo box and delete, exit and
 * help buttons. Its lifecycle events go to the shared myclass.s helper. Load goes to frm_load, the
 * form's Leave to frm_close, and FormClosing to save_form_setting. The combo box forwards focus
 * Enter and Leave to that helper's enter and leave. The help button hands the form itself to
 * helpsaba.show.
 */
using Janus.Windows.EditControls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CYVELIN
{
    public class printchk_delete : orginal1
    {
        public printchk_delete()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the combo box reports focus changes to the helper. The delete and exit buttons have
        /// Enter and Leave handlers wired, but their bodies are empty.
        /// </summary>
        private void cb_onvan_printchk_delete_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cb_onvan_printchk_delete_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void bt_hazf_printchk_delete_Enter(object sender, EventArgs e)
        {
        }

        private void bt_hazf_printchk_delete_Leave(object sender, EventArgs e)
        {
        }

        private void bt_exit_printchk_delete_Enter(object sender, EventArgs e)
        {
        }

        private void bt_exit_printchk_delete_Leave(object sender, EventArgs e)
        {
        }

        private void printchk_delete_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
        }

        private void printchk_delete_Leave(object sender, EventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void printchk_delete_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Calls ResumeLayout on each resize, so any layout queued while layout was suspended is
        /// applied then.
        /// </summary>
        private void printchk_delete_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            cb_onvan_printchk_delete = new UIComboBox();
            bt_hazf_printchk_delete = new UIButton();
            bt_exit_printchk_delete = new UIButton();
            btn_help = new UIButton();
            SuspendLayout();
            label1.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            label1.AutoSize = true;
            label1.Location = new Point(292, 15);
            label1.Name = "label1";
            label1.Size = new Size(60, 14);
            label1.TabIndex = 0;
            label1.Text = "عنوان چك:";
            cb_onvan_printchk_delete.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            cb_onvan_printchk_delete.BorderStyle = Janus.Windows.UI.BorderStyle.Sunken3D;
            cb_onvan_printchk_delete.Location = new Point(16, 12);
            cb_onvan_printchk_delete.Name = "cb_onvan_printchk_delete";
            cb_onvan_printchk_delete.Size = new Size(270, 22);
            cb_onvan_printchk_delete.TabIndex = 1;
            cb_onvan_printchk_delete.Tag = "label1,se";
            cb_onvan_printchk_delete.Leave += cb_onvan_printchk_delete_Leave;
            cb_onvan_printchk_delete.Enter += cb_onvan_printchk_delete_Enter;
            bt_hazf_printchk_delete.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            bt_hazf_printchk_delete.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            bt_hazf_printchk_delete.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            bt_hazf_printchk_delete.Location = new Point(289, 41);
            bt_hazf_printchk_delete.Name = "bt_hazf_printchk_delete";
            bt_hazf_printchk_delete.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            bt_hazf_printchk_delete.Office2007CustomColor = Color.SteelBlue;
            bt_hazf_printchk_delete.Size = new Size(60, 60);
            bt_hazf_printchk_delete.TabIndex = 2;
            bt_hazf_printchk_delete.Tag = "de";
            bt_hazf_printchk_delete.Text = "حذف";
            bt_hazf_printchk_delete.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            bt_hazf_printchk_delete.Leave += bt_hazf_printchk_delete_Leave;
            bt_hazf_printchk_delete.Enter += bt_hazf_printchk_delete_Enter;
            bt_exit_printchk_delete.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            bt_exit_printchk_delete.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            bt_exit_printchk_delete.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            bt_exit_printchk_delete.Location = new Point(229, 41);
            bt_exit_printchk_delete.Name = "bt_exit_printchk_delete";
            bt_exit_printchk_delete.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            bt_exit_printchk_delete.Office2007CustomColor = Color.SteelBlue;
            bt_exit_printchk_delete.Size = new Size(60, 60);
            bt_exit_printchk_delete.TabIndex = 3;
            bt_exit_printchk_delete.Tag = "ex";
            bt_exit_printchk_delete.Text = "خروج";
            bt_exit_printchk_delete.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            bt_exit_printchk_delete.Leave += bt_exit_printchk_delete_Leave;
            bt_exit_printchk_delete.Enter += bt_exit_printchk_delete_Enter;
            btn_help.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            btn_help.FlatBorderColor = SystemColors.ControlDark;
            btn_help.Font = new Font("Tahoma", 9f);
            btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            btn_help.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            btn_help.Location = new Point(16, 41);
            btn_help.Name = "btn_help";
            btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            btn_help.Office2007CustomColor = Color.SteelBlue;
            btn_help.ShowFocusRectangle = false;
            btn_help.Size = new Size(60, 60);
            btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            btn_help.TabIndex = 14;
            btn_help.Tag = "help";
            btn_help.Text = "راهنما";
            btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            btn_help.Click += btn_help_Click;
            AutoScaleDimensions = new SizeF(7f, 14f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(362, 107);
            Controls.Add(btn_help);
            Controls.Add(bt_exit_printchk_delete);
            Controls.Add(bt_hazf_printchk_delete);
            Controls.Add(cb_onvan_printchk_delete);
            Controls.Add(label1);
            Name = "printchk_delete";
            Text = "حذف چاپ چك";
            Load += printchk_delete_Load;
            Leave += printchk_delete_Leave;
            FormClosing += printchk_delete_FormClosing;
            Resize += printchk_delete_Resize;
            ResumeLayout(false);
            PerformLayout();
        }

        private Label label1;

        private UIComboBox cb_onvan_printchk_delete;

        private UIButton bt_hazf_printchk_delete;

        private UIButton bt_exit_printchk_delete;

        private UIButton btn_help;

        private IContainer components = null;
    }
}
