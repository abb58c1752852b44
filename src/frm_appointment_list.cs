/*
 * Lists notes about persons from the Appointments table and lets the user add, toggle reviewed and
 * delete them. On load the form fills the person combo from cast, then loads the grid through
 * refresh_list. Every change (add, toggle, delete, filter checkbox) writes to the database first
 * and then reloads the whole list with refresh_list, so the grid always reflects the table rather
 * than being patched in place. The grid's hidden id and isdone columns are the link between a
 * selected row and the update or delete commands.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    /// <summary>
    /// «لیست یادداشتها»: the notes (Appointments) about persons, newest first. A new note is
    /// stored through main.AddAnAppointment (InsertNewAppointment, not reviewed); a note can be
    /// marked reviewed or not, and deleted. The notes not yet reviewed are the ones
    /// frm_SMS_Setting can send reminders for.
    /// </summary>
    public partial class frm_appointment_list : orginal1
    {
        public frm_appointment_list()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads saved grid layout only when the global setting is on, then defaults the note date
        /// to today in Shamsi form before filling the combo and the list.
        /// </summary>
        private void frm_appointment_list_Load(object sender, EventArgs e)
        {
            if (globalvarable.grid_setting)
                dg_appointment.LoadComponentSettings();
            CYVELIN.myclass.s.frm_load(this);
            txt_dat.Text = mainclass.ShamsiDateNow();
            fill_cast();
            refresh_list();
        }

        /// <summary>
        /// The persons a note can be about: id and name of cast.
        /// </summary>
        private void fill_cast()
        {
            // The table is created outside the try so that, on a query error, an empty table is
            // still bound and the combo simply shows no persons.
            DataTable dt = new DataTable();
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand cmd = new SqlCommand("select id, nam from cast order by nam", cn);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,fill_cast()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                cn.Close();
            }
            cmb_cast.DataSource = dt;
            cmb_cast.DisplayMember = "nam";
            cmb_cast.ValueMember = "id";
            // No person is preselected, so bt_add_Click refuses to add until the user picks one.
            cmb_cast.SelectedIndex = -1;
        }

        /// <summary>
        /// Turns a database date into a Persian calendar string padded as yyyy/MM/dd, or "" for
        /// null or DBNull. Example: 2024-03-20 gives 1403/01/01.
        /// </summary>
        private static string shamsi(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            DateTime d = Convert.ToDateTime(value);
            PersianCalendar pc = new PersianCalendar();
            return string.Format("{0:0000}/{1:00}/{2:00}", pc.GetYear(d), pc.GetMonth(d), pc.GetDayOfMonth(d));
        }

        private void refresh_list()
        {
            DataTable dt = new DataTable();
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                string q = "select a.AppointmentID, a.StartDateTime, a.AppointmentText, a.IsDone, c.nam " +
                           "from Appointments a left join cast c on c.id = a.ContactID";
                // The where clause and its parameter are both added under the same checkbox test,
                // so the query never refers to @IsDone without the parameter being supplied.
                if (chk_notdone_only.Checked)
                    q += " where a.IsDone = @IsDone";
                // Newest date first; notes on the same date are ordered by descending id, so the
                // most recently inserted note comes first.
                q += " order by a.StartDateTime desc, a.AppointmentID desc";
                SqlCommand cmd = new SqlCommand(q, cn);
                if (chk_notdone_only.Checked)
                    cmd.Parameters.AddWithValue("@IsDone", false);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,refresh_list()", extention.setlenformsg(ex.Message), "");
                // Returning here leaves the grid bound to its previous rows instead of clearing
                // it.
                return;
            }
            finally
            {
                cn.Close();
            }

            // The display table keeps id and isdone alongside the Persian text columns; both are
            // hidden below but read back by selected_id and bt_done_Click.
            DataTable t = new DataTable();
            t.Columns.Add("id", typeof(int));
            t.Columns.Add("تاریخ");
            t.Columns.Add("نام مخاطب");
            t.Columns.Add("متن یادداشت");
            t.Columns.Add("وضعیت بررسی");
            t.Columns.Add("isdone", typeof(bool));
            foreach (DataRow r in dt.Rows)
            {
                // A null IsDone is treated as not reviewed.
                bool done = r["IsDone"] != DBNull.Value && Convert.ToBoolean(r["IsDone"]);
                // A note with no matching person (left join) has a DBNull name, whose ToString is
                // empty, so the name cell is blank.
                t.Rows.Add(Convert.ToInt32(r["AppointmentID"]), shamsi(r["StartDateTime"]), r["nam"].ToString().Trim(),
                    r["AppointmentText"].ToString().Trim(), done ? "بررسی شده" : "بررسی نشده", done);
            }
            dg_appointment.DataSource = t;
            // Columns are hidden after each binding, because refresh_list rebinds a new table
            // every time.
            dg_appointment.RootTable.Columns["id"].Visible = false;
            dg_appointment.RootTable.Columns["isdone"].Visible = false;
        }

        private void bt_add_Click(object sender, EventArgs e)
        {
            // Validation runs in order person, date, text, and stops at the first failure with
            // focus on that field.
            if (cmb_cast.SelectedIndex < 0 || cmb_cast.SelectedValue == null)
            {
                MessageBox.Show("لطفا نام مخاطب را انتخاب كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_cast.Focus();
                return;
            }
            if (!main.isdatep(txt_dat.Text))
            {
                MessageBox.Show("تاریخ وارد شده صحیح نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                txt_dat.SelectAll();
                txt_dat.Focus();
                return;
            }
            if (txt_text.Text.Trim() == "")
            {
                MessageBox.Show("لطفا متن یادداشت را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                txt_text.Focus();
                return;
            }
            try
            {
                // The Shamsi date from txt_dat is converted to a Gregorian date before storing,
                // and DateTime.Now is passed alongside it.
                main.AddAnAppointment(Convert.ToInt32(cmb_cast.SelectedValue), mainclass.ToMiladiDate1(txt_dat.Text),
                    txt_text.Text.Trim(), 0, rpti.curuserid(), DateTime.Now);
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "InsertNewAppointment", extention.setlenformsg(ex.Message), "");
                return;
            }
            // Only the note text is cleared after a successful add; person and date stay, so
            // several notes for one person can be entered in a row.
            txt_text.Text = "";
            refresh_list();
        }

        /// <summary>
        /// Returns the hidden id of the current grid row, or 0 after a warning when no row is
        /// selected; callers treat 0 as nothing to do.
        /// </summary>
        private int selected_id()
        {
            if (dg_appointment.GetRow() == null)
            {
                MessageBox.Show("لطفا یک یادداشت انتخاب كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return 0;
            }
            return Convert.ToInt32(dg_appointment.GetRow().Cells["id"].Value);
        }

        /// <summary>
        /// Runs one parameterised command against a given AppointmentID and reports success, which
        /// callers use to decide whether to reload the list.
        /// </summary>
        private bool run(string sql, int id, object isdone)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand cmd = new SqlCommand(sql, cn);
                cmd.Parameters.AddWithValue("@id", id);
                // A null isdone means the command has no @IsDone placeholder, as in the delete.
                if (isdone != null)
                    cmd.Parameters.AddWithValue("@IsDone", isdone);
                // The connection is opened explicitly here, unlike the fill methods where the data
                // adapter opens it itself.
                cn.Open();
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,run()", extention.setlenformsg(ex.Message), "");
                return false;
            }
            finally
            {
                cn.Close();
            }
        }

        private void bt_done_Click(object sender, EventArgs e)
        {
            int id = selected_id();
            if (id == 0) return;
            // Toggles the state: the hidden isdone value is negated. Example: a row showing بررسی
            // نشده has isdone false, so the update writes true and the reloaded row shows بررسی
            // شده.
            bool done = Convert.ToBoolean(dg_appointment.GetRow().Cells["isdone"].Value);
            if (run("update Appointments set IsDone = @IsDone where AppointmentID = @id", id, !done))
                refresh_list();
        }

        private void bt_delete_Click(object sender, EventArgs e)
        {
            int id = selected_id();
            if (id == 0) return;
            // The second button (No) is the default, so pressing Enter on the prompt cancels the
            // delete.
            if (MessageBox.Show("آیا از حذف یادداشت انتخاب شده اطمینان دارید؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) != DialogResult.Yes)
                return;
            if (run("delete from Appointments where AppointmentID = @id", id, null))
                refresh_list();
        }

        private void chk_notdone_only_CheckedChanged(object sender, EventArgs e)
        {
            // Any change of the filter reloads the list from the database.
            refresh_list();
        }

        private void bt_excel_Click(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.sendToExcell(dg_appointment);
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dg_appointment_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens the grid layout settings window for this grid; other buttons do
            // nothing here.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting((GridEX)sender);
                frm.Show();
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

        private void frm_appointment_list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Form settings are saved while closing, before frm_close runs on FormClosed.
        /// </summary>
        private void frm_appointment_list_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void frm_appointment_list_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }
    }
}
