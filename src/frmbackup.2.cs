/*
 * Lists backup periods in a grid and backs up every row whose confirm cell is checked. list_select
 * fills the grid from the stored procedure backup_sp. For each checked row, bt_sabt_Click gets a
 * folder from getpath, deletes old files there, runs getbackup, then starts an archiver that
 * writes a .rar into c:\rty13_backup. The op field carries state across loop iterations: each
 * click sets it to 1, and the first archive run drops it to 0, so the useracount files are deleted
 * and archived only with the first checked database. An error shows a message, logs through
 * run_sp.set_exception_log and ends the run.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class frmbackup : Form
    {
        /// <summary>
        /// Only list_select uses this connection, and it closes it in finally so the method can be
        /// called again; bt_sabt_Click builds its own connections instead.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        public frmbackup()
        {
            InitializeComponent();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void list_select()
        {
            DataSet Dset = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "backup_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 1);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                Dset.Clear();
                da.Fill(Dset);
                // If the procedure returns no result set, Tables[0] throws and the general catch
                // below logs it without showing anything.
                this.dg_periods.DataSource = Dset.Tables[0];

            }
            catch (System.Data.SqlClient.SqlException SqlExc)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(SqlExc.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "backup_sp", extention.setlenformsg(SqlExc.Message), "1");
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", extention.setlenformsg(ex.Message), "");
                return;

            }
            finally
            {
                conn.Close();
            }
        }
        private void frmbackup_Load(object sender, EventArgs e)
        {
            // KeyPreview lets frmbackup_KeyDown see Escape even when a child control has focus.
            this.KeyPreview = true;
            list_select();
            rpti.userset();
            // Saved grid settings are loaded only when this global flag is set, and only after the
            // grid has been bound.
            if (globalvarable.grid_setting == true)
            {
                this.dg_periods.LoadComponentSettings();
            }
            CYVELIN.myclass.s.frm_load(this);
        }

        private void bt_sabt_Click(object sender, EventArgs e)
        {
            try
            {
                // CreateDirectory does nothing if the folder exists, and any failure is swallowed
                // so the run still goes on.
                Directory.CreateDirectory(@"c:\rty13_backup");
            }
            catch { }
            if (dg_periods.RecordCount <= 0) return;
            string dbn = "";
            // Resets op on every click so the first checked database of this run also handles the
            // useracount files.
            op = 1;
            for (int i = 0; i < dg_periods.RowCount; i++)
            {
                // Rows are matched by the column names confirm, databasenam and periodnam, which
                // must exist in the backup_sp result.
                if (Convert.ToBoolean(dg_periods.GetRow(i).Cells["confirm"].Value) == true)
                {
                    dbn = dg_periods.GetRow(i).Cells["databasenam"].Value.ToString().Trim();
                    tb_dbnam.Text = "";
                    // timer1_Tick reads tb_dbnam and tb_backuppath, so these hidden boxes hold the
                    // current database name and folder.
                    tb_dbnam.Text = dbn;

                    try
                    {
                        SqlCommand cmdPsr1 = new SqlCommand("getpath", new SqlConnection(mainclass.ConString()));
                        cmdPsr1.CommandTimeout = 15000;
                        cmdPsr1.CommandType = CommandType.StoredProcedure;
                        DataTable dt = new DataTable();
                        SqlDataAdapter adapter = new SqlDataAdapter(cmdPsr1);
                        // Fill opens and closes the new connection itself. The folder comes from
                        // the rtyp column of the first row; with no rows it stays empty.
                        adapter.Fill(dt);
                        string path = "";
                        if (dt.Rows.Count > 0)
                            path = dt.Rows[0]["rtyp"].ToString();
                        if (dt.Rows.Count > 0)
                            path = dt.Rows[0]["rtyp"].ToString();
                        tb_backuppath.Text = "";
                        tb_backuppath.Text = path;
                        // Example: path D:\bk and dbn acc1 delete D:\bk\acc1 and then
                        // D:\bk\acc1.bak if they exist.
                        FileInfo f = new FileInfo(string.Format("{0}\\{1}", path, dbn));
                        if (f.Exists)
                            f.Delete();
                        f = new FileInfo(string.Format("{0}\\{1}.bak", path, dbn));
                        if (f.Exists)
                            f.Delete();
                        if (op == 1)
                        {
                            f = new FileInfo(string.Format("{0}\\useracount", path));
                            if (f.Exists)
                                f.Delete();
                            f = new FileInfo(string.Format("{0}\\useracount.bak", path));
                            if (f.Exists)
                                f.Delete();
                        }

                        SqlCommand cmdPsr = new SqlCommand("getbackup", new SqlConnection(mainclass.ConString()));
                        // getbackup always receives c:\rty13_backup\ as @path, not the folder read
                        // from getpath.
                        cmdPsr.CommandTimeout = 15000000;
                        cmdPsr.CommandType = CommandType.StoredProcedure;
                        cmdPsr.Parameters.AddWithValue("@path", @"c:\rty13_backup\");
                        cmdPsr.Parameters.AddWithValue("@dbname", dbn);
                        cmdPsr.Parameters.AddWithValue("@op", op);
                        // This connection is opened explicitly because ExecuteNonQuery, unlike
                        // Fill, needs an open connection.
                        cmdPsr.Connection.Open();
                        cmdPsr.ExecuteNonQuery();
                        cmdPsr.Connection.Close();
                        try
                        {
                            string rarpath = rpti.Getpath();
                            string arg = rarpath + "\\winrar.exe";
                            // Example: dbn acc1 and path D:\bk give the arguments a
                            // "c:\rty13_backup\acc1.rar" "D:\bk\acc1.bak", which archive that .bak
                            // into the backup folder.
                            string args = string.Format(" a \"c:\\rty13_backup\\{0}.rar\"  \"{1}\\{2}.bak\"", dbn, path, dbn);
                            // Process.Start returns without waiting, so the success message below
                            // can appear before archiving ends.
                            Process.Start(arg, args);
                            if (op == 1)
                            {
                                // op drops to 0 here, so later rows in the same loop skip the
                                // useracount delete and archive and pass @op = 0 to getbackup.
                                op = 0;
                                args = string.Format(" a c:\\rty13_backup\\useracount.rar  \"{0}\\useracount.bak\"", path);
                                Process.Start(arg, args);

                            }
                        }
                        catch (System.Exception exex)
                        {
                            System.Windows.Forms.MessageBox.Show("در عمليات فشرده سازي نسخه پشتيبان خطا ايجاد شد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", extention.setlenformsg(exex.Message), "");
                            // Returning here stops the loop, so any remaining checked rows are not
                            // backed up.
                            return;
                        }
                    }
                    catch (System.Data.SqlClient.SqlException SqlExc)
                    {
                        System.Windows.Forms.MessageBox.Show("در عمليات تهيه نسخه پشتيبان خطا ايجاد شد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        // SQL failures from either getpath or getbackup end up here and are logged
                        // with code "0".
                        run_sp.set_exception_log(this.Name, "getpath or getbackup", extention.setlenformsg(SqlExc.Message), "0");
                        return;
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show("در عمليات تهيه نسخه پشتيبان خطا ايجاد شد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", extention.setlenformsg(ex.Message), "");
                        return;
                    }
                    // One success message is shown for each checked row, named by its periodnam
                    // cell.
                    System.Windows.Forms.MessageBox.Show("عمليات تهيه نسخه پشتيبان  " + dg_periods.GetRow(i).Cells["periodnam"].Value.ToString().Trim() + " با موفقیت انجام شد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                }
            }
        }
        private void frmbackup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
        private void frmbackup_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void dg_periods_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // A right-click opens frmgridxsetting for this grid as a non-modal window.
                frmgridxsetting fn = new frmgridxsetting(dg_periods);
                fn.Show();
            }
        }

        private void dg_periods_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(dg_periods);
        }
        /// <summary>
        /// A value of 1 means the useracount files still have to be handled in the current run;
        /// bt_sabt_Click sets it and then clears it.
        /// </summary>
        int op = 1;
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Example: folder D:\bk and database acc1 make the tick look for
            // D:\bk\Cyvelin.backupacc1.bak. The timer stops once that file exists and stays
            // enabled otherwise.
            FileInfo f = new FileInfo(string.Format("{0}\\Cyvelin.backup{1}.bak", tb_backuppath.Text, tb_dbnam.Text));
            if (f.Exists)
            {
                timer1.Enabled = false;
                this.timer1.Stop();
                return;
            }
            else timer1.Enabled = true;
        }
        private void frmbackup_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void tb_backuppath_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_dbnam_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_backuppath_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_dbnam_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void frmbackup_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }
}
