namespace CYVELIN
{
    partial class frmbackup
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
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout dg_periods_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmbackup));
            this.dg_periods = new Janus.Windows.GridEX.GridEX();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tb_dbnam = new System.Windows.Forms.TextBox();
            this.tb_backuppath = new System.Windows.Forms.TextBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_periods)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_periods
            // 
            this.dg_periods.AlternatingRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_periods.AlternatingRowFormatStyle.ForeColor = System.Drawing.SystemColors.Highlight;
            this.dg_periods.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_periods.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dg_periods.BlendColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dg_periods.CardColumnHeaderFormatStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_periods.CardColumnHeaderFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_periods.ControlStyle.ControlColor = System.Drawing.SystemColors.InactiveCaption;
            dg_periods_DesignTimeLayout.LayoutString = resources.GetString("dg_periods_DesignTimeLayout.LayoutString");
            this.dg_periods.DesignTimeLayout = dg_periods_DesignTimeLayout;
            this.dg_periods.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_periods.FocusCellFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_periods.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.dg_periods.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_periods.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_periods.GridLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_periods.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_periods.GroupByBoxVisible = false;
            this.dg_periods.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_periods.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_periods.Location = new System.Drawing.Point(0, 0);
            this.dg_periods.Name = "dg_periods";
            this.dg_periods.RecordNavigator = true;
            this.dg_periods.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_periods.SelectedFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_periods.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.dg_periods.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dg_periods.SelectedInactiveFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.dg_periods.Size = new System.Drawing.Size(545, 334);
            this.dg_periods.TabIndex = 0;
            this.dg_periods.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_periods.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_periods.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_periods_MouseClick);
            this.dg_periods.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_periods_KeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(411, 340);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 2;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_sabt.Location = new System.Drawing.Point(471, 340);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(74, 60);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 1;
            this.bt_sabt.Tag = "ne";
            this.bt_sabt.Text = "انجام عملیات";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tb_dbnam
            // 
            this.tb_dbnam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_dbnam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_dbnam.Location = new System.Drawing.Point(179, 357);
            this.tb_dbnam.Name = "tb_dbnam";
            this.tb_dbnam.Size = new System.Drawing.Size(69, 21);
            this.tb_dbnam.TabIndex = 3;
            this.tb_dbnam.Visible = false;
            this.tb_dbnam.Leave += new System.EventHandler(this.tb_dbnam_Leave);
            this.tb_dbnam.Enter += new System.EventHandler(this.tb_dbnam_Enter);
            // 
            // tb_backuppath
            // 
            this.tb_backuppath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_backuppath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_backuppath.Location = new System.Drawing.Point(143, 357);
            this.tb_backuppath.Name = "tb_backuppath";
            this.tb_backuppath.Size = new System.Drawing.Size(105, 21);
            this.tb_backuppath.TabIndex = 4;
            this.tb_backuppath.Visible = false;
            this.tb_backuppath.Leave += new System.EventHandler(this.tb_backuppath_Leave);
            this.tb_backuppath.Enter += new System.EventHandler(this.tb_backuppath_Enter);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(0, 340);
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
            // frmbackup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(545, 404);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.tb_backuppath);
            this.Controls.Add(this.tb_dbnam);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.dg_periods);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmbackup";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تهیه نسخه پشتیبان";
            this.Load += new System.EventHandler(this.frmbackup_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmbackup_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmbackup_FormClosing);
            this.Resize += new System.EventHandler(this.frmbackup_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmbackup_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_periods)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public Janus.Windows.GridEX.GridEX dg_periods;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TextBox tb_dbnam;
        private System.Windows.Forms.TextBox tb_backuppath;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
