namespace CYVELIN
{
    partial class blacklist_cast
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
            Janus.Windows.GridEX.GridEXLayout dg_castall_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(blacklist_cast));
            Janus.Windows.GridEX.GridEXLayout dg_blacklist_cast_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.btn_exit = new Janus.Windows.EditControls.UIButton();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_castall = new Janus.Windows.GridEX.GridEX();
            this.tb_search_s = new System.Windows.Forms.TextBox();
            this.grbx_av_ma = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_blacklist_cast = new Janus.Windows.GridEX.GridEX();
            this.bt_send = new Janus.Windows.EditControls.UIButton();
            this.btn_return = new Janus.Windows.EditControls.UIButton();
            this.tb_search_black = new System.Windows.Forms.TextBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_castall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_av_ma)).BeginInit();
            this.grbx_av_ma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_blacklist_cast)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_exit
            // 
            this.btn_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_exit.Location = new System.Drawing.Point(730, 506);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_exit.ShowFocusRectangle = false;
            this.btn_exit.Size = new System.Drawing.Size(60, 60);
            this.btn_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_exit.TabIndex = 4;
            this.btn_exit.Tag = "ex";
            this.btn_exit.Text = "خروج";
            this.btn_exit.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.uiGroupBox1.Controls.Add(this.dg_castall);
            this.uiGroupBox1.Location = new System.Drawing.Point(2, 7);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(455, 491);
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Text = "لیست اشخاص";
            this.uiGroupBox1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // dg_castall
            // 
            this.dg_castall.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_castall.AlternatingRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_castall.AlternatingRowFormatStyle.ForeColor = System.Drawing.SystemColors.Highlight;
            this.dg_castall.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_castall.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dg_castall.BlendColor = System.Drawing.Color.RosyBrown;
            this.dg_castall.CardColumnHeaderFormatStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_castall.CardColumnHeaderFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_castall.ControlStyle.ControlColor = System.Drawing.SystemColors.InactiveCaption;
            dg_castall_DesignTimeLayout.LayoutString = resources.GetString("dg_castall_DesignTimeLayout.LayoutString");
            this.dg_castall.DesignTimeLayout = dg_castall_DesignTimeLayout;
            this.dg_castall.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_castall.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseInvariantColumn;
            this.dg_castall.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_castall.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_castall.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_castall.GroupByBoxVisible = false;
            this.dg_castall.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_castall.Location = new System.Drawing.Point(3, 17);
            this.dg_castall.Name = "dg_castall";
            this.dg_castall.RecordNavigator = true;
            this.dg_castall.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_castall.Size = new System.Drawing.Size(449, 471);
            this.dg_castall.TabIndex = 2;
            this.dg_castall.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextControl;
            this.dg_castall.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_castall.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_sanbar_MouseClick);
            this.dg_castall.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sanbar_KeyDown);
            this.dg_castall.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_sanbar_KeyPress);
            // 
            // tb_search_s
            // 
            this.tb_search_s.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search_s.Location = new System.Drawing.Point(316, 516);
            this.tb_search_s.Name = "tb_search_s";
            this.tb_search_s.Size = new System.Drawing.Size(38, 21);
            this.tb_search_s.TabIndex = 36;
            this.tb_search_s.Text = "%%";
            this.tb_search_s.Visible = false;
            this.tb_search_s.Leave += new System.EventHandler(this.tb_search_s_Leave);
            this.tb_search_s.Enter += new System.EventHandler(this.tb_search_s_Enter);
            // 
            // grbx_av_ma
            // 
            this.grbx_av_ma.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbx_av_ma.Controls.Add(this.dg_blacklist_cast);
            this.grbx_av_ma.Location = new System.Drawing.Point(502, 7);
            this.grbx_av_ma.Name = "grbx_av_ma";
            this.grbx_av_ma.Size = new System.Drawing.Size(290, 491);
            this.grbx_av_ma.TabIndex = 2;
            this.grbx_av_ma.Text = "لیست سیاه اشخاص";
            this.grbx_av_ma.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // dg_blacklist_cast
            // 
            this.dg_blacklist_cast.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_blacklist_cast.AlternatingRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_blacklist_cast.AlternatingRowFormatStyle.ForeColor = System.Drawing.SystemColors.Highlight;
            this.dg_blacklist_cast.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_blacklist_cast.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dg_blacklist_cast.BlendColor = System.Drawing.Color.RosyBrown;
            this.dg_blacklist_cast.CardColumnHeaderFormatStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_blacklist_cast.CardColumnHeaderFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_blacklist_cast.ControlStyle.ControlColor = System.Drawing.SystemColors.InactiveCaption;
            dg_blacklist_cast_DesignTimeLayout.LayoutString = resources.GetString("dg_blacklist_cast_DesignTimeLayout.LayoutString");
            this.dg_blacklist_cast.DesignTimeLayout = dg_blacklist_cast_DesignTimeLayout;
            this.dg_blacklist_cast.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_blacklist_cast.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseInvariantColumn;
            this.dg_blacklist_cast.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_blacklist_cast.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_blacklist_cast.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_blacklist_cast.GroupByBoxVisible = false;
            this.dg_blacklist_cast.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_blacklist_cast.Location = new System.Drawing.Point(4, 17);
            this.dg_blacklist_cast.Name = "dg_blacklist_cast";
            this.dg_blacklist_cast.RecordNavigator = true;
            this.dg_blacklist_cast.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_blacklist_cast.Size = new System.Drawing.Size(283, 471);
            this.dg_blacklist_cast.TabIndex = 3;
            this.dg_blacklist_cast.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextControl;
            this.dg_blacklist_cast.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_blacklist_cast.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_danbar_MouseClick);
            this.dg_blacklist_cast.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_danbar_KeyDown);
            this.dg_blacklist_cast.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_blacklist_KeyPress);
            // 
            // bt_send
            // 
            this.bt_send.Location = new System.Drawing.Point(463, 231);
            this.bt_send.Name = "bt_send";
            this.bt_send.ShowFocusRectangle = false;
            this.bt_send.Size = new System.Drawing.Size(32, 25);
            this.bt_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_send.TabIndex = 1;
            this.bt_send.Text = "<";
            this.bt_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.bt_send.Click += new System.EventHandler(this.bt_send_Click);
            // 
            // btn_return
            // 
            this.btn_return.Location = new System.Drawing.Point(463, 293);
            this.btn_return.Name = "btn_return";
            this.btn_return.ShowFocusRectangle = false;
            this.btn_return.Size = new System.Drawing.Size(32, 25);
            this.btn_return.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_return.TabIndex = 3;
            this.btn_return.Text = ">";
            this.btn_return.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.btn_return.Click += new System.EventHandler(this.btn_return_Click);
            // 
            // tb_search_black
            // 
            this.tb_search_black.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_search_black.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search_black.Location = new System.Drawing.Point(445, 533);
            this.tb_search_black.Name = "tb_search_black";
            this.tb_search_black.Size = new System.Drawing.Size(38, 21);
            this.tb_search_black.TabIndex = 39;
            this.tb_search_black.Text = "%%";
            this.tb_search_black.Visible = false;
            this.tb_search_black.Leave += new System.EventHandler(this.tb_search_black_Leave);
            this.tb_search_black.Enter += new System.EventHandler(this.tb_search_black_Enter);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(5, 506);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // blacklist_cast
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.tb_search_black);
            this.Controls.Add(this.btn_return);
            this.Controls.Add(this.bt_send);
            this.Controls.Add(this.tb_search_s);
            this.Controls.Add(this.uiGroupBox1);
            this.Controls.Add(this.grbx_av_ma);
            this.Controls.Add(this.btn_exit);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "blacklist_cast";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "لیست سیاه اشخاص";
            this.Load += new System.EventHandler(this.frmhavale_anbar_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmhavale_anbar_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.blacklist_cast_FormClosing);
            this.Resize += new System.EventHandler(this.blacklist_cast_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmhavale_anbar_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_castall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_av_ma)).EndInit();
            this.grbx_av_ma.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_blacklist_cast)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.EditControls.UIButton btn_exit;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        public System.Windows.Forms.TextBox tb_search_s;
        private Janus.Windows.EditControls.UIGroupBox grbx_av_ma;
        private Janus.Windows.EditControls.UIButton bt_send;
        private Janus.Windows.EditControls.UIButton btn_return;
        public System.Windows.Forms.TextBox tb_search_black;
        public Janus.Windows.GridEX.GridEX dg_castall;
        public Janus.Windows.GridEX.GridEX dg_blacklist_cast;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
