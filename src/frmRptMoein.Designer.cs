namespace CYVELIN
{
    partial class frmRptMoein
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
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_kol_bed = new Janus.Windows.EditControls.UIButton();
            this.bt_kolbes = new Janus.Windows.EditControls.UIButton();
            this.bt_preview = new Janus.Windows.EditControls.UIButton();
            this.gb_type = new Janus.Windows.EditControls.UIGroupBox();
            this.rb_bi = new System.Windows.Forms.RadioButton();
            this.rb_ba = new System.Windows.Forms.RadioButton();
            this.gb_kol = new Janus.Windows.EditControls.UIGroupBox();
            this.txtstatus = new System.Windows.Forms.TextBox();
            this.tb_tmoin = new System.Windows.Forms.TextBox();
            this.tb_amoin = new System.Windows.Forms.TextBox();
            this.mcb_az_kol = new Janus.Windows.EditControls.UIComboBox();
            this.mcb_az_obdato = new Janus.Windows.EditControls.UIComboBox();
            this.mcb_ta_obdato = new Janus.Windows.EditControls.UIComboBox();
            this.tb_sharh = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.gb_date = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_ta_date = new System.Windows.Forms.TextBox();
            this.tb_az_date = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_fdate = new System.Windows.Forms.TextBox();
            this.tb_tdate = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.gb_type)).BeginInit();
            this.gb_type.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_kol)).BeginInit();
            this.gb_kol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_date)).BeginInit();
            this.gb_date.SuspendLayout();
            this.SuspendLayout();
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(426, 236);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 4;
            this.bt_exit.Tag = "ca";
            this.bt_exit.Text = "انصراف";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_exit_PreviewKeyDown);
            // 
            // bt_kol_bed
            // 
            this.bt_kol_bed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_kol_bed.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_kol_bed.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_kol_bed.Location = new System.Drawing.Point(326, 236);
            this.bt_kol_bed.Name = "bt_kol_bed";
            this.bt_kol_bed.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_kol_bed.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_kol_bed.ShowFocusRectangle = false;
            this.bt_kol_bed.Size = new System.Drawing.Size(97, 60);
            this.bt_kol_bed.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_kol_bed.TabIndex = 5;
            this.bt_kol_bed.Tag = "ed";
            this.bt_kol_bed.Text = "معين بدهكار";
            this.bt_kol_bed.Visible = false;
            this.bt_kol_bed.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_kol_bed.Click += new System.EventHandler(this.bt_kol_bed_Click);
            this.bt_kol_bed.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_kol_bed_PreviewKeyDown);
            // 
            // bt_kolbes
            // 
            this.bt_kolbes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_kolbes.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_kolbes.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_kolbes.Location = new System.Drawing.Point(227, 236);
            this.bt_kolbes.Name = "bt_kolbes";
            this.bt_kolbes.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_kolbes.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_kolbes.ShowFocusRectangle = false;
            this.bt_kolbes.Size = new System.Drawing.Size(96, 60);
            this.bt_kolbes.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_kolbes.TabIndex = 6;
            this.bt_kolbes.Tag = "ed";
            this.bt_kolbes.Text = "معين بستانكار";
            this.bt_kolbes.Visible = false;
            this.bt_kolbes.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_kolbes.Click += new System.EventHandler(this.bt_kolbes_Click);
            this.bt_kolbes.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_kolbes_PreviewKeyDown);
            // 
            // bt_preview
            // 
            this.bt_preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_preview.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bt_preview.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_preview.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_preview.Location = new System.Drawing.Point(488, 236);
            this.bt_preview.Name = "bt_preview";
            this.bt_preview.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_preview.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_preview.ShowFocusRectangle = false;
            this.bt_preview.Size = new System.Drawing.Size(91, 60);
            this.bt_preview.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_preview.TabIndex = 3;
            this.bt_preview.Tag = "sh";
            this.bt_preview.Text = "مشاهده گزارش";
            this.bt_preview.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_preview.Click += new System.EventHandler(this.bt_preview_Click);
            this.bt_preview.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_preview_PreviewKeyDown);
            // 
            // gb_type
            // 
            this.gb_type.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_type.Controls.Add(this.rb_bi);
            this.gb_type.Controls.Add(this.rb_ba);
            this.gb_type.Location = new System.Drawing.Point(0, 165);
            this.gb_type.Name = "gb_type";
            this.gb_type.Size = new System.Drawing.Size(593, 54);
            this.gb_type.TabIndex = 2;
            this.gb_type.Text = "نوع گزارش";
            // 
            // rb_bi
            // 
            this.rb_bi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rb_bi.AutoSize = true;
            this.rb_bi.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rb_bi.Location = new System.Drawing.Point(105, 18);
            this.rb_bi.Name = "rb_bi";
            this.rb_bi.Size = new System.Drawing.Size(110, 20);
            this.rb_bi.TabIndex = 1;
            this.rb_bi.Text = " بدون شرح ثبت";
            this.rb_bi.UseVisualStyleBackColor = true;
            this.rb_bi.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.rb_bi_PreviewKeyDown);
            // 
            // rb_ba
            // 
            this.rb_ba.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rb_ba.AutoSize = true;
            this.rb_ba.Checked = true;
            this.rb_ba.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rb_ba.Location = new System.Drawing.Point(360, 18);
            this.rb_ba.Name = "rb_ba";
            this.rb_ba.Size = new System.Drawing.Size(89, 20);
            this.rb_ba.TabIndex = 0;
            this.rb_ba.TabStop = true;
            this.rb_ba.Text = "با شرح ثبت";
            this.rb_ba.UseVisualStyleBackColor = true;
            this.rb_ba.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.rb_ba_PreviewKeyDown);
            // 
            // gb_kol
            // 
            this.gb_kol.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_kol.Controls.Add(this.txtstatus);
            this.gb_kol.Controls.Add(this.tb_tmoin);
            this.gb_kol.Controls.Add(this.tb_amoin);
            this.gb_kol.Controls.Add(this.mcb_az_kol);
            this.gb_kol.Controls.Add(this.mcb_az_obdato);
            this.gb_kol.Controls.Add(this.mcb_ta_obdato);
            this.gb_kol.Controls.Add(this.tb_sharh);
            this.gb_kol.Controls.Add(this.label6);
            this.gb_kol.Controls.Add(this.label7);
            this.gb_kol.Controls.Add(this.label5);
            this.gb_kol.Controls.Add(this.label4);
            this.gb_kol.Location = new System.Drawing.Point(0, 57);
            this.gb_kol.Name = "gb_kol";
            this.gb_kol.Size = new System.Drawing.Size(593, 108);
            this.gb_kol.TabIndex = 1;
            this.gb_kol.Text = "كل";
            // 
            // txtstatus
            // 
            this.txtstatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtstatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtstatus.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtstatus.Location = new System.Drawing.Point(17, 10);
            this.txtstatus.Name = "txtstatus";
            this.txtstatus.ReadOnly = true;
            this.txtstatus.Size = new System.Drawing.Size(26, 23);
            this.txtstatus.TabIndex = 17;
            this.txtstatus.Visible = false;
            this.txtstatus.Enter += new System.EventHandler(this.txtstatus_Enter_1);
            this.txtstatus.Leave += new System.EventHandler(this.txtstatus_Leave_1);
            // 
            // tb_tmoin
            // 
            this.tb_tmoin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tmoin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_tmoin.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_tmoin.Location = new System.Drawing.Point(52, 10);
            this.tb_tmoin.Name = "tb_tmoin";
            this.tb_tmoin.ReadOnly = true;
            this.tb_tmoin.Size = new System.Drawing.Size(26, 23);
            this.tb_tmoin.TabIndex = 6;
            this.tb_tmoin.Visible = false;
            this.tb_tmoin.Enter += new System.EventHandler(this.tb_tmoin_Enter_1);
            this.tb_tmoin.Leave += new System.EventHandler(this.tb_tmoin_Leave_1);
            // 
            // tb_amoin
            // 
            this.tb_amoin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_amoin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_amoin.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_amoin.Location = new System.Drawing.Point(95, 10);
            this.tb_amoin.Name = "tb_amoin";
            this.tb_amoin.ReadOnly = true;
            this.tb_amoin.Size = new System.Drawing.Size(24, 23);
            this.tb_amoin.TabIndex = 7;
            this.tb_amoin.Visible = false;
            this.tb_amoin.Enter += new System.EventHandler(this.tb_amoin_Enter_1);
            this.tb_amoin.Leave += new System.EventHandler(this.tb_amoin_Leave_1);
            // 
            // mcb_az_kol
            // 
            this.mcb_az_kol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_az_kol.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.mcb_az_kol.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.mcb_az_kol.Location = new System.Drawing.Point(302, 19);
            this.mcb_az_kol.Name = "mcb_az_kol";
            this.mcb_az_kol.Size = new System.Drawing.Size(213, 23);
            this.mcb_az_kol.TabIndex = 0;
            this.mcb_az_kol.Tag = "label4,in";
            this.mcb_az_kol.Enter += new System.EventHandler(this.mcb_az_kol_Enter);
            this.mcb_az_kol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_az_kol_KeyDown);
            this.mcb_az_kol.Leave += new System.EventHandler(this.mcb_az_kol_Leave);
            // 
            // mcb_az_obdato
            // 
            this.mcb_az_obdato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_az_obdato.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.mcb_az_obdato.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.mcb_az_obdato.Location = new System.Drawing.Point(303, 50);
            this.mcb_az_obdato.Name = "mcb_az_obdato";
            this.mcb_az_obdato.Size = new System.Drawing.Size(213, 23);
            this.mcb_az_obdato.TabIndex = 1;
            this.mcb_az_obdato.Tag = "label7,se";
            this.mcb_az_obdato.Enter += new System.EventHandler(this.mcb_az_obdato_Enter);
            this.mcb_az_obdato.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_az_obdato_KeyDown);
            this.mcb_az_obdato.Leave += new System.EventHandler(this.mcb_az_obdato_Leave);
            // 
            // mcb_ta_obdato
            // 
            this.mcb_ta_obdato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_ta_obdato.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.mcb_ta_obdato.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.mcb_ta_obdato.Location = new System.Drawing.Point(23, 50);
            this.mcb_ta_obdato.Name = "mcb_ta_obdato";
            this.mcb_ta_obdato.Size = new System.Drawing.Size(214, 23);
            this.mcb_ta_obdato.TabIndex = 2;
            this.mcb_ta_obdato.Tag = "label6,se";
            this.mcb_ta_obdato.Enter += new System.EventHandler(this.mcb_ta_obdato_Enter);
            this.mcb_ta_obdato.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_ta_obdato_KeyDown);
            this.mcb_ta_obdato.Leave += new System.EventHandler(this.mcb_ta_obdato_Leave);
            // 
            // tb_sharh
            // 
            this.tb_sharh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sharh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sharh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_sharh.Location = new System.Drawing.Point(23, 80);
            this.tb_sharh.MaxLength = 250;
            this.tb_sharh.Name = "tb_sharh";
            this.tb_sharh.Size = new System.Drawing.Size(492, 23);
            this.tb_sharh.TabIndex = 3;
            this.tb_sharh.Tag = "label5,in";
            this.tb_sharh.Enter += new System.EventHandler(this.tb_sharh_Enter);
            this.tb_sharh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sharh_KeyDown);
            this.tb_sharh.Leave += new System.EventHandler(this.tb_sharh_Leave);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(242, 53);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 14);
            this.label6.TabIndex = 9;
            this.label6.Text = "تا معين";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(543, 52);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 14);
            this.label7.TabIndex = 8;
            this.label7.Text = "از معين";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(518, 82);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 14);
            this.label5.TabIndex = 4;
            this.label5.Text = "شرح گزارش";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(526, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "حساب كل";
            // 
            // gb_date
            // 
            this.gb_date.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_date.Controls.Add(this.tb_ta_date);
            this.gb_date.Controls.Add(this.tb_az_date);
            this.gb_date.Controls.Add(this.label2);
            this.gb_date.Controls.Add(this.label1);
            this.gb_date.Location = new System.Drawing.Point(0, 0);
            this.gb_date.Name = "gb_date";
            this.gb_date.Size = new System.Drawing.Size(593, 57);
            this.gb_date.TabIndex = 0;
            this.gb_date.Text = "تاريخ";
            // 
            // tb_ta_date
            // 
            this.tb_ta_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ta_date.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_ta_date.Location = new System.Drawing.Point(55, 17);
            this.tb_ta_date.MaxLength = 10;
            this.tb_ta_date.Name = "tb_ta_date";
            this.tb_ta_date.Size = new System.Drawing.Size(160, 23);
            this.tb_ta_date.TabIndex = 1;
            this.tb_ta_date.Tag = "label2,se";
            this.tb_ta_date.Enter += new System.EventHandler(this.tb_ta_date_Enter);
            this.tb_ta_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ta_date_KeyDown);
            this.tb_ta_date.Leave += new System.EventHandler(this.tb_ta_date_Leave);
            // 
            // tb_az_date
            // 
            this.tb_az_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_az_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_az_date.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_az_date.Location = new System.Drawing.Point(357, 19);
            this.tb_az_date.MaxLength = 10;
            this.tb_az_date.Name = "tb_az_date";
            this.tb_az_date.Size = new System.Drawing.Size(140, 23);
            this.tb_az_date.TabIndex = 0;
            this.tb_az_date.Tag = "label1,se";
            this.tb_az_date.Enter += new System.EventHandler(this.tb_az_date_Enter);
            this.tb_az_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_date_KeyDown);
            this.tb_az_date.Leave += new System.EventHandler(this.tb_az_date_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(221, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "از تاريخ";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(508, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "از تاريخ";
            // 
            // tb_fdate
            // 
            this.tb_fdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_fdate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_fdate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_fdate.Location = new System.Drawing.Point(74, 273);
            this.tb_fdate.Name = "tb_fdate";
            this.tb_fdate.Size = new System.Drawing.Size(27, 23);
            this.tb_fdate.TabIndex = 7;
            this.tb_fdate.Visible = false;
            this.tb_fdate.Enter += new System.EventHandler(this.tb_fdate_Enter_1);
            this.tb_fdate.Leave += new System.EventHandler(this.tb_fdate_Leave_1);
            // 
            // tb_tdate
            // 
            this.tb_tdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tdate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_tdate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_tdate.Location = new System.Drawing.Point(23, 273);
            this.tb_tdate.Name = "tb_tdate";
            this.tb_tdate.Size = new System.Drawing.Size(26, 23);
            this.tb_tdate.TabIndex = 6;
            this.tb_tdate.Visible = false;
            this.tb_tdate.Enter += new System.EventHandler(this.tb_tdate_Enter_1);
            this.tb_tdate.Leave += new System.EventHandler(this.tb_tdate_Leave_1);
            // 
            // frmRptMoein
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(593, 308);
            this.Controls.Add(this.tb_fdate);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.tb_tdate);
            this.Controls.Add(this.bt_kol_bed);
            this.Controls.Add(this.bt_kolbes);
            this.Controls.Add(this.bt_preview);
            this.Controls.Add(this.gb_type);
            this.Controls.Add(this.gb_kol);
            this.Controls.Add(this.gb_date);
            this.Name = "frmRptMoein";
            this.Text = "گزارش حساب های معین";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRptMoein_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmRptMoein_FormClosed);
            this.Load += new System.EventHandler(this.frmRptMoein_Load);
            this.Shown += new System.EventHandler(this.frmRptMoein_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRptMoein_KeyDown_1);
            this.Leave += new System.EventHandler(this.frmRptMoein_Leave);
            this.Resize += new System.EventHandler(this.frmRptMoein_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.gb_type)).EndInit();
            this.gb_type.ResumeLayout(false);
            this.gb_type.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_kol)).EndInit();
            this.gb_kol.ResumeLayout(false);
            this.gb_kol.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_date)).EndInit();
            this.gb_date.ResumeLayout(false);
            this.gb_date.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_kol_bed;
        private Janus.Windows.EditControls.UIButton bt_kolbes;
        private Janus.Windows.EditControls.UIButton bt_preview;
        private Janus.Windows.EditControls.UIGroupBox gb_type;
        private Janus.Windows.EditControls.UIGroupBox gb_kol;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.EditControls.UIGroupBox gb_date;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_sharh;
        private System.Windows.Forms.TextBox tb_ta_date;
        private System.Windows.Forms.TextBox tb_az_date;
        private System.Windows.Forms.TextBox tb_tmoin;
        private System.Windows.Forms.TextBox tb_amoin;
        private Janus.Windows.EditControls.UIComboBox mcb_az_kol;
        private Janus.Windows.EditControls.UIComboBox mcb_az_obdato;
        private Janus.Windows.EditControls.UIComboBox mcb_ta_obdato;
        private System.Windows.Forms.RadioButton rb_bi;
        private System.Windows.Forms.RadioButton rb_ba;
        private System.Windows.Forms.TextBox txtstatus;
        private System.Windows.Forms.TextBox tb_fdate;
        private System.Windows.Forms.TextBox tb_tdate;
    }
}
