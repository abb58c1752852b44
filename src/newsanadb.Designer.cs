namespace CYVELIN
{
    partial class newsanadb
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
            Janus.Windows.GridEX.GridEXLayout dg_sarfasl_newsanad_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(newsanadb));
            Janus.Windows.GridEX.GridEXLayout dg_listsand_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.g1 = new Janus.Windows.EditControls.UIGroupBox();
            this.ntb_ref = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.op2 = new System.Windows.Forms.RadioButton();
            this.op1 = new System.Windows.Forms.RadioButton();
            this.tb_sharhsanad = new System.Windows.Forms.TextBox();
            this.tb_dat1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_behorouf = new Janus.Windows.GridEX.EditControls.EditBox();
            this.chbx_del_sharh = new Janus.Windows.EditControls.UICheckBox();
            this.tb_monprice = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.mcb_visitor = new Janus.Windows.EditControls.UIComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.cmb_l6 = new Janus.Windows.EditControls.UIComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmb_l5 = new Janus.Windows.EditControls.UIComboBox();
            this.dg_sarfasl_newsanad = new Janus.Windows.GridEX.GridEX();
            this.ntb_bed = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.tb_dat2 = new System.Windows.Forms.TextBox();
            this.tb_shhesab = new System.Windows.Forms.TextBox();
            this.tb_serialchk = new System.Windows.Forms.TextBox();
            this.tb_bank = new System.Windows.Forms.TextBox();
            this.ntb_bas = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.tb_sharh = new System.Windows.Forms.TextBox();
            this.cb_bank = new Janus.Windows.EditControls.UIComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cb_amaliat = new Janus.Windows.EditControls.UIComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.op4 = new System.Windows.Forms.RadioButton();
            this.op3 = new System.Windows.Forms.RadioButton();
            this.dg_listsand = new Janus.Windows.GridEX.GridEX();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.bt_tmpexit = new Janus.Windows.EditControls.UIButton();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_delete = new Janus.Windows.EditControls.UIButton();
            this.ntb_bes2 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.tb_tsh = new System.Windows.Forms.TextBox();
            this.ntb_mand = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.ntb_bed2 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.cchar = new System.Windows.Forms.TextBox();
            this.tb_search = new System.Windows.Forms.TextBox();
            this.tb_shsanad = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sarfasl_newsanad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listsand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // g1
            // 
            this.g1.Controls.Add(this.ntb_ref);
            this.g1.Controls.Add(this.label4);
            this.g1.Controls.Add(this.op2);
            this.g1.Controls.Add(this.op1);
            this.g1.Controls.Add(this.tb_sharhsanad);
            this.g1.Controls.Add(this.tb_dat1);
            this.g1.Controls.Add(this.label2);
            this.g1.Controls.Add(this.label1);
            this.g1.Dock = System.Windows.Forms.DockStyle.Top;
            this.g1.Location = new System.Drawing.Point(0, 0);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(790, 48);
            this.g1.TabIndex = 0;
            // 
            // ntb_ref
            // 
            this.ntb_ref.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_ref.ForeColor = System.Drawing.Color.Black;
            this.ntb_ref.Location = new System.Drawing.Point(12, 18);
            this.ntb_ref.Name = "ntb_ref";
            this.ntb_ref.Size = new System.Drawing.Size(83, 22);
            this.ntb_ref.TabIndex = 2;
            this.ntb_ref.Tag = "label4,ou";
            this.ntb_ref.Text = "0";
            this.ntb_ref.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_ref.Value = ((long)(0));
            this.ntb_ref.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_ref.Leave += new System.EventHandler(this.ntb_ref_Leave);
            this.ntb_ref.Enter += new System.EventHandler(this.ntb_ref_Enter);
            this.ntb_ref.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_ref_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(93, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 14);
            this.label4.TabIndex = 250;
            this.label4.Text = "رفرنس:";
            // 
            // op2
            // 
            this.op2.AutoSize = true;
            this.op2.Location = new System.Drawing.Point(586, 35);
            this.op2.Name = "op2";
            this.op2.Size = new System.Drawing.Size(14, 13);
            this.op2.TabIndex = 5;
            this.op2.UseVisualStyleBackColor = true;
            this.op2.Visible = false;
            // 
            // op1
            // 
            this.op1.AutoSize = true;
            this.op1.Location = new System.Drawing.Point(586, 3);
            this.op1.Name = "op1";
            this.op1.Size = new System.Drawing.Size(14, 13);
            this.op1.TabIndex = 4;
            this.op1.UseVisualStyleBackColor = true;
            this.op1.Visible = false;
            // 
            // tb_sharhsanad
            // 
            this.tb_sharhsanad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sharhsanad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sharhsanad.Location = new System.Drawing.Point(140, 16);
            this.tb_sharhsanad.MaxLength = 250;
            this.tb_sharhsanad.Name = "tb_sharhsanad";
            this.tb_sharhsanad.Size = new System.Drawing.Size(435, 22);
            this.tb_sharhsanad.TabIndex = 1;
            this.tb_sharhsanad.Tag = "label2,in";
            this.tb_sharhsanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sharhsanad_KeyDown);
            this.tb_sharhsanad.Leave += new System.EventHandler(this.tb_sharhsanad_Leave);
            this.tb_sharhsanad.Enter += new System.EventHandler(this.tb_sharhsanad_Enter);
            // 
            // tb_dat1
            // 
            this.tb_dat1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_dat1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_dat1.Location = new System.Drawing.Point(634, 16);
            this.tb_dat1.Name = "tb_dat1";
            this.tb_dat1.Size = new System.Drawing.Size(114, 22);
            this.tb_dat1.TabIndex = 0;
            this.tb_dat1.Tag = "label1,in";
            this.tb_dat1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_dat1_KeyDown);
            this.tb_dat1.Leave += new System.EventHandler(this.tb_dat1_Leave);
            this.tb_dat1.Enter += new System.EventHandler(this.tb_dat1_Enter);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(574, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "شرح ثبت:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(751, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "تاريخ:";
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.Controls.Add(this.tb_behorouf);
            this.uiGroupBox1.Controls.Add(this.chbx_del_sharh);
            this.uiGroupBox1.Controls.Add(this.tb_monprice);
            this.uiGroupBox1.Controls.Add(this.label30);
            this.uiGroupBox1.Controls.Add(this.mcb_visitor);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.label21);
            this.uiGroupBox1.Controls.Add(this.cmb_l6);
            this.uiGroupBox1.Controls.Add(this.label20);
            this.uiGroupBox1.Controls.Add(this.cmb_l5);
            this.uiGroupBox1.Controls.Add(this.dg_sarfasl_newsanad);
            this.uiGroupBox1.Controls.Add(this.ntb_bed);
            this.uiGroupBox1.Controls.Add(this.uiButton1);
            this.uiGroupBox1.Controls.Add(this.tb_dat2);
            this.uiGroupBox1.Controls.Add(this.tb_shhesab);
            this.uiGroupBox1.Controls.Add(this.tb_serialchk);
            this.uiGroupBox1.Controls.Add(this.tb_bank);
            this.uiGroupBox1.Controls.Add(this.ntb_bas);
            this.uiGroupBox1.Controls.Add(this.tb_sharh);
            this.uiGroupBox1.Controls.Add(this.cb_bank);
            this.uiGroupBox1.Controls.Add(this.label14);
            this.uiGroupBox1.Controls.Add(this.label13);
            this.uiGroupBox1.Controls.Add(this.label12);
            this.uiGroupBox1.Controls.Add(this.label11);
            this.uiGroupBox1.Controls.Add(this.label10);
            this.uiGroupBox1.Controls.Add(this.label8);
            this.uiGroupBox1.Controls.Add(this.label7);
            this.uiGroupBox1.Controls.Add(this.label9);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 48);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(790, 260);
            this.uiGroupBox1.TabIndex = 1;
            // 
            // tb_behorouf
            // 
            this.tb_behorouf.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_behorouf.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_behorouf.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tb_behorouf.Location = new System.Drawing.Point(12, 163);
            this.tb_behorouf.Multiline = true;
            this.tb_behorouf.Name = "tb_behorouf";
            this.tb_behorouf.ReadOnly = true;
            this.tb_behorouf.Size = new System.Drawing.Size(335, 25);
            this.tb_behorouf.TabIndex = 51;
            this.tb_behorouf.TabStop = false;
            this.tb_behorouf.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_behorouf.Leave += new System.EventHandler(this.tb_behorouf_Leave);
            this.tb_behorouf.Enter += new System.EventHandler(this.tb_behorouf_Enter);
            // 
            // chbx_del_sharh
            // 
            this.chbx_del_sharh.BackColor = System.Drawing.Color.Transparent;
            this.chbx_del_sharh.Location = new System.Drawing.Point(19, 144);
            this.chbx_del_sharh.Name = "chbx_del_sharh";
            this.chbx_del_sharh.Size = new System.Drawing.Size(276, 19);
            this.chbx_del_sharh.TabIndex = 5;
            this.chbx_del_sharh.Text = "حذف شرح پس از فشردن کلید اضافه";
            this.chbx_del_sharh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chbx_del_sharh_KeyDown);
            // 
            // tb_monprice
            // 
            this.tb_monprice.BackColor = System.Drawing.Color.White;
            this.tb_monprice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_monprice.Enabled = false;
            this.tb_monprice.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_monprice.Location = new System.Drawing.Point(12, 91);
            this.tb_monprice.Name = "tb_monprice";
            this.tb_monprice.Size = new System.Drawing.Size(207, 21);
            this.tb_monprice.TabIndex = 4;
            this.tb_monprice.Tag = "label30,in";
            this.tb_monprice.Text = "0";
            this.tb_monprice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_monprice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_monprice_KeyDown);
            this.tb_monprice.Leave += new System.EventHandler(this.tb_monprice_Leave);
            this.tb_monprice.Enter += new System.EventHandler(this.tb_monprice_Enter);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(295, 95);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(54, 13);
            this.label30.TabIndex = 248;
            this.label30.Text = "قیمت ارز :";
            // 
            // mcb_visitor
            // 
            this.mcb_visitor.BackColor = System.Drawing.Color.White;
            this.mcb_visitor.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.mcb_visitor.Enabled = false;
            this.mcb_visitor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mcb_visitor.Location = new System.Drawing.Point(12, 15);
            this.mcb_visitor.Name = "mcb_visitor";
            this.mcb_visitor.Size = new System.Drawing.Size(207, 21);
            this.mcb_visitor.TabIndex = 1;
            this.mcb_visitor.Tag = "label3,in";
            this.mcb_visitor.Leave += new System.EventHandler(this.mcb_visitor_Leave);
            this.mcb_visitor.Enter += new System.EventHandler(this.mcb_visitor_Enter);
            this.mcb_visitor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_visitor_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(232, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(117, 13);
            this.label3.TabIndex = 241;
            this.label3.Text = "نام ویزیتور-سطح چهارم:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(283, 43);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(66, 14);
            this.label21.TabIndex = 239;
            this.label21.Text = "سطح پنجم:";
            // 
            // cmb_l6
            // 
            this.cmb_l6.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_l6.Enabled = false;
            this.cmb_l6.Location = new System.Drawing.Point(12, 65);
            this.cmb_l6.Name = "cmb_l6";
            this.cmb_l6.Size = new System.Drawing.Size(206, 22);
            this.cmb_l6.TabIndex = 3;
            this.cmb_l6.Tag = "label20,in";
            this.cmb_l6.Leave += new System.EventHandler(this.cmb_l6_Leave);
            this.cmb_l6.Enter += new System.EventHandler(this.cmb_l6_Enter);
            this.cmb_l6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_l6_KeyDown);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(273, 69);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(76, 14);
            this.label20.TabIndex = 238;
            this.label20.Text = "سطح ششم:";
            // 
            // cmb_l5
            // 
            this.cmb_l5.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_l5.Enabled = false;
            this.cmb_l5.Location = new System.Drawing.Point(12, 39);
            this.cmb_l5.Name = "cmb_l5";
            this.cmb_l5.Size = new System.Drawing.Size(207, 22);
            this.cmb_l5.TabIndex = 2;
            this.cmb_l5.Tag = "label21,in";
            this.cmb_l5.Leave += new System.EventHandler(this.cmb_l5_Leave);
            this.cmb_l5.Enter += new System.EventHandler(this.cmb_l5_Enter);
            this.cmb_l5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_l5_KeyDown);
            // 
            // dg_sarfasl_newsanad
            // 
            this.dg_sarfasl_newsanad.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_sarfasl_newsanad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_sarfasl_newsanad.AutomaticSort = false;
            this.dg_sarfasl_newsanad.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_sarfasl_newsanad.ControlStyle.HoverBlendColor = System.Drawing.SystemColors.ButtonShadow;
            dg_sarfasl_newsanad_DesignTimeLayout.LayoutString = resources.GetString("dg_sarfasl_newsanad_DesignTimeLayout.LayoutString");
            this.dg_sarfasl_newsanad.DesignTimeLayout = dg_sarfasl_newsanad_DesignTimeLayout;
            this.dg_sarfasl_newsanad.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_sarfasl_newsanad.FlatBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_sarfasl_newsanad.FocusCellFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_sarfasl_newsanad.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_sarfasl_newsanad.GridLineColor = System.Drawing.Color.Tomato;
            this.dg_sarfasl_newsanad.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_sarfasl_newsanad.GroupByBoxVisible = false;
            this.dg_sarfasl_newsanad.HasEditorsControlStyle = true;
            this.dg_sarfasl_newsanad.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_sarfasl_newsanad.Location = new System.Drawing.Point(361, 9);
            this.dg_sarfasl_newsanad.Name = "dg_sarfasl_newsanad";
            this.dg_sarfasl_newsanad.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sarfasl_newsanad.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sarfasl_newsanad.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_sarfasl_newsanad.Size = new System.Drawing.Size(425, 150);
            this.dg_sarfasl_newsanad.TabIndex = 0;
            this.dg_sarfasl_newsanad.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_sarfasl_newsanad.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_sarfasl_newsanad.Leave += new System.EventHandler(this.dg_sarfasl_newsanad_Leave);
            this.dg_sarfasl_newsanad.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_sarfasl_newsanad_MouseClick);
            this.dg_sarfasl_newsanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sarfasl_newsanad_KeyDown);
            this.dg_sarfasl_newsanad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_sarfasl_newsanad_KeyPress);
            // 
            // ntb_bed
            // 
            this.ntb_bed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_bed.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_bed.ForeColor = System.Drawing.Color.Red;
            this.ntb_bed.Location = new System.Drawing.Point(586, 165);
            this.ntb_bed.Name = "ntb_bed";
            this.ntb_bed.Size = new System.Drawing.Size(159, 22);
            this.ntb_bed.TabIndex = 6;
            this.ntb_bed.Tag = "label8,ou";
            this.ntb_bed.Text = "0";
            this.ntb_bed.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_bed.Value = ((long)(0));
            this.ntb_bed.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_bed.TextChanged += new System.EventHandler(this.ntb_bed_TextChanged);
            this.ntb_bed.Leave += new System.EventHandler(this.ntb_bed_Leave);
            this.ntb_bed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ntb_bed_KeyPress);
            this.ntb_bed.Enter += new System.EventHandler(this.ntb_bed_Enter);
            this.ntb_bed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_bed_KeyDown);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton1.Location = new System.Drawing.Point(12, 228);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(90, 30);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 13;
            this.uiButton1.Tag = "in";
            this.uiButton1.Text = "اضافه F3";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            this.uiButton1.Leave += new System.EventHandler(this.uiButton1_Leave);
            this.uiButton1.Enter += new System.EventHandler(this.uiButton1_Enter);
            // 
            // tb_dat2
            // 
            this.tb_dat2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_dat2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_dat2.Enabled = false;
            this.tb_dat2.Location = new System.Drawing.Point(12, 202);
            this.tb_dat2.Name = "tb_dat2";
            this.tb_dat2.Size = new System.Drawing.Size(127, 22);
            this.tb_dat2.TabIndex = 11;
            this.tb_dat2.Tag = "label13,in";
            this.tb_dat2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_dat2_KeyDown);
            this.tb_dat2.Leave += new System.EventHandler(this.tb_dat2_Leave);
            this.tb_dat2.Enter += new System.EventHandler(this.tb_dat2_Enter);
            // 
            // tb_shhesab
            // 
            this.tb_shhesab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_shhesab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_shhesab.Enabled = false;
            this.tb_shhesab.Location = new System.Drawing.Point(175, 202);
            this.tb_shhesab.Name = "tb_shhesab";
            this.tb_shhesab.Size = new System.Drawing.Size(132, 22);
            this.tb_shhesab.TabIndex = 10;
            this.tb_shhesab.Tag = "label12,in";
            this.tb_shhesab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_shhesab_KeyDown);
            this.tb_shhesab.Leave += new System.EventHandler(this.tb_shhesab_Leave);
            this.tb_shhesab.Enter += new System.EventHandler(this.tb_shhesab_Enter);
            // 
            // tb_serialchk
            // 
            this.tb_serialchk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_serialchk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_serialchk.Enabled = false;
            this.tb_serialchk.Location = new System.Drawing.Point(406, 202);
            this.tb_serialchk.Name = "tb_serialchk";
            this.tb_serialchk.Size = new System.Drawing.Size(132, 22);
            this.tb_serialchk.TabIndex = 9;
            this.tb_serialchk.Tag = "label11,in";
            this.tb_serialchk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_serialchk_KeyDown);
            this.tb_serialchk.Leave += new System.EventHandler(this.tb_serialchk_Leave);
            this.tb_serialchk.Enter += new System.EventHandler(this.tb_serialchk_Enter);
            // 
            // tb_bank
            // 
            this.tb_bank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_bank.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_bank.Enabled = false;
            this.tb_bank.Location = new System.Drawing.Point(618, 202);
            this.tb_bank.Name = "tb_bank";
            this.tb_bank.Size = new System.Drawing.Size(132, 22);
            this.tb_bank.TabIndex = 8;
            this.tb_bank.Tag = "label10,in";
            this.tb_bank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_bank_KeyDown);
            this.tb_bank.Leave += new System.EventHandler(this.tb_bank_Leave);
            this.tb_bank.Enter += new System.EventHandler(this.tb_bank_Enter);
            // 
            // ntb_bas
            // 
            this.ntb_bas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_bas.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_bas.ForeColor = System.Drawing.Color.Red;
            this.ntb_bas.Location = new System.Drawing.Point(361, 165);
            this.ntb_bas.Name = "ntb_bas";
            this.ntb_bas.Size = new System.Drawing.Size(158, 22);
            this.ntb_bas.TabIndex = 7;
            this.ntb_bas.Tag = "label9,ou";
            this.ntb_bas.Text = "0";
            this.ntb_bas.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_bas.Value = ((long)(0));
            this.ntb_bas.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_bas.TextChanged += new System.EventHandler(this.ntb_bas_TextChanged);
            this.ntb_bas.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ntb_bas_PreviewKeyDown);
            this.ntb_bas.Leave += new System.EventHandler(this.ntb_bas_Leave);
            this.ntb_bas.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ntb_bas_KeyPress);
            this.ntb_bas.Enter += new System.EventHandler(this.ntb_bas_Enter);
            this.ntb_bas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_bas1_KeyDown);
            // 
            // tb_sharh
            // 
            this.tb_sharh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sharh.Location = new System.Drawing.Point(12, 116);
            this.tb_sharh.MaxLength = 250;
            this.tb_sharh.Name = "tb_sharh";
            this.tb_sharh.Size = new System.Drawing.Size(283, 22);
            this.tb_sharh.TabIndex = 5;
            this.tb_sharh.Tag = "label7,in";
            this.tb_sharh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sharh_KeyDown);
            this.tb_sharh.Leave += new System.EventHandler(this.tb_sharh_Leave);
            this.tb_sharh.Enter += new System.EventHandler(this.tb_sharh_Enter);
            // 
            // cb_bank
            // 
            this.cb_bank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_bank.Enabled = false;
            this.cb_bank.Location = new System.Drawing.Point(618, 231);
            this.cb_bank.Name = "cb_bank";
            this.cb_bank.Size = new System.Drawing.Size(132, 22);
            this.cb_bank.TabIndex = 12;
            this.cb_bank.Tag = "label14,in";
            this.cb_bank.Leave += new System.EventHandler(this.cb_bank_Leave);
            this.cb_bank.Enter += new System.EventHandler(this.cb_bank_Enter);
            this.cb_bank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_bank_KeyDown);
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(759, 234);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(31, 14);
            this.label14.TabIndex = 26;
            this.label14.Text = "بانك:";
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(140, 205);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(33, 14);
            this.label13.TabIndex = 24;
            this.label13.Text = "تاريخ:";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(311, 205);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(83, 14);
            this.label12.TabIndex = 22;
            this.label12.Text = "شماره حساب:";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(542, 205);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 14);
            this.label11.TabIndex = 20;
            this.label11.Text = "سريال چك:";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(758, 205);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 14);
            this.label10.TabIndex = 18;
            this.label10.Text = "بانك:";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(743, 167);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(43, 14);
            this.label8.TabIndex = 15;
            this.label8.Text = "بدهكار:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(311, 119);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 14);
            this.label7.TabIndex = 12;
            this.label7.Text = "شرح:";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(526, 167);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 14);
            this.label9.TabIndex = 16;
            this.label9.Text = "بستانكار:";
            this.label9.Click += new System.EventHandler(this.label9_Click);
            // 
            // cb_amaliat
            // 
            this.cb_amaliat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cb_amaliat.Location = new System.Drawing.Point(90, 531);
            this.cb_amaliat.Name = "cb_amaliat";
            this.cb_amaliat.Size = new System.Drawing.Size(207, 22);
            this.cb_amaliat.TabIndex = 0;
            this.cb_amaliat.Visible = false;
            this.cb_amaliat.SelectedIndexChanged += new System.EventHandler(this.cb_amaliat_SelectedIndexChanged);
            this.cb_amaliat.Leave += new System.EventHandler(this.cb_amaliat_Leave);
            this.cb_amaliat.Enter += new System.EventHandler(this.cb_amaliat_Enter);
            this.cb_amaliat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_amaliat_KeyDown);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(297, 534);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 14);
            this.label6.TabIndex = 10;
            this.label6.Text = "نوع عمليات:";
            this.label6.Visible = false;
            // 
            // op4
            // 
            this.op4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.op4.AutoSize = true;
            this.op4.Location = new System.Drawing.Point(68, 531);
            this.op4.Name = "op4";
            this.op4.Size = new System.Drawing.Size(14, 13);
            this.op4.TabIndex = 28;
            this.op4.TabStop = true;
            this.op4.UseVisualStyleBackColor = true;
            this.op4.Visible = false;
            this.op4.CheckedChanged += new System.EventHandler(this.op4_CheckedChanged);
            // 
            // op3
            // 
            this.op3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.op3.AutoSize = true;
            this.op3.Location = new System.Drawing.Point(68, 547);
            this.op3.Name = "op3";
            this.op3.Size = new System.Drawing.Size(14, 13);
            this.op3.TabIndex = 27;
            this.op3.TabStop = true;
            this.op3.UseVisualStyleBackColor = true;
            this.op3.Visible = false;
            this.op3.CheckedChanged += new System.EventHandler(this.op3_CheckedChanged);
            // 
            // dg_listsand
            // 
            this.dg_listsand.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_listsand.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_listsand.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            dg_listsand_DesignTimeLayout.LayoutString = resources.GetString("dg_listsand_DesignTimeLayout.LayoutString");
            this.dg_listsand.DesignTimeLayout = dg_listsand_DesignTimeLayout;
            this.dg_listsand.FlatBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_listsand.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listsand.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listsand.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_listsand.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_listsand.GridLineColor = System.Drawing.Color.Tomato;
            this.dg_listsand.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_listsand.GroupByBoxVisible = false;
            this.dg_listsand.HasEditorsControlStyle = true;
            this.dg_listsand.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_listsand.Location = new System.Drawing.Point(0, 314);
            this.dg_listsand.Name = "dg_listsand";
            this.dg_listsand.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listsand.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listsand.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_listsand.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_listsand.Size = new System.Drawing.Size(790, 170);
            this.dg_listsand.TabIndex = 2;
            this.dg_listsand.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_listsand.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listsand.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_listsand.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_MouseClick);
            this.dg_listsand.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_listsand_KeyDown);
            this.dg_listsand.Enter += new System.EventHandler(this.dg_list_Enter);
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(506, 9);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(52, 14);
            this.label15.TabIndex = 20;
            this.label15.Text = "بستانكار:";
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(741, 9);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(43, 14);
            this.label16.TabIndex = 19;
            this.label16.Text = "بدهكار:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(299, 9);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(37, 14);
            this.label18.TabIndex = 23;
            this.label18.Text = "مانده:";
            // 
            // bt_tmpexit
            // 
            this.bt_tmpexit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_tmpexit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_tmpexit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_tmpexit.Location = new System.Drawing.Point(584, 531);
            this.bt_tmpexit.Name = "bt_tmpexit";
            this.bt_tmpexit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_tmpexit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_tmpexit.ShowFocusRectangle = false;
            this.bt_tmpexit.Size = new System.Drawing.Size(69, 60);
            this.bt_tmpexit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_tmpexit.TabIndex = 5;
            this.bt_tmpexit.Tag = "ex.te";
            this.bt_tmpexit.Text = "خروج موقت";
            this.bt_tmpexit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_tmpexit.Click += new System.EventHandler(this.bt_tmpexit_Click);
            this.bt_tmpexit.Leave += new System.EventHandler(this.bt_tmpexit_Leave);
            this.bt_tmpexit.Enter += new System.EventHandler(this.bt_tmpexit_Enter);
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enseraf.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_enseraf.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_enseraf.Location = new System.Drawing.Point(524, 531);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_enseraf.ShowFocusRectangle = false;
            this.bt_enseraf.Size = new System.Drawing.Size(60, 60);
            this.bt_enseraf.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_enseraf.TabIndex = 6;
            this.bt_enseraf.Tag = "ca";
            this.bt_enseraf.Text = "انصراف";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            this.bt_enseraf.Leave += new System.EventHandler(this.bt_enseraf_Leave);
            this.bt_enseraf.Enter += new System.EventHandler(this.bt_enseraf_Enter);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_sabt.Location = new System.Drawing.Point(727, 531);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 3;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت F2";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            this.bt_sabt.Leave += new System.EventHandler(this.bt_sabt_Leave);
            this.bt_sabt.Enter += new System.EventHandler(this.bt_sabt_Enter);
            // 
            // bt_delete
            // 
            this.bt_delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_delete.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_delete.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_delete.Location = new System.Drawing.Point(653, 531);
            this.bt_delete.Name = "bt_delete";
            this.bt_delete.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_delete.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_delete.ShowFocusRectangle = false;
            this.bt_delete.Size = new System.Drawing.Size(74, 60);
            this.bt_delete.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_delete.TabIndex = 4;
            this.bt_delete.Tag = "de.ro";
            this.bt_delete.Text = "حذف رديف";
            this.bt_delete.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_delete.Click += new System.EventHandler(this.bt_delete_Click);
            this.bt_delete.Leave += new System.EventHandler(this.bt_delete_Leave);
            this.bt_delete.Enter += new System.EventHandler(this.bt_delete_Enter);
            // 
            // ntb_bes2
            // 
            this.ntb_bes2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_bes2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ntb_bes2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_bes2.Location = new System.Drawing.Point(336, 7);
            this.ntb_bes2.Name = "ntb_bes2";
            this.ntb_bes2.ReadOnly = true;
            this.ntb_bes2.Size = new System.Drawing.Size(170, 22);
            this.ntb_bes2.TabIndex = 20;
            this.ntb_bes2.TabStop = false;
            this.ntb_bes2.Tag = "label15,ou";
            this.ntb_bes2.Text = "0";
            this.ntb_bes2.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_bes2.Value = ((long)(0));
            this.ntb_bes2.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_bes2.Leave += new System.EventHandler(this.ntb_bes2_Leave);
            this.ntb_bes2.Enter += new System.EventHandler(this.ntb_bes2_Enter);
            // 
            // tb_tsh
            // 
            this.tb_tsh.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_tsh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_tsh.Location = new System.Drawing.Point(6, 6);
            this.tb_tsh.Name = "tb_tsh";
            this.tb_tsh.ReadOnly = true;
            this.tb_tsh.Size = new System.Drawing.Size(122, 22);
            this.tb_tsh.TabIndex = 22;
            this.tb_tsh.TabStop = false;
            this.tb_tsh.Tag = "null,ou";
            this.tb_tsh.Text = "بستانكار";
            this.tb_tsh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_tsh.Leave += new System.EventHandler(this.tb_tsh_Leave);
            this.tb_tsh.Enter += new System.EventHandler(this.tb_tsh_Enter);
            // 
            // ntb_mand
            // 
            this.ntb_mand.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ntb_mand.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_mand.Location = new System.Drawing.Point(131, 7);
            this.ntb_mand.Name = "ntb_mand";
            this.ntb_mand.ReadOnly = true;
            this.ntb_mand.Size = new System.Drawing.Size(168, 22);
            this.ntb_mand.TabIndex = 21;
            this.ntb_mand.TabStop = false;
            this.ntb_mand.Tag = "label18,ou";
            this.ntb_mand.Text = "0";
            this.ntb_mand.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_mand.Value = ((long)(0));
            this.ntb_mand.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_mand.Leave += new System.EventHandler(this.ntb_mand_Leave);
            this.ntb_mand.Enter += new System.EventHandler(this.ntb_mand_Enter);
            // 
            // ntb_bed2
            // 
            this.ntb_bed2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_bed2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ntb_bed2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_bed2.Location = new System.Drawing.Point(568, 7);
            this.ntb_bed2.Name = "ntb_bed2";
            this.ntb_bed2.ReadOnly = true;
            this.ntb_bed2.Size = new System.Drawing.Size(170, 22);
            this.ntb_bed2.TabIndex = 19;
            this.ntb_bed2.TabStop = false;
            this.ntb_bed2.Tag = "label16,ou";
            this.ntb_bed2.Text = "0";
            this.ntb_bed2.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_bed2.Value = ((long)(0));
            this.ntb_bed2.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_bed2.Leave += new System.EventHandler(this.ntb_bed2_Leave);
            this.ntb_bed2.Enter += new System.EventHandler(this.ntb_bed2_Enter);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.tb_tsh);
            this.panel1.Controls.Add(this.ntb_bes2);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.ntb_mand);
            this.panel1.Controls.Add(this.ntb_bed2);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Location = new System.Drawing.Point(1, 486);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 37);
            this.panel1.TabIndex = 24;
            // 
            // cchar
            // 
            this.cchar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cchar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cchar.Location = new System.Drawing.Point(5, 531);
            this.cchar.Name = "cchar";
            this.cchar.Size = new System.Drawing.Size(19, 22);
            this.cchar.TabIndex = 48;
            this.cchar.Visible = false;
            this.cchar.Leave += new System.EventHandler(this.cchar_Leave);
            this.cchar.Enter += new System.EventHandler(this.cchar_Enter);
            // 
            // tb_search
            // 
            this.tb_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search.Location = new System.Drawing.Point(31, 531);
            this.tb_search.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tb_search.Name = "tb_search";
            this.tb_search.Size = new System.Drawing.Size(22, 22);
            this.tb_search.TabIndex = 47;
            this.tb_search.TabStop = false;
            this.tb_search.Text = "%%";
            this.tb_search.Visible = false;
            this.tb_search.Leave += new System.EventHandler(this.tb_search_Leave);
            this.tb_search.Enter += new System.EventHandler(this.tb_search_Enter);
            // 
            // tb_shsanad
            // 
            this.tb_shsanad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_shsanad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_shsanad.Enabled = false;
            this.tb_shsanad.Location = new System.Drawing.Point(373, 531);
            this.tb_shsanad.Name = "tb_shsanad";
            this.tb_shsanad.Size = new System.Drawing.Size(33, 22);
            this.tb_shsanad.TabIndex = 50;
            this.tb_shsanad.Visible = false;
            this.tb_shsanad.Leave += new System.EventHandler(this.tb_shsanad_Leave);
            this.tb_shsanad.Enter += new System.EventHandler(this.tb_shsanad_Enter);
            // 
            // newsanadb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 597);
            this.Controls.Add(this.tb_shsanad);
            this.Controls.Add(this.cchar);
            this.Controls.Add(this.tb_search);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.bt_delete);
            this.Controls.Add(this.bt_tmpexit);
            this.Controls.Add(this.bt_enseraf);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.op4);
            this.Controls.Add(this.op3);
            this.Controls.Add(this.dg_listsand);
            this.Controls.Add(this.uiGroupBox1);
            this.Controls.Add(this.g1);
            this.Controls.Add(this.cb_amaliat);
            this.Controls.Add(this.label6);
            this.Name = "newsanadb";
            this.ShowInTaskbar = true;
            this.Text = "ثبت جديد";
            this.Load += new System.EventHandler(this.newsanad_Load);
            this.Shown += new System.EventHandler(this.newsanad_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.newsanad_FormClosed);
            this.Leave += new System.EventHandler(this.newsanad_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.newsanad_FormClosing);
            this.Resize += new System.EventHandler(this.newsanadb_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.newsanad_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sarfasl_newsanad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listsand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Janus.Windows.EditControls.UIGroupBox g1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label14;
        private Janus.Windows.GridEX.GridEX dg_listsand;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        private Janus.Windows.EditControls.UIButton bt_tmpexit;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIButton bt_delete;
        private Janus.Windows.EditControls.UIComboBox cb_bank;
        private Janus.Windows.EditControls.UIComboBox cb_amaliat;
        private System.Windows.Forms.TextBox tb_serialchk;
        private System.Windows.Forms.TextBox tb_bank;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_bas;
        private System.Windows.Forms.TextBox tb_sharh;
        private System.Windows.Forms.TextBox tb_shhesab;
        private System.Windows.Forms.TextBox tb_dat2;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_bes2;
        private System.Windows.Forms.TextBox tb_tsh;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_mand;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_bed2;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private System.Windows.Forms.RadioButton op2;
        private System.Windows.Forms.RadioButton op1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_bed;
        private System.Windows.Forms.RadioButton op4;
        private System.Windows.Forms.RadioButton op3;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        public Janus.Windows.GridEX.GridEX dg_sarfasl_newsanad;
        private System.Windows.Forms.TextBox cchar;
        private System.Windows.Forms.TextBox tb_search;
        private Janus.Windows.EditControls.UIComboBox mcb_visitor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label21;
        private Janus.Windows.EditControls.UIComboBox cmb_l6;
        private System.Windows.Forms.Label label20;
        private Janus.Windows.EditControls.UIComboBox cmb_l5;
        public System.Windows.Forms.TextBox tb_shsanad;
        public System.Windows.Forms.TextBox tb_dat1;
        public System.Windows.Forms.TextBox tb_sharhsanad;
        private System.Windows.Forms.TextBox tb_monprice;
        private System.Windows.Forms.Label label30;
        private Janus.Windows.EditControls.UICheckBox chbx_del_sharh;
        private Janus.Windows.GridEX.EditControls.EditBox tb_behorouf;
        private System.Windows.Forms.Label label4;
        public Janus.Windows.GridEX.EditControls.NumericEditBox ntb_ref;
    }
}
