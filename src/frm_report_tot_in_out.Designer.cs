namespace CYVELIN
{
    partial class frm_report_tot_in_out
    {

        #region Fields

        private System.ComponentModel.IContainer components = null;

        #endregion





        #region Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion





        #region   InitializeComponent    Method 

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_report_in_out_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_report_tot_in_out));
            this.cmb_kalagroup = new Janus.Windows.EditControls.UIComboBox();
            this.mcb_anbar = new Janus.Windows.EditControls.UIComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_ta = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_azdat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.dg_report_in_out = new Janus.Windows.GridEX.GridEX();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.uiButton3 = new Janus.Windows.EditControls.UIButton();
            this.uiButton4 = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_report_in_out)).BeginInit();
            this.SuspendLayout();
            // 
            // cmb_kalagroup
            // 
            this.cmb_kalagroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_kalagroup.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_kalagroup.FlatBorderColor = System.Drawing.Color.Black;
            this.cmb_kalagroup.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmb_kalagroup.Location = new System.Drawing.Point(268, 48);
            this.cmb_kalagroup.Name = "cmb_kalagroup";
            this.cmb_kalagroup.Size = new System.Drawing.Size(275, 22);
            this.cmb_kalagroup.TabIndex = 3;
            this.cmb_kalagroup.Tag = "label11,se";
            this.cmb_kalagroup.Enter += new System.EventHandler(this.cmb_kalagroup_Enter);
            this.cmb_kalagroup.Leave += new System.EventHandler(this.cmb_kalagroup_Leave);
            // 
            // mcb_anbar
            // 
            this.mcb_anbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_anbar.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.mcb_anbar.FlatBorderColor = System.Drawing.Color.Black;
            this.mcb_anbar.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mcb_anbar.Location = new System.Drawing.Point(268, 12);
            this.mcb_anbar.Name = "mcb_anbar";
            this.mcb_anbar.Size = new System.Drawing.Size(275, 22);
            this.mcb_anbar.TabIndex = 2;
            this.mcb_anbar.Tag = "label8,se";
            this.mcb_anbar.Enter += new System.EventHandler(this.mcb_anbar_Enter);
            this.mcb_anbar.Leave += new System.EventHandler(this.mcb_anbar_Leave);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label4.Location = new System.Drawing.Point(717, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 14);
            this.label4.TabIndex = 19;
            this.label4.Text = "تا تاريخ:";
            // 
            // tb_ta
            // 
            this.tb_ta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_ta.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tb_ta.Location = new System.Drawing.Point(631, 48);
            this.tb_ta.MaxLength = 10;
            this.tb_ta.Name = "tb_ta";
            this.tb_ta.Size = new System.Drawing.Size(80, 22);
            this.tb_ta.TabIndex = 1;
            this.tb_ta.Tag = "label4,se";
            this.tb_ta.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_ta.Enter += new System.EventHandler(this.tb_ta_Enter);
            this.tb_ta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ta_KeyDown);
            this.tb_ta.Leave += new System.EventHandler(this.tb_ta_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label3.Location = new System.Drawing.Point(717, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 14);
            this.label3.TabIndex = 18;
            this.label3.Text = "از تاريخ:";
            // 
            // tb_azdat
            // 
            this.tb_azdat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_azdat.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_azdat.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tb_azdat.Location = new System.Drawing.Point(631, 12);
            this.tb_azdat.MaxLength = 10;
            this.tb_azdat.Name = "tb_azdat";
            this.tb_azdat.Size = new System.Drawing.Size(80, 22);
            this.tb_azdat.TabIndex = 0;
            this.tb_azdat.Tag = "label3,se";
            this.tb_azdat.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_azdat.Enter += new System.EventHandler(this.tb_azdat_Enter);
            this.tb_azdat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_azdat_KeyDown);
            this.tb_azdat.Leave += new System.EventHandler(this.tb_azdat_Leave);
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label11.Location = new System.Drawing.Point(549, 52);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(58, 14);
            this.label11.TabIndex = 31;
            this.label11.Text = "گروه کالا: ";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label8.Location = new System.Drawing.Point(549, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 14);
            this.label8.TabIndex = 30;
            this.label8.Text = "انبار:";
            // 
            // dg_report_in_out
            // 
            this.dg_report_in_out.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_report_in_out.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا ف" +
    "یلد مورد نظر را جهت گروه بندی به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_report_in_out_DesignTimeLayout.LayoutString = resources.GetString("dg_report_in_out_DesignTimeLayout.LayoutString");
            this.dg_report_in_out.DesignTimeLayout = dg_report_in_out_DesignTimeLayout;
            this.dg_report_in_out.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnterCurrentCell;
            this.dg_report_in_out.FilterRowFormatStyle.BackColor = System.Drawing.Color.GhostWhite;
            this.dg_report_in_out.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_report_in_out.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Sunken;
            this.dg_report_in_out.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dg_report_in_out.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.AlwaysVisible;
            this.dg_report_in_out.FocusCellFormatStyle.BackColor = System.Drawing.Color.PowderBlue;
            this.dg_report_in_out.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.PowderBlue;
            this.dg_report_in_out.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Sunken;
            this.dg_report_in_out.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_report_in_out.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_report_in_out.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_report_in_out.FrozenColumns = 3;
            this.dg_report_in_out.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.DashDot;
            this.dg_report_in_out.GroupByBoxFormatStyle.BackColor = System.Drawing.Color.AliceBlue;
            this.dg_report_in_out.GroupByBoxVisible = false;
            this.dg_report_in_out.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.dg_report_in_out.HeaderFormatStyle.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.dg_report_in_out.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_report_in_out.Location = new System.Drawing.Point(12, 93);
            this.dg_report_in_out.Name = "dg_report_in_out";
            this.dg_report_in_out.RecordNavigator = true;
            this.dg_report_in_out.RowFormatStyle.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.dg_report_in_out.SelectedFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dg_report_in_out.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.LightSteelBlue;
            this.dg_report_in_out.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Sunken;
            this.dg_report_in_out.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_report_in_out.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.LightCyan;
            this.dg_report_in_out.Size = new System.Drawing.Size(760, 379);
            this.dg_report_in_out.TabIndex = 5;
            this.dg_report_in_out.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_report_in_out.ThemedAreas = Janus.Windows.GridEX.ThemedArea.Header | Janus.Windows.GridEX.ThemedArea.FilterBar;
            this.dg_report_in_out.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_report_in_out_MouseClick);
            // 
            // uiButton2
            // 
            this.uiButton2.ActiveFormatStyle.ForeColor = System.Drawing.Color.BlueViolet;
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton2.Location = new System.Drawing.Point(175, 12);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(60, 58);
            this.uiButton2.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Indigo;
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 4;
            this.uiButton2.Tag = "sh";
            this.uiButton2.Text = "نمایش";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.ActiveFormatStyle.ForeColor = System.Drawing.Color.BlueViolet;
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton1.Location = new System.Drawing.Point(712, 478);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 58);
            this.uiButton1.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Indigo;
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 6;
            this.uiButton1.Tag = "pr";
            this.uiButton1.Text = "چاپ";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton3
            // 
            this.uiButton3.ActiveFormatStyle.ForeColor = System.Drawing.Color.BlueViolet;
            this.uiButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton3.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.uiButton3.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton3.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton3.Location = new System.Drawing.Point(652, 478);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton3.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton3.ShowFocusRectangle = false;
            this.uiButton3.Size = new System.Drawing.Size(60, 58);
            this.uiButton3.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Indigo;
            this.uiButton3.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton3.TabIndex = 7;
            this.uiButton3.Tag = "sn.ex";
            this.uiButton3.Text = "اکسل";
            this.uiButton3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // uiButton4
            // 
            this.uiButton4.ActiveFormatStyle.ForeColor = System.Drawing.Color.BlueViolet;
            this.uiButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton4.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.uiButton4.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton4.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton4.Location = new System.Drawing.Point(592, 478);
            this.uiButton4.Name = "uiButton4";
            this.uiButton4.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton4.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton4.ShowFocusRectangle = false;
            this.uiButton4.Size = new System.Drawing.Size(60, 58);
            this.uiButton4.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Indigo;
            this.uiButton4.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton4.TabIndex = 8;
            this.uiButton4.Tag = "ex";
            this.uiButton4.Text = "خروج";
            this.uiButton4.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton4.Click += new System.EventHandler(this.uiButton4_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(12, 478);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 9;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // frm_report_tot_in_out
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.uiButton4);
            this.Controls.Add(this.uiButton3);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.dg_report_in_out);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cmb_kalagroup);
            this.Controls.Add(this.mcb_anbar);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tb_ta);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tb_azdat);
            this.Name = "frm_report_tot_in_out";
            this.Text = "لیست کلی ورود وخروج انبار";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_report_tot_in_out_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_report_tot_in_out_FormClosed);
            this.Load += new System.EventHandler(this.frm_report_tot_in_out_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_report_tot_in_out_KeyDown);
            this.Resize += new System.EventHandler(this.frm_report_tot_in_out_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_report_in_out)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion





        #region Fildls      

        private Janus.Windows.EditControls.UIComboBox cmb_kalagroup;
        private Janus.Windows.EditControls.UIComboBox mcb_anbar;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.EditBox tb_ta;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.EditBox tb_azdat;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private Janus.Windows.GridEX.GridEX dg_report_in_out;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton3;
        private Janus.Windows.EditControls.UIButton uiButton4;
        private Janus.Windows.EditControls.UIButton btn_help;
   

        #endregion

    }
}
