namespace CYVELIN
{
    partial class free_tolid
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
            Janus.Windows.GridEX.GridEXLayout dg_prc_tolid_free_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(free_tolid));
            Janus.Windows.GridEX.GridEXLayout dg_list_prc_free_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_used_detail_free_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_list_detail_free_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_sarfasl_bed_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_tolid_bas_haz_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.tb_search2 = new System.Windows.Forms.TextBox();
            this.tb_search = new System.Windows.Forms.TextBox();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_prc_tolid_free = new Janus.Windows.GridEX.GridEX();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_list_prc_free = new Janus.Windows.GridEX.GridEX();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_used_detail_free = new Janus.Windows.GridEX.GridEX();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_list_detail_free = new Janus.Windows.GridEX.GridEX();
            this.uiGroupBox5 = new Janus.Windows.EditControls.UIGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmb_anbar_mahsol = new Janus.Windows.EditControls.UIComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmb_anbar_mavad = new Janus.Windows.EditControls.UIComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ntb_mab = new System.Windows.Forms.TextBox();
            this.btn_add = new Janus.Windows.EditControls.UIButton();
            this.tb_sharh = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dg_sarfasl_bed = new Janus.Windows.GridEX.GridEX();
            this.g2 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_tolid_bas_haz = new Janus.Windows.GridEX.GridEX();
            this.g_bas = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_monprice_bas = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.cmb_l6_bas = new Janus.Windows.EditControls.UIComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cmb_l5_bas = new Janus.Windows.EditControls.UIComboBox();
            this.tb_shsanad = new System.Windows.Forms.TextBox();
            this.cchar = new System.Windows.Forms.TextBox();
            this.g_bed = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_monprice_bed = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.cchar2 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.mcb_visitor = new Janus.Windows.EditControls.UIComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.cmb_l6 = new Janus.Windows.EditControls.UIComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.tb_date = new System.Windows.Forms.TextBox();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.ntb_ref = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_type = new Janus.Windows.EditControls.UIComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_yad = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.tb_idtolidlist = new System.Windows.Forms.TextBox();
            this.tb_numb_tolid = new System.Windows.Forms.TextBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.tb_idsanad = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tb_idtolid = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tb_per_w_kol = new System.Windows.Forms.TextBox();
            this.tb_search3 = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).BeginInit();
            this.uiGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_prc_tolid_free)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_prc_free)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_used_detail_free)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_detail_free)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox5)).BeginInit();
            this.uiGroupBox5.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sarfasl_bed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2)).BeginInit();
            this.g2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_tolid_bas_haz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_bas)).BeginInit();
            this.g_bas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.g_bed)).BeginInit();
            this.g_bed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tb_search2
            // 
            this.tb_search2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_search2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search2.Location = new System.Drawing.Point(272, 538);
            this.tb_search2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tb_search2.Name = "tb_search2";
            this.tb_search2.Size = new System.Drawing.Size(26, 21);
            this.tb_search2.TabIndex = 32;
            this.tb_search2.TabStop = false;
            this.tb_search2.Text = "%%";
            this.tb_search2.Visible = false;
            this.tb_search2.Enter += new System.EventHandler(this.tb_search2_Enter);
            this.tb_search2.Leave += new System.EventHandler(this.tb_search2_Leave);
            // 
            // tb_search
            // 
            this.tb_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search.Location = new System.Drawing.Point(240, 538);
            this.tb_search.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tb_search.Name = "tb_search";
            this.tb_search.Size = new System.Drawing.Size(26, 21);
            this.tb_search.TabIndex = 31;
            this.tb_search.TabStop = false;
            this.tb_search.Text = "%%";
            this.tb_search.Visible = false;
            this.tb_search.Enter += new System.EventHandler(this.tb_search_Enter);
            this.tb_search.Leave += new System.EventHandler(this.tb_search_Leave);
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enseraf.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_enseraf.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_enseraf.Location = new System.Drawing.Point(586, 529);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_enseraf.ShowFocusRectangle = false;
            this.bt_enseraf.Size = new System.Drawing.Size(60, 60);
            this.bt_enseraf.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_enseraf.TabIndex = 7;
            this.bt_enseraf.Tag = "ca";
            this.bt_enseraf.Text = "انصراف";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_sabt.Location = new System.Drawing.Point(728, 529);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_sabt.TabIndex = 5;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(646, 529);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(82, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_exit.TabIndex = 6;
            this.bt_exit.Tag = "ex.te";
            this.bt_exit.Text = "خروج موقت";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Controls.Add(this.dg_prc_tolid_free);
            this.uiGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiGroupBox4.Location = new System.Drawing.Point(393, 156);
            this.uiGroupBox4.Margin = new System.Windows.Forms.Padding(0);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Size = new System.Drawing.Size(392, 156);
            this.uiGroupBox4.TabIndex = 3;
            this.uiGroupBox4.Text = "لیست محصولات تولید شده";
            this.uiGroupBox4.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // dg_prc_tolid_free
            // 
            this.dg_prc_tolid_free.AllowCardSizing = false;
            this.dg_prc_tolid_free.AllowColumnDrag = false;
            dg_prc_tolid_free_DesignTimeLayout.LayoutString = resources.GetString("dg_prc_tolid_free_DesignTimeLayout.LayoutString");
            this.dg_prc_tolid_free.DesignTimeLayout = dg_prc_tolid_free_DesignTimeLayout;
            this.dg_prc_tolid_free.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_prc_tolid_free.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            this.dg_prc_tolid_free.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_prc_tolid_free.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_prc_tolid_free.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_prc_tolid_free.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_prc_tolid_free.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_prc_tolid_free.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dg_prc_tolid_free.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_prc_tolid_free.GroupByBoxVisible = false;
            this.dg_prc_tolid_free.Location = new System.Drawing.Point(3, 17);
            this.dg_prc_tolid_free.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_prc_tolid_free.Name = "dg_prc_tolid_free";
            this.dg_prc_tolid_free.RecordNavigator = true;
            this.dg_prc_tolid_free.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_prc_tolid_free.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_prc_tolid_free.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_prc_tolid_free.Size = new System.Drawing.Size(386, 136);
            this.dg_prc_tolid_free.TabIndex = 0;
            this.dg_prc_tolid_free.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_prc_tolid_free.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_prc_tolid_free.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_prc_tolid_free.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_prc_tolid_free.CellEdited += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_prc_tolid_free_CellEdited);
            this.dg_prc_tolid_free.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_prc_tolid_free_KeyDown);
            this.dg_prc_tolid_free.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_prc_tolid_free_KeyPress);
            this.dg_prc_tolid_free.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_prc_tolid_free_MouseClick);
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.dg_list_prc_free);
            this.uiGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiGroupBox3.Location = new System.Drawing.Point(0, 156);
            this.uiGroupBox3.Margin = new System.Windows.Forms.Padding(0);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(393, 156);
            this.uiGroupBox3.TabIndex = 2;
            this.uiGroupBox3.Text = "لیست محصولات قابل تولید";
            this.uiGroupBox3.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // dg_list_prc_free
            // 
            this.dg_list_prc_free.AllowCardSizing = false;
            this.dg_list_prc_free.AllowColumnDrag = false;
            this.dg_list_prc_free.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            dg_list_prc_free_DesignTimeLayout.LayoutString = resources.GetString("dg_list_prc_free_DesignTimeLayout.LayoutString");
            this.dg_list_prc_free.DesignTimeLayout = dg_list_prc_free_DesignTimeLayout;
            this.dg_list_prc_free.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_list_prc_free.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            this.dg_list_prc_free.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_list_prc_free.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_prc_free.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_prc_free.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_prc_free.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_list_prc_free.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dg_list_prc_free.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_list_prc_free.GroupByBoxVisible = false;
            this.dg_list_prc_free.Location = new System.Drawing.Point(3, 17);
            this.dg_list_prc_free.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_list_prc_free.Name = "dg_list_prc_free";
            this.dg_list_prc_free.RecordNavigator = true;
            this.dg_list_prc_free.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_prc_free.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_prc_free.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_prc_free.Size = new System.Drawing.Size(387, 136);
            this.dg_list_prc_free.TabIndex = 0;
            this.dg_list_prc_free.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_list_prc_free.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_list_prc_free.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_prc_free_KeyDown);
            this.dg_list_prc_free.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_list_prc_free_KeyPress);
            this.dg_list_prc_free.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_prc_free_MouseClick);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox2.Controls.Add(this.dg_used_detail_free);
            this.uiGroupBox2.Location = new System.Drawing.Point(396, 3);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(386, 150);
            this.uiGroupBox2.TabIndex = 1;
            this.uiGroupBox2.Text = "لیست مواد اولیه استفاده شده در این تولید";
            this.uiGroupBox2.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // dg_used_detail_free
            // 
            this.dg_used_detail_free.AllowCardSizing = false;
            this.dg_used_detail_free.AllowColumnDrag = false;
            dg_used_detail_free_DesignTimeLayout.LayoutString = resources.GetString("dg_used_detail_free_DesignTimeLayout.LayoutString");
            this.dg_used_detail_free.DesignTimeLayout = dg_used_detail_free_DesignTimeLayout;
            this.dg_used_detail_free.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_used_detail_free.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_used_detail_free.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_used_detail_free.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_used_detail_free.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_used_detail_free.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_used_detail_free.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dg_used_detail_free.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_used_detail_free.GroupByBoxVisible = false;
            this.dg_used_detail_free.Location = new System.Drawing.Point(3, 17);
            this.dg_used_detail_free.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_used_detail_free.Name = "dg_used_detail_free";
            this.dg_used_detail_free.RecordNavigator = true;
            this.dg_used_detail_free.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_used_detail_free.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_used_detail_free.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_used_detail_free.Size = new System.Drawing.Size(380, 130);
            this.dg_used_detail_free.TabIndex = 0;
            this.dg_used_detail_free.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_used_detail_free.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_used_detail_free.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_used_detail_free.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_used_detail_free.CellEdited += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_used_detail_free_CellEdited);
            this.dg_used_detail_free.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_used_detail_free_KeyDown);
            this.dg_used_detail_free.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_used_detail_free_MouseClick);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.dg_list_detail_free);
            this.uiGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiGroupBox1.Location = new System.Drawing.Point(3, 3);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(387, 150);
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Text = "لیست مواد اولیه قابل استفاده";
            this.uiGroupBox1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // dg_list_detail_free
            // 
            this.dg_list_detail_free.AllowCardSizing = false;
            this.dg_list_detail_free.AllowColumnDrag = false;
            this.dg_list_detail_free.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            dg_list_detail_free_DesignTimeLayout.LayoutString = resources.GetString("dg_list_detail_free_DesignTimeLayout.LayoutString");
            this.dg_list_detail_free.DesignTimeLayout = dg_list_detail_free_DesignTimeLayout;
            this.dg_list_detail_free.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_list_detail_free.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_list_detail_free.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_detail_free.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_detail_free.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_detail_free.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_list_detail_free.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dg_list_detail_free.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_list_detail_free.GroupByBoxVisible = false;
            this.dg_list_detail_free.Location = new System.Drawing.Point(3, 17);
            this.dg_list_detail_free.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_list_detail_free.Name = "dg_list_detail_free";
            this.dg_list_detail_free.RecordNavigator = true;
            this.dg_list_detail_free.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_detail_free.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_detail_free.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_detail_free.Size = new System.Drawing.Size(381, 130);
            this.dg_list_detail_free.TabIndex = 0;
            this.dg_list_detail_free.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_list_detail_free.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_list_detail_free.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_detail_free_KeyDown);
            this.dg_list_detail_free.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_list_detail_free_KeyPress);
            this.dg_list_detail_free.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_detail_free_MouseClick);
            // 
            // uiGroupBox5
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.uiGroupBox5, 2);
            this.uiGroupBox5.Controls.Add(this.tableLayoutPanel1);
            this.uiGroupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiGroupBox5.Location = new System.Drawing.Point(0, 312);
            this.uiGroupBox5.Margin = new System.Windows.Forms.Padding(0);
            this.uiGroupBox5.Name = "uiGroupBox5";
            this.uiGroupBox5.Size = new System.Drawing.Size(785, 168);
            this.uiGroupBox5.TabIndex = 4;
            this.uiGroupBox5.Text = "لیست هزینه های تولید";
            this.uiGroupBox5.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 270F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.dg_sarfasl_bed, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.g2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(779, 148);
            this.tableLayoutPanel1.TabIndex = 67;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cmb_anbar_mahsol);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.cmb_anbar_mavad);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.ntb_mab);
            this.panel2.Controls.Add(this.btn_add);
            this.panel2.Controls.Add(this.tb_sharh);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(258, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(264, 142);
            this.panel2.TabIndex = 1;
            // 
            // cmb_anbar_mahsol
            // 
            this.cmb_anbar_mahsol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_anbar_mahsol.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_anbar_mahsol.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_anbar_mahsol.Location = new System.Drawing.Point(6, 38);
            this.cmb_anbar_mahsol.Name = "cmb_anbar_mahsol";
            this.cmb_anbar_mahsol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_anbar_mahsol.Size = new System.Drawing.Size(155, 22);
            this.cmb_anbar_mahsol.TabIndex = 1;
            this.cmb_anbar_mahsol.Tag = "label12,in";
            this.cmb_anbar_mahsol.SelectedIndexChanged += new System.EventHandler(this.cmb_anbar_mahsol_SelectedIndexChanged);
            this.cmb_anbar_mahsol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_anbar_mahsol_KeyDown);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(188, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 14);
            this.label5.TabIndex = 65;
            this.label5.Text = "انبار محصول";
            // 
            // cmb_anbar_mavad
            // 
            this.cmb_anbar_mavad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_anbar_mavad.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_anbar_mavad.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_anbar_mavad.Location = new System.Drawing.Point(6, 8);
            this.cmb_anbar_mavad.Name = "cmb_anbar_mavad";
            this.cmb_anbar_mavad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_anbar_mavad.Size = new System.Drawing.Size(155, 22);
            this.cmb_anbar_mavad.TabIndex = 0;
            this.cmb_anbar_mavad.Tag = "label12,in";
            this.cmb_anbar_mavad.SelectedIndexChanged += new System.EventHandler(this.uiComboBox1_SelectedIndexChanged);
            this.cmb_anbar_mavad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_anbar_mavad_KeyDown);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(178, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 14);
            this.label4.TabIndex = 63;
            this.label4.Text = "انبار مواد اولیه";
            // 
            // ntb_mab
            // 
            this.ntb_mab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_mab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ntb_mab.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ntb_mab.Location = new System.Drawing.Point(96, 105);
            this.ntb_mab.MaxLength = 15;
            this.ntb_mab.Name = "ntb_mab";
            this.ntb_mab.Size = new System.Drawing.Size(105, 23);
            this.ntb_mab.TabIndex = 3;
            this.ntb_mab.Tag = "label9,in";
            this.ntb_mab.Text = "0";
            this.ntb_mab.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ntb_mab.Enter += new System.EventHandler(this.ntb_mab_Enter);
            this.ntb_mab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_mab_KeyDown);
            this.ntb_mab.Leave += new System.EventHandler(this.ntb_mab_Leave);
            // 
            // btn_add
            // 
            this.btn_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_add.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_add.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_add.Location = new System.Drawing.Point(10, 105);
            this.btn_add.Name = "btn_add";
            this.btn_add.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_add.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_add.ShowFocusRectangle = false;
            this.btn_add.Size = new System.Drawing.Size(70, 31);
            this.btn_add.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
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
            this.tb_sharh.Location = new System.Drawing.Point(6, 75);
            this.tb_sharh.MaxLength = 250;
            this.tb_sharh.Multiline = true;
            this.tb_sharh.Name = "tb_sharh";
            this.tb_sharh.Size = new System.Drawing.Size(195, 22);
            this.tb_sharh.TabIndex = 2;
            this.tb_sharh.Tag = "label9,in";
            this.tb_sharh.Enter += new System.EventHandler(this.tb_sharh_Enter);
            this.tb_sharh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sharh_KeyDown);
            this.tb_sharh.Leave += new System.EventHandler(this.tb_sharh_Leave);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(216, 75);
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
            this.label1.Location = new System.Drawing.Point(210, 105);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 14);
            this.label1.TabIndex = 56;
            this.label1.Text = "بدهکار:";
            // 
            // dg_sarfasl_bed
            // 
            this.dg_sarfasl_bed.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_sarfasl_bed.AutomaticSort = false;
            this.dg_sarfasl_bed.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_sarfasl_bed.ControlStyle.HoverBlendColor = System.Drawing.SystemColors.ButtonShadow;
            dg_sarfasl_bed_DesignTimeLayout.LayoutString = resources.GetString("dg_sarfasl_bed_DesignTimeLayout.LayoutString");
            this.dg_sarfasl_bed.DesignTimeLayout = dg_sarfasl_bed_DesignTimeLayout;
            this.dg_sarfasl_bed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_sarfasl_bed.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_sarfasl_bed.FlatBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_sarfasl_bed.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sarfasl_bed.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sarfasl_bed.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sarfasl_bed.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_sarfasl_bed.GridLineColor = System.Drawing.Color.Tomato;
            this.dg_sarfasl_bed.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_sarfasl_bed.GroupByBoxVisible = false;
            this.dg_sarfasl_bed.HasEditorsControlStyle = true;
            this.dg_sarfasl_bed.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_sarfasl_bed.Location = new System.Drawing.Point(3, 3);
            this.dg_sarfasl_bed.Name = "dg_sarfasl_bed";
            this.dg_sarfasl_bed.RecordNavigator = true;
            this.dg_sarfasl_bed.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sarfasl_bed.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sarfasl_bed.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sarfasl_bed.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_sarfasl_bed.Size = new System.Drawing.Size(249, 142);
            this.dg_sarfasl_bed.TabIndex = 61;
            this.dg_sarfasl_bed.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_sarfasl_bed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sarfasl_bed_KeyDown);
            this.dg_sarfasl_bed.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_sarfasl_bed_MouseClick);
            // 
            // g2
            // 
            this.g2.BackColor = System.Drawing.Color.Transparent;
            this.g2.Controls.Add(this.dg_tolid_bas_haz);
            this.g2.Controls.Add(this.g_bas);
            this.g2.Controls.Add(this.tb_shsanad);
            this.g2.Controls.Add(this.cchar);
            this.g2.Controls.Add(this.g_bed);
            this.g2.Controls.Add(this.textBox2);
            this.g2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.g2.Location = new System.Drawing.Point(528, 3);
            this.g2.Name = "g2";
            this.g2.Size = new System.Drawing.Size(248, 142);
            this.g2.TabIndex = 0;
            this.g2.Text = "بستانکار";
            this.g2.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // dg_tolid_bas_haz
            // 
            this.dg_tolid_bas_haz.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_tolid_bas_haz.AlternatingColors = true;
            this.dg_tolid_bas_haz.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.GhostWhite;
            this.dg_tolid_bas_haz.AutomaticSort = false;
            this.dg_tolid_bas_haz.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_tolid_bas_haz.ControlStyle.HoverBlendColor = System.Drawing.SystemColors.ButtonShadow;
            dg_tolid_bas_haz_DesignTimeLayout.LayoutString = resources.GetString("dg_tolid_bas_haz_DesignTimeLayout.LayoutString");
            this.dg_tolid_bas_haz.DesignTimeLayout = dg_tolid_bas_haz_DesignTimeLayout;
            this.dg_tolid_bas_haz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_tolid_bas_haz.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_tolid_bas_haz.FlatBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_tolid_bas_haz.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_tolid_bas_haz.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_tolid_bas_haz.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_tolid_bas_haz.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_tolid_bas_haz.GridLineColor = System.Drawing.Color.Tomato;
            this.dg_tolid_bas_haz.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_tolid_bas_haz.GroupByBoxVisible = false;
            this.dg_tolid_bas_haz.HasEditorsControlStyle = true;
            this.dg_tolid_bas_haz.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_tolid_bas_haz.Location = new System.Drawing.Point(3, 17);
            this.dg_tolid_bas_haz.Name = "dg_tolid_bas_haz";
            this.dg_tolid_bas_haz.RecordNavigator = true;
            this.dg_tolid_bas_haz.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_tolid_bas_haz.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_tolid_bas_haz.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_tolid_bas_haz.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_tolid_bas_haz.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_tolid_bas_haz.Size = new System.Drawing.Size(242, 122);
            this.dg_tolid_bas_haz.TabIndex = 0;
            this.dg_tolid_bas_haz.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_tolid_bas_haz.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_tolid_bas_haz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_tolid_bas_haz_KeyDown);
            this.dg_tolid_bas_haz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_tolid_bas_haz_KeyPress);
            // 
            // g_bas
            // 
            this.g_bas.Controls.Add(this.tb_monprice_bas);
            this.g_bas.Controls.Add(this.label11);
            this.g_bas.Controls.Add(this.label12);
            this.g_bas.Controls.Add(this.label15);
            this.g_bas.Controls.Add(this.cmb_l6_bas);
            this.g_bas.Controls.Add(this.label16);
            this.g_bas.Controls.Add(this.cmb_l5_bas);
            this.g_bas.Enabled = false;
            this.g_bas.Location = new System.Drawing.Point(93, 220);
            this.g_bas.Name = "g_bas";
            this.g_bas.Size = new System.Drawing.Size(10, 25);
            this.g_bas.TabIndex = 5;
            this.g_bas.Text = "بستانکار";
            this.g_bas.Visible = false;
            this.g_bas.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // tb_monprice_bas
            // 
            this.tb_monprice_bas.BackColor = System.Drawing.Color.White;
            this.tb_monprice_bas.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_monprice_bas.Location = new System.Drawing.Point(13, 83);
            this.tb_monprice_bas.Name = "tb_monprice_bas";
            this.tb_monprice_bas.Size = new System.Drawing.Size(234, 21);
            this.tb_monprice_bas.TabIndex = 3;
            this.tb_monprice_bas.Text = "0";
            this.tb_monprice_bas.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(316, 87);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(54, 13);
            this.label11.TabIndex = 248;
            this.label11.Text = "قیمت ارز :";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(253, 15);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(117, 13);
            this.label12.TabIndex = 241;
            this.label12.Text = "نام ویزیتور-سطح چهارم:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(307, 39);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(63, 13);
            this.label15.TabIndex = 239;
            this.label15.Text = "سطح پنجم:";
            // 
            // cmb_l6_bas
            // 
            this.cmb_l6_bas.Location = new System.Drawing.Point(13, 59);
            this.cmb_l6_bas.Name = "cmb_l6_bas";
            this.cmb_l6_bas.Size = new System.Drawing.Size(234, 21);
            this.cmb_l6_bas.TabIndex = 2;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(298, 63);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(72, 13);
            this.label16.TabIndex = 238;
            this.label16.Text = "سطح ششم:";
            // 
            // cmb_l5_bas
            // 
            this.cmb_l5_bas.Location = new System.Drawing.Point(13, 35);
            this.cmb_l5_bas.Name = "cmb_l5_bas";
            this.cmb_l5_bas.Size = new System.Drawing.Size(235, 21);
            this.cmb_l5_bas.TabIndex = 1;
            // 
            // tb_shsanad
            // 
            this.tb_shsanad.Location = new System.Drawing.Point(59, 220);
            this.tb_shsanad.Name = "tb_shsanad";
            this.tb_shsanad.Size = new System.Drawing.Size(61, 21);
            this.tb_shsanad.TabIndex = 50;
            this.tb_shsanad.Text = "0";
            this.tb_shsanad.Visible = false;
            // 
            // cchar
            // 
            this.cchar.Location = new System.Drawing.Point(94, 218);
            this.cchar.Name = "cchar";
            this.cchar.Size = new System.Drawing.Size(19, 21);
            this.cchar.TabIndex = 46;
            this.cchar.Visible = false;
            // 
            // g_bed
            // 
            this.g_bed.Controls.Add(this.tb_monprice_bed);
            this.g_bed.Controls.Add(this.label30);
            this.g_bed.Controls.Add(this.cchar2);
            this.g_bed.Controls.Add(this.textBox1);
            this.g_bed.Controls.Add(this.mcb_visitor);
            this.g_bed.Controls.Add(this.label17);
            this.g_bed.Controls.Add(this.label21);
            this.g_bed.Controls.Add(this.cmb_l6);
            this.g_bed.Controls.Add(this.label20);
            this.g_bed.Enabled = false;
            this.g_bed.Location = new System.Drawing.Point(59, 220);
            this.g_bed.Name = "g_bed";
            this.g_bed.Size = new System.Drawing.Size(29, 25);
            this.g_bed.TabIndex = 4;
            this.g_bed.Text = "بدهکار";
            this.g_bed.Visible = false;
            this.g_bed.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // tb_monprice_bed
            // 
            this.tb_monprice_bed.BackColor = System.Drawing.Color.White;
            this.tb_monprice_bed.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_monprice_bed.Location = new System.Drawing.Point(19, 83);
            this.tb_monprice_bed.Name = "tb_monprice_bed";
            this.tb_monprice_bed.Size = new System.Drawing.Size(244, 21);
            this.tb_monprice_bed.TabIndex = 3;
            this.tb_monprice_bed.Text = "0";
            this.tb_monprice_bed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(332, 87);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(54, 13);
            this.label30.TabIndex = 246;
            this.label30.Text = "قیمت ارز :";
            // 
            // cchar2
            // 
            this.cchar2.Location = new System.Drawing.Point(22, -4);
            this.cchar2.Name = "cchar2";
            this.cchar2.Size = new System.Drawing.Size(19, 21);
            this.cchar2.TabIndex = 47;
            this.cchar2.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(19, -2);
            this.textBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(22, 21);
            this.textBox1.TabIndex = 48;
            this.textBox1.TabStop = false;
            this.textBox1.Text = "%%";
            this.textBox1.Visible = false;
            // 
            // mcb_visitor
            // 
            this.mcb_visitor.BackColor = System.Drawing.Color.White;
            this.mcb_visitor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mcb_visitor.Location = new System.Drawing.Point(19, 11);
            this.mcb_visitor.Name = "mcb_visitor";
            this.mcb_visitor.Size = new System.Drawing.Size(245, 21);
            this.mcb_visitor.TabIndex = 0;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(269, 15);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(117, 13);
            this.label17.TabIndex = 235;
            this.label17.Text = "نام ویزیتور-سطح چهارم:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(323, 39);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(63, 13);
            this.label21.TabIndex = 233;
            this.label21.Text = "سطح پنجم:";
            // 
            // cmb_l6
            // 
            this.cmb_l6.Location = new System.Drawing.Point(19, 59);
            this.cmb_l6.Name = "cmb_l6";
            this.cmb_l6.Size = new System.Drawing.Size(244, 21);
            this.cmb_l6.TabIndex = 2;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(314, 63);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(72, 13);
            this.label20.TabIndex = 232;
            this.label20.Text = "سطح ششم:";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(81, 220);
            this.textBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(22, 21);
            this.textBox2.TabIndex = 45;
            this.textBox2.TabStop = false;
            this.textBox2.Text = "%%";
            this.textBox2.Visible = false;
            // 
            // tb_date
            // 
            this.tb_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_date.BackColor = System.Drawing.Color.White;
            this.tb_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_date.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_date.Location = new System.Drawing.Point(612, 11);
            this.tb_date.MaxLength = 10;
            this.tb_date.Name = "tb_date";
            this.tb_date.Size = new System.Drawing.Size(145, 21);
            this.tb_date.TabIndex = 0;
            this.tb_date.Tag = "label18,in";
            this.tb_date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_date.TextChanged += new System.EventHandler(this.tb_date_TextChanged);
            this.tb_date.Enter += new System.EventHandler(this.tb_date_Enter);
            this.tb_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_date_KeyDown);
            this.tb_date.Leave += new System.EventHandler(this.tb_date_Leave);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.ntb_ref);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cmb_type);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tb_yad);
            this.panel1.Controls.Add(this.tb_date);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Location = new System.Drawing.Point(-9, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(803, 40);
            this.panel1.TabIndex = 0;
            // 
            // ntb_ref
            // 
            this.ntb_ref.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_ref.ForeColor = System.Drawing.Color.Black;
            this.ntb_ref.Location = new System.Drawing.Point(216, 9);
            this.ntb_ref.MaxLength = 9;
            this.ntb_ref.Name = "ntb_ref";
            this.ntb_ref.Size = new System.Drawing.Size(83, 21);
            this.ntb_ref.TabIndex = 2;
            this.ntb_ref.Tag = "label10,ou";
            this.ntb_ref.Text = "0";
            this.ntb_ref.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_ref.Value = ((long)(0));
            this.ntb_ref.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_ref.Enter += new System.EventHandler(this.ntb_ref_Enter);
            this.ntb_ref.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_ref_KeyDown);
            this.ntb_ref.Leave += new System.EventHandler(this.ntb_ref_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(301, 13);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(42, 13);
            this.label10.TabIndex = 254;
            this.label10.Text = "رفرنس:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(159, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 232;
            this.label3.Text = "نوع تبدیل";
            // 
            // cmb_type
            // 
            this.cmb_type.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "مواد اولیه به محصول ";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "مواد اولیه به مواد اولیه";
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "محصول به محصول";
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "محصول به مواد اولیه";
            this.cmb_type.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3,
            uiComboBoxItem4});
            this.cmb_type.Location = new System.Drawing.Point(20, 7);
            this.cmb_type.Name = "cmb_type";
            this.cmb_type.Size = new System.Drawing.Size(121, 21);
            this.cmb_type.TabIndex = 3;
            this.cmb_type.Tag = "label3,in";
            this.cmb_type.SelectedIndexChanged += new System.EventHandler(this.cmb_type_SelectedIndexChanged);
            this.cmb_type.Enter += new System.EventHandler(this.cmb_type_Enter);
            this.cmb_type.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_type_KeyDown);
            this.cmb_type.Leave += new System.EventHandler(this.cmb_type_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(560, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 230;
            this.label2.Text = "یاداشت:";
            // 
            // tb_yad
            // 
            this.tb_yad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_yad.BackColor = System.Drawing.Color.White;
            this.tb_yad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_yad.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_yad.Location = new System.Drawing.Point(356, 5);
            this.tb_yad.MaxLength = 230;
            this.tb_yad.Multiline = true;
            this.tb_yad.Name = "tb_yad";
            this.tb_yad.Size = new System.Drawing.Size(198, 32);
            this.tb_yad.TabIndex = 1;
            this.tb_yad.Tag = "label2,in";
            this.tb_yad.Enter += new System.EventHandler(this.tb_yad_Enter);
            this.tb_yad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_yad_KeyDown);
            this.tb_yad.Leave += new System.EventHandler(this.tb_yad_Leave);
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(763, 19);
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
            this.uiButton1.Location = new System.Drawing.Point(526, 529);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.uiButton1.TabIndex = 8;
            this.uiButton1.Tag = "ex";
            this.uiButton1.Text = "خروج";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // tb_idtolidlist
            // 
            this.tb_idtolidlist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_idtolidlist.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_idtolidlist.Location = new System.Drawing.Point(266, 538);
            this.tb_idtolidlist.Name = "tb_idtolidlist";
            this.tb_idtolidlist.ReadOnly = true;
            this.tb_idtolidlist.Size = new System.Drawing.Size(82, 21);
            this.tb_idtolidlist.TabIndex = 35;
            this.tb_idtolidlist.Text = "0";
            this.tb_idtolidlist.Enter += new System.EventHandler(this.tb_idtolid_Enter);
            this.tb_idtolidlist.Leave += new System.EventHandler(this.tb_idtolid_Leave);
            // 
            // tb_numb_tolid
            // 
            this.tb_numb_tolid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_numb_tolid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_numb_tolid.Location = new System.Drawing.Point(88, 535);
            this.tb_numb_tolid.Name = "tb_numb_tolid";
            this.tb_numb_tolid.ReadOnly = true;
            this.tb_numb_tolid.Size = new System.Drawing.Size(82, 21);
            this.tb_numb_tolid.TabIndex = 36;
            this.tb_numb_tolid.Text = "0";
            this.tb_numb_tolid.Enter += new System.EventHandler(this.tb_numb_tolid_Enter);
            this.tb_numb_tolid.Leave += new System.EventHandler(this.tb_numb_tolid_Leave);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(16, 529);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_help.TabIndex = 9;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // tb_idsanad
            // 
            this.tb_idsanad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_idsanad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_idsanad.Location = new System.Drawing.Point(266, 563);
            this.tb_idsanad.Name = "tb_idsanad";
            this.tb_idsanad.ReadOnly = true;
            this.tb_idsanad.Size = new System.Drawing.Size(82, 21);
            this.tb_idsanad.TabIndex = 64;
            this.tb_idsanad.Text = "0";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(354, 539);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 14);
            this.label6.TabIndex = 66;
            this.label6.Text = "شماره تولید:";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(354, 564);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 14);
            this.label7.TabIndex = 67;
            this.label7.Text = "شماره سند:";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(176, 564);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 14);
            this.label8.TabIndex = 69;
            this.label8.Text = "شماره فرمول:";
            // 
            // tb_idtolid
            // 
            this.tb_idtolid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_idtolid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_idtolid.Location = new System.Drawing.Point(88, 563);
            this.tb_idtolid.Name = "tb_idtolid";
            this.tb_idtolid.ReadOnly = true;
            this.tb_idtolid.Size = new System.Drawing.Size(82, 21);
            this.tb_idtolid.TabIndex = 68;
            this.tb_idtolid.Text = "0";
            this.tb_idtolid.TextChanged += new System.EventHandler(this.tb_id_tolidlist_TextChanged);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(176, 541);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(36, 14);
            this.label13.TabIndex = 70;
            this.label13.Text = "تعداد:";
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(435, 539);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(77, 14);
            this.label14.TabIndex = 72;
            this.label14.Text = "درصد وزن کل:";
            // 
            // tb_per_w_kol
            // 
            this.tb_per_w_kol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_per_w_kol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_per_w_kol.Location = new System.Drawing.Point(450, 563);
            this.tb_per_w_kol.Name = "tb_per_w_kol";
            this.tb_per_w_kol.ReadOnly = true;
            this.tb_per_w_kol.Size = new System.Drawing.Size(52, 21);
            this.tb_per_w_kol.TabIndex = 71;
            this.tb_per_w_kol.Text = "0";
            this.tb_per_w_kol.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_search3
            // 
            this.tb_search3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_search3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search3.Location = new System.Drawing.Point(240, 535);
            this.tb_search3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tb_search3.Name = "tb_search3";
            this.tb_search3.Size = new System.Drawing.Size(26, 21);
            this.tb_search3.TabIndex = 73;
            this.tb_search3.TabStop = false;
            this.tb_search3.Text = "%%";
            this.tb_search3.Visible = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.uiGroupBox1, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.uiGroupBox5, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.uiGroupBox2, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.uiGroupBox3, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.uiGroupBox4, 0, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 43);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 167F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(785, 480);
            this.tableLayoutPanel2.TabIndex = 74;
            // 
            // free_tolid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(792, 596);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.tb_search3);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.tb_per_w_kol);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tb_idtolid);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tb_idsanad);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.tb_numb_tolid);
            this.Controls.Add(this.tb_idtolidlist);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tb_search2);
            this.Controls.Add(this.tb_search);
            this.Controls.Add(this.bt_enseraf);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.bt_exit);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "free_tolid";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "2";
            this.Text = "ثبت تولید آزاد";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.free_tolid_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.free_tolid_FormClosed);
            this.Load += new System.EventHandler(this.free_tolid_Load);
            this.Shown += new System.EventHandler(this.free_tolid_Shown);
            this.LocationChanged += new System.EventHandler(this.free_tolid_LocationChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.free_tolid_KeyDown);
            this.Resize += new System.EventHandler(this.free_tolid_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).EndInit();
            this.uiGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_prc_tolid_free)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_prc_free)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_used_detail_free)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_detail_free)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox5)).EndInit();
            this.uiGroupBox5.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sarfasl_bed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g2)).EndInit();
            this.g2.ResumeLayout(false);
            this.g2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_tolid_bas_haz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g_bas)).EndInit();
            this.g_bas.ResumeLayout(false);
            this.g_bas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.g_bed)).EndInit();
            this.g_bed.ResumeLayout(false);
            this.g_bed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox tb_search2;
        private System.Windows.Forms.TextBox tb_search;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        public Janus.Windows.GridEX.GridEX dg_prc_tolid_free;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        public Janus.Windows.GridEX.GridEX dg_list_prc_free;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        public Janus.Windows.GridEX.GridEX dg_used_detail_free;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        public Janus.Windows.GridEX.GridEX dg_list_detail_free;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_sharh;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.EditControls.UIButton btn_add;
        public Janus.Windows.GridEX.GridEX dg_sarfasl_bed;
        private System.Windows.Forms.TextBox tb_date;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_yad;
        private System.Windows.Forms.Label label18;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIComboBox cmb_type;
        private System.Windows.Forms.TextBox tb_idtolidlist;
        private System.Windows.Forms.TextBox tb_numb_tolid;
        public Janus.Windows.GridEX.EditControls.NumericEditBox ntb_ref;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox ntb_mab;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        public Janus.Windows.EditControls.UIComboBox cmb_anbar_mahsol;
        public Janus.Windows.EditControls.UIComboBox cmb_anbar_mavad;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.Windows.Forms.TextBox tb_idsanad;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tb_idtolid;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tb_per_w_kol;
        private Janus.Windows.EditControls.UIGroupBox g2;
        public Janus.Windows.GridEX.GridEX dg_tolid_bas_haz;
        private Janus.Windows.EditControls.UIGroupBox g_bas;
        private System.Windows.Forms.TextBox tb_monprice_bas;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label15;
        private Janus.Windows.EditControls.UIComboBox cmb_l6_bas;
        private System.Windows.Forms.Label label16;
        private Janus.Windows.EditControls.UIComboBox cmb_l5_bas;
        public System.Windows.Forms.TextBox tb_shsanad;
        private System.Windows.Forms.TextBox cchar;
        private Janus.Windows.EditControls.UIGroupBox g_bed;
        private System.Windows.Forms.TextBox tb_monprice_bed;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox cchar2;
        private System.Windows.Forms.TextBox textBox1;
        private Janus.Windows.EditControls.UIComboBox mcb_visitor;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label21;
        private Janus.Windows.EditControls.UIComboBox cmb_l6;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox tb_search3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    }
}
