/*
 * Displays and prints a report built from a dataset chosen in a modal daftar_kol dialog. When the
 * form is first shown, and again from btn_show, it opens that dialog, and if the dialog's Tag
 * reads "ok" it copies the dialog's ds and typ into its own fields and calls refresh_report.
 * refresh_report picks one of two .mrt templates by typ, fills the two title texts from
 * RptClass.Get_title, registers the dataset, renders the report and hands it to the viewer. The
 * print button prints whatever report the viewer currently holds.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using Janus.Windows.GridEX;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
namespace CYVELIN
{
    public class show_daftar_kol : orginal1
    {
        /// <summary>
        /// Replaced by the dialog's dataset after each confirmed choice; refresh_report checks only
        /// its first table's row count but registers the whole set with the report.
        /// </summary>
        System.Data.DataSet ds = new System.Data.DataSet();
        /// <summary>
        /// Template selector: 1 loads show_daftar_kol.mrt, any other value loads daftar_kol.mrt.
        /// </summary>
        int typ;
        private Janus.Windows.EditControls.UIButton btn_show;
        private Janus.Windows.EditControls.UIButton btn_close;
        private Stimulsoft.Report.Viewer.StiViewerControl ReportViewerControl;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private System.ComponentModel.IContainer components = null;

        public show_daftar_kol()
        {
            InitializeComponent();
        }
        private void show_daftar_kol_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When the first table has no rows nothing happens, so the viewer keeps its previous
        /// report.
        /// </summary>
        void refresh_report()
        {
            if (ds.Tables[0].Rows.Count > 0)
            {

              RptClass rpt = new RptClass();
                DataTable dt_title = rpt.Get_title();
                string title1 = "";
                string title2 = "";
                // Only the first title row is used; with no rows both titles stay empty strings.
                if (dt_title.Rows.Count > 0)
                {
                    title1 = dt_title.Rows[0]["title1"].ToString();
                    title2 = dt_title.Rows[0]["title2"].ToString();
                }
                try
                {
                   
                    string reppath;
                    
                   if (typ == 1)
                   {
                       
                       // A missing template shows a stop message and returns before any report
                       // object is built, leaving the viewer unchanged.
                       if (!objstimal.isReportExists("show_daftar_kol.mrt"))
                        {
                            MessageBox.Show("در مسیر موجود نیست show_daftar_kol.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }

                       reppath = main.getStimulReportsPath() + "show_daftar_kol.mrt";
                   }
                   else
                   {
                       
                       if (!objstimal.isReportExists("daftar_kol.mrt"))
                        {
                            MessageBox.Show("در مسیر موجود نیست daftar_kol.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                       reppath = main.getStimulReportsPath() + "daftar_kol.mrt";
                   }

                     Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();

                    report.Load(reppath);
                    // Only components named txt_title1 and txt_title2 get text; all others keep
                    // their template content.
                    foreach (Stimulsoft.Report.Components.StiComponent component in report.GetComponents())
                    {
                        if (component.Name == "txt_title1")
                            (component as Stimulsoft.Report.Components.StiText).Text = title1;
                        if (component.Name == "txt_title2")
                            (component as Stimulsoft.Report.Components.StiText).Text = title2;
                    }
                    // The data is registered before Render so the rendered pages are drawn from
                    // this dataset.
                    report.RegData(ds);
                   
                    printer_Option.Set_Stimuls_printer_Option1(report);
                    report.Render();
                    // Assigning the freshly rendered report replaces whatever the viewer showed
                    // before.
                    this.ReportViewerControl.Report = report;
                    ReportViewerControl.Refresh();
                }
                catch (Exception ex)
                {
                    // Failures in loading, filling or rendering are reported in a message box
                    // instead of propagating.
                    MessageBox.Show(extention.setlenformsg(ex.Message));
                }
            }
            
        }

        /// <summary>
        /// Shown fires after the form first appears, so the range dialog opens immediately;
        /// cancelling it leaves the viewer empty.
        /// </summary>
        private void show_daftar_kol_Shown(object sender, EventArgs e)
        {
            daftar_kol frm = new daftar_kol();

            frm.ShowDialog();
            if (frm.Tag.ToString() == "ok")
            {
                ds = frm.ds;
                typ = frm.typ;
                refresh_report();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Lets the user pick a new range; cancelling keeps the current dataset, type and report.
        /// </summary>
        private void btn_show_Click(object sender, EventArgs e)
        {
            daftar_kol frm = new daftar_kol();

            frm.ShowDialog();
            if (frm.Tag.ToString() == "ok")
            {
                ds = null;
                ds = frm.ds;
                typ = frm.typ;
                refresh_report();
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Printing is skipped until some report has been rendered into the viewer.
            if (ReportViewerControl.Report != null)
                ReportViewerControl.Report.Print();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Frees designer components only on explicit disposal, then lets the base form release
            // its own resources.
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
            this.btn_show.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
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
            this.btn_close.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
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
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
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
    }
}
