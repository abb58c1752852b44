namespace CYVELIN
{
    partial class Form2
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
            Janus.Windows.GridEX.GridEXLayout dg_forusheaghsati_daryaft_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
            Janus.Windows.GridEX.GridEXLayout dg_detail_daryaft_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout grid_pay_form2_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_list_pay_form2_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_list_agh_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.tb_Shomarehsabt = new Janus.Windows.GridEX.EditControls.EditBox();
            this.dg_forusheaghsati_daryaft = new Janus.Windows.GridEX.GridEX();
            this.cmb_Noepardakht = new System.Windows.Forms.ComboBox();
            this.tb_paydatetmp = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_Mabeghest = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.tb_Dirkard = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.tb_jamemandevadirkard = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.bt_Sabt = new Janus.Windows.EditControls.UIButton();
            this.Bt_khorooj = new Janus.Windows.EditControls.UIButton();
            this.cmb_Namebank = new System.Windows.Forms.ComboBox();
            this.tb_shomarehresid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_Bankname = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_Shomarehserial = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_Tarikhesarresid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_Shomarehhesab = new Janus.Windows.GridEX.EditControls.EditBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_mand = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_mab = new Janus.Windows.GridEX.EditControls.EditBox();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.cb_sandogh = new System.Windows.Forms.ComboBox();
            this.pd = new Janus.Windows.GridEX.EditControls.EditBox();
            this.grbx_totaghsat = new Janus.Windows.EditControls.UIGroupBox();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_detail_daryaft = new Janus.Windows.GridEX.GridEX();
            this.pnl_bank = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.pnl_sandogh = new System.Windows.Forms.Panel();
            this.pnl_chk = new System.Windows.Forms.Panel();
            this.tb_idtotaghsat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_sharhtotaghsat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_namtotaghsat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_idcasttotaghsat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.grid_pay_form2 = new Janus.Windows.GridEX.GridEX();
            this.label8 = new System.Windows.Forms.Label();
            this.tb_summab = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label11 = new System.Windows.Forms.Label();
            this.tb_idtot_edit = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.uiButton4 = new Janus.Windows.EditControls.UIButton();
            this.uiButton3 = new Janus.Windows.EditControls.UIButton();
            this.dg_list_pay_form2 = new Janus.Windows.GridEX.GridEX();
            this.dg_list_agh = new Janus.Windows.GridEX.GridEX();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_forusheaghsati_daryaft)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_totaghsat)).BeginInit();
            this.grbx_totaghsat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_detail_daryaft)).BeginInit();
            this.pnl_bank.SuspendLayout();
            this.pnl_sandogh.SuspendLayout();
            this.pnl_chk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_pay_form2)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_pay_form2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_agh)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(605, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(154, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "جستجو بر اساس شماره ثبت";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(170, 37);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(66, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "نوع پرداخت:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(163, 5);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(73, 14);
            this.label5.TabIndex = 0;
            this.label5.Text = "تاریخ پرداخت:";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(56, 143);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(99, 14);
            this.label6.TabIndex = 0;
            this.label6.Text = "جمع مبلغ اقساط :";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(83, 185);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(72, 14);
            this.label9.TabIndex = 0;
            this.label9.Text = "جمع دیرکرد :";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(48, 227);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label10.Size = new System.Drawing.Size(107, 14);
            this.label10.TabIndex = 0;
            this.label10.Text = "جمع مانده و دیرکرد:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(191, 50);
            this.label12.Name = "label12";
            this.label12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label12.Size = new System.Drawing.Size(75, 14);
            this.label12.TabIndex = 0;
            this.label12.Text = "شماره رسید:";
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(170, 60);
            this.label13.Name = "label13";
            this.label13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label13.Size = new System.Drawing.Size(81, 14);
            this.label13.TabIndex = 0;
            this.label13.Text = "تاریخ سررسید:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(215, 15);
            this.label15.Name = "label15";
            this.label15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label15.Size = new System.Drawing.Size(51, 14);
            this.label15.TabIndex = 0;
            this.label15.Text = "نام بانک:";
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(201, 6);
            this.label17.Name = "label17";
            this.label17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label17.Size = new System.Drawing.Size(51, 14);
            this.label17.TabIndex = 0;
            this.label17.Text = "نام بانک:";
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(172, 33);
            this.label18.Name = "label18";
            this.label18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label18.Size = new System.Drawing.Size(80, 14);
            this.label18.TabIndex = 0;
            this.label18.Text = "شماره سریال:";
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(172, 92);
            this.label19.Name = "label19";
            this.label19.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label19.Size = new System.Drawing.Size(83, 14);
            this.label19.TabIndex = 0;
            this.label19.Text = "شماره حساب:";
            // 
            // tb_Shomarehsabt
            // 
            this.tb_Shomarehsabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_Shomarehsabt.Location = new System.Drawing.Point(529, 13);
            this.tb_Shomarehsabt.Name = "tb_Shomarehsabt";
            this.tb_Shomarehsabt.Size = new System.Drawing.Size(70, 22);
            this.tb_Shomarehsabt.TabIndex = 0;
            this.tb_Shomarehsabt.Enter += new System.EventHandler(this.tb_Shomarehsabt_Enter);
            this.tb_Shomarehsabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_Shomarehsabt_KeyDown);
            this.tb_Shomarehsabt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_Shomarehsabt_KeyPress);
            this.tb_Shomarehsabt.Leave += new System.EventHandler(this.tb_Shomarehsabt_Leave_1);
            // 
            // dg_forusheaghsati_daryaft
            // 
            this.dg_forusheaghsati_daryaft.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_forusheaghsati_daryaft.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_forusheaghsati_daryaft.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            dg_forusheaghsati_daryaft_DesignTimeLayout.LayoutString = resources.GetString("dg_forusheaghsati_daryaft_DesignTimeLayout.LayoutString");
            this.dg_forusheaghsati_daryaft.DesignTimeLayout = dg_forusheaghsati_daryaft_DesignTimeLayout;
            this.dg_forusheaghsati_daryaft.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextRow;
            this.dg_forusheaghsati_daryaft.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.dg_forusheaghsati_daryaft.FocusStyle = Janus.Windows.GridEX.FocusStyle.None;
            this.dg_forusheaghsati_daryaft.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_forusheaghsati_daryaft.GridLineColor = System.Drawing.Color.Black;
            this.dg_forusheaghsati_daryaft.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_forusheaghsati_daryaft.GroupByBoxVisible = false;
            this.dg_forusheaghsati_daryaft.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_forusheaghsati_daryaft.Location = new System.Drawing.Point(6, 37);
            this.dg_forusheaghsati_daryaft.Name = "dg_forusheaghsati_daryaft";
            this.dg_forusheaghsati_daryaft.RecordNavigator = true;
            this.dg_forusheaghsati_daryaft.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_forusheaghsati_daryaft.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_forusheaghsati_daryaft.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_forusheaghsati_daryaft.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_forusheaghsati_daryaft.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_forusheaghsati_daryaft.Size = new System.Drawing.Size(763, 78);
            this.dg_forusheaghsati_daryaft.TabIndex = 1;
            this.dg_forusheaghsati_daryaft.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_forusheaghsati_daryaft.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_forusheaghsati_daryaft.SelectionChanged += new System.EventHandler(this.dg_forusheaghsati_SelectionChanged);
            this.dg_forusheaghsati_daryaft.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_forusheaghsati_KeyDown);
            this.dg_forusheaghsati_daryaft.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_forusheaghsati_KeyPress);
            this.dg_forusheaghsati_daryaft.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_forusheaghsati_MouseClick);
            // 
            // cmb_Noepardakht
            // 
            this.cmb_Noepardakht.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmb_Noepardakht.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmb_Noepardakht.FormattingEnabled = true;
            this.cmb_Noepardakht.Location = new System.Drawing.Point(6, 33);
            this.cmb_Noepardakht.Name = "cmb_Noepardakht";
            this.cmb_Noepardakht.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_Noepardakht.Size = new System.Drawing.Size(152, 22);
            this.cmb_Noepardakht.TabIndex = 1;
            this.cmb_Noepardakht.SelectedValueChanged += new System.EventHandler(this.cmb_Noepardakht_SelectedValueChanged);
            this.cmb_Noepardakht.Enter += new System.EventHandler(this.tb_Shomarehsabt_Enter);
            this.cmb_Noepardakht.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_Noepardakht_KeyDown);
            this.cmb_Noepardakht.Leave += new System.EventHandler(this.tb_Shomarehsabt_Leave_1);
            // 
            // tb_paydatetmp
            // 
            this.tb_paydatetmp.Location = new System.Drawing.Point(6, 3);
            this.tb_paydatetmp.Name = "tb_paydatetmp";
            this.tb_paydatetmp.Size = new System.Drawing.Size(152, 22);
            this.tb_paydatetmp.TabIndex = 0;
            this.tb_paydatetmp.Enter += new System.EventHandler(this.tb_Shomarehsabt_Enter);
            this.tb_paydatetmp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_paydatetmp_KeyDown);
            this.tb_paydatetmp.Leave += new System.EventHandler(this.tb_Shomarehsabt_Leave_1);
            // 
            // tb_Mabeghest
            // 
            this.tb_Mabeghest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_Mabeghest.Location = new System.Drawing.Point(5, 160);
            this.tb_Mabeghest.Name = "tb_Mabeghest";
            this.tb_Mabeghest.ReadOnly = true;
            this.tb_Mabeghest.Size = new System.Drawing.Size(147, 22);
            this.tb_Mabeghest.TabIndex = 5;
            this.tb_Mabeghest.TabStop = false;
            this.tb_Mabeghest.Text = "0";
            this.tb_Mabeghest.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_Mabeghest.Value = ((long)(0));
            this.tb_Mabeghest.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.tb_Mabeghest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_idchktmp_KeyDown);
            // 
            // tb_Dirkard
            // 
            this.tb_Dirkard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_Dirkard.ForeColor = System.Drawing.Color.Black;
            this.tb_Dirkard.Location = new System.Drawing.Point(6, 202);
            this.tb_Dirkard.Name = "tb_Dirkard";
            this.tb_Dirkard.ReadOnly = true;
            this.tb_Dirkard.Size = new System.Drawing.Size(146, 22);
            this.tb_Dirkard.TabIndex = 8;
            this.tb_Dirkard.TabStop = false;
            this.tb_Dirkard.Text = "0";
            this.tb_Dirkard.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_Dirkard.Value = ((long)(0));
            this.tb_Dirkard.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.tb_Dirkard.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_Dirkard_KeyDown);
            this.tb_Dirkard.Leave += new System.EventHandler(this.tb_Dirkard_Leave);
            // 
            // tb_jamemandevadirkard
            // 
            this.tb_jamemandevadirkard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_jamemandevadirkard.ForeColor = System.Drawing.Color.Red;
            this.tb_jamemandevadirkard.Location = new System.Drawing.Point(5, 254);
            this.tb_jamemandevadirkard.Name = "tb_jamemandevadirkard";
            this.tb_jamemandevadirkard.ReadOnly = true;
            this.tb_jamemandevadirkard.Size = new System.Drawing.Size(147, 22);
            this.tb_jamemandevadirkard.TabIndex = 10;
            this.tb_jamemandevadirkard.TabStop = false;
            this.tb_jamemandevadirkard.Text = "0";
            this.tb_jamemandevadirkard.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_jamemandevadirkard.Value = ((long)(0));
            this.tb_jamemandevadirkard.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            // 
            // bt_Sabt
            // 
            this.bt_Sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_Sabt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_Sabt.Location = new System.Drawing.Point(687, 499);
            this.bt_Sabt.Name = "bt_Sabt";
            this.bt_Sabt.Size = new System.Drawing.Size(90, 25);
            this.bt_Sabt.TabIndex = 7;
            this.bt_Sabt.Text = "ثبت سند";
            this.bt_Sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_Sabt.Click += new System.EventHandler(this.bt_Sabt_Click);
            // 
            // Bt_khorooj
            // 
            this.Bt_khorooj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Bt_khorooj.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Bt_khorooj.Location = new System.Drawing.Point(589, 498);
            this.Bt_khorooj.Name = "Bt_khorooj";
            this.Bt_khorooj.Size = new System.Drawing.Size(90, 25);
            this.Bt_khorooj.TabIndex = 8;
            this.Bt_khorooj.Text = "خروج";
            this.Bt_khorooj.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Bt_khorooj.Click += new System.EventHandler(this.Bt_khorooj_Click);
            // 
            // cmb_Namebank
            // 
            this.cmb_Namebank.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmb_Namebank.FormattingEnabled = true;
            this.cmb_Namebank.Location = new System.Drawing.Point(4, 11);
            this.cmb_Namebank.Name = "cmb_Namebank";
            this.cmb_Namebank.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_Namebank.Size = new System.Drawing.Size(187, 22);
            this.cmb_Namebank.TabIndex = 0;
            this.cmb_Namebank.Enter += new System.EventHandler(this.tb_Shomarehsabt_Enter);
            this.cmb_Namebank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_Namebank_KeyDown);
            this.cmb_Namebank.Leave += new System.EventHandler(this.tb_Shomarehsabt_Leave_1);
            // 
            // tb_shomarehresid
            // 
            this.tb_shomarehresid.Location = new System.Drawing.Point(4, 46);
            this.tb_shomarehresid.Name = "tb_shomarehresid";
            this.tb_shomarehresid.Size = new System.Drawing.Size(187, 22);
            this.tb_shomarehresid.TabIndex = 1;
            this.tb_shomarehresid.Enter += new System.EventHandler(this.tb_Shomarehsabt_Enter);
            this.tb_shomarehresid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_idchktmp_KeyDown);
            this.tb_shomarehresid.Leave += new System.EventHandler(this.tb_Shomarehsabt_Leave_1);
            // 
            // tb_Bankname
            // 
            this.tb_Bankname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_Bankname.Location = new System.Drawing.Point(4, 6);
            this.tb_Bankname.Name = "tb_Bankname";
            this.tb_Bankname.Size = new System.Drawing.Size(163, 22);
            this.tb_Bankname.TabIndex = 0;
            this.tb_Bankname.Enter += new System.EventHandler(this.tb_Shomarehsabt_Enter);
            this.tb_Bankname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_idchktmp_KeyDown);
            this.tb_Bankname.Leave += new System.EventHandler(this.tb_Shomarehsabt_Leave_1);
            // 
            // tb_Shomarehserial
            // 
            this.tb_Shomarehserial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_Shomarehserial.Location = new System.Drawing.Point(5, 32);
            this.tb_Shomarehserial.Name = "tb_Shomarehserial";
            this.tb_Shomarehserial.Size = new System.Drawing.Size(163, 22);
            this.tb_Shomarehserial.TabIndex = 1;
            this.tb_Shomarehserial.Enter += new System.EventHandler(this.tb_Shomarehsabt_Enter);
            this.tb_Shomarehserial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_idchktmp_KeyDown);
            this.tb_Shomarehserial.Leave += new System.EventHandler(this.tb_Shomarehsabt_Leave_1);
            // 
            // tb_Tarikhesarresid
            // 
            this.tb_Tarikhesarresid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_Tarikhesarresid.Location = new System.Drawing.Point(4, 60);
            this.tb_Tarikhesarresid.Name = "tb_Tarikhesarresid";
            this.tb_Tarikhesarresid.Size = new System.Drawing.Size(163, 22);
            this.tb_Tarikhesarresid.TabIndex = 2;
            this.tb_Tarikhesarresid.Enter += new System.EventHandler(this.tb_Shomarehsabt_Enter);
            this.tb_Tarikhesarresid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_idchktmp_KeyDown);
            this.tb_Tarikhesarresid.Leave += new System.EventHandler(this.tb_Shomarehsabt_Leave_1);
            // 
            // tb_Shomarehhesab
            // 
            this.tb_Shomarehhesab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_Shomarehhesab.Location = new System.Drawing.Point(5, 88);
            this.tb_Shomarehhesab.Name = "tb_Shomarehhesab";
            this.tb_Shomarehhesab.Size = new System.Drawing.Size(163, 22);
            this.tb_Shomarehhesab.TabIndex = 3;
            this.tb_Shomarehhesab.Enter += new System.EventHandler(this.tb_Shomarehsabt_Enter);
            this.tb_Shomarehhesab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_idchktmp_KeyDown);
            this.tb_Shomarehhesab.Leave += new System.EventHandler(this.tb_Shomarehsabt_Leave_1);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.tb_mand);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cmb_Noepardakht);
            this.panel1.Controls.Add(this.tb_mab);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.uiButton1);
            this.panel1.Controls.Add(this.tb_paydatetmp);
            this.panel1.Location = new System.Drawing.Point(531, 296);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(244, 118);
            this.panel1.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(196, 92);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(37, 14);
            this.label7.TabIndex = 5;
            this.label7.Text = "مانده:";
            this.label7.Click += new System.EventHandler(this.label7_Click);
            // 
            // tb_mand
            // 
            this.tb_mand.Location = new System.Drawing.Point(85, 89);
            this.tb_mand.Name = "tb_mand";
            this.tb_mand.ReadOnly = true;
            this.tb_mand.Size = new System.Drawing.Size(73, 22);
            this.tb_mand.TabIndex = 4;
            this.tb_mand.TabStop = false;
            this.tb_mand.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_mand.TextChanged += new System.EventHandler(this.editBox1_TextChanged);
            this.tb_mand.Enter += new System.EventHandler(this.tb_Shomarehsabt_Enter);
            this.tb_mand.Leave += new System.EventHandler(this.tb_Shomarehsabt_Leave_1);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(204, 64);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(32, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "مبلغ:";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // tb_mab
            // 
            this.tb_mab.Location = new System.Drawing.Point(6, 61);
            this.tb_mab.Name = "tb_mab";
            this.tb_mab.Size = new System.Drawing.Size(152, 22);
            this.tb_mab.TabIndex = 2;
            this.tb_mab.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_mab.Enter += new System.EventHandler(this.tb_Shomarehsabt_Enter);
            this.tb_mab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_mab_KeyDown);
            this.tb_mab.Leave += new System.EventHandler(this.tb_Shomarehsabt_Leave_1);
            // 
            // uiButton1
            // 
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uiButton1.Location = new System.Drawing.Point(5, 89);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(74, 25);
            this.uiButton1.TabIndex = 3;
            this.uiButton1.Text = "ثبت پرداخت";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // cb_sandogh
            // 
            this.cb_sandogh.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cb_sandogh.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cb_sandogh.DisplayMember = "nam";
            this.cb_sandogh.FormattingEnabled = true;
            this.cb_sandogh.Location = new System.Drawing.Point(4, 5);
            this.cb_sandogh.Name = "cb_sandogh";
            this.cb_sandogh.Size = new System.Drawing.Size(187, 22);
            this.cb_sandogh.TabIndex = 0;
            this.cb_sandogh.ValueMember = "id";
            this.cb_sandogh.Enter += new System.EventHandler(this.tb_Shomarehsabt_Enter);
            this.cb_sandogh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_sandogh_KeyDown);
            this.cb_sandogh.Leave += new System.EventHandler(this.tb_Shomarehsabt_Leave_1);
            // 
            // pd
            // 
            this.pd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pd.Location = new System.Drawing.Point(30, 501);
            this.pd.Name = "pd";
            this.pd.Size = new System.Drawing.Size(20, 22);
            this.pd.TabIndex = 12;
            this.pd.TabStop = false;
            this.pd.Visible = false;
            // 
            // grbx_totaghsat
            // 
            this.grbx_totaghsat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbx_totaghsat.BackColor = System.Drawing.Color.Transparent;
            this.grbx_totaghsat.Controls.Add(this.label1);
            this.grbx_totaghsat.Controls.Add(this.tb_Shomarehsabt);
            this.grbx_totaghsat.Controls.Add(this.dg_forusheaghsati_daryaft);
            this.grbx_totaghsat.Location = new System.Drawing.Point(3, 6);
            this.grbx_totaghsat.Name = "grbx_totaghsat";
            this.grbx_totaghsat.Size = new System.Drawing.Size(772, 121);
            this.grbx_totaghsat.TabIndex = 0;
            this.grbx_totaghsat.Text = "اطلاعات کلی اقساط";
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox1.Controls.Add(this.dg_detail_daryaft);
            this.uiGroupBox1.Location = new System.Drawing.Point(162, 133);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(611, 158);
            this.uiGroupBox1.TabIndex = 1;
            this.uiGroupBox1.Text = "اقساط قابل پرداخت";
            // 
            // dg_detail_daryaft
            // 
            dg_detail_daryaft_DesignTimeLayout.LayoutString = resources.GetString("dg_detail_daryaft_DesignTimeLayout.LayoutString");
            this.dg_detail_daryaft.DesignTimeLayout = dg_detail_daryaft_DesignTimeLayout;
            this.dg_detail_daryaft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_detail_daryaft.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_detail_daryaft.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.dg_detail_daryaft.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_detail_daryaft.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_detail_daryaft.GroupByBoxVisible = false;
            this.dg_detail_daryaft.Location = new System.Drawing.Point(3, 18);
            this.dg_detail_daryaft.Name = "dg_detail_daryaft";
            this.dg_detail_daryaft.RecordNavigator = true;
            this.dg_detail_daryaft.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_detail_daryaft.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_detail_daryaft.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_detail_daryaft.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_detail_daryaft.Size = new System.Drawing.Size(605, 137);
            this.dg_detail_daryaft.TabIndex = 0;
            this.dg_detail_daryaft.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_detail_daryaft.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_detail_daryaft.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_detail_daryaft_CellValueChanged);
            this.dg_detail_daryaft.CellEdited += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_detail_daryaft_CellEdited);
            this.dg_detail_daryaft.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_detail_daryaft_MouseClick);
            // 
            // pnl_bank
            // 
            this.pnl_bank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_bank.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_bank.Controls.Add(this.label12);
            this.pnl_bank.Controls.Add(this.cmb_Namebank);
            this.pnl_bank.Controls.Add(this.label15);
            this.pnl_bank.Controls.Add(this.tb_shomarehresid);
            this.pnl_bank.Location = new System.Drawing.Point(264, 334);
            this.pnl_bank.Name = "pnl_bank";
            this.pnl_bank.Size = new System.Drawing.Size(268, 80);
            this.pnl_bank.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(210, 11);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(50, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "صندوق :";
            // 
            // pnl_sandogh
            // 
            this.pnl_sandogh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_sandogh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_sandogh.Controls.Add(this.label2);
            this.pnl_sandogh.Controls.Add(this.cb_sandogh);
            this.pnl_sandogh.Location = new System.Drawing.Point(264, 296);
            this.pnl_sandogh.Name = "pnl_sandogh";
            this.pnl_sandogh.Size = new System.Drawing.Size(268, 37);
            this.pnl_sandogh.TabIndex = 4;
            // 
            // pnl_chk
            // 
            this.pnl_chk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_chk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_chk.Controls.Add(this.label17);
            this.pnl_chk.Controls.Add(this.tb_Bankname);
            this.pnl_chk.Controls.Add(this.label18);
            this.pnl_chk.Controls.Add(this.label13);
            this.pnl_chk.Controls.Add(this.tb_Shomarehserial);
            this.pnl_chk.Controls.Add(this.tb_Tarikhesarresid);
            this.pnl_chk.Controls.Add(this.label19);
            this.pnl_chk.Controls.Add(this.tb_Shomarehhesab);
            this.pnl_chk.Location = new System.Drawing.Point(5, 296);
            this.pnl_chk.Name = "pnl_chk";
            this.pnl_chk.Size = new System.Drawing.Size(257, 118);
            this.pnl_chk.TabIndex = 6;
            // 
            // tb_idtotaghsat
            // 
            this.tb_idtotaghsat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_idtotaghsat.Location = new System.Drawing.Point(23, 502);
            this.tb_idtotaghsat.Name = "tb_idtotaghsat";
            this.tb_idtotaghsat.Size = new System.Drawing.Size(27, 22);
            this.tb_idtotaghsat.TabIndex = 23;
            this.tb_idtotaghsat.TabStop = false;
            this.tb_idtotaghsat.Text = "0";
            this.tb_idtotaghsat.Visible = false;
            // 
            // tb_sharhtotaghsat
            // 
            this.tb_sharhtotaghsat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_sharhtotaghsat.Location = new System.Drawing.Point(30, 499);
            this.tb_sharhtotaghsat.Name = "tb_sharhtotaghsat";
            this.tb_sharhtotaghsat.Size = new System.Drawing.Size(27, 22);
            this.tb_sharhtotaghsat.TabIndex = 24;
            this.tb_sharhtotaghsat.TabStop = false;
            this.tb_sharhtotaghsat.Visible = false;
            // 
            // tb_namtotaghsat
            // 
            this.tb_namtotaghsat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_namtotaghsat.Location = new System.Drawing.Point(23, 499);
            this.tb_namtotaghsat.Name = "tb_namtotaghsat";
            this.tb_namtotaghsat.Size = new System.Drawing.Size(27, 22);
            this.tb_namtotaghsat.TabIndex = 25;
            this.tb_namtotaghsat.TabStop = false;
            this.tb_namtotaghsat.Visible = false;
            // 
            // tb_idcasttotaghsat
            // 
            this.tb_idcasttotaghsat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_idcasttotaghsat.Location = new System.Drawing.Point(30, 503);
            this.tb_idcasttotaghsat.Name = "tb_idcasttotaghsat";
            this.tb_idcasttotaghsat.Size = new System.Drawing.Size(27, 22);
            this.tb_idcasttotaghsat.TabIndex = 26;
            this.tb_idcasttotaghsat.TabStop = false;
            this.tb_idcasttotaghsat.Text = "0";
            this.tb_idcasttotaghsat.Visible = false;
            // 
            // grid_pay_form2
            // 
            this.grid_pay_form2.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.grid_pay_form2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_pay_form2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            grid_pay_form2_DesignTimeLayout.LayoutString = resources.GetString("grid_pay_form2_DesignTimeLayout.LayoutString");
            this.grid_pay_form2.DesignTimeLayout = grid_pay_form2_DesignTimeLayout;
            this.grid_pay_form2.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextRow;
            this.grid_pay_form2.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.grid_pay_form2.FocusStyle = Janus.Windows.GridEX.FocusStyle.None;
            this.grid_pay_form2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_pay_form2.GridLineColor = System.Drawing.Color.Black;
            this.grid_pay_form2.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grid_pay_form2.GroupByBoxVisible = false;
            this.grid_pay_form2.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.grid_pay_form2.Location = new System.Drawing.Point(6, 417);
            this.grid_pay_form2.Name = "grid_pay_form2";
            this.grid_pay_form2.RecordNavigator = true;
            this.grid_pay_form2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grid_pay_form2.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.grid_pay_form2.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.grid_pay_form2.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.grid_pay_form2.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.grid_pay_form2.Size = new System.Drawing.Size(771, 76);
            this.grid_pay_form2.TabIndex = 27;
            this.grid_pay_form2.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.grid_pay_form2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.grid_pay_form2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_pay_form2_KeyDown);
            this.grid_pay_form2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_pay_form2_MouseClick);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(402, 510);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(77, 14);
            this.label8.TabIndex = 7;
            this.label8.Text = "جمع پرداخت :";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // tb_summab
            // 
            this.tb_summab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_summab.Location = new System.Drawing.Point(258, 507);
            this.tb_summab.Name = "tb_summab";
            this.tb_summab.ReadOnly = true;
            this.tb_summab.Size = new System.Drawing.Size(138, 22);
            this.tb_summab.TabIndex = 6;
            this.tb_summab.TabStop = false;
            this.tb_summab.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_summab.TextChanged += new System.EventHandler(this.editBox1_TextChanged_1);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(786, 564);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.tb_idtot_edit);
            this.tabPage1.Controls.Add(this.grbx_totaghsat);
            this.tabPage1.Controls.Add(this.tb_idcasttotaghsat);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.tb_namtotaghsat);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.tb_sharhtotaghsat);
            this.tabPage1.Controls.Add(this.tb_summab);
            this.tabPage1.Controls.Add(this.tb_idtotaghsat);
            this.tabPage1.Controls.Add(this.pnl_bank);
            this.tabPage1.Controls.Add(this.grid_pay_form2);
            this.tabPage1.Controls.Add(this.pd);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.tb_jamemandevadirkard);
            this.tabPage1.Controls.Add(this.tb_Mabeghest);
            this.tabPage1.Controls.Add(this.tb_Dirkard);
            this.tabPage1.Controls.Add(this.bt_Sabt);
            this.tabPage1.Controls.Add(this.Bt_khorooj);
            this.tabPage1.Controls.Add(this.uiGroupBox1);
            this.tabPage1.Controls.Add(this.pnl_sandogh);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.pnl_chk);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(778, 537);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "ثبت اطلاعات";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(148, 511);
            this.label11.Name = "label11";
            this.label11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label11.Size = new System.Drawing.Size(98, 14);
            this.label11.TabIndex = 29;
            this.label11.Text = "سند در حال تغییر:";
            // 
            // tb_idtot_edit
            // 
            this.tb_idtot_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_idtot_edit.Location = new System.Drawing.Point(97, 506);
            this.tb_idtot_edit.Name = "tb_idtot_edit";
            this.tb_idtot_edit.ReadOnly = true;
            this.tb_idtot_edit.Size = new System.Drawing.Size(45, 22);
            this.tb_idtot_edit.TabIndex = 28;
            this.tb_idtot_edit.TabStop = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.uiButton4);
            this.tabPage2.Controls.Add(this.uiButton3);
            this.tabPage2.Controls.Add(this.dg_list_pay_form2);
            this.tabPage2.Controls.Add(this.dg_list_agh);
            this.tabPage2.Controls.Add(this.uiButton2);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(778, 537);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "سندهای ثبت شده";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // uiButton4
            // 
            this.uiButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uiButton4.Location = new System.Drawing.Point(493, 509);
            this.uiButton4.Name = "uiButton4";
            this.uiButton4.Size = new System.Drawing.Size(90, 25);
            this.uiButton4.TabIndex = 30;
            this.uiButton4.Text = "تغییر سند";
            this.uiButton4.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton4.Click += new System.EventHandler(this.uiButton4_Click);
            // 
            // uiButton3
            // 
            this.uiButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uiButton3.Location = new System.Drawing.Point(589, 509);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Size = new System.Drawing.Size(90, 25);
            this.uiButton3.TabIndex = 29;
            this.uiButton3.Text = "حذف سند";
            this.uiButton3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // dg_list_pay_form2
            // 
            this.dg_list_pay_form2.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_list_pay_form2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_list_pay_form2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            dg_list_pay_form2_DesignTimeLayout.LayoutString = resources.GetString("dg_list_pay_form2_DesignTimeLayout.LayoutString");
            this.dg_list_pay_form2.DesignTimeLayout = dg_list_pay_form2_DesignTimeLayout;
            this.dg_list_pay_form2.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextRow;
            this.dg_list_pay_form2.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.dg_list_pay_form2.FocusStyle = Janus.Windows.GridEX.FocusStyle.None;
            this.dg_list_pay_form2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_list_pay_form2.GridLineColor = System.Drawing.Color.Black;
            this.dg_list_pay_form2.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_list_pay_form2.GroupByBoxVisible = false;
            this.dg_list_pay_form2.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_list_pay_form2.Location = new System.Drawing.Point(3, 350);
            this.dg_list_pay_form2.Name = "dg_list_pay_form2";
            this.dg_list_pay_form2.RecordNavigator = true;
            this.dg_list_pay_form2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_list_pay_form2.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_pay_form2.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_pay_form2.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_pay_form2.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_list_pay_form2.Size = new System.Drawing.Size(771, 153);
            this.dg_list_pay_form2.TabIndex = 28;
            this.dg_list_pay_form2.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_list_pay_form2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // dg_list_agh
            // 
            this.dg_list_agh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_list_agh_DesignTimeLayout.LayoutString = resources.GetString("dg_list_agh_DesignTimeLayout.LayoutString");
            this.dg_list_agh.DesignTimeLayout = dg_list_agh_DesignTimeLayout;
            this.dg_list_agh.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_list_agh.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dg_list_agh.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dg_list_agh.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.dg_list_agh.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_list_agh.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_list_agh.GroupByBoxVisible = false;
            this.dg_list_agh.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_list_agh.Location = new System.Drawing.Point(6, 6);
            this.dg_list_agh.Name = "dg_list_agh";
            this.dg_list_agh.RecordNavigator = true;
            this.dg_list_agh.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_agh.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_agh.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_list_agh.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_agh.Size = new System.Drawing.Size(769, 338);
            this.dg_list_agh.TabIndex = 11;
            this.dg_list_agh.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_list_agh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_list_agh.SelectionChanged += new System.EventHandler(this.dg_list_agh_SelectionChanged);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uiButton2.Location = new System.Drawing.Point(685, 509);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Size = new System.Drawing.Size(90, 25);
            this.uiButton2.TabIndex = 9;
            this.uiButton2.Text = "خروج";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // Form2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(786, 564);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "Form2";
            this.Text = "دریافت اقساط";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form2_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form2_FormClosed);
            this.Load += new System.EventHandler(this.Form2_Load);
            this.Shown += new System.EventHandler(this.Form2_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form2_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_forusheaghsati_daryaft)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_totaghsat)).EndInit();
            this.grbx_totaghsat.ResumeLayout(false);
            this.grbx_totaghsat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_detail_daryaft)).EndInit();
            this.pnl_bank.ResumeLayout(false);
            this.pnl_bank.PerformLayout();
            this.pnl_sandogh.ResumeLayout(false);
            this.pnl_sandogh.PerformLayout();
            this.pnl_chk.ResumeLayout(false);
            this.pnl_chk.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_pay_form2)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_pay_form2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_agh)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private Janus.Windows.GridEX.EditControls.EditBox tb_Shomarehsabt;
        private Janus.Windows.GridEX.GridEX dg_forusheaghsati_daryaft;
        private System.Windows.Forms.ComboBox cmb_Noepardakht;
        private Janus.Windows.GridEX.EditControls.EditBox tb_paydatetmp;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_Mabeghest;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_Dirkard;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_jamemandevadirkard;
        private Janus.Windows.EditControls.UIButton bt_Sabt;
        private Janus.Windows.EditControls.UIButton Bt_khorooj;
        private System.Windows.Forms.ComboBox cmb_Namebank;
        private Janus.Windows.GridEX.EditControls.EditBox tb_shomarehresid;
        private Janus.Windows.GridEX.EditControls.EditBox tb_Bankname;
        private Janus.Windows.GridEX.EditControls.EditBox tb_Shomarehserial;
        private Janus.Windows.GridEX.EditControls.EditBox tb_Tarikhesarresid;
        private Janus.Windows.GridEX.EditControls.EditBox tb_Shomarehhesab;
        private System.Windows.Forms.Panel panel1;
        private Janus.Windows.GridEX.EditControls.EditBox pd;
        private System.Windows.Forms.ComboBox cb_sandogh;
        public Janus.Windows.EditControls.UIGroupBox grbx_totaghsat;
        public Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.Panel pnl_bank;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.GridEX dg_detail_daryaft;
        private System.Windows.Forms.Panel pnl_sandogh;
        private System.Windows.Forms.Panel pnl_chk;
        private Janus.Windows.GridEX.EditControls.EditBox tb_idtotaghsat;
        private Janus.Windows.GridEX.EditControls.EditBox tb_sharhtotaghsat;
        private Janus.Windows.GridEX.EditControls.EditBox tb_namtotaghsat;
        private Janus.Windows.GridEX.EditControls.EditBox tb_idcasttotaghsat;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.GridEX.GridEX grid_pay_form2;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.EditBox tb_mab;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.GridEX.EditControls.EditBox tb_mand;
        private System.Windows.Forms.Label label8;
        private Janus.Windows.GridEX.EditControls.EditBox tb_summab;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.GridEX.GridEX dg_list_pay_form2;
        private Janus.Windows.GridEX.GridEX dg_list_agh;
        private Janus.Windows.EditControls.UIButton uiButton4;
        private Janus.Windows.EditControls.UIButton uiButton3;
        private System.Windows.Forms.Label label11;
        private Janus.Windows.GridEX.EditControls.EditBox tb_idtot_edit;
    }
}
