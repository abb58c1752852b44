namespace CYVELIN
{
    partial class blacklist_prc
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
            Janus.Windows.GridEX.GridEXLayout dg_prcall_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(blacklist_prc));
            Janus.Windows.GridEX.GridEXLayout dg_blacklist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.btn_exit = new Janus.Windows.EditControls.UIButton();
            this.grbx_source = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_prcall = new Janus.Windows.GridEX.GridEX();
            this.tb_search_s = new System.Windows.Forms.TextBox();
            this.dg_blacklist = new Janus.Windows.GridEX.GridEX();
            this.grbx_selected = new Janus.Windows.EditControls.UIGroupBox();
            this.bt_send = new Janus.Windows.EditControls.UIButton();
            this.btn_return = new Janus.Windows.EditControls.UIButton();
            this.tb_search_black = new System.Windows.Forms.TextBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_source)).BeginInit();
            this.grbx_source.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_prcall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_blacklist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_selected)).BeginInit();
            this.grbx_selected.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_exit
            // 
            this.btn_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_exit.Location = new System.Drawing.Point(724, 486);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_exit.ShowFocusRectangle = false;
            this.btn_exit.Size = new System.Drawing.Size(60, 60);
            this.btn_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_exit.TabIndex = 4;
            this.btn_exit.Tag = "ex";
            this.btn_exit.Text = "خروج";
            this.btn_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // grbx_source
            // 
            this.grbx_source.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.grbx_source.Controls.Add(this.dg_prcall);
            this.grbx_source.Location = new System.Drawing.Point(2, 7);
            this.grbx_source.Name = "grbx_source";
            this.grbx_source.Size = new System.Drawing.Size(385, 473);
            this.grbx_source.TabIndex = 0;
            this.grbx_source.Text = "لیست کالا ها";
            this.grbx_source.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // dg_prcall
            // 
            this.dg_prcall.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_prcall.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_prcall.AutomaticSort = false;
            this.dg_prcall.BlendColor = System.Drawing.Color.RosyBrown;
            dg_prcall_DesignTimeLayout.LayoutString = resources.GetString("dg_prcall_DesignTimeLayout.LayoutString");
            this.dg_prcall.DesignTimeLayout = dg_prcall_DesignTimeLayout;
            this.dg_prcall.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_prcall.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_prcall.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_prcall.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_prcall.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_prcall.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_prcall.GridLineColor = System.Drawing.Color.RosyBrown;
            this.dg_prcall.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_prcall.GroupByBoxInfoFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.dg_prcall.GroupByBoxVisible = false;
            this.dg_prcall.Location = new System.Drawing.Point(3, 17);
            this.dg_prcall.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_prcall.Name = "dg_prcall";
            this.dg_prcall.RecordNavigator = true;
            this.dg_prcall.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_prcall.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_prcall.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_prcall.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.DarkRed;
            this.dg_prcall.Size = new System.Drawing.Size(379, 453);
            this.dg_prcall.TabIndex = 0;
            this.dg_prcall.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_prcall.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            this.dg_prcall.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sanbar_KeyDown);
            this.dg_prcall.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_sanbar_KeyPress);
            this.dg_prcall.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_sanbar_MouseClick);
            // 
            // tb_search_s
            // 
            this.tb_search_s.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_search_s.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search_s.Location = new System.Drawing.Point(293, 516);
            this.tb_search_s.Name = "tb_search_s";
            this.tb_search_s.Size = new System.Drawing.Size(38, 21);
            this.tb_search_s.TabIndex = 36;
            this.tb_search_s.Text = "%%";
            this.tb_search_s.Visible = false;
            this.tb_search_s.Enter += new System.EventHandler(this.tb_search_s_Enter);
            this.tb_search_s.Leave += new System.EventHandler(this.tb_search_s_Leave);
            // 
            // dg_blacklist
            // 
            this.dg_blacklist.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_blacklist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_blacklist.AutomaticSort = false;
            this.dg_blacklist.ContinuousScroll = false;
            dg_blacklist_DesignTimeLayout.LayoutString = resources.GetString("dg_blacklist_DesignTimeLayout.LayoutString");
            this.dg_blacklist.DesignTimeLayout = dg_blacklist_DesignTimeLayout;
            this.dg_blacklist.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_blacklist.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_blacklist.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_blacklist.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_blacklist.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_blacklist.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_blacklist.GridLineColor = System.Drawing.Color.RosyBrown;
            this.dg_blacklist.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_blacklist.GroupByBoxInfoFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.dg_blacklist.GroupByBoxVisible = false;
            this.dg_blacklist.Location = new System.Drawing.Point(3, 17);
            this.dg_blacklist.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_blacklist.Name = "dg_blacklist";
            this.dg_blacklist.RecordNavigator = true;
            this.dg_blacklist.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_blacklist.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_blacklist.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_blacklist.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_blacklist.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_blacklist.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.DarkRed;
            this.dg_blacklist.Size = new System.Drawing.Size(354, 453);
            this.dg_blacklist.TabIndex = 0;
            this.dg_blacklist.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_blacklist.TabStop = false;
            this.dg_blacklist.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            this.dg_blacklist.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_danbar_KeyDown);
            this.dg_blacklist.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_blacklist_KeyPress);
            this.dg_blacklist.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_danbar_MouseClick);
            // 
            // grbx_selected
            // 
            this.grbx_selected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.grbx_selected.Controls.Add(this.dg_blacklist);
            this.grbx_selected.Location = new System.Drawing.Point(424, 7);
            this.grbx_selected.Name = "grbx_selected";
            this.grbx_selected.Size = new System.Drawing.Size(360, 473);
            this.grbx_selected.TabIndex = 2;
            this.grbx_selected.Text = "لیست سیاه کالاها";
            this.grbx_selected.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // bt_send
            // 
            this.bt_send.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.bt_send.Location = new System.Drawing.Point(390, 231);
            this.bt_send.Name = "bt_send";
            this.bt_send.ShowFocusRectangle = false;
            this.bt_send.Size = new System.Drawing.Size(32, 25);
            this.bt_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_send.TabIndex = 1;
            this.bt_send.Tag = "";
            this.bt_send.Text = "<";
            this.bt_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.bt_send.Click += new System.EventHandler(this.bt_send_Click);
            // 
            // btn_return
            // 
            this.btn_return.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_return.Location = new System.Drawing.Point(390, 293);
            this.btn_return.Name = "btn_return";
            this.btn_return.ShowFocusRectangle = false;
            this.btn_return.Size = new System.Drawing.Size(32, 25);
            this.btn_return.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_return.TabIndex = 3;
            this.btn_return.Tag = "";
            this.btn_return.Text = ">";
            this.btn_return.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.btn_return.Click += new System.EventHandler(this.btn_return_Click);
            // 
            // tb_search_black
            // 
            this.tb_search_black.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_search_black.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search_black.Location = new System.Drawing.Point(293, 504);
            this.tb_search_black.Name = "tb_search_black";
            this.tb_search_black.Size = new System.Drawing.Size(38, 21);
            this.tb_search_black.TabIndex = 39;
            this.tb_search_black.Text = "%%";
            this.tb_search_black.Visible = false;
            this.tb_search_black.Enter += new System.EventHandler(this.tb_search_black_Enter);
            this.tb_search_black.Leave += new System.EventHandler(this.tb_search_black_Leave);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(5, 486);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(663, 486);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 64;
            this.uiButton1.Tag = "sn.ex";
            this.uiButton1.Text = "اکسل";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton2.Location = new System.Drawing.Point(602, 486);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(60, 60);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 65;
            this.uiButton2.Tag = "edb";
            this.uiButton2.Text = "کاردکس";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // blacklist_prc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.tb_search_black);
            this.Controls.Add(this.btn_return);
            this.Controls.Add(this.bt_send);
            this.Controls.Add(this.tb_search_s);
            this.Controls.Add(this.grbx_source);
            this.Controls.Add(this.grbx_selected);
            this.Controls.Add(this.btn_exit);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "blacklist_prc";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "لیست سیاه کالا";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.blacklist_prc_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmhavale_anbar_FormClosed);
            this.Load += new System.EventHandler(this.frmhavale_anbar_Load);
            this.ResizeEnd += new System.EventHandler(this.blacklist_prc_ResizeEnd);
            this.SizeChanged += new System.EventHandler(this.blacklist_prc_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmhavale_anbar_KeyDown);
            this.Resize += new System.EventHandler(this.blacklist_prc_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.grbx_source)).EndInit();
            this.grbx_source.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_prcall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_blacklist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_selected)).EndInit();
            this.grbx_selected.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Janus.Windows.EditControls.UIButton btn_exit;
        private Janus.Windows.EditControls.UIGroupBox grbx_source;
        public Janus.Windows.GridEX.GridEX dg_prcall;
        public System.Windows.Forms.TextBox tb_search_s;
        public Janus.Windows.GridEX.GridEX dg_blacklist;
        private Janus.Windows.EditControls.UIGroupBox grbx_selected;
        private Janus.Windows.EditControls.UIButton bt_send;
        private Janus.Windows.EditControls.UIButton btn_return;
        public System.Windows.Forms.TextBox tb_search_black;
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;
    }
}
