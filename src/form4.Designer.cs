namespace CYVELIN
{
    partial class form4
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
            Janus.Windows.GridEX.GridEXLayout dg_forusheaghsati_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(form4));
            Janus.Windows.GridEX.GridEXLayout dg_Ghestbandi_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.dg_forusheaghsati = new Janus.Windows.GridEX.GridEX();
            this.tb_Shomarehsabt = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_Ghestbandi = new Janus.Windows.GridEX.GridEX();
            this.bt_khorooj = new Janus.Windows.EditControls.UIButton();
            this.bt_baygani = new Janus.Windows.EditControls.UIButton();
            this.rdb_bazgasht = new System.Windows.Forms.RadioButton();
            this.rdb_hazf = new System.Windows.Forms.RadioButton();
            this.panel3 = new Janus.Windows.EditControls.UIGroupBox();
            this.chk_hazfedirkard = new System.Windows.Forms.CheckBox();
            this.panel6 = new Janus.Windows.EditControls.UIGroupBox();
            this.grbx_totaghsat = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_forusheaghsati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Ghestbandi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel6)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_totaghsat)).BeginInit();
            this.grbx_totaghsat.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_forusheaghsati
            // 
            this.dg_forusheaghsati.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_forusheaghsati.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_forusheaghsati_DesignTimeLayout.LayoutString = resources.GetString("dg_forusheaghsati_DesignTimeLayout.LayoutString");
            this.dg_forusheaghsati.DesignTimeLayout = dg_forusheaghsati_DesignTimeLayout;
            this.dg_forusheaghsati.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.dg_forusheaghsati.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_forusheaghsati.GroupByBoxVisible = false;
            this.dg_forusheaghsati.Location = new System.Drawing.Point(3, 18);
            this.dg_forusheaghsati.Name = "dg_forusheaghsati";
            this.dg_forusheaghsati.RecordNavigator = true;
            this.dg_forusheaghsati.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_forusheaghsati.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_forusheaghsati.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_forusheaghsati.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_forusheaghsati.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_forusheaghsati.Size = new System.Drawing.Size(783, 193);
            this.dg_forusheaghsati.TabIndex = 0;
            this.dg_forusheaghsati.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_forusheaghsati.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_forusheaghsati.SelectionChanged += new System.EventHandler(this.dg_forusheaghsati_SelectionChanged);
            this.dg_forusheaghsati.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_forusheaghsati_MouseClick);
            this.dg_forusheaghsati.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_forusheaghsati_KeyDown);
            this.dg_forusheaghsati.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_forusheaghsati_FormattingRow);
            // 
            // tb_Shomarehsabt
            // 
            this.tb_Shomarehsabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_Shomarehsabt.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_Shomarehsabt.Location = new System.Drawing.Point(423, 7);
            this.tb_Shomarehsabt.Name = "tb_Shomarehsabt";
            this.tb_Shomarehsabt.Size = new System.Drawing.Size(185, 22);
            this.tb_Shomarehsabt.TabIndex = 0;
            this.tb_Shomarehsabt.Tag = "label1,se";
            this.tb_Shomarehsabt.Leave += new System.EventHandler(this.tb_Shomarehsabt_Leave);
            this.tb_Shomarehsabt.Enter += new System.EventHandler(this.tb_Shomarehsabt_Enter);
            this.tb_Shomarehsabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_Shomarehsabt_KeyDown);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(626, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(154, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "جستجو بر اساس شماره ثبت";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.dg_Ghestbandi);
            this.panel2.Location = new System.Drawing.Point(2, 249);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(786, 206);
            this.panel2.TabIndex = 1;
            // 
            // dg_Ghestbandi
            // 
            this.dg_Ghestbandi.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_Ghestbandi.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_Ghestbandi_DesignTimeLayout.LayoutString = resources.GetString("dg_Ghestbandi_DesignTimeLayout.LayoutString");
            this.dg_Ghestbandi.DesignTimeLayout = dg_Ghestbandi_DesignTimeLayout;
            this.dg_Ghestbandi.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.dg_Ghestbandi.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_Ghestbandi.GroupByBoxVisible = false;
            this.dg_Ghestbandi.Location = new System.Drawing.Point(0, 0);
            this.dg_Ghestbandi.Name = "dg_Ghestbandi";
            this.dg_Ghestbandi.RecordNavigator = true;
            this.dg_Ghestbandi.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_Ghestbandi.SelectedInactiveFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_Ghestbandi.SelectedInactiveFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_Ghestbandi.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_Ghestbandi.Size = new System.Drawing.Size(786, 206);
            this.dg_Ghestbandi.TabIndex = 0;
            this.dg_Ghestbandi.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_Ghestbandi.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_Ghestbandi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_Ghestbandi_MouseClick);
            this.dg_Ghestbandi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_Ghestbandi_KeyDown);
            // 
            // bt_khorooj
            // 
            this.bt_khorooj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_khorooj.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_khorooj.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_khorooj.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_khorooj.Location = new System.Drawing.Point(661, 496);
            this.bt_khorooj.Name = "bt_khorooj";
            this.bt_khorooj.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_khorooj.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_khorooj.Size = new System.Drawing.Size(60, 60);
            this.bt_khorooj.TabIndex = 3;
            this.bt_khorooj.Tag = "ex";
            this.bt_khorooj.Text = "خروج";
            this.bt_khorooj.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_khorooj.Click += new System.EventHandler(this.bt_khorooj_Click);
            // 
            // bt_baygani
            // 
            this.bt_baygani.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_baygani.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_baygani.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_baygani.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_baygani.Location = new System.Drawing.Point(721, 496);
            this.bt_baygani.Name = "bt_baygani";
            this.bt_baygani.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_baygani.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_baygani.Size = new System.Drawing.Size(60, 60);
            this.bt_baygani.TabIndex = 2;
            this.bt_baygani.Tag = "ba";
            this.bt_baygani.Text = "بایگانی";
            this.bt_baygani.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_baygani.Click += new System.EventHandler(this.bt_baygani_Click);
            // 
            // rdb_bazgasht
            // 
            this.rdb_bazgasht.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdb_bazgasht.AutoSize = true;
            this.rdb_bazgasht.Location = new System.Drawing.Point(581, 3);
            this.rdb_bazgasht.Name = "rdb_bazgasht";
            this.rdb_bazgasht.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rdb_bazgasht.Size = new System.Drawing.Size(205, 18);
            this.rdb_bazgasht.TabIndex = 4;
            this.rdb_bazgasht.TabStop = true;
            this.rdb_bazgasht.Text = "بازگشت اصل پول و حذف کامل سود";
            this.rdb_bazgasht.UseVisualStyleBackColor = true;
            this.rdb_bazgasht.CheckedChanged += new System.EventHandler(this.rdb_bazgasht_CheckedChanged);
            // 
            // rdb_hazf
            // 
            this.rdb_hazf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdb_hazf.AutoSize = true;
            this.rdb_hazf.Location = new System.Drawing.Point(257, 3);
            this.rdb_hazf.Name = "rdb_hazf";
            this.rdb_hazf.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rdb_hazf.Size = new System.Drawing.Size(266, 18);
            this.rdb_hazf.TabIndex = 5;
            this.rdb_hazf.TabStop = true;
            this.rdb_hazf.Text = "حذف بخشی از سود تا کنون دریافت نشده است";
            this.rdb_hazf.UseVisualStyleBackColor = true;
            this.rdb_hazf.CheckedChanged += new System.EventHandler(this.rdb_hazf_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.rdb_hazf);
            this.panel3.Controls.Add(this.rdb_bazgasht);
            this.panel3.Controls.Add(this.chk_hazfedirkard);
            this.panel3.Location = new System.Drawing.Point(2, 461);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(788, 28);
            this.panel3.TabIndex = 6;
            this.panel3.Visible = false;
            // 
            // chk_hazfedirkard
            // 
            this.chk_hazfedirkard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_hazfedirkard.AutoSize = true;
            this.chk_hazfedirkard.Location = new System.Drawing.Point(19, 3);
            this.chk_hazfedirkard.Name = "chk_hazfedirkard";
            this.chk_hazfedirkard.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chk_hazfedirkard.Size = new System.Drawing.Size(153, 18);
            this.chk_hazfedirkard.TabIndex = 7;
            this.chk_hazfedirkard.Text = ":حذف دیرکرد از محاسبات";
            this.chk_hazfedirkard.UseVisualStyleBackColor = true;
            this.chk_hazfedirkard.CheckedChanged += new System.EventHandler(this.chk_hazfedirkard_CheckedChanged);
            // 
            // panel6
            // 
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel6.Controls.Add(this.label1);
            this.panel6.Controls.Add(this.tb_Shomarehsabt);
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(790, 34);
            this.panel6.TabIndex = 0;
            // 
            // grbx_totaghsat
            // 
            this.grbx_totaghsat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbx_totaghsat.BackColor = System.Drawing.Color.Transparent;
            this.grbx_totaghsat.Controls.Add(this.dg_forusheaghsati);
            this.grbx_totaghsat.Location = new System.Drawing.Point(0, 32);
            this.grbx_totaghsat.Name = "grbx_totaghsat";
            this.grbx_totaghsat.Size = new System.Drawing.Size(789, 214);
            this.grbx_totaghsat.TabIndex = 1;
            this.grbx_totaghsat.Text = "فروش اقساطی";
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(12, 496);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // form4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.bt_khorooj);
            this.Controls.Add(this.grbx_totaghsat);
            this.Controls.Add(this.bt_baygani);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "form4";
            this.Tag = "ba";
            this.Text = "ارسال اطلاعات به بایگانی";
            this.Load += new System.EventHandler(this.ag_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ag_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.form4_FormClosing);
            this.Resize += new System.EventHandler(this.form4_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ag_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_forusheaghsati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_Ghestbandi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel6)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_totaghsat)).EndInit();
            this.grbx_totaghsat.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Janus.Windows.EditControls.UIGroupBox panel2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_Shomarehsabt;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.GridEX dg_Ghestbandi;
        private Janus.Windows.EditControls.UIButton bt_khorooj;
        private Janus.Windows.EditControls.UIButton bt_baygani;
        private Janus.Windows.GridEX.GridEX dg_forusheaghsati;
        private System.Windows.Forms.RadioButton rdb_bazgasht;
        private System.Windows.Forms.RadioButton rdb_hazf;
        private Janus.Windows.EditControls.UIGroupBox panel3;
        private System.Windows.Forms.CheckBox chk_hazfedirkard;
        private Janus.Windows.EditControls.UIGroupBox panel6;
        public Janus.Windows.EditControls.UIGroupBox grbx_totaghsat;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
