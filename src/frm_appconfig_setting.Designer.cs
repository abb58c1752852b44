namespace CYVELIN
{
    partial class frm_appconfig_setting
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.cmb_user = new Janus.Windows.EditControls.UIComboBox();
            this.cbServerNam = new Janus.Windows.EditControls.UIComboBox();
            this.btnRefresh = new Janus.Windows.EditControls.UIButton();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new Janus.Windows.EditControls.UIButton();
            this.btnOK = new Janus.Windows.EditControls.UIButton();
            this.btnCancel = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.cmb_user);
            this.panel1.Controls.Add(this.cbServerNam);
            this.panel1.Controls.Add(this.btnRefresh);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(418, 112);
            this.panel1.TabIndex = 0;
            // 
            // cmb_user
            // 
            this.cmb_user.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_user.Location = new System.Drawing.Point(14, 71);
            this.cmb_user.Name = "cmb_user";
            this.cmb_user.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmb_user.Size = new System.Drawing.Size(311, 21);
            this.cmb_user.TabIndex = 3;
            this.cmb_user.Tag = "null,in";
            this.cmb_user.Leave += new System.EventHandler(this.cmb_user_Leave);
            this.cmb_user.Enter += new System.EventHandler(this.cmb_user_Enter);
            // 
            // cbServerNam
            // 
            this.cbServerNam.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbServerNam.Location = new System.Drawing.Point(11, 26);
            this.cbServerNam.Name = "cbServerNam";
            this.cbServerNam.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbServerNam.Size = new System.Drawing.Size(314, 21);
            this.cbServerNam.TabIndex = 0;
            this.cbServerNam.Tag = "null,in";
            this.cbServerNam.SelectedIndexChanged += new System.EventHandler(this.cbServerNam_SelectedIndexChanged);
            this.cbServerNam.Leave += new System.EventHandler(this.cbServerNam_Leave);
            this.cbServerNam.Enter += new System.EventHandler(this.cbServerNam_Enter);
            this.cbServerNam.SelectedValueChanged += new System.EventHandler(this.cbServerNam_SelectedValueChanged);
            this.cbServerNam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbServerNam_KeyDown);
            this.cbServerNam.TextChanged += new System.EventHandler(this.cbServerNam_TextChanged);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btnRefresh.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btnRefresh.Location = new System.Drawing.Point(346, 26);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btnRefresh.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnRefresh.Size = new System.Drawing.Size(60, 60);
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.Tag = "re";
            this.btnRefresh.Text = "بازیابی";
            this.btnRefresh.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(325, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "انتخاب نام سرور:";
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Enabled = false;
            this.button1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.button1.Location = new System.Drawing.Point(106, 130);
            this.button1.Name = "button1";
            this.button1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button1.Size = new System.Drawing.Size(171, 60);
            this.button1.TabIndex = 5;
            this.button1.Text = "تست اتصال به کامپیوترهای مرکزی";
            this.button1.Visible = false;
            this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btnOK.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btnOK.Location = new System.Drawing.Point(337, 130);
            this.btnOK.Name = "btnOK";
            this.btnOK.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btnOK.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnOK.Size = new System.Drawing.Size(95, 60);
            this.btnOK.TabIndex = 2;
            this.btnOK.Tag = "ed";
            this.btnOK.Text = "تنظیم دیتابیس";
            this.btnOK.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btnCancel.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btnCancel.Location = new System.Drawing.Point(277, 130);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btnCancel.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnCancel.Size = new System.Drawing.Size(60, 60);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Tag = "ca";
            this.btnCancel.Text = "انصراف";
            this.btnCancel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(12, 130);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 7;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // frm_appconfig_setting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 200);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "frm_appconfig_setting";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظيمات sql";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_appconfig_setting_FormClosing);
            this.Resize += new System.EventHandler(this.frm_appconfig_setting_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_appconfig_setting_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIButton btnRefresh;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIButton btnOK;
        private Janus.Windows.EditControls.UIButton btnCancel;
        private Janus.Windows.EditControls.UIComboBox cbServerNam;
        private Janus.Windows.EditControls.UIButton button1;
        private Janus.Windows.EditControls.UIComboBox cmb_user;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
