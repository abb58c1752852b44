/*
 * Reads the backup folder and the flash drive root through the getpath procedure when the form
 * loads, after filling the drive list from the machine's drives. The user can then pick a folder
 * and save both values through setpath. Saving trims both values, requires a folder, rewrites a
 * bare drive letter as its root, writes the values and closes the form on success. A failure in
 * either procedure shows a message and is logged through run_sp.set_exception_log. Form setup,
 * focus handling and closing go through the shared myclass.s helpers.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// «تنظيم مسير نسخه پشتيبان»: the two paths the backup jobs read through getpath. rtyp is the
    /// folder where the server leaves its .bak files (frmbackup and new_period_get_name clear old
    /// files there); flashp is the drive root of the flash memory that «انتقال به فلش مموري» copies
    /// the compressed backups to, such as "F:\". Saved through setpath.
    /// </summary>
    public partial class FrmSetSupport : orginal1
    {
        public FrmSetSupport()
        {
            InitializeComponent();
        }

        private void FrmSetSupport_Load(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_load(this);
            // DriveInfo.Name is a root such as "C:\", the same form that saving gives a drive
            // letter, so a saved value matches a list item.
            foreach (DriveInfo d in DriveInfo.GetDrives())
                cmb_flashp.Items.Add(d.Name);

            try
            {
                // The connection is never opened here; SqlDataAdapter.Fill opens a closed
                // connection and closes it again afterwards.
                SqlCommand cmd = new SqlCommand("getpath", new SqlConnection(mainclass.ConString()));
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                DataTable dt = new DataTable();
                new SqlDataAdapter(cmd).Fill(dt);
                // With no settings row, both boxes stay empty.
                if (dt.Rows.Count > 0)
                {
                    tb_rtyp.Text = dt.Rows[0]["rtyp"].ToString().Trim();
                    // The combo box accepts free text, so a saved drive that is not plugged in now
                    // still appears even though it is missing from the list.
                    cmb_flashp.Text = dt.Rows[0]["flashp"].ToString().Trim();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The log gets the same shortened message the user saw, tagged with this form's
                // name and the procedure that failed.
                run_sp.set_exception_log(this.Name, "getpath", extention.setlenformsg(ex.Message), "");
            }
        }

        private void bt_browse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            // The dialog starts at the folder already entered, if there is one.
            fbd.SelectedPath = tb_rtyp.Text.Trim();
            // Cancel leaves the box unchanged.
            if (fbd.ShowDialog() == DialogResult.OK)
                tb_rtyp.Text = fbd.SelectedPath;
        }

        private void bt_sabt_Click(object sender, EventArgs e)
        {
            string rtyp = tb_rtyp.Text.Trim();
            string flashp = cmb_flashp.Text.Trim();
            // Only the folder is required; an empty drive is saved as an empty string.
            if (rtyp == "")
            {
                MessageBox.Show("لطفا مسير نسخه پشتيبان را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_rtyp.Focus();
                return;
            }
            // The flash copy compares this with DriveInfo.Name, so a drive letter is stored as
            // its root: "f" or "F:" becomes "F:\".
            if (flashp.Length == 1 && char.IsLetter(flashp[0]))
                flashp += ":";
            // "E:" becomes "E:\"; "E:\" has length 3 and "D:\Backup" does not end in a colon, so
            // both are saved unchanged.
            if (flashp.Length == 2 && flashp[1] == ':')
                flashp += "\\";
            // The box shows the value exactly as it is stored.
            cmb_flashp.Text = flashp;

            // The connection is created outside the try block so that finally can reach it even
            // when Open throws.
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand cmd = new SqlCommand("setpath", cn);
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@rtyp", rtyp);
                cmd.Parameters.AddWithValue("@flashp", flashp);
                cn.Open();
                cmd.ExecuteNonQuery();
                MessageBox.Show("تنظيمات با موفقيت ثبت شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The form closes only after the write succeeds; after an error it stays open so
                // the user can correct the values and save again.
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("در ثبت تنظيمات خطا ايجاد شد" + "\n" + extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "setpath", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                cn.Close();
            }
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmSetSupport_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form the same way the exit button does.
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void FrmSetSupport_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void FrmSetSupport_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        /// <summary>
        /// This handler and tb_Leave are shared by tb_rtyp and cmb_flashp; sender tells the helper
        /// which control gained or lost focus.
        /// </summary>
        private void tb_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }
    }
}
