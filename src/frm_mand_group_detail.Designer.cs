namespace CYVELIN
{
    partial class frm_mand_group_detail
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
            Janus.Windows.GridEX.GridEXLayout dg_mand_groups_detail_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_mand_group_detail));
            this.dg_mand_groups_detail = new Janus.Windows.GridEX.GridEX();
            this.button1 = new Janus.Windows.EditControls.UIButton();
            this.button3 = new Janus.Windows.EditControls.UIButton();
            this.tb_nam = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gridEXPrintDocument1 = new Janus.Windows.GridEX.GridEXPrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.button4 = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_mand_groups_detail)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_mand_groups_detail
            // 
            this.dg_mand_groups_detail.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_mand_groups_detail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_mand_groups_detail.AutomaticSort = false;
            dg_mand_groups_detail_DesignTimeLayout.LayoutString = resources.GetString("dg_mand_groups_detail_DesignTimeLayout.LayoutString");
            this.dg_mand_groups_detail.DesignTimeLayout = dg_mand_groups_detail_DesignTimeLayout;
            this.dg_mand_groups_detail.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_mand_groups_detail.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_mand_groups_detail.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_mand_groups_detail.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_mand_groups_detail.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_mand_groups_detail.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_mand_groups_detail.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_mand_groups_detail.GroupByBoxVisible = false;
            this.dg_mand_groups_detail.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_mand_groups_detail.Location = new System.Drawing.Point(2, 33);
            this.dg_mand_groups_detail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_mand_groups_detail.Name = "dg_mand_groups_detail";
            this.dg_mand_groups_detail.RecordNavigator = true;
            this.dg_mand_groups_detail.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_mand_groups_detail.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_mand_groups_detail.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_mand_groups_detail.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_mand_groups_detail.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_mand_groups_detail.Size = new System.Drawing.Size(787, 453);
            this.dg_mand_groups_detail.TabIndex = 0;
            this.dg_mand_groups_detail.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_mand_groups_detail.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_mand_groups_detail.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_mand_groups_detail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_mand_groups_MouseClick);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.button1.Location = new System.Drawing.Point(719, 497);
            this.button1.Name = "button1";
            this.button1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button1.Size = new System.Drawing.Size(60, 60);
            this.button1.TabIndex = 1;
            this.button1.Tag = "pr";
            this.button1.Text = "چاپ";
            this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button3
            // 
            this.button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button3.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button3.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.button3.Location = new System.Drawing.Point(491, 497);
            this.button3.Name = "button3";
            this.button3.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button3.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button3.Size = new System.Drawing.Size(60, 60);
            this.button3.TabIndex = 4;
            this.button3.Tag = "ex";
            this.button3.Text = "خروج";
            this.button3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // tb_nam
            // 
            this.tb_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_nam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_nam.Location = new System.Drawing.Point(556, 4);
            this.tb_nam.Name = "tb_nam";
            this.tb_nam.ReadOnly = true;
            this.tb_nam.Size = new System.Drawing.Size(171, 22);
            this.tb_nam.TabIndex = 3;
            this.tb_nam.Tag = "label1,ou";
            this.tb_nam.Enter += new System.EventHandler(this.tb_nam_Enter);
            this.tb_nam.Leave += new System.EventHandler(this.tb_nam_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(737, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "نام گروه";
            // 
            // gridEXPrintDocument1
            // 
            this.gridEXPrintDocument1.ExpandFarColumn = false;
            this.gridEXPrintDocument1.FitColumns = Janus.Windows.GridEX.FitColumnsMode.SizingColumns;
            this.gridEXPrintDocument1.FooterDistance = 15;
            this.gridEXPrintDocument1.GridEX = this.dg_mand_groups_detail;
            this.gridEXPrintDocument1.HeaderDistance = 15;
            this.gridEXPrintDocument1.OriginAtMargins = true;
            this.gridEXPrintDocument1.PageHeaderFormatStyle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridEXPrintDocument1.PrintCollapsedRows = false;
            this.gridEXPrintDocument1.RepeatHeaders = false;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.gridEXPrintDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // button4
            // 
            this.button4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button4.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button4.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.button4.Location = new System.Drawing.Point(635, 497);
            this.button4.Name = "button4";
            this.button4.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button4.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button4.Size = new System.Drawing.Size(84, 60);
            this.button4.TabIndex = 2;
            this.button4.Tag = "sh";
            this.button4.Text = "گردش حساب";
            this.button4.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(12, 497);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 5;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton1.Location = new System.Drawing.Point(551, 497);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.Size = new System.Drawing.Size(84, 60);
            this.uiButton1.TabIndex = 3;
            this.uiButton1.Tag = "sn.ex";
            this.uiButton1.Text = "اکسل";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // frm_mand_group_detail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 568);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_nam);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dg_mand_groups_detail);
            this.Name = "frm_mand_group_detail";
            this.Text = "گزارش مانده گروه ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_mand_group_detail_FormClosing);
            this.Load += new System.EventHandler(this.frm_mand_group_Load);
            this.Resize += new System.EventHandler(this.frm_mand_group_detail_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_mand_groups_detail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Janus.Windows.GridEX.GridEX dg_mand_groups_detail;
        private Janus.Windows.EditControls.UIButton button1;
        private Janus.Windows.EditControls.UIButton button3;
        private System.Windows.Forms.TextBox tb_nam;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.GridEXPrintDocument gridEXPrintDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private Janus.Windows.EditControls.UIButton button4;
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.EditControls.UIButton uiButton1;
    }
}
