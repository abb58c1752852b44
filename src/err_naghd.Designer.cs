namespace CYVELIN
{
    partial class err_naghd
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
            Janus.Windows.GridEX.GridEXLayout dg_err_naghd_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(err_naghd));
            this.dg_err_naghd = new Janus.Windows.GridEX.GridEX();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.tb_text = new System.Windows.Forms.TextBox();
            this.btn_auto = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_err_naghd)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_err_naghd
            // 
            this.dg_err_naghd.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_err_naghd.AlternatingRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_err_naghd.AlternatingRowFormatStyle.ForeColor = System.Drawing.SystemColors.Highlight;
            this.dg_err_naghd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_err_naghd.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dg_err_naghd.BlendColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dg_err_naghd.CardColumnHeaderFormatStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_err_naghd.CardColumnHeaderFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_err_naghd.ControlStyle.ControlColor = System.Drawing.SystemColors.InactiveCaption;
            dg_err_naghd_DesignTimeLayout.LayoutString = resources.GetString("dg_err_naghd_DesignTimeLayout.LayoutString");
            this.dg_err_naghd.DesignTimeLayout = dg_err_naghd_DesignTimeLayout;
            this.dg_err_naghd.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_err_naghd.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_err_naghd.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_err_naghd.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_err_naghd.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_err_naghd.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_err_naghd.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_err_naghd.GroupByBoxVisible = false;
            this.dg_err_naghd.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_err_naghd.Location = new System.Drawing.Point(10, 65);
            this.dg_err_naghd.Name = "dg_err_naghd";
            this.dg_err_naghd.RecordNavigator = true;
            this.dg_err_naghd.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_err_naghd.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_err_naghd.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_err_naghd.Size = new System.Drawing.Size(900, 450);
            this.dg_err_naghd.TabIndex = 2;
            this.dg_err_naghd.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_err_naghd.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_err_naghd.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_err_naghd.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_exit.Location = new System.Drawing.Point(852, 521);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.TabIndex = 6;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // tb_text
            // 
            this.tb_text.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_text.ForeColor = System.Drawing.Color.LimeGreen;
            this.tb_text.Location = new System.Drawing.Point(18, 12);
            this.tb_text.Multiline = true;
            this.tb_text.Name = "tb_text";
            this.tb_text.ReadOnly = true;
            this.tb_text.Size = new System.Drawing.Size(894, 47);
            this.tb_text.TabIndex = 7;
            // 
            // btn_auto
            // 
            this.btn_auto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_auto.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_auto.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_auto.Location = new System.Drawing.Point(721, 521);
            this.btn_auto.Name = "btn_auto";
            this.btn_auto.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_auto.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_auto.Size = new System.Drawing.Size(130, 60);
            this.btn_auto.TabIndex = 8;
            this.btn_auto.Tag = "re";
            this.btn_auto.Text = "اصلاح اتوماتیک";
            this.btn_auto.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_auto.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // err_naghd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 605);
            this.Controls.Add(this.btn_auto);
            this.Controls.Add(this.tb_text);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_err_naghd);
            this.Name = "err_naghd";
            this.Text = "بررسی ثبتها";
            this.Load += new System.EventHandler(this.err_obdato_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.err_obdato_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.err_obdato_FormClosing);
            this.Resize += new System.EventHandler(this.err_naghd_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_err_naghd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Janus.Windows.GridEX.GridEX dg_err_naghd;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private System.Windows.Forms.TextBox tb_text;
        private Janus.Windows.EditControls.UIButton btn_auto;
    }
}
