namespace CYVELIN
{
    partial class frmRptKol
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
            this.gb_date = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_fdate = new System.Windows.Forms.TextBox();
            this.tb_tdate = new System.Windows.Forms.TextBox();
            this.tb_ta_date = new System.Windows.Forms.TextBox();
            this.tb_az_date = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gb_kol = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_tkol = new System.Windows.Forms.TextBox();
            this.tb_akol = new System.Windows.Forms.TextBox();
            this.mcb_ta_kol = new Janus.Windows.EditControls.UIComboBox();
            this.mcb_az_kol = new Janus.Windows.EditControls.UIComboBox();
            this.tb_sharh = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.gb_type = new Janus.Windows.EditControls.UIGroupBox();
            this.rb_bi = new System.Windows.Forms.RadioButton();
            this.rb_ba = new System.Windows.Forms.RadioButton();
            this.bt_kolbes = new Janus.Windows.EditControls.UIButton();
            this.bt_preview = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_kol_bed = new Janus.Windows.EditControls.UIButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.gb_date)).BeginInit();
            this.gb_date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_kol)).BeginInit();
            this.gb_kol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_type)).BeginInit();
            this.gb_type.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_date
            // 
            this.gb_date.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_date.Controls.Add(this.tb_fdate);
            this.gb_date.Controls.Add(this.tb_tdate);
            this.gb_date.Controls.Add(this.tb_ta_date);
            this.gb_date.Controls.Add(this.tb_az_date);
            this.gb_date.Controls.Add(this.label2);
            this.gb_date.Controls.Add(this.label1);
            this.gb_date.Location = new System.Drawing.Point(0, 4);
            this.gb_date.Name = "gb_date";
            this.gb_date.Size = new System.Drawing.Size(536, 62);
            this.gb_date.TabIndex = 0;
            this.gb_date.Text = "محدوده تاريخ گزارش";
            // 
            // tb_fdate
            // 
            this.tb_fdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_fdate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_fdate.Location = new System.Drawing.Point(6, 10);
            this.tb_fdate.Name = "tb_fdate";
            this.tb_fdate.ReadOnly = true;
            this.tb_fdate.Size = new System.Drawing.Size(10, 22);
            this.tb_fdate.TabIndex = 8;
            this.tb_fdate.Visible = false;
            this.tb_fdate.Leave += new System.EventHandler(this.tb_fdate_Leave);
            this.tb_fdate.Enter += new System.EventHandler(this.tb_fdate_Enter);
            // 
            // tb_tdate
            // 
            this.tb_tdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tdate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_tdate.Location = new System.Drawing.Point(6, 36);
            this.tb_tdate.Name = "tb_tdate";
            this.tb_tdate.ReadOnly = true;
            this.tb_tdate.Size = new System.Drawing.Size(10, 22);
            this.tb_tdate.TabIndex = 7;
            this.tb_tdate.Visible = false;
            this.tb_tdate.Leave += new System.EventHandler(this.tb_tdate_Leave);
            this.tb_tdate.Enter += new System.EventHandler(this.tb_tdate_Enter);
            // 
            // tb_ta_date
            // 
            this.tb_ta_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ta_date.Location = new System.Drawing.Point(113, 25);
            this.tb_ta_date.MaxLength = 10;
            this.tb_ta_date.Name = "tb_ta_date";
            this.tb_ta_date.Size = new System.Drawing.Size(90, 22);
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
            this.tb_az_date.Location = new System.Drawing.Point(360, 25);
            this.tb_az_date.MaxLength = 10;
            this.tb_az_date.Name = "tb_az_date";
            this.tb_az_date.Size = new System.Drawing.Size(90, 22);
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
            this.label2.Location = new System.Drawing.Point(210, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "تا تاريخ:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(475, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "از تاريخ:";
            // 
            // gb_kol
            // 
            this.gb_kol.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_kol.Controls.Add(this.tb_tkol);
            this.gb_kol.Controls.Add(this.tb_akol);
            this.gb_kol.Controls.Add(this.mcb_ta_kol);
            this.gb_kol.Controls.Add(this.mcb_az_kol);
            this.gb_kol.Controls.Add(this.tb_sharh);
            this.gb_kol.Controls.Add(this.label5);
            this.gb_kol.Controls.Add(this.label3);
            this.gb_kol.Controls.Add(this.label4);
            this.gb_kol.Location = new System.Drawing.Point(0, 69);
            this.gb_kol.Name = "gb_kol";
            this.gb_kol.Size = new System.Drawing.Size(536, 81);
            this.gb_kol.TabIndex = 1;
            this.gb_kol.Text = "كل";
            // 
            // tb_tkol
            // 
            this.tb_tkol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tkol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_tkol.Location = new System.Drawing.Point(4, 16);
            this.tb_tkol.Name = "tb_tkol";
            this.tb_tkol.Size = new System.Drawing.Size(15, 22);
            this.tb_tkol.TabIndex = 9;
            this.tb_tkol.Visible = false;
            this.tb_tkol.Leave += new System.EventHandler(this.tb_tkol_Leave);
            this.tb_tkol.Enter += new System.EventHandler(this.tb_tkol_Enter);
            // 
            // tb_akol
            // 
            this.tb_akol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_akol.Location = new System.Drawing.Point(4, 48);
            this.tb_akol.Name = "tb_akol";
            this.tb_akol.Size = new System.Drawing.Size(15, 22);
            this.tb_akol.TabIndex = 10;
            this.tb_akol.Visible = false;
            this.tb_akol.Leave += new System.EventHandler(this.tb_akol_Leave);
            this.tb_akol.Enter += new System.EventHandler(this.tb_akol_Enter);
            // 
            // mcb_ta_kol
            // 
            this.mcb_ta_kol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_ta_kol.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.mcb_ta_kol.Location = new System.Drawing.Point(22, 15);
            this.mcb_ta_kol.Name = "mcb_ta_kol";
            this.mcb_ta_kol.Size = new System.Drawing.Size(181, 22);
            this.mcb_ta_kol.TabIndex = 3;
            this.mcb_ta_kol.Tag = "label3,se";
            this.mcb_ta_kol.Leave += new System.EventHandler(this.mcb_ta_kol_Leave);
            this.mcb_ta_kol.Enter += new System.EventHandler(this.mcb_ta_kol_Enter);
            this.mcb_ta_kol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_ta_kol_KeyDown);
            // 
            // mcb_az_kol
            // 
            this.mcb_az_kol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_az_kol.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.mcb_az_kol.Location = new System.Drawing.Point(292, 15);
            this.mcb_az_kol.Name = "mcb_az_kol";
            this.mcb_az_kol.Size = new System.Drawing.Size(181, 22);
            this.mcb_az_kol.TabIndex = 2;
            this.mcb_az_kol.Tag = "label4,se";
            this.mcb_az_kol.Leave += new System.EventHandler(this.mcb_az_kol_Leave);
            this.mcb_az_kol.Enter += new System.EventHandler(this.mcb_az_kol_Enter);
            this.mcb_az_kol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_az_kol_KeyDown);
            // 
            // tb_sharh
            // 
            this.tb_sharh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sharh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sharh.Location = new System.Drawing.Point(22, 48);
            this.tb_sharh.MaxLength = 250;
            this.tb_sharh.Name = "tb_sharh";
            this.tb_sharh.Size = new System.Drawing.Size(423, 22);
            this.tb_sharh.TabIndex = 4;
            this.tb_sharh.Tag = "label5,in";
            this.tb_sharh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sharh_KeyDown);
            this.tb_sharh.Leave += new System.EventHandler(this.tb_sharh_Leave);
            this.tb_sharh.Enter += new System.EventHandler(this.tb_sharh_Enter);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(447, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 14);
            this.label5.TabIndex = 4;
            this.label5.Text = "شرح گزارش:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(216, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 14);
            this.label3.TabIndex = 1;
            this.label3.Text = "تا كل:";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(482, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "از كل:";
            // 
            // gb_type
            // 
            this.gb_type.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_type.Controls.Add(this.rb_bi);
            this.gb_type.Controls.Add(this.rb_ba);
            this.gb_type.Location = new System.Drawing.Point(0, 150);
            this.gb_type.Name = "gb_type";
            this.gb_type.Size = new System.Drawing.Size(536, 54);
            this.gb_type.TabIndex = 2;
            this.gb_type.Text = "نوع گزارش";
            // 
            // rb_bi
            // 
            this.rb_bi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rb_bi.AutoSize = true;
            this.rb_bi.Location = new System.Drawing.Point(148, 21);
            this.rb_bi.Name = "rb_bi";
            this.rb_bi.Size = new System.Drawing.Size(84, 18);
            this.rb_bi.TabIndex = 6;
            this.rb_bi.Text = " بدون شرح ";
            this.rb_bi.UseVisualStyleBackColor = true;
            this.rb_bi.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.rb_bi_PreviewKeyDown);
            // 
            // rb_ba
            // 
            this.rb_ba.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rb_ba.AutoSize = true;
            this.rb_ba.Checked = true;
            this.rb_ba.Location = new System.Drawing.Point(372, 21);
            this.rb_ba.Name = "rb_ba";
            this.rb_ba.Size = new System.Drawing.Size(64, 18);
            this.rb_ba.TabIndex = 5;
            this.rb_ba.TabStop = true;
            this.rb_ba.Text = "با شرح ";
            this.rb_ba.UseVisualStyleBackColor = true;
            this.rb_ba.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.rb_ba_PreviewKeyDown);
            // 
            // bt_kolbes
            // 
            this.bt_kolbes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_kolbes.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_kolbes.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_kolbes.Location = new System.Drawing.Point(360, 219);
            this.bt_kolbes.Name = "bt_kolbes";
            this.bt_kolbes.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_kolbes.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_kolbes.ShowFocusRectangle = false;
            this.bt_kolbes.Size = new System.Drawing.Size(75, 60);
            this.bt_kolbes.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_kolbes.TabIndex = 8;
            this.bt_kolbes.Tag = "sh";
            this.bt_kolbes.Text = "كل بستانكار";
            this.bt_kolbes.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_kolbes.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_kolbes_PreviewKeyDown);
            this.bt_kolbes.Click += new System.EventHandler(this.bt_kolbes_Click);
            // 
            // bt_preview
            // 
            this.bt_preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_preview.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bt_preview.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_preview.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_preview.Location = new System.Drawing.Point(435, 219);
            this.bt_preview.Name = "bt_preview";
            this.bt_preview.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_preview.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_preview.ShowFocusRectangle = false;
            this.bt_preview.Size = new System.Drawing.Size(95, 60);
            this.bt_preview.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_preview.TabIndex = 7;
            this.bt_preview.Tag = "sh";
            this.bt_preview.Text = "مشاهده گزارش";
            this.bt_preview.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_preview.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_preview_PreviewKeyDown);
            this.bt_preview.Click += new System.EventHandler(this.bt_preview_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(233, 219);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 10;
            this.bt_exit.Tag = "ca";
            this.bt_exit.Text = "انصراف";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_exit_PreviewKeyDown);
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // bt_kol_bed
            // 
            this.bt_kol_bed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_kol_bed.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_kol_bed.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_kol_bed.Location = new System.Drawing.Point(293, 219);
            this.bt_kol_bed.Name = "bt_kol_bed";
            this.bt_kol_bed.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_kol_bed.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_kol_bed.ShowFocusRectangle = false;
            this.bt_kol_bed.Size = new System.Drawing.Size(67, 60);
            this.bt_kol_bed.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_kol_bed.TabIndex = 9;
            this.bt_kol_bed.Tag = "sh";
            this.bt_kol_bed.Text = "كل بدهكار";
            this.bt_kol_bed.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_kol_bed.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_kol_bed_PreviewKeyDown);
            this.bt_kol_bed.Click += new System.EventHandler(this.bt_kol_bed_Click);
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Location = new System.Drawing.Point(17, 260);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(35, 22);
            this.textBox1.TabIndex = 11;
            this.textBox1.TabStop = false;
            this.textBox1.Visible = false;
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
            // 
            // frmRptKol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(535, 290);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_kol_bed);
            this.Controls.Add(this.bt_kolbes);
            this.Controls.Add(this.bt_preview);
            this.Controls.Add(this.gb_type);
            this.Controls.Add(this.gb_kol);
            this.Controls.Add(this.gb_date);
            this.Name = "frmRptKol";
            this.Text = "گزارش حسابهاي كل";
            this.Load += new System.EventHandler(this.frmRptKol_Load);
            this.Shown += new System.EventHandler(this.frmRptKol_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmRptKol_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRptKol_FormClosing);
            this.Resize += new System.EventHandler(this.frmRptKol_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRptKol_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gb_date)).EndInit();
            this.gb_date.ResumeLayout(false);
            this.gb_date.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_kol)).EndInit();
            this.gb_kol.ResumeLayout(false);
            this.gb_kol.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_type)).EndInit();
            this.gb_type.ResumeLayout(false);
            this.gb_type.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.EditControls.UIGroupBox gb_date;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIGroupBox gb_kol;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.EditControls.UIGroupBox gb_type;
        private Janus.Windows.EditControls.UIButton bt_kolbes;
        private Janus.Windows.EditControls.UIButton bt_preview;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_kol_bed;
        private System.Windows.Forms.TextBox tb_fdate;
        private System.Windows.Forms.TextBox tb_tdate;
        private System.Windows.Forms.TextBox tb_ta_date;
        private System.Windows.Forms.TextBox tb_az_date;
        private Janus.Windows.EditControls.UIComboBox mcb_ta_kol;
        private Janus.Windows.EditControls.UIComboBox mcb_az_kol;
        private System.Windows.Forms.TextBox tb_sharh;
        private System.Windows.Forms.TextBox tb_tkol;
        private System.Windows.Forms.TextBox tb_akol;
        private System.Windows.Forms.RadioButton rb_bi;
        private System.Windows.Forms.RadioButton rb_ba;
        private System.Windows.Forms.TextBox textBox1;
    }
}
