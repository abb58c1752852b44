/*
 * Lets the user pick a year, optionally a month, and a visitor, then runs the stored procedure
 * report_visitor_activity and shows its result sets in a Stimulsoft report. On load the year combo
 * gets the current Persian year and the eleven before it, and one call with @st = 1 fills the
 * month and visitor combos. The two report buttons both go through show_report: the visitor button
 * passes @st = 2 with the chosen visitor's id, and the manager button passes @st = 3 with id 0.
 * The shiftstate field carries a held Shift key from the visitor button into the next show_report
 * call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class reportvisitor : Form
    {
        /// <summary>
        /// Set to 1 only by the visitor button's PreviewKeyDown when Shift is held. The next
        /// show_report call from either button reads it and resets it to 0.
        /// </summary>
        int shiftstate = 0;

        public reportvisitor()
        {
            InitializeComponent();
        }

        private void reportvisitor_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            // Lets the form's KeyDown see Escape before the focused control does.
            this.KeyPreview = true;
            fill_cmb_year();
            fill_cmbmonth_visitor();
            // The years must be added before this line, or index 0 would be out of range. Index 0
            // is the current Persian year because fill_cmb_year adds the newest year first.
            cmb_year.SelectedIndex = 0;
        }

        private void fill_cmbmonth_visitor()
        {
            DataSet ds = new DataSet();
            SqlConnection sqlCon = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand comand = sqlCon.CreateCommand();
                sqlCon.Open();
                comand.CommandType = CommandType.StoredProcedure;
                comand.CommandText = "report_visitor_activity";
                comand.Parameters.AddWithValue("@st", 1);
                SqlDataAdapter adpt = new SqlDataAdapter(comand);
                ds.Clear();
                adpt.Fill(ds);
            }
            catch (SqlException ex)
            {
                // An SQL error is shown and logged with "1", the @st used here; any other
                // exception is only logged. In both cases ds keeps fewer than two tables.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,report_visitor_activity()", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_cmbmonth()",extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                // Runs on success and on failure, so the connection is closed either way.
                sqlCon.Close();
            }
            // With fewer than two tables, for example after an error, both combos are left unbound
            // and the method returns.
            if (ds.Tables.Count < 2)
                return;
            cmb_month.DataSource = ds.Tables[0];
            cmb_month.DisplayMember = "m_name";
            cmb_month.ValueMember = "m_number";
            cmb_month.SelectedIndex = 0;

            cmb_visitor.DataSource = ds.Tables[1];
            cmb_visitor.DisplayMember = "nam";
            cmb_visitor.ValueMember = "id";
            // Starts with no visitor selected, so bt_sabt_Click refuses to run until one is
            // chosen.
            cmb_visitor.SelectedIndex = -1;
        }

        private void fill_cmb_year()
        {
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            // Example: if today's Persian year is 1403, the combo lists 1403 down to 1392.
            int y = pc.GetYear(System.DateTime.Now);
            for (int i = 0; i < 12; i++)
            {
                cmb_year.Items.Add(y);
                y--;
            }
        }

        private void reportvisitor_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void reportvisitor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// panel_mon starts disabled in the designer, so the month can only be changed while the
        /// monthly option is checked.
        /// </summary>
        private void rd_monthly_CheckedChanged(object sender, EventArgs e)
        {
            if (rd_monthly.Checked)
            {
                panel_mon.Enabled = true;
            }
            else
            {
                panel_mon.Enabled = false;
            }
        }

        private void bt_sabt_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;
            }
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Rep report: the chosen rep's activity for the year (or the chosen month), with the
        /// lists the check boxes ask for.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 until the user picks a visitor, so this blocks a report with no
            // visitor id.
            if (cmb_visitor.SelectedIndex < 0)
            {
                MessageBox.Show("لطفا ویزیتور را انتخاب کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_visitor.Focus();
                return;
            }
            show_report(2, Convert.ToInt32(cmb_visitor.SelectedValue), "reportvisitor.mrt");
        }

        /// <summary>
        /// Manager report: the activity of every rep for the year (or the chosen month).
        /// </summary>
        private void btn_viewmodir_Click(object sender, EventArgs e)
        {
            show_report(3, 0, "reportvisitor_modir.mrt");
        }

        private void show_report(int st, int idvisitor, string reportName)
        {
            DataSet ds = new DataSet();
            SqlConnection sqlCon = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand comand = sqlCon.CreateCommand();
                sqlCon.Open();
                comand.CommandType = CommandType.StoredProcedure;
                comand.CommandText = "report_visitor_activity";
                comand.Parameters.AddWithValue("@st", st);
                // The year is parsed from the combo's text, so a typed value that is not a number
                // raises an exception that is logged here.
                comand.Parameters.AddWithValue("@year", Convert.ToInt32(cmb_year.Text));
                // @month is 0 unless the monthly option is checked and a month value exists.
                // Example: overall report, or monthly with no month bound, gives 0; monthly with
                // month 3 gives 3.
                comand.Parameters.AddWithValue("@month", rd_monthly.Checked && cmb_month.SelectedValue != null ? Convert.ToInt32(cmb_month.SelectedValue) : 0);
                comand.Parameters.AddWithValue("@idvisitor", idvisitor);
                // Each check box becomes a 0/1 flag for the procedure.
                comand.Parameters.AddWithValue("@cast", chbx_cast.Checked ? 1 : 0);
                comand.Parameters.AddWithValue("@pricetype", chbx_pricetype.Checked ? 1 : 0);
                comand.Parameters.AddWithValue("@kalag", chbx_kalag.Checked ? 1 : 0);
                SqlDataAdapter adpt = new SqlDataAdapter(comand);
                ds.Clear();
                adpt.Fill(ds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The log entry carries st, so the failing mode (2 or 3) can be told apart.
                run_sp.set_exception_log(this.Name, "no_sp,report_visitor_activity()", extention.setlenformsg(ex.Message), st.ToString());
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,show_report()", extention.setlenformsg(ex.Message), "");
                return;
            }
            finally
            {
                sqlCon.Close();
            }
            try
            {
                // The file is checked before loading, so a missing report file shows a message
                // instead of an exception.
                if (!objstimal.isReportExists(reportName))
                {
                    MessageBox.Show("در مسیر موجود نیست " + reportName + " فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                Stimulsoft.Report.StiReport reports = new Stimulsoft.Report.StiReport();
                // The file name is appended directly to the path returned by
                // main.getStimulReportsPath().
                reports.Load(main.getStimulReportsPath() + reportName);
                // Registers the procedure's tables as the report's data source.
                reports.RegData(ds);
                printer_Option.Set_Stimuls_printer_Option1(reports);
                // Shift held on the button shows the print dialog first, as elsewhere.
                if (shiftstate == 1)
                {
                    // Reset first, so only one report opens through the print dialog per Shift
                    // press.
                    shiftstate = 0;
                    frm_PrintDialog pdform = new frm_PrintDialog(reports);
                    myclass.s.showf(pdform);
                }
                else
                {
                    reports.Show();
                }
            }
            catch (Exception ex)
            {
                // Any failure while loading, binding or showing the report lands here and is
                // reported as a printer or settings problem.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,show_report()", extention.setlenformsg(ex.Message), "");
            }
        }

        private void reportvisitor_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void cmb_year_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_month_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_visitor_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_year_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_month_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_visitor_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            CYVELIN.helpsaba.show(this);
        }

        private void reportvisitor_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Enter is turned into Tab to move focus to the next control. SuppressKeyPress keeps the
        /// Enter key itself from reaching the combo.
        /// </summary>
        private void cmb_visitor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Same Enter-to-Tab handling as cmb_visitor_KeyDown.
        /// </summary>
        private void cmb_year_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Same Enter-to-Tab handling as cmb_visitor_KeyDown.
        /// </summary>
        private void cmb_month_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }
    }
}
