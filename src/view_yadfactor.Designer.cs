namespace CYVELIN
    {
    partial class view_yadfactor
        {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
            {
            if (disposing && (components != null))
                {
                components.Dispose ();
                }
            base.Dispose (disposing);
            }

        private void InitializeComponent()
            {
            Janus.Windows.GridEX.GridEXLayout dg_yadfactor_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(view_yadfactor));
            this.dg_yadfactor = new Janus.Windows.GridEX.GridEX();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_shsanad_yadfactor = new System.Windows.Forms.TextBox();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.bt_exit_asnad = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_yadfactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.ResumeLayout();
            // 
            // dg_yadfactor
            // 
            this.dg_yadfactor.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_yadfactor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_yadfactor.AutomaticSort = false;
            dg_yadfactor_DesignTimeLayout.LayoutString = resources.GetString("dg_yadfactor_DesignTimeLayout.LayoutString");
            this.dg_yadfactor.DesignTimeLayout = dg_yadfactor_DesignTimeLayout;
            this.dg_yadfactor.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_yadfactor.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_yadfactor.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_yadfactor.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_yadfactor.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_yadfactor.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_yadfactor.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_yadfactor.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_yadfactor.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_yadfactor.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_yadfactor.GroupByBoxVisible = false;
            this.dg_yadfactor.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_yadfactor.Location = new System.Drawing.Point(7, 53);
            this.dg_yadfactor.Name = "dg_yadfactor";
            this.dg_yadfactor.RecordNavigator = true;
            this.dg_yadfactor.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_yadfactor.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_yadfactor.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_yadfactor.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_yadfactor.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_yadfactor.Size = new System.Drawing.Size(734, 454);
            this.dg_yadfactor.TabIndex = 0;
            this.dg_yadfactor.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_yadfactor.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_yadfactor.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_yadfactor_MouseClick);
            this.dg_yadfactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_yadfactor_KeyDown);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.tb_shsanad_yadfactor);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(737, 44);
            this.panel1.TabIndex = 13;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(664, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "ش.پیگیری:";
            // 
            // tb_shsanad_yadfactor
            // 
            this.tb_shsanad_yadfactor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_shsanad_yadfactor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_shsanad_yadfactor.Location = new System.Drawing.Point(467, 16);
            this.tb_shsanad_yadfactor.Name = "tb_shsanad_yadfactor";
            this.tb_shsanad_yadfactor.ReadOnly = true;
            this.tb_shsanad_yadfactor.Size = new System.Drawing.Size(155, 21);
            this.tb_shsanad_yadfactor.TabIndex = 1;
            this.tb_shsanad_yadfactor.TabStop = false;
            this.tb_shsanad_yadfactor.Tag = "label6,se";
            this.tb_shsanad_yadfactor.Leave += new System.EventHandler(this.tb_shsanad_yadfactor_Leave);
            this.tb_shsanad_yadfactor.Enter += new System.EventHandler(this.tb_shsanad_yadfactor_Enter);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_send.Location = new System.Drawing.Point(675, 513);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 1;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "ارسال به اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // bt_exit_asnad
            // 
            this.bt_exit_asnad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit_asnad.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.bt_exit_asnad.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_exit_asnad.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit_asnad.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit_asnad.Location = new System.Drawing.Point(615, 513);
            this.bt_exit_asnad.Name = "bt_exit_asnad";
            this.bt_exit_asnad.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit_asnad.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit_asnad.ShowFocusRectangle = false;
            this.bt_exit_asnad.Size = new System.Drawing.Size(60, 60);
            this.bt_exit_asnad.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit_asnad.TabIndex = 14;
            this.bt_exit_asnad.Tag = "ex";
            this.bt_exit_asnad.Text = "خروج";
            this.bt_exit_asnad.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit_asnad.Click += new System.EventHandler(this.bt_exit_asnad_Click_1);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(7, 513);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 15;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // view_yadfactor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(744, 577);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.bt_exit_asnad);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.dg_yadfactor);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "view_yadfactor";
            this.Text = "لیست تغییرات ثبت";
            this.Load += new System.EventHandler(this.view_yadfactor_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.view_yadfactor_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.view_yadfactor_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.view_yadfactor_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_yadfactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            }

        private Janus.Windows.GridEX.GridEX dg_yadfactor;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox tb_shsanad_yadfactor;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton bt_exit_asnad;
        private Janus.Windows.EditControls.UIButton btn_help;
        }
    }
