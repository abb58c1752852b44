namespace CYVELIN
{
    partial class Set_Tasvie
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public Janus.Windows.GridEX.GridEX dg_ListFactorHaiForoosh;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        public Janus.Windows.GridEX.GridEX dg_ListPardakhtHaiMoshtari;
        private Janus.Windows.EditControls.UIButton btn_Sabt;
        private Janus.Windows.EditControls.UIButton btnRefreshListFactorHaiForoosh;
        private Janus.Windows.EditControls.UIButton btnRefreshPardakhtHaiMoshtari;
        private Stimulsoft.Controls.Win.DotNetBar.TabControl tabControl1;
        private Stimulsoft.Controls.Win.DotNetBar.TabControlPanel tabControlPanel1;
        private Stimulsoft.Controls.Win.DotNetBar.TabItem tabItem1;
        private Stimulsoft.Controls.Win.DotNetBar.TabControlPanel tabControlPanel2;
        private Stimulsoft.Controls.Win.DotNetBar.TabItem tabItem2;
        private Janus.Windows.EditControls.UIButton btnRefreshListFactorHaiKharid;
        private Janus.Windows.EditControls.UIButton btn_sabt2;
        private Janus.Windows.EditControls.UIButton btnRefreshBedehiHaiMoshtari;
        public Janus.Windows.GridEX.GridEX dg_ListBedehiHaiMoshtari;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        public Janus.Windows.GridEX.GridEX dg_ListFactorHaiKharid;
        private Stimulsoft.Controls.Win.DotNetBar.TabControlPanel tabControlPanel3;
        private Stimulsoft.Controls.Win.DotNetBar.TabItem tabItem3;
        private Janus.Windows.EditControls.UIButton btnRefreshListFactorHaiForoosh2;
        private System.Windows.Forms.Label label5;
        public Janus.Windows.GridEX.GridEX dg_ListFactorHaiForoosh2;
        public Janus.Windows.GridEX.GridEX dg_ListPardakhtHaiMoshtari2;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.EditControls.UIButton btnRefreshPardakhtHaiMoshtari2;
        private Stimulsoft.Controls.Win.DotNetBar.TabControlPanel tabControlPanel4;
        public Janus.Windows.GridEX.GridEX dg_ListBedehiHaiMoshtari2;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.EditControls.UIButton button1;
        private System.Windows.Forms.Label label8;
        private Stimulsoft.Controls.Win.DotNetBar.TabItem tabItem4;
        private Janus.Windows.EditControls.UIButton button2;
        public Janus.Windows.GridEX.GridEX dg_ListFactorHaiKharid2;
        private Janus.Windows.EditControls.UIButton btnDelete1;
        private Janus.Windows.EditControls.UIButton btnDelete2;
        private System.Windows.Forms.TextBox txtSearch1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtSearch2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtSearch4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtSearch3;
        private Janus.Windows.EditControls.UIButton button3;
        private Janus.Windows.EditControls.UIButton button4;
        private Janus.Windows.EditControls.UIButton button5;
        private Janus.Windows.EditControls.UIButton button6;
        private System.Windows.Forms.RadioButton radioForooshNotPonied;
        private System.Windows.Forms.RadioButton radioForooshTasvieShodeHa;
        private System.Windows.Forms.RadioButton radioForooshAll;
        private System.Windows.Forms.RadioButton radioKharidTasvieNashodeHa;
        private System.Windows.Forms.RadioButton radioKharidTasvieShodeHa;
        private System.Windows.Forms.RadioButton radioKharidAll;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            Janus.Windows.GridEX.GridEXLayout dg_ListFactorHaiForoosh_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Set_Tasvie));
            Janus.Windows.GridEX.GridEXLayout dg_ListPardakhtHaiMoshtari_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_ListFactorHaiKharid2_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_ListBedehiHaiMoshtari2_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_ListPardakhtHaiMoshtari2_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_ListFactorHaiForoosh2_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_ListBedehiHaiMoshtari_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_ListFactorHaiKharid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.dg_ListFactorHaiForoosh = new Janus.Windows.GridEX.GridEX();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dg_ListPardakhtHaiMoshtari = new Janus.Windows.GridEX.GridEX();
            this.btn_Sabt = new Janus.Windows.EditControls.UIButton();
            this.btnRefreshListFactorHaiForoosh = new Janus.Windows.EditControls.UIButton();
            this.btnRefreshPardakhtHaiMoshtari = new Janus.Windows.EditControls.UIButton();
            this.tabControl1 = new Stimulsoft.Controls.Win.DotNetBar.TabControl();
            this.tabControlPanel4 = new Stimulsoft.Controls.Win.DotNetBar.TabControlPanel();
            this.radioKharidTasvieNashodeHa = new System.Windows.Forms.RadioButton();
            this.radioKharidTasvieShodeHa = new System.Windows.Forms.RadioButton();
            this.radioKharidAll = new System.Windows.Forms.RadioButton();
            this.button6 = new Janus.Windows.EditControls.UIButton();
            this.label12 = new System.Windows.Forms.Label();
            this.txtSearch4 = new System.Windows.Forms.TextBox();
            this.btnDelete2 = new Janus.Windows.EditControls.UIButton();
            this.dg_ListFactorHaiKharid2 = new Janus.Windows.GridEX.GridEX();
            this.button2 = new Janus.Windows.EditControls.UIButton();
            this.dg_ListBedehiHaiMoshtari2 = new Janus.Windows.GridEX.GridEX();
            this.label7 = new System.Windows.Forms.Label();
            this.button1 = new Janus.Windows.EditControls.UIButton();
            this.label8 = new System.Windows.Forms.Label();
            this.tabItem4 = new Stimulsoft.Controls.Win.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new Stimulsoft.Controls.Win.DotNetBar.TabControlPanel();
            this.radioForooshNotPonied = new System.Windows.Forms.RadioButton();
            this.radioForooshTasvieShodeHa = new System.Windows.Forms.RadioButton();
            this.radioForooshAll = new System.Windows.Forms.RadioButton();
            this.button4 = new Janus.Windows.EditControls.UIButton();
            this.label11 = new System.Windows.Forms.Label();
            this.txtSearch3 = new System.Windows.Forms.TextBox();
            this.btnDelete1 = new Janus.Windows.EditControls.UIButton();
            this.btnRefreshPardakhtHaiMoshtari2 = new Janus.Windows.EditControls.UIButton();
            this.dg_ListPardakhtHaiMoshtari2 = new Janus.Windows.GridEX.GridEX();
            this.label6 = new System.Windows.Forms.Label();
            this.btnRefreshListFactorHaiForoosh2 = new Janus.Windows.EditControls.UIButton();
            this.label5 = new System.Windows.Forms.Label();
            this.dg_ListFactorHaiForoosh2 = new Janus.Windows.GridEX.GridEX();
            this.tabItem3 = new Stimulsoft.Controls.Win.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new Stimulsoft.Controls.Win.DotNetBar.TabControlPanel();
            this.button5 = new Janus.Windows.EditControls.UIButton();
            this.label10 = new System.Windows.Forms.Label();
            this.txtSearch2 = new System.Windows.Forms.TextBox();
            this.btnRefreshListFactorHaiKharid = new Janus.Windows.EditControls.UIButton();
            this.btn_sabt2 = new Janus.Windows.EditControls.UIButton();
            this.btnRefreshBedehiHaiMoshtari = new Janus.Windows.EditControls.UIButton();
            this.dg_ListBedehiHaiMoshtari = new Janus.Windows.GridEX.GridEX();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dg_ListFactorHaiKharid = new Janus.Windows.GridEX.GridEX();
            this.tabItem2 = new Stimulsoft.Controls.Win.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new Stimulsoft.Controls.Win.DotNetBar.TabControlPanel();
            this.button3 = new Janus.Windows.EditControls.UIButton();
            this.label9 = new System.Windows.Forms.Label();
            this.txtSearch1 = new System.Windows.Forms.TextBox();
            this.tabItem1 = new Stimulsoft.Controls.Win.DotNetBar.TabItem(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dg_ListFactorHaiForoosh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_ListPardakhtHaiMoshtari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_ListFactorHaiKharid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_ListBedehiHaiMoshtari2)).BeginInit();
            this.tabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_ListPardakhtHaiMoshtari2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_ListFactorHaiForoosh2)).BeginInit();
            this.tabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_ListBedehiHaiMoshtari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_ListFactorHaiKharid)).BeginInit();
            this.tabControlPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_ListFactorHaiForoosh
            // 
            this.dg_ListFactorHaiForoosh.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_ListFactorHaiForoosh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_ListFactorHaiForoosh.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_ListFactorHaiForoosh.ControlStyle.HoverBlendColor = System.Drawing.SystemColors.ButtonShadow;
            dg_ListFactorHaiForoosh_DesignTimeLayout.LayoutString = resources.GetString("dg_ListFactorHaiForoosh_DesignTimeLayout.LayoutString");
            this.dg_ListFactorHaiForoosh.DesignTimeLayout = dg_ListFactorHaiForoosh_DesignTimeLayout;
            this.dg_ListFactorHaiForoosh.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_ListFactorHaiForoosh.FlatBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_ListFactorHaiForoosh.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_ListFactorHaiForoosh.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_ListFactorHaiForoosh.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_ListFactorHaiForoosh.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_ListFactorHaiForoosh.GridLineColor = System.Drawing.Color.Tomato;
            this.dg_ListFactorHaiForoosh.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.DashDot;
            this.dg_ListFactorHaiForoosh.GroupByBoxVisible = false;
            this.dg_ListFactorHaiForoosh.HasEditorsControlStyle = true;
            this.dg_ListFactorHaiForoosh.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_ListFactorHaiForoosh.Location = new System.Drawing.Point(4, 68);
            this.dg_ListFactorHaiForoosh.Name = "dg_ListFactorHaiForoosh";
            this.dg_ListFactorHaiForoosh.RecordNavigator = true;
            this.dg_ListFactorHaiForoosh.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_ListFactorHaiForoosh.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_ListFactorHaiForoosh.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_ListFactorHaiForoosh.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_ListFactorHaiForoosh.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_ListFactorHaiForoosh.Size = new System.Drawing.Size(764, 188);
            this.dg_ListFactorHaiForoosh.TabIndex = 2;
            this.dg_ListFactorHaiForoosh.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_ListFactorHaiForoosh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_ListFactorHaiForoosh.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_ListFactorHaiForoosh_MouseClick);
            this.dg_ListFactorHaiForoosh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_ListFactorHaiForoosh_KeyDown);
            this.dg_ListFactorHaiForoosh.CurrentCellChanged += new System.EventHandler(this.dg_ListFactorHaiForoosh_CurrentCellChanged);
            this.dg_ListFactorHaiForoosh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_ListFactorHaiForoosh_KeyPress);
            this.dg_ListFactorHaiForoosh.Click += new System.EventHandler(this.dg_ListFactorHaiForoosh_Click);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(641, 48);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(130, 14);
            this.label3.TabIndex = 8;
            this.label3.Text = "لیست فاکتورهای فروش:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(584, 306);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(187, 14);
            this.label1.TabIndex = 9;
            this.label1.Text = "لیست پرداخت های متفرقه مشتری:";
            // 
            // dg_ListPardakhtHaiMoshtari
            // 
            this.dg_ListPardakhtHaiMoshtari.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_ListPardakhtHaiMoshtari.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_ListPardakhtHaiMoshtari.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_ListPardakhtHaiMoshtari.ControlStyle.HoverBlendColor = System.Drawing.SystemColors.ButtonShadow;
            dg_ListPardakhtHaiMoshtari_DesignTimeLayout.LayoutString = resources.GetString("dg_ListPardakhtHaiMoshtari_DesignTimeLayout.LayoutString");
            this.dg_ListPardakhtHaiMoshtari.DesignTimeLayout = dg_ListPardakhtHaiMoshtari_DesignTimeLayout;
            this.dg_ListPardakhtHaiMoshtari.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_ListPardakhtHaiMoshtari.FlatBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_ListPardakhtHaiMoshtari.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_ListPardakhtHaiMoshtari.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_ListPardakhtHaiMoshtari.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_ListPardakhtHaiMoshtari.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_ListPardakhtHaiMoshtari.GridLineColor = System.Drawing.Color.Tomato;
            this.dg_ListPardakhtHaiMoshtari.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.DashDot;
            this.dg_ListPardakhtHaiMoshtari.GroupByBoxVisible = false;
            this.dg_ListPardakhtHaiMoshtari.HasEditorsControlStyle = true;
            this.dg_ListPardakhtHaiMoshtari.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_ListPardakhtHaiMoshtari.Location = new System.Drawing.Point(4, 323);
            this.dg_ListPardakhtHaiMoshtari.Name = "dg_ListPardakhtHaiMoshtari";
            this.dg_ListPardakhtHaiMoshtari.RecordNavigator = true;
            this.dg_ListPardakhtHaiMoshtari.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_ListPardakhtHaiMoshtari.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_ListPardakhtHaiMoshtari.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_ListPardakhtHaiMoshtari.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_ListPardakhtHaiMoshtari.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_ListPardakhtHaiMoshtari.Size = new System.Drawing.Size(764, 139);
            this.dg_ListPardakhtHaiMoshtari.TabIndex = 10;
            this.dg_ListPardakhtHaiMoshtari.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_ListPardakhtHaiMoshtari.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_ListPardakhtHaiMoshtari.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dg_ListPardakhtHaiMoshtari_MouseDoubleClick);
            this.dg_ListPardakhtHaiMoshtari.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_ListPardakhtHaiMoshtari_MouseClick);
            this.dg_ListPardakhtHaiMoshtari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_ListPardakhtHaiMoshtari_KeyDown);
            // 
            // btn_Sabt
            // 
            this.btn_Sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Sabt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_Sabt.Location = new System.Drawing.Point(4, 472);
            this.btn_Sabt.Name = "btn_Sabt";
            this.btn_Sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_Sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_Sabt.Size = new System.Drawing.Size(97, 60);
            this.btn_Sabt.TabIndex = 11;
            this.btn_Sabt.Tag = "at";
            this.btn_Sabt.Text = "انتساب به فاکتور";
            this.btn_Sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_Sabt.Click += new System.EventHandler(this.btn_Sabt_Click);
            // 
            // btnRefreshListFactorHaiForoosh
            // 
            this.btnRefreshListFactorHaiForoosh.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnRefreshListFactorHaiForoosh.Location = new System.Drawing.Point(3, 13);
            this.btnRefreshListFactorHaiForoosh.Name = "btnRefreshListFactorHaiForoosh";
            this.btnRefreshListFactorHaiForoosh.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btnRefreshListFactorHaiForoosh.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnRefreshListFactorHaiForoosh.Size = new System.Drawing.Size(60, 40);
            this.btnRefreshListFactorHaiForoosh.TabIndex = 12;
            this.btnRefreshListFactorHaiForoosh.Tag = "re";
            this.btnRefreshListFactorHaiForoosh.Text = "بارگذاری مجدد";
            this.btnRefreshListFactorHaiForoosh.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnRefreshListFactorHaiForoosh.Click += new System.EventHandler(this.btnRefreshListFactorHaiForoosh_Click);
            // 
            // btnRefreshPardakhtHaiMoshtari
            // 
            this.btnRefreshPardakhtHaiMoshtari.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRefreshPardakhtHaiMoshtari.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnRefreshPardakhtHaiMoshtari.Location = new System.Drawing.Point(4, 268);
            this.btnRefreshPardakhtHaiMoshtari.Name = "btnRefreshPardakhtHaiMoshtari";
            this.btnRefreshPardakhtHaiMoshtari.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btnRefreshPardakhtHaiMoshtari.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnRefreshPardakhtHaiMoshtari.Size = new System.Drawing.Size(87, 40);
            this.btnRefreshPardakhtHaiMoshtari.TabIndex = 13;
            this.btnRefreshPardakhtHaiMoshtari.Tag = "re";
            this.btnRefreshPardakhtHaiMoshtari.Text = "بارگذاری مجدد";
            this.btnRefreshPardakhtHaiMoshtari.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnRefreshPardakhtHaiMoshtari.Click += new System.EventHandler(this.btnRefreshPardakhtHaiMoshtari_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel4);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(784, 562);
            this.tabControl1.TabIndex = 14;
            this.tabControl1.TabLayoutType = Stimulsoft.Controls.Win.DotNetBar.eTabLayoutType.MultilineFixed;
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.tabControl1.Tabs.Add(this.tabItem3);
            this.tabControl1.Tabs.Add(this.tabItem4);
            this.tabControl1.Text = "tabControl1";
            this.tabControl1.SelectedTabChanged += new Stimulsoft.Controls.Win.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl1_SelectedTabChanged);
            this.tabControl1.TabIndexChanged += new System.EventHandler(this.tabControl1_TabIndexChanged);
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.radioKharidTasvieNashodeHa);
            this.tabControlPanel4.Controls.Add(this.radioKharidTasvieShodeHa);
            this.tabControlPanel4.Controls.Add(this.radioKharidAll);
            this.tabControlPanel4.Controls.Add(this.button6);
            this.tabControlPanel4.Controls.Add(this.label12);
            this.tabControlPanel4.Controls.Add(this.txtSearch4);
            this.tabControlPanel4.Controls.Add(this.btnDelete2);
            this.tabControlPanel4.Controls.Add(this.dg_ListFactorHaiKharid2);
            this.tabControlPanel4.Controls.Add(this.button2);
            this.tabControlPanel4.Controls.Add(this.dg_ListBedehiHaiMoshtari2);
            this.tabControlPanel4.Controls.Add(this.label7);
            this.tabControlPanel4.Controls.Add(this.button1);
            this.tabControlPanel4.Controls.Add(this.label8);
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel4.Size = new System.Drawing.Size(784, 536);
            this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel4.Style.Border = Stimulsoft.Controls.Win.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel4.Style.BorderSide = ((Stimulsoft.Controls.Win.DotNetBar.eBorderSide)(((Stimulsoft.Controls.Win.DotNetBar.eBorderSide.Left | Stimulsoft.Controls.Win.DotNetBar.eBorderSide.Right) 
            | Stimulsoft.Controls.Win.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabIndex = 4;
            this.tabControlPanel4.TabItem = this.tabItem4;
            // 
            // radioKharidTasvieNashodeHa
            // 
            this.radioKharidTasvieNashodeHa.AutoSize = true;
            this.radioKharidTasvieNashodeHa.BackColor = System.Drawing.Color.Transparent;
            this.radioKharidTasvieNashodeHa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioKharidTasvieNashodeHa.Location = new System.Drawing.Point(324, 45);
            this.radioKharidTasvieNashodeHa.Name = "radioKharidTasvieNashodeHa";
            this.radioKharidTasvieNashodeHa.Size = new System.Drawing.Size(97, 17);
            this.radioKharidTasvieNashodeHa.TabIndex = 31;
            this.radioKharidTasvieNashodeHa.Text = "تسویه نشده ها";
            this.radioKharidTasvieNashodeHa.UseVisualStyleBackColor = false;
            this.radioKharidTasvieNashodeHa.CheckedChanged += new System.EventHandler(this.radioKharidTasvieNashodeHa_CheckedChanged);
            // 
            // radioKharidTasvieShodeHa
            // 
            this.radioKharidTasvieShodeHa.AutoSize = true;
            this.radioKharidTasvieShodeHa.BackColor = System.Drawing.Color.Transparent;
            this.radioKharidTasvieShodeHa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioKharidTasvieShodeHa.Location = new System.Drawing.Point(437, 45);
            this.radioKharidTasvieShodeHa.Name = "radioKharidTasvieShodeHa";
            this.radioKharidTasvieShodeHa.Size = new System.Drawing.Size(93, 17);
            this.radioKharidTasvieShodeHa.TabIndex = 30;
            this.radioKharidTasvieShodeHa.Text = "تسویه شده ها";
            this.radioKharidTasvieShodeHa.UseVisualStyleBackColor = false;
            this.radioKharidTasvieShodeHa.CheckedChanged += new System.EventHandler(this.radioKharidTasvieShodeHa_CheckedChanged);
            // 
            // radioKharidAll
            // 
            this.radioKharidAll.AutoSize = true;
            this.radioKharidAll.BackColor = System.Drawing.Color.Transparent;
            this.radioKharidAll.Checked = true;
            this.radioKharidAll.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioKharidAll.Location = new System.Drawing.Point(557, 45);
            this.radioKharidAll.Name = "radioKharidAll";
            this.radioKharidAll.Size = new System.Drawing.Size(86, 17);
            this.radioKharidAll.TabIndex = 29;
            this.radioKharidAll.TabStop = true;
            this.radioKharidAll.Text = "همه فاکتورها";
            this.radioKharidAll.UseVisualStyleBackColor = false;
            this.radioKharidAll.CheckedChanged += new System.EventHandler(this.radioKharidAll_CheckedChanged);
            // 
            // button6
            // 
            this.button6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button6.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.button6.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.button6.Location = new System.Drawing.Point(708, 473);
            this.button6.Name = "button6";
            this.button6.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button6.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button6.Size = new System.Drawing.Size(60, 60);
            this.button6.TabIndex = 28;
            this.button6.Tag = "ex";
            this.button6.Text = "خروج";
            this.button6.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label12.Location = new System.Drawing.Point(288, 7);
            this.label12.Name = "label12";
            this.label12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label12.Size = new System.Drawing.Size(49, 14);
            this.label12.TabIndex = 27;
            this.label12.Text = "جستجو:";
            // 
            // txtSearch4
            // 
            this.txtSearch4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch4.Location = new System.Drawing.Point(101, 4);
            this.txtSearch4.Name = "txtSearch4";
            this.txtSearch4.Size = new System.Drawing.Size(181, 22);
            this.txtSearch4.TabIndex = 26;
            this.txtSearch4.Tag = "label12,se";
            this.txtSearch4.TextChanged += new System.EventHandler(this.txtSearch4_TextChanged);
            this.txtSearch4.Leave += new System.EventHandler(this.txtSearch4_Leave);
            this.txtSearch4.Enter += new System.EventHandler(this.txtSearch4_Enter);
            // 
            // btnDelete2
            // 
            this.btnDelete2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDelete2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btnDelete2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btnDelete2.Location = new System.Drawing.Point(3, 473);
            this.btnDelete2.Name = "btnDelete2";
            this.btnDelete2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btnDelete2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnDelete2.Size = new System.Drawing.Size(60, 60);
            this.btnDelete2.TabIndex = 25;
            this.btnDelete2.Tag = "de";
            this.btnDelete2.Text = "حذف";
            this.btnDelete2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnDelete2.Click += new System.EventHandler(this.btnDelete2_Click);
            // 
            // dg_ListFactorHaiKharid2
            // 
            this.dg_ListFactorHaiKharid2.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_ListFactorHaiKharid2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_ListFactorHaiKharid2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_ListFactorHaiKharid2.ControlStyle.HoverBlendColor = System.Drawing.SystemColors.ButtonShadow;
            dg_ListFactorHaiKharid2_DesignTimeLayout.LayoutString = resources.GetString("dg_ListFactorHaiKharid2_DesignTimeLayout.LayoutString");
            this.dg_ListFactorHaiKharid2.DesignTimeLayout = dg_ListFactorHaiKharid2_DesignTimeLayout;
            this.dg_ListFactorHaiKharid2.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_ListFactorHaiKharid2.FlatBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_ListFactorHaiKharid2.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_ListFactorHaiKharid2.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_ListFactorHaiKharid2.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_ListFactorHaiKharid2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_ListFactorHaiKharid2.GridLineColor = System.Drawing.Color.Tomato;
            this.dg_ListFactorHaiKharid2.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.DashDot;
            this.dg_ListFactorHaiKharid2.GroupByBoxVisible = false;
            this.dg_ListFactorHaiKharid2.HasEditorsControlStyle = true;
            this.dg_ListFactorHaiKharid2.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_ListFactorHaiKharid2.Location = new System.Drawing.Point(4, 68);
            this.dg_ListFactorHaiKharid2.Name = "dg_ListFactorHaiKharid2";
            this.dg_ListFactorHaiKharid2.RecordNavigator = true;
            this.dg_ListFactorHaiKharid2.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_ListFactorHaiKharid2.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_ListFactorHaiKharid2.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_ListFactorHaiKharid2.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_ListFactorHaiKharid2.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_ListFactorHaiKharid2.Size = new System.Drawing.Size(764, 187);
            this.dg_ListFactorHaiKharid2.TabIndex = 24;
            this.dg_ListFactorHaiKharid2.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_ListFactorHaiKharid2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_ListFactorHaiKharid2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_ListFactorHaiKharid2_KeyDown);
            this.dg_ListFactorHaiKharid2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dg_ListFactorHaiKharid2_MouseDown);
            this.dg_ListFactorHaiKharid2.CurrentCellChanged += new System.EventHandler(this.dg_ListFactorHaiKharid2_CurrentCellChanged);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.button2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.button2.Location = new System.Drawing.Point(3, 261);
            this.button2.Name = "button2";
            this.button2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button2.Size = new System.Drawing.Size(92, 60);
            this.button2.TabIndex = 23;
            this.button2.Tag = "re";
            this.button2.Text = "بارگذاری مجدد";
            this.button2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // dg_ListBedehiHaiMoshtari2
            // 
            this.dg_ListBedehiHaiMoshtari2.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_ListBedehiHaiMoshtari2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_ListBedehiHaiMoshtari2.AutomaticSort = false;
            this.dg_ListBedehiHaiMoshtari2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_ListBedehiHaiMoshtari2.ControlStyle.HoverBlendColor = System.Drawing.SystemColors.ButtonShadow;
            dg_ListBedehiHaiMoshtari2_DesignTimeLayout.LayoutString = resources.GetString("dg_ListBedehiHaiMoshtari2_DesignTimeLayout.LayoutString");
            this.dg_ListBedehiHaiMoshtari2.DesignTimeLayout = dg_ListBedehiHaiMoshtari2_DesignTimeLayout;
            this.dg_ListBedehiHaiMoshtari2.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_ListBedehiHaiMoshtari2.FlatBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_ListBedehiHaiMoshtari2.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_ListBedehiHaiMoshtari2.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_ListBedehiHaiMoshtari2.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_ListBedehiHaiMoshtari2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_ListBedehiHaiMoshtari2.GridLineColor = System.Drawing.Color.Tomato;
            this.dg_ListBedehiHaiMoshtari2.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.DashDot;
            this.dg_ListBedehiHaiMoshtari2.GroupByBoxVisible = false;
            this.dg_ListBedehiHaiMoshtari2.HasEditorsControlStyle = true;
            this.dg_ListBedehiHaiMoshtari2.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_ListBedehiHaiMoshtari2.Location = new System.Drawing.Point(4, 323);
            this.dg_ListBedehiHaiMoshtari2.Name = "dg_ListBedehiHaiMoshtari2";
            this.dg_ListBedehiHaiMoshtari2.RecordNavigator = true;
            this.dg_ListBedehiHaiMoshtari2.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_ListBedehiHaiMoshtari2.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_ListBedehiHaiMoshtari2.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_ListBedehiHaiMoshtari2.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_ListBedehiHaiMoshtari2.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_ListBedehiHaiMoshtari2.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_ListBedehiHaiMoshtari2.Size = new System.Drawing.Size(764, 148);
            this.dg_ListBedehiHaiMoshtari2.TabIndex = 22;
            this.dg_ListBedehiHaiMoshtari2.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_ListBedehiHaiMoshtari2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_ListBedehiHaiMoshtari2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_ListBedehiHaiMoshtari2_KeyDown);
            this.dg_ListBedehiHaiMoshtari2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dg_ListBedehiHaiMoshtari2_MouseDown);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.Location = new System.Drawing.Point(471, 306);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(300, 14);
            this.label7.TabIndex = 21;
            this.label7.Text = "لیست بدهی های متفرقه مشتری متصل به فاکتور انتخابی:";
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.button1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.button1.Location = new System.Drawing.Point(4, 2);
            this.button1.Name = "button1";
            this.button1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button1.Size = new System.Drawing.Size(91, 60);
            this.button1.TabIndex = 20;
            this.button1.Tag = "re";
            this.button1.Text = "بارگذاری مجدد";
            this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button1.Click += new System.EventHandler(this.button1_Click_2);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.Location = new System.Drawing.Point(649, 48);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(123, 14);
            this.label8.TabIndex = 19;
            this.label8.Text = "لیست فاکتورهای خرید:";
            // 
            // tabItem4
            // 
            this.tabItem4.AttachedControl = this.tabControlPanel4;
            this.tabItem4.Name = "tabItem4";
            this.tabItem4.Text = "ویرایش فاکتورهای خرید";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.radioForooshNotPonied);
            this.tabControlPanel3.Controls.Add(this.radioForooshTasvieShodeHa);
            this.tabControlPanel3.Controls.Add(this.radioForooshAll);
            this.tabControlPanel3.Controls.Add(this.button4);
            this.tabControlPanel3.Controls.Add(this.label11);
            this.tabControlPanel3.Controls.Add(this.txtSearch3);
            this.tabControlPanel3.Controls.Add(this.btnDelete1);
            this.tabControlPanel3.Controls.Add(this.btnRefreshPardakhtHaiMoshtari2);
            this.tabControlPanel3.Controls.Add(this.dg_ListPardakhtHaiMoshtari2);
            this.tabControlPanel3.Controls.Add(this.label6);
            this.tabControlPanel3.Controls.Add(this.btnRefreshListFactorHaiForoosh2);
            this.tabControlPanel3.Controls.Add(this.label5);
            this.tabControlPanel3.Controls.Add(this.dg_ListFactorHaiForoosh2);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(784, 536);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel3.Style.Border = Stimulsoft.Controls.Win.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel3.Style.BorderSide = ((Stimulsoft.Controls.Win.DotNetBar.eBorderSide)(((Stimulsoft.Controls.Win.DotNetBar.eBorderSide.Left | Stimulsoft.Controls.Win.DotNetBar.eBorderSide.Right) 
            | Stimulsoft.Controls.Win.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabItem3;
            // 
            // radioForooshNotPonied
            // 
            this.radioForooshNotPonied.AutoSize = true;
            this.radioForooshNotPonied.BackColor = System.Drawing.Color.Transparent;
            this.radioForooshNotPonied.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioForooshNotPonied.Location = new System.Drawing.Point(321, 42);
            this.radioForooshNotPonied.Name = "radioForooshNotPonied";
            this.radioForooshNotPonied.Size = new System.Drawing.Size(97, 17);
            this.radioForooshNotPonied.TabIndex = 27;
            this.radioForooshNotPonied.Text = "تسویه نشده ها";
            this.radioForooshNotPonied.UseVisualStyleBackColor = false;
            this.radioForooshNotPonied.CheckedChanged += new System.EventHandler(this.radioForooshNonZeros_CheckedChanged);
            // 
            // radioForooshTasvieShodeHa
            // 
            this.radioForooshTasvieShodeHa.AutoSize = true;
            this.radioForooshTasvieShodeHa.BackColor = System.Drawing.Color.Transparent;
            this.radioForooshTasvieShodeHa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioForooshTasvieShodeHa.Location = new System.Drawing.Point(439, 42);
            this.radioForooshTasvieShodeHa.Name = "radioForooshTasvieShodeHa";
            this.radioForooshTasvieShodeHa.Size = new System.Drawing.Size(93, 17);
            this.radioForooshTasvieShodeHa.TabIndex = 26;
            this.radioForooshTasvieShodeHa.Text = "تسویه شده ها";
            this.radioForooshTasvieShodeHa.UseVisualStyleBackColor = false;
            this.radioForooshTasvieShodeHa.CheckedChanged += new System.EventHandler(this.radioForooshZeros_CheckedChanged);
            // 
            // radioForooshAll
            // 
            this.radioForooshAll.AutoSize = true;
            this.radioForooshAll.BackColor = System.Drawing.Color.Transparent;
            this.radioForooshAll.Checked = true;
            this.radioForooshAll.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioForooshAll.Location = new System.Drawing.Point(553, 42);
            this.radioForooshAll.Name = "radioForooshAll";
            this.radioForooshAll.Size = new System.Drawing.Size(86, 17);
            this.radioForooshAll.TabIndex = 25;
            this.radioForooshAll.TabStop = true;
            this.radioForooshAll.Text = "همه فاکتورها";
            this.radioForooshAll.UseVisualStyleBackColor = false;
            this.radioForooshAll.CheckedChanged += new System.EventHandler(this.radioForooshAll_CheckedChanged);
            // 
            // button4
            // 
            this.button4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button4.Location = new System.Drawing.Point(708, 472);
            this.button4.Name = "button4";
            this.button4.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button4.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button4.Size = new System.Drawing.Size(60, 60);
            this.button4.TabIndex = 17;
            this.button4.Tag = "ex";
            this.button4.Text = "خروج";
            this.button4.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label11.Location = new System.Drawing.Point(290, 7);
            this.label11.Name = "label11";
            this.label11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label11.Size = new System.Drawing.Size(49, 14);
            this.label11.TabIndex = 24;
            this.label11.Text = "جستجو:";
            // 
            // txtSearch3
            // 
            this.txtSearch3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch3.Location = new System.Drawing.Point(103, 4);
            this.txtSearch3.Name = "txtSearch3";
            this.txtSearch3.Size = new System.Drawing.Size(181, 22);
            this.txtSearch3.TabIndex = 23;
            this.txtSearch3.Tag = "label11,se";
            this.txtSearch3.TextChanged += new System.EventHandler(this.txtSearch3_TextChanged);
            this.txtSearch3.Leave += new System.EventHandler(this.txtSearch3_Leave);
            this.txtSearch3.Enter += new System.EventHandler(this.txtSearch3_Enter);
            // 
            // btnDelete1
            // 
            this.btnDelete1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDelete1.Location = new System.Drawing.Point(4, 473);
            this.btnDelete1.Name = "btnDelete1";
            this.btnDelete1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btnDelete1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnDelete1.Size = new System.Drawing.Size(60, 60);
            this.btnDelete1.TabIndex = 19;
            this.btnDelete1.Tag = "de";
            this.btnDelete1.Text = "حذف";
            this.btnDelete1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnDelete1.Click += new System.EventHandler(this.btnDelete1_Click);

            // 
            // btnRefreshPardakhtHaiMoshtari2
            // 
            this.btnRefreshPardakhtHaiMoshtari2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRefreshPardakhtHaiMoshtari2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnRefreshPardakhtHaiMoshtari2.Location = new System.Drawing.Point(3, 260);
            this.btnRefreshPardakhtHaiMoshtari2.Name = "btnRefreshPardakhtHaiMoshtari2";
            this.btnRefreshPardakhtHaiMoshtari2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btnRefreshPardakhtHaiMoshtari2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnRefreshPardakhtHaiMoshtari2.Size = new System.Drawing.Size(94, 60);
            this.btnRefreshPardakhtHaiMoshtari2.TabIndex = 18;
            this.btnRefreshPardakhtHaiMoshtari2.Tag = "re";
            this.btnRefreshPardakhtHaiMoshtari2.Text = "بارگذاری مجدد";
            this.btnRefreshPardakhtHaiMoshtari2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnRefreshPardakhtHaiMoshtari2.Click += new System.EventHandler(this.btnRefreshPardakhtHaiMoshtari2_Click);
            // 
            // dg_ListPardakhtHaiMoshtari2
            // 
            this.dg_ListPardakhtHaiMoshtari2.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_ListPardakhtHaiMoshtari2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_ListPardakhtHaiMoshtari2.AutomaticSort = false;
            this.dg_ListPardakhtHaiMoshtari2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_ListPardakhtHaiMoshtari2.ControlStyle.HoverBlendColor = System.Drawing.SystemColors.ButtonShadow;
            dg_ListPardakhtHaiMoshtari2_DesignTimeLayout.LayoutString = resources.GetString("dg_ListPardakhtHaiMoshtari2_DesignTimeLayout.LayoutString");
            this.dg_ListPardakhtHaiMoshtari2.DesignTimeLayout = dg_ListPardakhtHaiMoshtari2_DesignTimeLayout;
            this.dg_ListPardakhtHaiMoshtari2.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_ListPardakhtHaiMoshtari2.FlatBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_ListPardakhtHaiMoshtari2.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_ListPardakhtHaiMoshtari2.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_ListPardakhtHaiMoshtari2.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_ListPardakhtHaiMoshtari2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_ListPardakhtHaiMoshtari2.GridLineColor = System.Drawing.Color.Tomato;
            this.dg_ListPardakhtHaiMoshtari2.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.DashDot;
            this.dg_ListPardakhtHaiMoshtari2.GroupByBoxVisible = false;
            this.dg_ListPardakhtHaiMoshtari2.HasEditorsControlStyle = true;
            this.dg_ListPardakhtHaiMoshtari2.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_ListPardakhtHaiMoshtari2.Location = new System.Drawing.Point(4, 323);
            this.dg_ListPardakhtHaiMoshtari2.Name = "dg_ListPardakhtHaiMoshtari2";
            this.dg_ListPardakhtHaiMoshtari2.RecordNavigator = true;
            this.dg_ListPardakhtHaiMoshtari2.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_ListPardakhtHaiMoshtari2.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_ListPardakhtHaiMoshtari2.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_ListPardakhtHaiMoshtari2.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_ListPardakhtHaiMoshtari2.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_ListPardakhtHaiMoshtari2.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_ListPardakhtHaiMoshtari2.Size = new System.Drawing.Size(764, 142);
            this.dg_ListPardakhtHaiMoshtari2.TabIndex = 17;
            this.dg_ListPardakhtHaiMoshtari2.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_ListPardakhtHaiMoshtari2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_ListPardakhtHaiMoshtari2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_ListPardakhtHaiMoshtari2_KeyDown);
            this.dg_ListPardakhtHaiMoshtari2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dg_ListPardakhtHaiMoshtari2_MouseDown);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new System.Drawing.Point(465, 306);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(306, 14);
            this.label6.TabIndex = 16;
            this.label6.Text = "لیست پرداخت های متفرقه مشتری متصل به فاکتور انتخابی:";
            // 
            // btnRefreshListFactorHaiForoosh2
            // 
            this.btnRefreshListFactorHaiForoosh2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnRefreshListFactorHaiForoosh2.Location = new System.Drawing.Point(4, 2);
            this.btnRefreshListFactorHaiForoosh2.Name = "btnRefreshListFactorHaiForoosh2";
            this.btnRefreshListFactorHaiForoosh2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btnRefreshListFactorHaiForoosh2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnRefreshListFactorHaiForoosh2.Size = new System.Drawing.Size(93, 60);
            this.btnRefreshListFactorHaiForoosh2.TabIndex = 15;
            this.btnRefreshListFactorHaiForoosh2.Tag = "re";
            this.btnRefreshListFactorHaiForoosh2.Text = "بارگذاری مجدد";
            this.btnRefreshListFactorHaiForoosh2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnRefreshListFactorHaiForoosh2.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(645, 48);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(126, 14);
            this.label5.TabIndex = 14;
            this.label5.Text = "لیست فاکتورهای فروش";
            // 
            // dg_ListFactorHaiForoosh2
            // 
            this.dg_ListFactorHaiForoosh2.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_ListFactorHaiForoosh2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_ListFactorHaiForoosh2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_ListFactorHaiForoosh2.ControlStyle.HoverBlendColor = System.Drawing.SystemColors.ButtonShadow;
            dg_ListFactorHaiForoosh2_DesignTimeLayout.LayoutString = resources.GetString("dg_ListFactorHaiForoosh2_DesignTimeLayout.LayoutString");
            this.dg_ListFactorHaiForoosh2.DesignTimeLayout = dg_ListFactorHaiForoosh2_DesignTimeLayout;
            this.dg_ListFactorHaiForoosh2.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_ListFactorHaiForoosh2.FlatBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_ListFactorHaiForoosh2.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_ListFactorHaiForoosh2.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_ListFactorHaiForoosh2.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_ListFactorHaiForoosh2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_ListFactorHaiForoosh2.GridLineColor = System.Drawing.Color.Tomato;
            this.dg_ListFactorHaiForoosh2.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.DashDot;
            this.dg_ListFactorHaiForoosh2.GroupByBoxVisible = false;
            this.dg_ListFactorHaiForoosh2.HasEditorsControlStyle = true;
            this.dg_ListFactorHaiForoosh2.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_ListFactorHaiForoosh2.Location = new System.Drawing.Point(4, 68);
            this.dg_ListFactorHaiForoosh2.Name = "dg_ListFactorHaiForoosh2";
            this.dg_ListFactorHaiForoosh2.RecordNavigator = true;
            this.dg_ListFactorHaiForoosh2.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_ListFactorHaiForoosh2.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_ListFactorHaiForoosh2.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_ListFactorHaiForoosh2.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_ListFactorHaiForoosh2.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_ListFactorHaiForoosh2.Size = new System.Drawing.Size(764, 191);
            this.dg_ListFactorHaiForoosh2.TabIndex = 13;
            this.dg_ListFactorHaiForoosh2.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_ListFactorHaiForoosh2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_ListFactorHaiForoosh2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_ListFactorHaiForoosh2_KeyDown);
            this.dg_ListFactorHaiForoosh2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dg_ListFactorHaiForoosh2_MouseDown);
            this.dg_ListFactorHaiForoosh2.CurrentCellChanged += new System.EventHandler(this.dg_ListFactorHaiForoosh2_CurrentCellChanged);
            // 
            // tabItem3
            // 
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "ویرایش فاکتورهای فروش";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.button5);
            this.tabControlPanel2.Controls.Add(this.label10);
            this.tabControlPanel2.Controls.Add(this.txtSearch2);
            this.tabControlPanel2.Controls.Add(this.btnRefreshListFactorHaiKharid);
            this.tabControlPanel2.Controls.Add(this.btn_sabt2);
            this.tabControlPanel2.Controls.Add(this.btnRefreshBedehiHaiMoshtari);
            this.tabControlPanel2.Controls.Add(this.dg_ListBedehiHaiMoshtari);
            this.tabControlPanel2.Controls.Add(this.label2);
            this.tabControlPanel2.Controls.Add(this.label4);
            this.tabControlPanel2.Controls.Add(this.dg_ListFactorHaiKharid);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(784, 536);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.Border = Stimulsoft.Controls.Win.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel2.Style.BorderSide = ((Stimulsoft.Controls.Win.DotNetBar.eBorderSide)(((Stimulsoft.Controls.Win.DotNetBar.eBorderSide.Left | Stimulsoft.Controls.Win.DotNetBar.eBorderSide.Right) 
            | Stimulsoft.Controls.Win.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem2;
            // 
            // button5
            // 
            this.button5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button5.Location = new System.Drawing.Point(708, 476);
            this.button5.Name = "button5";
            this.button5.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button5.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button5.Size = new System.Drawing.Size(60, 60);
            this.button5.TabIndex = 23;
            this.button5.Tag = "ex";
            this.button5.Text = "خروج";
            this.button5.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label10.Location = new System.Drawing.Point(290, 7);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label10.Size = new System.Drawing.Size(49, 14);
            this.label10.TabIndex = 22;
            this.label10.Text = "جستجو:";
            // 
            // txtSearch2
            // 
            this.txtSearch2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch2.Location = new System.Drawing.Point(103, 4);
            this.txtSearch2.Name = "txtSearch2";
            this.txtSearch2.Size = new System.Drawing.Size(181, 22);
            this.txtSearch2.TabIndex = 21;
            this.txtSearch2.Tag = "label10,se";
            this.txtSearch2.TextChanged += new System.EventHandler(this.txtSearch2_TextChanged);
            this.txtSearch2.Leave += new System.EventHandler(this.txtSearch2_Leave);
            this.txtSearch2.Enter += new System.EventHandler(this.txtSearch2_Enter);
            // 
            // btnRefreshListFactorHaiKharid
            // 
            this.btnRefreshListFactorHaiKharid.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnRefreshListFactorHaiKharid.Location = new System.Drawing.Point(4, 2);
            this.btnRefreshListFactorHaiKharid.Name = "btnRefreshListFactorHaiKharid";
            this.btnRefreshListFactorHaiKharid.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btnRefreshListFactorHaiKharid.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnRefreshListFactorHaiKharid.Size = new System.Drawing.Size(91, 60);
            this.btnRefreshListFactorHaiKharid.TabIndex = 19;
            this.btnRefreshListFactorHaiKharid.Tag = "re";
            this.btnRefreshListFactorHaiKharid.Text = "بارگذاری مجدد";
            this.btnRefreshListFactorHaiKharid.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnRefreshListFactorHaiKharid.Click += new System.EventHandler(this.button1_Click);
            // 
            // btn_sabt2
            // 
            this.btn_sabt2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_sabt2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_sabt2.Location = new System.Drawing.Point(4, 476);
            this.btn_sabt2.Name = "btn_sabt2";
            this.btn_sabt2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_sabt2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_sabt2.Size = new System.Drawing.Size(91, 60);
            this.btn_sabt2.TabIndex = 18;
            this.btn_sabt2.Tag = "at";
            this.btn_sabt2.Text = "انتساب به فاکتور";
            this.btn_sabt2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_sabt2.Click += new System.EventHandler(this.btn_sabt2_Click);
            // 
            // btnRefreshBedehiHaiMoshtari
            // 
            this.btnRefreshBedehiHaiMoshtari.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRefreshBedehiHaiMoshtari.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnRefreshBedehiHaiMoshtari.Location = new System.Drawing.Point(4, 261);
            this.btnRefreshBedehiHaiMoshtari.Name = "btnRefreshBedehiHaiMoshtari";
            this.btnRefreshBedehiHaiMoshtari.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btnRefreshBedehiHaiMoshtari.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnRefreshBedehiHaiMoshtari.Size = new System.Drawing.Size(91, 60);
            this.btnRefreshBedehiHaiMoshtari.TabIndex = 20;
            this.btnRefreshBedehiHaiMoshtari.Tag = "re";
            this.btnRefreshBedehiHaiMoshtari.Text = "بارگذاری مجدد";
            this.btnRefreshBedehiHaiMoshtari.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnRefreshBedehiHaiMoshtari.Click += new System.EventHandler(this.btnRefreshBedehiHaiMoshtari_Click);
            // 
            // dg_ListBedehiHaiMoshtari
            // 
            this.dg_ListBedehiHaiMoshtari.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_ListBedehiHaiMoshtari.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_ListBedehiHaiMoshtari.AutomaticSort = false;
            this.dg_ListBedehiHaiMoshtari.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_ListBedehiHaiMoshtari.ControlStyle.HoverBlendColor = System.Drawing.SystemColors.ButtonShadow;
            dg_ListBedehiHaiMoshtari_DesignTimeLayout.LayoutString = resources.GetString("dg_ListBedehiHaiMoshtari_DesignTimeLayout.LayoutString");
            this.dg_ListBedehiHaiMoshtari.DesignTimeLayout = dg_ListBedehiHaiMoshtari_DesignTimeLayout;
            this.dg_ListBedehiHaiMoshtari.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_ListBedehiHaiMoshtari.FlatBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_ListBedehiHaiMoshtari.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_ListBedehiHaiMoshtari.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_ListBedehiHaiMoshtari.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_ListBedehiHaiMoshtari.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_ListBedehiHaiMoshtari.GridLineColor = System.Drawing.Color.Tomato;
            this.dg_ListBedehiHaiMoshtari.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.DashDot;
            this.dg_ListBedehiHaiMoshtari.GroupByBoxVisible = false;
            this.dg_ListBedehiHaiMoshtari.HasEditorsControlStyle = true;
            this.dg_ListBedehiHaiMoshtari.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_ListBedehiHaiMoshtari.Location = new System.Drawing.Point(4, 323);
            this.dg_ListBedehiHaiMoshtari.Name = "dg_ListBedehiHaiMoshtari";
            this.dg_ListBedehiHaiMoshtari.RecordNavigator = true;
            this.dg_ListBedehiHaiMoshtari.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_ListBedehiHaiMoshtari.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_ListBedehiHaiMoshtari.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_ListBedehiHaiMoshtari.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_ListBedehiHaiMoshtari.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_ListBedehiHaiMoshtari.Size = new System.Drawing.Size(764, 150);
            this.dg_ListBedehiHaiMoshtari.TabIndex = 17;
            this.dg_ListBedehiHaiMoshtari.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_ListBedehiHaiMoshtari.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_ListBedehiHaiMoshtari.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dg_ListBedehiHaiMoshtari_MouseDoubleClick);
            this.dg_ListBedehiHaiMoshtari.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_ListBedehiHaiMoshtari_MouseClick);
            this.dg_ListBedehiHaiMoshtari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_ListBedehiHaiMoshtari_KeyDown);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(648, 48);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(123, 14);
            this.label2.TabIndex = 15;
            this.label2.Text = "لیست فاکتورهای خرید:";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(590, 306);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(181, 14);
            this.label4.TabIndex = 16;
            this.label4.Text = "لیست بدهی های متفرقه مشتری:";
            // 
            // dg_ListFactorHaiKharid
            // 
            this.dg_ListFactorHaiKharid.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_ListFactorHaiKharid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_ListFactorHaiKharid.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_ListFactorHaiKharid.ControlStyle.HoverBlendColor = System.Drawing.SystemColors.ButtonShadow;
            dg_ListFactorHaiKharid_DesignTimeLayout.LayoutString = resources.GetString("dg_ListFactorHaiKharid_DesignTimeLayout.LayoutString");
            this.dg_ListFactorHaiKharid.DesignTimeLayout = dg_ListFactorHaiKharid_DesignTimeLayout;
            this.dg_ListFactorHaiKharid.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_ListFactorHaiKharid.FlatBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_ListFactorHaiKharid.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_ListFactorHaiKharid.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_ListFactorHaiKharid.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_ListFactorHaiKharid.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_ListFactorHaiKharid.GridLineColor = System.Drawing.Color.Tomato;
            this.dg_ListFactorHaiKharid.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.DashDot;
            this.dg_ListFactorHaiKharid.GroupByBoxVisible = false;
            this.dg_ListFactorHaiKharid.HasEditorsControlStyle = true;
            this.dg_ListFactorHaiKharid.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_ListFactorHaiKharid.Location = new System.Drawing.Point(4, 68);
            this.dg_ListFactorHaiKharid.Name = "dg_ListFactorHaiKharid";
            this.dg_ListFactorHaiKharid.RecordNavigator = true;
            this.dg_ListFactorHaiKharid.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_ListFactorHaiKharid.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_ListFactorHaiKharid.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_ListFactorHaiKharid.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_ListFactorHaiKharid.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_ListFactorHaiKharid.Size = new System.Drawing.Size(764, 187);
            this.dg_ListFactorHaiKharid.TabIndex = 14;
            this.dg_ListFactorHaiKharid.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_ListFactorHaiKharid.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_ListFactorHaiKharid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_ListFactorHaiKharid_MouseClick);
            this.dg_ListFactorHaiKharid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_ListFactorHaiKharid_KeyDown);
            this.dg_ListFactorHaiKharid.CurrentCellChanged += new System.EventHandler(this.dg_ListFactorHaiKharid_CurrentCellChanged);
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "فاکتورهای خرید";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.button3);
            this.tabControlPanel1.Controls.Add(this.label9);
            this.tabControlPanel1.Controls.Add(this.txtSearch1);
            this.tabControlPanel1.Controls.Add(this.btnRefreshListFactorHaiForoosh);
            this.tabControlPanel1.Controls.Add(this.btn_Sabt);
            this.tabControlPanel1.Controls.Add(this.btnRefreshPardakhtHaiMoshtari);
            this.tabControlPanel1.Controls.Add(this.dg_ListPardakhtHaiMoshtari);
            this.tabControlPanel1.Controls.Add(this.label3);
            this.tabControlPanel1.Controls.Add(this.label1);
            this.tabControlPanel1.Controls.Add(this.dg_ListFactorHaiForoosh);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(784, 536);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.Border = Stimulsoft.Controls.Win.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel1.Style.BorderSide = ((Stimulsoft.Controls.Win.DotNetBar.eBorderSide)(((Stimulsoft.Controls.Win.DotNetBar.eBorderSide.Left | Stimulsoft.Controls.Win.DotNetBar.eBorderSide.Right) 
            | Stimulsoft.Controls.Win.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // button3
            // 
            this.button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button3.Location = new System.Drawing.Point(708, 472);
            this.button3.Name = "button3";
            this.button3.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button3.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button3.Size = new System.Drawing.Size(60, 60);
            this.button3.TabIndex = 16;
            this.button3.Tag = "ex";
            this.button3.Text = "خروج";
            this.button3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label9.Location = new System.Drawing.Point(257, 33);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(49, 14);
            this.label9.TabIndex = 15;
            this.label9.Text = "جستجو:";
            // 
            // txtSearch1
            // 
            this.txtSearch1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch1.Location = new System.Drawing.Point(70, 30);
            this.txtSearch1.Name = "txtSearch1";
            this.txtSearch1.Size = new System.Drawing.Size(181, 22);
            this.txtSearch1.TabIndex = 14;
            this.txtSearch1.Tag = "label9,se";
            this.txtSearch1.TextChanged += new System.EventHandler(this.txtSearch1_TextChanged);
            this.txtSearch1.Leave += new System.EventHandler(this.txtSearch1_Leave);
            this.txtSearch1.Enter += new System.EventHandler(this.txtSearch1_Enter);
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "فاکتورهای فروش";
            // 
            // Set_Tasvie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.tabControl1);
            this.Name = "Set_Tasvie";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تسویه حساب فاکتورها";
            this.Load += new System.EventHandler(this.Set_Tasvie_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Set_Tasvie_FormClosing);
            this.Resize += new System.EventHandler(this.Set_Tasvie_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_ListFactorHaiForoosh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_ListPardakhtHaiMoshtari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel4.ResumeLayout(false);
            this.tabControlPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_ListFactorHaiKharid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_ListBedehiHaiMoshtari2)).EndInit();
            this.tabControlPanel3.ResumeLayout(false);
            this.tabControlPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_ListPardakhtHaiMoshtari2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_ListFactorHaiForoosh2)).EndInit();
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_ListBedehiHaiMoshtari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_ListFactorHaiKharid)).EndInit();
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
