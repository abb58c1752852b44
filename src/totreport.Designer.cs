namespace CYVELIN
{
    partial class totreport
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
            this.components = new System.ComponentModel.Container();
            Dundas.Charting.WinControl.ChartArea chartArea1 = new Dundas.Charting.WinControl.ChartArea();
            Dundas.Charting.WinControl.Legend legend1 = new Dundas.Charting.WinControl.Legend();
            Dundas.Charting.WinControl.Series series1 = new Dundas.Charting.WinControl.Series();
            Dundas.Charting.WinControl.Series series2 = new Dundas.Charting.WinControl.Series();
            Dundas.Charting.WinControl.Title title1 = new Dundas.Charting.WinControl.Title();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.bt_soud = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.tb_tadate = new System.Windows.Forms.TextBox();
            this.tb_azdate = new System.Windows.Forms.TextBox();
            this.ntb_gameforosh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.ntb_gamekharid = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.ntb_tefaforosh = new System.Windows.Forms.TextBox();
            this.ntb_tefakharid = new System.Windows.Forms.TextBox();
            this.ntb_gamegheyrenaghdi = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.ntb_gamehazine = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.ntb_gamezayeat = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tb_soodforosh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lbl_soodforosh = new System.Windows.Forms.Label();
            this.tb_soodkhales = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lbl_soodkhales = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chart1 = new Dundas.Charting.WinControl.Chart();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.bt_show_l6 = new Janus.Windows.EditControls.UIButton();
            this.bt_show_l5 = new Janus.Windows.EditControls.UIButton();
            this.lbl_l6 = new System.Windows.Forms.Label();
            this.lbl_l5 = new System.Windows.Forms.Label();
            this.tb_lv6 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_lv5 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.bt_hazina = new Janus.Windows.EditControls.UIButton();
            this.bt_takh_forosh = new Janus.Windows.EditControls.UIButton();
            this.bt_takh_khared = new Janus.Windows.EditControls.UIButton();
            this.bt_show_daramad = new Janus.Windows.EditControls.UIButton();
            this.bt_show_m_bed = new Janus.Windows.EditControls.UIButton();
            this.bt_show_m_bas = new Janus.Windows.EditControls.UIButton();
            this.tb_tatmp = new System.Windows.Forms.TextBox();
            this.tb_aztmp = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.ntb_mf = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.ntb_mk = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.tb_sumavma_bay = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.tb_sumavma_forosh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label16 = new System.Windows.Forms.Label();
            this.ntb_daramad = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tb_sumtakh_forush = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tb_sumtakh_kharid = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tb_sumNonaghd_bed = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tb_sumNonaghd_bas = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.bt_withoutsood = new Janus.Windows.EditControls.UIButton();
            this.del_calc_sood = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label1.Location = new System.Drawing.Point(732, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "از تاريخ:";
            this.label1.Enter += new System.EventHandler(this.label1_Enter);
            this.label1.Leave += new System.EventHandler(this.label1_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label2.Location = new System.Drawing.Point(468, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "تا تاريخ:";
            this.label2.Enter += new System.EventHandler(this.label2_Enter);
            this.label2.Leave += new System.EventHandler(this.label2_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label3.Location = new System.Drawing.Point(710, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "جمع فروش:";
            this.label3.Enter += new System.EventHandler(this.label3_Enter);
            this.label3.Leave += new System.EventHandler(this.label3_Leave);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label4.Location = new System.Drawing.Point(716, 68);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 16);
            this.label4.TabIndex = 7;
            this.label4.Text = "جمع خريد:";
            this.label4.Enter += new System.EventHandler(this.label4_Enter);
            this.label4.Leave += new System.EventHandler(this.label4_Leave);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label5.Location = new System.Drawing.Point(118, 537);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(139, 16);
            this.label5.TabIndex = 9;
            this.label5.Text = "جمع غيرنقدي و تخفيف:";
            this.label5.Visible = false;
            this.label5.Enter += new System.EventHandler(this.label5_Enter);
            this.label5.Leave += new System.EventHandler(this.label5_Leave);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label6.Location = new System.Drawing.Point(187, 96);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 16);
            this.label6.TabIndex = 13;
            this.label6.Text = "جمع ضايعات:";
            this.label6.Enter += new System.EventHandler(this.label6_Enter);
            this.label6.Leave += new System.EventHandler(this.label6_Leave);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label7.Location = new System.Drawing.Point(650, 152);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(133, 16);
            this.label7.TabIndex = 11;
            this.label7.Text = "تعداد فاكتورهاي فروش:";
            this.label7.Enter += new System.EventHandler(this.label7_Enter);
            this.label7.Leave += new System.EventHandler(this.label7_Leave);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label8.Location = new System.Drawing.Point(196, 124);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 16);
            this.label8.TabIndex = 17;
            this.label8.Text = "جمع هزينه:";
            this.label8.Enter += new System.EventHandler(this.label8_Enter);
            this.label8.Leave += new System.EventHandler(this.label8_Leave);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label9.Location = new System.Drawing.Point(656, 180);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(127, 16);
            this.label9.TabIndex = 15;
            this.label9.Text = "تعداد فاكتورهاي خريد:";
            this.label9.Enter += new System.EventHandler(this.label9_Enter);
            this.label9.Leave += new System.EventHandler(this.label9_Leave);
            // 
            // bt_soud
            // 
            this.bt_soud.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_soud.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_soud.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_soud.Location = new System.Drawing.Point(699, 497);
            this.bt_soud.Name = "bt_soud";
            this.bt_soud.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_soud.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_soud.ShowFocusRectangle = false;
            this.bt_soud.Size = new System.Drawing.Size(89, 60);
            this.bt_soud.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_soud.TabIndex = 2;
            this.bt_soud.Tag = "cl.ga";
            this.bt_soud.Text = "محاسبه سود";
            this.bt_soud.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_soud.Click += new System.EventHandler(this.bt_soud_Click);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.Enabled = false;
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_print.Location = new System.Drawing.Point(371, 497);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 5;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(311, 497);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 6;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // tb_tadate
            // 
            this.tb_tadate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tadate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_tadate.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.tb_tadate.Location = new System.Drawing.Point(263, 9);
            this.tb_tadate.MaxLength = 10;
            this.tb_tadate.Name = "tb_tadate";
            this.tb_tadate.Size = new System.Drawing.Size(167, 23);
            this.tb_tadate.TabIndex = 1;
            this.tb_tadate.Tag = "label2,se";
            this.tb_tadate.TextChanged += new System.EventHandler(this.tb_tadate_TextChanged);
            this.tb_tadate.Enter += new System.EventHandler(this.tb_tadate_Enter);
            this.tb_tadate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tadate_KeyDown);
            this.tb_tadate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_tadate_KeyPress);
            this.tb_tadate.Leave += new System.EventHandler(this.tb_tadate_Leave);
            // 
            // tb_azdate
            // 
            this.tb_azdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_azdate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_azdate.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.tb_azdate.Location = new System.Drawing.Point(554, 9);
            this.tb_azdate.MaxLength = 10;
            this.tb_azdate.Name = "tb_azdate";
            this.tb_azdate.Size = new System.Drawing.Size(156, 23);
            this.tb_azdate.TabIndex = 0;
            this.tb_azdate.Tag = "label1,se";
            this.tb_azdate.TextChanged += new System.EventHandler(this.tb_azdate_TextChanged);
            this.tb_azdate.Enter += new System.EventHandler(this.tb_azdate_Enter);
            this.tb_azdate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_azdate_KeyDown);
            this.tb_azdate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdate_KeyPress);
            this.tb_azdate.Leave += new System.EventHandler(this.tb_azdate_Leave);
            // 
            // ntb_gameforosh
            // 
            this.ntb_gameforosh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_gameforosh.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_gameforosh.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.ntb_gameforosh.Location = new System.Drawing.Point(559, 40);
            this.ntb_gameforosh.Name = "ntb_gameforosh";
            this.ntb_gameforosh.ReadOnly = true;
            this.ntb_gameforosh.Size = new System.Drawing.Size(122, 23);
            this.ntb_gameforosh.TabIndex = 3;
            this.ntb_gameforosh.Tag = "label3,ou";
            this.ntb_gameforosh.Text = "0";
            this.ntb_gameforosh.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.ntb_gameforosh.Value = ((long)(0));
            this.ntb_gameforosh.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_gameforosh.Enter += new System.EventHandler(this.ntb_gameforosh_Enter);
            this.ntb_gameforosh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_soodkhales_KeyDown);
            this.ntb_gameforosh.Leave += new System.EventHandler(this.ntb_gameforosh_Leave);
            // 
            // ntb_gamekharid
            // 
            this.ntb_gamekharid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_gamekharid.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_gamekharid.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.ntb_gamekharid.Location = new System.Drawing.Point(559, 68);
            this.ntb_gamekharid.Name = "ntb_gamekharid";
            this.ntb_gamekharid.ReadOnly = true;
            this.ntb_gamekharid.Size = new System.Drawing.Size(122, 23);
            this.ntb_gamekharid.TabIndex = 4;
            this.ntb_gamekharid.Tag = "label4,ou";
            this.ntb_gamekharid.Text = "0";
            this.ntb_gamekharid.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.ntb_gamekharid.Value = ((long)(0));
            this.ntb_gamekharid.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_gamekharid.Enter += new System.EventHandler(this.ntb_gamekharid_Enter);
            this.ntb_gamekharid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_soodkhales_KeyDown);
            this.ntb_gamekharid.Leave += new System.EventHandler(this.ntb_gamekharid_Leave);
            // 
            // ntb_tefaforosh
            // 
            this.ntb_tefaforosh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_tefaforosh.BackColor = System.Drawing.Color.White;
            this.ntb_tefaforosh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ntb_tefaforosh.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.ntb_tefaforosh.Location = new System.Drawing.Point(559, 153);
            this.ntb_tefaforosh.Name = "ntb_tefaforosh";
            this.ntb_tefaforosh.ReadOnly = true;
            this.ntb_tefaforosh.Size = new System.Drawing.Size(87, 23);
            this.ntb_tefaforosh.TabIndex = 7;
            this.ntb_tefaforosh.Tag = "label7,ou";
            this.ntb_tefaforosh.Text = "0";
            this.ntb_tefaforosh.Enter += new System.EventHandler(this.ntb_tefaforosh_Enter);
            this.ntb_tefaforosh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_soodkhales_KeyDown);
            this.ntb_tefaforosh.Leave += new System.EventHandler(this.ntb_tefaforosh_Leave);
            // 
            // ntb_tefakharid
            // 
            this.ntb_tefakharid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_tefakharid.BackColor = System.Drawing.Color.White;
            this.ntb_tefakharid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ntb_tefakharid.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.ntb_tefakharid.Location = new System.Drawing.Point(559, 181);
            this.ntb_tefakharid.Name = "ntb_tefakharid";
            this.ntb_tefakharid.ReadOnly = true;
            this.ntb_tefakharid.Size = new System.Drawing.Size(87, 23);
            this.ntb_tefakharid.TabIndex = 8;
            this.ntb_tefakharid.Tag = "label9,ou";
            this.ntb_tefakharid.Text = "0";
            this.ntb_tefakharid.Enter += new System.EventHandler(this.ntb_tefakharid_Enter);
            this.ntb_tefakharid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_soodkhales_KeyDown);
            this.ntb_tefakharid.Leave += new System.EventHandler(this.ntb_tefakharid_Leave);
            // 
            // ntb_gamegheyrenaghdi
            // 
            this.ntb_gamegheyrenaghdi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_gamegheyrenaghdi.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_gamegheyrenaghdi.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.ntb_gamegheyrenaghdi.Location = new System.Drawing.Point(154, 507);
            this.ntb_gamegheyrenaghdi.Name = "ntb_gamegheyrenaghdi";
            this.ntb_gamegheyrenaghdi.Size = new System.Drawing.Size(118, 23);
            this.ntb_gamegheyrenaghdi.TabIndex = 6;
            this.ntb_gamegheyrenaghdi.Text = "0";
            this.ntb_gamegheyrenaghdi.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.ntb_gamegheyrenaghdi.Value = ((long)(0));
            this.ntb_gamegheyrenaghdi.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_gamegheyrenaghdi.Visible = false;
            this.ntb_gamegheyrenaghdi.Enter += new System.EventHandler(this.ntb_gamegheyrenaghdi_Enter);
            this.ntb_gamegheyrenaghdi.Leave += new System.EventHandler(this.ntb_gamegheyrenaghdi_Leave);
            // 
            // ntb_gamehazine
            // 
            this.ntb_gamehazine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_gamehazine.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_gamehazine.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.ntb_gamehazine.ForeColor = System.Drawing.Color.Crimson;
            this.ntb_gamehazine.Location = new System.Drawing.Point(31, 124);
            this.ntb_gamehazine.Name = "ntb_gamehazine";
            this.ntb_gamehazine.ReadOnly = true;
            this.ntb_gamehazine.Size = new System.Drawing.Size(97, 23);
            this.ntb_gamehazine.TabIndex = 25;
            this.ntb_gamehazine.Tag = "label8,ou";
            this.ntb_gamehazine.Text = "0";
            this.ntb_gamehazine.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.ntb_gamehazine.Value = ((long)(0));
            this.ntb_gamehazine.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_gamehazine.Enter += new System.EventHandler(this.ntb_gamehazine_Enter);
            this.ntb_gamehazine.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_soodkhales_KeyDown);
            this.ntb_gamehazine.Leave += new System.EventHandler(this.ntb_gamehazine_Leave);
            // 
            // ntb_gamezayeat
            // 
            this.ntb_gamezayeat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_gamezayeat.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_gamezayeat.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.ntb_gamezayeat.ForeColor = System.Drawing.Color.Crimson;
            this.ntb_gamezayeat.Location = new System.Drawing.Point(10, 96);
            this.ntb_gamezayeat.Name = "ntb_gamezayeat";
            this.ntb_gamezayeat.ReadOnly = true;
            this.ntb_gamezayeat.Size = new System.Drawing.Size(118, 23);
            this.ntb_gamezayeat.TabIndex = 24;
            this.ntb_gamezayeat.Tag = "label6,ou";
            this.ntb_gamezayeat.Text = "0";
            this.ntb_gamezayeat.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.ntb_gamezayeat.Value = ((long)(0));
            this.ntb_gamezayeat.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_gamezayeat.Enter += new System.EventHandler(this.ntb_gamezayeat_Enter);
            this.ntb_gamezayeat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_soodkhales_KeyDown);
            this.ntb_gamezayeat.Leave += new System.EventHandler(this.ntb_gamezayeat_Leave);
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tb_soodforosh
            // 
            this.tb_soodforosh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_soodforosh.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_soodforosh.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.tb_soodforosh.ForeColor = System.Drawing.Color.Blue;
            this.tb_soodforosh.Location = new System.Drawing.Point(285, 40);
            this.tb_soodforosh.Name = "tb_soodforosh";
            this.tb_soodforosh.ReadOnly = true;
            this.tb_soodforosh.Size = new System.Drawing.Size(118, 23);
            this.tb_soodforosh.TabIndex = 10;
            this.tb_soodforosh.Tag = "lbl_soodforosh,ou";
            this.tb_soodforosh.Text = "0";
            this.tb_soodforosh.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_soodforosh.Value = ((long)(0));
            this.tb_soodforosh.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.tb_soodforosh.Visible = false;
            this.tb_soodforosh.Enter += new System.EventHandler(this.tb_soodforosh_Enter);
            this.tb_soodforosh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_soodkhales_KeyDown);
            this.tb_soodforosh.Leave += new System.EventHandler(this.tb_soodforosh_Leave);
            // 
            // lbl_soodforosh
            // 
            this.lbl_soodforosh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_soodforosh.AutoSize = true;
            this.lbl_soodforosh.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.lbl_soodforosh.ForeColor = System.Drawing.Color.Black;
            this.lbl_soodforosh.Location = new System.Drawing.Point(424, 40);
            this.lbl_soodforosh.Name = "lbl_soodforosh";
            this.lbl_soodforosh.Size = new System.Drawing.Size(124, 16);
            this.lbl_soodforosh.TabIndex = 50;
            this.lbl_soodforosh.Text = "درآمد حاصل از فروش:";
            this.lbl_soodforosh.Visible = false;
            this.lbl_soodforosh.Enter += new System.EventHandler(this.lbl_soodforosh_Enter);
            this.lbl_soodforosh.Leave += new System.EventHandler(this.lbl_soodforosh_Leave);
            // 
            // tb_soodkhales
            // 
            this.tb_soodkhales.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_soodkhales.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_soodkhales.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.tb_soodkhales.ForeColor = System.Drawing.Color.Blue;
            this.tb_soodkhales.Location = new System.Drawing.Point(10, 180);
            this.tb_soodkhales.Name = "tb_soodkhales";
            this.tb_soodkhales.ReadOnly = true;
            this.tb_soodkhales.Size = new System.Drawing.Size(118, 23);
            this.tb_soodkhales.TabIndex = 30;
            this.tb_soodkhales.Tag = "lbl_soodkhales,ou";
            this.tb_soodkhales.Text = "0";
            this.tb_soodkhales.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_soodkhales.Value = ((long)(0));
            this.tb_soodkhales.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.tb_soodkhales.Visible = false;
            this.tb_soodkhales.Enter += new System.EventHandler(this.tb_soodkhales_Enter);
            this.tb_soodkhales.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_soodkhales_KeyDown);
            this.tb_soodkhales.Leave += new System.EventHandler(this.tb_soodkhales_Leave);
            // 
            // lbl_soodkhales
            // 
            this.lbl_soodkhales.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_soodkhales.AutoSize = true;
            this.lbl_soodkhales.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.lbl_soodkhales.ForeColor = System.Drawing.Color.Black;
            this.lbl_soodkhales.Location = new System.Drawing.Point(194, 180);
            this.lbl_soodkhales.Name = "lbl_soodkhales";
            this.lbl_soodkhales.Size = new System.Drawing.Size(74, 16);
            this.lbl_soodkhales.TabIndex = 52;
            this.lbl_soodkhales.Text = "سود خالص:";
            this.lbl_soodkhales.Visible = false;
            this.lbl_soodkhales.Enter += new System.EventHandler(this.lbl_soodkhales_Enter);
            this.lbl_soodkhales.Leave += new System.EventHandler(this.lbl_soodkhales_Leave);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.chart1);
            this.groupBox1.Location = new System.Drawing.Point(-3, 216);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(790, 273);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // chart1
            // 
            this.chart1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chart1.BackGradientEndColor = System.Drawing.Color.White;
            this.chart1.BackGradientType = Dundas.Charting.WinControl.GradientType.DiagonalLeft;
            this.chart1.BorderLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(59)))), ((int)(((byte)(105)))));
            this.chart1.BorderLineStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
            this.chart1.BorderSkin.FrameBackColor = System.Drawing.Color.CornflowerBlue;
            this.chart1.BorderSkin.FrameBackGradientEndColor = System.Drawing.Color.CornflowerBlue;
            this.chart1.BorderSkin.PageColor = System.Drawing.SystemColors.Control;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisX.MinorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisX2.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisX2.MinorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisY.MinorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisY2.MinorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.BackColor = System.Drawing.Color.White;
            chartArea1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(59)))), ((int)(((byte)(105)))));
            chartArea1.BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
            chartArea1.Name = "Default";
            chartArea1.ShadowOffset = 2;
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.BackColor = System.Drawing.Color.White;
            legend1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(59)))), ((int)(((byte)(105)))));
            legend1.Name = "Default";
            legend1.ShadowOffset = 2;
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(3, 18);
            this.chart1.Name = "chart1";
            this.chart1.Palette = Dundas.Charting.WinControl.ChartColorPalette.Dundas;
            series1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(59)))), ((int)(((byte)(105)))));
            series1.Name = "Series1";
            series1.ShadowOffset = 2;
            series2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(59)))), ((int)(((byte)(105)))));
            series2.Name = "Series2";
            series2.ShadowOffset = 2;
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            this.chart1.Size = new System.Drawing.Size(784, 252);
            this.chart1.TabIndex = 1;
            this.chart1.Text = "chart";
            title1.Name = "Title1";
            this.chart1.Titles.Add(title1);
            this.chart1.UI.Toolbar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(59)))), ((int)(((byte)(105)))));
            this.chart1.UI.Toolbar.BorderSkin.PageColor = System.Drawing.Color.Transparent;
            this.chart1.UI.Toolbar.BorderSkin.SkinStyle = Dundas.Charting.WinControl.BorderSkinStyle.Emboss;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.bt_show_l6);
            this.panel1.Controls.Add(this.bt_show_l5);
            this.panel1.Controls.Add(this.lbl_l6);
            this.panel1.Controls.Add(this.lbl_l5);
            this.panel1.Controls.Add(this.tb_lv6);
            this.panel1.Controls.Add(this.tb_lv5);
            this.panel1.Controls.Add(this.tb_soodforosh);
            this.panel1.Controls.Add(this.uiButton1);
            this.panel1.Controls.Add(this.bt_hazina);
            this.panel1.Controls.Add(this.bt_takh_forosh);
            this.panel1.Controls.Add(this.bt_takh_khared);
            this.panel1.Controls.Add(this.bt_show_daramad);
            this.panel1.Controls.Add(this.bt_show_m_bed);
            this.panel1.Controls.Add(this.bt_show_m_bas);
            this.panel1.Controls.Add(this.tb_tatmp);
            this.panel1.Controls.Add(this.tb_aztmp);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.ntb_mf);
            this.panel1.Controls.Add(this.ntb_mk);
            this.panel1.Controls.Add(this.tb_sumavma_bay);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.tb_sumavma_forosh);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.ntb_daramad);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.tb_sumtakh_forush);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.tb_soodkhales);
            this.panel1.Controls.Add(this.lbl_soodkhales);
            this.panel1.Controls.Add(this.tb_sumtakh_kharid);
            this.panel1.Controls.Add(this.ntb_gamezayeat);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.lbl_soodforosh);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.ntb_gamehazine);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.tb_tadate);
            this.panel1.Controls.Add(this.ntb_tefakharid);
            this.panel1.Controls.Add(this.tb_azdate);
            this.panel1.Controls.Add(this.ntb_tefaforosh);
            this.panel1.Controls.Add(this.ntb_gameforosh);
            this.panel1.Controls.Add(this.ntb_gamekharid);
            this.panel1.Location = new System.Drawing.Point(-3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(790, 214);
            this.panel1.TabIndex = 0;
            // 
            // bt_show_l6
            // 
            this.bt_show_l6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_show_l6.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_show_l6.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_show_l6.Location = new System.Drawing.Point(285, 181);
            this.bt_show_l6.Name = "bt_show_l6";
            this.bt_show_l6.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_show_l6.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_show_l6.ShowFocusRectangle = false;
            this.bt_show_l6.Size = new System.Drawing.Size(17, 23);
            this.bt_show_l6.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_show_l6.TabIndex = 20;
            this.bt_show_l6.Tag = "";
            this.bt_show_l6.Text = "...";
            this.bt_show_l6.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_show_l6.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // bt_show_l5
            // 
            this.bt_show_l5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_show_l5.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_show_l5.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_show_l5.Location = new System.Drawing.Point(285, 153);
            this.bt_show_l5.Name = "bt_show_l5";
            this.bt_show_l5.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_show_l5.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_show_l5.ShowFocusRectangle = false;
            this.bt_show_l5.Size = new System.Drawing.Size(17, 23);
            this.bt_show_l5.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_show_l5.TabIndex = 18;
            this.bt_show_l5.Tag = "";
            this.bt_show_l5.Text = "...";
            this.bt_show_l5.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_show_l5.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // lbl_l6
            // 
            this.lbl_l6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_l6.AutoSize = true;
            this.lbl_l6.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.lbl_l6.Location = new System.Drawing.Point(494, 184);
            this.lbl_l6.Name = "lbl_l6";
            this.lbl_l6.Size = new System.Drawing.Size(55, 16);
            this.lbl_l6.TabIndex = 81;
            this.lbl_l6.Text = "سطح 6:";
            // 
            // lbl_l5
            // 
            this.lbl_l5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_l5.AutoSize = true;
            this.lbl_l5.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.lbl_l5.Location = new System.Drawing.Point(494, 156);
            this.lbl_l5.Name = "lbl_l5";
            this.lbl_l5.Size = new System.Drawing.Size(55, 16);
            this.lbl_l5.TabIndex = 80;
            this.lbl_l5.Text = "سطح 5:";
            // 
            // tb_lv6
            // 
            this.tb_lv6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_lv6.Location = new System.Drawing.Point(305, 181);
            this.tb_lv6.Name = "tb_lv6";
            this.tb_lv6.ReadOnly = true;
            this.tb_lv6.Size = new System.Drawing.Size(98, 22);
            this.tb_lv6.TabIndex = 19;
            this.tb_lv6.Tag = "0";
            this.tb_lv6.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_lv6.Enter += new System.EventHandler(this.tb_lv6_Enter);
            this.tb_lv6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_soodkhales_KeyDown);
            this.tb_lv6.Leave += new System.EventHandler(this.tb_lv6_Leave);
            // 
            // tb_lv5
            // 
            this.tb_lv5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_lv5.Location = new System.Drawing.Point(305, 153);
            this.tb_lv5.Name = "tb_lv5";
            this.tb_lv5.ReadOnly = true;
            this.tb_lv5.Size = new System.Drawing.Size(98, 22);
            this.tb_lv5.TabIndex = 17;
            this.tb_lv5.Tag = "0";
            this.tb_lv5.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_lv5.Enter += new System.EventHandler(this.tb_lv5_Enter);
            this.tb_lv5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_soodkhales_KeyDown);
            this.tb_lv5.Leave += new System.EventHandler(this.tb_lv5_Leave);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(219, 9);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(38, 25);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 2;
            this.uiButton1.Tag = "re";
            this.uiButton1.Text = "رفرش";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click_2);
            // 
            // bt_hazina
            // 
            this.bt_hazina.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_hazina.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_hazina.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_hazina.Location = new System.Drawing.Point(10, 124);
            this.bt_hazina.Name = "bt_hazina";
            this.bt_hazina.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_hazina.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_hazina.ShowFocusRectangle = false;
            this.bt_hazina.Size = new System.Drawing.Size(17, 23);
            this.bt_hazina.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_hazina.TabIndex = 26;
            this.bt_hazina.Tag = "";
            this.bt_hazina.Text = "...";
            this.bt_hazina.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_hazina.Click += new System.EventHandler(this.bt_hazina_Click);
            // 
            // bt_takh_forosh
            // 
            this.bt_takh_forosh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_takh_forosh.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_takh_forosh.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_takh_forosh.Location = new System.Drawing.Point(10, 40);
            this.bt_takh_forosh.Name = "bt_takh_forosh";
            this.bt_takh_forosh.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_takh_forosh.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_takh_forosh.ShowFocusRectangle = false;
            this.bt_takh_forosh.Size = new System.Drawing.Size(17, 23);
            this.bt_takh_forosh.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_takh_forosh.TabIndex = 22;
            this.bt_takh_forosh.Tag = "";
            this.bt_takh_forosh.Text = "...";
            this.bt_takh_forosh.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_takh_forosh.Click += new System.EventHandler(this.bt_takh_forosh_Click);
            // 
            // bt_takh_khared
            // 
            this.bt_takh_khared.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_takh_khared.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_takh_khared.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_takh_khared.Location = new System.Drawing.Point(285, 68);
            this.bt_takh_khared.Name = "bt_takh_khared";
            this.bt_takh_khared.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_takh_khared.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_takh_khared.ShowFocusRectangle = false;
            this.bt_takh_khared.Size = new System.Drawing.Size(17, 23);
            this.bt_takh_khared.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_takh_khared.TabIndex = 12;
            this.bt_takh_khared.Tag = "";
            this.bt_takh_khared.Text = "...";
            this.bt_takh_khared.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_takh_khared.Click += new System.EventHandler(this.bt_takh_khared_Click);
            // 
            // bt_show_daramad
            // 
            this.bt_show_daramad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_show_daramad.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_show_daramad.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_show_daramad.Location = new System.Drawing.Point(285, 96);
            this.bt_show_daramad.Name = "bt_show_daramad";
            this.bt_show_daramad.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_show_daramad.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_show_daramad.ShowFocusRectangle = false;
            this.bt_show_daramad.Size = new System.Drawing.Size(17, 23);
            this.bt_show_daramad.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_show_daramad.TabIndex = 14;
            this.bt_show_daramad.Tag = "";
            this.bt_show_daramad.Text = "...";
            this.bt_show_daramad.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_show_daramad.Click += new System.EventHandler(this.bt_show_daramad_Click);
            // 
            // bt_show_m_bed
            // 
            this.bt_show_m_bed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_show_m_bed.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_show_m_bed.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_show_m_bed.Location = new System.Drawing.Point(10, 152);
            this.bt_show_m_bed.Name = "bt_show_m_bed";
            this.bt_show_m_bed.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_show_m_bed.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_show_m_bed.ShowFocusRectangle = false;
            this.bt_show_m_bed.Size = new System.Drawing.Size(17, 23);
            this.bt_show_m_bed.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_show_m_bed.TabIndex = 28;
            this.bt_show_m_bed.Tag = "";
            this.bt_show_m_bed.Text = "...";
            this.bt_show_m_bed.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_show_m_bed.Click += new System.EventHandler(this.bt_show_m_bed_Click);
            // 
            // bt_show_m_bas
            // 
            this.bt_show_m_bas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_show_m_bas.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_show_m_bas.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_show_m_bas.Location = new System.Drawing.Point(285, 124);
            this.bt_show_m_bas.Name = "bt_show_m_bas";
            this.bt_show_m_bas.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_show_m_bas.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_show_m_bas.ShowFocusRectangle = false;
            this.bt_show_m_bas.Size = new System.Drawing.Size(17, 23);
            this.bt_show_m_bas.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_show_m_bas.TabIndex = 16;
            this.bt_show_m_bas.Tag = "";
            this.bt_show_m_bas.Text = "...";
            this.bt_show_m_bas.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_show_m_bas.Click += new System.EventHandler(this.uiButton1_Click_1);
            // 
            // tb_tatmp
            // 
            this.tb_tatmp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_tatmp.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.tb_tatmp.Location = new System.Drawing.Point(97, 10);
            this.tb_tatmp.Name = "tb_tatmp";
            this.tb_tatmp.Size = new System.Drawing.Size(31, 23);
            this.tb_tatmp.TabIndex = 77;
            this.tb_tatmp.Tag = "label1,se";
            this.tb_tatmp.Visible = false;
            this.tb_tatmp.Enter += new System.EventHandler(this.tb_tatmp_Enter_1);
            this.tb_tatmp.Leave += new System.EventHandler(this.tb_tatmp_Leave_1);
            // 
            // tb_aztmp
            // 
            this.tb_aztmp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_aztmp.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.tb_aztmp.Location = new System.Drawing.Point(20, 10);
            this.tb_aztmp.Name = "tb_aztmp";
            this.tb_aztmp.Size = new System.Drawing.Size(31, 23);
            this.tb_aztmp.TabIndex = 55;
            this.tb_aztmp.Tag = "label1,se";
            this.tb_aztmp.Visible = false;
            this.tb_aztmp.Enter += new System.EventHandler(this.tb_aztmp_Enter_1);
            this.tb_aztmp.Leave += new System.EventHandler(this.tb_aztmp_Leave_1);
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label19.Location = new System.Drawing.Point(687, 96);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(96, 16);
            this.label19.TabIndex = 71;
            this.label19.Text = "مرجوعی فروش:";
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label20.Location = new System.Drawing.Point(693, 124);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(90, 16);
            this.label20.TabIndex = 72;
            this.label20.Text = "مرجوعی خريد:";
            // 
            // ntb_mf
            // 
            this.ntb_mf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_mf.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_mf.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.ntb_mf.Location = new System.Drawing.Point(559, 96);
            this.ntb_mf.Name = "ntb_mf";
            this.ntb_mf.ReadOnly = true;
            this.ntb_mf.Size = new System.Drawing.Size(122, 23);
            this.ntb_mf.TabIndex = 5;
            this.ntb_mf.Tag = "label19,ou";
            this.ntb_mf.Text = "0";
            this.ntb_mf.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.ntb_mf.Value = ((long)(0));
            this.ntb_mf.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_mf.Enter += new System.EventHandler(this.ntb_mf_Enter);
            this.ntb_mf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_soodkhales_KeyDown);
            this.ntb_mf.Leave += new System.EventHandler(this.ntb_mf_Leave);
            // 
            // ntb_mk
            // 
            this.ntb_mk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_mk.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_mk.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.ntb_mk.Location = new System.Drawing.Point(559, 124);
            this.ntb_mk.Name = "ntb_mk";
            this.ntb_mk.ReadOnly = true;
            this.ntb_mk.Size = new System.Drawing.Size(122, 23);
            this.ntb_mk.TabIndex = 6;
            this.ntb_mk.Tag = "label20,ou";
            this.ntb_mk.Text = "0";
            this.ntb_mk.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.ntb_mk.Value = ((long)(0));
            this.ntb_mk.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_mk.Enter += new System.EventHandler(this.ntb_mk_Enter);
            this.ntb_mk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_soodkhales_KeyDown);
            this.ntb_mk.Leave += new System.EventHandler(this.ntb_mk_Leave);
            // 
            // tb_sumavma_bay
            // 
            this.tb_sumavma_bay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sumavma_bay.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_sumavma_bay.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.tb_sumavma_bay.ForeColor = System.Drawing.Color.Crimson;
            this.tb_sumavma_bay.Location = new System.Drawing.Point(31, 152);
            this.tb_sumavma_bay.Name = "tb_sumavma_bay";
            this.tb_sumavma_bay.ReadOnly = true;
            this.tb_sumavma_bay.Size = new System.Drawing.Size(97, 23);
            this.tb_sumavma_bay.TabIndex = 27;
            this.tb_sumavma_bay.Tag = "label18,ou";
            this.tb_sumavma_bay.Text = "0";
            this.tb_sumavma_bay.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_sumavma_bay.Value = ((long)(0));
            this.tb_sumavma_bay.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.tb_sumavma_bay.Enter += new System.EventHandler(this.tb_sumavma_bay_Enter);
            this.tb_sumavma_bay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_soodkhales_KeyDown);
            this.tb_sumavma_bay.Leave += new System.EventHandler(this.tb_sumavma_bay_Leave);
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(149, 152);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(119, 14);
            this.label18.TabIndex = 67;
            this.label18.Text = "سایر حسابهای موقت:";
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(430, 128);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(119, 14);
            this.label17.TabIndex = 66;
            this.label17.Text = "سایر حسابهای موقت:";
            // 
            // tb_sumavma_forosh
            // 
            this.tb_sumavma_forosh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sumavma_forosh.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_sumavma_forosh.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.tb_sumavma_forosh.ForeColor = System.Drawing.Color.Blue;
            this.tb_sumavma_forosh.Location = new System.Drawing.Point(305, 124);
            this.tb_sumavma_forosh.Name = "tb_sumavma_forosh";
            this.tb_sumavma_forosh.ReadOnly = true;
            this.tb_sumavma_forosh.Size = new System.Drawing.Size(98, 23);
            this.tb_sumavma_forosh.TabIndex = 15;
            this.tb_sumavma_forosh.Tag = "label17,ou";
            this.tb_sumavma_forosh.Text = "0";
            this.tb_sumavma_forosh.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_sumavma_forosh.Value = ((long)(0));
            this.tb_sumavma_forosh.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.tb_sumavma_forosh.Enter += new System.EventHandler(this.tb_sumavma_forosh_Enter);
            this.tb_sumavma_forosh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_soodkhales_KeyDown);
            this.tb_sumavma_forosh.Leave += new System.EventHandler(this.tb_sumavma_forosh_Leave);
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label16.Location = new System.Drawing.Point(476, 99);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(74, 16);
            this.label16.TabIndex = 64;
            this.label16.Text = "جمع درآمد :";
            // 
            // ntb_daramad
            // 
            this.ntb_daramad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_daramad.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_daramad.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.ntb_daramad.ForeColor = System.Drawing.Color.Blue;
            this.ntb_daramad.Location = new System.Drawing.Point(305, 96);
            this.ntb_daramad.Name = "ntb_daramad";
            this.ntb_daramad.ReadOnly = true;
            this.ntb_daramad.Size = new System.Drawing.Size(98, 23);
            this.ntb_daramad.TabIndex = 13;
            this.ntb_daramad.Tag = "label16,ou";
            this.ntb_daramad.Text = "0";
            this.ntb_daramad.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.ntb_daramad.Value = ((long)(0));
            this.ntb_daramad.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_daramad.Enter += new System.EventHandler(this.ntb_daramad_Enter);
            this.ntb_daramad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_soodkhales_KeyDown);
            this.ntb_daramad.Leave += new System.EventHandler(this.ntb_daramad_Leave);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label13.Location = new System.Drawing.Point(409, 68);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(141, 16);
            this.label13.TabIndex = 58;
            this.label13.Text = "جمع تخفیف نقدی خرید:";
            // 
            // tb_sumtakh_forush
            // 
            this.tb_sumtakh_forush.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sumtakh_forush.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_sumtakh_forush.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.tb_sumtakh_forush.ForeColor = System.Drawing.Color.Crimson;
            this.tb_sumtakh_forush.Location = new System.Drawing.Point(31, 40);
            this.tb_sumtakh_forush.Name = "tb_sumtakh_forush";
            this.tb_sumtakh_forush.ReadOnly = true;
            this.tb_sumtakh_forush.Size = new System.Drawing.Size(97, 23);
            this.tb_sumtakh_forush.TabIndex = 21;
            this.tb_sumtakh_forush.Tag = "label12,ou";
            this.tb_sumtakh_forush.Text = "0";
            this.tb_sumtakh_forush.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_sumtakh_forush.Value = ((long)(0));
            this.tb_sumtakh_forush.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.tb_sumtakh_forush.Enter += new System.EventHandler(this.tb_sumtakh_forush_Enter);
            this.tb_sumtakh_forush.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_soodkhales_KeyDown);
            this.tb_sumtakh_forush.Leave += new System.EventHandler(this.tb_sumtakh_forush_Leave);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label12.Location = new System.Drawing.Point(154, 40);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(118, 44);
            this.label12.TabIndex = 56;
            this.label12.Text = "جمع تخفیف فروش و برگشت خرید :";
            // 
            // tb_sumtakh_kharid
            // 
            this.tb_sumtakh_kharid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sumtakh_kharid.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_sumtakh_kharid.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.tb_sumtakh_kharid.ForeColor = System.Drawing.Color.Blue;
            this.tb_sumtakh_kharid.Location = new System.Drawing.Point(305, 68);
            this.tb_sumtakh_kharid.Name = "tb_sumtakh_kharid";
            this.tb_sumtakh_kharid.ReadOnly = true;
            this.tb_sumtakh_kharid.Size = new System.Drawing.Size(98, 23);
            this.tb_sumtakh_kharid.TabIndex = 11;
            this.tb_sumtakh_kharid.Tag = "label13,ou";
            this.tb_sumtakh_kharid.Text = "0";
            this.tb_sumtakh_kharid.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_sumtakh_kharid.Value = ((long)(0));
            this.tb_sumtakh_kharid.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.tb_sumtakh_kharid.Enter += new System.EventHandler(this.tb_sumtakh_kharid_Enter);
            this.tb_sumtakh_kharid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_soodkhales_KeyDown);
            this.tb_sumtakh_kharid.Leave += new System.EventHandler(this.tb_sumtakh_kharid_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label11.Location = new System.Drawing.Point(153, 495);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(133, 16);
            this.label11.TabIndex = 54;
            this.label11.Text = "جمع غیر نقدی بدهکار:";
            this.label11.Visible = false;
            this.label11.Click += new System.EventHandler(this.label11_Click);
            // 
            // tb_sumNonaghd_bed
            // 
            this.tb_sumNonaghd_bed.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_sumNonaghd_bed.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.tb_sumNonaghd_bed.ForeColor = System.Drawing.Color.Blue;
            this.tb_sumNonaghd_bed.Location = new System.Drawing.Point(189, 500);
            this.tb_sumNonaghd_bed.Name = "tb_sumNonaghd_bed";
            this.tb_sumNonaghd_bed.ReadOnly = true;
            this.tb_sumNonaghd_bed.Size = new System.Drawing.Size(70, 23);
            this.tb_sumNonaghd_bed.TabIndex = 53;
            this.tb_sumNonaghd_bed.TabStop = false;
            this.tb_sumNonaghd_bed.Text = "0";
            this.tb_sumNonaghd_bed.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_sumNonaghd_bed.Value = ((long)(0));
            this.tb_sumNonaghd_bed.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.tb_sumNonaghd_bed.Visible = false;
            this.tb_sumNonaghd_bed.Enter += new System.EventHandler(this.tb_sumNonaghd_bed_Enter);
            this.tb_sumNonaghd_bed.Leave += new System.EventHandler(this.tb_sumNonaghd_bed_Leave);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label10.Location = new System.Drawing.Point(161, 512);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(144, 16);
            this.label10.TabIndex = 52;
            this.label10.Text = "جمع غیر نقدی بستانکار:";
            this.label10.Visible = false;
            // 
            // tb_sumNonaghd_bas
            // 
            this.tb_sumNonaghd_bas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sumNonaghd_bas.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_sumNonaghd_bas.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.tb_sumNonaghd_bas.ForeColor = System.Drawing.Color.Crimson;
            this.tb_sumNonaghd_bas.Location = new System.Drawing.Point(78, 508);
            this.tb_sumNonaghd_bas.Name = "tb_sumNonaghd_bas";
            this.tb_sumNonaghd_bas.ReadOnly = true;
            this.tb_sumNonaghd_bas.Size = new System.Drawing.Size(70, 23);
            this.tb_sumNonaghd_bas.TabIndex = 51;
            this.tb_sumNonaghd_bas.TabStop = false;
            this.tb_sumNonaghd_bas.Text = "0";
            this.tb_sumNonaghd_bas.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_sumNonaghd_bas.Value = ((long)(0));
            this.tb_sumNonaghd_bas.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.tb_sumNonaghd_bas.Visible = false;
            this.tb_sumNonaghd_bas.Enter += new System.EventHandler(this.tb_sumNonaghd_bas_Enter);
            this.tb_sumNonaghd_bas.Leave += new System.EventHandler(this.tb_sumNonaghd_bas_Leave);
            // 
            // bt_withoutsood
            // 
            this.bt_withoutsood.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_withoutsood.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_withoutsood.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_withoutsood.Location = new System.Drawing.Point(559, 497);
            this.bt_withoutsood.Name = "bt_withoutsood";
            this.bt_withoutsood.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_withoutsood.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_withoutsood.ShowFocusRectangle = false;
            this.bt_withoutsood.Size = new System.Drawing.Size(140, 60);
            this.bt_withoutsood.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_withoutsood.TabIndex = 3;
            this.bt_withoutsood.Tag = "sh";
            this.bt_withoutsood.Text = "مشاهده بدون محاسبات";
            this.bt_withoutsood.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_withoutsood.Click += new System.EventHandler(this.bt_withoutsood_Click);
            // 
            // del_calc_sood
            // 
            this.del_calc_sood.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.del_calc_sood.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.del_calc_sood.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.del_calc_sood.Location = new System.Drawing.Point(431, 497);
            this.del_calc_sood.Name = "del_calc_sood";
            this.del_calc_sood.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.del_calc_sood.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.del_calc_sood.ShowFocusRectangle = false;
            this.del_calc_sood.Size = new System.Drawing.Size(128, 60);
            this.del_calc_sood.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.del_calc_sood.TabIndex = 4;
            this.del_calc_sood.Tag = "de";
            this.del_calc_sood.Text = "حذف محاسبات سود";
            this.del_calc_sood.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.del_calc_sood.Click += new System.EventHandler(this.del_calc_sood_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(12, 497);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 7;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // totreport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.del_calc_sood);
            this.Controls.Add(this.bt_withoutsood);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tb_sumNonaghd_bas);
            this.Controls.Add(this.ntb_gamegheyrenaghdi);
            this.Controls.Add(this.tb_sumNonaghd_bed);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bt_soud);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Name = "totreport";
            this.Text = "بیلان کلی عملکرد";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.totreport_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.totreport_FormClosed);
            this.Load += new System.EventHandler(this.totreport_Load);
            this.Shown += new System.EventHandler(this.totreport_Shown);
            this.SizeChanged += new System.EventHandler(this.totreport_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.totreport_KeyDown);
            this.Leave += new System.EventHandler(this.totreport_Leave);
            this.Resize += new System.EventHandler(this.totreport_Resize);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.EditControls.UIButton bt_soud;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private System.Windows.Forms.TextBox tb_tadate;
        private System.Windows.Forms.TextBox tb_azdate;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_gameforosh;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_gamekharid;
        private System.Windows.Forms.TextBox ntb_tefaforosh;
        private System.Windows.Forms.TextBox ntb_tefakharid;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_gamegheyrenaghdi;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_gamehazine;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_gamezayeat;
        private System.Windows.Forms.Timer timer1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_soodforosh;
        private System.Windows.Forms.Label lbl_soodforosh;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_soodkhales;
        private System.Windows.Forms.Label lbl_soodkhales;
        private System.Windows.Forms.GroupBox groupBox1;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.Label label13;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sumtakh_forush;
        private System.Windows.Forms.Label label12;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sumtakh_kharid;
        private System.Windows.Forms.Label label11;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sumNonaghd_bed;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sumNonaghd_bas;
        private System.Windows.Forms.Label label16;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_daramad;
        private Janus.Windows.EditControls.UIButton bt_withoutsood;
        private Janus.Windows.EditControls.UIButton del_calc_sood;
        private System.Windows.Forms.Label label17;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sumavma_forosh;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sumavma_bay;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_mf;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_mk;
        private System.Windows.Forms.TextBox tb_aztmp;
        private System.Windows.Forms.TextBox tb_tatmp;
        private Janus.Windows.EditControls.UIButton bt_show_m_bas;
        private Janus.Windows.EditControls.UIButton bt_show_m_bed;
        private Janus.Windows.EditControls.UIButton bt_takh_forosh;
        private Janus.Windows.EditControls.UIButton bt_takh_khared;
        private Janus.Windows.EditControls.UIButton bt_show_daramad;
        private Janus.Windows.EditControls.UIButton bt_hazina;
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Dundas.Charting.WinControl.Chart chart1;
        private Janus.Windows.EditControls.UIButton bt_show_l6;
        private Janus.Windows.EditControls.UIButton bt_show_l5;
        private System.Windows.Forms.Label lbl_l6;
        private System.Windows.Forms.Label lbl_l5;
        private Janus.Windows.GridEX.EditControls.EditBox tb_lv6;
        private Janus.Windows.GridEX.EditControls.EditBox tb_lv5;
    }
}
