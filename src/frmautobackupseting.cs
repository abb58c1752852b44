/*
 * Loads and saves the automatic backup settings through the stored procedure backup_set, using @st
 * to pick the operation: 2 on Load reads three result sets into the controls, and 1 on the save
 * button writes the path, two on/off flags and two intervals back. Each interval box is usable
 * only while its check box is ticked. The designer caps the full-backup interval at 23 and the
 * differential interval at 1000, with defaults of 3 and 45.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using CYVELIN.myclass;

#endregion

namespace CYVELIN
{
    public partial class frmautobackupseting : Form
    {
        public frmautobackupseting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The interval box starts disabled in the designer, so its value can only be edited while
        /// this backup type is active; loading a stored flag on Load also raises this handler and
        /// sets the box to match.
        /// </summary>
        private void chbx_active1_CheckedChanged(object sender, EventArgs e)
        {
            if (chbx_active1.Checked) nupd_t1.Enabled = true;
            else nupd_t1.Enabled = false;
        }

        private void chbx_active_diff_CheckedChanged(object sender, EventArgs e)
        {
            if (chbx_active_diff.Checked) numpd_diff.Enabled = true;
            else numpd_diff.Enabled = false;
        }

        private void bt_sabt_Click(object sender, EventArgs e)
        {
            // The trimmed text is written back to the box, so the user sees exactly the path that
            // will be stored.
            tb_masirfile.Text = tb_masirfile.Text.Trim();
            if (string.IsNullOrEmpty(tb_masirfile.Text.Trim()))
            {
                MessageBox.Show("لطفا مسير ذخیره شدن فایل ها را مشخص كنيد");
                return;
            }
            var path = tb_masirfile.Text.Trim();
            var statust1 = chbx_active1.Checked;
            var statustdiff = chbx_active_diff.Checked;
            // The up-down boxes show whole numbers only and their maximums (23 and 1000) fit in an
            // int, so this conversion keeps the shown value, e.g. 45 stays 45.
            int t1 = Convert.ToInt32(nupd_t1.Value);
            int td = Convert.ToInt32(numpd_diff.Value);
            try
            {
                var cmd = new SqlCommand("backup_set", new SqlConnection(mainclass.ConString()));
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@path", path);
                cmd.Parameters.AddWithValue("@stut1", statust1);
                cmd.Parameters.AddWithValue("@t1", t1);
                cmd.Parameters.AddWithValue("@stut_diff", statustdiff);
                cmd.Parameters.AddWithValue("@t_diff", td);
                cmd.Connection.Open();
                cmd.ExecuteNonQuery();
                cmd.Connection.Close();
                MessageBox.Show("تنظيمات با موفقيت ثبت شد,برای اعمال تنظیمات جدید از برنامه خارج شوید و دوباره وارد آن شوید", "نرم افزار حسابداري آرمان",
                                MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
            }
            catch (SqlException ex)
            {
                MessageBox.Show("در ثبت تنظيمات خطا ايجاد شد" + ex.Message.setlenformsg() , "نرم افزار حسابداري آرمان", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1
                                ,MessageBoxOptions.RightAlign);
            }
            // Runs after both a successful save and a caught SqlException, so the form closes
            // either way; exceptions other than SqlException are not caught here and leave the
            // form open.
            Close();
        }

        /// <summary>
        /// Each result set is read only if it has a row, so an empty table leaves the designer
        /// defaults in place (path E:\sababackup, intervals 3 and 45, boxes unchecked).
        /// </summary>
        private void frmautobackupseting_Load(object sender, EventArgs e)
        {
            s.frm_load(this);
            // Lets the form's KeyDown handler see Escape and Enter before the focused control
            // does.
            KeyPreview = true;
            try
            {
                var cmd = new SqlCommand("backup_set", new SqlConnection(mainclass.ConString()));
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Connection.Open();
                var ds = new DataSet();
                var ad = new SqlDataAdapter(cmd);
                ds.Clear();
                // The connection was opened explicitly, and Fill leaves an already open connection
                // open, so it has to be closed after the tables are read.
                ad.Fill(ds);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    tb_masirfile.Text = ds.Tables[0].Rows[0]["paths"].ToString();
                }
                
                // Result set 1 holds the full-backup flag and interval in columns stut and tdate.
                if (ds.Tables[1].Rows.Count > 0)
                {
                    chbx_active1.Checked = Convert.ToBoolean(ds.Tables[1].Rows[0]["stut"]);
                    nupd_t1.Value = Convert.ToDecimal(ds.Tables[1].Rows[0]["tdate"]);
                }

                // Result set 2 holds the differential flag and interval in columns stut and
                // t_diff.
                if (ds.Tables[2].Rows.Count>0)
                {
                    chbx_active_diff.Checked = Convert.ToBoolean(ds.Tables[2].Rows[0]["stut"]);
                    numpd_diff.Value = Convert.ToDecimal(ds.Tables[2].Rows[0]["t_diff"]);
                }
                
                cmd.Connection.Close();
                ds.Dispose();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg().ToString(), "نرم افزار حسابداري آرمان", MessageBoxButtons.OK,
                                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
            }
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Escape closes the form; Enter is suppressed and sent on as Tab, so it moves focus to the
        /// next control instead of typing into the field.
        /// </summary>
        private void frmautobackupseting_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }

        private void frmautobackupseting_FormClosed(object sender, FormClosedEventArgs e)
        {
            s.frm_close(this);
        }

        private void fbd_backup_HelpRequest(object sender, EventArgs e)
        {
        }

        private void frmautobackupseting_FormClosing(object sender, FormClosingEventArgs e)
        {
            s.save_form_setting(this);
        }

        private void tb_masirfile_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void nupd_t1_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void numpd_diff_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void tb_masirfile_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        private void nupd_t1_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        private void numpd_diff_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void frmautobackupseting_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }

        /// <summary>
        /// Enter on the differential check box moves focus to its interval box.
        /// </summary>
        private void chbx_active_diff_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode==Keys.Return)
            {
                numpd_diff.Focus();
            }
        }
    }
}
