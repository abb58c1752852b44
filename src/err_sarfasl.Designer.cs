namespace CYVELIN
{
    partial class err_sarfasl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(err_sarfasl));
            Janus.Windows.GridEX.GridEXLayout dg_list_err_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.dg_list_err = new Janus.Windows.GridEX.GridEX();
            this.tb_txt = new System.Windows.Forms.TextBox();
            this.btn_asl_auto = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.btn_del = new Janus.Windows.EditControls.UIButton();
            this.btn_asl_kol = new Janus.Windows.EditControls.UIButton();
            this.btn_asl_obdato = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_err)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_list_err
            // 
            this.dg_list_err.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_list_err.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_list_err.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_list_err.BuiltInTextsData = resources.GetString("dg_list_err.BuiltInTextsData");
            dg_list_err_DesignTimeLayout.LayoutString = resources.GetString("dg_list_err_DesignTimeLayout.LayoutString");
            this.dg_list_err.DesignTimeLayout = dg_list_err_DesignTimeLayout;
            this.dg_list_err.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dg_list_err.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dg_list_err.FlatBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_list_err.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_err.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_err.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_list_err.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_list_err.GridLineColor = System.Drawing.Color.Tomato;
            this.dg_list_err.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_list_err.GroupByBoxVisible = false;
            this.dg_list_err.HasEditorsControlStyle = true;
            this.dg_list_err.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_list_err.IncrementalSearchMode = Janus.Windows.GridEX.IncrementalSearchMode.AllCharacters;
            this.dg_list_err.Location = new System.Drawing.Point(5, 41);
            this.dg_list_err.Name = "dg_list_err";
            this.dg_list_err.RecordNavigator = true;
            this.dg_list_err.SelectedFormatStyle.BackColor = System.Drawing.Color.LightSkyBlue;
            this.dg_list_err.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_err.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_list_err.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.LightSkyBlue;
            this.dg_list_err.Size = new System.Drawing.Size(773, 466);
            this.dg_list_err.TabIndex = 0;
            this.dg_list_err.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_list_err.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // tb_txt
            // 
            this.tb_txt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_txt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_txt.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_txt.Location = new System.Drawing.Point(5, 8);
            this.tb_txt.Name = "tb_txt";
            this.tb_txt.ReadOnly = true;
            this.tb_txt.Size = new System.Drawing.Size(773, 16);
            this.tb_txt.TabIndex = 2;
            this.tb_txt.Tag = "null,ou";
            this.tb_txt.Leave += new System.EventHandler(this.tb_txt_Leave);
            this.tb_txt.Enter += new System.EventHandler(this.tb_txt_Enter);
            // 
            // btn_asl_auto
            // 
            this.btn_asl_auto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_asl_auto.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_asl_auto.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_asl_auto.Location = new System.Drawing.Point(628, 513);
            this.btn_asl_auto.Name = "btn_asl_auto";
            this.btn_asl_auto.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_asl_auto.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_asl_auto.ShowFocusRectangle = false;
            this.btn_asl_auto.Size = new System.Drawing.Size(87, 60);
            this.btn_asl_auto.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_asl_auto.TabIndex = 2;
            this.btn_asl_auto.Tag = "ed";
            this.btn_asl_auto.Text = "اصلاح اتوماتیک";
            this.btn_asl_auto.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_asl_auto.Click += new System.EventHandler(this.btn_sabt_final_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(717, 513);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 1;
            this.uiButton1.Tag = "ex";
            this.uiButton1.Text = "خروج";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // btn_del
            // 
            this.btn_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_del.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_del.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_del.Location = new System.Drawing.Point(316, 513);
            this.btn_del.Name = "btn_del";
            this.btn_del.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_del.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_del.ShowFocusRectangle = false;
            this.btn_del.Size = new System.Drawing.Size(110, 60);
            this.btn_del.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_del.TabIndex = 5;
            this.btn_del.Tag = "ed";
            this.btn_del.Text = "حذف بدون گردشها";
            this.btn_del.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_del.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // btn_asl_kol
            // 
            this.btn_asl_kol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_asl_kol.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_asl_kol.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_asl_kol.Location = new System.Drawing.Point(516, 513);
            this.btn_asl_kol.Name = "btn_asl_kol";
            this.btn_asl_kol.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_asl_kol.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_asl_kol.ShowFocusRectangle = false;
            this.btn_asl_kol.Size = new System.Drawing.Size(110, 60);
            this.btn_asl_kol.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_asl_kol.TabIndex = 3;
            this.btn_asl_kol.Tag = "ed";
            this.btn_asl_kol.Text = "اصلاح کد کل";
            this.btn_asl_kol.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_asl_kol.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // btn_asl_obdato
            // 
            this.btn_asl_obdato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_asl_obdato.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_asl_obdato.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_asl_obdato.Location = new System.Drawing.Point(427, 513);
            this.btn_asl_obdato.Name = "btn_asl_obdato";
            this.btn_asl_obdato.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_asl_obdato.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_asl_obdato.ShowFocusRectangle = false;
            this.btn_asl_obdato.Size = new System.Drawing.Size(87, 60);
            this.btn_asl_obdato.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_asl_obdato.TabIndex = 4;
            this.btn_asl_obdato.Tag = "ed";
            this.btn_asl_obdato.Text = "انتخاب معین";
            this.btn_asl_obdato.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_asl_obdato.Click += new System.EventHandler(this.btn_asl_obdato_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(5, 513);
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
            // err_sarfasl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 579);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_asl_obdato);
            this.Controls.Add(this.btn_asl_kol);
            this.Controls.Add(this.btn_del);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.btn_asl_auto);
            this.Controls.Add(this.tb_txt);
            this.Controls.Add(this.dg_list_err);
            this.Name = "err_sarfasl";
            this.Text = "بررسی کدینگ";
            this.Load += new System.EventHandler(this.err_sanad_efte_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.err_sarfasl_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.err_sarfasl_FormClosing);
            this.Resize += new System.EventHandler(this.err_sarfasl_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.err_sarfasl_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_err)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Janus.Windows.GridEX.GridEX dg_list_err;
        private System.Windows.Forms.TextBox tb_txt;
        private Janus.Windows.EditControls.UIButton uiButton1;
        public Janus.Windows.EditControls.UIButton btn_asl_auto;
        public Janus.Windows.EditControls.UIButton btn_del;
        public Janus.Windows.EditControls.UIButton btn_asl_kol;
        public Janus.Windows.EditControls.UIButton btn_asl_obdato;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
