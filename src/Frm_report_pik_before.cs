/*
 * Fills a combo with names, then, each time the selected value changes, queries report_pik_sp for
 * the chosen id between two typed dates and binds the rows to a grid. The grid can be printed
 * through a Stimulsoft report or exported to Excel. Both queries use the same stored procedure and
 * are told apart by @st: 1 returns the combo list and 3 the report rows. Dates are normalized when
 * focus leaves their boxes, validated before each query and converted before being sent. The
 * shiftState field carries a Shift press from the print button's key handler to its click handler.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Janus.Windows.GridEX.EditControls;
using CYVELIN.myclass;


namespace CYVELIN
{
    public partial class Frm_report_pik_before : Form
    {
        public Frm_report_pik_before()
        {
            InitializeComponent();
        }

#region متد ها
        #region refresh
        private void refresh_cmb_nam()
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            int st = 0;
            DataSet ds = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                st = 1;
                cmd.CommandText = "report_pik_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                SqlDataAdapter da1 = new SqlDataAdapter(cmd);
                da1.Fill(ds);
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // SQL errors are shown to the user and also logged; other exceptions are only
                // logged.
                run_sp.set_exception_log(this.Name, "bayclose_sp", ex.Message.setlenformsg(), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bayclose_Shown()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
            // Binding sits after the finally block, so the connection is already closed when the
            // combo receives the table.
            cmb_nam.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// Runs on every change of the combo's selected value. It stops with a message, and leaves
        /// the grid as it was, if either date box fails main.isdatep.
        /// </summary>
        private void refresh_dg()
        {
            if (!main.isdatep(tb_az.Text))
            {
                MessageBox.Show("تاریخ شروع معتبر نیست");
                return;
            }
            if (!main.isdatep(tb_ta.Text))
            {
                MessageBox.Show("تاریخ پایان معتبر نیست");
                return;
            }
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            int st = 0;
            int idp = 0;
            DataSet ds = new DataSet();
            string date1 = "";
            string date2 = "";
            // Both dates are converted by mainclass.ToSmalMiladiDate before they become the @d1
            // and @d2 parameters, so the procedure never receives the typed text itself.
            date1 = mainclass.ToSmalMiladiDate(tb_az.Text);
            date2 = mainclass.ToSmalMiladiDate(tb_ta.Text);
            try
            {
                // An empty selected value ends the method inside the try. The finally block still
                // closes the connection, but the grid is not rebound.
                if (string.IsNullOrEmpty(cmb_nam.SelectedValue.ToString()))
                {
                    return;
                }
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                st = 3;
                // The value comes from the combo's "id" column and must parse as an integer to
                // become @idp.
                idp = Convert.ToInt32(cmb_nam.SelectedValue.ToString());
                cmd.CommandText = "report_pik_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idp", idp);
                cmd.Parameters.AddWithValue("@d1", date1);
                cmd.Parameters.AddWithValue("@d2", date2);

                SqlDataAdapter da1 = new SqlDataAdapter(cmd);
                da1.Fill(ds);
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "bayclose_sp", ex.Message.setlenformsg(), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bayclose_Shown()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
            // The grid's DataSource is replaced with a new table on every successful refresh.
            dg_list_fish_before.DataSource = ds.Tables[0];
        }
        #endregion

        #endregion


        /// <summary>
        /// Saved grid settings are loaded only when globalvarable.grid_setting is true. The combo
        /// is filled before myclass.s.frm_load runs for the form.
        /// </summary>
        private void Frm_report_pik_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_list_fish_before.LoadComponentSettings();
            }
            this.KeyPreview = true;
            refresh_cmb_nam();
            myclass.s.frm_load(this);

            
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Selecting a name is the only trigger shown for reloading the grid. Changing a date alone
        /// does not requery until the selection changes.
        /// </summary>
        private void cmb_nam_SelectedValueChanged(object sender, EventArgs e)
        {
            refresh_dg();
        }

        /// <summary>
        /// Titles come from the first row of RC.Get_title(). If that table is empty, both report
        /// titles stay blank.
        /// </summary>
        private void bt_print_list_Click(object sender, EventArgs e)
        {
            string title1 = "";
            string title2 = "";
            RptClass RC = new RptClass();

            DataTable dt = RC.Get_title();
            if (dt.Rows.Count > 0)
            {
                title1 = dt.Rows[0]["title1"].ToString();
                title2 = dt.Rows[0]["title2"].ToString();
            }
            try
            {
                if (!objstimal.isReportExists("report_pik.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست report_pik.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                string PathReport = main.getStimulReportsPath() + "report_pik.mrt";
                StiReport webr = new StiReport();
                webr.Load(PathReport);
                // Only text components named txt_title1 and txt_title2 receive the titles. Any
                // other component in the report file is left unchanged.
                foreach (StiComponent item in webr.GetComponents())
                {
                    if (item.Name == "txt_title1") ((StiText)item).Text = title1;
                    if (item.Name == "txt_title2") ((StiText)item).Text = title2;
                }
                // The report gets the grid's data through main.get_data_with_sort, so the grid is
                // what feeds the printout.
                webr.RegData(main.get_data_with_sort(this.dg_list_fish_before));
                printer_Option.Set_Stimuls_printer_Option1(webr);

                frm_PrintDialog f;
                // A pending Shift press opens the print dialog and clears the flag. Without it,
                // the report prints directly, and only when printer_Option.IPC() returns a value
                // above zero; otherwise nothing happens.
                if (shiftState == 1)
                {
                    shiftState = 0;
                    f = new frm_PrintDialog(webr);
                    myclass.s.showf(f);
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        webr.PrinterSettings.ShowDialog = false;
                        webr.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in loading, filling or printing the report ends here with one
                // printer message and a log entry.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_Print_Click()", ex.Message.setlenformsg(), "");
            }
            
        }
        /// <summary>
        /// Set to 1 by bt_print_list_PreviewKeyDown and reset to 0 only by the dialog branch of
        /// bt_print_list_Click. It stays 1 until that branch runs.
        /// </summary>
        private int shiftState = 0;
        private void bt_print_list_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift) shiftState = 1;
        }

        private void cmb_nam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_nam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void Frm_report_pik_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void Frm_report_pik_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// A right click opens a non-modal settings window for the clicked grid.
        /// </summary>
        private void dg_list_fish_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX tbl = (Janus.Windows.GridEX.GridEX)sender;
                frmgridxsetting fform = new frmgridxsetting(tbl);
                fform.Show();
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(((Form)this));
        }

        private void Frm_report_pik_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Enter is swallowed and turned into Tab, which moves focus on to the next control in tab
        /// order.
        /// </summary>
        private void cmb_nam_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Unlike the combo handler, the Enter key press is not suppressed here before Tab is sent.
        /// </summary>
        private void dg_list_fish_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{Tab}");
            }
        }

        private void tb_az_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_ta_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// The leave styling runs first, then the typed text is replaced by main.machdate's result.
        /// refresh_dg later validates and converts that result.
        /// </summary>
        private void tb_az_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            tb_az.Text = main.machdate(tb_az.Text);
        }

        private void tb_ta_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            tb_ta.Text = main.machdate(tb_ta.Text);
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_list_fish_before);
        }

        /// <summary>
        /// Enter moves focus directly from the start date box to the end date box. Moving focus
        /// away also triggers this box's Leave handler, which normalizes the date.
        /// </summary>
        private void tb_az_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.tb_ta.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Enter moves focus on from the end date box to the name combo.
        /// </summary>
        private void tb_ta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cmb_nam.Focus();
                e.SuppressKeyPress = true;
            }
        }

    }

}
