namespace CYVELIN
{
    partial class report_tolid
    {
        private Janus.Windows.EditControls.UIButton bt_enseraf;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage3;
        private Janus.Windows.GridEX.GridEX dg_show_naghd_rt;
        private System.Windows.Forms.TabPage tabPage4;
        private Janus.Windows.GridEX.GridEX dg_show_naghd_tafseal_rt;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private Janus.Windows.GridEX.GridEX dg_show_naghd_obdato_rt;
        private Janus.Windows.GridEX.GridEX dg_show_naghd_kol_rt;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton uiButton2;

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
            Janus.Windows.GridEX.GridEXLayout dg_tolid_report_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(report_tolid));
            Janus.Windows.GridEX.GridEXLayout dg_tolid_report_3_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_tolid_report_1_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_tolid_report_2_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_show_naghd_rt_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_show_naghd_tafseal_rt_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_show_naghd_obdato_rt_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_show_naghd_kol_rt_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dg_tolid_report = new Janus.Windows.GridEX.GridEX();
            this.dg_tolid_report_3 = new Janus.Windows.GridEX.GridEX();
            this.dg_tolid_report_1 = new Janus.Windows.GridEX.GridEX();
            this.dg_tolid_report_2 = new Janus.Windows.GridEX.GridEX();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dg_show_naghd_rt = new Janus.Windows.GridEX.GridEX();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dg_show_naghd_tafseal_rt = new Janus.Windows.GridEX.GridEX();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.dg_show_naghd_obdato_rt = new Janus.Windows.GridEX.GridEX();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.dg_show_naghd_kol_rt = new Janus.Windows.GridEX.GridEX();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_tolid_report)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_tolid_report_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_tolid_report_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_tolid_report_2)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_naghd_rt)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_naghd_tafseal_rt)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_naghd_obdato_rt)).BeginInit();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_naghd_kol_rt)).BeginInit();
            this.SuspendLayout();
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton2.Location = new System.Drawing.Point(673, 535);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(60, 60);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.uiButton2.TabIndex = 67;
            this.uiButton2.Tag = "sn.ex";
            this.uiButton2.Text = " اکسل";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_print.Location = new System.Drawing.Point(733, 535);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_print.TabIndex = 66;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(5, 1);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(908, 527);
            this.tabControl1.TabIndex = 65;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dg_tolid_report);
            this.tabPage1.Controls.Add(this.dg_tolid_report_3);
            this.tabPage1.Controls.Add(this.dg_tolid_report_1);
            this.tabPage1.Controls.Add(this.dg_tolid_report_2);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(900, 500);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "گزارش تولید";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dg_tolid_report
            // 
            this.dg_tolid_report.AllowCardSizing = false;
            this.dg_tolid_report.AllowColumnDrag = false;
            this.dg_tolid_report.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_tolid_report.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_tolid_report_DesignTimeLayout.LayoutString = resources.GetString("dg_tolid_report_DesignTimeLayout.LayoutString");
            this.dg_tolid_report.DesignTimeLayout = dg_tolid_report_DesignTimeLayout;
            this.dg_tolid_report.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextRow;
            this.dg_tolid_report.FilterMode = Janus.Windows.GridEX.FilterMode.Manual;
            this.dg_tolid_report.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_tolid_report.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_tolid_report.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_tolid_report.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_tolid_report.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_tolid_report.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_tolid_report.GroupByBoxVisible = false;
            this.dg_tolid_report.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_tolid_report.Location = new System.Drawing.Point(6, 4);
            this.dg_tolid_report.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_tolid_report.Name = "dg_tolid_report";
            this.dg_tolid_report.RecordNavigator = true;
            this.dg_tolid_report.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_tolid_report.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_tolid_report.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_tolid_report.Size = new System.Drawing.Size(891, 125);
            this.dg_tolid_report.TabIndex = 2;
            this.dg_tolid_report.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_tolid_report.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_tolid_report.SelectionChanged += new System.EventHandler(this.dg_tolid_report_SelectionChanged);
            this.dg_tolid_report.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_tolid_report_MouseClick);
            // 
            // dg_tolid_report_3
            // 
            this.dg_tolid_report_3.AllowCardSizing = false;
            this.dg_tolid_report_3.AllowColumnDrag = false;
            this.dg_tolid_report_3.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_tolid_report_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            dg_tolid_report_3_DesignTimeLayout.LayoutString = resources.GetString("dg_tolid_report_3_DesignTimeLayout.LayoutString");
            this.dg_tolid_report_3.DesignTimeLayout = dg_tolid_report_3_DesignTimeLayout;
            this.dg_tolid_report_3.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextRow;
            this.dg_tolid_report_3.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_tolid_report_3.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_tolid_report_3.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_tolid_report_3.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_tolid_report_3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_tolid_report_3.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_tolid_report_3.GroupByBoxVisible = false;
            this.dg_tolid_report_3.Location = new System.Drawing.Point(6, 137);
            this.dg_tolid_report_3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_tolid_report_3.Name = "dg_tolid_report_3";
            this.dg_tolid_report_3.RecordNavigator = true;
            this.dg_tolid_report_3.RowFormatStyle.ForeColor = System.Drawing.Color.Red;
            this.dg_tolid_report_3.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_tolid_report_3.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_tolid_report_3.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_tolid_report_3.Size = new System.Drawing.Size(328, 233);
            this.dg_tolid_report_3.TabIndex = 5;
            this.dg_tolid_report_3.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_tolid_report_3.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_tolid_report_3.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_tolid_report_3.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_tolid_report_3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_tolid_report_3_MouseClick);
            // 
            // dg_tolid_report_1
            // 
            this.dg_tolid_report_1.AllowCardSizing = false;
            this.dg_tolid_report_1.AllowColumnDrag = false;
            this.dg_tolid_report_1.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_tolid_report_1.AlternatingRowFormatStyle.ForeColor = System.Drawing.Color.Red;
            this.dg_tolid_report_1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_tolid_report_1_DesignTimeLayout.LayoutString = resources.GetString("dg_tolid_report_1_DesignTimeLayout.LayoutString");
            this.dg_tolid_report_1.DesignTimeLayout = dg_tolid_report_1_DesignTimeLayout;
            this.dg_tolid_report_1.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextRow;
            this.dg_tolid_report_1.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_tolid_report_1.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_tolid_report_1.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_tolid_report_1.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_tolid_report_1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_tolid_report_1.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_tolid_report_1.GroupByBoxVisible = false;
            this.dg_tolid_report_1.Location = new System.Drawing.Point(340, 136);
            this.dg_tolid_report_1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_tolid_report_1.Name = "dg_tolid_report_1";
            this.dg_tolid_report_1.RecordNavigator = true;
            this.dg_tolid_report_1.RowFormatStyle.ForeColor = System.Drawing.Color.Red;
            this.dg_tolid_report_1.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_tolid_report_1.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_tolid_report_1.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_tolid_report_1.Size = new System.Drawing.Size(556, 234);
            this.dg_tolid_report_1.TabIndex = 3;
            this.dg_tolid_report_1.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_tolid_report_1.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_tolid_report_1.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_tolid_report_1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_tolid_report_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_tolid_report_1_MouseClick);
            // 
            // dg_tolid_report_2
            // 
            this.dg_tolid_report_2.AllowCardSizing = false;
            this.dg_tolid_report_2.AllowColumnDrag = false;
            this.dg_tolid_report_2.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_tolid_report_2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_tolid_report_2_DesignTimeLayout.LayoutString = resources.GetString("dg_tolid_report_2_DesignTimeLayout.LayoutString");
            this.dg_tolid_report_2.DesignTimeLayout = dg_tolid_report_2_DesignTimeLayout;
            this.dg_tolid_report_2.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextRow;
            this.dg_tolid_report_2.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_tolid_report_2.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_tolid_report_2.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_tolid_report_2.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_tolid_report_2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_tolid_report_2.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_tolid_report_2.GroupByBoxVisible = false;
            this.dg_tolid_report_2.Location = new System.Drawing.Point(6, 378);
            this.dg_tolid_report_2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_tolid_report_2.Name = "dg_tolid_report_2";
            this.dg_tolid_report_2.RecordNavigator = true;
            this.dg_tolid_report_2.RowFormatStyle.ForeColor = System.Drawing.Color.Navy;
            this.dg_tolid_report_2.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_tolid_report_2.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_tolid_report_2.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_tolid_report_2.Size = new System.Drawing.Size(888, 126);
            this.dg_tolid_report_2.TabIndex = 6;
            this.dg_tolid_report_2.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_tolid_report_2.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_tolid_report_2.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_tolid_report_2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_tolid_report_2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_tolid_report_2_MouseClick);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tabControl2);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(900, 500);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "سند حسابداری";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(3, 3);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.RightToLeftLayout = true;
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(894, 494);
            this.tabControl2.TabIndex = 3;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dg_show_naghd_rt);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(886, 467);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "ریز ثبتها";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dg_show_naghd_rt
            // 
            this.dg_show_naghd_rt.AutomaticSort = false;
            this.dg_show_naghd_rt.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>به منظور دسته یندی فیلد مورد نظر را به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_show_naghd_rt_DesignTimeLayout.LayoutString = resources.GetString("dg_show_naghd_rt_DesignTimeLayout.LayoutString");
            this.dg_show_naghd_rt.DesignTimeLayout = dg_show_naghd_rt_DesignTimeLayout;
            this.dg_show_naghd_rt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_show_naghd_rt.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_rt.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_rt.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_rt.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_rt.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_rt.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_rt.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_show_naghd_rt.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_show_naghd_rt.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_show_naghd_rt.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_show_naghd_rt.GroupTotals = Janus.Windows.GridEX.GroupTotals.Always;
            this.dg_show_naghd_rt.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_show_naghd_rt.Location = new System.Drawing.Point(3, 3);
            this.dg_show_naghd_rt.Name = "dg_show_naghd_rt";
            this.dg_show_naghd_rt.RecordNavigator = true;
            this.dg_show_naghd_rt.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_rt.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_rt.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_rt.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_show_naghd_rt.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_show_naghd_rt.Size = new System.Drawing.Size(880, 461);
            this.dg_show_naghd_rt.TabIndex = 2;
            this.dg_show_naghd_rt.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_show_naghd_rt.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_show_naghd_rt.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_show_naghd_rt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_show_naghd_rt_MouseClick);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dg_show_naghd_tafseal_rt);
            this.tabPage4.Location = new System.Drawing.Point(4, 23);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(886, 467);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "تفکیک تفضیل";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // dg_show_naghd_tafseal_rt
            // 
            this.dg_show_naghd_tafseal_rt.AutomaticSort = false;
            this.dg_show_naghd_tafseal_rt.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>به منظور دسته یندی فیلد مورد نظر را به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_show_naghd_tafseal_rt_DesignTimeLayout.LayoutString = resources.GetString("dg_show_naghd_tafseal_rt_DesignTimeLayout.LayoutString");
            this.dg_show_naghd_tafseal_rt.DesignTimeLayout = dg_show_naghd_tafseal_rt_DesignTimeLayout;
            this.dg_show_naghd_tafseal_rt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_show_naghd_tafseal_rt.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_tafseal_rt.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_tafseal_rt.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_tafseal_rt.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_tafseal_rt.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_tafseal_rt.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_tafseal_rt.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_show_naghd_tafseal_rt.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_show_naghd_tafseal_rt.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_show_naghd_tafseal_rt.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_show_naghd_tafseal_rt.GroupByBoxVisible = false;
            this.dg_show_naghd_tafseal_rt.GroupTotals = Janus.Windows.GridEX.GroupTotals.Always;
            this.dg_show_naghd_tafseal_rt.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_show_naghd_tafseal_rt.Location = new System.Drawing.Point(3, 3);
            this.dg_show_naghd_tafseal_rt.Name = "dg_show_naghd_tafseal_rt";
            this.dg_show_naghd_tafseal_rt.RecordNavigator = true;
            this.dg_show_naghd_tafseal_rt.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_tafseal_rt.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_tafseal_rt.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_tafseal_rt.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_show_naghd_tafseal_rt.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_show_naghd_tafseal_rt.Size = new System.Drawing.Size(880, 461);
            this.dg_show_naghd_tafseal_rt.TabIndex = 3;
            this.dg_show_naghd_tafseal_rt.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_show_naghd_tafseal_rt.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_show_naghd_tafseal_rt.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_show_naghd_tafseal_rt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_show_naghd_tafseal_rt_MouseClick);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.dg_show_naghd_obdato_rt);
            this.tabPage5.Location = new System.Drawing.Point(4, 23);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(886, 467);
            this.tabPage5.TabIndex = 2;
            this.tabPage5.Text = "تفضکیک معین";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // dg_show_naghd_obdato_rt
            // 
            this.dg_show_naghd_obdato_rt.AutomaticSort = false;
            this.dg_show_naghd_obdato_rt.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>به منظور دسته یندی فیلد مورد نظر را به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_show_naghd_obdato_rt_DesignTimeLayout.LayoutString = resources.GetString("dg_show_naghd_obdato_rt_DesignTimeLayout.LayoutString");
            this.dg_show_naghd_obdato_rt.DesignTimeLayout = dg_show_naghd_obdato_rt_DesignTimeLayout;
            this.dg_show_naghd_obdato_rt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_show_naghd_obdato_rt.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_obdato_rt.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_obdato_rt.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_obdato_rt.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_obdato_rt.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_obdato_rt.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_obdato_rt.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_show_naghd_obdato_rt.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_show_naghd_obdato_rt.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_show_naghd_obdato_rt.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_show_naghd_obdato_rt.GroupByBoxVisible = false;
            this.dg_show_naghd_obdato_rt.GroupTotals = Janus.Windows.GridEX.GroupTotals.Always;
            this.dg_show_naghd_obdato_rt.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_show_naghd_obdato_rt.Location = new System.Drawing.Point(3, 3);
            this.dg_show_naghd_obdato_rt.Name = "dg_show_naghd_obdato_rt";
            this.dg_show_naghd_obdato_rt.RecordNavigator = true;
            this.dg_show_naghd_obdato_rt.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_obdato_rt.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_obdato_rt.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_obdato_rt.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_show_naghd_obdato_rt.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_show_naghd_obdato_rt.Size = new System.Drawing.Size(880, 461);
            this.dg_show_naghd_obdato_rt.TabIndex = 3;
            this.dg_show_naghd_obdato_rt.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_show_naghd_obdato_rt.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_show_naghd_obdato_rt.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_show_naghd_obdato_rt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_show_naghd_obdato_rt_MouseClick);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.dg_show_naghd_kol_rt);
            this.tabPage6.Location = new System.Drawing.Point(4, 23);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(886, 467);
            this.tabPage6.TabIndex = 3;
            this.tabPage6.Text = "تفکیک کل";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // dg_show_naghd_kol_rt
            // 
            this.dg_show_naghd_kol_rt.AutomaticSort = false;
            this.dg_show_naghd_kol_rt.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>به منظور دسته یندی فیلد مورد نظر را به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_show_naghd_kol_rt_DesignTimeLayout.LayoutString = resources.GetString("dg_show_naghd_kol_rt_DesignTimeLayout.LayoutString");
            this.dg_show_naghd_kol_rt.DesignTimeLayout = dg_show_naghd_kol_rt_DesignTimeLayout;
            this.dg_show_naghd_kol_rt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_show_naghd_kol_rt.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_kol_rt.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_kol_rt.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_kol_rt.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_kol_rt.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_kol_rt.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_kol_rt.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_show_naghd_kol_rt.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_show_naghd_kol_rt.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_show_naghd_kol_rt.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_show_naghd_kol_rt.GroupByBoxVisible = false;
            this.dg_show_naghd_kol_rt.GroupTotals = Janus.Windows.GridEX.GroupTotals.Always;
            this.dg_show_naghd_kol_rt.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_show_naghd_kol_rt.Location = new System.Drawing.Point(3, 3);
            this.dg_show_naghd_kol_rt.Name = "dg_show_naghd_kol_rt";
            this.dg_show_naghd_kol_rt.RecordNavigator = true;
            this.dg_show_naghd_kol_rt.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_kol_rt.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_naghd_kol_rt.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_naghd_kol_rt.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_show_naghd_kol_rt.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_show_naghd_kol_rt.Size = new System.Drawing.Size(880, 461);
            this.dg_show_naghd_kol_rt.TabIndex = 3;
            this.dg_show_naghd_kol_rt.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_show_naghd_kol_rt.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_show_naghd_kol_rt.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_show_naghd_kol_rt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_show_naghd_kol_rt_MouseClick);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(5, 535);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_help.TabIndex = 64;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton1.Location = new System.Drawing.Point(793, 535);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.uiButton1.TabIndex = 9;
            this.uiButton1.Tag = "ed";
            this.uiButton1.Text = "تغییر";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enseraf.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_enseraf.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_enseraf.Location = new System.Drawing.Point(853, 535);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_enseraf.ShowFocusRectangle = false;
            this.bt_enseraf.Size = new System.Drawing.Size(60, 60);
            this.bt_enseraf.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_enseraf.TabIndex = 8;
            this.bt_enseraf.Tag = "ex";
            this.bt_enseraf.Text = "خروج";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            // 
            // report_tolid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 605);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.bt_enseraf);
            this.Name = "report_tolid";
            this.Text = "گزارش تولید";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.report_tolid_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.report_tolid_FormClosed);
            this.Load += new System.EventHandler(this.report_tolid_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.report_tolid_KeyDown);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.report_tolid_PreviewKeyDown);
            this.Resize += new System.EventHandler(this.report_tolid_Resize);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_tolid_report)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_tolid_report_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_tolid_report_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_tolid_report_2)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_naghd_rt)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_naghd_tafseal_rt)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_naghd_obdato_rt)).EndInit();
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_naghd_kol_rt)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
