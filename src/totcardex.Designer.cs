namespace CYVELIN
{
    partial class totcardex
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout dg_anbarg_ka_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(totcardex));
            Janus.Windows.GridEX.GridEXLayout dg_anbarg_az_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_masraf_tolid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_tolid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_trans_out_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_trans_in_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_kardex_open_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_kardex_mforosh_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_kardex_mbay_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_kardex_forosh_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_kardex_bay_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_listtotcardx_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_agnaskardex_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.timer_barcod = new System.Windows.Forms.Timer(this.components);
            this.m_sab = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.koliset = new Janus.Windows.UI.Tab.UITab();
            this.uiTabPage10 = new Janus.Windows.UI.Tab.UITabPage();
            this.dg_anbarg_ka = new Janus.Windows.GridEX.GridEX();
            this.uiTabPage11 = new Janus.Windows.UI.Tab.UITabPage();
            this.dg_anbarg_az = new Janus.Windows.GridEX.GridEX();
            this.uiTabPage9 = new Janus.Windows.UI.Tab.UITabPage();
            this.dg_masraf_tolid = new Janus.Windows.GridEX.GridEX();
            this.uiTabPage8 = new Janus.Windows.UI.Tab.UITabPage();
            this.dg_tolid = new Janus.Windows.GridEX.GridEX();
            this.uiTabPage6 = new Janus.Windows.UI.Tab.UITabPage();
            this.dg_trans_out = new Janus.Windows.GridEX.GridEX();
            this.uiTabPage7 = new Janus.Windows.UI.Tab.UITabPage();
            this.dg_trans_in = new Janus.Windows.GridEX.GridEX();
            this.uiTabPage1 = new Janus.Windows.UI.Tab.UITabPage();
            this.dg_kardex_open = new Janus.Windows.GridEX.GridEX();
            this.uiTabPage4 = new Janus.Windows.UI.Tab.UITabPage();
            this.dg_kardex_mforosh = new Janus.Windows.GridEX.GridEX();
            this.uiTabPage5 = new Janus.Windows.UI.Tab.UITabPage();
            this.dg_kardex_mbay = new Janus.Windows.GridEX.GridEX();
            this.uiTabPage_f = new Janus.Windows.UI.Tab.UITabPage();
            this.dg_kardex_forosh = new Janus.Windows.GridEX.GridEX();
            this.uiTabPage3 = new Janus.Windows.UI.Tab.UITabPage();
            this.dg_kardex_bay = new Janus.Windows.GridEX.GridEX();
            this.uiTabPage2 = new Janus.Windows.UI.Tab.UITabPage();
            this.dg_listtotcardx = new Janus.Windows.GridEX.GridEX();
            this.btn_print = new Janus.Windows.EditControls.UIButton();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.tb_idkala_kardex = new System.Windows.Forms.TextBox();
            this.tb_idanbar_kardex = new System.Windows.Forms.TextBox();
            this.tb_mand_jajgozini = new System.Windows.Forms.TextBox();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_anbarg_out = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tb_anbarg_in = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tb_masraf_tolid = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tb_tolid = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tb_sumbay = new System.Windows.Forms.TextBox();
            this.tb_trans_out = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tb_trans_in = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tb_sumf_nosabt = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tb_summbay = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_summsell = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_sumsell = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.m_moh = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_search = new System.Windows.Forms.TextBox();
            this.dg_agnaskardex = new Janus.Windows.GridEX.GridEX();
            this.lbl_anbar = new System.Windows.Forms.Label();
            this.cmb_anbar = new Janus.Windows.EditControls.UIComboBox();
            this.bt_gaygozin = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.koliset)).BeginInit();
            this.koliset.SuspendLayout();
            this.uiTabPage10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_anbarg_ka)).BeginInit();
            this.uiTabPage11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_anbarg_az)).BeginInit();
            this.uiTabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_masraf_tolid)).BeginInit();
            this.uiTabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_tolid)).BeginInit();
            this.uiTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_trans_out)).BeginInit();
            this.uiTabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_trans_in)).BeginInit();
            this.uiTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kardex_open)).BeginInit();
            this.uiTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kardex_mforosh)).BeginInit();
            this.uiTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kardex_mbay)).BeginInit();
            this.uiTabPage_f.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kardex_forosh)).BeginInit();
            this.uiTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kardex_bay)).BeginInit();
            this.uiTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listtotcardx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_agnaskardex)).BeginInit();
            this.SuspendLayout();
            // 
            // timer_barcod
            // 
            this.timer_barcod.Interval = 300;
            this.timer_barcod.Tick += new System.EventHandler(this.timer_barcod_Tick);
            // 
            // m_sab
            // 
            this.m_sab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.m_sab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_sab.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.m_sab.Location = new System.Drawing.Point(0, 509);
            this.m_sab.Name = "m_sab";
            this.m_sab.ReadOnly = true;
            this.m_sab.Size = new System.Drawing.Size(80, 22);
            this.m_sab.TabIndex = 3;
            this.m_sab.TabStop = false;
            this.m_sab.Tag = "label3,ou";
            this.m_sab.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.m_sab.Enter += new System.EventHandler(this.m_sab_Enter);
            this.m_sab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.m_sab_KeyDown);
            this.m_sab.Leave += new System.EventHandler(this.m_sab_Leave_1);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label3.Location = new System.Drawing.Point(91, 513);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 14);
            this.label3.TabIndex = 24;
            this.label3.Text = "مانده ثبت شده:";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label1.Location = new System.Drawing.Point(232, 578);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(300, 14);
            this.label1.TabIndex = 42;
            this.label1.Text = "محاسبات سود وزیان برای ردیفهای رنگی انجام نشده است";
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(7, 537);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 8;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // koliset
            // 
            this.koliset.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.koliset.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.koliset.Location = new System.Drawing.Point(194, 111);
            this.koliset.Name = "koliset";
            this.koliset.PanelFormatStyle.BackColor = System.Drawing.Color.White;
            this.koliset.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.koliset.Size = new System.Drawing.Size(596, 417);
            this.koliset.TabIndex = 1;
            this.koliset.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.uiTabPage10,
            this.uiTabPage11,
            this.uiTabPage9,
            this.uiTabPage8,
            this.uiTabPage6,
            this.uiTabPage7,
            this.uiTabPage1,
            this.uiTabPage4,
            this.uiTabPage5,
            this.uiTabPage_f,
            this.uiTabPage3,
            this.uiTabPage2});
            this.koliset.TabsStateStyles.FormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.koliset.TabsStateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.Gray;
            this.koliset.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2003;
            this.koliset.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.koliset_SelectedTabChanged);
            // 
            // uiTabPage10
            // 
            this.uiTabPage10.Controls.Add(this.dg_anbarg_ka);
            this.uiTabPage10.Location = new System.Drawing.Point(1, 24);
            this.uiTabPage10.Name = "uiTabPage10";
            this.uiTabPage10.Size = new System.Drawing.Size(594, 392);
            this.uiTabPage10.TabStop = true;
            this.uiTabPage10.Text = "انبار گردانی خروج";
            // 
            // dg_anbarg_ka
            // 
            this.dg_anbarg_ka.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_anbarg_ka.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_anbarg_ka.AutomaticSort = false;
            dg_anbarg_ka_DesignTimeLayout.LayoutString = resources.GetString("dg_anbarg_ka_DesignTimeLayout.LayoutString");
            this.dg_anbarg_ka.DesignTimeLayout = dg_anbarg_ka_DesignTimeLayout;
            this.dg_anbarg_ka.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_anbarg_ka.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_anbarg_ka.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_anbarg_ka.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_anbarg_ka.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_anbarg_ka.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dg_anbarg_ka.GridLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_anbarg_ka.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_anbarg_ka.GroupByBoxVisible = false;
            this.dg_anbarg_ka.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_anbarg_ka.Location = new System.Drawing.Point(0, 0);
            this.dg_anbarg_ka.Name = "dg_anbarg_ka";
            this.dg_anbarg_ka.RecordNavigator = true;
            this.dg_anbarg_ka.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_anbarg_ka.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_anbarg_ka.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_anbarg_ka.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_anbarg_ka.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_anbarg_ka.Size = new System.Drawing.Size(595, 392);
            this.dg_anbarg_ka.TabIndex = 0;
            this.dg_anbarg_ka.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextControl;
            this.dg_anbarg_ka.TreeLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_anbarg_ka.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // uiTabPage11
            // 
            this.uiTabPage11.Controls.Add(this.dg_anbarg_az);
            this.uiTabPage11.Location = new System.Drawing.Point(1, 24);
            this.uiTabPage11.Name = "uiTabPage11";
            this.uiTabPage11.Size = new System.Drawing.Size(594, 392);
            this.uiTabPage11.TabStop = true;
            this.uiTabPage11.Text = "انبار گردانی ورود";
            // 
            // dg_anbarg_az
            // 
            this.dg_anbarg_az.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_anbarg_az.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_anbarg_az.AutomaticSort = false;
            dg_anbarg_az_DesignTimeLayout.LayoutString = resources.GetString("dg_anbarg_az_DesignTimeLayout.LayoutString");
            this.dg_anbarg_az.DesignTimeLayout = dg_anbarg_az_DesignTimeLayout;
            this.dg_anbarg_az.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_anbarg_az.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_anbarg_az.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_anbarg_az.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_anbarg_az.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_anbarg_az.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dg_anbarg_az.GridLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_anbarg_az.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_anbarg_az.GroupByBoxVisible = false;
            this.dg_anbarg_az.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_anbarg_az.Location = new System.Drawing.Point(0, 0);
            this.dg_anbarg_az.Name = "dg_anbarg_az";
            this.dg_anbarg_az.RecordNavigator = true;
            this.dg_anbarg_az.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_anbarg_az.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_anbarg_az.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_anbarg_az.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_anbarg_az.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_anbarg_az.Size = new System.Drawing.Size(595, 392);
            this.dg_anbarg_az.TabIndex = 5;
            this.dg_anbarg_az.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextControl;
            this.dg_anbarg_az.TreeLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_anbarg_az.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // uiTabPage9
            // 
            this.uiTabPage9.Controls.Add(this.dg_masraf_tolid);
            this.uiTabPage9.Location = new System.Drawing.Point(1, 24);
            this.uiTabPage9.Name = "uiTabPage9";
            this.uiTabPage9.Size = new System.Drawing.Size(594, 392);
            this.uiTabPage9.TabStop = true;
            this.uiTabPage9.Text = "مصرف در تولید";
            // 
            // dg_masraf_tolid
            // 
            this.dg_masraf_tolid.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_masraf_tolid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_masraf_tolid.AutomaticSort = false;
            dg_masraf_tolid_DesignTimeLayout.LayoutString = resources.GetString("dg_masraf_tolid_DesignTimeLayout.LayoutString");
            this.dg_masraf_tolid.DesignTimeLayout = dg_masraf_tolid_DesignTimeLayout;
            this.dg_masraf_tolid.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_masraf_tolid.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_masraf_tolid.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_masraf_tolid.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_masraf_tolid.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_masraf_tolid.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dg_masraf_tolid.GridLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_masraf_tolid.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_masraf_tolid.GroupByBoxVisible = false;
            this.dg_masraf_tolid.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_masraf_tolid.Location = new System.Drawing.Point(-1, 0);
            this.dg_masraf_tolid.Name = "dg_masraf_tolid";
            this.dg_masraf_tolid.RecordNavigator = true;
            this.dg_masraf_tolid.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_masraf_tolid.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_masraf_tolid.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_masraf_tolid.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_masraf_tolid.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_masraf_tolid.Size = new System.Drawing.Size(595, 392);
            this.dg_masraf_tolid.TabIndex = 4;
            this.dg_masraf_tolid.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextControl;
            this.dg_masraf_tolid.TreeLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_masraf_tolid.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // uiTabPage8
            // 
            this.uiTabPage8.Controls.Add(this.dg_tolid);
            this.uiTabPage8.Location = new System.Drawing.Point(1, 24);
            this.uiTabPage8.Name = "uiTabPage8";
            this.uiTabPage8.Size = new System.Drawing.Size(594, 392);
            this.uiTabPage8.TabStop = true;
            this.uiTabPage8.Text = "تولید";
            // 
            // dg_tolid
            // 
            this.dg_tolid.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_tolid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_tolid.AutomaticSort = false;
            dg_tolid_DesignTimeLayout.LayoutString = resources.GetString("dg_tolid_DesignTimeLayout.LayoutString");
            this.dg_tolid.DesignTimeLayout = dg_tolid_DesignTimeLayout;
            this.dg_tolid.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_tolid.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_tolid.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_tolid.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_tolid.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_tolid.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dg_tolid.GridLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_tolid.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_tolid.GroupByBoxVisible = false;
            this.dg_tolid.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_tolid.Location = new System.Drawing.Point(-1, 0);
            this.dg_tolid.Name = "dg_tolid";
            this.dg_tolid.RecordNavigator = true;
            this.dg_tolid.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_tolid.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_tolid.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_tolid.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_tolid.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_tolid.Size = new System.Drawing.Size(595, 392);
            this.dg_tolid.TabIndex = 0;
            this.dg_tolid.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextControl;
            this.dg_tolid.TreeLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_tolid.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // uiTabPage6
            // 
            this.uiTabPage6.Controls.Add(this.dg_trans_out);
            this.uiTabPage6.Location = new System.Drawing.Point(1, 24);
            this.uiTabPage6.Name = "uiTabPage6";
            this.uiTabPage6.Size = new System.Drawing.Size(594, 392);
            this.uiTabPage6.TabStop = true;
            this.uiTabPage6.Text = "بین انبار خروج";
            // 
            // dg_trans_out
            // 
            this.dg_trans_out.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_trans_out.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_trans_out.AutomaticSort = false;
            dg_trans_out_DesignTimeLayout.LayoutString = resources.GetString("dg_trans_out_DesignTimeLayout.LayoutString");
            this.dg_trans_out.DesignTimeLayout = dg_trans_out_DesignTimeLayout;
            this.dg_trans_out.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_trans_out.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_trans_out.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_trans_out.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_trans_out.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_trans_out.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_trans_out.GridLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_trans_out.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_trans_out.GroupByBoxVisible = false;
            this.dg_trans_out.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_trans_out.Location = new System.Drawing.Point(8, 8);
            this.dg_trans_out.Name = "dg_trans_out";
            this.dg_trans_out.RecordNavigator = true;
            this.dg_trans_out.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_trans_out.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_trans_out.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_trans_out.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_trans_out.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_trans_out.Size = new System.Drawing.Size(594, 392);
            this.dg_trans_out.TabIndex = 0;
            this.dg_trans_out.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextControl;
            this.dg_trans_out.TreeLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_trans_out.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // uiTabPage7
            // 
            this.uiTabPage7.Controls.Add(this.dg_trans_in);
            this.uiTabPage7.Location = new System.Drawing.Point(1, 24);
            this.uiTabPage7.Name = "uiTabPage7";
            this.uiTabPage7.Size = new System.Drawing.Size(594, 392);
            this.uiTabPage7.TabStop = true;
            this.uiTabPage7.Text = "بین انبار ورود";
            // 
            // dg_trans_in
            // 
            this.dg_trans_in.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_trans_in.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_trans_in.AutomaticSort = false;
            dg_trans_in_DesignTimeLayout.LayoutString = resources.GetString("dg_trans_in_DesignTimeLayout.LayoutString");
            this.dg_trans_in.DesignTimeLayout = dg_trans_in_DesignTimeLayout;
            this.dg_trans_in.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_trans_in.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_trans_in.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_trans_in.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_trans_in.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_trans_in.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_trans_in.GridLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_trans_in.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_trans_in.GroupByBoxVisible = false;
            this.dg_trans_in.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_trans_in.Location = new System.Drawing.Point(8, 8);
            this.dg_trans_in.Name = "dg_trans_in";
            this.dg_trans_in.RecordNavigator = true;
            this.dg_trans_in.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_trans_in.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_trans_in.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_trans_in.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_trans_in.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_trans_in.Size = new System.Drawing.Size(594, 392);
            this.dg_trans_in.TabIndex = 0;
            this.dg_trans_in.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextControl;
            this.dg_trans_in.TreeLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_trans_in.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // uiTabPage1
            // 
            this.uiTabPage1.Controls.Add(this.dg_kardex_open);
            this.uiTabPage1.Location = new System.Drawing.Point(1, 24);
            this.uiTabPage1.Name = "uiTabPage1";
            this.uiTabPage1.Size = new System.Drawing.Size(594, 392);
            this.uiTabPage1.TabStop = true;
            this.uiTabPage1.Text = "فاکتورهای باز";
            // 
            // dg_kardex_open
            // 
            this.dg_kardex_open.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_kardex_open.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_kardex_open.AutomaticSort = false;
            dg_kardex_open_DesignTimeLayout.LayoutString = resources.GetString("dg_kardex_open_DesignTimeLayout.LayoutString");
            this.dg_kardex_open.DesignTimeLayout = dg_kardex_open_DesignTimeLayout;
            this.dg_kardex_open.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kardex_open.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kardex_open.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_kardex_open.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kardex_open.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_kardex_open.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dg_kardex_open.GridLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_kardex_open.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_kardex_open.GroupByBoxVisible = false;
            this.dg_kardex_open.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_kardex_open.Location = new System.Drawing.Point(3, 1);
            this.dg_kardex_open.Name = "dg_kardex_open";
            this.dg_kardex_open.RecordNavigator = true;
            this.dg_kardex_open.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kardex_open.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kardex_open.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_kardex_open.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kardex_open.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_kardex_open.Size = new System.Drawing.Size(595, 392);
            this.dg_kardex_open.TabIndex = 0;
            this.dg_kardex_open.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextControl;
            this.dg_kardex_open.TreeLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_kardex_open.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_kardex_open.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_kardex_open_MouseClick);
            // 
            // uiTabPage4
            // 
            this.uiTabPage4.Controls.Add(this.dg_kardex_mforosh);
            this.uiTabPage4.Location = new System.Drawing.Point(1, 24);
            this.uiTabPage4.Name = "uiTabPage4";
            this.uiTabPage4.Size = new System.Drawing.Size(594, 392);
            this.uiTabPage4.TabStop = true;
            this.uiTabPage4.Text = "مرجوعی فروش";
            // 
            // dg_kardex_mforosh
            // 
            this.dg_kardex_mforosh.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_kardex_mforosh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_kardex_mforosh.AutomaticSort = false;
            dg_kardex_mforosh_DesignTimeLayout.LayoutString = resources.GetString("dg_kardex_mforosh_DesignTimeLayout.LayoutString");
            this.dg_kardex_mforosh.DesignTimeLayout = dg_kardex_mforosh_DesignTimeLayout;
            this.dg_kardex_mforosh.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kardex_mforosh.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kardex_mforosh.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_kardex_mforosh.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kardex_mforosh.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_kardex_mforosh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_kardex_mforosh.GridLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_kardex_mforosh.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_kardex_mforosh.GroupByBoxVisible = false;
            this.dg_kardex_mforosh.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_kardex_mforosh.Location = new System.Drawing.Point(0, 0);
            this.dg_kardex_mforosh.Name = "dg_kardex_mforosh";
            this.dg_kardex_mforosh.RecordNavigator = true;
            this.dg_kardex_mforosh.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kardex_mforosh.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kardex_mforosh.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_kardex_mforosh.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kardex_mforosh.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_kardex_mforosh.Size = new System.Drawing.Size(594, 392);
            this.dg_kardex_mforosh.TabIndex = 2;
            this.dg_kardex_mforosh.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextControl;
            this.dg_kardex_mforosh.TreeLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_kardex_mforosh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_kardex_mforosh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_kardex_mforosh_KeyDown);
            this.dg_kardex_mforosh.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_kardex_mforosh_MouseClick);
            // 
            // uiTabPage5
            // 
            this.uiTabPage5.Controls.Add(this.dg_kardex_mbay);
            this.uiTabPage5.Location = new System.Drawing.Point(1, 24);
            this.uiTabPage5.Name = "uiTabPage5";
            this.uiTabPage5.Size = new System.Drawing.Size(594, 392);
            this.uiTabPage5.TabStop = true;
            this.uiTabPage5.Text = "مرجوعی خرید";
            // 
            // dg_kardex_mbay
            // 
            this.dg_kardex_mbay.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_kardex_mbay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_kardex_mbay.AutomaticSort = false;
            dg_kardex_mbay_DesignTimeLayout.LayoutString = resources.GetString("dg_kardex_mbay_DesignTimeLayout.LayoutString");
            this.dg_kardex_mbay.DesignTimeLayout = dg_kardex_mbay_DesignTimeLayout;
            this.dg_kardex_mbay.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kardex_mbay.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kardex_mbay.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_kardex_mbay.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kardex_mbay.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_kardex_mbay.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dg_kardex_mbay.GridLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_kardex_mbay.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_kardex_mbay.GroupByBoxVisible = false;
            this.dg_kardex_mbay.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_kardex_mbay.Location = new System.Drawing.Point(0, 0);
            this.dg_kardex_mbay.Name = "dg_kardex_mbay";
            this.dg_kardex_mbay.RecordNavigator = true;
            this.dg_kardex_mbay.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kardex_mbay.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kardex_mbay.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_kardex_mbay.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kardex_mbay.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_kardex_mbay.Size = new System.Drawing.Size(594, 392);
            this.dg_kardex_mbay.TabIndex = 2;
            this.dg_kardex_mbay.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextControl;
            this.dg_kardex_mbay.TreeLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_kardex_mbay.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_kardex_mbay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_kardex_mbay_KeyDown);
            this.dg_kardex_mbay.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_kardex_mbay_MouseClick);
            // 
            // uiTabPage_f
            // 
            this.uiTabPage_f.Controls.Add(this.dg_kardex_forosh);
            this.uiTabPage_f.Location = new System.Drawing.Point(1, 24);
            this.uiTabPage_f.Name = "uiTabPage_f";
            this.uiTabPage_f.Size = new System.Drawing.Size(594, 392);
            this.uiTabPage_f.TabStop = true;
            this.uiTabPage_f.Text = " فروش";
            // 
            // dg_kardex_forosh
            // 
            this.dg_kardex_forosh.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_kardex_forosh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_kardex_forosh.AutomaticSort = false;
            dg_kardex_forosh_DesignTimeLayout.LayoutString = resources.GetString("dg_kardex_forosh_DesignTimeLayout.LayoutString");
            this.dg_kardex_forosh.DesignTimeLayout = dg_kardex_forosh_DesignTimeLayout;
            this.dg_kardex_forosh.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kardex_forosh.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kardex_forosh.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_kardex_forosh.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kardex_forosh.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_kardex_forosh.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dg_kardex_forosh.GridLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_kardex_forosh.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_kardex_forosh.GroupByBoxVisible = false;
            this.dg_kardex_forosh.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_kardex_forosh.Location = new System.Drawing.Point(0, 0);
            this.dg_kardex_forosh.Name = "dg_kardex_forosh";
            this.dg_kardex_forosh.RecordNavigator = true;
            this.dg_kardex_forosh.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kardex_forosh.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kardex_forosh.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_kardex_forosh.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kardex_forosh.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_kardex_forosh.Size = new System.Drawing.Size(594, 392);
            this.dg_kardex_forosh.TabIndex = 2;
            this.dg_kardex_forosh.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextControl;
            this.dg_kardex_forosh.TreeLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_kardex_forosh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_kardex_forosh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_kardex_forosh_KeyDown);
            this.dg_kardex_forosh.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_kardex_forosh_MouseClick);
            // 
            // uiTabPage3
            // 
            this.uiTabPage3.Controls.Add(this.dg_kardex_bay);
            this.uiTabPage3.Location = new System.Drawing.Point(1, 24);
            this.uiTabPage3.Name = "uiTabPage3";
            this.uiTabPage3.Size = new System.Drawing.Size(594, 392);
            this.uiTabPage3.TabStop = true;
            this.uiTabPage3.Text = "خرید";
            // 
            // dg_kardex_bay
            // 
            this.dg_kardex_bay.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_kardex_bay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_kardex_bay.AutomaticSort = false;
            dg_kardex_bay_DesignTimeLayout.LayoutString = resources.GetString("dg_kardex_bay_DesignTimeLayout.LayoutString");
            this.dg_kardex_bay.DesignTimeLayout = dg_kardex_bay_DesignTimeLayout;
            this.dg_kardex_bay.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kardex_bay.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kardex_bay.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_kardex_bay.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kardex_bay.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_kardex_bay.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dg_kardex_bay.GridLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_kardex_bay.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_kardex_bay.GroupByBoxVisible = false;
            this.dg_kardex_bay.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_kardex_bay.Location = new System.Drawing.Point(0, 0);
            this.dg_kardex_bay.Name = "dg_kardex_bay";
            this.dg_kardex_bay.RecordNavigator = true;
            this.dg_kardex_bay.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kardex_bay.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kardex_bay.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_kardex_bay.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kardex_bay.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_kardex_bay.Size = new System.Drawing.Size(594, 392);
            this.dg_kardex_bay.TabIndex = 2;
            this.dg_kardex_bay.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextControl;
            this.dg_kardex_bay.TreeLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_kardex_bay.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_kardex_bay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_kardex_bay_KeyDown);
            this.dg_kardex_bay.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_kardex_bay_MouseClick);
            // 
            // uiTabPage2
            // 
            this.uiTabPage2.Controls.Add(this.dg_listtotcardx);
            this.uiTabPage2.Location = new System.Drawing.Point(1, 24);
            this.uiTabPage2.Name = "uiTabPage2";
            this.uiTabPage2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uiTabPage2.Size = new System.Drawing.Size(594, 392);
            this.uiTabPage2.TabStop = true;
            this.uiTabPage2.Text = "کلی";
            // 
            // dg_listtotcardx
            // 
            this.dg_listtotcardx.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_listtotcardx.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_listtotcardx.AutomaticSort = false;
            dg_listtotcardx_DesignTimeLayout.LayoutString = resources.GetString("dg_listtotcardx_DesignTimeLayout.LayoutString");
            this.dg_listtotcardx.DesignTimeLayout = dg_listtotcardx_DesignTimeLayout;
            this.dg_listtotcardx.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listtotcardx.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listtotcardx.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listtotcardx.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listtotcardx.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_listtotcardx.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_listtotcardx.GridLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_listtotcardx.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_listtotcardx.GroupByBoxVisible = false;
            this.dg_listtotcardx.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_listtotcardx.Location = new System.Drawing.Point(0, 0);
            this.dg_listtotcardx.Name = "dg_listtotcardx";
            this.dg_listtotcardx.RecordNavigator = true;
            this.dg_listtotcardx.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_listtotcardx.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listtotcardx.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listtotcardx.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listtotcardx.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listtotcardx.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_listtotcardx.Size = new System.Drawing.Size(594, 392);
            this.dg_listtotcardx.TabIndex = 1;
            this.dg_listtotcardx.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextControl;
            this.dg_listtotcardx.TreeLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_listtotcardx.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listtotcardx.Enter += new System.EventHandler(this.dg_list_Enter);
            this.dg_listtotcardx.KeyDown += new System.Windows.Forms.KeyEventHandler(this.totcardex_KeyDown);
            this.dg_listtotcardx.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_listtotcardx.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_listtotcardx_MouseClick);
            // 
            // btn_print
            // 
            this.btn_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_print.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_print.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_print.Location = new System.Drawing.Point(609, 537);
            this.btn_print.Name = "btn_print";
            this.btn_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_print.ShowFocusRectangle = false;
            this.btn_print.Size = new System.Drawing.Size(60, 60);
            this.btn_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_print.TabIndex = 6;
            this.btn_print.Tag = "pr";
            this.btn_print.Text = "چاپ";
            this.btn_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_print.Click += new System.EventHandler(this.uiButton1_Click);
            this.btn_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btn_print_PreviewKeyDown);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_send.Location = new System.Drawing.Point(669, 537);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 5;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // tb_idkala_kardex
            // 
            this.tb_idkala_kardex.Location = new System.Drawing.Point(174, 537);
            this.tb_idkala_kardex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tb_idkala_kardex.Name = "tb_idkala_kardex";
            this.tb_idkala_kardex.Size = new System.Drawing.Size(84, 22);
            this.tb_idkala_kardex.TabIndex = 39;
            this.tb_idkala_kardex.Text = "0";
            this.tb_idkala_kardex.Visible = false;
            this.tb_idkala_kardex.Enter += new System.EventHandler(this.tb_idkala_kardex_Enter);
            this.tb_idkala_kardex.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_idkala_kardex_KeyDown);
            this.tb_idkala_kardex.Leave += new System.EventHandler(this.tb_idkala_kardex_Leave);
            // 
            // tb_idanbar_kardex
            // 
            this.tb_idanbar_kardex.Location = new System.Drawing.Point(84, 537);
            this.tb_idanbar_kardex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tb_idanbar_kardex.Name = "tb_idanbar_kardex";
            this.tb_idanbar_kardex.Size = new System.Drawing.Size(84, 22);
            this.tb_idanbar_kardex.TabIndex = 38;
            this.tb_idanbar_kardex.Text = "0";
            this.tb_idanbar_kardex.Visible = false;
            this.tb_idanbar_kardex.Enter += new System.EventHandler(this.tb_idanbar_kardex_Enter);
            this.tb_idanbar_kardex.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_idanbar_kardex_KeyDown);
            this.tb_idanbar_kardex.Leave += new System.EventHandler(this.tb_idanbar_kardex_Leave);
            // 
            // tb_mand_jajgozini
            // 
            this.tb_mand_jajgozini.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tb_mand_jajgozini.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_mand_jajgozini.Location = new System.Drawing.Point(278, 540);
            this.tb_mand_jajgozini.Name = "tb_mand_jajgozini";
            this.tb_mand_jajgozini.ReadOnly = true;
            this.tb_mand_jajgozini.Size = new System.Drawing.Size(58, 15);
            this.tb_mand_jajgozini.TabIndex = 35;
            this.tb_mand_jajgozini.Text = "0";
            this.tb_mand_jajgozini.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_mand_jajgozini.Visible = false;
            this.tb_mand_jajgozini.Enter += new System.EventHandler(this.tb_mand_jajgozini_Enter);
            this.tb_mand_jajgozini.Leave += new System.EventHandler(this.tb_mand_jajgozini_Leave);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tb_anbarg_out);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.tb_anbarg_in);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.tb_masraf_tolid);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.tb_tolid);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.tb_sumbay);
            this.panel2.Controls.Add(this.tb_trans_out);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.tb_trans_in);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.tb_sumf_nosabt);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.tb_summbay);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.tb_summsell);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.tb_sumsell);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.m_moh);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(1, 111);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(187, 399);
            this.panel2.TabIndex = 2;
            // 
            // tb_anbarg_out
            // 
            this.tb_anbarg_out.BackColor = System.Drawing.Color.White;
            this.tb_anbarg_out.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_anbarg_out.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_anbarg_out.ForeColor = System.Drawing.Color.Maroon;
            this.tb_anbarg_out.Location = new System.Drawing.Point(0, 332);
            this.tb_anbarg_out.Name = "tb_anbarg_out";
            this.tb_anbarg_out.ReadOnly = true;
            this.tb_anbarg_out.Size = new System.Drawing.Size(80, 21);
            this.tb_anbarg_out.TabIndex = 10;
            this.tb_anbarg_out.TabStop = false;
            this.tb_anbarg_out.Tag = "label7,ou";
            this.tb_anbarg_out.Text = "0";
            this.tb_anbarg_out.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_anbarg_out.Enter += new System.EventHandler(this.tb_anbarg_out_Enter);
            this.tb_anbarg_out.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_anbarg_out_KeyDown);
            this.tb_anbarg_out.Leave += new System.EventHandler(this.tb_anbarg_out_Leave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(93, 336);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(86, 13);
            this.label13.TabIndex = 50;
            this.label13.Text = "انبار گردانی خروج";
            // 
            // tb_anbarg_in
            // 
            this.tb_anbarg_in.BackColor = System.Drawing.Color.White;
            this.tb_anbarg_in.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_anbarg_in.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_anbarg_in.ForeColor = System.Drawing.Color.RoyalBlue;
            this.tb_anbarg_in.Location = new System.Drawing.Point(0, 301);
            this.tb_anbarg_in.Name = "tb_anbarg_in";
            this.tb_anbarg_in.ReadOnly = true;
            this.tb_anbarg_in.Size = new System.Drawing.Size(80, 21);
            this.tb_anbarg_in.TabIndex = 9;
            this.tb_anbarg_in.TabStop = false;
            this.tb_anbarg_in.Tag = "label6,ou";
            this.tb_anbarg_in.Text = "0";
            this.tb_anbarg_in.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_anbarg_in.Enter += new System.EventHandler(this.tb_anbarg_out_Enter);
            this.tb_anbarg_in.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_anbarg_out_KeyDown);
            this.tb_anbarg_in.Leave += new System.EventHandler(this.tb_anbarg_out_Leave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(101, 305);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(78, 13);
            this.label14.TabIndex = 49;
            this.label14.Text = "انبارگردانی ورود";
            // 
            // tb_masraf_tolid
            // 
            this.tb_masraf_tolid.BackColor = System.Drawing.Color.White;
            this.tb_masraf_tolid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_masraf_tolid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_masraf_tolid.ForeColor = System.Drawing.Color.Maroon;
            this.tb_masraf_tolid.Location = new System.Drawing.Point(0, 270);
            this.tb_masraf_tolid.Name = "tb_masraf_tolid";
            this.tb_masraf_tolid.ReadOnly = true;
            this.tb_masraf_tolid.Size = new System.Drawing.Size(80, 21);
            this.tb_masraf_tolid.TabIndex = 8;
            this.tb_masraf_tolid.TabStop = false;
            this.tb_masraf_tolid.Tag = "label7,ou";
            this.tb_masraf_tolid.Text = "0";
            this.tb_masraf_tolid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_masraf_tolid.Enter += new System.EventHandler(this.tb_anbarg_out_Enter);
            this.tb_masraf_tolid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_anbarg_out_KeyDown);
            this.tb_masraf_tolid.Leave += new System.EventHandler(this.tb_anbarg_out_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(106, 274);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(73, 13);
            this.label11.TabIndex = 46;
            this.label11.Text = "مصرف در تولید";
            // 
            // tb_tolid
            // 
            this.tb_tolid.BackColor = System.Drawing.Color.White;
            this.tb_tolid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_tolid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_tolid.ForeColor = System.Drawing.Color.RoyalBlue;
            this.tb_tolid.Location = new System.Drawing.Point(0, 239);
            this.tb_tolid.Name = "tb_tolid";
            this.tb_tolid.ReadOnly = true;
            this.tb_tolid.Size = new System.Drawing.Size(80, 21);
            this.tb_tolid.TabIndex = 7;
            this.tb_tolid.TabStop = false;
            this.tb_tolid.Tag = "label6,ou";
            this.tb_tolid.Text = "0";
            this.tb_tolid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_tolid.Enter += new System.EventHandler(this.tb_anbarg_out_Enter);
            this.tb_tolid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_anbarg_out_KeyDown);
            this.tb_tolid.Leave += new System.EventHandler(this.tb_anbarg_out_Leave);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(151, 243);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(28, 13);
            this.label12.TabIndex = 45;
            this.label12.Text = "تولید";
            // 
            // tb_sumbay
            // 
            this.tb_sumbay.BackColor = System.Drawing.Color.White;
            this.tb_sumbay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sumbay.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_sumbay.ForeColor = System.Drawing.Color.RoyalBlue;
            this.tb_sumbay.Location = new System.Drawing.Point(0, 22);
            this.tb_sumbay.Name = "tb_sumbay";
            this.tb_sumbay.ReadOnly = true;
            this.tb_sumbay.Size = new System.Drawing.Size(80, 21);
            this.tb_sumbay.TabIndex = 0;
            this.tb_sumbay.TabStop = false;
            this.tb_sumbay.Tag = "label5,ou";
            this.tb_sumbay.Text = "0";
            this.tb_sumbay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_sumbay.Enter += new System.EventHandler(this.tb_anbarg_out_Enter);
            this.tb_sumbay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_anbarg_out_KeyDown);
            this.tb_sumbay.Leave += new System.EventHandler(this.tb_anbarg_out_Leave);
            // 
            // tb_trans_out
            // 
            this.tb_trans_out.BackColor = System.Drawing.Color.White;
            this.tb_trans_out.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_trans_out.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_trans_out.ForeColor = System.Drawing.Color.Maroon;
            this.tb_trans_out.Location = new System.Drawing.Point(0, 208);
            this.tb_trans_out.Name = "tb_trans_out";
            this.tb_trans_out.ReadOnly = true;
            this.tb_trans_out.Size = new System.Drawing.Size(80, 21);
            this.tb_trans_out.TabIndex = 6;
            this.tb_trans_out.TabStop = false;
            this.tb_trans_out.Tag = "label7,ou";
            this.tb_trans_out.Text = "0";
            this.tb_trans_out.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_trans_out.Enter += new System.EventHandler(this.tb_anbarg_out_Enter);
            this.tb_trans_out.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_anbarg_out_KeyDown);
            this.tb_trans_out.Leave += new System.EventHandler(this.tb_anbarg_out_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(116, 212);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 13);
            this.label9.TabIndex = 42;
            this.label9.Text = "انتقال از انبار";
            // 
            // tb_trans_in
            // 
            this.tb_trans_in.BackColor = System.Drawing.Color.White;
            this.tb_trans_in.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_trans_in.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_trans_in.ForeColor = System.Drawing.Color.RoyalBlue;
            this.tb_trans_in.Location = new System.Drawing.Point(0, 177);
            this.tb_trans_in.Name = "tb_trans_in";
            this.tb_trans_in.ReadOnly = true;
            this.tb_trans_in.Size = new System.Drawing.Size(80, 21);
            this.tb_trans_in.TabIndex = 5;
            this.tb_trans_in.TabStop = false;
            this.tb_trans_in.Tag = "label6,ou";
            this.tb_trans_in.Text = "0";
            this.tb_trans_in.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_trans_in.Enter += new System.EventHandler(this.tb_anbarg_out_Enter);
            this.tb_trans_in.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_anbarg_out_KeyDown);
            this.tb_trans_in.Leave += new System.EventHandler(this.tb_anbarg_out_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(114, 181);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 13);
            this.label10.TabIndex = 40;
            this.label10.Text = "انتقال به انبار";
            // 
            // tb_sumf_nosabt
            // 
            this.tb_sumf_nosabt.BackColor = System.Drawing.Color.White;
            this.tb_sumf_nosabt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sumf_nosabt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_sumf_nosabt.ForeColor = System.Drawing.Color.Maroon;
            this.tb_sumf_nosabt.Location = new System.Drawing.Point(0, 146);
            this.tb_sumf_nosabt.Name = "tb_sumf_nosabt";
            this.tb_sumf_nosabt.ReadOnly = true;
            this.tb_sumf_nosabt.Size = new System.Drawing.Size(80, 21);
            this.tb_sumf_nosabt.TabIndex = 4;
            this.tb_sumf_nosabt.TabStop = false;
            this.tb_sumf_nosabt.Tag = "label8,ou";
            this.tb_sumf_nosabt.Text = "0";
            this.tb_sumf_nosabt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_sumf_nosabt.Enter += new System.EventHandler(this.tb_anbarg_out_Enter);
            this.tb_sumf_nosabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_anbarg_out_KeyDown);
            this.tb_sumf_nosabt.Leave += new System.EventHandler(this.tb_anbarg_out_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(94, 150);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 13);
            this.label8.TabIndex = 38;
            this.label8.Text = "ج.ف. ثبت نشده:";
            // 
            // tb_summbay
            // 
            this.tb_summbay.BackColor = System.Drawing.Color.White;
            this.tb_summbay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_summbay.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_summbay.ForeColor = System.Drawing.Color.Maroon;
            this.tb_summbay.Location = new System.Drawing.Point(0, 115);
            this.tb_summbay.Name = "tb_summbay";
            this.tb_summbay.ReadOnly = true;
            this.tb_summbay.Size = new System.Drawing.Size(80, 21);
            this.tb_summbay.TabIndex = 3;
            this.tb_summbay.TabStop = false;
            this.tb_summbay.Tag = "label7,ou";
            this.tb_summbay.Text = "0";
            this.tb_summbay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_summbay.Enter += new System.EventHandler(this.tb_anbarg_out_Enter);
            this.tb_summbay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_anbarg_out_KeyDown);
            this.tb_summbay.Leave += new System.EventHandler(this.tb_anbarg_out_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(93, 119);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(86, 13);
            this.label7.TabIndex = 36;
            this.label7.Text = "ج مرجوعی خرید:";
            // 
            // tb_summsell
            // 
            this.tb_summsell.BackColor = System.Drawing.Color.White;
            this.tb_summsell.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_summsell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_summsell.ForeColor = System.Drawing.Color.RoyalBlue;
            this.tb_summsell.Location = new System.Drawing.Point(0, 84);
            this.tb_summsell.Name = "tb_summsell";
            this.tb_summsell.ReadOnly = true;
            this.tb_summsell.Size = new System.Drawing.Size(80, 21);
            this.tb_summsell.TabIndex = 2;
            this.tb_summsell.TabStop = false;
            this.tb_summsell.Tag = "label6,ou";
            this.tb_summsell.Text = "0";
            this.tb_summsell.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_summsell.Enter += new System.EventHandler(this.tb_anbarg_out_Enter);
            this.tb_summsell.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_anbarg_out_KeyDown);
            this.tb_summsell.Leave += new System.EventHandler(this.tb_anbarg_out_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(86, 88);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 13);
            this.label6.TabIndex = 34;
            this.label6.Text = "ج مرجوعی فروش:";
            // 
            // tb_sumsell
            // 
            this.tb_sumsell.BackColor = System.Drawing.Color.White;
            this.tb_sumsell.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sumsell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_sumsell.ForeColor = System.Drawing.Color.Maroon;
            this.tb_sumsell.Location = new System.Drawing.Point(0, 53);
            this.tb_sumsell.Name = "tb_sumsell";
            this.tb_sumsell.ReadOnly = true;
            this.tb_sumsell.Size = new System.Drawing.Size(80, 21);
            this.tb_sumsell.TabIndex = 1;
            this.tb_sumsell.TabStop = false;
            this.tb_sumsell.Tag = "label4,ou";
            this.tb_sumsell.Text = "0";
            this.tb_sumsell.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_sumsell.Enter += new System.EventHandler(this.tb_anbarg_out_Enter);
            this.tb_sumsell.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_anbarg_out_KeyDown);
            this.tb_sumsell.Leave += new System.EventHandler(this.tb_anbarg_out_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(124, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 32;
            this.label5.Text = "جمع خرید:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(117, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 13);
            this.label4.TabIndex = 30;
            this.label4.Text = "جمع فروش:";
            // 
            // m_moh
            // 
            this.m_moh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.m_moh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_moh.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_moh.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.m_moh.Location = new System.Drawing.Point(0, 372);
            this.m_moh.Name = "m_moh";
            this.m_moh.ReadOnly = true;
            this.m_moh.Size = new System.Drawing.Size(80, 21);
            this.m_moh.TabIndex = 11;
            this.m_moh.TabStop = false;
            this.m_moh.Tag = "label2,ou";
            this.m_moh.Text = "0";
            this.m_moh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.m_moh.Enter += new System.EventHandler(this.m_moh_Enter);
            this.m_moh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.m_moh_KeyDown);
            this.m_moh.Leave += new System.EventHandler(this.m_moh_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label2.Location = new System.Drawing.Point(94, 376);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 13);
            this.label2.TabIndex = 23;
            this.label2.Text = "مانده محاسباتي:";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.tb_search);
            this.panel1.Controls.Add(this.dg_agnaskardex);
            this.panel1.Controls.Add(this.lbl_anbar);
            this.panel1.Controls.Add(this.cmb_anbar);
            this.panel1.Location = new System.Drawing.Point(1, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 106);
            this.panel1.TabIndex = 0;
            // 
            // tb_search
            // 
            this.tb_search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search.Location = new System.Drawing.Point(758, 78);
            this.tb_search.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tb_search.Name = "tb_search";
            this.tb_search.Size = new System.Drawing.Size(25, 22);
            this.tb_search.TabIndex = 34;
            this.tb_search.TabStop = false;
            this.tb_search.Text = "%%";
            this.tb_search.Visible = false;
            this.tb_search.Enter += new System.EventHandler(this.tb_search_Enter);
            this.tb_search.Leave += new System.EventHandler(this.tb_search_Leave);
            // 
            // dg_agnaskardex
            // 
            this.dg_agnaskardex.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_agnaskardex.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_agnaskardex.AutomaticSort = false;
            this.dg_agnaskardex.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dg_agnaskardex.BlendColor = System.Drawing.Color.RosyBrown;
            dg_agnaskardex_DesignTimeLayout.LayoutString = resources.GetString("dg_agnaskardex_DesignTimeLayout.LayoutString");
            this.dg_agnaskardex.DesignTimeLayout = dg_agnaskardex_DesignTimeLayout;
            this.dg_agnaskardex.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_agnaskardex.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_agnaskardex.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_agnaskardex.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_agnaskardex.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_agnaskardex.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_agnaskardex.GridLineColor = System.Drawing.Color.RosyBrown;
            this.dg_agnaskardex.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_agnaskardex.GroupByBoxInfoFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.dg_agnaskardex.GroupByBoxVisible = false;
            this.dg_agnaskardex.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_agnaskardex.Location = new System.Drawing.Point(-1, -1);
            this.dg_agnaskardex.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_agnaskardex.Name = "dg_agnaskardex";
            this.dg_agnaskardex.RecordNavigator = true;
            this.dg_agnaskardex.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_agnaskardex.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_agnaskardex.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_agnaskardex.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_agnaskardex.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.DarkRed;
            this.dg_agnaskardex.Size = new System.Drawing.Size(548, 105);
            this.dg_agnaskardex.TabIndex = 1;
            this.dg_agnaskardex.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextControl;
            this.dg_agnaskardex.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_agnaskardex.SelectionChanged += new System.EventHandler(this.dg_agnaskardex_SelectionChanged);
            this.dg_agnaskardex.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_agnaskardex_KeyDown);
            this.dg_agnaskardex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_agnaskardex_KeyPress);
            this.dg_agnaskardex.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_agnaskardex_MouseClick);
            // 
            // lbl_anbar
            // 
            this.lbl_anbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_anbar.AutoSize = true;
            this.lbl_anbar.Location = new System.Drawing.Point(737, 10);
            this.lbl_anbar.Name = "lbl_anbar";
            this.lbl_anbar.Size = new System.Drawing.Size(47, 14);
            this.lbl_anbar.TabIndex = 32;
            this.lbl_anbar.Text = "نام انبار:";
            // 
            // cmb_anbar
            // 
            this.cmb_anbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_anbar.BorderStyle = Janus.Windows.UI.BorderStyle.FixedSingle;
            this.cmb_anbar.Location = new System.Drawing.Point(553, 5);
            this.cmb_anbar.Name = "cmb_anbar";
            this.cmb_anbar.Size = new System.Drawing.Size(180, 22);
            this.cmb_anbar.TabIndex = 0;
            this.cmb_anbar.Tag = "lbl_anbar,se";
            this.cmb_anbar.SelectedIndexChanged += new System.EventHandler(this.cmb_anbar_SelectedIndexChanged);
            this.cmb_anbar.Enter += new System.EventHandler(this.cmb_anbar_Enter);
            this.cmb_anbar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_anbar_KeyDown);
            this.cmb_anbar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_anbar_KeyPress);
            this.cmb_anbar.Leave += new System.EventHandler(this.cmb_anbar_Leave);
            // 
            // bt_gaygozin
            // 
            this.bt_gaygozin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_gaygozin.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_gaygozin.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_gaygozin.Location = new System.Drawing.Point(729, 537);
            this.bt_gaygozin.Name = "bt_gaygozin";
            this.bt_gaygozin.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_gaygozin.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_gaygozin.ShowFocusRectangle = false;
            this.bt_gaygozin.Size = new System.Drawing.Size(60, 60);
            this.bt_gaygozin.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_gaygozin.TabIndex = 4;
            this.bt_gaygozin.Tag = "in";
            this.bt_gaygozin.Text = "جايگزيني";
            this.bt_gaygozin.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_gaygozin.Click += new System.EventHandler(this.bt_gaygozin_Click);
            this.bt_gaygozin.Enter += new System.EventHandler(this.bt_gaygozin_Enter);
            this.bt_gaygozin.Leave += new System.EventHandler(this.bt_gaygozin_Leave);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_exit.Location = new System.Drawing.Point(549, 537);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 7;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            // 
            // totcardex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 607);
            this.Controls.Add(this.m_sab);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.koliset);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.tb_idkala_kardex);
            this.Controls.Add(this.tb_idanbar_kardex);
            this.Controls.Add(this.tb_mand_jajgozini);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.bt_gaygozin);
            this.Controls.Add(this.bt_exit);
            this.Name = "totcardex";
            this.Text = "كاردكس كلي سال";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.totcardex_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.totcardex_FormClosed);
            this.Load += new System.EventHandler(this.totcardex_Load);
            this.Shown += new System.EventHandler(this.totcardex_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.totcardex_KeyDown);
            this.Leave += new System.EventHandler(this.totcardex_Leave);
            this.Resize += new System.EventHandler(this.totcardex_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.koliset)).EndInit();
            this.koliset.ResumeLayout(false);
            this.uiTabPage10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_anbarg_ka)).EndInit();
            this.uiTabPage11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_anbarg_az)).EndInit();
            this.uiTabPage9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_masraf_tolid)).EndInit();
            this.uiTabPage8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_tolid)).EndInit();
            this.uiTabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_trans_out)).EndInit();
            this.uiTabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_trans_in)).EndInit();
            this.uiTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_kardex_open)).EndInit();
            this.uiTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_kardex_mforosh)).EndInit();
            this.uiTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_kardex_mbay)).EndInit();
            this.uiTabPage_f.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_kardex_forosh)).EndInit();
            this.uiTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_kardex_bay)).EndInit();
            this.uiTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_listtotcardx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_agnaskardex)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Timer timer_barcod;
        private System.Windows.Forms.TextBox m_sab;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage1;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage2;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage3;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage_f;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage4;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage5;
        private Janus.Windows.UI.Tab.UITab koliset;
        public Janus.Windows.GridEX.GridEX dg_agnaskardex;
        private System.Windows.Forms.TextBox tb_search;
        public System.Windows.Forms.TextBox tb_idkala_kardex;
        public System.Windows.Forms.TextBox tb_idanbar_kardex;
        private System.Windows.Forms.TextBox tb_mand_jajgozini;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private System.Windows.Forms.TextBox tb_anbarg_out;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tb_anbarg_in;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tb_masraf_tolid;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tb_tolid;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tb_sumbay;
        private System.Windows.Forms.TextBox tb_trans_out;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tb_trans_in;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tb_sumf_nosabt;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tb_summbay;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tb_summsell;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tb_sumsell;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox m_moh;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.Label lbl_anbar;
        private Janus.Windows.EditControls.UIComboBox cmb_anbar;
        private Janus.Windows.EditControls.UIButton bt_gaygozin;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.GridEX.GridEX dg_kardex_open;
        private Janus.Windows.GridEX.GridEX dg_kardex_forosh;
        private Janus.Windows.GridEX.GridEX dg_kardex_bay;
        private Janus.Windows.GridEX.GridEX dg_kardex_mforosh;
        private Janus.Windows.GridEX.GridEX dg_kardex_mbay;
        private Janus.Windows.EditControls.UIButton btn_print;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.GridEX.GridEX dg_listtotcardx;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage6;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage7;
        private Janus.Windows.GridEX.GridEX dg_trans_out;
        private Janus.Windows.GridEX.GridEX dg_trans_in;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage9;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage8;
        private Janus.Windows.GridEX.GridEX dg_masraf_tolid;
        private Janus.Windows.GridEX.GridEX dg_tolid;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage10;
        private Janus.Windows.GridEX.GridEX dg_anbarg_ka;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage11;
        private Janus.Windows.GridEX.GridEX dg_anbarg_az;
    }
}
