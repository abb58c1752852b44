namespace CYVELIN
{
    partial class frmlevelsview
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_sanadlview_s1_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmlevelsview));
            Janus.Windows.GridEX.GridEXLayout dg_kalalveiw_s1_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_banklview_s1_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_search_vis = new System.Windows.Forms.TextBox();
            this.tb_search_l6 = new System.Windows.Forms.TextBox();
            this.mcb_visitor = new System.Windows.Forms.ListBox();
            this.tb_search_l5 = new System.Windows.Forms.TextBox();
            this.cmb_l6 = new System.Windows.Forms.ListBox();
            this.cmb_l5 = new System.Windows.Forms.ListBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dg_sanadlview_s1 = new Janus.Windows.GridEX.GridEX();
            this.dg_kalalveiw_s1 = new Janus.Windows.GridEX.GridEX();
            this.dg_banklview_s1 = new Janus.Windows.GridEX.GridEX();
            this.bt_printlistkala = new Janus.Windows.EditControls.UIButton();
            this.bt_printkoli = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.ntb_ta = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.ntb_az = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanadlview_s1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kalalveiw_s1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_banklview_s1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.uiGroupBox1.Controls.Add(this.tb_search_vis);
            this.uiGroupBox1.Controls.Add(this.tb_search_l6);
            this.uiGroupBox1.Controls.Add(this.mcb_visitor);
            this.uiGroupBox1.Controls.Add(this.tb_search_l5);
            this.uiGroupBox1.Controls.Add(this.cmb_l6);
            this.uiGroupBox1.Controls.Add(this.cmb_l5);
            this.uiGroupBox1.Controls.Add(this.label11);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(6, 6);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(764, 102);
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Text = "انتخاب سر فصل";
            this.uiGroupBox1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // tb_search_vis
            // 
            this.tb_search_vis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_search_vis.BackColor = System.Drawing.SystemColors.Window;
            this.tb_search_vis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search_vis.Location = new System.Drawing.Point(737, 75);
            this.tb_search_vis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_search_vis.Name = "tb_search_vis";
            this.tb_search_vis.Size = new System.Drawing.Size(15, 21);
            this.tb_search_vis.TabIndex = 39;
            this.tb_search_vis.TabStop = false;
            this.tb_search_vis.Visible = false;
            this.tb_search_vis.Leave += new System.EventHandler(this.tb_search_vis_Leave);
            this.tb_search_vis.Enter += new System.EventHandler(this.tb_search_vis_Enter);
            // 
            // tb_search_l6
            // 
            this.tb_search_l6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_search_l6.BackColor = System.Drawing.SystemColors.Window;
            this.tb_search_l6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search_l6.Location = new System.Drawing.Point(725, 75);
            this.tb_search_l6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_search_l6.Name = "tb_search_l6";
            this.tb_search_l6.Size = new System.Drawing.Size(15, 21);
            this.tb_search_l6.TabIndex = 38;
            this.tb_search_l6.TabStop = false;
            this.tb_search_l6.Visible = false;
            this.tb_search_l6.Leave += new System.EventHandler(this.tb_search_l6_Leave);
            this.tb_search_l6.Enter += new System.EventHandler(this.tb_search_l6_Enter);
            // 
            // mcb_visitor
            // 
            this.mcb_visitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_visitor.BackColor = System.Drawing.Color.White;
            this.mcb_visitor.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.mcb_visitor.ForeColor = System.Drawing.Color.Black;
            this.mcb_visitor.FormattingEnabled = true;
            this.mcb_visitor.ItemHeight = 16;
            this.mcb_visitor.Location = new System.Drawing.Point(6, 14);
            this.mcb_visitor.Name = "mcb_visitor";
            this.mcb_visitor.Size = new System.Drawing.Size(142, 84);
            this.mcb_visitor.TabIndex = 2;
            this.mcb_visitor.Tag = "label11,se";
            this.mcb_visitor.Leave += new System.EventHandler(this.mcb_visitor_Leave);
            this.mcb_visitor.Enter += new System.EventHandler(this.mcb_visitor_Enter);
            this.mcb_visitor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mcb_visitor_KeyPress);
            this.mcb_visitor.SelectedValueChanged += new System.EventHandler(this.mcb_visitor_SelectedValueChanged);
            this.mcb_visitor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_visitor_KeyDown);
            // 
            // tb_search_l5
            // 
            this.tb_search_l5.BackColor = System.Drawing.SystemColors.Window;
            this.tb_search_l5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search_l5.Location = new System.Drawing.Point(765, 75);
            this.tb_search_l5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_search_l5.Name = "tb_search_l5";
            this.tb_search_l5.Size = new System.Drawing.Size(15, 21);
            this.tb_search_l5.TabIndex = 37;
            this.tb_search_l5.TabStop = false;
            this.tb_search_l5.Visible = false;
            // 
            // cmb_l6
            // 
            this.cmb_l6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_l6.BackColor = System.Drawing.Color.White;
            this.cmb_l6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmb_l6.ForeColor = System.Drawing.Color.Black;
            this.cmb_l6.FormattingEnabled = true;
            this.cmb_l6.ItemHeight = 16;
            this.cmb_l6.Location = new System.Drawing.Point(274, 14);
            this.cmb_l6.Name = "cmb_l6";
            this.cmb_l6.Size = new System.Drawing.Size(170, 84);
            this.cmb_l6.TabIndex = 1;
            this.cmb_l6.Tag = "label2,se";
            this.cmb_l6.Leave += new System.EventHandler(this.cmb_l6_Leave);
            this.cmb_l6.Enter += new System.EventHandler(this.cmb_l6_Enter);
            this.cmb_l6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_l6_KeyPress);
            this.cmb_l6.SelectedValueChanged += new System.EventHandler(this.cmb_l6_SelectedValueChanged);
            this.cmb_l6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_l6_KeyDown);
            // 
            // cmb_l5
            // 
            this.cmb_l5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_l5.BackColor = System.Drawing.Color.White;
            this.cmb_l5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmb_l5.ForeColor = System.Drawing.Color.Black;
            this.cmb_l5.FormattingEnabled = true;
            this.cmb_l5.ItemHeight = 16;
            this.cmb_l5.Location = new System.Drawing.Point(524, 14);
            this.cmb_l5.Name = "cmb_l5";
            this.cmb_l5.Size = new System.Drawing.Size(170, 84);
            this.cmb_l5.TabIndex = 0;
            this.cmb_l5.Tag = "label1,se";
            this.cmb_l5.Leave += new System.EventHandler(this.lstbx_moshtari_Leave);
            this.cmb_l5.Enter += new System.EventHandler(this.cmb_l5_Enter);
            this.cmb_l5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_l5_KeyPress);
            this.cmb_l5.SelectedValueChanged += new System.EventHandler(this.cmb_l5_SelectedValueChanged);
            this.cmb_l5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstbx_moshtari_KeyDown);
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(152, 28);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(117, 13);
            this.label11.TabIndex = 212;
            this.label11.Text = "نام ویزیتور-سطح چهارم:\r\n";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(445, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 14);
            this.label2.TabIndex = 11;
            this.label2.Text = "سطح ششم:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(695, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 14);
            this.label1.TabIndex = 10;
            this.label1.Text = "سطح پنجم:";
            // 
            // dg_sanadlview_s1
            // 
            this.dg_sanadlview_s1.AcceptsEscape = false;
            this.dg_sanadlview_s1.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_sanadlview_s1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_sanadlview_s1.AutomaticSort = false;
            this.dg_sanadlview_s1.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا جهت دسته بندی فیلد مورد نظر را به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_sanadlview_s1_DesignTimeLayout.LayoutString = resources.GetString("dg_sanadlview_s1_DesignTimeLayout.LayoutString");
            this.dg_sanadlview_s1.DesignTimeLayout = dg_sanadlview_s1_DesignTimeLayout;
            this.dg_sanadlview_s1.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_sanadlview_s1.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadlview_s1.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadlview_s1.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_sanadlview_s1.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadlview_s1.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadlview_s1.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_sanadlview_s1.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_sanadlview_s1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_sanadlview_s1.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_sanadlview_s1.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.dg_sanadlview_s1.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_sanadlview_s1.Location = new System.Drawing.Point(6, 114);
            this.dg_sanadlview_s1.Name = "dg_sanadlview_s1";
            this.dg_sanadlview_s1.RecordNavigator = true;
            this.dg_sanadlview_s1.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadlview_s1.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadlview_s1.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_sanadlview_s1.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_sanadlview_s1.Size = new System.Drawing.Size(764, 359);
            this.dg_sanadlview_s1.TabIndex = 1;
            this.dg_sanadlview_s1.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_sanadlview_s1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_sanadlview_s1.SelectionChanged += new System.EventHandler(this.dg_sanadlview_SelectionChanged);
            this.dg_sanadlview_s1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_sanadlview_MouseClick);
            this.dg_sanadlview_s1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sanadlview_KeyDown);
            this.dg_sanadlview_s1.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_sanadlview_FormattingRow);
            // 
            // dg_kalalveiw_s1
            // 
            this.dg_kalalveiw_s1.AllowCardSizing = false;
            this.dg_kalalveiw_s1.AllowColumnDrag = false;
            this.dg_kalalveiw_s1.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_kalalveiw_s1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_kalalveiw_s1.AutomaticSort = false;
            dg_kalalveiw_s1_DesignTimeLayout.LayoutString = resources.GetString("dg_kalalveiw_s1_DesignTimeLayout.LayoutString");
            this.dg_kalalveiw_s1.DesignTimeLayout = dg_kalalveiw_s1_DesignTimeLayout;
            this.dg_kalalveiw_s1.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_kalalveiw_s1.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_kalalveiw_s1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_kalalveiw_s1.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_kalalveiw_s1.GroupByBoxVisible = false;
            this.dg_kalalveiw_s1.Location = new System.Drawing.Point(6, 6);
            this.dg_kalalveiw_s1.Name = "dg_kalalveiw_s1";
            this.dg_kalalveiw_s1.RecordNavigator = true;
            this.dg_kalalveiw_s1.Size = new System.Drawing.Size(764, 467);
            this.dg_kalalveiw_s1.TabIndex = 2;
            this.dg_kalalveiw_s1.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_kalalveiw_s1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_kalalveiw_s1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_kalalveiw_MouseClick);
            this.dg_kalalveiw_s1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_kalalveiw_KeyDown);
            // 
            // dg_banklview_s1
            // 
            this.dg_banklview_s1.AllowCardSizing = false;
            this.dg_banklview_s1.AllowColumnDrag = false;
            this.dg_banklview_s1.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_banklview_s1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_banklview_s1.AutomaticSort = false;
            dg_banklview_s1_DesignTimeLayout.LayoutString = resources.GetString("dg_banklview_s1_DesignTimeLayout.LayoutString");
            this.dg_banklview_s1.DesignTimeLayout = dg_banklview_s1_DesignTimeLayout;
            this.dg_banklview_s1.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_banklview_s1.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_banklview_s1.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_banklview_s1.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_banklview_s1.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_banklview_s1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_banklview_s1.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_banklview_s1.GroupByBoxVisible = false;
            this.dg_banklview_s1.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_banklview_s1.Location = new System.Drawing.Point(6, 6);
            this.dg_banklview_s1.Name = "dg_banklview_s1";
            this.dg_banklview_s1.RecordNavigator = true;
            this.dg_banklview_s1.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_banklview_s1.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_banklview_s1.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_banklview_s1.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_banklview_s1.Size = new System.Drawing.Size(764, 467);
            this.dg_banklview_s1.TabIndex = 3;
            this.dg_banklview_s1.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_banklview_s1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_banklview_s1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_banklview_MouseClick);
            this.dg_banklview_s1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_banklview_KeyDown);
            // 
            // bt_printlistkala
            // 
            this.bt_printlistkala.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_printlistkala.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_printlistkala.Location = new System.Drawing.Point(550, 510);
            this.bt_printlistkala.Name = "bt_printlistkala";
            this.bt_printlistkala.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_printlistkala.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_printlistkala.ShowFocusRectangle = false;
            this.bt_printlistkala.Size = new System.Drawing.Size(60, 60);
            this.bt_printlistkala.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_printlistkala.TabIndex = 17;
            this.bt_printlistkala.Tag = "pr.li";
            this.bt_printlistkala.Text = "چاپ ليست كالا";
            this.bt_printlistkala.Visible = false;
            this.bt_printlistkala.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_printlistkala.Click += new System.EventHandler(this.bt_printlistkala_Click);
            this.bt_printlistkala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_printlistkala_KeyDown);
            // 
            // bt_printkoli
            // 
            this.bt_printkoli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_printkoli.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_printkoli.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_printkoli.Location = new System.Drawing.Point(730, 510);
            this.bt_printkoli.Name = "bt_printkoli";
            this.bt_printkoli.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_printkoli.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_printkoli.ShowFocusRectangle = false;
            this.bt_printkoli.Size = new System.Drawing.Size(60, 60);
            this.bt_printkoli.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_printkoli.TabIndex = 4;
            this.bt_printkoli.Tag = "pr.ko";
            this.bt_printkoli.Text = "چاپ كلي";
            this.bt_printkoli.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_printkoli.Click += new System.EventHandler(this.bt_printkoli_Click);
            this.bt_printkoli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_printkoli_KeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(610, 510);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_exit.TabIndex = 6;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // ntb_ta
            // 
            this.ntb_ta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_ta.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_ta.Enabled = false;
            this.ntb_ta.Location = new System.Drawing.Point(335, 515);
            this.ntb_ta.Name = "ntb_ta";
            this.ntb_ta.ReadOnly = true;
            this.ntb_ta.Size = new System.Drawing.Size(47, 21);
            this.ntb_ta.TabIndex = 21;
            this.ntb_ta.TabStop = false;
            this.ntb_ta.Tag = "label6,ou";
            this.ntb_ta.Text = "0";
            this.ntb_ta.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_ta.Value = ((long)(0));
            this.ntb_ta.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_ta.Visible = false;
            this.ntb_ta.Leave += new System.EventHandler(this.ntb_ta_Leave);
            this.ntb_ta.Enter += new System.EventHandler(this.ntb_ta_Enter);
            // 
            // ntb_az
            // 
            this.ntb_az.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_az.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_az.Enabled = false;
            this.ntb_az.Location = new System.Drawing.Point(439, 516);
            this.ntb_az.Name = "ntb_az";
            this.ntb_az.ReadOnly = true;
            this.ntb_az.Size = new System.Drawing.Size(33, 21);
            this.ntb_az.TabIndex = 20;
            this.ntb_az.TabStop = false;
            this.ntb_az.Tag = "label7,ou";
            this.ntb_az.Text = "0";
            this.ntb_az.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_az.Value = ((long)(0));
            this.ntb_az.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_az.Visible = false;
            this.ntb_az.Leave += new System.EventHandler(this.ntb_az_Leave);
            this.ntb_az.Enter += new System.EventHandler(this.ntb_az_Enter);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(388, 518);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 13);
            this.label6.TabIndex = 19;
            this.label6.Text = "تا شماره:";
            this.label6.Visible = false;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(473, 521);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "از شماره:";
            this.label7.Visible = false;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(217, 551);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(307, 13);
            this.label10.TabIndex = 16;
            this.label10.Text = "برای حذف انتخاب هر لیست ،بر روی آن دکمه Delete را فشار دهید";
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_send.Location = new System.Drawing.Point(670, 510);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_send.TabIndex = 5;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(6, 510);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(6, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(784, 505);
            this.tabControl1.TabIndex = 64;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.uiGroupBox1);
            this.tabPage1.Controls.Add(this.dg_sanadlview_s1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(776, 479);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "گردش";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dg_kalalveiw_s1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(776, 479);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "کالا";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dg_banklview_s1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(776, 479);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "چک";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // frmlevelsview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.ntb_ta);
            this.Controls.Add(this.ntb_az);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.bt_printkoli);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.bt_printlistkala);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmlevelsview";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش کلی سطوح";
            this.Load += new System.EventHandler(this.frmlevelsview_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmlevelsview_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmlevelsview_FormClosing);
            this.Resize += new System.EventHandler(this.frmlevelsview_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmlevelsview_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanadlview_s1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kalalveiw_s1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_banklview_s1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label11;
        public Janus.Windows.GridEX.GridEX dg_sanadlview_s1;
        private Janus.Windows.GridEX.GridEX dg_kalalveiw_s1;
        private Janus.Windows.GridEX.GridEX dg_banklview_s1;
        private Janus.Windows.EditControls.UIButton bt_printlistkala;
        private Janus.Windows.EditControls.UIButton bt_printkoli;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_ta;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_az;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ListBox mcb_visitor;
        private System.Windows.Forms.ListBox cmb_l6;
        private System.Windows.Forms.ListBox cmb_l5;
        private System.Windows.Forms.TextBox tb_search_l5;
        private System.Windows.Forms.TextBox tb_search_l6;
        private System.Windows.Forms.TextBox tb_search_vis;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
    }
}
