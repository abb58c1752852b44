/*
 * A Windows form that lists user activity records from the `viewuserwork_sp` stored procedure and
 * lets the user filter them by a start date, an end date and a user picked from a combo box. Every
 * query method opens its own connection and sends a mode number in `@st`, plus whichever of
 * `@fdate`, `@edate` and `@iduser` that mode needs; the first result table then becomes the data
 * source of the grid, or of the user combo for mode 1. The leave handlers of the two date boxes
 * and the combo's selection-change handler choose the mode from which filters are filled in. On
 * load, the form fills the combo, shows mode 6 and puts today's date in the start box.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;



namespace CYVELIN
{
    public partial class frmviewworks : Form
    {
        public frmviewworks()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Fills the user combo from mode 1 of the procedure, showing column `nam` and using `id`
        /// as the value. If the query fails, the data set has no tables, so the combo keeps its old
        /// source, though the display and value members are still set.
        /// </summary>
        private void fill_pc_user()
        {

            SqlConnection con = new SqlConnection(mainclass.ConString());
            System.Data.DataSet ds = new System.Data.DataSet();
            int st = 1;
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "viewuserwork_sp";
                // CommandTimeout is in seconds, so this allows a very long wait before the call
                // gives up.
                cmd.CommandTimeout = 15000;                
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                System.Data.SqlClient.SqlDataAdapter dp = new System.Data.SqlClient.SqlDataAdapter(cmd);
                dp.Fill(ds);
            }
            catch (System.Data.SqlClient.SqlException s)
            {
                // A SQL error is shown to the user and then logged with the mode number. Any other
                // exception is only logged, so the user sees nothing.
                MessageBox.Show(extention.setlenformsg(s.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "viewuserwork_sp", extention.setlenformsg(s.Message), "1");

            }
            catch (System.Exception s)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_pc_user()", extention.setlenformsg(s.Message), "");
            }
            finally
            {
                // Runs on success and failure alike. Closing a connection whose Open failed is
                // harmless here.
                con.Close();
            }
            if (ds.Tables.Count > 0) cmb_iduser.DataSource = ds.Tables[0];
            cmb_iduser.DisplayMember = "nam";
            cmb_iduser.ValueMember = "id";
            ds.Dispose();
            
        }
        /// <summary>
        /// Mode 2: filters by start date only. The string is expected in a form that
        /// `Convert.ToDateTime` accepts; if not, the conversion throws inside the try. That error
        /// is only logged, and the grid keeps the rows it had.
        /// </summary>
        private void sel_byfdate(string fdate)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            System.Data.DataSet ds = new System.Data.DataSet();
            int st = 2;
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "viewuserwork_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@fdate", Convert.ToDateTime(fdate));
                System.Data.SqlClient.SqlDataAdapter dp = new System.Data.SqlClient.SqlDataAdapter(cmd);
                ds.Clear();
                dp.Fill(ds);
            }
            catch (System.Data.SqlClient.SqlException s)
            {
                MessageBox.Show(extention.setlenformsg(s.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "viewuserwork_sp", extention.setlenformsg(s.Message), "2");

            }
            catch (System.Exception s)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sel_byfdate()", extention.setlenformsg(s.Message), "");
            }
            finally
            {
                con.Close();
            }
            // Only a successful Fill adds a table, so a failed query leaves the previous rows in
            // the grid rather than clearing it.
            if (ds.Tables.Count > 0) dg_userworks.DataSource = ds.Tables[0];
            ds.Dispose();
        }
        /// <summary>
        /// Mode 3: both dates with no user filter. Both strings are converted inside the try, so a
        /// bad end date is handled the same way as a bad start date.
        /// </summary>
        private void sel_bydates(string fdate,string edate)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            System.Data.DataSet ds = new System.Data.DataSet();
            int st = 3;
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "viewuserwork_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@fdate", Convert.ToDateTime(fdate));
                cmd.Parameters.AddWithValue("@edate", Convert.ToDateTime(edate));
                System.Data.SqlClient.SqlDataAdapter dp = new System.Data.SqlClient.SqlDataAdapter(cmd);
                ds.Clear();
                dp.Fill(ds);
            }
            catch (System.Data.SqlClient.SqlException s)
            {
                MessageBox.Show(extention.setlenformsg(s.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "viewuserwork_sp", extention.setlenformsg(s.Message), "3");

            }
            catch (System.Exception s)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sel_bydates()", extention.setlenformsg(s.Message), "");
            }
            finally
            {
                con.Close();
            }
            if (ds.Tables.Count > 0) dg_userworks.DataSource = ds.Tables[0];
            ds.Dispose();
        }
        /// <summary>
        /// Mode 4: filters by user id only. The selection-change handler passes 0 when no user is
        /// selected.
        /// </summary>
        private void sel_byiduser(int iduser)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            System.Data.DataSet ds = new System.Data.DataSet();
            int st = 4;
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "viewuserwork_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);                
                cmd.Parameters.AddWithValue("@iduser", iduser);
                System.Data.SqlClient.SqlDataAdapter dp = new System.Data.SqlClient.SqlDataAdapter(cmd);
                ds.Clear();
                dp.Fill(ds);
            }
            catch (System.Data.SqlClient.SqlException s)
            {
                MessageBox.Show(extention.setlenformsg(s.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "viewuserwork_sp", extention.setlenformsg(s.Message), "4");

            }
            catch (System.Exception s)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sel_byiduser()", extention.setlenformsg(s.Message), "");
            }
            finally
            {
                con.Close();
            }
            if (ds.Tables.Count > 0) dg_userworks.DataSource = ds.Tables[0];
            ds.Dispose();
        }
        /// <summary>
        /// Mode 5: start date, end date and user id together. The leave handlers and the
        /// selection-change handler each call this when both dates and a user are present.
        /// </summary>
        private void sel_byid_date(string fdate, string edate,int iduser)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            System.Data.DataSet ds = new System.Data.DataSet();
            int st = 5;
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "viewuserwork_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@fdate", Convert.ToDateTime(fdate));
                cmd.Parameters.AddWithValue("@edate", Convert.ToDateTime(edate));
                cmd.Parameters.AddWithValue("@iduser", iduser);
                System.Data.SqlClient.SqlDataAdapter dp = new System.Data.SqlClient.SqlDataAdapter(cmd);
                ds.Clear();
                dp.Fill(ds);
            }
            catch (System.Data.SqlClient.SqlException s)
            {
                MessageBox.Show(extention.setlenformsg(s.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "viewuserwork_sp", extention.setlenformsg(s.Message), "5");

            }
            catch (System.Exception s)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sel_byid_date()", extention.setlenformsg(s.Message), "");
            }
            finally
            {
                con.Close();
            }
            if (ds.Tables.Count > 0) dg_userworks.DataSource = ds.Tables[0];
            ds.Dispose();
        }
        /// <summary>
        /// Mode 6: no filter parameters. It is used only at load, to show the unfiltered list.
        /// </summary>
        private void sel_all()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            System.Data.DataSet ds = new System.Data.DataSet();
            int st = 6;
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "viewuserwork_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                System.Data.SqlClient.SqlDataAdapter dp = new System.Data.SqlClient.SqlDataAdapter(cmd);
                ds.Clear();
                dp.Fill(ds);
            }
            catch (System.Data.SqlClient.SqlException s)
            {
                MessageBox.Show(extention.setlenformsg(s.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "viewuserwork_sp", extention.setlenformsg(s.Message), "6");

            }
            catch (System.Exception s)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sel_all()", extention.setlenformsg(s.Message), "");
            }
            finally
            {
                con.Close();
            }
            if (ds.Tables.Count > 0) dg_userworks.DataSource = ds.Tables[0];
            ds.Dispose();
        }
        /// <summary>
        /// Mode 7: start date plus user id, with no end date.
        /// </summary>
        private void sel_byid_fdate(string fdate, int iduser)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            System.Data.DataSet ds = new System.Data.DataSet();
            int st = 7;
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "viewuserwork_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@fdate", Convert.ToDateTime(fdate));
                cmd.Parameters.AddWithValue("@iduser", iduser);
                System.Data.SqlClient.SqlDataAdapter dp = new System.Data.SqlClient.SqlDataAdapter(cmd);
                ds.Clear();
                dp.Fill(ds);
            }
            catch (System.Data.SqlClient.SqlException s)
            {
                MessageBox.Show(extention.setlenformsg(s.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "viewuserwork_sp", extention.setlenformsg(s.Message), "7");

            }
            catch (System.Exception s)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sel_byid_fdate()", extention.setlenformsg(s.Message), "");
            }
            finally
            {
                con.Close();
            }
            if (ds.Tables.Count > 0) dg_userworks.DataSource = ds.Tables[0];
            ds.Dispose();
        }
        /// <summary>
        /// The order of steps matters here. The saved grid layout is applied before any data is
        /// bound, and the combo is filled before its selection is cleared. The start date is set
        /// before `SelectedIndex = -1`, so a `SelectedIndexChanged` raised by that assignment finds
        /// a non-empty start date.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_load(this);
            // KeyPreview lets the form's KeyDown see Escape before the focused control does.
            KeyPreview = true;
            rpti.userset();
            // The saved column layout is restored only when the global grid-setting flag is on.
            if (globalvarable.grid_setting) { dg_userworks.LoadComponentSettings(); }
            fill_pc_user();
            sel_all();
            tb_azdate.Text = mainclass.ShamsiDateNow();
            cmb_iduser.SelectedIndex = -1;            
            tb_azdate.Focus();
        }
        private void tb_azdate_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            // The conversion runs before the empty and validity checks, but its result is used
            // only after both checks pass.
            string fdate = mainclass.ToSmalMiladiDate(tb_azdate.Text);
            if (string.IsNullOrEmpty(tb_azdate.Text.Trim())) return;
            // An invalid date sends focus back to the box and runs no query.
            if (!mainclass.chk_date_janus(tb_azdate)) { tb_azdate.Focus(); return; }
            if (cmb_iduser.SelectedIndex != -1 && string.IsNullOrEmpty(tb_tadate.Text.Trim()))
            {
                int iduser = Convert.ToInt32(cmb_iduser.SelectedValue);
                sel_byid_fdate(fdate, iduser);
            }
            else if (cmb_iduser.SelectedIndex != -1 && !string.IsNullOrEmpty(tb_tadate.Text.Trim()))
            {
                int iduser = Convert.ToInt32(cmb_iduser.SelectedValue);
                string edate = mainclass.ToSmalMiladiDate(tb_tadate.Text);
                sel_byid_date(fdate, edate, iduser);
            }

            else sel_byfdate(fdate);

}
        /// <summary>
        /// Runs when the end box loses focus. An empty end date does nothing. Both dates must pass
        /// validation, and the start date must be present; otherwise a message is shown and focus
        /// returns to the start box. It then runs mode 3 without a user or mode 5 with one.
        /// </summary>
        private void tb_tadate_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            string edate;
            string fdate;
            if (string.IsNullOrEmpty(tb_tadate.Text.Trim())) return;
            if (!mainclass.chk_date_janus(tb_tadate)) { tb_tadate.Focus(); return; }
            if (!mainclass.chk_date_janus(tb_azdate)) { tb_azdate.Focus(); return; }
            if (string.IsNullOrEmpty(tb_azdate.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ ابتدا را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_azdate.Focus();
                return;
            }
            fdate = mainclass.ToSmalMiladiDate(tb_azdate.Text);
            edate = mainclass.ToSmalMiladiDate(tb_tadate.Text);
            if (cmb_iduser.SelectedIndex == -1)
            {
                sel_bydates(fdate, edate);
            }
            else if (cmb_iduser.SelectedIndex != -1)
            {
                int iduser = Convert.ToInt32(cmb_iduser.SelectedValue);
                sel_byid_date(fdate, edate, iduser);
            }
        }
        private void cmb_iduser_SelectionChangeCommitted(object sender, EventArgs e)
        {
           

        }
        /// <summary>
        /// Delete clears the user selection. If that raises `SelectedIndexChanged`, the handler
        /// below reruns the query with user id 0.
        /// </summary>
        private void cmb_iduser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) cmb_iduser.SelectedIndex = -1;
        }
        /// <summary>
        /// Enter moves focus from start date to end date. SuppressKeyPress stops the key from also
        /// reaching the box, and moving focus fires the start box's Leave query.
        /// </summary>
        private void tb_azdate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                tb_tadate.Focus();
            }
        }
        /// <summary>
        /// Enter moves focus from the end date to the user combo, which fires the end box's Leave
        /// query.
        /// </summary>
        private void tb_tadate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                cmb_iduser.Focus();
            }
        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// A right click opens the grid settings form for this grid. It is shown modeless, so the
        /// list stays usable while it is open.
        /// </summary>
        private void dg_userworks_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(dg_userworks);
                frm.Show();

            }
        }
        /// <summary>
        /// Because KeyPreview is on, Escape closes the form from any control. This is in addition
        /// to `bt_exit` being the CancelButton.
        /// </summary>
        private void frmviewworks_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }


        }
        /// <summary>
        /// The Pause key clears the grid's sort order through the shared helper.
        /// </summary>
        private void dg_userworks_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) CYVELIN.myclass.s.remove_gridex_sorts(dg_userworks);
        }
        private void frmviewworks_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }
        private void btn_send_Click(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.sendToExcell(dg_userworks);
        }
        /// <summary>
        /// Form settings are saved while closing, before FormClosed runs the shared close routine.
        /// </summary>
        private void frmviewworks_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }
        /// <summary>
        /// Re-queries whenever the user selection changes. With no selection, SelectedValue is null
        /// and the id stays 0. An empty start date gives mode 4; a start date with no end gives
        /// mode 7; both dates give mode 5. Unlike the leave handlers, this path does not check that
        /// the dates are valid, so a bad date fails inside the query method and is only logged.
        /// </summary>
        private void cmb_iduser_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iduser = 0;
            if (cmb_iduser.SelectedValue != null) iduser = Convert.ToInt32(cmb_iduser.SelectedValue);
            if (string.IsNullOrEmpty(tb_azdate.Text.Trim())) { sel_byiduser(iduser); return; } 
            if (string.IsNullOrEmpty(tb_tadate.Text.Trim()))
            {
                // `Nz` is passed "0" as its second argument; the start date is known to be
                // non-empty at this point, since the empty case has already returned.
                string fdate = mainclass.ToSmalMiladiDate(mainclass.Nz(tb_azdate.Text, "0"));
                
                sel_byid_fdate(fdate, iduser);
            }
             else
            {
                string fdate = mainclass.ToSmalMiladiDate(mainclass.Nz(tb_azdate.Text, "0"));
                string edate = mainclass.ToSmalMiladiDate(mainclass.Nz(tb_tadate.Text, "0"));

                sel_byid_date(fdate, edate, iduser);
            }
            
        }

        private void tb_azdate_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_tadate_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_iduser_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_iduser_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// The form calls ResumeLayout each time it is resized.
        /// </summary>
        private void frmviewworks_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }
}
