namespace CYVELIN
{
    partial class use_tolid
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
            Janus.Windows.GridEX.GridEXLayout dg_hazine_use_tolid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(use_tolid));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cb_anbarm = new Janus.Windows.EditControls.UIComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tb_yad = new System.Windows.Forms.TextBox();
            this.cb_anbara = new Janus.Windows.EditControls.UIComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_date = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cb_tolid_use_tolid = new Janus.Windows.EditControls.UIComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_tetolid_use_tolid = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.bt_sabt_use_tolid = new Janus.Windows.EditControls.UIButton();
            this.cb_moein_use_tolid = new Janus.Windows.EditControls.UIComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_tafseal_use_tolid = new Janus.Windows.EditControls.UIComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_bedhkar_use_tolid = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_sharh_use_tolid = new System.Windows.Forms.TextBox();
            this.bt_insert_use_tolid = new Janus.Windows.EditControls.UIButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dg_hazine_use_tolid = new Janus.Windows.GridEX.GridEX();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.button1 = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_hazine_use_tolid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.ResumeLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.cb_anbarm);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.tb_yad);
            this.groupBox1.Controls.Add(this.cb_anbara);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.tb_date);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.cb_tolid_use_tolid);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tb_tetolid_use_tolid);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox1.Location = new System.Drawing.Point(12, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(760, 84);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(146, 57);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 13);
            this.label9.TabIndex = 231;
            this.label9.Text = "انبار محصول:";
            // 
            // cb_anbarm
            // 
            this.cb_anbarm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_anbarm.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_anbarm.Location = new System.Drawing.Point(12, 54);
            this.cb_anbarm.Name = "cb_anbarm";
            this.cb_anbarm.Size = new System.Drawing.Size(128, 21);
            this.cb_anbarm.TabIndex = 230;
            this.cb_anbarm.Tag = "label9,in";
            this.cb_anbarm.Leave += new System.EventHandler(this.cb_anbarm_Leave);
            this.cb_anbarm.Enter += new System.EventHandler(this.cb_anbarm_Enter);
            this.cb_anbarm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_anbarm_KeyDown);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(386, 54);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "انبار مواد اولیه:";
            // 
            // tb_yad
            // 
            this.tb_yad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_yad.BackColor = System.Drawing.Color.White;
            this.tb_yad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_yad.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_yad.Location = new System.Drawing.Point(464, 47);
            this.tb_yad.MaxLength = 230;
            this.tb_yad.Multiline = true;
            this.tb_yad.Name = "tb_yad";
            this.tb_yad.Size = new System.Drawing.Size(245, 31);
            this.tb_yad.TabIndex = 228;
            this.tb_yad.Tag = "label3,in";
            this.tb_yad.Visible = false;
            this.tb_yad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_yad_KeyDown);
            this.tb_yad.Leave += new System.EventHandler(this.tb_yad_Leave);
            this.tb_yad.Enter += new System.EventHandler(this.tb_yad_Enter);
            // 
            // cb_anbara
            // 
            this.cb_anbara.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_anbara.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_anbara.Location = new System.Drawing.Point(217, 51);
            this.cb_anbara.Name = "cb_anbara";
            this.cb_anbara.Size = new System.Drawing.Size(163, 21);
            this.cb_anbara.TabIndex = 14;
            this.cb_anbara.Tag = "label8,in";
            this.cb_anbara.Leave += new System.EventHandler(this.cb_anbara_Leave);
            this.cb_anbara.Enter += new System.EventHandler(this.cb_anbara_Enter);
            this.cb_anbara.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_anbara_KeyDown);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(713, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 229;
            this.label3.Text = "شرح:";
            this.label3.Visible = false;
            // 
            // tb_date
            // 
            this.tb_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_date.BackColor = System.Drawing.Color.White;
            this.tb_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_date.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_date.Location = new System.Drawing.Point(29, 20);
            this.tb_date.MaxLength = 10;
            this.tb_date.Name = "tb_date";
            this.tb_date.Size = new System.Drawing.Size(111, 21);
            this.tb_date.TabIndex = 2;
            this.tb_date.Tag = "label18,in";
            this.tb_date.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_date_KeyDown);
            this.tb_date.Leave += new System.EventHandler(this.tb_date_Leave);
            this.tb_date.Enter += new System.EventHandler(this.tb_date_Enter);
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(145, 24);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(32, 13);
            this.label18.TabIndex = 227;
            this.label18.Text = "تاريخ:";
            // 
            // cb_tolid_use_tolid
            // 
            this.cb_tolid_use_tolid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_tolid_use_tolid.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_tolid_use_tolid.Location = new System.Drawing.Point(463, 19);
            this.cb_tolid_use_tolid.Name = "cb_tolid_use_tolid";
            this.cb_tolid_use_tolid.Size = new System.Drawing.Size(207, 21);
            this.cb_tolid_use_tolid.TabIndex = 0;
            this.cb_tolid_use_tolid.Tag = "label1,in";
            this.cb_tolid_use_tolid.Leave += new System.EventHandler(this.cb_tolid_use_tolid_Leave);
            this.cb_tolid_use_tolid.Enter += new System.EventHandler(this.cb_tolid_use_tolid_Enter);
            this.cb_tolid_use_tolid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_tolid_use_tolid_KeyDown);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(329, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "تعداد توليد مورد نظر:";
            // 
            // tb_tetolid_use_tolid
            // 
            this.tb_tetolid_use_tolid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tetolid_use_tolid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_tetolid_use_tolid.Location = new System.Drawing.Point(216, 19);
            this.tb_tetolid_use_tolid.MaxLength = 15;
            this.tb_tetolid_use_tolid.Name = "tb_tetolid_use_tolid";
            this.tb_tetolid_use_tolid.Size = new System.Drawing.Size(108, 21);
            this.tb_tetolid_use_tolid.TabIndex = 1;
            this.tb_tetolid_use_tolid.Tag = "label2,in";
            this.tb_tetolid_use_tolid.TextChanged += new System.EventHandler(this.tb_tetolid_use_tolid_TextChanged);
            this.tb_tetolid_use_tolid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tetolid_use_tolid_KeyDown);
            this.tb_tetolid_use_tolid.Leave += new System.EventHandler(this.tb_tetolid_use_tolid_Leave);
            this.tb_tetolid_use_tolid.Enter += new System.EventHandler(this.tb_tetolid_use_tolid_Enter);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(675, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "توليد مورد نظر:";
            // 
            // bt_sabt_use_tolid
            // 
            this.bt_sabt_use_tolid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt_use_tolid.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_sabt_use_tolid.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt_use_tolid.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_sabt_use_tolid.Location = new System.Drawing.Point(708, 445);
            this.bt_sabt_use_tolid.Name = "bt_sabt_use_tolid";
            this.bt_sabt_use_tolid.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt_use_tolid.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt_use_tolid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bt_sabt_use_tolid.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt_use_tolid.TabIndex = 4;
            this.bt_sabt_use_tolid.Tag = "sa";
            this.bt_sabt_use_tolid.Text = "ثبت";
            this.bt_sabt_use_tolid.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt_use_tolid.Click += new System.EventHandler(this.bt_sabt_use_tolid_Click);
            this.bt_sabt_use_tolid.Leave += new System.EventHandler(this.bt_sabt_use_tolid_Leave);
            this.bt_sabt_use_tolid.Enter += new System.EventHandler(this.bt_sabt_use_tolid_Enter);
            // 
            // cb_moein_use_tolid
            // 
            this.cb_moein_use_tolid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_moein_use_tolid.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_moein_use_tolid.Location = new System.Drawing.Point(410, 8);
            this.cb_moein_use_tolid.Name = "cb_moein_use_tolid";
            this.cb_moein_use_tolid.Size = new System.Drawing.Size(177, 21);
            this.cb_moein_use_tolid.TabIndex = 0;
            this.cb_moein_use_tolid.Tag = "label4,in";
            this.cb_moein_use_tolid.SelectedIndexChanged += new System.EventHandler(this.cb_moein_use_tolid_SelectedIndexChanged);
            this.cb_moein_use_tolid.Leave += new System.EventHandler(this.cb_moein_use_tolid_Leave);
            this.cb_moein_use_tolid.Enter += new System.EventHandler(this.cb_moein_use_tolid_Enter);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(615, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "معين:";
            // 
            // cb_tafseal_use_tolid
            // 
            this.cb_tafseal_use_tolid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_tafseal_use_tolid.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_tafseal_use_tolid.Location = new System.Drawing.Point(410, 34);
            this.cb_tafseal_use_tolid.Name = "cb_tafseal_use_tolid";
            this.cb_tafseal_use_tolid.Size = new System.Drawing.Size(177, 21);
            this.cb_tafseal_use_tolid.TabIndex = 1;
            this.cb_tafseal_use_tolid.Tag = "label5,in";
            this.cb_tafseal_use_tolid.Leave += new System.EventHandler(this.cb_tafseal_use_tolid_Leave);
            this.cb_tafseal_use_tolid.Enter += new System.EventHandler(this.cb_tafseal_use_tolid_Enter);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(609, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "تفضيل:";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(609, 63);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "بدهكار:";
            // 
            // tb_bedhkar_use_tolid
            // 
            this.tb_bedhkar_use_tolid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_bedhkar_use_tolid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_bedhkar_use_tolid.Location = new System.Drawing.Point(410, 60);
            this.tb_bedhkar_use_tolid.MaxLength = 12;
            this.tb_bedhkar_use_tolid.Name = "tb_bedhkar_use_tolid";
            this.tb_bedhkar_use_tolid.Size = new System.Drawing.Size(177, 21);
            this.tb_bedhkar_use_tolid.TabIndex = 2;
            this.tb_bedhkar_use_tolid.Tag = "label6,in";
            this.tb_bedhkar_use_tolid.TextChanged += new System.EventHandler(this.tb_bedhkar_use_tolid_TextChanged);
            this.tb_bedhkar_use_tolid.Leave += new System.EventHandler(this.tb_bedhkar_use_tolid_Leave);
            this.tb_bedhkar_use_tolid.Enter += new System.EventHandler(this.tb_bedhkar_use_tolid_Enter);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(609, 94);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(34, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "شرح:";
            // 
            // tb_sharh_use_tolid
            // 
            this.tb_sharh_use_tolid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sharh_use_tolid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sharh_use_tolid.Location = new System.Drawing.Point(95, 86);
            this.tb_sharh_use_tolid.MaxLength = 250;
            this.tb_sharh_use_tolid.Name = "tb_sharh_use_tolid";
            this.tb_sharh_use_tolid.Size = new System.Drawing.Size(494, 21);
            this.tb_sharh_use_tolid.TabIndex = 3;
            this.tb_sharh_use_tolid.Tag = "label7,in";
            this.tb_sharh_use_tolid.Leave += new System.EventHandler(this.tb_sharh_use_tolid_Leave);
            this.tb_sharh_use_tolid.Enter += new System.EventHandler(this.tb_sharh_use_tolid_Enter);
            // 
            // bt_insert_use_tolid
            // 
            this.bt_insert_use_tolid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_insert_use_tolid.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_insert_use_tolid.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_insert_use_tolid.Location = new System.Drawing.Point(14, 67);
            this.bt_insert_use_tolid.Name = "bt_insert_use_tolid";
            this.bt_insert_use_tolid.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_insert_use_tolid.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_insert_use_tolid.Size = new System.Drawing.Size(40, 40);
            this.bt_insert_use_tolid.TabIndex = 4;
            this.bt_insert_use_tolid.Tag = "in";
            this.bt_insert_use_tolid.Text = "اضافه";
            this.bt_insert_use_tolid.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_insert_use_tolid.Click += new System.EventHandler(this.bt_insert_use_tolid_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.dg_hazine_use_tolid);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(12, 209);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(760, 232);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "ليست هزينه هاي توليد";
            this.groupBox2.Visible = false;
            // 
            // dg_hazine_use_tolid
            // 
            this.dg_hazine_use_tolid.AllowCardSizing = false;
            this.dg_hazine_use_tolid.AllowColumnDrag = false;
            this.dg_hazine_use_tolid.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_hazine_use_tolid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_hazine_use_tolid_DesignTimeLayout.LayoutString = resources.GetString("dg_hazine_use_tolid_DesignTimeLayout.LayoutString");
            this.dg_hazine_use_tolid.DesignTimeLayout = dg_hazine_use_tolid_DesignTimeLayout;
            this.dg_hazine_use_tolid.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_hazine_use_tolid.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_hazine_use_tolid.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_hazine_use_tolid.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_hazine_use_tolid.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_hazine_use_tolid.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_hazine_use_tolid.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_hazine_use_tolid.GroupByBoxVisible = false;
            this.dg_hazine_use_tolid.Location = new System.Drawing.Point(3, 17);
            this.dg_hazine_use_tolid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_hazine_use_tolid.Name = "dg_hazine_use_tolid";
            this.dg_hazine_use_tolid.RecordNavigator = true;
            this.dg_hazine_use_tolid.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_hazine_use_tolid.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_hazine_use_tolid.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_hazine_use_tolid.Size = new System.Drawing.Size(754, 212);
            this.dg_hazine_use_tolid.TabIndex = 1;
            this.dg_hazine_use_tolid.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_hazine_use_tolid.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            this.dg_hazine_use_tolid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_hazine_use_tolid_KeyDown);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.textBox2);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.tb_bedhkar_use_tolid);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.cb_moein_use_tolid);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.cb_tafseal_use_tolid);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.bt_insert_use_tolid);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.tb_sharh_use_tolid);
            this.panel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.panel1.Location = new System.Drawing.Point(12, 89);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(760, 114);
            this.panel1.TabIndex = 2;
            this.panel1.Visible = false;
            // 
            // textBox2
            // 
            this.textBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox2.Location = new System.Drawing.Point(95, 42);
            this.textBox2.MaxLength = 12;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(210, 21);
            this.textBox2.TabIndex = 16;
            this.textBox2.Tag = "label11,in";
            this.textBox2.Visible = false;
            this.textBox2.Leave += new System.EventHandler(this.textBox2_Leave);
            this.textBox2.Enter += new System.EventHandler(this.textBox2_Enter);
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(327, 45);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(67, 13);
            this.label11.TabIndex = 17;
            this.label11.Text = "سربار جذبی:";
            this.label11.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Location = new System.Drawing.Point(95, 11);
            this.textBox1.MaxLength = 12;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(210, 21);
            this.textBox1.TabIndex = 14;
            this.textBox1.Tag = "label10,in";
            this.textBox1.Visible = false;
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(327, 14);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(78, 13);
            this.label10.TabIndex = 15;
            this.label10.Text = "دستمزد جذبی:";
            this.label10.Visible = false;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.button1.Location = new System.Drawing.Point(648, 445);
            this.button1.Name = "button1";
            this.button1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.button1.Size = new System.Drawing.Size(60, 60);
            this.button1.TabIndex = 7;
            this.button1.Tag = "ex";
            this.button1.Text = "خروج";
            this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(12, 445);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 64;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // use_tolid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 509);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.bt_sabt_use_tolid);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "use_tolid";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت توليد";
            this.Load += new System.EventHandler(this.use_tolid_Load);
            this.SizeChanged += new System.EventHandler(this.use_tolid_SizeChanged);
            this.Shown += new System.EventHandler(this.use_tolid_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.use_tolid_FormClosed);
            this.Leave += new System.EventHandler(this.use_tolid_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.use_tolid_FormClosing);
            this.Resize += new System.EventHandler(this.use_tolid_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.use_tolid_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_hazine_use_tolid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private Janus.Windows.EditControls.UIComboBox cb_tolid_use_tolid;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_tetolid_use_tolid;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIComboBox cb_moein_use_tolid;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.EditControls.UIComboBox cb_tafseal_use_tolid;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tb_bedhkar_use_tolid;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tb_sharh_use_tolid;
        private Janus.Windows.EditControls.UIButton bt_insert_use_tolid;
        private System.Windows.Forms.GroupBox groupBox2;
        private Janus.Windows.EditControls.UIButton bt_sabt_use_tolid;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.TextBox tb_date;
        private System.Windows.Forms.Label label18;
        public Janus.Windows.GridEX.GridEX dg_hazine_use_tolid;
        private System.Windows.Forms.TextBox tb_yad;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIButton button1;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.EditControls.UIComboBox cb_anbarm;
        private System.Windows.Forms.Label label8;
        private Janus.Windows.EditControls.UIComboBox cb_anbara;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
