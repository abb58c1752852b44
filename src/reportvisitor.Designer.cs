namespace CYVELIN
{
    partial class reportvisitor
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel_mon = new Janus.Windows.EditControls.UIGroupBox();
            this.cmb_month = new Janus.Windows.EditControls.UIComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_year = new Janus.Windows.EditControls.UIComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.rd_monthly = new System.Windows.Forms.RadioButton();
            this.rd_koli = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chbx_cast = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_pricetype = new Janus.Windows.EditControls.UICheckBox();
            this.chbx_kalag = new Janus.Windows.EditControls.UICheckBox();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.cmb_visitor = new Janus.Windows.EditControls.UIComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_viewvisitor = new Janus.Windows.EditControls.UIButton();
            this.btn_viewmodir = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_mon)).BeginInit();
            this.panel_mon.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.panel_mon);
            this.groupBox1.Controls.Add(this.rd_monthly);
            this.groupBox1.Controls.Add(this.rd_koli);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(614, 86);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "دوره زمانی";
            // 
            // panel_mon
            // 
            this.panel_mon.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_mon.Controls.Add(this.cmb_month);
            this.panel_mon.Controls.Add(this.label1);
            this.panel_mon.Controls.Add(this.cmb_year);
            this.panel_mon.Controls.Add(this.label10);
            this.panel_mon.Enabled = false;
            this.panel_mon.Location = new System.Drawing.Point(16, 15);
            this.panel_mon.Name = "panel_mon";
            this.panel_mon.Size = new System.Drawing.Size(348, 64);
            this.panel_mon.TabIndex = 2;
            // 
            // cmb_month
            // 
            this.cmb_month.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_month.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_month.Location = new System.Drawing.Point(12, 18);
            this.cmb_month.Name = "cmb_month";
            this.cmb_month.Size = new System.Drawing.Size(149, 22);
            this.cmb_month.TabIndex = 1;
            this.cmb_month.Tag = "label1,in";
            this.cmb_month.Enter += new System.EventHandler(this.cmb_month_Enter);
            this.cmb_month.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_month_KeyDown);
            this.cmb_month.Leave += new System.EventHandler(this.cmb_month_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(160, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "ماه:";
            // 
            // cmb_year
            // 
            this.cmb_year.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_year.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_year.Location = new System.Drawing.Point(206, 19);
            this.cmb_year.Name = "cmb_year";
            this.cmb_year.Size = new System.Drawing.Size(86, 22);
            this.cmb_year.TabIndex = 171;
            this.cmb_year.Tag = "label10,in";
            this.cmb_year.Enter += new System.EventHandler(this.cmb_year_Enter);
            this.cmb_year.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_year_KeyDown);
            this.cmb_year.Leave += new System.EventHandler(this.cmb_year_Leave);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(300, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 14);
            this.label10.TabIndex = 172;
            this.label10.Text = "سال:";
            // 
            // rd_monthly
            // 
            this.rd_monthly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rd_monthly.AutoSize = true;
            this.rd_monthly.Location = new System.Drawing.Point(386, 37);
            this.rd_monthly.Name = "rd_monthly";
            this.rd_monthly.Size = new System.Drawing.Size(94, 18);
            this.rd_monthly.TabIndex = 1;
            this.rd_monthly.TabStop = true;
            this.rd_monthly.Text = "گزارش ماهانه";
            this.rd_monthly.UseVisualStyleBackColor = true;
            this.rd_monthly.CheckedChanged += new System.EventHandler(this.rd_monthly_CheckedChanged);
            // 
            // rd_koli
            // 
            this.rd_koli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rd_koli.AutoSize = true;
            this.rd_koli.Location = new System.Drawing.Point(517, 38);
            this.rd_koli.Name = "rd_koli";
            this.rd_koli.Size = new System.Drawing.Size(84, 18);
            this.rd_koli.TabIndex = 0;
            this.rd_koli.TabStop = true;
            this.rd_koli.Text = "گزارش کلی";
            this.rd_koli.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.chbx_cast);
            this.groupBox2.Controls.Add(this.chbx_pricetype);
            this.groupBox2.Controls.Add(this.chbx_kalag);
            this.groupBox2.Location = new System.Drawing.Point(0, 86);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(614, 178);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "انتخاب ها";
            // 
            // chbx_cast
            // 
            this.chbx_cast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_cast.BackColor = System.Drawing.Color.Transparent;
            this.chbx_cast.Location = new System.Drawing.Point(303, 115);
            this.chbx_cast.Name = "chbx_cast";
            this.chbx_cast.Size = new System.Drawing.Size(297, 19);
            this.chbx_cast.TabIndex = 5;
            this.chbx_cast.Text = "لیست فروش به تفکیک اشخاص";
            // 
            // chbx_pricetype
            // 
            this.chbx_pricetype.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_pricetype.BackColor = System.Drawing.Color.Transparent;
            this.chbx_pricetype.Location = new System.Drawing.Point(303, 79);
            this.chbx_pricetype.Name = "chbx_pricetype";
            this.chbx_pricetype.Size = new System.Drawing.Size(297, 19);
            this.chbx_pricetype.TabIndex = 4;
            this.chbx_pricetype.Text = "لیست فروش به تفکیک نوع قیمت";
            // 
            // chbx_kalag
            // 
            this.chbx_kalag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_kalag.BackColor = System.Drawing.Color.Transparent;
            this.chbx_kalag.Location = new System.Drawing.Point(303, 45);
            this.chbx_kalag.Name = "chbx_kalag";
            this.chbx_kalag.Size = new System.Drawing.Size(297, 19);
            this.chbx_kalag.TabIndex = 1;
            this.chbx_kalag.Text = "لیست فروش به تفکیک گروه کالا";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.cmb_visitor);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(0, 270);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(614, 42);
            this.panel1.TabIndex = 2;
            // 
            // cmb_visitor
            // 
            this.cmb_visitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_visitor.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_visitor.Location = new System.Drawing.Point(279, 13);
            this.cmb_visitor.Name = "cmb_visitor";
            this.cmb_visitor.Size = new System.Drawing.Size(245, 22);
            this.cmb_visitor.TabIndex = 0;
            this.cmb_visitor.Tag = "label2,in";
            this.cmb_visitor.Enter += new System.EventHandler(this.cmb_visitor_Enter);
            this.cmb_visitor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_visitor_KeyDown);
            this.cmb_visitor.Leave += new System.EventHandler(this.cmb_visitor_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(531, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 14);
            this.label2.TabIndex = 174;
            this.label2.Text = "نام ویزیتور:";
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(394, 320);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(70, 65);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 4;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // bt_viewvisitor
            // 
            this.bt_viewvisitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_viewvisitor.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_viewvisitor.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_viewvisitor.Location = new System.Drawing.Point(534, 320);
            this.bt_viewvisitor.Name = "bt_viewvisitor";
            this.bt_viewvisitor.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_viewvisitor.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_viewvisitor.ShowFocusRectangle = false;
            this.bt_viewvisitor.Size = new System.Drawing.Size(70, 65);
            this.bt_viewvisitor.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_viewvisitor.TabIndex = 3;
            this.bt_viewvisitor.Tag = "vi.re";
            this.bt_viewvisitor.Text = "گزارش ویزیتور";
            this.bt_viewvisitor.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_viewvisitor.Click += new System.EventHandler(this.bt_sabt_Click);
            this.bt_viewvisitor.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_sabt_PreviewKeyDown);
            // 
            // btn_viewmodir
            // 
            this.btn_viewmodir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_viewmodir.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_viewmodir.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_viewmodir.Location = new System.Drawing.Point(464, 320);
            this.btn_viewmodir.Name = "btn_viewmodir";
            this.btn_viewmodir.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_viewmodir.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_viewmodir.ShowFocusRectangle = false;
            this.btn_viewmodir.Size = new System.Drawing.Size(70, 65);
            this.btn_viewmodir.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_viewmodir.TabIndex = 5;
            this.btn_viewmodir.Tag = "vi.re";
            this.btn_viewmodir.Text = "گزارش مدیر";
            this.btn_viewmodir.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_viewmodir.Click += new System.EventHandler(this.btn_viewmodir_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(14, 320);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(70, 65);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // reportvisitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(614, 392);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_viewmodir);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_viewvisitor);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.Name = "reportvisitor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش عملکرد ویزیتور";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.reportvisitor_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.reportvisitor_FormClosed);
            this.Load += new System.EventHandler(this.reportvisitor_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.reportvisitor_KeyDown);
            this.Resize += new System.EventHandler(this.reportvisitor_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_mon)).EndInit();
            this.panel_mon.ResumeLayout(false);
            this.panel_mon.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rd_monthly;
        private System.Windows.Forms.RadioButton rd_koli;
        private Janus.Windows.EditControls.UIGroupBox panel_mon;
        private Janus.Windows.EditControls.UIComboBox cmb_month;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIComboBox cmb_year;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox2;
        private Janus.Windows.EditControls.UICheckBox chbx_cast;
        private Janus.Windows.EditControls.UICheckBox chbx_pricetype;
        private Janus.Windows.EditControls.UICheckBox chbx_kalag;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIComboBox cmb_visitor;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_viewvisitor;
        private Janus.Windows.EditControls.UIButton btn_viewmodir;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
