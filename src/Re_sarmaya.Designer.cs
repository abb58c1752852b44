namespace CYVELIN
{
    partial class Re_sarmaya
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
            Janus.Windows.GridEX.GridEXLayout dg_Re_sarmaya_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Re_sarmaya));
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.dg_Re_sarmaya = new Janus.Windows.GridEX.GridEX();
            this.bt_chk_dar = new Janus.Windows.EditControls.UIButton();
            this.bt_chk_par = new Janus.Windows.EditControls.UIButton();
            this.bt_ash = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.uiButton4 = new Janus.Windows.EditControls.UIButton();
            this.uiButton3 = new Janus.Windows.EditControls.UIButton();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_mand = new System.Windows.Forms.TextBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Re_sarmaya)).BeginInit();
            this.SuspendLayout();
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(65, 481);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(71, 56);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 7;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // dg_Re_sarmaya
            // 
            this.dg_Re_sarmaya.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_Re_sarmaya.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_Re_sarmaya.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا فيلد موردنظر جهت گروه بندي را به اينجا بكشيد</GroupByBoxInfo></LocalizableData>";
            dg_Re_sarmaya_DesignTimeLayout.LayoutString = resources.GetString("dg_Re_sarmaya_DesignTimeLayout.LayoutString");
            this.dg_Re_sarmaya.DesignTimeLayout = dg_Re_sarmaya_DesignTimeLayout;
            this.dg_Re_sarmaya.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_Re_sarmaya.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_Re_sarmaya.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_Re_sarmaya.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_Re_sarmaya.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_Re_sarmaya.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_Re_sarmaya.GroupTotalRowFormatStyle.BackColor = System.Drawing.Color.White;
            this.dg_Re_sarmaya.GroupTotalRowFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.dg_Re_sarmaya.GroupTotals = Janus.Windows.GridEX.GroupTotals.Always;
            this.dg_Re_sarmaya.HideColumnsWhenGrouped = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_Re_sarmaya.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_Re_sarmaya.Location = new System.Drawing.Point(0, 0);
            this.dg_Re_sarmaya.Name = "dg_Re_sarmaya";
            this.dg_Re_sarmaya.RecordNavigator = true;
            this.dg_Re_sarmaya.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_Re_sarmaya.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_Re_sarmaya.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_Re_sarmaya.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_Re_sarmaya.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_Re_sarmaya.Size = new System.Drawing.Size(784, 444);
            this.dg_Re_sarmaya.TabIndex = 0;
            this.dg_Re_sarmaya.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_Re_sarmaya.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_Re_sarmaya.TotalRowFormatStyle.BackColor = System.Drawing.Color.White;
            this.dg_Re_sarmaya.TotalRowFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.dg_Re_sarmaya.TotalRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_Re_sarmaya.TotalRowFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.dg_Re_sarmaya.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_Re_sarmaya.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_Re_sarmaya.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_check_prc_KeyDown);
            this.dg_Re_sarmaya.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_check_prc_MouseClick);
            // 
            // bt_chk_dar
            // 
            this.bt_chk_dar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_chk_dar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_chk_dar.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_chk_dar.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_chk_dar.Location = new System.Drawing.Point(692, 481);
            this.bt_chk_dar.Name = "bt_chk_dar";
            this.bt_chk_dar.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_chk_dar.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_chk_dar.ShowFocusRectangle = false;
            this.bt_chk_dar.Size = new System.Drawing.Size(90, 56);
            this.bt_chk_dar.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_chk_dar.TabIndex = 0;
            this.bt_chk_dar.Tag = "ch.re";
            this.bt_chk_dar.Text = "چک دریافتنی";
            this.bt_chk_dar.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_chk_dar.Click += new System.EventHandler(this.bt_chk_dar_Click);
            // 
            // bt_chk_par
            // 
            this.bt_chk_par.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_chk_par.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_chk_par.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_chk_par.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_chk_par.Location = new System.Drawing.Point(597, 481);
            this.bt_chk_par.Name = "bt_chk_par";
            this.bt_chk_par.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_chk_par.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_chk_par.ShowFocusRectangle = false;
            this.bt_chk_par.Size = new System.Drawing.Size(95, 56);
            this.bt_chk_par.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_chk_par.TabIndex = 1;
            this.bt_chk_par.Tag = "ch.pa";
            this.bt_chk_par.Text = "چک پرداختنی";
            this.bt_chk_par.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_chk_par.Click += new System.EventHandler(this.bt_chk_par_Click);
            // 
            // bt_ash
            // 
            this.bt_ash.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_ash.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_ash.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_ash.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_ash.Location = new System.Drawing.Point(492, 481);
            this.bt_ash.Name = "bt_ash";
            this.bt_ash.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_ash.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_ash.ShowFocusRectangle = false;
            this.bt_ash.Size = new System.Drawing.Size(105, 56);
            this.bt_ash.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_ash.TabIndex = 2;
            this.bt_ash.Tag = "ma";
            this.bt_ash.Text = "مانده اشخاص";
            this.bt_ash.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_ash.Click += new System.EventHandler(this.bt_ash_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(395, 481);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(97, 56);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 3;
            this.uiButton1.Tag = "st";
            this.uiButton1.Text = "موجودی کالا";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton2.Location = new System.Drawing.Point(289, 481);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(106, 56);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 4;
            this.uiButton2.Tag = "ms";
            this.uiButton2.Text = "مرور سرفصلها";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton4
            // 
            this.uiButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uiButton4.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton4.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton4.Location = new System.Drawing.Point(220, 481);
            this.uiButton4.Name = "uiButton4";
            this.uiButton4.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton4.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton4.ShowFocusRectangle = false;
            this.uiButton4.Size = new System.Drawing.Size(69, 56);
            this.uiButton4.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton4.TabIndex = 5;
            this.uiButton4.Tag = "sn.ex";
            this.uiButton4.Text = "اکسل";
            this.uiButton4.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton4.Click += new System.EventHandler(this.uiButton4_Click);
            // 
            // uiButton3
            // 
            this.uiButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uiButton3.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton3.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton3.Location = new System.Drawing.Point(136, 481);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton3.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton3.ShowFocusRectangle = false;
            this.uiButton3.Size = new System.Drawing.Size(84, 56);
            this.uiButton3.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton3.TabIndex = 6;
            this.uiButton3.Tag = "pr";
            this.uiButton3.Text = "چاپ";
            this.uiButton3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(719, 452);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 16);
            this.label1.TabIndex = 10;
            this.label1.Text = "سرمایه:";
            // 
            // tb_mand
            // 
            this.tb_mand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_mand.BackColor = System.Drawing.Color.White;
            this.tb_mand.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_mand.Location = new System.Drawing.Point(480, 450);
            this.tb_mand.Name = "tb_mand";
            this.tb_mand.ReadOnly = true;
            this.tb_mand.Size = new System.Drawing.Size(233, 23);
            this.tb_mand.TabIndex = 1;
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(4, 481);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 56);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 14;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // Re_sarmaya
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.tb_mand);
            this.Controls.Add(this.uiButton4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.uiButton3);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.dg_Re_sarmaya);
            this.Controls.Add(this.bt_ash);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_chk_par);
            this.Controls.Add(this.bt_chk_dar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "Re_sarmaya";
            this.Text = "گزارش سرمایه";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Re_tarazkoltype_kol_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmReport_numbprc_FormClosed);
            this.Load += new System.EventHandler(this.frmReport_numbprc_Load);
            this.Shown += new System.EventHandler(this.Re_tarazkoltype_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmReport_numbprc_KeyDown);
            this.Resize += new System.EventHandler(this.Re_sarmaya_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_Re_sarmaya)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.GridEX.GridEX dg_Re_sarmaya;
        private Janus.Windows.EditControls.UIButton bt_chk_dar;
        private Janus.Windows.EditControls.UIButton bt_chk_par;
        private Janus.Windows.EditControls.UIButton bt_ash;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_mand;
        private Janus.Windows.EditControls.UIButton uiButton3;
        private Janus.Windows.EditControls.UIButton uiButton4;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
