namespace CYVELIN
{
    partial class frm_current_fish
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
            Janus.Windows.GridEX.GridEXLayout dg_idcasttmp_close3_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_current_fish));
            Janus.Windows.GridEX.GridEXLayout dg_prctmp_close3_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem6 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.dg_idcasttmp_close3 = new Janus.Windows.GridEX.GridEX();
            this.dg_prctmp_close3 = new Janus.Windows.GridEX.GridEX();
            this.bt_print_fish = new Janus.Windows.EditControls.UIButton();
            this.ntb_ta = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.ntb_az = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lbl_ta = new System.Windows.Forms.Label();
            this.lbl_az = new System.Windows.Forms.Label();
            this.cmb_user = new Janus.Windows.EditControls.UIComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_ftype = new Janus.Windows.EditControls.UIComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_pc = new Janus.Windows.EditControls.UIComboBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_idcasttmp_close3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_prctmp_close3)).BeginInit();
            this.SuspendLayout();
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(578, 503);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 7;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // dg_idcasttmp_close3
            // 
            this.dg_idcasttmp_close3.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_idcasttmp_close3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_idcasttmp_close3.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>ستون دلخواه را براي مرتب سازي به اينحا بكشيد</GroupByBoxInfo></LocalizableData>";
            dg_idcasttmp_close3_DesignTimeLayout.LayoutString = resources.GetString("dg_idcasttmp_close3_DesignTimeLayout.LayoutString");
            this.dg_idcasttmp_close3.DesignTimeLayout = dg_idcasttmp_close3_DesignTimeLayout;
            this.dg_idcasttmp_close3.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_idcasttmp_close3.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_idcasttmp_close3.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_idcasttmp_close3.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_idcasttmp_close3.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_idcasttmp_close3.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_idcasttmp_close3.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_idcasttmp_close3.GridLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_idcasttmp_close3.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_idcasttmp_close3.GroupByBoxVisible = false;
            this.dg_idcasttmp_close3.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_idcasttmp_close3.Location = new System.Drawing.Point(0, 40);
            this.dg_idcasttmp_close3.Name = "dg_idcasttmp_close3";
            this.dg_idcasttmp_close3.RecordNavigator = true;
            this.dg_idcasttmp_close3.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_idcasttmp_close3.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_idcasttmp_close3.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_idcasttmp_close3.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_idcasttmp_close3.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_idcasttmp_close3.Size = new System.Drawing.Size(792, 278);
            this.dg_idcasttmp_close3.TabIndex = 3;
            this.dg_idcasttmp_close3.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_idcasttmp_close3.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_idcasttmp_close3.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_idcasttmp_close3.SelectionChanged += new System.EventHandler(this.dg_idcasttmp_close_SelectionChanged);
            this.dg_idcasttmp_close3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_idcasttmp_close_KeyDown);
            this.dg_idcasttmp_close3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_idcasttmp_close_MouseClick);
            // 
            // dg_prctmp_close3
            // 
            this.dg_prctmp_close3.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_prctmp_close3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_prctmp_close3.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>ستون دلخواه را براي مرتب سازي به اينحا بكشيد</GroupByBoxInfo></LocalizableData>";
            dg_prctmp_close3_DesignTimeLayout.LayoutString = resources.GetString("dg_prctmp_close3_DesignTimeLayout.LayoutString");
            this.dg_prctmp_close3.DesignTimeLayout = dg_prctmp_close3_DesignTimeLayout;
            this.dg_prctmp_close3.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_prctmp_close3.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_prctmp_close3.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_prctmp_close3.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_prctmp_close3.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_prctmp_close3.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_prctmp_close3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_prctmp_close3.GridLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_prctmp_close3.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_prctmp_close3.GroupByBoxVisible = false;
            this.dg_prctmp_close3.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_prctmp_close3.Location = new System.Drawing.Point(0, 324);
            this.dg_prctmp_close3.Name = "dg_prctmp_close3";
            this.dg_prctmp_close3.RecordNavigator = true;
            this.dg_prctmp_close3.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_prctmp_close3.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_prctmp_close3.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_prctmp_close3.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_prctmp_close3.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_prctmp_close3.Size = new System.Drawing.Size(792, 174);
            this.dg_prctmp_close3.TabIndex = 4;
            this.dg_prctmp_close3.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_prctmp_close3.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_prctmp_close_FormattingRow);
            this.dg_prctmp_close3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_prctmp_close_KeyDown);
            this.dg_prctmp_close3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_prctmp_close_MouseClick);
            // 
            // bt_print_fish
            // 
            this.bt_print_fish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print_fish.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print_fish.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_print_fish.Location = new System.Drawing.Point(732, 503);
            this.bt_print_fish.Name = "bt_print_fish";
            this.bt_print_fish.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print_fish.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print_fish.ShowFocusRectangle = false;
            this.bt_print_fish.Size = new System.Drawing.Size(60, 60);
            this.bt_print_fish.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print_fish.TabIndex = 5;
            this.bt_print_fish.Tag = "pr.fi";
            this.bt_print_fish.Text = "چاپ فیش";
            this.bt_print_fish.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print_fish.Click += new System.EventHandler(this.bt_print_fish_Click);
            this.bt_print_fish.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_fish_PreviewKeyDown);
            // 
            // ntb_ta
            // 
            this.ntb_ta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ntb_ta.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_ta.Enabled = false;
            this.ntb_ta.Location = new System.Drawing.Point(92, 542);
            this.ntb_ta.Name = "ntb_ta";
            this.ntb_ta.Size = new System.Drawing.Size(55, 21);
            this.ntb_ta.TabIndex = 9;
            this.ntb_ta.TabStop = false;
            this.ntb_ta.Tag = "lbl_ta,ou";
            this.ntb_ta.Text = "0";
            this.ntb_ta.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_ta.Value = ((long)(0));
            this.ntb_ta.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_ta.Visible = false;
            this.ntb_ta.Enter += new System.EventHandler(this.ntb_ta_Enter);
            this.ntb_ta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_ta_KeyDown);
            this.ntb_ta.Leave += new System.EventHandler(this.ntb_ta_Leave);
            // 
            // ntb_az
            // 
            this.ntb_az.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ntb_az.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_az.Enabled = false;
            this.ntb_az.Location = new System.Drawing.Point(225, 542);
            this.ntb_az.Name = "ntb_az";
            this.ntb_az.Size = new System.Drawing.Size(57, 21);
            this.ntb_az.TabIndex = 8;
            this.ntb_az.TabStop = false;
            this.ntb_az.Tag = "lbl_az,ou";
            this.ntb_az.Text = "0";
            this.ntb_az.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_az.Value = ((long)(0));
            this.ntb_az.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_az.Visible = false;
            this.ntb_az.Click += new System.EventHandler(this.ntb_az_Click);
            this.ntb_az.Enter += new System.EventHandler(this.ntb_az_Enter);
            this.ntb_az.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_az_KeyDown);
            this.ntb_az.Leave += new System.EventHandler(this.ntb_az_Leave);
            // 
            // lbl_ta
            // 
            this.lbl_ta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_ta.AutoSize = true;
            this.lbl_ta.Location = new System.Drawing.Point(149, 546);
            this.lbl_ta.Name = "lbl_ta";
            this.lbl_ta.Size = new System.Drawing.Size(50, 13);
            this.lbl_ta.TabIndex = 9;
            this.lbl_ta.Text = "تا شماره:";
            this.lbl_ta.Visible = false;
            // 
            // lbl_az
            // 
            this.lbl_az.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_az.AutoSize = true;
            this.lbl_az.Location = new System.Drawing.Point(288, 542);
            this.lbl_az.Name = "lbl_az";
            this.lbl_az.Size = new System.Drawing.Size(51, 13);
            this.lbl_az.TabIndex = 8;
            this.lbl_az.Text = "از شماره:";
            this.lbl_az.Visible = false;
            // 
            // cmb_user
            // 
            this.cmb_user.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_user.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_user.Location = new System.Drawing.Point(624, 12);
            this.cmb_user.Name = "cmb_user";
            this.cmb_user.Size = new System.Drawing.Size(121, 21);
            this.cmb_user.TabIndex = 0;
            this.cmb_user.Enter += new System.EventHandler(this.cmb_user_Enter);
            this.cmb_user.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_user_KeyDown);
            this.cmb_user.Leave += new System.EventHandler(this.cmb_user_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(751, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "کاربر";
            // 
            // cmb_ftype
            // 
            this.cmb_ftype.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_ftype.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "همه";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "فروش";
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "مرجوعی";
            this.cmb_ftype.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3});
            this.cmb_ftype.Location = new System.Drawing.Point(393, 12);
            this.cmb_ftype.Name = "cmb_ftype";
            this.cmb_ftype.Size = new System.Drawing.Size(121, 21);
            this.cmb_ftype.TabIndex = 1;
            this.cmb_ftype.Enter += new System.EventHandler(this.cmb_ftype_Enter);
            this.cmb_ftype.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_ftype_KeyDown);
            this.cmb_ftype.Leave += new System.EventHandler(this.cmb_ftype_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(522, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "نوع فاکتور";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(290, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "کامپیوتر";
            // 
            // cmb_pc
            // 
            this.cmb_pc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_pc.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "همه";
            uiComboBoxItem5.FormatStyle.Alpha = 0;
            uiComboBoxItem5.IsSeparator = false;
            uiComboBoxItem5.Text = "فروش";
            uiComboBoxItem6.FormatStyle.Alpha = 0;
            uiComboBoxItem6.IsSeparator = false;
            uiComboBoxItem6.Text = "مرجوعی";
            this.cmb_pc.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem4,
            uiComboBoxItem5,
            uiComboBoxItem6});
            this.cmb_pc.Location = new System.Drawing.Point(139, 12);
            this.cmb_pc.Name = "cmb_pc";
            this.cmb_pc.Size = new System.Drawing.Size(143, 21);
            this.cmb_pc.TabIndex = 2;
            this.cmb_pc.Enter += new System.EventHandler(this.cmb_pc_Enter);
            this.cmb_pc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_pc_KeyDown);
            this.cmb_pc.Leave += new System.EventHandler(this.cmb_pc_Leave);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(4, 503);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 10;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(638, 503);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(94, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 6;
            this.uiButton1.Tag = "pr.fi";
            this.uiButton1.Text = "چاپ لیست بالا";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // frm_current_fish
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmb_pc);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmb_ftype);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmb_user);
            this.Controls.Add(this.ntb_ta);
            this.Controls.Add(this.ntb_az);
            this.Controls.Add(this.lbl_ta);
            this.Controls.Add(this.lbl_az);
            this.Controls.Add(this.bt_print_fish);
            this.Controls.Add(this.dg_prctmp_close3);
            this.Controls.Add(this.dg_idcasttmp_close3);
            this.Controls.Add(this.bt_exit);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_current_fish";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش فیشهای جاری";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmclose_sandogh_report_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmclose_sandogh_FormClosed);
            this.Load += new System.EventHandler(this.frmclose_sandogh_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmclose_sandogh_KeyDown);
            this.Resize += new System.EventHandler(this.frm_current_fish_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_idcasttmp_close3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_prctmp_close3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.GridEX.GridEX dg_idcasttmp_close3;
        private Janus.Windows.GridEX.GridEX dg_prctmp_close3;
        private Janus.Windows.EditControls.UIButton bt_print_fish;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_ta;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_az;
        private System.Windows.Forms.Label lbl_ta;
        private System.Windows.Forms.Label lbl_az;
        private Janus.Windows.EditControls.UIComboBox cmb_user;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIComboBox cmb_ftype;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIComboBox cmb_pc;
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.EditControls.UIButton uiButton1;
    }
}
