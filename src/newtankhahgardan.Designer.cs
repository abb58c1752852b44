namespace CYVELIN
{
    partial class newtankhahgardan
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_tankhah_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(newtankhahgardan));
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.lb_nam_tankhah = new System.Windows.Forms.Label();
            this.tb_nam_tankhahgardan = new System.Windows.Forms.TextBox();
            this.lb_tel_tankhahgardan = new System.Windows.Forms.Label();
            this.tb_tel_tankhahgardan = new System.Windows.Forms.TextBox();
            this.lb_adr_tankhahgardan = new System.Windows.Forms.Label();
            this.tb_adr_tankhahgardan = new System.Windows.Forms.TextBox();
            this.lb_yad_tankhahgardan = new System.Windows.Forms.Label();
            this.tb_yad_tankhahgardan = new System.Windows.Forms.TextBox();
            this.lb_tankhahgroup_newtankhah = new System.Windows.Forms.Label();
            this.cmb_tankhahgroup_newtankhah = new Janus.Windows.EditControls.UIComboBox();
            this.btn_sbt_tankhahgardan = new Janus.Windows.EditControls.UIButton();
            this.btn_enseraf_tankhah = new Janus.Windows.EditControls.UIButton();
            this.btn_newgroup_tankhah = new Janus.Windows.EditControls.UIButton();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.cmb_tankhahgroup_newtankhah2 = new Janus.Windows.EditControls.UIComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dg_tankhah = new Janus.Windows.GridEX.GridEX();
            this.cmb_edit = new Janus.Windows.EditControls.UIComboBox();
            this.btn_del_tankhah = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_tankhah)).BeginInit();
            this.ResumeLayout();
            // 
            // lb_nam_tankhah
            // 
            this.lb_nam_tankhah.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_nam_tankhah.AutoSize = true;
            this.lb_nam_tankhah.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lb_nam_tankhah.Location = new System.Drawing.Point(467, 10);
            this.lb_nam_tankhah.Name = "lb_nam_tankhah";
            this.lb_nam_tankhah.Size = new System.Drawing.Size(103, 16);
            this.lb_nam_tankhah.TabIndex = 0;
            this.lb_nam_tankhah.Text = "نام تنخواه گردان :";
            // 
            // tb_nam_tankhahgardan
            // 
            this.tb_nam_tankhahgardan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_nam_tankhahgardan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_nam_tankhahgardan.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_nam_tankhahgardan.Location = new System.Drawing.Point(308, 7);
            this.tb_nam_tankhahgardan.Name = "tb_nam_tankhahgardan";
            this.tb_nam_tankhahgardan.Size = new System.Drawing.Size(153, 23);
            this.tb_nam_tankhahgardan.TabIndex = 0;
            this.tb_nam_tankhahgardan.Tag = "lb_nam_tankhah,in";
            this.tb_nam_tankhahgardan.Leave += new System.EventHandler(this.tb_nam_tankhahgardan_Leave);
            this.tb_nam_tankhahgardan.Enter += new System.EventHandler(this.tb_nam_tankhahgardan_Enter);
            // 
            // lb_tel_tankhahgardan
            // 
            this.lb_tel_tankhahgardan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_tel_tankhahgardan.AutoSize = true;
            this.lb_tel_tankhahgardan.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lb_tel_tankhahgardan.Location = new System.Drawing.Point(524, 39);
            this.lb_tel_tankhahgardan.Name = "lb_tel_tankhahgardan";
            this.lb_tel_tankhahgardan.Size = new System.Drawing.Size(43, 16);
            this.lb_tel_tankhahgardan.TabIndex = 2;
            this.lb_tel_tankhahgardan.Text = "تلفن :";
            // 
            // tb_tel_tankhahgardan
            // 
            this.tb_tel_tankhahgardan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tel_tankhahgardan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_tel_tankhahgardan.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_tel_tankhahgardan.Location = new System.Drawing.Point(308, 36);
            this.tb_tel_tankhahgardan.Name = "tb_tel_tankhahgardan";
            this.tb_tel_tankhahgardan.Size = new System.Drawing.Size(153, 23);
            this.tb_tel_tankhahgardan.TabIndex = 2;
            this.tb_tel_tankhahgardan.Tag = "lb_tel_tankhahgardan,in";
            this.tb_tel_tankhahgardan.Leave += new System.EventHandler(this.tb_tel_tankhahgardan_Leave);
            this.tb_tel_tankhahgardan.Enter += new System.EventHandler(this.tb_tel_tankhahgardan_Enter);
            // 
            // lb_adr_tankhahgardan
            // 
            this.lb_adr_tankhahgardan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_adr_tankhahgardan.AutoSize = true;
            this.lb_adr_tankhahgardan.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lb_adr_tankhahgardan.Location = new System.Drawing.Point(520, 72);
            this.lb_adr_tankhahgardan.Name = "lb_adr_tankhahgardan";
            this.lb_adr_tankhahgardan.Size = new System.Drawing.Size(47, 16);
            this.lb_adr_tankhahgardan.TabIndex = 4;
            this.lb_adr_tankhahgardan.Text = "آدرس :";
            // 
            // tb_adr_tankhahgardan
            // 
            this.tb_adr_tankhahgardan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_adr_tankhahgardan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_adr_tankhahgardan.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_adr_tankhahgardan.Location = new System.Drawing.Point(308, 69);
            this.tb_adr_tankhahgardan.Name = "tb_adr_tankhahgardan";
            this.tb_adr_tankhahgardan.Size = new System.Drawing.Size(153, 23);
            this.tb_adr_tankhahgardan.TabIndex = 3;
            this.tb_adr_tankhahgardan.Tag = "lb_adr_tankhahgardan,in";
            this.tb_adr_tankhahgardan.Leave += new System.EventHandler(this.tb_adr_tankhahgardan_Leave);
            this.tb_adr_tankhahgardan.Enter += new System.EventHandler(this.tb_adr_tankhahgardan_Enter);
            // 
            // lb_yad_tankhahgardan
            // 
            this.lb_yad_tankhahgardan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_yad_tankhahgardan.AutoSize = true;
            this.lb_yad_tankhahgardan.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lb_yad_tankhahgardan.Location = new System.Drawing.Point(513, 104);
            this.lb_yad_tankhahgardan.Name = "lb_yad_tankhahgardan";
            this.lb_yad_tankhahgardan.Size = new System.Drawing.Size(60, 16);
            this.lb_yad_tankhahgardan.TabIndex = 6;
            this.lb_yad_tankhahgardan.Text = "يادداشت ";
            // 
            // tb_yad_tankhahgardan
            // 
            this.tb_yad_tankhahgardan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_yad_tankhahgardan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_yad_tankhahgardan.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_yad_tankhahgardan.Location = new System.Drawing.Point(11, 101);
            this.tb_yad_tankhahgardan.Multiline = true;
            this.tb_yad_tankhahgardan.Name = "tb_yad_tankhahgardan";
            this.tb_yad_tankhahgardan.Size = new System.Drawing.Size(450, 49);
            this.tb_yad_tankhahgardan.TabIndex = 4;
            this.tb_yad_tankhahgardan.Tag = "lb_yad_tankhahgardan,in";
            this.tb_yad_tankhahgardan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_yad_tankhahgardan_KeyDown);
            this.tb_yad_tankhahgardan.Leave += new System.EventHandler(this.tb_yad_tankhahgardan_Leave);
            this.tb_yad_tankhahgardan.Enter += new System.EventHandler(this.tb_yad_tankhahgardan_Enter);
            // 
            // lb_tankhahgroup_newtankhah
            // 
            this.lb_tankhahgroup_newtankhah.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_tankhahgroup_newtankhah.AutoSize = true;
            this.lb_tankhahgroup_newtankhah.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lb_tankhahgroup_newtankhah.Location = new System.Drawing.Point(191, 10);
            this.lb_tankhahgroup_newtankhah.Name = "lb_tankhahgroup_newtankhah";
            this.lb_tankhahgroup_newtankhah.Size = new System.Drawing.Size(111, 16);
            this.lb_tankhahgroup_newtankhah.TabIndex = 8;
            this.lb_tankhahgroup_newtankhah.Text = "معین تنخواه گردان:";
            // 
            // cmb_tankhahgroup_newtankhah
            // 
            this.cmb_tankhahgroup_newtankhah.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_tankhahgroup_newtankhah.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_tankhahgroup_newtankhah.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmb_tankhahgroup_newtankhah.Location = new System.Drawing.Point(11, 7);
            this.cmb_tankhahgroup_newtankhah.Name = "cmb_tankhahgroup_newtankhah";
            this.cmb_tankhahgroup_newtankhah.Size = new System.Drawing.Size(153, 23);
            this.cmb_tankhahgroup_newtankhah.TabIndex = 1;
            this.cmb_tankhahgroup_newtankhah.Tag = "lb_tankhahgroup_newtankhah,in";
            this.cmb_tankhahgroup_newtankhah.SelectedIndexChanged += new System.EventHandler(this.cmb_tankhahgroup_newtankhah_SelectedIndexChanged);
            this.cmb_tankhahgroup_newtankhah.Leave += new System.EventHandler(this.cmb_tankhahgroup_newtankhah_Leave);
            this.cmb_tankhahgroup_newtankhah.Enter += new System.EventHandler(this.cmb_tankhahgroup_newtankhah_Enter);
            // 
            // btn_sbt_tankhahgardan
            // 
            this.btn_sbt_tankhahgardan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sbt_tankhahgardan.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_sbt_tankhahgardan.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_sbt_tankhahgardan.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_sbt_tankhahgardan.Location = new System.Drawing.Point(522, 351);
            this.btn_sbt_tankhahgardan.Name = "btn_sbt_tankhahgardan";
            this.btn_sbt_tankhahgardan.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_sbt_tankhahgardan.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_sbt_tankhahgardan.Size = new System.Drawing.Size(60, 60);
            this.btn_sbt_tankhahgardan.TabIndex = 2;
            this.btn_sbt_tankhahgardan.Tag = "sa";
            this.btn_sbt_tankhahgardan.Text = "ثبت";
            this.btn_sbt_tankhahgardan.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_sbt_tankhahgardan.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btn_sbt_tankhahgardan_PreviewKeyDown);
            this.btn_sbt_tankhahgardan.Click += new System.EventHandler(this.btn_sbt_tankhahgardan_Click);
            this.btn_sbt_tankhahgardan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btn_sbt_tankhahgardan_KeyDown);
            // 
            // btn_enseraf_tankhah
            // 
            this.btn_enseraf_tankhah.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_enseraf_tankhah.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_enseraf_tankhah.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_enseraf_tankhah.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_enseraf_tankhah.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_enseraf_tankhah.Location = new System.Drawing.Point(327, 351);
            this.btn_enseraf_tankhah.Name = "btn_enseraf_tankhah";
            this.btn_enseraf_tankhah.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_enseraf_tankhah.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_enseraf_tankhah.Size = new System.Drawing.Size(60, 60);
            this.btn_enseraf_tankhah.TabIndex = 5;
            this.btn_enseraf_tankhah.Tag = "ca";
            this.btn_enseraf_tankhah.Text = "انصراف";
            this.btn_enseraf_tankhah.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_enseraf_tankhah.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btn_enseraf_tankhah_PreviewKeyDown);
            this.btn_enseraf_tankhah.Click += new System.EventHandler(this.btn_enseraf_tankhah_Click);
            this.btn_enseraf_tankhah.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btn_enseraf_tankhah_KeyDown);
            // 
            // btn_newgroup_tankhah
            // 
            this.btn_newgroup_tankhah.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_newgroup_tankhah.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_newgroup_tankhah.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_newgroup_tankhah.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_newgroup_tankhah.Location = new System.Drawing.Point(447, 351);
            this.btn_newgroup_tankhah.Name = "btn_newgroup_tankhah";
            this.btn_newgroup_tankhah.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_newgroup_tankhah.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_newgroup_tankhah.Size = new System.Drawing.Size(75, 60);
            this.btn_newgroup_tankhah.TabIndex = 3;
            this.btn_newgroup_tankhah.Tag = "ne.gr";
            this.btn_newgroup_tankhah.Text = "گروه جديد";
            this.btn_newgroup_tankhah.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_newgroup_tankhah.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btn_newgroup_tankhah_PreviewKeyDown);
            this.btn_newgroup_tankhah.Click += new System.EventHandler(this.btn_newgroup_tankhah_Click);
            this.btn_newgroup_tankhah.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btn_newgroup_tankhah_KeyDown);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.cmb_tankhahgroup_newtankhah2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tb_nam_tankhahgardan);
            this.panel1.Controls.Add(this.lb_nam_tankhah);
            this.panel1.Controls.Add(this.cmb_tankhahgroup_newtankhah);
            this.panel1.Controls.Add(this.lb_tankhahgroup_newtankhah);
            this.panel1.Controls.Add(this.tb_yad_tankhahgardan);
            this.panel1.Controls.Add(this.tb_tel_tankhahgardan);
            this.panel1.Controls.Add(this.lb_yad_tankhahgardan);
            this.panel1.Controls.Add(this.lb_tel_tankhahgardan);
            this.panel1.Controls.Add(this.tb_adr_tankhahgardan);
            this.panel1.Controls.Add(this.lb_adr_tankhahgardan);
            this.panel1.Location = new System.Drawing.Point(6, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(576, 155);
            this.panel1.TabIndex = 0;
            // 
            // cmb_tankhahgroup_newtankhah2
            // 
            this.cmb_tankhahgroup_newtankhah2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_tankhahgroup_newtankhah2.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_tankhahgroup_newtankhah2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmb_tankhahgroup_newtankhah2.Location = new System.Drawing.Point(11, 36);
            this.cmb_tankhahgroup_newtankhah2.Name = "cmb_tankhahgroup_newtankhah2";
            this.cmb_tankhahgroup_newtankhah2.Size = new System.Drawing.Size(153, 23);
            this.cmb_tankhahgroup_newtankhah2.TabIndex = 10;
            this.cmb_tankhahgroup_newtankhah2.Tag = "label1,in";
            this.cmb_tankhahgroup_newtankhah2.Leave += new System.EventHandler(this.cmb_tankhahgroup_newtankhah2_Leave);
            this.cmb_tankhahgroup_newtankhah2.Enter += new System.EventHandler(this.cmb_tankhahgroup_newtankhah2_Enter);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(168, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(134, 16);
            this.label1.TabIndex = 9;
            this.label1.Text = "معین چکهای دریافتنی:";
            // 
            // dg_tankhah
            // 
            this.dg_tankhah.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            dg_tankhah_DesignTimeLayout.LayoutString = resources.GetString("dg_tankhah_DesignTimeLayout.LayoutString");
            this.dg_tankhah.DesignTimeLayout = dg_tankhah_DesignTimeLayout;
            this.dg_tankhah.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_tankhah.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_tankhah.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_tankhah.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_tankhah.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_tankhah.GroupByBoxVisible = false;
            this.dg_tankhah.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_tankhah.Location = new System.Drawing.Point(6, 165);
            this.dg_tankhah.Name = "dg_tankhah";
            this.dg_tankhah.RecordNavigator = true;
            this.dg_tankhah.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_tankhah.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_tankhah.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_tankhah.Size = new System.Drawing.Size(576, 181);
            this.dg_tankhah.TabIndex = 1;
            this.dg_tankhah.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_tankhah.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_tankhah.DoubleClick += new System.EventHandler(this.dg_tankhah_DoubleClick);
            this.dg_tankhah.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_tankhah_KeyDown);
            // 
            // cmb_edit
            // 
            this.cmb_edit.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "ثبت";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "ذخیره";
            this.cmb_edit.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2});
            this.cmb_edit.Location = new System.Drawing.Point(6, 352);
            this.cmb_edit.Name = "cmb_edit";
            this.cmb_edit.Size = new System.Drawing.Size(49, 20);
            this.cmb_edit.TabIndex = 24;
            this.cmb_edit.Visible = false;
            this.cmb_edit.Leave += new System.EventHandler(this.cmb_edit_Leave);
            this.cmb_edit.Enter += new System.EventHandler(this.cmb_edit_Enter);
            // 
            // btn_del_tankhah
            // 
            this.btn_del_tankhah.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_del_tankhah.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btn_del_tankhah.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_del_tankhah.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_del_tankhah.Location = new System.Drawing.Point(387, 351);
            this.btn_del_tankhah.Name = "btn_del_tankhah";
            this.btn_del_tankhah.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_del_tankhah.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_del_tankhah.Size = new System.Drawing.Size(60, 60);
            this.btn_del_tankhah.TabIndex = 4;
            this.btn_del_tankhah.Tag = "de";
            this.btn_del_tankhah.Text = "حذف";
            this.btn_del_tankhah.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_del_tankhah.Click += new System.EventHandler(this.btn_del_tankhah_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(6, 351);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 62;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // newtankhahgardan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btn_enseraf_tankhah;
            this.ClientSize = new System.Drawing.Size(590, 415);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_del_tankhah);
            this.Controls.Add(this.cmb_edit);
            this.Controls.Add(this.dg_tankhah);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btn_newgroup_tankhah);
            this.Controls.Add(this.btn_enseraf_tankhah);
            this.Controls.Add(this.btn_sbt_tankhahgardan);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "newtankhahgardan";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعريف تنخواه گردان";
            this.Load += new System.EventHandler(this.newtankhahgardan_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.newtankhahgardan_FormClosed);
            this.Leave += new System.EventHandler(this.newtankhahgardan_Leave);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.newtankhahgardan_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.newtankhahgardan_FormClosing);
            this.Resize += new System.EventHandler(this.newtankhahgardan_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.newtankhahgardan_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_tankhah)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lb_nam_tankhah;
        private System.Windows.Forms.TextBox tb_nam_tankhahgardan;
        private System.Windows.Forms.Label lb_tel_tankhahgardan;
        private System.Windows.Forms.TextBox tb_tel_tankhahgardan;
        private System.Windows.Forms.Label lb_adr_tankhahgardan;
        private System.Windows.Forms.TextBox tb_adr_tankhahgardan;
        private System.Windows.Forms.Label lb_yad_tankhahgardan;
        private System.Windows.Forms.TextBox tb_yad_tankhahgardan;
        private System.Windows.Forms.Label lb_tankhahgroup_newtankhah;
        private Janus.Windows.EditControls.UIComboBox cmb_tankhahgroup_newtankhah;
        private Janus.Windows.EditControls.UIButton btn_sbt_tankhahgardan;
        private Janus.Windows.EditControls.UIButton btn_enseraf_tankhah;
        private Janus.Windows.EditControls.UIButton btn_newgroup_tankhah;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.GridEX.GridEX dg_tankhah;
        private Janus.Windows.EditControls.UIComboBox cmb_edit;
        private Janus.Windows.EditControls.UIButton btn_del_tankhah;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIComboBox cmb_tankhahgroup_newtankhah2;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
