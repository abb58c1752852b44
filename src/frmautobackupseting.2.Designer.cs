namespace CYVELIN
{
    partial class frmautobackupseting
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
            this.uiGroupBox6 = new Janus.Windows.EditControls.UIGroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.nupd_t1 = new System.Windows.Forms.NumericUpDown();
            this.chbx_active1 = new Janus.Windows.EditControls.UICheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.numpd_diff = new System.Windows.Forms.NumericUpDown();
            this.chbx_active_diff = new Janus.Windows.EditControls.UICheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_masirfile = new System.Windows.Forms.TextBox();
            this.fbd_backup = new System.Windows.Forms.FolderBrowserDialog();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.label22 = new System.Windows.Forms.Label();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox6)).BeginInit();
            this.uiGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupd_t1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numpd_diff)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox6
            // 
            this.uiGroupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox6.Controls.Add(this.label23);
            this.uiGroupBox6.Controls.Add(this.nupd_t1);
            this.uiGroupBox6.Controls.Add(this.chbx_active1);
            this.uiGroupBox6.Controls.Add(this.label4);
            this.uiGroupBox6.Location = new System.Drawing.Point(6, 62);
            this.uiGroupBox6.Name = "uiGroupBox6";
            this.uiGroupBox6.Size = new System.Drawing.Size(459, 63);
            this.uiGroupBox6.TabIndex = 1;
            this.uiGroupBox6.Text = "پشتیبان گیری کامل";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(217, 27);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(71, 13);
            this.label23.TabIndex = 39;
            this.label23.Text = "فاصله زمانی :";
            // 
            // nupd_t1
            // 
            this.nupd_t1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nupd_t1.Enabled = false;
            this.nupd_t1.Location = new System.Drawing.Point(160, 25);
            this.nupd_t1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nupd_t1.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.nupd_t1.Name = "nupd_t1";
            this.nupd_t1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nupd_t1.Size = new System.Drawing.Size(51, 21);
            this.nupd_t1.TabIndex = 1;
            this.nupd_t1.Tag = "null,in";
            this.nupd_t1.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nupd_t1.Leave += new System.EventHandler(this.nupd_t1_Leave);
            this.nupd_t1.Enter += new System.EventHandler(this.nupd_t1_Enter);
            // 
            // chbx_active1
            // 
            this.chbx_active1.BackColor = System.Drawing.Color.Transparent;
            this.chbx_active1.Location = new System.Drawing.Point(309, 27);
            this.chbx_active1.Name = "chbx_active1";
            this.chbx_active1.Size = new System.Drawing.Size(104, 18);
            this.chbx_active1.TabIndex = 0;
            this.chbx_active1.Text = "فعال سازی";
            this.chbx_active1.CheckedChanged += new System.EventHandler(this.chbx_active1_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(114, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "ساعت ";
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.Controls.Add(this.label21);
            this.uiGroupBox1.Controls.Add(this.numpd_diff);
            this.uiGroupBox1.Controls.Add(this.chbx_active_diff);
            this.uiGroupBox1.Controls.Add(this.label20);
            this.uiGroupBox1.Location = new System.Drawing.Point(6, 131);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(459, 56);
            this.uiGroupBox1.TabIndex = 2;
            this.uiGroupBox1.Text = "پشتیبان گیری تفاضلی";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(119, 22);
            this.label21.Name = "label21";
            this.label21.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label21.Size = new System.Drawing.Size(33, 13);
            this.label21.TabIndex = 38;
            this.label21.Text = "دقیقه";
            // 
            // numpd_diff
            // 
            this.numpd_diff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numpd_diff.Enabled = false;
            this.numpd_diff.Location = new System.Drawing.Point(160, 18);
            this.numpd_diff.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numpd_diff.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numpd_diff.Name = "numpd_diff";
            this.numpd_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numpd_diff.Size = new System.Drawing.Size(51, 21);
            this.numpd_diff.TabIndex = 1;
            this.numpd_diff.Tag = "null,in";
            this.numpd_diff.Value = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.numpd_diff.Leave += new System.EventHandler(this.numpd_diff_Leave);
            this.numpd_diff.Enter += new System.EventHandler(this.numpd_diff_Enter);
            // 
            // chbx_active_diff
            // 
            this.chbx_active_diff.BackColor = System.Drawing.Color.Transparent;
            this.chbx_active_diff.Location = new System.Drawing.Point(309, 20);
            this.chbx_active_diff.Name = "chbx_active_diff";
            this.chbx_active_diff.Size = new System.Drawing.Size(104, 18);
            this.chbx_active_diff.TabIndex = 0;
            this.chbx_active_diff.Text = "فعال سازی";
            this.chbx_active_diff.CheckedChanged += new System.EventHandler(this.chbx_active_diff_CheckedChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(217, 22);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(71, 13);
            this.label20.TabIndex = 15;
            this.label20.Text = "فاصله زمانی :";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(91, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(300, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "آدرس محل  ذخیره شدن فايل هاي بك آپ اتوماتیک بر روی سرور :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_masirfile
            // 
            this.tb_masirfile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_masirfile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_masirfile.Location = new System.Drawing.Point(6, 34);
            this.tb_masirfile.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_masirfile.MaxLength = 200;
            this.tb_masirfile.Name = "tb_masirfile";
            this.tb_masirfile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_masirfile.Size = new System.Drawing.Size(459, 21);
            this.tb_masirfile.TabIndex = 0;
            this.tb_masirfile.Tag = "null,se";
            this.tb_masirfile.Text = "E:\\sababackup";
            this.tb_masirfile.Leave += new System.EventHandler(this.tb_masirfile_Leave);
            this.tb_masirfile.Enter += new System.EventHandler(this.tb_masirfile_Enter);
            // 
            // fbd_backup
            // 
            this.fbd_backup.HelpRequest += new System.EventHandler(this.fbd_backup_HelpRequest);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(329, 193);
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
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_sabt.Location = new System.Drawing.Point(389, 193);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(76, 60);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 3;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت و خروج";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.ForeColor = System.Drawing.Color.Maroon;
            this.label22.Location = new System.Drawing.Point(8, 9);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(78, 13);
            this.label22.TabIndex = 39;
            this.label22.Text = "E:\\sababackup";
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(6, 193);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 40;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // frmautobackupseting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(471, 259);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.tb_masirfile);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.uiGroupBox1);
            this.Controls.Add(this.uiGroupBox6);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmautobackupseting";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات پشتیبان گیری اتوماتیک";
            this.Load += new System.EventHandler(this.frmautobackupseting_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmautobackupseting_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmautobackupseting_FormClosing);
            this.Resize += new System.EventHandler(this.frmautobackupseting_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmautobackupseting_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox6)).EndInit();
            this.uiGroupBox6.ResumeLayout(false);
            this.uiGroupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupd_t1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numpd_diff)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.EditControls.UIGroupBox uiGroupBox6;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb_masirfile;
        private System.Windows.Forms.FolderBrowserDialog fbd_backup;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.EditControls.UICheckBox chbx_active1;
        private System.Windows.Forms.NumericUpDown nupd_t1;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private System.Windows.Forms.Label label20;
        private Janus.Windows.EditControls.UICheckBox chbx_active_diff;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.NumericUpDown numpd_diff;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
