/*
 * Lists rows from the backup_sp stored procedure in a grid and backs up each checked row when the
 * user runs the operation. For each checked row it reads a folder from getpath, deletes older
 * copies of that database's files there, and has getbackup create the backup. It then starts
 * winrar.exe to pack the .bak file into c:\rty13_backup. The shared op field makes the
 * user-account files get handled only alongside the first checked row. The hidden text boxes hold
 * the current database name and folder, which timer1_Tick uses to build a file path.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;

namespace CYVELIN
{
    public partial class frmbackup : Form
    {
        private int op = 1; 

        public frmbackup()
        {
            InitializeComponent();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Connection shared by list_select, which opens it and always closes it in its finally
        /// block, so it is never left open between calls.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        void list_select()
        {
            System.Data.DataSet dt = new System.Data.DataSet();
            try
            {
                conn.Open();
                System.Data.SqlClient.SqlCommand sqlcmd = conn.CreateCommand();
                sqlcmd.CommandText = "backup_sp";
                // CommandTimeout is in seconds, so this allows more than four hours.
                sqlcmd.CommandTimeout = 15000;
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.Parameters.AddWithValue("@st", 1);
                System.Data.SqlClient.SqlDataAdapter sda = new System.Data.SqlClient.SqlDataAdapter(sqlcmd);
                dt.Clear();
                sda.Fill(dt);
                dg_periods.DataSource = dt.Tables[0];
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error , System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "backup_sp", extention.setlenformsg(ex.Message), "1");
                return;
            }
            catch (System.Exception ex)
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
            // Lets the form see keys before its child controls do, so frmbackup_KeyDown can close
            // the form on Escape whichever control has focus.
            this.KeyPreview = true;
            list_select();
            rpti.userset();

            // Saved grid layout is applied only when the global flag is set, and only after
            // list_select has bound the data.
            if (globalvarable.grid_setting)
            {
                dg_periods.LoadComponentSettings();
            }

            myclass.s.frm_load(this);
        }
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            try
            {
                // Any failure here is ignored. CreateDirectory does nothing if the folder already
                // exists.
                System.IO.Directory.CreateDirectory(@"c:\rty13_backup"); 
            }
            catch
            { }

            // Each row whose "confirm" cell is true gets processed in grid order. Any exception in
            // a row shows a message and returns, so later checked rows are not backed up.
            if (dg_periods.RecordCount > 0)
            {
                string name = "";
                op = 1; 
                for (int i = 0; i < dg_periods.RowCount; i++)
                {
                    if (Convert.ToBoolean(dg_periods.GetRow(i).Cells["confirm"].Value))
                    {
                        name = dg_periods.GetRow(i).Cells["databasenam"].Value.ToString().Trim();
                        tb_dbnam.Text = "";
                        // Stored in the hidden box so timer1_Tick can build its file path from it.
                        tb_dbnam.Text = name;
                        try
                        {
                            SqlCommand cmd = new SqlCommand("getpath", new SqlConnection(mainclass.ConString()));
                            cmd.CommandTimeout = 15000;
                            cmd.CommandType = CommandType.StoredProcedure;
                            DataTable dt = new DataTable();
                            SqlDataAdapter ad = new SqlDataAdapter(cmd);
                            // Fill opens and closes the adapter's own connection by itself. The
                            // folder comes from the "rtyp" column of the first row, or stays empty
                            // if getpath returns no rows.
                            ad.Fill(dt);

                            string path = "";
                            if (dt.Rows.Count > 0) path = dt.Rows[0]["rtyp"].ToString();

                            if (dt.Rows.Count > 0) path = dt.Rows[0]["rtyp"].ToString();
                            tb_backuppath.Text = "";
                            tb_backuppath.Text = path;

                            // Deletes any earlier plain, .rar and .bak files for this database in
                            // that folder. For example, with name "sales" and path "D:\Data" it
                            // deletes D:\Data\sales, D:\Data\sales.rar and D:\Data\sales.bak.
                            FileInfo f = new FileInfo(string.Format(@"{0}\{1}", path, name));
                            if (f.Exists)
                                f.Delete();

                            f = new FileInfo(string.Format(@"{0}\{1}.rar", path, name));
                            if (f.Exists)
                                f.Delete();

                            f = new FileInfo(string.Format(@"{0}\{1}.bak", path, name));
                            if (f.Exists)
                                f.Delete();

                            // Removes stale user-account files only on the first checked row of
                            // the click, while op is still 1.
                            if (op == 1)
                            {
                                f = new FileInfo(string.Format(@"{0}\useracount", path));
                                if (f.Exists)
                                    f.Delete();

                                f = new FileInfo(string.Format(@"{0}\useracount.rar", path));
                                if (f.Exists)
                                    f.Delete();

                                f = new FileInfo(string.Format(@"{0}\useracount.bak", path));
                                if (f.Exists)
                                    f.Delete();
                            }

                            SqlCommand cmd2 = new SqlCommand("getbackup", new SqlConnection(mainclass.ConString()));
                            cmd2.CommandTimeout = 15000000;
                            cmd2.CommandType = CommandType.StoredProcedure;
                            cmd2.Parameters.AddWithValue("@path", @"c:\rty13_backup\");
                            cmd2.Parameters.AddWithValue("@dbname", name);
                            cmd2.Parameters.AddWithValue("@op", op);
                            // The connection here has to be opened and closed by hand, because
                            // ExecuteNonQuery does not open it.
                            cmd2.Connection.Open();
                            cmd2.ExecuteNonQuery();
                            cmd2.Connection.Close();

                            try
                            {
                                string path1 = rpti.Getpath();
                                string p = path1 + @"\winrar.exe";
                                // Builds winrar's "a" (add) arguments: the archive
                                // c:\rty13_backup\{name}.rar and the source {path}\{name}.bak.
                                // Double quotes are removed from name and path so they cannot end
                                // the quoted arguments early. With "sales" and "D:\Data" the
                                // source is "D:\Data\sales.bak".
                                string a = string.Format(" a \"c:\\rty13_backup\\{0}.rar\"  \"{1}\\{2}.bak\"", name.Replace("\"", ""), path.Replace("\"", ""), name.Replace("\"", ""));
                                // Process.Start returns without waiting for winrar to finish, so
                                // the success message below can appear while the archive is still
                                // being written.
                                System.Diagnostics.Process.Start(p, a);

                                if (op == 1)
                                {
                                    op = 0;
                                    string a2 = string.Format(" a c:\\rty13_backup\\useracount.rar  \"{0}\\useracount.bak\"", path.Replace("\"", ""));
                                    System.Diagnostics.Process.Start(p, a2);
                                }
                            }
                            catch(Exception ex)
                            {
                                MessageBox.Show("در عمليات فشرده سازي نسخه پشتيبان خطا ايجاد شد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                                run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", extention.setlenformsg(ex.Message), "");
                                return;
                            }
                        }
                        catch (SqlException ex)
                        {
                            MessageBox.Show("در عمليات تهيه نسخه پشتيبان خطا ايجاد شد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            run_sp.set_exception_log(this.Name, "getpath or getbackup", extention.setlenformsg(ex.Message), "0");
                            return;
                        }
                        catch (System.Exception ex)
                        {
                            MessageBox.Show("در عمليات تهيه نسخه پشتيبان خطا ايجاد شد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", extention.setlenformsg(ex.Message), "");
                            return;
                        }
                        // Shown once for each checked row that finishes, using that row's
                        // "periodnam" cell.
                        MessageBox.Show("عمليات تهيه نسخه پشتيبان  " + dg_periods.GetRow(i).Cells["periodnam"].Value.ToString().Trim() + " با موفقیت انجام شد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    } 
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
            myclass.s.frm_close(this);
        }

        private void dg_periods_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right-click opens the grid settings form on this grid. It is modeless and not
                // owned by this form.
                frmgridxsetting frm = new frmgridxsetting(dg_periods);
                frm.Show();
            }
        }

        private void dg_periods_KeyDown(object sender, KeyEventArgs e)
        {
            // The Pause key clears the grid's sorting.
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_periods);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Looks for Cyvelin.backup<db>.bak in the stored path. The timer stops once the file
            // exists and keeps ticking otherwise.
            FileInfo f = new FileInfo(string.Format("{0}\\Cyvelin.backup{1}.bak", tb_backuppath.Text, tb_dbnam.Text));
            if (f.Exists)
            {
                // timer1 is started nowhere on this form, so it ticks only if something else
                // enables it.
                timer1.Enabled = false;
                timer1.Stop();
            }
            else timer1.Enabled = true;
        }

        private void frmbackup_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormClosing fires before FormClosed, so form settings are saved before frm_close
            // runs.
            myclass.s.save_form_setting(this);
        }

        private void tb_backuppath_Enter(object sender, EventArgs e)
        {
            // Both hidden text boxes pass their focus enter and leave events to the same shared
            // handlers.
            myclass.s.enter(sender);
        }
        private void tb_dbnam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_backuppath_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_dbnam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void frmbackup_Resize(object sender, EventArgs e)
        {
            // Called on every resize. There is no matching SuspendLayout in this handler.
            this.ResumeLayout();
        }
    }
}
