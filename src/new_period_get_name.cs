/*
 * Takes a name for a new period and, depending on the mode number given to the constructor, builds
 * that period through the new_period and run_sp helpers. Modes 1, 2 and 4 create the period's
 * files and then run further steps, mode 3 uses create_files_default, and mode 4 also works over a
 * date range entered on the form. In mode 4 the current database is backed up and restored into
 * the new period, which is then pruned. Each path stops at the first step that fails, and most
 * failures after an id is issued call run_sp.newperiod_cancel. The second button is enabled only
 * in mode 1 and opens FrmNewperiod instead of creating anything here.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;
using System.Data.SqlClient;
using System.Data;
using System.Security.Cryptography;
namespace CYVELIN
{
    public partial class new_period_get_name : CYVELIN.orginal1
    {
        /// <summary>
        /// Mode chosen by the caller. The Load handler and the Continue handler branch on it.
        /// Values 1 to 4 each run their own branch. Any other value passes the name and year checks
        /// but matches no branch, so nothing is created.
        /// </summary>
        int rb = 0;
        /// <summary>
        /// The caller supplies the mode and the text for the prompt label. The mode is stored
        /// before Load runs, so Load can read it.
        /// </summary>
        public new_period_get_name(int rbt, string s)
        {
            InitializeComponent();
            rb = rbt;
            // label3 is AutoSize, so its Width now follows the new text.
            label3.Text = s;
            // Keeps label3's right edge level with label1's. For example, label1 at Left 577 with
            // Width 156 ends at 733. If label3 becomes 200 wide, Left = 577 - 200 + 156 = 533, so
            // it also ends at 733.
            label3.Left = label1.Left - label3.Width+label1.Width;
        }
        private void new_period_get_name_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            // The Select button (uiButton2) is usable only in mode 1.
            if (rb != 1)
                uiButton2.Enabled = false;
            // Mode 4 reveals the date-range boxes, the status label and the delete-from-current
            // option, all of which the designer hides.
            if (rb == 4)
            {
                lbl4.Visible = true;
                lbl5.Visible = true;
                lbl6.Visible = true;
                tb_az.Visible = true;
                tb_ta.Visible = true;
                lbl_stut.Visible = true;
                rb_del.Visible = true;
                // The end date is pre-filled only when mainclass.Dcount returns more than zero for
                // id in naghd. Otherwise tb_ta stays empty and the user must type it.
                int a = mainclass.Dcount("id", "naghd", "");
                if(a>0)
                {
                    tb_ta.Text = get_dat_max();
                }
            }
        }
        private string get_dat_max()
        {
            DataSet d =new DataSet();
            string g = "";
            using (SqlConnection connection = new SqlConnection(mainclass.ConString()))
            {
                try
                {
                    connection.Open();
                    SqlCommand SelectCommand = connection.CreateCommand();
                    SelectCommand.CommandText = "sanad_eft_cal";
                    // The command timeout is given in seconds, so this value is far longer than
                    // the default 30.
                    SelectCommand.CommandTimeout = 1500000;
                    SelectCommand.CommandType = CommandType.StoredProcedure;

                    SelectCommand.Parameters.AddWithValue("@st", 4);
                    SqlDataAdapter adp = new SqlDataAdapter(SelectCommand);
                    adp.Fill(d);
                    g = d.Tables[0].Rows[0]["dat"].ToString();
                }
                catch (SqlException ex)
                {
                    // SQL errors are shown to the user and logged. Other exceptions fall to the
                    // next catch, which only logs them, so the user sees no message and tb_ta
                    // stays empty.
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("run_sp(class)", "sanad_eft_cal", extention.setlenformsg(ex.Message), "4");
                }
                catch (Exception es)
                {
                    run_sp.set_exception_log("new_period_get_name", "get_max_dat", extention.setlenformsg(es.Message), "");
                }
                finally
                {
                    // This close runs on success and on failure. The using block then disposes the
                    // connection.
                    connection.Close();
                }
            }
            return g;
        }
        /* یکی لغو کردن */
        private void uiButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /* یکی تغییر دوره */
        private void uiButton2_Click(object sender, EventArgs e)
        {
            // If a FrmNewperiod window is already open, it is brought forward instead of opening a
            // second one.
            var y = System.Windows.Forms.Application.OpenForms["FrmNewperiod"];
            if (y != null)
            {
                y.Focus();
                return;
            }
            try
            {
                // This connection is not wrapped in a using block. It is closed only on the
                // success path, after the return value has been read.
                SqlCommand cmd = new SqlCommand("change_period", new SqlConnection(mainclass.ConString()));
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.CommandType = CommandType.StoredProcedure;
                // The ReturnValue parameter captures the integer the procedure returns. Its name
                // is only used to read it back.
                SqlParameter param = cmd.Parameters.Add("outparam", SqlDbType.Int);
                param.Direction = ParameterDirection.ReturnValue;
                cmd.Connection.Open();
                cmd.ExecuteNonQuery();
                // The returned number is incremented before it is passed on. For example, a return
                // of 5 opens FrmNewperiod with 6.
                int art = Convert.ToInt32(cmd.Parameters["outparam"].Value);
                art++;
                cmd.Connection.Close();
                FrmNewperiod f = new FrmNewperiod(art);
                // FrmNewperiod is shown before this form closes, so closing here does not cut off
                // the new window.
                myclass.s.showf_center(f);
                this.Close();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "change_period", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception es)
            {
                // Non-SQL failures are logged only, and the form stays open.
                run_sp.set_exception_log(this.Name, "no_sp,تشكيلدورهجديدToolStripMenuItem_Click()", extention.setlenformsg(es.Message), "");
            }

        }
        /* یکی ادامه*/
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // k holds the result of each step. Every step must return true before the next one
            // runs.
            Boolean k = true;
            int art = 0;
            // Validation runs in this order: non-empty name, trimmed length of at most 50, then a
            // selected year. Only the first failure is reported, and focus moves to that control.
            if (tb_nam.Text.Trim() == "")
            {
                MessageBox.Show("لطفا نام دوره را مشخص کنید"); tb_nam.Focus();
            }
            else if (tb_nam.Text.Trim().Length > 50)
            {
                MessageBox.Show("حداکثر طول نام دوره میتواند 50 حرف باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); tb_nam.Focus();
            }
            else if (cmb_year.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا دوره زمانی را مشخص کنید"); cmb_year.Focus();
            }
            else
            {
                // In mode 4 both dates must pass main.isdatep before anything is created. The
                // start date is checked first.
                if (rb == 4)
                {
                    if (!main.isdatep(tb_az.Text))
                    {
                        MessageBox.Show("لطفا تاریخ شروع دوره را مشخص کنید");
                        tb_az.Focus();
                        return;
                    }
                    if (!main.isdatep(tb_ta.Text))
                    {
                        MessageBox.Show("لطفا تاریخ پایان دوره را مشخص کنید");
                        tb_ta.Focus();
                        return;
                    }
                    // Both entries are converted with mainclass.ToSmalMiladiDate and then parsed
                    // as DateTime, so the order check compares real dates rather than strings.
                    DateTime da = Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_az.Text));
                    DateTime dt = Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_ta.Text));
                    // Only a start later than the end is rejected. Equal dates give a one-day
                    // range and pass.
                    if (da > dt)
                    {
                        MessageBox.Show("تاریخ شروع نمی تواند بعد از تاریخ پایان باشد");
                        return;
                    }
                }
                // Mode 1 requires four auto-posting detail headings, with codes 9, 8, 26 and 7, to
                // be defined. It stops at the first code for which run_sp.cod_taf_auto returns 0,
                // before any period id is issued.
                if (rb == 1)
                {
                    if (run_sp.cod_taf_auto(9, 0) == 0)
                    {
                        MessageBox.Show(" سر فصل تفضیلی برای ثبت تراز افتتاحیه تعریف نشده است لطفا با مراجعه به منوی ارتباط سرفصل های تفضیلی با ثبت اتوماتیک یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    if (run_sp.cod_taf_auto(8, 0) == 0)
                    {
                        MessageBox.Show(" سر فصل تفضیلی برای ثبت سرمایه تعریف نشده است لطفا با مراجعه به منوی ارتباط سرفصل های تفضیلی با ثبت اتوماتیک یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    if (run_sp.cod_taf_auto(26, 0) == 0)
                    {
                        MessageBox.Show(" سر فصل تفضیلی برای ثبت سود وزیان سنواتی تعریف نشده است لطفا با مراجعه به منوی ارتباط سرفصل های تفضیلی با ثبت اتوماتیک یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    if (run_sp.cod_taf_auto(7, 0) == 0)
                    {
                        MessageBox.Show(" سر فصل تفضیلی برای ثبت چک دریافتنی تعریف نشده است لطفا با مراجعه به منوی ارتباط سرفصل های تفضیلی با ثبت اتوماتیک یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    // new_period.chk_errors must pass before a new id is requested. Nothing has
                    // been created yet if it fails.
                    if (!new_period.chk_errors())
                        return;
                    // -1 means no id was issued. Returning here leaves nothing to cancel.
                    art = new_period.create_priod_get_new_id();
                    if (art == -1)
                        return;
                    // In this branch a failed name save returns without calling newperiod_cancel.
                    k = new_period.save_nam_period(art, tb_nam.Text.Trim());
                    if (!k)
                        return;
                    // From this point, each failing step calls run_sp.newperiod_cancel with the
                    // new id before returning.
                    k = new_period.create_files(art, tb_nam.Text.Trim(), 2);
                    if (!k)
                    {
                        run_sp.newperiod_cancel(art, 2);
                        return;
                    }
                    // run_add_fildes returns nothing that is checked, so the sequence continues
                    // whatever it does.
                    new_period.run_add_fildes(art);
                    k = new_period.change_view_newp(art);
                    if (!k)
                    {
                        run_sp.newperiod_cancel(art , 2);
                        return;
                    }
                    k = new_period.create_priod_trans_coding(art);
                    if (!k)
                    {
                        run_sp.newperiod_cancel(art, 2); return;
                    }

                    // The last step in mode 1 is new_period.trans_all_mand. Only this step shows
                    // its own message before cancelling.
                    k = new_period.trans_all_mand(art);
                    if (!k)
                    {
                        MessageBox.Show("مشکل در انتقال ماندها");
                        run_sp.newperiod_cancel(art, 2);
                        return;
                    }

                    MessageBox.Show("دوره با موفقیت تشکیل شد");
                    this.Close();
                }
                else if (rb == 2)
                {
                    // Mode 2 runs the mode 1 sequence without the heading checks, chk_errors and
                    // trans_all_mand. Here a failed name save does call newperiod_cancel.
                    art = new_period.create_priod_get_new_id();
                    if (art == -1)
                        return;
                    k = new_period.save_nam_period(art, tb_nam.Text.Trim());
                    if (!k)
                    {
                        run_sp.newperiod_cancel(art, 2);
                        return;
                    }
                    k = new_period.create_files(art, tb_nam.Text.Trim(), 2);
                    if (!k)
                    {
                        run_sp.newperiod_cancel(art, 2); return;
                    }
                    new_period.run_add_fildes(art);
                    k = new_period.change_view_newp(art);
                    if (!k)
                    {
                        run_sp.newperiod_cancel(art, 2);
                        return;
                    }
                    k = new_period.create_priod_trans_coding(art);
                    if (!k)
                    {
                        run_sp.newperiod_cancel(art, 2); return;
                    }
                    MessageBox.Show("دوره با موفقیت تشکیل شد");
                    this.Close();
                }
                else if (rb == 3)
                {
                    // Mode 3 creates the files with create_files_default and mode value 3, then
                    // runs run_add_fildes. It does not call change_view_newp or
                    // create_priod_trans_coding.
                    art = new_period.create_priod_get_new_id();
                    if (art == -1)
                        return;
                    k = new_period.save_nam_period(art, tb_nam.Text.Trim());
                    if (!k)
                        return;
                    k = new_period.create_files_default(art, tb_nam.Text.Trim(), 3);
                    if (!k)
                    {
                       
                        run_sp.newperiod_cancel(art,2);
                        return;
                    }
                    new_period.run_add_fildes(art);
                    
                    MessageBox.Show("دوره با موفقیت تشکیل شد");
                    this.Close();
                }

                /* جدا سازی اطلاعات */
                else if (rb == 4)
                {
                    // The dates are converted again from the text boxes, which the earlier mode 4
                    // check has already validated.
                    DateTime da = Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_az.Text));
                    DateTime dt = Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_ta.Text));
                    // Each stage writes its status to lbl_stut, then calls Application.DoEvents.
                    // The UI thread is busy running the steps, so without DoEvents the label would
                    // not repaint until the end.
                    lbl_stut.Text = "محاسبات اولیه جدا سازس اطلاعات -پر کردت تیبلهای تمپ";
                    Application.DoEvents();
                    // The dates are passed as DateTime.ToString() text, so their format follows
                    // the current culture.
                    if(!run_sp.fill_tbl_extract_period("1", da.ToString(), dt.ToString()))
                    {
                        return;
                    }
                    lbl_stut.Text = "بررسی اولیه موجودی کالا ";
                    Application.DoEvents();
                    // chk_data_extract_period receives only the start date.
                    if (!run_sp.chk_data_extract_period(da))
                    {
                        return;
                    }
                    lbl_stut.Text = "بک آپ گیری از اطلاعات دوره جاری ";
                    Application.DoEvents();
                    // The current database is backed up before the heading checks and before any
                    // period id is issued. A failed backup stops everything with nothing to
                    // cancel.
                    if(!get_backup())
                    {
                        MessageBox.Show("ایراد در بک آپ گیری از اطلاعات دوره جاری");
                        return;
                    }
                    lbl_stut.Text = "بررسی سر فصلهای تفضیلی مورد نیاز";
                    Application.DoEvents();
                    // These are the same four heading checks as in mode 1. They run after the
                    // backup, so a missing heading still leaves the backup files in place.
                    if (run_sp.cod_taf_auto(9, 0) == 0)
                    {
                        MessageBox.Show(" سر فصل تفضیلی برای ثبت تراز افتتاحیه تعریف نشده است لطفا با مراجعه به منوی ارتباط سرفصل های تفضیلی با ثبت اتوماتیک یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    if (run_sp.cod_taf_auto(8, 0) == 0)
                    {
                        MessageBox.Show(" سر فصل تفضیلی برای ثبت سرمایه تعریف نشده است لطفا با مراجعه به منوی ارتباط سرفصل های تفضیلی با ثبت اتوماتیک یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    if (run_sp.cod_taf_auto(26, 0) == 0)
                    {
                        MessageBox.Show(" سر فصل تفضیلی برای ثبت سود وزیان سنواتی تعریف نشده است لطفا با مراجعه به منوی ارتباط سرفصل های تفضیلی با ثبت اتوماتیک یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    if (run_sp.cod_taf_auto(7, 0) == 0)
                    {
                        MessageBox.Show(" سر فصل تفضیلی برای ثبت چک دریافتنی تعریف نشده است لطفا با مراجعه به منوی ارتباط سرفصل های تفضیلی با ثبت اتوماتیک یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    lbl_stut.Text = "بررسی حسابهای باز و منفی نبودن موجودی کالا";
                    Application.DoEvents();
                    if (!new_period.chk_errors())
                        return;
                    lbl_stut.Text = "دریافت شماره دوره جدید";
                    Application.DoEvents();
                    // art_n is the new period's id, separate from art, which this branch leaves at
                    // 0.
                    int art_n = new_period.create_priod_get_new_id();
                    if (art_n == -1)
                        return;
                    lbl_stut.Text = "ذخیره نام دوره جدید در تیبل دورها";
                    Application.DoEvents();
                    k = new_period.save_nam_period(art_n, tb_nam.Text.Trim());
                    if (!k)
                        return;
                    lbl_stut.Text = "ایجاد فایل ها و پوشه دوره جدید";
                    Application.DoEvents();
                    k = new_period.create_files(art_n, tb_nam.Text.Trim(), 2);
                    if (!k)
                    {
                        run_sp.newperiod_cancel(art_n, 2); return;
                    }
                    lbl_stut.Text = "بروز رسانی فایل اصلی و اضافه کردن فیلدهای لازم";
                    Application.DoEvents();
                    new_period.run_add_fildes(art_n);
                    lbl_stut.Text = "بازخوانی اطلاعات دوره جاری بر روی فایلهای جدید ایجاد شده";
                    Application.DoEvents();
                    // After the files and fields exist, the current data is restored onto the new
                    // period. A failure cancels the new id.
                    k = new_period.restore_database(art_n);
                    if(!k)
                    {
                        run_sp.newperiod_cancel(art_n, 2);
                        return;
                    }
                    lbl_stut.Text = "تنظیم ویوهای انتقال اطلاعات بر روی دوره جدید ایجاد شده";
                    Application.DoEvents();
                    k = new_period.change_view_newp(art_n);
                    if (!k)
                    {
                        run_sp.newperiod_cancel(art_n, 2); return;
                    }
                    lbl_stut.Text = "انتقال ماندها به سند افتتاحیه";
                    Application.DoEvents();
                    // dax is the start date in converted form. The balance transfer and the
                    // deletion from the new period both use it as their boundary.
                    string dax = mainclass.ToSmalMiladiDate(tb_az.Text);
                    k = new_period.trans_all_mand_cal(art_n, dax);
                    if (!k)
                    {
                        MessageBox.Show("مشکل در انتقال ماندها");
                        run_sp.newperiod_cancel(art_n, 2);
                        return;
                    }
                    lbl_stut.Text = "حذف اطلاعات اضافی از دوره ایجاد شده";
                    Application.DoEvents();
                    // Data outside the chosen range is removed from the new period. A failure here
                    // also cancels the whole new period.
                    k = new_period.delete_extract_data_from_new_period(art_n , dax);
                    if (!k)
                    {
                        MessageBox.Show(" مشکل در حدف اطلاعات اضافی از دوره جدید");
                        run_sp.newperiod_cancel(art_n, 2);
                        return;
                    }
                    // Deleting from the current period is optional and runs only after the new
                    // period is complete. A failure here returns without cancelling, so the new
                    // period remains.
                    if(rb_del.Checked)
                    {
                        lbl_stut.Text = "حذف اطلاعات از دوره جاری";
                        Application.DoEvents();
                        k = new_period.delete_extract_data_from_old_period(dax);
                        if(!k)
                        {
                            MessageBox.Show("مشکل در حدف اطلاعات اضافی از دوره جاری");
                            return;
                        }
                        // These three run_sp calls run only after a successful delete from the
                        // current period.
                        run_sp.asl_all_prc();run_sp.asl_all_cast();run_sp.asl_all_chk();
                    }
                    Application.DoEvents();
                    lbl_stut.Text = "دوره ایجاد شد";
                    // The final message lists manual steps the user must still take: switch to the
                    // new period, activate it, record the opening document, and run the fix-all
                    // actions for stock quantities and person account balances.
                    string msg = "کاربر گرامی\r\n";
                    msg += "دوره جدید با موفقیت ایجاد شد\r\n";
                    msg += "لطفا جهت تکمیل مراحل جدا سازی مراحل زیر را انجام دهید\r\n";
                    msg += "ابتدا تغییر دوره دهید و وارد دوره جدید شوید سپس با مراجعه به منوی دورها و تنظیمات \r\n";
                    msg += "فعال سازی دورها دوره جدید را فعال کنید سپس\r\n";
                    msg += "به منوی دورها و تنظیمات سند افتتاحیه بروید و سند افتتاحیه را ثبت کنید\r\n";
                    msg += "سپس به منوی گزارشهای کلی - کالاها - بررسی موجود کالا تعدادی - رفته و کلید اطلاح همه را بزنید\r\n";
                    msg += "سپس به منوی گزارشهای کلی - حسابهای اشخاص - منوی بررسی مانده حساب اشخاص بروید و کلید اصلاح همه را بزنید\r\n";
                    msg += "انجام مراحیل با لا جهت تکمیل عملیات جدا سازی اطلاعات ضروری است\r\n";
                    MessageBox.Show(msg);
                    this.Close();
                }
            }
        }
        /// <summary>
        /// Returns true unless an exception is thrown. Any exception shows its message and returns
        /// false.
        /// </summary>
        private bool get_backup()
        {
            bool k = true;
            using (SqlConnection connection = new SqlConnection(mainclass.ConString()))
            {
                try
                {
                    // If the folder cannot be created, the error is ignored here. Any resulting
                    // problem only shows up when getbackup runs.
                    Directory.CreateDirectory(@"c:\rty13_backup");

                }
                catch { }
                try
                {
                    // getpath runs on its own new connection. SqlDataAdapter.Fill opens and closes
                    // a closed connection by itself, so no explicit Open is needed.
                    SqlCommand cm = new SqlCommand("getpath", new SqlConnection(mainclass.ConString()));
                    cm.CommandTimeout = 15000;
                    cm.CommandType = CommandType.StoredProcedure;
                    DataTable dt = new DataTable();
                    SqlDataAdapter ad = new SqlDataAdapter(cm);
                    ad.Fill(dt);
                    string path = "";
                    // path stays empty when getpath returns no rows. The file names below then
                    // begin with a backslash.
                    if (dt.Rows.Count > 0)
                        path = dt.Rows[0]["rtyp"].ToString();
                    if (dt.Rows.Count > 0)
                        path = dt.Rows[0]["rtyp"].ToString();
                    // dbname is read from active_database.active_db.
                    string dbname = mainclass.DLookup("active_db", "active_database", "");
                    // Removes any files named dbname and dbname.bak under the folder from getpath.
                    // For example, path D:\data with dbname acc deletes D:\data\acc and
                    // D:\data\acc.bak if they exist.
                    FileInfo fi = new FileInfo(string.Format("{0}\\{1}", path, dbname));
                    if (fi.Exists)
                        fi.Delete();
                    fi = new FileInfo(string.Format("{0}\\{1}.bak", path, dbname));
                    if (fi.Exists)
                        fi.Delete();
                    SqlCommand cmd = new SqlCommand("getbackup", connection);
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    // The backup call is given the fixed folder created above, not the folder from
                    // getpath.
                    cmd.Parameters.AddWithValue("@path", @"c:\rty13_backup\");
                    cmd.Parameters.AddWithValue("@dbname", dbname);
                    cmd.Parameters.AddWithValue("@op", 0);
                    cmd.Connection.Open();
                    cmd.ExecuteNonQuery();
                    cmd.Connection.Close();
                }
                catch (SqlException ex)
                {
                    k = false;
                    MessageBox.Show(ex.Message);
                }
                catch (Exception es)
                {
                    k = false;
                    MessageBox.Show(es.Message);
                }
                finally
                {
                    // This close runs on every path, including after an exception thrown between
                    // Open and the explicit Close.
                    connection.Close();
                }
            }
            return k;

        }
        private void new_period_get_name_FormClosed(object sender, FormClosedEventArgs e)
        {
            // FormClosed runs after FormClosing, so the form's settings are saved before frm_close
            // is called.
            myclass.s.frm_close(this);
        }

        private void new_period_get_name_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Focus entering a field goes through the shared myclass.s.enter handler with the control
        /// as sender. Leaving goes through leave.
        /// </summary>
        private void tb_nam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_year_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_nam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_year_Layout(object sender, LayoutEventArgs e)
        {

        }

        private void cmb_year_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_nam_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control by sending Tab. SuppressKeyPress stops the
            // Return from reaching the box.
            if (e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void cmb_year_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void tb_az_Leave(object sender, EventArgs e)
        {
            // Replaces the typed start date with whatever main.machdate returns for it. The later
            // isdatep check sees that value, not the raw entry.
            tb_az.Text = main.machdate(tb_az.Text);
        }

        private void tb_az_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// tb_ta gets only Enter-to-Tab handling. Unlike tb_az, it has no Leave handler, so its
        /// text is validated as typed.
        /// </summary>
        private void tb_ta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }
    }
}
