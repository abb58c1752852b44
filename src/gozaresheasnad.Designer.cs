namespace CYVELIN
{
    partial class gozaresheasnad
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
            Janus.Windows.GridEX.GridEXLayout dg_gozaresh3_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(gozaresheasnad));
            this.label1 = new System.Windows.Forms.Label();
            this.tb_azdate = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_tadate = new Janus.Windows.GridEX.EditControls.EditBox();
            this.bt_view = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.dg_gozaresh3 = new Janus.Windows.GridEX.GridEX();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.bt_chap = new Janus.Windows.EditControls.UIButton();
            this.gridEXPrintDocument1 = new Janus.Windows.GridEX.GridEXPrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_gozaresh3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.ResumeLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(703, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "از تاريخ:";
            // 
            // tb_azdate
            // 
            this.tb_azdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_azdate.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_azdate.Location = new System.Drawing.Point(577, 9);
            this.tb_azdate.MaxLength = 10;
            this.tb_azdate.Name = "tb_azdate";
            this.tb_azdate.Size = new System.Drawing.Size(120, 22);
            this.tb_azdate.TabIndex = 0;
            this.tb_azdate.Tag = "label1,se";
            this.tb_azdate.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_azdate.Leave += new System.EventHandler(this.tb_azdate_Leave);
            this.tb_azdate.Enter += new System.EventHandler(this.tb_azdate_Enter);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(493, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "تا تاريخ:";
            // 
            // tb_tadate
            // 
            this.tb_tadate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tadate.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_tadate.Location = new System.Drawing.Point(367, 7);
            this.tb_tadate.MaxLength = 10;
            this.tb_tadate.Name = "tb_tadate";
            this.tb_tadate.Size = new System.Drawing.Size(120, 22);
            this.tb_tadate.TabIndex = 1;
            this.tb_tadate.Tag = "label2,se";
            this.tb_tadate.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_tadate.Leave += new System.EventHandler(this.tb_tadate_Leave);
            this.tb_tadate.Enter += new System.EventHandler(this.tb_tadate_Enter);
            // 
            // bt_view
            // 
            this.bt_view.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_view.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_view.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_view.Location = new System.Drawing.Point(282, 8);
            this.bt_view.Name = "bt_view";
            this.bt_view.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_view.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_view.ShowFocusRectangle = false;
            this.bt_view.Size = new System.Drawing.Size(60, 60);
            this.bt_view.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_view.TabIndex = 0;
            this.bt_view.Tag = "sh";
            this.bt_view.Text = "مشاهده";
            this.bt_view.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_view.Click += new System.EventHandler(this.bt_view_Click);
            this.bt_view.Leave += new System.EventHandler(this.bt_view_Leave);
            this.bt_view.Enter += new System.EventHandler(this.bt_view_Enter);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(162, 8);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 2;
            this.bt_exit.Tag = "ca";
            this.bt_exit.Text = "انصراف";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            // 
            // dg_gozaresh3
            // 
            this.dg_gozaresh3.AllowColumnDrag = false;
            this.dg_gozaresh3.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_gozaresh3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dg_gozaresh3_DesignTimeLayout.LayoutString = resources.GetString("dg_gozaresh3_DesignTimeLayout.LayoutString");
            this.dg_gozaresh3.DesignTimeLayout = dg_gozaresh3_DesignTimeLayout;
            this.dg_gozaresh3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_gozaresh3.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_gozaresh3.GroupByBoxVisible = false;
            this.dg_gozaresh3.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.dg_gozaresh3.Location = new System.Drawing.Point(1, 36);
            this.dg_gozaresh3.Margin = new System.Windows.Forms.Padding(1);
            this.dg_gozaresh3.Name = "dg_gozaresh3";
            this.dg_gozaresh3.Size = new System.Drawing.Size(769, 363);
            this.dg_gozaresh3.TabIndex = 1;
            this.dg_gozaresh3.TabStop = false;
            this.dg_gozaresh3.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_gozaresh3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_gozaresh_MouseClick);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.bt_chap);
            this.panel1.Controls.Add(this.bt_view);
            this.panel1.Controls.Add(this.bt_exit);
            this.panel1.Location = new System.Drawing.Point(420, 403);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(350, 77);
            this.panel1.TabIndex = 7;
            // 
            // bt_chap
            // 
            this.bt_chap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_chap.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_chap.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_chap.Location = new System.Drawing.Point(222, 8);
            this.bt_chap.Name = "bt_chap";
            this.bt_chap.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_chap.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_chap.ShowFocusRectangle = false;
            this.bt_chap.Size = new System.Drawing.Size(60, 60);
            this.bt_chap.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_chap.TabIndex = 1;
            this.bt_chap.Tag = "pr";
            this.bt_chap.Text = "چاپ";
            this.bt_chap.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_chap.Click += new System.EventHandler(this.bt_chap_Click);
            // 
            // gridEXPrintDocument1
            // 
            this.gridEXPrintDocument1.ExpandFarColumn = false;
            this.gridEXPrintDocument1.GridEX = this.dg_gozaresh3;
            this.gridEXPrintDocument1.PrintCollapsedRows = false;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.gridEXPrintDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(703, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 14);
            this.label3.TabIndex = 3;
            this.label3.Text = "از تاريخ:";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(493, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 14);
            this.label4.TabIndex = 5;
            this.label4.Text = "تا تاريخ:";
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(12, 411);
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
            // gozaresheasnad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(771, 480);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.dg_gozaresh3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_tadate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_azdate);
            this.Controls.Add(this.panel1);
            this.Name = "gozaresheasnad";
            this.Text = "گزارش اسناد";
            this.Load += new System.EventHandler(this.pivotdate1_Load);
            this.Enter += new System.EventHandler(this.pivotdate1_Enter);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.pivotdate2_FormClosed);
            this.Leave += new System.EventHandler(this.pivotdate1_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.pivotdate2_FormClosing);
            this.Resize += new System.EventHandler(this.gozaresheasnad_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pivotdate1_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_gozaresh3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_azdate;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tadate;
        private Janus.Windows.EditControls.UIButton bt_view;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.GridEX.GridEX dg_gozaresh3;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.GridEX.GridEXPrintDocument gridEXPrintDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private Janus.Windows.EditControls.UIButton bt_chap;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
