/*
 * A report window that runs the stored procedure tarazkoltype_kol_sp with @st set to 1 and binds
 * its first result table to a Janus grid with a fixed total row. Load restores user and grid
 * settings before filling the grid, and closing saves form settings. From the grid the rows can be
 * printed through a Stimulsoft template, sent to Excel, re-sorted or reconfigured. A Shift press
 * on the print button is remembered in shiftstate and makes the next print open a print dialog
 * instead of printing directly.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace CYVELIN
{
    public partial class Re_tarazkoltype_kol : Form
    {
        public Re_tarazkoltype_kol()
        {
            InitializeComponent();
        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }
        
        /// <summary>
        /// Opens a new connection on each call and fills a fresh DataSet. SQL errors are shown to
        /// the user and logged, while other exceptions are only logged. The finally block closes
        /// the connection whether or not the fill succeeded.
        /// </summary>
        public void fillgridnaghd()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            DataSet dsp = new DataSet();
            try
            {
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "tarazkoltype_kol_sp";
                    // ADO.NET counts CommandTimeout in seconds, so 15000 allows a little over four
                    // hours.
                    cmd.CommandTimeout = 15000;


                    cmd.Parameters.AddWithValue("@st",1);
                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    dsp.Clear(); sda.Fill(dsp); 


                }
            }
            catch (SqlException es)
            {
                MessageBox.Show(extention.setlenformsg(es.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "tarazkoltype_kol_sp", extention.setlenformsg(es.Message), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp(class)", "no_sp,fillgridnaghd()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                cn.Close(); 
            }
            
            // If the fill failed before any table was added, Tables.Count is 0 and the grid keeps
            // its previous data source.
            if (dsp.Tables.Count > 0)
                dg_naghd_koltype.DataSource = dsp.Tables[0];
            
        }

        private void frmReport_numbprc_Load(object sender, EventArgs e)
        {
            // KeyPreview lets the form's KeyDown handler see Escape even when a child control has
            // focus.
            this.KeyPreview = true;
            CYVELIN.myclass.s.frm_load(this);
            rpti.userset();
            // Saved grid settings are applied only when the global grid_setting flag is on, and
            // always before fillgridnaghd binds the data.
            if (globalvarable.grid_setting)
            {
                this.dg_naghd_koltype.LoadComponentSettings();
            }

            fillgridnaghd();
        }
        private void bt_print_Click(object sender, EventArgs e)
        {
            try
            {

                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                RptClass p_rpt = new RptClass();
                DataTable dt_title = p_rpt.Get_title();


                string str_title = "", str_title2 = "";
                // Both titles stay empty strings when Get_title returns no rows.
                if (dt_title.Rows.Count > 0)
                {
                    str_title = dt_title.Rows[0]["title1"].ToString();
                    str_title2 = dt_title.Rows[0]["title2"].ToString();
                }
                // This return sits inside the try, so a missing template ends printing without
                // reaching the catch.
                if (!objstimal.isReportExists("re_tarazkoltype_kol.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست re_tarazkoltype_kol.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                string rpath = main.getStimulReportsPath() + "re_tarazkoltype_kol.mrt";
                report.Load(rpath);
                // Only text components named txt_title1 and txt_title2 receive the titles; every
                // other component is left as the template defines it.
                foreach (Stimulsoft.Report.Components.StiComponent comp in report.GetComponents())
                {
                    if (comp.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)comp).Text = str_title;
                    if (comp.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)comp).Text = str_title2;
                }



                // Rows come from the grid rather than from a new query. If the returned table is
                // null, no data is registered with the report.
                DataTable dt = main.get_data_with_sort(this.dg_naghd_koltype);
                if (dt != null) report.RegData(dt);
                printer_Option.Set_Stimuls_printer_Option1(report); frm_PrintDialog frmPrintDlg;
                // shiftstate is cleared here, so only the first print after a Shift press opens
                // the dialog. Otherwise the report prints without a dialog, and only when IPC()
                // returns more than zero.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frmPrintDlg = new frm_PrintDialog(report);
                    CYVELIN.myclass.s.showf(frmPrintDlg);
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        report.PrinterSettings.ShowDialog = false; report.Print();
                    }

                }

            }
            catch (Exception ex)
            {
                // Any exception while loading, filling or printing is reported as a printer
                // problem and logged under this form's name.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");
            }
        }
        /// <summary>
        /// Set to 1 by a Shift keypress on the print button and reset to 0 by bt_print_Click when
        /// the dialog path is taken.
        /// </summary>
        private int shiftstate = 0;
        private void bt_print_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift) shiftstate = 1;
        }

        private void frmReport_numbprc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void frmReport_numbprc_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }
        private void dg_check_prc_MouseClick(object sender, MouseEventArgs e)
        {
            // A right-click opens a non-modal settings window that works on this same grid
            // instance.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frmsitting = new frmgridxsetting(dg_naghd_koltype);
                frmsitting.Show();
            }
        }

        private void dg_check_prc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) CYVELIN.myclass.s.remove_gridex_sorts(this.dg_naghd_koltype);
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.sendToExcell(this.dg_naghd_koltype);
        }

        private void Re_tarazkoltype_Shown(object sender, EventArgs e)
        {

        }

        private void Re_tarazkoltype_kol_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void Re_tarazkoltype_kol_Resize(object sender, EventArgs e)
        {
            // Runs on every resize of the form.
            this.ResumeLayout();
        }
    }
}
