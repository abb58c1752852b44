/*
 * Menu handlers on the main form that check a feature permission through mainclass.cup and then
 * open the matching child form. Many of them first look the form up by name in
 * Application.OpenForms and focus that instance, so a second click does not create another window.
 * Others create a new instance on every click. One handler does its own work: it reads a drive
 * root from the getpath stored procedure and copies the .rar backup archives from a local folder
 * onto that drive. The production-entry handlers add more checks before opening their form:
 * rpti.userset, run_sp.chk_permis_sanad and a row count on anbargardani.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class master : Form
    {
        /// <summary>
        /// Opens the backup form, but only when cup(29) allows it. A refusal shows a right-aligned
        /// error box and returns before any form lookup happens.
        /// </summary>
        private void تهيهنسخهپشتيبانToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(29))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // The OpenForms indexer matches on the form's Name property. An existing frmbackup is
            // found only if its Name is exactly "frmbackup". If it is found, it gets focus;
            // otherwise a new one is built.
            Form fr = System.Windows.Forms.Application.OpenForms["frmbackup"] as Form;
            if (fr != null)
            {
                fr.Focus();
            }
            else
            {
                frmbackup frm = new frmbackup();
                // This handler opens the form with showf_center, as the restore, support-path and
                // auto-backup handlers do; most other handlers here use showf.
                myclass.s.showf_center(frm);
            }
        }
        /// <summary>
        /// Copies backup archives to removable media in these steps: permission check, look up the
        /// target drive, confirm with the user, check that the drive is present, then copy every
        /// .rar file from the fixed backup folder. Any step that fails shows a message and returns
        /// before any copy starts.
        /// </summary>
        private void انتقالبهفلشمموريToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!mainclass.cup(68))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            try
            {
                // The stored procedure getpath returns the target root in column flashp of its
                // first row. If it returns no rows, mpath stays empty, the drive scan below cannot
                // match it, and the not-found message is shown.
                SqlCommand cmd = new SqlCommand("getpath", new SqlConnection(mainclass.ConString()));
                // CommandTimeout is in seconds. The adapter opens and closes the connection itself
                // because the connection is never opened by hand.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                DataTable dt = new DataTable();
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                adp.Fill(dt);
                string mpath = "";
                if (dt.Rows.Count > 0)
                    mpath = dt.Rows[0]["flashp"].ToString();
                // The user is asked to plug in the drive and press Enter. Cancel stops the process
                // with a message. Enter triggers OK because Button1 is the default.
                DialogResult dw = MessageBox.Show("لطفا پس از اتصال فلش مموري به كامپيوتر كليد اينتر را بزنيد", "نرم افزارحسابداري صبا", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // This compares the enum names as strings, which gives the same result as
                // comparing the DialogResult values directly.
                if (DialogResult.Cancel.ToString() == dw.ToString())
                {
                    MessageBox.Show("توقف عمليات", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }



                // Checks that the configured root is a mounted drive. DriveInfo.Name includes the
                // trailing backslash. For example, flashp "E:\" matches "E:\" after both sides are
                // lowercased and trimmed, but flashp "E:" never matches. The flag i becomes 1 on
                // any match.
                System.IO.DriveInfo[] dir = System.IO.DriveInfo.GetDrives();
                int i = 0;
                foreach (System.IO.DriveInfo dirs in dir)
                {
                    if (dirs.Name.ToLower().Trim() == mpath.ToLower().Trim())
                        i = 1;
                }
                // No matching drive means the copy target does not exist. The message shows the
                // configured path so the user can check it.
                if (i == 0)
                {
                    MessageBox.Show("پيدا نشد " + mpath.ToString() + " فلش مموري در درايو", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                
                SqlCommand cmd1 = new SqlCommand("getpath", new SqlConnection(mainclass.ConString()));
                cmd1.CommandTimeout = 15000;
                cmd1.CommandType = CommandType.StoredProcedure;
                DataTable dt1 = new DataTable();
                SqlDataAdapter adp1 = new SqlDataAdapter(cmd1);
                adp1.Fill(dt1);

                string path = "";
                // The archives are always read from this fixed local folder. If the folder is
                // missing, Directory.GetFiles throws, and the general catch below logs the error
                // without showing a message.
                path = "c:\\rty13_backup\\";

                // Only files whose names match *.rar in the top level of the folder are picked up.
                // Subfolders are not searched.
                string[] dir1 = System.IO.Directory.GetFiles(path, "*.rar");
                // An empty result skips the copy and tells the user that no compressed backup
                // files are available in the folder.
                if (dir1.Count() > 0)
                {
                    foreach (string s in dir1)
                    {
                        // Takes the file name after the last backslash. For
                        // "c:\rty13_backup\a.rar" the last backslash is at index 15, so des is
                        // "a.rar".
                        int ss = s.LastIndexOf("\\");
                        string des = s.Substring(ss + 1);
                        // The destination is the trimmed drive root joined to the file name, for
                        // example "E:\" + "a.rar" gives "E:\a.rar". This depends on flashp ending
                        // in a separator. The true argument overwrites any file of the same name
                        // already on the drive.
                        System.IO.File.Copy(s, mpath.Trim() + des, true);
                    }
                    // The success message is shown once, after the loop has finished. If one file
                    // fails mid-loop, the files copied before it stay on the drive and control
                    // jumps to a catch.
                    MessageBox.Show("انتقال اطلاعات انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    MessageBox.Show("   در دسترس نمی باشند" + path.Trim() + "فايل هاي فشرده نسخه پشتيبان در مسير", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
            }
            catch (SqlException ex)
            {
                // Database errors from getpath are shown to the user after setlenformsg processes
                // the message. They are also written to the exception log, tagged with this form's
                // name, the procedure name and "0".
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "getpath",ex.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                // Any other error, such as a file or IO failure during the copy, is only logged,
                // tagged "no_sp" with the handler name. The user sees no message in this case.
                run_sp.set_exception_log(this.Name, "no_sp,انتقالبهفلشمموريToolStripMenuItem_Click()", ex.Message.setlenformsg(), "");
            }
        }

        /// <summary>
        /// Opens the backup-path settings form FrmSetSupport under permission 90, reusing an open
        /// instance if one exists.
        /// </summary>
        private void تنظيممسيرنسخهپشتيبانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(90))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form fr = System.Windows.Forms.Application.OpenForms["FrmSetSupport"] as Form;
            if (fr != null)
            {
                fr.Focus();
            }
            else
            {
                FrmSetSupport frmSetSupport = new FrmSetSupport();
                myclass.s.showf_center(frmSetSupport);
            }
        }

        /// <summary>
        /// Opens the restore form under permission 381. The warning that restoring deletes all
        /// current data, irreversibly, is shown only when no FrmRestore is already open. An open
        /// instance just gets focus, with no second prompt.
        /// </summary>
        private void بازخوانينسخهپشتيبانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(381))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form ff = System.Windows.Forms.Application.OpenForms["FrmRestore"] as Form;
            if (ff != null)
            {
                ff.Focus();
            }
            else
            {
                DialogResult d = MessageBox.Show("بازخواني نسخه پشتيبان موجب حذف تمامي اطلاعات موجود مي گردد و اين اطلاعات قابل بازگشت نيستند.آيا از ادامه عمليات مطمئن هستيد؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Only Yes opens FrmRestore. No leaves everything unchanged. Yes is the default
                // button, so pressing Enter confirms.
                if (d.ToString() == DialogResult.Yes.ToString())
                {
                    FrmRestore FrmRestore = new FrmRestore();
                    myclass.s.showf_center(FrmRestore);
                }
            }
        }

        private void طراحيفاكتورToolStripMenuItem1_Click(object sender, EventArgs e)
        {


        }

        private void ليستاسنادحذفشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens rebild_cast under permission 66. There is no OpenForms lookup, so every click
        /// creates a new instance.
        /// </summary>
        private void بازسازيحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(66))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form frm = new rebild_cast();
            myclass.s.showf(frm);
        }

        private void گزارشسطوحپنجوششToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void گزارشسررسیدفاکتورهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // rpti.userset runs before the permission check, so it runs even when access is
            // refused.
            rpti.userset();
            if (!mainclass.cup(156))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // frmpardakht is created fresh on each permitted click.
            frmpardakht frm = new frmpardakht();
            myclass.s.showf(frm);

        }

        /// <summary>
        /// Opens the production-definition form sabttolid under permission 136, reusing an open
        /// instance.
        /// </summary>
        private void تعریفتولیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(136))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form fr = System.Windows.Forms.Application.OpenForms["sabttolid"] as Form;
            if (fr != null)
            {
                fr.Focus();
            }
            else
            {
                Form frm = new sabttolid();
                myclass.s.showf(frm);
            }
        }

        /// <summary>
        /// Production entry has three gates, checked in this order: permission 152, then
        /// chk_permis_sanad, which must not return false or new entries in the current period are
        /// refused, then the anbargardani count. The first gate that fails shows its own message
        /// and stops.
        /// </summary>
        private void ثبتتولیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rpti.userset();
            if (!mainclass.cup(152))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (run_sp.chk_permis_sanad()==false)
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // Any positive count from Dcount over anbargardani blocks production entry. The
            // message says a stock-count list currently exists.
            if (mainclass.Dcount("id2", "anbargardani", "") > 0)
            {
                MessageBox.Show("يك ليست انبارگرداني در حال حاضر در ليست وجود دارد و امكان ثبت تولید  وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // Only after all three gates pass is an existing use_tolid focused or a new one
            // opened.
            Form fr = System.Windows.Forms.Application.OpenForms["use_tolid"] as Form;
            if (fr != null)
            {
                fr.Focus();
            }
            else
            {
                Form frm = new use_tolid();
                myclass.s.showf(frm);
            }
        }

        /// <summary>
        /// Opens the production-copy form frmcopytolid under permission 138, reusing an open
        /// instance.
        /// </summary>
        private void کپیتولیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(138))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form fr = System.Windows.Forms.Application.OpenForms["frmcopytolid"] as Form;
            if (fr != null)
            {
                fr.Focus();
            }
            else
            {
                Form frm = new frmcopytolid();
                myclass.s.showf(frm);
            }


        }

        /// <summary>
        /// Opens the production-delete form frmdeltolid under permission 140, reusing an open
        /// instance.
        /// </summary>
        private void حذفتولیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(140))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form fr = System.Windows.Forms.Application.OpenForms["frmdeltolid"] as Form;
            if (fr != null)
            {
                fr.Focus();
            }
            else
            {
                Form frm = new frmdeltolid();
                myclass.s.showf(frm);
            }
        }

        private void کارپردازToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void انتقالبینحسابهاToolStripMenuItem_Click(object sender, EventArgs e)
        {



        }

        private void ثبتاسنادچکهایدریافتنیToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void ثبتاسنادچکهایپرداختنیToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            // rpti.userset runs before the permission 155 check. frmprintprc is then created fresh
            // each time.
            rpti.userset();
            if (!mainclass.cup(155))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            frmprintprc frm = new frmprintprc();
            myclass.s.showf(frm);
        }

        private void toolStripSarfasInfoRpf_Click(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Opens changetolid under permission 154, after rpti.userset. An open instance is reused.
        /// </summary>
        private void تغییرتولیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rpti.userset();
            if (!mainclass.cup(154))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form fr = System.Windows.Forms.Application.OpenForms["changetolid"] as Form;
            if (fr != null)
            {
                fr.Focus();
            }
            else
            {
                Form frm = new changetolid();
                myclass.s.showf(frm);
            }
        }

        /// <summary>
        /// Opens frm_Chk_Print under permission 196, creating a new instance on every click.
        /// </summary>
        private void چاپچكToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(196))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            frm_Chk_Print frm = new frm_Chk_Print();
            myclass.s.showf(frm);
        }

        /// <summary>
        /// Unlike the production-entry handler above, this one does not call rpti.userset or
        /// chk_permis_sanad. Only permission 163 and the anbargardani count gate the opening of
        /// free_tolid.
        /// </summary>
        private void ثبتتولیدآزادToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(163))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (mainclass.Dcount("id2", "anbargardani", "") > 0)
            {
                MessageBox.Show("يك ليست انبارگرداني در حال حاضر در ليست وجود دارد و امكان ثبت تولید  وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form fr = System.Windows.Forms.Application.OpenForms["free_tolid"] as Form;
            if (fr != null)
            {
                fr.Focus();
            }
            else
            {
                Form frm = new free_tolid();
                myclass.s.showf(frm);
            }
        }

        private void تنظیماتشخصیToolStripMenuItem_Click(object sender, EventArgs e)
        {


        }

        private void مشاهدهاسنادسطوحToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Uses the same permission 196 and form type as the check-print handler above, but sets
        /// WindowState to Maximized in an object initializer before showing.
        /// </summary>
        private void چاپچکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(196))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            myclass.s.showf(new frm_Chk_Print { WindowState = FormWindowState.Maximized });
        }

        /// <summary>
        /// Opens frm_ChkSetting under permission 197. A new instance is created each time.
        /// </summary>
        private void تعاریفچکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(197))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            frm_ChkSetting frm = new frm_ChkSetting();
            myclass.s.showf(frm);
        }

        /// <summary>
        /// Opens frm_Stimul_Designer under permission 218, reusing an open instance.
        /// </summary>
        private void factor_design_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(218))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form fr = System.Windows.Forms.Application.OpenForms["frm_Stimul_Designer"] as Form;
            if (fr != null)
            {
                fr.Focus();
            }
            else
            {
                // Any exception thrown while constructing or showing the designer is caught by the
                // empty catch. Nothing is shown or logged, and the click simply has no effect.
                try
                {
                    frm_Stimul_Designer NewKala = new frm_Stimul_Designer();
                    myclass.s.showf_center(NewKala);
                }
                catch { }


            }

        }

        private void تعریفهزینهToolStripMenuItem_Click(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Opens the stock-count list anbargadani_list under permission 221, reusing an open
        /// instance by that name.
        /// </summary>
        private void لیستانبارگردانیهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(221))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form fr = System.Windows.Forms.Application.OpenForms["anbargadani_list"] as Form;
            if (fr != null)
            {
                fr.Focus();
            }
            else
            {

                anbargadani_list frm = new anbargadani_list();
                myclass.s.showf(frm);
            }
        }

        private void تعریفدرآمدToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void تهيهنسخهپشتيبانToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens gardeshhesab under permission 224. A new instance is created on every click.
        /// </summary>
        private void اطلاعاتبانكهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(224))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            gardeshhesab f = new gardeshhesab();
            myclass.s.showf(f);
        }

        /// <summary>
        /// Opens delchkbook under permission 244. A new instance is created on every click.
        /// </summary>
        private void حذفدستهچكToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(244))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            delchkbook f = new delchkbook();
            myclass.s.showf(f);
        }

        private void گزارشبررسیموجودیکالاتعدادیToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void وToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void بررسیماندهحساباشخاصToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens Re_sarmaya under permission 195. A new instance is created on every click.
        /// </summary>
        private void گزارشسرمایهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(195))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Re_sarmaya f = new Re_sarmaya();
            myclass.s.showf(f);
        }

        private void ارسالاطلاعاتToolStripMenuItem_Click(object sender, EventArgs e)
        {


        }

        private void دریافتاطلاعاتToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void بررسیوثبتاطلاعاتدریافتیToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Opens return_deletedcast under permission 262, reusing an open instance.
        /// </summary>
        private void toolstripMenuitem_returndeletedcast_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(262))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form fr = System.Windows.Forms.Application.OpenForms["return_deletedcast"] as Form;
            if (fr != null)
            {
                fr.Focus();
            }
            else
            {
                Form frm = new return_deletedcast();
                myclass.s.showf(frm);
            }
        }

        private void گزارشتغییرفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens frmviewworks centred under permission 265, with no existing-instance lookup.
        /// </summary>
        private void کارکردکاربرانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(265))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            frmviewworks frm = new frmviewworks();
            myclass.s.showf_center(frm);
        }

        /// <summary>
        /// Opens frmRanking_prc under permission 266, reusing an open instance.
        /// </summary>
        private void رتبهبندیکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(266))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form fr = System.Windows.Forms.Application.OpenForms["frmRanking_prc"] as Form;
            if (fr != null)
            {
                fr.Focus();
            }
            else
            {

                frmRanking_prc frm = new frmRanking_prc();
                myclass.s.showf(frm);
            }
        }

        private void رتبهبندیاشخاصToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void گزارشفاکتورهایتسویهنشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {


        }


        /// <summary>
        /// Opens the automatic-backup settings form under permission 281, reusing an open instance
        /// and centring a new one.
        /// </summary>
        private void تنظیماتپشتیباناتوماتیکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(281))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form fr = System.Windows.Forms.Application.OpenForms["frmautobackupseting"] as Form;
            if (fr != null)
            {
                fr.Focus();
            }
            else
            {
                frmautobackupseting frm = new frmautobackupseting();
                myclass.s.showf_center(frm);
            }

        }

        /// <summary>
        /// Opens prc_anbar under permission 49. A new instance is created each time.
        /// </summary>
        private void تعریفكالاهاToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!mainclass.cup(49))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            prc_anbar NewKala = new prc_anbar();
            myclass.s.showf(NewKala);

        }

        /// <summary>
        /// Opens kala_group under permission 183. A new instance is created each time.
        /// </summary>
        private void تعریفگروهکالاToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(183))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            kala_group NewKala = new kala_group();
            myclass.s.showf(NewKala);

        }
        /// <summary>
        /// Opens the exception log viewer under permission 295. This is the same log that the
        /// flash-copy handler writes to through run_sp.set_exception_log.
        /// </summary>
        private void مشاهدهليستخطاهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(295))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form f = System.Windows.Forms.Application.OpenForms["exception_log"] as Form;
            if (f != null)
            {
                // BringToFront raises an existing viewer above other windows before Focus. The
                // other reuse branches in this file only call Focus.
                f.BringToFront();
                f.Focus();
            }
            else
            {


                exception_log frm = new exception_log();
                myclass.s.showf_center(frm);
            }
        }

        /// <summary>
        /// Opens hazday under permission 282. A new instance is created on every click.
        /// </summary>
        private void گزارشهزینهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(282))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            hazday frm = new hazday();
            myclass.s.showf(frm);
    
        }

        private void کالایجدیدToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void تعریفگروهکالاToolStripMenuItem_Click_1(object sender, EventArgs e)
        {

        }

    }
}
