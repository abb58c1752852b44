namespace CYVELIN
{
    partial class kart_tolid_pish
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
            Janus.Windows.GridEX.GridEXLayout dg_used_detail_kart_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(kart_tolid_pish));
            Janus.Windows.GridEX.GridEXLayout dg_list_detail_kart_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_sarfasl_kart_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_sarfasl_bed_kart_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.GridEX.GridEXLayout dg_kart_tolid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.tb_search2 = new System.Windows.Forms.TextBox();
            this.tb_search = new System.Windows.Forms.TextBox();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_used_detail_kart = new Janus.Windows.GridEX.GridEX();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_list_detail_kart = new Janus.Windows.GridEX.GridEX();
            this.uiGroupBox5 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_numb = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.dg_sarfasl_kart = new Janus.Windows.GridEX.GridEX();
            this.ntb_mab = new System.Windows.Forms.TextBox();
            this.btn_add = new Janus.Windows.EditControls.UIButton();
            this.tb_sharh = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dg_sarfasl_bed_kart = new Janus.Windows.GridEX.GridEX();
            this.tb_date = new System.Windows.Forms.TextBox();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.ntb_ref = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_yad = new System.Windows.Forms.TextBox();
            this.cmb_type = new Janus.Windows.EditControls.UIComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.tb_idtolid = new System.Windows.Forms.TextBox();
            this.tb_numb_tolid = new System.Windows.Forms.TextBox();
            this.tc = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.dg_kart_tolid = new Janus.Windows.GridEX.GridEX();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.btn_print_mosh = new Janus.Windows.EditControls.UIButton();
            this.tb_kol = new System.Windows.Forms.TextBox();
            this.tb_khadamat = new System.Windows.Forms.TextBox();
            this.tb_kala = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_used_detail_kart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_detail_kart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox5)).BeginInit();
            this.uiGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sarfasl_kart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sarfasl_bed_kart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.tc.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kart_tolid)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tb_search2
            // 
            this.tb_search2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_search2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search2.Location = new System.Drawing.Point(45, 549);
            this.tb_search2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tb_search2.Name = "tb_search2";
            this.tb_search2.Size = new System.Drawing.Size(26, 21);
            this.tb_search2.TabIndex = 32;
            this.tb_search2.TabStop = false;
            this.tb_search2.Text = "%%";
            this.tb_search2.Visible = false;
            this.tb_search2.Leave += new System.EventHandler(this.tb_search2_Leave);
            this.tb_search2.Enter += new System.EventHandler(this.tb_search2_Enter);
            // 
            // tb_search
            // 
            this.tb_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search.Location = new System.Drawing.Point(13, 549);
            this.tb_search.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tb_search.Name = "tb_search";
            this.tb_search.Size = new System.Drawing.Size(26, 21);
            this.tb_search.TabIndex = 31;
            this.tb_search.TabStop = false;
            this.tb_search.Text = "%%";
            this.tb_search.Visible = false;
            this.tb_search.Leave += new System.EventHandler(this.tb_search_Leave);
            this.tb_search.Enter += new System.EventHandler(this.tb_search_Enter);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_sabt.Location = new System.Drawing.Point(634, 507);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 5;
            this.bt_sabt.Tag = "pr";
            this.bt_sabt.Text = "چاپ";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(694, 507);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(82, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 6;
            this.bt_exit.Tag = "ed2";
            this.bt_exit.Text = "پیش کارت جدید";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox2.Controls.Add(this.dg_used_detail_kart);
            this.uiGroupBox2.Location = new System.Drawing.Point(403, 52);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(373, 468);
            this.uiGroupBox2.TabIndex = 2;
            this.uiGroupBox2.Text = "لیست کالاهای استفاده شده در این تولید";
            this.uiGroupBox2.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // dg_used_detail_kart
            // 
            this.dg_used_detail_kart.AllowCardSizing = false;
            this.dg_used_detail_kart.AllowColumnDrag = false;
            this.dg_used_detail_kart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_used_detail_kart_DesignTimeLayout.LayoutString = resources.GetString("dg_used_detail_kart_DesignTimeLayout.LayoutString");
            this.dg_used_detail_kart.DesignTimeLayout = dg_used_detail_kart_DesignTimeLayout;
            this.dg_used_detail_kart.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_used_detail_kart.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_used_detail_kart.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_used_detail_kart.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_used_detail_kart.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_used_detail_kart.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dg_used_detail_kart.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_used_detail_kart.GroupByBoxVisible = false;
            this.dg_used_detail_kart.Location = new System.Drawing.Point(3, 17);
            this.dg_used_detail_kart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_used_detail_kart.Name = "dg_used_detail_kart";
            this.dg_used_detail_kart.RecordNavigator = true;
            this.dg_used_detail_kart.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_used_detail_kart.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_used_detail_kart.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_used_detail_kart.Size = new System.Drawing.Size(367, 448);
            this.dg_used_detail_kart.TabIndex = 0;
            this.dg_used_detail_kart.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_used_detail_kart.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_used_detail_kart.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_used_detail_kart.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_used_detail_kart.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_used_detail_free_MouseClick);
            this.dg_used_detail_kart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_used_detail_free_KeyDown);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.uiGroupBox1.Controls.Add(this.dg_list_detail_kart);
            this.uiGroupBox1.Location = new System.Drawing.Point(8, 52);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(389, 469);
            this.uiGroupBox1.TabIndex = 1;
            this.uiGroupBox1.Text = "لیست کالا";
            this.uiGroupBox1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // dg_list_detail_kart
            // 
            this.dg_list_detail_kart.AllowCardSizing = false;
            this.dg_list_detail_kart.AllowColumnDrag = false;
            this.dg_list_detail_kart.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_list_detail_kart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_list_detail_kart_DesignTimeLayout.LayoutString = resources.GetString("dg_list_detail_kart_DesignTimeLayout.LayoutString");
            this.dg_list_detail_kart.DesignTimeLayout = dg_list_detail_kart_DesignTimeLayout;
            this.dg_list_detail_kart.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_list_detail_kart.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_detail_kart.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_detail_kart.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_detail_kart.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_list_detail_kart.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dg_list_detail_kart.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_list_detail_kart.GroupByBoxVisible = false;
            this.dg_list_detail_kart.Location = new System.Drawing.Point(3, 17);
            this.dg_list_detail_kart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_list_detail_kart.Name = "dg_list_detail_kart";
            this.dg_list_detail_kart.RecordNavigator = true;
            this.dg_list_detail_kart.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_detail_kart.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_detail_kart.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_detail_kart.Size = new System.Drawing.Size(383, 448);
            this.dg_list_detail_kart.TabIndex = 0;
            this.dg_list_detail_kart.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_list_detail_kart.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_list_detail_kart.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_detail_free_MouseClick);
            this.dg_list_detail_kart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_detail_free_KeyDown);
            this.dg_list_detail_kart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_list_detail_free_KeyPress);
            // 
            // uiGroupBox5
            // 
            this.uiGroupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox5.Controls.Add(this.tb_numb);
            this.uiGroupBox5.Controls.Add(this.label7);
            this.uiGroupBox5.Controls.Add(this.dg_sarfasl_kart);
            this.uiGroupBox5.Controls.Add(this.ntb_mab);
            this.uiGroupBox5.Controls.Add(this.btn_add);
            this.uiGroupBox5.Controls.Add(this.tb_sharh);
            this.uiGroupBox5.Controls.Add(this.label9);
            this.uiGroupBox5.Controls.Add(this.label1);
            this.uiGroupBox5.Location = new System.Drawing.Point(19, 5);
            this.uiGroupBox5.Name = "uiGroupBox5";
            this.uiGroupBox5.Size = new System.Drawing.Size(759, 283);
            this.uiGroupBox5.TabIndex = 33;
            this.uiGroupBox5.Text = "لیست هزینه های تولید";
            this.uiGroupBox5.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // tb_numb
            // 
            this.tb_numb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_numb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_numb.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_numb.Location = new System.Drawing.Point(330, 226);
            this.tb_numb.MaxLength = 15;
            this.tb_numb.Name = "tb_numb";
            this.tb_numb.Size = new System.Drawing.Size(155, 23);
            this.tb_numb.TabIndex = 63;
            this.tb_numb.Tag = "label9,in";
            this.tb_numb.Text = "0";
            this.tb_numb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_numb.TextChanged += new System.EventHandler(this.tb_numb_TextChanged);
            this.tb_numb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_numb_KeyDown);
            this.tb_numb.Enter += new System.EventHandler(this.tb_numb_Enter);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(491, 230);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(36, 14);
            this.label7.TabIndex = 64;
            this.label7.Text = "تعداد:";
            // 
            // dg_sarfasl_kart
            // 
            this.dg_sarfasl_kart.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_sarfasl_kart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_sarfasl_kart.AutomaticSort = false;
            this.dg_sarfasl_kart.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_sarfasl_kart.ControlStyle.HoverBlendColor = System.Drawing.SystemColors.ButtonShadow;
            dg_sarfasl_kart_DesignTimeLayout.LayoutString = resources.GetString("dg_sarfasl_kart_DesignTimeLayout.LayoutString");
            this.dg_sarfasl_kart.DesignTimeLayout = dg_sarfasl_kart_DesignTimeLayout;
            this.dg_sarfasl_kart.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_sarfasl_kart.FlatBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_sarfasl_kart.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sarfasl_kart.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sarfasl_kart.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sarfasl_kart.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_sarfasl_kart.GridLineColor = System.Drawing.Color.Tomato;
            this.dg_sarfasl_kart.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_sarfasl_kart.GroupByBoxVisible = false;
            this.dg_sarfasl_kart.HasEditorsControlStyle = true;
            this.dg_sarfasl_kart.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_sarfasl_kart.Location = new System.Drawing.Point(6, 20);
            this.dg_sarfasl_kart.Name = "dg_sarfasl_kart";
            this.dg_sarfasl_kart.RecordNavigator = true;
            this.dg_sarfasl_kart.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sarfasl_kart.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sarfasl_kart.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sarfasl_kart.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_sarfasl_kart.Size = new System.Drawing.Size(747, 200);
            this.dg_sarfasl_kart.TabIndex = 62;
            this.dg_sarfasl_kart.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_sarfasl_kart.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_sarfasl_kart_MouseClick);
            this.dg_sarfasl_kart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sarfasl_kart_KeyDown);
            this.dg_sarfasl_kart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_sarfasl_kart_KeyPress);
            // 
            // ntb_mab
            // 
            this.ntb_mab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_mab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ntb_mab.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ntb_mab.Location = new System.Drawing.Point(545, 226);
            this.ntb_mab.MaxLength = 15;
            this.ntb_mab.Name = "ntb_mab";
            this.ntb_mab.Size = new System.Drawing.Size(155, 23);
            this.ntb_mab.TabIndex = 2;
            this.ntb_mab.Tag = "label9,in";
            this.ntb_mab.Text = "0";
            this.ntb_mab.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ntb_mab.TextChanged += new System.EventHandler(this.ntb_mab_TextChanged);
            this.ntb_mab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_mab_KeyDown);
            this.ntb_mab.Leave += new System.EventHandler(this.ntb_mab_Leave);
            this.ntb_mab.Enter += new System.EventHandler(this.ntb_mab_Enter);
            // 
            // btn_add
            // 
            this.btn_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_add.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_add.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_add.Location = new System.Drawing.Point(13, 235);
            this.btn_add.Name = "btn_add";
            this.btn_add.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_add.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_add.ShowFocusRectangle = false;
            this.btn_add.Size = new System.Drawing.Size(64, 40);
            this.btn_add.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_add.TabIndex = 4;
            this.btn_add.Tag = "in";
            this.btn_add.Text = "اضافه";
            this.btn_add.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // tb_sharh
            // 
            this.tb_sharh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sharh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sharh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_sharh.Location = new System.Drawing.Point(92, 255);
            this.tb_sharh.MaxLength = 250;
            this.tb_sharh.Name = "tb_sharh";
            this.tb_sharh.Size = new System.Drawing.Size(609, 23);
            this.tb_sharh.TabIndex = 3;
            this.tb_sharh.Tag = "label9,in";
            this.tb_sharh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sharh_KeyDown);
            this.tb_sharh.Leave += new System.EventHandler(this.tb_sharh_Leave);
            this.tb_sharh.Enter += new System.EventHandler(this.tb_sharh_Enter);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(710, 259);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 13);
            this.label9.TabIndex = 57;
            this.label9.Text = " شرح:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(706, 230);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 14);
            this.label1.TabIndex = 56;
            this.label1.Text = "بدهکار:";
            // 
            // dg_sarfasl_bed_kart
            // 
            this.dg_sarfasl_bed_kart.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_sarfasl_bed_kart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_sarfasl_bed_kart.AutomaticSort = false;
            this.dg_sarfasl_bed_kart.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_sarfasl_bed_kart.ControlStyle.HoverBlendColor = System.Drawing.SystemColors.ButtonShadow;
            dg_sarfasl_bed_kart_DesignTimeLayout.LayoutString = resources.GetString("dg_sarfasl_bed_kart_DesignTimeLayout.LayoutString");
            this.dg_sarfasl_bed_kart.DesignTimeLayout = dg_sarfasl_bed_kart_DesignTimeLayout;
            this.dg_sarfasl_bed_kart.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_sarfasl_bed_kart.FlatBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_sarfasl_bed_kart.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sarfasl_bed_kart.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sarfasl_bed_kart.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sarfasl_bed_kart.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_sarfasl_bed_kart.GridLineColor = System.Drawing.Color.Tomato;
            this.dg_sarfasl_bed_kart.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_sarfasl_bed_kart.GroupByBoxVisible = false;
            this.dg_sarfasl_bed_kart.HasEditorsControlStyle = true;
            this.dg_sarfasl_bed_kart.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_sarfasl_bed_kart.Location = new System.Drawing.Point(25, 294);
            this.dg_sarfasl_bed_kart.Name = "dg_sarfasl_bed_kart";
            this.dg_sarfasl_bed_kart.RecordNavigator = true;
            this.dg_sarfasl_bed_kart.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sarfasl_bed_kart.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sarfasl_bed_kart.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sarfasl_bed_kart.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_sarfasl_bed_kart.Size = new System.Drawing.Size(747, 251);
            this.dg_sarfasl_bed_kart.TabIndex = 61;
            this.dg_sarfasl_bed_kart.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_sarfasl_bed_kart.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_sarfasl_bed_kart.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_sarfasl_bed_kart.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_sarfasl_bed_MouseClick);
            this.dg_sarfasl_bed_kart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sarfasl_bed_KeyDown);
            // 
            // tb_date
            // 
            this.tb_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_date.BackColor = System.Drawing.Color.White;
            this.tb_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_date.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_date.Location = new System.Drawing.Point(578, 11);
            this.tb_date.Name = "tb_date";
            this.tb_date.ReadOnly = true;
            this.tb_date.Size = new System.Drawing.Size(145, 21);
            this.tb_date.TabIndex = 0;
            this.tb_date.Tag = "label18,in";
            this.tb_date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_date.TextChanged += new System.EventHandler(this.tb_date_TextChanged);
            this.tb_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_date_KeyDown);
            this.tb_date.Leave += new System.EventHandler(this.tb_date_Leave);
            this.tb_date.Enter += new System.EventHandler(this.tb_date_Enter);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.ntb_ref);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tb_yad);
            this.panel1.Controls.Add(this.cmb_type);
            this.panel1.Controls.Add(this.tb_date);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Location = new System.Drawing.Point(12, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(769, 40);
            this.panel1.TabIndex = 0;
            // 
            // ntb_ref
            // 
            this.ntb_ref.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_ref.ForeColor = System.Drawing.Color.Black;
            this.ntb_ref.Location = new System.Drawing.Point(200, 13);
            this.ntb_ref.Name = "ntb_ref";
            this.ntb_ref.Size = new System.Drawing.Size(16, 21);
            this.ntb_ref.TabIndex = 253;
            this.ntb_ref.Tag = "label10,ou";
            this.ntb_ref.Text = "0";
            this.ntb_ref.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_ref.Value = ((long)(0));
            this.ntb_ref.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_ref.Visible = false;
            this.ntb_ref.Leave += new System.EventHandler(this.ntb_ref_Leave);
            this.ntb_ref.Enter += new System.EventHandler(this.ntb_ref_Enter);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(200, 13);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(42, 13);
            this.label10.TabIndex = 254;
            this.label10.Text = "رفرنس:";
            this.label10.Visible = false;
            this.label10.Click += new System.EventHandler(this.label10_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(193, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 232;
            this.label3.Text = "نوع تبدیل";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(526, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 230;
            this.label2.Text = "عنوان";
            // 
            // tb_yad
            // 
            this.tb_yad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_yad.BackColor = System.Drawing.Color.White;
            this.tb_yad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_yad.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_yad.Location = new System.Drawing.Point(248, 13);
            this.tb_yad.MaxLength = 230;
            this.tb_yad.Multiline = true;
            this.tb_yad.Name = "tb_yad";
            this.tb_yad.ReadOnly = true;
            this.tb_yad.Size = new System.Drawing.Size(264, 24);
            this.tb_yad.TabIndex = 34;
            this.tb_yad.Tag = "label2,in";
            this.tb_yad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_yad_KeyDown);
            this.tb_yad.Leave += new System.EventHandler(this.tb_yad_Leave);
            this.tb_yad.Enter += new System.EventHandler(this.tb_yad_Enter);
            // 
            // cmb_type
            // 
            this.cmb_type.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_type.Enabled = false;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "مواد اولیه به محصول ";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "مواد اولیه به مواد اولیه";
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "محصول به محصول";
            this.cmb_type.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3});
            this.cmb_type.Location = new System.Drawing.Point(6, 11);
            this.cmb_type.Name = "cmb_type";
            this.cmb_type.Size = new System.Drawing.Size(175, 21);
            this.cmb_type.TabIndex = 231;
            this.cmb_type.Tag = "label3,in";
            this.cmb_type.Visible = false;
            this.cmb_type.SelectedIndexChanged += new System.EventHandler(this.cmb_type_SelectedIndexChanged);
            this.cmb_type.Leave += new System.EventHandler(this.cmb_type_Leave);
            this.cmb_type.Enter += new System.EventHandler(this.cmb_type_Enter);
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(729, 19);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(32, 13);
            this.label18.TabIndex = 229;
            this.label18.Text = "تاريخ:";
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(432, 507);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 34;
            this.uiButton1.Tag = "ex";
            this.uiButton1.Text = "خروج";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // tb_idtolid
            // 
            this.tb_idtolid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_idtolid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_idtolid.Location = new System.Drawing.Point(115, 549);
            this.tb_idtolid.Name = "tb_idtolid";
            this.tb_idtolid.ReadOnly = true;
            this.tb_idtolid.Size = new System.Drawing.Size(82, 21);
            this.tb_idtolid.TabIndex = 35;
            this.tb_idtolid.Text = "0";
            this.tb_idtolid.Visible = false;
            this.tb_idtolid.Leave += new System.EventHandler(this.tb_idtolid_Leave);
            this.tb_idtolid.Enter += new System.EventHandler(this.tb_idtolid_Enter);
            // 
            // tb_numb_tolid
            // 
            this.tb_numb_tolid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_numb_tolid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_numb_tolid.Location = new System.Drawing.Point(232, 552);
            this.tb_numb_tolid.Name = "tb_numb_tolid";
            this.tb_numb_tolid.ReadOnly = true;
            this.tb_numb_tolid.Size = new System.Drawing.Size(82, 21);
            this.tb_numb_tolid.TabIndex = 36;
            this.tb_numb_tolid.Text = "0";
            this.tb_numb_tolid.Visible = false;
            this.tb_numb_tolid.Leave += new System.EventHandler(this.tb_numb_tolid_Leave);
            this.tb_numb_tolid.Enter += new System.EventHandler(this.tb_numb_tolid_Enter);
            // 
            // tc
            // 
            this.tc.Controls.Add(this.tabPage1);
            this.tc.Controls.Add(this.tabPage2);
            this.tc.Controls.Add(this.tabPage4);
            this.tc.Controls.Add(this.tabPage5);
            this.tc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tc.Location = new System.Drawing.Point(0, 0);
            this.tc.Name = "tc";
            this.tc.RightToLeftLayout = true;
            this.tc.SelectedIndex = 0;
            this.tc.Size = new System.Drawing.Size(792, 596);
            this.tc.TabIndex = 255;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btn_help);
            this.tabPage1.Controls.Add(this.uiButton2);
            this.tabPage1.Controls.Add(this.dg_kart_tolid);
            this.tabPage1.Controls.Add(this.bt_exit);
            this.tabPage1.Controls.Add(this.uiButton1);
            this.tabPage1.Controls.Add(this.bt_sabt);
            this.tabPage1.Controls.Add(this.bt_enseraf);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(784, 570);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "لیست کارتها";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(3, 507);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 256;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton2.Location = new System.Drawing.Point(492, 507);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(82, 60);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 35;
            this.uiButton2.Tag = "at";
            this.uiButton2.Text = "تبدیل به کارت";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click_1);
            // 
            // dg_kart_tolid
            // 
            this.dg_kart_tolid.AllowCardSizing = false;
            this.dg_kart_tolid.AllowColumnDrag = false;
            this.dg_kart_tolid.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_kart_tolid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_kart_tolid_DesignTimeLayout.LayoutString = resources.GetString("dg_kart_tolid_DesignTimeLayout.LayoutString");
            this.dg_kart_tolid.DesignTimeLayout = dg_kart_tolid_DesignTimeLayout;
            this.dg_kart_tolid.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_kart_tolid.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dg_kart_tolid.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kart_tolid.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kart_tolid.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kart_tolid.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_kart_tolid.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dg_kart_tolid.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_kart_tolid.GroupByBoxVisible = false;
            this.dg_kart_tolid.Location = new System.Drawing.Point(3, 7);
            this.dg_kart_tolid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_kart_tolid.Name = "dg_kart_tolid";
            this.dg_kart_tolid.RecordNavigator = true;
            this.dg_kart_tolid.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kart_tolid.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kart_tolid.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kart_tolid.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kart_tolid.Size = new System.Drawing.Size(773, 497);
            this.dg_kart_tolid.TabIndex = 1;
            this.dg_kart_tolid.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_kart_tolid.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_kart_tolid.CellUpdated += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_kart_tolid_CellUpdated);
            this.dg_kart_tolid.SelectionChanged += new System.EventHandler(this.dg_kart_tolid_SelectionChanged);
            this.dg_kart_tolid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_kart_tolid_MouseClick);
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enseraf.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_enseraf.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_enseraf.Location = new System.Drawing.Point(574, 507);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_enseraf.ShowFocusRectangle = false;
            this.bt_enseraf.Size = new System.Drawing.Size(60, 60);
            this.bt_enseraf.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_enseraf.TabIndex = 7;
            this.bt_enseraf.Tag = "de.di";
            this.bt_enseraf.Text = "حذف";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel1);
            this.tabPage2.Controls.Add(this.uiGroupBox1);
            this.tabPage2.Controls.Add(this.uiGroupBox2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(784, 570);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "محصول";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.uiGroupBox5);
            this.tabPage4.Controls.Add(this.dg_sarfasl_bed_kart);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(784, 570);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "خدمات";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.btn_print_mosh);
            this.tabPage5.Controls.Add(this.tb_kol);
            this.tabPage5.Controls.Add(this.tb_khadamat);
            this.tabPage5.Controls.Add(this.tb_kala);
            this.tabPage5.Controls.Add(this.label6);
            this.tabPage5.Controls.Add(this.label5);
            this.tabPage5.Controls.Add(this.label4);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(784, 570);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "خلاصه";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // btn_print_mosh
            // 
            this.btn_print_mosh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_print_mosh.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_print_mosh.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_print_mosh.Location = new System.Drawing.Point(586, 399);
            this.btn_print_mosh.Name = "btn_print_mosh";
            this.btn_print_mosh.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_print_mosh.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_print_mosh.ShowFocusRectangle = false;
            this.btn_print_mosh.Size = new System.Drawing.Size(82, 60);
            this.btn_print_mosh.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_print_mosh.TabIndex = 12;
            this.btn_print_mosh.Tag = "pr";
            this.btn_print_mosh.Text = "چاپ مشتری";
            this.btn_print_mosh.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_print_mosh.Click += new System.EventHandler(this.uiButton4_Click);
            // 
            // tb_kol
            // 
            this.tb_kol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_kol.BackColor = System.Drawing.Color.White;
            this.tb_kol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_kol.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_kol.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tb_kol.Location = new System.Drawing.Point(335, 183);
            this.tb_kol.Name = "tb_kol";
            this.tb_kol.ReadOnly = true;
            this.tb_kol.Size = new System.Drawing.Size(187, 23);
            this.tb_kol.TabIndex = 10;
            this.tb_kol.Tag = "label18,in";
            this.tb_kol.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_khadamat
            // 
            this.tb_khadamat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_khadamat.BackColor = System.Drawing.Color.White;
            this.tb_khadamat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_khadamat.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_khadamat.ForeColor = System.Drawing.Color.Red;
            this.tb_khadamat.Location = new System.Drawing.Point(335, 136);
            this.tb_khadamat.Name = "tb_khadamat";
            this.tb_khadamat.ReadOnly = true;
            this.tb_khadamat.Size = new System.Drawing.Size(187, 23);
            this.tb_khadamat.TabIndex = 9;
            this.tb_khadamat.Tag = "label18,in";
            this.tb_khadamat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_kala
            // 
            this.tb_kala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_kala.BackColor = System.Drawing.Color.White;
            this.tb_kala.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_kala.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_kala.ForeColor = System.Drawing.Color.Blue;
            this.tb_kala.Location = new System.Drawing.Point(335, 89);
            this.tb_kala.Name = "tb_kala";
            this.tb_kala.ReadOnly = true;
            this.tb_kala.Size = new System.Drawing.Size(187, 23);
            this.tb_kala.TabIndex = 8;
            this.tb_kala.Tag = "label18,in";
            this.tb_kala.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label6.Location = new System.Drawing.Point(604, 187);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 16);
            this.label6.TabIndex = 2;
            this.label6.Text = "جمع کل:";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(586, 140);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 16);
            this.label5.TabIndex = 1;
            this.label5.Text = "جمع خدمات:";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(602, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "جمع کالا:";
            // 
            // kart_tolid_pish
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(792, 596);
            this.Controls.Add(this.tc);
            this.Controls.Add(this.tb_numb_tolid);
            this.Controls.Add(this.tb_idtolid);
            this.Controls.Add(this.tb_search2);
            this.Controls.Add(this.tb_search);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "kart_tolid_pish";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "2";
            this.Text = "پیش فاکتور کارت تولید";
            this.Load += new System.EventHandler(this.free_tolid_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.free_tolid_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.free_tolid_FormClosing);
            this.Resize += new System.EventHandler(this.kart_tolid_pish_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.free_tolid_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_used_detail_kart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_detail_kart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox5)).EndInit();
            this.uiGroupBox5.ResumeLayout(false);
            this.uiGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sarfasl_kart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sarfasl_bed_kart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tc.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_kart_tolid)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox tb_search2;
        private System.Windows.Forms.TextBox tb_search;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        public Janus.Windows.GridEX.GridEX dg_used_detail_kart;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        public Janus.Windows.GridEX.GridEX dg_list_detail_kart;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_sharh;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.EditControls.UIButton btn_add;
        public Janus.Windows.GridEX.GridEX dg_sarfasl_bed_kart;
        private System.Windows.Forms.TextBox tb_date;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_yad;
        private System.Windows.Forms.Label label18;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIComboBox cmb_type;
        private System.Windows.Forms.TextBox tb_idtolid;
        private System.Windows.Forms.TextBox tb_numb_tolid;
        public Janus.Windows.GridEX.EditControls.NumericEditBox ntb_ref;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox ntb_mab;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage4;
        public Janus.Windows.GridEX.GridEX dg_kart_tolid;
        private System.Windows.Forms.TabPage tabPage5;
        public System.Windows.Forms.TabControl tc;
        public Janus.Windows.GridEX.GridEX dg_sarfasl_kart;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_kol;
        private System.Windows.Forms.TextBox tb_khadamat;
        private System.Windows.Forms.TextBox tb_kala;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
        private Janus.Windows.EditControls.UIButton btn_print_mosh;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private System.Windows.Forms.TextBox tb_numb;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
