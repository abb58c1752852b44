/*
 * Edits the automatic backup settings: a storage folder, a full-backup interval in hours with an
 * on/off flag, and a differential-backup interval in minutes with its own flag. Load calls the
 * stored procedure backup_set with @st = 2 and copies three result sets into the controls. Save
 * sends the six values through the same procedure with @st = 1 and then closes the form. Each
 * checkbox switches its interval box on or off, and the form, focus and closing events hand the
 * form or control to myclass.s helpers.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class frmautobackupseting : Form
    {
        public frmautobackupseting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The designer starts the hour box disabled and this box unchecked, so Load's assignment
        /// of Checked = true is what re-enables the box for a saved active schedule.
        /// </summary>
        private void chbx_active1_CheckedChanged(object sender, EventArgs e)
        {
            if (chbx_active1.Checked) nupd_t1.Enabled = true;
            else nupd_t1.Enabled = false;
        }

        /// <summary>
        /// Mirrors the full-backup handler for the minutes box.
        /// </summary>
        private void chbx_active_diff_CheckedChanged(object sender, EventArgs e)
        {
            if (chbx_active_diff.Checked) numpd_diff.Enabled = true;
            else numpd_diff.Enabled = false;
        }

        private void bt_sabt_Click(object sender, EventArgs e)
        {
            // The trimmed text is written back before the check, so a path of only spaces becomes
            // empty, is rejected, and the form stays open.
            tb_masirfile.Text = tb_masirfile.Text.Trim();
            if (String.IsNullOrEmpty(tb_masirfile.Text.Trim()))
            {
                MessageBox.Show("لطفا مسير ذخیره شدن فایل ها را مشخص كنيد");
                return;
            }
            string p = tb_masirfile.Text.Trim();
            bool bool1 = chbx_active1.Checked;
            bool bool_diff = chbx_active_diff.Checked;
            // The boxes allow whole numbers from 0 up to 23 and 1000 (designer maxima), so these
            // conversions cannot overflow.
            Int32 v_number1 = Convert.ToInt32(nupd_t1.Value);
            Int32 v_number_diff = Convert.ToInt32(numpd_diff.Value);

            try
            {
                // @st = 1 is the mode used here for saving; Load passes 2 to read the same
                // settings back.
                SqlCommand mycmd = new SqlCommand("backup_set", new SqlConnection(mainclass.ConString()));
                mycmd.CommandType = CommandType.StoredProcedure;
                mycmd.Parameters.AddWithValue("@st", 1);
                mycmd.Parameters.AddWithValue("@path", p);
                mycmd.Parameters.AddWithValue("@stut1", bool1);
                mycmd.Parameters.AddWithValue("@t1", v_number1);
                mycmd.Parameters.AddWithValue("@stut_diff", bool_diff);
                mycmd.Parameters.AddWithValue("@t_diff", v_number_diff);
                mycmd.Connection.Open();
                mycmd.ExecuteNonQuery();
                mycmd.Connection.Close(); ;
                MessageBox.Show("تنظيمات با موفقيت ثبت شد,برای اعمال تنظیمات جدید از برنامه خارج شوید و دوباره وارد آن شوید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            catch (SqlException ex)
            {
                MessageBox.Show("در ثبت تنظيمات خطا ايجاد شد" + extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            // Runs after both the success and the SqlException paths, so the form closes whether
            // or not the save went through.
            this.Close();
        }

        private void frmautobackupseting_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            // Lets the form's KeyDown handler see Escape and Enter before the focused control
            // does.
            this.KeyPreview = true;
            
            try
            {
                SqlCommand mycmd = new SqlCommand("backup_set", new SqlConnection(mainclass.ConString()));
                mycmd.CommandType = CommandType.StoredProcedure;
                mycmd.Parameters.AddWithValue("@st", 2);
                mycmd.Connection.Open();
                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(mycmd);
                ds.Clear();
                // Fill leaves an already opened connection open, which is why it is closed
                // explicitly further down.
                da.Fill(ds);

                // Table 0 holds the path, table 1 the full-backup flag and hours, table 2 the
                // differential flag and minutes; an empty table keeps the designer defaults (3
                // hours, 45 minutes).
                if (ds.Tables[0].Rows.Count > 0)
                {
                    tb_masirfile.Text = ds.Tables[0].Rows[0]["paths"].ToString();
                }

                if (ds.Tables[1].Rows.Count > 0)
                {
                    chbx_active1.Checked = Convert.ToBoolean(ds.Tables[1].Rows[0]["stut"]);
                    // A stored value above 23 makes this assignment throw
                    // ArgumentOutOfRangeException, which the SqlException handler below does not
                    // catch.
                    nupd_t1.Value = Convert.ToDecimal(ds.Tables[1].Rows[0]["tdate"]);
                }

                if (ds.Tables[2].Rows.Count > 0)
                {
                    chbx_active_diff.Checked = Convert.ToBoolean(ds.Tables[2].Rows[0]["stut"]);
                    numpd_diff.Value = Convert.ToDecimal(ds.Tables[2].Rows[0]["t_diff"]);
                }
                mycmd.Connection.Close();
                ds.Dispose();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg().ToString(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmautobackupseting_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
            // Enter moves focus to the next control, like Tab.
            if (e.KeyCode == Keys.Return) SendKeys.Send("{tab}");
        }

        private void frmautobackupseting_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void fbd_backup_HelpRequest(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// FormClosing fires before FormClosed, so this helper is called before frm_close receives
        /// the form.
        /// </summary>
        private void frmautobackupseting_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void tb_masirfile_Enter(object sender, EventArgs e)
        {
            // The Enter and Leave handlers for all three inputs only pass the control to the
            // shared myclass.s focus helpers.
            myclass.s.enter(sender);
        }

        private void nupd_t1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void numpd_diff_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_masirfile_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void nupd_t1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void numpd_diff_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void frmautobackupseting_Resize(object sender, EventArgs e)
        {
            // ResumeLayout() without an argument also performs any pending layout, on every
            // resize.
            this.ResumeLayout();
        }
    }
}
