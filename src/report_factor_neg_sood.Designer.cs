namespace CYVELIN
{
    partial class report_factor_neg_sood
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
            Janus.Windows.GridEX.GridEXLayout dg_factor_neg_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(report_factor_neg_sood));
            Janus.Windows.GridEX.GridEXLayout dg_kala_neg_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.dg_factor_neg = new Janus.Windows.GridEX.GridEX();
            this.dg_kala_neg = new Janus.Windows.GridEX.GridEX();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.uiButton3 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_factor_neg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kala_neg)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_factor_neg
            // 
            this.dg_factor_neg.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_factor_neg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_factor_neg.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_factor_neg.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا جهت دسته بندی فیلد مورد را به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_factor_neg_DesignTimeLayout.LayoutString = resources.GetString("dg_factor_neg_DesignTimeLayout.LayoutString");
            this.dg_factor_neg.DesignTimeLayout = dg_factor_neg_DesignTimeLayout;
            this.dg_factor_neg.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_factor_neg.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_factor_neg.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_factor_neg.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_factor_neg.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_factor_neg.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_factor_neg.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_factor_neg.FrozenColumns = 3;
            this.dg_factor_neg.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_factor_neg.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.dg_factor_neg.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_factor_neg.Location = new System.Drawing.Point(0, 0);
            this.dg_factor_neg.Name = "dg_factor_neg";
            this.dg_factor_neg.RecordNavigator = true;
            this.dg_factor_neg.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_factor_neg.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_factor_neg.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_factor_neg.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_factor_neg.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_factor_neg.Size = new System.Drawing.Size(790, 293);
            this.dg_factor_neg.TabIndex = 0;
            this.dg_factor_neg.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_factor_neg.TotalRowFormatStyle.BackColor = System.Drawing.Color.Silver;
            this.dg_factor_neg.TotalRowFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.dg_factor_neg.TotalRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.BackwardDiagonal;
            this.dg_factor_neg.TotalRowFormatStyle.ForeColor = System.Drawing.Color.Maroon;
            this.dg_factor_neg.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_factor_neg.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_factor_neg.SelectionChanged += new System.EventHandler(this.dg_factor_neg_SelectionChanged);
            this.dg_factor_neg.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_factor_neg_MouseClick);
            // 
            // dg_kala_neg
            // 
            this.dg_kala_neg.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_kala_neg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_kala_neg.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا جعت گروه بندی فیلد مورد نظر را به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_kala_neg_DesignTimeLayout.LayoutString = resources.GetString("dg_kala_neg_DesignTimeLayout.LayoutString");
            this.dg_kala_neg.DesignTimeLayout = dg_kala_neg_DesignTimeLayout;
            this.dg_kala_neg.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kala_neg.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kala_neg.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kala_neg.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_kala_neg.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_kala_neg.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_kala_neg.GroupByBoxVisible = false;
            this.dg_kala_neg.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.dg_kala_neg.Location = new System.Drawing.Point(0, 299);
            this.dg_kala_neg.Name = "dg_kala_neg";
            this.dg_kala_neg.RecordNavigator = true;
            this.dg_kala_neg.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kala_neg.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kala_neg.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kala_neg.Size = new System.Drawing.Size(790, 195);
            this.dg_kala_neg.TabIndex = 1;
            this.dg_kala_neg.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_kala_neg.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_kala_neg.ColumnButtonClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_kala_neg_ColumnButtonClick);
            this.dg_kala_neg.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_kala_neg_MouseClick);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(722, 503);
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
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(635, 503);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(87, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 3;
            this.uiButton1.Tag = "st";
            this.uiButton1.Text = "بررسی گردید";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton2.Location = new System.Drawing.Point(559, 503);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(76, 60);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 4;
            this.uiButton2.Tag = "sh";
            this.uiButton2.Text = "نمایش همه";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(12, 503);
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
            // uiButton3
            // 
            this.uiButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton3.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton3.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton3.Location = new System.Drawing.Point(483, 503);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton3.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton3.ShowFocusRectangle = false;
            this.uiButton3.Size = new System.Drawing.Size(76, 60);
            this.uiButton3.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton3.TabIndex = 64;
            this.uiButton3.Tag = "sh";
            this.uiButton3.Text = "کاردکس";
            this.uiButton3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // report_factor_neg_sood
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 571);
            this.Controls.Add(this.uiButton3);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_factor_neg);
            this.Controls.Add(this.dg_kala_neg);
            this.Name = "report_factor_neg_sood";
            this.Text = "فاکتورهای قابل برسی";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.report_factor_neg_sood_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.report_factor_neg_sood_FormClosed);
            this.Load += new System.EventHandler(this.report_factor_neg_sood_Load);
            this.Resize += new System.EventHandler(this.report_factor_neg_sood_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_factor_neg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kala_neg)).EndInit();
            this.ResumeLayout(false);

        }

        private Janus.Windows.GridEX.GridEX dg_factor_neg;
        private Janus.Windows.GridEX.GridEX dg_kala_neg;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.EditControls.UIButton uiButton3;
    }
}
