namespace CYVELIN
{
    partial class frmclose_sandogh_report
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
            Janus.Windows.GridEX.GridEXLayout dg_close_sandogh_rep_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmclose_sandogh_report));
            Janus.Windows.GridEX.GridEXLayout dg_idcasttmp_close_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_prctmp_close_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.dg_close_sandogh_rep = new Janus.Windows.GridEX.GridEX();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.dg_idcasttmp_close = new Janus.Windows.GridEX.GridEX();
            this.dg_prctmp_close = new Janus.Windows.GridEX.GridEX();
            this.bt_print_fish = new Janus.Windows.EditControls.UIButton();
            this.bt_print_list = new Janus.Windows.EditControls.UIButton();
            this.ntb_ta = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.ntb_az = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lbl_ta = new System.Windows.Forms.Label();
            this.lbl_az = new System.Windows.Forms.Label();
            this.bt_ex1 = new Janus.Windows.EditControls.UIButton();
            this.bt_ex2 = new Janus.Windows.EditControls.UIButton();
            this.bt_ex3 = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.button1 = new System.Windows.Forms.Button();
            this.tb_d2 = new System.Windows.Forms.TextBox();
            this.tb_d1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_close_sandogh_rep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_idcasttmp_close)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_prctmp_close)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_close_sandogh_rep
            // 
            this.dg_close_sandogh_rep.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_close_sandogh_rep.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_close_sandogh_rep.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>ستون دلخواه را براي مرتب سازي به اينحا بكشيد</GroupByBoxInfo></LocalizableData>";
            dg_close_sandogh_rep_DesignTimeLayout.LayoutString = resources.GetString("dg_close_sandogh_rep_DesignTimeLayout.LayoutString");
            this.dg_close_sandogh_rep.DesignTimeLayout = dg_close_sandogh_rep_DesignTimeLayout;
            this.dg_close_sandogh_rep.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextRow;
            this.dg_close_sandogh_rep.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_close_sandogh_rep.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_close_sandogh_rep.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_close_sandogh_rep.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_close_sandogh_rep.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_close_sandogh_rep.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_close_sandogh_rep.GridLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_close_sandogh_rep.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_close_sandogh_rep.GroupByBoxVisible = false;
            this.dg_close_sandogh_rep.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_close_sandogh_rep.Location = new System.Drawing.Point(0, 31);
            this.dg_close_sandogh_rep.Name = "dg_close_sandogh_rep";
            this.dg_close_sandogh_rep.RecordNavigator = true;
            this.dg_close_sandogh_rep.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_close_sandogh_rep.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_close_sandogh_rep.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_close_sandogh_rep.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_close_sandogh_rep.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_close_sandogh_rep.Size = new System.Drawing.Size(792, 135);
            this.dg_close_sandogh_rep.TabIndex = 3;
            this.dg_close_sandogh_rep.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_close_sandogh_rep.SelectionChanged += new System.EventHandler(this.dg_close_sandogh_rep_SelectionChanged);
            this.dg_close_sandogh_rep.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_close_sandogh_KeyDown);
            this.dg_close_sandogh_rep.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_close_sandogh_MouseClick);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_exit.Location = new System.Drawing.Point(216, 507);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 12;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // dg_idcasttmp_close
            // 
            this.dg_idcasttmp_close.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_idcasttmp_close.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_idcasttmp_close.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>ستون دلخواه را براي مرتب سازي به اينحا بكشيد</GroupByBoxInfo></LocalizableData>";
            dg_idcasttmp_close_DesignTimeLayout.LayoutString = resources.GetString("dg_idcasttmp_close_DesignTimeLayout.LayoutString");
            this.dg_idcasttmp_close.DesignTimeLayout = dg_idcasttmp_close_DesignTimeLayout;
            this.dg_idcasttmp_close.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextRow;
            this.dg_idcasttmp_close.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_idcasttmp_close.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_idcasttmp_close.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_idcasttmp_close.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_idcasttmp_close.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_idcasttmp_close.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_idcasttmp_close.GridLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_idcasttmp_close.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_idcasttmp_close.GroupByBoxVisible = false;
            this.dg_idcasttmp_close.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_idcasttmp_close.Location = new System.Drawing.Point(5, 166);
            this.dg_idcasttmp_close.Name = "dg_idcasttmp_close";
            this.dg_idcasttmp_close.RecordNavigator = true;
            this.dg_idcasttmp_close.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_idcasttmp_close.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_idcasttmp_close.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_idcasttmp_close.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_idcasttmp_close.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_idcasttmp_close.Size = new System.Drawing.Size(792, 180);
            this.dg_idcasttmp_close.TabIndex = 4;
            this.dg_idcasttmp_close.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_idcasttmp_close.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_idcasttmp_close_FormattingRow);
            this.dg_idcasttmp_close.SelectionChanged += new System.EventHandler(this.dg_idcasttmp_close_SelectionChanged);
            this.dg_idcasttmp_close.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_idcasttmp_close_KeyDown);
            this.dg_idcasttmp_close.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_idcasttmp_close_MouseClick);
            // 
            // dg_prctmp_close
            // 
            this.dg_prctmp_close.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_prctmp_close.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_prctmp_close.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>ستون دلخواه را براي مرتب سازي به اينحا بكشيد</GroupByBoxInfo></LocalizableData>";
            dg_prctmp_close_DesignTimeLayout.LayoutString = resources.GetString("dg_prctmp_close_DesignTimeLayout.LayoutString");
            this.dg_prctmp_close.DesignTimeLayout = dg_prctmp_close_DesignTimeLayout;
            this.dg_prctmp_close.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextRow;
            this.dg_prctmp_close.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_prctmp_close.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_prctmp_close.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_prctmp_close.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_prctmp_close.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_prctmp_close.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_prctmp_close.GridLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_prctmp_close.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_prctmp_close.GroupByBoxVisible = false;
            this.dg_prctmp_close.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_prctmp_close.Location = new System.Drawing.Point(0, 352);
            this.dg_prctmp_close.Name = "dg_prctmp_close";
            this.dg_prctmp_close.RecordNavigator = true;
            this.dg_prctmp_close.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_prctmp_close.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_prctmp_close.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_prctmp_close.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_prctmp_close.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_prctmp_close.Size = new System.Drawing.Size(792, 149);
            this.dg_prctmp_close.TabIndex = 5;
            this.dg_prctmp_close.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_prctmp_close.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_prctmp_close_KeyDown);
            this.dg_prctmp_close.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_prctmp_close_MouseClick);
            // 
            // bt_print_fish
            // 
            this.bt_print_fish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print_fish.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print_fish.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_print_fish.Location = new System.Drawing.Point(670, 507);
            this.bt_print_fish.Name = "bt_print_fish";
            this.bt_print_fish.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print_fish.ShowFocusRectangle = false;
            this.bt_print_fish.Size = new System.Drawing.Size(60, 60);
            this.bt_print_fish.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print_fish.TabIndex = 7;
            this.bt_print_fish.Tag = "pr.fi";
            this.bt_print_fish.Text = "چاپ فیش";
            this.bt_print_fish.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print_fish.Click += new System.EventHandler(this.bt_print_fish_Click);
            this.bt_print_fish.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_fish_PreviewKeyDown);
            // 
            // bt_print_list
            // 
            this.bt_print_list.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print_list.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print_list.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_print_list.Location = new System.Drawing.Point(730, 507);
            this.bt_print_list.Name = "bt_print_list";
            this.bt_print_list.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print_list.ShowFocusRectangle = false;
            this.bt_print_list.Size = new System.Drawing.Size(60, 60);
            this.bt_print_list.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print_list.TabIndex = 6;
            this.bt_print_list.Tag = "pr.li";
            this.bt_print_list.Text = "چاپ لیست";
            this.bt_print_list.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print_list.Click += new System.EventHandler(this.bt_print_list_Click);
            this.bt_print_list.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_list_PreviewKeyDown);
            // 
            // ntb_ta
            // 
            this.ntb_ta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ntb_ta.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_ta.Enabled = false;
            this.ntb_ta.Location = new System.Drawing.Point(72, 513);
            this.ntb_ta.Name = "ntb_ta";
            this.ntb_ta.Size = new System.Drawing.Size(57, 21);
            this.ntb_ta.TabIndex = 11;
            this.ntb_ta.TabStop = false;
            this.ntb_ta.Tag = "lbl_ta,ou";
            this.ntb_ta.Text = "0";
            this.ntb_ta.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.ntb_ta.Value = ((long)(0));
            this.ntb_ta.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_ta.Visible = false;
            this.ntb_ta.Enter += new System.EventHandler(this.ntb_ta_Enter);
            this.ntb_ta.Leave += new System.EventHandler(this.ntb_ta_Leave);
            // 
            // ntb_az
            // 
            this.ntb_az.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ntb_az.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_az.Enabled = false;
            this.ntb_az.Location = new System.Drawing.Point(72, 536);
            this.ntb_az.Name = "ntb_az";
            this.ntb_az.Size = new System.Drawing.Size(57, 21);
            this.ntb_az.TabIndex = 10;
            this.ntb_az.TabStop = false;
            this.ntb_az.Tag = "lbl_az,ou";
            this.ntb_az.Text = "0";
            this.ntb_az.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.ntb_az.Value = ((long)(0));
            this.ntb_az.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_az.Visible = false;
            this.ntb_az.Enter += new System.EventHandler(this.ntb_az_Enter);
            this.ntb_az.Leave += new System.EventHandler(this.ntb_az_Leave);
            // 
            // lbl_ta
            // 
            this.lbl_ta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_ta.AutoSize = true;
            this.lbl_ta.Location = new System.Drawing.Point(141, 540);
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
            this.lbl_az.Location = new System.Drawing.Point(141, 517);
            this.lbl_az.Name = "lbl_az";
            this.lbl_az.Size = new System.Drawing.Size(51, 13);
            this.lbl_az.TabIndex = 15;
            this.lbl_az.Text = "از شماره:";
            this.lbl_az.Visible = false;
            // 
            // bt_ex1
            // 
            this.bt_ex1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_ex1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_ex1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_ex1.Location = new System.Drawing.Point(364, 507);
            this.bt_ex1.Name = "bt_ex1";
            this.bt_ex1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_ex1.ShowFocusRectangle = false;
            this.bt_ex1.Size = new System.Drawing.Size(96, 60);
            this.bt_ex1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_ex1.TabIndex = 10;
            this.bt_ex1.Tag = "sn,ex";
            this.bt_ex1.Text = "اکسل لیست بالا";
            this.bt_ex1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_ex1.Click += new System.EventHandler(this.bt_ex1_Click);
            // 
            // bt_ex2
            // 
            this.bt_ex2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_ex2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_ex2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_ex2.Location = new System.Drawing.Point(460, 507);
            this.bt_ex2.Name = "bt_ex2";
            this.bt_ex2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_ex2.ShowFocusRectangle = false;
            this.bt_ex2.Size = new System.Drawing.Size(114, 60);
            this.bt_ex2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_ex2.TabIndex = 9;
            this.bt_ex2.Tag = "sn.ex";
            this.bt_ex2.Text = "اکسل لیست وسط";
            this.bt_ex2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_ex2.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // bt_ex3
            // 
            this.bt_ex3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_ex3.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_ex3.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_ex3.Location = new System.Drawing.Point(574, 507);
            this.bt_ex3.Name = "bt_ex3";
            this.bt_ex3.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_ex3.ShowFocusRectangle = false;
            this.bt_ex3.Size = new System.Drawing.Size(96, 60);
            this.bt_ex3.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_ex3.TabIndex = 8;
            this.bt_ex3.Tag = "sn.ex";
            this.bt_ex3.Text = "اکسل لیست پایین";
            this.bt_ex3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_ex3.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(5, 507);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 13;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(9, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "مشاهده";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tb_d2
            // 
            this.tb_d2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_d2.Location = new System.Drawing.Point(474, 4);
            this.tb_d2.Name = "tb_d2";
            this.tb_d2.Size = new System.Drawing.Size(100, 21);
            this.tb_d2.TabIndex = 1;
            this.tb_d2.Enter += new System.EventHandler(this.tb_d2_Enter);
            this.tb_d2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_d2_KeyDown);
            this.tb_d2.Leave += new System.EventHandler(this.tb_d2_Leave);
            // 
            // tb_d1
            // 
            this.tb_d1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_d1.Location = new System.Drawing.Point(636, 4);
            this.tb_d1.Name = "tb_d1";
            this.tb_d1.Size = new System.Drawing.Size(100, 21);
            this.tb_d1.TabIndex = 0;
            this.tb_d1.Enter += new System.EventHandler(this.tb_d1_Enter);
            this.tb_d1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_d1_KeyDown);
            this.tb_d1.Leave += new System.EventHandler(this.tb_d1_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(580, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 67;
            this.label2.Text = "تا تاریخ:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(742, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 66;
            this.label1.Text = "از تاریخ:";
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Location = new System.Drawing.Point(276, 507);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(88, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 11;
            this.uiButton1.Tag = "de";
            this.uiButton1.Text = "حذف شدها";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click_1);
            // 
            // frmclose_sandogh_report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.tb_d2);
            this.Controls.Add(this.tb_d1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.bt_ex3);
            this.Controls.Add(this.bt_ex2);
            this.Controls.Add(this.bt_ex1);
            this.Controls.Add(this.ntb_ta);
            this.Controls.Add(this.ntb_az);
            this.Controls.Add(this.lbl_ta);
            this.Controls.Add(this.lbl_az);
            this.Controls.Add(this.bt_print_list);
            this.Controls.Add(this.bt_print_fish);
            this.Controls.Add(this.dg_prctmp_close);
            this.Controls.Add(this.dg_idcasttmp_close);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_close_sandogh_rep);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmclose_sandogh_report";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش فیش های قبل";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmclose_sandogh_report_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmclose_sandogh_FormClosed);
            this.Load += new System.EventHandler(this.frmclose_sandogh_Load);
            this.Shown += new System.EventHandler(this.frmclose_sandogh_report_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmclose_sandogh_KeyDown);
            this.Resize += new System.EventHandler(this.frmclose_sandogh_report_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_close_sandogh_rep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_idcasttmp_close)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_prctmp_close)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Janus.Windows.GridEX.GridEX dg_close_sandogh_rep;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.GridEX.GridEX dg_idcasttmp_close;
        private Janus.Windows.GridEX.GridEX dg_prctmp_close;
        private Janus.Windows.EditControls.UIButton bt_print_fish;
        private Janus.Windows.EditControls.UIButton bt_print_list;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_ta;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_az;
        private System.Windows.Forms.Label lbl_ta;
        private System.Windows.Forms.Label lbl_az;
        private Janus.Windows.EditControls.UIButton bt_ex1;
        private Janus.Windows.EditControls.UIButton bt_ex2;
        private Janus.Windows.EditControls.UIButton bt_ex3;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox tb_d2;
        private System.Windows.Forms.TextBox tb_d1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIButton uiButton1;
    }
}
