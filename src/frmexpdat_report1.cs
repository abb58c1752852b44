/*
 * Runs a report through the stored procedure expdat_report1_sp and shows the first result table in
 * dg_kala_expdat. The checked radio button sets the mode sent as @st, and only mode 3 reads a day
 * count from tb_dayexpdat as @dayexp. The view button and F5 both reload the grid through
 * fillgrid_expdat. Printing loads the expdat_report1.mrt Stimulsoft template, fills in the title
 * texts and registers the grid's rows as its data. The shiftstate field links the print button's
 * KeyDown to its Click and decides whether a print dialog opens or the report prints directly.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using CYVELIN.myclass;
using Control = System.Windows.Forms.Control;
using Keys = System.Windows.Forms.Keys;
using MessageBox = System.Windows.Forms.MessageBox;
using MouseEventArgs = System.Windows.Forms.MouseEventArgs;

#endregion


namespace CYVELIN
{
    public partial class frmexpdat_report1 : Form
    {
        /// <summary>
        /// Set to 1 by bt_print_KeyDown when Shift is held, and read and reset to 0 by
        /// bt_print_Click in its dialog branch; it stays 1 until a print takes that branch.
        /// </summary>
        private int shiftstate;

        public frmexpdat_report1()
        {
            InitializeComponent();
        }

        /// <summary>
        ///     بستن فرم
        /// </summary>
        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Maps the radio buttons to the mode: rd_st1 gives 1, rd_st2 gives 2, rd_st3 gives 3, and
        /// none checked falls back to 1.
        /// </summary>
        public void fillgrid_expdat()
        {
            int I;
            if (rd_st1.Checked == true)
                I = 1;
            else if (rd_st2.Checked == true)
                I = 2;
            else if (rd_st3.Checked == true)
                I = 3;
            else
                I = 1;
            #region كنترل ورودي تعداد روز

            // Stays 0 unless rd_st3 is checked, so mode 2, for example, sends @st=2 and @dayexp=0.
            Int32 c = 0;
            if (rd_st3.Checked == true)
            {
                // Blank or whitespace-only input stops here with a message and puts focus back,
                // and no query runs.
                if (string.IsNullOrEmpty(tb_dayexpdat.Text.Trim()))
                {
                    MessageBox.Show("لطفا تعداد روز را وارد کنید ", "خطا", MessageBoxButtons.OK,
                        MessageBoxIcon.Error,MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_dayexpdat.Focus();
                    return;
                }
                // Both checks must pass. On either failure the text is selected so the user can
                // type over it.
                if (!mainclass.IsNumeric(tb_dayexpdat.Text, "", 0, 1))
                {
                    MessageBox.Show("لطفا تعداد روز را اصلاح کنید ", "خطا", MessageBoxButtons.OK,
                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_dayexpdat.Focus();
                    tb_dayexpdat.SelectAll();
                    return;
                }
                if (!mainclass.isint(tb_dayexpdat.Text))
                {
                    MessageBox.Show("لطفا تعداد روز را اصلاح کنید ", "خطا", MessageBoxButtons.OK,
                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_dayexpdat.Focus();
                    tb_dayexpdat.SelectAll();
                    return;
                }
                // The validated text becomes the day count sent as @dayexp.
                c = Convert.ToInt32(mainclass.Nz(tb_dayexpdat.Text, "0"));
            }

            #endregion

            var cn = new SqlConnection(mainclass.ConString());

            var ds = new DataSet();
            try
            {
                // The connection is opened inside the try, so an open failure reaches the catches,
                // and the finally closes it on every path.
                cn.Open();

                var cmd = cn.CreateCommand();
                cmd.CommandText = "expdat_report1_sp";
                // CommandTimeout is in seconds, so this large value keeps a long-running procedure
                // from hitting the 30-second default.
                cmd.CommandTimeout = 150000000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", I);
                cmd.Parameters.AddWithValue("@dayexp", c);
                var da = new SqlDataAdapter(cmd);
                ds.Clear();
                // Fill adds one table per result set, but only Tables[0] is bound. If no result
                // set comes back, the indexer throws and the general catch only logs it.
                da.Fill(ds);
                dg_kala_expdat.DataSource = ds.Tables[0];
            }
            catch (SqlException ex)
            {
                // SQL errors are shown to the user and logged with the mode number. Any other
                // exception is logged without a message box.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "expdat_report1_sp", ex.Message.setlenformsg(), I.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "no_sp,fillgrid_expdat()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                cn.Close();
            }
            ds.Dispose();
        }

        /// <summary>
        ///     Handles the Load event of the form.
        /// </summary>
        /// <param name="sender"> The source of the event. </param>
        /// <param name="e"> The <see cref="System.EventArgs" /> instance containing the event data. </param>
        private void frmReport_numbprc_Load(object sender, EventArgs e)
        {
            // Lets the form's KeyDown see Escape, F5 and Return before the focused control gets
            // them.
            KeyPreview = true;
            s.frm_load(this);
            rpti.userset();
            // The saved grid layout is restored only when the global setting is on.
            if (globalvarable.grid_setting==true)
            {
                dg_kala_expdat.LoadComponentSettings();
            }
        }

        /// <summary>
        ///     دکمه چاپ کلیک روی
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            var rpt = new Stimulsoft.Report.StiReport();
            var rptnew = new RptClass();
            //ویرایش عنوان
            var dttitle = rptnew.Get_title();
            // The titles stay empty when Get_title returns no rows, and only the first row is
            // used.
            var title1 = "";
            var title2 = "";
            if (dttitle.Rows.Count > 0)
            {
                title1 = dttitle.Rows[0]["title1"].ToString();
                title2 = dttitle.Rows[0]["title2"].ToString();
            }

            try
            {
                // Without the template file, printing stops before anything is loaded.
                if (!objstimal.isReportExists("expdat_report1.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست expdat_report1.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                var path = main.getStimulReportsPath() + "expdat_report1.mrt";
                rpt.Load(path);

                // Only components named txt_title1 and txt_title2 get titles, and the cast assumes
                // both are StiText components.
                foreach (Stimulsoft.Report.Components.StiComponent components in rpt.GetComponents())
                {
                    if (components.Name == "txt_title1")
                        ((Stimulsoft.Report.Components.StiText) components).Text = title1;
                    if (components.Name == "txt_title2")
                        ((Stimulsoft.Report.Components.StiText) components).Text = title2;
                }

               
                 // The report is fed from the grid's current data, not from a new query. A null
                 // result leaves the report without registered data.
                 var tb = main.get_data_with_sort(dg_kala_expdat);
                if (tb != null) rpt.RegData(tb);


                printer_Option.Set_Stimuls_printer_Option1(rpt);
                frm_PrintDialog frm;
                // With Shift held, the flag is cleared and the print dialog form opens. Otherwise
                // the report prints without a dialog only when printer_Option.IPC() is above 0,
                // and nothing prints if it is not.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm = new frm_PrintDialog(rpt);
                    s.showf(frm);
                }
                else if (printer_Option.IPC() > 0)
                {
                    rpt.PrinterSettings.ShowDialog = false;
                    rpt.Print();
                }
            }
            catch (Exception ex)
            {
                // Any failure while loading, filling or printing shows the same printer message
                // and is logged.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "no_sp,Btn_ListPrint_Click()", ex.Message.setlenformsg(), "");
            }
        }

        private void bt_print_KeyDown(object sender, KeyEventArgs e)
        {
            // Only sets the flag and never clears it. Clearing happens in bt_print_Click.
            if (e.Shift) shiftstate = 1;
        }

        /// <summary>
        ///     Handles the KeyDown event of the form.
        /// </summary>
        /// <param name="sender"> The source of the event. </param>
        /// <param name="e"> The <see cref="KeyEventArgs" /> instance containing the event data. </param>
        private void frmReport_numbprc_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form, and F5 reloads the grid just like btn_view.
            if (e.KeyCode == Keys.Escape) Close();
            if (e.KeyCode == Keys.F5)
            {
                fillgrid_expdat();
            }

            // Return is suppressed and replaced by a Tab, so Enter moves focus to the next
            // control.
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        ///     Handles the FormClosed event of the form.
        /// </summary>
        /// <param name="sender"> The source of the event. </param>
        /// <param name="e"> The <see cref="FormClosedEventArgs" /> instance containing the event data. </param>
        private void frmReport_numbprc_FormClosed(object sender, FormClosedEventArgs e)
        {
            s.frm_close(this);
        }

        private void dg_check_prc_MouseClick(object sender, MouseEventArgs e)
        {
            // A right-click opens the grid settings form for this grid without blocking the report
            // form.
            if (e.Button == MouseButtons.Right)
            {
                var frm = new frmgridxsetting(dg_kala_expdat);
                frm.Show();
            }
        }

        private void dg_check_prc_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause removes the grid's sorts, which also changes the row order that printing uses
            // through get_data_with_sort.
            if (e.KeyCode == Keys.Pause) s.remove_gridex_sorts(dg_kala_expdat);
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            s.sendToExcell(dg_kala_expdat);
        }

        private void frmReport_minnumb_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormClosing fires before FormClosed, so the settings are saved before frm_close
            // runs.
            s.save_form_setting(this);
        }

        /// <summary>
        /// Empty handler: changing the selected mode does not reload the grid, and the user must
        /// press the view button or F5.
        /// </summary>
        private void rd_pricwithkasr_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Also empty, so checking rd_st1 has no effect until the report is run.
        /// </summary>
        private void rd_st1_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btn_view_Click(object sender, EventArgs e)
        {
            fillgrid_expdat();
        }

        private void tb_dayexpdat_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        private void tb_dayexpdat_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void frmexpdat_report1_Resize(object sender, EventArgs e)
        {
            // Runs on every resize of the form.
            ResumeLayout();
        }
    }
}
