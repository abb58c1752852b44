namespace CYVELIN
{
    partial class frmbaygani_fakkeforosh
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
            Janus.Windows.GridEX.GridEXLayout dg_forusheaghsati_fakf_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmbaygani_fakkeforosh));
            Janus.Windows.GridEX.GridEXLayout dg_Ghestbandi_dirkardfak_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_Ghestbandi_soodfak_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.dg_forusheaghsati_fakf = new Janus.Windows.GridEX.GridEX();
            this.tb_Shomarehsabt = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dg_Ghestbandi_dirkardfak = new Janus.Windows.GridEX.GridEX();
            this.bt_khorooj = new Janus.Windows.EditControls.UIButton();
            this.bt_baygani = new Janus.Windows.EditControls.UIButton();
            this.panel6 = new Janus.Windows.EditControls.UIGroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.tb_date = new System.Windows.Forms.TextBox();
            this.tb_idtotatghsat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.grbx_totaghsat = new Janus.Windows.EditControls.UIGroupBox();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel3 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_summainmab = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label15 = new System.Windows.Forms.Label();
            this.grbx_dirkard = new Janus.Windows.EditControls.UIGroupBox();
            this.chbx_dirkard = new Janus.Windows.EditControls.UICheckBox();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_sumdirkard = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel4 = new Janus.Windows.EditControls.UIGroupBox();
            this.grbx_sood = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_Ghestbandi_soodfak = new Janus.Windows.GridEX.GridEX();
            this.tb_sumsood = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.chbx_sood = new Janus.Windows.EditControls.UICheckBox();
            this.panel5 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_sumkol_mand = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_dat_comp = new System.Windows.Forms.TextBox();
            this.tb_sharhtotaghsat = new System.Windows.Forms.TextBox();
            this.tb_idcasttotaghsat = new System.Windows.Forms.TextBox();
            this.tb_namtotaghsat = new System.Windows.Forms.TextBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_forusheaghsati_fakf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Ghestbandi_dirkardfak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel6)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_totaghsat)).BeginInit();
            this.grbx_totaghsat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_dirkard)).BeginInit();
            this.grbx_dirkard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_sood)).BeginInit();
            this.grbx_sood.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Ghestbandi_soodfak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel5)).BeginInit();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_forusheaghsati_fakf
            // 
            this.dg_forusheaghsati_fakf.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_forusheaghsati_fakf.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_forusheaghsati_fakf_DesignTimeLayout.LayoutString = resources.GetString("dg_forusheaghsati_fakf_DesignTimeLayout.LayoutString");
            this.dg_forusheaghsati_fakf.DesignTimeLayout = dg_forusheaghsati_fakf_DesignTimeLayout;
            this.dg_forusheaghsati_fakf.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextRow;
            this.dg_forusheaghsati_fakf.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.dg_forusheaghsati_fakf.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_forusheaghsati_fakf.GroupByBoxVisible = false;
            this.dg_forusheaghsati_fakf.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_forusheaghsati_fakf.Location = new System.Drawing.Point(3, 18);
            this.dg_forusheaghsati_fakf.Name = "dg_forusheaghsati_fakf";
            this.dg_forusheaghsati_fakf.RecordNavigator = true;
            this.dg_forusheaghsati_fakf.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_forusheaghsati_fakf.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_forusheaghsati_fakf.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_forusheaghsati_fakf.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_forusheaghsati_fakf.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_forusheaghsati_fakf.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_forusheaghsati_fakf.Size = new System.Drawing.Size(783, 137);
            this.dg_forusheaghsati_fakf.TabIndex = 0;
            this.dg_forusheaghsati_fakf.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_forusheaghsati_fakf.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_forusheaghsati_fakf.SelectionChanged += new System.EventHandler(this.dg_forusheaghsati_SelectionChanged);
            this.dg_forusheaghsati_fakf.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_forusheaghsati_MouseClick);
            this.dg_forusheaghsati_fakf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_forusheaghsati_KeyDown);
            this.dg_forusheaghsati_fakf.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_forusheaghsati_FormattingRow);
            // 
            // tb_Shomarehsabt
            // 
            this.tb_Shomarehsabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_Shomarehsabt.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_Shomarehsabt.Location = new System.Drawing.Point(475, 7);
            this.tb_Shomarehsabt.MaxLength = 9;
            this.tb_Shomarehsabt.Name = "tb_Shomarehsabt";
            this.tb_Shomarehsabt.Size = new System.Drawing.Size(135, 22);
            this.tb_Shomarehsabt.TabIndex = 0;
            this.tb_Shomarehsabt.Tag = "label1,se";
            this.tb_Shomarehsabt.Leave += new System.EventHandler(this.tb_Shomarehsabt_Leave);
            this.tb_Shomarehsabt.Enter += new System.EventHandler(this.tb_Shomarehsabt_Enter);
            this.tb_Shomarehsabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_Shomarehsabt_KeyDown);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(626, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(154, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "جستجو بر اساس شماره ثبت";
            // 
            // dg_Ghestbandi_dirkardfak
            // 
            this.dg_Ghestbandi_dirkardfak.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_Ghestbandi_dirkardfak_DesignTimeLayout.LayoutString = resources.GetString("dg_Ghestbandi_dirkardfak_DesignTimeLayout.LayoutString");
            this.dg_Ghestbandi_dirkardfak.DesignTimeLayout = dg_Ghestbandi_dirkardfak_DesignTimeLayout;
            this.dg_Ghestbandi_dirkardfak.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.dg_Ghestbandi_dirkardfak.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_Ghestbandi_dirkardfak.GroupByBoxVisible = false;
            this.dg_Ghestbandi_dirkardfak.Location = new System.Drawing.Point(3, 18);
            this.dg_Ghestbandi_dirkardfak.Name = "dg_Ghestbandi_dirkardfak";
            this.dg_Ghestbandi_dirkardfak.RecordNavigator = true;
            this.dg_Ghestbandi_dirkardfak.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_Ghestbandi_dirkardfak.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_Ghestbandi_dirkardfak.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_Ghestbandi_dirkardfak.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_Ghestbandi_dirkardfak.SelectedInactiveFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_Ghestbandi_dirkardfak.SelectedInactiveFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_Ghestbandi_dirkardfak.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_Ghestbandi_dirkardfak.Size = new System.Drawing.Size(385, 156);
            this.dg_Ghestbandi_dirkardfak.TabIndex = 0;
            this.dg_Ghestbandi_dirkardfak.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_Ghestbandi_dirkardfak.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_Ghestbandi_dirkardfak.CellEdited += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_Ghestbandi_dirkardfak_CellEdited);
            this.dg_Ghestbandi_dirkardfak.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_Ghestbandi_MouseClick);
            this.dg_Ghestbandi_dirkardfak.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_Ghestbandi_KeyDown);
            // 
            // bt_khorooj
            // 
            this.bt_khorooj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_khorooj.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_khorooj.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_khorooj.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_khorooj.Location = new System.Drawing.Point(671, 499);
            this.bt_khorooj.Name = "bt_khorooj";
            this.bt_khorooj.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_khorooj.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_khorooj.Size = new System.Drawing.Size(60, 60);
            this.bt_khorooj.TabIndex = 5;
            this.bt_khorooj.Tag = "ex";
            this.bt_khorooj.Text = "خروج";
            this.bt_khorooj.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_khorooj.Click += new System.EventHandler(this.bt_khorooj_Click);
            // 
            // bt_baygani
            // 
            this.bt_baygani.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_baygani.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_baygani.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_baygani.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_baygani.Location = new System.Drawing.Point(731, 499);
            this.bt_baygani.Name = "bt_baygani";
            this.bt_baygani.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_baygani.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_baygani.Size = new System.Drawing.Size(60, 60);
            this.bt_baygani.TabIndex = 4;
            this.bt_baygani.Tag = "sa";
            this.bt_baygani.Text = "ثبت F2";
            this.bt_baygani.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_baygani.Click += new System.EventHandler(this.bt_baygani_Click);
            // 
            // panel6
            // 
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel6.Controls.Add(this.label23);
            this.panel6.Controls.Add(this.tb_date);
            this.panel6.Controls.Add(this.label1);
            this.panel6.Controls.Add(this.tb_Shomarehsabt);
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(790, 30);
            this.panel6.TabIndex = 0;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(296, 12);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(84, 13);
            this.label23.TabIndex = 229;
            this.label23.Text = "تاریخ ثبت موقت :";
            // 
            // tb_date
            // 
            this.tb_date.BackColor = System.Drawing.Color.White;
            this.tb_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_date.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_date.Location = new System.Drawing.Point(129, 6);
            this.tb_date.MaxLength = 10;
            this.tb_date.Name = "tb_date";
            this.tb_date.Size = new System.Drawing.Size(164, 23);
            this.tb_date.TabIndex = 1;
            this.tb_date.Tag = "label23,se";
            this.tb_date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_date_KeyDown);
            this.tb_date.Leave += new System.EventHandler(this.tb_date_Leave);
            this.tb_date.Enter += new System.EventHandler(this.tb_date_Enter);
            // 
            // tb_idtotatghsat
            // 
            this.tb_idtotatghsat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_idtotatghsat.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_idtotatghsat.Location = new System.Drawing.Point(359, 517);
            this.tb_idtotatghsat.Name = "tb_idtotatghsat";
            this.tb_idtotatghsat.Size = new System.Drawing.Size(37, 22);
            this.tb_idtotatghsat.TabIndex = 2;
            this.tb_idtotatghsat.TabStop = false;
            this.tb_idtotatghsat.Visible = false;
            this.tb_idtotatghsat.Leave += new System.EventHandler(this.tb_idtotatghsat_Leave);
            this.tb_idtotatghsat.Enter += new System.EventHandler(this.tb_idtotatghsat_Enter);
            // 
            // grbx_totaghsat
            // 
            this.grbx_totaghsat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbx_totaghsat.BackColor = System.Drawing.Color.Transparent;
            this.grbx_totaghsat.Controls.Add(this.dg_forusheaghsati_fakf);
            this.grbx_totaghsat.Location = new System.Drawing.Point(2, 28);
            this.grbx_totaghsat.Name = "grbx_totaghsat";
            this.grbx_totaghsat.Size = new System.Drawing.Size(789, 158);
            this.grbx_totaghsat.TabIndex = 1;
            this.grbx_totaghsat.Text = "لیست فروش های اقساطی که قسط های پرداخت نشده دارند";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(-10, 183);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(801, 23);
            this.panel1.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.Maroon;
            this.label2.Location = new System.Drawing.Point(123, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(570, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "توجه:  اقساطی که قبلا پرداخت شده اند و مبلغ دیرکرد آنها , در محاسبات جاری هیچ تاثیری ندارند .";
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.tb_summainmab);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Location = new System.Drawing.Point(-2, 206);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(801, 26);
            this.panel3.TabIndex = 5;
            // 
            // tb_summainmab
            // 
            this.tb_summainmab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_summainmab.BackColor = System.Drawing.Color.White;
            this.tb_summainmab.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_summainmab.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_summainmab.ForeColor = System.Drawing.Color.Blue;
            this.tb_summainmab.Location = new System.Drawing.Point(463, 1);
            this.tb_summainmab.Name = "tb_summainmab";
            this.tb_summainmab.ReadOnly = true;
            this.tb_summainmab.Size = new System.Drawing.Size(173, 23);
            this.tb_summainmab.TabIndex = 218;
            this.tb_summainmab.TabStop = false;
            this.tb_summainmab.Tag = "label15,ou";
            this.tb_summainmab.Text = "0";
            this.tb_summainmab.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_summainmab.Value = ((long)(0));
            this.tb_summainmab.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.tb_summainmab.Leave += new System.EventHandler(this.tb_summainmab_Leave);
            this.tb_summainmab.Enter += new System.EventHandler(this.tb_summainmab_Enter);
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(642, 5);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(149, 13);
            this.label15.TabIndex = 219;
            this.label15.Text = "جمع مبلغ اصل پول باقی مانده :";
            // 
            // grbx_dirkard
            // 
            this.grbx_dirkard.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbx_dirkard.BackColor = System.Drawing.Color.Transparent;
            this.grbx_dirkard.Controls.Add(this.dg_Ghestbandi_dirkardfak);
            this.grbx_dirkard.Location = new System.Drawing.Point(-1, 29);
            this.grbx_dirkard.Name = "grbx_dirkard";
            this.grbx_dirkard.Size = new System.Drawing.Size(391, 177);
            this.grbx_dirkard.TabIndex = 1;
            this.grbx_dirkard.Text = "ویرایش مبلغ دیرکرد اقساط پرداخت نشده";
            // 
            // chbx_dirkard
            // 
            this.chbx_dirkard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_dirkard.BackColor = System.Drawing.Color.Transparent;
            this.chbx_dirkard.Checked = true;
            this.chbx_dirkard.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbx_dirkard.Location = new System.Drawing.Point(1, 8);
            this.chbx_dirkard.Name = "chbx_dirkard";
            this.chbx_dirkard.Size = new System.Drawing.Size(384, 18);
            this.chbx_dirkard.TabIndex = 0;
            this.chbx_dirkard.Text = "محاسبه دیرکرد اقساط تسویه نشده و اضافه کردن آن به بدهی شخص";
            this.chbx_dirkard.CheckedChanged += new System.EventHandler(this.chbx_dirkard_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.tb_sumdirkard);
            this.panel2.Controls.Add(this.grbx_dirkard);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.chbx_dirkard);
            this.panel2.Location = new System.Drawing.Point(400, 232);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(390, 234);
            this.panel2.TabIndex = 2;
            // 
            // tb_sumdirkard
            // 
            this.tb_sumdirkard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_sumdirkard.BackColor = System.Drawing.Color.White;
            this.tb_sumdirkard.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_sumdirkard.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_sumdirkard.ForeColor = System.Drawing.Color.Blue;
            this.tb_sumdirkard.Location = new System.Drawing.Point(1, 206);
            this.tb_sumdirkard.Name = "tb_sumdirkard";
            this.tb_sumdirkard.ReadOnly = true;
            this.tb_sumdirkard.Size = new System.Drawing.Size(147, 23);
            this.tb_sumdirkard.TabIndex = 220;
            this.tb_sumdirkard.TabStop = false;
            this.tb_sumdirkard.Tag = "label3,ou";
            this.tb_sumdirkard.Text = "0";
            this.tb_sumdirkard.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_sumdirkard.Value = ((long)(0));
            this.tb_sumdirkard.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.tb_sumdirkard.Leave += new System.EventHandler(this.tb_sumdirkard_Leave);
            this.tb_sumdirkard.Enter += new System.EventHandler(this.tb_sumdirkard_Enter);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(154, 212);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 13);
            this.label3.TabIndex = 221;
            this.label3.Text = "جمع مبلغ دیرکرد :";
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel4.Controls.Add(this.grbx_sood);
            this.panel4.Controls.Add(this.tb_sumsood);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.chbx_sood);
            this.panel4.Location = new System.Drawing.Point(0, 232);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(400, 234);
            this.panel4.TabIndex = 3;
            // 
            // grbx_sood
            // 
            this.grbx_sood.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbx_sood.BackColor = System.Drawing.Color.Transparent;
            this.grbx_sood.Controls.Add(this.dg_Ghestbandi_soodfak);
            this.grbx_sood.Location = new System.Drawing.Point(5, 29);
            this.grbx_sood.Name = "grbx_sood";
            this.grbx_sood.Size = new System.Drawing.Size(391, 177);
            this.grbx_sood.TabIndex = 1;
            this.grbx_sood.Text = "ویرایش مبلغ سود اقساط پرداخت نشده";
            // 
            // dg_Ghestbandi_soodfak
            // 
            this.dg_Ghestbandi_soodfak.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_Ghestbandi_soodfak_DesignTimeLayout.LayoutString = resources.GetString("dg_Ghestbandi_soodfak_DesignTimeLayout.LayoutString");
            this.dg_Ghestbandi_soodfak.DesignTimeLayout = dg_Ghestbandi_soodfak_DesignTimeLayout;
            this.dg_Ghestbandi_soodfak.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.dg_Ghestbandi_soodfak.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_Ghestbandi_soodfak.GroupByBoxVisible = false;
            this.dg_Ghestbandi_soodfak.Location = new System.Drawing.Point(3, 18);
            this.dg_Ghestbandi_soodfak.Name = "dg_Ghestbandi_soodfak";
            this.dg_Ghestbandi_soodfak.RecordNavigator = true;
            this.dg_Ghestbandi_soodfak.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_Ghestbandi_soodfak.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_Ghestbandi_soodfak.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_Ghestbandi_soodfak.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_Ghestbandi_soodfak.SelectedInactiveFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_Ghestbandi_soodfak.SelectedInactiveFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_Ghestbandi_soodfak.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_Ghestbandi_soodfak.Size = new System.Drawing.Size(385, 156);
            this.dg_Ghestbandi_soodfak.TabIndex = 0;
            this.dg_Ghestbandi_soodfak.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_Ghestbandi_soodfak.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_Ghestbandi_soodfak.CellEdited += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_Ghestbandi_soodfak_CellEdited);
            this.dg_Ghestbandi_soodfak.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_Ghestbandi_soodfak_MouseClick);
            this.dg_Ghestbandi_soodfak.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_Ghestbandi_soodfak_KeyDown);
            // 
            // tb_sumsood
            // 
            this.tb_sumsood.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_sumsood.BackColor = System.Drawing.Color.White;
            this.tb_sumsood.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_sumsood.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_sumsood.ForeColor = System.Drawing.Color.Blue;
            this.tb_sumsood.Location = new System.Drawing.Point(8, 206);
            this.tb_sumsood.Name = "tb_sumsood";
            this.tb_sumsood.ReadOnly = true;
            this.tb_sumsood.Size = new System.Drawing.Size(147, 23);
            this.tb_sumsood.TabIndex = 220;
            this.tb_sumsood.TabStop = false;
            this.tb_sumsood.Tag = "label4,ou";
            this.tb_sumsood.Text = "0";
            this.tb_sumsood.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_sumsood.Value = ((long)(0));
            this.tb_sumsood.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.tb_sumsood.Leave += new System.EventHandler(this.tb_sumsood_Leave);
            this.tb_sumsood.Enter += new System.EventHandler(this.tb_sumsood_Enter);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(161, 211);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 13);
            this.label4.TabIndex = 221;
            this.label4.Text = "جمع مبلغ سود:";
            // 
            // chbx_sood
            // 
            this.chbx_sood.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_sood.BackColor = System.Drawing.Color.Transparent;
            this.chbx_sood.Checked = true;
            this.chbx_sood.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbx_sood.Location = new System.Drawing.Point(8, -3);
            this.chbx_sood.Name = "chbx_sood";
            this.chbx_sood.Size = new System.Drawing.Size(384, 36);
            this.chbx_sood.TabIndex = 0;
            this.chbx_sood.Text = "محاسبه بخش از سود فروش اقساطی که سر رسید آن گذشته و قسط  آنها پرداخت نشده است و اضافه کردن آن به بدهی شخص ";
            this.chbx_sood.CheckedChanged += new System.EventHandler(this.chbx_sood_CheckedChanged);
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.Controls.Add(this.tb_sumkol_mand);
            this.panel5.Controls.Add(this.label5);
            this.panel5.Location = new System.Drawing.Point(0, 468);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(801, 26);
            this.panel5.TabIndex = 220;
            // 
            // tb_sumkol_mand
            // 
            this.tb_sumkol_mand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sumkol_mand.BackColor = System.Drawing.Color.White;
            this.tb_sumkol_mand.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_sumkol_mand.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_sumkol_mand.ForeColor = System.Drawing.Color.Blue;
            this.tb_sumkol_mand.Location = new System.Drawing.Point(567, 1);
            this.tb_sumkol_mand.Name = "tb_sumkol_mand";
            this.tb_sumkol_mand.ReadOnly = true;
            this.tb_sumkol_mand.Size = new System.Drawing.Size(173, 23);
            this.tb_sumkol_mand.TabIndex = 218;
            this.tb_sumkol_mand.TabStop = false;
            this.tb_sumkol_mand.Tag = "label5,ou";
            this.tb_sumkol_mand.Text = "0";
            this.tb_sumkol_mand.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_sumkol_mand.Value = ((long)(0));
            this.tb_sumkol_mand.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.tb_sumkol_mand.Leave += new System.EventHandler(this.tb_sumkol_mand_Leave);
            this.tb_sumkol_mand.Enter += new System.EventHandler(this.tb_sumkol_mand_Enter);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(742, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 219;
            this.label5.Text = "جمع کل:";
            // 
            // tb_dat_comp
            // 
            this.tb_dat_comp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_dat_comp.BackColor = System.Drawing.Color.White;
            this.tb_dat_comp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_dat_comp.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_dat_comp.Location = new System.Drawing.Point(402, 516);
            this.tb_dat_comp.Name = "tb_dat_comp";
            this.tb_dat_comp.Size = new System.Drawing.Size(34, 23);
            this.tb_dat_comp.TabIndex = 230;
            this.tb_dat_comp.TabStop = false;
            this.tb_dat_comp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_dat_comp.Visible = false;
            this.tb_dat_comp.Leave += new System.EventHandler(this.tb_dat_comp_Leave);
            this.tb_dat_comp.Enter += new System.EventHandler(this.tb_dat_comp_Enter);
            // 
            // tb_sharhtotaghsat
            // 
            this.tb_sharhtotaghsat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_sharhtotaghsat.BackColor = System.Drawing.Color.White;
            this.tb_sharhtotaghsat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sharhtotaghsat.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_sharhtotaghsat.Location = new System.Drawing.Point(439, 517);
            this.tb_sharhtotaghsat.Name = "tb_sharhtotaghsat";
            this.tb_sharhtotaghsat.Size = new System.Drawing.Size(34, 23);
            this.tb_sharhtotaghsat.TabIndex = 232;
            this.tb_sharhtotaghsat.TabStop = false;
            this.tb_sharhtotaghsat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_sharhtotaghsat.Visible = false;
            this.tb_sharhtotaghsat.Leave += new System.EventHandler(this.tb_sharhtotaghsat_Leave);
            this.tb_sharhtotaghsat.Enter += new System.EventHandler(this.tb_sharhtotaghsat_Enter);
            // 
            // tb_idcasttotaghsat
            // 
            this.tb_idcasttotaghsat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_idcasttotaghsat.BackColor = System.Drawing.Color.White;
            this.tb_idcasttotaghsat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_idcasttotaghsat.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_idcasttotaghsat.Location = new System.Drawing.Point(479, 517);
            this.tb_idcasttotaghsat.Name = "tb_idcasttotaghsat";
            this.tb_idcasttotaghsat.Size = new System.Drawing.Size(34, 23);
            this.tb_idcasttotaghsat.TabIndex = 233;
            this.tb_idcasttotaghsat.TabStop = false;
            this.tb_idcasttotaghsat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_idcasttotaghsat.Visible = false;
            this.tb_idcasttotaghsat.Leave += new System.EventHandler(this.tb_idcasttotaghsat_Leave);
            this.tb_idcasttotaghsat.Enter += new System.EventHandler(this.tb_idcasttotaghsat_Enter);
            // 
            // tb_namtotaghsat
            // 
            this.tb_namtotaghsat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_namtotaghsat.BackColor = System.Drawing.Color.White;
            this.tb_namtotaghsat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_namtotaghsat.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_namtotaghsat.Location = new System.Drawing.Point(518, 517);
            this.tb_namtotaghsat.Name = "tb_namtotaghsat";
            this.tb_namtotaghsat.Size = new System.Drawing.Size(34, 23);
            this.tb_namtotaghsat.TabIndex = 234;
            this.tb_namtotaghsat.TabStop = false;
            this.tb_namtotaghsat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_namtotaghsat.Visible = false;
            this.tb_namtotaghsat.Leave += new System.EventHandler(this.tb_namtotaghsat_Leave);
            this.tb_namtotaghsat.Enter += new System.EventHandler(this.tb_namtotaghsat_Enter);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(8, 499);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_help.TabIndex = 235;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // frmbaygani_fakkeforosh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.tb_namtotaghsat);
            this.Controls.Add(this.tb_idcasttotaghsat);
            this.Controls.Add(this.tb_sharhtotaghsat);
            this.Controls.Add(this.tb_dat_comp);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.tb_idtotatghsat);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.bt_khorooj);
            this.Controls.Add(this.grbx_totaghsat);
            this.Controls.Add(this.bt_baygani);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "frmbaygani_fakkeforosh";
            this.Text = "فک فروش اقساطی";
            this.Load += new System.EventHandler(this.ag_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ag_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.form4_FormClosing);
            this.Resize += new System.EventHandler(this.frmbaygani_fakkeforosh_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ag_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_forusheaghsati_fakf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Ghestbandi_dirkardfak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel6)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_totaghsat)).EndInit();
            this.grbx_totaghsat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_dirkard)).EndInit();
            this.grbx_dirkard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_sood)).EndInit();
            this.grbx_sood.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_Ghestbandi_soodfak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel5)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.GridEX.EditControls.EditBox tb_Shomarehsabt;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.GridEX dg_Ghestbandi_dirkardfak;
        private Janus.Windows.EditControls.UIButton bt_khorooj;
        private Janus.Windows.EditControls.UIButton bt_baygani;
        private Janus.Windows.GridEX.GridEX dg_forusheaghsati_fakf;
        private Janus.Windows.EditControls.UIGroupBox panel6;
        public Janus.Windows.EditControls.UIGroupBox grbx_totaghsat;
        private Janus.Windows.GridEX.EditControls.EditBox tb_idtotatghsat;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox tb_date;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIGroupBox panel3;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_summainmab;
        private System.Windows.Forms.Label label15;
        private Janus.Windows.EditControls.UICheckBox chbx_dirkard;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sumdirkard;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIGroupBox panel4;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sumsood;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.EditControls.UICheckBox chbx_sood;
        private Janus.Windows.GridEX.GridEX dg_Ghestbandi_soodfak;
        private Janus.Windows.EditControls.UIGroupBox panel5;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sumkol_mand;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.EditControls.UIGroupBox grbx_dirkard;
        private Janus.Windows.EditControls.UIGroupBox grbx_sood;
        private System.Windows.Forms.TextBox tb_dat_comp;
        private System.Windows.Forms.TextBox tb_sharhtotaghsat;
        private System.Windows.Forms.TextBox tb_idcasttotaghsat;
        private System.Windows.Forms.TextBox tb_namtotaghsat;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
