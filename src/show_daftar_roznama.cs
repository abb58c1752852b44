/*
 * Runs a report viewer form. When the form first appears, and whenever the range button is
 * pressed, it opens a daftar_roznama dialog. It takes the dialog's DataSet and rb selector only
 * when the dialog's Tag reads "ok", then calls refresh_report. refresh_report loads one of four
 * Stimulsoft templates chosen by rb, sets its two title boxes from RptClass.Get_title, binds ds,
 * renders the report and shows it in the viewer. The print button prints whatever report the
 * viewer holds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Stimulsoft.Report;
using System.Resources;
namespace CYVELIN
{
    public class show_daftar_roznama : orginal1
    {
        /// <summary>
        /// Copied from the dialog only in the Shown handler; btn_show_Click leaves it unchanged.
        /// </summary>
        int typ;
        /// <summary>
        /// Picks the template in refresh_report. The values 1, 2, 3 and 4 each map to one .mrt
        /// file.
        /// </summary>
        int rb;
        private Janus.Windows.EditControls.UIButton btn_show;
        private Janus.Windows.EditControls.UIButton btn_close;
        private Stimulsoft.Report.Viewer.StiViewerControl ReportViewerControl;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private System.ComponentModel.IContainer components = null;
        public show_daftar_roznama()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Holds the data from the last accepted dialog. refresh_report does nothing unless this
        /// has a table and its first table has at least one row.
        /// </summary>
        DataSet ds = new DataSet();
        private void show_daftar_kol_Load(object sender, EventArgs e)
        {

        }
        private void refresh_report()
        {
            if (ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
            {
                RptClass r = new RptClass();
                DataTable daft = r.Get_title();
                string title1 = "";
                string title2 = "";
                // With no title row, both titles stay empty strings, so the template's title boxes
                // are blanked rather than left with their design-time text.
                if (daft.Rows.Count > 0)
                {
                    title1 = daft.Rows[0]["title1"].ToString();
                    title2 = daft.Rows[0]["title2"].ToString();
                }
                string path = "";
                StiReport rprt;
                try
                {
                    // Each branch first checks that its template exists. If it is missing, the
                    // branch shows a stop message and returns, and the viewer keeps its previous
                    // report. For an rb outside 1 to 4, path stays empty.
                    if (rb == 1)
                    {
                        if (!objstimal.isReportExists("show_daftar_roznama_dat.mrt"))
                        {
                            MessageBox.Show("در مسیر موجود نیست show_daftar_roznama_dat.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                            return;
                        }
                        path = main.getStimulReportsPath() + "show_daftar_roznama_dat.mrt";
                    }
                    if (rb == 3)
                    {
                        if (!objstimal.isReportExists("show_daftar_roznama_sanad.mrt"))
                        {
                            MessageBox.Show("در مسیر موجود نیست show_daftar_roznama_sanad.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                            return;
                        }
                        path = main.getStimulReportsPath() + "show_daftar_roznama_sanad.mrt";
                    }
                    if (rb == 2)
                    {
                        if (!objstimal.isReportExists("show_daftar_roznama.mrt"))
                        {
                            MessageBox.Show("در مسیر موجود نیست show_daftar_roznama.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                            return;
                        }
                        path = main.getStimulReportsPath() + "show_daftar_roznama.mrt";
                    }
                    if (rb == 4)
                    {
                        if (!objstimal.isReportExists("daftar_roznama.mrt"))
                        {
                            MessageBox.Show("در مسیر موجود نیست daftar_roznama.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                            return;
                        }
                        path = main.getStimulReportsPath() + "daftar_roznama.mrt";
                    }
                    rprt = new StiReport();
                    rprt.Load(path);
                    // Only components named txt_title1 and txt_title2 are changed, and each is
                    // cast to StiText, so those names must belong to text components in every
                    // template.
                    foreach (Stimulsoft.Report.Components.StiComponent item in rprt.GetComponents())
                    {
                        if (item.Name == "txt_title1")
                            ((Stimulsoft.Report.Components.StiText)item).Text = title1;
                        if (item.Name == "txt_title2")
                            ((Stimulsoft.Report.Components.StiText)item).Text = title2;
                    }
                    // Data is registered and printer options are applied before Render, because
                    // rendering builds the pages from the bound data.
                    rprt.RegData(ds);
                    printer_Option.Set_Stimuls_printer_Option1(rprt);
                    rprt.Render();
                    // Print works only after this assignment, since uiButton1_Click prints the
                    // viewer's current report.
                    ReportViewerControl.Report = rprt;
                    ReportViewerControl.Refresh();
                }
                catch (Exception exx)
                {
                    // Any failure while loading, binding or rendering is shown as a message, and
                    // the viewer keeps whatever report it had.
                    System.Windows.Forms.MessageBox.Show(extention.setlenformsg(exx.Message));
                }
            }
        }
        /// <summary>
        /// Shown fires once, after the form is first displayed, so the criteria dialog opens over
        /// the empty viewer. A result other than "ok" leaves the viewer empty.
        /// </summary>
        private void show_daftar_kol_Shown(object sender, EventArgs e)
        {
            daftar_roznama f = new daftar_roznama();
            f.ShowDialog();
            if (f.Tag.ToString() == "ok")
            {
                ds = f.ds;
                typ = f.typ;
                rb = f.rb;
                refresh_report();
            }
        }
        /// <summary>
        /// Reopens the criteria dialog. On "ok" it replaces ds and rb and rebuilds the report;
        /// otherwise the current report stays.
        /// </summary>
        private void btn_show_Click(object sender, EventArgs e)
        {
            daftar_roznama f = new daftar_roznama();
            f.ShowDialog();
            if (f.Tag.ToString() == "ok")
            {
                ds =null;
                ds = f.ds;
                rb = f.rb;
                refresh_report();

            }
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Before any report has rendered, Report is null and pressing print does nothing.
            if (ReportViewerControl.Report != null)
                ReportViewerControl.Report.Print();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the three button clicks and the form's Load and Shown events;
        /// the Shown wiring triggers the first dialog.
        /// </summary>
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
            this.btn_show.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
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
            this.btn_close.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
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
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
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
            // show_daftar_roznama
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 540);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.ReportViewerControl);
            this.Controls.Add(this.btn_show);
            this.Controls.Add(this.btn_close);
            this.Name = "show_daftar_roznama";
            this.Text = "دفتر روزنامه";
            this.Load += new System.EventHandler(this.show_daftar_kol_Load);
            this.Shown += new System.EventHandler(this.show_daftar_kol_Shown);
            this.ResumeLayout(false);

        }

    }
}
