namespace CYVELIN
{
    partial class period_change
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
            Janus.Windows.GridEX.GridEXLayout dg_perids_ch_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(period_change));
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.dg_perids_ch = new Janus.Windows.GridEX.GridEX();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_perids_ch)).BeginInit();
            this.SuspendLayout();
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_exit.Location = new System.Drawing.Point(216, 286);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(90, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 2;
            this.bt_exit.Tag = "ca";
            this.bt_exit.Text = "انصراف";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_sabt.Location = new System.Drawing.Point(306, 286);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(90, 60);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 1;
            this.bt_sabt.Tag = "ed";
            this.bt_sabt.Text = "تغيير";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            this.bt_sabt.Enter += new System.EventHandler(this.bt_sabt_Enter);
            this.bt_sabt.Leave += new System.EventHandler(this.bt_sabt_Leave);
            // 
            // dg_perids_ch
            // 
            this.dg_perids_ch.AlternatingRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_perids_ch.AlternatingRowFormatStyle.ForeColor = System.Drawing.SystemColors.Highlight;
            this.dg_perids_ch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_perids_ch.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dg_perids_ch.BlendColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dg_perids_ch.CardColumnHeaderFormatStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_perids_ch.CardColumnHeaderFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_perids_ch.ControlStyle.ControlColor = System.Drawing.SystemColors.InactiveCaption;
            dg_perids_ch_DesignTimeLayout.LayoutString = resources.GetString("dg_perids_ch_DesignTimeLayout.LayoutString");
            this.dg_perids_ch.DesignTimeLayout = dg_perids_ch_DesignTimeLayout;
            this.dg_perids_ch.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_perids_ch.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseFocusCellFormatStyle;
            this.dg_perids_ch.FocusCellFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_perids_ch.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.dg_perids_ch.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_perids_ch.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_perids_ch.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_perids_ch.GroupByBoxVisible = false;
            this.dg_perids_ch.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_perids_ch.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_perids_ch.Location = new System.Drawing.Point(10, 12);
            this.dg_perids_ch.Name = "dg_perids_ch";
            this.dg_perids_ch.RecordNavigator = true;
            this.dg_perids_ch.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_perids_ch.SelectedFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_perids_ch.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.dg_perids_ch.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dg_perids_ch.SelectedInactiveFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.dg_perids_ch.Size = new System.Drawing.Size(386, 267);
            this.dg_perids_ch.TabIndex = 3;
            this.dg_perids_ch.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_perids_ch.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            this.dg_perids_ch.SelectionChanged += new System.EventHandler(this.dg_perids_ch_SelectionChanged);
            this.dg_perids_ch.Click += new System.EventHandler(this.dg_perids_ch_Click);
            this.dg_perids_ch.Enter += new System.EventHandler(this.dg_perids_ch_Enter);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(10, 286);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 14;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // period_change
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(397, 354);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.dg_perids_ch);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_sabt);
            this.Name = "period_change";
            this.Text = "تغيير دوره مالي";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.period_change_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.period_change_FormClosed);
            this.Load += new System.EventHandler(this.period_change_Load);
            this.Shown += new System.EventHandler(this.period_change_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.period_change_KeyDown);
            this.Leave += new System.EventHandler(this.period_change_Leave);
            this.Resize += new System.EventHandler(this.period_change_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_perids_ch)).EndInit();
            this.ResumeLayout(false);

        }

        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        public Janus.Windows.GridEX.GridEX dg_perids_ch;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
