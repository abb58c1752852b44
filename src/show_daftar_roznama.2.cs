/*
 * Displays a Stimulsoft report built from a DataSet that a daftar_roznama dialog supplies. When
 * the form is first shown, and again whenever btn_show is clicked, the dialog is opened modally.
 * Only when the dialog comes back with Tag "ok" are its ds and rb copied into this form and
 * refresh_report run. refresh_report picks a .mrt template by rb, writes the two title lines from
 * RptClass.Get_title into the template, binds ds, renders the report and hands it to
 * ReportViewerControl. The print button then prints whatever report the viewer currently holds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Report.Design;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
using System.Configuration.Assemblies;


namespace CYVELIN
{
    public class show_daftar_roznama : orginal1
    {
        /// <summary>
        /// Holds the data last accepted from the dialog; refresh_report renders nothing unless its
        /// first table has at least one row.
        /// </summary>
        private System.Data.DataSet ds = new System.Data.DataSet();
        private int typ;
        /// <summary>
        /// Selects the template in refresh_report: 1, 2, 3 and 4 map to
        /// show_daftar_roznama_dat.mrt, show_daftar_roznama.mrt, show_daftar_roznama_sanad.mrt and
        /// daftar_roznama.mrt.
        /// </summary>
        private int rb;
        private Janus.Windows.EditControls.UIButton btn_show;
        private Janus.Windows.EditControls.UIButton btn_close;
        private Stimulsoft.Report.Viewer.StiViewerControl ReportViewerControl;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private System.ComponentModel.IContainer components = null;


        public show_daftar_roznama()
        {
            InitializeComponent();
        }
        private void show_daftar_kol_Load(object sender, EventArgs e)
        {

        }


        private void refresh_report()
        {
            // With no tables, or an empty first table, the method returns silently and the viewer
            // keeps its previous report.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                RptClass objrtp = new RptClass();
                System.Data.DataTable A1 = objrtp.Get_title();

                string tit1 = "";
                string tit2 = "";
                // If the title query returns no rows, both title boxes are set to empty text.
                if (A1.Rows.Count > 0)
                {
                    tit1 = A1.Rows[0]["title1"].ToString();
                    tit2 = A1.Rows[0]["title2"].ToString();
                }
                string file_name = "";
                try
                {
                    if (rb == 1)
                    {
                         // Each branch checks that its template exists before building the path,
                         // so a missing file shows an error and stops before StiReport.Load is
                         // reached.
                         if (!objstimal.isReportExists("show_daftar_roznama_dat.mrt"))
                        {
                            MessageBox.Show("در مسیر موجود نیست show_daftar_roznama_dat.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        file_name = main.getStimulReportsPath() + "show_daftar_roznama_dat.mrt";
                    }
                    if (rb == 3)
                    {
                        if (!objstimal.isReportExists("show_daftar_roznama_sanad.mrt"))
                        {
                            MessageBox.Show("در مسیر موجود نیست show_daftar_roznama_sanad.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        file_name = main.getStimulReportsPath() + "show_daftar_roznama_sanad.mrt";
                    }
                    if (rb == 2)
                    {
                        if (!objstimal.isReportExists("show_daftar_roznama.mrt"))
                        {
                            MessageBox.Show("در مسیر موجود نیست show_daftar_roznama.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        file_name = main.getStimulReportsPath() + "show_daftar_roznama.mrt";
                    }
                    if (rb == 4)
                    {
                        if (!objstimal.isReportExists("daftar_roznama.mrt"))
                        {
                            MessageBox.Show("در مسیر موجود نیست daftar_roznama.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        file_name = main.getStimulReportsPath() + "daftar_roznama.mrt";
                    }
                    Stimulsoft.Report.StiReport objrpt = new Stimulsoft.Report.StiReport();
                    objrpt.Load(file_name);
                    // Walks every component of the loaded template and overwrites only those named
                    // txt_title1 and txt_title2. The cast treats both as StiText components, and a
                    // template without those names keeps its own text.
                    foreach (Stimulsoft.Report.Components.StiComponent comp1 in objrpt.GetComponents())
                    {

                        if (comp1.Name == "txt_title1")
                            ((Stimulsoft.Report.Components.StiText)comp1).Text = tit1;
                        if (comp1.Name == "txt_title2")
                            ((Stimulsoft.Report.Components.StiText)comp1).Text = tit2;

                    }

                    // Data is registered before Render so the template's data sources resolve
                    // against ds; printer settings are also applied before rendering.
                    objrpt.RegData(ds);
                    printer_Option.Set_Stimuls_printer_Option1(objrpt);
                    objrpt.Render();
                    ReportViewerControl.Report = objrpt;
                    ReportViewerControl.Refresh();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg());
                }
            }
        }


        /// <summary>
        /// Runs once when the form first appears, so the range dialog opens immediately; if the
        /// dialog is not confirmed with "ok", the viewer stays empty.
        /// </summary>
        private void show_daftar_kol_Shown(object sender, EventArgs e)
        {
            CYVELIN.daftar_roznama frm_daftar = new daftar_roznama();
            frm_daftar.ShowDialog();
            if (frm_daftar.Tag.ToString() == "ok")
            {
                ds = frm_daftar.ds;
                this.typ = frm_daftar.typ;
                this.rb = frm_daftar.rb;
                refresh_report();
            }


        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reopens the same dialog to choose a new range; unlike the Shown handler it updates ds
        /// and rb but leaves typ as it was.
        /// </summary>
        private void btn_show_Click(object sender, EventArgs e)
        {
            CYVELIN.daftar_roznama frm_daftar = new daftar_roznama();
            frm_daftar.ShowDialog();
            if (frm_daftar.Tag.ToString() == "ok")
            {
                ds = null;
                ds = frm_daftar.ds;

                this.rb = frm_daftar.rb;
                refresh_report();
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Prints the report currently loaded in the viewer, which is the one last rendered by
            // refresh_report.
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
        /// Designer layout: the viewer is anchored on all four sides so it grows with the form, the
        /// three buttons stay anchored at the bottom right, and most viewer toolbar items are
        /// hidden.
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
            this.btn_show.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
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
            this.btn_close.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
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
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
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
