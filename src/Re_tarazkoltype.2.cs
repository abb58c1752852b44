/*
 * A Windows Forms report window that runs the stored procedure tarazkoltype_sp with @st = 1 and
 * shows the first returned table in the dg_naghd_koltype grid. From that grid the user can print
 * through the Stimulsoft template re_tarazkoltype.mrt, export to Excel, open grid settings or
 * clear sorts. On Load the form registers itself with myclass.s, restores the saved grid layout
 * when globalvarable.grid_setting is set, and then fills the grid. Printing reads the rows back
 * from the grid rather than querying again. The shiftstate field links the print button's KeyDown
 * and Click handlers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using Intek.PcPosLibrary;
using Janus.Windows.EditControls;

namespace CYVELIN
{
    public partial class Re_tarazkoltype : Form
    {
        /// <summary>
        /// Holds 1 after Shift is pressed on the print button; bt_print_Click resets it to 0 when
        /// it uses it, so the dialog path applies to one print only.
        /// </summary>
        private int shiftstate = 0;

        public Re_tarazkoltype()
        {
            InitializeComponent();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens its own connection, fills a DataSet from the procedure and binds table 0 to the
        /// grid. SQL errors are shown and logged, while other errors are only logged. The
        /// connection is closed in finally on both paths.
        /// </summary>
        public void fillgridnaghd() {
            SqlConnection scon = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                scon.Open();
                SqlCommand cmd = scon.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "tarazkoltype_sp";
                // CommandTimeout is in seconds, so this allows 15000 seconds before the query is
                // abandoned.
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", 1);

                SqlDataAdapter dt = new SqlDataAdapter(cmd);
                ds.Clear();
                dt.Fill(ds);               
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "tarazkoltype_sp", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp(class)", "no_sp,fillgridnaghd()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                scon.Close();
            }
            // After a failed query the DataSet has no tables, so Count is 0 and the grid keeps
            // whatever data source it had before.
            if (ds.Tables.Count > 0)
                this.dg_naghd_koltype.DataSource = ds.Tables[0];
        }

        private void frmReport_numbprc_Load(object sender, EventArgs e)
        {
            this.KeyPreview = true;
            myclass.s.frm_load(this);
            rpti.userset();            
            if (globalvarable.grid_setting)
            {
                // The saved layout is applied before fillgridnaghd binds data, so the restored
                // columns and sorts are in place when the rows arrive.
                dg_naghd_koltype.LoadComponentSettings();
            }
            fillgridnaghd();             
        }

        private void bt_print_Click(object sender, EventArgs e)
        {
            try
            {
                Stimulsoft.Report.StiReport stireport = new Stimulsoft.Report.StiReport();
                RptClass rptClass = new RptClass();
                DataTable dt_title = rptClass.Get_title();
                string title1 = "";
                string title2 = "";
                if (dt_title.Rows.Count > 0)
                {
                    title1 = dt_title.Rows[0]["title1"].ToString();
                    title2 = dt_title.Rows[0]["title2"].ToString();
                }

                // The template is checked first; if it is missing the user is told and nothing is
                // loaded or printed.
                if (!objstimal.isReportExists("re_tarazkoltype.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست re_tarazkoltype.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                string path = CYVELIN.main.getStimulReportsPath() + "re_tarazkoltype.mrt";
                stireport.Load(path);

                // Text components are matched by name and filled with the titles and the current
                // Shamsi date; components with any other name are left as designed. Both titles
                // stay empty when Get_title returns no rows.
                foreach (Stimulsoft.Report.Components.StiComponent _stireport in stireport.GetComponents())
                {
                    if (_stireport.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)_stireport).Text = title1;
                    if (_stireport.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)_stireport).Text = title2;
                    if (_stireport.Name == "txt_dat_now") ((Stimulsoft.Report.Components.StiText)_stireport).Text = mainclass.ShamsiDateNow();
                }

                // Data comes from the grid with its current sort, so the printout follows the
                // on-screen order.
                DataTable dt = CYVELIN.main.get_data_with_sort(dg_naghd_koltype);
                if (dt != null)
                    stireport.RegData(dt);                                           
                printer_Option.Set_Stimuls_printer_Option1(stireport);

                // With the Shift flag set, the user gets a print dialog. Otherwise the report
                // prints directly only when printer_Option.IPC() is above 0, and nothing happens
                // when it is 0 or less.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog frm_pd = new frm_PrintDialog(stireport);
                    myclass.s.showf(frm_pd);
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        stireport.PrinterSettings.ShowDialog = false;
                        stireport.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Any exception in the print path, including a failed template load or cast, ends
                // here with a generic printer message.
                run_sp.set_exception_log( this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");
            }
        }

        private void bt_print_KeyDown(object sender, KeyEventArgs e)
        {
            // The flag is only ever set here, so pressing Shift without clicking leaves it set for
            // the next print.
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
            myclass.s.frm_close(this);
        }

        private void dg_check_prc_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // A right-click opens the settings window for this grid without blocking the
                // report.
                frmgridxsetting n = new frmgridxsetting(dg_naghd_koltype);
                n.Show();
            }
        }

        private void dg_check_prc_KeyDown(object sender, KeyEventArgs e)
        {
            // The Pause key removes all sorts from the grid.
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_naghd_koltype);
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_naghd_koltype);
        }

        private void Re_tarazkoltype_Shown(object sender, EventArgs e)
        {
            
        }

        private void Re_tarazkoltype_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form settings are saved during closing; frm_close then runs from FormClosed
            // afterwards.
            myclass.s.save_form_setting(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void Re_tarazkoltype_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }
    }
}
