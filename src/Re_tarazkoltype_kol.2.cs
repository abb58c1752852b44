/*
 * Fills a grid from the stored procedure tarazkoltype_kol_sp when the form loads, then lets the
 * user print those rows through a Stimulsoft template, send them to Excel, or open the grid's
 * settings window. Loading first runs the shared form setup and user settings, then restores the
 * saved grid layout if enabled, and only then fills the grid. The shiftstate field links the print
 * button's KeyDown and Click handlers, so Shift on that button sends the next print to a dialog
 * instead of straight to the printer. On close, FormClosing saves form settings before FormClosed
 * calls frm_close.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
using Stimulsoft.Report.Components;
using Stimulsoft.Report;


namespace CYVELIN
{
    public partial class Re_tarazkoltype_kol : Form
    {
        /// <summary>
        /// 1 after Shift is pressed on the print button; bt_print_Click resets it to 0, so only the
        /// next print opens the dialog.
        /// </summary>
        int shiftstate = 0;

        public Re_tarazkoltype_kol()
        {
            InitializeComponent();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void fillgridnaghd()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet(); try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "tarazkoltype_kol_sp";
                // CommandTimeout is in seconds, so this allows 15000 seconds.
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", 1);
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                ds.Clear();
                adapter.Fill(ds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message),
                    "نرم افزار حسابداري آوند",
                    MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "tarazkoltype_kol_sp", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp(class)", "no_sp,fillgridnaghd()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            // If the fill failed before any table was added, the grid keeps its earlier data
            // source.
            if (ds.Tables.Count > 0)
                dg_naghd_koltype.DataSource = ds.Tables[0];
        }

        private void frmReport_numbprc_Load(object sender, EventArgs e)
        {
            this.KeyPreview = true;
            CYVELIN.myclass.s.frm_load(this);
            rpti.userset();
            // The saved layout is applied before fillgridnaghd so the loaded rows appear in it.
            if (globalvarable.grid_setting == true)
               dg_naghd_koltype.LoadComponentSettings();

            fillgridnaghd();
        }

        /// <summary>
        /// Builds the report from the template, the two title strings and the grid rows, then
        /// prints it or opens a print dialog.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            try
            {
                StiReport oReport = new StiReport();
                RptClass work = new RptClass();
                DataTable dt = work.Get_title();

                string title1 = "";
                string title2 = "";

                // With no title row, both titles stay empty strings.
                if (dt.Rows.Count > 0)
                {
                    title1 = dt.Rows[0]["title1"].ToString();
                    title2 = dt.Rows[0]["title2"].ToString();
                }
                // Stops before Load so a missing template gives a clear message rather than
                // reaching the generic printer error below.
                if (!objstimal.isReportExists("re_tarazkoltype_kol.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست re_tarazkoltype_kol.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري آوند", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                string sRpt = main.getStimulReportsPath() + "re_tarazkoltype_kol.mrt";
                oReport.Load(sRpt);

                // Only components named txt_title1 and txt_title2 get their text set; they are
                // cast to StiText.
                foreach (StiComponent c in oReport.GetComponents())
                {
                    if (c.Name == "txt_title1")
                        ((StiText)c).Text = title1;
                    if (c.Name == "txt_title2")
                        ((StiText)c).Text = title2;
                }

                DataTable dtt = main.get_data_with_sort(dg_naghd_koltype);
                // When null, the report is printed without registered grid data.
                if (dtt != null)
                    oReport.RegData(dtt);

                printer_Option.Set_Stimuls_printer_Option1(oReport);

                // After Shift, a print dialog form is shown; otherwise the report prints without a
                // dialog only when IPC() is above zero, and nothing happens if it is zero or less.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog PD = new frm_PrintDialog(oReport);
                    CYVELIN.myclass.s.showf(PD);
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        oReport.PrinterSettings.ShowDialog = false;
                        oReport.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in this method, including a failed cast above, shows this printer
                // message and is logged under the form's name.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد",
                    "آوند", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");
            }
        }

        private void bt_print_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift)
                shiftstate = 1;
        }

        private void frmReport_numbprc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void frmReport_numbprc_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void dg_check_prc_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens a settings window bound to this grid.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting x = new frmgridxsetting(dg_naghd_koltype);
                x.Show();
            }
        }

        private void dg_check_prc_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause removes the grid's sorts.
            if (e.KeyCode == Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(dg_naghd_koltype);
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.sendToExcell(dg_naghd_koltype);
        }

        private void Re_tarazkoltype_Shown(object sender, EventArgs e)
        {

        }

        private void Re_tarazkoltype_kol_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on FormClosing, so settings are saved before FormClosed calls frm_close.
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            CYVELIN.helpsaba.show(this);
        }

        private void Re_tarazkoltype_kol_Resize(object sender, EventArgs e)
        {
            // Called on each resize.
            this.ResumeLayout();
        }
    }
}
