namespace CYVELIN
{
    partial class frmRptSoldalinKol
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
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.label5 = new System.Windows.Forms.Label();
            this.bt_preview = new Janus.Windows.EditControls.UIButton();
            this.gb_kol = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_sharh = new System.Windows.Forms.TextBox();
            this.gb_date = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_fdate = new System.Windows.Forms.TextBox();
            this.tb_tdate = new System.Windows.Forms.TextBox();
            this.tb_ta_date = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_az_date = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gb_type = new Janus.Windows.EditControls.UIGroupBox();
            this.rb_8 = new System.Windows.Forms.RadioButton();
            this.rb_2 = new System.Windows.Forms.RadioButton();
            this.rb_4 = new System.Windows.Forms.RadioButton();
            this.tb_bdate = new System.Windows.Forms.TextBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.gb_kol)).BeginInit();
            this.gb_kol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_date)).BeginInit();
            this.gb_date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_type)).BeginInit();
            this.gb_type.SuspendLayout();
            this.SuspendLayout();
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(369, 233);
            this.bt_exit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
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
            this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_exit_PreviewKeyDown);
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(453, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 14);
            this.label5.TabIndex = 4;
            this.label5.Text = "شرح گزارش:";
            this.label5.Leave += new System.EventHandler(this.label5_Leave);
            this.label5.Enter += new System.EventHandler(this.label5_Enter);
            // 
            // bt_preview
            // 
            this.bt_preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_preview.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bt_preview.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_preview.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_preview.Location = new System.Drawing.Point(429, 233);
            this.bt_preview.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bt_preview.Name = "bt_preview";
            this.bt_preview.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_preview.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_preview.ShowFocusRectangle = false;
            this.bt_preview.Size = new System.Drawing.Size(99, 60);
            this.bt_preview.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_preview.TabIndex = 3;
            this.bt_preview.Tag = "sh";
            this.bt_preview.Text = "مشاهده گزارش";
            this.bt_preview.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_preview.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_preview_PreviewKeyDown);
            this.bt_preview.Click += new System.EventHandler(this.bt_preview_Click);
            this.bt_preview.Leave += new System.EventHandler(this.bt_preview_Leave);
            this.bt_preview.Enter += new System.EventHandler(this.bt_preview_Enter);
            // 
            // gb_kol
            // 
            this.gb_kol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_kol.Controls.Add(this.tb_sharh);
            this.gb_kol.Controls.Add(this.label5);
            this.gb_kol.Location = new System.Drawing.Point(0, 46);
            this.gb_kol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gb_kol.Name = "gb_kol";
            this.gb_kol.Size = new System.Drawing.Size(535, 56);
            this.gb_kol.TabIndex = 1;
            // 
            // tb_sharh
            // 
            this.tb_sharh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sharh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sharh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_sharh.Location = new System.Drawing.Point(12, 18);
            this.tb_sharh.MaxLength = 250;
            this.tb_sharh.Name = "tb_sharh";
            this.tb_sharh.Size = new System.Drawing.Size(435, 23);
            this.tb_sharh.TabIndex = 0;
            this.tb_sharh.Tag = "label5,in";
            this.tb_sharh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sharh_KeyDown);
            this.tb_sharh.Leave += new System.EventHandler(this.tb_sharh_Leave);
            this.tb_sharh.Enter += new System.EventHandler(this.tb_sharh_Enter);
            // 
            // gb_date
            // 
            this.gb_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_date.Controls.Add(this.tb_fdate);
            this.gb_date.Controls.Add(this.tb_tdate);
            this.gb_date.Controls.Add(this.tb_ta_date);
            this.gb_date.Controls.Add(this.label2);
            this.gb_date.Controls.Add(this.tb_az_date);
            this.gb_date.Controls.Add(this.label1);
            this.gb_date.Location = new System.Drawing.Point(0, 0);
            this.gb_date.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gb_date.Name = "gb_date";
            this.gb_date.Size = new System.Drawing.Size(535, 46);
            this.gb_date.TabIndex = 0;
            this.gb_date.Text = "تاريخ";
            // 
            // tb_fdate
            // 
            this.tb_fdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_fdate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_fdate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_fdate.Location = new System.Drawing.Point(241, 12);
            this.tb_fdate.Name = "tb_fdate";
            this.tb_fdate.Size = new System.Drawing.Size(10, 23);
            this.tb_fdate.TabIndex = 15;
            this.tb_fdate.Visible = false;
            this.tb_fdate.Leave += new System.EventHandler(this.tb_fdate_Leave);
            this.tb_fdate.Enter += new System.EventHandler(this.tb_fdate_Enter);
            // 
            // tb_tdate
            // 
            this.tb_tdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tdate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_tdate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_tdate.Location = new System.Drawing.Point(225, 12);
            this.tb_tdate.Name = "tb_tdate";
            this.tb_tdate.Size = new System.Drawing.Size(10, 23);
            this.tb_tdate.TabIndex = 14;
            this.tb_tdate.Visible = false;
            this.tb_tdate.Leave += new System.EventHandler(this.tb_tdate_Leave);
            this.tb_tdate.Enter += new System.EventHandler(this.tb_tdate_Enter);
            // 
            // tb_ta_date
            // 
            this.tb_ta_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ta_date.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_ta_date.Location = new System.Drawing.Point(12, 17);
            this.tb_ta_date.MaxLength = 10;
            this.tb_ta_date.Name = "tb_ta_date";
            this.tb_ta_date.Size = new System.Drawing.Size(140, 23);
            this.tb_ta_date.TabIndex = 1;
            this.tb_ta_date.Tag = "label2,se";
            this.tb_ta_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ta_date_KeyDown);
            this.tb_ta_date.Leave += new System.EventHandler(this.tb_ta_date_Leave);
            this.tb_ta_date.Enter += new System.EventHandler(this.tb_ta_date_Enter);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(170, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 14);
            this.label2.TabIndex = 13;
            this.label2.Text = "تا تاريخ:";
            this.label2.Leave += new System.EventHandler(this.label2_Leave);
            this.label2.Enter += new System.EventHandler(this.label2_Enter);
            // 
            // tb_az_date
            // 
            this.tb_az_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_az_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_az_date.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_az_date.Location = new System.Drawing.Point(324, 17);
            this.tb_az_date.MaxLength = 10;
            this.tb_az_date.Name = "tb_az_date";
            this.tb_az_date.Size = new System.Drawing.Size(140, 23);
            this.tb_az_date.TabIndex = 0;
            this.tb_az_date.Tag = "label1,se";
            this.tb_az_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_date_KeyDown);
            this.tb_az_date.Leave += new System.EventHandler(this.tb_az_date_Leave);
            this.tb_az_date.Enter += new System.EventHandler(this.tb_az_date_Enter);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(481, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 14);
            this.label1.TabIndex = 12;
            this.label1.Text = "از تاريخ:";
            this.label1.Leave += new System.EventHandler(this.label1_Leave);
            this.label1.Enter += new System.EventHandler(this.label1_Enter);
            // 
            // gb_type
            // 
            this.gb_type.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_type.Controls.Add(this.rb_8);
            this.gb_type.Controls.Add(this.rb_2);
            this.gb_type.Controls.Add(this.rb_4);
            this.gb_type.Location = new System.Drawing.Point(0, 102);
            this.gb_type.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gb_type.Name = "gb_type";
            this.gb_type.Size = new System.Drawing.Size(535, 44);
            this.gb_type.TabIndex = 2;
            this.gb_type.Text = "نوع گزارش";
            // 
            // rb_8
            // 
            this.rb_8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rb_8.AutoSize = true;
            this.rb_8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_8.Location = new System.Drawing.Point(62, 15);
            this.rb_8.Name = "rb_8";
            this.rb_8.Size = new System.Drawing.Size(101, 20);
            this.rb_8.TabIndex = 2;
            this.rb_8.Text = "شش ستوني";
            this.rb_8.UseVisualStyleBackColor = true;
            this.rb_8.CheckedChanged += new System.EventHandler(this.rb_8_CheckedChanged);
            this.rb_8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rb_8_KeyDown);
            // 
            // rb_2
            // 
            this.rb_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rb_2.AutoSize = true;
            this.rb_2.Checked = true;
            this.rb_2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_2.Location = new System.Drawing.Point(369, 15);
            this.rb_2.Name = "rb_2";
            this.rb_2.Size = new System.Drawing.Size(78, 20);
            this.rb_2.TabIndex = 0;
            this.rb_2.TabStop = true;
            this.rb_2.Text = "دوستوني";
            this.rb_2.UseVisualStyleBackColor = true;
            this.rb_2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rb_2_KeyDown);
            // 
            // rb_4
            // 
            this.rb_4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rb_4.AutoSize = true;
            this.rb_4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_4.Location = new System.Drawing.Point(225, 15);
            this.rb_4.Name = "rb_4";
            this.rb_4.Size = new System.Drawing.Size(88, 18);
            this.rb_4.TabIndex = 1;
            this.rb_4.Text = "چهار ستوني";
            this.rb_4.UseVisualStyleBackColor = true;
            this.rb_4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rb_4_KeyDown);
            // 
            // tb_bdate
            // 
            this.tb_bdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_bdate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_bdate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_bdate.Location = new System.Drawing.Point(225, 251);
            this.tb_bdate.Name = "tb_bdate";
            this.tb_bdate.Size = new System.Drawing.Size(118, 23);
            this.tb_bdate.TabIndex = 58;
            this.tb_bdate.Visible = false;
            this.tb_bdate.Leave += new System.EventHandler(this.tb_bdate_Leave);
            this.tb_bdate.Enter += new System.EventHandler(this.tb_bdate_Enter);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(12, 233);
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
            // frmRptSoldalinKol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(535, 308);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.tb_bdate);
            this.Controls.Add(this.gb_type);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_preview);
            this.Controls.Add(this.gb_kol);
            this.Controls.Add(this.gb_date);
            this.Name = "frmRptSoldalinKol";
            this.Text = "گزارش تراز كل";
            this.Load += new System.EventHandler(this.frmRptSoldalinKol_Load);
            this.Shown += new System.EventHandler(this.frmRptSoldalinKol_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmRptSoldalinKol_FormClosed);
            this.Leave += new System.EventHandler(this.frmRptSoldalinKol_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRptSoldalinKol_FormClosing);
            this.Resize += new System.EventHandler(this.frmRptSoldalinKol_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRptSoldalinKol_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gb_kol)).EndInit();
            this.gb_kol.ResumeLayout(false);
            this.gb_kol.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_date)).EndInit();
            this.gb_date.ResumeLayout(false);
            this.gb_date.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_type)).EndInit();
            this.gb_type.ResumeLayout(false);
            this.gb_type.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.EditControls.UIButton bt_exit;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.EditControls.UIButton bt_preview;
        private Janus.Windows.EditControls.UIGroupBox gb_kol;
        private Janus.Windows.EditControls.UIGroupBox gb_date;
        private Janus.Windows.EditControls.UIGroupBox gb_type;
        private System.Windows.Forms.RadioButton rb_2;
        private System.Windows.Forms.TextBox tb_sharh;
        private System.Windows.Forms.TextBox tb_fdate;
        private System.Windows.Forms.TextBox tb_tdate;
        private System.Windows.Forms.TextBox tb_ta_date;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_az_date;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rb_8;
        private System.Windows.Forms.RadioButton rb_4;
        private System.Windows.Forms.TextBox tb_bdate;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
