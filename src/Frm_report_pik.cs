/*
 * Shows rows from the report_pik_sp stored procedure for one person chosen in cmb_nam, and prints
 * them through a Stimulsoft report. On load, the combo is filled by calling the procedure with @st
 * = 1. Each change of its selected value calls the procedure again with @st = 2 and the chosen id,
 * and binds the result to dg_list_fish. Printing loads report_pik.mrt, fills its two title texts
 * from RptClass.Get_title, and registers the grid's data. The shiftState field is set by a key
 * press on the print button and read on its click, and it chooses between a print dialog form and
 * direct printing.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.Data.SqlClient;
using Stimulsoft.Base;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Components;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    public partial class Frm_report_pik : Form
    {
        public Frm_report_pik()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills cmb_nam from report_pik_sp in mode 1; the designer shows the nam column as text
        /// and uses id as the value. SQL errors are shown and logged, and other errors are only
        /// logged. Either way, the connection is closed in finally before the first table is bound.
        /// </summary>
        private void refresh_cmb_nam()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            int st = 0;
            DataSet ds = new DataSet();
            try
            {
                con.Open();
                SqlCommand com = con.CreateCommand();

                st = 1;
                com.CommandText = "report_pik_sp";
                com.CommandTimeout = 15000;
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@st", st);
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(ds);

            }
            catch (SqlException e1)
            {
                MessageBox.Show(extention.setlenformsg(e1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "bayclose_sp", extention.setlenformsg(e1.Message), "3");
            }
            catch (Exception e2)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bayclose_Shown()", extention.setlenformsg(e2.Message), "");
            }
            finally
            {
                con.Close();
            }
            cmb_nam.DataSource = ds.Tables[0];
        }

        private void refresh_dg()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            int st = 0;
            int p_id = 0;
            DataSet ds = new DataSet();
            try
            {
                // The early return still runs the finally block. A null SelectedValue makes
                // ToString throw, and the general catch logs it, so the grid keeps its old rows.
                if (string.IsNullOrEmpty(cmb_nam.SelectedValue.ToString())) return;
                con.Open();
                SqlCommand com = con.CreateCommand();

                st = 2;
                // Convert.ToInt32 throws on a value that is not an integer, and that also lands in
                // the general catch.
                p_id = Convert.ToInt32(cmb_nam.SelectedValue.ToString());
                com.CommandText = "report_pik_sp";
                com.CommandTimeout = 15000;
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@st", st);
                com.Parameters.AddWithValue("@idp", p_id);
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(ds);

            }
            catch (SqlException e1)
            {
                MessageBox.Show(extention.setlenformsg(e1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "bayclose_sp", extention.setlenformsg(e1.Message), "3");
            }
            catch (Exception e2)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bayclose_Shown()", extention.setlenformsg(e2.Message), "");
            }
            finally
            {
                con.Close();
            }
            // Binding only when a table came back keeps the previous rows if the query failed or
            // returned no result set.
            if (ds.Tables.Count > 0) dg_list_fish.DataSource = ds.Tables[0];
        }

        private void Frm_report_pik_Load(object sender, EventArgs e)
        {
            rpti.userset();

            // Saved grid settings are applied before any data is bound to the grid.
            if (globalvarable.grid_setting) { dg_list_fish.LoadComponentSettings(); }
            this.KeyPreview = true;
            // Filling the combo can lead into refresh_dg through SelectedValueChanged, so the grid
            // follows whatever the combo ends up selecting.
            refresh_cmb_nam();

            CYVELIN.myclass.s.frm_load(this);
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmb_nam_SelectedValueChanged(object sender, EventArgs e)
        {
            refresh_dg();
        }
        /// <summary>
        /// Set to 1 by bt_print_list_PreviewKeyDown when Shift is held; bt_print_list_Click reads
        /// it and resets it to 0 on the dialog path.
        /// </summary>
        int shiftState = 0;

        private void bt_print_list_Click(object sender, EventArgs e)
        {
            // The titles stay empty strings when Get_title returns no rows.
            string title1 = "";
            string title2 = "";
            RptClass rti = new RptClass();
            DataTable dt_rpt=rti.Get_title();
            if (dt_rpt.Rows.Count > 0)
            {
                title1 = dt_rpt.Rows[0]["title1"].ToString();
                title2 = dt_rpt.Rows[0]["title2"].ToString();
            }

            try
            {
                // A missing report file stops printing before anything is loaded.
                if (!objstimal.isReportExists("report_pik.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست report_pik.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                string Path = main.getStimulReportsPath() + "report_pik.mrt";
                StiReport stiReport = new StiReport();
                stiReport.Load(Path);
                // Only components named txt_title1 and txt_title2 receive title text. A component
                // with one of those names that is not a StiText causes a cast exception, which the
                // catch below reports as a printer problem.
                foreach (StiComponent sitem in stiReport.GetComponents())
                {
                    if (sitem.Name == "txt_title1") ((StiSimpleText)(StiText)(object)sitem).Text = title1;
                    if (sitem.Name == "txt_title2") ((StiSimpleText)(StiText)(object)sitem).Text = title2;
                }
                // The report data comes from the grid through main.get_data_with_sort, not from a
                // fresh query.
                stiReport.RegData(main.get_data_with_sort(dg_list_fish));
                printer_Option.Set_Stimuls_printer_Option1(stiReport);
                // With the flag set, frm_PrintDialog is shown for the report. Otherwise the report
                // prints directly without the printer dialog, but only when printer_Option.IPC()
                // returns a positive value; for zero or less, nothing is printed.
                if (shiftState == 1)
                {
                    shiftState = 0;
                    frm_PrintDialog FPD = new frm_PrintDialog(stiReport);
                    CYVELIN.myclass.s.showf(FPD);
                }
                else
                {
                    int i = printer_Option.IPC();
                    if (i > 0)
                    {
                        stiReport.PrinterSettings.ShowDialog = false;
                        stiReport.Print();
                    }
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_Print_Click()", extention.setlenformsg(x.Message), "");
            }
        }

        private void bt_print_list_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // A key press with Shift while the button has focus sets the flag that the next click
            // reads.
            if (e.Shift) shiftState = 1;
        }

        private void cmb_nam_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_nam_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void Frm_report_pik_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form settings are saved during closing, before frm_close runs in FormClosed.
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void Frm_report_pik_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void dg_list_fish_MouseClick(object sender, MouseEventArgs e)
        {
            // A right-click opens the settings form for this grid without blocking, so the report
            // form stays usable.
            if (e.Button == MouseButtons.Right)
            {
                GridEX dg = (GridEX)sender;
                CYVELIN.frmgridxsetting F = new CYVELIN.frmgridxsetting(dg);
                F.Show();
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void Frm_report_pik_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

    }
}
