namespace CYVELIN
{
    partial class Report_kol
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
            Janus.Windows.GridEX.GridEXLayout dg_show_kol_report_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Report_kol));
            Janus.Windows.GridEX.GridEXLayout dg_kol_rp_sel_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.button1 = new Janus.Windows.EditControls.UIButton();
            this.btn4 = new Janus.Windows.EditControls.UIButton();
            this.btn3 = new Janus.Windows.EditControls.UIButton();
            this.btn2 = new Janus.Windows.EditControls.UIButton();
            this.dg_show_kol_report = new Janus.Windows.GridEX.GridEX();
            this.tb_dat = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dg_kol_rp_sel = new Janus.Windows.GridEX.GridEX();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb_user = new Janus.Windows.EditControls.UIComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_kol_report)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kol_rp_sel)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(12, 477);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 8;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.button1.Location = new System.Drawing.Point(719, 477);
            this.button1.Name = "button1";
            this.button1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button1.Size = new System.Drawing.Size(60, 60);
            this.button1.TabIndex = 4;
            this.button1.Tag = "pr";
            this.button1.Text = " فاکتور";
            this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btn4
            // 
            this.btn4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn4.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn4.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn4.Location = new System.Drawing.Point(488, 477);
            this.btn4.Name = "btn4";
            this.btn4.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn4.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn4.Size = new System.Drawing.Size(60, 60);
            this.btn4.TabIndex = 7;
            this.btn4.Tag = "ex";
            this.btn4.Text = "خروج";
            this.btn4.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn4.Click += new System.EventHandler(this.btn4_Click);
            // 
            // btn3
            // 
            this.btn3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn3.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn3.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn3.Location = new System.Drawing.Point(548, 477);
            this.btn3.Name = "btn3";
            this.btn3.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn3.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn3.Size = new System.Drawing.Size(83, 60);
            this.btn3.TabIndex = 6;
            this.btn3.Tag = "pr.su";
            this.btn3.Text = "چاپ خلاصه";
            this.btn3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn3.Click += new System.EventHandler(this.btn3_Click);
            // 
            // btn2
            // 
            this.btn2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn2.Location = new System.Drawing.Point(631, 477);
            this.btn2.Name = "btn2";
            this.btn2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn2.Size = new System.Drawing.Size(88, 60);
            this.btn2.TabIndex = 5;
            this.btn2.Tag = "pr.ko";
            this.btn2.Text = "چاپ کامل";
            this.btn2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn2.Click += new System.EventHandler(this.btn2_Click);
            // 
            // dg_show_kol_report
            // 
            this.dg_show_kol_report.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_show_kol_report.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_show_kol_report_DesignTimeLayout.LayoutString = resources.GetString("dg_show_kol_report_DesignTimeLayout.LayoutString");
            this.dg_show_kol_report.DesignTimeLayout = dg_show_kol_report_DesignTimeLayout;
            this.dg_show_kol_report.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_show_kol_report.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dg_show_kol_report.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_kol_report.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_kol_report.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_kol_report.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_show_kol_report.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_show_kol_report.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_show_kol_report.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_show_kol_report.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.dg_show_kol_report.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_show_kol_report.Location = new System.Drawing.Point(5, 177);
            this.dg_show_kol_report.Name = "dg_show_kol_report";
            this.dg_show_kol_report.RecordNavigator = true;
            this.dg_show_kol_report.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_kol_report.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_kol_report.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_kol_report.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_show_kol_report.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_show_kol_report.Size = new System.Drawing.Size(774, 289);
            this.dg_show_kol_report.TabIndex = 3;
            this.dg_show_kol_report.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_show_kol_report.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_show_kol_report.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_show_kol_report_KeyDown);
            this.dg_show_kol_report.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_show_kol_report_MouseClick);
            // 
            // tb_dat
            // 
            this.tb_dat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_dat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_dat.Location = new System.Drawing.Point(648, 45);
            this.tb_dat.MaxLength = 10;
            this.tb_dat.Name = "tb_dat";
            this.tb_dat.Size = new System.Drawing.Size(128, 22);
            this.tb_dat.TabIndex = 0;
            this.tb_dat.Tag = "label1,se";
            this.tb_dat.Enter += new System.EventHandler(this.tb_dat_Enter);
            this.tb_dat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_dat_KeyDown);
            this.tb_dat.Leave += new System.EventHandler(this.tb_dat_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(745, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "تاریخ:";
            // 
            // dg_kol_rp_sel
            // 
            this.dg_kol_rp_sel.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_kol_rp_sel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_kol_rp_sel_DesignTimeLayout.LayoutString = resources.GetString("dg_kol_rp_sel_DesignTimeLayout.LayoutString");
            this.dg_kol_rp_sel.DesignTimeLayout = dg_kol_rp_sel_DesignTimeLayout;
            this.dg_kol_rp_sel.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_kol_rp_sel.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kol_rp_sel.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kol_rp_sel.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_kol_rp_sel.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kol_rp_sel.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_kol_rp_sel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_kol_rp_sel.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_kol_rp_sel.GroupByBoxVisible = false;
            this.dg_kol_rp_sel.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_kol_rp_sel.Location = new System.Drawing.Point(7, 8);
            this.dg_kol_rp_sel.Name = "dg_kol_rp_sel";
            this.dg_kol_rp_sel.RecordNavigator = true;
            this.dg_kol_rp_sel.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kol_rp_sel.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kol_rp_sel.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_kol_rp_sel.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kol_rp_sel.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_kol_rp_sel.Size = new System.Drawing.Size(637, 159);
            this.dg_kol_rp_sel.TabIndex = 2;
            this.dg_kol_rp_sel.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_kol_rp_sel.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_kol_rp_sel.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_kol_rp_sel_CellValueChanged);
            this.dg_kol_rp_sel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_kol_rp_sel_KeyDown);
            this.dg_kol_rp_sel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_kol_rp_sel_MouseClick);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(748, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 14);
            this.label2.TabIndex = 65;
            this.label2.Text = "کاربر:";
            // 
            // cmb_user
            // 
            this.cmb_user.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_user.Location = new System.Drawing.Point(650, 98);
            this.cmb_user.Name = "cmb_user";
            this.cmb_user.Size = new System.Drawing.Size(126, 22);
            this.cmb_user.TabIndex = 1;
            this.cmb_user.SelectedIndexChanged += new System.EventHandler(this.cmb_user_SelectedIndexChanged);
            this.cmb_user.Enter += new System.EventHandler(this.cmb_user_Enter);
            this.cmb_user.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_user_KeyDown);
            this.cmb_user.Leave += new System.EventHandler(this.cmb_user_Leave);
            // 
            // Report_kol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 548);
            this.Controls.Add(this.cmb_user);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btn4);
            this.Controls.Add(this.btn3);
            this.Controls.Add(this.btn2);
            this.Controls.Add(this.dg_show_kol_report);
            this.Controls.Add(this.tb_dat);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dg_kol_rp_sel);
            this.Name = "Report_kol";
            this.Text = "گزارش گردش حسابها در یک روز";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Report_kol_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Report_kol_FormClosed);
            this.Load += new System.EventHandler(this.Report_kol_Load);
            this.Shown += new System.EventHandler(this.Report_kol_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Report_kol_KeyDown);
            this.Resize += new System.EventHandler(this.Report_kol_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_kol_report)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kol_rp_sel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.GridEX.GridEX dg_kol_rp_sel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_dat;
        private Janus.Windows.GridEX.GridEX dg_show_kol_report;
        private Janus.Windows.EditControls.UIButton btn2;
        private Janus.Windows.EditControls.UIButton btn3;
        private Janus.Windows.EditControls.UIButton btn4;
        private Janus.Windows.EditControls.UIButton button1;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIComboBox cmb_user;
    }
}
