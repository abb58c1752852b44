/*
 * Shows a ledger report in an embedded viewer, with data chosen through a daftar_kol dialog. When
 * the form is first shown, and on each click of btn_show, the dialog opens. If the dialog's Tag
 * comes back as "ok", its DataSet and typ are copied into this form and refresh_report runs.
 * refresh_report picks a template by typ, writes the two title texts into it, binds the data,
 * renders it and hands the result to the viewer, which the print button then prints.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Stimulsoft.Report;

namespace CYVELIN
{
    public partial class show_daftar_kol : orginal1
    {
        /// <summary>
        /// Replaced by the dialog's DataSet; its first table's row count decides whether anything
        /// is rendered.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// 1 selects show_daftar_kol.mrt; any other value selects daftar_kol.mrt.
        /// </summary>
        int typ;
        public show_daftar_kol()
        {
            InitializeComponent();
        }

        private void show_daftar_kol_Load(object sender, EventArgs e)
        {

        }
        void refresh_report()
        {
            // With no rows, nothing is rebuilt and the viewer keeps whatever report it already
            // showed.
            if (ds.Tables[0].Rows.Count > 0)
            {
                RptClass db = new RptClass();
                DataTable Dt = db.Get_title();
                string title1 = "";
                string title2 = "";
                // With no title row, both title boxes are set to empty strings.
                if (Dt.Rows.Count > 0)
                {
                    title1 = Dt.Rows[0]["title1"].ToString();
                    title2 = Dt.Rows[0]["title2"].ToString();
                }

                try
                {
                    string repoierpath;
                    if (typ == 1)
                    {
                        // A missing template stops before any report is built, leaving the viewer
                        // unchanged.
                        if (!objstimal.isReportExists("show_daftar_kol.mrt"))
                        {
                            MessageBox.Show("در مسیر موجود نیست show_daftar_kol.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري نیلا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                            return;
                        }

                        repoierpath = main.getStimulReportsPath() + "show_daftar_kol.mrt";
                    }
                    else
                    {
                        if (!objstimal.isReportExists("daftar_kol.mrt"))
                        {
                            MessageBox.Show("در مسیر موجود نیست daftar_kol.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري نیلا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }

                        repoierpath = main.getStimulReportsPath() + "daftar_kol.mrt";
                    }
                    Stimulsoft.Report.StiReport Rp = new Stimulsoft.Report.StiReport();
                    Rp.Load(repoierpath);

                    // Only components named exactly txt_title1 or txt_title2 get their text
                    // replaced.
                    foreach (Stimulsoft.Report.Components.StiComponent co in Rp.GetComponents())
                    {
                        if (co.Name == "txt_title1")
                        {
                            ((Stimulsoft.Report.Components.StiText)co).Text = title1;
                        }
                        if (co.Name == "txt_title2")
                        {
                            ((Stimulsoft.Report.Components.StiText)co).Text = title2;
                        }
                    }
                    // Data is registered after the titles are set and before Render, so the
                    // rendered pages carry both.
                    Rp.RegData(ds);
                    CYVELIN.printer_Option.Set_Stimuls_printer_Option1(Rp);
                    
                    Rp.Render();
                    ReportViewerControl.Report = Rp;
                    ReportViewerControl.Refresh();

                }
                catch (Exception es)
                {
                    // Any failure while loading or rendering is only reported; the viewer keeps
                    // its earlier report.
                    MessageBox.Show(extention.setlenformsg(es.Message));
                }
            }
        }
        private void show_daftar_kol_Shown(object sender, EventArgs e)
        {
            daftar_kol frm11 = new daftar_kol();
            frm11.ShowDialog();
            // Any Tag other than "ok" keeps the current data and report.
            if (frm11.Tag.ToString() == "ok")
            {
                ds = frm11.ds;
                typ = frm11.typ;

                refresh_report();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void btn_show_Click(object sender, EventArgs e)
        {
            daftar_kol frm11 = new daftar_kol();
            frm11.ShowDialog();
            if (frm11.Tag.ToString() == "ok")
            {
                ds = null;
                ds = frm11.ds;
                typ = frm11.typ;
                refresh_report();
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Printing is skipped until a report has been rendered into the viewer.
            if (ReportViewerControl.Report != null)
                ReportViewerControl.Report.Print();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
