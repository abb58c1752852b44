namespace CYVELIN
{
    partial class FrmNewperiod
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
            this.tb_prnam = new System.Windows.Forms.TextBox();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.chbx_move_moshakhasat = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_move_scale = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_move_salary = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_move_tolid = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_jambandi = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_endfactor = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_tozihfactor = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_units = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_obdato = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_kol = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_move_sanadkol = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_levels_info = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_anbar = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_kala_info = new Janus.Windows.EditControls.UICheckBox();
            this.grbx_tafseal = new Janus.Windows.EditControls.UIGroupBox();
            this.chbx_other_taf = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_taf_cast = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_taf_tankhah = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_taf_sandogh = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_taf_bank = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_totaghsat = new Janus.Windows.EditControls.UICheckBox();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.chbx_mandl6 = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_mandl5 = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_mandl4 = new Janus.Windows.EditControls.UICheckBox();
            this.move_mand_other = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_mand_tankhah = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_sanad_final = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_chk_dar = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_chk_par = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_mand_sandogh = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_mand_bank = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_mande_hesab = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_mojoodi_kala = new Janus.Windows.EditControls.UICheckBox();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.tb_continue_newp = new System.Windows.Forms.TextBox();
            this.tb_iddore = new System.Windows.Forms.TextBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_tafseal)).BeginInit();
            this.grbx_tafseal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tb_prnam
            // 
            this.tb_prnam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_prnam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_prnam.Location = new System.Drawing.Point(368, 16);
            this.tb_prnam.MaxLength = 50;
            this.tb_prnam.Name = "tb_prnam";
            this.tb_prnam.Size = new System.Drawing.Size(324, 21);
            this.tb_prnam.TabIndex = 0;
            this.tb_prnam.Tag = "label1,se";
            this.tb_prnam.Leave += new System.EventHandler(this.tb_prnam_Leave);
            this.tb_prnam.Enter += new System.EventHandler(this.tb_prnam_Enter);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tb_prnam);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(792, 49);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(699, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "نام دوره مالی :";
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.Controls.Add(this.chbx_move_moshakhasat);
            this.uiGroupBox1.Controls.Add(this.chbx_move_scale);
            this.uiGroupBox1.Controls.Add(this.chbx_move_salary);
            this.uiGroupBox1.Controls.Add(this.chbx_move_tolid);
            this.uiGroupBox1.Controls.Add(this.chbx_jambandi);
            this.uiGroupBox1.Controls.Add(this.chbx_endfactor);
            this.uiGroupBox1.Controls.Add(this.chbx_tozihfactor);
            this.uiGroupBox1.Controls.Add(this.chbx_units);
            this.uiGroupBox1.Controls.Add(this.chbx_obdato);
            this.uiGroupBox1.Controls.Add(this.chbx_kol);
            this.uiGroupBox1.Controls.Add(this.chbx_move_sanadkol);
            this.uiGroupBox1.Controls.Add(this.chbx_levels_info);
            this.uiGroupBox1.Controls.Add(this.chbx_anbar);
            this.uiGroupBox1.Controls.Add(this.chbx_kala_info);
            this.uiGroupBox1.Controls.Add(this.grbx_tafseal);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 55);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(792, 221);
            this.uiGroupBox1.TabIndex = 1;
            this.uiGroupBox1.Text = "انتقال اطلاعات پایه";
            this.uiGroupBox1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // chbx_move_moshakhasat
            // 
            this.chbx_move_moshakhasat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_move_moshakhasat.Location = new System.Drawing.Point(90, 179);
            this.chbx_move_moshakhasat.Name = "chbx_move_moshakhasat";
            this.chbx_move_moshakhasat.Size = new System.Drawing.Size(199, 23);
            this.chbx_move_moshakhasat.TabIndex = 17;
            this.chbx_move_moshakhasat.Text = "انتقال اطلاعات  شرکت (فایل دارایی)";
            // 
            // chbx_move_scale
            // 
            this.chbx_move_scale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_move_scale.Location = new System.Drawing.Point(90, 150);
            this.chbx_move_scale.Name = "chbx_move_scale";
            this.chbx_move_scale.Size = new System.Drawing.Size(199, 23);
            this.chbx_move_scale.TabIndex = 16;
            this.chbx_move_scale.Text = "انتقال اطلاعات لیستهای ترازو";
            // 
            // chbx_move_salary
            // 
            this.chbx_move_salary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_move_salary.Location = new System.Drawing.Point(90, 121);
            this.chbx_move_salary.Name = "chbx_move_salary";
            this.chbx_move_salary.Size = new System.Drawing.Size(199, 23);
            this.chbx_move_salary.TabIndex = 15;
            this.chbx_move_salary.Text = "انتقال اطلاعات حقوق و دستمزد";
            // 
            // chbx_move_tolid
            // 
            this.chbx_move_tolid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_move_tolid.Location = new System.Drawing.Point(22, 54);
            this.chbx_move_tolid.Name = "chbx_move_tolid";
            this.chbx_move_tolid.Size = new System.Drawing.Size(267, 23);
            this.chbx_move_tolid.TabIndex = 14;
            this.chbx_move_tolid.Text = "انتقال اطلاعات تولید";
            // 
            // chbx_jambandi
            // 
            this.chbx_jambandi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_jambandi.Enabled = false;
            this.chbx_jambandi.Location = new System.Drawing.Point(22, 17);
            this.chbx_jambandi.Name = "chbx_jambandi";
            this.chbx_jambandi.Size = new System.Drawing.Size(267, 23);
            this.chbx_jambandi.TabIndex = 12;
            this.chbx_jambandi.Text = "انتقال اطلاعات جداول گزارش های جمع بندی";
            this.chbx_jambandi.Visible = false;
            // 
            // chbx_endfactor
            // 
            this.chbx_endfactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_endfactor.Location = new System.Drawing.Point(583, 167);
            this.chbx_endfactor.Name = "chbx_endfactor";
            this.chbx_endfactor.Size = new System.Drawing.Size(197, 23);
            this.chbx_endfactor.TabIndex = 11;
            this.chbx_endfactor.Text = "انتقال اطلاعات متن انتهای فاکتور";
            // 
            // chbx_tozihfactor
            // 
            this.chbx_tozihfactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_tozihfactor.Enabled = false;
            this.chbx_tozihfactor.Location = new System.Drawing.Point(563, 135);
            this.chbx_tozihfactor.Name = "chbx_tozihfactor";
            this.chbx_tozihfactor.Size = new System.Drawing.Size(217, 23);
            this.chbx_tozihfactor.TabIndex = 10;
            this.chbx_tozihfactor.Text = "انتقال اطلاعات توضیحات فاکتور";
            // 
            // chbx_units
            // 
            this.chbx_units.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_units.Location = new System.Drawing.Point(632, 104);
            this.chbx_units.Name = "chbx_units";
            this.chbx_units.Size = new System.Drawing.Size(148, 23);
            this.chbx_units.TabIndex = 4;
            this.chbx_units.Text = "انتقال واحدهای کالا";
            // 
            // chbx_obdato
            // 
            this.chbx_obdato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_obdato.Enabled = false;
            this.chbx_obdato.Location = new System.Drawing.Point(326, 45);
            this.chbx_obdato.Name = "chbx_obdato";
            this.chbx_obdato.Size = new System.Drawing.Size(185, 23);
            this.chbx_obdato.TabIndex = 6;
            this.chbx_obdato.Text = "انتقال اطلاعات سر فصل  های معین";
            this.chbx_obdato.CheckedChanged += new System.EventHandler(this.chbx_obdato_CheckedChanged);
            // 
            // chbx_kol
            // 
            this.chbx_kol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_kol.Location = new System.Drawing.Point(326, 14);
            this.chbx_kol.Name = "chbx_kol";
            this.chbx_kol.Size = new System.Drawing.Size(185, 23);
            this.chbx_kol.TabIndex = 5;
            this.chbx_kol.Text = "انتقال اطلاعات سرفصل های  کل";
            this.chbx_kol.CheckedChanged += new System.EventHandler(this.chbx_kol_CheckedChanged);
            // 
            // chbx_move_sanadkol
            // 
            this.chbx_move_sanadkol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_move_sanadkol.Location = new System.Drawing.Point(90, 92);
            this.chbx_move_sanadkol.Name = "chbx_move_sanadkol";
            this.chbx_move_sanadkol.Size = new System.Drawing.Size(199, 23);
            this.chbx_move_sanadkol.TabIndex = 1;
            this.chbx_move_sanadkol.Text = "انتقال اطلاعات شماره گذاری اسناد";
            this.chbx_move_sanadkol.CheckedChanged += new System.EventHandler(this.chbx_kalag_info_CheckedChanged);
            // 
            // chbx_levels_info
            // 
            this.chbx_levels_info.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_levels_info.Location = new System.Drawing.Point(632, 75);
            this.chbx_levels_info.Name = "chbx_levels_info";
            this.chbx_levels_info.Size = new System.Drawing.Size(148, 23);
            this.chbx_levels_info.TabIndex = 3;
            this.chbx_levels_info.Text = "انتقال اطلاعات سطوح";
            this.chbx_levels_info.CheckedChanged += new System.EventHandler(this.chbx_levels_info_CheckedChanged);
            // 
            // chbx_anbar
            // 
            this.chbx_anbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_anbar.Location = new System.Drawing.Point(563, 45);
            this.chbx_anbar.Name = "chbx_anbar";
            this.chbx_anbar.Size = new System.Drawing.Size(217, 23);
            this.chbx_anbar.TabIndex = 2;
            this.chbx_anbar.Text = "انتقال لیست انبارهای غیر از انبار مرکزی";
            // 
            // chbx_kala_info
            // 
            this.chbx_kala_info.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_kala_info.Location = new System.Drawing.Point(676, 17);
            this.chbx_kala_info.Name = "chbx_kala_info";
            this.chbx_kala_info.Size = new System.Drawing.Size(104, 23);
            this.chbx_kala_info.TabIndex = 0;
            this.chbx_kala_info.Text = "انتقال اطلاعات کالا";
            this.chbx_kala_info.CheckedChanged += new System.EventHandler(this.chbx_kala_info_CheckedChanged);
            // 
            // grbx_tafseal
            // 
            this.grbx_tafseal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grbx_tafseal.Controls.Add(this.chbx_other_taf);
            this.grbx_tafseal.Controls.Add(this.chbx_taf_cast);
            this.grbx_tafseal.Controls.Add(this.chbx_taf_tankhah);
            this.grbx_tafseal.Controls.Add(this.chbx_taf_sandogh);
            this.grbx_tafseal.Controls.Add(this.chbx_taf_bank);
            this.grbx_tafseal.Enabled = false;
            this.grbx_tafseal.Location = new System.Drawing.Point(317, 75);
            this.grbx_tafseal.Name = "grbx_tafseal";
            this.grbx_tafseal.Size = new System.Drawing.Size(209, 138);
            this.grbx_tafseal.TabIndex = 7;
            this.grbx_tafseal.Text = "انتقال اطلاعات سر فصل های تفضیل";
            // 
            // chbx_other_taf
            // 
            this.chbx_other_taf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_other_taf.Location = new System.Drawing.Point(10, 17);
            this.chbx_other_taf.Name = "chbx_other_taf";
            this.chbx_other_taf.Size = new System.Drawing.Size(185, 23);
            this.chbx_other_taf.TabIndex = 0;
            this.chbx_other_taf.Text = "انتقال سایر سر فصل ها";
            // 
            // chbx_taf_cast
            // 
            this.chbx_taf_cast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_taf_cast.Location = new System.Drawing.Point(21, 40);
            this.chbx_taf_cast.Name = "chbx_taf_cast";
            this.chbx_taf_cast.Size = new System.Drawing.Size(174, 23);
            this.chbx_taf_cast.TabIndex = 1;
            this.chbx_taf_cast.Text = "انتقال سر فصل های اشخاص";
            this.chbx_taf_cast.CheckedChanged += new System.EventHandler(this.chbx_taf_cast_CheckedChanged);
            // 
            // chbx_taf_tankhah
            // 
            this.chbx_taf_tankhah.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_taf_tankhah.Location = new System.Drawing.Point(10, 110);
            this.chbx_taf_tankhah.Name = "chbx_taf_tankhah";
            this.chbx_taf_tankhah.Size = new System.Drawing.Size(185, 23);
            this.chbx_taf_tankhah.TabIndex = 4;
            this.chbx_taf_tankhah.Text = "انتقال سرفصل های تنخواه گردان";
            this.chbx_taf_tankhah.Visible = false;
            this.chbx_taf_tankhah.CheckedChanged += new System.EventHandler(this.chbx_taf_tankhah_CheckedChanged);
            // 
            // chbx_taf_sandogh
            // 
            this.chbx_taf_sandogh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_taf_sandogh.Location = new System.Drawing.Point(10, 86);
            this.chbx_taf_sandogh.Name = "chbx_taf_sandogh";
            this.chbx_taf_sandogh.Size = new System.Drawing.Size(185, 23);
            this.chbx_taf_sandogh.TabIndex = 2;
            this.chbx_taf_sandogh.Text = "انتقال سرفصل های صندوق";
            this.chbx_taf_sandogh.CheckedChanged += new System.EventHandler(this.chbx_taf_sandogh_CheckedChanged);
            // 
            // chbx_taf_bank
            // 
            this.chbx_taf_bank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_taf_bank.Location = new System.Drawing.Point(21, 63);
            this.chbx_taf_bank.Name = "chbx_taf_bank";
            this.chbx_taf_bank.Size = new System.Drawing.Size(174, 23);
            this.chbx_taf_bank.TabIndex = 3;
            this.chbx_taf_bank.Text = "انتقال سر فصل های بانک ها ";
            this.chbx_taf_bank.CheckedChanged += new System.EventHandler(this.chbx_taf_bank_CheckedChanged);
            // 
            // chbx_totaghsat
            // 
            this.chbx_totaghsat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_totaghsat.Location = new System.Drawing.Point(22, 87);
            this.chbx_totaghsat.Name = "chbx_totaghsat";
            this.chbx_totaghsat.Size = new System.Drawing.Size(267, 23);
            this.chbx_totaghsat.TabIndex = 13;
            this.chbx_totaghsat.Text = "انتقال اطلاعات جداول فروش اقساطی";
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox3.Controls.Add(this.chbx_mandl6);
            this.uiGroupBox3.Controls.Add(this.chbx_totaghsat);
            this.uiGroupBox3.Controls.Add(this.chbx_mandl5);
            this.uiGroupBox3.Controls.Add(this.chbx_mandl4);
            this.uiGroupBox3.Controls.Add(this.move_mand_other);
            this.uiGroupBox3.Controls.Add(this.chbx_mand_tankhah);
            this.uiGroupBox3.Controls.Add(this.chbx_sanad_final);
            this.uiGroupBox3.Controls.Add(this.chbx_chk_dar);
            this.uiGroupBox3.Controls.Add(this.chbx_chk_par);
            this.uiGroupBox3.Controls.Add(this.chbx_mand_sandogh);
            this.uiGroupBox3.Controls.Add(this.chbx_mand_bank);
            this.uiGroupBox3.Controls.Add(this.chbx_mande_hesab);
            this.uiGroupBox3.Controls.Add(this.chbx_mojoodi_kala);
            this.uiGroupBox3.Location = new System.Drawing.Point(0, 275);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(792, 185);
            this.uiGroupBox3.TabIndex = 2;
            this.uiGroupBox3.Text = "انتقال اطلاعات اسناد";
            this.uiGroupBox3.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // chbx_mandl6
            // 
            this.chbx_mandl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_mandl6.Enabled = false;
            this.chbx_mandl6.Location = new System.Drawing.Point(327, 87);
            this.chbx_mandl6.Name = "chbx_mandl6";
            this.chbx_mandl6.Size = new System.Drawing.Size(217, 23);
            this.chbx_mandl6.TabIndex = 11;
            this.chbx_mandl6.Text = "انتقال مانده به تفکیک سطوح ششم";
            // 
            // chbx_mandl5
            // 
            this.chbx_mandl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_mandl5.Enabled = false;
            this.chbx_mandl5.Location = new System.Drawing.Point(369, 54);
            this.chbx_mandl5.Name = "chbx_mandl5";
            this.chbx_mandl5.Size = new System.Drawing.Size(175, 23);
            this.chbx_mandl5.TabIndex = 10;
            this.chbx_mandl5.Text = "انتقال مانده به تفکیک سطوح پنجم";
            // 
            // chbx_mandl4
            // 
            this.chbx_mandl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_mandl4.Enabled = false;
            this.chbx_mandl4.Location = new System.Drawing.Point(369, 21);
            this.chbx_mandl4.Name = "chbx_mandl4";
            this.chbx_mandl4.Size = new System.Drawing.Size(175, 23);
            this.chbx_mandl4.TabIndex = 9;
            this.chbx_mandl4.Text = "انتقال مانده به تفکیک ویزیتورها";
            // 
            // move_mand_other
            // 
            this.move_mand_other.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.move_mand_other.Location = new System.Drawing.Point(359, 116);
            this.move_mand_other.Name = "move_mand_other";
            this.move_mand_other.Size = new System.Drawing.Size(185, 23);
            this.move_mand_other.TabIndex = 7;
            this.move_mand_other.Text = "انتقال مانده سایر سر فصل ها";
            // 
            // chbx_mand_tankhah
            // 
            this.chbx_mand_tankhah.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_mand_tankhah.Enabled = false;
            this.chbx_mand_tankhah.Location = new System.Drawing.Point(595, 153);
            this.chbx_mand_tankhah.Name = "chbx_mand_tankhah";
            this.chbx_mand_tankhah.Size = new System.Drawing.Size(185, 23);
            this.chbx_mand_tankhah.TabIndex = 4;
            this.chbx_mand_tankhah.Text = "انتقال مانده تنخواه گردان";
            this.chbx_mand_tankhah.Visible = false;
            // 
            // chbx_sanad_final
            // 
            this.chbx_sanad_final.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_sanad_final.Location = new System.Drawing.Point(359, 145);
            this.chbx_sanad_final.Name = "chbx_sanad_final";
            this.chbx_sanad_final.Size = new System.Drawing.Size(185, 23);
            this.chbx_sanad_final.TabIndex = 8;
            this.chbx_sanad_final.Text = "ثبت سند اختتامیه";
            this.chbx_sanad_final.Visible = false;
            // 
            // chbx_chk_dar
            // 
            this.chbx_chk_dar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_chk_dar.Enabled = false;
            this.chbx_chk_dar.Location = new System.Drawing.Point(104, 53);
            this.chbx_chk_dar.Name = "chbx_chk_dar";
            this.chbx_chk_dar.Size = new System.Drawing.Size(185, 23);
            this.chbx_chk_dar.TabIndex = 6;
            this.chbx_chk_dar.Text = "انتقال لیست چک های در یافتنی";
            // 
            // chbx_chk_par
            // 
            this.chbx_chk_par.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_chk_par.Enabled = false;
            this.chbx_chk_par.Location = new System.Drawing.Point(104, 20);
            this.chbx_chk_par.Name = "chbx_chk_par";
            this.chbx_chk_par.Size = new System.Drawing.Size(185, 23);
            this.chbx_chk_par.TabIndex = 5;
            this.chbx_chk_par.Text = "انتقال لیست چک های پرداختنی";
            // 
            // chbx_mand_sandogh
            // 
            this.chbx_mand_sandogh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_mand_sandogh.Enabled = false;
            this.chbx_mand_sandogh.Location = new System.Drawing.Point(632, 120);
            this.chbx_mand_sandogh.Name = "chbx_mand_sandogh";
            this.chbx_mand_sandogh.Size = new System.Drawing.Size(148, 23);
            this.chbx_mand_sandogh.TabIndex = 3;
            this.chbx_mand_sandogh.Text = "انتقال مانده صندوق";
            // 
            // chbx_mand_bank
            // 
            this.chbx_mand_bank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_mand_bank.Enabled = false;
            this.chbx_mand_bank.Location = new System.Drawing.Point(563, 87);
            this.chbx_mand_bank.Name = "chbx_mand_bank";
            this.chbx_mand_bank.Size = new System.Drawing.Size(217, 23);
            this.chbx_mand_bank.TabIndex = 2;
            this.chbx_mand_bank.Text = "انتقال مانده بانک ها";
            // 
            // chbx_mande_hesab
            // 
            this.chbx_mande_hesab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_mande_hesab.Enabled = false;
            this.chbx_mande_hesab.Location = new System.Drawing.Point(605, 54);
            this.chbx_mande_hesab.Name = "chbx_mande_hesab";
            this.chbx_mande_hesab.Size = new System.Drawing.Size(175, 23);
            this.chbx_mande_hesab.TabIndex = 1;
            this.chbx_mande_hesab.Text = "انتقال مانده حسابها";
            // 
            // chbx_mojoodi_kala
            // 
            this.chbx_mojoodi_kala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_mojoodi_kala.Enabled = false;
            this.chbx_mojoodi_kala.Location = new System.Drawing.Point(676, 21);
            this.chbx_mojoodi_kala.Name = "chbx_mojoodi_kala";
            this.chbx_mojoodi_kala.Size = new System.Drawing.Size(104, 23);
            this.chbx_mojoodi_kala.TabIndex = 0;
            this.chbx_mojoodi_kala.Text = "انتقال موجودی کالا";
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enseraf.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_enseraf.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_enseraf.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_enseraf.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_enseraf.Location = new System.Drawing.Point(672, 474);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_enseraf.ShowFocusRectangle = false;
            this.bt_enseraf.Size = new System.Drawing.Size(60, 60);
            this.bt_enseraf.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_enseraf.TabIndex = 4;
            this.bt_enseraf.Tag = "ca";
            this.bt_enseraf.Text = "انصراف";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_sabt.Location = new System.Drawing.Point(732, 474);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 3;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت ";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // tb_continue_newp
            // 
            this.tb_continue_newp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_continue_newp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_continue_newp.Location = new System.Drawing.Point(275, 485);
            this.tb_continue_newp.Name = "tb_continue_newp";
            this.tb_continue_newp.Size = new System.Drawing.Size(24, 21);
            this.tb_continue_newp.TabIndex = 9;
            this.tb_continue_newp.TabStop = false;
            this.tb_continue_newp.Visible = false;
            this.tb_continue_newp.Leave += new System.EventHandler(this.tb_continue_newp_Leave);
            this.tb_continue_newp.Enter += new System.EventHandler(this.tb_continue_newp_Enter);
            // 
            // tb_iddore
            // 
            this.tb_iddore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_iddore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_iddore.Location = new System.Drawing.Point(354, 487);
            this.tb_iddore.Name = "tb_iddore";
            this.tb_iddore.Size = new System.Drawing.Size(24, 21);
            this.tb_iddore.TabIndex = 10;
            this.tb_iddore.TabStop = false;
            this.tb_iddore.Text = "0";
            this.tb_iddore.Visible = false;
            this.tb_iddore.Leave += new System.EventHandler(this.tb_iddore_Leave);
            this.tb_iddore.Enter += new System.EventHandler(this.tb_iddore_Enter);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(22, 474);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 11;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // FrmNewperiod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.bt_enseraf;
            this.ClientSize = new System.Drawing.Size(792, 550);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.tb_iddore);
            this.Controls.Add(this.tb_continue_newp);
            this.Controls.Add(this.bt_enseraf);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.uiGroupBox3);
            this.Controls.Add(this.uiGroupBox1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ForeColor = System.Drawing.Color.Black;
            this.MaximizeBox = false;
            this.Name = "FrmNewperiod";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تشکیل دوره جدید";
            this.Load += new System.EventHandler(this.FrmNewperiod_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmNewperiod_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmNewperiod_FormClosing);
            this.Resize += new System.EventHandler(this.FrmNewperiod_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmNewperiod_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grbx_tafseal)).EndInit();
            this.grbx_tafseal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox tb_prnam;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Janus.Windows.EditControls.UICheckBox chbx_levels_info;
        private Janus.Windows.EditControls.UICheckBox chbx_anbar;
        private Janus.Windows.EditControls.UICheckBox chbx_move_sanadkol;
        private Janus.Windows.EditControls.UICheckBox chbx_kala_info;
        private Janus.Windows.EditControls.UICheckBox chbx_obdato;
        private Janus.Windows.EditControls.UICheckBox chbx_kol;
        private Janus.Windows.EditControls.UIGroupBox grbx_tafseal;
        private Janus.Windows.EditControls.UICheckBox chbx_taf_cast;
        private Janus.Windows.EditControls.UICheckBox chbx_taf_tankhah;
        private Janus.Windows.EditControls.UICheckBox chbx_taf_sandogh;
        private Janus.Windows.EditControls.UICheckBox chbx_taf_bank;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private Janus.Windows.EditControls.UICheckBox chbx_chk_dar;
        private Janus.Windows.EditControls.UICheckBox chbx_chk_par;
        private Janus.Windows.EditControls.UICheckBox chbx_mand_sandogh;
        private Janus.Windows.EditControls.UICheckBox chbx_mand_bank;
        private Janus.Windows.EditControls.UICheckBox chbx_mande_hesab;
        private Janus.Windows.EditControls.UICheckBox chbx_mojoodi_kala;
        private Janus.Windows.EditControls.UICheckBox chbx_mand_tankhah;
        private Janus.Windows.EditControls.UICheckBox chbx_sanad_final;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UICheckBox chbx_units;
        private Janus.Windows.EditControls.UICheckBox chbx_other_taf;
        private Janus.Windows.EditControls.UICheckBox move_mand_other;
        public System.Windows.Forms.TextBox tb_continue_newp;
        private Janus.Windows.EditControls.UICheckBox chbx_mandl6;
        private Janus.Windows.EditControls.UICheckBox chbx_mandl5;
        private Janus.Windows.EditControls.UICheckBox chbx_mandl4;
        public System.Windows.Forms.TextBox tb_iddore;
        private Janus.Windows.EditControls.UICheckBox chbx_endfactor;
        private Janus.Windows.EditControls.UICheckBox chbx_tozihfactor;
        private Janus.Windows.EditControls.UICheckBox chbx_jambandi;
        private Janus.Windows.EditControls.UICheckBox chbx_totaghsat;
        private Janus.Windows.EditControls.UICheckBox chbx_move_tolid;
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.EditControls.UICheckBox chbx_move_moshakhasat;
        private Janus.Windows.EditControls.UICheckBox chbx_move_scale;
        private Janus.Windows.EditControls.UICheckBox chbx_move_salary;
    }
}
