using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class master : Form
    {
        public master()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Folder on the server where the automatic backups go (backup_set, first result set).
        /// </summary>
        private string backup_path = "";

        /// <summary>
        /// Time of the last automatic full backup; the next one is due tb_time_full hours later.
        /// </summary>
        private DateTime last_fullbkp = DateTime.Now;

        private void master_Load(object sender, EventArgs e)
        {
            // The closing handling runs unless a forced exit (period change, settings, licence)
            // sets the flag back to false before Application.Exit.
            flag_clmaster = true;

            // The background picked in pic is kept as cyvelin.jpg next to the program.
            try
            {
                string app_path = Path.GetDirectoryName(Application.ExecutablePath);
                string f_name = Path.Combine(app_path, "cyvelin.jpg");
                if (File.Exists(f_name))
                    BackgroundImage = Image.FromFile(f_name);
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,master_Load()", extention.setlenformsg(ex.Message), "");
            }

            read_backup_setting();
        }

        /// <summary>
        /// The login comes after the main window is on the screen: after_shown fires once.
        /// </summary>
        private void master_Shown(object sender, EventArgs e)
        {
            after_shown.Enabled = true;
        }

        private void after_shown_Tick(object sender, EventArgs e)
        {
            after_shown.Enabled = false;

            // showf_login ends the program when the login window closes without a login.
            frmLogin frmlogin = new frmLogin();
            myclass.s.showf_login(frmlogin);

            rpti.userset();

            timer3_chklock.Enabled = true;
            timer_sms.Enabled = true;
            timer_site.Enabled = globalvarable.auto_update_site != 0;
            timer_salse_online.Enabled = globalvarable.auto_update_site != 0;
            timer_web_cast.Enabled = globalvarable.auto_update_site != 0;
            timer_bkp.Enabled = tb_stut_diff.Text == "1";
            timer_fullbkp.Enabled = tb_stut1.Text == "1";
        }

        private void master_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+F11 opens the calculator, as in the other forms.
            if (e.Shift && e.KeyCode == Keys.F11)
            {
                myclass.s.showcalculator();
                e.Handled = true;
            }
        }

        private void ms_a1_KeyDown(object sender, KeyEventArgs e)
        {
            master_KeyDown(sender, e);
        }

        private void master_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void master_Resize(object sender, EventArgs e)
        {
            // The backup notice stays in the middle of the window.
            if (lbl_backup == null) return;
            lbl_backup.Left = Math.Max(0, (ClientSize.Width - lbl_backup.Width) / 2);
            lbl_backup.Top = Math.Max(0, (ClientSize.Height - lbl_backup.Height) / 2);
        }

        private void master_SizeChanged(object sender, EventArgs e)
        {

        }

        private void master_MaximumSizeChanged(object sender, EventArgs e)
        {

        }

        private void master_Leave(object sender, EventArgs e)
        {

        }

        private void master_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A forced exit (flag_clmaster false) closes without asking.
            if (!flag_clmaster) return;

            if (DialogResult.No == MessageBox.Show("آیا مایل به خروج از برنامه هستید؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign))
            {
                e.Cancel = true;
                return;
            }

            timer_bkp.Enabled = false;
            timer_fullbkp.Enabled = false;
            timer_sms.Enabled = false;
            timer_site.Enabled = false;
            timer3_chklock.Enabled = false;
            timer_salse_online.Enabled = false;
            timer_web_cast.Enabled = false;
        }

        private void master_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// Reads the automatic backup settings that frmautobackupseting saves (backup_set, @st 2):
        /// the server folder, the full backup (stut, tdate hours) and the differential backup
        /// (stut, t_diff minutes), into the hidden boxes.
        /// </summary>
        private void read_backup_setting()
        {
            try
            {
                SqlCommand mycmd = new SqlCommand("backup_set", new SqlConnection(mainclass.ConString()));
                mycmd.CommandType = CommandType.StoredProcedure;
                mycmd.Parameters.AddWithValue("@st", 2);
                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(mycmd);
                da.Fill(ds);

                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    backup_path = ds.Tables[0].Rows[0]["paths"].ToString().Trim();

                if (ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0)
                {
                    tb_stut1.Text = Convert.ToBoolean(ds.Tables[1].Rows[0]["stut"]) ? "1" : "0";
                    tb_time_full.Text = Convert.ToInt32(ds.Tables[1].Rows[0]["tdate"]).ToString();
                }

                if (ds.Tables.Count > 2 && ds.Tables[2].Rows.Count > 0)
                {
                    tb_stut_diff.Text = Convert.ToBoolean(ds.Tables[2].Rows[0]["stut"]) ? "1" : "0";
                    tb_t_diff.Text = Convert.ToInt32(ds.Tables[2].Rows[0]["t_diff"]).ToString();
                }
                ds.Dispose();

                int t_diff = Convert.ToInt32(tb_t_diff.Text);
                if (t_diff > 0) timer_bkp.Interval = t_diff * 60000;
                last_fullbkp = DateTime.Now;
            }
            catch (SqlException ex)
            {
                run_sp.set_exception_log(this.Name, "backup_set", extention.setlenformsg(ex.Message), "");
                tb_stut1.Text = "0";
                tb_stut_diff.Text = "0";
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,read_backup_setting()", extention.setlenformsg(ex.Message), "");
                tb_stut1.Text = "0";
                tb_stut_diff.Text = "0";
            }
        }

        /// <summary>
        /// Backs up the database in use to the automatic backup folder with getbackup, as
        /// frmbackup does; op 1 also backs up useracount. The notice is shown while it runs.
        /// </summary>
        private void auto_backup(int op)
        {
            if (backup_path == "") return;
            string dbname = new SqlConnectionStringBuilder(mainclass.ConString()).InitialCatalog;
            lbl_backup.Visible = true;
            lbl_backup.Refresh();
            try
            {
                SqlCommand cmd2 = new SqlCommand("getbackup", new SqlConnection(mainclass.ConString()));
                cmd2.CommandTimeout = 15000000;
                cmd2.CommandType = CommandType.StoredProcedure;
                cmd2.Parameters.AddWithValue("@path", backup_path);
                cmd2.Parameters.AddWithValue("@dbname", dbname);
                cmd2.Parameters.AddWithValue("@op", op);
                cmd2.Connection.Open();
                cmd2.ExecuteNonQuery();
                cmd2.Connection.Close();
            }
            catch (SqlException ex)
            {
                run_sp.set_exception_log(this.Name, "getbackup", extention.setlenformsg(ex.Message), "");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,auto_backup()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                lbl_backup.Visible = false;
            }
        }

        /// <summary>
        /// Differential backup: runs every t_diff minutes while it is switched on.
        /// </summary>
        private void timer_bkp_Tick(object sender, EventArgs e)
        {
            if (tb_stut_diff.Text != "1") { timer_bkp.Enabled = false; return; }
            timer_bkp.Enabled = false;
            auto_backup(0);
            timer_bkp.Enabled = true;
        }

        /// <summary>
        /// Full backup: checked every second, made when tdate hours have passed since the last one.
        /// </summary>
        private void timer_fullbkp_Tick(object sender, EventArgs e)
        {
            if (tb_stut1.Text != "1") { timer_fullbkp.Enabled = false; return; }
            int hours = 0;
            int.TryParse(tb_time_full.Text, out hours);
            if (hours <= 0) return;
            if (DateTime.Now < last_fullbkp.AddHours(hours)) return;

            timer_fullbkp.Enabled = false;
            auto_backup(1);
            last_fullbkp = DateTime.Now;
            timer_fullbkp.Enabled = true;
        }

        /// <summary>
        /// The automatic SMS: each one checks its own settings (View_SMS_Setting) and hour.
        /// </summary>
        private void timer_sms_Tick(object sender, EventArgs e)
        {
            timer_sms.Enabled = false;
            AutoSendSMSCheque();
            AutoSendSMSAghsat();
            AutoSendSMSBedehkaran();
            timer_sms.Enabled = true;
        }

        /// <summary>
        /// Online sales: the number of internet invoices waiting (web_cast_store, @st 4).
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (globalvarable.auto_update_site == 0) { timer_salse_online.Enabled = false; return; }
            int n = web_cast_store_count(4);
            if (n >= 0) tlsweb2.Text = "تعداد فاکتورهای فروش آنلاین : " + n.ToString();
        }

        /// <summary>
        /// Internet customers waiting for approval (web_cast_store, @st 1).
        /// </summary>
        private void timer_web_cast_Tick(object sender, EventArgs e)
        {
            if (globalvarable.auto_update_site == 0) { timer_web_cast.Enabled = false; return; }
            int n = web_cast_store_count(1);
            if (n >= 0) tsl_web_cast.Text = n.ToString();
        }

        /// <summary>
        /// Rows that web_cast_store lists for @st, or -1 when it fails.
        /// </summary>
        private int web_cast_store_count(int st)
        {
            SqlConnection cncaaa = new SqlConnection(mainclass.ConString());
            SqlCommand cmdaaa = new SqlCommand();
            DataSet DTaaa = new DataSet();
            cmdaaa.Connection = cncaaa;
            cmdaaa.CommandTimeout = 15000;
            cmdaaa.CommandType = CommandType.StoredProcedure;
            cmdaaa.CommandText = "web_cast_store";
            try
            {
                cmdaaa.Parameters.AddWithValue("@st", st);
                cncaaa.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmdaaa);
                da.Fill(DTaaa);
                return DTaaa.Tables.Count > 0 ? DTaaa.Tables[0].Rows.Count : 0;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "web_cast_store", extention.setlenformsg(ex.Message), "");
                return -1;
            }
            finally
            {
                cncaaa.Close();
            }
        }

        /// <summary>
        /// The licence check, every ten minutes: when rpti.chk_licence fails the program ends.
        /// </summary>
        private void timer3_chklock_Tick(object sender, EventArgs e)
        {
            timer3_chklock.Enabled = false;
            if (!rpti.chk_licence())
            {
                MessageBox.Show("مجوز استفاده از نرم افزار معتبر نیست، برنامه بسته می شود", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                flag_clmaster = false;
                Application.Exit();
                return;
            }
            timer3_chklock.Enabled = true;
        }
    }

    /// <summary>
    /// master's handlers report an exception as r.global_exception(n); it goes on to
    /// main.global_exception, as the other forms call it.
    /// </summary>
    static class master_exception
    {
        public static void global_exception(this Exception e, int block)
        {
            main.global_exception(e, block);
        }
    }
}
