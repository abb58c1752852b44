namespace CYVELIN
{
    partial class bayclose
    {
        /// <summary>
        /// Creates the purchase-invoice closing window: the invoice row on top, the invoice amounts
        /// (right) and the payment boxes (left), then the cheques and purchase expenses tabs, and
        /// the save / cancel / help buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiGroupBox5 = new Janus.Windows.EditControls.UIGroupBox();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.label11 = new System.Windows.Forms.Label();
            this.tb_sh = new System.Windows.Forms.TextBox();
            this.tb_nam = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tb_shfactor = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tb_date = new System.Windows.Forms.TextBox();
            this.chb_darai = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ntb_jamekolkharid = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ntb_takhfifkala = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ntb_darsad = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ntb_mablaghtakhfif = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.uiButton3 = new Janus.Windows.EditControls.UIButton();
            this.label5 = new System.Windows.Forms.Label();
            this.ntb_takhfiferiali = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.grbx_av_ma = new Janus.Windows.EditControls.UIGroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tb_av_ma = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tb_av_ma2 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tb_hagholamal = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label10 = new System.Windows.Forms.Label();
            this.ntb_mandepardakht = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label7 = new System.Windows.Forms.Label();
            this.ntb_mandeghabl = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ntb_jamemande = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label24 = new System.Windows.Forms.Label();
            this.tb_mandefinal = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cmb_sandogh_pnaghdi = new Janus.Windows.EditControls.UIComboBox();
            this.tb_pardakht_naghdi = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cmb_kart = new Janus.Windows.EditControls.UIComboBox();
            this.tb_pardakht_kart = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label27 = new System.Windows.Forms.Label();
            this.tb_daybazpardakht = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label26 = new System.Windows.Forms.Label();
            this.ntb_ref = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label20 = new System.Windows.Forms.Label();
            this.mcb_visitor = new Janus.Windows.EditControls.UIComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cmb_l5 = new Janus.Windows.EditControls.UIComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cmb_l6 = new Janus.Windows.EditControls.UIComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.tb_arz_type = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.tb_monprice = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.tb_price_arz = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tb_yad = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lb_shomarechek = new System.Windows.Forms.Label();
            this.tb_chknumber = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tb_sayad = new System.Windows.Forms.TextBox();
            this.lb_sarresid = new System.Windows.Forms.Label();
            this.tb_sarresid = new System.Windows.Forms.TextBox();
            this.lb_bankname = new System.Windows.Forms.Label();
            this.cmb_banknam = new Janus.Windows.EditControls.UIComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tb_mablagh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label30 = new System.Windows.Forms.Label();
            this.cmb_chktype = new Janus.Windows.EditControls.UIComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tb_tozihat = new System.Windows.Forms.TextBox();
            this.bt_vorod = new Janus.Windows.EditControls.UIButton();
            this.dg_chk = new Janus.Windows.GridEX.GridEX();
            this.label14 = new System.Windows.Forms.Label();
            this.tb_sumchk = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.dg_bay_haz = new Janus.Windows.GridEX.GridEX();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.label33 = new System.Windows.Forms.Label();
            this.get_extra_factor1 = new get_extra_factor();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox5)).BeginInit();
            this.uiGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).BeginInit();
            this.uiGroupBox4.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_av_ma)).BeginInit();
            this.grbx_av_ma.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_chk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_bay_haz)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox5
            // 
            this.uiGroupBox5.Controls.Add(this.label11);
            this.uiGroupBox5.Controls.Add(this.tb_sh);
            this.uiGroupBox5.Controls.Add(this.tb_nam);
            this.uiGroupBox5.Controls.Add(this.label12);
            this.uiGroupBox5.Controls.Add(this.tb_shfactor);
            this.uiGroupBox5.Controls.Add(this.label13);
            this.uiGroupBox5.Controls.Add(this.tb_date);
            this.uiGroupBox5.Controls.Add(this.chb_darai);
            this.uiGroupBox5.Location = new System.Drawing.Point(8, 4);
            this.uiGroupBox5.Name = "uiGroupBox5";
            this.uiGroupBox5.Size = new System.Drawing.Size(884, 50);
            this.uiGroupBox5.TabIndex = 0;
            this.uiGroupBox5.Text = "فاکتور";
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.ntb_jamekolkharid);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.ntb_takhfifkala);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.ntb_darsad);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.ntb_mablaghtakhfif);
            this.uiGroupBox1.Controls.Add(this.uiButton3);
            this.uiGroupBox1.Controls.Add(this.label5);
            this.uiGroupBox1.Controls.Add(this.ntb_takhfiferiali);
            this.uiGroupBox1.Controls.Add(this.grbx_av_ma);
            this.uiGroupBox1.Controls.Add(this.label17);
            this.uiGroupBox1.Controls.Add(this.tb_hagholamal);
            this.uiGroupBox1.Controls.Add(this.label10);
            this.uiGroupBox1.Controls.Add(this.ntb_mandepardakht);
            this.uiGroupBox1.Controls.Add(this.label7);
            this.uiGroupBox1.Controls.Add(this.ntb_mandeghabl);
            this.uiGroupBox1.Controls.Add(this.label6);
            this.uiGroupBox1.Controls.Add(this.ntb_jamemande);
            this.uiGroupBox1.Controls.Add(this.label24);
            this.uiGroupBox1.Controls.Add(this.tb_mandefinal);
            this.uiGroupBox1.Location = new System.Drawing.Point(452, 58);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(440, 340);
            this.uiGroupBox1.TabIndex = 1;
            this.uiGroupBox1.Text = "مبالغ فاکتور";
            this.uiGroupBox1.Click += new System.EventHandler(this.uiGroupBox1_Click);
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Controls.Add(this.label16);
            this.uiGroupBox4.Controls.Add(this.cmb_sandogh_pnaghdi);
            this.uiGroupBox4.Controls.Add(this.tb_pardakht_naghdi);
            this.uiGroupBox4.Controls.Add(this.label25);
            this.uiGroupBox4.Controls.Add(this.cmb_kart);
            this.uiGroupBox4.Controls.Add(this.tb_pardakht_kart);
            this.uiGroupBox4.Controls.Add(this.label27);
            this.uiGroupBox4.Controls.Add(this.tb_daybazpardakht);
            this.uiGroupBox4.Controls.Add(this.label26);
            this.uiGroupBox4.Controls.Add(this.ntb_ref);
            this.uiGroupBox4.Controls.Add(this.label20);
            this.uiGroupBox4.Controls.Add(this.mcb_visitor);
            this.uiGroupBox4.Controls.Add(this.label18);
            this.uiGroupBox4.Controls.Add(this.cmb_l5);
            this.uiGroupBox4.Controls.Add(this.label19);
            this.uiGroupBox4.Controls.Add(this.cmb_l6);
            this.uiGroupBox4.Controls.Add(this.label23);
            this.uiGroupBox4.Controls.Add(this.tb_arz_type);
            this.uiGroupBox4.Controls.Add(this.label31);
            this.uiGroupBox4.Controls.Add(this.tb_monprice);
            this.uiGroupBox4.Controls.Add(this.label32);
            this.uiGroupBox4.Controls.Add(this.tb_price_arz);
            this.uiGroupBox4.Controls.Add(this.label21);
            this.uiGroupBox4.Controls.Add(this.tb_yad);
            this.uiGroupBox4.Location = new System.Drawing.Point(8, 58);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Size = new System.Drawing.Size(440, 340);
            this.uiGroupBox4.TabIndex = 2;
            this.uiGroupBox4.Text = "پرداخت";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(8, 402);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(884, 200);
            this.tabControl1.TabIndex = 3;
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.Location = new System.Drawing.Point(782, 608);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Size = new System.Drawing.Size(110, 32);
            this.bt_sabt.TabIndex = 4;
            this.bt_sabt.Text = "ثبت F2";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            this.bt_sabt.Enter += new System.EventHandler(this.bt_sabt_Enter);
            this.bt_sabt.Leave += new System.EventHandler(this.bt_sabt_Leave);
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enseraf.Location = new System.Drawing.Point(666, 608);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Size = new System.Drawing.Size(110, 32);
            this.bt_enseraf.TabIndex = 5;
            this.bt_enseraf.Text = "انصراف";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            this.bt_enseraf.Enter += new System.EventHandler(this.bt_enseraf_Enter);
            this.bt_enseraf.Leave += new System.EventHandler(this.bt_enseraf_Leave);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.Location = new System.Drawing.Point(8, 608);
            this.btn_help.Name = "btn_help";
            this.btn_help.Size = new System.Drawing.Size(90, 32);
            this.btn_help.TabIndex = 6;
            this.btn_help.TabStop = false;
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(842, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(38, 14);
            this.label11.TabIndex = 0;
            this.label11.Text = "حساب";
            // 
            // tb_sh
            // 
            this.tb_sh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sh.Location = new System.Drawing.Point(768, 18);
            this.tb_sh.Name = "tb_sh";
            this.tb_sh.ReadOnly = true;
            this.tb_sh.Size = new System.Drawing.Size(70, 22);
            this.tb_sh.TabIndex = 1;
            this.tb_sh.TabStop = false;
            // 
            // tb_nam
            // 
            this.tb_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_nam.Location = new System.Drawing.Point(534, 18);
            this.tb_nam.Name = "tb_nam";
            this.tb_nam.ReadOnly = true;
            this.tb_nam.Size = new System.Drawing.Size(230, 22);
            this.tb_nam.TabIndex = 2;
            this.tb_nam.TabStop = false;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(436, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(94, 14);
            this.label12.TabIndex = 3;
            this.label12.Text = "شماره فاکتور";
            // 
            // tb_shfactor
            // 
            this.tb_shfactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_shfactor.Location = new System.Drawing.Point(342, 18);
            this.tb_shfactor.Name = "tb_shfactor";
            this.tb_shfactor.Size = new System.Drawing.Size(90, 22);
            this.tb_shfactor.TabIndex = 4;
            this.tb_shfactor.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_shfactor.Leave += new System.EventHandler(this.tb_shfactor_Leave);
            this.tb_shfactor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_shfactor_KeyPress);
            this.tb_shfactor.Enter += new System.EventHandler(this.tb_shfactor_Enter);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(293, 22);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(45, 14);
            this.label13.TabIndex = 5;
            this.label13.Text = "تاریخ";
            // 
            // tb_date
            // 
            this.tb_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_date.Location = new System.Drawing.Point(199, 18);
            this.tb_date.Name = "tb_date";
            this.tb_date.Size = new System.Drawing.Size(90, 22);
            this.tb_date.TabIndex = 6;
            this.tb_date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_date.Enter += new System.EventHandler(this.tb_date_Enter);
            this.tb_date.Leave += new System.EventHandler(this.tb_date_Leave);
            // 
            // chb_darai
            // 
            this.chb_darai.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chb_darai.Location = new System.Drawing.Point(85, 18);
            this.chb_darai.Name = "chb_darai";
            this.chb_darai.Size = new System.Drawing.Size(110, 22);
            this.chb_darai.TabIndex = 7;
            this.chb_darai.Text = "خرید دارایی";
            this.chb_darai.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(349, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "جمع کل خرید";
            // 
            // ntb_jamekolkharid
            // 
            this.ntb_jamekolkharid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_jamekolkharid.Location = new System.Drawing.Point(195, 20);
            this.ntb_jamekolkharid.Name = "ntb_jamekolkharid";
            this.ntb_jamekolkharid.ReadOnly = true;
            this.ntb_jamekolkharid.Size = new System.Drawing.Size(150, 22);
            this.ntb_jamekolkharid.TabIndex = 1;
            this.ntb_jamekolkharid.TabStop = false;
            this.ntb_jamekolkharid.Text = "0";
            this.ntb_jamekolkharid.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.ntb_jamekolkharid.Leave += new System.EventHandler(this.ntb_jamekolkharid_Leave);
            this.ntb_jamekolkharid.Enter += new System.EventHandler(this.ntb_jamekolkharid_Enter);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(342, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "تخفیف کالاها";
            // 
            // ntb_takhfifkala
            // 
            this.ntb_takhfifkala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_takhfifkala.Location = new System.Drawing.Point(188, 48);
            this.ntb_takhfifkala.Name = "ntb_takhfifkala";
            this.ntb_takhfifkala.ReadOnly = true;
            this.ntb_takhfifkala.Size = new System.Drawing.Size(150, 22);
            this.ntb_takhfifkala.TabIndex = 3;
            this.ntb_takhfifkala.TabStop = false;
            this.ntb_takhfifkala.Text = "0";
            this.ntb_takhfifkala.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.ntb_takhfifkala.Leave += new System.EventHandler(this.ntb_takhfifkala_Leave);
            this.ntb_takhfifkala.Enter += new System.EventHandler(this.ntb_takhfifkala_Enter);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(356, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "درصد تخفیف";
            // 
            // ntb_darsad
            // 
            this.ntb_darsad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_darsad.Location = new System.Drawing.Point(302, 76);
            this.ntb_darsad.Name = "ntb_darsad";
            this.ntb_darsad.Size = new System.Drawing.Size(50, 22);
            this.ntb_darsad.TabIndex = 5;
            this.ntb_darsad.Text = "0";
            this.ntb_darsad.Leave += new System.EventHandler(this.ntb_darsad_Leave);
            this.ntb_darsad.Enter += new System.EventHandler(this.ntb_darsad_Enter);
            this.ntb_darsad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_darsad_KeyDown);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(218, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 14);
            this.label4.TabIndex = 6;
            this.label4.Text = "مبلغ تخفیف";
            // 
            // ntb_mablaghtakhfif
            // 
            this.ntb_mablaghtakhfif.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_mablaghtakhfif.Location = new System.Drawing.Point(104, 76);
            this.ntb_mablaghtakhfif.Name = "ntb_mablaghtakhfif";
            this.ntb_mablaghtakhfif.Size = new System.Drawing.Size(110, 22);
            this.ntb_mablaghtakhfif.TabIndex = 7;
            this.ntb_mablaghtakhfif.Text = "0";
            this.ntb_mablaghtakhfif.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.ntb_mablaghtakhfif.Leave += new System.EventHandler(this.ntb_mablaghtakhfif_Leave);
            this.ntb_mablaghtakhfif.Enter += new System.EventHandler(this.ntb_mablaghtakhfif_Enter);
            // 
            // uiButton3
            // 
            this.uiButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton3.Location = new System.Drawing.Point(76, 76);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Size = new System.Drawing.Size(24, 22);
            this.uiButton3.TabIndex = 8;
            this.uiButton3.TabStop = false;
            this.uiButton3.Text = "×";
            this.uiButton3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(349, 108);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 14);
            this.label5.TabIndex = 9;
            this.label5.Text = "تخفیف ریالی";
            // 
            // ntb_takhfiferiali
            // 
            this.ntb_takhfiferiali.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_takhfiferiali.Location = new System.Drawing.Point(195, 104);
            this.ntb_takhfiferiali.Name = "ntb_takhfiferiali";
            this.ntb_takhfiferiali.Size = new System.Drawing.Size(150, 22);
            this.ntb_takhfiferiali.TabIndex = 10;
            this.ntb_takhfiferiali.Text = "0";
            this.ntb_takhfiferiali.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.ntb_takhfiferiali.Leave += new System.EventHandler(this.ntb_takhfiferiali_Leave);
            this.ntb_takhfiferiali.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ntb_takhfiferiali_KeyPress);
            this.ntb_takhfiferiali.TextChanged += new System.EventHandler(this.ntb_takhfiferiali_TextChanged);
            this.ntb_takhfiferiali.Enter += new System.EventHandler(this.ntb_takhfiferiali_Enter);
            // 
            // grbx_av_ma
            // 
            this.grbx_av_ma.Controls.Add(this.label8);
            this.grbx_av_ma.Controls.Add(this.tb_av_ma);
            this.grbx_av_ma.Controls.Add(this.label9);
            this.grbx_av_ma.Controls.Add(this.tb_av_ma2);
            this.grbx_av_ma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grbx_av_ma.Location = new System.Drawing.Point(6, 132);
            this.grbx_av_ma.Name = "grbx_av_ma";
            this.grbx_av_ma.Size = new System.Drawing.Size(428, 48);
            this.grbx_av_ma.TabIndex = 11;
            this.grbx_av_ma.Text = "عوارض و مالیات";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(372, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 14);
            this.label8.TabIndex = 0;
            this.label8.Text = "اعلامی";
            // 
            // tb_av_ma
            // 
            this.tb_av_ma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_av_ma.Location = new System.Drawing.Point(248, 18);
            this.tb_av_ma.Name = "tb_av_ma";
            this.tb_av_ma.Size = new System.Drawing.Size(120, 22);
            this.tb_av_ma.TabIndex = 1;
            this.tb_av_ma.Text = "0";
            this.tb_av_ma.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_av_ma.TextChanged += new System.EventHandler(this.tb_av_ma_TextChanged);
            this.tb_av_ma.Enter += new System.EventHandler(this.tb_av_ma_Enter);
            this.tb_av_ma.Leave += new System.EventHandler(this.tb_av_ma_Leave);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(164, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 14);
            this.label9.TabIndex = 2;
            this.label9.Text = "محاسبه شده";
            // 
            // tb_av_ma2
            // 
            this.tb_av_ma2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_av_ma2.Location = new System.Drawing.Point(40, 18);
            this.tb_av_ma2.Name = "tb_av_ma2";
            this.tb_av_ma2.ReadOnly = true;
            this.tb_av_ma2.Size = new System.Drawing.Size(120, 22);
            this.tb_av_ma2.TabIndex = 3;
            this.tb_av_ma2.TabStop = false;
            this.tb_av_ma2.Text = "0";
            this.tb_av_ma2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_av_ma2.Enter += new System.EventHandler(this.tb_av_ma2_Enter);
            this.tb_av_ma2.Leave += new System.EventHandler(this.tb_av_ma2_Leave);
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(370, 190);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(66, 14);
            this.label17.TabIndex = 12;
            this.label17.Text = "حق العمل";
            // 
            // tb_hagholamal
            // 
            this.tb_hagholamal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_hagholamal.Location = new System.Drawing.Point(216, 186);
            this.tb_hagholamal.Name = "tb_hagholamal";
            this.tb_hagholamal.Size = new System.Drawing.Size(150, 22);
            this.tb_hagholamal.TabIndex = 13;
            this.tb_hagholamal.Text = "0";
            this.tb_hagholamal.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_hagholamal.Enter += new System.EventHandler(this.tb_hagholamal_Enter);
            this.tb_hagholamal.Leave += new System.EventHandler(this.tb_hagholamal_Leave);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(314, 218);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(122, 14);
            this.label10.TabIndex = 14;
            this.label10.Text = "مبلغ قابل پرداخت";
            // 
            // ntb_mandepardakht
            // 
            this.ntb_mandepardakht.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_mandepardakht.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ntb_mandepardakht.Location = new System.Drawing.Point(160, 214);
            this.ntb_mandepardakht.Name = "ntb_mandepardakht";
            this.ntb_mandepardakht.ReadOnly = true;
            this.ntb_mandepardakht.Size = new System.Drawing.Size(150, 22);
            this.ntb_mandepardakht.TabIndex = 15;
            this.ntb_mandepardakht.TabStop = false;
            this.ntb_mandepardakht.Text = "0";
            this.ntb_mandepardakht.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.ntb_mandepardakht.Leave += new System.EventHandler(this.ntb_mandepardakht_Leave);
            this.ntb_mandepardakht.Enter += new System.EventHandler(this.ntb_mandepardakht_Enter);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(363, 246);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 14);
            this.label7.TabIndex = 16;
            this.label7.Text = "مانده قبل";
            // 
            // ntb_mandeghabl
            // 
            this.ntb_mandeghabl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_mandeghabl.Location = new System.Drawing.Point(209, 242);
            this.ntb_mandeghabl.Name = "ntb_mandeghabl";
            this.ntb_mandeghabl.ReadOnly = true;
            this.ntb_mandeghabl.Size = new System.Drawing.Size(150, 22);
            this.ntb_mandeghabl.TabIndex = 17;
            this.ntb_mandeghabl.TabStop = false;
            this.ntb_mandeghabl.Text = "0";
            this.ntb_mandeghabl.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.ntb_mandeghabl.Leave += new System.EventHandler(this.ntb_mandeghabl_Leave);
            this.ntb_mandeghabl.Enter += new System.EventHandler(this.ntb_mandeghabl_Enter);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(363, 274);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 14);
            this.label6.TabIndex = 18;
            this.label6.Text = "جمع مانده";
            // 
            // ntb_jamemande
            // 
            this.ntb_jamemande.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_jamemande.Location = new System.Drawing.Point(209, 270);
            this.ntb_jamemande.Name = "ntb_jamemande";
            this.ntb_jamemande.ReadOnly = true;
            this.ntb_jamemande.Size = new System.Drawing.Size(150, 22);
            this.ntb_jamemande.TabIndex = 19;
            this.ntb_jamemande.TabStop = false;
            this.ntb_jamemande.Text = "0";
            this.ntb_jamemande.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.ntb_jamemande.Leave += new System.EventHandler(this.ntb_jamemande_Leave);
            this.ntb_jamemande.Enter += new System.EventHandler(this.ntb_jamemande_Enter);
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(349, 302);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(87, 14);
            this.label24.TabIndex = 20;
            this.label24.Text = "مانده نهایی";
            // 
            // tb_mandefinal
            // 
            this.tb_mandefinal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_mandefinal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_mandefinal.Location = new System.Drawing.Point(195, 298);
            this.tb_mandefinal.Name = "tb_mandefinal";
            this.tb_mandefinal.ReadOnly = true;
            this.tb_mandefinal.Size = new System.Drawing.Size(150, 22);
            this.tb_mandefinal.TabIndex = 21;
            this.tb_mandefinal.TabStop = false;
            this.tb_mandefinal.Text = "0";
            this.tb_mandefinal.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_mandefinal.Enter += new System.EventHandler(this.tb_mandefinal_Enter);
            this.tb_mandefinal.Leave += new System.EventHandler(this.tb_mandefinal_Leave);
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(335, 24);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(101, 14);
            this.label16.TabIndex = 0;
            this.label16.Text = "نقدی از صندوق";
            this.label16.Click += new System.EventHandler(this.label16_Click);
            // 
            // cmb_sandogh_pnaghdi
            // 
            this.cmb_sandogh_pnaghdi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_sandogh_pnaghdi.Location = new System.Drawing.Point(171, 20);
            this.cmb_sandogh_pnaghdi.Name = "cmb_sandogh_pnaghdi";
            this.cmb_sandogh_pnaghdi.Size = new System.Drawing.Size(160, 22);
            this.cmb_sandogh_pnaghdi.TabIndex = 1;
            this.cmb_sandogh_pnaghdi.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.cmb_sandogh_pnaghdi.Enter += new System.EventHandler(this.cmb_sandogh_pnaghdi_Enter);
            this.cmb_sandogh_pnaghdi.Leave += new System.EventHandler(this.cmb_sandogh_pnaghdi_Leave);
            // 
            // tb_pardakht_naghdi
            // 
            this.tb_pardakht_naghdi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_pardakht_naghdi.Location = new System.Drawing.Point(47, 20);
            this.tb_pardakht_naghdi.Name = "tb_pardakht_naghdi";
            this.tb_pardakht_naghdi.Size = new System.Drawing.Size(120, 22);
            this.tb_pardakht_naghdi.TabIndex = 2;
            this.tb_pardakht_naghdi.Text = "0";
            this.tb_pardakht_naghdi.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_pardakht_naghdi.Click += new System.EventHandler(this.tb_pardakht_naghdi_Click);
            this.tb_pardakht_naghdi.TextChanged += new System.EventHandler(this.tb_pardakht_naghdi_TextChanged);
            this.tb_pardakht_naghdi.Enter += new System.EventHandler(this.tb_pardakht_naghdi_Enter);
            this.tb_pardakht_naghdi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_pardakht_naghdi_KeyDown);
            this.tb_pardakht_naghdi.Leave += new System.EventHandler(this.tb_pardakht_naghdi_Leave);
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(370, 52);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(66, 14);
            this.label25.TabIndex = 3;
            this.label25.Text = "کارتخوان";
            this.label25.Click += new System.EventHandler(this.label25_Click);
            // 
            // cmb_kart
            // 
            this.cmb_kart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_kart.Location = new System.Drawing.Point(206, 48);
            this.cmb_kart.Name = "cmb_kart";
            this.cmb_kart.Size = new System.Drawing.Size(160, 22);
            this.cmb_kart.TabIndex = 4;
            this.cmb_kart.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.cmb_kart.Enter += new System.EventHandler(this.cmb_kart_Enter);
            this.cmb_kart.Leave += new System.EventHandler(this.cmb_kart_Leave);
            // 
            // tb_pardakht_kart
            // 
            this.tb_pardakht_kart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_pardakht_kart.Location = new System.Drawing.Point(82, 48);
            this.tb_pardakht_kart.Name = "tb_pardakht_kart";
            this.tb_pardakht_kart.Size = new System.Drawing.Size(120, 22);
            this.tb_pardakht_kart.TabIndex = 5;
            this.tb_pardakht_kart.Text = "0";
            this.tb_pardakht_kart.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_pardakht_kart.Enter += new System.EventHandler(this.tb_pardakht_kart_Enter);
            this.tb_pardakht_kart.Leave += new System.EventHandler(this.tb_pardakht_kart_Leave);
            this.tb_pardakht_kart.TextChanged += new System.EventHandler(this.tb_pardakht_kart_TextChanged);
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(307, 80);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(129, 14);
            this.label27.TabIndex = 6;
            this.label27.Text = "مهلت پرداخت (روز)";
            this.label27.Click += new System.EventHandler(this.label27_Click);
            // 
            // tb_daybazpardakht
            // 
            this.tb_daybazpardakht.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_daybazpardakht.Location = new System.Drawing.Point(243, 76);
            this.tb_daybazpardakht.Name = "tb_daybazpardakht";
            this.tb_daybazpardakht.Size = new System.Drawing.Size(60, 22);
            this.tb_daybazpardakht.TabIndex = 7;
            this.tb_daybazpardakht.Text = "0";
            this.tb_daybazpardakht.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_daybazpardakht.Leave += new System.EventHandler(this.tb_daybazpardakht_Leave);
            this.tb_daybazpardakht.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_daybazpardakht_KeyDown);
            this.tb_daybazpardakht.Enter += new System.EventHandler(this.tb_daybazpardakht_Enter);
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(356, 108);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(80, 14);
            this.label26.TabIndex = 8;
            this.label26.Text = "مبلغ ارجاع";
            // 
            // ntb_ref
            // 
            this.ntb_ref.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_ref.Location = new System.Drawing.Point(232, 104);
            this.ntb_ref.Name = "ntb_ref";
            this.ntb_ref.Size = new System.Drawing.Size(120, 22);
            this.ntb_ref.TabIndex = 9;
            this.ntb_ref.Text = "0";
            this.ntb_ref.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.ntb_ref.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_ref_KeyDown);
            this.ntb_ref.Enter += new System.EventHandler(this.ntb_ref_Enter);
            this.ntb_ref.Leave += new System.EventHandler(this.ntb_ref_Leave);
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(377, 136);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(59, 14);
            this.label20.TabIndex = 10;
            this.label20.Text = "ویزیتور";
            // 
            // mcb_visitor
            // 
            this.mcb_visitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_visitor.Location = new System.Drawing.Point(173, 132);
            this.mcb_visitor.Name = "mcb_visitor";
            this.mcb_visitor.Size = new System.Drawing.Size(200, 22);
            this.mcb_visitor.TabIndex = 11;
            this.mcb_visitor.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.mcb_visitor.Enter += new System.EventHandler(this.mcb_visitor_Enter);
            this.mcb_visitor.Leave += new System.EventHandler(this.mcb_visitor_Leave);
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(370, 164);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(66, 14);
            this.label18.TabIndex = 12;
            this.label18.Text = "سطح پنجم";
            // 
            // cmb_l5
            // 
            this.cmb_l5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_l5.Location = new System.Drawing.Point(166, 160);
            this.cmb_l5.Name = "cmb_l5";
            this.cmb_l5.Size = new System.Drawing.Size(200, 22);
            this.cmb_l5.TabIndex = 13;
            this.cmb_l5.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.cmb_l5.Enter += new System.EventHandler(this.cmb_l5_Enter);
            this.cmb_l5.Leave += new System.EventHandler(this.cmb_l5_Leave);
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(377, 192);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(59, 14);
            this.label19.TabIndex = 14;
            this.label19.Text = "سطح ششم";
            // 
            // cmb_l6
            // 
            this.cmb_l6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_l6.Location = new System.Drawing.Point(173, 188);
            this.cmb_l6.Name = "cmb_l6";
            this.cmb_l6.Size = new System.Drawing.Size(200, 22);
            this.cmb_l6.TabIndex = 15;
            this.cmb_l6.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.cmb_l6.Enter += new System.EventHandler(this.cmb_l6_Enter);
            this.cmb_l6.SelectedIndexChanged += new System.EventHandler(this.cmb_l6_SelectedIndexChanged);
            this.cmb_l6.Leave += new System.EventHandler(this.cmb_l6_Leave);
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(405, 220);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(31, 14);
            this.label23.TabIndex = 16;
            this.label23.Text = "ارز";
            // 
            // tb_arz_type
            // 
            this.tb_arz_type.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_arz_type.Location = new System.Drawing.Point(321, 216);
            this.tb_arz_type.Name = "tb_arz_type";
            this.tb_arz_type.ReadOnly = true;
            this.tb_arz_type.Size = new System.Drawing.Size(80, 22);
            this.tb_arz_type.TabIndex = 17;
            this.tb_arz_type.TabStop = false;
            // 
            // label31
            // 
            this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(286, 220);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(31, 14);
            this.label31.TabIndex = 18;
            this.label31.Text = "نرخ";
            // 
            // tb_monprice
            // 
            this.tb_monprice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_monprice.Location = new System.Drawing.Point(212, 216);
            this.tb_monprice.Name = "tb_monprice";
            this.tb_monprice.Size = new System.Drawing.Size(70, 22);
            this.tb_monprice.TabIndex = 19;
            this.tb_monprice.Text = "0";
            this.tb_monprice.Enter += new System.EventHandler(this.tb_monprice_Enter);
            this.tb_monprice.Leave += new System.EventHandler(this.tb_monprice_Leave);
            // 
            // label32
            // 
            this.label32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(135, 220);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(73, 14);
            this.label32.TabIndex = 20;
            this.label32.Text = "مبلغ ارزی";
            // 
            // tb_price_arz
            // 
            this.tb_price_arz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_price_arz.Location = new System.Drawing.Point(41, 216);
            this.tb_price_arz.Name = "tb_price_arz";
            this.tb_price_arz.Size = new System.Drawing.Size(90, 22);
            this.tb_price_arz.TabIndex = 21;
            this.tb_price_arz.Text = "0";
            this.tb_price_arz.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_price_arz.TextChanged += new System.EventHandler(this.tb_price_arz_TextChanged);
            this.tb_price_arz.Enter += new System.EventHandler(this.tb_price_arz_Enter);
            this.tb_price_arz.Leave += new System.EventHandler(this.tb_price_arz_Leave);
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(377, 248);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(59, 14);
            this.label21.TabIndex = 22;
            this.label21.Text = "یادداشت";
            // 
            // tb_yad
            // 
            this.tb_yad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_yad.Location = new System.Drawing.Point(33, 244);
            this.tb_yad.Name = "tb_yad";
            this.tb_yad.Size = new System.Drawing.Size(340, 22);
            this.tb_yad.TabIndex = 23;
            this.tb_yad.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_yad.Enter += new System.EventHandler(this.tb_yad_Enter);
            this.tb_yad.Leave += new System.EventHandler(this.tb_yad_Leave);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lb_shomarechek);
            this.tabPage1.Controls.Add(this.tb_chknumber);
            this.tabPage1.Controls.Add(this.label28);
            this.tabPage1.Controls.Add(this.tb_sayad);
            this.tabPage1.Controls.Add(this.lb_sarresid);
            this.tabPage1.Controls.Add(this.tb_sarresid);
            this.tabPage1.Controls.Add(this.lb_bankname);
            this.tabPage1.Controls.Add(this.cmb_banknam);
            this.tabPage1.Controls.Add(this.label29);
            this.tabPage1.Controls.Add(this.tb_mablagh);
            this.tabPage1.Controls.Add(this.label30);
            this.tabPage1.Controls.Add(this.cmb_chktype);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.tb_tozihat);
            this.tabPage1.Controls.Add(this.bt_vorod);
            this.tabPage1.Controls.Add(this.dg_chk);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.tb_sumchk);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(876, 173);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "چکهای پرداختی";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label15);
            this.tabPage2.Controls.Add(this.dg_bay_haz);
            this.tabPage2.Controls.Add(this.uiButton1);
            this.tabPage2.Controls.Add(this.uiButton2);
            this.tabPage2.Controls.Add(this.label33);
            this.tabPage2.Controls.Add(this.get_extra_factor1);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(876, 173);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "هزینه های خرید و اطلاعات تکمیلی";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // lb_shomarechek
            // 
            this.lb_shomarechek.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_shomarechek.AutoSize = true;
            this.lb_shomarechek.Location = new System.Drawing.Point(806, 10);
            this.lb_shomarechek.Name = "lb_shomarechek";
            this.lb_shomarechek.Size = new System.Drawing.Size(66, 14);
            this.lb_shomarechek.TabIndex = 0;
            this.lb_shomarechek.Text = "شماره چک";
            // 
            // tb_chknumber
            // 
            this.tb_chknumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_chknumber.Location = new System.Drawing.Point(702, 6);
            this.tb_chknumber.Name = "tb_chknumber";
            this.tb_chknumber.Size = new System.Drawing.Size(100, 22);
            this.tb_chknumber.TabIndex = 1;
            this.tb_chknumber.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_chknumber.Enter += new System.EventHandler(this.tb_chknumber_Enter);
            this.tb_chknumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_chknumber_KeyDown);
            this.tb_chknumber.Leave += new System.EventHandler(this.tb_chknumber_Leave);
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(618, 10);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(80, 14);
            this.label28.TabIndex = 2;
            this.label28.Text = "شماره صیاد";
            // 
            // tb_sayad
            // 
            this.tb_sayad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sayad.Location = new System.Drawing.Point(474, 6);
            this.tb_sayad.Name = "tb_sayad";
            this.tb_sayad.Size = new System.Drawing.Size(140, 22);
            this.tb_sayad.TabIndex = 3;
            // 
            // lb_sarresid
            // 
            this.lb_sarresid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_sarresid.AutoSize = true;
            this.lb_sarresid.Location = new System.Drawing.Point(418, 10);
            this.lb_sarresid.Name = "lb_sarresid";
            this.lb_sarresid.Size = new System.Drawing.Size(52, 14);
            this.lb_sarresid.TabIndex = 4;
            this.lb_sarresid.Text = "سررسید";
            // 
            // tb_sarresid
            // 
            this.tb_sarresid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sarresid.Location = new System.Drawing.Point(324, 6);
            this.tb_sarresid.Name = "tb_sarresid";
            this.tb_sarresid.Size = new System.Drawing.Size(90, 22);
            this.tb_sarresid.TabIndex = 5;
            this.tb_sarresid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_sarresid.Enter += new System.EventHandler(this.tb_sarresid_Enter);
            this.tb_sarresid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sarresid_KeyDown);
            this.tb_sarresid.Leave += new System.EventHandler(this.tb_sarresid_Leave);
            // 
            // lb_bankname
            // 
            this.lb_bankname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_bankname.AutoSize = true;
            this.lb_bankname.Location = new System.Drawing.Point(282, 10);
            this.lb_bankname.Name = "lb_bankname";
            this.lb_bankname.Size = new System.Drawing.Size(38, 14);
            this.lb_bankname.TabIndex = 6;
            this.lb_bankname.Text = "بانک";
            // 
            // cmb_banknam
            // 
            this.cmb_banknam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_banknam.Location = new System.Drawing.Point(98, 6);
            this.cmb_banknam.Name = "cmb_banknam";
            this.cmb_banknam.Size = new System.Drawing.Size(180, 22);
            this.cmb_banknam.TabIndex = 7;
            this.cmb_banknam.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.cmb_banknam.Enter += new System.EventHandler(this.cmb_banknam_Enter);
            this.cmb_banknam.Leave += new System.EventHandler(this.cmb_banknam_Leave);
            this.cmb_banknam.SelectionChangeCommitted += new System.EventHandler(this.cmb_banknam_SelectionChangeCommitted);
            this.cmb_banknam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_banknam_KeyDown);
            // 
            // label29
            // 
            this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(834, 36);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(38, 14);
            this.label29.TabIndex = 8;
            this.label29.Text = "مبلغ";
            // 
            // tb_mablagh
            // 
            this.tb_mablagh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_mablagh.Location = new System.Drawing.Point(710, 32);
            this.tb_mablagh.Name = "tb_mablagh";
            this.tb_mablagh.Size = new System.Drawing.Size(120, 22);
            this.tb_mablagh.TabIndex = 9;
            this.tb_mablagh.Text = "0";
            this.tb_mablagh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_mablagh.Leave += new System.EventHandler(this.tb_mablagh_Leave);
            this.tb_mablagh.TextChanged += new System.EventHandler(this.tb_mablagh_TextChanged);
            this.tb_mablagh.Enter += new System.EventHandler(this.tb_mablagh_Enter);
            this.tb_mablagh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_mablagh_KeyDown);
            // 
            // label30
            // 
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(654, 36);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(52, 14);
            this.label30.TabIndex = 10;
            this.label30.Text = "نوع چک";
            // 
            // cmb_chktype
            // 
            this.cmb_chktype.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_chktype.Location = new System.Drawing.Point(520, 32);
            this.cmb_chktype.Name = "cmb_chktype";
            this.cmb_chktype.Size = new System.Drawing.Size(130, 22);
            this.cmb_chktype.TabIndex = 11;
            this.cmb_chktype.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cmb_chktype.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
                new Janus.Windows.EditControls.UIComboBoxItem("چک در جریان"),
                new Janus.Windows.EditControls.UIComboBoxItem("چک عادی")});
            this.cmb_chktype.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.cmb_chktype.Enter += new System.EventHandler(this.cmb_chktype_Enter);
            this.cmb_chktype.Leave += new System.EventHandler(this.cmb_chktype_Leave);
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(485, 36);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(31, 14);
            this.label22.TabIndex = 12;
            this.label22.Text = "شرح";
            this.label22.Click += new System.EventHandler(this.label22_Click);
            // 
            // tb_tozihat
            // 
            this.tb_tozihat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tozihat.Location = new System.Drawing.Point(181, 32);
            this.tb_tozihat.Name = "tb_tozihat";
            this.tb_tozihat.Size = new System.Drawing.Size(300, 22);
            this.tb_tozihat.TabIndex = 13;
            this.tb_tozihat.Leave += new System.EventHandler(this.tb_tozihat_Leave);
            this.tb_tozihat.Enter += new System.EventHandler(this.tb_tozihat_Enter);
            this.tb_tozihat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tozihat_KeyDown);
            this.tb_tozihat.TextChanged += new System.EventHandler(this.tb_tozihat_TextChanged);
            // 
            // bt_vorod
            // 
            this.bt_vorod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_vorod.Location = new System.Drawing.Point(107, 32);
            this.bt_vorod.Name = "bt_vorod";
            this.bt_vorod.Size = new System.Drawing.Size(70, 24);
            this.bt_vorod.TabIndex = 14;
            this.bt_vorod.Text = "ورود";
            this.bt_vorod.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_vorod.Click += new System.EventHandler(this.bt_vorod_Click);
            // 
            // dg_chk
            // 
            this.dg_chk.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_chk.Location = new System.Drawing.Point(4, 60);
            this.dg_chk.Name = "dg_chk";
            this.dg_chk.Size = new System.Drawing.Size(868, 82);
            this.dg_chk.TabIndex = 15;
            this.dg_chk.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_chk.GroupByBoxVisible = false;
            this.dg_chk.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_chk.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_chk.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_chk_FormattingRow);
            this.dg_chk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_chk_KeyDown);
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(806, 150);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(66, 14);
            this.label14.TabIndex = 16;
            this.label14.Text = "جمع چکها";
            this.label14.Click += new System.EventHandler(this.label14_Click);
            // 
            // tb_sumchk
            // 
            this.tb_sumchk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sumchk.Location = new System.Drawing.Point(672, 146);
            this.tb_sumchk.Name = "tb_sumchk";
            this.tb_sumchk.ReadOnly = true;
            this.tb_sumchk.Size = new System.Drawing.Size(130, 22);
            this.tb_sumchk.TabIndex = 17;
            this.tb_sumchk.TabStop = false;
            this.tb_sumchk.Text = "0";
            this.tb_sumchk.Enter += new System.EventHandler(this.tb_sumchk_Enter);
            this.tb_sumchk.Leave += new System.EventHandler(this.tb_sumchk_Leave);
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(760, 4);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(110, 14);
            this.label15.TabIndex = 0;
            this.label15.Text = "هزینه های خرید";
            // 
            // dg_bay_haz
            // 
            this.dg_bay_haz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_bay_haz.Location = new System.Drawing.Point(446, 22);
            this.dg_bay_haz.Name = "dg_bay_haz";
            this.dg_bay_haz.Size = new System.Drawing.Size(426, 118);
            this.dg_bay_haz.TabIndex = 1;
            this.dg_bay_haz.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_bay_haz.GroupByBoxVisible = false;
            this.dg_bay_haz.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_bay_haz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_bay_haz_KeyDown);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Location = new System.Drawing.Point(762, 144);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(110, 26);
            this.uiButton1.TabIndex = 2;
            this.uiButton1.Text = "هزینه جدید";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.Location = new System.Drawing.Point(646, 144);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Size = new System.Drawing.Size(110, 26);
            this.uiButton2.TabIndex = 3;
            this.uiButton2.Text = "حذف هزینه";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // label33
            // 
            this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(330, 4);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(110, 14);
            this.label33.TabIndex = 4;
            this.label33.Text = "اطلاعات تکمیلی";
            // 
            // get_extra_factor1
            // 
            this.get_extra_factor1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.get_extra_factor1.Location = new System.Drawing.Point(4, 22);
            this.get_extra_factor1.Name = "get_extra_factor1";
            this.get_extra_factor1.Size = new System.Drawing.Size(436, 148);
            this.get_extra_factor1.TabIndex = 5;
            this.get_extra_factor1.AutoScroll = true;
            // 
            // bayclose
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 650);
            this.Controls.Add(this.uiGroupBox5);
            this.Controls.Add(this.uiGroupBox1);
            this.Controls.Add(this.uiGroupBox4);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.bt_enseraf);
            this.Controls.Add(this.btn_help);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.KeyPreview = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "bayclose";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "بستن فاکتور خرید";
            this.Shown += new System.EventHandler(this.bayclose_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bayclose_KeyDown);
            this.Resize += new System.EventHandler(this.bayclose_Resize);
            this.Load += new System.EventHandler(this.bayclose_Load);
            this.Leave += new System.EventHandler(this.bayclose_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.bayclose_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dg_bay_haz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_chk)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_av_ma)).EndInit();
            this.grbx_av_ma.ResumeLayout(false);
            this.grbx_av_ma.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).EndInit();
            this.uiGroupBox4.ResumeLayout(false);
            this.uiGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox5)).EndInit();
            this.uiGroupBox5.ResumeLayout(false);
            this.uiGroupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
