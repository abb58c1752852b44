namespace CYVELIN
{
    partial class frmviewworks
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            Janus.Windows.GridEX.GridEXLayout dg_userworks_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CYVELIN.frmviewworks));
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_tadate = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_azdate = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cmb_iduser = new Janus.Windows.EditControls.UIComboBox();
            this.dg_userworks = new Janus.Windows.GridEX.GridEX();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_userworks)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.tb_tadate);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.tb_azdate);
            this.uiGroupBox1.Controls.Add(this.label17);
            this.uiGroupBox1.Controls.Add(this.cmb_iduser);
            this.uiGroupBox1.Location = new System.Drawing.Point(3, 6);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(785, 88);
            this.uiGroupBox1.TabIndex = 10;
            this.uiGroupBox1.Text = "جستجو بر اساس";
            this.uiGroupBox1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(497, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 238;
            this.label2.Text = "تا تاريخ:";
            // 
            // tb_tadate
            // 
            this.tb_tadate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tadate.BorderStyle = Janus.Windows.GridEX.BorderStyle.WaterMarked;
            this.tb_tadate.Location = new System.Drawing.Point(371, 38);
            this.tb_tadate.Name = "tb_tadate";
            this.tb_tadate.Size = new System.Drawing.Size(120, 21);
            this.tb_tadate.TabIndex = 1;
            this.tb_tadate.Tag = "label2,se";
            this.tb_tadate.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_tadate.Leave += new System.EventHandler(this.tb_tadate_Leave);
            this.tb_tadate.Enter += new System.EventHandler(this.tb_tadate_Enter);
            this.tb_tadate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tadate_KeyDown);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(717, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 237;
            this.label1.Text = "از تاريخ:";
            // 
            // tb_azdate
            // 
            this.tb_azdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_azdate.BorderStyle = Janus.Windows.GridEX.BorderStyle.WaterMarked;
            this.tb_azdate.Location = new System.Drawing.Point(591, 38);
            this.tb_azdate.Name = "tb_azdate";
            this.tb_azdate.Size = new System.Drawing.Size(120, 21);
            this.tb_azdate.TabIndex = 0;
            this.tb_azdate.Tag = "label1,se";
            this.tb_azdate.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_azdate.Leave += new System.EventHandler(this.tb_azdate_Leave);
            this.tb_azdate.Enter += new System.EventHandler(this.tb_azdate_Enter);
            this.tb_azdate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_azdate_KeyDown);
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(228, 41);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(69, 13);
            this.label17.TabIndex = 234;
            this.label17.Text = "شناسه کاربر:";
            // 
            // cmb_iduser
            // 
            this.cmb_iduser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_iduser.Location = new System.Drawing.Point(39, 37);
            this.cmb_iduser.Name = "cmb_iduser";
            this.cmb_iduser.Size = new System.Drawing.Size(176, 21);
            this.cmb_iduser.TabIndex = 2;
            this.cmb_iduser.Tag = "label17,se";
            this.cmb_iduser.SelectedIndexChanged += new System.EventHandler(this.cmb_iduser_SelectedIndexChanged);
            this.cmb_iduser.Leave += new System.EventHandler(this.cmb_iduser_Leave);
            this.cmb_iduser.Enter += new System.EventHandler(this.cmb_iduser_Enter);
            this.cmb_iduser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_iduser_KeyDown);
            // 
            // dg_userworks
            // 
            this.dg_userworks.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_userworks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_userworks.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>ستون" +
    " دلخواه را براي مرتب سازي به اينحا بكشيد</GroupByBoxInfo></LocalizableData>";
            dg_userworks_DesignTimeLayout.LayoutString = resources.GetString("dg_userworks_DesignTimeLayout.LayoutString");
            this.dg_userworks.DesignTimeLayout = dg_userworks_DesignTimeLayout;
            this.dg_userworks.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_userworks.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_userworks.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_userworks.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_userworks.FocusStyle = Janus.Windows.GridEX.FocusStyle.None;
            this.dg_userworks.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_userworks.GridLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_userworks.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_userworks.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_userworks.Location = new System.Drawing.Point(3, 100);
            this.dg_userworks.Name = "dg_userworks";
            this.dg_userworks.RecordNavigator = true;
            this.dg_userworks.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_userworks.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_userworks.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_userworks.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_userworks.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_userworks.Size = new System.Drawing.Size(785, 412);
            this.dg_userworks.TabIndex = 3;
            this.dg_userworks.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextControl;
            this.dg_userworks.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_userworks.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_userworks_MouseClick);
            this.dg_userworks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_userworks_KeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_exit.Location = new System.Drawing.Point(624, 518);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 17;
            this.bt_exit.Tag = "ca";
            this.bt_exit.Text = "انصراف";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_send.Location = new System.Drawing.Point(684, 518);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(104, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 16;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "ارسال به اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(3, 518);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 18;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // frmviewworks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.bt_exit;
            this.ClientSize = new System.Drawing.Size(792, 590);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_userworks);
            this.Controls.Add(this.uiGroupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmviewworks";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "کارکرد کاربران";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmviewworks_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmviewworks_FormClosing);
            this.Resize += new System.EventHandler(this.frmviewworks_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmviewworks_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_userworks)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.Label label17;
        private Janus.Windows.EditControls.UIComboBox cmb_iduser;
        private Janus.Windows.GridEX.GridEX dg_userworks;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tadate;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_azdate;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
