namespace CYVELIN
{
    partial class sanad_ekhtetamiya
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sanad_ekhtetamiya));
            Janus.Windows.GridEX.GridEXLayout dg_list_m_ekh_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_kala_ekh_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_list_ma_ekh_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_list_d_ekh_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.dg_list_m_ekh = new Janus.Windows.GridEX.GridEX();
            this.bt_sabt_kala = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.uiButton3 = new Janus.Windows.EditControls.UIButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.uiButton7 = new Janus.Windows.EditControls.UIButton();
            this.uiButton6 = new Janus.Windows.EditControls.UIButton();
            this.uiButton5 = new Janus.Windows.EditControls.UIButton();
            this.dg_kala_ekh = new Janus.Windows.GridEX.GridEX();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.uiButton8 = new Janus.Windows.EditControls.UIButton();
            this.uiButton9 = new Janus.Windows.EditControls.UIButton();
            this.uiButton10 = new Janus.Windows.EditControls.UIButton();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dg_list_ma_ekh = new Janus.Windows.GridEX.GridEX();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.uiButton11 = new Janus.Windows.EditControls.UIButton();
            this.uiButton12 = new Janus.Windows.EditControls.UIButton();
            this.uiButton13 = new Janus.Windows.EditControls.UIButton();
            this.dg_list_d_ekh = new Janus.Windows.GridEX.GridEX();
            this.uiButton4 = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt_mov = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt_maliat = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt_daim = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_m_ekh)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kala_ekh)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_ma_ekh)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_d_ekh)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_list_m_ekh
            // 
            this.dg_list_m_ekh.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_list_m_ekh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_list_m_ekh.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_list_m_ekh.BuiltInTextsData = resources.GetString("dg_list_m_ekh.BuiltInTextsData");
            dg_list_m_ekh_DesignTimeLayout.LayoutString = resources.GetString("dg_list_m_ekh_DesignTimeLayout.LayoutString");
            this.dg_list_m_ekh.DesignTimeLayout = dg_list_m_ekh_DesignTimeLayout;
            this.dg_list_m_ekh.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dg_list_m_ekh.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dg_list_m_ekh.FlatBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_list_m_ekh.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_m_ekh.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_m_ekh.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_list_m_ekh.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_list_m_ekh.GridLineColor = System.Drawing.Color.Tomato;
            this.dg_list_m_ekh.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_list_m_ekh.GroupTotals = Janus.Windows.GridEX.GroupTotals.Always;
            this.dg_list_m_ekh.HasEditorsControlStyle = true;
            this.dg_list_m_ekh.HideColumnsWhenGrouped = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_list_m_ekh.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_list_m_ekh.IncrementalSearchMode = Janus.Windows.GridEX.IncrementalSearchMode.FirstCharacter;
            this.dg_list_m_ekh.Location = new System.Drawing.Point(3, 3);
            this.dg_list_m_ekh.Name = "dg_list_m_ekh";
            this.dg_list_m_ekh.RecordNavigator = true;
            this.dg_list_m_ekh.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_m_ekh.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_m_ekh.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_list_m_ekh.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.LightSkyBlue;
            this.dg_list_m_ekh.Size = new System.Drawing.Size(884, 450);
            this.dg_list_m_ekh.TabIndex = 0;
            this.dg_list_m_ekh.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_list_m_ekh.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_list_m_ekh.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_list_m_ekh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_list_m_ekh.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_ekht_MouseClick);
            // 
            // bt_sabt_kala
            // 
            this.bt_sabt_kala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt_kala.Enabled = false;
            this.bt_sabt_kala.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt_kala.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_sabt_kala.Location = new System.Drawing.Point(767, 533);
            this.bt_sabt_kala.Name = "bt_sabt_kala";
            this.bt_sabt_kala.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt_kala.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt_kala.ShowFocusRectangle = false;
            this.bt_sabt_kala.Size = new System.Drawing.Size(143, 60);
            this.bt_sabt_kala.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt_kala.TabIndex = 1;
            this.bt_sabt_kala.Tag = "sa";
            this.bt_sabt_kala.Text = "ثبت کالا و مشاهده موقتها";
            this.bt_sabt_kala.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt_kala.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton1.Location = new System.Drawing.Point(199, 533);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 4;
            this.uiButton1.Tag = "ex";
            this.uiButton1.Text = "خروج";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton2.Location = new System.Drawing.Point(319, 533);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(60, 60);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 2;
            this.uiButton2.Tag = "sn.ex";
            this.uiButton2.Text = "اکسل";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton3
            // 
            this.uiButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton3.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton3.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton3.Location = new System.Drawing.Point(259, 533);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton3.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton3.ShowFocusRectangle = false;
            this.uiButton3.Size = new System.Drawing.Size(60, 60);
            this.uiButton3.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton3.TabIndex = 3;
            this.uiButton3.Tag = "pr";
            this.uiButton3.Text = "چاپ";
            this.uiButton3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(12, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(898, 527);
            this.tabControl1.TabIndex = 5;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.uiButton7);
            this.tabPage1.Controls.Add(this.uiButton6);
            this.tabPage1.Controls.Add(this.uiButton5);
            this.tabPage1.Controls.Add(this.dg_kala_ekh);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(890, 500);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "موجودی کالا";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // uiButton7
            // 
            this.uiButton7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton7.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton7.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton7.Location = new System.Drawing.Point(594, 455);
            this.uiButton7.Name = "uiButton7";
            this.uiButton7.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton7.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton7.ShowFocusRectangle = false;
            this.uiButton7.Size = new System.Drawing.Size(93, 42);
            this.uiButton7.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton7.TabIndex = 65;
            this.uiButton7.Tag = "";
            this.uiButton7.Text = "تفکیک تفضیل";
            this.uiButton7.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton7.Click += new System.EventHandler(this.uiButton7_Click);
            // 
            // uiButton6
            // 
            this.uiButton6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton6.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton6.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton6.Location = new System.Drawing.Point(692, 455);
            this.uiButton6.Name = "uiButton6";
            this.uiButton6.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton6.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton6.ShowFocusRectangle = false;
            this.uiButton6.Size = new System.Drawing.Size(93, 42);
            this.uiButton6.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton6.TabIndex = 64;
            this.uiButton6.Tag = "";
            this.uiButton6.Text = "تفکیک معین";
            this.uiButton6.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton6.Click += new System.EventHandler(this.uiButton6_Click);
            // 
            // uiButton5
            // 
            this.uiButton5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton5.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton5.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton5.Location = new System.Drawing.Point(791, 455);
            this.uiButton5.Name = "uiButton5";
            this.uiButton5.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton5.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton5.ShowFocusRectangle = false;
            this.uiButton5.Size = new System.Drawing.Size(93, 42);
            this.uiButton5.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton5.TabIndex = 63;
            this.uiButton5.Tag = "";
            this.uiButton5.Text = "تفکیک کل";
            this.uiButton5.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton5.Click += new System.EventHandler(this.uiButton5_Click);
            // 
            // dg_kala_ekh
            // 
            this.dg_kala_ekh.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_kala_ekh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_kala_ekh.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_kala_ekh.BuiltInTextsData = resources.GetString("dg_kala_ekh.BuiltInTextsData");
            dg_kala_ekh_DesignTimeLayout.LayoutString = resources.GetString("dg_kala_ekh_DesignTimeLayout.LayoutString");
            this.dg_kala_ekh.DesignTimeLayout = dg_kala_ekh_DesignTimeLayout;
            this.dg_kala_ekh.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dg_kala_ekh.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dg_kala_ekh.FlatBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_kala_ekh.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kala_ekh.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kala_ekh.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_kala_ekh.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_kala_ekh.GridLineColor = System.Drawing.Color.Tomato;
            this.dg_kala_ekh.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_kala_ekh.GroupByBoxVisible = false;
            this.dg_kala_ekh.GroupTotals = Janus.Windows.GridEX.GroupTotals.Always;
            this.dg_kala_ekh.HasEditorsControlStyle = true;
            this.dg_kala_ekh.HideColumnsWhenGrouped = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_kala_ekh.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_kala_ekh.IncrementalSearchMode = Janus.Windows.GridEX.IncrementalSearchMode.FirstCharacter;
            this.dg_kala_ekh.Location = new System.Drawing.Point(3, 3);
            this.dg_kala_ekh.Name = "dg_kala_ekh";
            this.dg_kala_ekh.RecordNavigator = true;
            this.dg_kala_ekh.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kala_ekh.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kala_ekh.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_kala_ekh.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.LightSkyBlue;
            this.dg_kala_ekh.Size = new System.Drawing.Size(884, 450);
            this.dg_kala_ekh.TabIndex = 1;
            this.dg_kala_ekh.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_kala_ekh.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_kala_ekh.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_kala_ekh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_kala_ekh.DoubleClick += new System.EventHandler(this.dg_kala_ekh_DoubleClick);
            this.dg_kala_ekh.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_kala_ekh_MouseClick);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.uiButton8);
            this.tabPage2.Controls.Add(this.uiButton9);
            this.tabPage2.Controls.Add(this.uiButton10);
            this.tabPage2.Controls.Add(this.dg_list_m_ekh);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(890, 500);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "حسابهای موقت";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // uiButton8
            // 
            this.uiButton8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton8.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton8.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton8.Location = new System.Drawing.Point(594, 455);
            this.uiButton8.Name = "uiButton8";
            this.uiButton8.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton8.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton8.ShowFocusRectangle = false;
            this.uiButton8.Size = new System.Drawing.Size(93, 42);
            this.uiButton8.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton8.TabIndex = 68;
            this.uiButton8.Tag = "";
            this.uiButton8.Text = "تفکیک تفضیل";
            this.uiButton8.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton8.Click += new System.EventHandler(this.uiButton8_Click);
            // 
            // uiButton9
            // 
            this.uiButton9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton9.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton9.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton9.Location = new System.Drawing.Point(692, 455);
            this.uiButton9.Name = "uiButton9";
            this.uiButton9.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton9.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton9.ShowFocusRectangle = false;
            this.uiButton9.Size = new System.Drawing.Size(93, 42);
            this.uiButton9.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton9.TabIndex = 67;
            this.uiButton9.Tag = "";
            this.uiButton9.Text = "تفکیک معین";
            this.uiButton9.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton9.Click += new System.EventHandler(this.uiButton9_Click);
            // 
            // uiButton10
            // 
            this.uiButton10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton10.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton10.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton10.Location = new System.Drawing.Point(791, 455);
            this.uiButton10.Name = "uiButton10";
            this.uiButton10.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton10.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton10.ShowFocusRectangle = false;
            this.uiButton10.Size = new System.Drawing.Size(93, 42);
            this.uiButton10.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton10.TabIndex = 66;
            this.uiButton10.Tag = "";
            this.uiButton10.Text = "تفکیک کل";
            this.uiButton10.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton10.Click += new System.EventHandler(this.uiButton10_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dg_list_ma_ekh);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(890, 500);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "ذخیره مالیات";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dg_list_ma_ekh
            // 
            this.dg_list_ma_ekh.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_list_ma_ekh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_list_ma_ekh.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_list_ma_ekh.BuiltInTextsData = resources.GetString("dg_list_ma_ekh.BuiltInTextsData");
            dg_list_ma_ekh_DesignTimeLayout.LayoutString = resources.GetString("dg_list_ma_ekh_DesignTimeLayout.LayoutString");
            this.dg_list_ma_ekh.DesignTimeLayout = dg_list_ma_ekh_DesignTimeLayout;
            this.dg_list_ma_ekh.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dg_list_ma_ekh.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dg_list_ma_ekh.FlatBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_list_ma_ekh.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_ma_ekh.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_ma_ekh.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_list_ma_ekh.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_list_ma_ekh.GridLineColor = System.Drawing.Color.Tomato;
            this.dg_list_ma_ekh.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_list_ma_ekh.GroupByBoxVisible = false;
            this.dg_list_ma_ekh.GroupTotals = Janus.Windows.GridEX.GroupTotals.Always;
            this.dg_list_ma_ekh.HasEditorsControlStyle = true;
            this.dg_list_ma_ekh.HideColumnsWhenGrouped = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_list_ma_ekh.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_list_ma_ekh.IncrementalSearchMode = Janus.Windows.GridEX.IncrementalSearchMode.FirstCharacter;
            this.dg_list_ma_ekh.Location = new System.Drawing.Point(0, 3);
            this.dg_list_ma_ekh.Name = "dg_list_ma_ekh";
            this.dg_list_ma_ekh.RecordNavigator = true;
            this.dg_list_ma_ekh.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_ma_ekh.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_ma_ekh.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_list_ma_ekh.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.LightSkyBlue;
            this.dg_list_ma_ekh.Size = new System.Drawing.Size(890, 497);
            this.dg_list_ma_ekh.TabIndex = 1;
            this.dg_list_ma_ekh.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_list_ma_ekh.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_list_ma_ekh.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_list_ma_ekh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_list_ma_ekh.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_ma_ekh_MouseClick);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.uiButton11);
            this.tabPage4.Controls.Add(this.uiButton12);
            this.tabPage4.Controls.Add(this.uiButton13);
            this.tabPage4.Controls.Add(this.dg_list_d_ekh);
            this.tabPage4.Location = new System.Drawing.Point(4, 23);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(890, 500);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "حسابهای دائم";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // uiButton11
            // 
            this.uiButton11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton11.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton11.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton11.Location = new System.Drawing.Point(597, 455);
            this.uiButton11.Name = "uiButton11";
            this.uiButton11.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton11.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton11.ShowFocusRectangle = false;
            this.uiButton11.Size = new System.Drawing.Size(93, 42);
            this.uiButton11.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton11.TabIndex = 68;
            this.uiButton11.Tag = "";
            this.uiButton11.Text = "تفکیک تفضیل";
            this.uiButton11.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton11.Click += new System.EventHandler(this.uiButton11_Click);
            // 
            // uiButton12
            // 
            this.uiButton12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton12.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton12.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton12.Location = new System.Drawing.Point(695, 455);
            this.uiButton12.Name = "uiButton12";
            this.uiButton12.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton12.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton12.ShowFocusRectangle = false;
            this.uiButton12.Size = new System.Drawing.Size(93, 42);
            this.uiButton12.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton12.TabIndex = 67;
            this.uiButton12.Tag = "";
            this.uiButton12.Text = "تفکیک معین";
            this.uiButton12.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton12.Click += new System.EventHandler(this.uiButton12_Click);
            // 
            // uiButton13
            // 
            this.uiButton13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton13.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton13.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton13.Location = new System.Drawing.Point(794, 455);
            this.uiButton13.Name = "uiButton13";
            this.uiButton13.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton13.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton13.ShowFocusRectangle = false;
            this.uiButton13.Size = new System.Drawing.Size(93, 42);
            this.uiButton13.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton13.TabIndex = 66;
            this.uiButton13.Tag = "";
            this.uiButton13.Text = "تفکیک کل";
            this.uiButton13.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton13.Click += new System.EventHandler(this.uiButton13_Click);
            // 
            // dg_list_d_ekh
            // 
            this.dg_list_d_ekh.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_list_d_ekh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_list_d_ekh.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_list_d_ekh.BuiltInTextsData = resources.GetString("dg_list_d_ekh.BuiltInTextsData");
            dg_list_d_ekh_DesignTimeLayout.LayoutString = resources.GetString("dg_list_d_ekh_DesignTimeLayout.LayoutString");
            this.dg_list_d_ekh.DesignTimeLayout = dg_list_d_ekh_DesignTimeLayout;
            this.dg_list_d_ekh.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dg_list_d_ekh.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dg_list_d_ekh.FlatBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_list_d_ekh.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_d_ekh.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_d_ekh.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_list_d_ekh.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_list_d_ekh.GridLineColor = System.Drawing.Color.Tomato;
            this.dg_list_d_ekh.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_list_d_ekh.GroupTotals = Janus.Windows.GridEX.GroupTotals.Always;
            this.dg_list_d_ekh.HasEditorsControlStyle = true;
            this.dg_list_d_ekh.HideColumnsWhenGrouped = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_list_d_ekh.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_list_d_ekh.IncrementalSearchMode = Janus.Windows.GridEX.IncrementalSearchMode.FirstCharacter;
            this.dg_list_d_ekh.Location = new System.Drawing.Point(0, 0);
            this.dg_list_d_ekh.Name = "dg_list_d_ekh";
            this.dg_list_d_ekh.RecordNavigator = true;
            this.dg_list_d_ekh.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_d_ekh.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_d_ekh.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_list_d_ekh.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.LightSkyBlue;
            this.dg_list_d_ekh.Size = new System.Drawing.Size(890, 450);
            this.dg_list_d_ekh.TabIndex = 1;
            this.dg_list_d_ekh.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_list_d_ekh.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_list_d_ekh.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_list_d_ekh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_list_d_ekh.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_d_ekh_MouseClick);
            // 
            // uiButton4
            // 
            this.uiButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton4.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton4.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton4.Location = new System.Drawing.Point(71, 533);
            this.uiButton4.Name = "uiButton4";
            this.uiButton4.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton4.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton4.ShowFocusRectangle = false;
            this.uiButton4.Size = new System.Drawing.Size(129, 60);
            this.uiButton4.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton4.TabIndex = 6;
            this.uiButton4.Tag = "del";
            this.uiButton4.Text = "حذف سند ثبت شده قبلی";
            this.uiButton4.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton4.Click += new System.EventHandler(this.uiButton4_Click);
            // 
            // bt_sabt_mov
            // 
            this.bt_sabt_mov.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt_mov.Enabled = false;
            this.bt_sabt_mov.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt_mov.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_sabt_mov.Location = new System.Drawing.Point(614, 533);
            this.bt_sabt_mov.Name = "bt_sabt_mov";
            this.bt_sabt_mov.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt_mov.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt_mov.ShowFocusRectangle = false;
            this.bt_sabt_mov.Size = new System.Drawing.Size(154, 60);
            this.bt_sabt_mov.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt_mov.TabIndex = 7;
            this.bt_sabt_mov.Tag = "sa";
            this.bt_sabt_mov.Text = "ثبت موقت و مشاهده مالیات";
            this.bt_sabt_mov.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt_mov.Click += new System.EventHandler(this.bt_sabt_mov_Click);
            // 
            // bt_sabt_maliat
            // 
            this.bt_sabt_maliat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt_maliat.Enabled = false;
            this.bt_sabt_maliat.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt_maliat.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_sabt_maliat.Location = new System.Drawing.Point(451, 533);
            this.bt_sabt_maliat.Name = "bt_sabt_maliat";
            this.bt_sabt_maliat.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt_maliat.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt_maliat.ShowFocusRectangle = false;
            this.bt_sabt_maliat.Size = new System.Drawing.Size(163, 60);
            this.bt_sabt_maliat.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt_maliat.TabIndex = 8;
            this.bt_sabt_maliat.Tag = "sa";
            this.bt_sabt_maliat.Text = "ثبت مالیات و مشاهده دائمها";
            this.bt_sabt_maliat.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt_maliat.Click += new System.EventHandler(this.bt_sabt_maliat_Click);
            // 
            // bt_sabt_daim
            // 
            this.bt_sabt_daim.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt_daim.Enabled = false;
            this.bt_sabt_daim.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt_daim.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_sabt_daim.Location = new System.Drawing.Point(379, 533);
            this.bt_sabt_daim.Name = "bt_sabt_daim";
            this.bt_sabt_daim.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt_daim.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt_daim.ShowFocusRectangle = false;
            this.bt_sabt_daim.Size = new System.Drawing.Size(72, 60);
            this.bt_sabt_daim.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt_daim.TabIndex = 9;
            this.bt_sabt_daim.Tag = "sa";
            this.bt_sabt_daim.Text = "ثبت دائمها";
            this.bt_sabt_daim.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt_daim.Click += new System.EventHandler(this.bt_sabt_daim_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(11, 533);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 62;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // sanad_ekhtetamiya
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 605);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.bt_sabt_daim);
            this.Controls.Add(this.bt_sabt_maliat);
            this.Controls.Add(this.bt_sabt_mov);
            this.Controls.Add(this.uiButton4);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.uiButton3);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.bt_sabt_kala);
            this.Name = "sanad_ekhtetamiya";
            this.Text = "سند اختتامیه";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.sanad_ekhtetamiya_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.sanad_ekhtetamiya_FormClosed);
            this.Load += new System.EventHandler(this.sanad_ekhtetamiya_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sanad_ekhtetamiya_KeyDown);
            this.Resize += new System.EventHandler(this.sanad_ekhtetamiya_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_m_ekh)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_kala_ekh)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_ma_ekh)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_d_ekh)).EndInit();
            this.ResumeLayout(false);

        }

        private Janus.Windows.GridEX.GridEX dg_list_m_ekh;
        private Janus.Windows.EditControls.UIButton bt_sabt_kala;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.EditControls.UIButton uiButton3;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private Janus.Windows.GridEX.GridEX dg_kala_ekh;
        private Janus.Windows.GridEX.GridEX dg_list_ma_ekh;
        private Janus.Windows.GridEX.GridEX dg_list_d_ekh;
        private Janus.Windows.EditControls.UIButton uiButton4;
        private Janus.Windows.EditControls.UIButton bt_sabt_mov;
        private Janus.Windows.EditControls.UIButton bt_sabt_maliat;
        private Janus.Windows.EditControls.UIButton bt_sabt_daim;
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.EditControls.UIButton uiButton7;
        private Janus.Windows.EditControls.UIButton uiButton6;
        private Janus.Windows.EditControls.UIButton uiButton5;
        private Janus.Windows.EditControls.UIButton uiButton8;
        private Janus.Windows.EditControls.UIButton uiButton9;
        private Janus.Windows.EditControls.UIButton uiButton10;
        private Janus.Windows.EditControls.UIButton uiButton11;
        private Janus.Windows.EditControls.UIButton uiButton12;
        private Janus.Windows.EditControls.UIButton uiButton13;
    }
}
