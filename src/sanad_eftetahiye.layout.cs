namespace CYVELIN
{
    partial class sanad_eftetahiye
    {
        /// <summary>
        /// Creates the opening-voucher window: the date and edit state on top, five tab pages
        /// (received cheques, paid cheques, goods, other accounts, final check and save; the
        /// received cheques page is the fifth and is shown first) and the help and exit buttons
        /// at the bottom. The search patterns, the voucher number and the edit flag are kept in
        /// hidden boxes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel6 = new Janus.Windows.EditControls.UIGroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_dat1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lbl_edit = new System.Windows.Forms.Label();
            this.tb_edit = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cb_amaliat = new Janus.Windows.EditControls.UIComboBox();
            this.tb_shsanad = new System.Windows.Forms.TextBox();
            this.panel4 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.bt_enseraf_newcast1 = new Janus.Windows.EditControls.UIButton();
            this.tabp_eftetahiye = new Janus.Windows.UI.Tab.UITab();
            this.tbp_chk_dar = new Janus.Windows.UI.Tab.UITabPage();
            this.grbx_chkdar = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_chkdar_eftetahiye = new Janus.Windows.GridEX.GridEX();
            this.bt_chkdar = new Janus.Windows.EditControls.UIButton();
            this.btn_ImportDarFromExcel = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_sum_defchks = new System.Windows.Forms.Label();
            this.tb_sumdar = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.tbp_chk_par = new Janus.Windows.UI.Tab.UITabPage();
            this.gbx_chkpar = new System.Windows.Forms.GroupBox();
            this.dg_chkpar_eftetahiye = new Janus.Windows.GridEX.GridEX();
            this.bt_chkpar = new Janus.Windows.EditControls.UIButton();
            this.btn_ImportFromExcel = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_sumpar = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.tbp_prc = new Janus.Windows.UI.Tab.UITabPage();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.lbl_anbar = new System.Windows.Forms.Label();
            this.cmb_anbar = new Janus.Windows.EditControls.UIComboBox();
            this.dg_agnasa1_efte = new Janus.Windows.GridEX.GridEX();
            this.tb_search = new System.Windows.Forms.TextBox();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_factora1_efte = new Janus.Windows.GridEX.GridEX();
            this.tb_search_factor = new System.Windows.Forms.TextBox();
            this.panel3 = new Janus.Windows.EditControls.UIGroupBox();
            this.btnImportExcel = new Janus.Windows.EditControls.UIButton();
            this.uiButton3 = new Janus.Windows.EditControls.UIButton();
            this.panel5 = new Janus.Windows.EditControls.UIGroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tb_summabfactor = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.tbp_other = new Janus.Windows.UI.Tab.UITabPage();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_sarfasl_newsanad_eft = new Janus.Windows.GridEX.GridEX();
            this.label8 = new System.Windows.Forms.Label();
            this.mcb_visitor = new Janus.Windows.EditControls.UIComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cmb_l5 = new Janus.Windows.EditControls.UIComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmb_l6 = new Janus.Windows.EditControls.UIComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.tb_monprice = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tb_sharh = new System.Windows.Forms.TextBox();
            this.chbx_del_sharh = new Janus.Windows.EditControls.UICheckBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label_arz = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.tb_price_arz = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.ntb_bed = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.ntb_bas = new System.Windows.Forms.TextBox();
            this.tb_behorouf = new Janus.Windows.GridEX.EditControls.EditBox();
            this.btn_sabt_newsanad = new Janus.Windows.EditControls.UIButton();
            this.cchar = new System.Windows.Forms.TextBox();
            this.tb_search_sarfasl = new System.Windows.Forms.TextBox();
            this.dg_listsand_eft = new Janus.Windows.GridEX.GridEX();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.ntb_bed2 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label15 = new System.Windows.Forms.Label();
            this.ntb_bes2 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label18 = new System.Windows.Forms.Label();
            this.ntb_mand = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.tb_tsh = new System.Windows.Forms.TextBox();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_delete = new Janus.Windows.EditControls.UIButton();
            this.uiButton4 = new Janus.Windows.EditControls.UIButton();
            this.btnImportTafsealExcel = new Janus.Windows.EditControls.UIButton();
            this.tbp_verify_sanad = new Janus.Windows.UI.Tab.UITabPage();
            this.panel7 = new Janus.Windows.EditControls.UIGroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tb_daraee = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tb_bedehi = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tb_sarmaye = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.panel8 = new Janus.Windows.EditControls.UIGroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.tb_taraztxt = new System.Windows.Forms.TextBox();
            this.lbl_mandtaraz = new System.Windows.Forms.Label();
            this.tb_mandtaraz = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.btn_sabt_final = new Janus.Windows.EditControls.UIButton();
            this.timer_barcod = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabp_eftetahiye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_chkdar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_chkdar_eftetahiye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_chkpar_eftetahiye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_agnasa1_efte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_factora1_efte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sarfasl_newsanad_eft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listsand_eft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel8)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabp_eftetahiye.SuspendLayout();
            this.tbp_chk_dar.SuspendLayout();
            this.grbx_chkdar.SuspendLayout();
            this.tbp_chk_par.SuspendLayout();
            this.gbx_chkpar.SuspendLayout();
            this.tbp_prc.SuspendLayout();
            this.uiGroupBox1.SuspendLayout();
            this.uiGroupBox2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tbp_other.SuspendLayout();
            this.uiGroupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tbp_verify_sanad.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label7);
            this.panel6.Controls.Add(this.tb_dat1);
            this.panel6.Controls.Add(this.label6);
            this.panel6.Controls.Add(this.lbl_edit);
            this.panel6.Controls.Add(this.tb_edit);
            this.panel6.Controls.Add(this.label23);
            this.panel6.Controls.Add(this.cb_amaliat);
            this.panel6.Controls.Add(this.tb_shsanad);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1000, 48);
            this.panel6.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(950, 19);
            this.label7.Name = "label7";
            this.label7.Text = "تاريخ:";
            // 
            // tb_dat1
            // 
            this.tb_dat1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_dat1.Location = new System.Drawing.Point(830, 16);
            this.tb_dat1.Name = "tb_dat1";
            this.tb_dat1.Size = new System.Drawing.Size(114, 22);
            this.tb_dat1.TabIndex = 0;
            this.tb_dat1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_dat1.Enter += new System.EventHandler(this.tb_dat1_Enter);
            this.tb_dat1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_dat1_KeyDown);
            this.tb_dat1.Leave += new System.EventHandler(this.tb_dat1_Leave);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(740, 19);
            this.label6.Name = "label6";
            this.label6.Text = "وضعیت سند:";
            // 
            // lbl_edit
            // 
            this.lbl_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_edit.AutoSize = true;
            this.lbl_edit.ForeColor = System.Drawing.Color.Red;
            this.lbl_edit.Location = new System.Drawing.Point(600, 19);
            this.lbl_edit.Name = "lbl_edit";
            this.lbl_edit.Text = "سند جدید";
            // 
            // tb_edit
            // 
            this.tb_edit.Location = new System.Drawing.Point(10, 16);
            this.tb_edit.Name = "tb_edit";
            this.tb_edit.Size = new System.Drawing.Size(30, 22);
            this.tb_edit.TabStop = false;
            this.tb_edit.Text = "0";
            this.tb_edit.Visible = false;
            this.tb_edit.Enter += new System.EventHandler(this.tb_edit_Enter);
            this.tb_edit.Leave += new System.EventHandler(this.tb_edit_Leave);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(260, 19);
            this.label23.Name = "label23";
            this.label23.Text = "نوع عمليات:";
            this.label23.Visible = false;
            // 
            // cb_amaliat
            // 
            this.cb_amaliat.Items.Add("خنثي");
            this.cb_amaliat.Items.Add("چك");
            this.cb_amaliat.Location = new System.Drawing.Point(150, 16);
            this.cb_amaliat.Name = "cb_amaliat";
            this.cb_amaliat.Size = new System.Drawing.Size(100, 22);
            this.cb_amaliat.TabStop = false;
            this.cb_amaliat.Visible = false;
            this.cb_amaliat.Enter += new System.EventHandler(this.cb_amaliat_Enter);
            this.cb_amaliat.Leave += new System.EventHandler(this.cb_amaliat_Leave);
            // 
            // tb_shsanad
            // 
            this.tb_shsanad.Enabled = false;
            this.tb_shsanad.Location = new System.Drawing.Point(50, 16);
            this.tb_shsanad.Name = "tb_shsanad";
            this.tb_shsanad.Size = new System.Drawing.Size(90, 22);
            this.tb_shsanad.TabStop = false;
            this.tb_shsanad.Visible = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btn_help);
            this.panel4.Controls.Add(this.bt_enseraf_newcast1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 596);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1000, 44);
            this.panel4.TabIndex = 2;
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.Location = new System.Drawing.Point(106, 8);
            this.btn_help.Name = "btn_help";
            this.btn_help.Size = new System.Drawing.Size(90, 30);
            this.btn_help.TabIndex = 1;
            this.btn_help.Text = "راهنما";
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // bt_enseraf_newcast1
            // 
            this.bt_enseraf_newcast1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_enseraf_newcast1.Location = new System.Drawing.Point(10, 8);
            this.bt_enseraf_newcast1.Name = "bt_enseraf_newcast1";
            this.bt_enseraf_newcast1.Size = new System.Drawing.Size(90, 30);
            this.bt_enseraf_newcast1.TabIndex = 0;
            this.bt_enseraf_newcast1.Text = "خروج";
            this.bt_enseraf_newcast1.Click += new System.EventHandler(this.bt_enseraf_newcast1_Click);
            // 
            // tabp_eftetahiye
            // 
            this.tabp_eftetahiye.Controls.Add(this.tbp_verify_sanad);
            this.tabp_eftetahiye.Controls.Add(this.tbp_other);
            this.tabp_eftetahiye.Controls.Add(this.tbp_prc);
            this.tabp_eftetahiye.Controls.Add(this.tbp_chk_par);
            this.tabp_eftetahiye.Controls.Add(this.tbp_chk_dar);
            this.tabp_eftetahiye.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabp_eftetahiye.Location = new System.Drawing.Point(0, 48);
            this.tabp_eftetahiye.Name = "tabp_eftetahiye";
            this.tabp_eftetahiye.Size = new System.Drawing.Size(1000, 548);
            this.tabp_eftetahiye.TabIndex = 1;
            this.tabp_eftetahiye.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.tabp_eftetahiye_SelectedTabChanged);
            // 
            // tbp_chk_dar
            // 
            this.tbp_chk_dar.Controls.Add(this.grbx_chkdar);
            this.tbp_chk_dar.Controls.Add(this.bt_chkdar);
            this.tbp_chk_dar.Controls.Add(this.btn_ImportDarFromExcel);
            this.tbp_chk_dar.Controls.Add(this.uiButton1);
            this.tbp_chk_dar.Controls.Add(this.label1);
            this.tbp_chk_dar.Controls.Add(this.label2);
            this.tbp_chk_dar.Controls.Add(this.lb_sum_defchks);
            this.tbp_chk_dar.Controls.Add(this.tb_sumdar);
            this.tbp_chk_dar.Name = "tbp_chk_dar";
            this.tbp_chk_dar.Size = new System.Drawing.Size(992, 520);
            this.tbp_chk_dar.TabIndex = 4;
            this.tbp_chk_dar.Text = "چک های دریافتنی";
            // 
            // grbx_chkdar
            // 
            this.grbx_chkdar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grbx_chkdar.Controls.Add(this.dg_chkdar_eftetahiye);
            this.grbx_chkdar.Location = new System.Drawing.Point(6, 6);
            this.grbx_chkdar.Name = "grbx_chkdar";
            this.grbx_chkdar.Size = new System.Drawing.Size(980, 440);
            this.grbx_chkdar.TabIndex = 0;
            this.grbx_chkdar.Text = "چک های دریافتنی";
            // 
            // dg_chkdar_eftetahiye
            // 
            this.dg_chkdar_eftetahiye.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_chkdar_eftetahiye.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_chkdar_eftetahiye.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_chkdar_eftetahiye.GroupByBoxVisible = false;
            this.dg_chkdar_eftetahiye.Name = "dg_chkdar_eftetahiye";
            this.dg_chkdar_eftetahiye.TabIndex = 0;
            this.dg_chkdar_eftetahiye.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_chkdar_eftetahiye_KeyDown);
            this.dg_chkdar_eftetahiye.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_chkdar_eftetahiye_MouseClick);
            // 
            // bt_chkdar
            // 
            this.bt_chkdar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_chkdar.Location = new System.Drawing.Point(836, 452);
            this.bt_chkdar.Name = "bt_chkdar";
            this.bt_chkdar.Size = new System.Drawing.Size(150, 30);
            this.bt_chkdar.TabIndex = 1;
            this.bt_chkdar.Text = "ثبت چک دریافتنی جدید";
            this.bt_chkdar.Click += new System.EventHandler(this.bt_chkdar_Click);
            // 
            // btn_ImportDarFromExcel
            // 
            this.btn_ImportDarFromExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ImportDarFromExcel.Location = new System.Drawing.Point(650, 452);
            this.btn_ImportDarFromExcel.Name = "btn_ImportDarFromExcel";
            this.btn_ImportDarFromExcel.Size = new System.Drawing.Size(180, 30);
            this.btn_ImportDarFromExcel.TabIndex = 2;
            this.btn_ImportDarFromExcel.Text = "وارد کردن چک ها از اکسل";
            this.btn_ImportDarFromExcel.Click += new System.EventHandler(this.uiButton1_Click_1);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Location = new System.Drawing.Point(554, 452);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(90, 30);
            this.uiButton1.TabIndex = 3;
            this.uiButton1.Text = "چاپ";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click_2);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(850, 492);
            this.label1.Name = "label1";
            this.label1.Text = "Enter : ویرایش چک";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(700, 492);
            this.label2.Name = "label2";
            this.label2.Text = "Delete : حذف چک";
            // 
            // lb_sum_defchks
            // 
            this.lb_sum_defchks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb_sum_defchks.AutoSize = true;
            this.lb_sum_defchks.Location = new System.Drawing.Point(192, 459);
            this.lb_sum_defchks.Name = "lb_sum_defchks";
            this.lb_sum_defchks.Text = "جمع چک های دریافتنی:";
            // 
            // tb_sumdar
            // 
            this.tb_sumdar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_sumdar.Location = new System.Drawing.Point(6, 456);
            this.tb_sumdar.Name = "tb_sumdar";
            this.tb_sumdar.ReadOnly = true;
            this.tb_sumdar.Size = new System.Drawing.Size(180, 22);
            this.tb_sumdar.TabStop = false;
            this.tb_sumdar.Text = "0";
            this.tb_sumdar.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_sumdar.Enter += new System.EventHandler(this.tb_sumdar_Enter);
            this.tb_sumdar.Leave += new System.EventHandler(this.tb_sumdar_Leave);
            // 
            // tbp_chk_par
            // 
            this.tbp_chk_par.Controls.Add(this.gbx_chkpar);
            this.tbp_chk_par.Controls.Add(this.bt_chkpar);
            this.tbp_chk_par.Controls.Add(this.btn_ImportFromExcel);
            this.tbp_chk_par.Controls.Add(this.uiButton2);
            this.tbp_chk_par.Controls.Add(this.label3);
            this.tbp_chk_par.Controls.Add(this.label4);
            this.tbp_chk_par.Controls.Add(this.label5);
            this.tbp_chk_par.Controls.Add(this.tb_sumpar);
            this.tbp_chk_par.Name = "tbp_chk_par";
            this.tbp_chk_par.Size = new System.Drawing.Size(992, 520);
            this.tbp_chk_par.TabIndex = 3;
            this.tbp_chk_par.Text = "چک های پرداختنی";
            // 
            // gbx_chkpar
            // 
            this.gbx_chkpar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_chkpar.Controls.Add(this.dg_chkpar_eftetahiye);
            this.gbx_chkpar.Location = new System.Drawing.Point(6, 6);
            this.gbx_chkpar.Name = "gbx_chkpar";
            this.gbx_chkpar.Size = new System.Drawing.Size(980, 440);
            this.gbx_chkpar.TabIndex = 0;
            this.gbx_chkpar.TabStop = false;
            this.gbx_chkpar.Text = "چک های پرداختنی";
            // 
            // dg_chkpar_eftetahiye
            // 
            this.dg_chkpar_eftetahiye.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_chkpar_eftetahiye.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_chkpar_eftetahiye.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_chkpar_eftetahiye.GroupByBoxVisible = false;
            this.dg_chkpar_eftetahiye.Name = "dg_chkpar_eftetahiye";
            this.dg_chkpar_eftetahiye.TabIndex = 0;
            this.dg_chkpar_eftetahiye.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_chkpar_eftetahiye_KeyDown);
            this.dg_chkpar_eftetahiye.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_chkpar_eftetahiye_MouseClick);
            // 
            // bt_chkpar
            // 
            this.bt_chkpar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_chkpar.Location = new System.Drawing.Point(836, 452);
            this.bt_chkpar.Name = "bt_chkpar";
            this.bt_chkpar.Size = new System.Drawing.Size(150, 30);
            this.bt_chkpar.TabIndex = 1;
            this.bt_chkpar.Text = "ثبت چک پرداختنی جدید";
            this.bt_chkpar.Click += new System.EventHandler(this.bt_chkpar_Click);
            // 
            // btn_ImportFromExcel
            // 
            this.btn_ImportFromExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ImportFromExcel.Location = new System.Drawing.Point(650, 452);
            this.btn_ImportFromExcel.Name = "btn_ImportFromExcel";
            this.btn_ImportFromExcel.Size = new System.Drawing.Size(180, 30);
            this.btn_ImportFromExcel.TabIndex = 2;
            this.btn_ImportFromExcel.Text = "وارد کردن چک ها از اکسل";
            this.btn_ImportFromExcel.Click += new System.EventHandler(this.btn_ImportFromExcel_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.Location = new System.Drawing.Point(554, 452);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Size = new System.Drawing.Size(90, 30);
            this.uiButton2.TabIndex = 3;
            this.uiButton2.Text = "چاپ";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(850, 492);
            this.label3.Name = "label3";
            this.label3.Text = "Enter : ویرایش چک";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(700, 492);
            this.label4.Name = "label4";
            this.label4.Text = "Delete : حذف چک";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(192, 459);
            this.label5.Name = "label5";
            this.label5.Text = "جمع چک های پرداختنی:";
            // 
            // tb_sumpar
            // 
            this.tb_sumpar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_sumpar.Location = new System.Drawing.Point(6, 456);
            this.tb_sumpar.Name = "tb_sumpar";
            this.tb_sumpar.ReadOnly = true;
            this.tb_sumpar.Size = new System.Drawing.Size(180, 22);
            this.tb_sumpar.TabStop = false;
            this.tb_sumpar.Text = "0";
            this.tb_sumpar.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_sumpar.Enter += new System.EventHandler(this.tb_sumpar_Enter);
            this.tb_sumpar.Leave += new System.EventHandler(this.tb_sumpar_Leave);
            // 
            // tbp_prc
            // 
            this.tbp_prc.Controls.Add(this.uiGroupBox1);
            this.tbp_prc.Controls.Add(this.uiGroupBox2);
            this.tbp_prc.Controls.Add(this.panel3);
            this.tbp_prc.Controls.Add(this.panel5);
            this.tbp_prc.Name = "tbp_prc";
            this.tbp_prc.Size = new System.Drawing.Size(992, 520);
            this.tbp_prc.TabIndex = 2;
            this.tbp_prc.Text = "موجودی کالا";
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.Controls.Add(this.lbl_anbar);
            this.uiGroupBox1.Controls.Add(this.cmb_anbar);
            this.uiGroupBox1.Controls.Add(this.dg_agnasa1_efte);
            this.uiGroupBox1.Controls.Add(this.tb_search);
            this.uiGroupBox1.Location = new System.Drawing.Point(498, 6);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(488, 440);
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Text = "لیست کالاها";
            // 
            // lbl_anbar
            // 
            this.lbl_anbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_anbar.AutoSize = true;
            this.lbl_anbar.Location = new System.Drawing.Point(440, 24);
            this.lbl_anbar.Name = "lbl_anbar";
            this.lbl_anbar.Text = "انبار:";
            // 
            // cmb_anbar
            // 
            this.cmb_anbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_anbar.Location = new System.Drawing.Point(234, 20);
            this.cmb_anbar.Name = "cmb_anbar";
            this.cmb_anbar.Size = new System.Drawing.Size(200, 22);
            this.cmb_anbar.TabIndex = 0;
            this.cmb_anbar.Enter += new System.EventHandler(this.cmb_anbar_Enter);
            this.cmb_anbar.Leave += new System.EventHandler(this.cmb_anbar_Leave);
            this.cmb_anbar.SelectedIndexChanged += new System.EventHandler(this.cmb_anbar_SelectedIndexChanged);
            this.cmb_anbar.SelectedValueChanged += new System.EventHandler(this.cmb_anbar_SelectedValueChanged);
            // 
            // dg_agnasa1_efte
            // 
            this.dg_agnasa1_efte.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_agnasa1_efte.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_agnasa1_efte.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_agnasa1_efte.GroupByBoxVisible = false;
            this.dg_agnasa1_efte.Location = new System.Drawing.Point(6, 50);
            this.dg_agnasa1_efte.Name = "dg_agnasa1_efte";
            this.dg_agnasa1_efte.Size = new System.Drawing.Size(476, 384);
            this.dg_agnasa1_efte.TabIndex = 1;
            this.dg_agnasa1_efte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_agnasa1_efte_KeyDown);
            this.dg_agnasa1_efte.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_agnasa1_efte_KeyPress);
            this.dg_agnasa1_efte.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_agnasa1_efte_MouseClick);
            // 
            // tb_search
            // 
            this.tb_search.Location = new System.Drawing.Point(6, 20);
            this.tb_search.Name = "tb_search";
            this.tb_search.Size = new System.Drawing.Size(60, 22);
            this.tb_search.TabStop = false;
            this.tb_search.Text = "%%";
            this.tb_search.Visible = false;
            this.tb_search.Enter += new System.EventHandler(this.tb_search_Enter);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox2.Controls.Add(this.dg_factora1_efte);
            this.uiGroupBox2.Controls.Add(this.tb_search_factor);
            this.uiGroupBox2.Location = new System.Drawing.Point(6, 6);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(486, 440);
            this.uiGroupBox2.TabIndex = 1;
            this.uiGroupBox2.Text = "کالاهای سند افتتاحیه";
            // 
            // dg_factora1_efte
            // 
            this.dg_factora1_efte.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_factora1_efte.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_factora1_efte.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_factora1_efte.GroupByBoxVisible = false;
            this.dg_factora1_efte.Location = new System.Drawing.Point(6, 20);
            this.dg_factora1_efte.Name = "dg_factora1_efte";
            this.dg_factora1_efte.Size = new System.Drawing.Size(474, 414);
            this.dg_factora1_efte.TabIndex = 0;
            this.dg_factora1_efte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_factorbay_KeyDown);
            this.dg_factora1_efte.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_factora1_efte_KeyPress);
            this.dg_factora1_efte.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_factora1_efte_MouseClick);
            // 
            // tb_search_factor
            // 
            this.tb_search_factor.Location = new System.Drawing.Point(6, 20);
            this.tb_search_factor.Name = "tb_search_factor";
            this.tb_search_factor.Size = new System.Drawing.Size(60, 22);
            this.tb_search_factor.TabStop = false;
            this.tb_search_factor.Text = "%%";
            this.tb_search_factor.Visible = false;
            this.tb_search_factor.Enter += new System.EventHandler(this.tb_search_factor_Enter);
            this.tb_search_factor.Leave += new System.EventHandler(this.tb_search_factor_Leave);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.btnImportExcel);
            this.panel3.Controls.Add(this.uiButton3);
            this.panel3.Location = new System.Drawing.Point(498, 450);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(488, 50);
            this.panel3.TabIndex = 2;
            // 
            // btnImportExcel
            // 
            this.btnImportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportExcel.Location = new System.Drawing.Point(298, 14);
            this.btnImportExcel.Name = "btnImportExcel";
            this.btnImportExcel.Size = new System.Drawing.Size(180, 30);
            this.btnImportExcel.TabIndex = 0;
            this.btnImportExcel.Text = "وارد کردن کالاها از اکسل";
            this.btnImportExcel.Click += new System.EventHandler(this.btnImportExcel_Click);
            // 
            // uiButton3
            // 
            this.uiButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton3.Location = new System.Drawing.Point(202, 14);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Size = new System.Drawing.Size(90, 30);
            this.uiButton3.TabIndex = 1;
            this.uiButton3.Text = "چاپ";
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.Controls.Add(this.label11);
            this.panel5.Controls.Add(this.tb_summabfactor);
            this.panel5.Location = new System.Drawing.Point(6, 450);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(486, 50);
            this.panel5.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(196, 21);
            this.label11.Name = "label11";
            this.label11.Text = "جمع مبلغ کالاها:";
            // 
            // tb_summabfactor
            // 
            this.tb_summabfactor.Location = new System.Drawing.Point(10, 18);
            this.tb_summabfactor.Name = "tb_summabfactor";
            this.tb_summabfactor.ReadOnly = true;
            this.tb_summabfactor.Size = new System.Drawing.Size(180, 22);
            this.tb_summabfactor.TabStop = false;
            this.tb_summabfactor.Text = "0";
            this.tb_summabfactor.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_summabfactor.Enter += new System.EventHandler(this.tb_summabfactor_Enter);
            this.tb_summabfactor.Leave += new System.EventHandler(this.tb_summabfactor_Leave);
            // 
            // tbp_other
            // 
            this.tbp_other.Controls.Add(this.uiGroupBox3);
            this.tbp_other.Controls.Add(this.dg_listsand_eft);
            this.tbp_other.Controls.Add(this.panel1);
            this.tbp_other.Controls.Add(this.panel2);
            this.tbp_other.Name = "tbp_other";
            this.tbp_other.Size = new System.Drawing.Size(992, 520);
            this.tbp_other.TabIndex = 1;
            this.tbp_other.Text = "سایر حساب ها";
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox3.Controls.Add(this.dg_sarfasl_newsanad_eft);
            this.uiGroupBox3.Controls.Add(this.label8);
            this.uiGroupBox3.Controls.Add(this.mcb_visitor);
            this.uiGroupBox3.Controls.Add(this.label21);
            this.uiGroupBox3.Controls.Add(this.cmb_l5);
            this.uiGroupBox3.Controls.Add(this.label20);
            this.uiGroupBox3.Controls.Add(this.cmb_l6);
            this.uiGroupBox3.Controls.Add(this.label30);
            this.uiGroupBox3.Controls.Add(this.tb_monprice);
            this.uiGroupBox3.Controls.Add(this.label22);
            this.uiGroupBox3.Controls.Add(this.tb_sharh);
            this.uiGroupBox3.Controls.Add(this.chbx_del_sharh);
            this.uiGroupBox3.Controls.Add(this.label25);
            this.uiGroupBox3.Controls.Add(this.label_arz);
            this.uiGroupBox3.Controls.Add(this.label24);
            this.uiGroupBox3.Controls.Add(this.tb_price_arz);
            this.uiGroupBox3.Controls.Add(this.label17);
            this.uiGroupBox3.Controls.Add(this.ntb_bed);
            this.uiGroupBox3.Controls.Add(this.label19);
            this.uiGroupBox3.Controls.Add(this.ntb_bas);
            this.uiGroupBox3.Controls.Add(this.tb_behorouf);
            this.uiGroupBox3.Controls.Add(this.btn_sabt_newsanad);
            this.uiGroupBox3.Controls.Add(this.cchar);
            this.uiGroupBox3.Controls.Add(this.tb_search_sarfasl);
            this.uiGroupBox3.Location = new System.Drawing.Point(6, 6);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(980, 236);
            this.uiGroupBox3.TabIndex = 0;
            this.uiGroupBox3.Text = "ثبت مانده سایر سرفصل ها";
            // 
            // dg_sarfasl_newsanad_eft
            // 
            this.dg_sarfasl_newsanad_eft.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_sarfasl_newsanad_eft.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_sarfasl_newsanad_eft.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_sarfasl_newsanad_eft.GroupByBoxVisible = false;
            this.dg_sarfasl_newsanad_eft.Location = new System.Drawing.Point(566, 20);
            this.dg_sarfasl_newsanad_eft.Name = "dg_sarfasl_newsanad_eft";
            this.dg_sarfasl_newsanad_eft.Size = new System.Drawing.Size(406, 208);
            this.dg_sarfasl_newsanad_eft.TabIndex = 0;
            this.dg_sarfasl_newsanad_eft.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sarfasl_newsanad_KeyDown);
            this.dg_sarfasl_newsanad_eft.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_sarfasl_newsanad_KeyPress);
            this.dg_sarfasl_newsanad_eft.Leave += new System.EventHandler(this.dg_sarfasl_newsanad_Leave);
            this.dg_sarfasl_newsanad_eft.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_sarfasl_newsanad_MouseClick);
            this.dg_sarfasl_newsanad_eft.SelectionChanged += new System.EventHandler(this.dg_sarfasl_newsanad_eft_SelectionChanged);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(434, 23);
            this.label8.Name = "label8";
            this.label8.Text = "نام ویزیتور-سطح چهارم:";
            // 
            // mcb_visitor
            // 
            this.mcb_visitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_visitor.Enabled = false;
            this.mcb_visitor.Location = new System.Drawing.Point(226, 20);
            this.mcb_visitor.Name = "mcb_visitor";
            this.mcb_visitor.Size = new System.Drawing.Size(200, 22);
            this.mcb_visitor.TabIndex = 1;
            this.mcb_visitor.Enter += new System.EventHandler(this.mcb_visitor_Enter);
            this.mcb_visitor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_visitor_KeyDown);
            this.mcb_visitor.Leave += new System.EventHandler(this.mcb_visitor_Leave);
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(434, 50);
            this.label21.Name = "label21";
            this.label21.Text = "سطح پنجم:";
            // 
            // cmb_l5
            // 
            this.cmb_l5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_l5.Enabled = false;
            this.cmb_l5.Location = new System.Drawing.Point(226, 47);
            this.cmb_l5.Name = "cmb_l5";
            this.cmb_l5.Size = new System.Drawing.Size(200, 22);
            this.cmb_l5.TabIndex = 2;
            this.cmb_l5.Enter += new System.EventHandler(this.cmb_l5_Enter);
            this.cmb_l5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_l5_KeyDown);
            this.cmb_l5.Leave += new System.EventHandler(this.cmb_l5_Leave);
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(434, 77);
            this.label20.Name = "label20";
            this.label20.Text = "سطح ششم:";
            // 
            // cmb_l6
            // 
            this.cmb_l6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_l6.Enabled = false;
            this.cmb_l6.Location = new System.Drawing.Point(226, 74);
            this.cmb_l6.Name = "cmb_l6";
            this.cmb_l6.Size = new System.Drawing.Size(200, 22);
            this.cmb_l6.TabIndex = 3;
            this.cmb_l6.Enter += new System.EventHandler(this.cmb_l6_Enter);
            this.cmb_l6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_l6_KeyDown);
            this.cmb_l6.Leave += new System.EventHandler(this.cmb_l6_Leave);
            // 
            // label30
            // 
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(434, 104);
            this.label30.Name = "label30";
            this.label30.Text = "قیمت ارز :";
            // 
            // tb_monprice
            // 
            this.tb_monprice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_monprice.Enabled = false;
            this.tb_monprice.Location = new System.Drawing.Point(226, 101);
            this.tb_monprice.Name = "tb_monprice";
            this.tb_monprice.Size = new System.Drawing.Size(200, 22);
            this.tb_monprice.TabIndex = 4;
            this.tb_monprice.Text = "0";
            this.tb_monprice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_monprice.Enter += new System.EventHandler(this.tb_monprice_Enter);
            this.tb_monprice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_monprice_KeyDown);
            this.tb_monprice.Leave += new System.EventHandler(this.tb_monprice_Leave);
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(434, 131);
            this.label22.Name = "label22";
            this.label22.Text = "شرح:";
            // 
            // tb_sharh
            // 
            this.tb_sharh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sharh.Location = new System.Drawing.Point(226, 128);
            this.tb_sharh.MaxLength = 250;
            this.tb_sharh.Name = "tb_sharh";
            this.tb_sharh.Size = new System.Drawing.Size(200, 22);
            this.tb_sharh.TabIndex = 5;
            this.tb_sharh.Enter += new System.EventHandler(this.tb_sharh_Enter);
            this.tb_sharh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sharh_KeyDown);
            this.tb_sharh.Leave += new System.EventHandler(this.tb_sharh_Leave);
            // 
            // chbx_del_sharh
            // 
            this.chbx_del_sharh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_del_sharh.Location = new System.Drawing.Point(226, 155);
            this.chbx_del_sharh.Name = "chbx_del_sharh";
            this.chbx_del_sharh.Size = new System.Drawing.Size(270, 20);
            this.chbx_del_sharh.TabIndex = 6;
            this.chbx_del_sharh.Text = "حذف شرح پس از فشردن کلید اضافه";
            this.chbx_del_sharh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chbx_del_sharh_KeyDown);
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(160, 23);
            this.label25.Name = "label25";
            this.label25.Text = "واحد ارز:";
            // 
            // label_arz
            // 
            this.label_arz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_arz.AutoSize = true;
            this.label_arz.ForeColor = System.Drawing.Color.Blue;
            this.label_arz.Location = new System.Drawing.Point(20, 23);
            this.label_arz.Name = "label_arz";
            this.label_arz.Text = "-";
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(160, 50);
            this.label24.Name = "label24";
            this.label24.Text = "مبلغ ارزی:";
            // 
            // tb_price_arz
            // 
            this.tb_price_arz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_price_arz.Enabled = false;
            this.tb_price_arz.Location = new System.Drawing.Point(10, 47);
            this.tb_price_arz.Name = "tb_price_arz";
            this.tb_price_arz.Size = new System.Drawing.Size(145, 22);
            this.tb_price_arz.TabIndex = 9;
            this.tb_price_arz.Text = "0";
            this.tb_price_arz.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_price_arz.Enter += new System.EventHandler(this.tb_price_arz_Enter);
            this.tb_price_arz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_price_arz_KeyDown);
            this.tb_price_arz.Leave += new System.EventHandler(this.tb_price_arz_Leave);
            this.tb_price_arz.TextChanged += new System.EventHandler(this.tb_price_arz_TextChanged);
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(434, 185);
            this.label17.Name = "label17";
            this.label17.Text = "بدهكار:";
            // 
            // ntb_bed
            // 
            this.ntb_bed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_bed.Location = new System.Drawing.Point(226, 182);
            this.ntb_bed.Name = "ntb_bed";
            this.ntb_bed.Size = new System.Drawing.Size(200, 22);
            this.ntb_bed.TabIndex = 7;
            this.ntb_bed.Text = "0";
            this.ntb_bed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ntb_bed.Enter += new System.EventHandler(this.ntb_bed_Enter);
            this.ntb_bed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_bed_KeyDown);
            this.ntb_bed.Leave += new System.EventHandler(this.ntb_bed_Leave);
            this.ntb_bed.TextChanged += new System.EventHandler(this.ntb_bed_TextChanged);
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(434, 212);
            this.label19.Name = "label19";
            this.label19.Text = "بستانكار:";
            // 
            // ntb_bas
            // 
            this.ntb_bas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_bas.Location = new System.Drawing.Point(226, 209);
            this.ntb_bas.Name = "ntb_bas";
            this.ntb_bas.Size = new System.Drawing.Size(200, 22);
            this.ntb_bas.TabIndex = 8;
            this.ntb_bas.Text = "0";
            this.ntb_bas.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ntb_bas.Enter += new System.EventHandler(this.ntb_bas_Enter);
            this.ntb_bas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_bas_KeyDown);
            this.ntb_bas.Leave += new System.EventHandler(this.ntb_bas_Leave);
            this.ntb_bas.TextChanged += new System.EventHandler(this.ntb_bas_TextChanged);
            // 
            // tb_behorouf
            // 
            this.tb_behorouf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_behorouf.Location = new System.Drawing.Point(10, 80);
            this.tb_behorouf.Multiline = true;
            this.tb_behorouf.Name = "tb_behorouf";
            this.tb_behorouf.ReadOnly = true;
            this.tb_behorouf.Size = new System.Drawing.Size(205, 100);
            this.tb_behorouf.TabStop = false;
            this.tb_behorouf.Enter += new System.EventHandler(this.tb_behorouf_Enter);
            this.tb_behorouf.Leave += new System.EventHandler(this.tb_behorouf_Leave);
            // 
            // btn_sabt_newsanad
            // 
            this.btn_sabt_newsanad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sabt_newsanad.Location = new System.Drawing.Point(10, 196);
            this.btn_sabt_newsanad.Name = "btn_sabt_newsanad";
            this.btn_sabt_newsanad.Size = new System.Drawing.Size(145, 30);
            this.btn_sabt_newsanad.TabIndex = 10;
            this.btn_sabt_newsanad.Text = "اضافه F3";
            this.btn_sabt_newsanad.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // cchar
            // 
            this.cchar.Location = new System.Drawing.Point(10, 20);
            this.cchar.Name = "cchar";
            this.cchar.Size = new System.Drawing.Size(30, 22);
            this.cchar.TabStop = false;
            this.cchar.Visible = false;
            // 
            // tb_search_sarfasl
            // 
            this.tb_search_sarfasl.Location = new System.Drawing.Point(46, 20);
            this.tb_search_sarfasl.Name = "tb_search_sarfasl";
            this.tb_search_sarfasl.Size = new System.Drawing.Size(60, 22);
            this.tb_search_sarfasl.TabStop = false;
            this.tb_search_sarfasl.Text = "%%";
            this.tb_search_sarfasl.Visible = false;
            // 
            // dg_listsand_eft
            // 
            this.dg_listsand_eft.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_listsand_eft.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_listsand_eft.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_listsand_eft.GroupByBoxVisible = false;
            this.dg_listsand_eft.Location = new System.Drawing.Point(6, 246);
            this.dg_listsand_eft.Name = "dg_listsand_eft";
            this.dg_listsand_eft.Size = new System.Drawing.Size(980, 178);
            this.dg_listsand_eft.TabIndex = 1;
            this.dg_listsand_eft.Enter += new System.EventHandler(this.dg_listsand_Enter);
            this.dg_listsand_eft.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_listsand_KeyDown);
            this.dg_listsand_eft.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_listsand_KeyPress);
            this.dg_listsand_eft.Leave += new System.EventHandler(this.dg_listsand_Leave);
            this.dg_listsand_eft.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_listsand_MouseClick);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.ntb_bed2);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.ntb_bes2);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.ntb_mand);
            this.panel1.Controls.Add(this.tb_tsh);
            this.panel1.Location = new System.Drawing.Point(6, 428);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(980, 42);
            this.panel1.TabIndex = 2;
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(926, 15);
            this.label16.Name = "label16";
            this.label16.Text = "بدهكار:";
            // 
            // ntb_bed2
            // 
            this.ntb_bed2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_bed2.Location = new System.Drawing.Point(760, 12);
            this.ntb_bed2.Name = "ntb_bed2";
            this.ntb_bed2.ReadOnly = true;
            this.ntb_bed2.Size = new System.Drawing.Size(160, 22);
            this.ntb_bed2.TabStop = false;
            this.ntb_bed2.Text = "0";
            this.ntb_bed2.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_bed2.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_bed2.Enter += new System.EventHandler(this.ntb_bed2_Enter);
            this.ntb_bed2.Leave += new System.EventHandler(this.ntb_bed2_Leave);
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(700, 15);
            this.label15.Name = "label15";
            this.label15.Text = "بستانكار:";
            // 
            // ntb_bes2
            // 
            this.ntb_bes2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_bes2.Location = new System.Drawing.Point(534, 12);
            this.ntb_bes2.Name = "ntb_bes2";
            this.ntb_bes2.ReadOnly = true;
            this.ntb_bes2.Size = new System.Drawing.Size(160, 22);
            this.ntb_bes2.TabStop = false;
            this.ntb_bes2.Text = "0";
            this.ntb_bes2.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_bes2.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_bes2.Enter += new System.EventHandler(this.ntb_bes2_Enter);
            this.ntb_bes2.Leave += new System.EventHandler(this.ntb_bes2_Leave);
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(484, 15);
            this.label18.Name = "label18";
            this.label18.Text = "مانده:";
            // 
            // ntb_mand
            // 
            this.ntb_mand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_mand.Location = new System.Drawing.Point(318, 12);
            this.ntb_mand.Name = "ntb_mand";
            this.ntb_mand.ReadOnly = true;
            this.ntb_mand.Size = new System.Drawing.Size(160, 22);
            this.ntb_mand.TabStop = false;
            this.ntb_mand.Text = "0";
            this.ntb_mand.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_mand.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_mand.Enter += new System.EventHandler(this.ntb_mand_Enter);
            this.ntb_mand.Leave += new System.EventHandler(this.ntb_mand_Leave);
            // 
            // tb_tsh
            // 
            this.tb_tsh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tsh.Location = new System.Drawing.Point(212, 12);
            this.tb_tsh.Name = "tb_tsh";
            this.tb_tsh.ReadOnly = true;
            this.tb_tsh.Size = new System.Drawing.Size(100, 22);
            this.tb_tsh.TabStop = false;
            this.tb_tsh.Text = "تراز";
            this.tb_tsh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_tsh.Enter += new System.EventHandler(this.tb_tsh_Enter);
            this.tb_tsh.Leave += new System.EventHandler(this.tb_tsh_Leave);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.bt_sabt);
            this.panel2.Controls.Add(this.bt_delete);
            this.panel2.Controls.Add(this.uiButton4);
            this.panel2.Controls.Add(this.btnImportTafsealExcel);
            this.panel2.Location = new System.Drawing.Point(6, 472);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(980, 44);
            this.panel2.TabIndex = 3;
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.Location = new System.Drawing.Point(880, 10);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Size = new System.Drawing.Size(90, 30);
            this.bt_sabt.TabIndex = 0;
            this.bt_sabt.Text = "ثبت F2";
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // bt_delete
            // 
            this.bt_delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_delete.Location = new System.Drawing.Point(784, 10);
            this.bt_delete.Name = "bt_delete";
            this.bt_delete.Size = new System.Drawing.Size(90, 30);
            this.bt_delete.TabIndex = 1;
            this.bt_delete.Text = "حذف رديف";
            this.bt_delete.Click += new System.EventHandler(this.bt_delete_Click);
            // 
            // uiButton4
            // 
            this.uiButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton4.Location = new System.Drawing.Point(688, 10);
            this.uiButton4.Name = "uiButton4";
            this.uiButton4.Size = new System.Drawing.Size(90, 30);
            this.uiButton4.TabIndex = 2;
            this.uiButton4.Text = "چاپ";
            this.uiButton4.Click += new System.EventHandler(this.uiButton4_Click);
            // 
            // btnImportTafsealExcel
            // 
            this.btnImportTafsealExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btnImportTafsealExcel.Location = new System.Drawing.Point(10, 10);
            this.btnImportTafsealExcel.Name = "btnImportTafsealExcel";
            this.btnImportTafsealExcel.Size = new System.Drawing.Size(220, 30);
            this.btnImportTafsealExcel.TabIndex = 3;
            this.btnImportTafsealExcel.Text = "دریافت مانده حسابها از فایل اکسل";
            this.btnImportTafsealExcel.Click += new System.EventHandler(this.btnImportTafsealExcel_Click);
            // 
            // tbp_verify_sanad
            // 
            this.tbp_verify_sanad.Controls.Add(this.panel7);
            this.tbp_verify_sanad.Controls.Add(this.panel8);
            this.tbp_verify_sanad.Controls.Add(this.btn_sabt_final);
            this.tbp_verify_sanad.Name = "tbp_verify_sanad";
            this.tbp_verify_sanad.Size = new System.Drawing.Size(992, 520);
            this.tbp_verify_sanad.TabIndex = 0;
            this.tbp_verify_sanad.Text = "کنترل و ثبت نهایی";
            this.tbp_verify_sanad.Click += new System.EventHandler(this.tbp_verify_sanad_Click);
            // 
            // panel7
            // 
            this.panel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel7.Controls.Add(this.label10);
            this.panel7.Controls.Add(this.tb_daraee);
            this.panel7.Controls.Add(this.label12);
            this.panel7.Controls.Add(this.tb_bedehi);
            this.panel7.Controls.Add(this.label9);
            this.panel7.Controls.Add(this.tb_sarmaye);
            this.panel7.Location = new System.Drawing.Point(546, 10);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(440, 130);
            this.panel7.TabIndex = 0;
            this.panel7.Text = "دارایی، بدهی و سرمایه";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(330, 31);
            this.label10.Name = "label10";
            this.label10.Text = "جمع دارایی ها:";
            // 
            // tb_daraee
            // 
            this.tb_daraee.Location = new System.Drawing.Point(120, 28);
            this.tb_daraee.Name = "tb_daraee";
            this.tb_daraee.ReadOnly = true;
            this.tb_daraee.Size = new System.Drawing.Size(200, 22);
            this.tb_daraee.TabStop = false;
            this.tb_daraee.Text = "0";
            this.tb_daraee.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(330, 63);
            this.label12.Name = "label12";
            this.label12.Text = "جمع بدهی ها:";
            // 
            // tb_bedehi
            // 
            this.tb_bedehi.Location = new System.Drawing.Point(120, 60);
            this.tb_bedehi.Name = "tb_bedehi";
            this.tb_bedehi.ReadOnly = true;
            this.tb_bedehi.Size = new System.Drawing.Size(200, 22);
            this.tb_bedehi.TabStop = false;
            this.tb_bedehi.Text = "0";
            this.tb_bedehi.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(330, 95);
            this.label9.Name = "label9";
            this.label9.Text = "سرمایه:";
            // 
            // tb_sarmaye
            // 
            this.tb_sarmaye.Location = new System.Drawing.Point(120, 92);
            this.tb_sarmaye.Name = "tb_sarmaye";
            this.tb_sarmaye.ReadOnly = true;
            this.tb_sarmaye.Size = new System.Drawing.Size(200, 22);
            this.tb_sarmaye.TabStop = false;
            this.tb_sarmaye.Text = "0";
            this.tb_sarmaye.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            // 
            // panel8
            // 
            this.panel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel8.Controls.Add(this.label14);
            this.panel8.Controls.Add(this.label13);
            this.panel8.Controls.Add(this.tb_taraztxt);
            this.panel8.Controls.Add(this.lbl_mandtaraz);
            this.panel8.Controls.Add(this.tb_mandtaraz);
            this.panel8.Location = new System.Drawing.Point(546, 146);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(440, 130);
            this.panel8.TabIndex = 1;
            this.panel8.Text = "تراز سند افتتاحیه";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Blue;
            this.label14.Location = new System.Drawing.Point(220, 26);
            this.label14.Name = "label14";
            this.label14.Text = "دارایی = بدهی + سرمایه";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(330, 59);
            this.label13.Name = "label13";
            this.label13.Text = "وضعیت تراز:";
            // 
            // tb_taraztxt
            // 
            this.tb_taraztxt.Location = new System.Drawing.Point(120, 56);
            this.tb_taraztxt.Name = "tb_taraztxt";
            this.tb_taraztxt.ReadOnly = true;
            this.tb_taraztxt.Size = new System.Drawing.Size(200, 22);
            this.tb_taraztxt.TabStop = false;
            this.tb_taraztxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_mandtaraz
            // 
            this.lbl_mandtaraz.AutoSize = true;
            this.lbl_mandtaraz.Location = new System.Drawing.Point(330, 91);
            this.lbl_mandtaraz.Name = "lbl_mandtaraz";
            this.lbl_mandtaraz.Text = "مانده تراز:";
            // 
            // tb_mandtaraz
            // 
            this.tb_mandtaraz.Location = new System.Drawing.Point(120, 88);
            this.tb_mandtaraz.Name = "tb_mandtaraz";
            this.tb_mandtaraz.ReadOnly = true;
            this.tb_mandtaraz.Size = new System.Drawing.Size(200, 22);
            this.tb_mandtaraz.TabStop = false;
            this.tb_mandtaraz.Text = "0";
            this.tb_mandtaraz.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            // 
            // btn_sabt_final
            // 
            this.btn_sabt_final.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sabt_final.Location = new System.Drawing.Point(766, 290);
            this.btn_sabt_final.Name = "btn_sabt_final";
            this.btn_sabt_final.Size = new System.Drawing.Size(220, 36);
            this.btn_sabt_final.TabIndex = 2;
            this.btn_sabt_final.Text = "ثبت نهایی سند افتتاحیه";
            this.btn_sabt_final.Click += new System.EventHandler(this.btn_sabt_final_Click);
            // 
            // timer_barcod
            // 
            this.timer_barcod.Interval = 300;
            this.timer_barcod.Tick += new System.EventHandler(this.timer_barcod_Tick);
            // 
            // sanad_eftetahiye
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.tabp_eftetahiye);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel6);
            this.KeyPreview = true;
            this.Name = "sanad_eftetahiye";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سند افتتاحیه";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.sanad_eftetahiye_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.sanad_eftetahiye_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sanad_eftetahiye_KeyDown);
            this.Load += new System.EventHandler(this.sanad_eftetahiye_Load);
            this.Resize += new System.EventHandler(this.sanad_eftetahiye_Resize);
            this.Shown += new System.EventHandler(this.sanad_eftetahiye_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabp_eftetahiye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_chkdar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_chkdar_eftetahiye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_chkpar_eftetahiye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_agnasa1_efte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_factora1_efte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sarfasl_newsanad_eft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listsand_eft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel8)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.tabp_eftetahiye.ResumeLayout(false);
            this.tbp_chk_dar.ResumeLayout(false);
            this.tbp_chk_dar.PerformLayout();
            this.grbx_chkdar.ResumeLayout(false);
            this.tbp_chk_par.ResumeLayout(false);
            this.tbp_chk_par.PerformLayout();
            this.gbx_chkpar.ResumeLayout(false);
            this.tbp_prc.ResumeLayout(false);
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tbp_other.ResumeLayout(false);
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tbp_verify_sanad.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Opens the import of received cheques from an Excel file (uiButton1_Click_1), the twin
        /// of btn_ImportFromExcel on the paid-cheques page.
        /// </summary>
        private Janus.Windows.EditControls.UIButton btn_ImportDarFromExcel;
    }
}
