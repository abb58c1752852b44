/*
 * Shows a grid of rows read from the err_factor_tot view or table and lets the user print them
 * through a Stimulsoft report. On load, saved grid settings are applied when enabled,
 * run_sp.err_factor() is called, and then the rows are queried and bound. Printing takes its data
 * from the grid, so the sort shown there carries into the report. The shiftstate field links the
 * print button's key preview to its click handler.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace  CYVELIN
{
    public partial class err_factor : CYVELIN.orginal1
    {
        /// <summary>
        /// Set to 1 when Shift is seen while the print button has focus, and reset to 0 by the next
        /// print click. Until that click it stays 1, even after Shift is released.
        /// </summary>
        int shiftstate = 0;
        public err_factor()
        {
            InitializeComponent();
        }

        private void err_fator_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                err_fact_grid.LoadComponentSettings();
            }
            myclass.s.frm_load(this);
            // Called before the select below, so anything it does happens before the grid is
            // filled.
            run_sp.err_factor();

            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                cnn.Open();
                SqlCommand cmmd = cnn.CreateCommand();
                cmmd.CommandType = CommandType.Text;
                cmmd.CommandText = "select * from  err_factor_tot";
                // The timeout is in seconds, so the query may run for hours before giving up.
                cmmd.CommandTimeout = 15000;
                SqlDataAdapter ad = new SqlDataAdapter(cmmd);
                ad.Fill(ds);
                err_fact_grid.DataSource = ds.Tables[0];
            }
            catch (SqlException ex)
            {
                // Only SQL errors are shown to the user; other errors are logged silently, and the
                // grid is then left without rows.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
              MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "err_factor", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,filldg()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                // Runs even when Open failed, and closing a connection that is not open does not
                // throw.
                cnn.Close();
            }

        }

        private void err_factor_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void err_factor_KeyDown(object sender, KeyEventArgs e)
        {

            // This also fires when the grid has focus, because the form has KeyPreview set and the
            // grid has AcceptsEscape off.
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btn_print_Click(object sender, EventArgs e)
        {
            string strtitle1 = "";
            string strtitle2 = "";


            RptClass objtitle = new RptClass();
            DataTable dtitle = objtitle.Get_title();
            // With no title row, both titles print as empty strings.
            if (dtitle.Rows.Count > 0)
            {
                strtitle1 = dtitle.Rows[0]["title1"].ToString();
                strtitle2 = dtitle.Rows[0]["title2"].ToString();
            }


            try
            {
                if (!objstimal.isReportExists("err_factor.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست err_factor.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا",
                       MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                string strpath = main.getStimulReportsPath() + "err_factor.mrt";
                StiReport stireport = new StiReport();

                stireport.Load(strpath);

                // Only components named txt_title1 and txt_title2 are changed. A component with
                // either name that is not StiSimpleText makes the cast throw, which sends the user
                // to the printer message below.
                foreach (StiComponent com in stireport.GetComponents())
                {
                    if (com.Name == "txt_title1")
                        ((StiSimpleText)com).Text = strtitle1;
                    if (com.Name == "txt_title2")
                        ((StiSimpleText)com).Text = strtitle2;
                }

                // The data comes from the grid, so it reflects the grid's current sort.
                stireport.RegData(main.get_data_with_sort(err_fact_grid));

                printer_Option.Set_Stimuls_printer_Option1(stireport);
                // A Shift press on the button opens the print dialog once. Otherwise the report is
                // printed straight to the printer, without a dialog.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    // Print With Dialog
                    frm_PrintDialog f = new frm_PrintDialog(stireport);
                    myclass.s.showf(f);
                }
                else
                {
                    // When IPC() returns zero or less, nothing is printed and no message is shown.
                    if (printer_Option.IPC() > 0)
                    {
                        stireport.PrinterSettings.ShowDialog = false;
                        stireport.Print();
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure while loading or printing the report ends up here, including a
                // report file that fails to load.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد",
                                              "صبا",
                                              MessageBoxButtons.OK,
                                              MessageBoxIcon.Error,
                                              MessageBoxDefaultButton.Button1,
                                              MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_Print_Click()", extention.setlenformsg(ex.Message), "");
            }

        }
        private void btn_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;
            }

        }

        private void err_factor_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void err_factor_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void err_fact_grid_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX grid = (Janus.Windows.GridEX.GridEX)sender;
                // Opens a settings window for the clicked grid without blocking this form.
                CYVELIN.frmgridxsetting o = new frmgridxsetting(grid);
                o.Show();
            }
        }
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void err_factor_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }


    }
}
