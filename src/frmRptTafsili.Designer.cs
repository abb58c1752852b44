namespace CYVELIN
{
    partial class frmRptTafsili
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gb_kol = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_sharh = new System.Windows.Forms.TextBox();
            this.mcb_az_kol = new Janus.Windows.EditControls.UIComboBox();
            this.mcb_obdato = new Janus.Windows.EditControls.UIComboBox();
            this.mcb_az_tafsili = new Janus.Windows.EditControls.UIComboBox();
            this.mcb_ta_tafsili = new Janus.Windows.EditControls.UIComboBox();
            this.tb_ttafseali = new System.Windows.Forms.TextBox();
            this.tb_atafseali = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_kol_bed = new Janus.Windows.EditControls.UIButton();
            this.bt_kolbes = new Janus.Windows.EditControls.UIButton();
            this.bt_preview = new Janus.Windows.EditControls.UIButton();
            this.gb_type = new Janus.Windows.EditControls.UIGroupBox();
            this.rb_bi = new System.Windows.Forms.RadioButton();
            this.rb_ba = new System.Windows.Forms.RadioButton();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.txtstatus = new System.Windows.Forms.TextBox();
            this.tb_fdate = new System.Windows.Forms.TextBox();
            this.tb_tdate = new System.Windows.Forms.TextBox();
            this.tb_ta_date = new System.Windows.Forms.TextBox();
            this.tb_az_date = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gb_kol)).BeginInit();
            this.gb_kol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_type)).BeginInit();
            this.gb_type.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_kol
            // 
            this.gb_kol.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_kol.Controls.Add(this.tb_sharh);
            this.gb_kol.Controls.Add(this.mcb_az_kol);
            this.gb_kol.Controls.Add(this.mcb_obdato);
            this.gb_kol.Controls.Add(this.mcb_az_tafsili);
            this.gb_kol.Controls.Add(this.mcb_ta_tafsili);
            this.gb_kol.Controls.Add(this.tb_ttafseali);
            this.gb_kol.Controls.Add(this.tb_atafseali);
            this.gb_kol.Controls.Add(this.label3);
            this.gb_kol.Controls.Add(this.label6);
            this.gb_kol.Controls.Add(this.label7);
            this.gb_kol.Controls.Add(this.label5);
            this.gb_kol.Controls.Add(this.label4);
            this.gb_kol.Location = new System.Drawing.Point(1, 62);
            this.gb_kol.Name = "gb_kol";
            this.gb_kol.Size = new System.Drawing.Size(625, 108);
            this.gb_kol.TabIndex = 1;
            this.gb_kol.Text = "كل";
            // 
            // tb_sharh
            // 
            this.tb_sharh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sharh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sharh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_sharh.Location = new System.Drawing.Point(11, 76);
            this.tb_sharh.MaxLength = 250;
            this.tb_sharh.Name = "tb_sharh";
            this.tb_sharh.Size = new System.Drawing.Size(532, 23);
            this.tb_sharh.TabIndex = 4;
            this.tb_sharh.Tag = "label5,in";
            this.tb_sharh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sharh_KeyDown);
            this.tb_sharh.Leave += new System.EventHandler(this.tb_sharh_Leave);
            this.tb_sharh.Enter += new System.EventHandler(this.tb_sharh_Enter);
            // 
            // mcb_az_kol
            // 
            this.mcb_az_kol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_az_kol.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.mcb_az_kol.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.mcb_az_kol.Location = new System.Drawing.Point(329, 17);
            this.mcb_az_kol.Name = "mcb_az_kol";
            this.mcb_az_kol.Size = new System.Drawing.Size(218, 23);
            this.mcb_az_kol.TabIndex = 0;
            this.mcb_az_kol.Tag = "label4,se";
            this.mcb_az_kol.Leave += new System.EventHandler(this.mcb_az_kol_Leave);
            this.mcb_az_kol.Enter += new System.EventHandler(this.mcb_az_kol_Enter);
            this.mcb_az_kol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_az_kol_KeyDown);
            // 
            // mcb_obdato
            // 
            this.mcb_obdato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_obdato.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.mcb_obdato.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.mcb_obdato.Location = new System.Drawing.Point(23, 17);
            this.mcb_obdato.Name = "mcb_obdato";
            this.mcb_obdato.Size = new System.Drawing.Size(215, 23);
            this.mcb_obdato.TabIndex = 1;
            this.mcb_obdato.Tag = "label3,se";
            this.mcb_obdato.SelectedIndexChanged += new System.EventHandler(this.mcb_obdato_SelectedIndexChanged);
            this.mcb_obdato.Leave += new System.EventHandler(this.mcb_obdato_Leave);
            this.mcb_obdato.Enter += new System.EventHandler(this.mcb_obdato_Enter);
            this.mcb_obdato.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_obdato_KeyDown);
            // 
            // mcb_az_tafsili
            // 
            this.mcb_az_tafsili.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_az_tafsili.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.mcb_az_tafsili.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.mcb_az_tafsili.Location = new System.Drawing.Point(329, 46);
            this.mcb_az_tafsili.Name = "mcb_az_tafsili";
            this.mcb_az_tafsili.Size = new System.Drawing.Size(218, 23);
            this.mcb_az_tafsili.TabIndex = 2;
            this.mcb_az_tafsili.Tag = "label7,se";
            this.mcb_az_tafsili.Leave += new System.EventHandler(this.mcb_az_tafsili_Leave);
            this.mcb_az_tafsili.Enter += new System.EventHandler(this.mcb_az_tafsili_Enter);
            this.mcb_az_tafsili.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_az_tafsili_KeyDown);
            // 
            // mcb_ta_tafsili
            // 
            this.mcb_ta_tafsili.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_ta_tafsili.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.mcb_ta_tafsili.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.mcb_ta_tafsili.Location = new System.Drawing.Point(23, 48);
            this.mcb_ta_tafsili.Name = "mcb_ta_tafsili";
            this.mcb_ta_tafsili.Size = new System.Drawing.Size(215, 23);
            this.mcb_ta_tafsili.TabIndex = 3;
            this.mcb_ta_tafsili.Tag = "label6,se";
            this.mcb_ta_tafsili.Leave += new System.EventHandler(this.mcb_ta_tafsili_Leave);
            this.mcb_ta_tafsili.Enter += new System.EventHandler(this.mcb_ta_tafsili_Enter);
            this.mcb_ta_tafsili.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_ta_tafsili_KeyDown);
            // 
            // tb_ttafseali
            // 
            this.tb_ttafseali.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ttafseali.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ttafseali.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_ttafseali.Location = new System.Drawing.Point(7, 48);
            this.tb_ttafseali.Name = "tb_ttafseali";
            this.tb_ttafseali.Size = new System.Drawing.Size(12, 23);
            this.tb_ttafseali.TabIndex = 8;
            this.tb_ttafseali.Visible = false;
            this.tb_ttafseali.Leave += new System.EventHandler(this.tb_ttafseali_Leave);
            this.tb_ttafseali.Enter += new System.EventHandler(this.tb_ttafseali_Enter);
            // 
            // tb_atafseali
            // 
            this.tb_atafseali.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_atafseali.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_atafseali.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_atafseali.Location = new System.Drawing.Point(7, 16);
            this.tb_atafseali.Name = "tb_atafseali";
            this.tb_atafseali.Size = new System.Drawing.Size(12, 23);
            this.tb_atafseali.TabIndex = 9;
            this.tb_atafseali.Visible = false;
            this.tb_atafseali.Leave += new System.EventHandler(this.tb_atafseali_Leave);
            this.tb_atafseali.Enter += new System.EventHandler(this.tb_atafseali_Enter);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(241, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 14);
            this.label3.TabIndex = 12;
            this.label3.Text = "حساب معين:";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(256, 52);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 14);
            this.label6.TabIndex = 9;
            this.label6.Text = "تا تفصيلي:";
            this.label6.Leave += new System.EventHandler(this.label6_Leave);
            this.label6.Enter += new System.EventHandler(this.label6_Enter);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(557, 52);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 14);
            this.label7.TabIndex = 8;
            this.label7.Text = "از تفصيلي:";
            this.label7.Leave += new System.EventHandler(this.label7_Leave);
            this.label7.Enter += new System.EventHandler(this.label7_Enter);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(546, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 14);
            this.label5.TabIndex = 4;
            this.label5.Text = "شرح گزارش:";
            this.label5.Leave += new System.EventHandler(this.label5_Leave);
            this.label5.Enter += new System.EventHandler(this.label5_Enter);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(553, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "حساب كل:";
            this.label4.Leave += new System.EventHandler(this.label4_Leave);
            this.label4.Enter += new System.EventHandler(this.label4_Enter);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(275, 240);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 6;
            this.bt_exit.Tag = "ca";
            this.bt_exit.Text = "انصراف";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_exit_PreviewKeyDown);
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            // 
            // bt_kol_bed
            // 
            this.bt_kol_bed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_kol_bed.Enabled = false;
            this.bt_kol_bed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bt_kol_bed.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_kol_bed.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_kol_bed.Location = new System.Drawing.Point(335, 240);
            this.bt_kol_bed.Name = "bt_kol_bed";
            this.bt_kol_bed.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_kol_bed.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_kol_bed.ShowFocusRectangle = false;
            this.bt_kol_bed.Size = new System.Drawing.Size(91, 60);
            this.bt_kol_bed.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_kol_bed.TabIndex = 5;
            this.bt_kol_bed.Tag = "sh";
            this.bt_kol_bed.Text = "تفصيلي بدهكار";
            this.bt_kol_bed.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_kol_bed.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_kol_bed_PreviewKeyDown);
            this.bt_kol_bed.Click += new System.EventHandler(this.bt_kol_bed_Click);
            this.bt_kol_bed.Leave += new System.EventHandler(this.bt_kol_bed_Leave);
            this.bt_kol_bed.Enter += new System.EventHandler(this.bt_kol_bed_Enter);
            // 
            // bt_kolbes
            // 
            this.bt_kolbes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_kolbes.Enabled = false;
            this.bt_kolbes.Font = new System.Drawing.Font("Tahoma", 8.7F);
            this.bt_kolbes.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_kolbes.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_kolbes.Location = new System.Drawing.Point(426, 240);
            this.bt_kolbes.Name = "bt_kolbes";
            this.bt_kolbes.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_kolbes.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_kolbes.ShowFocusRectangle = false;
            this.bt_kolbes.Size = new System.Drawing.Size(101, 60);
            this.bt_kolbes.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_kolbes.TabIndex = 4;
            this.bt_kolbes.Tag = "sh";
            this.bt_kolbes.Text = "تفصيلي بستانكار";
            this.bt_kolbes.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_kolbes.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_kolbes_PreviewKeyDown);
            this.bt_kolbes.Click += new System.EventHandler(this.bt_kolbes_Click);
            this.bt_kolbes.Leave += new System.EventHandler(this.bt_kolbes_Leave);
            this.bt_kolbes.Enter += new System.EventHandler(this.bt_kolbes_Enter);
            // 
            // bt_preview
            // 
            this.bt_preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_preview.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bt_preview.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_preview.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_preview.Location = new System.Drawing.Point(527, 240);
            this.bt_preview.Name = "bt_preview";
            this.bt_preview.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_preview.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_preview.ShowFocusRectangle = false;
            this.bt_preview.Size = new System.Drawing.Size(93, 60);
            this.bt_preview.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_preview.TabIndex = 3;
            this.bt_preview.Tag = "sh";
            this.bt_preview.Text = "مشاهده گزارش";
            this.bt_preview.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_preview.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_preview_PreviewKeyDown);
            this.bt_preview.Click += new System.EventHandler(this.bt_preview_Click);
            this.bt_preview.Leave += new System.EventHandler(this.bt_preview_Leave);
            this.bt_preview.Enter += new System.EventHandler(this.bt_preview_Enter);
            // 
            // gb_type
            // 
            this.gb_type.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_type.Controls.Add(this.rb_bi);
            this.gb_type.Controls.Add(this.rb_ba);
            this.gb_type.Location = new System.Drawing.Point(1, 177);
            this.gb_type.Name = "gb_type";
            this.gb_type.Size = new System.Drawing.Size(625, 54);
            this.gb_type.TabIndex = 2;
            this.gb_type.Text = "نوع گزارش";
            // 
            // rb_bi
            // 
            this.rb_bi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rb_bi.AutoSize = true;
            this.rb_bi.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rb_bi.Location = new System.Drawing.Point(189, 21);
            this.rb_bi.Name = "rb_bi";
            this.rb_bi.Size = new System.Drawing.Size(110, 20);
            this.rb_bi.TabIndex = 1;
            this.rb_bi.Text = " بدون شرح ثبت";
            this.rb_bi.UseVisualStyleBackColor = true;
            this.rb_bi.CheckedChanged += new System.EventHandler(this.rb_bi_CheckedChanged);
            this.rb_bi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rb_bi_KeyDown);
            // 
            // rb_ba
            // 
            this.rb_ba.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rb_ba.AutoSize = true;
            this.rb_ba.Checked = true;
            this.rb_ba.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rb_ba.Location = new System.Drawing.Point(382, 21);
            this.rb_ba.Name = "rb_ba";
            this.rb_ba.Size = new System.Drawing.Size(89, 20);
            this.rb_ba.TabIndex = 0;
            this.rb_ba.TabStop = true;
            this.rb_ba.Text = "با شرح ثبت";
            this.rb_ba.UseVisualStyleBackColor = true;
            this.rb_ba.CheckedChanged += new System.EventHandler(this.rb_ba_CheckedChanged);
            this.rb_ba.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rb_ba_KeyDown);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.Controls.Add(this.txtstatus);
            this.uiGroupBox1.Controls.Add(this.tb_fdate);
            this.uiGroupBox1.Controls.Add(this.tb_tdate);
            this.uiGroupBox1.Controls.Add(this.tb_ta_date);
            this.uiGroupBox1.Controls.Add(this.tb_az_date);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(626, 57);
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Text = "تاريخ";
            this.uiGroupBox1.Click += new System.EventHandler(this.uiGroupBox1_Click);
            // 
            // txtstatus
            // 
            this.txtstatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtstatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtstatus.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtstatus.Location = new System.Drawing.Point(6, 34);
            this.txtstatus.Name = "txtstatus";
            this.txtstatus.Size = new System.Drawing.Size(10, 23);
            this.txtstatus.TabIndex = 8;
            this.txtstatus.Visible = false;
            this.txtstatus.Leave += new System.EventHandler(this.txtstatus_Leave);
            this.txtstatus.Enter += new System.EventHandler(this.txtstatus_Enter);
            // 
            // tb_fdate
            // 
            this.tb_fdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_fdate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_fdate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_fdate.Location = new System.Drawing.Point(6, 10);
            this.tb_fdate.Name = "tb_fdate";
            this.tb_fdate.Size = new System.Drawing.Size(12, 23);
            this.tb_fdate.TabIndex = 7;
            this.tb_fdate.Visible = false;
            this.tb_fdate.Leave += new System.EventHandler(this.tb_fdate_Leave);
            this.tb_fdate.Enter += new System.EventHandler(this.tb_fdate_Enter);
            // 
            // tb_tdate
            // 
            this.tb_tdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tdate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_tdate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_tdate.Location = new System.Drawing.Point(22, 10);
            this.tb_tdate.Name = "tb_tdate";
            this.tb_tdate.Size = new System.Drawing.Size(10, 23);
            this.tb_tdate.TabIndex = 6;
            this.tb_tdate.Visible = false;
            this.tb_tdate.Leave += new System.EventHandler(this.tb_tdate_Leave);
            this.tb_tdate.Enter += new System.EventHandler(this.tb_tdate_Enter);
            // 
            // tb_ta_date
            // 
            this.tb_ta_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ta_date.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_ta_date.Location = new System.Drawing.Point(87, 23);
            this.tb_ta_date.MaxLength = 10;
            this.tb_ta_date.Name = "tb_ta_date";
            this.tb_ta_date.Size = new System.Drawing.Size(140, 23);
            this.tb_ta_date.TabIndex = 1;
            this.tb_ta_date.Tag = "label2,se";
            this.tb_ta_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ta_date_KeyDown);
            this.tb_ta_date.Leave += new System.EventHandler(this.tb_ta_date_Leave);
            this.tb_ta_date.Enter += new System.EventHandler(this.tb_ta_date_Enter);
            // 
            // tb_az_date
            // 
            this.tb_az_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_az_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_az_date.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_az_date.Location = new System.Drawing.Point(341, 23);
            this.tb_az_date.MaxLength = 10;
            this.tb_az_date.Name = "tb_az_date";
            this.tb_az_date.Size = new System.Drawing.Size(140, 23);
            this.tb_az_date.TabIndex = 0;
            this.tb_az_date.Tag = "label1,se";
            this.tb_az_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_date_KeyDown);
            this.tb_az_date.Leave += new System.EventHandler(this.tb_az_date_Leave);
            this.tb_az_date.Enter += new System.EventHandler(this.tb_az_date_Enter);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(270, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "تا تاريخ:";
            this.label2.Leave += new System.EventHandler(this.label2_Leave);
            this.label2.Enter += new System.EventHandler(this.label2_Enter);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(525, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "از تاريخ:";
            this.label1.Leave += new System.EventHandler(this.label1_Leave);
            this.label1.Enter += new System.EventHandler(this.label1_Enter);
            // 
            // frmRptTafsili
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(626, 308);
            this.Controls.Add(this.uiGroupBox1);
            this.Controls.Add(this.gb_type);
            this.Controls.Add(this.gb_kol);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_kol_bed);
            this.Controls.Add(this.bt_kolbes);
            this.Controls.Add(this.bt_preview);
            this.Name = "frmRptTafsili";
            this.Text = "گزارش حسابهاي تفصيلي";
            this.Load += new System.EventHandler(this.frmRptTafsili_Load);
            this.Shown += new System.EventHandler(this.frmRptTafsili_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmRptTafsili_FormClosed);
            this.Leave += new System.EventHandler(this.frmRptTafsili_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRptTafsili_FormClosing);
            this.Resize += new System.EventHandler(this.frmRptTafsili_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRptTafsili_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gb_kol)).EndInit();
            this.gb_kol.ResumeLayout(false);
            this.gb_kol.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_type)).EndInit();
            this.gb_type.ResumeLayout(false);
            this.gb_type.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.EditControls.UIGroupBox gb_kol;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_kol_bed;
        private Janus.Windows.EditControls.UIButton bt_kolbes;
        private Janus.Windows.EditControls.UIButton bt_preview;
        private Janus.Windows.EditControls.UIGroupBox gb_type;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb_ttafseali;
        private System.Windows.Forms.TextBox tb_atafseali;
        private System.Windows.Forms.RadioButton rb_bi;
        private System.Windows.Forms.RadioButton rb_ba;
        private Janus.Windows.EditControls.UIComboBox mcb_az_kol;
        private Janus.Windows.EditControls.UIComboBox mcb_obdato;
        private Janus.Windows.EditControls.UIComboBox mcb_az_tafsili;
        private Janus.Windows.EditControls.UIComboBox mcb_ta_tafsili;
        private System.Windows.Forms.TextBox tb_sharh;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.TextBox txtstatus;
        private System.Windows.Forms.TextBox tb_fdate;
        private System.Windows.Forms.TextBox tb_tdate;
        private System.Windows.Forms.TextBox tb_ta_date;
        private System.Windows.Forms.TextBox tb_az_date;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}
