namespace CYVELIN
{
    partial class a1
    {
        /// <summary>
        /// Creates the sales window's controls. Top: the seven command buttons and the account row;
        /// centre: goods grid (left) and invoice grid with its chart (right), the price rows and totals
        /// below them; bottom: the key hints and the user, clock and memory line. set_size_in_resize
        /// places the rows again on Shown and Resize.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_center = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel_top = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.bt_bazhesab_a1 = new System.Windows.Forms.Button();
            this.bt_bastanhesab_a1 = new System.Windows.Forms.Button();
            this.bt_hesabghabl_a1 = new System.Windows.Forms.Button();
            this.bt_sanadmali_a1 = new System.Windows.Forms.Button();
            this.bt_factorkharid_a1 = new System.Windows.Forms.Button();
            this.bt_changefactor = new System.Windows.Forms.Button();
            this.bt_exit_a1 = new System.Windows.Forms.Button();
            this.lbl_nam = new System.Windows.Forms.Label();
            this.tb_show_nam_cast = new Janus.Windows.GridEX.EditControls.EditBox();
            this.lbl_shhesab = new System.Windows.Forms.Label();
            this.tb_17 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_mand = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.tb_tsh = new System.Windows.Forms.TextBox();
            this.panel_dgajnas = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel_chat = new System.Windows.Forms.Panel();
            this.panel_dgfactor = new System.Windows.Forms.Panel();
            this.panel_down = new System.Windows.Forms.Panel();
            this.bt_ch_anbar = new System.Windows.Forms.Button();
            this.tb_show_search = new System.Windows.Forms.TextBox();
            this.dg_agnasa1 = new Janus.Windows.GridEX.GridEX();
            this.cmb_pricetype = new System.Windows.Forms.ComboBox();
            this.tb_anbar = new System.Windows.Forms.TextBox();
            this.lbl_check = new System.Windows.Forms.Label();
            this.ntb_check = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.tb_count_chk = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label32 = new System.Windows.Forms.Label();
            this.tb_ch = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cmbNetworkComputers = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtSendMessage = new System.Windows.Forms.TextBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.txtRecMessage = new System.Windows.Forms.TextBox();
            this.TxtReciveAlarm = new System.Windows.Forms.TextBox();
            this.panel_dg_factor = new System.Windows.Forms.Panel();
            this.panel_chart = new System.Windows.Forms.Panel();
            this.dg_factora1 = new Janus.Windows.GridEX.GridEX();
            this.label33 = new System.Windows.Forms.Label();
            this.panel_avg = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.chart1 = new Dundas.Charting.WinControl.Chart();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tb_avg_par = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tb_avg_chk = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tb_count_factor = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tb_avg_mab_factor = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tb_rank = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tb_count_notasvie = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tb_dat_tasvie = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_avg_notasv = new Janus.Windows.GridEX.EditControls.EditBox();
            this.panel_down_ghamekol = new System.Windows.Forms.Panel();
            this.panel_down_right = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_gkol = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tb_red_tedad = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tb_red_vahed = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.ntb_red_ghimatgoze = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lbl_pric = new System.Windows.Forms.Label();
            this.tb_tedad = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_vahed = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ntb_ghimatgoze = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label20 = new System.Windows.Forms.Label();
            this.ntb_red_ghimatkol = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.ntb_ghimatkol = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label11 = new System.Windows.Forms.Label();
            this.ntb_red_sumfactormande = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label30 = new System.Windows.Forms.Label();
            this.ntb_avarz = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tb_mabtakhfif = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ntb_f_a = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lbl_sumfactormande = new System.Windows.Forms.Label();
            this.ntb_sumfactormande = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_sumwi = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.lbl_thread = new System.Windows.Forms.Label();
            this.lbl_user = new System.Windows.Forms.TextBox();
            this.tb_clock = new System.Windows.Forms.TextBox();
            this.userControl11 = new DigitalClock.UserControl1();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.tb_progressbar = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.tb_pricestut = new System.Windows.Forms.TextBox();
            this.tb_idanbar = new System.Windows.Forms.TextBox();
            this.tb_search = new System.Windows.Forms.TextBox();
            this.tb_search_factor = new System.Windows.Forms.TextBox();
            this.tb_ns = new System.Windows.Forms.TextBox();
            this.tb_26 = new System.Windows.Forms.TextBox();
            this.tb_23 = new System.Windows.Forms.TextBox();
            this.tb_printhaval = new System.Windows.Forms.TextBox();
            this.tb_sumfactor = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.tb_sumkol = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.propertyGrid = new System.Windows.Forms.PropertyGrid();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer_progress = new System.Windows.Forms.Timer(this.components);
            this.timer_barcod = new System.Windows.Forms.Timer(this.components);
            this.timer_chat = new System.Windows.Forms.Timer(this.components);
            this.timer_refrsh_prices = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panel_center.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_top.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel_dgajnas.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel_chat.SuspendLayout();
            this.panel_dgfactor.SuspendLayout();
            this.panel_down.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_agnasa1)).BeginInit();
            this.panel_dg_factor.SuspendLayout();
            this.panel_chart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_factora1)).BeginInit();
            this.panel_avg.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.panel_down_ghamekol.SuspendLayout();
            this.panel_down_right.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_center
            // 
            this.panel_center.Controls.Add(this.panel_dgajnas);
            this.panel_center.Controls.Add(this.panel4);
            this.panel_center.Controls.Add(this.panel_chat);
            this.panel_center.Controls.Add(this.panel_dgfactor);
            this.panel_center.Controls.Add(this.panel_down);
            this.panel_center.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_center.Location = new System.Drawing.Point(0, 80);
            this.panel_center.Name = "panel_center";
            this.panel_center.Size = new System.Drawing.Size(1000, 572);
            this.panel_center.TabIndex = 0;
            this.panel_center.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbl_nam);
            this.panel1.Controls.Add(this.tb_show_nam_cast);
            this.panel1.Controls.Add(this.lbl_shhesab);
            this.panel1.Controls.Add(this.tb_17);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tb_mand);
            this.panel1.Controls.Add(this.tb_tsh);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 44);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 36);
            this.panel1.TabIndex = 1;
            // 
            // panel_top
            // 
            this.panel_top.Controls.Add(this.bt_bazhesab_a1);
            this.panel_top.Controls.Add(this.bt_bastanhesab_a1);
            this.panel_top.Controls.Add(this.bt_hesabghabl_a1);
            this.panel_top.Controls.Add(this.bt_sanadmali_a1);
            this.panel_top.Controls.Add(this.bt_factorkharid_a1);
            this.panel_top.Controls.Add(this.bt_changefactor);
            this.panel_top.Controls.Add(this.bt_exit_a1);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(1000, 44);
            this.panel_top.TabIndex = 2;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label18);
            this.panel7.Controls.Add(this.label23);
            this.panel7.Controls.Add(this.label24);
            this.panel7.Controls.Add(this.label22);
            this.panel7.Controls.Add(this.label26);
            this.panel7.Controls.Add(this.label19);
            this.panel7.Controls.Add(this.label31);
            this.panel7.Controls.Add(this.label25);
            this.panel7.Controls.Add(this.label21);
            this.panel7.Controls.Add(this.lbl_thread);
            this.panel7.Controls.Add(this.lbl_user);
            this.panel7.Controls.Add(this.tb_clock);
            this.panel7.Controls.Add(this.userControl11);
            this.panel7.Controls.Add(this.progressBar1);
            this.panel7.Controls.Add(this.tb_progressbar);
            this.panel7.Controls.Add(this.button1);
            this.panel7.BackColor = System.Drawing.Color.Gainsboro;
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(0, 652);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1000, 68);
            this.panel7.TabIndex = 3;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.tb_pricestut);
            this.panel6.Controls.Add(this.tb_idanbar);
            this.panel6.Controls.Add(this.tb_search);
            this.panel6.Controls.Add(this.tb_search_factor);
            this.panel6.Controls.Add(this.tb_ns);
            this.panel6.Controls.Add(this.tb_26);
            this.panel6.Controls.Add(this.tb_23);
            this.panel6.Controls.Add(this.tb_printhaval);
            this.panel6.Controls.Add(this.tb_sumfactor);
            this.panel6.Controls.Add(this.tb_sumkol);
            this.panel6.Controls.Add(this.propertyGrid);
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(10, 10);
            this.panel6.TabIndex = 4;
            this.panel6.Visible = false;
            // 
            // bt_bazhesab_a1
            // 
            this.bt_bazhesab_a1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_bazhesab_a1.Location = new System.Drawing.Point(858, 5);
            this.bt_bazhesab_a1.Name = "bt_bazhesab_a1";
            this.bt_bazhesab_a1.Size = new System.Drawing.Size(140, 34);
            this.bt_bazhesab_a1.TabIndex = 0;
            this.bt_bazhesab_a1.Text = "باز کردن حساب F5";
            this.bt_bazhesab_a1.UseVisualStyleBackColor = true;
            this.bt_bazhesab_a1.Click += new System.EventHandler(this.bt_bazhesab_a1_Click);
            this.bt_bazhesab_a1.Enter += new System.EventHandler(this.bt_bazhesab_a1_Enter);
            this.bt_bazhesab_a1.Leave += new System.EventHandler(this.bt_bazhesab_a1_Leave);
            this.bt_bazhesab_a1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_bazhesab_a1_PreviewKeyDown);
            // 
            // bt_bastanhesab_a1
            // 
            this.bt_bastanhesab_a1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_bastanhesab_a1.Location = new System.Drawing.Point(716, 5);
            this.bt_bastanhesab_a1.Name = "bt_bastanhesab_a1";
            this.bt_bastanhesab_a1.Size = new System.Drawing.Size(140, 34);
            this.bt_bastanhesab_a1.TabIndex = 1;
            this.bt_bastanhesab_a1.Text = "بستن فاکتور F6";
            this.bt_bastanhesab_a1.UseVisualStyleBackColor = true;
            this.bt_bastanhesab_a1.Click += new System.EventHandler(this.bt_bastanhesab_a1_Click);
            this.bt_bastanhesab_a1.Enter += new System.EventHandler(this.bt_bastanhesab_a1_Enter);
            this.bt_bastanhesab_a1.Leave += new System.EventHandler(this.bt_bastanhesab_a1_Leave);
            this.bt_bastanhesab_a1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_bastanhesab_a1_PreviewKeyDown);
            // 
            // bt_hesabghabl_a1
            // 
            this.bt_hesabghabl_a1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_hesabghabl_a1.Location = new System.Drawing.Point(574, 5);
            this.bt_hesabghabl_a1.Name = "bt_hesabghabl_a1";
            this.bt_hesabghabl_a1.Size = new System.Drawing.Size(140, 34);
            this.bt_hesabghabl_a1.TabIndex = 2;
            this.bt_hesabghabl_a1.Text = "فاکتورهای قبلی F7";
            this.bt_hesabghabl_a1.UseVisualStyleBackColor = true;
            this.bt_hesabghabl_a1.Click += new System.EventHandler(this.bt_hesabghabl_a1_Click);
            this.bt_hesabghabl_a1.Enter += new System.EventHandler(this.bt_hesabghabl_a1_Enter);
            this.bt_hesabghabl_a1.Leave += new System.EventHandler(this.bt_hesabghabl_a1_Leave);
            this.bt_hesabghabl_a1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_hesabghabl_a1_PreviewKeyDown);
            // 
            // bt_sanadmali_a1
            // 
            this.bt_sanadmali_a1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_sanadmali_a1.Location = new System.Drawing.Point(432, 5);
            this.bt_sanadmali_a1.Name = "bt_sanadmali_a1";
            this.bt_sanadmali_a1.Size = new System.Drawing.Size(140, 34);
            this.bt_sanadmali_a1.TabIndex = 3;
            this.bt_sanadmali_a1.Text = "سند مالی F8";
            this.bt_sanadmali_a1.UseVisualStyleBackColor = true;
            this.bt_sanadmali_a1.Click += new System.EventHandler(this.bt_sanadmali_a1_Click_1);
            this.bt_sanadmali_a1.Enter += new System.EventHandler(this.bt_sanadmali_a1_Enter);
            this.bt_sanadmali_a1.Leave += new System.EventHandler(this.bt_sanadmali_a1_Leave);
            this.bt_sanadmali_a1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_sanadmali_a1_PreviewKeyDown);
            // 
            // bt_factorkharid_a1
            // 
            this.bt_factorkharid_a1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_factorkharid_a1.Location = new System.Drawing.Point(290, 5);
            this.bt_factorkharid_a1.Name = "bt_factorkharid_a1";
            this.bt_factorkharid_a1.Size = new System.Drawing.Size(140, 34);
            this.bt_factorkharid_a1.TabIndex = 4;
            this.bt_factorkharid_a1.Text = "فاکتور خرید F9";
            this.bt_factorkharid_a1.UseVisualStyleBackColor = true;
            this.bt_factorkharid_a1.Click += new System.EventHandler(this.bt_factorkharid_a1_Click);
            this.bt_factorkharid_a1.Enter += new System.EventHandler(this.bt_factorkharid_a1_Enter);
            this.bt_factorkharid_a1.Leave += new System.EventHandler(this.bt_factorkharid_a1_Leave);
            this.bt_factorkharid_a1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_factorkharid_a1_PreviewKeyDown);
            // 
            // bt_changefactor
            // 
            this.bt_changefactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_changefactor.Location = new System.Drawing.Point(148, 5);
            this.bt_changefactor.Name = "bt_changefactor";
            this.bt_changefactor.Size = new System.Drawing.Size(140, 34);
            this.bt_changefactor.TabIndex = 5;
            this.bt_changefactor.Text = "انتقال بین حسابها F4";
            this.bt_changefactor.UseVisualStyleBackColor = true;
            this.bt_changefactor.Click += new System.EventHandler(this.button1_Click);
            this.bt_changefactor.Enter += new System.EventHandler(this.bt_changefactor_Enter);
            this.bt_changefactor.Leave += new System.EventHandler(this.bt_changefactor_Leave);
            this.bt_changefactor.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_changefactor_PreviewKeyDown);
            // 
            // bt_exit_a1
            // 
            this.bt_exit_a1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_exit_a1.Location = new System.Drawing.Point(6, 5);
            this.bt_exit_a1.Name = "bt_exit_a1";
            this.bt_exit_a1.Size = new System.Drawing.Size(140, 34);
            this.bt_exit_a1.TabIndex = 6;
            this.bt_exit_a1.Text = "خروج";
            this.bt_exit_a1.UseVisualStyleBackColor = true;
            this.bt_exit_a1.Click += new System.EventHandler(this.bt_exit_a1_Click);
            this.bt_exit_a1.Enter += new System.EventHandler(this.bt_exit_a1_Enter);
            this.bt_exit_a1.Leave += new System.EventHandler(this.bt_exit_a1_Leave);
            this.bt_exit_a1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_exit_a1_PreviewKeyDown);
            // 
            // lbl_nam
            // 
            this.lbl_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_nam.AutoSize = true;
            this.lbl_nam.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_nam.Location = new System.Drawing.Point(923, 11);
            this.lbl_nam.Name = "lbl_nam";
            this.lbl_nam.Size = new System.Drawing.Size(73, 14);
            this.lbl_nam.TabIndex = 0;
            this.lbl_nam.Text = "نام مشتری";
            // 
            // tb_show_nam_cast
            // 
            this.tb_show_nam_cast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_show_nam_cast.Location = new System.Drawing.Point(669, 7);
            this.tb_show_nam_cast.Name = "tb_show_nam_cast";
            this.tb_show_nam_cast.Size = new System.Drawing.Size(250, 22);
            this.tb_show_nam_cast.TabIndex = 1;
            this.tb_show_nam_cast.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.tb_show_nam_cast.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_show_nam_cast.ButtonClick += new System.EventHandler(this.editBox1_ButtonClick);
            this.tb_show_nam_cast.TextChanged += new System.EventHandler(this.show_nam_cast_TextChanged);
            this.tb_show_nam_cast.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_nam_KeyDown);
            // 
            // lbl_shhesab
            // 
            this.lbl_shhesab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_shhesab.AutoSize = true;
            this.lbl_shhesab.Location = new System.Drawing.Point(585, 11);
            this.lbl_shhesab.Name = "lbl_shhesab";
            this.lbl_shhesab.Size = new System.Drawing.Size(80, 14);
            this.lbl_shhesab.TabIndex = 2;
            this.lbl_shhesab.Text = "شماره حساب";
            // 
            // tb_17
            // 
            this.tb_17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_17.Location = new System.Drawing.Point(491, 7);
            this.tb_17.Name = "tb_17";
            this.tb_17.ReadOnly = true;
            this.tb_17.Size = new System.Drawing.Size(90, 22);
            this.tb_17.TabIndex = 3;
            this.tb_17.TabStop = false;
            this.tb_17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(407, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "مانده حساب";
            // 
            // tb_mand
            // 
            this.tb_mand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_mand.Location = new System.Drawing.Point(253, 7);
            this.tb_mand.Name = "tb_mand";
            this.tb_mand.ReadOnly = true;
            this.tb_mand.Size = new System.Drawing.Size(150, 22);
            this.tb_mand.TabIndex = 5;
            this.tb_mand.TabStop = false;
            this.tb_mand.Text = "0";
            this.tb_mand.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // tb_tsh
            // 
            this.tb_tsh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_tsh.Location = new System.Drawing.Point(209, 7);
            this.tb_tsh.Name = "tb_tsh";
            this.tb_tsh.ReadOnly = true;
            this.tb_tsh.Size = new System.Drawing.Size(40, 22);
            this.tb_tsh.TabIndex = 6;
            this.tb_tsh.TabStop = false;
            // 
            // panel_dgajnas
            // 
            this.panel_dgajnas.Controls.Add(this.bt_ch_anbar);
            this.panel_dgajnas.Controls.Add(this.tb_show_search);
            this.panel_dgajnas.Controls.Add(this.dg_agnasa1);
            this.panel_dgajnas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.panel_dgajnas.Location = new System.Drawing.Point(0, 0);
            this.panel_dgajnas.Name = "panel_dgajnas";
            this.panel_dgajnas.Size = new System.Drawing.Size(510, 338);
            this.panel_dgajnas.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.cmb_pricetype);
            this.panel4.Controls.Add(this.tb_anbar);
            this.panel4.Controls.Add(this.lbl_check);
            this.panel4.Controls.Add(this.ntb_check);
            this.panel4.Controls.Add(this.tb_count_chk);
            this.panel4.Controls.Add(this.label32);
            this.panel4.Controls.Add(this.tb_ch);
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel4.Location = new System.Drawing.Point(0, 338);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(510, 34);
            this.panel4.TabIndex = 1;
            this.panel4.Visible = false;
            // 
            // panel_chat
            // 
            this.panel_chat.Controls.Add(this.label27);
            this.panel_chat.Controls.Add(this.cmbNetworkComputers);
            this.panel_chat.Controls.Add(this.label28);
            this.panel_chat.Controls.Add(this.txtSendMessage);
            this.panel_chat.Controls.Add(this.btnSend);
            this.panel_chat.Controls.Add(this.txtRecMessage);
            this.panel_chat.Controls.Add(this.TxtReciveAlarm);
            this.panel_chat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel_chat.Location = new System.Drawing.Point(0, 372);
            this.panel_chat.Name = "panel_chat";
            this.panel_chat.Size = new System.Drawing.Size(510, 100);
            this.panel_chat.TabIndex = 2;
            // 
            // panel_dgfactor
            // 
            this.panel_dgfactor.Controls.Add(this.panel_dg_factor);
            this.panel_dgfactor.Controls.Add(this.panel_chart);
            this.panel_dgfactor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.panel_dgfactor.Location = new System.Drawing.Point(515, 0);
            this.panel_dgfactor.Name = "panel_dgfactor";
            this.panel_dgfactor.Size = new System.Drawing.Size(480, 472);
            this.panel_dgfactor.TabIndex = 3;
            // 
            // panel_down
            // 
            this.panel_down.Controls.Add(this.panel_down_ghamekol);
            this.panel_down.Controls.Add(this.panel_down_right);
            this.panel_down.Controls.Add(this.panel5);
            this.panel_down.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_down.Location = new System.Drawing.Point(0, 472);
            this.panel_down.Name = "panel_down";
            this.panel_down.Size = new System.Drawing.Size(1000, 100);
            this.panel_down.TabIndex = 4;
            // 
            // bt_ch_anbar
            // 
            this.bt_ch_anbar.Location = new System.Drawing.Point(0, 0);
            this.bt_ch_anbar.Name = "bt_ch_anbar";
            this.bt_ch_anbar.Size = new System.Drawing.Size(96, 24);
            this.bt_ch_anbar.TabIndex = 0;
            this.bt_ch_anbar.TabStop = false;
            this.bt_ch_anbar.Text = "تغییر انبار";
            this.bt_ch_anbar.Visible = false;
            this.bt_ch_anbar.UseVisualStyleBackColor = true;
            this.bt_ch_anbar.Click += new System.EventHandler(this.button2_Click);
            // 
            // tb_show_search
            // 
            this.tb_show_search.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_show_search.BackColor = System.Drawing.Color.Lavender;
            this.tb_show_search.ForeColor = System.Drawing.Color.SeaGreen;
            this.tb_show_search.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_show_search.Location = new System.Drawing.Point(100, 0);
            this.tb_show_search.Name = "tb_show_search";
            this.tb_show_search.ReadOnly = true;
            this.tb_show_search.Size = new System.Drawing.Size(410, 24);
            this.tb_show_search.TabIndex = 1;
            this.tb_show_search.TabStop = false;
            this.tb_show_search.Visible = false;
            this.tb_show_search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // dg_agnasa1
            // 
            this.dg_agnasa1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_agnasa1.Location = new System.Drawing.Point(0, 26);
            this.dg_agnasa1.Name = "dg_agnasa1";
            this.dg_agnasa1.Size = new System.Drawing.Size(510, 312);
            this.dg_agnasa1.TabIndex = 2;
            this.dg_agnasa1.Visible = false;
            this.dg_agnasa1.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_agnasa1.GroupByBoxVisible = false;
            this.dg_agnasa1.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_agnasa1.RecordNavigator = true;
            this.dg_agnasa1.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_agnasa1.GridLineColor = System.Drawing.Color.Tomato;
            this.dg_agnasa1.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_agnasa1.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_agnasa1.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_agnasa1.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_agnasa1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_agnasa1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_agnas_KeyPress);
            this.dg_agnasa1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_agnas_KeyDown);
            this.dg_agnasa1.SelectionChanged += new System.EventHandler(this.dg_agnas_SelectionChanged);
            this.dg_agnasa1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_agnas_MouseClick);
            this.dg_agnasa1.VisibleChanged += new System.EventHandler(this.dg_agnasa1_VisibleChanged);
            // 
            // cmb_pricetype
            // 
            this.cmb_pricetype.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.cmb_pricetype.Location = new System.Drawing.Point(396, 6);
            this.cmb_pricetype.Name = "cmb_pricetype";
            this.cmb_pricetype.Size = new System.Drawing.Size(110, 22);
            this.cmb_pricetype.TabIndex = 0;
            this.cmb_pricetype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_pricetype.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_pricetype_KeyDown);
            this.cmb_pricetype.SelectedValueChanged += new System.EventHandler(this.cmb_pricetype_SelectedValueChanged);
            // 
            // tb_anbar
            // 
            this.tb_anbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_anbar.Location = new System.Drawing.Point(282, 6);
            this.tb_anbar.Name = "tb_anbar";
            this.tb_anbar.ReadOnly = true;
            this.tb_anbar.Size = new System.Drawing.Size(110, 22);
            this.tb_anbar.TabIndex = 1;
            this.tb_anbar.TabStop = false;
            // 
            // lbl_check
            // 
            this.lbl_check.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_check.AutoSize = true;
            this.lbl_check.Location = new System.Drawing.Point(205, 10);
            this.lbl_check.Name = "lbl_check";
            this.lbl_check.Size = new System.Drawing.Size(73, 14);
            this.lbl_check.TabIndex = 2;
            this.lbl_check.Text = "چک برگشتی";
            // 
            // ntb_check
            // 
            this.ntb_check.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.ntb_check.Location = new System.Drawing.Point(121, 6);
            this.ntb_check.Name = "ntb_check";
            this.ntb_check.ReadOnly = true;
            this.ntb_check.Size = new System.Drawing.Size(80, 22);
            this.ntb_check.TabIndex = 3;
            this.ntb_check.TabStop = false;
            this.ntb_check.Text = "0";
            this.ntb_check.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.ntb_check.DoubleClick += new System.EventHandler(this.ntb_check_DoubleClick);
            this.ntb_check.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_check_KeyDown);
            // 
            // tb_count_chk
            // 
            this.tb_count_chk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_count_chk.Location = new System.Drawing.Point(81, 6);
            this.tb_count_chk.Name = "tb_count_chk";
            this.tb_count_chk.ReadOnly = true;
            this.tb_count_chk.Size = new System.Drawing.Size(36, 22);
            this.tb_count_chk.TabIndex = 4;
            this.tb_count_chk.TabStop = false;
            this.tb_count_chk.Text = "0";
            this.tb_count_chk.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label32
            // 
            this.label32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(25, 10);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(52, 14);
            this.label32.TabIndex = 5;
            this.label32.Text = "فاکتور";
            this.label32.Visible = false;
            // 
            // tb_ch
            // 
            this.tb_ch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_ch.Location = new System.Drawing.Point(-29, 6);
            this.tb_ch.Name = "tb_ch";
            this.tb_ch.ReadOnly = true;
            this.tb_ch.Size = new System.Drawing.Size(50, 22);
            this.tb_ch.TabIndex = 6;
            this.tb_ch.TabStop = false;
            this.tb_ch.Visible = false;
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(440, 8);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(66, 14);
            this.label27.TabIndex = 0;
            this.label27.Text = "کامپیوتر";
            // 
            // cmbNetworkComputers
            // 
            this.cmbNetworkComputers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbNetworkComputers.Location = new System.Drawing.Point(266, 4);
            this.cmbNetworkComputers.Name = "cmbNetworkComputers";
            this.cmbNetworkComputers.Size = new System.Drawing.Size(170, 22);
            this.cmbNetworkComputers.TabIndex = 1;
            this.cmbNetworkComputers.SelectedIndexChanged += new System.EventHandler(this.cmbNetworkComputers_SelectedIndexChanged);
            this.cmbNetworkComputers.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbNetworkComputers_KeyDown);
            this.cmbNetworkComputers.Enter += new System.EventHandler(this.cmbNetworkComputers_Enter);
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(224, 8);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(38, 14);
            this.label28.TabIndex = 2;
            this.label28.Text = "پیام";
            // 
            // txtSendMessage
            // 
            this.txtSendMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtSendMessage.Location = new System.Drawing.Point(60, 4);
            this.txtSendMessage.Name = "txtSendMessage";
            this.txtSendMessage.Size = new System.Drawing.Size(160, 22);
            this.txtSendMessage.TabIndex = 3;
            this.txtSendMessage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSendMessage_KeyDown);
            // 
            // btnSend
            // 
            this.btnSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSend.Location = new System.Drawing.Point(-4, 4);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(60, 23);
            this.btnSend.TabIndex = 4;
            this.btnSend.Text = "ارسال";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // txtRecMessage
            // 
            this.txtRecMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtRecMessage.Location = new System.Drawing.Point(110, 30);
            this.txtRecMessage.Name = "txtRecMessage";
            this.txtRecMessage.ReadOnly = true;
            this.txtRecMessage.Size = new System.Drawing.Size(396, 66);
            this.txtRecMessage.TabIndex = 5;
            this.txtRecMessage.TabStop = false;
            this.txtRecMessage.Multiline = true;
            this.txtRecMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // TxtReciveAlarm
            // 
            this.TxtReciveAlarm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtReciveAlarm.ForeColor = System.Drawing.Color.Red;
            this.TxtReciveAlarm.Location = new System.Drawing.Point(4, 30);
            this.TxtReciveAlarm.Name = "TxtReciveAlarm";
            this.TxtReciveAlarm.ReadOnly = true;
            this.TxtReciveAlarm.Size = new System.Drawing.Size(102, 66);
            this.TxtReciveAlarm.TabIndex = 6;
            this.TxtReciveAlarm.TabStop = false;
            this.TxtReciveAlarm.Multiline = true;
            // 
            // panel_dg_factor
            // 
            this.panel_dg_factor.Controls.Add(this.dg_factora1);
            this.panel_dg_factor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_dg_factor.Location = new System.Drawing.Point(0, 0);
            this.panel_dg_factor.Name = "panel_dg_factor";
            this.panel_dg_factor.Size = new System.Drawing.Size(480, 290);
            this.panel_dg_factor.TabIndex = 0;
            // 
            // panel_chart
            // 
            this.panel_chart.Controls.Add(this.label33);
            this.panel_chart.Controls.Add(this.panel_avg);
            this.panel_chart.Controls.Add(this.panel3);
            this.panel_chart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_chart.Location = new System.Drawing.Point(0, 292);
            this.panel_chart.Name = "panel_chart";
            this.panel_chart.Size = new System.Drawing.Size(480, 180);
            this.panel_chart.TabIndex = 1;
            this.panel_chart.Visible = false;
            // 
            // dg_factora1
            // 
            this.dg_factora1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_factora1.Location = new System.Drawing.Point(0, 0);
            this.dg_factora1.Name = "dg_factora1";
            this.dg_factora1.Size = new System.Drawing.Size(480, 290);
            this.dg_factora1.TabIndex = 0;
            this.dg_factora1.Visible = false;
            this.dg_factora1.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_factora1.GroupByBoxVisible = false;
            this.dg_factora1.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_factora1.RecordNavigator = true;
            this.dg_factora1.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_factora1.GridLineColor = System.Drawing.Color.RosyBrown;
            this.dg_factora1.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_factora1.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_factora1.SelectedFormatStyle.BackColor = System.Drawing.Color.PaleGreen;
            this.dg_factora1.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.dg_factora1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_factora1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_factor_KeyDown);
            this.dg_factora1.Enter += new System.EventHandler(this.dg_factor_Enter);
            this.dg_factora1.Leave += new System.EventHandler(this.dg_factor_Leave);
            this.dg_factora1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_factor_MouseClick);
            this.dg_factora1.SelectionChanged += new System.EventHandler(this.dg_factora1_SelectionChanged_1);
            this.dg_factora1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_factora1_KeyPress);
            this.dg_factora1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dg_factora1_KeyUp);
            this.dg_factora1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dg_factora1_MouseDown);
            this.dg_factora1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dg_factora1_MouseMove);
            this.dg_factora1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dg_factora1_MouseUp);
            this.dg_factora1.MouseLeave += new System.EventHandler(this.dg_factora1_MouseLeave);
            this.dg_factora1.ColumnButtonClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_factora1_ColumnButtonClick);
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label33.Dock = System.Windows.Forms.DockStyle.Top;
            this.label33.Location = new System.Drawing.Point(0, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(480, 18);
            this.label33.TabIndex = 0;
            this.label33.Text = "˅";
            this.label33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label33.Click += new System.EventHandler(this.label33_Click);
            // 
            // panel_avg
            // 
            this.panel_avg.Controls.Add(this.uiGroupBox1);
            this.panel_avg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_avg.Location = new System.Drawing.Point(258, 20);
            this.panel_avg.Name = "panel_avg";
            this.panel_avg.Size = new System.Drawing.Size(222, 160);
            this.panel_avg.TabIndex = 1;
            this.panel_avg.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.chart1);
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Location = new System.Drawing.Point(0, 20);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(256, 160);
            this.panel3.TabIndex = 2;
            // 
            // chart1
            // 
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart1.Location = new System.Drawing.Point(0, 0);
            this.chart1.Name = "chart1";
            this.chart1.Size = new System.Drawing.Size(256, 160);
            this.chart1.TabIndex = 0;
            this.chart1.Series.Add(new Dundas.Charting.WinControl.Series());
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label12);
            this.uiGroupBox1.Controls.Add(this.tb_avg_par);
            this.uiGroupBox1.Controls.Add(this.label13);
            this.uiGroupBox1.Controls.Add(this.tb_avg_chk);
            this.uiGroupBox1.Controls.Add(this.label14);
            this.uiGroupBox1.Controls.Add(this.tb_count_factor);
            this.uiGroupBox1.Controls.Add(this.label15);
            this.uiGroupBox1.Controls.Add(this.tb_avg_mab_factor);
            this.uiGroupBox1.Controls.Add(this.label16);
            this.uiGroupBox1.Controls.Add(this.tb_rank);
            this.uiGroupBox1.Controls.Add(this.label17);
            this.uiGroupBox1.Controls.Add(this.tb_count_notasvie);
            this.uiGroupBox1.Controls.Add(this.label29);
            this.uiGroupBox1.Controls.Add(this.tb_dat_tasvie);
            this.uiGroupBox1.Controls.Add(this.tb_avg_notasv);
            this.uiGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(222, 160);
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Text = "سابقه مشتری";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(130, 19);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(85, 14);
            this.label12.TabIndex = 0;
            this.label12.Text = "میانگین پرداخت";
            // 
            // tb_avg_par
            // 
            this.tb_avg_par.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_avg_par.Location = new System.Drawing.Point(6, 16);
            this.tb_avg_par.Name = "tb_avg_par";
            this.tb_avg_par.ReadOnly = true;
            this.tb_avg_par.Size = new System.Drawing.Size(120, 19);
            this.tb_avg_par.TabIndex = 1;
            this.tb_avg_par.TabStop = false;
            this.tb_avg_par.Text = "0";
            this.tb_avg_par.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(130, 39);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(85, 14);
            this.label13.TabIndex = 2;
            this.label13.Text = "میانگین چک";
            // 
            // tb_avg_chk
            // 
            this.tb_avg_chk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_avg_chk.Location = new System.Drawing.Point(6, 36);
            this.tb_avg_chk.Name = "tb_avg_chk";
            this.tb_avg_chk.ReadOnly = true;
            this.tb_avg_chk.Size = new System.Drawing.Size(120, 19);
            this.tb_avg_chk.TabIndex = 3;
            this.tb_avg_chk.TabStop = false;
            this.tb_avg_chk.Text = "0";
            this.tb_avg_chk.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(130, 59);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(85, 14);
            this.label14.TabIndex = 4;
            this.label14.Text = "تعداد فاکتور";
            // 
            // tb_count_factor
            // 
            this.tb_count_factor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_count_factor.Location = new System.Drawing.Point(6, 56);
            this.tb_count_factor.Name = "tb_count_factor";
            this.tb_count_factor.ReadOnly = true;
            this.tb_count_factor.Size = new System.Drawing.Size(120, 19);
            this.tb_count_factor.TabIndex = 5;
            this.tb_count_factor.TabStop = false;
            this.tb_count_factor.Text = "0";
            this.tb_count_factor.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(130, 79);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(85, 14);
            this.label15.TabIndex = 6;
            this.label15.Text = "میانگین فاکتور";
            // 
            // tb_avg_mab_factor
            // 
            this.tb_avg_mab_factor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_avg_mab_factor.Location = new System.Drawing.Point(6, 76);
            this.tb_avg_mab_factor.Name = "tb_avg_mab_factor";
            this.tb_avg_mab_factor.ReadOnly = true;
            this.tb_avg_mab_factor.Size = new System.Drawing.Size(120, 19);
            this.tb_avg_mab_factor.TabIndex = 7;
            this.tb_avg_mab_factor.TabStop = false;
            this.tb_avg_mab_factor.Text = "0";
            this.tb_avg_mab_factor.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(130, 99);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(85, 14);
            this.label16.TabIndex = 8;
            this.label16.Text = "رتبه";
            // 
            // tb_rank
            // 
            this.tb_rank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_rank.Location = new System.Drawing.Point(6, 96);
            this.tb_rank.Name = "tb_rank";
            this.tb_rank.ReadOnly = true;
            this.tb_rank.Size = new System.Drawing.Size(120, 19);
            this.tb_rank.TabIndex = 9;
            this.tb_rank.TabStop = false;
            this.tb_rank.Text = "0";
            this.tb_rank.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(130, 119);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(85, 14);
            this.label17.TabIndex = 10;
            this.label17.Text = "تسویه نشده";
            // 
            // tb_count_notasvie
            // 
            this.tb_count_notasvie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_count_notasvie.Location = new System.Drawing.Point(6, 116);
            this.tb_count_notasvie.Name = "tb_count_notasvie";
            this.tb_count_notasvie.ReadOnly = true;
            this.tb_count_notasvie.Size = new System.Drawing.Size(120, 19);
            this.tb_count_notasvie.TabIndex = 11;
            this.tb_count_notasvie.TabStop = false;
            this.tb_count_notasvie.Text = "0";
            this.tb_count_notasvie.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label29
            // 
            this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(130, 139);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(85, 14);
            this.label29.TabIndex = 12;
            this.label29.Text = "آخرین تسویه";
            // 
            // tb_dat_tasvie
            // 
            this.tb_dat_tasvie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_dat_tasvie.Location = new System.Drawing.Point(6, 136);
            this.tb_dat_tasvie.Name = "tb_dat_tasvie";
            this.tb_dat_tasvie.ReadOnly = true;
            this.tb_dat_tasvie.Size = new System.Drawing.Size(120, 19);
            this.tb_dat_tasvie.TabIndex = 13;
            this.tb_dat_tasvie.TabStop = false;
            this.tb_dat_tasvie.Text = "";
            this.tb_dat_tasvie.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // tb_avg_notasv
            // 
            this.tb_avg_notasv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_avg_notasv.Location = new System.Drawing.Point(6, 156);
            this.tb_avg_notasv.Name = "tb_avg_notasv";
            this.tb_avg_notasv.ReadOnly = true;
            this.tb_avg_notasv.Size = new System.Drawing.Size(120, 19);
            this.tb_avg_notasv.TabIndex = 14;
            this.tb_avg_notasv.TabStop = false;
            this.tb_avg_notasv.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // panel_down_ghamekol
            // 
            this.panel_down_ghamekol.Controls.Add(this.label4);
            this.panel_down_ghamekol.Controls.Add(this.tb_gkol);
            this.panel_down_ghamekol.Controls.Add(this.label9);
            this.panel_down_ghamekol.Controls.Add(this.tb_red_tedad);
            this.panel_down_ghamekol.Controls.Add(this.label8);
            this.panel_down_ghamekol.Controls.Add(this.tb_red_vahed);
            this.panel_down_ghamekol.Controls.Add(this.label7);
            this.panel_down_ghamekol.Controls.Add(this.ntb_red_ghimatgoze);
            this.panel_down_ghamekol.Controls.Add(this.lbl_pric);
            this.panel_down_ghamekol.Controls.Add(this.tb_tedad);
            this.panel_down_ghamekol.Controls.Add(this.label5);
            this.panel_down_ghamekol.Controls.Add(this.tb_vahed);
            this.panel_down_ghamekol.Controls.Add(this.label6);
            this.panel_down_ghamekol.Controls.Add(this.ntb_ghimatgoze);
            this.panel_down_ghamekol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.panel_down_ghamekol.Location = new System.Drawing.Point(0, 0);
            this.panel_down_ghamekol.Name = "panel_down_ghamekol";
            this.panel_down_ghamekol.Size = new System.Drawing.Size(510, 64);
            this.panel_down_ghamekol.TabIndex = 0;
            this.panel_down_ghamekol.Visible = false;
            // 
            // panel_down_right
            // 
            this.panel_down_right.Controls.Add(this.label20);
            this.panel_down_right.Controls.Add(this.ntb_red_ghimatkol);
            this.panel_down_right.Controls.Add(this.ntb_ghimatkol);
            this.panel_down_right.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.panel_down_right.Location = new System.Drawing.Point(515, 0);
            this.panel_down_right.Name = "panel_down_right";
            this.panel_down_right.Size = new System.Drawing.Size(480, 32);
            this.panel_down_right.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label11);
            this.panel5.Controls.Add(this.ntb_red_sumfactormande);
            this.panel5.Controls.Add(this.label30);
            this.panel5.Controls.Add(this.ntb_avarz);
            this.panel5.Controls.Add(this.label10);
            this.panel5.Controls.Add(this.tb_mabtakhfif);
            this.panel5.Controls.Add(this.label3);
            this.panel5.Controls.Add(this.ntb_f_a);
            this.panel5.Controls.Add(this.lbl_sumfactormande);
            this.panel5.Controls.Add(this.ntb_sumfactormande);
            this.panel5.Controls.Add(this.label2);
            this.panel5.Controls.Add(this.tb_sumwi);
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.panel5.Location = new System.Drawing.Point(515, 34);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(480, 64);
            this.panel5.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(475, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "جمع";
            // 
            // tb_gkol
            // 
            this.tb_gkol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_gkol.Location = new System.Drawing.Point(391, 4);
            this.tb_gkol.Name = "tb_gkol";
            this.tb_gkol.ReadOnly = true;
            this.tb_gkol.Size = new System.Drawing.Size(80, 22);
            this.tb_gkol.TabIndex = 1;
            this.tb_gkol.TabStop = false;
            this.tb_gkol.Text = "0";
            this.tb_gkol.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(307, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 14);
            this.label9.TabIndex = 2;
            this.label9.Text = "قیمت کارتن";
            // 
            // tb_red_tedad
            // 
            this.tb_red_tedad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_red_tedad.Location = new System.Drawing.Point(223, 4);
            this.tb_red_tedad.Name = "tb_red_tedad";
            this.tb_red_tedad.Size = new System.Drawing.Size(80, 22);
            this.tb_red_tedad.TabIndex = 3;
            this.tb_red_tedad.Text = "0";
            this.tb_red_tedad.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_red_tedad.Enter += new System.EventHandler(this.tb_red_tedad_Enter);
            this.tb_red_tedad.Leave += new System.EventHandler(this.tb_red_tedad_Leave);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(153, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 14);
            this.label8.TabIndex = 4;
            this.label8.Text = "در کارتن";
            // 
            // tb_red_vahed
            // 
            this.tb_red_vahed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_red_vahed.Location = new System.Drawing.Point(89, 4);
            this.tb_red_vahed.Name = "tb_red_vahed";
            this.tb_red_vahed.Size = new System.Drawing.Size(60, 22);
            this.tb_red_vahed.TabIndex = 5;
            this.tb_red_vahed.Text = "0";
            this.tb_red_vahed.Enter += new System.EventHandler(this.tb_red_vahed_Enter);
            this.tb_red_vahed.Leave += new System.EventHandler(this.tb_red_vahed_Leave);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 14);
            this.label7.TabIndex = 6;
            this.label7.Text = "قیمت فروش";
            // 
            // ntb_red_ghimatgoze
            // 
            this.ntb_red_ghimatgoze.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.ntb_red_ghimatgoze.Location = new System.Drawing.Point(-82, 4);
            this.ntb_red_ghimatgoze.Name = "ntb_red_ghimatgoze";
            this.ntb_red_ghimatgoze.ReadOnly = true;
            this.ntb_red_ghimatgoze.Size = new System.Drawing.Size(90, 22);
            this.ntb_red_ghimatgoze.TabIndex = 7;
            this.ntb_red_ghimatgoze.TabStop = false;
            this.ntb_red_ghimatgoze.Text = "0";
            this.ntb_red_ghimatgoze.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // lbl_pric
            // 
            this.lbl_pric.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_pric.AutoSize = true;
            this.lbl_pric.Location = new System.Drawing.Point(426, 38);
            this.lbl_pric.Name = "lbl_pric";
            this.lbl_pric.Size = new System.Drawing.Size(80, 14);
            this.lbl_pric.TabIndex = 8;
            this.lbl_pric.Text = "قیمت پایه:";
            // 
            // tb_tedad
            // 
            this.tb_tedad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_tedad.Location = new System.Drawing.Point(322, 34);
            this.tb_tedad.Name = "tb_tedad";
            this.tb_tedad.Size = new System.Drawing.Size(100, 22);
            this.tb_tedad.TabIndex = 9;
            this.tb_tedad.Text = "0";
            this.tb_tedad.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_tedad.Enter += new System.EventHandler(this.tb_tedad_Enter);
            this.tb_tedad.Leave += new System.EventHandler(this.tb_tedad_Leave);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(252, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 14);
            this.label5.TabIndex = 10;
            this.label5.Text = "در کارتن";
            // 
            // tb_vahed
            // 
            this.tb_vahed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_vahed.Location = new System.Drawing.Point(168, 34);
            this.tb_vahed.Name = "tb_vahed";
            this.tb_vahed.Size = new System.Drawing.Size(80, 22);
            this.tb_vahed.TabIndex = 11;
            this.tb_vahed.Text = "0";
            this.tb_vahed.Enter += new System.EventHandler(this.tb_vahed_Enter);
            this.tb_vahed.Leave += new System.EventHandler(this.tb_vahed_Leave);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(126, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 14);
            this.label6.TabIndex = 12;
            this.label6.Text = "قیمت";
            // 
            // ntb_ghimatgoze
            // 
            this.ntb_ghimatgoze.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.ntb_ghimatgoze.Location = new System.Drawing.Point(22, 34);
            this.ntb_ghimatgoze.Name = "ntb_ghimatgoze";
            this.ntb_ghimatgoze.ReadOnly = true;
            this.ntb_ghimatgoze.Size = new System.Drawing.Size(100, 22);
            this.ntb_ghimatgoze.TabIndex = 13;
            this.ntb_ghimatgoze.TabStop = false;
            this.ntb_ghimatgoze.Text = "0";
            this.ntb_ghimatgoze.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(403, 8);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(73, 14);
            this.label20.TabIndex = 0;
            this.label20.Text = "قیمت ردیف";
            // 
            // ntb_red_ghimatkol
            // 
            this.ntb_red_ghimatkol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.ntb_red_ghimatkol.Location = new System.Drawing.Point(279, 4);
            this.ntb_red_ghimatkol.Name = "ntb_red_ghimatkol";
            this.ntb_red_ghimatkol.ReadOnly = true;
            this.ntb_red_ghimatkol.Size = new System.Drawing.Size(120, 22);
            this.ntb_red_ghimatkol.TabIndex = 1;
            this.ntb_red_ghimatkol.TabStop = false;
            this.ntb_red_ghimatkol.Text = "0";
            this.ntb_red_ghimatkol.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // ntb_ghimatkol
            // 
            this.ntb_ghimatkol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.ntb_ghimatkol.Location = new System.Drawing.Point(155, 4);
            this.ntb_ghimatkol.Name = "ntb_ghimatkol";
            this.ntb_ghimatkol.ReadOnly = true;
            this.ntb_ghimatkol.Size = new System.Drawing.Size(120, 22);
            this.ntb_ghimatkol.TabIndex = 2;
            this.ntb_ghimatkol.TabStop = false;
            this.ntb_ghimatkol.Text = "0";
            this.ntb_ghimatkol.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(396, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 14);
            this.label11.TabIndex = 0;
            this.label11.Text = "جمع فاکتور";
            // 
            // ntb_red_sumfactormande
            // 
            this.ntb_red_sumfactormande.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.ntb_red_sumfactormande.Location = new System.Drawing.Point(292, 4);
            this.ntb_red_sumfactormande.Name = "ntb_red_sumfactormande";
            this.ntb_red_sumfactormande.ReadOnly = true;
            this.ntb_red_sumfactormande.Size = new System.Drawing.Size(100, 22);
            this.ntb_red_sumfactormande.TabIndex = 1;
            this.ntb_red_sumfactormande.TabStop = false;
            this.ntb_red_sumfactormande.Text = "0";
            this.ntb_red_sumfactormande.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label30
            // 
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(180, 8);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(108, 14);
            this.label30.TabIndex = 2;
            this.label30.Text = "عوارض و مالیات";
            // 
            // ntb_avarz
            // 
            this.ntb_avarz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.ntb_avarz.Location = new System.Drawing.Point(86, 4);
            this.ntb_avarz.Name = "ntb_avarz";
            this.ntb_avarz.ReadOnly = true;
            this.ntb_avarz.Size = new System.Drawing.Size(90, 22);
            this.ntb_avarz.TabIndex = 3;
            this.ntb_avarz.TabStop = false;
            this.ntb_avarz.Text = "0";
            this.ntb_avarz.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(37, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(45, 14);
            this.label10.TabIndex = 4;
            this.label10.Text = "تخفیف";
            // 
            // tb_mabtakhfif
            // 
            this.tb_mabtakhfif.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_mabtakhfif.Location = new System.Drawing.Point(-57, 4);
            this.tb_mabtakhfif.Name = "tb_mabtakhfif";
            this.tb_mabtakhfif.ReadOnly = true;
            this.tb_mabtakhfif.Size = new System.Drawing.Size(90, 22);
            this.tb_mabtakhfif.TabIndex = 5;
            this.tb_mabtakhfif.TabStop = false;
            this.tb_mabtakhfif.Text = "0";
            this.tb_mabtakhfif.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(389, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 14);
            this.label3.TabIndex = 6;
            this.label3.Text = "مبلغ فاکتور";
            // 
            // ntb_f_a
            // 
            this.ntb_f_a.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.ntb_f_a.Location = new System.Drawing.Point(285, 34);
            this.ntb_f_a.Name = "ntb_f_a";
            this.ntb_f_a.ReadOnly = true;
            this.ntb_f_a.Size = new System.Drawing.Size(100, 22);
            this.ntb_f_a.TabIndex = 7;
            this.ntb_f_a.TabStop = false;
            this.ntb_f_a.Text = "0";
            this.ntb_f_a.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // lbl_sumfactormande
            // 
            this.lbl_sumfactormande.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_sumfactormande.AutoSize = true;
            this.lbl_sumfactormande.Location = new System.Drawing.Point(215, 38);
            this.lbl_sumfactormande.Name = "lbl_sumfactormande";
            this.lbl_sumfactormande.Size = new System.Drawing.Size(66, 14);
            this.lbl_sumfactormande.TabIndex = 8;
            this.lbl_sumfactormande.Text = "مانده کل";
            // 
            // ntb_sumfactormande
            // 
            this.ntb_sumfactormande.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.ntb_sumfactormande.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ntb_sumfactormande.Location = new System.Drawing.Point(101, 34);
            this.ntb_sumfactormande.Name = "ntb_sumfactormande";
            this.ntb_sumfactormande.ReadOnly = true;
            this.ntb_sumfactormande.Size = new System.Drawing.Size(110, 22);
            this.ntb_sumfactormande.TabIndex = 9;
            this.ntb_sumfactormande.TabStop = false;
            this.ntb_sumfactormande.Text = "0";
            this.ntb_sumfactormande.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(66, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 14);
            this.label2.TabIndex = 10;
            this.label2.Text = "وزن";
            // 
            // tb_sumwi
            // 
            this.tb_sumwi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_sumwi.Location = new System.Drawing.Point(-8, 34);
            this.tb_sumwi.Name = "tb_sumwi";
            this.tb_sumwi.ReadOnly = true;
            this.tb_sumwi.Size = new System.Drawing.Size(70, 22);
            this.tb_sumwi.TabIndex = 11;
            this.tb_sumwi.TabStop = false;
            this.tb_sumwi.Text = "0";
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(800, 3);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(150, 14);
            this.label18.TabIndex = 0;
            this.label18.Text = "F1: حسابهای باز";
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(600, 3);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(150, 14);
            this.label23.TabIndex = 1;
            this.label23.Text = "F3: پیش فاکتور";
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(400, 3);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(150, 14);
            this.label24.TabIndex = 2;
            this.label24.Text = "F11: تعریف کالا";
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(200, 3);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(150, 14);
            this.label22.TabIndex = 3;
            this.label22.Text = "F12: تعریف شخص";
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(0, 3);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(150, 14);
            this.label26.TabIndex = 4;
            this.label26.Text = "Shift+Esc: تغییر کاربر";
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(800, 22);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(150, 14);
            this.label19.TabIndex = 5;
            this.label19.Text = "Ctrl+F1: سابقه مشتری";
            // 
            // label31
            // 
            this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(600, 22);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(150, 14);
            this.label31.TabIndex = 6;
            this.label31.Text = "Ctrl+F11: اسناد فروش";
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(400, 22);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(150, 14);
            this.label25.TabIndex = 7;
            this.label25.Text = "Ctrl+F12: قیمت موقت";
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(200, 22);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(150, 14);
            this.label21.TabIndex = 8;
            this.label21.Text = "Pause: حذف مرتب سازی";
            // 
            // lbl_thread
            // 
            this.lbl_thread.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_thread.AutoSize = true;
            this.lbl_thread.Location = new System.Drawing.Point(0, 22);
            this.lbl_thread.Name = "lbl_thread";
            this.lbl_thread.Size = new System.Drawing.Size(150, 14);
            this.lbl_thread.TabIndex = 9;
            this.lbl_thread.Text = "";
            // 
            // lbl_user
            // 
            this.lbl_user.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_user.Location = new System.Drawing.Point(800, 42);
            this.lbl_user.Name = "lbl_user";
            this.lbl_user.ReadOnly = true;
            this.lbl_user.Size = new System.Drawing.Size(196, 22);
            this.lbl_user.TabIndex = 10;
            this.lbl_user.TabStop = false;
            this.lbl_user.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbl_user.BackColor = System.Drawing.Color.Gainsboro;
            // 
            // tb_clock
            // 
            this.tb_clock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_clock.Location = new System.Drawing.Point(690, 42);
            this.tb_clock.Name = "tb_clock";
            this.tb_clock.ReadOnly = true;
            this.tb_clock.Size = new System.Drawing.Size(100, 22);
            this.tb_clock.TabIndex = 11;
            this.tb_clock.TabStop = false;
            this.tb_clock.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // userControl11
            // 
            this.userControl11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.userControl11.Location = new System.Drawing.Point(580, 42);
            this.userControl11.Name = "userControl11";
            this.userControl11.Size = new System.Drawing.Size(100, 22);
            this.userControl11.TabIndex = 12;
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.progressBar1.Location = new System.Drawing.Point(360, 44);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(210, 18);
            this.progressBar1.TabIndex = 13;
            // 
            // tb_progressbar
            // 
            this.tb_progressbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_progressbar.Location = new System.Drawing.Point(250, 42);
            this.tb_progressbar.Name = "tb_progressbar";
            this.tb_progressbar.ReadOnly = true;
            this.tb_progressbar.Size = new System.Drawing.Size(100, 22);
            this.tb_progressbar.TabIndex = 14;
            this.tb_progressbar.TabStop = false;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.button1.Location = new System.Drawing.Point(4, 40);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 26);
            this.button1.TabIndex = 15;
            this.button1.TabStop = false;
            this.button1.Text = "راهنما";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_2);
            // 
            // tb_pricestut
            // 
            this.tb_pricestut.Location = new System.Drawing.Point(0, 0);
            this.tb_pricestut.Name = "tb_pricestut";
            this.tb_pricestut.Size = new System.Drawing.Size(10, 20);
            this.tb_pricestut.TabIndex = 0;
            this.tb_pricestut.TabStop = false;
            this.tb_pricestut.Text = "1";
            // 
            // tb_idanbar
            // 
            this.tb_idanbar.Location = new System.Drawing.Point(0, 0);
            this.tb_idanbar.Name = "tb_idanbar";
            this.tb_idanbar.Size = new System.Drawing.Size(10, 20);
            this.tb_idanbar.TabIndex = 1;
            this.tb_idanbar.TabStop = false;
            this.tb_idanbar.Text = "1";
            // 
            // tb_search
            // 
            this.tb_search.Location = new System.Drawing.Point(0, 0);
            this.tb_search.Name = "tb_search";
            this.tb_search.Size = new System.Drawing.Size(10, 20);
            this.tb_search.TabIndex = 2;
            this.tb_search.TabStop = false;
            this.tb_search.Text = "%%";
            // 
            // tb_search_factor
            // 
            this.tb_search_factor.Location = new System.Drawing.Point(0, 0);
            this.tb_search_factor.Name = "tb_search_factor";
            this.tb_search_factor.Size = new System.Drawing.Size(10, 20);
            this.tb_search_factor.TabIndex = 3;
            this.tb_search_factor.TabStop = false;
            this.tb_search_factor.Text = "%%";
            // 
            // tb_ns
            // 
            this.tb_ns.Location = new System.Drawing.Point(0, 0);
            this.tb_ns.Name = "tb_ns";
            this.tb_ns.Size = new System.Drawing.Size(10, 20);
            this.tb_ns.TabIndex = 4;
            this.tb_ns.TabStop = false;
            // 
            // tb_26
            // 
            this.tb_26.Location = new System.Drawing.Point(0, 0);
            this.tb_26.Name = "tb_26";
            this.tb_26.Size = new System.Drawing.Size(10, 20);
            this.tb_26.TabIndex = 5;
            this.tb_26.TabStop = false;
            // 
            // tb_23
            // 
            this.tb_23.Location = new System.Drawing.Point(0, 0);
            this.tb_23.Name = "tb_23";
            this.tb_23.Size = new System.Drawing.Size(10, 20);
            this.tb_23.TabIndex = 6;
            this.tb_23.TabStop = false;
            // 
            // tb_printhaval
            // 
            this.tb_printhaval.Location = new System.Drawing.Point(0, 0);
            this.tb_printhaval.Name = "tb_printhaval";
            this.tb_printhaval.Size = new System.Drawing.Size(10, 20);
            this.tb_printhaval.TabIndex = 7;
            this.tb_printhaval.TabStop = false;
            // 
            // tb_sumfactor
            // 
            this.tb_sumfactor.Location = new System.Drawing.Point(0, 0);
            this.tb_sumfactor.Name = "tb_sumfactor";
            this.tb_sumfactor.Size = new System.Drawing.Size(10, 20);
            this.tb_sumfactor.TabIndex = 8;
            this.tb_sumfactor.TabStop = false;
            this.tb_sumfactor.Text = "0";
            this.tb_sumfactor.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // tb_sumkol
            // 
            this.tb_sumkol.Location = new System.Drawing.Point(0, 0);
            this.tb_sumkol.Name = "tb_sumkol";
            this.tb_sumkol.Size = new System.Drawing.Size(10, 20);
            this.tb_sumkol.TabIndex = 9;
            this.tb_sumkol.TabStop = false;
            this.tb_sumkol.Text = "0";
            this.tb_sumkol.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // propertyGrid
            // 
            this.propertyGrid.Location = new System.Drawing.Point(0, 0);
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.Size = new System.Drawing.Size(10, 10);
            this.propertyGrid.TabIndex = 10;
            this.propertyGrid.TabStop = false;
            // 
            // timer
            // 
            this.timer.Interval = 100;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer_progress
            // 
            this.timer_progress.Interval = 1000;
            this.timer_progress.Tick += new System.EventHandler(this.timer_progress_Tick);
            // 
            // timer_barcod
            // 
            this.timer_barcod.Interval = 300;
            this.timer_barcod.Tick += new System.EventHandler(this.timer_barcod_Tick);
            // 
            // timer_chat
            // 
            this.timer_chat.Interval = 1000;
            this.timer_chat.Tick += new System.EventHandler(this.timer_chat_Tick);
            // 
            // timer_refrsh_prices
            // 
            this.timer_refrsh_prices.Interval = 300;
            this.timer_refrsh_prices.Tick += new System.EventHandler(this.timer_refrsh_prices_Tick);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // a1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 720);
            this.Controls.Add(this.panel_center);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel_top);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel6);
            this.Name = "a1";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "فروش";
            this.Activated += new System.EventHandler(this.a1_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.a1_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.a1_FormClosed);
            this.Load += new System.EventHandler(this.a1_Load);
            this.Shown += new System.EventHandler(this.a1_Shown);
            this.SizeChanged += new System.EventHandler(this.a1_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.a1_KeyDown);
            this.Resize += new System.EventHandler(this.a1_Resize);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel_down_right.ResumeLayout(false);
            this.panel_down_right.PerformLayout();
            this.panel_down_ghamekol.ResumeLayout(false);
            this.panel_down_ghamekol.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel_avg.ResumeLayout(false);
            this.panel_avg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_factora1)).EndInit();
            this.panel_chart.ResumeLayout(false);
            this.panel_chart.PerformLayout();
            this.panel_dg_factor.ResumeLayout(false);
            this.panel_dg_factor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_agnasa1)).EndInit();
            this.panel_down.ResumeLayout(false);
            this.panel_down.PerformLayout();
            this.panel_dgfactor.ResumeLayout(false);
            this.panel_dgfactor.PerformLayout();
            this.panel_chat.ResumeLayout(false);
            this.panel_chat.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel_dgajnas.ResumeLayout(false);
            this.panel_dgajnas.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel_top.ResumeLayout(false);
            this.panel_top.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_center.ResumeLayout(false);
            this.panel_center.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
