/*
 * Shows a grid of user work records that can be narrowed by a from-date, a to-date and a user
 * picked in a combo box. Every query calls the stored procedure viewuserwork_sp, whose @st value
 * picks the variant: 1 fills the user list, 6 loads all rows, and 2, 3, 4, 5 and 7 apply different
 * mixes of the date and user filters. The Leave handlers of both date boxes and the combo's
 * SelectedIndexChanged handler read all three inputs and call the matching query method. Each
 * query method opens its own connection, fills a new DataSet and binds its first table. Form load,
 * close, focus changes and grid settings are handed to shared helpers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CYVELIN.myclass;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class frmviewworks : Form
    {
        public frmviewworks()
        {
            InitializeComponent();
        }

        #region Function_Init

        private void fill_pc_user()
        {
            var conn = new SqlConnection(mainclass.ConString());
            var dsUsers = new DataSet();
            const int st = 1;

            // A SqlException shows a message box and is logged with the @st value as text; any
            // other exception, such as a failed open, is only logged and the user sees nothing.
            // The finally block closes the connection whether or not Open or Fill succeeded.
            try
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = "viewuserwork_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);

                var ad = new SqlDataAdapter(cmd);
                ad.Fill(dsUsers);

            }
            catch (SqlException Sqlerr)
            {
                MessageBox.Show(Sqlerr.Message.setlenformsg(), @"نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "viewuserwork_sp", Sqlerr.Message.setlenformsg(), "1");
                
            }
            catch (Exception err)
            {
                run_sp.set_exception_log(Name, "no_sp,fill_pc_user()", err.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }

            // Binding runs after the try block, so it uses whatever the DataSet holds once the
            // query has finished or failed.
            cmb_iduser.DataSource = dsUsers.Tables[0];
            cmb_iduser.DisplayMember = "nam";
            cmb_iduser.ValueMember = "id";
            dsUsers.Dispose();
        }

        private void sel_byfdate(string fdate)
        {
            var conn = new SqlConnection(mainclass.ConString());
            var dsUsers = new DataSet();
            const int st = 2;

            try
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = "viewuserwork_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@fdate", Convert.ToDateTime(fdate));

                var ad = new SqlDataAdapter(cmd);
                dsUsers.Clear();
                ad.Fill(dsUsers);

            }
            catch (SqlException Sqlerr)
            {
                MessageBox.Show(Sqlerr.Message.setlenformsg(), @"نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "viewuserwork_sp", Sqlerr.Message.setlenformsg(), "2");
                
            }
            catch (Exception err)
            {
                run_sp.set_exception_log(Name, "no_sp,sel_byfdate()", err.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }

            dg_userworks.DataSource = dsUsers.Tables[0];
            dsUsers.Dispose();
        }

        private void sel_bydates(string fdate, string edate)
        {
            var conn = new SqlConnection(mainclass.ConString());
            var dsUsers = new DataSet();
            const int st = 3;
            try
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = "viewuserwork_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@fdate", Convert.ToDateTime(fdate));
                cmd.Parameters.AddWithValue("@edate", Convert.ToDateTime(edate));

                var ad = new SqlDataAdapter(cmd);
                dsUsers.Clear();
                ad.Fill(dsUsers);

            }
            catch (SqlException Sqlerr)
            {
                MessageBox.Show(Sqlerr.Message.setlenformsg(), @"نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "viewuserwork_sp", Sqlerr.Message.setlenformsg(), "3");
               
            }
            catch (Exception err)
            {
                run_sp.set_exception_log(Name, "no_sp,sel_bydates()", err.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
            dg_userworks.DataSource = dsUsers.Tables[0];
            dsUsers.Dispose();
        }

        private void sel_byiduser(int iduser)
        {
            var conn = new SqlConnection(mainclass.ConString());
            var dsUsers = new DataSet();
            const int st = 4;
            try
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = "viewuserwork_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@iduser", iduser);

                var ad = new SqlDataAdapter(cmd);
                dsUsers.Clear();
                ad.Fill(dsUsers);

            }
            catch (SqlException Sqlerr)
            {
                MessageBox.Show(Sqlerr.Message.setlenformsg(), @"نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "viewuserwork_sp", Sqlerr.Message.setlenformsg(), "4");
                
            }
            catch (Exception err)
            {
                run_sp.set_exception_log(Name, "no_sp,sel_byiduser()", err.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
            dg_userworks.DataSource = dsUsers.Tables[0];
            dsUsers.Dispose();
        }

        private void sel_byid_date(string fdate, string edate, int iduser)
        {
            var conn = new SqlConnection(mainclass.ConString());
            var dsUsers = new DataSet();
            const int st = 5;
            try
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = "viewuserwork_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@fdate", Convert.ToDateTime(fdate));
                cmd.Parameters.AddWithValue("@edate", Convert.ToDateTime(edate));
                cmd.Parameters.AddWithValue("@iduser", iduser);

                var ad = new SqlDataAdapter(cmd);
                dsUsers.Clear();
                ad.Fill(dsUsers);

            }
            catch (SqlException Sqlerr)
            {
                MessageBox.Show(Sqlerr.Message.setlenformsg(), @"نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "viewuserwork_sp", Sqlerr.Message.setlenformsg(), "5");
                
            }
            catch (Exception err)
            {
                run_sp.set_exception_log(Name, "no_sp,sel_byid_date()", err.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }

            dg_userworks.DataSource = dsUsers.Tables[0];
            dsUsers.Dispose();
        }

        private void sel_all()
        {
            var conn = new SqlConnection(mainclass.ConString());
            var dsUsers = new DataSet();
            const int st = 6;

            try
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = "viewuserwork_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);

                var ad = new SqlDataAdapter(cmd);
                dsUsers.Clear();
                ad.Fill(dsUsers);

            }
            catch (SqlException Sqlerr)
            {
                MessageBox.Show(Sqlerr.Message.setlenformsg(), @"نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "viewuserwork_sp", Sqlerr.Message.setlenformsg(), "6");
                
            }
            catch (Exception err)
            {
                run_sp.set_exception_log(Name, "no_sp,sel_all()", err.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }

            dg_userworks.DataSource = dsUsers.Tables[0];
            dsUsers.Dispose();
        }

        private void sel_byid_fdate(string fdate, int iduser)
        {
            var conn = new SqlConnection(mainclass.ConString());
            var dsUsers = new DataSet();
            const int st = 7;

            try
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = "viewuserwork_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@fdate", Convert.ToDateTime(fdate));
                cmd.Parameters.AddWithValue("@iduser", iduser);

                var ad = new SqlDataAdapter(cmd);
                dsUsers.Clear();
                ad.Fill(dsUsers);

            }
            catch (SqlException Sqlerr)
            {
                MessageBox.Show(Sqlerr.Message.setlenformsg(), @"نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "viewuserwork_sp", Sqlerr.Message.setlenformsg(), "7");
                
            }
            catch (Exception err)
            {
                run_sp.set_exception_log(Name, "no_sp,sel_byid_fdate()", err.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }

            dg_userworks.DataSource = dsUsers.Tables[0];
            dsUsers.Dispose();
        }

        #endregion

        #region Event_Handeler

        /// <summary>
        /// Sets up the form. The shared load helper runs first. The grid then loads its saved
        /// layout, but only when globalvarable.grid_setting is on. Next come the user list and all
        /// rows, and last the default input values.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);

            // KeyPreview lets the form's KeyDown handler see Escape before the focused child
            // control does.
            KeyPreview = true;
            rpti.userset();

            if (globalvarable.grid_setting)
            {
                dg_userworks.LoadComponentSettings();
            }

            fill_pc_user();
            sel_all();

            // The from-date box is filled before the selection is cleared. Any
            // SelectedIndexChanged raised by the next line therefore sees a from-date and takes
            // the date-filtered branch, not sel_byiduser.
            tb_azdate.Text = mainclass.ShamsiDateNow();
            cmb_iduser.SelectedIndex = -1;

            tb_azdate.Focus();
        }

        private void tb_azdate_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // The conversion runs before the empty check, so fdate is computed for blank text too
            // but is only used once the checks pass.
            string fdate = tb_azdate.Text.ToSmalMiladiDate();

            if (string.IsNullOrEmpty(tb_azdate.Text.Trim())) return;
            if (!mainclass.chk_date_janus(tb_azdate))
            {
                tb_azdate.Focus();
            }
            else
            {
                if (cmb_iduser.SelectedIndex != -1 && string.IsNullOrEmpty(tb_tadate.Text.Trim()))
                {
                    int iduser = Convert.ToInt32(cmb_iduser.SelectedValue);
                    sel_byid_fdate(fdate, iduser);
                }
                else if (cmb_iduser.SelectedIndex != -1 && !string.IsNullOrEmpty(tb_tadate.Text.Trim()))
                {
                    int iduser = Convert.ToInt32(cmb_iduser.SelectedValue);
                    string edate = tb_tadate.Text.ToSmalMiladiDate();
                    sel_byid_date(fdate, edate, iduser);
                }
                else
                {
                    sel_byfdate(fdate);
                }
            }
        }

        private void tb_tadate_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            if (string.IsNullOrEmpty(tb_tadate.Text.Trim())) return;

            if (!mainclass.chk_date_janus(tb_tadate))
            {
                tb_tadate.Focus();
            }
            else if (!mainclass.chk_date_janus(tb_azdate))
            {
                tb_azdate.Focus();
            }
            else if (string.IsNullOrEmpty(tb_azdate.Text.Trim()))
            {
                MessageBox.Show(@"لطفا تاريخ ابتدا را وارد كنيد", @"نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_azdate.Focus();
            }
            else
            {
                string fdate = tb_azdate.Text.ToSmalMiladiDate();
                string edate = tb_tadate.Text.ToSmalMiladiDate();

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
        }

        private void cmb_iduser_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Delete clears the user selection. That selection change goes through
        /// cmb_iduser_SelectedIndexChanged, which then runs with user id 0.
        /// </summary>
        private void cmb_iduser_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode==Keys.Delete)cmb_iduser.SelectedIndex = -1;
        }

        #endregion

        /// <summary>
        /// Return moves from the from-date box to the to-date box, and Return there moves on to the
        /// combo. Each move fires the Leave handler of the box being left, so pressing Return
        /// through the fields reruns the query at each step.
        /// </summary>
        private void tb_azdate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) tb_tadate.Focus();
        }

        private void tb_tadate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) cmb_iduser.Focus();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A right click opens frmgridxsetting for this grid as a modeless window, so the form
        /// stays usable while it is open.
        /// </summary>
        private void dg_userworks_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var f = new frmgridxsetting(dg_userworks);
                f.Show();
            }
        }

        /// <summary>
        /// Escape closes the form. KeyPreview routes the key here even when a child control has
        /// focus.
        /// </summary>
        private void frmviewworks_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Pause clears the grid's sort order through the shared helper.
        /// </summary>
        private void dg_userworks_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_userworks);
        }

        private void frmviewworks_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Exports the grid to Excel through the shared helper.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_userworks);
        }

        /// <summary>
        /// FormClosing runs before FormClosed, so the form's settings are saved before the shared
        /// close helper runs.
        /// </summary>
        private void frmviewworks_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void cmb_iduser_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iduser = 0;
            if (cmb_iduser.SelectedValue != null) iduser = Convert.ToInt32(cmb_iduser.SelectedValue);

            if (string.IsNullOrEmpty(tb_azdate.Text.Trim()))
            {
                sel_byiduser(iduser);
            }
            else
            {
                string fdate;
                if (string.IsNullOrEmpty(tb_tadate.Text.Trim()))
                {
                    // Unlike the Leave handlers, this path does not check the date text with
                    // chk_date_janus. A bad date reaches Convert.ToDateTime inside the query
                    // method and is only logged there.
                    fdate =tb_azdate.Text.Nz("0").ToSmalMiladiDate();
                    sel_byid_fdate(fdate, iduser);
                }
                else
                {
                    fdate =tb_azdate.Text.Nz("0").ToSmalMiladiDate();
                    string edate =tb_tadate.Text.Nz("0").ToSmalMiladiDate();
                    sel_byid_date(fdate, edate, iduser);
                }
            }
        }

        /// <summary>
        /// Both date boxes and the combo pass focus-in and focus-out to the shared enter and leave
        /// helpers. The date Leave handlers call the leave helper before they query.
        /// </summary>
        private void tb_azdate_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_tadate_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_iduser_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_iduser_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Opens help for this form through helpsaba, passing the form itself.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// On each resize, resumes layout and performs any pending layout at once, so the anchored
        /// controls are placed for the new size.
        /// </summary>
        private void frmviewworks_Resize(object sender, EventArgs e)
        {
            ResumeLayout(true);
        }
    }
}
