/*
 * Fills dg_periods on load with the periods that backup_sp returns for @st 1, lets the user pick a
 * .bak file into tb_file, and on bt_sabt runs getrestore with that path and the selected row's
 * databasenam. The selected grid row and the text in tb_file are the only inputs the restore
 * reads, and bt_sabt checks both before asking for confirmation. Connection pools are cleared
 * before and after the restore. After a successful restore the form closes and the user is told to
 * restart the program. SQL errors are shown and logged through run_sp.set_exception_log, while
 * other errors during listing are only logged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// «بازخواني نسخه پشتيبان»: puts a backup file back over one period's database. The periods
    /// come from backup_sp (st 1), as in frmbackup; the user picks one period and a .bak file
    /// (frmbackup's getbackup writes them as databasenam.bak), and getrestore replaces that
    /// database with the file. master has already warned that the current data is lost.
    /// </summary>
    public partial class FrmRestore : orginal1
    {
        public FrmRestore()
        {
            InitializeComponent();
        }

        private void FrmRestore_Load(object sender, EventArgs e)
        {
            // The grid is filled before its saved settings are loaded, so those settings are
            // applied to the columns that backup_sp just produced.
            list_select();
            if (globalvarable.grid_setting)
                dg_periods.LoadComponentSettings();
            CYVELIN.myclass.s.frm_load(this);
        }

        /// <summary>
        /// The same list frmbackup offers: databasenam and periodnam of each period.
        /// </summary>
        private void list_select()
        {
            DataSet ds = new DataSet();
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "backup_sp";
                // CommandTimeout is in seconds, so 15000 allows a little over four hours.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 1);
                new SqlDataAdapter(cmd).Fill(ds);
                // Only the first result set is bound, and bt_browse and bt_sabt read its
                // databasenam and periodnam columns.
                dg_periods.DataSource = ds.Tables[0];
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "backup_sp", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                // Errors other than SqlException are logged but not shown, so the grid just stays
                // without data.
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                // Runs on every path, including when Open or Fill throws.
                conn.Close();
            }
        }

        private void bt_browse_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Backup files (*.bak)|*.bak|All files (*.*)|*.*";
            // When a row is selected, the dialog suggests databasenam.bak as the file name, but
            // the user can still choose any file.
            if (dg_periods.GetRow() != null)
                ofd.FileName = dg_periods.GetRow().Cells["databasenam"].Value.ToString().Trim() + ".bak";
            if (ofd.ShowDialog() == DialogResult.OK)
                tb_file.Text = ofd.FileName;
        }

        private void bt_sabt_Click(object sender, EventArgs e)
        {
            if (dg_periods.GetRow() == null)
            {
                MessageBox.Show("لطفا دوره مورد نظر را انتخاب كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            string path = tb_file.Text.Trim();
            // Both an empty box and a path with no file stop here, before the confirmation and
            // before any call to the server.
            if (path == "" || !File.Exists(path))
            {
                MessageBox.Show("فايل نسخه پشتيبان پيدا نشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_file.Focus();
                return;
            }
            string dbname = dg_periods.GetRow().Cells["databasenam"].Value.ToString().Trim();
            string periodnam = dg_periods.GetRow().Cells["periodnam"].Value.ToString().Trim();
            // The default button is No (Button2), so pressing Enter cancels, and any answer but
            // Yes returns without touching the database.
            if (MessageBox.Show("اطلاعات دوره " + periodnam + " با نسخه پشتيبان جايگزين مي شود. آيا ادامه مي دهيد؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) != DialogResult.Yes)
                return;

            // The program's own pooled connections to the database would keep the restore from
            // taking it over.
            SqlConnection.ClearAllPools();
            Cursor = Cursors.WaitCursor;
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand cmd = new SqlCommand("getrestore", cn);
                // This is 15,000,000 seconds, about 173 days, so a long restore is in practice
                // never cut off by the client.
                cmd.CommandTimeout = 15000000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@path", path);
                cmd.Parameters.AddWithValue("@dbname", dbname);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                // The cursor is reset here because the success path resets it only after the
                // finally block. The return leaves the form open so another file can be tried.
                Cursor = Cursors.Default;
                MessageBox.Show("در عمليات بازخواني نسخه پشتيبان خطا ايجاد شد" + "\n" + extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "getrestore", extention.setlenformsg(ex.Message), "");
                return;
            }
            finally
            {
                // Runs even when the catch block returns, so cn is closed on failure too.
                cn.Close();
            }
            // cn went back to the pool when it was closed, and this clears it again so later work
            // opens new connections to the restored database.
            SqlConnection.ClearAllPools();
            Cursor = Cursors.Default;
            MessageBox.Show("عمليات بازخواني نسخه پشتيبان " + periodnam + " با موفقیت انجام شد" + "\n" + "برای ادامه کار از برنامه خارج شوید و دوباره وارد آن شوید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            Close();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmRestore_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// A right click opens frmgridxsetting for this grid. The settings it saves are what Load
        /// applies when globalvarable.grid_setting is true.
        /// </summary>
        private void dg_periods_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(dg_periods);
                frm.Show();
            }
        }

        /// <summary>
        /// Form settings are saved here on FormClosing, and frm_close runs afterwards on
        /// FormClosed, in the order WinForms raises the two events.
        /// </summary>
        private void FrmRestore_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void FrmRestore_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void tb_file_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_file_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }
    }
}
