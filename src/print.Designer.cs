namespace CYVELIN
{
    partial class print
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
            this.bt_enseraf_newcast = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt_newcast = new Janus.Windows.EditControls.UIButton();
            this.btn_withoutdat = new Janus.Windows.EditControls.UIButton();
            this.btn_noprint = new Janus.Windows.EditControls.UIButton();
            this.tb_idcast = new System.Windows.Forms.TextBox();
            this.tb_idtot = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rb_5 = new System.Windows.Forms.RadioButton();
            this.cmb_pnam_factor = new Janus.Windows.EditControls.UIComboBox();
            this.label28 = new Janus.Windows.EditControls.UIGroupBox();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_pnum = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gb_2 = new System.Windows.Forms.GroupBox();
            this.rb_3 = new System.Windows.Forms.RadioButton();
            this.rb_4 = new System.Windows.Forms.RadioButton();
            this.rb_2 = new System.Windows.Forms.RadioButton();
            this.rb_1 = new System.Windows.Forms.RadioButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.bt_print_barcod = new Janus.Windows.EditControls.UIButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.gb_2.SuspendLayout();
            this.SuspendLayout();
            // 
            // bt_enseraf_newcast
            // 
            this.bt_enseraf_newcast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enseraf_newcast.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_enseraf_newcast.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_enseraf_newcast.Location = new System.Drawing.Point(390, 279);
            this.bt_enseraf_newcast.Name = "bt_enseraf_newcast";
            this.bt_enseraf_newcast.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf_newcast.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_enseraf_newcast.ShowFocusRectangle = false;
            this.bt_enseraf_newcast.Size = new System.Drawing.Size(60, 60);
            this.bt_enseraf_newcast.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_enseraf_newcast.TabIndex = 2;
            this.bt_enseraf_newcast.Tag = "pr.bk";
            this.bt_enseraf_newcast.Text = "بدون کلی";
            this.bt_enseraf_newcast.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_enseraf_newcast.Click += new System.EventHandler(this.bt_enseraf_newcast_Click);
            this.bt_enseraf_newcast.Enter += new System.EventHandler(this.bt_enseraf_newcast_Enter);
            this.bt_enseraf_newcast.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_enseraf_newcast_KeyDown);
            this.bt_enseraf_newcast.Leave += new System.EventHandler(this.bt_enseraf_newcast_Leave);
            this.bt_enseraf_newcast.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_enseraf_newcast_PreviewKeyDown);
            // 
            // bt_sabt_newcast
            // 
            this.bt_sabt_newcast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt_newcast.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt_newcast.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_sabt_newcast.Location = new System.Drawing.Point(510, 279);
            this.bt_sabt_newcast.Name = "bt_sabt_newcast";
            this.bt_sabt_newcast.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt_newcast.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt_newcast.ShowFocusRectangle = false;
            this.bt_sabt_newcast.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt_newcast.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt_newcast.TabIndex = 0;
            this.bt_sabt_newcast.Tag = "ye";
            this.bt_sabt_newcast.Text = "بلی";
            this.bt_sabt_newcast.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt_newcast.Click += new System.EventHandler(this.bt_sabt_newcast_Click);
            this.bt_sabt_newcast.Enter += new System.EventHandler(this.bt_sabt_newcast_Enter);
            this.bt_sabt_newcast.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_sabt_newcast_KeyDown);
            this.bt_sabt_newcast.Leave += new System.EventHandler(this.bt_sabt_newcast_Leave);
            this.bt_sabt_newcast.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_sabt_newcast_PreviewKeyDown);
            // 
            // btn_withoutdat
            // 
            this.btn_withoutdat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_withoutdat.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_withoutdat.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_withoutdat.Location = new System.Drawing.Point(330, 279);
            this.btn_withoutdat.Name = "btn_withoutdat";
            this.btn_withoutdat.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_withoutdat.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_withoutdat.ShowFocusRectangle = false;
            this.btn_withoutdat.Size = new System.Drawing.Size(60, 60);
            this.btn_withoutdat.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_withoutdat.TabIndex = 3;
            this.btn_withoutdat.Tag = "pr.bd";
            this.btn_withoutdat.Text = "بدون تاریخ";
            this.btn_withoutdat.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_withoutdat.Click += new System.EventHandler(this.uiButton1_Click);
            this.btn_withoutdat.Enter += new System.EventHandler(this.uiButton1_Enter);
            this.btn_withoutdat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.uiButton1_KeyDown);
            this.btn_withoutdat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btn_withoutdat_KeyPress);
            this.btn_withoutdat.Leave += new System.EventHandler(this.uiButton1_Leave);
            this.btn_withoutdat.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.uiButton1_PreviewKeyDown);
            // 
            // btn_noprint
            // 
            this.btn_noprint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_noprint.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_noprint.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_noprint.Location = new System.Drawing.Point(450, 279);
            this.btn_noprint.Name = "btn_noprint";
            this.btn_noprint.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_noprint.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_noprint.ShowFocusRectangle = false;
            this.btn_noprint.Size = new System.Drawing.Size(60, 60);
            this.btn_noprint.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_noprint.TabIndex = 1;
            this.btn_noprint.Tag = "no";
            this.btn_noprint.Text = "خیر";
            this.btn_noprint.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_noprint.Click += new System.EventHandler(this.uiButton2_Click);
            this.btn_noprint.Enter += new System.EventHandler(this.uiButton2_Enter);
            this.btn_noprint.KeyDown += new System.Windows.Forms.KeyEventHandler(this.uiButton2_KeyDown);
            this.btn_noprint.Leave += new System.EventHandler(this.uiButton2_Leave);
            this.btn_noprint.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.uiButton2_PreviewKeyDown);
            // 
            // tb_idcast
            // 
            this.tb_idcast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_idcast.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_idcast.Location = new System.Drawing.Point(229, 308);
            this.tb_idcast.Name = "tb_idcast";
            this.tb_idcast.Size = new System.Drawing.Size(43, 22);
            this.tb_idcast.TabIndex = 13;
            this.tb_idcast.Text = "0";
            this.tb_idcast.Visible = false;
            this.tb_idcast.Enter += new System.EventHandler(this.tb_idcast_Enter);
            this.tb_idcast.Leave += new System.EventHandler(this.tb_idcast_Leave);
            // 
            // tb_idtot
            // 
            this.tb_idtot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_idtot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_idtot.Location = new System.Drawing.Point(229, 291);
            this.tb_idtot.Name = "tb_idtot";
            this.tb_idtot.Size = new System.Drawing.Size(43, 22);
            this.tb_idtot.TabIndex = 14;
            this.tb_idtot.Text = "0";
            this.tb_idtot.Visible = false;
            this.tb_idtot.Enter += new System.EventHandler(this.tb_idtot_Enter);
            this.tb_idtot.Leave += new System.EventHandler(this.tb_idtot_Leave);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.rb_5);
            this.groupBox1.Controls.Add(this.cmb_pnam_factor);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.tb_pnum);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.gb_2);
            this.groupBox1.Controls.Add(this.rb_2);
            this.groupBox1.Controls.Add(this.rb_1);
            this.groupBox1.Location = new System.Drawing.Point(20, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(550, 265);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "تنظیمات چاپ";
            // 
            // rb_5
            // 
            this.rb_5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rb_5.AutoSize = true;
            this.rb_5.Location = new System.Drawing.Point(209, 68);
            this.rb_5.Name = "rb_5";
            this.rb_5.Size = new System.Drawing.Size(103, 18);
            this.rb_5.TabIndex = 5;
            this.rb_5.Text = "فاکتور 8 سانتی";
            this.rb_5.UseVisualStyleBackColor = true;
            // 
            // cmb_pnam_factor
            // 
            this.cmb_pnam_factor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_pnam_factor.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_pnam_factor.Location = new System.Drawing.Point(87, 21);
            this.cmb_pnam_factor.Name = "cmb_pnam_factor";
            this.cmb_pnam_factor.Size = new System.Drawing.Size(247, 22);
            this.cmb_pnam_factor.TabIndex = 2;
            this.cmb_pnam_factor.Tag = "label28,in";
            this.cmb_pnam_factor.Enter += new System.EventHandler(this.cmb_pnam_factor_Enter);
            this.cmb_pnam_factor.Leave += new System.EventHandler(this.cmb_pnam_factor_Leave);
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label28.Location = new System.Drawing.Point(334, 21);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(61, 22);
            this.label28.TabIndex = 7;
            this.label28.Text = "نام پرینتر  :";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Location = new System.Drawing.Point(4, 57);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(545, 1);
            this.panel1.TabIndex = 2;
            // 
            // tb_pnum
            // 
            this.tb_pnum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_pnum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_pnum.Location = new System.Drawing.Point(413, 21);
            this.tb_pnum.Name = "tb_pnum";
            this.tb_pnum.Size = new System.Drawing.Size(40, 22);
            this.tb_pnum.TabIndex = 1;
            this.tb_pnum.Tag = "label1,in";
            this.tb_pnum.Enter += new System.EventHandler(this.tb_pnum_Enter);
            this.tb_pnum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_pnum_KeyPress);
            this.tb_pnum.Leave += new System.EventHandler(this.tb_pnum_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(467, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "تعداد چاپ";
            // 
            // gb_2
            // 
            this.gb_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_2.Controls.Add(this.rb_3);
            this.gb_2.Controls.Add(this.rb_4);
            this.gb_2.Location = new System.Drawing.Point(17, 136);
            this.gb_2.Name = "gb_2";
            this.gb_2.Size = new System.Drawing.Size(513, 111);
            this.gb_2.TabIndex = 6;
            this.gb_2.TabStop = false;
            this.gb_2.Text = "نوع فاکتور";
            // 
            // rb_3
            // 
            this.rb_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rb_3.AutoSize = true;
            this.rb_3.Checked = true;
            this.rb_3.Location = new System.Drawing.Point(380, 31);
            this.rb_3.Name = "rb_3";
            this.rb_3.Size = new System.Drawing.Size(110, 18);
            this.rb_3.TabIndex = 0;
            this.rb_3.TabStop = true;
            this.rb_3.Text = "بدون کد اقتصادی";
            this.rb_3.UseVisualStyleBackColor = true;
            // 
            // rb_4
            // 
            this.rb_4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rb_4.AutoSize = true;
            this.rb_4.Location = new System.Drawing.Point(396, 74);
            this.rb_4.Name = "rb_4";
            this.rb_4.Size = new System.Drawing.Size(94, 18);
            this.rb_4.TabIndex = 1;
            this.rb_4.TabStop = true;
            this.rb_4.Text = "با کد اقتصادی";
            this.rb_4.UseVisualStyleBackColor = true;
            // 
            // rb_2
            // 
            this.rb_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rb_2.AutoSize = true;
            this.rb_2.Checked = true;
            this.rb_2.Location = new System.Drawing.Point(431, 102);
            this.rb_2.Name = "rb_2";
            this.rb_2.Size = new System.Drawing.Size(96, 18);
            this.rb_2.TabIndex = 4;
            this.rb_2.TabStop = true;
            this.rb_2.Text = "فاکتور معمولی";
            this.rb_2.UseVisualStyleBackColor = true;
            this.rb_2.CheckedChanged += new System.EventHandler(this.rb_2_CheckedChanged);
            // 
            // rb_1
            // 
            this.rb_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rb_1.AutoSize = true;
            this.rb_1.Location = new System.Drawing.Point(413, 66);
            this.rb_1.Name = "rb_1";
            this.rb_1.Size = new System.Drawing.Size(114, 18);
            this.rb_1.TabIndex = 3;
            this.rb_1.Text = "فاکتور اداره دارایی";
            this.rb_1.UseVisualStyleBackColor = true;
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(20, 279);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 4;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            this.btn_help.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btn_help_PreviewKeyDown);
            // 
            // bt_print_barcod
            // 
            this.bt_print_barcod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_print_barcod.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print_barcod.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_print_barcod.Location = new System.Drawing.Point(80, 279);
            this.bt_print_barcod.Name = "bt_print_barcod";
            this.bt_print_barcod.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print_barcod.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print_barcod.ShowFocusRectangle = false;
            this.bt_print_barcod.Size = new System.Drawing.Size(60, 60);
            this.bt_print_barcod.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print_barcod.TabIndex = 15;
            this.bt_print_barcod.Tag = "pr.bd";
            this.bt_print_barcod.Text = "چاپ بارکد";
            this.bt_print_barcod.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print_barcod.Click += new System.EventHandler(this.bt_print_barcod_Click);
            // 
            // print
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(581, 344);
            this.Controls.Add(this.bt_print_barcod);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tb_idtot);
            this.Controls.Add(this.tb_idcast);
            this.Controls.Add(this.btn_withoutdat);
            this.Controls.Add(this.btn_noprint);
            this.Controls.Add(this.bt_enseraf_newcast);
            this.Controls.Add(this.bt_sabt_newcast);
            this.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Name = "print";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.print_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.print_FormClosed);
            this.Load += new System.EventHandler(this.print_Load);
            this.Shown += new System.EventHandler(this.print_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.print_KeyDown);
            this.Leave += new System.EventHandler(this.print_Leave);
            this.Resize += new System.EventHandler(this.print_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.gb_2.ResumeLayout(false);
            this.gb_2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Janus.Windows.EditControls.UIButton bt_enseraf_newcast;
        private Janus.Windows.EditControls.UIButton bt_sabt_newcast;
        private Janus.Windows.EditControls.UIButton btn_withoutdat;
        private Janus.Windows.EditControls.UIButton btn_noprint;
        public System.Windows.Forms.TextBox tb_idcast;
        public System.Windows.Forms.TextBox tb_idtot;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rb_2;
        private System.Windows.Forms.RadioButton rb_1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gb_2;
        private System.Windows.Forms.RadioButton rb_3;
        private System.Windows.Forms.RadioButton rb_4;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.TextBox tb_pnum;
        private Janus.Windows.EditControls.UIComboBox cmb_pnam_factor;
        private Janus.Windows.EditControls.UIGroupBox label28;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.Windows.Forms.RadioButton rb_5;
        private Janus.Windows.EditControls.UIButton bt_print_barcod;
    }
}
