namespace CYVELIN
{
    partial class show_daftar_kol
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
            this.btn_show = new Janus.Windows.EditControls.UIButton();
            this.btn_close = new Janus.Windows.EditControls.UIButton();
            this.ReportViewerControl = new Stimulsoft.Report.Viewer.StiViewerControl();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.SuspendLayout();
            // 
            // btn_show
            // 
            this.btn_show.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btn_show.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_show.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_show.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_show.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.btn_show.Location = new System.Drawing.Point(691, 478);
            this.btn_show.Name = "btn_show";
            this.btn_show.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_show.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_show.Size = new System.Drawing.Size(91, 60);
            this.btn_show.TabIndex = 1;
            this.btn_show.Tag = "sh";
            this.btn_show.Text = "انتخاب محدوده";
            this.btn_show.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_show.Click += new System.EventHandler(this.btn_show_Click);
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_close.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_close.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_close.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.btn_close.Location = new System.Drawing.Point(568, 478);
            this.btn_close.Name = "btn_close";
            this.btn_close.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_close.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_close.Size = new System.Drawing.Size(60, 60);
            this.btn_close.TabIndex = 3;
            this.btn_close.Tag = "ex";
            this.btn_close.Text = "خروج";
            this.btn_close.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // ReportViewerControl
            // 
            this.ReportViewerControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ReportViewerControl.Location = new System.Drawing.Point(12, 12);
            this.ReportViewerControl.Name = "ReportViewerControl";
            this.ReportViewerControl.PageViewMode = Stimulsoft.Report.Viewer.StiPageViewMode.SinglePage;
            this.ReportViewerControl.Report = null;
            this.ReportViewerControl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ReportViewerControl.ShowBookmarksPanel = false;
            this.ReportViewerControl.ShowCloseButton = false;
            this.ReportViewerControl.ShowComboBoxZoom = false;
            this.ReportViewerControl.ShowEditor = false;
            this.ReportViewerControl.ShowEditorTool = false;
            this.ReportViewerControl.ShowFullScreen = false;
            this.ReportViewerControl.ShowOpen = false;
            this.ReportViewerControl.ShowPageDelete = false;
            this.ReportViewerControl.ShowPageDesign = false;
            this.ReportViewerControl.ShowPageNew = false;
            this.ReportViewerControl.ShowPageViewMode = false;
            this.ReportViewerControl.ShowSendEMail = false;
            this.ReportViewerControl.ShowSendEMailDocumentFile = false;
            this.ReportViewerControl.ShowSliderZoom = false;
            this.ReportViewerControl.ShowViewModeContinuous = false;
            this.ReportViewerControl.ShowViewModeMultiplePages = false;
            this.ReportViewerControl.ShowViewModeSinglePage = false;
            this.ReportViewerControl.ShowZoom = false;
            this.ReportViewerControl.ShowZoomMultiplePages = false;
            this.ReportViewerControl.ShowZoomOnePage = false;
            this.ReportViewerControl.ShowZoomPageWidth = false;
            this.ReportViewerControl.ShowZoomTwoPages = false;
            this.ReportViewerControl.Size = new System.Drawing.Size(770, 460);
            this.ReportViewerControl.TabIndex = 0;
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.uiButton1.Location = new System.Drawing.Point(630, 478);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.TabIndex = 2;
            this.uiButton1.Tag = "pr";
            this.uiButton1.Text = "چاپ";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // show_daftar_kol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 540);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.ReportViewerControl);
            this.Controls.Add(this.btn_show);
            this.Controls.Add(this.btn_close);
            this.Name = "show_daftar_kol";
            this.Text = "دفتر کل";
            this.Load += new System.EventHandler(this.show_daftar_kol_Load);
            this.Shown += new System.EventHandler(this.show_daftar_kol_Shown);
            this.ResumeLayout(false);

        }

        private Janus.Windows.EditControls.UIButton btn_show;
        private Janus.Windows.EditControls.UIButton btn_close;
        private Stimulsoft.Report.Viewer.StiViewerControl ReportViewerControl;
        private Janus.Windows.EditControls.UIButton uiButton1;
    }
}
