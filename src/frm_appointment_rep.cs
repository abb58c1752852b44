/*
 * Reports notes whose date lies between two Shamsi dates, filtered by reviewed state, and shows
 * each note with its person's details. Nothing is queried on load; bt_show_Click validates the
 * inputs, maps the two state checkboxes to one number, calls the stored procedure and rebinds the
 * grid with a freshly built table of display columns. Each show replaces the grid contents
 * entirely and updates the row count label.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    /// <summary>
    /// «گزارش یادداشتها»: the notes (Appointments) whose date falls between two dates, reviewed,
    /// not reviewed or both, with the person each note is about. It reads them through
    /// SMS_Queries_SP query 6, the same list frm_SMS_Setting sends its note reminders from.
    /// </summary>
    public partial class frm_appointment_rep : orginal1
    {
        public frm_appointment_rep()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both date boxes default to today, so the first show lists only today's notes.
        /// </summary>
        private void frm_appointment_rep_Load(object sender, EventArgs e)
        {
            if (globalvarable.grid_setting)
                dg_appointment.LoadComponentSettings();
            CYVELIN.myclass.s.frm_load(this);
            txt_date_from.Text = mainclass.ShamsiDateNow();
            txt_date_to.Text = mainclass.ShamsiDateNow();
        }

        private void bt_show_Click(object sender, EventArgs e)
        {
            // Each date is checked separately so focus lands on the box that is wrong.
            if (!main.isdatep(txt_date_from.Text))
            {
                MessageBox.Show("تاریخ وارد شده صحیح نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                txt_date_from.SelectAll();
                txt_date_from.Focus();
                return;
            }
            if (!main.isdatep(txt_date_to.Text))
            {
                MessageBox.Show("تاریخ وارد شده صحیح نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                txt_date_to.SelectAll();
                txt_date_to.Focus();
                return;
            }
            // With neither checkbox ticked there is nothing to ask for, so the query is not run.
            if (!chk_NotDone.Checked && !chk_done.Checked)
            {
                MessageBox.Show("هیچکدام از وضعیتهای بررسی انتخاب نشده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // 0 not reviewed only, 1 reviewed only, 2 both, as frm_SMS_Setting sends it.
            int isdone = 2;
            // Example: only بررسی شده ticked gives 1; both ticked leave the default 2.
            if (chk_NotDone.Checked && !chk_done.Checked) isdone = 0;
            if (!chk_NotDone.Checked && chk_done.Checked) isdone = 1;

            DataSet ds = new DataSet();
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand cmd = new SqlCommand("dbo.SMS_Queries_SP", cn);
                cmd.CommandType = CommandType.StoredProcedure;
                // The timeout is in seconds.
                cmd.CommandTimeout = 15000;
                cmd.Parameters.Add("@QueryNumber", SqlDbType.Int).Value = 6;
                cmd.Parameters.Add("@Param1", SqlDbType.Int).Value = isdone;
                // The Shamsi dates are converted to Gregorian before being passed as the date
                // range.
                cmd.Parameters.Add("@Param2", SqlDbType.SmallDateTime).Value = mainclass.ToMiladiDate1(txt_date_from.Text);
                cmd.Parameters.Add("@Param3", SqlDbType.SmallDateTime).Value = mainclass.ToMiladiDate1(txt_date_to.Text);
                new SqlDataAdapter(cmd).Fill(ds);
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The query number is logged with the error so the failing branch of the procedure
                // can be identified.
                run_sp.set_exception_log(this.Name, "SMS_Queries_SP", extention.setlenformsg(ex.Message), "6");
                return;
            }
            finally
            {
                cn.Close();
            }
            // When the procedure returns no result set the grid keeps what it showed before.
            if (ds.Tables.Count == 0) return;

            // Every display column is untyped text, so values are copied as trimmed strings.
            DataTable t = new DataTable();
            t.Columns.Add("کد یادداشت");
            t.Columns.Add("تاریخ یادداشت");
            t.Columns.Add("متن یادداشت");
            t.Columns.Add("وضعیت بررسی");
            t.Columns.Add("نام مخاطب");
            t.Columns.Add("موبایل");
            t.Columns.Add("آدرس");
            t.Columns.Add("نام گروه");
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                // IsDone's text is compared with "False"; any other value is shown as reviewed.
                t.Rows.Add(r["AppointmentID"].ToString().Trim(), r["dat"].ToString().Trim(), r["AppointmentText"].ToString().Trim(),
                    r["IsDone"].ToString().Trim() == "False" ? "بررسی نشده" : "بررسی شده",
                    r["nam"].ToString().Trim(), r["mob"].ToString().Trim(), r["adr"].ToString().Trim(), r["msharh"].ToString().Trim());
            }
            dg_appointment.DataSource = t;
            // The count label is refreshed only after a successful show.
            lbl_count.Text = "تعداد: " + t.Rows.Count.ToString();
        }

        private void bt_excel_Click(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.sendToExcell(dg_appointment);
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Enter in a date box acts as Tab and moves to the next control; SuppressKeyPress keeps
        /// the Enter key itself from reaching the text box.
        /// </summary>
        private void txt_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }

        private void txt_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void txt_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        /// <summary>
        /// A right click opens the grid layout settings window for this grid.
        /// </summary>
        private void dg_appointment_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting((GridEX)sender);
                frm.Show();
            }
        }

        private void frm_appointment_rep_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Form settings are saved while closing, before frm_close runs on FormClosed.
        /// </summary>
        private void frm_appointment_rep_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void frm_appointment_rep_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }
    }
}
