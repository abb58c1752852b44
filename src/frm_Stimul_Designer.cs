/*
 * Everything works on bare file names listed from one folder. Each action rebuilds the full path
 * through selected_file and reports_path when the button is clicked. A replace makes a single .bak
 * copy beside the report, and an undo consumes that copy, so only one earlier version can be
 * restored. The shared myclass.s hooks run in this order: frm_load on Load, save_form_setting on
 * FormClosing, then frm_close on FormClosed.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Stimulsoft.Report;

namespace CYVELIN
{
    /// <summary>
    /// «تغيير فايلهاي گزارشها»: the report files (.mrt) in the program's stiReports folder, the
    /// ones the forms load through getStimulReportsPath. A file can be shown, saved elsewhere to be
    /// edited, replaced by another file (the old one is kept beside it as .bak) and put back from
    /// that .bak.
    /// </summary>
    public partial class frm_Stimul_Designer : orginal1
    {
        public frm_Stimul_Designer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The folder with the separators of the machine it runs on.
        /// </summary>
        private string reports_path()
        {
            // On Windows the backslash is already the separator, so the replace changes nothing
            // there; on a system that uses '/', a returned "a\\stiReports" becomes "a/stiReports".
            return main.getStimulReportsPath().Replace('\\', Path.DirectorySeparatorChar);
        }

        private void frm_Stimul_Designer_Load(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_load(this);
            refresh_list();
        }

        private void refresh_list()
        {
            // The list is cleared before the folder check, so a missing folder leaves an empty
            // list rather than names from an earlier load.
            lst_reports.Items.Clear();
            string dir = reports_path();
            if (!Directory.Exists(dir))
            {
                MessageBox.Show("مسير فايلهاي گزارش پيدا نشد" + "\n" + dir, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // Only the folder's own files are searched, not subfolders. A "x.mrt.bak" backup has
            // the extension ".bak", so it never appears in the list.
            string[] files = Directory.GetFiles(dir, "*.mrt");
            // The ordinal, case-ignoring sort does not depend on the current culture: "b.mrt" and
            // "A.mrt" list as A then b.
            Array.Sort(files, StringComparer.OrdinalIgnoreCase);
            // Only the file name is stored, so selected_file must join it with the same folder
            // that refresh_list read.
            foreach (string f in files)
                lst_reports.Items.Add(Path.GetFileName(f));
        }

        /// <summary>
        /// The full path of the chosen file, or null after telling the user to choose one.
        /// </summary>
        private string selected_file()
        {
            if (lst_reports.SelectedItem == null)
            {
                MessageBox.Show("لطفا يك فايل گزارش انتخاب كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return null;
            }
            // The folder is read again here rather than cached, so the path follows whatever
            // getStimulReportsPath returns at click time.
            return Path.Combine(reports_path(), lst_reports.SelectedItem.ToString());
        }

        private void bt_show_Click(object sender, EventArgs e)
        {
            string file = selected_file();
            if (file == null) return;
            try
            {
                // A fresh report object is made on each click; a failure while loading or showing
                // it is both shown and logged.
                StiReport report = new StiReport();
                report.Load(file);
                report.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_show_Click()", extention.setlenformsg(ex.Message), "");
            }
        }

        private void bt_save_Click(object sender, EventArgs e)
        {
            string file = selected_file();
            if (file == null) return;
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Report files (*.mrt)|*.mrt";
            // The dialog starts with the report's own name suggested.
            sfd.FileName = Path.GetFileName(file);
            if (sfd.ShowDialog() != DialogResult.OK) return;
            try
            {
                // The overwrite flag lets the user pick an existing file; a failure here is only
                // shown, not logged.
                File.Copy(file, sfd.FileName, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }

        private void bt_replace_Click(object sender, EventArgs e)
        {
            string file = selected_file();
            if (file == null) return;
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Report files (*.mrt)|*.mrt";
            if (ofd.ShowDialog() != DialogResult.OK) return;
            // Button2 (No) is the default, so pressing Enter does not confirm the overwrite.
            if (MessageBox.Show("فايل " + Path.GetFileName(file) + " با فايل انتخاب شده جايگزين مي شود. آيا ادامه مي دهيد؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) != DialogResult.Yes)
                return;
            try
            {
                // The backup is taken before the overwrite and replaces any older .bak. Replacing
                // A with B and then with C leaves B in the .bak, so A can no longer be brought
                // back.
                if (File.Exists(file))
                    File.Copy(file, file + ".bak", true);
                // If this copy fails, the .bak made just above is already in place, so undo can
                // still restore it.
                File.Copy(ofd.FileName, file, true);
                MessageBox.Show("فايل گزارش جايگزين شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_replace_Click()", extention.setlenformsg(ex.Message), "");
            }
        }

        private void bt_undo_Click(object sender, EventArgs e)
        {
            string file = selected_file();
            if (file == null) return;
            // Without a .bak there is nothing to restore. This is the case after an undo, because
            // the undo deletes the backup.
            if (!File.Exists(file + ".bak"))
            {
                MessageBox.Show("نسخه قبلي اين فايل موجود نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (MessageBox.Show("نسخه قبلي فايل " + Path.GetFileName(file) + " بازگردانده شود؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) != DialogResult.Yes)
                return;
            try
            {
                // The copy runs before the delete: if the copy throws, the .bak survives and the
                // undo can be tried again.
                File.Copy(file + ".bak", file, true);
                File.Delete(file + ".bak");
                MessageBox.Show("نسخه قبلي فايل بازگردانده شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void lst_reports_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking goes through the same selection check and error handling as the Show
            // button.
            bt_show_Click(sender, e);
        }

        private void frm_Stimul_Designer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void frm_Stimul_Designer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are saved while the form still exists, before frm_close runs on FormClosed.
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void frm_Stimul_Designer_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }
    }
}
