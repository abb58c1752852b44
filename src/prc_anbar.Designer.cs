namespace CYVELIN
{
    partial class prc_anbar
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
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout dg_barcod_group_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(prc_anbar));
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.GridEX.GridEXLayout dg_listprc_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tb_nam_prc = new System.Windows.Forms.TextBox();
            this.tb_tevahed_prc = new System.Windows.Forms.TextBox();
            this.tb_forosh1_prc = new System.Windows.Forms.TextBox();
            this.tb_forosh2_prc = new System.Windows.Forms.TextBox();
            this.tb_forosh3_prc = new System.Windows.Forms.TextBox();
            this.tb_minghimat_prc = new System.Windows.Forms.TextBox();
            this.tb_maxghimat_prc = new System.Windows.Forms.TextBox();
            this.tb_prictmp_prc = new System.Windows.Forms.TextBox();
            this.bt_sabt_prc = new Janus.Windows.EditControls.UIButton();
            this.bt_enseraf_prc = new Janus.Windows.EditControls.UIButton();
            this.bt_vahedejadid_prc = new Janus.Windows.EditControls.UIButton();
            this.label10 = new System.Windows.Forms.Label();
            this.cb_kalagroup_prc = new Janus.Windows.EditControls.UIComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tb_barcod_prc = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tb_weight_prc = new System.Windows.Forms.TextBox();
            this.tb_darsadevisitor_prc = new System.Windows.Forms.TextBox();
            this.ch_fj_prc = new System.Windows.Forms.CheckBox();
            this.cb_vahedjozee_prc = new Janus.Windows.EditControls.UIComboBox();
            this.cb_vahedekol_prc = new Janus.Windows.EditControls.UIComboBox();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.button3 = new Janus.Windows.EditControls.UIButton();
            this.button2 = new Janus.Windows.EditControls.UIButton();
            this.barcod_group = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.dg_barcod_group = new Janus.Windows.GridEX.GridEX();
            this.tb_maxnumb = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tb_adr_kala = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tb_minnumb = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.panel3 = new Janus.Windows.EditControls.UIGroupBox();
            this.cmb_kala_type = new Janus.Windows.EditControls.UIComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_obdato_change = new System.Windows.Forms.Button();
            this.rb2 = new System.Windows.Forms.RadioButton();
            this.rb1 = new System.Windows.Forms.RadioButton();
            this.tb_expdat_alarmday = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tb_forosh5_prc = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tb_forosh4_prc = new System.Windows.Forms.TextBox();
            this.tb_per_av = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tb_per_ma = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.dg_listprc = new Janus.Windows.GridEX.GridEX();
            this.cmb_edit_sabt = new Janus.Windows.EditControls.UIComboBox();
            this.tb_search = new System.Windows.Forms.TextBox();
            this.cchar = new System.Windows.Forms.TextBox();
            this.tb_search_cast = new System.Windows.Forms.TextBox();
            this.btn_del_prc = new Janus.Windows.EditControls.UIButton();
            this.tb_idprc = new System.Windows.Forms.TextBox();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.btn_newkalagroup = new Janus.Windows.EditControls.UIButton();
            this.barcod_timer = new System.Windows.Forms.Timer(this.components);
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_barcod_group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listprc)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(732, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام:";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            this.label1.Enter += new System.EventHandler(this.label1_Enter);
            this.label1.Leave += new System.EventHandler(this.label1_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(680, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "تعداد در واحد:";
            this.label2.Enter += new System.EventHandler(this.label2_Enter);
            this.label2.Leave += new System.EventHandler(this.label2_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(697, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "واحد كلي:";
            this.label3.Enter += new System.EventHandler(this.label3_Enter);
            this.label3.Leave += new System.EventHandler(this.label3_Leave);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(701, 111);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 14);
            this.label4.TabIndex = 3;
            this.label4.Text = "واحد جزء:";
            this.label4.Enter += new System.EventHandler(this.label4_Enter);
            this.label4.Leave += new System.EventHandler(this.label4_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(652, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 14);
            this.label5.TabIndex = 4;
            this.label5.Text = "قيمت فروش اول:";
            this.label5.Enter += new System.EventHandler(this.label5_Enter);
            this.label5.Leave += new System.EventHandler(this.label5_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(650, 42);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(94, 14);
            this.label6.TabIndex = 5;
            this.label6.Text = "قيمت فروش دوم:";
            this.label6.Enter += new System.EventHandler(this.label6_Enter);
            this.label6.Leave += new System.EventHandler(this.label6_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(644, 70);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 14);
            this.label7.TabIndex = 6;
            this.label7.Text = "قيمت فروش سوم:";
            this.label7.Enter += new System.EventHandler(this.label7_Enter);
            this.label7.Leave += new System.EventHandler(this.label7_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(421, 69);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 14);
            this.label8.TabIndex = 7;
            this.label8.Text = "حداقل قيمت:";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            this.label8.Enter += new System.EventHandler(this.label8_Enter);
            this.label8.Leave += new System.EventHandler(this.label8_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(421, 96);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(75, 14);
            this.label9.TabIndex = 8;
            this.label9.Text = "حداكثر قيمت:";
            this.label9.Click += new System.EventHandler(this.label9_Click);
            this.label9.Enter += new System.EventHandler(this.label9_Enter);
            this.label9.Leave += new System.EventHandler(this.label9_Leave);
            // 
            // tb_nam_prc
            // 
            this.tb_nam_prc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_nam_prc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_nam_prc.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tb_nam_prc.Location = new System.Drawing.Point(412, 17);
            this.tb_nam_prc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_nam_prc.Name = "tb_nam_prc";
            this.tb_nam_prc.Size = new System.Drawing.Size(251, 24);
            this.tb_nam_prc.TabIndex = 0;
            this.tb_nam_prc.Tag = "label1,in";
            this.tb_nam_prc.Enter += new System.EventHandler(this.tb_nam_prc_Enter);
            this.tb_nam_prc.Leave += new System.EventHandler(this.tb_nam_prc_Leave);
            // 
            // tb_tevahed_prc
            // 
            this.tb_tevahed_prc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tevahed_prc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_tevahed_prc.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tb_tevahed_prc.Location = new System.Drawing.Point(412, 45);
            this.tb_tevahed_prc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_tevahed_prc.Name = "tb_tevahed_prc";
            this.tb_tevahed_prc.Size = new System.Drawing.Size(251, 24);
            this.tb_tevahed_prc.TabIndex = 1;
            this.tb_tevahed_prc.Tag = "label2,in";
            this.tb_tevahed_prc.Text = "1";
            this.tb_tevahed_prc.Enter += new System.EventHandler(this.tb_tevahed_prc_Enter);
            this.tb_tevahed_prc.Leave += new System.EventHandler(this.tb_tevahed_prc_Leave);
            // 
            // tb_forosh1_prc
            // 
            this.tb_forosh1_prc.Location = new System.Drawing.Point(509, 8);
            this.tb_forosh1_prc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_forosh1_prc.Name = "tb_forosh1_prc";
            this.tb_forosh1_prc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_forosh1_prc.Size = new System.Drawing.Size(124, 22);
            this.tb_forosh1_prc.TabIndex = 0;
            this.tb_forosh1_prc.Text = "0";
            this.tb_forosh1_prc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_forosh1_prc.Enter += new System.EventHandler(this.tb_forosh1_prc_Enter);
            this.tb_forosh1_prc.Leave += new System.EventHandler(this.tb_forosh1_prc_Leave);
            // 
            // tb_forosh2_prc
            // 
            this.tb_forosh2_prc.Location = new System.Drawing.Point(509, 38);
            this.tb_forosh2_prc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_forosh2_prc.Name = "tb_forosh2_prc";
            this.tb_forosh2_prc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_forosh2_prc.Size = new System.Drawing.Size(124, 22);
            this.tb_forosh2_prc.TabIndex = 1;
            this.tb_forosh2_prc.Text = "0";
            this.tb_forosh2_prc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_forosh2_prc.Enter += new System.EventHandler(this.tb_forosh2_prc_Enter);
            this.tb_forosh2_prc.Leave += new System.EventHandler(this.tb_forosh2_prc_Leave);
            // 
            // tb_forosh3_prc
            // 
            this.tb_forosh3_prc.Location = new System.Drawing.Point(509, 66);
            this.tb_forosh3_prc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_forosh3_prc.Name = "tb_forosh3_prc";
            this.tb_forosh3_prc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_forosh3_prc.Size = new System.Drawing.Size(124, 22);
            this.tb_forosh3_prc.TabIndex = 2;
            this.tb_forosh3_prc.Text = "0";
            this.tb_forosh3_prc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_forosh3_prc.Enter += new System.EventHandler(this.tb_forosh3_prc_Enter);
            this.tb_forosh3_prc.Leave += new System.EventHandler(this.tb_forosh3_prc_Leave);
            // 
            // tb_minghimat_prc
            // 
            this.tb_minghimat_prc.Location = new System.Drawing.Point(261, 62);
            this.tb_minghimat_prc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_minghimat_prc.Name = "tb_minghimat_prc";
            this.tb_minghimat_prc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_minghimat_prc.Size = new System.Drawing.Size(124, 22);
            this.tb_minghimat_prc.TabIndex = 6;
            this.tb_minghimat_prc.Text = "0";
            this.tb_minghimat_prc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_minghimat_prc.TextChanged += new System.EventHandler(this.tb_minghimat_prc_TextChanged);
            this.tb_minghimat_prc.Enter += new System.EventHandler(this.tb_minghimat_prc_Enter);
            this.tb_minghimat_prc.Leave += new System.EventHandler(this.tb_minghimat_prc_Leave);
            // 
            // tb_maxghimat_prc
            // 
            this.tb_maxghimat_prc.Location = new System.Drawing.Point(261, 91);
            this.tb_maxghimat_prc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_maxghimat_prc.Name = "tb_maxghimat_prc";
            this.tb_maxghimat_prc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_maxghimat_prc.Size = new System.Drawing.Size(124, 22);
            this.tb_maxghimat_prc.TabIndex = 7;
            this.tb_maxghimat_prc.Text = "0";
            this.tb_maxghimat_prc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_maxghimat_prc.TextChanged += new System.EventHandler(this.tb_maxghimat_prc_TextChanged);
            this.tb_maxghimat_prc.Enter += new System.EventHandler(this.tb_maxghimat_prc_Enter);
            this.tb_maxghimat_prc.Leave += new System.EventHandler(this.tb_maxghimat_prc_Leave);
            // 
            // tb_prictmp_prc
            // 
            this.tb_prictmp_prc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_prictmp_prc.Location = new System.Drawing.Point(2, 530);
            this.tb_prictmp_prc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_prictmp_prc.Name = "tb_prictmp_prc";
            this.tb_prictmp_prc.Size = new System.Drawing.Size(23, 22);
            this.tb_prictmp_prc.TabIndex = 14;
            this.tb_prictmp_prc.Visible = false;
            this.tb_prictmp_prc.Enter += new System.EventHandler(this.tb_prictmp_prc_Enter);
            this.tb_prictmp_prc.Leave += new System.EventHandler(this.tb_prictmp_prc_Leave);
            // 
            // bt_sabt_prc
            // 
            this.bt_sabt_prc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt_prc.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt_prc.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_sabt_prc.Location = new System.Drawing.Point(726, 500);
            this.bt_sabt_prc.Name = "bt_sabt_prc";
            this.bt_sabt_prc.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt_prc.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt_prc.ShowFocusRectangle = false;
            this.bt_sabt_prc.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt_prc.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt_prc.TabIndex = 3;
            this.bt_sabt_prc.Tag = "sa";
            this.bt_sabt_prc.Text = "ثبت F2";
            this.bt_sabt_prc.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt_prc.Click += new System.EventHandler(this.bt_sabt_prc_Click);
            this.bt_sabt_prc.Enter += new System.EventHandler(this.bt_sabt_prc_Enter);
            this.bt_sabt_prc.Leave += new System.EventHandler(this.bt_sabt_prc_Leave);
            this.bt_sabt_prc.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_sabt_prc_PreviewKeyDown);
            // 
            // bt_enseraf_prc
            // 
            this.bt_enseraf_prc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enseraf_prc.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_enseraf_prc.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_enseraf_prc.Location = new System.Drawing.Point(368, 500);
            this.bt_enseraf_prc.Name = "bt_enseraf_prc";
            this.bt_enseraf_prc.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf_prc.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_enseraf_prc.ShowFocusRectangle = false;
            this.bt_enseraf_prc.Size = new System.Drawing.Size(60, 60);
            this.bt_enseraf_prc.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_enseraf_prc.TabIndex = 8;
            this.bt_enseraf_prc.Tag = "ex";
            this.bt_enseraf_prc.Text = "خروج";
            this.bt_enseraf_prc.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_enseraf_prc.Click += new System.EventHandler(this.bt_enseraf_prc_Click);
            this.bt_enseraf_prc.Enter += new System.EventHandler(this.bt_enseraf_prc_Enter);
            this.bt_enseraf_prc.Leave += new System.EventHandler(this.bt_enseraf_prc_Leave);
            this.bt_enseraf_prc.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_enseraf_prc_PreviewKeyDown);
            // 
            // bt_vahedejadid_prc
            // 
            this.bt_vahedejadid_prc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_vahedejadid_prc.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_vahedejadid_prc.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_vahedejadid_prc.Location = new System.Drawing.Point(642, 500);
            this.bt_vahedejadid_prc.Name = "bt_vahedejadid_prc";
            this.bt_vahedejadid_prc.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_vahedejadid_prc.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_vahedejadid_prc.ShowFocusRectangle = false;
            this.bt_vahedejadid_prc.Size = new System.Drawing.Size(84, 60);
            this.bt_vahedejadid_prc.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_vahedejadid_prc.TabIndex = 4;
            this.bt_vahedejadid_prc.Tag = "ne.un";
            this.bt_vahedejadid_prc.Text = "واحد جدید";
            this.bt_vahedejadid_prc.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_vahedejadid_prc.Click += new System.EventHandler(this.bt_vahedejadid_prc_Click);
            this.bt_vahedejadid_prc.Enter += new System.EventHandler(this.bt_vahedejadid_prc_Enter);
            this.bt_vahedejadid_prc.Leave += new System.EventHandler(this.bt_vahedejadid_prc_Leave);
            this.bt_vahedejadid_prc.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_vahedejadid_prc_PreviewKeyDown);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(703, 169);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(54, 14);
            this.label10.TabIndex = 18;
            this.label10.Text = "گروه كالا:";
            this.label10.Enter += new System.EventHandler(this.label10_Enter);
            this.label10.Leave += new System.EventHandler(this.label10_Leave);
            // 
            // cb_kalagroup_prc
            // 
            this.cb_kalagroup_prc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_kalagroup_prc.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_kalagroup_prc.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.cb_kalagroup_prc.Location = new System.Drawing.Point(413, 165);
            this.cb_kalagroup_prc.Name = "cb_kalagroup_prc";
            this.cb_kalagroup_prc.Size = new System.Drawing.Size(250, 22);
            this.cb_kalagroup_prc.TabIndex = 5;
            this.cb_kalagroup_prc.Tag = "label10,in";
            this.cb_kalagroup_prc.SelectedValueChanged += new System.EventHandler(this.cb_kalagroup_prc_SelectedValueChanged);
            this.cb_kalagroup_prc.Enter += new System.EventHandler(this.cb_kalagroup_prc_Enter);
            this.cb_kalagroup_prc.Leave += new System.EventHandler(this.cb_kalagroup_prc_Leave);
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(722, 140);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 14);
            this.label11.TabIndex = 20;
            this.label11.Text = "باركد:";
            this.label11.Enter += new System.EventHandler(this.label11_Enter);
            this.label11.Leave += new System.EventHandler(this.label11_Leave);
            // 
            // tb_barcod_prc
            // 
            this.tb_barcod_prc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_barcod_prc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_barcod_prc.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tb_barcod_prc.Location = new System.Drawing.Point(412, 135);
            this.tb_barcod_prc.Name = "tb_barcod_prc";
            this.tb_barcod_prc.Size = new System.Drawing.Size(251, 24);
            this.tb_barcod_prc.TabIndex = 4;
            this.tb_barcod_prc.Tag = "label11,in";
            this.tb_barcod_prc.TextChanged += new System.EventHandler(this.tb_barcod_prc_TextChanged);
            this.tb_barcod_prc.Enter += new System.EventHandler(this.tb_barcod_prc_Enter);
            this.tb_barcod_prc.Leave += new System.EventHandler(this.tb_barcod_prc_Leave);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(687, 231);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 14);
            this.label13.TabIndex = 24;
            this.label13.Text = "درصد ويزيتور:";
            this.label13.Enter += new System.EventHandler(this.label13_Enter);
            this.label13.Leave += new System.EventHandler(this.label13_Leave);
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(729, 200);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(28, 14);
            this.label14.TabIndex = 25;
            this.label14.Text = "وزن:";
            this.label14.Enter += new System.EventHandler(this.label14_Enter);
            this.label14.Leave += new System.EventHandler(this.label14_Leave);
            // 
            // tb_weight_prc
            // 
            this.tb_weight_prc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_weight_prc.Location = new System.Drawing.Point(413, 196);
            this.tb_weight_prc.Name = "tb_weight_prc";
            this.tb_weight_prc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_weight_prc.Size = new System.Drawing.Size(250, 22);
            this.tb_weight_prc.TabIndex = 6;
            this.tb_weight_prc.Tag = "label14,in";
            this.tb_weight_prc.Text = "0";
            this.tb_weight_prc.Enter += new System.EventHandler(this.tb_weight_prc_Enter);
            this.tb_weight_prc.Leave += new System.EventHandler(this.tb_weight_prc_Leave);
            // 
            // tb_darsadevisitor_prc
            // 
            this.tb_darsadevisitor_prc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_darsadevisitor_prc.Location = new System.Drawing.Point(413, 227);
            this.tb_darsadevisitor_prc.Name = "tb_darsadevisitor_prc";
            this.tb_darsadevisitor_prc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_darsadevisitor_prc.Size = new System.Drawing.Size(250, 22);
            this.tb_darsadevisitor_prc.TabIndex = 7;
            this.tb_darsadevisitor_prc.Tag = "label13,in";
            this.tb_darsadevisitor_prc.Text = "0";
            this.tb_darsadevisitor_prc.Enter += new System.EventHandler(this.tb_darsadevisitor_prc_Enter);
            this.tb_darsadevisitor_prc.Leave += new System.EventHandler(this.tb_darsadevisitor_prc_Leave_1);
            // 
            // ch_fj_prc
            // 
            this.ch_fj_prc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ch_fj_prc.AutoSize = true;
            this.ch_fj_prc.BackColor = System.Drawing.Color.Transparent;
            this.ch_fj_prc.Checked = true;
            this.ch_fj_prc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ch_fj_prc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ch_fj_prc.Location = new System.Drawing.Point(648, 290);
            this.ch_fj_prc.Name = "ch_fj_prc";
            this.ch_fj_prc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ch_fj_prc.Size = new System.Drawing.Size(109, 18);
            this.ch_fj_prc.TabIndex = 10;
            this.ch_fj_prc.Text = "امكان فروش جزء";
            this.ch_fj_prc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ch_fj_prc.UseVisualStyleBackColor = false;
            // 
            // cb_vahedjozee_prc
            // 
            this.cb_vahedjozee_prc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_vahedjozee_prc.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_vahedjozee_prc.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cb_vahedjozee_prc.Location = new System.Drawing.Point(412, 106);
            this.cb_vahedjozee_prc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cb_vahedjozee_prc.Name = "cb_vahedjozee_prc";
            this.cb_vahedjozee_prc.Size = new System.Drawing.Size(251, 24);
            this.cb_vahedjozee_prc.TabIndex = 3;
            this.cb_vahedjozee_prc.Tag = "label4,in";
            this.cb_vahedjozee_prc.Enter += new System.EventHandler(this.cb_vahedjozee_prc_Enter);
            this.cb_vahedjozee_prc.Leave += new System.EventHandler(this.cb_vahedjozee_prc_Leave);
            // 
            // cb_vahedekol_prc
            // 
            this.cb_vahedekol_prc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_vahedekol_prc.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_vahedekol_prc.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cb_vahedekol_prc.Location = new System.Drawing.Point(413, 74);
            this.cb_vahedekol_prc.Name = "cb_vahedekol_prc";
            this.cb_vahedekol_prc.Size = new System.Drawing.Size(250, 24);
            this.cb_vahedekol_prc.TabIndex = 2;
            this.cb_vahedekol_prc.Tag = "label3,in";
            this.cb_vahedekol_prc.Enter += new System.EventHandler(this.cb_vahedekol_prc_Enter);
            this.cb_vahedekol_prc.Leave += new System.EventHandler(this.cb_vahedekol_prc_Leave);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.button3);
            this.panel2.Controls.Add(this.button2);
            this.panel2.Controls.Add(this.barcod_group);
            this.panel2.Controls.Add(this.label23);
            this.panel2.Controls.Add(this.dg_barcod_group);
            this.panel2.Controls.Add(this.tb_maxnumb);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.tb_adr_kala);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.tb_minnumb);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.tb_nam_prc);
            this.panel2.Controls.Add(this.ch_fj_prc);
            this.panel2.Controls.Add(this.cb_vahedekol_prc);
            this.panel2.Controls.Add(this.tb_darsadevisitor_prc);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.tb_weight_prc);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.tb_tevahed_prc);
            this.panel2.Controls.Add(this.cb_vahedjozee_prc);
            this.panel2.Controls.Add(this.tb_barcod_prc);
            this.panel2.Controls.Add(this.cb_kalagroup_prc);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Location = new System.Drawing.Point(4, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(783, 342);
            this.panel2.TabIndex = 0;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // button3
            // 
            this.button3.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button3.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.button3.Location = new System.Drawing.Point(71, 272);
            this.button3.Name = "button3";
            this.button3.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button3.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button3.Size = new System.Drawing.Size(60, 60);
            this.button3.TabIndex = 31;
            this.button3.Tag = "de";
            this.button3.Text = "حذف";
            this.button3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.button2.Location = new System.Drawing.Point(11, 272);
            this.button2.Name = "button2";
            this.button2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button2.Size = new System.Drawing.Size(60, 60);
            this.button2.TabIndex = 32;
            this.button2.Tag = "br";
            this.button2.Text = "بارکد دستی";
            this.button2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // barcod_group
            // 
            this.barcod_group.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.barcod_group.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.barcod_group.Location = new System.Drawing.Point(217, 140);
            this.barcod_group.MaxLength = 220;
            this.barcod_group.Name = "barcod_group";
            this.barcod_group.Size = new System.Drawing.Size(143, 22);
            this.barcod_group.TabIndex = 33;
            this.barcod_group.Tag = "label23,in";
            this.barcod_group.Enter += new System.EventHandler(this.barcod_group_Enter);
            this.barcod_group.KeyDown += new System.Windows.Forms.KeyEventHandler(this.barcod_group_KeyDown);
            this.barcod_group.Leave += new System.EventHandler(this.barcod_group_Leave);
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label23.Location = new System.Drawing.Point(366, 140);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(35, 14);
            this.label23.TabIndex = 35;
            this.label23.Text = "باركد:";
            // 
            // dg_barcod_group
            // 
            this.dg_barcod_group.AllowColumnDrag = false;
            this.dg_barcod_group.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_barcod_group.AlternatingColors = true;
            this.dg_barcod_group.AlternatingRowFormatStyle.FontName = "tahoma";
            this.dg_barcod_group.AlternatingRowFormatStyle.FontSize = 12F;
            this.dg_barcod_group.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_barcod_group.ColumnAutoResize = true;
            dg_barcod_group_DesignTimeLayout.LayoutString = resources.GetString("dg_barcod_group_DesignTimeLayout.LayoutString");
            this.dg_barcod_group.DesignTimeLayout = dg_barcod_group_DesignTimeLayout;
            this.dg_barcod_group.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_barcod_group.FocusCellFormatStyle.BackColor = System.Drawing.SystemColors.Highlight;
            this.dg_barcod_group.FocusCellFormatStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.dg_barcod_group.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_barcod_group.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_barcod_group.GroupByBoxVisible = false;
            this.dg_barcod_group.Location = new System.Drawing.Point(12, 17);
            this.dg_barcod_group.Name = "dg_barcod_group";
            this.dg_barcod_group.RecordNavigator = true;
            this.dg_barcod_group.SelectedFormatStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.dg_barcod_group.Size = new System.Drawing.Size(190, 246);
            this.dg_barcod_group.TabIndex = 34;
            this.dg_barcod_group.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // tb_maxnumb
            // 
            this.tb_maxnumb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_maxnumb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_maxnumb.Location = new System.Drawing.Point(413, 259);
            this.tb_maxnumb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_maxnumb.Name = "tb_maxnumb";
            this.tb_maxnumb.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_maxnumb.Size = new System.Drawing.Size(70, 22);
            this.tb_maxnumb.TabIndex = 9;
            this.tb_maxnumb.Tag = "label21,in";
            this.tb_maxnumb.Text = "0";
            this.tb_maxnumb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_maxnumb.Enter += new System.EventHandler(this.tb_maxnumb_Enter);
            this.tb_maxnumb.Leave += new System.EventHandler(this.tb_maxnumb_Leave);
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(493, 262);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(88, 14);
            this.label21.TabIndex = 30;
            this.label21.Text = "حداکثر موجودی:";
            // 
            // tb_adr_kala
            // 
            this.tb_adr_kala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_adr_kala.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_adr_kala.Location = new System.Drawing.Point(413, 289);
            this.tb_adr_kala.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_adr_kala.Name = "tb_adr_kala";
            this.tb_adr_kala.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_adr_kala.Size = new System.Drawing.Size(151, 22);
            this.tb_adr_kala.TabIndex = 11;
            this.tb_adr_kala.Tag = "label19,in";
            this.tb_adr_kala.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_adr_kala.Enter += new System.EventHandler(this.tb_adr_kala_Enter);
            this.tb_adr_kala.Leave += new System.EventHandler(this.tb_adr_kala_Leave);
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(568, 292);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(70, 14);
            this.label19.TabIndex = 28;
            this.label19.Text = "مکان فیزیکی";
            // 
            // tb_minnumb
            // 
            this.tb_minnumb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_minnumb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_minnumb.Location = new System.Drawing.Point(609, 259);
            this.tb_minnumb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_minnumb.Name = "tb_minnumb";
            this.tb_minnumb.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_minnumb.Size = new System.Drawing.Size(54, 22);
            this.tb_minnumb.TabIndex = 8;
            this.tb_minnumb.Tag = "label16,in";
            this.tb_minnumb.Text = "0";
            this.tb_minnumb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_minnumb.Enter += new System.EventHandler(this.tb_minnumb_Enter);
            this.tb_minnumb.Leave += new System.EventHandler(this.tb_minnumb_Leave);
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(666, 263);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(91, 14);
            this.label16.TabIndex = 26;
            this.label16.Text = "حداقل موجودی :";
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.cmb_kala_type);
            this.panel3.Controls.Add(this.label22);
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Controls.Add(this.tb_expdat_alarmday);
            this.panel3.Controls.Add(this.label20);
            this.panel3.Controls.Add(this.tb_forosh5_prc);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.tb_forosh4_prc);
            this.panel3.Controls.Add(this.tb_per_av);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Controls.Add(this.tb_per_ma);
            this.panel3.Controls.Add(this.tb_forosh1_prc);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.tb_maxghimat_prc);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.tb_minghimat_prc);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.tb_forosh2_prc);
            this.panel3.Controls.Add(this.tb_forosh3_prc);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Enabled = false;
            this.panel3.Location = new System.Drawing.Point(192, 537);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(10, 21);
            this.panel3.TabIndex = 1;
            this.panel3.Visible = false;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            // 
            // cmb_kala_type
            // 
            this.cmb_kala_type.Enabled = false;
            this.cmb_kala_type.Font = new System.Drawing.Font("Tahoma", 10F);
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "مواد اولیه یا کالای معمولی";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "محصول";
            this.cmb_kala_type.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2});
            this.cmb_kala_type.Location = new System.Drawing.Point(3, 34);
            this.cmb_kala_type.Name = "cmb_kala_type";
            this.cmb_kala_type.Size = new System.Drawing.Size(169, 24);
            this.cmb_kala_type.TabIndex = 10;
            this.cmb_kala_type.Visible = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(189, 37);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(47, 14);
            this.label22.TabIndex = 31;
            this.label22.Text = "نوع کالا:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_obdato_change);
            this.groupBox1.Controls.Add(this.rb2);
            this.groupBox1.Controls.Add(this.rb1);
            this.groupBox1.Location = new System.Drawing.Point(7, 57);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(242, 69);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            // 
            // btn_obdato_change
            // 
            this.btn_obdato_change.Location = new System.Drawing.Point(6, 38);
            this.btn_obdato_change.Name = "btn_obdato_change";
            this.btn_obdato_change.Size = new System.Drawing.Size(75, 23);
            this.btn_obdato_change.TabIndex = 2;
            this.btn_obdato_change.Text = "تغییر معین";
            this.btn_obdato_change.UseVisualStyleBackColor = true;
            this.btn_obdato_change.Click += new System.EventHandler(this.btn_obdato_change_Click);
            // 
            // rb2
            // 
            this.rb2.AutoSize = true;
            this.rb2.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.rb2.Checked = true;
            this.rb2.Location = new System.Drawing.Point(94, 41);
            this.rb2.Name = "rb2";
            this.rb2.Size = new System.Drawing.Size(141, 18);
            this.rb2.TabIndex = 1;
            this.rb2.TabStop = true;
            this.rb2.Text = "تخصیص سر فصل خاص";
            this.rb2.UseVisualStyleBackColor = true;
            this.rb2.Visible = false;
            this.rb2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // rb1
            // 
            this.rb1.AutoSize = true;
            this.rb1.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.rb1.Location = new System.Drawing.Point(68, 14);
            this.rb1.Name = "rb1";
            this.rb1.Size = new System.Drawing.Size(166, 18);
            this.rb1.TabIndex = 0;
            this.rb1.Text = "استفاده از سر فصل عمومی";
            this.rb1.UseVisualStyleBackColor = true;
            this.rb1.Visible = false;
            // 
            // tb_expdat_alarmday
            // 
            this.tb_expdat_alarmday.Location = new System.Drawing.Point(261, 34);
            this.tb_expdat_alarmday.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_expdat_alarmday.Name = "tb_expdat_alarmday";
            this.tb_expdat_alarmday.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_expdat_alarmday.Size = new System.Drawing.Size(124, 22);
            this.tb_expdat_alarmday.TabIndex = 5;
            this.tb_expdat_alarmday.Text = "0";
            this.tb_expdat_alarmday.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_expdat_alarmday.Enter += new System.EventHandler(this.tb_euprice_Enter);
            this.tb_expdat_alarmday.Leave += new System.EventHandler(this.tb_euprice_Leave);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(401, 38);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(95, 14);
            this.label20.TabIndex = 34;
            this.label20.Text = "فاصله تاریخ انقضا:";
            // 
            // tb_forosh5_prc
            // 
            this.tb_forosh5_prc.Location = new System.Drawing.Point(261, 7);
            this.tb_forosh5_prc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_forosh5_prc.Name = "tb_forosh5_prc";
            this.tb_forosh5_prc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_forosh5_prc.Size = new System.Drawing.Size(124, 22);
            this.tb_forosh5_prc.TabIndex = 4;
            this.tb_forosh5_prc.Text = "0";
            this.tb_forosh5_prc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_forosh5_prc.Enter += new System.EventHandler(this.tb_forosh5_prc_Enter);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(393, 11);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(103, 14);
            this.label18.TabIndex = 32;
            this.label18.Text = "قیمت فروش پنجم :";
            // 
            // tb_forosh4_prc
            // 
            this.tb_forosh4_prc.Location = new System.Drawing.Point(509, 98);
            this.tb_forosh4_prc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_forosh4_prc.Name = "tb_forosh4_prc";
            this.tb_forosh4_prc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_forosh4_prc.Size = new System.Drawing.Size(124, 22);
            this.tb_forosh4_prc.TabIndex = 3;
            this.tb_forosh4_prc.Text = "0";
            this.tb_forosh4_prc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_forosh4_prc.Enter += new System.EventHandler(this.tb_forosh4_prc_Enter);
            // 
            // tb_per_av
            // 
            this.tb_per_av.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_per_av.Location = new System.Drawing.Point(-6, -3);
            this.tb_per_av.Name = "tb_per_av";
            this.tb_per_av.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_per_av.Size = new System.Drawing.Size(47, 22);
            this.tb_per_av.TabIndex = 9;
            this.tb_per_av.Text = "3";
            this.tb_per_av.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_per_av.TextChanged += new System.EventHandler(this.tb_per_av_TextChanged);
            this.tb_per_av.Enter += new System.EventHandler(this.tb_per_av_Enter);
            this.tb_per_av.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_per_av_KeyDown);
            this.tb_per_av.Leave += new System.EventHandler(this.tb_per_av_Leave);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(637, 99);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(110, 14);
            this.label17.TabIndex = 30;
            this.label17.Text = "قیمت فروش چهارم :";
            // 
            // tb_per_ma
            // 
            this.tb_per_ma.Location = new System.Drawing.Point(125, 8);
            this.tb_per_ma.Name = "tb_per_ma";
            this.tb_per_ma.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_per_ma.Size = new System.Drawing.Size(47, 22);
            this.tb_per_ma.TabIndex = 8;
            this.tb_per_ma.Text = "6";
            this.tb_per_ma.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_per_ma.Leave += new System.EventHandler(this.tb_per_ma_Leave);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(46, 9);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(74, 14);
            this.label15.TabIndex = 28;
            this.label15.Text = "درصد عوارض:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(185, 9);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(72, 14);
            this.label12.TabIndex = 26;
            this.label12.Text = "درصد مالیات:";
            // 
            // dg_listprc
            // 
            this.dg_listprc.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_listprc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_listprc.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dg_listprc.BlendColor = System.Drawing.SystemColors.ScrollBar;
            this.dg_listprc.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            dg_listprc_DesignTimeLayout.LayoutString = resources.GetString("dg_listprc_DesignTimeLayout.LayoutString");
            this.dg_listprc.DesignTimeLayout = dg_listprc_DesignTimeLayout;
            this.dg_listprc.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_listprc.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listprc.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listprc.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listprc.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_listprc.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_listprc.GridLineColor = System.Drawing.Color.WhiteSmoke;
            this.dg_listprc.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_listprc.GroupByBoxVisible = false;
            this.dg_listprc.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_listprc.Location = new System.Drawing.Point(4, 352);
            this.dg_listprc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dg_listprc.Name = "dg_listprc";
            this.dg_listprc.PreviewRowFormatStyle.ForeColor = System.Drawing.Color.MidnightBlue;
            this.dg_listprc.RecordNavigator = true;
            this.dg_listprc.RowHeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_listprc.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listprc.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listprc.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listprc.Size = new System.Drawing.Size(783, 143);
            this.dg_listprc.TabIndex = 2;
            this.dg_listprc.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_listprc.TreeLineColor = System.Drawing.SystemColors.ControlLight;
            this.dg_listprc.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listprc.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_list_FormattingRow);
            this.dg_listprc.DoubleClick += new System.EventHandler(this.dg_list_DoubleClick);
            this.dg_listprc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_KeyDown);
            this.dg_listprc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_list_KeyPress);
            this.dg_listprc.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_listprc_MouseClick);
            // 
            // cmb_edit_sabt
            // 
            this.cmb_edit_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "ذخيره";
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "ثبت";
            this.cmb_edit_sabt.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem3,
            uiComboBoxItem4});
            this.cmb_edit_sabt.Location = new System.Drawing.Point(28, 531);
            this.cmb_edit_sabt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmb_edit_sabt.Name = "cmb_edit_sabt";
            this.cmb_edit_sabt.Size = new System.Drawing.Size(58, 22);
            this.cmb_edit_sabt.TabIndex = 29;
            this.cmb_edit_sabt.Visible = false;
            this.cmb_edit_sabt.Enter += new System.EventHandler(this.cmb_edit_sabt_Enter);
            this.cmb_edit_sabt.Leave += new System.EventHandler(this.cmb_edit_sabt_Leave);
            // 
            // tb_search
            // 
            this.tb_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search.Location = new System.Drawing.Point(138, 533);
            this.tb_search.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tb_search.Name = "tb_search";
            this.tb_search.Size = new System.Drawing.Size(22, 22);
            this.tb_search.TabIndex = 30;
            this.tb_search.TabStop = false;
            this.tb_search.Text = "%%";
            this.tb_search.Visible = false;
            this.tb_search.Enter += new System.EventHandler(this.tb_search_Enter);
            this.tb_search.Leave += new System.EventHandler(this.tb_search_Leave);
            // 
            // cchar
            // 
            this.cchar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cchar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cchar.Location = new System.Drawing.Point(113, 533);
            this.cchar.Name = "cchar";
            this.cchar.Size = new System.Drawing.Size(19, 22);
            this.cchar.TabIndex = 32;
            this.cchar.Visible = false;
            this.cchar.Enter += new System.EventHandler(this.cchar_Enter);
            this.cchar.Leave += new System.EventHandler(this.cchar_Leave);
            // 
            // tb_search_cast
            // 
            this.tb_search_cast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_search_cast.BackColor = System.Drawing.SystemColors.Window;
            this.tb_search_cast.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search_cast.Location = new System.Drawing.Point(92, 532);
            this.tb_search_cast.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_search_cast.Name = "tb_search_cast";
            this.tb_search_cast.Size = new System.Drawing.Size(15, 22);
            this.tb_search_cast.TabIndex = 31;
            this.tb_search_cast.TabStop = false;
            this.tb_search_cast.Visible = false;
            this.tb_search_cast.Enter += new System.EventHandler(this.tb_search_cast_Enter);
            this.tb_search_cast.Leave += new System.EventHandler(this.tb_search_cast_Leave);
            // 
            // btn_del_prc
            // 
            this.btn_del_prc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_del_prc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_del_prc.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_del_prc.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_del_prc.Location = new System.Drawing.Point(488, 500);
            this.btn_del_prc.Name = "btn_del_prc";
            this.btn_del_prc.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_del_prc.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_del_prc.ShowFocusRectangle = false;
            this.btn_del_prc.Size = new System.Drawing.Size(60, 60);
            this.btn_del_prc.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_del_prc.TabIndex = 6;
            this.btn_del_prc.Tag = "de";
            this.btn_del_prc.Text = "حذف کالا";
            this.btn_del_prc.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_del_prc.Click += new System.EventHandler(this.btn_del_prc_Click);
            // 
            // tb_idprc
            // 
            this.tb_idprc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_idprc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_idprc.Location = new System.Drawing.Point(166, 534);
            this.tb_idprc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tb_idprc.Name = "tb_idprc";
            this.tb_idprc.Size = new System.Drawing.Size(22, 22);
            this.tb_idprc.TabIndex = 36;
            this.tb_idprc.Visible = false;
            this.tb_idprc.Enter += new System.EventHandler(this.tb_idprc_Enter);
            this.tb_idprc.Leave += new System.EventHandler(this.tb_idprc_Leave);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_send.Location = new System.Drawing.Point(428, 500);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 7;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // btn_newkalagroup
            // 
            this.btn_newkalagroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_newkalagroup.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_newkalagroup.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_newkalagroup.Location = new System.Drawing.Point(548, 500);
            this.btn_newkalagroup.Name = "btn_newkalagroup";
            this.btn_newkalagroup.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_newkalagroup.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_newkalagroup.ShowFocusRectangle = false;
            this.btn_newkalagroup.Size = new System.Drawing.Size(94, 60);
            this.btn_newkalagroup.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_newkalagroup.TabIndex = 5;
            this.btn_newkalagroup.Tag = "ne.sg";
            this.btn_newkalagroup.Text = "گروه کالای جدید";
            this.btn_newkalagroup.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_newkalagroup.Click += new System.EventHandler(this.btn_newkalagroup_Click);
            // 
            // barcod_timer
            // 
            this.barcod_timer.Tick += new System.EventHandler(this.barcod_timer_Tick);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(4, 500);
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
            // prc_anbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_newkalagroup);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.tb_idprc);
            this.Controls.Add(this.btn_del_prc);
            this.Controls.Add(this.dg_listprc);
            this.Controls.Add(this.tb_search);
            this.Controls.Add(this.cchar);
            this.Controls.Add(this.tb_search_cast);
            this.Controls.Add(this.cmb_edit_sabt);
            this.Controls.Add(this.bt_sabt_prc);
            this.Controls.Add(this.bt_enseraf_prc);
            this.Controls.Add(this.tb_prictmp_prc);
            this.Controls.Add(this.bt_vahedejadid_prc);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "prc_anbar";
            this.Text = "كالاي جديد";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.prc_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.prc_FormClosed);
            this.Load += new System.EventHandler(this.prc_Load);
            this.Shown += new System.EventHandler(this.prc_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.prc_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.prc_KeyUp);
            this.Leave += new System.EventHandler(this.prc_Leave);
            this.Resize += new System.EventHandler(this.prc_anbar_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_barcod_group)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listprc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tb_nam_prc;
        private System.Windows.Forms.TextBox tb_tevahed_prc;
        private System.Windows.Forms.TextBox tb_forosh1_prc;
        private System.Windows.Forms.TextBox tb_forosh2_prc;
        private System.Windows.Forms.TextBox tb_forosh3_prc;
        private System.Windows.Forms.TextBox tb_minghimat_prc;
        private System.Windows.Forms.TextBox tb_maxghimat_prc;
        private System.Windows.Forms.TextBox tb_prictmp_prc;
        private Janus.Windows.EditControls.UIButton bt_sabt_prc;
        private Janus.Windows.EditControls.UIButton bt_enseraf_prc;
        private Janus.Windows.EditControls.UIButton bt_vahedejadid_prc;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.EditControls.UIComboBox cb_kalagroup_prc;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tb_barcod_prc;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tb_weight_prc;
        private System.Windows.Forms.TextBox tb_darsadevisitor_prc;
        private System.Windows.Forms.CheckBox ch_fj_prc;
        private Janus.Windows.EditControls.UIComboBox cb_vahedjozee_prc;
        private Janus.Windows.EditControls.UIComboBox cb_vahedekol_prc;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private Janus.Windows.EditControls.UIGroupBox panel3;
        public Janus.Windows.GridEX.GridEX dg_listprc;
        private Janus.Windows.EditControls.UIComboBox cmb_edit_sabt;
        private System.Windows.Forms.TextBox tb_search;
        private System.Windows.Forms.TextBox cchar;
        private System.Windows.Forms.TextBox tb_search_cast;
        private Janus.Windows.EditControls.UIButton btn_del_prc;
        private System.Windows.Forms.TextBox tb_per_av;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox tb_per_ma;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tb_minnumb;
        private System.Windows.Forms.TextBox tb_forosh5_prc;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox tb_forosh4_prc;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox tb_idprc;
        private Janus.Windows.EditControls.UIButton btn_send;
        private System.Windows.Forms.TextBox tb_adr_kala;
        private System.Windows.Forms.Label label19;
        private Janus.Windows.EditControls.UIButton btn_newkalagroup;
        private System.Windows.Forms.TextBox tb_expdat_alarmday;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Timer barcod_timer;
        private System.Windows.Forms.TextBox tb_maxnumb;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rb2;
        private System.Windows.Forms.RadioButton rb1;
        private System.Windows.Forms.Button btn_obdato_change;
        private Janus.Windows.EditControls.UIComboBox cmb_kala_type;
        private System.Windows.Forms.Label label22;
        private Janus.Windows.EditControls.UIButton button3;
        private Janus.Windows.EditControls.UIButton button2;
        private System.Windows.Forms.TextBox barcod_group;
        private System.Windows.Forms.Label label23;
        private Janus.Windows.GridEX.GridEX dg_barcod_group;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
