namespace CYVELIN
{
    partial class agb
    {
        private string sstr;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private Janus.Windows.EditControls.UIGroupBox panel4;
        private Janus.Windows.GridEX.GridEX dg_Ghest_agb;
        private Janus.Windows.GridEX.EditControls.EditBox tb_Shomarehsabt;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.GridEX dg_Ghestbandi_agb;
        private Janus.Windows.EditControls.UIGroupBox panel5;
        private Janus.Windows.EditControls.UIButton uiButton4;
        private Janus.Windows.EditControls.UIButton uiButton5;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIButton uiButton6;
        private Janus.Windows.EditControls.UIButton uiButton7;
        private Janus.Windows.EditControls.UIButton bt_khorooj;
        private Janus.Windows.EditControls.UIButton bt_chap;
        private Janus.Windows.EditControls.UIButton btn_help;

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
            Janus.Windows.GridEX.GridEXLayout dg_Ghest_agb_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(agb));
            Janus.Windows.GridEX.GridEXLayout dg_Ghestbandi_agb_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_Ghest_agb = new Janus.Windows.GridEX.GridEX();
            this.tb_Shomarehsabt = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_Ghestbandi_agb = new Janus.Windows.GridEX.GridEX();
            this.panel4 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.panel5 = new Janus.Windows.EditControls.UIGroupBox();
            this.uiButton4 = new Janus.Windows.EditControls.UIButton();
            this.uiButton5 = new Janus.Windows.EditControls.UIButton();
            this.label3 = new System.Windows.Forms.Label();
            this.uiButton6 = new Janus.Windows.EditControls.UIButton();
            this.uiButton7 = new Janus.Windows.EditControls.UIButton();
            this.bt_khorooj = new Janus.Windows.EditControls.UIButton();
            this.bt_chap = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Ghest_agb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Ghestbandi_agb)).BeginInit();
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
            this.panel1.Controls.Add(this.dg_Ghest_agb);
            this.panel1.Controls.Add(this.tb_Shomarehsabt);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(790, 307);
            this.panel1.TabIndex = 0;
            // 
            // dg_Ghest_agb
            // 
            this.dg_Ghest_agb.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_Ghest_agb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dg_Ghest_agb_DesignTimeLayout.LayoutString = resources.GetString("dg_Ghest_agb_DesignTimeLayout.LayoutString");
            this.dg_Ghest_agb.DesignTimeLayout = dg_Ghest_agb_DesignTimeLayout;
            this.dg_Ghest_agb.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.dg_Ghest_agb.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_Ghest_agb.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_Ghest_agb.GroupByBoxVisible = false;
            this.dg_Ghest_agb.Location = new System.Drawing.Point(5, 37);
            this.dg_Ghest_agb.Name = "dg_Ghest_agb";
            this.dg_Ghest_agb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_Ghest_agb.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_Ghest_agb.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_Ghest_agb.Size = new System.Drawing.Size(779, 264);
            this.dg_Ghest_agb.TabIndex = 1;
            this.dg_Ghest_agb.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_Ghest_agb.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_Ghest_agb.SelectionChanged += new System.EventHandler(this.dg_Ghest_SelectionChanged);
            this.dg_Ghest_agb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_Ghest_agb_KeyDown);
            this.dg_Ghest_agb.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_Ghest_agb_MouseClick);
            // 
            // tb_Shomarehsabt
            // 
            this.tb_Shomarehsabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_Shomarehsabt.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_Shomarehsabt.Location = new System.Drawing.Point(505, 9);
            this.tb_Shomarehsabt.MaxLength = 10;
            this.tb_Shomarehsabt.Name = "tb_Shomarehsabt";
            this.tb_Shomarehsabt.Size = new System.Drawing.Size(104, 22);
            this.tb_Shomarehsabt.TabIndex = 0;
            this.tb_Shomarehsabt.Tag = "label1,se";
            this.tb_Shomarehsabt.Enter += new System.EventHandler(this.tb_Shomarehsabt_Enter);
            this.tb_Shomarehsabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_Shomarehsabt_KeyDown);
            this.tb_Shomarehsabt.Leave += new System.EventHandler(this.tb_Shomarehsabt_Leave);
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
            this.panel2.Controls.Add(this.dg_Ghestbandi_agb);
            this.panel2.Location = new System.Drawing.Point(1, 313);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(788, 175);
            this.panel2.TabIndex = 1;
            // 
            // dg_Ghestbandi_agb
            // 
            this.dg_Ghestbandi_agb.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_Ghestbandi_agb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dg_Ghestbandi_agb_DesignTimeLayout.LayoutString = resources.GetString("dg_Ghestbandi_agb_DesignTimeLayout.LayoutString");
            this.dg_Ghestbandi_agb.DesignTimeLayout = dg_Ghestbandi_agb_DesignTimeLayout;
            this.dg_Ghestbandi_agb.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.dg_Ghestbandi_agb.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_Ghestbandi_agb.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_Ghestbandi_agb.GroupByBoxVisible = false;
            this.dg_Ghestbandi_agb.Location = new System.Drawing.Point(6, -5);
            this.dg_Ghestbandi_agb.Name = "dg_Ghestbandi_agb";
            this.dg_Ghestbandi_agb.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_Ghestbandi_agb.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_Ghestbandi_agb.Size = new System.Drawing.Size(779, 174);
            this.dg_Ghestbandi_agb.TabIndex = 0;
            this.dg_Ghestbandi_agb.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_Ghestbandi_agb.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_Ghestbandi_agb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_Ghestbandi_agb_KeyDown);
            this.dg_Ghestbandi_agb.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_Ghestbandi_agb_MouseClick);
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.Controls.Add(this.btn_help);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.bt_khorooj);
            this.panel4.Controls.Add(this.bt_chap);
            this.panel4.Location = new System.Drawing.Point(3, 488);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(785, 74);
            this.panel4.TabIndex = 2;
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(9, 10);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 2;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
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
            this.uiButton4.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            // 
            // uiButton5
            // 
            this.uiButton5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uiButton5.Location = new System.Drawing.Point(620, 5);
            this.uiButton5.Name = "uiButton5";
            this.uiButton5.Size = new System.Drawing.Size(76, 30);
            this.uiButton5.TabIndex = 2;
            this.uiButton5.Text = "انصراف";
            this.uiButton5.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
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
            this.uiButton6.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            // 
            // uiButton7
            // 
            this.uiButton7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uiButton7.Location = new System.Drawing.Point(468, 5);
            this.uiButton7.Name = "uiButton7";
            this.uiButton7.Size = new System.Drawing.Size(76, 30);
            this.uiButton7.TabIndex = 2;
            this.uiButton7.Text = "انصراف";
            this.uiButton7.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            // 
            // bt_khorooj
            // 
            this.bt_khorooj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_khorooj.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_khorooj.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_khorooj.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_khorooj.Location = new System.Drawing.Point(719, 10);
            this.bt_khorooj.Name = "bt_khorooj";
            this.bt_khorooj.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_khorooj.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_khorooj.Size = new System.Drawing.Size(60, 60);
            this.bt_khorooj.TabIndex = 0;
            this.bt_khorooj.Tag = "ex";
            this.bt_khorooj.Text = "خروج";
            this.bt_khorooj.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_khorooj.Click += new System.EventHandler(this.bt_khorooj_Click);
            // 
            // bt_chap
            // 
            this.bt_chap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_chap.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_chap.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_chap.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_chap.Location = new System.Drawing.Point(659, 10);
            this.bt_chap.Name = "bt_chap";
            this.bt_chap.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_chap.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_chap.Size = new System.Drawing.Size(60, 60);
            this.bt_chap.TabIndex = 1;
            this.bt_chap.Tag = "pr";
            this.bt_chap.Text = "چاپ";
            this.bt_chap.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_chap.Click += new System.EventHandler(this.bt_chap_Click);
            this.bt_chap.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_chap_PreviewKeyDown);
            // 
            // agb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "agb";
            this.Text = "اطلاعات بایگانی";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.agb_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ag_FormClosed);
            this.Load += new System.EventHandler(this.ag_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ag_KeyDown);
            this.Resize += new System.EventHandler(this.agb_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Ghest_agb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_Ghestbandi_agb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel5)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
