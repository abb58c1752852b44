namespace CYVELIN
{
    partial class frm_chkdaryafti
    {
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_chkfunction_editdar_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_chkdaryafti));
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.GridEX.GridEXLayout dg_definitechks_editdar_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_sabt_chkdar_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_sanad_chkdar_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.uiTabPage1 = new Janus.Windows.UI.Tab.UITabPage();
            this.uiTabPage2 = new Janus.Windows.UI.Tab.UITabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dg_chk_working = new Janus.Windows.GridEX.GridEX();
            this.panel3 = new Janus.Windows.EditControls.UIGroupBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.tb_ras = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.tb_sh = new System.Windows.Forms.TextBox();
            this.tb_tsh = new System.Windows.Forms.TextBox();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_chk_working)).BeginInit();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.mcb_visitor = new Janus.Windows.EditControls.UIComboBox();
            this.cmb_vagozari = new System.Windows.Forms.ListBox();
            this.lb_vagozari = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lb_functiontype = new System.Windows.Forms.Label();
            this.cmb_l5 = new Janus.Windows.EditControls.UIComboBox();
            this.cmb_l6 = new Janus.Windows.EditControls.UIComboBox();
            this.cmb_functiontype = new Janus.Windows.EditControls.UIComboBox();
            this.cmb_mahalechk = new Janus.Windows.EditControls.UIComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.lb_mahalechk = new System.Windows.Forms.Label();
            this.tb_namtafseal = new System.Windows.Forms.TextBox();
            this.tb_nammoin = new System.Windows.Forms.TextBox();
            this.tb_namkol = new System.Windows.Forms.TextBox();
            this.lb_tafsealnam = new System.Windows.Forms.Label();
            this.lb_moinnam = new System.Windows.Forms.Label();
            this.lb_kolnam = new System.Windows.Forms.Label();
            this.tb_idtafseal = new System.Windows.Forms.TextBox();
            this.tb_idmoin = new System.Windows.Forms.TextBox();
            this.tb_idkol = new System.Windows.Forms.TextBox();
            this.lb_idtafseal = new System.Windows.Forms.Label();
            this.lb_idmoin = new System.Windows.Forms.Label();
            this.lb_idkol = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.gbx_chkfunction = new System.Windows.Forms.GroupBox();
            this.dg_chkfunction = new Janus.Windows.GridEX.GridEX();
            this.btn_returnall = new Janus.Windows.EditControls.UIButton();
            this.btn_sendall = new Janus.Windows.EditControls.UIButton();
            this.gbx_definitechks = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmb_searchtype = new Janus.Windows.EditControls.UIComboBox();
            this.lb_sort = new System.Windows.Forms.Label();
            this.cmb_sort = new Janus.Windows.EditControls.UIComboBox();
            this.dg_definitechks = new Janus.Windows.GridEX.GridEX();
            this.btn_sendone = new Janus.Windows.EditControls.UIButton();
            this.btn_returnone = new Janus.Windows.EditControls.UIButton();
            this.lb_sum_defchks = new System.Windows.Forms.Label();
            this.tb_def_chks = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lb_sum_chk_func = new System.Windows.Forms.Label();
            this.tb_sum_chkfunc = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_idtafseal_rec = new System.Windows.Forms.TextBox();
            this.tb_idmoin_rec = new System.Windows.Forms.TextBox();
            this.tb_idkol_rec = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tb_namkol_rec = new System.Windows.Forms.TextBox();
            this.tb_nammoin_rec = new System.Windows.Forms.TextBox();
            this.tb_namtafseal_rec = new System.Windows.Forms.TextBox();
            this.tb_sharhsanad = new System.Windows.Forms.TextBox();
            this.lb_sharhsanad = new System.Windows.Forms.Label();
            this.rd_sanadcontinue = new System.Windows.Forms.RadioButton();
            this.rd_lastsanad = new System.Windows.Forms.RadioButton();
            this.tb_sanadcontinue = new System.Windows.Forms.TextBox();
            this.gbx_sanadzani = new System.Windows.Forms.GroupBox();
            this.tb_datesanad = new System.Windows.Forms.TextBox();
            this.lbl_datesanad = new System.Windows.Forms.Label();
            this.btn_enseraf = new Janus.Windows.EditControls.UIButton();
            this.btn_confirm = new Janus.Windows.EditControls.UIButton();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cchar = new System.Windows.Forms.TextBox();
            this.btn_print = new Janus.Windows.EditControls.UIButton();
            this.tb_search_cast = new System.Windows.Forms.TextBox();
            this.cchar_list = new System.Windows.Forms.TextBox();
            this.koliset = new Janus.Windows.UI.Tab.UITab();
            this.foroushset = new Janus.Windows.UI.Tab.UITabPage();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.tb_mande = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label47 = new System.Windows.Forms.Label();
            this.tb_mande_cast = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label46 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dg_sabt_chkdar = new Janus.Windows.GridEX.GridEX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dg_list_asnad_chk_dar = new Janus.Windows.GridEX.GridEX();
            this.btn_exit = new Janus.Windows.EditControls.UIButton();
            this.btn_print_sabt = new Janus.Windows.EditControls.UIButton();
            this.chbx_printer_active = new Janus.Windows.EditControls.UICheckBox();
            this.grbx_printer = new Janus.Windows.EditControls.UIGroupBox();
            this.uiGroupBox11 = new Janus.Windows.EditControls.UIGroupBox();
            this.rd_A5 = new Janus.Windows.EditControls.UIRadioButton();
            this.rd_A4 = new Janus.Windows.EditControls.UIRadioButton();
            this.uiGroupBox10 = new Janus.Windows.EditControls.UIGroupBox();
            this.cmb_papars_all = new Janus.Windows.EditControls.UIComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.tb_bmargin = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tb_rmargin = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_lmargin = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_top_margin = new Janus.Windows.GridEX.EditControls.EditBox();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.rd_landscape = new Janus.Windows.EditControls.UIRadioButton();
            this.rd_portriot = new Janus.Windows.EditControls.UIRadioButton();
            this.cbm_printer = new Janus.Windows.EditControls.UIComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.chbx_pactive_factor = new Janus.Windows.EditControls.UICheckBox();
            this.gbx_print_factor = new Janus.Windows.EditControls.UIGroupBox();
            this.grbx_sort_factor = new Janus.Windows.EditControls.UIGroupBox();
            this.cmb_sort_factor = new Janus.Windows.EditControls.UIComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_preview = new Janus.Windows.EditControls.UIButton();
            this.cmb_factorType = new Janus.Windows.EditControls.UIComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.uiGroupBox6 = new Janus.Windows.EditControls.UIGroupBox();
            this.cmb_papersourc_factor = new Janus.Windows.EditControls.UIComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.uiGroupBox7 = new Janus.Windows.EditControls.UIGroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.tb_Bmargin_factor = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label31 = new System.Windows.Forms.Label();
            this.tb_Rmargin_factor = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_Lmargin_factor = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_Tmargin_factor = new Janus.Windows.GridEX.EditControls.EditBox();
            this.uiGroupBox9 = new Janus.Windows.EditControls.UIGroupBox();
            this.rd_landscape_factor = new Janus.Windows.EditControls.UIRadioButton();
            this.rd_portriot_factor = new Janus.Windows.EditControls.UIRadioButton();
            this.cmb_pnam_factor = new Janus.Windows.EditControls.UIComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.rd_A4_factor = new Janus.Windows.EditControls.UIRadioButton();
            this.rd_A5_factor = new Janus.Windows.EditControls.UIRadioButton();
            this.label33 = new System.Windows.Forms.Label();
            this.chbx_pactive_tag = new Janus.Windows.EditControls.UICheckBox();
            this.gbx_print_tag = new Janus.Windows.EditControls.UIGroupBox();
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.cmb_papersource_resid = new Janus.Windows.EditControls.UIComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.cmb_paparsorce_tag = new Janus.Windows.EditControls.UIComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.uiGroupBox12 = new Janus.Windows.EditControls.UIGroupBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.tb_Bmargin_tag = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label43 = new System.Windows.Forms.Label();
            this.tb_rmargin_tag = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_Lmargin_tag = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_Tmargin_tag = new Janus.Windows.GridEX.EditControls.EditBox();
            this.cmb_pnam_tag = new Janus.Windows.EditControls.UIComboBox();
            this.label44 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.gbx_chkfunction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_chkfunction)).BeginInit();
            this.gbx_definitechks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_definitechks)).BeginInit();
            this.gbx_sanadzani.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.koliset)).BeginInit();
            this.koliset.SuspendLayout();
            this.foroushset.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sabt_chkdar)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_asnad_chk_dar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_printer)).BeginInit();
            this.grbx_printer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox11)).BeginInit();
            this.uiGroupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox10)).BeginInit();
            this.uiGroupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbx_print_factor)).BeginInit();
            this.gbx_print_factor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_sort_factor)).BeginInit();
            this.grbx_sort_factor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox6)).BeginInit();
            this.uiGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox7)).BeginInit();
            this.uiGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox9)).BeginInit();
            this.uiGroupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbx_print_tag)).BeginInit();
            this.gbx_print_tag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).BeginInit();
            this.uiGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox12)).BeginInit();
            this.uiGroupBox12.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.mcb_visitor);
            this.panel1.Controls.Add(this.cmb_vagozari);
            this.panel1.Controls.Add(this.lb_vagozari);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.lb_functiontype);
            this.panel1.Controls.Add(this.cmb_l5);
            this.panel1.Controls.Add(this.cmb_l6);
            this.panel1.Controls.Add(this.cmb_functiontype);
            this.panel1.Controls.Add(this.cmb_mahalechk);
            this.panel1.Controls.Add(this.label45);
            this.panel1.Controls.Add(this.lb_mahalechk);
            this.panel1.Controls.Add(this.tb_namtafseal);
            this.panel1.Controls.Add(this.tb_nammoin);
            this.panel1.Controls.Add(this.tb_namkol);
            this.panel1.Controls.Add(this.lb_tafsealnam);
            this.panel1.Controls.Add(this.lb_moinnam);
            this.panel1.Controls.Add(this.lb_kolnam);
            this.panel1.Controls.Add(this.tb_idtafseal);
            this.panel1.Controls.Add(this.tb_idmoin);
            this.panel1.Controls.Add(this.tb_idkol);
            this.panel1.Controls.Add(this.lb_idtafseal);
            this.panel1.Controls.Add(this.lb_idmoin);
            this.panel1.Controls.Add(this.lb_idkol);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Location = new System.Drawing.Point(2, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(799, 80);
            this.panel1.TabIndex = 0;
            // 
            // mcb_visitor
            // 
            this.mcb_visitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_visitor.BackColor = System.Drawing.Color.White;
            this.mcb_visitor.BorderStyle = Janus.Windows.UI.BorderStyle.Sunken;
            this.mcb_visitor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mcb_visitor.Location = new System.Drawing.Point(17, 7);
            this.mcb_visitor.Name = "mcb_visitor";
            this.mcb_visitor.Size = new System.Drawing.Size(156, 21);
            this.mcb_visitor.TabIndex = 3;
            this.mcb_visitor.Leave += new System.EventHandler(this.mcb_visitor_Leave);
            this.mcb_visitor.Enter += new System.EventHandler(this.mcb_visitor_Enter);
            this.mcb_visitor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_visitor_KeyDown);
            // 
            // cmb_vagozari
            // 
            this.cmb_vagozari.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_vagozari.FormattingEnabled = true;
            this.cmb_vagozari.Location = new System.Drawing.Point(277, 4);
            this.cmb_vagozari.Name = "cmb_vagozari";
            this.cmb_vagozari.Size = new System.Drawing.Size(214, 69);
            this.cmb_vagozari.TabIndex = 2;
            this.cmb_vagozari.Leave += new System.EventHandler(this.cmb_vagozari_Leave);
            this.cmb_vagozari.Enter += new System.EventHandler(this.cmb_vagozari_Enter);
            this.cmb_vagozari.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_vagozari_KeyPress);
            this.cmb_vagozari.SelectedValueChanged += new System.EventHandler(this.cmb_vagozari_SelectedValueChanged);
            this.cmb_vagozari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_vagozari_KeyDown_1);
            // 
            // lb_vagozari
            // 
            this.lb_vagozari.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_vagozari.AutoSize = true;
            this.lb_vagozari.Location = new System.Drawing.Point(494, 32);
            this.lb_vagozari.Name = "lb_vagozari";
            this.lb_vagozari.Size = new System.Drawing.Size(67, 13);
            this.lb_vagozari.TabIndex = 52;
            this.lb_vagozari.Text = "محل واگذاري";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(211, 36);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 13);
            this.label10.TabIndex = 240;
            this.label10.Text = "سطح پنجم:";
            // 
            // lb_functiontype
            // 
            this.lb_functiontype.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_functiontype.AutoSize = true;
            this.lb_functiontype.Location = new System.Drawing.Point(735, 48);
            this.lb_functiontype.Name = "lb_functiontype";
            this.lb_functiontype.Size = new System.Drawing.Size(59, 13);
            this.lb_functiontype.TabIndex = 3;
            this.lb_functiontype.Text = "نوع عمليات";
            this.lb_functiontype.Click += new System.EventHandler(this.label2_Click);
            // 
            // cmb_l5
            // 
            this.cmb_l5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_l5.BorderStyle = Janus.Windows.UI.BorderStyle.Sunken;
            this.cmb_l5.Location = new System.Drawing.Point(17, 32);
            this.cmb_l5.Name = "cmb_l5";
            this.cmb_l5.Size = new System.Drawing.Size(156, 21);
            this.cmb_l5.TabIndex = 4;
            this.cmb_l5.Leave += new System.EventHandler(this.cmb_l5_Leave);
            this.cmb_l5.Enter += new System.EventHandler(this.cmb_l5_Enter);
            this.cmb_l5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_l5_KeyDown);
            // 
            // cmb_l6
            // 
            this.cmb_l6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_l6.BorderStyle = Janus.Windows.UI.BorderStyle.Sunken;
            this.cmb_l6.Location = new System.Drawing.Point(16, 57);
            this.cmb_l6.Name = "cmb_l6";
            this.cmb_l6.Size = new System.Drawing.Size(158, 21);
            this.cmb_l6.TabIndex = 5;
            this.cmb_l6.Leave += new System.EventHandler(this.cmb_l6_Leave);
            this.cmb_l6.Enter += new System.EventHandler(this.cmb_l6_Enter);
            this.cmb_l6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_l6_KeyDown);
            // 
            // cmb_functiontype
            // 
            this.cmb_functiontype.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_functiontype.BorderStyle = Janus.Windows.UI.BorderStyle.Sunken;
            this.cmb_functiontype.Location = new System.Drawing.Point(567, 45);
            this.cmb_functiontype.Name = "cmb_functiontype";
            this.cmb_functiontype.Size = new System.Drawing.Size(167, 21);
            this.cmb_functiontype.TabIndex = 1;
            this.cmb_functiontype.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            this.cmb_functiontype.Leave += new System.EventHandler(this.cmb_functiontype_Leave);
            this.cmb_functiontype.Enter += new System.EventHandler(this.cmb_functiontype_Enter);
            this.cmb_functiontype.SelectedValueChanged += new System.EventHandler(this.cmb_functiontype_SelectedValueChanged);
            this.cmb_functiontype.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_functiontype_KeyDown);
            // 
            // cmb_mahalechk
            // 
            this.cmb_mahalechk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_mahalechk.BorderStyle = Janus.Windows.UI.BorderStyle.Sunken;
            this.cmb_mahalechk.Enabled = false;
            this.cmb_mahalechk.Location = new System.Drawing.Point(567, 13);
            this.cmb_mahalechk.Name = "cmb_mahalechk";
            this.cmb_mahalechk.Size = new System.Drawing.Size(167, 21);
            this.cmb_mahalechk.TabIndex = 0;
            this.cmb_mahalechk.TabStop = false;
            this.cmb_mahalechk.Leave += new System.EventHandler(this.cmb_mahalechk_Leave);
            this.cmb_mahalechk.Enter += new System.EventHandler(this.cmb_mahalechk_Enter);
            this.cmb_mahalechk.SelectedValueChanged += new System.EventHandler(this.cmb_mahalechk_SelectedValueChanged);
            this.cmb_mahalechk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_mahalechk_KeyDown);
            // 
            // label45
            // 
            this.label45.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(202, 60);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(72, 13);
            this.label45.TabIndex = 239;
            this.label45.Text = "سطح ششم:";
            // 
            // lb_mahalechk
            // 
            this.lb_mahalechk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_mahalechk.AutoSize = true;
            this.lb_mahalechk.Location = new System.Drawing.Point(744, 15);
            this.lb_mahalechk.Name = "lb_mahalechk";
            this.lb_mahalechk.Size = new System.Drawing.Size(47, 13);
            this.lb_mahalechk.TabIndex = 1;
            this.lb_mahalechk.Text = "محل چك";
            // 
            // tb_namtafseal
            // 
            this.tb_namtafseal.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_namtafseal.Location = new System.Drawing.Point(18, 21);
            this.tb_namtafseal.Name = "tb_namtafseal";
            this.tb_namtafseal.ReadOnly = true;
            this.tb_namtafseal.Size = new System.Drawing.Size(38, 21);
            this.tb_namtafseal.TabIndex = 23;
            this.tb_namtafseal.TabStop = false;
            this.tb_namtafseal.Visible = false;
            // 
            // tb_nammoin
            // 
            this.tb_nammoin.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_nammoin.Location = new System.Drawing.Point(18, 3);
            this.tb_nammoin.Name = "tb_nammoin";
            this.tb_nammoin.ReadOnly = true;
            this.tb_nammoin.Size = new System.Drawing.Size(38, 21);
            this.tb_nammoin.TabIndex = 22;
            this.tb_nammoin.TabStop = false;
            this.tb_nammoin.Visible = false;
            // 
            // tb_namkol
            // 
            this.tb_namkol.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_namkol.Location = new System.Drawing.Point(14, 9);
            this.tb_namkol.Name = "tb_namkol";
            this.tb_namkol.ReadOnly = true;
            this.tb_namkol.Size = new System.Drawing.Size(38, 21);
            this.tb_namkol.TabIndex = 21;
            this.tb_namkol.TabStop = false;
            this.tb_namkol.Visible = false;
            // 
            // lb_tafsealnam
            // 
            this.lb_tafsealnam.AutoSize = true;
            this.lb_tafsealnam.Location = new System.Drawing.Point(7, 12);
            this.lb_tafsealnam.Name = "lb_tafsealnam";
            this.lb_tafsealnam.Size = new System.Drawing.Size(60, 13);
            this.lb_tafsealnam.TabIndex = 15;
            this.lb_tafsealnam.Text = "نام تفضيلي";
            this.lb_tafsealnam.Visible = false;
            // 
            // lb_moinnam
            // 
            this.lb_moinnam.AutoSize = true;
            this.lb_moinnam.Location = new System.Drawing.Point(20, 14);
            this.lb_moinnam.Name = "lb_moinnam";
            this.lb_moinnam.Size = new System.Drawing.Size(47, 13);
            this.lb_moinnam.TabIndex = 14;
            this.lb_moinnam.Text = "نام معين";
            this.lb_moinnam.Visible = false;
            // 
            // lb_kolnam
            // 
            this.lb_kolnam.AutoSize = true;
            this.lb_kolnam.Location = new System.Drawing.Point(20, 11);
            this.lb_kolnam.Name = "lb_kolnam";
            this.lb_kolnam.Size = new System.Drawing.Size(36, 13);
            this.lb_kolnam.TabIndex = 13;
            this.lb_kolnam.Text = "نام كل";
            this.lb_kolnam.Visible = false;
            // 
            // tb_idtafseal
            // 
            this.tb_idtafseal.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_idtafseal.Location = new System.Drawing.Point(20, 9);
            this.tb_idtafseal.Name = "tb_idtafseal";
            this.tb_idtafseal.ReadOnly = true;
            this.tb_idtafseal.Size = new System.Drawing.Size(26, 21);
            this.tb_idtafseal.TabIndex = 11;
            this.tb_idtafseal.TabStop = false;
            this.tb_idtafseal.Visible = false;
            // 
            // tb_idmoin
            // 
            this.tb_idmoin.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_idmoin.Location = new System.Drawing.Point(30, 17);
            this.tb_idmoin.Name = "tb_idmoin";
            this.tb_idmoin.ReadOnly = true;
            this.tb_idmoin.Size = new System.Drawing.Size(26, 21);
            this.tb_idmoin.TabIndex = 10;
            this.tb_idmoin.TabStop = false;
            this.tb_idmoin.Visible = false;
            // 
            // tb_idkol
            // 
            this.tb_idkol.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_idkol.Location = new System.Drawing.Point(30, 14);
            this.tb_idkol.Name = "tb_idkol";
            this.tb_idkol.ReadOnly = true;
            this.tb_idkol.Size = new System.Drawing.Size(36, 21);
            this.tb_idkol.TabIndex = 9;
            this.tb_idkol.TabStop = false;
            this.tb_idkol.Visible = false;
            // 
            // lb_idtafseal
            // 
            this.lb_idtafseal.AutoSize = true;
            this.lb_idtafseal.Location = new System.Drawing.Point(18, 12);
            this.lb_idtafseal.Name = "lb_idtafseal";
            this.lb_idtafseal.Size = new System.Drawing.Size(58, 13);
            this.lb_idtafseal.TabIndex = 7;
            this.lb_idtafseal.Text = "كد تفضيلي";
            this.lb_idtafseal.Visible = false;
            // 
            // lb_idmoin
            // 
            this.lb_idmoin.AutoSize = true;
            this.lb_idmoin.Location = new System.Drawing.Point(22, 8);
            this.lb_idmoin.Name = "lb_idmoin";
            this.lb_idmoin.Size = new System.Drawing.Size(45, 13);
            this.lb_idmoin.TabIndex = 6;
            this.lb_idmoin.Text = "كد معين";
            this.lb_idmoin.Visible = false;
            // 
            // lb_idkol
            // 
            this.lb_idkol.AutoSize = true;
            this.lb_idkol.Location = new System.Drawing.Point(18, 17);
            this.lb_idkol.Name = "lb_idkol";
            this.lb_idkol.Size = new System.Drawing.Size(34, 13);
            this.lb_idkol.TabIndex = 5;
            this.lb_idkol.Text = "كد كل";
            this.lb_idkol.Visible = false;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(174, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(104, 13);
            this.label9.TabIndex = 241;
            this.label9.Text = " ویزیتور-سطح چهارم:";
            // 
            // gbx_chkfunction
            // 
            this.gbx_chkfunction.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_chkfunction.Controls.Add(this.dg_chkfunction);
            this.gbx_chkfunction.Location = new System.Drawing.Point(1, 298);
            this.gbx_chkfunction.Name = "gbx_chkfunction";
            this.gbx_chkfunction.Size = new System.Drawing.Size(801, 149);
            this.gbx_chkfunction.TabIndex = 6;
            this.gbx_chkfunction.TabStop = false;
            this.gbx_chkfunction.Text = "عمليات چك";
            // 
            // dg_chkfunction
            // 
            this.dg_chkfunction.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_chkfunction.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_chkfunction.AutomaticSort = false;
            this.dg_chkfunction.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            dg_chkfunction_editdar_DesignTimeLayout.LayoutString = resources.GetString("dg_chkfunction_editdar_DesignTimeLayout.LayoutString");
            this.dg_chkfunction.DesignTimeLayout = dg_chkfunction_editdar_DesignTimeLayout;
            this.dg_chkfunction.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dg_chkfunction.FlatBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_chkfunction.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseFormatStyle;
            this.dg_chkfunction.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_chkfunction.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_chkfunction.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_chkfunction.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_chkfunction.GridLineColor = System.Drawing.Color.Tomato;
            this.dg_chkfunction.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_chkfunction.GroupByBoxVisible = false;
            this.dg_chkfunction.HasEditorsControlStyle = true;
            this.dg_chkfunction.Location = new System.Drawing.Point(3, 17);
            this.dg_chkfunction.Name = "dg_chkfunction";
            this.dg_chkfunction.RecordNavigator = true;
            this.dg_chkfunction.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_chkfunction.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_chkfunction.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_chkfunction.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_chkfunction.Size = new System.Drawing.Size(795, 129);
            this.dg_chkfunction.TabIndex = 0;
            this.dg_chkfunction.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextControl;
            this.dg_chkfunction.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_chkfunction.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_chkfunction_MouseClick);
            this.dg_chkfunction.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_chkfunction_KeyDown);
            // 
            // btn_returnall
            // 
            this.btn_returnall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_returnall.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_returnall.Location = new System.Drawing.Point(708, 269);
            this.btn_returnall.Name = "btn_returnall";
            this.btn_returnall.Size = new System.Drawing.Size(32, 23);
            this.btn_returnall.TabIndex = 5;
            this.btn_returnall.TabStop = false;
            this.btn_returnall.Text = ">>";
            this.btn_returnall.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btn_returnall_PreviewKeyDown);
            this.btn_returnall.Click += new System.EventHandler(this.button1_Click);
            // 
            // btn_sendall
            // 
            this.btn_sendall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sendall.Location = new System.Drawing.Point(221, 265);
            this.btn_sendall.Name = "btn_sendall";
            this.btn_sendall.Size = new System.Drawing.Size(34, 23);
            this.btn_sendall.TabIndex = 2;
            this.btn_sendall.TabStop = false;
            this.btn_sendall.Text = "<<";
            this.btn_sendall.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btn_sendall_PreviewKeyDown);
            this.btn_sendall.Click += new System.EventHandler(this.btn_sendall_Click);
            // 
            // gbx_definitechks
            // 
            this.gbx_definitechks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_definitechks.Controls.Add(this.label5);
            this.gbx_definitechks.Controls.Add(this.cmb_searchtype);
            this.gbx_definitechks.Controls.Add(this.lb_sort);
            this.gbx_definitechks.Controls.Add(this.cmb_sort);
            this.gbx_definitechks.Controls.Add(this.dg_definitechks);
            this.gbx_definitechks.Location = new System.Drawing.Point(3, 82);
            this.gbx_definitechks.Name = "gbx_definitechks";
            this.gbx_definitechks.Size = new System.Drawing.Size(798, 177);
            this.gbx_definitechks.TabIndex = 1;
            this.gbx_definitechks.TabStop = false;
            this.gbx_definitechks.Text = "ليست چك ها";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(344, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 13);
            this.label5.TabIndex = 32;
            this.label5.Text = "جستجو بر اساس:";
            // 
            // cmb_searchtype
            // 
            this.cmb_searchtype.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_searchtype.BorderStyle = Janus.Windows.UI.BorderStyle.Sunken;
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "شماره ثبت";
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "شماره سریال";
            this.cmb_searchtype.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem2,
            uiComboBoxItem3});
            this.cmb_searchtype.Location = new System.Drawing.Point(191, 17);
            this.cmb_searchtype.Name = "cmb_searchtype";
            this.cmb_searchtype.Size = new System.Drawing.Size(149, 21);
            this.cmb_searchtype.TabIndex = 1;
            this.cmb_searchtype.Leave += new System.EventHandler(this.cmb_searchtype_Leave);
            this.cmb_searchtype.Enter += new System.EventHandler(this.cmb_searchtype_Enter);
            // 
            // lb_sort
            // 
            this.lb_sort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_sort.AutoSize = true;
            this.lb_sort.Location = new System.Drawing.Point(615, 21);
            this.lb_sort.Name = "lb_sort";
            this.lb_sort.Size = new System.Drawing.Size(116, 13);
            this.lb_sort.TabIndex = 30;
            this.lb_sort.Text = "ترتيب نمايش بر اساس :";
            // 
            // cmb_sort
            // 
            this.cmb_sort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_sort.BorderStyle = Janus.Windows.UI.BorderStyle.Sunken;
            this.cmb_sort.Location = new System.Drawing.Point(452, 17);
            this.cmb_sort.Name = "cmb_sort";
            this.cmb_sort.Size = new System.Drawing.Size(159, 21);
            this.cmb_sort.TabIndex = 0;
            this.cmb_sort.Leave += new System.EventHandler(this.cmb_sort_Leave);
            this.cmb_sort.Enter += new System.EventHandler(this.cmb_sort_Enter);
            // 
            // dg_definitechks
            // 
            this.dg_definitechks.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_definitechks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_definitechks.AutomaticSort = false;
            this.dg_definitechks.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            dg_definitechks_editdar_DesignTimeLayout.LayoutString = resources.GetString("dg_definitechks_editdar_DesignTimeLayout.LayoutString");
            this.dg_definitechks.DesignTimeLayout = dg_definitechks_editdar_DesignTimeLayout;
            this.dg_definitechks.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dg_definitechks.FlatBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_definitechks.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseFormatStyle;
            this.dg_definitechks.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_definitechks.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_definitechks.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_definitechks.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_definitechks.GridLineColor = System.Drawing.Color.Tomato;
            this.dg_definitechks.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_definitechks.GroupByBoxVisible = false;
            this.dg_definitechks.HasEditorsControlStyle = true;
            this.dg_definitechks.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_definitechks.Location = new System.Drawing.Point(-76, 46);
            this.dg_definitechks.Name = "dg_definitechks";
            this.dg_definitechks.RecordNavigator = true;
            this.dg_definitechks.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_definitechks.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_definitechks.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_definitechks.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_definitechks.Size = new System.Drawing.Size(872, 125);
            this.dg_definitechks.TabIndex = 2;
            this.dg_definitechks.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextControl;
            this.dg_definitechks.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_definitechks.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_definitechks_MouseClick);
            this.dg_definitechks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_definitechks_KeyDown);
            this.dg_definitechks.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_definitechks_KeyPress);
            this.dg_definitechks.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dg_definitechks_KeyUp);
            this.dg_definitechks.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_definitechks_FormattingRow);
            // 
            // btn_sendone
            // 
            this.btn_sendone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sendone.Location = new System.Drawing.Point(261, 265);
            this.btn_sendone.Name = "btn_sendone";
            this.btn_sendone.Size = new System.Drawing.Size(34, 23);
            this.btn_sendone.TabIndex = 3;
            this.btn_sendone.TabStop = false;
            this.btn_sendone.Text = "<";
            this.btn_sendone.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btn_sendone_PreviewKeyDown);
            this.btn_sendone.Click += new System.EventHandler(this.btn_sendone_Click);
            this.btn_sendone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btn_sendone_KeyDown);
            // 
            // btn_returnone
            // 
            this.btn_returnone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_returnone.Location = new System.Drawing.Point(666, 269);
            this.btn_returnone.Name = "btn_returnone";
            this.btn_returnone.Size = new System.Drawing.Size(34, 23);
            this.btn_returnone.TabIndex = 4;
            this.btn_returnone.TabStop = false;
            this.btn_returnone.Text = ">";
            this.btn_returnone.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btn_returnone_PreviewKeyDown);
            this.btn_returnone.Click += new System.EventHandler(this.btn_returnone_Click);
            this.btn_returnone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btn_returnone_KeyDown);
            // 
            // lb_sum_defchks
            // 
            this.lb_sum_defchks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_sum_defchks.AutoSize = true;
            this.lb_sum_defchks.Location = new System.Drawing.Point(167, 268);
            this.lb_sum_defchks.Name = "lb_sum_defchks";
            this.lb_sum_defchks.Size = new System.Drawing.Size(50, 13);
            this.lb_sum_defchks.TabIndex = 27;
            this.lb_sum_defchks.Text = "جمع مبلغ";
            // 
            // tb_def_chks
            // 
            this.tb_def_chks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_def_chks.BackColor = System.Drawing.Color.White;
            this.tb_def_chks.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_def_chks.DisabledBackColor = System.Drawing.Color.White;
            this.tb_def_chks.DisabledForeColor = System.Drawing.SystemColors.ControlText;
            this.tb_def_chks.Enabled = false;
            this.tb_def_chks.Location = new System.Drawing.Point(26, 265);
            this.tb_def_chks.Name = "tb_def_chks";
            this.tb_def_chks.ReadOnly = true;
            this.tb_def_chks.Size = new System.Drawing.Size(138, 21);
            this.tb_def_chks.TabIndex = 28;
            this.tb_def_chks.TabStop = false;
            this.tb_def_chks.Text = "0";
            this.tb_def_chks.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_def_chks.Value = ((long)(0));
            this.tb_def_chks.ValueType = Janus.Windows.GridEX.NumericEditValueType.ULong;
            this.tb_def_chks.Leave += new System.EventHandler(this.tb_def_chks_Leave);
            this.tb_def_chks.Enter += new System.EventHandler(this.tb_def_chks_Enter);
            // 
            // lb_sum_chk_func
            // 
            this.lb_sum_chk_func.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_sum_chk_func.AutoSize = true;
            this.lb_sum_chk_func.Location = new System.Drawing.Point(421, 450);
            this.lb_sum_chk_func.Name = "lb_sum_chk_func";
            this.lb_sum_chk_func.Size = new System.Drawing.Size(75, 13);
            this.lb_sum_chk_func.TabIndex = 29;
            this.lb_sum_chk_func.Text = "جمع مبلغ چک:";
            // 
            // tb_sum_chkfunc
            // 
            this.tb_sum_chkfunc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sum_chkfunc.BackColor = System.Drawing.Color.White;
            this.tb_sum_chkfunc.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_sum_chkfunc.DisabledBackColor = System.Drawing.Color.White;
            this.tb_sum_chkfunc.DisabledForeColor = System.Drawing.SystemColors.ControlText;
            this.tb_sum_chkfunc.Enabled = false;
            this.tb_sum_chkfunc.Location = new System.Drawing.Point(244, 446);
            this.tb_sum_chkfunc.Name = "tb_sum_chkfunc";
            this.tb_sum_chkfunc.ReadOnly = true;
            this.tb_sum_chkfunc.Size = new System.Drawing.Size(176, 21);
            this.tb_sum_chkfunc.TabIndex = 2;
            this.tb_sum_chkfunc.TabStop = false;
            this.tb_sum_chkfunc.Text = "0";
            this.tb_sum_chkfunc.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_sum_chkfunc.Value = ((long)(0));
            this.tb_sum_chkfunc.ValueType = Janus.Windows.GridEX.NumericEditValueType.ULong;
            this.tb_sum_chkfunc.Leave += new System.EventHandler(this.tb_sum_chkfunc_Leave);
            this.tb_sum_chkfunc.Enter += new System.EventHandler(this.tb_sum_chkfunc_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(294, 696);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 41;
            this.label2.Text = "نام تفضيلي";
            this.label2.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(307, 706);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 40;
            this.label3.Text = "نام معين";
            this.label3.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(318, 705);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 13);
            this.label4.TabIndex = 39;
            this.label4.Text = "نام كل";
            this.label4.Visible = false;
            // 
            // tb_idtafseal_rec
            // 
            this.tb_idtafseal_rec.BackColor = System.Drawing.Color.White;
            this.tb_idtafseal_rec.Enabled = false;
            this.tb_idtafseal_rec.Location = new System.Drawing.Point(274, 682);
            this.tb_idtafseal_rec.Name = "tb_idtafseal_rec";
            this.tb_idtafseal_rec.ReadOnly = true;
            this.tb_idtafseal_rec.Size = new System.Drawing.Size(14, 21);
            this.tb_idtafseal_rec.TabIndex = 37;
            this.tb_idtafseal_rec.TabStop = false;
            this.tb_idtafseal_rec.Visible = false;
            // 
            // tb_idmoin_rec
            // 
            this.tb_idmoin_rec.BackColor = System.Drawing.Color.White;
            this.tb_idmoin_rec.Enabled = false;
            this.tb_idmoin_rec.Location = new System.Drawing.Point(253, 674);
            this.tb_idmoin_rec.Name = "tb_idmoin_rec";
            this.tb_idmoin_rec.ReadOnly = true;
            this.tb_idmoin_rec.Size = new System.Drawing.Size(14, 21);
            this.tb_idmoin_rec.TabIndex = 36;
            this.tb_idmoin_rec.TabStop = false;
            this.tb_idmoin_rec.Visible = false;
            // 
            // tb_idkol_rec
            // 
            this.tb_idkol_rec.BackColor = System.Drawing.Color.White;
            this.tb_idkol_rec.Enabled = false;
            this.tb_idkol_rec.Location = new System.Drawing.Point(274, 679);
            this.tb_idkol_rec.Name = "tb_idkol_rec";
            this.tb_idkol_rec.ReadOnly = true;
            this.tb_idkol_rec.Size = new System.Drawing.Size(14, 21);
            this.tb_idkol_rec.TabIndex = 35;
            this.tb_idkol_rec.TabStop = false;
            this.tb_idkol_rec.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(313, 708);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 13);
            this.label6.TabIndex = 33;
            this.label6.Text = "كد تفضيلي";
            this.label6.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(321, 706);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 13);
            this.label7.TabIndex = 32;
            this.label7.Text = "كد معين";
            this.label7.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(326, 706);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 13);
            this.label8.TabIndex = 31;
            this.label8.Text = "كد كل";
            this.label8.Visible = false;
            // 
            // tb_namkol_rec
            // 
            this.tb_namkol_rec.BackColor = System.Drawing.Color.White;
            this.tb_namkol_rec.Enabled = false;
            this.tb_namkol_rec.Location = new System.Drawing.Point(274, 676);
            this.tb_namkol_rec.Name = "tb_namkol_rec";
            this.tb_namkol_rec.ReadOnly = true;
            this.tb_namkol_rec.Size = new System.Drawing.Size(14, 21);
            this.tb_namkol_rec.TabIndex = 43;
            this.tb_namkol_rec.TabStop = false;
            this.tb_namkol_rec.Visible = false;
            // 
            // tb_nammoin_rec
            // 
            this.tb_nammoin_rec.BackColor = System.Drawing.Color.White;
            this.tb_nammoin_rec.Enabled = false;
            this.tb_nammoin_rec.Location = new System.Drawing.Point(307, 679);
            this.tb_nammoin_rec.Name = "tb_nammoin_rec";
            this.tb_nammoin_rec.ReadOnly = true;
            this.tb_nammoin_rec.Size = new System.Drawing.Size(14, 21);
            this.tb_nammoin_rec.TabIndex = 44;
            this.tb_nammoin_rec.TabStop = false;
            this.tb_nammoin_rec.Visible = false;
            // 
            // tb_namtafseal_rec
            // 
            this.tb_namtafseal_rec.BackColor = System.Drawing.Color.White;
            this.tb_namtafseal_rec.Enabled = false;
            this.tb_namtafseal_rec.Location = new System.Drawing.Point(307, 674);
            this.tb_namtafseal_rec.Name = "tb_namtafseal_rec";
            this.tb_namtafseal_rec.ReadOnly = true;
            this.tb_namtafseal_rec.Size = new System.Drawing.Size(14, 21);
            this.tb_namtafseal_rec.TabIndex = 45;
            this.tb_namtafseal_rec.TabStop = false;
            this.tb_namtafseal_rec.Visible = false;
            // 
            // tb_sharhsanad
            // 
            this.tb_sharhsanad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sharhsanad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sharhsanad.Location = new System.Drawing.Point(298, 471);
            this.tb_sharhsanad.Name = "tb_sharhsanad";
            this.tb_sharhsanad.Size = new System.Drawing.Size(344, 21);
            this.tb_sharhsanad.TabIndex = 8;
            this.tb_sharhsanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sharhsanad_KeyDown);
            this.tb_sharhsanad.Leave += new System.EventHandler(this.tb_sharhsanad_Leave);
            this.tb_sharhsanad.Enter += new System.EventHandler(this.tb_sharhsanad_Enter);
            // 
            // lb_sharhsanad
            // 
            this.lb_sharhsanad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_sharhsanad.AutoSize = true;
            this.lb_sharhsanad.Location = new System.Drawing.Point(647, 474);
            this.lb_sharhsanad.Name = "lb_sharhsanad";
            this.lb_sharhsanad.Size = new System.Drawing.Size(50, 13);
            this.lb_sharhsanad.TabIndex = 47;
            this.lb_sharhsanad.Text = "شرح ثبت";
            // 
            // rd_sanadcontinue
            // 
            this.rd_sanadcontinue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rd_sanadcontinue.AutoSize = true;
            this.rd_sanadcontinue.Enabled = false;
            this.rd_sanadcontinue.Location = new System.Drawing.Point(99, 13);
            this.rd_sanadcontinue.Name = "rd_sanadcontinue";
            this.rd_sanadcontinue.Size = new System.Drawing.Size(72, 17);
            this.rd_sanadcontinue.TabIndex = 0;
            this.rd_sanadcontinue.Text = "ادامه سند";
            this.rd_sanadcontinue.UseVisualStyleBackColor = true;
            // 
            // rd_lastsanad
            // 
            this.rd_lastsanad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rd_lastsanad.AutoSize = true;
            this.rd_lastsanad.Checked = true;
            this.rd_lastsanad.Location = new System.Drawing.Point(177, 12);
            this.rd_lastsanad.Name = "rd_lastsanad";
            this.rd_lastsanad.Size = new System.Drawing.Size(75, 17);
            this.rd_lastsanad.TabIndex = 1;
            this.rd_lastsanad.TabStop = true;
            this.rd_lastsanad.Text = "آخرين سند";
            this.rd_lastsanad.UseVisualStyleBackColor = true;
            // 
            // tb_sanadcontinue
            // 
            this.tb_sanadcontinue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sanadcontinue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sanadcontinue.Enabled = false;
            this.tb_sanadcontinue.Location = new System.Drawing.Point(45, 12);
            this.tb_sanadcontinue.Name = "tb_sanadcontinue";
            this.tb_sanadcontinue.Size = new System.Drawing.Size(50, 21);
            this.tb_sanadcontinue.TabIndex = 2;
            this.tb_sanadcontinue.TabStop = false;
            this.tb_sanadcontinue.Leave += new System.EventHandler(this.tb_sanadcontinue_Leave);
            this.tb_sanadcontinue.Enter += new System.EventHandler(this.tb_sanadcontinue_Enter);
            // 
            // gbx_sanadzani
            // 
            this.gbx_sanadzani.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_sanadzani.BackColor = System.Drawing.Color.Transparent;
            this.gbx_sanadzani.Controls.Add(this.tb_datesanad);
            this.gbx_sanadzani.Controls.Add(this.lbl_datesanad);
            this.gbx_sanadzani.Controls.Add(this.tb_sanadcontinue);
            this.gbx_sanadzani.Controls.Add(this.rd_lastsanad);
            this.gbx_sanadzani.Controls.Add(this.rd_sanadcontinue);
            this.gbx_sanadzani.Location = new System.Drawing.Point(298, 515);
            this.gbx_sanadzani.Name = "gbx_sanadzani";
            this.gbx_sanadzani.Size = new System.Drawing.Size(497, 43);
            this.gbx_sanadzani.TabIndex = 8;
            this.gbx_sanadzani.TabStop = false;
            this.gbx_sanadzani.Text = "مشخصات سند";
            // 
            // tb_datesanad
            // 
            this.tb_datesanad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_datesanad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_datesanad.Location = new System.Drawing.Point(258, 14);
            this.tb_datesanad.Name = "tb_datesanad";
            this.tb_datesanad.Size = new System.Drawing.Size(93, 21);
            this.tb_datesanad.TabIndex = 0;
            this.tb_datesanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_datesanad_KeyDown);
            this.tb_datesanad.Leave += new System.EventHandler(this.tb_datesanad_Leave);
            this.tb_datesanad.Enter += new System.EventHandler(this.tb_datesanad_Enter);
            // 
            // lbl_datesanad
            // 
            this.lbl_datesanad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_datesanad.AutoSize = true;
            this.lbl_datesanad.Location = new System.Drawing.Point(357, 17);
            this.lbl_datesanad.Name = "lbl_datesanad";
            this.lbl_datesanad.Size = new System.Drawing.Size(52, 13);
            this.lbl_datesanad.TabIndex = 38;
            this.lbl_datesanad.Text = "تاريخ سند";
            // 
            // btn_enseraf
            // 
            this.btn_enseraf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_enseraf.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_enseraf.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_enseraf.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_enseraf.Location = new System.Drawing.Point(137, 504);
            this.btn_enseraf.Name = "btn_enseraf";
            this.btn_enseraf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_enseraf.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_enseraf.Size = new System.Drawing.Size(60, 60);
            this.btn_enseraf.TabIndex = 10;
            this.btn_enseraf.Tag = "ca";
            this.btn_enseraf.Text = "انصراف";
            this.btn_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_enseraf.Click += new System.EventHandler(this.btn_enseraf_Click);
            // 
            // btn_confirm
            // 
            this.btn_confirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_confirm.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_confirm.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_confirm.Location = new System.Drawing.Point(197, 504);
            this.btn_confirm.Name = "btn_confirm";
            this.btn_confirm.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_confirm.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_confirm.Size = new System.Drawing.Size(60, 60);
            this.btn_confirm.TabIndex = 9;
            this.btn_confirm.Tag = "sa";
            this.btn_confirm.Text = " ثبت F2";
            this.btn_confirm.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_confirm.Click += new System.EventHandler(this.btn_confirm_Click);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(264, 687);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(14, 21);
            this.textBox2.TabIndex = 55;
            this.textBox2.Visible = false;
            this.textBox2.Leave += new System.EventHandler(this.textBox2_Leave);
            this.textBox2.Enter += new System.EventHandler(this.textBox2_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(260, 687);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 54;
            this.label1.Text = "هزينه ها";
            this.label1.Visible = false;
            // 
            // cchar
            // 
            this.cchar.Location = new System.Drawing.Point(332, 672);
            this.cchar.Name = "cchar";
            this.cchar.Size = new System.Drawing.Size(34, 21);
            this.cchar.TabIndex = 24;
            this.cchar.Text = "%%";
            this.cchar.Visible = false;
            // 
            // btn_print
            // 
            this.btn_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_print.Location = new System.Drawing.Point(720, 468);
            this.btn_print.Name = "btn_print";
            this.btn_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_print.Size = new System.Drawing.Size(70, 40);
            this.btn_print.TabIndex = 7;
            this.btn_print.Tag = "pr";
            this.btn_print.Text = "چاپ";
            this.btn_print.Visible = false;
            this.btn_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btn_print_PreviewKeyDown);
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // tb_search_cast
            // 
            this.tb_search_cast.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_search_cast.Location = new System.Drawing.Point(338, 672);
            this.tb_search_cast.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_search_cast.Name = "tb_search_cast";
            this.tb_search_cast.Size = new System.Drawing.Size(28, 21);
            this.tb_search_cast.TabIndex = 56;
            this.tb_search_cast.TabStop = false;
            this.tb_search_cast.Visible = false;
            // 
            // cchar_list
            // 
            this.cchar_list.Location = new System.Drawing.Point(334, 672);
            this.cchar_list.Name = "cchar_list";
            this.cchar_list.Size = new System.Drawing.Size(34, 21);
            this.cchar_list.TabIndex = 57;
            this.cchar_list.Text = "%%";
            this.cchar_list.Visible = false;
            // 
            // koliset
            // 
            this.koliset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.koliset.Location = new System.Drawing.Point(0, 0);
            this.koliset.Name = "koliset";
            this.koliset.PanelFormatStyle.BackColor = System.Drawing.Color.White;
            this.koliset.Size = new System.Drawing.Size(803, 593);
            this.koliset.TabIndex = 0;
            this.koliset.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.foroushset,
            this.uiTabPage1,
            this.uiTabPage2});
            this.koliset.TabsStateStyles.FormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.koliset.TabsStateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.Gray;
            this.koliset.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2003;
            this.koliset.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.koliset_SelectedTabChanged);
            // 
            // foroushset
            // 
            this.foroushset.Controls.Add(this.btn_help);
            this.foroushset.Controls.Add(this.tb_mande);
            this.foroushset.Controls.Add(this.label47);
            this.foroushset.Controls.Add(this.tb_mande_cast);
            this.foroushset.Controls.Add(this.label46);
            this.foroushset.Controls.Add(this.panel1);
            this.foroushset.Controls.Add(this.cchar_list);
            this.foroushset.Controls.Add(this.gbx_definitechks);
            this.foroushset.Controls.Add(this.tb_search_cast);
            this.foroushset.Controls.Add(this.btn_sendall);
            this.foroushset.Controls.Add(this.lb_sharhsanad);
            this.foroushset.Controls.Add(this.tb_sharhsanad);
            this.foroushset.Controls.Add(this.tb_sum_chkfunc);
            this.foroushset.Controls.Add(this.btn_returnall);
            this.foroushset.Controls.Add(this.btn_print);
            this.foroushset.Controls.Add(this.btn_sendone);
            this.foroushset.Controls.Add(this.cchar);
            this.foroushset.Controls.Add(this.tb_def_chks);
            this.foroushset.Controls.Add(this.textBox2);
            this.foroushset.Controls.Add(this.btn_returnone);
            this.foroushset.Controls.Add(this.label1);
            this.foroushset.Controls.Add(this.lb_sum_defchks);
            this.foroushset.Controls.Add(this.btn_confirm);
            this.foroushset.Controls.Add(this.gbx_chkfunction);
            this.foroushset.Controls.Add(this.btn_enseraf);
            this.foroushset.Controls.Add(this.lb_sum_chk_func);
            this.foroushset.Controls.Add(this.gbx_sanadzani);
            this.foroushset.Controls.Add(this.label8);
            this.foroushset.Controls.Add(this.label7);
            this.foroushset.Controls.Add(this.label6);
            this.foroushset.Controls.Add(this.tb_namtafseal_rec);
            this.foroushset.Controls.Add(this.tb_idkol_rec);
            this.foroushset.Controls.Add(this.tb_nammoin_rec);
            this.foroushset.Controls.Add(this.tb_idmoin_rec);
            this.foroushset.Controls.Add(this.tb_namkol_rec);
            this.foroushset.Controls.Add(this.tb_idtafseal_rec);
            this.foroushset.Controls.Add(this.label2);
            this.foroushset.Controls.Add(this.label4);
            this.foroushset.Controls.Add(this.label3);
            this.foroushset.Location = new System.Drawing.Point(1, 23);
            this.foroushset.Name = "foroushset";
            this.foroushset.PanelFormatStyle.BackColor = System.Drawing.Color.White;
            this.foroushset.Size = new System.Drawing.Size(801, 569);
            this.foroushset.StateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.Gray;
            this.foroushset.TabStop = true;
            this.foroushset.Text = "ثبت اسناد دریافتنی";
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(11, 504);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 61;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // tb_idfax
            // 
            // 
            // tb_idcstt
            // 
            // 
            // tb_idkarpardaz
            // 
            // 
            // tb_lock
            // 
            // 
            // tb_numfact
            // 
            // 
            // tb_mande
            // 
            this.tb_mande.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_mande.BackColor = System.Drawing.Color.White;
            this.tb_mande.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_mande.DisabledBackColor = System.Drawing.Color.White;
            this.tb_mande.DisabledForeColor = System.Drawing.SystemColors.ControlText;
            this.tb_mande.Enabled = false;
            this.tb_mande.Location = new System.Drawing.Point(9, 446);
            this.tb_mande.Name = "tb_mande";
            this.tb_mande.ReadOnly = true;
            this.tb_mande.Size = new System.Drawing.Size(176, 21);
            this.tb_mande.TabIndex = 60;
            this.tb_mande.TabStop = false;
            this.tb_mande.Text = "0";
            this.tb_mande.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_mande.Value = ((long)(0));
            this.tb_mande.ValueType = Janus.Windows.GridEX.NumericEditValueType.ULong;
            this.tb_mande.Leave += new System.EventHandler(this.tb_mande_Leave);
            this.tb_mande.Enter += new System.EventHandler(this.tb_mande_Enter);
            // 
            // label47
            // 
            this.label47.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(186, 450);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(34, 13);
            this.label47.TabIndex = 61;
            this.label47.Text = "مانده:";
            // 
            // tb_mande_cast
            // 
            this.tb_mande_cast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_mande_cast.BackColor = System.Drawing.Color.White;
            this.tb_mande_cast.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_mande_cast.DisabledBackColor = System.Drawing.Color.White;
            this.tb_mande_cast.DisabledForeColor = System.Drawing.SystemColors.ControlText;
            this.tb_mande_cast.Enabled = false;
            this.tb_mande_cast.Location = new System.Drawing.Point(514, 446);
            this.tb_mande_cast.Name = "tb_mande_cast";
            this.tb_mande_cast.ReadOnly = true;
            this.tb_mande_cast.Size = new System.Drawing.Size(181, 21);
            this.tb_mande_cast.TabIndex = 58;
            this.tb_mande_cast.TabStop = false;
            this.tb_mande_cast.Text = "0";
            this.tb_mande_cast.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_mande_cast.Value = ((long)(0));
            this.tb_mande_cast.ValueType = Janus.Windows.GridEX.NumericEditValueType.ULong;
            this.tb_mande_cast.Leave += new System.EventHandler(this.tb_mande_cast_Leave);
            this.tb_mande_cast.Enter += new System.EventHandler(this.tb_mande_cast_Enter);
            // 
            // label46
            // 
            this.label46.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(696, 450);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(102, 13);
            this.label46.TabIndex = 59;
            this.label46.Text = "مانده حساب شخص:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dg_sabt_chkdar);
            this.groupBox2.Location = new System.Drawing.Point(0, 253);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(790, 253);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "ليست چك ها";
            // 
            // dg_sabt_chkdar
            // 
            this.dg_sabt_chkdar.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_sabt_chkdar.AutomaticSort = false;
            this.dg_sabt_chkdar.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            dg_sabt_chkdar_DesignTimeLayout.LayoutString = resources.GetString("dg_sabt_chkdar_DesignTimeLayout.LayoutString");
            this.dg_sabt_chkdar.DesignTimeLayout = dg_sabt_chkdar_DesignTimeLayout;
            this.dg_sabt_chkdar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_sabt_chkdar.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dg_sabt_chkdar.FlatBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_sabt_chkdar.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseFormatStyle;
            this.dg_sabt_chkdar.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sabt_chkdar.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sabt_chkdar.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sabt_chkdar.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dg_sabt_chkdar.GridLineColor = System.Drawing.Color.Tomato;
            this.dg_sabt_chkdar.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_sabt_chkdar.GroupByBoxVisible = false;
            this.dg_sabt_chkdar.HasEditorsControlStyle = true;
            this.dg_sabt_chkdar.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_sabt_chkdar.Location = new System.Drawing.Point(3, 16);
            this.dg_sabt_chkdar.Name = "dg_sabt_chkdar";
            this.dg_sabt_chkdar.RecordNavigator = true;
            this.dg_sabt_chkdar.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sabt_chkdar.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sabt_chkdar.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sabt_chkdar.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_sabt_chkdar.Size = new System.Drawing.Size(784, 234);
            this.dg_sabt_chkdar.TabIndex = 0;
            this.dg_sabt_chkdar.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextControl;
            this.dg_sabt_chkdar.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dg_list_asnad_chk_dar);
            this.groupBox1.Location = new System.Drawing.Point(1, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(789, 250);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "لیست اسناد ثبت شده";
            // 
            // dg_list_asnad_chk_dar
            // 
            this.dg_list_asnad_chk_dar.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_list_asnad_chk_dar.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            dg_sanad_chkdar_DesignTimeLayout.LayoutString = resources.GetString("dg_sanad_chkdar_DesignTimeLayout.LayoutString");
            this.dg_list_asnad_chk_dar.DesignTimeLayout = dg_sanad_chkdar_DesignTimeLayout;
            this.dg_list_asnad_chk_dar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_list_asnad_chk_dar.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dg_list_asnad_chk_dar.FlatBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_list_asnad_chk_dar.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseFormatStyle;
            this.dg_list_asnad_chk_dar.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_asnad_chk_dar.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_asnad_chk_dar.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_asnad_chk_dar.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dg_list_asnad_chk_dar.GridLineColor = System.Drawing.Color.Tomato;
            this.dg_list_asnad_chk_dar.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_list_asnad_chk_dar.GroupByBoxVisible = false;
            this.dg_list_asnad_chk_dar.HasEditorsControlStyle = true;
            this.dg_list_asnad_chk_dar.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_list_asnad_chk_dar.Location = new System.Drawing.Point(3, 16);
            this.dg_list_asnad_chk_dar.Name = "dg_list_asnad_chk_dar";
            this.dg_list_asnad_chk_dar.RecordNavigator = true;
            this.dg_list_asnad_chk_dar.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_asnad_chk_dar.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_asnad_chk_dar.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_asnad_chk_dar.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_list_asnad_chk_dar.Size = new System.Drawing.Size(783, 231);
            this.dg_list_asnad_chk_dar.TabIndex = 0;
            this.dg_list_asnad_chk_dar.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextControl;
            this.dg_list_asnad_chk_dar.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_list_asnad_chk_dar.SelectionChanged += new System.EventHandler(this.dg_sanad_chkdar_SelectionChanged);
            // 
            // btn_exit
            // 
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.Location = new System.Drawing.Point(636, 512);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(75, 23);
            this.btn_exit.TabIndex = 3;
            this.btn_exit.Text = "خروج";
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_print_sabt
            // 
            this.btn_print_sabt.Location = new System.Drawing.Point(712, 512);
            this.btn_print_sabt.Name = "btn_print_sabt";
            this.btn_print_sabt.Size = new System.Drawing.Size(75, 23);
            this.btn_print_sabt.TabIndex = 2;
            this.btn_print_sabt.Text = "چاپ";
            this.btn_print_sabt.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btn_print_sabt_PreviewKeyDown);
            this.btn_print_sabt.Click += new System.EventHandler(this.btn_print_sabt_Click);
            // 
            // chbx_printer_active
            // 
            this.chbx_printer_active.BackColor = System.Drawing.Color.Transparent;
            this.chbx_printer_active.Location = new System.Drawing.Point(588, 21);
            this.chbx_printer_active.Name = "chbx_printer_active";
            this.chbx_printer_active.Size = new System.Drawing.Size(189, 18);
            this.chbx_printer_active.TabIndex = 0;
            this.chbx_printer_active.Text = "فعال سازی تنظیمات پرینتر";
            // 
            // grbx_printer
            // 
            this.grbx_printer.BackColor = System.Drawing.Color.Transparent;
            this.grbx_printer.Controls.Add(this.uiGroupBox11);
            this.grbx_printer.Controls.Add(this.uiGroupBox10);
            this.grbx_printer.Controls.Add(this.uiGroupBox3);
            this.grbx_printer.Controls.Add(this.uiGroupBox1);
            this.grbx_printer.Controls.Add(this.cbm_printer);
            this.grbx_printer.Controls.Add(this.label19);
            this.grbx_printer.Enabled = false;
            this.grbx_printer.ForeColor = System.Drawing.Color.Black;
            this.grbx_printer.Location = new System.Drawing.Point(11, 45);
            this.grbx_printer.Name = "grbx_printer";
            this.grbx_printer.Size = new System.Drawing.Size(766, 338);
            this.grbx_printer.TabIndex = 1;
            this.grbx_printer.Text = "تنظیمات چاپ";
            // 
            // uiGroupBox11
            // 
            this.uiGroupBox11.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox11.Controls.Add(this.rd_A5);
            this.uiGroupBox11.Controls.Add(this.rd_A4);
            this.uiGroupBox11.Location = new System.Drawing.Point(381, 194);
            this.uiGroupBox11.Name = "uiGroupBox11";
            this.uiGroupBox11.Size = new System.Drawing.Size(371, 96);
            this.uiGroupBox11.TabIndex = 58;
            this.uiGroupBox11.Text = "اندازه کاغذ";
            // 
            // rd_A5
            // 
            this.rd_A5.Location = new System.Drawing.Point(141, 41);
            this.rd_A5.Name = "rd_A5";
            this.rd_A5.Size = new System.Drawing.Size(69, 23);
            this.rd_A5.TabIndex = 7;
            this.rd_A5.Text = "A5";
            // 
            // rd_A4
            // 
            this.rd_A4.Location = new System.Drawing.Point(250, 41);
            this.rd_A4.Name = "rd_A4";
            this.rd_A4.Size = new System.Drawing.Size(54, 23);
            this.rd_A4.TabIndex = 6;
            this.rd_A4.Text = "A4";
            // 
            // uiGroupBox10
            // 
            this.uiGroupBox10.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox10.Controls.Add(this.cmb_papars_all);
            this.uiGroupBox10.Controls.Add(this.label29);
            this.uiGroupBox10.Location = new System.Drawing.Point(19, 72);
            this.uiGroupBox10.Name = "uiGroupBox10";
            this.uiGroupBox10.Size = new System.Drawing.Size(356, 117);
            this.uiGroupBox10.TabIndex = 2;
            this.uiGroupBox10.Text = "انتخاب سینی پرینتر";
            // 
            // cmb_papars_all
            // 
            this.cmb_papars_all.Location = new System.Drawing.Point(9, 52);
            this.cmb_papars_all.Name = "cmb_papars_all";
            this.cmb_papars_all.Size = new System.Drawing.Size(221, 21);
            this.cmb_papars_all.TabIndex = 8;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(236, 55);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(100, 13);
            this.label29.TabIndex = 12;
            this.label29.Text = " سینی پرینت گزارش:";
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox3.Controls.Add(this.label13);
            this.uiGroupBox3.Controls.Add(this.label12);
            this.uiGroupBox3.Controls.Add(this.label11);
            this.uiGroupBox3.Controls.Add(this.label14);
            this.uiGroupBox3.Controls.Add(this.label15);
            this.uiGroupBox3.Controls.Add(this.label16);
            this.uiGroupBox3.Controls.Add(this.label17);
            this.uiGroupBox3.Controls.Add(this.tb_bmargin);
            this.uiGroupBox3.Controls.Add(this.label18);
            this.uiGroupBox3.Controls.Add(this.tb_rmargin);
            this.uiGroupBox3.Controls.Add(this.tb_lmargin);
            this.uiGroupBox3.Controls.Add(this.tb_top_margin);
            this.uiGroupBox3.Location = new System.Drawing.Point(382, 72);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(370, 117);
            this.uiGroupBox3.TabIndex = 1;
            this.uiGroupBox3.Text = "تنظیم حاشیه چاپ";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 75);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(21, 13);
            this.label13.TabIndex = 57;
            this.label13.Text = "cm";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 26);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(21, 13);
            this.label12.TabIndex = 1;
            this.label12.Text = "cm";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(187, 78);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(21, 13);
            this.label11.TabIndex = 55;
            this.label11.Text = "cm";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(189, 27);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(21, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "cm";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(283, 27);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(70, 13);
            this.label15.TabIndex = 14;
            this.label15.Text = "حاشیه راست :";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(104, 27);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(63, 13);
            this.label16.TabIndex = 12;
            this.label16.Text = "حاشیه چپ  :";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(299, 78);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(59, 13);
            this.label17.TabIndex = 13;
            this.label17.Text = "حاشیه بالا :";
            // 
            // tb_bmargin
            // 
            this.tb_bmargin.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_bmargin.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_bmargin.Location = new System.Drawing.Point(35, 75);
            this.tb_bmargin.Name = "tb_bmargin";
            this.tb_bmargin.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_bmargin.Size = new System.Drawing.Size(64, 18);
            this.tb_bmargin.TabIndex = 5;
            this.tb_bmargin.Text = ".2";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(104, 78);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(68, 13);
            this.label18.TabIndex = 15;
            this.label18.Text = "حاشیه پایین :";
            // 
            // tb_rmargin
            // 
            this.tb_rmargin.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_rmargin.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_rmargin.Location = new System.Drawing.Point(216, 24);
            this.tb_rmargin.Name = "tb_rmargin";
            this.tb_rmargin.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_rmargin.Size = new System.Drawing.Size(64, 18);
            this.tb_rmargin.TabIndex = 2;
            this.tb_rmargin.Text = ".2";
            // 
            // tb_lmargin
            // 
            this.tb_lmargin.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_lmargin.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_lmargin.Location = new System.Drawing.Point(35, 24);
            this.tb_lmargin.Name = "tb_lmargin";
            this.tb_lmargin.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_lmargin.Size = new System.Drawing.Size(64, 18);
            this.tb_lmargin.TabIndex = 3;
            this.tb_lmargin.Text = ".2";
            // 
            // tb_top_margin
            // 
            this.tb_top_margin.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_top_margin.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_top_margin.Location = new System.Drawing.Point(216, 75);
            this.tb_top_margin.Name = "tb_top_margin";
            this.tb_top_margin.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_top_margin.Size = new System.Drawing.Size(68, 18);
            this.tb_top_margin.TabIndex = 4;
            this.tb_top_margin.Text = ".2";
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox1.Controls.Add(this.rd_landscape);
            this.uiGroupBox1.Controls.Add(this.rd_portriot);
            this.uiGroupBox1.Enabled = false;
            this.uiGroupBox1.Location = new System.Drawing.Point(19, 193);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(356, 96);
            this.uiGroupBox1.TabIndex = 3;
            this.uiGroupBox1.Text = "جهت چاپ";
            // 
            // rd_landscape
            // 
            this.rd_landscape.Location = new System.Drawing.Point(118, 42);
            this.rd_landscape.Name = "rd_landscape";
            this.rd_landscape.Size = new System.Drawing.Size(54, 23);
            this.rd_landscape.TabIndex = 10;
            this.rd_landscape.Text = "افقی";
            // 
            // rd_portriot
            // 
            this.rd_portriot.Location = new System.Drawing.Point(219, 42);
            this.rd_portriot.Name = "rd_portriot";
            this.rd_portriot.Size = new System.Drawing.Size(69, 23);
            this.rd_portriot.TabIndex = 9;
            this.rd_portriot.Text = "عمودی";
            // 
            // cbm_printer
            // 
            this.cbm_printer.Location = new System.Drawing.Point(382, 31);
            this.cbm_printer.Name = "cbm_printer";
            this.cbm_printer.Size = new System.Drawing.Size(283, 21);
            this.cbm_printer.TabIndex = 1;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(685, 35);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(58, 13);
            this.label19.TabIndex = 5;
            this.label19.Text = "نام پرینتر  :";
            // 
            // chbx_pactive_factor
            // 
            this.chbx_pactive_factor.BackColor = System.Drawing.Color.Transparent;
            this.chbx_pactive_factor.Location = new System.Drawing.Point(588, 25);
            this.chbx_pactive_factor.Name = "chbx_pactive_factor";
            this.chbx_pactive_factor.Size = new System.Drawing.Size(189, 18);
            this.chbx_pactive_factor.TabIndex = 0;
            this.chbx_pactive_factor.Text = "فعال سازی تنظیمات پرینتر";
            // 
            // gbx_print_factor
            // 
            this.gbx_print_factor.BackColor = System.Drawing.Color.Transparent;
            this.gbx_print_factor.Controls.Add(this.grbx_sort_factor);
            this.gbx_print_factor.Controls.Add(this.uiGroupBox2);
            this.gbx_print_factor.Controls.Add(this.uiGroupBox6);
            this.gbx_print_factor.Controls.Add(this.uiGroupBox7);
            this.gbx_print_factor.Controls.Add(this.uiGroupBox9);
            this.gbx_print_factor.Controls.Add(this.cmb_pnam_factor);
            this.gbx_print_factor.Controls.Add(this.label32);
            this.gbx_print_factor.Controls.Add(this.rd_A4_factor);
            this.gbx_print_factor.Controls.Add(this.rd_A5_factor);
            this.gbx_print_factor.Controls.Add(this.label33);
            this.gbx_print_factor.Enabled = false;
            this.gbx_print_factor.ForeColor = System.Drawing.Color.Black;
            this.gbx_print_factor.Location = new System.Drawing.Point(11, 49);
            this.gbx_print_factor.Name = "gbx_print_factor";
            this.gbx_print_factor.Size = new System.Drawing.Size(766, 315);
            this.gbx_print_factor.TabIndex = 0;
            this.gbx_print_factor.Text = "تنظیمات چاپ";
            // 
            // grbx_sort_factor
            // 
            this.grbx_sort_factor.BackColor = System.Drawing.Color.Transparent;
            this.grbx_sort_factor.Controls.Add(this.cmb_sort_factor);
            this.grbx_sort_factor.Controls.Add(this.label20);
            this.grbx_sort_factor.Location = new System.Drawing.Point(382, 242);
            this.grbx_sort_factor.Name = "grbx_sort_factor";
            this.grbx_sort_factor.Size = new System.Drawing.Size(370, 53);
            this.grbx_sort_factor.TabIndex = 11;
            this.grbx_sort_factor.Text = "مرتب سازی فاکتور بر اساس";
            // 
            // cmb_sort_factor
            // 
            this.cmb_sort_factor.Location = new System.Drawing.Point(34, 23);
            this.cmb_sort_factor.Name = "cmb_sort_factor";
            this.cmb_sort_factor.Size = new System.Drawing.Size(221, 21);
            this.cmb_sort_factor.TabIndex = 13;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(275, 24);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(73, 13);
            this.label20.TabIndex = 14;
            this.label20.Text = "ترتیب فاکتور :";
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox2.Controls.Add(this.btn_preview);
            this.uiGroupBox2.Controls.Add(this.cmb_factorType);
            this.uiGroupBox2.Controls.Add(this.label21);
            this.uiGroupBox2.Location = new System.Drawing.Point(23, 72);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(343, 117);
            this.uiGroupBox2.TabIndex = 4;
            this.uiGroupBox2.Text = "انتخاب شکل فاکتور";
            // 
            // btn_preview
            // 
            this.btn_preview.Location = new System.Drawing.Point(20, 67);
            this.btn_preview.Name = "btn_preview";
            this.btn_preview.ShowFocusRectangle = false;
            this.btn_preview.Size = new System.Drawing.Size(124, 25);
            this.btn_preview.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_preview.TabIndex = 10;
            this.btn_preview.Text = "پیش نمایش فاکتور";
            this.btn_preview.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
            // 
            // cmb_factorType
            // 
            this.cmb_factorType.Location = new System.Drawing.Point(20, 23);
            this.cmb_factorType.Name = "cmb_factorType";
            this.cmb_factorType.Size = new System.Drawing.Size(258, 21);
            this.cmb_factorType.TabIndex = 9;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(276, 27);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 13);
            this.label21.TabIndex = 12;
            this.label21.Text = "نوع فاکتور :\r\n";
            // 
            // uiGroupBox6
            // 
            this.uiGroupBox6.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox6.Controls.Add(this.cmb_papersourc_factor);
            this.uiGroupBox6.Controls.Add(this.label22);
            this.uiGroupBox6.Location = new System.Drawing.Point(23, 195);
            this.uiGroupBox6.Name = "uiGroupBox6";
            this.uiGroupBox6.Size = new System.Drawing.Size(343, 100);
            this.uiGroupBox6.TabIndex = 5;
            this.uiGroupBox6.Text = "انتخاب سینی پرینتر";
            // 
            // cmb_papersourc_factor
            // 
            this.cmb_papersourc_factor.Location = new System.Drawing.Point(11, 42);
            this.cmb_papersourc_factor.Name = "cmb_papersourc_factor";
            this.cmb_papersourc_factor.Size = new System.Drawing.Size(218, 21);
            this.cmb_papersourc_factor.TabIndex = 11;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(229, 45);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(103, 13);
            this.label22.TabIndex = 12;
            this.label22.Text = "سینی پرینت فاکتور :";
            // 
            // uiGroupBox7
            // 
            this.uiGroupBox7.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox7.Controls.Add(this.label23);
            this.uiGroupBox7.Controls.Add(this.label24);
            this.uiGroupBox7.Controls.Add(this.label25);
            this.uiGroupBox7.Controls.Add(this.label26);
            this.uiGroupBox7.Controls.Add(this.label27);
            this.uiGroupBox7.Controls.Add(this.label28);
            this.uiGroupBox7.Controls.Add(this.label30);
            this.uiGroupBox7.Controls.Add(this.tb_Bmargin_factor);
            this.uiGroupBox7.Controls.Add(this.label31);
            this.uiGroupBox7.Controls.Add(this.tb_Rmargin_factor);
            this.uiGroupBox7.Controls.Add(this.tb_Lmargin_factor);
            this.uiGroupBox7.Controls.Add(this.tb_Tmargin_factor);
            this.uiGroupBox7.Location = new System.Drawing.Point(382, 72);
            this.uiGroupBox7.Name = "uiGroupBox7";
            this.uiGroupBox7.Size = new System.Drawing.Size(370, 117);
            this.uiGroupBox7.TabIndex = 2;
            this.uiGroupBox7.Text = "تنظیم حاشیه چاپ";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 75);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(21, 13);
            this.label23.TabIndex = 57;
            this.label23.Text = "cm";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 26);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(21, 13);
            this.label24.TabIndex = 56;
            this.label24.Text = "cm";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(187, 78);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(21, 13);
            this.label25.TabIndex = 55;
            this.label25.Text = "cm";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(189, 27);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(21, 13);
            this.label26.TabIndex = 54;
            this.label26.Text = "cm";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(283, 27);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(70, 13);
            this.label27.TabIndex = 14;
            this.label27.Text = "حاشیه راست :";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(104, 27);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(63, 13);
            this.label28.TabIndex = 12;
            this.label28.Text = "حاشیه چپ  :";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(299, 78);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(59, 13);
            this.label30.TabIndex = 13;
            this.label30.Text = "حاشیه بالا :";
            // 
            // tb_Bmargin_factor
            // 
            this.tb_Bmargin_factor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_Bmargin_factor.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_Bmargin_factor.Location = new System.Drawing.Point(35, 75);
            this.tb_Bmargin_factor.Name = "tb_Bmargin_factor";
            this.tb_Bmargin_factor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_Bmargin_factor.Size = new System.Drawing.Size(64, 18);
            this.tb_Bmargin_factor.TabIndex = 6;
            this.tb_Bmargin_factor.Text = ".2";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(104, 78);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(68, 13);
            this.label31.TabIndex = 15;
            this.label31.Text = "حاشیه پایین :";
            // 
            // tb_Rmargin_factor
            // 
            this.tb_Rmargin_factor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_Rmargin_factor.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_Rmargin_factor.Location = new System.Drawing.Point(216, 24);
            this.tb_Rmargin_factor.Name = "tb_Rmargin_factor";
            this.tb_Rmargin_factor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_Rmargin_factor.Size = new System.Drawing.Size(64, 18);
            this.tb_Rmargin_factor.TabIndex = 3;
            this.tb_Rmargin_factor.Text = ".2";
            // 
            // tb_Lmargin_factor
            // 
            this.tb_Lmargin_factor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_Lmargin_factor.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_Lmargin_factor.Location = new System.Drawing.Point(35, 24);
            this.tb_Lmargin_factor.Name = "tb_Lmargin_factor";
            this.tb_Lmargin_factor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_Lmargin_factor.Size = new System.Drawing.Size(64, 18);
            this.tb_Lmargin_factor.TabIndex = 4;
            this.tb_Lmargin_factor.Text = ".2";
            // 
            // tb_Tmargin_factor
            // 
            this.tb_Tmargin_factor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_Tmargin_factor.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_Tmargin_factor.Location = new System.Drawing.Point(216, 75);
            this.tb_Tmargin_factor.Name = "tb_Tmargin_factor";
            this.tb_Tmargin_factor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_Tmargin_factor.Size = new System.Drawing.Size(68, 18);
            this.tb_Tmargin_factor.TabIndex = 5;
            this.tb_Tmargin_factor.Text = ".2";
            // 
            // uiGroupBox9
            // 
            this.uiGroupBox9.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox9.Controls.Add(this.rd_landscape_factor);
            this.uiGroupBox9.Controls.Add(this.rd_portriot_factor);
            this.uiGroupBox9.Location = new System.Drawing.Point(382, 195);
            this.uiGroupBox9.Name = "uiGroupBox9";
            this.uiGroupBox9.Size = new System.Drawing.Size(370, 43);
            this.uiGroupBox9.TabIndex = 3;
            this.uiGroupBox9.Text = "جهت چاپ";
            // 
            // rd_landscape_factor
            // 
            this.rd_landscape_factor.Location = new System.Drawing.Point(100, 16);
            this.rd_landscape_factor.Name = "rd_landscape_factor";
            this.rd_landscape_factor.Size = new System.Drawing.Size(54, 23);
            this.rd_landscape_factor.TabIndex = 8;
            this.rd_landscape_factor.Text = "افقی";
            // 
            // rd_portriot_factor
            // 
            this.rd_portriot_factor.Location = new System.Drawing.Point(203, 16);
            this.rd_portriot_factor.Name = "rd_portriot_factor";
            this.rd_portriot_factor.Size = new System.Drawing.Size(69, 23);
            this.rd_portriot_factor.TabIndex = 7;
            this.rd_portriot_factor.Text = "عمودی";
            // 
            // cmb_pnam_factor
            // 
            this.cmb_pnam_factor.Location = new System.Drawing.Point(43, 29);
            this.cmb_pnam_factor.Name = "cmb_pnam_factor";
            this.cmb_pnam_factor.Size = new System.Drawing.Size(332, 21);
            this.cmb_pnam_factor.TabIndex = 2;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(678, 33);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(65, 13);
            this.label32.TabIndex = 10;
            this.label32.Text = "اندازه کاغذ :";
            // 
            // rd_A4_factor
            // 
            this.rd_A4_factor.Location = new System.Drawing.Point(611, 29);
            this.rd_A4_factor.Name = "rd_A4_factor";
            this.rd_A4_factor.Size = new System.Drawing.Size(54, 23);
            this.rd_A4_factor.TabIndex = 1;
            this.rd_A4_factor.Text = "A4";
            // 
            // rd_A5_factor
            // 
            this.rd_A5_factor.Location = new System.Drawing.Point(524, 29);
            this.rd_A5_factor.Name = "rd_A5_factor";
            this.rd_A5_factor.Size = new System.Drawing.Size(69, 23);
            this.rd_A5_factor.TabIndex = 1;
            this.rd_A5_factor.Text = "A5";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(395, 33);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(58, 13);
            this.label33.TabIndex = 5;
            this.label33.Text = "نام پرینتر  :";
            // 
            // chbx_pactive_tag
            // 
            this.chbx_pactive_tag.BackColor = System.Drawing.Color.Transparent;
            this.chbx_pactive_tag.Location = new System.Drawing.Point(588, 29);
            this.chbx_pactive_tag.Name = "chbx_pactive_tag";
            this.chbx_pactive_tag.Size = new System.Drawing.Size(189, 18);
            this.chbx_pactive_tag.TabIndex = 0;
            this.chbx_pactive_tag.Text = "فعال سازی تنظیمات پرینتر";
            // 
            // gbx_print_tag
            // 
            this.gbx_print_tag.BackColor = System.Drawing.Color.Transparent;
            this.gbx_print_tag.Controls.Add(this.uiGroupBox4);
            this.gbx_print_tag.Controls.Add(this.uiGroupBox12);
            this.gbx_print_tag.Controls.Add(this.cmb_pnam_tag);
            this.gbx_print_tag.Controls.Add(this.label44);
            this.gbx_print_tag.Enabled = false;
            this.gbx_print_tag.ForeColor = System.Drawing.Color.Black;
            this.gbx_print_tag.Location = new System.Drawing.Point(11, 53);
            this.gbx_print_tag.Name = "gbx_print_tag";
            this.gbx_print_tag.Size = new System.Drawing.Size(766, 245);
            this.gbx_print_tag.TabIndex = 1;
            this.gbx_print_tag.Text = "تنظیمات چاپ";
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox4.Controls.Add(this.cmb_papersource_resid);
            this.uiGroupBox4.Controls.Add(this.label34);
            this.uiGroupBox4.Controls.Add(this.cmb_paparsorce_tag);
            this.uiGroupBox4.Controls.Add(this.label35);
            this.uiGroupBox4.Location = new System.Drawing.Point(20, 72);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Size = new System.Drawing.Size(356, 117);
            this.uiGroupBox4.TabIndex = 2;
            this.uiGroupBox4.Text = "انتخاب سینی پرینتر";
            // 
            // cmb_papersource_resid
            // 
            this.cmb_papersource_resid.Location = new System.Drawing.Point(13, 69);
            this.cmb_papersource_resid.Name = "cmb_papersource_resid";
            this.cmb_papersource_resid.Size = new System.Drawing.Size(221, 21);
            this.cmb_papersource_resid.TabIndex = 7;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(238, 72);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(86, 13);
            this.label34.TabIndex = 14;
            this.label34.Text = "سینی رسید کالا :";
            // 
            // cmb_paparsorce_tag
            // 
            this.cmb_paparsorce_tag.Location = new System.Drawing.Point(13, 32);
            this.cmb_paparsorce_tag.Name = "cmb_paparsorce_tag";
            this.cmb_paparsorce_tag.Size = new System.Drawing.Size(221, 21);
            this.cmb_paparsorce_tag.TabIndex = 6;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(250, 35);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(74, 13);
            this.label35.TabIndex = 12;
            this.label35.Text = "سینی تگ کالا :";
            // 
            // uiGroupBox12
            // 
            this.uiGroupBox12.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox12.Controls.Add(this.label36);
            this.uiGroupBox12.Controls.Add(this.label37);
            this.uiGroupBox12.Controls.Add(this.label38);
            this.uiGroupBox12.Controls.Add(this.label39);
            this.uiGroupBox12.Controls.Add(this.label40);
            this.uiGroupBox12.Controls.Add(this.label41);
            this.uiGroupBox12.Controls.Add(this.label42);
            this.uiGroupBox12.Controls.Add(this.tb_Bmargin_tag);
            this.uiGroupBox12.Controls.Add(this.label43);
            this.uiGroupBox12.Controls.Add(this.tb_rmargin_tag);
            this.uiGroupBox12.Controls.Add(this.tb_Lmargin_tag);
            this.uiGroupBox12.Controls.Add(this.tb_Tmargin_tag);
            this.uiGroupBox12.Location = new System.Drawing.Point(382, 72);
            this.uiGroupBox12.Name = "uiGroupBox12";
            this.uiGroupBox12.Size = new System.Drawing.Size(370, 117);
            this.uiGroupBox12.TabIndex = 1;
            this.uiGroupBox12.Text = "تنظیم حاشیه چاپ";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 75);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(21, 13);
            this.label36.TabIndex = 57;
            this.label36.Text = "cm";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(6, 26);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(21, 13);
            this.label37.TabIndex = 56;
            this.label37.Text = "cm";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(187, 78);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(21, 13);
            this.label38.TabIndex = 55;
            this.label38.Text = "cm";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(189, 27);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(21, 13);
            this.label39.TabIndex = 54;
            this.label39.Text = "cm";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(283, 27);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(70, 13);
            this.label40.TabIndex = 14;
            this.label40.Text = "حاشیه راست :";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(104, 27);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(63, 13);
            this.label41.TabIndex = 12;
            this.label41.Text = "حاشیه چپ  :";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(299, 78);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(59, 13);
            this.label42.TabIndex = 13;
            this.label42.Text = "حاشیه بالا :";
            // 
            // tb_Bmargin_tag
            // 
            this.tb_Bmargin_tag.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_Bmargin_tag.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_Bmargin_tag.Location = new System.Drawing.Point(35, 75);
            this.tb_Bmargin_tag.Name = "tb_Bmargin_tag";
            this.tb_Bmargin_tag.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_Bmargin_tag.Size = new System.Drawing.Size(64, 18);
            this.tb_Bmargin_tag.TabIndex = 5;
            this.tb_Bmargin_tag.Text = ".2";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(104, 78);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(68, 13);
            this.label43.TabIndex = 15;
            this.label43.Text = "حاشیه پایین :";
            // 
            // tb_rmargin_tag
            // 
            this.tb_rmargin_tag.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_rmargin_tag.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_rmargin_tag.Location = new System.Drawing.Point(216, 24);
            this.tb_rmargin_tag.Name = "tb_rmargin_tag";
            this.tb_rmargin_tag.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_rmargin_tag.Size = new System.Drawing.Size(64, 18);
            this.tb_rmargin_tag.TabIndex = 2;
            this.tb_rmargin_tag.Text = ".2";
            // 
            // tb_Lmargin_tag
            // 
            this.tb_Lmargin_tag.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_Lmargin_tag.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_Lmargin_tag.Location = new System.Drawing.Point(35, 24);
            this.tb_Lmargin_tag.Name = "tb_Lmargin_tag";
            this.tb_Lmargin_tag.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_Lmargin_tag.Size = new System.Drawing.Size(64, 18);
            this.tb_Lmargin_tag.TabIndex = 3;
            this.tb_Lmargin_tag.Text = ".2";
            // 
            // tb_Tmargin_tag
            // 
            this.tb_Tmargin_tag.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_Tmargin_tag.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_Tmargin_tag.Location = new System.Drawing.Point(216, 75);
            this.tb_Tmargin_tag.Name = "tb_Tmargin_tag";
            this.tb_Tmargin_tag.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_Tmargin_tag.Size = new System.Drawing.Size(68, 18);
            this.tb_Tmargin_tag.TabIndex = 4;
            this.tb_Tmargin_tag.Text = ".2";
            // 
            // cmb_pnam_tag
            // 
            this.cmb_pnam_tag.Location = new System.Drawing.Point(320, 39);
            this.cmb_pnam_tag.Name = "cmb_pnam_tag";
            this.cmb_pnam_tag.Size = new System.Drawing.Size(332, 21);
            this.cmb_pnam_tag.TabIndex = 1;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(688, 42);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(58, 13);
            this.label44.TabIndex = 5;
            this.label44.Text = "نام پرینتر  :";
            // 
            // uiTabPage1
            // 
            this.uiTabPage1.Controls.Add(this.groupBox1);
            this.uiTabPage1.Controls.Add(this.groupBox2);
            this.uiTabPage1.Controls.Add(this.panel3);
            this.uiTabPage1.Location = new System.Drawing.Point(1, 23);
            this.uiTabPage1.Name = "uiTabPage1";
            this.uiTabPage1.Size = new System.Drawing.Size(801, 569);
            this.uiTabPage1.TabStop = true;
            this.uiTabPage1.Text = "اسناد ثبت شده";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.uiButton1);
            this.panel3.Controls.Add(this.btn_print_sabt);
            this.panel3.Controls.Add(this.btn_exit);
            this.panel3.Controls.Add(this.label48);
            this.panel3.Controls.Add(this.tb_ras);
            this.panel3.Controls.Add(this.label49);
            this.panel3.Controls.Add(this.tb_sh);
            this.panel3.Controls.Add(this.label50);
            this.panel3.Controls.Add(this.tb_tsh);
            this.panel3.Location = new System.Drawing.Point(0, 508);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(790, 58);
            this.panel3.TabIndex = 2;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            // 
            // uiButton1
            // 
            this.uiButton1.Enabled = false;
            this.uiButton1.Location = new System.Drawing.Point(474, 20);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(75, 23);
            this.uiButton1.TabIndex = 0;
            this.uiButton1.Text = "ویرایش";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(380, 24);
            this.label48.Name = "label48";
            this.label48.Text = "مبلغ :";
            this.label48.Visible = false;
            // 
            // tb_ras
            // 
            this.tb_ras.Location = new System.Drawing.Point(270, 20);
            this.tb_ras.Name = "tb_ras";
            this.tb_ras.Size = new System.Drawing.Size(100, 21);
            this.tb_ras.Visible = false;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(220, 24);
            this.label49.Name = "label49";
            this.label49.Text = "شماره :";
            this.label49.Visible = false;
            // 
            // tb_sh
            // 
            this.tb_sh.Location = new System.Drawing.Point(140, 20);
            this.tb_sh.Name = "tb_sh";
            this.tb_sh.Size = new System.Drawing.Size(75, 21);
            this.tb_sh.Visible = false;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(90, 24);
            this.label50.Name = "label50";
            this.label50.Text = "کد :";
            this.label50.Visible = false;
            // 
            // tb_tsh
            // 
            this.tb_tsh.Location = new System.Drawing.Point(10, 20);
            this.tb_tsh.Name = "tb_tsh";
            this.tb_tsh.Size = new System.Drawing.Size(75, 21);
            this.tb_tsh.Visible = false;
            // 
            // uiTabPage2
            // 
            this.uiTabPage2.Controls.Add(this.groupBox3);
            this.uiTabPage2.Location = new System.Drawing.Point(1, 23);
            this.uiTabPage2.Name = "uiTabPage2";
            this.uiTabPage2.Size = new System.Drawing.Size(801, 569);
            this.uiTabPage2.TabStop = true;
            this.uiTabPage2.Text = "وضعیت واگذاری چک ها";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dg_chk_working);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "ليست چك ها";
            // 
            // dg_chk_working
            // 
            this.dg_chk_working.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_chk_working.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_chk_working.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dg_chk_working.GroupByBoxVisible = false;
            this.dg_chk_working.Name = "dg_chk_working";
            this.dg_chk_working.RecordNavigator = true;
            this.dg_chk_working.TabIndex = 0;
            this.dg_chk_working.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_chk_working.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_chk_working_KeyDown);
            this.dg_chk_working.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_chk_working_MouseClick);
            this.dg_list_asnad_chk_dar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sanad_chkdar_KeyDown);
            this.cmb_functiontype.SelectionChangeCommitted += new System.EventHandler(this.cmb_functiontype_SelectionChangeCommitted);
            this.cmb_searchtype.SelectionChangeCommitted += new System.EventHandler(this.cmb_searchtype_SelectionChangeCommitted);
            this.cmb_sort.SelectionChangeCommitted += new System.EventHandler(this.cmb_sort_SelectionChangeCommitted);
            // 
            // frm_chkdaryafti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btn_enseraf;
            this.ClientSize = new System.Drawing.Size(803, 593);
            this.Controls.Add(this.koliset);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_chkdaryafti";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ثبت اسناد چکهای دریافتنی";
            this.Load += new System.EventHandler(this.frm_chkdaryafti_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_chkdaryafti_FormClosed);
            this.Leave += new System.EventHandler(this.frm_chkdaryafti_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_chkdaryafti_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_chkdaryafti_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gbx_chkfunction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_chkfunction)).EndInit();
            this.gbx_definitechks.ResumeLayout(false);
            this.gbx_definitechks.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_definitechks)).EndInit();
            this.gbx_sanadzani.ResumeLayout(false);
            this.gbx_sanadzani.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.koliset)).EndInit();
            this.koliset.ResumeLayout(false);
            this.foroushset.ResumeLayout(false);
            this.foroushset.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_sabt_chkdar)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_asnad_chk_dar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_printer)).EndInit();
            this.grbx_printer.ResumeLayout(false);
            this.grbx_printer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox11)).EndInit();
            this.uiGroupBox11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox10)).EndInit();
            this.uiGroupBox10.ResumeLayout(false);
            this.uiGroupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbx_print_factor)).EndInit();
            this.gbx_print_factor.ResumeLayout(false);
            this.gbx_print_factor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_sort_factor)).EndInit();
            this.grbx_sort_factor.ResumeLayout(false);
            this.grbx_sort_factor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox6)).EndInit();
            this.uiGroupBox6.ResumeLayout(false);
            this.uiGroupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox7)).EndInit();
            this.uiGroupBox7.ResumeLayout(false);
            this.uiGroupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox9)).EndInit();
            this.uiGroupBox9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbx_print_tag)).EndInit();
            this.gbx_print_tag.ResumeLayout(false);
            this.gbx_print_tag.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).EndInit();
            this.uiGroupBox4.ResumeLayout(false);
            this.uiGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox12)).EndInit();
            this.uiGroupBox12.ResumeLayout(false);
            this.uiGroupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_chk_working)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
