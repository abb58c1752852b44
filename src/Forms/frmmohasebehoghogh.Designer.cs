namespace CYVELIN.Forms
{
    public partial class frmmohasebehoghogh : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout grdmohasebehoghogh_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmmohasebehoghogh));
            Janus.Windows.GridEX.GridEXLayout grdkarmozdi_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout grdkosorat_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout grdkarkard_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout grdhoghoghsettings_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.btnclose = new Janus.Windows.EditControls.UIButton();
            this.btnsabt = new Janus.Windows.EditControls.UIButton();
            this.grdmohasebehoghogh = new Janus.Windows.GridEX.GridEX();
            this.maintab = new System.Windows.Forms.TabControl();
            this.tabhoghoghtaki = new System.Windows.Forms.TabPage();
            this.tlpinfo = new System.Windows.Forms.TableLayoutPanel();
            this.label40 = new System.Windows.Forms.Label();
            this.txtcodmeli = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txttypehokm = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txtshorohokm = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txtpayanhokm = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txtmodatkarkard = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.txtdore = new Janus.Windows.GridEX.EditControls.EditBox();
            this.txtsal = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label55 = new System.Windows.Forms.Label();
            this.txtmah = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label49 = new System.Windows.Forms.Label();
            this.txtsummozdmazaya = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label52 = new System.Windows.Forms.Label();
            this.txtsumkosorat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label53 = new System.Windows.Forms.Label();
            this.txtpardakhti = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tabmohasebat = new System.Windows.Forms.TabControl();
            this.tabmazaya = new System.Windows.Forms.TabPage();
            this.tlpmazaya = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.txtmozdsabet = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtbonkala = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtmozdarshadiat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtezafekari = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txttatilkari = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtsaranevarzeshi = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txthaghjazb = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtfogholademantaghe = new Janus.Windows.GridEX.EditControls.EditBox();
            this.lblsayer1 = new System.Windows.Forms.Label();
            this.txtsayer1 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.lblsayer5 = new System.Windows.Forms.Label();
            this.txtsayer5 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.lblsayer9 = new System.Windows.Forms.Label();
            this.txtsayer9 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtmozdmabna = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txthaghmaskan = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txthagholad = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txthaghhamsar = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtmamoriat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txthaghshift = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtshabkari = new Janus.Windows.GridEX.EditControls.EditBox();
            this.txtjomekari = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtbahrevari = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txthaghsarparasti = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txthaghnahar = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtfogholadehoghogh = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtayabzahab = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtsakhtikar = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtmozdrotbe = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txthaghpost = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtmandegaripost = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtmotalebatkhodroshakhsi = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtfogholadejanbazi = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtfogholadeisargari = new Janus.Windows.GridEX.EditControls.EditBox();
            this.txtsayer2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.txtsayer3 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.lblsayer4 = new System.Windows.Forms.Label();
            this.txtsayer4 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.lblsayer6 = new System.Windows.Forms.Label();
            this.txtsayer6 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.lblsayer7 = new System.Windows.Forms.Label();
            this.lblsayer8 = new System.Windows.Forms.Label();
            this.txtsayer8 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.lblsayer10 = new System.Windows.Forms.Label();
            this.txtsayer10 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.lblsayer2 = new System.Windows.Forms.Label();
            this.lblsayer3 = new System.Windows.Forms.Label();
            this.txtsayer7 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tabkarmozdi = new System.Windows.Forms.TabPage();
            this.grdkarmozdi = new Janus.Windows.GridEX.GridEX();
            this.tabkosorat = new System.Windows.Forms.TabPage();
            this.grdkosorat = new Janus.Windows.GridEX.GridEX();
            this.tlpkosorat = new System.Windows.Forms.TableLayoutPanel();
            this.label46 = new System.Windows.Forms.Label();
            this.txtsumbime = new Janus.Windows.GridEX.EditControls.EditBox();
            this.txtsummaliat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.txtsathmaliati = new Janus.Windows.GridEX.EditControls.EditBox();
            this.txtbimeahmkarmand = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label51 = new System.Windows.Forms.Label();
            this.txtmaliathoghogh = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.txtsumgheirbime = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label57 = new System.Windows.Forms.Label();
            this.txtsumgheirmaliat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tlptop = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtmandeghabl = new Janus.Windows.GridEX.EditControls.EditBox();
            this.txtkarkard = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label45 = new System.Windows.Forms.Label();
            this.tabmohasebegrouhi = new System.Windows.Forms.TabPage();
            this.progresshoghogh = new System.Windows.Forms.ProgressBar();
            this.grdkarkard = new Janus.Windows.GridEX.GridEX();
            this.btnmohasebe = new Janus.Windows.EditControls.UIButton();
            this.btnselectAll = new Janus.Windows.EditControls.UIButton();
            this.tabsettings = new System.Windows.Forms.TabPage();
            this.tlpmainsettings = new System.Windows.Forms.TableLayoutPanel();
            this.label11 = new System.Windows.Forms.Label();
            this.txttsal = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txttmah = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txttdore = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btndeletesettings = new Janus.Windows.EditControls.UIButton();
            this.btnsabtsettings = new Janus.Windows.EditControls.UIButton();
            this.tlpsettings = new System.Windows.Forms.TableLayoutPanel();
            this.chkkhodroshakhsi = new Janus.Windows.EditControls.UICheckBox();
            this.chksaranevarzeshi = new Janus.Windows.EditControls.UICheckBox();
            this.chkbime = new Janus.Windows.EditControls.UICheckBox();
            this.chkhaghjazb = new Janus.Windows.EditControls.UICheckBox();
            this.chkisargari = new Janus.Windows.EditControls.UICheckBox();
            this.chkjanbazi = new Janus.Windows.EditControls.UICheckBox();
            this.chkmoafiat1 = new Janus.Windows.EditControls.UICheckBox();
            this.chkhaghsarparasti = new Janus.Windows.EditControls.UICheckBox();
            this.chkmaskansazmani = new Janus.Windows.EditControls.UICheckBox();
            this.chkmandegaripost = new Janus.Windows.EditControls.UICheckBox();
            this.chkmozdrotbe = new Janus.Windows.EditControls.UICheckBox();
            this.chkbahrevari = new Janus.Windows.EditControls.UICheckBox();
            this.chkfogholadedoroftade = new Janus.Windows.EditControls.UICheckBox();
            this.chkhaghpost = new Janus.Windows.EditControls.UICheckBox();
            this.chkmade = new Janus.Windows.EditControls.UICheckBox();
            this.grdhoghoghsettings = new Janus.Windows.GridEX.GridEX();
            this.btndelete = new Janus.Windows.EditControls.UIButton();
            this.btnprint = new Janus.Windows.EditControls.UIButton();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdmohasebehoghogh)).BeginInit();
            this.maintab.SuspendLayout();
            this.tabhoghoghtaki.SuspendLayout();
            this.tlpinfo.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabmohasebat.SuspendLayout();
            this.tabmazaya.SuspendLayout();
            this.tlpmazaya.SuspendLayout();
            this.tabkarmozdi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdkarmozdi)).BeginInit();
            this.tabkosorat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdkosorat)).BeginInit();
            this.tlpkosorat.SuspendLayout();
            this.tlptop.SuspendLayout();
            this.tabmohasebegrouhi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdkarkard)).BeginInit();
            this.tabsettings.SuspendLayout();
            this.tlpmainsettings.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tlpsettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdhoghoghsettings)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnclose
            // 
            this.btnclose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnclose.Location = new System.Drawing.Point(695, 3);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(80, 42);
            this.btnclose.TabIndex = 3;
            this.btnclose.Tag = "ex";
            this.btnclose.Text = "خروج";
            this.btnclose.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // btnsabt
            // 
            this.btnsabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.btnsabt.Location = new System.Drawing.Point(3, 7);
            this.btnsabt.Name = "btnsabt";
            this.btnsabt.Size = new System.Drawing.Size(80, 20);
            this.btnsabt.TabIndex = 3;
            this.btnsabt.Text = "ثبت";
            this.btnsabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnsabt.Click += new System.EventHandler(this.btnsabt_Click);
            // 
            // grdmohasebehoghogh
            // 
            this.grdmohasebehoghogh.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.grdmohasebehoghogh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            grdmohasebehoghogh_DesignTimeLayout.LayoutString = resources.GetString("grdmohasebehoghogh_DesignTimeLayout.LayoutString");
            this.grdmohasebehoghogh.DesignTimeLayout = grdmohasebehoghogh_DesignTimeLayout;
            this.grdmohasebehoghogh.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grdmohasebehoghogh.GroupByBoxVisible = false;
            this.grdmohasebehoghogh.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.grdmohasebehoghogh.Location = new System.Drawing.Point(3, 454);
            this.grdmohasebehoghogh.Name = "grdmohasebehoghogh";
            this.grdmohasebehoghogh.Size = new System.Drawing.Size(778, 106);
            this.grdmohasebehoghogh.TabIndex = 5;
            this.grdmohasebehoghogh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.grdmohasebehoghogh.DoubleClick += new System.EventHandler(this.grdmohasebehoghogh_DoubleClick);
            this.grdmohasebehoghogh.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdmohasebehoghogh_MouseClick);
            // 
            // maintab
            // 
            this.maintab.Controls.Add(this.tabhoghoghtaki);
            this.maintab.Controls.Add(this.tabmohasebegrouhi);
            this.maintab.Controls.Add(this.tabsettings);
            this.maintab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.maintab.Location = new System.Drawing.Point(3, 3);
            this.maintab.Name = "maintab";
            this.maintab.RightToLeftLayout = true;
            this.maintab.SelectedIndex = 0;
            this.maintab.Size = new System.Drawing.Size(778, 445);
            this.maintab.TabIndex = 6;
            this.maintab.SelectedIndexChanged += new System.EventHandler(this.maintab_SelectedIndexChanged);
            this.maintab.Selected += new System.Windows.Forms.TabControlEventHandler(this.maintab_Selected);
            // 
            // tabhoghoghtaki
            // 
            this.tabhoghoghtaki.Controls.Add(this.tlpinfo);
            this.tabhoghoghtaki.Controls.Add(this.tableLayoutPanel1);
            this.tabhoghoghtaki.Controls.Add(this.tabmohasebat);
            this.tabhoghoghtaki.Controls.Add(this.tlptop);
            this.tabhoghoghtaki.Location = new System.Drawing.Point(4, 22);
            this.tabhoghoghtaki.Name = "tabhoghoghtaki";
            this.tabhoghoghtaki.Padding = new System.Windows.Forms.Padding(3);
            this.tabhoghoghtaki.Size = new System.Drawing.Size(770, 419);
            this.tabhoghoghtaki.TabIndex = 0;
            this.tabhoghoghtaki.Text = "محاسبه تکی";
            this.tabhoghoghtaki.UseVisualStyleBackColor = true;
            // 
            // tlpinfo
            // 
            this.tlpinfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tlpinfo.ColumnCount = 8;
            this.tlpinfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpinfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.10577F));
            this.tlpinfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpinfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpinfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpinfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpinfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpinfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpinfo.Controls.Add(this.label40, 0, 0);
            this.tlpinfo.Controls.Add(this.txtcodmeli, 1, 0);
            this.tlpinfo.Controls.Add(this.label42, 2, 0);
            this.tlpinfo.Controls.Add(this.txttypehokm, 3, 0);
            this.tlpinfo.Controls.Add(this.label43, 4, 0);
            this.tlpinfo.Controls.Add(this.txtshorohokm, 5, 0);
            this.tlpinfo.Controls.Add(this.label44, 6, 0);
            this.tlpinfo.Controls.Add(this.txtpayanhokm, 7, 0);
            this.tlpinfo.Controls.Add(this.label41, 0, 1);
            this.tlpinfo.Controls.Add(this.txtmodatkarkard, 1, 1);
            this.tlpinfo.Controls.Add(this.label10, 2, 1);
            this.tlpinfo.Controls.Add(this.label54, 4, 1);
            this.tlpinfo.Controls.Add(this.txtdore, 3, 1);
            this.tlpinfo.Controls.Add(this.txtsal, 5, 1);
            this.tlpinfo.Controls.Add(this.label55, 6, 1);
            this.tlpinfo.Controls.Add(this.txtmah, 7, 1);
            this.tlpinfo.Location = new System.Drawing.Point(6, 31);
            this.tlpinfo.Name = "tlpinfo";
            this.tlpinfo.RowCount = 3;
            this.tlpinfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpinfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpinfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpinfo.Size = new System.Drawing.Size(752, 62);
            this.tlpinfo.TabIndex = 0;
            // 
            // label40
            // 
            this.label40.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(669, 7);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(80, 13);
            this.label40.TabIndex = 0;
            this.label40.Text = "کد ملی کارمند :";
            // 
            // txtcodmeli
            // 
            this.txtcodmeli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtcodmeli.Location = new System.Drawing.Point(525, 3);
            this.txtcodmeli.Name = "txtcodmeli";
            this.txtcodmeli.ReadOnly = true;
            this.txtcodmeli.Size = new System.Drawing.Size(138, 21);
            this.txtcodmeli.TabIndex = 1;
            this.txtcodmeli.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtcodmeli.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txtcodmeli.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // label42
            // 
            this.label42.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(466, 7);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(53, 13);
            this.label42.TabIndex = 0;
            this.label42.Text = "نوع حکم :";
            // 
            // txttypehokm
            // 
            this.txttypehokm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txttypehokm.Location = new System.Drawing.Point(357, 3);
            this.txttypehokm.Name = "txttypehokm";
            this.txttypehokm.ReadOnly = true;
            this.txttypehokm.Size = new System.Drawing.Size(103, 21);
            this.txttypehokm.TabIndex = 1;
            this.txttypehokm.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txttypehokm.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txttypehokm.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // label43
            // 
            this.label43.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(285, 7);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(66, 13);
            this.label43.TabIndex = 0;
            this.label43.Text = "شروع حکم :";
            // 
            // txtshorohokm
            // 
            this.txtshorohokm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtshorohokm.Location = new System.Drawing.Point(176, 3);
            this.txtshorohokm.Name = "txtshorohokm";
            this.txtshorohokm.ReadOnly = true;
            this.txtshorohokm.Size = new System.Drawing.Size(103, 21);
            this.txtshorohokm.TabIndex = 1;
            this.txtshorohokm.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtshorohokm.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txtshorohokm.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // label44
            // 
            this.label44.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(113, 7);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(57, 13);
            this.label44.TabIndex = 0;
            this.label44.Text = "پایان حکم :";
            // 
            // txtpayanhokm
            // 
            this.txtpayanhokm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtpayanhokm.Location = new System.Drawing.Point(3, 3);
            this.txtpayanhokm.Name = "txtpayanhokm";
            this.txtpayanhokm.ReadOnly = true;
            this.txtpayanhokm.Size = new System.Drawing.Size(104, 21);
            this.txtpayanhokm.TabIndex = 1;
            this.txtpayanhokm.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtpayanhokm.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txtpayanhokm.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // label41
            // 
            this.label41.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(684, 34);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(65, 13);
            this.label41.TabIndex = 0;
            this.label41.Text = "مدت کارکرد :";
            // 
            // txtmodatkarkard
            // 
            this.txtmodatkarkard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtmodatkarkard.Location = new System.Drawing.Point(525, 30);
            this.txtmodatkarkard.Name = "txtmodatkarkard";
            this.txtmodatkarkard.ReadOnly = true;
            this.txtmodatkarkard.Size = new System.Drawing.Size(138, 21);
            this.txtmodatkarkard.TabIndex = 1;
            this.txtmodatkarkard.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtmodatkarkard.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txtmodatkarkard.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(486, 34);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(33, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "دوره :";
            // 
            // label54
            // 
            this.label54.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(316, 34);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(35, 13);
            this.label54.TabIndex = 0;
            this.label54.Text = "سال :";
            // 
            // txtdore
            // 
            this.txtdore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtdore.Location = new System.Drawing.Point(357, 30);
            this.txtdore.Name = "txtdore";
            this.txtdore.ReadOnly = true;
            this.txtdore.Size = new System.Drawing.Size(103, 21);
            this.txtdore.TabIndex = 1;
            this.txtdore.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtdore.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txtdore.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // txtsal
            // 
            this.txtsal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsal.Location = new System.Drawing.Point(176, 30);
            this.txtsal.Name = "txtsal";
            this.txtsal.ReadOnly = true;
            this.txtsal.Size = new System.Drawing.Size(103, 21);
            this.txtsal.TabIndex = 1;
            this.txtsal.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtsal.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txtsal.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // label55
            // 
            this.label55.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(142, 34);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(28, 13);
            this.label55.TabIndex = 0;
            this.label55.Text = "ماه :";
            // 
            // txtmah
            // 
            this.txtmah.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtmah.Location = new System.Drawing.Point(3, 30);
            this.txtmah.Name = "txtmah";
            this.txtmah.ReadOnly = true;
            this.txtmah.Size = new System.Drawing.Size(104, 21);
            this.txtmah.TabIndex = 1;
            this.txtmah.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtmah.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txtmah.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38.55856F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 61.44144F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.label49, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtsummozdmazaya, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label52, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtsumkosorat, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label53, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtpardakhti, 5, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 424);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(756, 34);
            this.tableLayoutPanel1.TabIndex = 8;
            // 
            // label49
            // 
            this.label49.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(669, 10);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(84, 13);
            this.label49.TabIndex = 0;
            this.label49.Text = "جمع مزد و مزایا :";
            // 
            // txtsummozdmazaya
            // 
            this.txtsummozdmazaya.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsummozdmazaya.Location = new System.Drawing.Point(541, 6);
            this.txtsummozdmazaya.Name = "txtsummozdmazaya";
            this.txtsummozdmazaya.Size = new System.Drawing.Size(122, 21);
            this.txtsummozdmazaya.TabIndex = 1;
            this.txtsummozdmazaya.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label52
            // 
            this.label52.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(460, 10);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(75, 13);
            this.label52.TabIndex = 0;
            this.label52.Text = "جمع کسورات :";
            // 
            // txtsumkosorat
            // 
            this.txtsumkosorat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsumkosorat.Location = new System.Drawing.Point(257, 6);
            this.txtsumkosorat.Name = "txtsumkosorat";
            this.txtsumkosorat.Size = new System.Drawing.Size(197, 21);
            this.txtsumkosorat.TabIndex = 1;
            this.txtsumkosorat.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label53
            // 
            this.label53.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(170, 10);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(81, 13);
            this.label53.TabIndex = 0;
            this.label53.Text = "خالص پرداختی :";
            // 
            // txtpardakhti
            // 
            this.txtpardakhti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtpardakhti.Location = new System.Drawing.Point(3, 6);
            this.txtpardakhti.Name = "txtpardakhti";
            this.txtpardakhti.Size = new System.Drawing.Size(161, 21);
            this.txtpardakhti.TabIndex = 1;
            this.txtpardakhti.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // tabmohasebat
            // 
            this.tabmohasebat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabmohasebat.Controls.Add(this.tabmazaya);
            this.tabmohasebat.Controls.Add(this.tabkarmozdi);
            this.tabmohasebat.Controls.Add(this.tabkosorat);
            this.tabmohasebat.Location = new System.Drawing.Point(-4, 99);
            this.tabmohasebat.Name = "tabmohasebat";
            this.tabmohasebat.RightToLeftLayout = true;
            this.tabmohasebat.SelectedIndex = 0;
            this.tabmohasebat.Size = new System.Drawing.Size(762, 321);
            this.tabmohasebat.TabIndex = 6;
            // 
            // tabmazaya
            // 
            this.tabmazaya.Controls.Add(this.tlpmazaya);
            this.tabmazaya.Location = new System.Drawing.Point(4, 22);
            this.tabmazaya.Name = "tabmazaya";
            this.tabmazaya.Padding = new System.Windows.Forms.Padding(3);
            this.tabmazaya.Size = new System.Drawing.Size(754, 295);
            this.tabmazaya.TabIndex = 0;
            this.tabmazaya.Text = "مزایا";
            this.tabmazaya.UseVisualStyleBackColor = true;
            // 
            // tlpmazaya
            // 
            this.tlpmazaya.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpmazaya.ColumnCount = 8;
            this.tlpmazaya.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpmazaya.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpmazaya.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpmazaya.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpmazaya.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpmazaya.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpmazaya.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpmazaya.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpmazaya.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpmazaya.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpmazaya.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpmazaya.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpmazaya.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpmazaya.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpmazaya.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpmazaya.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpmazaya.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpmazaya.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpmazaya.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpmazaya.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpmazaya.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpmazaya.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpmazaya.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpmazaya.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpmazaya.Controls.Add(this.label2, 0, 0);
            this.tlpmazaya.Controls.Add(this.txtmozdsabet, 1, 0);
            this.tlpmazaya.Controls.Add(this.label3, 0, 1);
            this.tlpmazaya.Controls.Add(this.txtbonkala, 1, 1);
            this.tlpmazaya.Controls.Add(this.label4, 2, 0);
            this.tlpmazaya.Controls.Add(this.txtmozdarshadiat, 3, 0);
            this.tlpmazaya.Controls.Add(this.label5, 0, 2);
            this.tlpmazaya.Controls.Add(this.txtezafekari, 1, 2);
            this.tlpmazaya.Controls.Add(this.label6, 0, 3);
            this.tlpmazaya.Controls.Add(this.txttatilkari, 1, 3);
            this.tlpmazaya.Controls.Add(this.label7, 0, 4);
            this.tlpmazaya.Controls.Add(this.txtsaranevarzeshi, 1, 4);
            this.tlpmazaya.Controls.Add(this.label8, 0, 5);
            this.tlpmazaya.Controls.Add(this.txthaghjazb, 1, 5);
            this.tlpmazaya.Controls.Add(this.label9, 0, 6);
            this.tlpmazaya.Controls.Add(this.txtfogholademantaghe, 1, 6);
            this.tlpmazaya.Controls.Add(this.lblsayer1, 0, 7);
            this.tlpmazaya.Controls.Add(this.txtsayer1, 1, 7);
            this.tlpmazaya.Controls.Add(this.lblsayer5, 0, 8);
            this.tlpmazaya.Controls.Add(this.txtsayer5, 1, 8);
            this.tlpmazaya.Controls.Add(this.lblsayer9, 0, 9);
            this.tlpmazaya.Controls.Add(this.txtsayer9, 1, 9);
            this.tlpmazaya.Controls.Add(this.label13, 4, 0);
            this.tlpmazaya.Controls.Add(this.txtmozdmabna, 5, 0);
            this.tlpmazaya.Controls.Add(this.label14, 6, 0);
            this.tlpmazaya.Controls.Add(this.txthaghmaskan, 7, 0);
            this.tlpmazaya.Controls.Add(this.label15, 2, 1);
            this.tlpmazaya.Controls.Add(this.txthagholad, 3, 1);
            this.tlpmazaya.Controls.Add(this.label16, 4, 1);
            this.tlpmazaya.Controls.Add(this.txthaghhamsar, 5, 1);
            this.tlpmazaya.Controls.Add(this.label17, 6, 1);
            this.tlpmazaya.Controls.Add(this.txtmamoriat, 7, 1);
            this.tlpmazaya.Controls.Add(this.label18, 2, 2);
            this.tlpmazaya.Controls.Add(this.txthaghshift, 3, 2);
            this.tlpmazaya.Controls.Add(this.label19, 4, 2);
            this.tlpmazaya.Controls.Add(this.txtshabkari, 5, 2);
            this.tlpmazaya.Controls.Add(this.txtjomekari, 7, 2);
            this.tlpmazaya.Controls.Add(this.label21, 2, 3);
            this.tlpmazaya.Controls.Add(this.txtbahrevari, 3, 3);
            this.tlpmazaya.Controls.Add(this.label22, 4, 3);
            this.tlpmazaya.Controls.Add(this.txthaghsarparasti, 5, 3);
            this.tlpmazaya.Controls.Add(this.label20, 6, 2);
            this.tlpmazaya.Controls.Add(this.label23, 6, 3);
            this.tlpmazaya.Controls.Add(this.txthaghnahar, 7, 3);
            this.tlpmazaya.Controls.Add(this.label24, 2, 4);
            this.tlpmazaya.Controls.Add(this.txtfogholadehoghogh, 3, 4);
            this.tlpmazaya.Controls.Add(this.label25, 4, 4);
            this.tlpmazaya.Controls.Add(this.txtayabzahab, 5, 4);
            this.tlpmazaya.Controls.Add(this.label26, 6, 4);
            this.tlpmazaya.Controls.Add(this.txtsakhtikar, 7, 4);
            this.tlpmazaya.Controls.Add(this.label27, 2, 5);
            this.tlpmazaya.Controls.Add(this.txtmozdrotbe, 3, 5);
            this.tlpmazaya.Controls.Add(this.label28, 4, 5);
            this.tlpmazaya.Controls.Add(this.txthaghpost, 5, 5);
            this.tlpmazaya.Controls.Add(this.label29, 6, 5);
            this.tlpmazaya.Controls.Add(this.txtmandegaripost, 7, 5);
            this.tlpmazaya.Controls.Add(this.label30, 2, 6);
            this.tlpmazaya.Controls.Add(this.txtmotalebatkhodroshakhsi, 3, 6);
            this.tlpmazaya.Controls.Add(this.label31, 4, 6);
            this.tlpmazaya.Controls.Add(this.txtfogholadejanbazi, 5, 6);
            this.tlpmazaya.Controls.Add(this.label32, 6, 6);
            this.tlpmazaya.Controls.Add(this.txtfogholadeisargari, 7, 6);
            this.tlpmazaya.Controls.Add(this.txtsayer2, 3, 7);
            this.tlpmazaya.Controls.Add(this.txtsayer3, 5, 7);
            this.tlpmazaya.Controls.Add(this.lblsayer4, 6, 7);
            this.tlpmazaya.Controls.Add(this.txtsayer4, 7, 7);
            this.tlpmazaya.Controls.Add(this.lblsayer6, 2, 8);
            this.tlpmazaya.Controls.Add(this.txtsayer6, 3, 8);
            this.tlpmazaya.Controls.Add(this.lblsayer7, 4, 8);
            this.tlpmazaya.Controls.Add(this.lblsayer8, 6, 8);
            this.tlpmazaya.Controls.Add(this.txtsayer8, 7, 8);
            this.tlpmazaya.Controls.Add(this.lblsayer10, 2, 9);
            this.tlpmazaya.Controls.Add(this.txtsayer10, 3, 9);
            this.tlpmazaya.Controls.Add(this.lblsayer2, 2, 7);
            this.tlpmazaya.Controls.Add(this.lblsayer3, 4, 7);
            this.tlpmazaya.Controls.Add(this.txtsayer7, 5, 8);
            this.tlpmazaya.Location = new System.Drawing.Point(9, 6);
            this.tlpmazaya.Name = "tlpmazaya";
            this.tlpmazaya.RowCount = 11;
            this.tlpmazaya.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpmazaya.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpmazaya.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpmazaya.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpmazaya.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpmazaya.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpmazaya.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpmazaya.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpmazaya.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpmazaya.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpmazaya.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpmazaya.Size = new System.Drawing.Size(736, 283);
            this.tlpmazaya.TabIndex = 0;
            this.tlpmazaya.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(681, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "مزد ثابت :";
            // 
            // txtmozdsabet
            // 
            this.txtmozdsabet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtmozdsabet.Location = new System.Drawing.Point(564, 3);
            this.txtmozdsabet.Name = "txtmozdsabet";
            this.txtmozdsabet.Size = new System.Drawing.Size(68, 21);
            this.txtmozdsabet.TabIndex = 1;
            this.txtmozdsabet.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtmozdsabet.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txtmozdsabet.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(690, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "بن کالا :";
            // 
            // txtbonkala
            // 
            this.txtbonkala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtbonkala.Location = new System.Drawing.Point(564, 30);
            this.txtbonkala.Name = "txtbonkala";
            this.txtbonkala.Size = new System.Drawing.Size(68, 21);
            this.txtbonkala.TabIndex = 1;
            this.txtbonkala.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtbonkala.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txtbonkala.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(488, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "مزد ارشدیت :";
            // 
            // txtmozdarshadiat
            // 
            this.txtmozdarshadiat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtmozdarshadiat.Location = new System.Drawing.Point(364, 3);
            this.txtmozdarshadiat.Name = "txtmozdarshadiat";
            this.txtmozdarshadiat.Size = new System.Drawing.Size(68, 21);
            this.txtmozdarshadiat.TabIndex = 1;
            this.txtmozdarshadiat.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtmozdarshadiat.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txtmozdarshadiat.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(668, 61);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "اضافه کاری :";
            // 
            // txtezafekari
            // 
            this.txtezafekari.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtezafekari.Location = new System.Drawing.Point(564, 57);
            this.txtezafekari.Name = "txtezafekari";
            this.txtezafekari.Size = new System.Drawing.Size(68, 21);
            this.txtezafekari.TabIndex = 1;
            this.txtezafekari.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtezafekari.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txtezafekari.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(665, 88);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "تعطیل کاری :";
            // 
            // txttatilkari
            // 
            this.txttatilkari.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txttatilkari.Location = new System.Drawing.Point(564, 84);
            this.txttatilkari.Name = "txttatilkari";
            this.txttatilkari.Size = new System.Drawing.Size(68, 21);
            this.txttatilkari.TabIndex = 1;
            this.txttatilkari.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txttatilkari.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txttatilkari.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(653, 115);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "سرانه ورزشی :";
            // 
            // txtsaranevarzeshi
            // 
            this.txtsaranevarzeshi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsaranevarzeshi.Location = new System.Drawing.Point(564, 111);
            this.txtsaranevarzeshi.Name = "txtsaranevarzeshi";
            this.txtsaranevarzeshi.Size = new System.Drawing.Size(68, 21);
            this.txtsaranevarzeshi.TabIndex = 1;
            this.txtsaranevarzeshi.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtsaranevarzeshi.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txtsaranevarzeshi.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(677, 142);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "حق جذب :";
            // 
            // txthaghjazb
            // 
            this.txthaghjazb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txthaghjazb.Location = new System.Drawing.Point(564, 138);
            this.txthaghjazb.Name = "txthaghjazb";
            this.txthaghjazb.Size = new System.Drawing.Size(68, 21);
            this.txthaghjazb.TabIndex = 1;
            this.txthaghjazb.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txthaghjazb.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txthaghjazb.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(638, 169);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(95, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "فوق العاده منطقه :";
            // 
            // txtfogholademantaghe
            // 
            this.txtfogholademantaghe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtfogholademantaghe.Location = new System.Drawing.Point(564, 165);
            this.txtfogholademantaghe.Name = "txtfogholademantaghe";
            this.txtfogholademantaghe.Size = new System.Drawing.Size(68, 21);
            this.txtfogholademantaghe.TabIndex = 1;
            this.txtfogholademantaghe.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtfogholademantaghe.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txtfogholademantaghe.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // lblsayer1
            // 
            this.lblsayer1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblsayer1.AutoSize = true;
            this.lblsayer1.Location = new System.Drawing.Point(691, 196);
            this.lblsayer1.Name = "lblsayer1";
            this.lblsayer1.Size = new System.Drawing.Size(42, 13);
            this.lblsayer1.TabIndex = 0;
            this.lblsayer1.Text = "سایر 1:";
            // 
            // txtsayer1
            // 
            this.txtsayer1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsayer1.Location = new System.Drawing.Point(564, 192);
            this.txtsayer1.Name = "txtsayer1";
            this.txtsayer1.Size = new System.Drawing.Size(68, 21);
            this.txtsayer1.TabIndex = 1;
            this.txtsayer1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtsayer1.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txtsayer1.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // lblsayer5
            // 
            this.lblsayer5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblsayer5.AutoSize = true;
            this.lblsayer5.Location = new System.Drawing.Point(691, 223);
            this.lblsayer5.Name = "lblsayer5";
            this.lblsayer5.Size = new System.Drawing.Size(42, 13);
            this.lblsayer5.TabIndex = 0;
            this.lblsayer5.Text = "سایر 5:";
            // 
            // txtsayer5
            // 
            this.txtsayer5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsayer5.Location = new System.Drawing.Point(564, 219);
            this.txtsayer5.Name = "txtsayer5";
            this.txtsayer5.Size = new System.Drawing.Size(68, 21);
            this.txtsayer5.TabIndex = 1;
            this.txtsayer5.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtsayer5.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txtsayer5.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // lblsayer9
            // 
            this.lblsayer9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblsayer9.AutoSize = true;
            this.lblsayer9.Location = new System.Drawing.Point(691, 250);
            this.lblsayer9.Name = "lblsayer9";
            this.lblsayer9.Size = new System.Drawing.Size(42, 13);
            this.lblsayer9.TabIndex = 0;
            this.lblsayer9.Text = "سایر 9:";
            // 
            // txtsayer9
            // 
            this.txtsayer9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsayer9.Location = new System.Drawing.Point(564, 246);
            this.txtsayer9.Name = "txtsayer9";
            this.txtsayer9.Size = new System.Drawing.Size(68, 21);
            this.txtsayer9.TabIndex = 1;
            this.txtsayer9.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtsayer9.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txtsayer9.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(308, 7);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(50, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "مزد مبنا :";
            // 
            // txtmozdmabna
            // 
            this.txtmozdmabna.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtmozdmabna.Location = new System.Drawing.Point(185, 3);
            this.txtmozdmabna.Name = "txtmozdmabna";
            this.txtmozdmabna.Size = new System.Drawing.Size(68, 21);
            this.txtmozdmabna.TabIndex = 1;
            this.txtmozdmabna.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtmozdmabna.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txtmozdmabna.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(113, 7);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(66, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "حق مسکن :";
            // 
            // txthaghmaskan
            // 
            this.txthaghmaskan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txthaghmaskan.Location = new System.Drawing.Point(3, 3);
            this.txthaghmaskan.Name = "txthaghmaskan";
            this.txthaghmaskan.Size = new System.Drawing.Size(68, 21);
            this.txthaghmaskan.TabIndex = 1;
            this.txthaghmaskan.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txthaghmaskan.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txthaghmaskan.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(504, 34);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(54, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "حق اولاد :";
            // 
            // txthagholad
            // 
            this.txthagholad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txthagholad.Location = new System.Drawing.Point(364, 30);
            this.txthagholad.Name = "txthagholad";
            this.txthagholad.Size = new System.Drawing.Size(68, 21);
            this.txthagholad.TabIndex = 1;
            this.txthagholad.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txthagholad.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txthagholad.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(292, 34);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(66, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "حق همسر :";
            // 
            // txthaghhamsar
            // 
            this.txthaghhamsar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txthaghhamsar.Location = new System.Drawing.Point(185, 30);
            this.txthaghhamsar.Name = "txthaghhamsar";
            this.txthaghhamsar.Size = new System.Drawing.Size(68, 21);
            this.txthaghhamsar.TabIndex = 1;
            this.txthaghhamsar.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txthaghhamsar.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txthaghhamsar.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(108, 34);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(71, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "حق ماموریت :";
            // 
            // txtmamoriat
            // 
            this.txtmamoriat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtmamoriat.Location = new System.Drawing.Point(3, 30);
            this.txtmamoriat.Name = "txtmamoriat";
            this.txtmamoriat.Size = new System.Drawing.Size(68, 21);
            this.txtmamoriat.TabIndex = 1;
            this.txtmamoriat.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtmamoriat.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txtmamoriat.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(493, 61);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 13);
            this.label18.TabIndex = 0;
            this.label18.Text = "حق شیفت :";
            // 
            // txthaghshift
            // 
            this.txthaghshift.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txthaghshift.Location = new System.Drawing.Point(364, 57);
            this.txthaghshift.Name = "txthaghshift";
            this.txthaghshift.Size = new System.Drawing.Size(68, 21);
            this.txthaghshift.TabIndex = 1;
            this.txthaghshift.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txthaghshift.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txthaghshift.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(298, 61);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(60, 13);
            this.label19.TabIndex = 0;
            this.label19.Text = "شب کاری :";
            // 
            // txtshabkari
            // 
            this.txtshabkari.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtshabkari.Location = new System.Drawing.Point(185, 57);
            this.txtshabkari.Name = "txtshabkari";
            this.txtshabkari.Size = new System.Drawing.Size(68, 21);
            this.txtshabkari.TabIndex = 1;
            this.txtshabkari.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtshabkari.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txtshabkari.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // txtjomekari
            // 
            this.txtjomekari.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtjomekari.Location = new System.Drawing.Point(3, 57);
            this.txtjomekari.Name = "txtjomekari";
            this.txtjomekari.Size = new System.Drawing.Size(68, 21);
            this.txtjomekari.TabIndex = 1;
            this.txtjomekari.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtjomekari.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txtjomekari.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(503, 88);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(55, 13);
            this.label21.TabIndex = 0;
            this.label21.Text = "بهره وری :";
            // 
            // txtbahrevari
            // 
            this.txtbahrevari.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtbahrevari.Location = new System.Drawing.Point(364, 84);
            this.txtbahrevari.Name = "txtbahrevari";
            this.txtbahrevari.Size = new System.Drawing.Size(68, 21);
            this.txtbahrevari.TabIndex = 1;
            this.txtbahrevari.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtbahrevari.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txtbahrevari.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(274, 88);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(84, 13);
            this.label22.TabIndex = 0;
            this.label22.Text = "حق سرپرستی :";
            // 
            // txthaghsarparasti
            // 
            this.txthaghsarparasti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txthaghsarparasti.Location = new System.Drawing.Point(185, 84);
            this.txthaghsarparasti.Name = "txthaghsarparasti";
            this.txthaghsarparasti.Size = new System.Drawing.Size(68, 21);
            this.txthaghsarparasti.TabIndex = 1;
            this.txthaghsarparasti.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txthaghsarparasti.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txthaghsarparasti.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(117, 61);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(62, 13);
            this.label20.TabIndex = 0;
            this.label20.Text = "جمعه کاری:";
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(124, 88);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(55, 13);
            this.label23.TabIndex = 0;
            this.label23.Text = "حق ناهار :";
            // 
            // txthaghnahar
            // 
            this.txthaghnahar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txthaghnahar.Location = new System.Drawing.Point(3, 84);
            this.txthaghnahar.Name = "txthaghnahar";
            this.txthaghnahar.Size = new System.Drawing.Size(68, 21);
            this.txthaghnahar.TabIndex = 1;
            this.txthaghnahar.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txthaghnahar.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txthaghnahar.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(465, 115);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(93, 13);
            this.label24.TabIndex = 0;
            this.label24.Text = "فوق العاده حقوق :";
            // 
            // txtfogholadehoghogh
            // 
            this.txtfogholadehoghogh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtfogholadehoghogh.Location = new System.Drawing.Point(364, 111);
            this.txtfogholadehoghogh.Name = "txtfogholadehoghogh";
            this.txtfogholadehoghogh.Size = new System.Drawing.Size(68, 21);
            this.txtfogholadehoghogh.TabIndex = 1;
            this.txtfogholadehoghogh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtfogholadehoghogh.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txtfogholadehoghogh.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(298, 115);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(60, 13);
            this.label25.TabIndex = 0;
            this.label25.Text = "ایاب ذهاب :";
            // 
            // txtayabzahab
            // 
            this.txtayabzahab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtayabzahab.Location = new System.Drawing.Point(185, 111);
            this.txtayabzahab.Name = "txtayabzahab";
            this.txtayabzahab.Size = new System.Drawing.Size(68, 21);
            this.txtayabzahab.TabIndex = 1;
            this.txtayabzahab.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtayabzahab.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txtayabzahab.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(117, 115);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(62, 13);
            this.label26.TabIndex = 0;
            this.label26.Text = "سختی کار :";
            // 
            // txtsakhtikar
            // 
            this.txtsakhtikar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsakhtikar.Location = new System.Drawing.Point(3, 111);
            this.txtsakhtikar.Name = "txtsakhtikar";
            this.txtsakhtikar.Size = new System.Drawing.Size(68, 21);
            this.txtsakhtikar.TabIndex = 1;
            this.txtsakhtikar.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtsakhtikar.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txtsakhtikar.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(508, 142);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(50, 13);
            this.label27.TabIndex = 0;
            this.label27.Text = "مزد رتبه :";
            // 
            // txtmozdrotbe
            // 
            this.txtmozdrotbe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtmozdrotbe.Location = new System.Drawing.Point(364, 138);
            this.txtmozdrotbe.Name = "txtmozdrotbe";
            this.txtmozdrotbe.Size = new System.Drawing.Size(68, 21);
            this.txtmozdrotbe.TabIndex = 1;
            this.txtmozdrotbe.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtmozdrotbe.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txtmozdrotbe.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(299, 142);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(59, 13);
            this.label28.TabIndex = 0;
            this.label28.Text = "حق پست :";
            // 
            // txthaghpost
            // 
            this.txthaghpost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txthaghpost.Location = new System.Drawing.Point(185, 138);
            this.txthaghpost.Name = "txthaghpost";
            this.txthaghpost.Size = new System.Drawing.Size(68, 21);
            this.txthaghpost.TabIndex = 1;
            this.txthaghpost.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txthaghpost.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txthaghpost.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // label29
            // 
            this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(97, 142);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(82, 13);
            this.label29.TabIndex = 0;
            this.label29.Text = "ماندگاری پست :";
            // 
            // txtmandegaripost
            // 
            this.txtmandegaripost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtmandegaripost.Location = new System.Drawing.Point(3, 138);
            this.txtmandegaripost.Name = "txtmandegaripost";
            this.txtmandegaripost.Size = new System.Drawing.Size(68, 21);
            this.txtmandegaripost.TabIndex = 1;
            this.txtmandegaripost.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtmandegaripost.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txtmandegaripost.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // label30
            // 
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(438, 169);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(120, 13);
            this.label30.TabIndex = 0;
            this.label30.Text = "مطالبات خودرو شخصی :";
            // 
            // txtmotalebatkhodroshakhsi
            // 
            this.txtmotalebatkhodroshakhsi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtmotalebatkhodroshakhsi.Location = new System.Drawing.Point(364, 165);
            this.txtmotalebatkhodroshakhsi.Name = "txtmotalebatkhodroshakhsi";
            this.txtmotalebatkhodroshakhsi.Size = new System.Drawing.Size(68, 21);
            this.txtmotalebatkhodroshakhsi.TabIndex = 1;
            this.txtmotalebatkhodroshakhsi.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtmotalebatkhodroshakhsi.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txtmotalebatkhodroshakhsi.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // label31
            // 
            this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(259, 169);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(99, 13);
            this.label31.TabIndex = 0;
            this.label31.Text = "فوق العاده جانبازی :";
            // 
            // txtfogholadejanbazi
            // 
            this.txtfogholadejanbazi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtfogholadejanbazi.Location = new System.Drawing.Point(185, 165);
            this.txtfogholadejanbazi.Name = "txtfogholadejanbazi";
            this.txtfogholadejanbazi.Size = new System.Drawing.Size(68, 21);
            this.txtfogholadejanbazi.TabIndex = 1;
            this.txtfogholadejanbazi.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtfogholadejanbazi.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txtfogholadejanbazi.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // label32
            // 
            this.label32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(77, 169);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(102, 13);
            this.label32.TabIndex = 0;
            this.label32.Text = "فوق العاده ایثارگری :";
            // 
            // txtfogholadeisargari
            // 
            this.txtfogholadeisargari.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtfogholadeisargari.Location = new System.Drawing.Point(3, 165);
            this.txtfogholadeisargari.Name = "txtfogholadeisargari";
            this.txtfogholadeisargari.Size = new System.Drawing.Size(68, 21);
            this.txtfogholadeisargari.TabIndex = 1;
            this.txtfogholadeisargari.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtfogholadeisargari.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txtfogholadeisargari.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // txtsayer2
            // 
            this.txtsayer2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsayer2.Location = new System.Drawing.Point(364, 192);
            this.txtsayer2.Name = "txtsayer2";
            this.txtsayer2.Size = new System.Drawing.Size(68, 21);
            this.txtsayer2.TabIndex = 1;
            this.txtsayer2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtsayer2.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txtsayer2.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // txtsayer3
            // 
            this.txtsayer3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsayer3.Location = new System.Drawing.Point(185, 192);
            this.txtsayer3.Name = "txtsayer3";
            this.txtsayer3.Size = new System.Drawing.Size(68, 21);
            this.txtsayer3.TabIndex = 1;
            this.txtsayer3.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtsayer3.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txtsayer3.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // lblsayer4
            // 
            this.lblsayer4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblsayer4.AutoSize = true;
            this.lblsayer4.Location = new System.Drawing.Point(137, 196);
            this.lblsayer4.Name = "lblsayer4";
            this.lblsayer4.Size = new System.Drawing.Size(42, 13);
            this.lblsayer4.TabIndex = 0;
            this.lblsayer4.Text = "سایر 4:";
            // 
            // txtsayer4
            // 
            this.txtsayer4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsayer4.Location = new System.Drawing.Point(3, 192);
            this.txtsayer4.Name = "txtsayer4";
            this.txtsayer4.Size = new System.Drawing.Size(68, 21);
            this.txtsayer4.TabIndex = 1;
            this.txtsayer4.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtsayer4.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txtsayer4.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // lblsayer6
            // 
            this.lblsayer6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblsayer6.AutoSize = true;
            this.lblsayer6.Location = new System.Drawing.Point(516, 223);
            this.lblsayer6.Name = "lblsayer6";
            this.lblsayer6.Size = new System.Drawing.Size(42, 13);
            this.lblsayer6.TabIndex = 0;
            this.lblsayer6.Text = "سایر 6:";
            // 
            // txtsayer6
            // 
            this.txtsayer6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsayer6.Location = new System.Drawing.Point(364, 219);
            this.txtsayer6.Name = "txtsayer6";
            this.txtsayer6.Size = new System.Drawing.Size(68, 21);
            this.txtsayer6.TabIndex = 1;
            this.txtsayer6.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtsayer6.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txtsayer6.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // lblsayer7
            // 
            this.lblsayer7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblsayer7.AutoSize = true;
            this.lblsayer7.Location = new System.Drawing.Point(316, 223);
            this.lblsayer7.Name = "lblsayer7";
            this.lblsayer7.Size = new System.Drawing.Size(42, 13);
            this.lblsayer7.TabIndex = 0;
            this.lblsayer7.Text = "سایر 7:";
            // 
            // lblsayer8
            // 
            this.lblsayer8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblsayer8.AutoSize = true;
            this.lblsayer8.Location = new System.Drawing.Point(137, 223);
            this.lblsayer8.Name = "lblsayer8";
            this.lblsayer8.Size = new System.Drawing.Size(42, 13);
            this.lblsayer8.TabIndex = 0;
            this.lblsayer8.Text = "سایر 8:";
            // 
            // txtsayer8
            // 
            this.txtsayer8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsayer8.Location = new System.Drawing.Point(3, 219);
            this.txtsayer8.Name = "txtsayer8";
            this.txtsayer8.Size = new System.Drawing.Size(68, 21);
            this.txtsayer8.TabIndex = 1;
            this.txtsayer8.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtsayer8.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txtsayer8.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // lblsayer10
            // 
            this.lblsayer10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblsayer10.AutoSize = true;
            this.lblsayer10.Location = new System.Drawing.Point(510, 250);
            this.lblsayer10.Name = "lblsayer10";
            this.lblsayer10.Size = new System.Drawing.Size(48, 13);
            this.lblsayer10.TabIndex = 0;
            this.lblsayer10.Text = "سایر 10:";
            // 
            // txtsayer10
            // 
            this.txtsayer10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsayer10.Location = new System.Drawing.Point(364, 246);
            this.txtsayer10.Name = "txtsayer10";
            this.txtsayer10.Size = new System.Drawing.Size(68, 21);
            this.txtsayer10.TabIndex = 1;
            this.txtsayer10.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtsayer10.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txtsayer10.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // lblsayer2
            // 
            this.lblsayer2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblsayer2.AutoSize = true;
            this.lblsayer2.Location = new System.Drawing.Point(516, 196);
            this.lblsayer2.Name = "lblsayer2";
            this.lblsayer2.Size = new System.Drawing.Size(42, 13);
            this.lblsayer2.TabIndex = 0;
            this.lblsayer2.Text = "سایر 2:";
            // 
            // lblsayer3
            // 
            this.lblsayer3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblsayer3.AutoSize = true;
            this.lblsayer3.Location = new System.Drawing.Point(316, 196);
            this.lblsayer3.Name = "lblsayer3";
            this.lblsayer3.Size = new System.Drawing.Size(42, 13);
            this.lblsayer3.TabIndex = 0;
            this.lblsayer3.Text = "سایر 3:";
            // 
            // txtsayer7
            // 
            this.txtsayer7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsayer7.Location = new System.Drawing.Point(185, 219);
            this.txtsayer7.Name = "txtsayer7";
            this.txtsayer7.Size = new System.Drawing.Size(68, 21);
            this.txtsayer7.TabIndex = 1;
            this.txtsayer7.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtsayer7.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txtsayer7.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // tabkarmozdi
            // 
            this.tabkarmozdi.Controls.Add(this.grdkarmozdi);
            this.tabkarmozdi.Location = new System.Drawing.Point(4, 22);
            this.tabkarmozdi.Name = "tabkarmozdi";
            this.tabkarmozdi.Padding = new System.Windows.Forms.Padding(3);
            this.tabkarmozdi.Size = new System.Drawing.Size(754, 295);
            this.tabkarmozdi.TabIndex = 2;
            this.tabkarmozdi.Text = "کارمزدی";
            this.tabkarmozdi.UseVisualStyleBackColor = true;
            // 
            // grdkarmozdi
            // 
            this.grdkarmozdi.AllowColumnDrag = false;
            this.grdkarmozdi.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.grdkarmozdi.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            grdkarmozdi_DesignTimeLayout.LayoutString = resources.GetString("grdkarmozdi_DesignTimeLayout.LayoutString");
            this.grdkarmozdi.DesignTimeLayout = grdkarmozdi_DesignTimeLayout;
            this.grdkarmozdi.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.grdkarmozdi.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.grdkarmozdi.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grdkarmozdi.GroupByBoxVisible = false;
            this.grdkarmozdi.Location = new System.Drawing.Point(9, 6);
            this.grdkarmozdi.Name = "grdkarmozdi";
            this.grdkarmozdi.Size = new System.Drawing.Size(740, 283);
            this.grdkarmozdi.TabIndex = 46;
            this.grdkarmozdi.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // tabkosorat
            // 
            this.tabkosorat.Controls.Add(this.grdkosorat);
            this.tabkosorat.Controls.Add(this.tlpkosorat);
            this.tabkosorat.Location = new System.Drawing.Point(4, 22);
            this.tabkosorat.Name = "tabkosorat";
            this.tabkosorat.Padding = new System.Windows.Forms.Padding(3);
            this.tabkosorat.Size = new System.Drawing.Size(754, 295);
            this.tabkosorat.TabIndex = 3;
            this.tabkosorat.Text = "کسورات";
            this.tabkosorat.UseVisualStyleBackColor = true;
            // 
            // grdkosorat
            // 
            this.grdkosorat.AllowColumnDrag = false;
            this.grdkosorat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            grdkosorat_DesignTimeLayout.LayoutString = resources.GetString("grdkosorat_DesignTimeLayout.LayoutString");
            this.grdkosorat.DesignTimeLayout = grdkosorat_DesignTimeLayout;
            this.grdkosorat.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.grdkosorat.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.grdkosorat.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grdkosorat.GroupByBoxVisible = false;
            this.grdkosorat.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.grdkosorat.Location = new System.Drawing.Point(6, 6);
            this.grdkosorat.Name = "grdkosorat";
            this.grdkosorat.Size = new System.Drawing.Size(747, 195);
            this.grdkosorat.TabIndex = 3;
            this.grdkosorat.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // tlpkosorat
            // 
            this.tlpkosorat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpkosorat.ColumnCount = 10;
            this.tlpkosorat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpkosorat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpkosorat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpkosorat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpkosorat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpkosorat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpkosorat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpkosorat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpkosorat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpkosorat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpkosorat.Controls.Add(this.label46, 0, 0);
            this.tlpkosorat.Controls.Add(this.txtsumbime, 1, 0);
            this.tlpkosorat.Controls.Add(this.txtsummaliat, 3, 0);
            this.tlpkosorat.Controls.Add(this.label48, 4, 0);
            this.tlpkosorat.Controls.Add(this.label50, 6, 0);
            this.tlpkosorat.Controls.Add(this.txtsathmaliati, 5, 0);
            this.tlpkosorat.Controls.Add(this.txtbimeahmkarmand, 7, 0);
            this.tlpkosorat.Controls.Add(this.label51, 8, 0);
            this.tlpkosorat.Controls.Add(this.txtmaliathoghogh, 9, 0);
            this.tlpkosorat.Controls.Add(this.label47, 2, 0);
            this.tlpkosorat.Controls.Add(this.label56, 0, 2);
            this.tlpkosorat.Controls.Add(this.txtsumgheirbime, 1, 2);
            this.tlpkosorat.Controls.Add(this.label57, 2, 2);
            this.tlpkosorat.Controls.Add(this.txtsumgheirmaliat, 3, 2);
            this.tlpkosorat.Location = new System.Drawing.Point(6, 220);
            this.tlpkosorat.Name = "tlpkosorat";
            this.tlpkosorat.RowCount = 3;
            this.tlpkosorat.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpkosorat.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpkosorat.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpkosorat.Size = new System.Drawing.Size(746, 72);
            this.tlpkosorat.TabIndex = 2;
            // 
            // label46
            // 
            this.label46.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(621, 7);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(122, 13);
            this.label46.TabIndex = 0;
            this.label46.Text = "جمع مبالغ مشمول بیمه :";
            // 
            // txtsumbime
            // 
            this.txtsumbime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsumbime.Location = new System.Drawing.Point(593, 3);
            this.txtsumbime.Name = "txtsumbime";
            this.txtsumbime.Size = new System.Drawing.Size(22, 21);
            this.txtsumbime.TabIndex = 1;
            this.txtsumbime.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtsummaliat
            // 
            this.txtsummaliat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsummaliat.Location = new System.Drawing.Point(410, 3);
            this.txtsummaliat.Name = "txtsummaliat";
            this.txtsummaliat.Size = new System.Drawing.Size(22, 21);
            this.txtsummaliat.TabIndex = 1;
            this.txtsummaliat.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label48
            // 
            this.label48.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(330, 7);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(74, 13);
            this.label48.TabIndex = 0;
            this.label48.Text = "سطح مالیاتی:";
            // 
            // label50
            // 
            this.label50.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(178, 7);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(118, 13);
            this.label50.TabIndex = 0;
            this.label50.Text = "کسر بیمه سهم کارمند :";
            // 
            // txtsathmaliati
            // 
            this.txtsathmaliati.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsathmaliati.Location = new System.Drawing.Point(302, 3);
            this.txtsathmaliati.Name = "txtsathmaliati";
            this.txtsathmaliati.Size = new System.Drawing.Size(22, 21);
            this.txtsathmaliati.TabIndex = 1;
            this.txtsathmaliati.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtbimeahmkarmand
            // 
            this.txtbimeahmkarmand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtbimeahmkarmand.Location = new System.Drawing.Point(150, 3);
            this.txtbimeahmkarmand.Name = "txtbimeahmkarmand";
            this.txtbimeahmkarmand.Size = new System.Drawing.Size(22, 21);
            this.txtbimeahmkarmand.TabIndex = 1;
            this.txtbimeahmkarmand.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label51
            // 
            this.label51.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(35, 7);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(109, 13);
            this.label51.TabIndex = 0;
            this.label51.Text = "کسر مالیات بر حقوق :";
            // 
            // txtmaliathoghogh
            // 
            this.txtmaliathoghogh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtmaliathoghogh.Location = new System.Drawing.Point(3, 3);
            this.txtmaliathoghogh.Name = "txtmaliathoghogh";
            this.txtmaliathoghogh.Size = new System.Drawing.Size(26, 21);
            this.txtmaliathoghogh.TabIndex = 1;
            this.txtmaliathoghogh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label47
            // 
            this.label47.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(457, 7);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(130, 13);
            this.label47.TabIndex = 0;
            this.label47.Text = "جمع مبالغ مشمول مالیات :";
            // 
            // label56
            // 
            this.label56.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(628, 43);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(115, 13);
            this.label56.TabIndex = 0;
            this.label56.Text = "مبالغ غیر مشمول بیمه:";
            // 
            // txtsumgheirbime
            // 
            this.txtsumgheirbime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsumgheirbime.Location = new System.Drawing.Point(593, 39);
            this.txtsumgheirbime.Name = "txtsumgheirbime";
            this.txtsumgheirbime.Size = new System.Drawing.Size(22, 21);
            this.txtsumgheirbime.TabIndex = 1;
            this.txtsumgheirbime.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label57
            // 
            this.label57.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(438, 43);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(149, 13);
            this.label57.TabIndex = 0;
            this.label57.Text = "جمع مبالغ غیر مشمول مالیات :";
            // 
            // txtsumgheirmaliat
            // 
            this.txtsumgheirmaliat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsumgheirmaliat.Location = new System.Drawing.Point(410, 39);
            this.txtsumgheirmaliat.Name = "txtsumgheirmaliat";
            this.txtsumgheirmaliat.Size = new System.Drawing.Size(22, 21);
            this.txtsumgheirmaliat.TabIndex = 1;
            this.txtsumgheirmaliat.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // tlptop
            // 
            this.tlptop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlptop.ColumnCount = 6;
            this.tlptop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlptop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlptop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlptop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlptop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlptop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlptop.Controls.Add(this.label1, 0, 0);
            this.tlptop.Controls.Add(this.txtmandeghabl, 3, 0);
            this.tlptop.Controls.Add(this.btnsabt, 5, 0);
            this.tlptop.Controls.Add(this.txtkarkard, 1, 0);
            this.tlptop.Controls.Add(this.label45, 2, 0);
            this.tlptop.Location = new System.Drawing.Point(5, -2);
            this.tlptop.Name = "tlptop";
            this.tlptop.RowCount = 1;
            this.tlptop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlptop.Size = new System.Drawing.Size(753, 34);
            this.tlptop.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(709, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "کارکرد :";
            // 
            // txtmandeghabl
            // 
            this.txtmandeghabl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtmandeghabl.Location = new System.Drawing.Point(90, 6);
            this.txtmandeghabl.Name = "txtmandeghabl";
            this.txtmandeghabl.Size = new System.Drawing.Size(272, 21);
            this.txtmandeghabl.TabIndex = 1;
            this.txtmandeghabl.Text = "0";
            this.txtmandeghabl.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtmandeghabl.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txtmandeghabl.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // txtkarkard
            // 
            this.txtkarkard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtkarkard.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtkarkard.Location = new System.Drawing.Point(431, 6);
            this.txtkarkard.Name = "txtkarkard";
            this.txtkarkard.ReadOnly = true;
            this.txtkarkard.Size = new System.Drawing.Size(272, 21);
            this.txtkarkard.TabIndex = 1;
            this.txtkarkard.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtkarkard.ButtonClick += new System.EventHandler(this.txtkarkard_ButtonClick);
            this.txtkarkard.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // label45
            // 
            this.label45.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(368, 10);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(57, 13);
            this.label45.TabIndex = 0;
            this.label45.Text = "مانده قبل :";
            // 
            // tabmohasebegrouhi
            // 
            this.tabmohasebegrouhi.Controls.Add(this.progresshoghogh);
            this.tabmohasebegrouhi.Controls.Add(this.grdkarkard);
            this.tabmohasebegrouhi.Controls.Add(this.btnmohasebe);
            this.tabmohasebegrouhi.Controls.Add(this.btnselectAll);
            this.tabmohasebegrouhi.Location = new System.Drawing.Point(4, 22);
            this.tabmohasebegrouhi.Name = "tabmohasebegrouhi";
            this.tabmohasebegrouhi.Padding = new System.Windows.Forms.Padding(3);
            this.tabmohasebegrouhi.Size = new System.Drawing.Size(770, 419);
            this.tabmohasebegrouhi.TabIndex = 1;
            this.tabmohasebegrouhi.Text = "محاسبه گروهی";
            this.tabmohasebegrouhi.UseVisualStyleBackColor = true;
            // 
            // progresshoghogh
            // 
            this.progresshoghogh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progresshoghogh.Location = new System.Drawing.Point(6, 432);
            this.progresshoghogh.MarqueeAnimationSpeed = 50;
            this.progresshoghogh.Name = "progresshoghogh";
            this.progresshoghogh.Size = new System.Drawing.Size(758, 23);
            this.progresshoghogh.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progresshoghogh.TabIndex = 7;
            // 
            // grdkarkard
            // 
            this.grdkarkard.AllowColumnDrag = false;
            this.grdkarkard.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            grdkarkard_DesignTimeLayout.LayoutString = resources.GetString("grdkarkard_DesignTimeLayout.LayoutString");
            this.grdkarkard.DesignTimeLayout = grdkarkard_DesignTimeLayout;
            this.grdkarkard.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.grdkarkard.GroupByBoxVisible = false;
            this.grdkarkard.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.grdkarkard.Location = new System.Drawing.Point(6, 43);
            this.grdkarkard.Name = "grdkarkard";
            this.grdkarkard.Size = new System.Drawing.Size(758, 383);
            this.grdkarkard.TabIndex = 4;
            this.grdkarkard.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.grdkarkard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdkarkard_MouseClick);
            // 
            // btnmohasebe
            // 
            this.btnmohasebe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnmohasebe.Location = new System.Drawing.Point(678, 461);
            this.btnmohasebe.Name = "btnmohasebe";
            this.btnmohasebe.Size = new System.Drawing.Size(96, 20);
            this.btnmohasebe.TabIndex = 3;
            this.btnmohasebe.Text = "محاسبه حقوق";
            this.btnmohasebe.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnmohasebe.Click += new System.EventHandler(this.btnmohasebe_Click);
            // 
            // btnselectAll
            // 
            this.btnselectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnselectAll.Location = new System.Drawing.Point(684, 17);
            this.btnselectAll.Name = "btnselectAll";
            this.btnselectAll.Size = new System.Drawing.Size(80, 20);
            this.btnselectAll.TabIndex = 3;
            this.btnselectAll.Text = "انتخاب همه";
            this.btnselectAll.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnselectAll.Click += new System.EventHandler(this.btnselectAll_Click);
            // 
            // tabsettings
            // 
            this.tabsettings.Controls.Add(this.tlpmainsettings);
            this.tabsettings.Controls.Add(this.tlpsettings);
            this.tabsettings.Location = new System.Drawing.Point(4, 22);
            this.tabsettings.Name = "tabsettings";
            this.tabsettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabsettings.Size = new System.Drawing.Size(770, 419);
            this.tabsettings.TabIndex = 2;
            this.tabsettings.Text = "تنظیمات حقوق";
            this.tabsettings.UseVisualStyleBackColor = true;
            // 
            // tlpmainsettings
            // 
            this.tlpmainsettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpmainsettings.ColumnCount = 7;
            this.tlpmainsettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpmainsettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.95931F));
            this.tlpmainsettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpmainsettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.2989F));
            this.tlpmainsettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpmainsettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.74179F));
            this.tlpmainsettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            this.tlpmainsettings.Controls.Add(this.label11, 0, 0);
            this.tlpmainsettings.Controls.Add(this.txttsal, 1, 0);
            this.tlpmainsettings.Controls.Add(this.label12, 2, 0);
            this.tlpmainsettings.Controls.Add(this.txttmah, 3, 0);
            this.tlpmainsettings.Controls.Add(this.label33, 4, 0);
            this.tlpmainsettings.Controls.Add(this.txttdore, 5, 0);
            this.tlpmainsettings.Controls.Add(this.tableLayoutPanel2, 6, 0);
            this.tlpmainsettings.Location = new System.Drawing.Point(9, 6);
            this.tlpmainsettings.Name = "tlpmainsettings";
            this.tlpmainsettings.RowCount = 1;
            this.tlpmainsettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpmainsettings.Size = new System.Drawing.Size(764, 60);
            this.tlpmainsettings.TabIndex = 4;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(726, 24);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "سال :";
            // 
            // txttsal
            // 
            this.txttsal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txttsal.Location = new System.Drawing.Point(549, 20);
            this.txttsal.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txttsal.Name = "txttsal";
            this.txttsal.Size = new System.Drawing.Size(171, 21);
            this.txttsal.TabIndex = 0;
            this.txttsal.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txttsal.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txttsal.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(498, 24);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(28, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "ماه :";
            // 
            // txttmah
            // 
            this.txttmah.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txttmah.Location = new System.Drawing.Point(336, 20);
            this.txttmah.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txttmah.Name = "txttmah";
            this.txttmah.Size = new System.Drawing.Size(156, 21);
            this.txttmah.TabIndex = 1;
            this.txttmah.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txttmah.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txttmah.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // label33
            // 
            this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(280, 24);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(33, 13);
            this.label33.TabIndex = 0;
            this.label33.Text = "دوره :";
            // 
            // txttdore
            // 
            this.txttdore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txttdore.Location = new System.Drawing.Point(98, 20);
            this.txttdore.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txttdore.Name = "txttdore";
            this.txttdore.Size = new System.Drawing.Size(176, 21);
            this.txttdore.TabIndex = 2;
            this.txttdore.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txttdore.Enter += new System.EventHandler(this.xtkarkard_Enter);
            this.txttdore.Leave += new System.EventHandler(this.txtkarkard_Leave);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.btndeletesettings, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnsabtsettings, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(72, 56);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // btndeletesettings
            // 
            this.btndeletesettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btndeletesettings.Location = new System.Drawing.Point(9, 35);
            this.btndeletesettings.Name = "btndeletesettings";
            this.btndeletesettings.Size = new System.Drawing.Size(60, 18);
            this.btndeletesettings.TabIndex = 0;
            this.btndeletesettings.Text = "حذف";
            this.btndeletesettings.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btndeletesettings.Click += new System.EventHandler(this.btndeletesettings_Click);
            // 
            // btnsabtsettings
            // 
            this.btnsabtsettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnsabtsettings.Location = new System.Drawing.Point(9, 3);
            this.btnsabtsettings.Name = "btnsabtsettings";
            this.btnsabtsettings.Size = new System.Drawing.Size(60, 22);
            this.btnsabtsettings.TabIndex = 0;
            this.btnsabtsettings.Text = "ثبت";
            this.btnsabtsettings.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnsabtsettings.Click += new System.EventHandler(this.btnsabtsettings_Click);
            // 
            // tlpsettings
            // 
            this.tlpsettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpsettings.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlpsettings.ColumnCount = 5;
            this.tlpsettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpsettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpsettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpsettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpsettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpsettings.Controls.Add(this.chkkhodroshakhsi, 1, 4);
            this.tlpsettings.Controls.Add(this.chksaranevarzeshi, 1, 3);
            this.tlpsettings.Controls.Add(this.chkbime, 2, 4);
            this.tlpsettings.Controls.Add(this.chkhaghjazb, 2, 3);
            this.tlpsettings.Controls.Add(this.chkisargari, 1, 2);
            this.tlpsettings.Controls.Add(this.chkjanbazi, 2, 2);
            this.tlpsettings.Controls.Add(this.chkmoafiat1, 3, 4);
            this.tlpsettings.Controls.Add(this.chkhaghsarparasti, 3, 3);
            this.tlpsettings.Controls.Add(this.chkmaskansazmani, 3, 2);
            this.tlpsettings.Controls.Add(this.chkmandegaripost, 3, 1);
            this.tlpsettings.Controls.Add(this.chkmozdrotbe, 4, 3);
            this.tlpsettings.Controls.Add(this.chkbahrevari, 4, 2);
            this.tlpsettings.Controls.Add(this.chkfogholadedoroftade, 4, 1);
            this.tlpsettings.Controls.Add(this.chkhaghpost, 2, 1);
            this.tlpsettings.Controls.Add(this.chkmade, 1, 1);
            this.tlpsettings.Controls.Add(this.grdhoghoghsettings, 1, 5);
            this.tlpsettings.Location = new System.Drawing.Point(6, 72);
            this.tlpsettings.Name = "tlpsettings";
            this.tlpsettings.RowCount = 6;
            this.tlpsettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpsettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpsettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpsettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpsettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpsettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpsettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpsettings.Size = new System.Drawing.Size(771, 402);
            this.tlpsettings.TabIndex = 0;
            // 
            // chkkhodroshakhsi
            // 
            this.chkkhodroshakhsi.Checked = true;
            this.chkkhodroshakhsi.CheckedValue = 1;
            this.chkkhodroshakhsi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkkhodroshakhsi.Location = new System.Drawing.Point(651, 95);
            this.chkkhodroshakhsi.Name = "chkkhodroshakhsi";
            this.chkkhodroshakhsi.Size = new System.Drawing.Size(115, 23);
            this.chkkhodroshakhsi.TabIndex = 0;
            this.chkkhodroshakhsi.Text = "خودرو شخصی";
            this.chkkhodroshakhsi.UncheckedValue = 0;
            this.chkkhodroshakhsi.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // chksaranevarzeshi
            // 
            this.chksaranevarzeshi.Checked = true;
            this.chksaranevarzeshi.CheckedValue = 1;
            this.chksaranevarzeshi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chksaranevarzeshi.Location = new System.Drawing.Point(651, 65);
            this.chksaranevarzeshi.Name = "chksaranevarzeshi";
            this.chksaranevarzeshi.Size = new System.Drawing.Size(115, 23);
            this.chksaranevarzeshi.TabIndex = 0;
            this.chksaranevarzeshi.Text = "سرانه ورزشی";
            this.chksaranevarzeshi.UncheckedValue = 0;
            this.chksaranevarzeshi.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // chkbime
            // 
            this.chkbime.Checked = true;
            this.chkbime.CheckedValue = 1;
            this.chkbime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbime.Location = new System.Drawing.Point(459, 95);
            this.chkbime.Name = "chkbime";
            this.chkbime.Size = new System.Drawing.Size(115, 23);
            this.chkbime.TabIndex = 0;
            this.chkbime.Text = "بیمه سهم کارمند";
            this.chkbime.UncheckedValue = 0;
            this.chkbime.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // chkhaghjazb
            // 
            this.chkhaghjazb.Checked = true;
            this.chkhaghjazb.CheckedValue = 1;
            this.chkhaghjazb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkhaghjazb.Location = new System.Drawing.Point(459, 65);
            this.chkhaghjazb.Name = "chkhaghjazb";
            this.chkhaghjazb.Size = new System.Drawing.Size(115, 23);
            this.chkhaghjazb.TabIndex = 0;
            this.chkhaghjazb.Text = "حق جذب";
            this.chkhaghjazb.UncheckedValue = 0;
            this.chkhaghjazb.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // chkisargari
            // 
            this.chkisargari.Checked = true;
            this.chkisargari.CheckedValue = 1;
            this.chkisargari.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkisargari.Location = new System.Drawing.Point(651, 35);
            this.chkisargari.Name = "chkisargari";
            this.chkisargari.Size = new System.Drawing.Size(115, 23);
            this.chkisargari.TabIndex = 0;
            this.chkisargari.Text = "فوق العاده ایثارگری";
            this.chkisargari.UncheckedValue = 0;
            this.chkisargari.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // chkjanbazi
            // 
            this.chkjanbazi.Checked = true;
            this.chkjanbazi.CheckedValue = 1;
            this.chkjanbazi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkjanbazi.Location = new System.Drawing.Point(459, 35);
            this.chkjanbazi.Name = "chkjanbazi";
            this.chkjanbazi.Size = new System.Drawing.Size(115, 23);
            this.chkjanbazi.TabIndex = 0;
            this.chkjanbazi.Text = "فوق العاده جانبازی";
            this.chkjanbazi.UncheckedValue = 0;
            this.chkjanbazi.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // chkmoafiat1
            // 
            this.chkmoafiat1.Checked = true;
            this.chkmoafiat1.CheckedValue = 1;
            this.chkmoafiat1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkmoafiat1.Location = new System.Drawing.Point(267, 95);
            this.chkmoafiat1.Name = "chkmoafiat1";
            this.chkmoafiat1.Size = new System.Drawing.Size(115, 23);
            this.chkmoafiat1.TabIndex = 0;
            this.chkmoafiat1.Text = "معافیت مالیاتی 1";
            this.chkmoafiat1.UncheckedValue = 0;
            this.chkmoafiat1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // chkhaghsarparasti
            // 
            this.chkhaghsarparasti.Checked = true;
            this.chkhaghsarparasti.CheckedValue = 1;
            this.chkhaghsarparasti.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkhaghsarparasti.Location = new System.Drawing.Point(267, 65);
            this.chkhaghsarparasti.Name = "chkhaghsarparasti";
            this.chkhaghsarparasti.Size = new System.Drawing.Size(115, 23);
            this.chkhaghsarparasti.TabIndex = 0;
            this.chkhaghsarparasti.Text = "حق سرپرستی";
            this.chkhaghsarparasti.UncheckedValue = 0;
            this.chkhaghsarparasti.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // chkmaskansazmani
            // 
            this.chkmaskansazmani.Checked = true;
            this.chkmaskansazmani.CheckedValue = 1;
            this.chkmaskansazmani.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkmaskansazmani.Location = new System.Drawing.Point(267, 35);
            this.chkmaskansazmani.Name = "chkmaskansazmani";
            this.chkmaskansazmani.Size = new System.Drawing.Size(115, 23);
            this.chkmaskansazmani.TabIndex = 0;
            this.chkmaskansazmani.Text = "مسکن سازمانی";
            this.chkmaskansazmani.UncheckedValue = 0;
            this.chkmaskansazmani.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // chkmandegaripost
            // 
            this.chkmandegaripost.Checked = true;
            this.chkmandegaripost.CheckedValue = 1;
            this.chkmandegaripost.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkmandegaripost.Location = new System.Drawing.Point(293, 5);
            this.chkmandegaripost.Name = "chkmandegaripost";
            this.chkmandegaripost.Size = new System.Drawing.Size(89, 23);
            this.chkmandegaripost.TabIndex = 0;
            this.chkmandegaripost.Text = "ماندگاری پست";
            this.chkmandegaripost.UncheckedValue = 0;
            this.chkmandegaripost.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // chkmozdrotbe
            // 
            this.chkmozdrotbe.Checked = true;
            this.chkmozdrotbe.CheckedValue = 1;
            this.chkmozdrotbe.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkmozdrotbe.Location = new System.Drawing.Point(75, 65);
            this.chkmozdrotbe.Name = "chkmozdrotbe";
            this.chkmozdrotbe.Size = new System.Drawing.Size(115, 23);
            this.chkmozdrotbe.TabIndex = 0;
            this.chkmozdrotbe.Text = "مزد رتبه";
            this.chkmozdrotbe.UncheckedValue = 0;
            this.chkmozdrotbe.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // chkbahrevari
            // 
            this.chkbahrevari.Checked = true;
            this.chkbahrevari.CheckedValue = 1;
            this.chkbahrevari.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbahrevari.Location = new System.Drawing.Point(75, 35);
            this.chkbahrevari.Name = "chkbahrevari";
            this.chkbahrevari.Size = new System.Drawing.Size(115, 23);
            this.chkbahrevari.TabIndex = 0;
            this.chkbahrevari.Text = "بهره وری";
            this.chkbahrevari.UncheckedValue = 0;
            this.chkbahrevari.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // chkfogholadedoroftade
            // 
            this.chkfogholadedoroftade.Checked = true;
            this.chkfogholadedoroftade.CheckedValue = 1;
            this.chkfogholadedoroftade.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkfogholadedoroftade.Location = new System.Drawing.Point(75, 5);
            this.chkfogholadedoroftade.Name = "chkfogholadedoroftade";
            this.chkfogholadedoroftade.Size = new System.Drawing.Size(115, 23);
            this.chkfogholadedoroftade.TabIndex = 0;
            this.chkfogholadedoroftade.Text = "فوق العاده دور افتاده";
            this.chkfogholadedoroftade.UncheckedValue = 0;
            this.chkfogholadedoroftade.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // chkhaghpost
            // 
            this.chkhaghpost.Checked = true;
            this.chkhaghpost.CheckedValue = 1;
            this.chkhaghpost.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkhaghpost.Location = new System.Drawing.Point(485, 5);
            this.chkhaghpost.Name = "chkhaghpost";
            this.chkhaghpost.Size = new System.Drawing.Size(89, 23);
            this.chkhaghpost.TabIndex = 0;
            this.chkhaghpost.Text = "حق پست ";
            this.chkhaghpost.UncheckedValue = 0;
            this.chkhaghpost.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // chkmade
            // 
            this.chkmade.CheckedValue = 1;
            this.chkmade.Enabled = false;
            this.chkmade.Location = new System.Drawing.Point(581, 5);
            this.chkmade.Name = "chkmade";
            this.chkmade.Size = new System.Drawing.Size(185, 23);
            this.chkmade.TabIndex = 0;
            this.chkmade.Text = "همه ماهها 30 روزه در نظر گرفته شود";
            this.chkmade.UncheckedValue = 0;
            this.chkmade.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // grdhoghoghsettings
            // 
            this.grdhoghoghsettings.AllowColumnDrag = false;
            this.grdhoghoghsettings.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.tlpsettings.SetColumnSpan(this.grdhoghoghsettings, 4);
            grdhoghoghsettings_DesignTimeLayout.LayoutString = resources.GetString("grdhoghoghsettings_DesignTimeLayout.LayoutString");
            this.grdhoghoghsettings.DesignTimeLayout = grdhoghoghsettings_DesignTimeLayout;
            this.grdhoghoghsettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdhoghoghsettings.GroupByBoxVisible = false;
            this.grdhoghoghsettings.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.grdhoghoghsettings.Location = new System.Drawing.Point(4, 125);
            this.grdhoghoghsettings.Name = "grdhoghoghsettings";
            this.grdhoghoghsettings.Size = new System.Drawing.Size(762, 273);
            this.grdhoghoghsettings.TabIndex = 1;
            this.grdhoghoghsettings.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.grdhoghoghsettings.DoubleClick += new System.EventHandler(this.grdhoghoghsettings_DoubleClick);
            this.grdhoghoghsettings.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdhoghoghsettings_MouseClick);
            // 
            // btndelete
            // 
            this.btndelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btndelete.Location = new System.Drawing.Point(609, 3);
            this.btndelete.Name = "btndelete";
            this.btndelete.Size = new System.Drawing.Size(80, 42);
            this.btndelete.TabIndex = 3;
            this.btndelete.Tag = "de";
            this.btndelete.Text = "حذف";
            this.btndelete.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            // 
            // btnprint
            // 
            this.btnprint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnprint.Location = new System.Drawing.Point(523, 3);
            this.btnprint.Name = "btnprint";
            this.btnprint.Size = new System.Drawing.Size(80, 42);
            this.btnprint.TabIndex = 3;
            this.btnprint.Tag = "pr";
            this.btnprint.Text = "چاپ";
            this.btnprint.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnprint.Click += new System.EventHandler(this.btnprint_Click);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.flowLayoutPanel1, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.grdmohasebehoghogh, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.maintab, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(784, 624);
            this.tableLayoutPanel3.TabIndex = 7;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnclose);
            this.flowLayoutPanel1.Controls.Add(this.btndelete);
            this.flowLayoutPanel1.Controls.Add(this.btnprint);
            this.flowLayoutPanel1.Controls.Add(this.uiButton1);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 566);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(778, 55);
            this.flowLayoutPanel1.TabIndex = 8;
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Location = new System.Drawing.Point(437, 3);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(80, 42);
            this.uiButton1.TabIndex = 4;
            this.uiButton1.Tag = "sn.ex";
            this.uiButton1.Text = "اکسل";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            this.uiButton1.Enter += new System.EventHandler(this.uiButton1_Enter);
            this.uiButton1.Leave += new System.EventHandler(this.uiButton1_Leave);
            // 
            // frmmohasebehoghogh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 624);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "frmmohasebehoghogh";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "محاسبه حقوق";
            this.Load += new System.EventHandler(this.mohasebehoghogh_Load);
            this.ResizeEnd += new System.EventHandler(this.frmmohasebehoghogh_ResizeEnd);
            this.Resize += new System.EventHandler(this.frmmohasebehoghogh_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.grdmohasebehoghogh)).EndInit();
            this.maintab.ResumeLayout(false);
            this.tabhoghoghtaki.ResumeLayout(false);
            this.tlpinfo.ResumeLayout(false);
            this.tlpinfo.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tabmohasebat.ResumeLayout(false);
            this.tabmazaya.ResumeLayout(false);
            this.tlpmazaya.ResumeLayout(false);
            this.tlpmazaya.PerformLayout();
            this.tabkarmozdi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdkarmozdi)).EndInit();
            this.tabkosorat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdkosorat)).EndInit();
            this.tlpkosorat.ResumeLayout(false);
            this.tlpkosorat.PerformLayout();
            this.tlptop.ResumeLayout(false);
            this.tlptop.PerformLayout();
            this.tabmohasebegrouhi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdkarkard)).EndInit();
            this.tabsettings.ResumeLayout(false);
            this.tlpmainsettings.ResumeLayout(false);
            this.tlpmainsettings.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tlpsettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdhoghoghsettings)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private Janus.Windows.EditControls.UIButton btnclose;
        private Janus.Windows.EditControls.UIButton btnsabt;
        private Janus.Windows.GridEX.GridEX grdmohasebehoghogh;
        private System.Windows.Forms.TabControl maintab;
        private System.Windows.Forms.TabPage tabhoghoghtaki;
        private System.Windows.Forms.TabPage tabmohasebegrouhi;
        private System.Windows.Forms.TableLayoutPanel tlptop;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox txtmandeghabl;
        private Janus.Windows.GridEX.EditControls.EditBox txtkarkard;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TableLayoutPanel tlpinfo;
        private System.Windows.Forms.Label label40;
        private Janus.Windows.GridEX.EditControls.EditBox txtcodmeli;
        private System.Windows.Forms.Label label42;
        private Janus.Windows.GridEX.EditControls.EditBox txttypehokm;
        private System.Windows.Forms.Label label43;
        private Janus.Windows.GridEX.EditControls.EditBox txtshorohokm;
        private System.Windows.Forms.Label label44;
        private Janus.Windows.GridEX.EditControls.EditBox txtpayanhokm;
        private System.Windows.Forms.Label label41;
        private Janus.Windows.GridEX.EditControls.EditBox txtmodatkarkard;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label54;
        private Janus.Windows.GridEX.EditControls.EditBox txtdore;
        private Janus.Windows.GridEX.EditControls.EditBox txtsal;
        private System.Windows.Forms.Label label55;
        private Janus.Windows.GridEX.EditControls.EditBox txtmah;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label49;
        private Janus.Windows.GridEX.EditControls.EditBox txtsummozdmazaya;
        private System.Windows.Forms.Label label52;
        private Janus.Windows.GridEX.EditControls.EditBox txtsumkosorat;
        private System.Windows.Forms.Label label53;
        private Janus.Windows.GridEX.EditControls.EditBox txtpardakhti;
        private System.Windows.Forms.TabControl tabmohasebat;
        private System.Windows.Forms.TabPage tabmazaya;
        private System.Windows.Forms.TableLayoutPanel tlpmazaya;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.EditBox txtmozdsabet;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.EditBox txtbonkala;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.EditBox txtmozdarshadiat;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.GridEX.EditControls.EditBox txtezafekari;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.GridEX.EditControls.EditBox txttatilkari;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.GridEX.EditControls.EditBox txtsaranevarzeshi;
        private System.Windows.Forms.Label label8;
        private Janus.Windows.GridEX.EditControls.EditBox txthaghjazb;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.GridEX.EditControls.EditBox txtfogholademantaghe;
        private System.Windows.Forms.Label lblsayer1;
        private Janus.Windows.GridEX.EditControls.EditBox txtsayer1;
        private System.Windows.Forms.Label lblsayer5;
        private Janus.Windows.GridEX.EditControls.EditBox txtsayer5;
        private System.Windows.Forms.Label lblsayer9;
        private Janus.Windows.GridEX.EditControls.EditBox txtsayer9;
        private System.Windows.Forms.Label label13;
        private Janus.Windows.GridEX.EditControls.EditBox txtmozdmabna;
        private System.Windows.Forms.Label label14;
        private Janus.Windows.GridEX.EditControls.EditBox txthaghmaskan;
        private System.Windows.Forms.Label label15;
        private Janus.Windows.GridEX.EditControls.EditBox txthagholad;
        private System.Windows.Forms.Label label16;
        private Janus.Windows.GridEX.EditControls.EditBox txthaghhamsar;
        private System.Windows.Forms.Label label17;
        private Janus.Windows.GridEX.EditControls.EditBox txtmamoriat;
        private System.Windows.Forms.Label label18;
        private Janus.Windows.GridEX.EditControls.EditBox txthaghshift;
        private System.Windows.Forms.Label label19;
        private Janus.Windows.GridEX.EditControls.EditBox txtshabkari;
        private Janus.Windows.GridEX.EditControls.EditBox txtjomekari;
        private System.Windows.Forms.Label label21;
        private Janus.Windows.GridEX.EditControls.EditBox txtbahrevari;
        private System.Windows.Forms.Label label22;
        private Janus.Windows.GridEX.EditControls.EditBox txthaghsarparasti;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label23;
        private Janus.Windows.GridEX.EditControls.EditBox txthaghnahar;
        private System.Windows.Forms.Label label24;
        private Janus.Windows.GridEX.EditControls.EditBox txtfogholadehoghogh;
        private System.Windows.Forms.Label label25;
        private Janus.Windows.GridEX.EditControls.EditBox txtayabzahab;
        private System.Windows.Forms.Label label26;
        private Janus.Windows.GridEX.EditControls.EditBox txtsakhtikar;
        private System.Windows.Forms.Label label27;
        private Janus.Windows.GridEX.EditControls.EditBox txtmozdrotbe;
        private System.Windows.Forms.Label label28;
        private Janus.Windows.GridEX.EditControls.EditBox txthaghpost;
        private System.Windows.Forms.Label label29;
        private Janus.Windows.GridEX.EditControls.EditBox txtmandegaripost;
        private System.Windows.Forms.Label label30;
        private Janus.Windows.GridEX.EditControls.EditBox txtmotalebatkhodroshakhsi;
        private System.Windows.Forms.Label label31;
        private Janus.Windows.GridEX.EditControls.EditBox txtfogholadejanbazi;
        private System.Windows.Forms.Label label32;
        private Janus.Windows.GridEX.EditControls.EditBox txtfogholadeisargari;
        private Janus.Windows.GridEX.EditControls.EditBox txtsayer2;
        private Janus.Windows.GridEX.EditControls.EditBox txtsayer3;
        private System.Windows.Forms.Label lblsayer4;
        private Janus.Windows.GridEX.EditControls.EditBox txtsayer4;
        private System.Windows.Forms.Label lblsayer6;
        private Janus.Windows.GridEX.EditControls.EditBox txtsayer6;
        private System.Windows.Forms.Label lblsayer7;
        private System.Windows.Forms.Label lblsayer8;
        private Janus.Windows.GridEX.EditControls.EditBox txtsayer8;
        private System.Windows.Forms.Label lblsayer10;
        private Janus.Windows.GridEX.EditControls.EditBox txtsayer10;
        private System.Windows.Forms.Label lblsayer2;
        private System.Windows.Forms.Label lblsayer3;
        private Janus.Windows.GridEX.EditControls.EditBox txtsayer7;
        private System.Windows.Forms.TabPage tabkarmozdi;
        private System.Windows.Forms.TabPage tabkosorat;
        private Janus.Windows.GridEX.GridEX grdkarkard;
        private Janus.Windows.EditControls.UIButton btnmohasebe;
        private Janus.Windows.EditControls.UIButton btnselectAll;
        private Janus.Windows.GridEX.GridEX grdkosorat;
        private System.Windows.Forms.TableLayoutPanel tlpkosorat;
        private System.Windows.Forms.Label label46;
        private Janus.Windows.GridEX.EditControls.EditBox txtsumbime;
        private Janus.Windows.GridEX.EditControls.EditBox txtsummaliat;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label50;
        private Janus.Windows.GridEX.EditControls.EditBox txtsathmaliati;
        private Janus.Windows.GridEX.EditControls.EditBox txtbimeahmkarmand;
        private System.Windows.Forms.Label label51;
        private Janus.Windows.GridEX.EditControls.EditBox txtmaliathoghogh;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label56;
        private Janus.Windows.GridEX.EditControls.EditBox txtsumgheirbime;
        private System.Windows.Forms.Label label57;
        private Janus.Windows.GridEX.EditControls.EditBox txtsumgheirmaliat;
        private System.Windows.Forms.TabPage tabsettings;
        private System.Windows.Forms.TableLayoutPanel tlpmainsettings;
        private System.Windows.Forms.TableLayoutPanel tlpsettings;
        private System.Windows.Forms.Label label11;
        private Janus.Windows.GridEX.EditControls.EditBox txttsal;
        private System.Windows.Forms.Label label12;
        private Janus.Windows.GridEX.EditControls.EditBox txttmah;
        private System.Windows.Forms.Label label33;
        private Janus.Windows.GridEX.EditControls.EditBox txttdore;
        private Janus.Windows.GridEX.GridEX grdkarmozdi;
        private Janus.Windows.GridEX.GridEX grdhoghoghsettings;
        private Janus.Windows.EditControls.UIButton btndelete;
        private Janus.Windows.EditControls.UIButton btnprint;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Janus.Windows.EditControls.UIButton btndeletesettings;
        private Janus.Windows.EditControls.UIButton btnsabtsettings;
        private Janus.Windows.EditControls.UICheckBox chkkhodroshakhsi;
        private Janus.Windows.EditControls.UICheckBox chksaranevarzeshi;
        private Janus.Windows.EditControls.UICheckBox chkbime;
        private Janus.Windows.EditControls.UICheckBox chkhaghjazb;
        private Janus.Windows.EditControls.UICheckBox chkisargari;
        private Janus.Windows.EditControls.UICheckBox chkjanbazi;
        private Janus.Windows.EditControls.UICheckBox chkmoafiat1;
        private Janus.Windows.EditControls.UICheckBox chkhaghsarparasti;
        private Janus.Windows.EditControls.UICheckBox chkmaskansazmani;
        private Janus.Windows.EditControls.UICheckBox chkmandegaripost;
        private Janus.Windows.EditControls.UICheckBox chkmozdrotbe;
        private Janus.Windows.EditControls.UICheckBox chkbahrevari;
        private Janus.Windows.EditControls.UICheckBox chkfogholadedoroftade;
        private Janus.Windows.EditControls.UICheckBox chkhaghpost;
        private Janus.Windows.EditControls.UICheckBox chkmade;
        private System.Windows.Forms.ProgressBar progresshoghogh;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Janus.Windows.EditControls.UIButton uiButton1;
    }
}
