/*
 * Menu click handlers on the main form master that gate each feature behind a numeric code passed
 * to mainclass.cup and then open that feature's form. Most handlers share one shape: when cup
 * returns false they show a right-aligned message box and stop; otherwise they look the form up by
 * name in Application.OpenForms and either focus the open instance or create a new one and hand it
 * to myclass.s.showf or showf_center. Some handlers skip the lookup and create a new form on every
 * click. A few add gates before opening: a Yes/No prompt before FrmRestore, and for use_tolid and
 * free_tolid a block while mainclass.Dcount finds rows in anbargardani. The one handler that does
 * work itself reads a target path from the getpath stored procedure and copies .rar files from a
 * fixed folder to the drive at that path.
 */
namespace CYVELIN
{
    using Janus.Data;
    using Janus.Windows.GridEX;
    using Janus.Windows.UI.CommandBars;
    using POS_PC;
    using CyvelinDataSource;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.IO;
    using System.Windows.Forms;

    public partial class master : Form
    {
        /// <summary>
        /// Requires code 0x1d. Application.OpenForms is searched by the form's Name, and its
        /// indexer returns null when no open form has that name. So a second click focuses the
        /// frmbackup already open instead of creating a duplicate, as long as that form's Name is
        /// frmbackup.
        /// </summary>
        private void تهيهنسخهپشتيبانToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0x1d))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form form = (Form) Application.OpenForms["frmbackup"];
                if (form != null)
                {
                    form.Focus();
                }
                else
                {
                    frmbackup f = new frmbackup();
                    myclass.s.showf_center(f);
                }
            }
        }

        /// <summary>
        /// Requires code 0x44. Copies backup archives to a removable drive whose root path is
        /// stored in the database. The order matters: the path is read first, the user is then
        /// asked to attach the drive, and only when a mounted drive's name equals that path are
        /// files copied. Every early exit shows a message and copies nothing.
        /// </summary>
        private void انتقالبهفلشمموريToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0x44))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                try
                {
                    // Found flag: stays 0 until some drive name equals the stored path, then
                    // becomes 1.
                    int num = 0;
                    // CommandTimeout is in seconds, so 15000 allows a little over four hours.
                    // SqlDataAdapter.Fill opens the closed connection itself and closes it again
                    // afterwards.
                    SqlCommand command = new SqlCommand("getpath", new SqlConnection(mainclass.ConString())) {
                        CommandTimeout = 15000,
                        CommandType = CommandType.StoredProcedure
                    };
                    DataTable dataTable = new DataTable();
                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    adapter.Fill(dataTable);
                    string str = "";
                    // Only the first row's flashp column is read. With no rows str stays empty, so
                    // no drive name will equal it and the not-found message is shown.
                    if (dataTable.Rows.Count > 0)
                    {
                        str = dataTable.Rows[0]["flashp"].ToString();
                    }
                    // The prompt gives the user time to attach the drive before the drives are
                    // listed. Pressing Cancel stops with a message and copies nothing.
                    DialogResult result = MessageBox.Show("لطفا پس از اتصال فلش مموري به كامپيوتر كليد اينتر را بزنيد", "نرم افزارحسابداري صبا", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // The two enum values are compared through their names, which gives the same
                    // result as comparing the DialogResult values directly.
                    if (DialogResult.Cancel.ToString() == result.ToString())
                    {
                        MessageBox.Show("توقف عمليات", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        // DriveInfo.Name is a root path such as E:\. It is compared after
                        // lower-casing and trimming, so flashp has to be stored in that same root
                        // form. For example, E:\ or e:\ matches, but E: or E:\backup\ does not.
                        // The loop keeps running after a match, which is harmless because num only
                        // ever moves from 0 to 1.
                        foreach (DriveInfo info2 in DriveInfo.GetDrives())
                        {
                            if (info2.Name.ToLower().Trim() == str.ToLower().Trim())
                            {
                                num = 1;
                            }
                        }
                        if (num == 0)
                        {
                            MessageBox.Show("پيدا نشد " + str.ToString() + " فلش مموري در درايو", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                        else
                        {
                            SqlCommand selectCommand = new SqlCommand("getpath", new SqlConnection(mainclass.ConString())) {
                                CommandTimeout = 15000,
                                CommandType = CommandType.StoredProcedure
                            };
                            DataTable dataSet = new DataTable();
                            new SqlDataAdapter(selectCommand).Fill(dataSet);
                            string str2 = "";
                            // The source folder is fixed. If it does not exist, Directory.GetFiles
                            // throws. That exception reaches the general catch below, which logs
                            // it and shows the user no message.
                            str2 = @"c:\rty13_backup\";
                            // Only files ending in .rar directly inside the folder are returned;
                            // subfolders are not searched.
                            string[] files = Directory.GetFiles(str2, "*.rar");
                            if (files.Length != 0)
                            {
                                foreach (string str3 in files)
                                {
                                    // Takes the text after the last backslash as the file name.
                                    // For example, with c:\rty13_backup\d1.rar, n is the index of
                                    // the final backslash and str4 becomes d1.rar.
                                    int n = str3.LastIndexOf(@"\");
                                    string str4 = str3.Substring(n + 1);
                                    // The destination is the trimmed stored path followed directly
                                    // by the file name, with no separator added. With flashp set
                                    // to E:\, the file goes to E:\d1.rar. Overwrite is true, so a
                                    // file with the same name on the drive is replaced. If one
                                    // copy fails partway, the files copied before it stay on the
                                    // drive and the exception reaches the general catch.
                                    File.Copy(str3, str.Trim() + str4, true);
                                }
                                // Shown once, after every file has been copied, not once per file.
                                MessageBox.Show("انتقال اطلاعات انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            }
                            else
                            {
                                // Reached when the folder exists but holds no .rar files.
                                MessageBox.Show("   در دسترس نمی باشند" + str2.Trim() + "فايل هاي فشرده نسخه پشتيبان در مسير", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            }
                        }
                    }
                }
                catch (SqlException exception)
                {
                    // Any SqlException from the getpath calls is both shown to the user and
                    // logged, tagged with the procedure name getpath.
                    MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "getpath", extention.setlenformsg(exception.Message), "0");
                }
                catch (Exception exception2)
                {
                    // Any other failure, such as a missing folder or a file that cannot be copied,
                    // is only logged, tagged with no_sp and the method name. The user sees no
                    // message.
                    run_sp.set_exception_log(this.Name, "no_sp,انتقالبهفلشمموريToolStripMenuItem_Click()", extention.setlenformsg(exception2.Message), "");
                }
            }
        }

        /// <summary>
        /// Requires code 90, written in decimal here unlike the hex codes elsewhere. Focuses an
        /// open FrmSetSupport, or passes a new one to showf_center.
        /// </summary>
        private void تنظيممسيرنسخهپشتيبانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(90))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form form = (Form) Application.OpenForms["FrmSetSupport"];
                if (form != null)
                {
                    form.Focus();
                }
                else
                {
                    FrmSetSupport f = new FrmSetSupport();
                    myclass.s.showf_center(f);
                }
            }
        }

        /// <summary>
        /// Requires code 0x17d, and a new FrmRestore also needs an explicit Yes to a warning
        /// prompt. If FrmRestore is already open it is just focused and the prompt is skipped.
        /// Answering No opens nothing.
        /// </summary>
        private void بازخوانينسخهپشتيبانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0x17d))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form form = (Form) Application.OpenForms["FrmRestore"];
                if (form != null)
                {
                    form.Focus();
                }
                else if (MessageBox.Show("بازخواني نسخه پشتيبان موجب حذف تمامي اطلاعات موجود مي گردد و اين اطلاعات قابل بازگشت نيستند.آيا از ادامه عمليات مطمئن هستيد؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString() == DialogResult.Yes.ToString())
                {
                    FrmRestore f = new FrmRestore();
                    myclass.s.showf_center(f);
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
        /// Requires code 0x42. A new rebild_cast is created on every click with no OpenForms
        /// lookup, so repeated clicks can open several copies.
        /// </summary>
        private void بازسازيحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0x42))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                rebild_cast f = new rebild_cast();
                myclass.s.showf(f);
            }
        }

        private void گزارشسطوحپنجوششToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// rpti.userset() runs before the permission check, so it runs even when access is refused.
        /// On success a new frmpardakht is opened each time.
        /// </summary>
        private void گزارشسررسیدفاکتورهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rpti.userset();
            if (!mainclass.cup(0x9c))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                frmpardakht f = new frmpardakht();
                myclass.s.showf(f);
            }
        }

        /// <summary>
        /// Requires code 0x88. Reuses an open sabttolid, found by name.
        /// </summary>
        private void تعریفتولیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0x88))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form form = (Form) Application.OpenForms["sabttolid"];
                if (form != null)
                {
                    form.Focus();
                }
                else
                {
                    sabttolid f = new sabttolid();
                    myclass.s.showf(f);
                }
            }
        }

        /// <summary>
        /// Four steps in order, each gate stopping with its own message. First rpti.userset() runs,
        /// whatever the outcome. Then code 0x98 must pass. Then run_sp.chk_permis_sanad() must
        /// return true. Then mainclass.Dcount over id2 in anbargardani, with an empty condition,
        /// must return zero. Only after all of these is use_tolid focused or opened.
        /// </summary>
        private void ثبتتولیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rpti.userset();
            if (!mainclass.cup(0x98))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (mainclass.Dcount("id2", "anbargardani", "") > 0)
            {
                MessageBox.Show("يك ليست انبارگرداني در حال حاضر در ليست وجود دارد و امكان ثبت تولید  وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form form = (Form) Application.OpenForms["use_tolid"];
                if (form != null)
                {
                    form.Focus();
                }
                else
                {
                    use_tolid f = new use_tolid();
                    myclass.s.showf(f);
                }
            }
        }

        /// <summary>
        /// Requires code 0x8a. Reuses an open frmcopytolid, found by name.
        /// </summary>
        private void کپیتولیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0x8a))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form form = (Form) Application.OpenForms["frmcopytolid"];
                if (form != null)
                {
                    form.Focus();
                }
                else
                {
                    frmcopytolid f = new frmcopytolid();
                    myclass.s.showf(f);
                }
            }
        }

        /// <summary>
        /// Requires code 140, written in decimal. Reuses an open frmdeltolid, found by name.
        /// </summary>
        private void حذفتولیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(140))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form form = (Form) Application.OpenForms["frmdeltolid"];
                if (form != null)
                {
                    form.Focus();
                }
                else
                {
                    frmdeltolid f = new frmdeltolid();
                    myclass.s.showf(f);
                }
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

        /// <summary>
        /// Calls rpti.userset() before checking code 0x9b. On success it opens a new frmprintprc
        /// every time, with no lookup for an open one.
        /// </summary>
        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            rpti.userset();
            if (!mainclass.cup(0x9b))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                frmprintprc f = new frmprintprc();
                myclass.s.showf(f);
            }
        }

        private void toolStripSarfasInfoRpf_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Calls rpti.userset() before checking code 0x9a, then focuses an open changetolid or
        /// opens a new one.
        /// </summary>
        private void تغییرتولیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rpti.userset();
            if (!mainclass.cup(0x9a))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form form = (Form) Application.OpenForms["changetolid"];
                if (form != null)
                {
                    form.Focus();
                }
                else
                {
                    changetolid f = new changetolid();
                    myclass.s.showf(f);
                }
            }
        }

        /// <summary>
        /// Requires code 0xc4 and opens frm_Chk_Print in its default window state. The later
        /// handler that also opens frm_Chk_Print checks the same code but maximizes the form.
        /// Neither looks for an open instance, so each click adds another window.
        /// </summary>
        private void چاپچكToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0xc4))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                frm_Chk_Print f = new frm_Chk_Print();
                myclass.s.showf(f);
            }
        }

        /// <summary>
        /// Uses the same anbargardani count gate as the use_tolid handler, but under code 0xa3 and
        /// without the run_sp.chk_permis_sanad() check or the rpti.userset() call.
        /// </summary>
        private void ثبتتولیدآزادToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0xa3))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (mainclass.Dcount("id2", "anbargardani", "") > 0)
            {
                MessageBox.Show("يك ليست انبارگرداني در حال حاضر در ليست وجود دارد و امكان ثبت تولید  وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form form = (Form) Application.OpenForms["free_tolid"];
                if (form != null)
                {
                    form.Focus();
                }
                else
                {
                    free_tolid f = new free_tolid();
                    myclass.s.showf(f);
                }
            }
        }

        private void تنظیماتشخصیToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void مشاهدهاسنادسطوحToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checks the same code, 0xc4, as the earlier frm_Chk_Print handler.
        /// </summary>
        private void چاپچکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0xc4))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // WindowState is set in the object initializer, before showf receives the form, so
                // the form first appears maximized.
                frm_Chk_Print f = new frm_Chk_Print {
                    WindowState = FormWindowState.Maximized
                };
                myclass.s.showf(f);
            }
        }

        /// <summary>
        /// Requires code 0xc5. Opens a new frm_ChkSetting every time, with no lookup for an open
        /// instance.
        /// </summary>
        private void تعاریفچکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0xc5))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                frm_ChkSetting f = new frm_ChkSetting();
                myclass.s.showf(f);
            }
        }

        /// <summary>
        /// Requires code 0xda. Reuses an open frm_Stimul_Designer, found by name.
        /// </summary>
        private void factor_design_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0xda))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form form = (Form) Application.OpenForms["frm_Stimul_Designer"];
                if (form != null)
                {
                    form.Focus();
                }
                else
                {
                    // The empty catch swallows any exception thrown while constructing or showing
                    // frm_Stimul_Designer. A failure here leaves no form open and shows no
                    // message, and nothing is logged.
                    try
                    {
                        myclass.s.showf_center(new frm_Stimul_Designer());
                    }
                    catch
                    {
                    }
                }
            }
        }

        private void تعریفهزینهToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Requires code 0xdd. Reuses an open anbargadani_list, found by name.
        /// </summary>
        private void لیستانبارگردانیهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0xdd))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form form = (Form) Application.OpenForms["anbargadani_list"];
                if (form != null)
                {
                    form.Focus();
                }
                else
                {
                    anbargadani_list f = new anbargadani_list();
                    myclass.s.showf(f);
                }
            }
        }

        private void تعریفدرآمدToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void تهيهنسخهپشتيبانToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Requires code 0xe0. Opens a new get_bank_data every time.
        /// </summary>
        private void اطلاعاتبانكهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0xe0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                get_bank_data f = new get_bank_data();
                myclass.s.showf(f);
            }
        }

        /// <summary>
        /// Requires code 0xf4. Opens a new delchkbook every time.
        /// </summary>
        private void حذفدستهچكToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0xf4))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                delchkbook f = new delchkbook();
                myclass.s.showf(f);
            }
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
        /// Requires code 0xc3. Opens a new sarmaya every time.
        /// </summary>
        private void گزارشسرمایهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0xc3))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                sarmaya f = new sarmaya();
                myclass.s.showf(f);
            }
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
        /// Requires code 0x106. Reuses an open return_deletedcast, found by name.
        /// </summary>
        private void toolstripMenuitem_returndeletedcast_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0x106))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form form = (Form) Application.OpenForms["return_deletedcast"];
                if (form != null)
                {
                    form.Focus();
                }
                else
                {
                    return_deletedcast f = new return_deletedcast();
                    myclass.s.showf(f);
                }
            }
        }

        private void گزارشتغییرفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Requires code 0x109. Passes a new frmviewworks to showf_center on every click, with no
        /// lookup for an open one.
        /// </summary>
        private void کارکردکاربرانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0x109))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                frmviewworks f = new frmviewworks();
                myclass.s.showf_center(f);
            }
        }

        /// <summary>
        /// Requires code 0x10a. Reuses an open frmRanking_prc, found by name.
        /// </summary>
        private void رتبهبندیکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0x10a))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form form = (Form) Application.OpenForms["frmRanking_prc"];
                if (form != null)
                {
                    form.Focus();
                }
                else
                {
                    frmRanking_prc f = new frmRanking_prc();
                    myclass.s.showf(f);
                }
            }
        }

        private void رتبهبندیاشخاصToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void گزارشفاکتورهایتسویهنشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Requires code 0x119. Reuses an open frmautobackupseting, otherwise passes a new one to
        /// showf_center.
        /// </summary>
        private void تنظیماتپشتیباناتوماتیکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0x119))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form form = (Form) Application.OpenForms["frmautobackupseting"];
                if (form != null)
                {
                    form.Focus();
                }
                else
                {
                    frmautobackupseting f = new frmautobackupseting();
                    myclass.s.showf_center(f);
                }
            }
        }

        /// <summary>
        /// Requires code 0x31. Opens a new prc_new on every click.
        /// </summary>
        private void تعریفكالاهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0x31))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                prc_new f = new prc_new();
                myclass.s.showf(f);
            }
        }

        /// <summary>
        /// Requires code 0xb7. Opens a new kala_group on every click.
        /// </summary>
        private void تعریفگروهکالاToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0xb7))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                kala_group f = new kala_group();
                myclass.s.showf(f);
            }
        }

        /// <summary>
        /// Requires code 0x127. Reuses an open exception_log, otherwise passes a new one to
        /// showf_center.
        /// </summary>
        private void مشاهدهليستخطاهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0x127))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form form = (Form) Application.OpenForms["exception_log"];
                if (form != null)
                {
                    // BringToFront raises the window in the z-order before it is focused. This
                    // lets an exception_log already open behind other windows become visible. The
                    // other handlers only call Focus.
                    form.BringToFront();
                    form.Focus();
                }
                else
                {
                    exception_log f = new exception_log();
                    myclass.s.showf_center(f);
                }
            }
        }

        /// <summary>
        /// Requires code 0x11a. Opens a new hazday on every click.
        /// </summary>
        private void گزارشهزینهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0x11a))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                hazday f = new hazday();
                myclass.s.showf(f);
            }
        }

        private void کالایجدیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void تعریفگروهکالاToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
        }
    }
}
