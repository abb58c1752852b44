namespace CYVELIN
{
    partial class form3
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
            Janus.Windows.GridEX.GridEXLayout dg_forusheaghsati_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(form3));
            Janus.Windows.GridEX.GridEXLayout dg_Ghestbandi_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_forusheaghsati = new Janus.Windows.GridEX.GridEX();
            this.label8 = new System.Windows.Forms.Label();
            this.tb_Shomarehsabt = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_Ghestbandi = new Janus.Windows.GridEX.GridEX();
            this.panel4 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.panel5 = new Janus.Windows.EditControls.UIGroupBox();
            this.uiButton4 = new Janus.Windows.EditControls.UIButton();
            this.uiButton5 = new Janus.Windows.EditControls.UIButton();
            this.label3 = new System.Windows.Forms.Label();
            this.uiButton6 = new Janus.Windows.EditControls.UIButton();
            this.uiButton7 = new Janus.Windows.EditControls.UIButton();
            this.bt_khorooj = new Janus.Windows.EditControls.UIButton();
            this.bt_hazf = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_forusheaghsati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Ghestbandi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel5)).BeginInit();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.dg_forusheaghsati);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.tb_Shomarehsabt);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(790, 278);
            this.panel1.TabIndex = 0;
            // 
            // dg_forusheaghsati
            // 
            this.dg_forusheaghsati.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_forusheaghsati.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_forusheaghsati.ColumnAutoResize = true;
            dg_forusheaghsati_DesignTimeLayout.LayoutString = resources.GetString("dg_forusheaghsati_DesignTimeLayout.LayoutString");
            this.dg_forusheaghsati.DesignTimeLayout = dg_forusheaghsati_DesignTimeLayout;
            this.dg_forusheaghsati.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextRow;
            this.dg_forusheaghsati.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_forusheaghsati.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_forusheaghsati.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_forusheaghsati.GroupByBoxVisible = false;
            this.dg_forusheaghsati.Location = new System.Drawing.Point(6, 66);
            this.dg_forusheaghsati.Name = "dg_forusheaghsati";
            this.dg_forusheaghsati.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_forusheaghsati.Size = new System.Drawing.Size(773, 206);
            this.dg_forusheaghsati.TabIndex = 4;
            this.dg_forusheaghsati.Tag = "label8";
            this.dg_forusheaghsati.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_forusheaghsati.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_forusheaghsati_KeyDown);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(691, 41);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(90, 14);
            this.label8.TabIndex = 3;
            this.label8.Text = "فروش اقساطی:";
            // 
            // tb_Shomarehsabt
            // 
            this.tb_Shomarehsabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_Shomarehsabt.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_Shomarehsabt.Location = new System.Drawing.Point(424, 9);
            this.tb_Shomarehsabt.Name = "tb_Shomarehsabt";
            this.tb_Shomarehsabt.Size = new System.Drawing.Size(185, 22);
            this.tb_Shomarehsabt.TabIndex = 2;
            this.tb_Shomarehsabt.Tag = "label1,se";
            this.tb_Shomarehsabt.Leave += new System.EventHandler(this.tb_Shomarehsabt_Leave);
            this.tb_Shomarehsabt.Enter += new System.EventHandler(this.tb_Shomarehsabt_Enter);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(627, 13);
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
            this.panel2.Location = new System.Drawing.Point(2, 281);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(788, 194);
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
            this.dg_Ghestbandi.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_Ghestbandi.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_Ghestbandi.GroupByBoxVisible = false;
            this.dg_Ghestbandi.Location = new System.Drawing.Point(5, 3);
            this.dg_Ghestbandi.Name = "dg_Ghestbandi";
            this.dg_Ghestbandi.Size = new System.Drawing.Size(779, 184);
            this.dg_Ghestbandi.TabIndex = 3;
            this.dg_Ghestbandi.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.Controls.Add(this.btn_help);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.bt_khorooj);
            this.panel4.Controls.Add(this.bt_hazf);
            this.panel4.Location = new System.Drawing.Point(4, 481);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(787, 81);
            this.panel4.TabIndex = 3;
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(8, 16);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.uiButton4);
            this.panel5.Controls.Add(this.uiButton5);
            this.panel5.Controls.Add(this.label3);
            this.panel5.Controls.Add(this.uiButton6);
            this.panel5.Controls.Add(this.uiButton7);
            this.panel5.Location = new System.Drawing.Point(-342, 501);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(785, 63);
            this.panel5.TabIndex = 6;
            // 
            // uiButton4
            // 
            this.uiButton4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uiButton4.Location = new System.Drawing.Point(696, 5);
            this.uiButton4.Name = "uiButton4";
            this.uiButton4.Size = new System.Drawing.Size(76, 30);
            this.uiButton4.TabIndex = 2;
            this.uiButton4.Text = "انصراف";
            this.uiButton4.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // uiButton5
            // 
            this.uiButton5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uiButton5.Location = new System.Drawing.Point(620, 5);
            this.uiButton5.Name = "uiButton5";
            this.uiButton5.Size = new System.Drawing.Size(76, 30);
            this.uiButton5.TabIndex = 2;
            this.uiButton5.Text = "انصراف";
            this.uiButton5.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(707, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 14);
            this.label3.TabIndex = 1;
            this.label3.Text = "تغییر شرح f2";
            // 
            // uiButton6
            // 
            this.uiButton6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uiButton6.Location = new System.Drawing.Point(544, 5);
            this.uiButton6.Name = "uiButton6";
            this.uiButton6.Size = new System.Drawing.Size(76, 30);
            this.uiButton6.TabIndex = 2;
            this.uiButton6.Text = "انصراف";
            this.uiButton6.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // uiButton7
            // 
            this.uiButton7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uiButton7.Location = new System.Drawing.Point(468, 5);
            this.uiButton7.Name = "uiButton7";
            this.uiButton7.Size = new System.Drawing.Size(76, 30);
            this.uiButton7.TabIndex = 2;
            this.uiButton7.Text = "انصراف";
            this.uiButton7.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // bt_khorooj
            // 
            this.bt_khorooj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_khorooj.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_khorooj.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_khorooj.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_khorooj.Location = new System.Drawing.Point(662, 16);
            this.bt_khorooj.Name = "bt_khorooj";
            this.bt_khorooj.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_khorooj.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_khorooj.Size = new System.Drawing.Size(60, 60);
            this.bt_khorooj.TabIndex = 2;
            this.bt_khorooj.Tag = "ex";
            this.bt_khorooj.Text = "خروج";
            this.bt_khorooj.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_khorooj.Click += new System.EventHandler(this.bt_khorooj_Click);
            // 
            // bt_hazf
            // 
            this.bt_hazf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_hazf.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_hazf.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_hazf.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_hazf.Location = new System.Drawing.Point(722, 16);
            this.bt_hazf.Name = "bt_hazf";
            this.bt_hazf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_hazf.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_hazf.Size = new System.Drawing.Size(60, 60);
            this.bt_hazf.TabIndex = 2;
            this.bt_hazf.Tag = "de";
            this.bt_hazf.Text = "حذف";
            this.bt_hazf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_hazf.Click += new System.EventHandler(this.bt_hazf_Click);
            // 
            // form3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "form3";
            this.Text = "حذف اقساط";
            this.Load += new System.EventHandler(this.ag_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ag_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.form3_FormClosing);
            this.Resize += new System.EventHandler(this.form3_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ag_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_forusheaghsati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_Ghestbandi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel5)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private Janus.Windows.EditControls.UIGroupBox panel4;
        private Janus.Windows.GridEX.EditControls.EditBox tb_Shomarehsabt;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.GridEX dg_Ghestbandi;
        private Janus.Windows.EditControls.UIGroupBox panel5;
        private Janus.Windows.EditControls.UIButton uiButton4;
        private Janus.Windows.EditControls.UIButton uiButton5;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIButton uiButton6;
        private Janus.Windows.EditControls.UIButton uiButton7;
        private Janus.Windows.EditControls.UIButton bt_khorooj;
        private Janus.Windows.EditControls.UIButton bt_hazf;
        private Janus.Windows.GridEX.GridEX dg_forusheaghsati;
        private System.Windows.Forms.Label label8;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
