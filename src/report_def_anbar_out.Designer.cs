namespace CYVELIN
{
    partial class report_def_anbar_out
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
            Janus.Windows.GridEX.GridEXLayout dg_report_numb_out_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(report_def_anbar_out));
            this.BtnExit = new Janus.Windows.EditControls.UIButton();
            this.Btn_ListPrint = new Janus.Windows.EditControls.UIButton();
            this.dg_report_numb_out = new Janus.Windows.GridEX.GridEX();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_report_numb_out)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnExit
            // 
            this.BtnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnExit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.BtnExit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.BtnExit.Location = new System.Drawing.Point(720, 490);
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.BtnExit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.BtnExit.Size = new System.Drawing.Size(60, 60);
            this.BtnExit.TabIndex = 1;
            this.BtnExit.Tag = "ex";
            this.BtnExit.Text = "خروج";
            this.BtnExit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.BtnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // Btn_ListPrint
            // 
            this.Btn_ListPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_ListPrint.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Btn_ListPrint.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.Btn_ListPrint.Location = new System.Drawing.Point(625, 490);
            this.Btn_ListPrint.Name = "Btn_ListPrint";
            this.Btn_ListPrint.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Btn_ListPrint.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Btn_ListPrint.Size = new System.Drawing.Size(94, 60);
            this.Btn_ListPrint.TabIndex = 2;
            this.Btn_ListPrint.Tag = "pr.li";
            this.Btn_ListPrint.Text = "چاپ ليست";
            this.Btn_ListPrint.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // dg_report_numb_out
            // 
            this.dg_report_numb_out.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_report_numb_out.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_report_numb_out.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا فيلد موردنظر جهت گروه بندي را به اينجا بكشيد</GroupByBoxInfo></LocalizableData>";
            dg_report_numb_out_DesignTimeLayout.LayoutString = resources.GetString("dg_report_numb_out_DesignTimeLayout.LayoutString");
            this.dg_report_numb_out.DesignTimeLayout = dg_report_numb_out_DesignTimeLayout;
            this.dg_report_numb_out.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_report_numb_out.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.dg_report_numb_out.FocusCellFormatStyle.ForeColor = System.Drawing.Color.White;
            this.dg_report_numb_out.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_report_numb_out.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_report_numb_out.GroupByBoxInfoFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_report_numb_out.GroupByBoxVisible = false;
            this.dg_report_numb_out.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.dg_report_numb_out.GroupTotalRowFormatStyle.Appearance = Janus.Windows.GridEX.Appearance.Sunken;
            this.dg_report_numb_out.GroupTotalRowFormatStyle.FontBold = Janus.Windows.GridEX.TriState.True;
            this.dg_report_numb_out.GroupTotalRowFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.dg_report_numb_out.GroupTotalRowFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_report_numb_out.GroupTotalRowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_report_numb_out.HeaderFormatStyle.Appearance = Janus.Windows.GridEX.Appearance.Raised;
            this.dg_report_numb_out.HeaderFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dg_report_numb_out.HeaderFormatStyle.BackColorAlphaMode = Janus.Windows.GridEX.AlphaMode.UseAlpha;
            this.dg_report_numb_out.HeaderFormatStyle.BackColorGradient = System.Drawing.Color.SteelBlue;
            this.dg_report_numb_out.HeaderFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_report_numb_out.HeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_report_numb_out.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_report_numb_out.Location = new System.Drawing.Point(4, 12);
            this.dg_report_numb_out.Name = "dg_report_numb_out";
            this.dg_report_numb_out.Office2007ColorScheme = Janus.Windows.GridEX.Office2007ColorScheme.Blue;
            this.dg_report_numb_out.RecordNavigator = true;
            this.dg_report_numb_out.RowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_report_numb_out.RowHeaderFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dg_report_numb_out.RowHeaderFormatStyle.BackColorGradient = System.Drawing.Color.SteelBlue;
            this.dg_report_numb_out.RowHeaderFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_report_numb_out.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_report_numb_out.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.dg_report_numb_out.SelectedFormatStyle.ForeColor = System.Drawing.Color.White;
            this.dg_report_numb_out.Size = new System.Drawing.Size(778, 472);
            this.dg_report_numb_out.TabIndex = 0;
            this.dg_report_numb_out.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_report_numb_out.TableHeaderFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dg_report_numb_out.TableHeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_report_numb_out.TableHeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_report_numb_out.TabStop = false;
            this.dg_report_numb_out.TotalRowFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dg_report_numb_out.TotalRowFormatStyle.BackColorGradient = System.Drawing.Color.SteelBlue;
            this.dg_report_numb_out.TotalRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_report_numb_out.TotalRowFormatStyle.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.dg_report_numb_out.TotalRowFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.dg_report_numb_out.TotalRowFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_report_numb_out.TotalRowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_report_numb_out.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_report_numb_out.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_report_numb_out.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_report_numb_out_MouseClick);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(565, 490);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.TabIndex = 3;
            this.uiButton1.Tag = "re";
            this.uiButton1.Text = "رفرش";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(4, 490);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_help.TabIndex = 14;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // report_def_anbar_out
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.dg_report_numb_out);
            this.Controls.Add(this.BtnExit);
            this.Controls.Add(this.Btn_ListPrint);
            this.Name = "report_def_anbar_out";
            this.Text = "لیست اختلافهای خروج از انبار";
            this.Load += new System.EventHandler(this.report_def_anbar_out_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.report_def_anbar_out_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.report_def_anbar_out_FormClosing);
            this.Resize += new System.EventHandler(this.report_def_anbar_out_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_report_numb_out)).EndInit();
            this.ResumeLayout(false);

        }

        private Janus.Windows.EditControls.UIButton BtnExit;
        private Janus.Windows.EditControls.UIButton Btn_ListPrint;
        private Janus.Windows.GridEX.GridEX dg_report_numb_out;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
