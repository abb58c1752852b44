namespace CYVELIN
{
    partial class report_belan_per_day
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
            Janus.Windows.GridEX.GridEXLayout dg_report_bilan_per_day_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(report_belan_per_day));
            this.bt_ref = new Janus.Windows.EditControls.UIButton();
            this.tb_dat1 = new System.Windows.Forms.TextBox();
            this.lbl_date = new System.Windows.Forms.Label();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.dg_report_bilan_per_day = new Janus.Windows.GridEX.GridEX();
            this.tb_dat2 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dg_report_bilan_per_day)).BeginInit();
            this.SuspendLayout();
            // 
            // bt_ref
            // 
            this.bt_ref.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_ref.Location = new System.Drawing.Point(349, 12);
            this.bt_ref.Name = "bt_ref";
            this.bt_ref.ShowFocusRectangle = false;
            this.bt_ref.Size = new System.Drawing.Size(60, 43);
            this.bt_ref.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_ref.TabIndex = 2;
            this.bt_ref.Tag = "";
            this.bt_ref.Text = "مشاهده";
            this.bt_ref.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_ref.Click += new System.EventHandler(this.bt_ref_Click);
            // 
            // tb_dat1
            // 
            this.tb_dat1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_dat1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_dat1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_dat1.Location = new System.Drawing.Point(610, 22);
            this.tb_dat1.MaxLength = 10;
            this.tb_dat1.Name = "tb_dat1";
            this.tb_dat1.Size = new System.Drawing.Size(113, 22);
            this.tb_dat1.TabIndex = 0;
            this.tb_dat1.Tag = "lbl_date,ou";
            this.tb_dat1.TextChanged += new System.EventHandler(this.tb_date_TextChanged);
            this.tb_dat1.Enter += new System.EventHandler(this.tb_dat1_Enter);
            this.tb_dat1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_dat1_KeyDown);
            this.tb_dat1.Leave += new System.EventHandler(this.tb_date_Leave);
            // 
            // lbl_date
            // 
            this.lbl_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_date.AutoSize = true;
            this.lbl_date.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_date.Location = new System.Drawing.Point(730, 26);
            this.lbl_date.Name = "lbl_date";
            this.lbl_date.Size = new System.Drawing.Size(44, 14);
            this.lbl_date.TabIndex = 17;
            this.lbl_date.Text = "از تاریخ:";
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Location = new System.Drawing.Point(660, 490);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.uiButton1.TabIndex = 5;
            this.uiButton1.Tag = "sn.ex";
            this.uiButton1.Text = "اکسل";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Location = new System.Drawing.Point(720, 490);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_exit.TabIndex = 4;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // dg_report_bilan_per_day
            // 
            this.dg_report_bilan_per_day.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_report_bilan_per_day.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_report_bilan_per_day_DesignTimeLayout.LayoutString = resources.GetString("dg_report_bilan_per_day_DesignTimeLayout.LayoutString");
            this.dg_report_bilan_per_day.DesignTimeLayout = dg_report_bilan_per_day_DesignTimeLayout;
            this.dg_report_bilan_per_day.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_report_bilan_per_day.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_report_bilan_per_day.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_report_bilan_per_day.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_report_bilan_per_day.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_report_bilan_per_day.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_report_bilan_per_day.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_report_bilan_per_day.GroupByBoxVisible = false;
            this.dg_report_bilan_per_day.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_report_bilan_per_day.Location = new System.Drawing.Point(2, 61);
            this.dg_report_bilan_per_day.Name = "dg_report_bilan_per_day";
            this.dg_report_bilan_per_day.RecordNavigator = true;
            this.dg_report_bilan_per_day.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_report_bilan_per_day.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_report_bilan_per_day.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_report_bilan_per_day.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_report_bilan_per_day.Size = new System.Drawing.Size(781, 423);
            this.dg_report_bilan_per_day.TabIndex = 3;
            this.dg_report_bilan_per_day.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_report_bilan_per_day.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_report_bilan_per_day_MouseClick);
            // 
            // tb_dat2
            // 
            this.tb_dat2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_dat2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_dat2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_dat2.Location = new System.Drawing.Point(427, 22);
            this.tb_dat2.MaxLength = 10;
            this.tb_dat2.Name = "tb_dat2";
            this.tb_dat2.Size = new System.Drawing.Size(113, 22);
            this.tb_dat2.TabIndex = 1;
            this.tb_dat2.Tag = "lbl_date,ou";
            this.tb_dat2.Enter += new System.EventHandler(this.tb_dat2_Enter);
            this.tb_dat2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_dat2_KeyDown);
            this.tb_dat2.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(547, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 14);
            this.label1.TabIndex = 19;
            this.label1.Text = "تا تاریخ:";
            // 
            // report_belan_per_day
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.tb_dat2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bt_ref);
            this.Controls.Add(this.tb_dat1);
            this.Controls.Add(this.lbl_date);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_report_bilan_per_day);
            this.Name = "report_belan_per_day";
            this.Text = "بیلان به تفکیک روز";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.report_belan_per_day_FormClosing);
            this.Load += new System.EventHandler(this.report_belan_per_day_Load);
            this.Leave += new System.EventHandler(this.report_belan_per_day_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.dg_report_bilan_per_day)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Janus.Windows.EditControls.UIButton bt_ref;
        private System.Windows.Forms.TextBox tb_dat1;
        private System.Windows.Forms.Label lbl_date;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.GridEX.GridEX dg_report_bilan_per_day;
        private System.Windows.Forms.TextBox tb_dat2;
        private System.Windows.Forms.Label label1;
    }
}
