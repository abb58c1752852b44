namespace CYVELIN {
    using System;
    
    
    public partial class frmsettle_output : System.Windows.Forms.Form {
        
        /// <summary>
        ///    Required method for Windows Form Designer support.
        ///    Do not modify the contents of this method with the
        ///    code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_naghdsettle_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmsettle_output));
            Janus.Windows.GridEX.GridEXLayout dg_kartsettle_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_ezafe_factor_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_takhfifsettle_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_chksettle_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_settlesanad_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_deltakh_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_delezafefactor_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_delkart_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_delchk_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_delnaghd_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_report_tasvie_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.tbc_settleoutput = new System.Windows.Forms.TabControl();
            this.tbp_sabt = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.tb_idmoshtari = new System.Windows.Forms.TextBox();
            this.tb_outputnum = new System.Windows.Forms.TextBox();
            this.tb_date_sanad = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmb_moshtari = new System.Windows.Forms.ComboBox();
            this.lb_moshtari = new System.Windows.Forms.Label();
            this.lb_outputnum = new System.Windows.Forms.Label();
            this.tb_sanad_num = new System.Windows.Forms.TextBox();
            this.lb_sanad_num = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.gbx_naghd = new System.Windows.Forms.GroupBox();
            this.tb_mablagh_naghd = new System.Windows.Forms.TextBox();
            this.cmb_factornum_naghd = new System.Windows.Forms.ComboBox();
            this.cmb_sandogh = new System.Windows.Forms.ComboBox();
            this.lb_sandogh = new System.Windows.Forms.Label();
            this.btn_sabt_naghd = new System.Windows.Forms.Button();
            this.tb_rec_naghd_nam = new System.Windows.Forms.TextBox();
            this.lb_rec_naghd_nam = new System.Windows.Forms.Label();
            this.lb_mablagh_naghd = new System.Windows.Forms.Label();
            this.lb_factornum = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.tb_dat_pos = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_mab_kart = new System.Windows.Forms.TextBox();
            this.btn_sabt_kart = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.cmb_factornum_kart = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tb_shresidbank = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cmb_bank_kart = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.gbx_sabtcheck = new System.Windows.Forms.GroupBox();
            this.cmb_banknam = new System.Windows.Forms.ComboBox();
            this.cmb_factornum_chk = new System.Windows.Forms.ComboBox();
            this.tb_idchk = new System.Windows.Forms.TextBox();
            this.tb_mablagh_chk = new System.Windows.Forms.TextBox();
            this.lb_factornum_chk = new System.Windows.Forms.Label();
            this.btn_sabt_chk = new System.Windows.Forms.Button();
            this.lb_banknam = new System.Windows.Forms.Label();
            this.lb_mablagh_chk = new System.Windows.Forms.Label();
            this.tb_jari_chk = new System.Windows.Forms.TextBox();
            this.lb_jari_chk = new System.Windows.Forms.Label();
            this.tb_date_sarr_chk = new System.Windows.Forms.TextBox();
            this.lb_date_sarresidchk = new System.Windows.Forms.Label();
            this.tb_date_rec_chk = new System.Windows.Forms.TextBox();
            this.lb_date_rec = new System.Windows.Forms.Label();
            this.tb_checknum = new System.Windows.Forms.TextBox();
            this.lb_checknum = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tb_vaziyat = new System.Windows.Forms.GroupBox();
            this.tb_takhfif_factor = new System.Windows.Forms.TextBox();
            this.cmb_factornum_takh = new System.Windows.Forms.ComboBox();
            this.btn_sabt_takh = new System.Windows.Forms.Button();
            this.tb_sharh_takh = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lb_takhfif_factor = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tb_ezafefactor = new System.Windows.Forms.TextBox();
            this.cmb_factornum_ezafe = new System.Windows.Forms.ComboBox();
            this.btn_sabt_ezafe = new System.Windows.Forms.Button();
            this.tb_sharh_ezafe = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.tb_behorouf = new Janus.Windows.GridEX.EditControls.EditBox();
            this.btn_exit = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.summar = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.tb_vazeeat = new System.Windows.Forms.TextBox();
            this.mandf = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label26 = new System.Windows.Forms.Label();
            this.tb_mande = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.sumfactor = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label25 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tb_sum_ezafe = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tb_sum_takhfif = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_sumkart = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label23 = new System.Windows.Forms.Label();
            this.tb_sumnaghd = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.tb_chk_count = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lbl_sumnaghd = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tb_sumchk = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lbl_sumchk = new System.Windows.Forms.Label();
            this.numericEditBox1 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.tb_idkart = new System.Windows.Forms.TextBox();
            this.tb_idezafe = new System.Windows.Forms.TextBox();
            this.tb_paytype = new System.Windows.Forms.TextBox();
            this.tb_idnaghd = new System.Windows.Forms.TextBox();
            this.tb_visitor = new System.Windows.Forms.TextBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.cmb_l6 = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmb_l5 = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.lb_city_naghd = new System.Windows.Forms.Label();
            this.lb_ezafe_factor = new System.Windows.Forms.Label();
            this.tb_idm = new System.Windows.Forms.TextBox();
            this.tb_item = new System.Windows.Forms.TextBox();
            this.tb_idtakh = new System.Windows.Forms.TextBox();
            this.tbp_sabt_koli = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.gbx_grid_naghd = new System.Windows.Forms.GroupBox();
            this.dg_naghdsettle = new Janus.Windows.GridEX.GridEX();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.dg_kartsettle = new Janus.Windows.GridEX.GridEX();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dg_ezafe_factor = new Janus.Windows.GridEX.GridEX();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dg_takhfifsettle = new Janus.Windows.GridEX.GridEX();
            this.gbx_grid_chk = new System.Windows.Forms.GroupBox();
            this.dg_chksettle = new Janus.Windows.GridEX.GridEX();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tb_sumtakh_dg = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.tb_sumkart_dg = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.tb_sumezafe_dg = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.tb_sumnaghd_dg = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.tb_sumchk_dg = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.tb_chk_countdg = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.button2 = new System.Windows.Forms.Button();
            this.btn_del_kart = new System.Windows.Forms.Button();
            this.tb_sumtakh_dg1 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.btn_delezafefactor = new System.Windows.Forms.Button();
            this.bt_print = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.btn_del_naghd = new System.Windows.Forms.Button();
            this.btn_del_chk = new System.Windows.Forms.Button();
            this.btn_sbtkoli = new System.Windows.Forms.Button();
            this.pnl_sabtkoli = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.tb_vosulnamp = new System.Windows.Forms.TextBox();
            this.lb_vosulnam = new System.Windows.Forms.Label();
            this.tb_idvosulperson = new System.Windows.Forms.TextBox();
            this.lb_idvosulp = new System.Windows.Forms.Label();
            this.tb_date_vosul = new System.Windows.Forms.TextBox();
            this.lb_date_vosul = new System.Windows.Forms.Label();
            this.tb_sanadnum_output = new System.Windows.Forms.TextBox();
            this.lb_sanad_output_num = new System.Windows.Forms.Label();
            this.tb_date_out = new System.Windows.Forms.TextBox();
            this.lb_dateout = new System.Windows.Forms.Label();
            this.tb_outputnum_search = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dg_settlesanad = new Janus.Windows.GridEX.GridEX();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.dg_deltakh = new Janus.Windows.GridEX.GridEX();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.dg_delezafefactor = new Janus.Windows.GridEX.GridEX();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.dg_delkart = new Janus.Windows.GridEX.GridEX();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.dg_delchk = new Janus.Windows.GridEX.GridEX();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dg_delnaghd = new Janus.Windows.GridEX.GridEX();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dg_report_tasvie = new Janus.Windows.GridEX.GridEX();
            this.numericEditBox2 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label28 = new System.Windows.Forms.Label();
            this.numericEditBox3 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label29 = new System.Windows.Forms.Label();
            this.numericEditBox4 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label30 = new System.Windows.Forms.Label();
            this.numericEditBox5 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox6 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.numericEditBox7 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label33 = new System.Windows.Forms.Label();
            this.tbc_settleoutput.SuspendLayout();
            this.tbp_sabt.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.gbx_naghd.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.gbx_sabtcheck.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tb_vaziyat.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tbp_sabt_koli.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.gbx_grid_naghd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_naghdsettle)).BeginInit();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kartsettle)).BeginInit();
            this.tableLayoutPanel6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_ezafe_factor)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_takhfifsettle)).BeginInit();
            this.gbx_grid_chk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_chksettle)).BeginInit();
            this.panel4.SuspendLayout();
            this.pnl_sabtkoli.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_settlesanad)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_deltakh)).BeginInit();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_delezafefactor)).BeginInit();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_delkart)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_delchk)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_delnaghd)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_report_tasvie)).BeginInit();
            this.SuspendLayout();
            // 
            // tbc_settleoutput
            // 
            this.tbc_settleoutput.Controls.Add(this.tbp_sabt);
            this.tbc_settleoutput.Controls.Add(this.tbp_sabt_koli);
            this.tbc_settleoutput.Controls.Add(this.tabPage1);
            this.tbc_settleoutput.Controls.Add(this.tabPage2);
            this.tbc_settleoutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbc_settleoutput.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbc_settleoutput.Location = new System.Drawing.Point(0, 0);
            this.tbc_settleoutput.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbc_settleoutput.Name = "tbc_settleoutput";
            this.tbc_settleoutput.SelectedIndex = 0;
            this.tbc_settleoutput.Size = new System.Drawing.Size(909, 562);
            this.tbc_settleoutput.TabIndex = 0;
            this.tbc_settleoutput.SelectedIndexChanged += new System.EventHandler(this.tbc_settleoutput_SelectedIndexChanged);
            // 
            // tbp_sabt
            // 
            this.tbp_sabt.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbp_sabt.Controls.Add(this.tableLayoutPanel1);
            this.tbp_sabt.Controls.Add(this.panel3);
            this.tbp_sabt.Controls.Add(this.panel1);
            this.tbp_sabt.Controls.Add(this.numericEditBox1);
            this.tbp_sabt.Controls.Add(this.tb_idkart);
            this.tbp_sabt.Controls.Add(this.tb_idezafe);
            this.tbp_sabt.Controls.Add(this.tb_paytype);
            this.tbp_sabt.Controls.Add(this.tb_idnaghd);
            this.tbp_sabt.Controls.Add(this.tb_visitor);
            this.tbp_sabt.Controls.Add(this.panel6);
            this.tbp_sabt.Controls.Add(this.lb_city_naghd);
            this.tbp_sabt.Controls.Add(this.lb_ezafe_factor);
            this.tbp_sabt.Controls.Add(this.tb_idm);
            this.tbp_sabt.Controls.Add(this.tb_item);
            this.tbp_sabt.Controls.Add(this.tb_idtakh);
            this.tbp_sabt.Location = new System.Drawing.Point(4, 25);
            this.tbp_sabt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbp_sabt.Name = "tbp_sabt";
            this.tbp_sabt.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbp_sabt.Size = new System.Drawing.Size(901, 533);
            this.tbp_sabt.TabIndex = 0;
            this.tbp_sabt.Text = "ثبت تسويه خروجي";
            this.tbp_sabt.Click += new System.EventHandler(this.tbp_sabt_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.gbx_sabtcheck, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel7, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.btn_exit, 0, 5);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(149, 4);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(749, 525);
            this.tableLayoutPanel1.TabIndex = 52;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.tb_idmoshtari);
            this.panel2.Controls.Add(this.tb_outputnum);
            this.panel2.Controls.Add(this.tb_date_sanad);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.cmb_moshtari);
            this.panel2.Controls.Add(this.lb_moshtari);
            this.panel2.Controls.Add(this.lb_outputnum);
            this.panel2.Controls.Add(this.tb_sanad_num);
            this.panel2.Controls.Add(this.lb_sanad_num);
            this.panel2.Location = new System.Drawing.Point(3, 4);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(743, 42);
            this.panel2.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(376, 13);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(21, 16);
            this.label10.TabIndex = 21;
            this.label10.Text = "کد";
            // 
            // tb_idmoshtari
            // 
            this.tb_idmoshtari.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_idmoshtari.Enabled = false;
            this.tb_idmoshtari.ForeColor = System.Drawing.Color.DodgerBlue;
            this.tb_idmoshtari.Location = new System.Drawing.Point(309, 10);
            this.tb_idmoshtari.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_idmoshtari.Name = "tb_idmoshtari";
            this.tb_idmoshtari.Size = new System.Drawing.Size(62, 23);
            this.tb_idmoshtari.TabIndex = 18;
            this.tb_idmoshtari.TabStop = false;
            this.tb_idmoshtari.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_idmoshtari.TextChanged += new System.EventHandler(this.tb_idmoshtari_TextChanged);
            this.tb_idmoshtari.Enter += new System.EventHandler(this.tb_outputnum_Enter);
            this.tb_idmoshtari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_outputnum_KeyDown);
            this.tb_idmoshtari.Leave += new System.EventHandler(this.tb_outputnum_Leave_1);
            // 
            // tb_outputnum
            // 
            this.tb_outputnum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_outputnum.Location = new System.Drawing.Point(631, 10);
            this.tb_outputnum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_outputnum.Name = "tb_outputnum";
            this.tb_outputnum.Size = new System.Drawing.Size(48, 23);
            this.tb_outputnum.TabIndex = 0;
            this.tb_outputnum.TextChanged += new System.EventHandler(this.tb_outputnum_TextChanged);
            this.tb_outputnum.Enter += new System.EventHandler(this.tb_outputnum_Enter);
            this.tb_outputnum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_outputnum_KeyDown);
            this.tb_outputnum.Leave += new System.EventHandler(this.tb_outputnum_Leave_1);
            // 
            // tb_date_sanad
            // 
            this.tb_date_sanad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_date_sanad.Location = new System.Drawing.Point(163, 10);
            this.tb_date_sanad.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_date_sanad.Name = "tb_date_sanad";
            this.tb_date_sanad.Size = new System.Drawing.Size(78, 23);
            this.tb_date_sanad.TabIndex = 2;
            this.tb_date_sanad.Enter += new System.EventHandler(this.tb_outputnum_Enter);
            this.tb_date_sanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_outputnum_KeyDown);
            this.tb_date_sanad.Leave += new System.EventHandler(this.tb_outputnum_Leave_1);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(244, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 16);
            this.label4.TabIndex = 17;
            this.label4.Text = "تاریخ ثبت";
            // 
            // cmb_moshtari
            // 
            this.cmb_moshtari.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_moshtari.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmb_moshtari.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_moshtari.FormattingEnabled = true;
            this.cmb_moshtari.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cmb_moshtari.Location = new System.Drawing.Point(402, 9);
            this.cmb_moshtari.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmb_moshtari.Name = "cmb_moshtari";
            this.cmb_moshtari.Size = new System.Drawing.Size(158, 24);
            this.cmb_moshtari.TabIndex = 1;
            this.cmb_moshtari.SelectionChangeCommitted += new System.EventHandler(this.cmb_moshtari_SelectionChangeCommitted);
            this.cmb_moshtari.Enter += new System.EventHandler(this.tb_outputnum_Enter);
            this.cmb_moshtari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_outputnum_KeyDown);
            this.cmb_moshtari.Leave += new System.EventHandler(this.tb_outputnum_Leave_1);
            // 
            // lb_moshtari
            // 
            this.lb_moshtari.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_moshtari.AutoSize = true;
            this.lb_moshtari.Location = new System.Drawing.Point(566, 13);
            this.lb_moshtari.Name = "lb_moshtari";
            this.lb_moshtari.Size = new System.Drawing.Size(61, 16);
            this.lb_moshtari.TabIndex = 6;
            this.lb_moshtari.Text = "نام خريدار";
            // 
            // lb_outputnum
            // 
            this.lb_outputnum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_outputnum.AutoSize = true;
            this.lb_outputnum.Location = new System.Drawing.Point(688, 13);
            this.lb_outputnum.Name = "lb_outputnum";
            this.lb_outputnum.Size = new System.Drawing.Size(49, 16);
            this.lb_outputnum.TabIndex = 4;
            this.lb_outputnum.Text = "خروجی";
            // 
            // tb_sanad_num
            // 
            this.tb_sanad_num.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sanad_num.Enabled = false;
            this.tb_sanad_num.Location = new System.Drawing.Point(40, 10);
            this.tb_sanad_num.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_sanad_num.Name = "tb_sanad_num";
            this.tb_sanad_num.Size = new System.Drawing.Size(45, 23);
            this.tb_sanad_num.TabIndex = 11;
            this.tb_sanad_num.TabStop = false;
            this.tb_sanad_num.Enter += new System.EventHandler(this.tb_outputnum_Enter);
            this.tb_sanad_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_outputnum_KeyDown);
            this.tb_sanad_num.Leave += new System.EventHandler(this.tb_outputnum_Leave_1);
            // 
            // lb_sanad_num
            // 
            this.lb_sanad_num.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_sanad_num.AutoSize = true;
            this.lb_sanad_num.Location = new System.Drawing.Point(91, 13);
            this.lb_sanad_num.Name = "lb_sanad_num";
            this.lb_sanad_num.Size = new System.Drawing.Size(69, 16);
            this.lb_sanad_num.TabIndex = 16;
            this.lb_sanad_num.Text = "شماره ثبت";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.gbx_naghd, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupBox10, 1, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 208);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(749, 138);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // gbx_naghd
            // 
            this.gbx_naghd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_naghd.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gbx_naghd.Controls.Add(this.tb_mablagh_naghd);
            this.gbx_naghd.Controls.Add(this.cmb_factornum_naghd);
            this.gbx_naghd.Controls.Add(this.cmb_sandogh);
            this.gbx_naghd.Controls.Add(this.lb_sandogh);
            this.gbx_naghd.Controls.Add(this.btn_sabt_naghd);
            this.gbx_naghd.Controls.Add(this.tb_rec_naghd_nam);
            this.gbx_naghd.Controls.Add(this.lb_rec_naghd_nam);
            this.gbx_naghd.Controls.Add(this.lb_mablagh_naghd);
            this.gbx_naghd.Controls.Add(this.lb_factornum);
            this.gbx_naghd.ForeColor = System.Drawing.Color.Maroon;
            this.gbx_naghd.Location = new System.Drawing.Point(378, 4);
            this.gbx_naghd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_naghd.Name = "gbx_naghd";
            this.gbx_naghd.Size = new System.Drawing.Size(368, 130);
            this.gbx_naghd.TabIndex = 3;
            this.gbx_naghd.TabStop = false;
            this.gbx_naghd.Text = "ثبت پرداخت نقد";
            this.gbx_naghd.Enter += new System.EventHandler(this.gbx_naghd_Enter);
            // 
            // tb_mablagh_naghd
            // 
            this.tb_mablagh_naghd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_mablagh_naghd.Location = new System.Drawing.Point(9, 22);
            this.tb_mablagh_naghd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_mablagh_naghd.MaxLength = 15;
            this.tb_mablagh_naghd.Name = "tb_mablagh_naghd";
            this.tb_mablagh_naghd.Size = new System.Drawing.Size(104, 23);
            this.tb_mablagh_naghd.TabIndex = 4;
            this.tb_mablagh_naghd.Text = "0";
            this.tb_mablagh_naghd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_mablagh_naghd.TextChanged += new System.EventHandler(this.tb_mablagh_naghd_TextChanged);
            this.tb_mablagh_naghd.Enter += new System.EventHandler(this.tb_outputnum_Enter);
            this.tb_mablagh_naghd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_outputnum_KeyDown);
            this.tb_mablagh_naghd.Leave += new System.EventHandler(this.tb_outputnum_Leave_1);
            // 
            // cmb_factornum_naghd
            // 
            this.cmb_factornum_naghd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_factornum_naghd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmb_factornum_naghd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_factornum_naghd.FormattingEnabled = true;
            this.cmb_factornum_naghd.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cmb_factornum_naghd.Location = new System.Drawing.Point(192, 21);
            this.cmb_factornum_naghd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmb_factornum_naghd.Name = "cmb_factornum_naghd";
            this.cmb_factornum_naghd.Size = new System.Drawing.Size(90, 24);
            this.cmb_factornum_naghd.TabIndex = 0;
            this.cmb_factornum_naghd.Enter += new System.EventHandler(this.tb_outputnum_Enter);
            this.cmb_factornum_naghd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_outputnum_KeyDown);
            this.cmb_factornum_naghd.Leave += new System.EventHandler(this.tb_outputnum_Leave_1);
            // 
            // cmb_sandogh
            // 
            this.cmb_sandogh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_sandogh.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmb_sandogh.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_sandogh.FormattingEnabled = true;
            this.cmb_sandogh.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cmb_sandogh.Location = new System.Drawing.Point(9, 56);
            this.cmb_sandogh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmb_sandogh.Name = "cmb_sandogh";
            this.cmb_sandogh.Size = new System.Drawing.Size(104, 24);
            this.cmb_sandogh.TabIndex = 5;
            this.cmb_sandogh.Enter += new System.EventHandler(this.tb_outputnum_Enter);
            this.cmb_sandogh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_outputnum_KeyDown);
            this.cmb_sandogh.Leave += new System.EventHandler(this.tb_outputnum_Leave_1);
            // 
            // lb_sandogh
            // 
            this.lb_sandogh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_sandogh.AutoSize = true;
            this.lb_sandogh.Location = new System.Drawing.Point(123, 60);
            this.lb_sandogh.Name = "lb_sandogh";
            this.lb_sandogh.Size = new System.Drawing.Size(51, 16);
            this.lb_sandogh.TabIndex = 27;
            this.lb_sandogh.Text = "صندوق:";
            // 
            // btn_sabt_naghd
            // 
            this.btn_sabt_naghd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sabt_naghd.Location = new System.Drawing.Point(101, 93);
            this.btn_sabt_naghd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_sabt_naghd.Name = "btn_sabt_naghd";
            this.btn_sabt_naghd.Size = new System.Drawing.Size(85, 30);
            this.btn_sabt_naghd.TabIndex = 6;
            this.btn_sabt_naghd.Text = "ثبت نقد";
            this.btn_sabt_naghd.UseVisualStyleBackColor = true;
            this.btn_sabt_naghd.Click += new System.EventHandler(this.btn_sabt_naghd_Click);
            // 
            // tb_rec_naghd_nam
            // 
            this.tb_rec_naghd_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_rec_naghd_nam.Location = new System.Drawing.Point(180, 57);
            this.tb_rec_naghd_nam.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_rec_naghd_nam.Name = "tb_rec_naghd_nam";
            this.tb_rec_naghd_nam.Size = new System.Drawing.Size(104, 23);
            this.tb_rec_naghd_nam.TabIndex = 2;
            this.tb_rec_naghd_nam.Enter += new System.EventHandler(this.tb_outputnum_Enter);
            this.tb_rec_naghd_nam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_outputnum_KeyDown);
            this.tb_rec_naghd_nam.Leave += new System.EventHandler(this.tb_outputnum_Leave_1);
            // 
            // lb_rec_naghd_nam
            // 
            this.lb_rec_naghd_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_rec_naghd_nam.AutoSize = true;
            this.lb_rec_naghd_nam.Location = new System.Drawing.Point(312, 60);
            this.lb_rec_naghd_nam.Name = "lb_rec_naghd_nam";
            this.lb_rec_naghd_nam.Size = new System.Drawing.Size(50, 16);
            this.lb_rec_naghd_nam.TabIndex = 12;
            this.lb_rec_naghd_nam.Text = "یاداشت";
            // 
            // lb_mablagh_naghd
            // 
            this.lb_mablagh_naghd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_mablagh_naghd.AutoSize = true;
            this.lb_mablagh_naghd.Location = new System.Drawing.Point(119, 25);
            this.lb_mablagh_naghd.Name = "lb_mablagh_naghd";
            this.lb_mablagh_naghd.Size = new System.Drawing.Size(55, 16);
            this.lb_mablagh_naghd.TabIndex = 6;
            this.lb_mablagh_naghd.Text = "مبلغ نقد";
            // 
            // lb_factornum
            // 
            this.lb_factornum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_factornum.AutoSize = true;
            this.lb_factornum.Location = new System.Drawing.Point(293, 25);
            this.lb_factornum.Name = "lb_factornum";
            this.lb_factornum.Size = new System.Drawing.Size(69, 16);
            this.lb_factornum.TabIndex = 0;
            this.lb_factornum.Text = "شماره ثبت";
            this.lb_factornum.Click += new System.EventHandler(this.label1_Click_1);
            // 
            // groupBox10
            // 
            this.groupBox10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox10.Controls.Add(this.tb_dat_pos);
            this.groupBox10.Controls.Add(this.label3);
            this.groupBox10.Controls.Add(this.tb_mab_kart);
            this.groupBox10.Controls.Add(this.btn_sabt_kart);
            this.groupBox10.Controls.Add(this.label19);
            this.groupBox10.Controls.Add(this.cmb_factornum_kart);
            this.groupBox10.Controls.Add(this.label18);
            this.groupBox10.Controls.Add(this.tb_shresidbank);
            this.groupBox10.Controls.Add(this.label27);
            this.groupBox10.Controls.Add(this.cmb_bank_kart);
            this.groupBox10.Controls.Add(this.label17);
            this.groupBox10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.groupBox10.Location = new System.Drawing.Point(3, 4);
            this.groupBox10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(369, 130);
            this.groupBox10.TabIndex = 4;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "ثبت پرداخت با کارت خوان";
            // 
            // tb_dat_pos
            // 
            this.tb_dat_pos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_dat_pos.Location = new System.Drawing.Point(6, 55);
            this.tb_dat_pos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_dat_pos.Name = "tb_dat_pos";
            this.tb_dat_pos.Size = new System.Drawing.Size(98, 23);
            this.tb_dat_pos.TabIndex = 4;
            this.tb_dat_pos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_dat_pos.Enter += new System.EventHandler(this.tb_outputnum_Enter);
            this.tb_dat_pos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_outputnum_KeyDown);
            this.tb_dat_pos.Leave += new System.EventHandler(this.tb_outputnum_Leave_1);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(110, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 13);
            this.label3.TabIndex = 243;
            this.label3.Text = "تاریخ:";
            // 
            // tb_mab_kart
            // 
            this.tb_mab_kart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_mab_kart.Location = new System.Drawing.Point(158, 55);
            this.tb_mab_kart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_mab_kart.MaxLength = 15;
            this.tb_mab_kart.Name = "tb_mab_kart";
            this.tb_mab_kart.Size = new System.Drawing.Size(111, 23);
            this.tb_mab_kart.TabIndex = 1;
            this.tb_mab_kart.Text = "0";
            this.tb_mab_kart.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_mab_kart.TextChanged += new System.EventHandler(this.tb_mab_kart_TextChanged);
            this.tb_mab_kart.Enter += new System.EventHandler(this.tb_outputnum_Enter);
            this.tb_mab_kart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_outputnum_KeyDown);
            this.tb_mab_kart.Leave += new System.EventHandler(this.tb_outputnum_Leave_1);
            // 
            // btn_sabt_kart
            // 
            this.btn_sabt_kart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sabt_kart.Location = new System.Drawing.Point(6, 96);
            this.btn_sabt_kart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_sabt_kart.Name = "btn_sabt_kart";
            this.btn_sabt_kart.Size = new System.Drawing.Size(90, 30);
            this.btn_sabt_kart.TabIndex = 5;
            this.btn_sabt_kart.Text = "ثبت ";
            this.btn_sabt_kart.UseVisualStyleBackColor = true;
            this.btn_sabt_kart.Click += new System.EventHandler(this.btn_sabt_kart_Click);
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(300, 58);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(63, 16);
            this.label19.TabIndex = 29;
            this.label19.Text = "مبلغ کارت";
            // 
            // cmb_factornum_kart
            // 
            this.cmb_factornum_kart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_factornum_kart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmb_factornum_kart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_factornum_kart.FormattingEnabled = true;
            this.cmb_factornum_kart.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cmb_factornum_kart.Location = new System.Drawing.Point(158, 22);
            this.cmb_factornum_kart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmb_factornum_kart.Name = "cmb_factornum_kart";
            this.cmb_factornum_kart.Size = new System.Drawing.Size(111, 24);
            this.cmb_factornum_kart.TabIndex = 0;
            this.cmb_factornum_kart.Enter += new System.EventHandler(this.tb_outputnum_Enter);
            this.cmb_factornum_kart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_outputnum_KeyDown);
            this.cmb_factornum_kart.Leave += new System.EventHandler(this.tb_outputnum_Leave_1);
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(294, 26);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(69, 16);
            this.label18.TabIndex = 28;
            this.label18.Text = "شماره ثبت";
            // 
            // tb_shresidbank
            // 
            this.tb_shresidbank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_shresidbank.Location = new System.Drawing.Point(6, 23);
            this.tb_shresidbank.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_shresidbank.Name = "tb_shresidbank";
            this.tb_shresidbank.Size = new System.Drawing.Size(67, 23);
            this.tb_shresidbank.TabIndex = 3;
            this.tb_shresidbank.Text = "0";
            this.tb_shresidbank.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_shresidbank.Enter += new System.EventHandler(this.tb_outputnum_Enter);
            this.tb_shresidbank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_outputnum_KeyDown);
            this.tb_shresidbank.Leave += new System.EventHandler(this.tb_outputnum_Leave_1);
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(317, 93);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(46, 13);
            this.label27.TabIndex = 237;
            this.label27.Text = "نام بانک ";
            // 
            // cmb_bank_kart
            // 
            this.cmb_bank_kart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_bank_kart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmb_bank_kart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_bank_kart.FormattingEnabled = true;
            this.cmb_bank_kart.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cmb_bank_kart.Location = new System.Drawing.Point(158, 87);
            this.cmb_bank_kart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmb_bank_kart.Name = "cmb_bank_kart";
            this.cmb_bank_kart.Size = new System.Drawing.Size(111, 24);
            this.cmb_bank_kart.TabIndex = 2;
            this.cmb_bank_kart.Enter += new System.EventHandler(this.tb_outputnum_Enter);
            this.cmb_bank_kart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_outputnum_KeyDown);
            this.cmb_bank_kart.Leave += new System.EventHandler(this.tb_outputnum_Leave_1);
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(82, 28);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(68, 13);
            this.label17.TabIndex = 241;
            this.label17.Text = "شماره رسید ";
            // 
            // gbx_sabtcheck
            // 
            this.gbx_sabtcheck.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_sabtcheck.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gbx_sabtcheck.Controls.Add(this.cmb_banknam);
            this.gbx_sabtcheck.Controls.Add(this.cmb_factornum_chk);
            this.gbx_sabtcheck.Controls.Add(this.tb_idchk);
            this.gbx_sabtcheck.Controls.Add(this.tb_mablagh_chk);
            this.gbx_sabtcheck.Controls.Add(this.lb_factornum_chk);
            this.gbx_sabtcheck.Controls.Add(this.btn_sabt_chk);
            this.gbx_sabtcheck.Controls.Add(this.lb_banknam);
            this.gbx_sabtcheck.Controls.Add(this.lb_mablagh_chk);
            this.gbx_sabtcheck.Controls.Add(this.tb_jari_chk);
            this.gbx_sabtcheck.Controls.Add(this.lb_jari_chk);
            this.gbx_sabtcheck.Controls.Add(this.tb_date_sarr_chk);
            this.gbx_sabtcheck.Controls.Add(this.lb_date_sarresidchk);
            this.gbx_sabtcheck.Controls.Add(this.tb_date_rec_chk);
            this.gbx_sabtcheck.Controls.Add(this.lb_date_rec);
            this.gbx_sabtcheck.Controls.Add(this.tb_checknum);
            this.gbx_sabtcheck.Controls.Add(this.lb_checknum);
            this.gbx_sabtcheck.ForeColor = System.Drawing.Color.Navy;
            this.gbx_sabtcheck.Location = new System.Drawing.Point(3, 54);
            this.gbx_sabtcheck.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_sabtcheck.Name = "gbx_sabtcheck";
            this.gbx_sabtcheck.Size = new System.Drawing.Size(743, 150);
            this.gbx_sabtcheck.TabIndex = 2;
            this.gbx_sabtcheck.TabStop = false;
            this.gbx_sabtcheck.Text = "ثبت چك";
            this.gbx_sabtcheck.Enter += new System.EventHandler(this.gbx_sabtcheck_Enter);
            // 
            // cmb_banknam
            // 
            this.cmb_banknam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_banknam.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmb_banknam.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_banknam.FormattingEnabled = true;
            this.cmb_banknam.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cmb_banknam.Location = new System.Drawing.Point(169, 53);
            this.cmb_banknam.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmb_banknam.Name = "cmb_banknam";
            this.cmb_banknam.Size = new System.Drawing.Size(181, 24);
            this.cmb_banknam.TabIndex = 5;
            this.cmb_banknam.Enter += new System.EventHandler(this.tb_outputnum_Enter);
            this.cmb_banknam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_outputnum_KeyDown);
            this.cmb_banknam.Leave += new System.EventHandler(this.tb_outputnum_Leave_1);
            // 
            // cmb_factornum_chk
            // 
            this.cmb_factornum_chk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_factornum_chk.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmb_factornum_chk.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_factornum_chk.FormattingEnabled = true;
            this.cmb_factornum_chk.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cmb_factornum_chk.Location = new System.Drawing.Point(169, 85);
            this.cmb_factornum_chk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmb_factornum_chk.Name = "cmb_factornum_chk";
            this.cmb_factornum_chk.Size = new System.Drawing.Size(181, 24);
            this.cmb_factornum_chk.TabIndex = 8;
            this.cmb_factornum_chk.SelectionChangeCommitted += new System.EventHandler(this.cmb_factornum_chk_SelectionChangeCommitted);
            this.cmb_factornum_chk.Enter += new System.EventHandler(this.tb_outputnum_Enter);
            this.cmb_factornum_chk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_outputnum_KeyDown);
            this.cmb_factornum_chk.Leave += new System.EventHandler(this.tb_outputnum_Leave_1);
            // 
            // tb_idchk
            // 
            this.tb_idchk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_idchk.Location = new System.Drawing.Point(164, 116);
            this.tb_idchk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_idchk.Name = "tb_idchk";
            this.tb_idchk.Size = new System.Drawing.Size(61, 23);
            this.tb_idchk.TabIndex = 21;
            this.tb_idchk.TabStop = false;
            this.tb_idchk.Visible = false;
            // 
            // tb_mablagh_chk
            // 
            this.tb_mablagh_chk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_mablagh_chk.Location = new System.Drawing.Point(169, 23);
            this.tb_mablagh_chk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_mablagh_chk.MaxLength = 15;
            this.tb_mablagh_chk.Name = "tb_mablagh_chk";
            this.tb_mablagh_chk.Size = new System.Drawing.Size(181, 23);
            this.tb_mablagh_chk.TabIndex = 4;
            this.tb_mablagh_chk.Text = "0";
            this.tb_mablagh_chk.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_mablagh_chk.TextChanged += new System.EventHandler(this.tb_mablagh_chk_TextChanged_1);
            this.tb_mablagh_chk.Enter += new System.EventHandler(this.tb_outputnum_Enter);
            this.tb_mablagh_chk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_outputnum_KeyDown);
            this.tb_mablagh_chk.Leave += new System.EventHandler(this.tb_outputnum_Leave_1);
            // 
            // lb_factornum_chk
            // 
            this.lb_factornum_chk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_factornum_chk.AutoSize = true;
            this.lb_factornum_chk.Location = new System.Drawing.Point(384, 89);
            this.lb_factornum_chk.Name = "lb_factornum_chk";
            this.lb_factornum_chk.Size = new System.Drawing.Size(69, 16);
            this.lb_factornum_chk.TabIndex = 18;
            this.lb_factornum_chk.Text = "شماره ثبت";
            // 
            // btn_sabt_chk
            // 
            this.btn_sabt_chk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sabt_chk.Location = new System.Drawing.Point(231, 116);
            this.btn_sabt_chk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_sabt_chk.Name = "btn_sabt_chk";
            this.btn_sabt_chk.Size = new System.Drawing.Size(90, 30);
            this.btn_sabt_chk.TabIndex = 11;
            this.btn_sabt_chk.Text = "ثبت چك";
            this.btn_sabt_chk.UseVisualStyleBackColor = true;
            this.btn_sabt_chk.Click += new System.EventHandler(this.btn_sabt_chk_Click);
            // 
            // lb_banknam
            // 
            this.lb_banknam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_banknam.AutoSize = true;
            this.lb_banknam.Location = new System.Drawing.Point(363, 57);
            this.lb_banknam.Name = "lb_banknam";
            this.lb_banknam.Size = new System.Drawing.Size(90, 16);
            this.lb_banknam.TabIndex = 10;
            this.lb_banknam.Text = "نام بانك وشعبه";
            // 
            // lb_mablagh_chk
            // 
            this.lb_mablagh_chk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_mablagh_chk.AutoSize = true;
            this.lb_mablagh_chk.Location = new System.Drawing.Point(397, 26);
            this.lb_mablagh_chk.Name = "lb_mablagh_chk";
            this.lb_mablagh_chk.Size = new System.Drawing.Size(56, 16);
            this.lb_mablagh_chk.TabIndex = 8;
            this.lb_mablagh_chk.Text = "مبلغ چك";
            this.lb_mablagh_chk.Click += new System.EventHandler(this.lb_mablagh_chk_Click);
            // 
            // tb_jari_chk
            // 
            this.tb_jari_chk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_jari_chk.Location = new System.Drawing.Point(477, 116);
            this.tb_jari_chk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_jari_chk.Name = "tb_jari_chk";
            this.tb_jari_chk.Size = new System.Drawing.Size(133, 23);
            this.tb_jari_chk.TabIndex = 3;
            this.tb_jari_chk.Enter += new System.EventHandler(this.tb_outputnum_Enter);
            this.tb_jari_chk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_outputnum_KeyDown);
            this.tb_jari_chk.Leave += new System.EventHandler(this.tb_outputnum_Leave_1);
            // 
            // lb_jari_chk
            // 
            this.lb_jari_chk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_jari_chk.AutoSize = true;
            this.lb_jari_chk.Location = new System.Drawing.Point(647, 119);
            this.lb_jari_chk.Name = "lb_jari_chk";
            this.lb_jari_chk.Size = new System.Drawing.Size(86, 16);
            this.lb_jari_chk.TabIndex = 6;
            this.lb_jari_chk.Text = "شماره حساب";
            // 
            // tb_date_sarr_chk
            // 
            this.tb_date_sarr_chk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_date_sarr_chk.Location = new System.Drawing.Point(477, 86);
            this.tb_date_sarr_chk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_date_sarr_chk.Name = "tb_date_sarr_chk";
            this.tb_date_sarr_chk.Size = new System.Drawing.Size(133, 23);
            this.tb_date_sarr_chk.TabIndex = 2;
            this.tb_date_sarr_chk.Enter += new System.EventHandler(this.tb_outputnum_Enter);
            this.tb_date_sarr_chk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_outputnum_KeyDown);
            this.tb_date_sarr_chk.Leave += new System.EventHandler(this.tb_outputnum_Leave_1);
            // 
            // lb_date_sarresidchk
            // 
            this.lb_date_sarresidchk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_date_sarresidchk.AutoSize = true;
            this.lb_date_sarresidchk.Location = new System.Drawing.Point(625, 89);
            this.lb_date_sarresidchk.Name = "lb_date_sarresidchk";
            this.lb_date_sarresidchk.Size = new System.Drawing.Size(109, 16);
            this.lb_date_sarresidchk.TabIndex = 4;
            this.lb_date_sarresidchk.Text = "تاريخ سر رسيدچك";
            // 
            // tb_date_rec_chk
            // 
            this.tb_date_rec_chk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_date_rec_chk.Location = new System.Drawing.Point(477, 54);
            this.tb_date_rec_chk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_date_rec_chk.Name = "tb_date_rec_chk";
            this.tb_date_rec_chk.Size = new System.Drawing.Size(133, 23);
            this.tb_date_rec_chk.TabIndex = 1;
            this.tb_date_rec_chk.Enter += new System.EventHandler(this.tb_outputnum_Enter);
            this.tb_date_rec_chk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_outputnum_KeyDown);
            this.tb_date_rec_chk.Leave += new System.EventHandler(this.tb_outputnum_Leave_1);
            // 
            // lb_date_rec
            // 
            this.lb_date_rec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_date_rec.AutoSize = true;
            this.lb_date_rec.Location = new System.Drawing.Point(636, 57);
            this.lb_date_rec.Name = "lb_date_rec";
            this.lb_date_rec.Size = new System.Drawing.Size(97, 16);
            this.lb_date_rec.TabIndex = 2;
            this.lb_date_rec.Text = "تاريخ دريافت چك";
            // 
            // tb_checknum
            // 
            this.tb_checknum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_checknum.Location = new System.Drawing.Point(477, 23);
            this.tb_checknum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_checknum.Name = "tb_checknum";
            this.tb_checknum.Size = new System.Drawing.Size(133, 23);
            this.tb_checknum.TabIndex = 0;
            this.tb_checknum.Enter += new System.EventHandler(this.tb_outputnum_Enter);
            this.tb_checknum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_outputnum_KeyDown);
            this.tb_checknum.Leave += new System.EventHandler(this.tb_outputnum_Leave_1);
            // 
            // lb_checknum
            // 
            this.lb_checknum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_checknum.AutoSize = true;
            this.lb_checknum.Location = new System.Drawing.Point(665, 26);
            this.lb_checknum.Name = "lb_checknum";
            this.lb_checknum.Size = new System.Drawing.Size(67, 16);
            this.lb_checknum.TabIndex = 0;
            this.lb_checknum.Text = "شماره چك";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.tb_vaziyat, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.groupBox7, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 346);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(749, 98);
            this.tableLayoutPanel3.TabIndex = 3;
            // 
            // tb_vaziyat
            // 
            this.tb_vaziyat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_vaziyat.Controls.Add(this.tb_takhfif_factor);
            this.tb_vaziyat.Controls.Add(this.cmb_factornum_takh);
            this.tb_vaziyat.Controls.Add(this.btn_sabt_takh);
            this.tb_vaziyat.Controls.Add(this.tb_sharh_takh);
            this.tb_vaziyat.Controls.Add(this.label5);
            this.tb_vaziyat.Controls.Add(this.lb_takhfif_factor);
            this.tb_vaziyat.Controls.Add(this.label6);
            this.tb_vaziyat.ForeColor = System.Drawing.Color.Red;
            this.tb_vaziyat.Location = new System.Drawing.Point(375, 0);
            this.tb_vaziyat.Margin = new System.Windows.Forms.Padding(0);
            this.tb_vaziyat.Name = "tb_vaziyat";
            this.tb_vaziyat.Size = new System.Drawing.Size(374, 98);
            this.tb_vaziyat.TabIndex = 5;
            this.tb_vaziyat.TabStop = false;
            this.tb_vaziyat.Text = "تخفیف فروش";
            // 
            // tb_takhfif_factor
            // 
            this.tb_takhfif_factor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_takhfif_factor.Location = new System.Drawing.Point(201, 19);
            this.tb_takhfif_factor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_takhfif_factor.MaxLength = 15;
            this.tb_takhfif_factor.Name = "tb_takhfif_factor";
            this.tb_takhfif_factor.Size = new System.Drawing.Size(72, 23);
            this.tb_takhfif_factor.TabIndex = 0;
            this.tb_takhfif_factor.Text = "0";
            this.tb_takhfif_factor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_takhfif_factor.TextChanged += new System.EventHandler(this.tb_takhfif_factor_TextChanged);
            this.tb_takhfif_factor.Enter += new System.EventHandler(this.tb_outputnum_Enter);
            this.tb_takhfif_factor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_outputnum_KeyDown);
            this.tb_takhfif_factor.Leave += new System.EventHandler(this.tb_outputnum_Leave_1);
            // 
            // cmb_factornum_takh
            // 
            this.cmb_factornum_takh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_factornum_takh.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmb_factornum_takh.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_factornum_takh.FormattingEnabled = true;
            this.cmb_factornum_takh.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cmb_factornum_takh.Location = new System.Drawing.Point(42, 18);
            this.cmb_factornum_takh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmb_factornum_takh.Name = "cmb_factornum_takh";
            this.cmb_factornum_takh.Size = new System.Drawing.Size(72, 24);
            this.cmb_factornum_takh.TabIndex = 1;
            this.cmb_factornum_takh.Enter += new System.EventHandler(this.tb_outputnum_Enter);
            this.cmb_factornum_takh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_outputnum_KeyDown);
            this.cmb_factornum_takh.Leave += new System.EventHandler(this.tb_outputnum_Leave_1);
            // 
            // btn_sabt_takh
            // 
            this.btn_sabt_takh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sabt_takh.Location = new System.Drawing.Point(6, 51);
            this.btn_sabt_takh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_sabt_takh.Name = "btn_sabt_takh";
            this.btn_sabt_takh.Size = new System.Drawing.Size(90, 30);
            this.btn_sabt_takh.TabIndex = 3;
            this.btn_sabt_takh.Text = "ثبت تخفیف";
            this.btn_sabt_takh.UseVisualStyleBackColor = true;
            this.btn_sabt_takh.Click += new System.EventHandler(this.btn_sabt_takh_Click);
            // 
            // tb_sharh_takh
            // 
            this.tb_sharh_takh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sharh_takh.Location = new System.Drawing.Point(105, 52);
            this.tb_sharh_takh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_sharh_takh.Multiline = true;
            this.tb_sharh_takh.Name = "tb_sharh_takh";
            this.tb_sharh_takh.Size = new System.Drawing.Size(189, 28);
            this.tb_sharh_takh.TabIndex = 2;
            this.tb_sharh_takh.TextChanged += new System.EventHandler(this.tb_sharh_takh_TextChanged);
            this.tb_sharh_takh.Enter += new System.EventHandler(this.tb_outputnum_Enter);
            this.tb_sharh_takh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_outputnum_KeyDown);
            this.tb_sharh_takh.Leave += new System.EventHandler(this.tb_outputnum_Leave_1);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(317, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 16);
            this.label5.TabIndex = 12;
            this.label5.Text = "یاداشت";
            // 
            // lb_takhfif_factor
            // 
            this.lb_takhfif_factor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_takhfif_factor.AutoSize = true;
            this.lb_takhfif_factor.Location = new System.Drawing.Point(287, 22);
            this.lb_takhfif_factor.Name = "lb_takhfif_factor";
            this.lb_takhfif_factor.Size = new System.Drawing.Size(80, 16);
            this.lb_takhfif_factor.TabIndex = 8;
            this.lb_takhfif_factor.Text = "تخفيف فاكتور";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(120, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 16);
            this.label6.TabIndex = 13;
            this.label6.Text = "شماره ثبت";
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox7.Controls.Add(this.label12);
            this.groupBox7.Controls.Add(this.tb_ezafefactor);
            this.groupBox7.Controls.Add(this.cmb_factornum_ezafe);
            this.groupBox7.Controls.Add(this.btn_sabt_ezafe);
            this.groupBox7.Controls.Add(this.tb_sharh_ezafe);
            this.groupBox7.Controls.Add(this.label11);
            this.groupBox7.Controls.Add(this.label13);
            this.groupBox7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.groupBox7.Location = new System.Drawing.Point(3, 4);
            this.groupBox7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(369, 90);
            this.groupBox7.TabIndex = 6;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "اضافه فاکتور";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(293, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(72, 16);
            this.label12.TabIndex = 14;
            this.label12.Text = "اضافه فاكتور";
            // 
            // tb_ezafefactor
            // 
            this.tb_ezafefactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ezafefactor.Location = new System.Drawing.Point(215, 18);
            this.tb_ezafefactor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_ezafefactor.MaxLength = 15;
            this.tb_ezafefactor.Name = "tb_ezafefactor";
            this.tb_ezafefactor.Size = new System.Drawing.Size(73, 23);
            this.tb_ezafefactor.TabIndex = 0;
            this.tb_ezafefactor.Text = "0";
            this.tb_ezafefactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_ezafefactor.Click += new System.EventHandler(this.tb_ezafefactor_Click);
            this.tb_ezafefactor.TextChanged += new System.EventHandler(this.tb_ezafefactor_TextChanged);
            this.tb_ezafefactor.Enter += new System.EventHandler(this.tb_outputnum_Enter);
            this.tb_ezafefactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_outputnum_KeyDown);
            this.tb_ezafefactor.Leave += new System.EventHandler(this.tb_outputnum_Leave_1);
            // 
            // cmb_factornum_ezafe
            // 
            this.cmb_factornum_ezafe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_factornum_ezafe.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmb_factornum_ezafe.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_factornum_ezafe.FormattingEnabled = true;
            this.cmb_factornum_ezafe.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cmb_factornum_ezafe.Location = new System.Drawing.Point(68, 18);
            this.cmb_factornum_ezafe.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmb_factornum_ezafe.Name = "cmb_factornum_ezafe";
            this.cmb_factornum_ezafe.Size = new System.Drawing.Size(69, 24);
            this.cmb_factornum_ezafe.TabIndex = 1;
            this.cmb_factornum_ezafe.Enter += new System.EventHandler(this.tb_outputnum_Enter);
            this.cmb_factornum_ezafe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_outputnum_KeyDown);
            this.cmb_factornum_ezafe.Leave += new System.EventHandler(this.tb_outputnum_Leave_1);
            // 
            // btn_sabt_ezafe
            // 
            this.btn_sabt_ezafe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sabt_ezafe.Location = new System.Drawing.Point(6, 52);
            this.btn_sabt_ezafe.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_sabt_ezafe.Name = "btn_sabt_ezafe";
            this.btn_sabt_ezafe.Size = new System.Drawing.Size(83, 30);
            this.btn_sabt_ezafe.TabIndex = 3;
            this.btn_sabt_ezafe.Text = "ثبت";
            this.btn_sabt_ezafe.UseVisualStyleBackColor = true;
            this.btn_sabt_ezafe.Click += new System.EventHandler(this.btn_sabt_ezafe_Click);
            // 
            // tb_sharh_ezafe
            // 
            this.tb_sharh_ezafe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sharh_ezafe.Location = new System.Drawing.Point(142, 53);
            this.tb_sharh_ezafe.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_sharh_ezafe.Multiline = true;
            this.tb_sharh_ezafe.Name = "tb_sharh_ezafe";
            this.tb_sharh_ezafe.Size = new System.Drawing.Size(162, 28);
            this.tb_sharh_ezafe.TabIndex = 2;
            this.tb_sharh_ezafe.TextChanged += new System.EventHandler(this.tb_sharh_ezafe_TextChanged);
            this.tb_sharh_ezafe.Enter += new System.EventHandler(this.tb_outputnum_Enter);
            this.tb_sharh_ezafe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_outputnum_KeyDown);
            this.tb_sharh_ezafe.Leave += new System.EventHandler(this.tb_outputnum_Leave_1);
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(315, 59);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(50, 16);
            this.label11.TabIndex = 12;
            this.label11.Text = "یاداشت";
            this.label11.Click += new System.EventHandler(this.label11_Click);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(142, 22);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(69, 16);
            this.label13.TabIndex = 13;
            this.label13.Text = "شماره ثبت";
            // 
            // panel7
            // 
            this.panel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.tb_behorouf);
            this.panel7.Location = new System.Drawing.Point(0, 444);
            this.panel7.Margin = new System.Windows.Forms.Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(749, 38);
            this.panel7.TabIndex = 42;
            // 
            // tb_behorouf
            // 
            this.tb_behorouf.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_behorouf.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_behorouf.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_behorouf.ForeColor = System.Drawing.Color.DodgerBlue;
            this.tb_behorouf.Location = new System.Drawing.Point(12, 4);
            this.tb_behorouf.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_behorouf.Multiline = true;
            this.tb_behorouf.Name = "tb_behorouf";
            this.tb_behorouf.Size = new System.Drawing.Size(722, 27);
            this.tb_behorouf.TabIndex = 37;
            this.tb_behorouf.TabStop = false;
            this.tb_behorouf.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_behorouf.Enter += new System.EventHandler(this.tb_outputnum_Enter);
            this.tb_behorouf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_outputnum_KeyDown);
            this.tb_behorouf.Leave += new System.EventHandler(this.tb_outputnum_Leave_1);
            // 
            // btn_exit
            // 
            this.btn_exit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btn_exit.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.btn_exit.Location = new System.Drawing.Point(674, 488);
            this.btn_exit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_exit.Size = new System.Drawing.Size(72, 33);
            this.btn_exit.TabIndex = 10;
            this.btn_exit.Text = "خروج";
            this.btn_exit.UseVisualStyleBackColor = true;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.summar);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Controls.Add(this.tb_vazeeat);
            this.panel3.Controls.Add(this.mandf);
            this.panel3.Controls.Add(this.label26);
            this.panel3.Controls.Add(this.tb_mande);
            this.panel3.Controls.Add(this.sumfactor);
            this.panel3.Controls.Add(this.label25);
            this.panel3.Location = new System.Drawing.Point(6, 279);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(140, 252);
            this.panel3.TabIndex = 51;
            // 
            // summar
            // 
            this.summar.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.summar.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.summar.ForeColor = System.Drawing.Color.DeepPink;
            this.summar.Location = new System.Drawing.Point(13, 87);
            this.summar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.summar.Name = "summar";
            this.summar.ReadOnly = true;
            this.summar.Size = new System.Drawing.Size(116, 21);
            this.summar.TabIndex = 50;
            this.summar.TabStop = false;
            this.summar.Text = "0";
            this.summar.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.summar.Value = ((long)(0));
            this.summar.ValueType = Janus.Windows.GridEX.NumericEditValueType.UInt64;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(43, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 16);
            this.label2.TabIndex = 51;
            this.label2.Text = "پرداختی";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(21, 160);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(101, 16);
            this.label15.TabIndex = 33;
            this.label15.Text = "مانده کل مشتری";
            // 
            // tb_vazeeat
            // 
            this.tb_vazeeat.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_vazeeat.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_vazeeat.ForeColor = System.Drawing.Color.DodgerBlue;
            this.tb_vazeeat.Location = new System.Drawing.Point(12, 275);
            this.tb_vazeeat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_vazeeat.Multiline = true;
            this.tb_vazeeat.Name = "tb_vazeeat";
            this.tb_vazeeat.ReadOnly = true;
            this.tb_vazeeat.Size = new System.Drawing.Size(152, 21);
            this.tb_vazeeat.TabIndex = 15;
            this.tb_vazeeat.TabStop = false;
            this.tb_vazeeat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // mandf
            // 
            this.mandf.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.mandf.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.mandf.ForeColor = System.Drawing.Color.DeepPink;
            this.mandf.Location = new System.Drawing.Point(11, 134);
            this.mandf.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.mandf.Name = "mandf";
            this.mandf.ReadOnly = true;
            this.mandf.Size = new System.Drawing.Size(116, 21);
            this.mandf.TabIndex = 48;
            this.mandf.TabStop = false;
            this.mandf.Text = "0";
            this.mandf.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.mandf.Value = ((long)(0));
            this.mandf.ValueType = Janus.Windows.GridEX.NumericEditValueType.UInt64;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(36, 113);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(71, 16);
            this.label26.TabIndex = 49;
            this.label26.Text = "مانده فاکتور";
            // 
            // tb_mande
            // 
            this.tb_mande.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_mande.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_mande.ForeColor = System.Drawing.Color.DeepPink;
            this.tb_mande.Location = new System.Drawing.Point(11, 179);
            this.tb_mande.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_mande.Name = "tb_mande";
            this.tb_mande.ReadOnly = true;
            this.tb_mande.Size = new System.Drawing.Size(116, 21);
            this.tb_mande.TabIndex = 30;
            this.tb_mande.TabStop = false;
            this.tb_mande.Text = "0";
            this.tb_mande.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_mande.Value = ((long)(0));
            this.tb_mande.ValueType = Janus.Windows.GridEX.NumericEditValueType.UInt64;
            // 
            // sumfactor
            // 
            this.sumfactor.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.sumfactor.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sumfactor.ForeColor = System.Drawing.Color.DeepPink;
            this.sumfactor.Location = new System.Drawing.Point(11, 40);
            this.sumfactor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sumfactor.Name = "sumfactor";
            this.sumfactor.ReadOnly = true;
            this.sumfactor.Size = new System.Drawing.Size(116, 21);
            this.sumfactor.TabIndex = 34;
            this.sumfactor.TabStop = false;
            this.sumfactor.Text = "0";
            this.sumfactor.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.sumfactor.Value = ((long)(0));
            this.sumfactor.ValueType = Janus.Windows.GridEX.NumericEditValueType.UInt64;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(12, 17);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(110, 16);
            this.label25.TabIndex = 35;
            this.label25.Text = "جمع فاکتور و اضافه";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tb_sum_ezafe);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.tb_sum_takhfif);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.tb_sumkart);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.tb_sumnaghd);
            this.panel1.Controls.Add(this.tb_chk_count);
            this.panel1.Controls.Add(this.lbl_sumnaghd);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.tb_sumchk);
            this.panel1.Controls.Add(this.lbl_sumchk);
            this.panel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel1.Location = new System.Drawing.Point(6, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(140, 273);
            this.panel1.TabIndex = 50;
            // 
            // tb_sum_ezafe
            // 
            this.tb_sum_ezafe.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_sum_ezafe.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_sum_ezafe.ForeColor = System.Drawing.Color.DodgerBlue;
            this.tb_sum_ezafe.Location = new System.Drawing.Point(9, 244);
            this.tb_sum_ezafe.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_sum_ezafe.Name = "tb_sum_ezafe";
            this.tb_sum_ezafe.ReadOnly = true;
            this.tb_sum_ezafe.Size = new System.Drawing.Size(118, 21);
            this.tb_sum_ezafe.TabIndex = 34;
            this.tb_sum_ezafe.TabStop = false;
            this.tb_sum_ezafe.Text = "0";
            this.tb_sum_ezafe.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_sum_ezafe.Value = ((long)(0));
            this.tb_sum_ezafe.ValueType = Janus.Windows.GridEX.NumericEditValueType.UInt64;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label14.Location = new System.Drawing.Point(23, 227);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(85, 13);
            this.label14.TabIndex = 35;
            this.label14.Text = "جمع اضافه فاکتور";
            // 
            // tb_sum_takhfif
            // 
            this.tb_sum_takhfif.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_sum_takhfif.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_sum_takhfif.ForeColor = System.Drawing.Color.DodgerBlue;
            this.tb_sum_takhfif.Location = new System.Drawing.Point(9, 204);
            this.tb_sum_takhfif.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_sum_takhfif.Name = "tb_sum_takhfif";
            this.tb_sum_takhfif.ReadOnly = true;
            this.tb_sum_takhfif.Size = new System.Drawing.Size(118, 21);
            this.tb_sum_takhfif.TabIndex = 30;
            this.tb_sum_takhfif.TabStop = false;
            this.tb_sum_takhfif.Text = "0";
            this.tb_sum_takhfif.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_sum_takhfif.Value = ((long)(0));
            this.tb_sum_takhfif.ValueType = Janus.Windows.GridEX.NumericEditValueType.UInt64;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(26, 184);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(78, 16);
            this.label7.TabIndex = 31;
            this.label7.Text = "جمع  تخفیف";
            // 
            // tb_sumkart
            // 
            this.tb_sumkart.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_sumkart.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_sumkart.ForeColor = System.Drawing.Color.DodgerBlue;
            this.tb_sumkart.Location = new System.Drawing.Point(9, 161);
            this.tb_sumkart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_sumkart.Name = "tb_sumkart";
            this.tb_sumkart.ReadOnly = true;
            this.tb_sumkart.Size = new System.Drawing.Size(118, 21);
            this.tb_sumkart.TabIndex = 37;
            this.tb_sumkart.TabStop = false;
            this.tb_sumkart.Text = "0";
            this.tb_sumkart.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_sumkart.Value = ((long)(0));
            this.tb_sumkart.ValueType = Janus.Windows.GridEX.NumericEditValueType.UInt64;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(34, 141);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(63, 16);
            this.label23.TabIndex = 36;
            this.label23.Text = "جمع کارت";
            // 
            // tb_sumnaghd
            // 
            this.tb_sumnaghd.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_sumnaghd.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_sumnaghd.ForeColor = System.Drawing.Color.DodgerBlue;
            this.tb_sumnaghd.Location = new System.Drawing.Point(9, 118);
            this.tb_sumnaghd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_sumnaghd.Name = "tb_sumnaghd";
            this.tb_sumnaghd.ReadOnly = true;
            this.tb_sumnaghd.Size = new System.Drawing.Size(118, 21);
            this.tb_sumnaghd.TabIndex = 28;
            this.tb_sumnaghd.TabStop = false;
            this.tb_sumnaghd.Text = "0";
            this.tb_sumnaghd.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_sumnaghd.Value = ((long)(0));
            this.tb_sumnaghd.ValueType = Janus.Windows.GridEX.NumericEditValueType.UInt64;
            // 
            // tb_chk_count
            // 
            this.tb_chk_count.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_chk_count.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_chk_count.ForeColor = System.Drawing.Color.DodgerBlue;
            this.tb_chk_count.Location = new System.Drawing.Point(9, 32);
            this.tb_chk_count.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_chk_count.Name = "tb_chk_count";
            this.tb_chk_count.ReadOnly = true;
            this.tb_chk_count.Size = new System.Drawing.Size(118, 21);
            this.tb_chk_count.TabIndex = 32;
            this.tb_chk_count.TabStop = false;
            this.tb_chk_count.Text = "0";
            this.tb_chk_count.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_chk_count.Value = ((long)(0));
            this.tb_chk_count.ValueType = Janus.Windows.GridEX.NumericEditValueType.UInt64;
            // 
            // lbl_sumnaghd
            // 
            this.lbl_sumnaghd.AutoSize = true;
            this.lbl_sumnaghd.Location = new System.Drawing.Point(36, 98);
            this.lbl_sumnaghd.Name = "lbl_sumnaghd";
            this.lbl_sumnaghd.Size = new System.Drawing.Size(59, 16);
            this.lbl_sumnaghd.TabIndex = 29;
            this.lbl_sumnaghd.Text = "جمع  نقد";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(21, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(89, 16);
            this.label9.TabIndex = 33;
            this.label9.Text = "تعداد برگ چک ";
            // 
            // tb_sumchk
            // 
            this.tb_sumchk.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_sumchk.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_sumchk.ForeColor = System.Drawing.Color.DodgerBlue;
            this.tb_sumchk.Location = new System.Drawing.Point(9, 75);
            this.tb_sumchk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_sumchk.Name = "tb_sumchk";
            this.tb_sumchk.ReadOnly = true;
            this.tb_sumchk.Size = new System.Drawing.Size(118, 21);
            this.tb_sumchk.TabIndex = 26;
            this.tb_sumchk.TabStop = false;
            this.tb_sumchk.Text = "0";
            this.tb_sumchk.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_sumchk.Value = ((long)(0));
            this.tb_sumchk.ValueType = Janus.Windows.GridEX.NumericEditValueType.UInt64;
            // 
            // lbl_sumchk
            // 
            this.lbl_sumchk.AutoSize = true;
            this.lbl_sumchk.Location = new System.Drawing.Point(37, 55);
            this.lbl_sumchk.Name = "lbl_sumchk";
            this.lbl_sumchk.Size = new System.Drawing.Size(56, 16);
            this.lbl_sumchk.TabIndex = 27;
            this.lbl_sumchk.Text = "جمع چك";
            this.lbl_sumchk.Click += new System.EventHandler(this.lbl_sumchk_Click);
            // 
            // numericEditBox1
            // 
            this.numericEditBox1.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.numericEditBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.numericEditBox1.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.General;
            this.numericEditBox1.Location = new System.Drawing.Point(702, 745);
            this.numericEditBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericEditBox1.Name = "numericEditBox1";
            this.numericEditBox1.ReadOnly = true;
            this.numericEditBox1.Size = new System.Drawing.Size(62, 19);
            this.numericEditBox1.TabIndex = 47;
            this.numericEditBox1.TabStop = false;
            this.numericEditBox1.Text = "0";
            this.numericEditBox1.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.numericEditBox1.Value = ((long)(0));
            this.numericEditBox1.ValueType = Janus.Windows.GridEX.NumericEditValueType.UInt64;
            this.numericEditBox1.Visible = false;
            // 
            // tb_idkart
            // 
            this.tb_idkart.Location = new System.Drawing.Point(253, 742);
            this.tb_idkart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_idkart.Name = "tb_idkart";
            this.tb_idkart.Size = new System.Drawing.Size(42, 23);
            this.tb_idkart.TabIndex = 46;
            this.tb_idkart.TabStop = false;
            this.tb_idkart.Visible = false;
            // 
            // tb_idezafe
            // 
            this.tb_idezafe.Location = new System.Drawing.Point(192, 724);
            this.tb_idezafe.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_idezafe.Name = "tb_idezafe";
            this.tb_idezafe.Size = new System.Drawing.Size(42, 23);
            this.tb_idezafe.TabIndex = 45;
            this.tb_idezafe.TabStop = false;
            this.tb_idezafe.Visible = false;
            // 
            // tb_paytype
            // 
            this.tb_paytype.Location = new System.Drawing.Point(169, 735);
            this.tb_paytype.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_paytype.Name = "tb_paytype";
            this.tb_paytype.Size = new System.Drawing.Size(16, 23);
            this.tb_paytype.TabIndex = 43;
            this.tb_paytype.Visible = false;
            // 
            // tb_idnaghd
            // 
            this.tb_idnaghd.Location = new System.Drawing.Point(980, 746);
            this.tb_idnaghd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_idnaghd.Name = "tb_idnaghd";
            this.tb_idnaghd.Size = new System.Drawing.Size(11, 23);
            this.tb_idnaghd.TabIndex = 28;
            this.tb_idnaghd.TabStop = false;
            this.tb_idnaghd.Visible = false;
            // 
            // tb_visitor
            // 
            this.tb_visitor.Location = new System.Drawing.Point(10, 686);
            this.tb_visitor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_visitor.Name = "tb_visitor";
            this.tb_visitor.Size = new System.Drawing.Size(16, 23);
            this.tb_visitor.TabIndex = 28;
            this.tb_visitor.Visible = false;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.cmb_l6);
            this.panel6.Controls.Add(this.label20);
            this.panel6.Controls.Add(this.cmb_l5);
            this.panel6.Controls.Add(this.label21);
            this.panel6.Location = new System.Drawing.Point(36, 719);
            this.panel6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(11, 30);
            this.panel6.TabIndex = 1;
            this.panel6.Visible = false;
            // 
            // cmb_l6
            // 
            this.cmb_l6.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmb_l6.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_l6.FormattingEnabled = true;
            this.cmb_l6.Location = new System.Drawing.Point(112, 5);
            this.cmb_l6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmb_l6.Name = "cmb_l6";
            this.cmb_l6.Size = new System.Drawing.Size(207, 24);
            this.cmb_l6.TabIndex = 1;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(321, 10);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(84, 16);
            this.label20.TabIndex = 229;
            this.label20.Text = "سطح ششم:";
            // 
            // cmb_l5
            // 
            this.cmb_l5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmb_l5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_l5.FormattingEnabled = true;
            this.cmb_l5.Location = new System.Drawing.Point(562, 5);
            this.cmb_l5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmb_l5.Name = "cmb_l5";
            this.cmb_l5.Size = new System.Drawing.Size(207, 24);
            this.cmb_l5.TabIndex = 0;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(782, 10);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(75, 16);
            this.label21.TabIndex = 227;
            this.label21.Text = "سطح پنجم:";
            // 
            // lb_city_naghd
            // 
            this.lb_city_naghd.AutoSize = true;
            this.lb_city_naghd.Location = new System.Drawing.Point(1085, 753);
            this.lb_city_naghd.Name = "lb_city_naghd";
            this.lb_city_naghd.Size = new System.Drawing.Size(84, 16);
            this.lb_city_naghd.TabIndex = 20;
            this.lb_city_naghd.Text = "نام شهرستان";
            this.lb_city_naghd.Visible = false;
            // 
            // lb_ezafe_factor
            // 
            this.lb_ezafe_factor.AutoSize = true;
            this.lb_ezafe_factor.Location = new System.Drawing.Point(993, 753);
            this.lb_ezafe_factor.Name = "lb_ezafe_factor";
            this.lb_ezafe_factor.Size = new System.Drawing.Size(72, 16);
            this.lb_ezafe_factor.TabIndex = 4;
            this.lb_ezafe_factor.Text = "اضافه فاكتور";
            this.lb_ezafe_factor.Visible = false;
            // 
            // tb_idm
            // 
            this.tb_idm.Location = new System.Drawing.Point(409, 412);
            this.tb_idm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_idm.Name = "tb_idm";
            this.tb_idm.Size = new System.Drawing.Size(16, 23);
            this.tb_idm.TabIndex = 32;
            this.tb_idm.Visible = false;
            // 
            // tb_item
            // 
            this.tb_item.Location = new System.Drawing.Point(341, 412);
            this.tb_item.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_item.Name = "tb_item";
            this.tb_item.Size = new System.Drawing.Size(16, 23);
            this.tb_item.TabIndex = 31;
            this.tb_item.Visible = false;
            // 
            // tb_idtakh
            // 
            this.tb_idtakh.Location = new System.Drawing.Point(378, 412);
            this.tb_idtakh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_idtakh.Name = "tb_idtakh";
            this.tb_idtakh.Size = new System.Drawing.Size(10, 23);
            this.tb_idtakh.TabIndex = 29;
            this.tb_idtakh.TabStop = false;
            this.tb_idtakh.Visible = false;
            // 
            // tbp_sabt_koli
            // 
            this.tbp_sabt_koli.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbp_sabt_koli.Controls.Add(this.tableLayoutPanel4);
            this.tbp_sabt_koli.Controls.Add(this.panel4);
            this.tbp_sabt_koli.Controls.Add(this.button2);
            this.tbp_sabt_koli.Controls.Add(this.btn_del_kart);
            this.tbp_sabt_koli.Controls.Add(this.tb_sumtakh_dg1);
            this.tbp_sabt_koli.Controls.Add(this.btn_delezafefactor);
            this.tbp_sabt_koli.Controls.Add(this.bt_print);
            this.tbp_sabt_koli.Controls.Add(this.label8);
            this.tbp_sabt_koli.Controls.Add(this.button1);
            this.tbp_sabt_koli.Controls.Add(this.btn_del_naghd);
            this.tbp_sabt_koli.Controls.Add(this.btn_del_chk);
            this.tbp_sabt_koli.Controls.Add(this.btn_sbtkoli);
            this.tbp_sabt_koli.Controls.Add(this.pnl_sabtkoli);
            this.tbp_sabt_koli.Location = new System.Drawing.Point(4, 25);
            this.tbp_sabt_koli.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbp_sabt_koli.Name = "tbp_sabt_koli";
            this.tbp_sabt_koli.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbp_sabt_koli.Size = new System.Drawing.Size(901, 533);
            this.tbp_sabt_koli.TabIndex = 1;
            this.tbp_sabt_koli.Text = "ثبت كلي چك و نقد";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel5, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel6, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.gbx_grid_chk, 0, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(100, 81);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(795, 411);
            this.tableLayoutPanel4.TabIndex = 52;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Controls.Add(this.gbx_grid_naghd, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.groupBox11, 1, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 137);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(795, 137);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // gbx_grid_naghd
            // 
            this.gbx_grid_naghd.Controls.Add(this.dg_naghdsettle);
            this.gbx_grid_naghd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbx_grid_naghd.Location = new System.Drawing.Point(401, 4);
            this.gbx_grid_naghd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_grid_naghd.Name = "gbx_grid_naghd";
            this.gbx_grid_naghd.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_grid_naghd.Size = new System.Drawing.Size(391, 129);
            this.gbx_grid_naghd.TabIndex = 1;
            this.gbx_grid_naghd.TabStop = false;
            this.gbx_grid_naghd.Text = "ليست پرداخت نقدي";
            // 
            // dg_naghdsettle
            // 
            this.dg_naghdsettle.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_naghdsettle.BorderStyle = Janus.Windows.GridEX.BorderStyle.Sunken;
            dg_naghdsettle_DesignTimeLayout.LayoutString = resources.GetString("dg_naghdsettle_DesignTimeLayout.LayoutString");
            this.dg_naghdsettle.DesignTimeLayout = dg_naghdsettle_DesignTimeLayout;
            this.dg_naghdsettle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_naghdsettle.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dg_naghdsettle.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dashed;
            this.dg_naghdsettle.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_naghdsettle.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_naghdsettle.GroupByBoxVisible = false;
            this.dg_naghdsettle.Location = new System.Drawing.Point(3, 20);
            this.dg_naghdsettle.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dg_naghdsettle.Name = "dg_naghdsettle";
            this.dg_naghdsettle.RecordNavigator = true;
            this.dg_naghdsettle.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_naghdsettle.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_naghdsettle.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_naghdsettle.Size = new System.Drawing.Size(385, 105);
            this.dg_naghdsettle.TabIndex = 0;
            this.dg_naghdsettle.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlTab;
            this.dg_naghdsettle.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_naghdsettle.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_naghd_FormattingRow);
            this.dg_naghdsettle.DoubleClick += new System.EventHandler(this.dg_naghd_DoubleClick);
            this.dg_naghdsettle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_naghdsettle_KeyDown);
            this.dg_naghdsettle.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_naghdsettle_MouseClick);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.dg_kartsettle);
            this.groupBox11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox11.Location = new System.Drawing.Point(3, 4);
            this.groupBox11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox11.Size = new System.Drawing.Size(392, 129);
            this.groupBox11.TabIndex = 37;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "لیست پرداخت با کارت خوان";
            // 
            // dg_kartsettle
            // 
            this.dg_kartsettle.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_kartsettle.BorderStyle = Janus.Windows.GridEX.BorderStyle.Sunken;
            dg_kartsettle_DesignTimeLayout.LayoutString = resources.GetString("dg_kartsettle_DesignTimeLayout.LayoutString");
            this.dg_kartsettle.DesignTimeLayout = dg_kartsettle_DesignTimeLayout;
            this.dg_kartsettle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_kartsettle.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dg_kartsettle.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dashed;
            this.dg_kartsettle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_kartsettle.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_kartsettle.GroupByBoxVisible = false;
            this.dg_kartsettle.Location = new System.Drawing.Point(3, 20);
            this.dg_kartsettle.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dg_kartsettle.Name = "dg_kartsettle";
            this.dg_kartsettle.RecordNavigator = true;
            this.dg_kartsettle.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kartsettle.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kartsettle.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kartsettle.Size = new System.Drawing.Size(386, 105);
            this.dg_kartsettle.TabIndex = 0;
            this.dg_kartsettle.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlTab;
            this.dg_kartsettle.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_kartsettle.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_kartsettle_FormattingRow);
            this.dg_kartsettle.DoubleClick += new System.EventHandler(this.dg_kartsettle_DoubleClick);
            this.dg_kartsettle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_kartsettle_KeyDown);
            this.dg_kartsettle.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_kartsettle_MouseClick);
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Controls.Add(this.groupBox1, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.groupBox2, 0, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 274);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(795, 137);
            this.tableLayoutPanel6.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dg_ezafe_factor);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(392, 131);
            this.groupBox1.TabIndex = 53;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "لیست اضافه فاکتور";
            // 
            // dg_ezafe_factor
            // 
            this.dg_ezafe_factor.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_ezafe_factor.BorderStyle = Janus.Windows.GridEX.BorderStyle.Sunken;
            dg_ezafe_factor_DesignTimeLayout.LayoutString = resources.GetString("dg_ezafe_factor_DesignTimeLayout.LayoutString");
            this.dg_ezafe_factor.DesignTimeLayout = dg_ezafe_factor_DesignTimeLayout;
            this.dg_ezafe_factor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_ezafe_factor.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dg_ezafe_factor.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dashed;
            this.dg_ezafe_factor.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_ezafe_factor.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_ezafe_factor.GroupByBoxVisible = false;
            this.dg_ezafe_factor.Location = new System.Drawing.Point(3, 19);
            this.dg_ezafe_factor.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dg_ezafe_factor.Name = "dg_ezafe_factor";
            this.dg_ezafe_factor.RecordNavigator = true;
            this.dg_ezafe_factor.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_ezafe_factor.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_ezafe_factor.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_ezafe_factor.Size = new System.Drawing.Size(386, 109);
            this.dg_ezafe_factor.TabIndex = 0;
            this.dg_ezafe_factor.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlTab;
            this.dg_ezafe_factor.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_ezafe_factor.DoubleClick += new System.EventHandler(this.dg_ezafe_factor_DoubleClick);
            this.dg_ezafe_factor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_ezafe_factor_KeyDown);
            this.dg_ezafe_factor.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_ezafe_factor_MouseClick);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dg_takhfifsettle);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(401, 4);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Size = new System.Drawing.Size(391, 129);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "لیست تخفیف فروش";
            // 
            // dg_takhfifsettle
            // 
            this.dg_takhfifsettle.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_takhfifsettle.BorderStyle = Janus.Windows.GridEX.BorderStyle.Sunken;
            dg_takhfifsettle_DesignTimeLayout.LayoutString = resources.GetString("dg_takhfifsettle_DesignTimeLayout.LayoutString");
            this.dg_takhfifsettle.DesignTimeLayout = dg_takhfifsettle_DesignTimeLayout;
            this.dg_takhfifsettle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_takhfifsettle.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dg_takhfifsettle.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dashed;
            this.dg_takhfifsettle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_takhfifsettle.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_takhfifsettle.GroupByBoxVisible = false;
            this.dg_takhfifsettle.Location = new System.Drawing.Point(3, 20);
            this.dg_takhfifsettle.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dg_takhfifsettle.Name = "dg_takhfifsettle";
            this.dg_takhfifsettle.RecordNavigator = true;
            this.dg_takhfifsettle.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_takhfifsettle.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_takhfifsettle.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_takhfifsettle.Size = new System.Drawing.Size(385, 105);
            this.dg_takhfifsettle.TabIndex = 0;
            this.dg_takhfifsettle.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlTab;
            this.dg_takhfifsettle.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_takhfifsettle.DoubleClick += new System.EventHandler(this.dg_takhfif_DoubleClick);
            this.dg_takhfifsettle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_takhfifsettle_KeyDown);
            this.dg_takhfifsettle.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_takhfifsettle_MouseClick);
            // 
            // gbx_grid_chk
            // 
            this.gbx_grid_chk.Controls.Add(this.dg_chksettle);
            this.gbx_grid_chk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbx_grid_chk.Location = new System.Drawing.Point(3, 4);
            this.gbx_grid_chk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_grid_chk.Name = "gbx_grid_chk";
            this.gbx_grid_chk.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_grid_chk.Size = new System.Drawing.Size(789, 129);
            this.gbx_grid_chk.TabIndex = 0;
            this.gbx_grid_chk.TabStop = false;
            this.gbx_grid_chk.Text = "ليست چك ها";
            // 
            // dg_chksettle
            // 
            this.dg_chksettle.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_chksettle.BorderStyle = Janus.Windows.GridEX.BorderStyle.Sunken;
            dg_chksettle_DesignTimeLayout.LayoutString = resources.GetString("dg_chksettle_DesignTimeLayout.LayoutString");
            this.dg_chksettle.DesignTimeLayout = dg_chksettle_DesignTimeLayout;
            this.dg_chksettle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_chksettle.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dg_chksettle.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dashed;
            this.dg_chksettle.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_chksettle.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_chksettle.GroupByBoxVisible = false;
            this.dg_chksettle.Location = new System.Drawing.Point(3, 20);
            this.dg_chksettle.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dg_chksettle.Name = "dg_chksettle";
            this.dg_chksettle.RecordNavigator = true;
            this.dg_chksettle.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_chksettle.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_chksettle.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_chksettle.Size = new System.Drawing.Size(783, 105);
            this.dg_chksettle.TabIndex = 0;
            this.dg_chksettle.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlTab;
            this.dg_chksettle.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_chksettle.DoubleClick += new System.EventHandler(this.dg_lastoutputs_DoubleClick);
            this.dg_chksettle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_chksettle_KeyDown);
            this.dg_chksettle.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_chksettle_MouseClick);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.tb_sumtakh_dg);
            this.panel4.Controls.Add(this.label34);
            this.panel4.Controls.Add(this.label35);
            this.panel4.Controls.Add(this.label36);
            this.panel4.Controls.Add(this.tb_sumkart_dg);
            this.panel4.Controls.Add(this.label37);
            this.panel4.Controls.Add(this.label38);
            this.panel4.Controls.Add(this.label39);
            this.panel4.Controls.Add(this.tb_sumezafe_dg);
            this.panel4.Controls.Add(this.tb_sumnaghd_dg);
            this.panel4.Controls.Add(this.tb_sumchk_dg);
            this.panel4.Controls.Add(this.tb_chk_countdg);
            this.panel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel4.Location = new System.Drawing.Point(3, 5);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(97, 362);
            this.panel4.TabIndex = 51;
            // 
            // tb_sumtakh_dg
            // 
            this.tb_sumtakh_dg.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_sumtakh_dg.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_sumtakh_dg.ForeColor = System.Drawing.Color.DodgerBlue;
            this.tb_sumtakh_dg.Location = new System.Drawing.Point(7, 272);
            this.tb_sumtakh_dg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_sumtakh_dg.Name = "tb_sumtakh_dg";
            this.tb_sumtakh_dg.Size = new System.Drawing.Size(80, 19);
            this.tb_sumtakh_dg.TabIndex = 40;
            this.tb_sumtakh_dg.TabStop = false;
            this.tb_sumtakh_dg.Text = "0";
            this.tb_sumtakh_dg.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_sumtakh_dg.Value = ((long)(0));
            this.tb_sumtakh_dg.ValueType = Janus.Windows.GridEX.NumericEditValueType.UInt64;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label34.Location = new System.Drawing.Point(5, 307);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(85, 13);
            this.label34.TabIndex = 35;
            this.label34.Text = "جمع اضافه فاکتور";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(12, 248);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(78, 16);
            this.label35.TabIndex = 31;
            this.label35.Text = "جمع  تخفیف";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(27, 189);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(63, 16);
            this.label36.TabIndex = 36;
            this.label36.Text = "جمع کارت";
            // 
            // tb_sumkart_dg
            // 
            this.tb_sumkart_dg.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_sumkart_dg.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_sumkart_dg.ForeColor = System.Drawing.Color.DodgerBlue;
            this.tb_sumkart_dg.Location = new System.Drawing.Point(7, 221);
            this.tb_sumkart_dg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_sumkart_dg.Name = "tb_sumkart_dg";
            this.tb_sumkart_dg.Size = new System.Drawing.Size(80, 19);
            this.tb_sumkart_dg.TabIndex = 39;
            this.tb_sumkart_dg.TabStop = false;
            this.tb_sumkart_dg.Text = "0";
            this.tb_sumkart_dg.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_sumkart_dg.Value = ((long)(0));
            this.tb_sumkart_dg.ValueType = Janus.Windows.GridEX.NumericEditValueType.UInt64;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(31, 130);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(59, 16);
            this.label37.TabIndex = 29;
            this.label37.Text = "جمع  نقد";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(1, 12);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(89, 16);
            this.label38.TabIndex = 33;
            this.label38.Text = "تعداد برگ چک ";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(34, 71);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(56, 16);
            this.label39.TabIndex = 27;
            this.label39.Text = "جمع چك";
            // 
            // tb_sumezafe_dg
            // 
            this.tb_sumezafe_dg.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_sumezafe_dg.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_sumezafe_dg.ForeColor = System.Drawing.Color.DodgerBlue;
            this.tb_sumezafe_dg.Location = new System.Drawing.Point(7, 334);
            this.tb_sumezafe_dg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_sumezafe_dg.Name = "tb_sumezafe_dg";
            this.tb_sumezafe_dg.Size = new System.Drawing.Size(80, 19);
            this.tb_sumezafe_dg.TabIndex = 37;
            this.tb_sumezafe_dg.TabStop = false;
            this.tb_sumezafe_dg.Text = "0";
            this.tb_sumezafe_dg.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_sumezafe_dg.Value = ((long)(0));
            this.tb_sumezafe_dg.ValueType = Janus.Windows.GridEX.NumericEditValueType.UInt64;
            this.tb_sumezafe_dg.Click += new System.EventHandler(this.tb_sumezafe_dg_Click);
            // 
            // tb_sumnaghd_dg
            // 
            this.tb_sumnaghd_dg.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_sumnaghd_dg.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_sumnaghd_dg.ForeColor = System.Drawing.Color.DodgerBlue;
            this.tb_sumnaghd_dg.Location = new System.Drawing.Point(7, 158);
            this.tb_sumnaghd_dg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_sumnaghd_dg.Name = "tb_sumnaghd_dg";
            this.tb_sumnaghd_dg.Size = new System.Drawing.Size(80, 19);
            this.tb_sumnaghd_dg.TabIndex = 32;
            this.tb_sumnaghd_dg.TabStop = false;
            this.tb_sumnaghd_dg.Text = "0";
            this.tb_sumnaghd_dg.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_sumnaghd_dg.Value = ((long)(0));
            this.tb_sumnaghd_dg.ValueType = Janus.Windows.GridEX.NumericEditValueType.UInt64;
            // 
            // tb_sumchk_dg
            // 
            this.tb_sumchk_dg.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_sumchk_dg.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_sumchk_dg.ForeColor = System.Drawing.Color.DodgerBlue;
            this.tb_sumchk_dg.Location = new System.Drawing.Point(7, 107);
            this.tb_sumchk_dg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_sumchk_dg.Name = "tb_sumchk_dg";
            this.tb_sumchk_dg.Size = new System.Drawing.Size(80, 19);
            this.tb_sumchk_dg.TabIndex = 30;
            this.tb_sumchk_dg.TabStop = false;
            this.tb_sumchk_dg.Text = "0";
            this.tb_sumchk_dg.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_sumchk_dg.Value = ((long)(0));
            this.tb_sumchk_dg.ValueType = Janus.Windows.GridEX.NumericEditValueType.UInt64;
            // 
            // tb_chk_countdg
            // 
            this.tb_chk_countdg.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_chk_countdg.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_chk_countdg.ForeColor = System.Drawing.Color.DodgerBlue;
            this.tb_chk_countdg.Location = new System.Drawing.Point(7, 42);
            this.tb_chk_countdg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_chk_countdg.Name = "tb_chk_countdg";
            this.tb_chk_countdg.ReadOnly = true;
            this.tb_chk_countdg.Size = new System.Drawing.Size(80, 19);
            this.tb_chk_countdg.TabIndex = 34;
            this.tb_chk_countdg.TabStop = false;
            this.tb_chk_countdg.Text = "0";
            this.tb_chk_countdg.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_chk_countdg.Value = ((long)(0));
            this.tb_chk_countdg.ValueType = Janus.Windows.GridEX.NumericEditValueType.UInt64;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(99, 499);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(82, 28);
            this.button2.TabIndex = 6;
            this.button2.Text = "خروج";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_del_kart
            // 
            this.btn_del_kart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_del_kart.Location = new System.Drawing.Point(412, 499);
            this.btn_del_kart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_del_kart.Name = "btn_del_kart";
            this.btn_del_kart.Size = new System.Drawing.Size(106, 28);
            this.btn_del_kart.TabIndex = 41;
            this.btn_del_kart.Text = "حذف  کارت";
            this.btn_del_kart.UseVisualStyleBackColor = true;
            this.btn_del_kart.Click += new System.EventHandler(this.btn_del_kart_Click);
            // 
            // tb_sumtakh_dg1
            // 
            this.tb_sumtakh_dg1.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_sumtakh_dg1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_sumtakh_dg1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.tb_sumtakh_dg1.Location = new System.Drawing.Point(953, 654);
            this.tb_sumtakh_dg1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_sumtakh_dg1.Name = "tb_sumtakh_dg1";
            this.tb_sumtakh_dg1.Size = new System.Drawing.Size(99, 19);
            this.tb_sumtakh_dg1.TabIndex = 34;
            this.tb_sumtakh_dg1.TabStop = false;
            this.tb_sumtakh_dg1.Text = "0";
            this.tb_sumtakh_dg1.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_sumtakh_dg1.Value = ((long)(0));
            this.tb_sumtakh_dg1.ValueType = Janus.Windows.GridEX.NumericEditValueType.UInt64;
            // 
            // btn_delezafefactor
            // 
            this.btn_delezafefactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_delezafefactor.Location = new System.Drawing.Point(519, 499);
            this.btn_delezafefactor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_delezafefactor.Name = "btn_delezafefactor";
            this.btn_delezafefactor.Size = new System.Drawing.Size(113, 28);
            this.btn_delezafefactor.TabIndex = 5;
            this.btn_delezafefactor.Text = "حذف اضافه فاکتور";
            this.btn_delezafefactor.UseVisualStyleBackColor = true;
            this.btn_delezafefactor.Click += new System.EventHandler(this.btn_ezafefactor_Click);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.Location = new System.Drawing.Point(182, 499);
            this.bt_print.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bt_print.Name = "bt_print";
            this.bt_print.Size = new System.Drawing.Size(94, 28);
            this.bt_print.TabIndex = 5;
            this.bt_print.Text = "چاپ";
            this.bt_print.UseVisualStyleBackColor = true;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            this.bt_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(1060, 654);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(103, 16);
            this.label8.TabIndex = 35;
            this.label8.Text = "جمع مبلغ تخفیف";
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(633, 499);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(87, 28);
            this.button1.TabIndex = 4;
            this.button1.Text = "حذف تخفیف";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btn_del_naghd
            // 
            this.btn_del_naghd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_del_naghd.Location = new System.Drawing.Point(721, 499);
            this.btn_del_naghd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_del_naghd.Name = "btn_del_naghd";
            this.btn_del_naghd.Size = new System.Drawing.Size(87, 28);
            this.btn_del_naghd.TabIndex = 3;
            this.btn_del_naghd.Text = "حذف نقد";
            this.btn_del_naghd.UseVisualStyleBackColor = true;
            this.btn_del_naghd.Click += new System.EventHandler(this.btn_del_naghd_Click);
            // 
            // btn_del_chk
            // 
            this.btn_del_chk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_del_chk.Location = new System.Drawing.Point(809, 499);
            this.btn_del_chk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_del_chk.Name = "btn_del_chk";
            this.btn_del_chk.Size = new System.Drawing.Size(87, 28);
            this.btn_del_chk.TabIndex = 2;
            this.btn_del_chk.Text = "حذف چك";
            this.btn_del_chk.UseVisualStyleBackColor = true;
            this.btn_del_chk.Click += new System.EventHandler(this.btn_del_chk_Click);
            // 
            // btn_sbtkoli
            // 
            this.btn_sbtkoli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sbtkoli.Location = new System.Drawing.Point(277, 499);
            this.btn_sbtkoli.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_sbtkoli.Name = "btn_sbtkoli";
            this.btn_sbtkoli.Size = new System.Drawing.Size(134, 28);
            this.btn_sbtkoli.TabIndex = 6;
            this.btn_sbtkoli.Text = "ثبت كلي عمليات";
            this.btn_sbtkoli.UseVisualStyleBackColor = true;
            this.btn_sbtkoli.Click += new System.EventHandler(this.btn_sbtkoli_Click);
            // 
            // pnl_sabtkoli
            // 
            this.pnl_sabtkoli.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_sabtkoli.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_sabtkoli.Controls.Add(this.textBox1);
            this.pnl_sabtkoli.Controls.Add(this.tb_vosulnamp);
            this.pnl_sabtkoli.Controls.Add(this.lb_vosulnam);
            this.pnl_sabtkoli.Controls.Add(this.tb_idvosulperson);
            this.pnl_sabtkoli.Controls.Add(this.lb_idvosulp);
            this.pnl_sabtkoli.Controls.Add(this.tb_date_vosul);
            this.pnl_sabtkoli.Controls.Add(this.lb_date_vosul);
            this.pnl_sabtkoli.Controls.Add(this.tb_sanadnum_output);
            this.pnl_sabtkoli.Controls.Add(this.lb_sanad_output_num);
            this.pnl_sabtkoli.Controls.Add(this.tb_date_out);
            this.pnl_sabtkoli.Controls.Add(this.lb_dateout);
            this.pnl_sabtkoli.Controls.Add(this.tb_outputnum_search);
            this.pnl_sabtkoli.Controls.Add(this.label1);
            this.pnl_sabtkoli.Location = new System.Drawing.Point(99, 5);
            this.pnl_sabtkoli.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnl_sabtkoli.Name = "pnl_sabtkoli";
            this.pnl_sabtkoli.Size = new System.Drawing.Size(797, 69);
            this.pnl_sabtkoli.TabIndex = 0;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.ForeColor = System.Drawing.Color.DarkRed;
            this.textBox1.Location = new System.Drawing.Point(13, 7);
            this.textBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(162, 52);
            this.textBox1.TabIndex = 17;
            this.textBox1.TabStop = false;
            this.textBox1.Text = "جهت تغییر بر روی ردیف مورد نظر دابل کلیک کنید";
            // 
            // tb_vosulnamp
            // 
            this.tb_vosulnamp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_vosulnamp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_vosulnamp.Enabled = false;
            this.tb_vosulnamp.Location = new System.Drawing.Point(192, 36);
            this.tb_vosulnamp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_vosulnamp.Name = "tb_vosulnamp";
            this.tb_vosulnamp.ReadOnly = true;
            this.tb_vosulnamp.Size = new System.Drawing.Size(75, 23);
            this.tb_vosulnamp.TabIndex = 15;
            this.tb_vosulnamp.TabStop = false;
            this.tb_vosulnamp.Enter += new System.EventHandler(this.tb_outputnum_search_Enter);
            this.tb_vosulnamp.Leave += new System.EventHandler(this.tb_outputnum_search_Leave_1);
            // 
            // lb_vosulnam
            // 
            this.lb_vosulnam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_vosulnam.AutoSize = true;
            this.lb_vosulnam.Location = new System.Drawing.Point(274, 41);
            this.lb_vosulnam.Name = "lb_vosulnam";
            this.lb_vosulnam.Size = new System.Drawing.Size(89, 16);
            this.lb_vosulnam.TabIndex = 16;
            this.lb_vosulnam.Text = "نام عامل وصول";
            // 
            // tb_idvosulperson
            // 
            this.tb_idvosulperson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_idvosulperson.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_idvosulperson.Enabled = false;
            this.tb_idvosulperson.Location = new System.Drawing.Point(192, 4);
            this.tb_idvosulperson.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_idvosulperson.Name = "tb_idvosulperson";
            this.tb_idvosulperson.ReadOnly = true;
            this.tb_idvosulperson.Size = new System.Drawing.Size(75, 23);
            this.tb_idvosulperson.TabIndex = 13;
            this.tb_idvosulperson.TabStop = false;
            this.tb_idvosulperson.Enter += new System.EventHandler(this.tb_outputnum_search_Enter);
            this.tb_idvosulperson.Leave += new System.EventHandler(this.tb_outputnum_search_Leave_1);
            // 
            // lb_idvosulp
            // 
            this.lb_idvosulp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_idvosulp.AutoSize = true;
            this.lb_idvosulp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lb_idvosulp.Location = new System.Drawing.Point(276, 7);
            this.lb_idvosulp.Name = "lb_idvosulp";
            this.lb_idvosulp.Size = new System.Drawing.Size(86, 16);
            this.lb_idvosulp.TabIndex = 14;
            this.lb_idvosulp.Text = "كد عامل وصول";
            // 
            // tb_date_vosul
            // 
            this.tb_date_vosul.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_date_vosul.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_date_vosul.Enabled = false;
            this.tb_date_vosul.Location = new System.Drawing.Point(366, 36);
            this.tb_date_vosul.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_date_vosul.Name = "tb_date_vosul";
            this.tb_date_vosul.ReadOnly = true;
            this.tb_date_vosul.Size = new System.Drawing.Size(75, 23);
            this.tb_date_vosul.TabIndex = 11;
            this.tb_date_vosul.TabStop = false;
            this.tb_date_vosul.Enter += new System.EventHandler(this.tb_outputnum_search_Enter);
            this.tb_date_vosul.Leave += new System.EventHandler(this.tb_outputnum_search_Leave_1);
            // 
            // lb_date_vosul
            // 
            this.lb_date_vosul.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_date_vosul.AutoSize = true;
            this.lb_date_vosul.Location = new System.Drawing.Point(490, 41);
            this.lb_date_vosul.Name = "lb_date_vosul";
            this.lb_date_vosul.Size = new System.Drawing.Size(108, 16);
            this.lb_date_vosul.TabIndex = 12;
            this.lb_date_vosul.Text = "تاريخ سند خروجي";
            // 
            // tb_sanadnum_output
            // 
            this.tb_sanadnum_output.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sanadnum_output.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_sanadnum_output.Enabled = false;
            this.tb_sanadnum_output.Location = new System.Drawing.Point(366, 4);
            this.tb_sanadnum_output.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_sanadnum_output.Name = "tb_sanadnum_output";
            this.tb_sanadnum_output.ReadOnly = true;
            this.tb_sanadnum_output.Size = new System.Drawing.Size(75, 23);
            this.tb_sanadnum_output.TabIndex = 9;
            this.tb_sanadnum_output.TabStop = false;
            this.tb_sanadnum_output.Enter += new System.EventHandler(this.tb_outputnum_search_Enter);
            this.tb_sanadnum_output.Leave += new System.EventHandler(this.tb_outputnum_search_Leave_1);
            // 
            // lb_sanad_output_num
            // 
            this.lb_sanad_output_num.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_sanad_output_num.AutoSize = true;
            this.lb_sanad_output_num.Location = new System.Drawing.Point(448, 7);
            this.lb_sanad_output_num.Name = "lb_sanad_output_num";
            this.lb_sanad_output_num.Size = new System.Drawing.Size(149, 16);
            this.lb_sanad_output_num.TabIndex = 10;
            this.lb_sanad_output_num.Text = "ش پیگیری تسويه خروجي";
            // 
            // tb_date_out
            // 
            this.tb_date_out.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_date_out.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_date_out.Enabled = false;
            this.tb_date_out.Location = new System.Drawing.Point(606, 36);
            this.tb_date_out.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_date_out.Name = "tb_date_out";
            this.tb_date_out.ReadOnly = true;
            this.tb_date_out.Size = new System.Drawing.Size(75, 23);
            this.tb_date_out.TabIndex = 7;
            this.tb_date_out.TabStop = false;
            this.tb_date_out.Enter += new System.EventHandler(this.tb_outputnum_search_Enter);
            this.tb_date_out.Leave += new System.EventHandler(this.tb_outputnum_search_Leave_1);
            // 
            // lb_dateout
            // 
            this.lb_dateout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_dateout.AutoSize = true;
            this.lb_dateout.Location = new System.Drawing.Point(697, 41);
            this.lb_dateout.Name = "lb_dateout";
            this.lb_dateout.Size = new System.Drawing.Size(79, 16);
            this.lb_dateout.TabIndex = 8;
            this.lb_dateout.Text = "تاريخ خروجي";
            // 
            // tb_outputnum_search
            // 
            this.tb_outputnum_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_outputnum_search.Location = new System.Drawing.Point(606, 4);
            this.tb_outputnum_search.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_outputnum_search.Name = "tb_outputnum_search";
            this.tb_outputnum_search.Size = new System.Drawing.Size(75, 23);
            this.tb_outputnum_search.TabIndex = 0;
            this.tb_outputnum_search.Enter += new System.EventHandler(this.tb_outputnum_search_Enter);
            this.tb_outputnum_search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_outputnum_search_KeyDown);
            this.tb_outputnum_search.Leave += new System.EventHandler(this.tb_outputnum_search_Leave_1);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(686, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 16);
            this.label1.TabIndex = 6;
            this.label1.Text = "شماره خروجي";
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox6);
            this.tabPage1.Controls.Add(this.groupBox9);
            this.tabPage1.Controls.Add(this.groupBox12);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage1.Size = new System.Drawing.Size(901, 533);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "لیست اطلاعات حذف شده";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.dg_settlesanad);
            this.groupBox3.Location = new System.Drawing.Point(3, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(890, 147);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "لیست اسناد";
            // 
            // dg_settlesanad
            // 
            this.dg_settlesanad.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_settlesanad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_settlesanad.BorderStyle = Janus.Windows.GridEX.BorderStyle.Sunken;
            dg_settlesanad_DesignTimeLayout.LayoutString = resources.GetString("dg_settlesanad_DesignTimeLayout.LayoutString");
            this.dg_settlesanad.DesignTimeLayout = dg_settlesanad_DesignTimeLayout;
            this.dg_settlesanad.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dg_settlesanad.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dashed;
            this.dg_settlesanad.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_settlesanad.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_settlesanad.GroupByBoxVisible = false;
            this.dg_settlesanad.Location = new System.Drawing.Point(6, 20);
            this.dg_settlesanad.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dg_settlesanad.Name = "dg_settlesanad";
            this.dg_settlesanad.RecordNavigator = true;
            this.dg_settlesanad.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_settlesanad.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_settlesanad.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_settlesanad.Size = new System.Drawing.Size(878, 120);
            this.dg_settlesanad.TabIndex = 1;
            this.dg_settlesanad.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlTab;
            this.dg_settlesanad.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_settlesanad.SelectionChanged += new System.EventHandler(this.dg_settlesanad_SelectionChanged);
            this.dg_settlesanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_settlesanad_KeyDown);
            this.dg_settlesanad.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_settlesanad_MouseClick);
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Controls.Add(this.dg_deltakh);
            this.groupBox6.Location = new System.Drawing.Point(453, 418);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox6.Size = new System.Drawing.Size(447, 111);
            this.groupBox6.TabIndex = 5;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "لیست تخفیف فروش";
            // 
            // dg_deltakh
            // 
            this.dg_deltakh.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_deltakh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_deltakh.BorderStyle = Janus.Windows.GridEX.BorderStyle.Sunken;
            dg_deltakh_DesignTimeLayout.LayoutString = resources.GetString("dg_deltakh_DesignTimeLayout.LayoutString");
            this.dg_deltakh.DesignTimeLayout = dg_deltakh_DesignTimeLayout;
            this.dg_deltakh.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dg_deltakh.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dashed;
            this.dg_deltakh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_deltakh.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_deltakh.GroupByBoxVisible = false;
            this.dg_deltakh.Location = new System.Drawing.Point(3, 20);
            this.dg_deltakh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dg_deltakh.Name = "dg_deltakh";
            this.dg_deltakh.RecordNavigator = true;
            this.dg_deltakh.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_deltakh.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_deltakh.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_deltakh.Size = new System.Drawing.Size(441, 87);
            this.dg_deltakh.TabIndex = 0;
            this.dg_deltakh.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlTab;
            this.dg_deltakh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_deltakh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_deltakh_KeyDown);
            this.dg_deltakh.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_deltakh_MouseClick);
            // 
            // groupBox9
            // 
            this.groupBox9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox9.Controls.Add(this.dg_delezafefactor);
            this.groupBox9.Location = new System.Drawing.Point(1, 419);
            this.groupBox9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox9.Size = new System.Drawing.Size(447, 110);
            this.groupBox9.TabIndex = 7;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "لیست اضافه فاکتور";
            // 
            // dg_delezafefactor
            // 
            this.dg_delezafefactor.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_delezafefactor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_delezafefactor.BorderStyle = Janus.Windows.GridEX.BorderStyle.Sunken;
            dg_delezafefactor_DesignTimeLayout.LayoutString = resources.GetString("dg_delezafefactor_DesignTimeLayout.LayoutString");
            this.dg_delezafefactor.DesignTimeLayout = dg_delezafefactor_DesignTimeLayout;
            this.dg_delezafefactor.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dg_delezafefactor.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dashed;
            this.dg_delezafefactor.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_delezafefactor.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_delezafefactor.GroupByBoxVisible = false;
            this.dg_delezafefactor.Location = new System.Drawing.Point(3, 20);
            this.dg_delezafefactor.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dg_delezafefactor.Name = "dg_delezafefactor";
            this.dg_delezafefactor.RecordNavigator = true;
            this.dg_delezafefactor.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_delezafefactor.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_delezafefactor.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_delezafefactor.Size = new System.Drawing.Size(441, 86);
            this.dg_delezafefactor.TabIndex = 1;
            this.dg_delezafefactor.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlTab;
            this.dg_delezafefactor.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_delezafefactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_delezafefactor_KeyDown);
            this.dg_delezafefactor.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_delezafefactor_MouseClick);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.dg_delkart);
            this.groupBox12.Location = new System.Drawing.Point(3, 148);
            this.groupBox12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox12.Size = new System.Drawing.Size(441, 161);
            this.groupBox12.TabIndex = 8;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "لیست پرداخت با کارت";
            // 
            // dg_delkart
            // 
            this.dg_delkart.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_delkart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_delkart.BorderStyle = Janus.Windows.GridEX.BorderStyle.Sunken;
            dg_delkart_DesignTimeLayout.LayoutString = resources.GetString("dg_delkart_DesignTimeLayout.LayoutString");
            this.dg_delkart.DesignTimeLayout = dg_delkart_DesignTimeLayout;
            this.dg_delkart.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dg_delkart.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dashed;
            this.dg_delkart.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_delkart.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_delkart.GroupByBoxVisible = false;
            this.dg_delkart.Location = new System.Drawing.Point(3, 20);
            this.dg_delkart.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dg_delkart.Name = "dg_delkart";
            this.dg_delkart.RecordNavigator = true;
            this.dg_delkart.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_delkart.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_delkart.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_delkart.Size = new System.Drawing.Size(435, 137);
            this.dg_delkart.TabIndex = 1;
            this.dg_delkart.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlTab;
            this.dg_delkart.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_delkart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_delkart_KeyDown);
            this.dg_delkart.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_delkart_MouseClick);
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.dg_delchk);
            this.groupBox5.Location = new System.Drawing.Point(3, 312);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox5.Size = new System.Drawing.Size(890, 108);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "ليست چك ها";
            // 
            // dg_delchk
            // 
            this.dg_delchk.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_delchk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_delchk.BorderStyle = Janus.Windows.GridEX.BorderStyle.Sunken;
            dg_delchk_DesignTimeLayout.LayoutString = resources.GetString("dg_delchk_DesignTimeLayout.LayoutString");
            this.dg_delchk.DesignTimeLayout = dg_delchk_DesignTimeLayout;
            this.dg_delchk.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dg_delchk.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dashed;
            this.dg_delchk.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_delchk.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_delchk.GroupByBoxVisible = false;
            this.dg_delchk.Location = new System.Drawing.Point(3, 20);
            this.dg_delchk.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dg_delchk.Name = "dg_delchk";
            this.dg_delchk.RecordNavigator = true;
            this.dg_delchk.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_delchk.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_delchk.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_delchk.Size = new System.Drawing.Size(884, 84);
            this.dg_delchk.TabIndex = 0;
            this.dg_delchk.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlTab;
            this.dg_delchk.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_delchk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_delchk_KeyDown);
            this.dg_delchk.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_delchk_MouseClick);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.dg_delnaghd);
            this.groupBox4.Location = new System.Drawing.Point(450, 148);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox4.Size = new System.Drawing.Size(447, 164);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "لیست پرداخت نقدی";
            // 
            // dg_delnaghd
            // 
            this.dg_delnaghd.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_delnaghd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_delnaghd.BorderStyle = Janus.Windows.GridEX.BorderStyle.Sunken;
            dg_delnaghd_DesignTimeLayout.LayoutString = resources.GetString("dg_delnaghd_DesignTimeLayout.LayoutString");
            this.dg_delnaghd.DesignTimeLayout = dg_delnaghd_DesignTimeLayout;
            this.dg_delnaghd.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dg_delnaghd.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dashed;
            this.dg_delnaghd.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_delnaghd.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_delnaghd.GroupByBoxVisible = false;
            this.dg_delnaghd.Location = new System.Drawing.Point(3, 20);
            this.dg_delnaghd.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dg_delnaghd.Name = "dg_delnaghd";
            this.dg_delnaghd.RecordNavigator = true;
            this.dg_delnaghd.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_delnaghd.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_delnaghd.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_delnaghd.Size = new System.Drawing.Size(441, 140);
            this.dg_delnaghd.TabIndex = 1;
            this.dg_delnaghd.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlTab;
            this.dg_delnaghd.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_delnaghd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_delnaghd_KeyDown);
            this.dg_delnaghd.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_delnaghd_MouseClick);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dg_report_tasvie);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(901, 533);
            this.tabPage2.TabIndex = 3;
            this.tabPage2.Text = "گزارش";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dg_report_tasvie
            // 
            this.dg_report_tasvie.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_report_tasvie.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_report_tasvie.BorderStyle = Janus.Windows.GridEX.BorderStyle.Sunken;
            dg_report_tasvie_DesignTimeLayout.LayoutString = resources.GetString("dg_report_tasvie_DesignTimeLayout.LayoutString");
            this.dg_report_tasvie.DesignTimeLayout = dg_report_tasvie_DesignTimeLayout;
            this.dg_report_tasvie.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dg_report_tasvie.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dashed;
            this.dg_report_tasvie.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_report_tasvie.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_report_tasvie.GroupByBoxVisible = false;
            this.dg_report_tasvie.Location = new System.Drawing.Point(3, 5);
            this.dg_report_tasvie.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dg_report_tasvie.Name = "dg_report_tasvie";
            this.dg_report_tasvie.RecordNavigator = true;
            this.dg_report_tasvie.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_report_tasvie.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_report_tasvie.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_report_tasvie.Size = new System.Drawing.Size(895, 520);
            this.dg_report_tasvie.TabIndex = 1;
            this.dg_report_tasvie.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlTab;
            this.dg_report_tasvie.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // numericEditBox2
            // 
            this.numericEditBox2.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.numericEditBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.numericEditBox2.Location = new System.Drawing.Point(7, 332);
            this.numericEditBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericEditBox2.Name = "numericEditBox2";
            this.numericEditBox2.ReadOnly = true;
            this.numericEditBox2.Size = new System.Drawing.Size(80, 19);
            this.numericEditBox2.TabIndex = 34;
            this.numericEditBox2.TabStop = false;
            this.numericEditBox2.Text = "0";
            this.numericEditBox2.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.numericEditBox2.Value = ((long)(0));
            this.numericEditBox2.ValueType = Janus.Windows.GridEX.NumericEditValueType.UInt64;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label28.Location = new System.Drawing.Point(3, 307);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(85, 13);
            this.label28.TabIndex = 35;
            this.label28.Text = "جمع اضافه فاکتور";
            // 
            // numericEditBox3
            // 
            this.numericEditBox3.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.numericEditBox3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.numericEditBox3.Location = new System.Drawing.Point(7, 276);
            this.numericEditBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericEditBox3.Name = "numericEditBox3";
            this.numericEditBox3.ReadOnly = true;
            this.numericEditBox3.Size = new System.Drawing.Size(80, 19);
            this.numericEditBox3.TabIndex = 30;
            this.numericEditBox3.TabStop = false;
            this.numericEditBox3.Text = "0";
            this.numericEditBox3.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.numericEditBox3.Value = ((long)(0));
            this.numericEditBox3.ValueType = Janus.Windows.GridEX.NumericEditValueType.UInt64;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(9, 248);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(61, 13);
            this.label29.TabIndex = 31;
            this.label29.Text = "جمع  تخفیف";
            // 
            // numericEditBox4
            // 
            this.numericEditBox4.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.numericEditBox4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.numericEditBox4.Location = new System.Drawing.Point(7, 217);
            this.numericEditBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericEditBox4.Name = "numericEditBox4";
            this.numericEditBox4.ReadOnly = true;
            this.numericEditBox4.Size = new System.Drawing.Size(80, 19);
            this.numericEditBox4.TabIndex = 37;
            this.numericEditBox4.TabStop = false;
            this.numericEditBox4.Text = "0";
            this.numericEditBox4.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.numericEditBox4.Value = ((long)(0));
            this.numericEditBox4.ValueType = Janus.Windows.GridEX.NumericEditValueType.UInt64;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(23, 189);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(53, 13);
            this.label30.TabIndex = 36;
            this.label30.Text = "جمع کارت";
            // 
            // numericEditBox5
            // 
            this.numericEditBox5.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.numericEditBox5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox5.ForeColor = System.Drawing.Color.DodgerBlue;
            this.numericEditBox5.Location = new System.Drawing.Point(7, 158);
            this.numericEditBox5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericEditBox5.Name = "numericEditBox5";
            this.numericEditBox5.ReadOnly = true;
            this.numericEditBox5.Size = new System.Drawing.Size(80, 19);
            this.numericEditBox5.TabIndex = 28;
            this.numericEditBox5.TabStop = false;
            this.numericEditBox5.Text = "0";
            this.numericEditBox5.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.numericEditBox5.Value = ((long)(0));
            this.numericEditBox5.ValueType = Janus.Windows.GridEX.NumericEditValueType.UInt64;
            // 
            // numericEditBox6
            // 
            this.numericEditBox6.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.numericEditBox6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox6.ForeColor = System.Drawing.Color.DodgerBlue;
            this.numericEditBox6.Location = new System.Drawing.Point(7, 40);
            this.numericEditBox6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericEditBox6.Name = "numericEditBox6";
            this.numericEditBox6.ReadOnly = true;
            this.numericEditBox6.Size = new System.Drawing.Size(80, 19);
            this.numericEditBox6.TabIndex = 32;
            this.numericEditBox6.TabStop = false;
            this.numericEditBox6.Text = "0";
            this.numericEditBox6.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.numericEditBox6.Value = ((long)(0));
            this.numericEditBox6.ValueType = Janus.Windows.GridEX.NumericEditValueType.UInt64;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(21, 130);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(46, 13);
            this.label31.TabIndex = 29;
            this.label31.Text = "جمع  نقد";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(1, 12);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(69, 13);
            this.label32.TabIndex = 33;
            this.label32.Text = "تعداد برگ چک ";
            // 
            // numericEditBox7
            // 
            this.numericEditBox7.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.numericEditBox7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox7.ForeColor = System.Drawing.Color.DodgerBlue;
            this.numericEditBox7.Location = new System.Drawing.Point(7, 99);
            this.numericEditBox7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericEditBox7.Name = "numericEditBox7";
            this.numericEditBox7.ReadOnly = true;
            this.numericEditBox7.Size = new System.Drawing.Size(80, 19);
            this.numericEditBox7.TabIndex = 26;
            this.numericEditBox7.TabStop = false;
            this.numericEditBox7.Text = "0";
            this.numericEditBox7.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.numericEditBox7.Value = ((long)(0));
            this.numericEditBox7.ValueType = Janus.Windows.GridEX.NumericEditValueType.UInt64;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(23, 71);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(44, 13);
            this.label33.TabIndex = 27;
            this.label33.Text = "جمع چك";
            // 
            // frmsettle_output
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(909, 562);
            this.Controls.Add(this.tbc_settleoutput);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmsettle_output";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تسويه خروجي";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmsettle_output_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmsettle_output_FormClosed);
            this.Load += new System.EventHandler(this.frmsettle_output_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmsettle_output_KeyDown);
            this.Resize += new System.EventHandler(this.frmsettle_output_Resize);
            this.tbc_settleoutput.ResumeLayout(false);
            this.tbp_sabt.ResumeLayout(false);
            this.tbp_sabt.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.gbx_naghd.ResumeLayout(false);
            this.gbx_naghd.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.gbx_sabtcheck.ResumeLayout(false);
            this.gbx_sabtcheck.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tb_vaziyat.ResumeLayout(false);
            this.tb_vaziyat.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.tbp_sabt_koli.ResumeLayout(false);
            this.tbp_sabt_koli.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.gbx_grid_naghd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_naghdsettle)).EndInit();
            this.groupBox11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_kartsettle)).EndInit();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_ezafe_factor)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_takhfifsettle)).EndInit();
            this.gbx_grid_chk.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_chksettle)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pnl_sabtkoli.ResumeLayout(false);
            this.pnl_sabtkoli.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_settlesanad)).EndInit();
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_deltakh)).EndInit();
            this.groupBox9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_delezafefactor)).EndInit();
            this.groupBox12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_delkart)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_delchk)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_delnaghd)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_report_tasvie)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
