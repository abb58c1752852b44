namespace CYVELIN
{
    partial class sendfactor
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
            this.fbd = new System.Windows.Forms.FolderBrowserDialog();
            this.tb_shfactor = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_masirfile = new System.Windows.Forms.TextBox();
            this.btn_selectfile = new Janus.Windows.EditControls.UIButton();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_sabt = new Janus.Windows.EditControls.UIButton();
            this.btn_exit = new Janus.Windows.EditControls.UIButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tb_shfactor
            // 
            this.tb_shfactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_shfactor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_shfactor.Location = new System.Drawing.Point(30, 15);
            this.tb_shfactor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_shfactor.Name = "tb_shfactor";
            this.tb_shfactor.Size = new System.Drawing.Size(219, 21);
            this.tb_shfactor.TabIndex = 0;
            this.tb_shfactor.Tag = "label1,in";
            this.tb_shfactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_shfactor_KeyDown);
            this.tb_shfactor.Leave += new System.EventHandler(this.tb_shfactor_Leave);
            this.tb_shfactor.Enter += new System.EventHandler(this.tb_shfactor_Enter);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(267, 18);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(164, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "لطفا ش.پیگیری فاکتور را وارد كنيد:";
            // 
            // tb_masirfile
            // 
            this.tb_masirfile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_masirfile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_masirfile.Location = new System.Drawing.Point(100, 28);
            this.tb_masirfile.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_masirfile.Name = "tb_masirfile";
            this.tb_masirfile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_masirfile.Size = new System.Drawing.Size(386, 21);
            this.tb_masirfile.TabIndex = 0;
            this.tb_masirfile.Tag = "null,in";
            this.tb_masirfile.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_masirfile.TextChanged += new System.EventHandler(this.tb_masirfile_TextChanged);
            this.tb_masirfile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_masirfile_KeyDown);
            this.tb_masirfile.Leave += new System.EventHandler(this.tb_masirfile_Leave);
            this.tb_masirfile.Enter += new System.EventHandler(this.tb_masirfile_Enter);
            // 
            // btn_selectfile
            // 
            this.btn_selectfile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_selectfile.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_selectfile.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_selectfile.Location = new System.Drawing.Point(6, 20);
            this.btn_selectfile.Name = "btn_selectfile";
            this.btn_selectfile.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_selectfile.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_selectfile.ShowFocusRectangle = false;
            this.btn_selectfile.Size = new System.Drawing.Size(78, 40);
            this.btn_selectfile.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_selectfile.TabIndex = 0;
            this.btn_selectfile.Tag = "br";
            this.btn_selectfile.Text = "انتخاب مسیر";
            this.btn_selectfile.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_selectfile.Click += new System.EventHandler(this.btn_selectfile_Click);
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox3.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox3.Controls.Add(this.tb_masirfile);
            this.uiGroupBox3.Controls.Add(this.btn_selectfile);
            this.uiGroupBox3.Location = new System.Drawing.Point(12, 49);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(498, 77);
            this.uiGroupBox3.TabIndex = 1;
            this.uiGroupBox3.Text = "مسیر ذخیره شدن فایل";
            this.uiGroupBox3.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            this.uiGroupBox3.Click += new System.EventHandler(this.uiGroupBox3_Click);
            // 
            // btn_sabt
            // 
            this.btn_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_sabt.Location = new System.Drawing.Point(428, 141);
            this.btn_sabt.Name = "btn_sabt";
            this.btn_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_sabt.ShowFocusRectangle = false;
            this.btn_sabt.Size = new System.Drawing.Size(82, 60);
            this.btn_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_sabt.TabIndex = 2;
            this.btn_sabt.Tag = "tr";
            this.btn_sabt.Text = "ارسال فاکتور";
            this.btn_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_sabt.Click += new System.EventHandler(this.btn_sabt_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_exit.Location = new System.Drawing.Point(368, 141);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_exit.ShowFocusRectangle = false;
            this.btn_exit.Size = new System.Drawing.Size(60, 60);
            this.btn_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_exit.TabIndex = 7;
            this.btn_exit.Tag = "ca";
            this.btn_exit.Text = "انصراف";
            this.btn_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.tb_shfactor);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(71, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(436, 48);
            this.panel1.TabIndex = 8;
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(12, 141);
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
            // sendfactor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(518, 203);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_sabt);
            this.Controls.Add(this.uiGroupBox3);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "sendfactor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ارسال فاکتور";
            this.Load += new System.EventHandler(this.sendfactor_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.sendfactor_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.sendfactor_FormClosing);
            this.Resize += new System.EventHandler(this.sendfactor_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FolderBrowserDialog fbd;
        private System.Windows.Forms.TextBox tb_shfactor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_masirfile;
        private Janus.Windows.EditControls.UIButton btn_selectfile;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private Janus.Windows.EditControls.UIButton btn_sabt;
        private Janus.Windows.EditControls.UIButton btn_exit;
        private System.Windows.Forms.Panel panel1;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
