namespace CYVELIN
{
    partial class viewsanad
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
            Janus.Windows.GridEX.GridEXLayout dg_sanadviewsanad_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(viewsanad));
            Janus.Windows.GridEX.GridEXLayout dg_kolviewsanad_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ntb_az_sanad = new System.Windows.Forms.TextBox();
            this.ntb_ta_sanad = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_az_date = new System.Windows.Forms.TextBox();
            this.tb_ta_date = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ntb_az_bed = new System.Windows.Forms.TextBox();
            this.ntb_ta_bed = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.ntb_ta_bes = new System.Windows.Forms.TextBox();
            this.ntb_az_bes = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.dg_sanadviewsanad = new Janus.Windows.GridEX.GridEX();
            this.dg_kolviewsanad = new Janus.Windows.GridEX.GridEX();
            this.bt_change = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.tb_sharh = new System.Windows.Forms.TextBox();
            this.t2 = new System.Windows.Forms.TextBox();
            this.t1 = new System.Windows.Forms.TextBox();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.btn_print_sanads = new Janus.Windows.EditControls.UIButton();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cmb_iduser = new Janus.Windows.EditControls.UIComboBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_sabt_azDate = new System.Windows.Forms.TextBox();
            this.txt_sabt_ToDate = new System.Windows.Forms.TextBox();
            this.t3 = new System.Windows.Forms.TextBox();
            this.t4 = new System.Windows.Forms.TextBox();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.uiButton3 = new Janus.Windows.EditControls.UIButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanadviewsanad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kolviewsanad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.ntb_az_sanad);
            this.groupBox1.Controls.Add(this.ntb_ta_sanad);
            this.groupBox1.Location = new System.Drawing.Point(664, 4);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(121, 85);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "شماره پیگیری";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(59, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "تا شماره:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(59, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = " از شماره:";
            // 
            // ntb_az_sanad
            // 
            this.ntb_az_sanad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_az_sanad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ntb_az_sanad.Location = new System.Drawing.Point(2, 16);
            this.ntb_az_sanad.MaxLength = 9;
            this.ntb_az_sanad.Name = "ntb_az_sanad";
            this.ntb_az_sanad.Size = new System.Drawing.Size(54, 22);
            this.ntb_az_sanad.TabIndex = 0;
            this.ntb_az_sanad.Tag = "label1,se";
            this.ntb_az_sanad.TextChanged += new System.EventHandler(this.ntb_az_sanad_TextChanged);
            this.ntb_az_sanad.Enter += new System.EventHandler(this.ntb_az_sanad_Enter);
            this.ntb_az_sanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_az_sanad_KeyDown);
            this.ntb_az_sanad.Leave += new System.EventHandler(this.ntb_az_sanad_Leave);
            // 
            // ntb_ta_sanad
            // 
            this.ntb_ta_sanad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_ta_sanad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ntb_ta_sanad.Location = new System.Drawing.Point(2, 50);
            this.ntb_ta_sanad.MaxLength = 9;
            this.ntb_ta_sanad.Name = "ntb_ta_sanad";
            this.ntb_ta_sanad.Size = new System.Drawing.Size(54, 22);
            this.ntb_ta_sanad.TabIndex = 1;
            this.ntb_ta_sanad.Tag = "label2,se";
            this.ntb_ta_sanad.Enter += new System.EventHandler(this.ntb_ta_sanad_Enter);
            this.ntb_ta_sanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_ta_sanad_KeyDown);
            this.ntb_ta_sanad.Leave += new System.EventHandler(this.ntb_ta_sanad_Leave);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.tb_az_date);
            this.groupBox2.Controls.Add(this.tb_ta_date);
            this.groupBox2.Location = new System.Drawing.Point(503, 4);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Size = new System.Drawing.Size(159, 85);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "تاریخ ثبت";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(109, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 14);
            this.label3.TabIndex = 5;
            this.label3.Text = "تا تاريخ:";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(105, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 14);
            this.label4.TabIndex = 4;
            this.label4.Text = " از تاريخ:";
            // 
            // tb_az_date
            // 
            this.tb_az_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_az_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_az_date.Location = new System.Drawing.Point(6, 15);
            this.tb_az_date.MaxLength = 10;
            this.tb_az_date.Name = "tb_az_date";
            this.tb_az_date.Size = new System.Drawing.Size(95, 22);
            this.tb_az_date.TabIndex = 0;
            this.tb_az_date.Tag = "label4,se";
            this.tb_az_date.TextChanged += new System.EventHandler(this.tb_az_date_TextChanged);
            this.tb_az_date.Enter += new System.EventHandler(this.tb_az_date_Enter);
            this.tb_az_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_date_KeyDown);
            this.tb_az_date.Leave += new System.EventHandler(this.tb_az_date_Leave);
            // 
            // tb_ta_date
            // 
            this.tb_ta_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ta_date.Location = new System.Drawing.Point(6, 50);
            this.tb_ta_date.MaxLength = 10;
            this.tb_ta_date.Name = "tb_ta_date";
            this.tb_ta_date.Size = new System.Drawing.Size(95, 22);
            this.tb_ta_date.TabIndex = 1;
            this.tb_ta_date.Tag = "label3,se";
            this.tb_ta_date.Enter += new System.EventHandler(this.tb_ta_date_Enter);
            this.tb_ta_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ta_date_KeyDown);
            this.tb_ta_date.Leave += new System.EventHandler(this.tb_ta_date_Leave);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.ntb_az_bed);
            this.groupBox3.Controls.Add(this.ntb_ta_bed);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Location = new System.Drawing.Point(-105, 3);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Size = new System.Drawing.Size(106, 85);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = " بدهكار";
            this.groupBox3.Visible = false;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(74, 54);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(22, 14);
            this.label5.TabIndex = 5;
            this.label5.Text = "تا :";
            // 
            // ntb_az_bed
            // 
            this.ntb_az_bed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_az_bed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ntb_az_bed.Location = new System.Drawing.Point(5, 16);
            this.ntb_az_bed.MaxLength = 15;
            this.ntb_az_bed.Name = "ntb_az_bed";
            this.ntb_az_bed.Size = new System.Drawing.Size(64, 22);
            this.ntb_az_bed.TabIndex = 0;
            this.ntb_az_bed.Tag = "label6,se";
            this.ntb_az_bed.Enter += new System.EventHandler(this.ntb_az_bed_Enter);
            this.ntb_az_bed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_az_bed_KeyDown);
            this.ntb_az_bed.Leave += new System.EventHandler(this.ntb_az_bed_Leave);
            // 
            // ntb_ta_bed
            // 
            this.ntb_ta_bed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_ta_bed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ntb_ta_bed.Location = new System.Drawing.Point(5, 50);
            this.ntb_ta_bed.MaxLength = 15;
            this.ntb_ta_bed.Name = "ntb_ta_bed";
            this.ntb_ta_bed.Size = new System.Drawing.Size(64, 22);
            this.ntb_ta_bed.TabIndex = 1;
            this.ntb_ta_bed.Tag = "label5,se";
            this.ntb_ta_bed.Enter += new System.EventHandler(this.ntb_ta_bed_Enter);
            this.ntb_ta_bed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_ta_bed_KeyDown);
            this.ntb_ta_bed.Leave += new System.EventHandler(this.ntb_ta_bed_Leave);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(74, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 14);
            this.label6.TabIndex = 4;
            this.label6.Text = " از :";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.ntb_ta_bes);
            this.groupBox4.Controls.Add(this.ntb_az_bes);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.groupBox3);
            this.groupBox4.Location = new System.Drawing.Point(38, 4);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox4.Size = new System.Drawing.Size(117, 85);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = " بستانكار";
            this.groupBox4.Visible = false;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(85, 54);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(22, 14);
            this.label7.TabIndex = 5;
            this.label7.Text = "تا :";
            this.label7.Click += new System.EventHandler(this.label7_Click);
            // 
            // ntb_ta_bes
            // 
            this.ntb_ta_bes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_ta_bes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ntb_ta_bes.Location = new System.Drawing.Point(7, 50);
            this.ntb_ta_bes.MaxLength = 15;
            this.ntb_ta_bes.Name = "ntb_ta_bes";
            this.ntb_ta_bes.Size = new System.Drawing.Size(64, 22);
            this.ntb_ta_bes.TabIndex = 1;
            this.ntb_ta_bes.Tag = "label7,se";
            this.ntb_ta_bes.Enter += new System.EventHandler(this.ntb_ta_bes_Enter);
            this.ntb_ta_bes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_ta_bes_KeyDown);
            this.ntb_ta_bes.Leave += new System.EventHandler(this.ntb_ta_bes_Leave);
            // 
            // ntb_az_bes
            // 
            this.ntb_az_bes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_az_bes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ntb_az_bes.Location = new System.Drawing.Point(7, 16);
            this.ntb_az_bes.MaxLength = 15;
            this.ntb_az_bes.Name = "ntb_az_bes";
            this.ntb_az_bes.Size = new System.Drawing.Size(64, 22);
            this.ntb_az_bes.TabIndex = 0;
            this.ntb_az_bes.Tag = "label8,se";
            this.ntb_az_bes.Enter += new System.EventHandler(this.ntb_az_bes_Enter);
            this.ntb_az_bes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_az_bes_KeyDown);
            this.ntb_az_bes.Leave += new System.EventHandler(this.ntb_az_bes_Leave);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(85, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(26, 14);
            this.label8.TabIndex = 4;
            this.label8.Text = " از :";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(704, 102);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 14);
            this.label9.TabIndex = 4;
            this.label9.Text = " بخشي از شرح:";
            // 
            // dg_sanadviewsanad
            // 
            this.dg_sanadviewsanad.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_sanadviewsanad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_sanadviewsanad_DesignTimeLayout.LayoutString = resources.GetString("dg_sanadviewsanad_DesignTimeLayout.LayoutString");
            this.dg_sanadviewsanad.DesignTimeLayout = dg_sanadviewsanad_DesignTimeLayout;
            this.dg_sanadviewsanad.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            this.dg_sanadviewsanad.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dg_sanadviewsanad.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadviewsanad.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadviewsanad.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_sanadviewsanad.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sanadviewsanad.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_sanadviewsanad.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_sanadviewsanad.GridLines = Janus.Windows.GridEX.GridLines.Both;
            this.dg_sanadviewsanad.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_sanadviewsanad.GroupByBoxVisible = false;
            this.dg_sanadviewsanad.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_sanadviewsanad.Location = new System.Drawing.Point(7, 125);
            this.dg_sanadviewsanad.Name = "dg_sanadviewsanad";
            this.dg_sanadviewsanad.RecordNavigator = true;
            this.dg_sanadviewsanad.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadviewsanad.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadviewsanad.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_sanadviewsanad.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sanadviewsanad.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_sanadviewsanad.Size = new System.Drawing.Size(781, 147);
            this.dg_sanadviewsanad.TabIndex = 6;
            this.dg_sanadviewsanad.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_sanadviewsanad.SizingColumn += new Janus.Windows.GridEX.SizingColumnEventHandler(this.dg_sanad_SizingColumn);
            this.dg_sanadviewsanad.SelectionChanged += new System.EventHandler(this.dg_sanad_SelectionChanged);
            this.dg_sanadviewsanad.DoubleClick += new System.EventHandler(this.dg_sanadviewsanad_DoubleClick);
            this.dg_sanadviewsanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sanadviewsanad_KeyDown);
            this.dg_sanadviewsanad.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_sanad_MouseClick);
            this.dg_sanadviewsanad.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dg_sanad_PreviewKeyDown);
            // 
            // dg_kolviewsanad
            // 
            this.dg_kolviewsanad.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_kolviewsanad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_kolviewsanad.AutomaticSort = false;
            dg_kolviewsanad_DesignTimeLayout.LayoutString = resources.GetString("dg_kolviewsanad_DesignTimeLayout.LayoutString");
            this.dg_kolviewsanad.DesignTimeLayout = dg_kolviewsanad_DesignTimeLayout;
            this.dg_kolviewsanad.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kolviewsanad.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kolviewsanad.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_kolviewsanad.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kolviewsanad.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kolviewsanad.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_kolviewsanad.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kolviewsanad.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_kolviewsanad.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_kolviewsanad.GridLines = Janus.Windows.GridEX.GridLines.Both;
            this.dg_kolviewsanad.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_kolviewsanad.GroupByBoxVisible = false;
            this.dg_kolviewsanad.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_kolviewsanad.Location = new System.Drawing.Point(7, 278);
            this.dg_kolviewsanad.Name = "dg_kolviewsanad";
            this.dg_kolviewsanad.RecordNavigator = true;
            this.dg_kolviewsanad.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kolviewsanad.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kolviewsanad.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_kolviewsanad.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kolviewsanad.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_kolviewsanad.Size = new System.Drawing.Size(781, 184);
            this.dg_kolviewsanad.TabIndex = 7;
            this.dg_kolviewsanad.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_kolviewsanad.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_kolviewsanad.SizingColumn += new Janus.Windows.GridEX.SizingColumnEventHandler(this.dg_kol_SizingColumn);
            this.dg_kolviewsanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_kolviewsanad_KeyDown);
            this.dg_kolviewsanad.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_kol_MouseClick);
            this.dg_kolviewsanad.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dg_kol_PreviewKeyDown);
            // 
            // bt_change
            // 
            this.bt_change.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_change.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_change.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_change.Location = new System.Drawing.Point(728, 467);
            this.bt_change.Name = "bt_change";
            this.bt_change.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_change.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_change.ShowFocusRectangle = false;
            this.bt_change.Size = new System.Drawing.Size(60, 60);
            this.bt_change.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_change.TabIndex = 8;
            this.bt_change.Tag = "ed";
            this.bt_change.Text = "تغيير";
            this.bt_change.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_change.Click += new System.EventHandler(this.bt_change_Click);
            this.bt_change.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_change_PreviewKeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(205, 467);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 13;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_exit_PreviewKeyDown);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_print.Location = new System.Drawing.Point(619, 467);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(109, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 9;
            this.bt_print.Tag = "pr.li";
            this.bt_print.Text = "چاپ ليست اسناد";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            this.bt_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
            // 
            // tb_sharh
            // 
            this.tb_sharh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sharh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sharh.Location = new System.Drawing.Point(7, 99);
            this.tb_sharh.MaxLength = 250;
            this.tb_sharh.Name = "tb_sharh";
            this.tb_sharh.Size = new System.Drawing.Size(697, 22);
            this.tb_sharh.TabIndex = 5;
            this.tb_sharh.Tag = "label9,se";
            this.tb_sharh.Enter += new System.EventHandler(this.tb_sharh_Enter);
            this.tb_sharh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sharh_KeyDown);
            this.tb_sharh.Leave += new System.EventHandler(this.tb_sharh_Leave);
            // 
            // t2
            // 
            this.t2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.t2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.t2.Location = new System.Drawing.Point(134, 480);
            this.t2.Name = "t2";
            this.t2.Size = new System.Drawing.Size(40, 22);
            this.t2.TabIndex = 8;
            this.t2.Visible = false;
            this.t2.Enter += new System.EventHandler(this.t2_Enter);
            this.t2.Leave += new System.EventHandler(this.t2_Leave);
            // 
            // t1
            // 
            this.t1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.t1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.t1.Location = new System.Drawing.Point(96, 480);
            this.t1.Name = "t1";
            this.t1.Size = new System.Drawing.Size(32, 22);
            this.t1.TabIndex = 9;
            this.t1.Visible = false;
            this.t1.Enter += new System.EventHandler(this.t1_Enter);
            this.t1.Leave += new System.EventHandler(this.t1_Leave);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Location = new System.Drawing.Point(4, 539);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(787, 24);
            this.panel2.TabIndex = 34;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(151, 5);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(203, 14);
            this.label10.TabIndex = 19;
            this.label10.Text = "مشاهده لیست تغییر ثبتها Shift + F10";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(518, 3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(107, 16);
            this.label11.TabIndex = 18;
            this.label11.Text = " ویرایش اسناد  F9\r\n";
            // 
            // btn_print_sanads
            // 
            this.btn_print_sanads.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_print_sanads.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_print_sanads.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_print_sanads.Location = new System.Drawing.Point(559, 467);
            this.btn_print_sanads.Name = "btn_print_sanads";
            this.btn_print_sanads.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_print_sanads.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_print_sanads.ShowFocusRectangle = false;
            this.btn_print_sanads.Size = new System.Drawing.Size(60, 60);
            this.btn_print_sanads.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_print_sanads.TabIndex = 10;
            this.btn_print_sanads.Tag = "pr";
            this.btn_print_sanads.Text = "چاپ ";
            this.btn_print_sanads.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_print_sanads.Click += new System.EventHandler(this.btn_print_sanads_Click);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_send.Location = new System.Drawing.Point(383, 467);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(59, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 12;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox2.Controls.Add(this.label17);
            this.uiGroupBox2.Controls.Add(this.cmb_iduser);
            this.uiGroupBox2.Location = new System.Drawing.Point(231, 4);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(102, 85);
            this.uiGroupBox2.TabIndex = 4;
            this.uiGroupBox2.Text = "نام کاربر";
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(45, 24);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(51, 14);
            this.label17.TabIndex = 232;
            this.label17.Text = "نام کاربر:";
            // 
            // cmb_iduser
            // 
            this.cmb_iduser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_iduser.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_iduser.Location = new System.Drawing.Point(6, 48);
            this.cmb_iduser.Name = "cmb_iduser";
            this.cmb_iduser.Size = new System.Drawing.Size(87, 22);
            this.cmb_iduser.TabIndex = 0;
            this.cmb_iduser.Tag = "label17,se";
            this.cmb_iduser.Enter += new System.EventHandler(this.cmb_iduser_Enter);
            this.cmb_iduser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_iduser_KeyDown);
            this.cmb_iduser.Leave += new System.EventHandler(this.cmb_iduser_Leave);
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.txt_sabt_azDate);
            this.groupBox5.Controls.Add(this.txt_sabt_ToDate);
            this.groupBox5.Location = new System.Drawing.Point(342, 4);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox5.Size = new System.Drawing.Size(155, 85);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "تاریخ ورود اطلاعات";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(106, 56);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(44, 14);
            this.label12.TabIndex = 5;
            this.label12.Text = "تا تاريخ:";
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(106, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(48, 14);
            this.label13.TabIndex = 4;
            this.label13.Text = " از تاريخ:";
            // 
            // txt_sabt_azDate
            // 
            this.txt_sabt_azDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_sabt_azDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_sabt_azDate.Location = new System.Drawing.Point(6, 16);
            this.txt_sabt_azDate.MaxLength = 10;
            this.txt_sabt_azDate.Name = "txt_sabt_azDate";
            this.txt_sabt_azDate.Size = new System.Drawing.Size(96, 22);
            this.txt_sabt_azDate.TabIndex = 0;
            this.txt_sabt_azDate.Tag = "label13,se";
            this.txt_sabt_azDate.Enter += new System.EventHandler(this.txt_sabt_azDate_Enter);
            this.txt_sabt_azDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sabt_azDate_KeyDown);
            this.txt_sabt_azDate.Leave += new System.EventHandler(this.txt_sabt_azDate_Leave);
            // 
            // txt_sabt_ToDate
            // 
            this.txt_sabt_ToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_sabt_ToDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_sabt_ToDate.Location = new System.Drawing.Point(6, 50);
            this.txt_sabt_ToDate.MaxLength = 10;
            this.txt_sabt_ToDate.Name = "txt_sabt_ToDate";
            this.txt_sabt_ToDate.Size = new System.Drawing.Size(96, 22);
            this.txt_sabt_ToDate.TabIndex = 1;
            this.txt_sabt_ToDate.Tag = "label12,se";
            this.txt_sabt_ToDate.TextChanged += new System.EventHandler(this.txt_sabt_ToDate_TextChanged);
            this.txt_sabt_ToDate.Enter += new System.EventHandler(this.txt_sabt_ToDate_Enter);
            this.txt_sabt_ToDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sabt_ToDate_KeyDown);
            this.txt_sabt_ToDate.Leave += new System.EventHandler(this.txt_sabt_ToDate_Leave);
            // 
            // t3
            // 
            this.t3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.t3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.t3.Location = new System.Drawing.Point(94, 490);
            this.t3.Name = "t3";
            this.t3.Size = new System.Drawing.Size(32, 22);
            this.t3.TabIndex = 37;
            this.t3.Visible = false;
            this.t3.Enter += new System.EventHandler(this.t3_Enter);
            this.t3.Leave += new System.EventHandler(this.t3_Leave);
            // 
            // t4
            // 
            this.t4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.t4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.t4.Location = new System.Drawing.Point(132, 490);
            this.t4.Name = "t4";
            this.t4.Size = new System.Drawing.Size(40, 22);
            this.t4.TabIndex = 36;
            this.t4.Visible = false;
            this.t4.Enter += new System.EventHandler(this.t4_Enter);
            this.t4.Leave += new System.EventHandler(this.t4_Leave);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(442, 467);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(117, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 11;
            this.uiButton1.Tag = "pr";
            this.uiButton1.Text = "چاپ به شکل فاکتور";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(7, 468);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton2.Location = new System.Drawing.Point(324, 467);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(59, 60);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 64;
            this.uiButton2.Tag = "de.di";
            this.uiButton2.Text = "حذف ثبت";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton3
            // 
            this.uiButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton3.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton3.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton3.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton3.Location = new System.Drawing.Point(265, 467);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton3.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton3.ShowFocusRectangle = false;
            this.uiButton3.Size = new System.Drawing.Size(59, 60);
            this.uiButton3.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton3.TabIndex = 65;
            this.uiButton3.Tag = "ch.pa.di";
            this.uiButton3.Text = "تغییر تاریخ";
            this.uiButton3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // viewsanad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.uiButton3);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.t3);
            this.Controls.Add(this.t4);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.uiGroupBox2);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.btn_print_sanads);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.t1);
            this.Controls.Add(this.t2);
            this.Controls.Add(this.tb_sharh);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_change);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_kolviewsanad);
            this.Controls.Add(this.dg_sanadviewsanad);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.KeyPreview = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "viewsanad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "گزارش لیست ثبتها";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.viewsanad_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.viewsanad_FormClosed);
            this.Load += new System.EventHandler(this.viewsanad_Load);
            this.Shown += new System.EventHandler(this.viewsanad_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.viewsanad_KeyDown);
            this.Leave += new System.EventHandler(this.viewsanad_Leave);
            this.Resize += new System.EventHandler(this.viewsanad_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanadviewsanad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kolviewsanad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.GridEX.GridEX dg_sanadviewsanad;
        private Janus.Windows.GridEX.GridEX dg_kolviewsanad;
        private Janus.Windows.EditControls.UIButton bt_change;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_print;
        private System.Windows.Forms.TextBox ntb_az_sanad;
        private System.Windows.Forms.TextBox ntb_ta_sanad;
        private System.Windows.Forms.TextBox tb_az_date;
        private System.Windows.Forms.TextBox tb_ta_date;
        private System.Windows.Forms.TextBox ntb_az_bed;
        private System.Windows.Forms.TextBox ntb_ta_bed;
        private System.Windows.Forms.TextBox ntb_az_bes;
        private System.Windows.Forms.TextBox ntb_ta_bes;
        private System.Windows.Forms.TextBox tb_sharh;
        private System.Windows.Forms.TextBox t2;
        private System.Windows.Forms.TextBox t1;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private Janus.Windows.EditControls.UIButton btn_print_sanads;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        private System.Windows.Forms.Label label17;
        private Janus.Windows.EditControls.UIComboBox cmb_iduser;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txt_sabt_azDate;
        private System.Windows.Forms.TextBox txt_sabt_ToDate;
        private System.Windows.Forms.TextBox t3;
        private System.Windows.Forms.TextBox t4;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.EditControls.UIButton uiButton3;
    }
}
