/*
 * Builds a new accounting period from the current one. The user picks, through checkboxes, which
 * base data, balances and document lists to carry over, and the CheckedChanged handlers keep each
 * child option disabled and unchecked unless its parent option is checked. Saving runs
 * bt_sabt_Click, which runs the preconditions in chk_errors, has the server create the period
 * databases through createfolder_database_restore, stores the period name, repoints views and
 * functions for the new period, and then drives the transfer one stage at a time through
 * periods_move and call_state_move. The id in field id is copied into the hidden tb_iddore box
 * before creation, and every rollback call and transfer stage reads it from there. Failures
 * reported by the creation procedure (other than codes 1 and 2), by the name step and by the
 * transfer stages call run_sp.newperiod_cancel before stopping, while the hidden tb_continue_newp
 * box carries the answer back from the deletedprc dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace CYVELIN
{
    public partial class FrmNewperiod : Form
    {
        /// <summary>
        /// Id of the period being created. The constructor sets it, and bt_sabt_Click passes it to
        /// newperiod_create, periodname and every AlterView_newp and AlterFunction_newp call, and
        /// copies it into tb_iddore for the rollback and transfer calls.
        /// </summary>
        int id;
        /// <summary>
        /// The id is stored before InitializeComponent, so it is already in place when any handler
        /// wired by the designer code runs.
        /// </summary>
        public FrmNewperiod(int idDoreh)
        {
            id = idDoreh;
            InitializeComponent();
        }
        /// <summary>
        /// Close raises FormClosing, which saves the form settings, and then FormClosed, which
        /// calls frm_close. The designer also makes this button the form's CancelButton with
        /// DialogResult Cancel.
        /// </summary>
        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Setup of the form is left to the shared helper myclass.s.frm_load, and its counterpart
        /// frm_close runs in FormClosed.
        /// </summary>
        private void FrmNewperiod_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
        }

        private void FrmNewperiod_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Escape closes the form through the same Close path as the cancel button, so the settings
        /// are still saved on the way out.
        /// </summary>
        private void FrmNewperiod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// chbx_obdato can only be checked while chbx_kol is checked, and chbx_obdato in turn gates
        /// the whole detail group, so chbx_kol sits at the top of that chain.
        /// </summary>
        private void chbx_kol_CheckedChanged(object sender, EventArgs e)
        {
            if (chbx_kol.Checked)
            {
                chbx_obdato.Enabled = true;
            }
            else
            {
                chbx_obdato.Enabled = false;
                // Unchecking as well as disabling means a disabled chbx_obdato box never stays
                // checked, so a stale value cannot reach @obdato in call_state_move or start stage
                // 13 in periods_move.
                chbx_obdato.Checked = false;
            }

        }

        /// <summary>
        /// The detail group is usable only under obdato, which is itself usable only under kol.
        /// Unchecking obdato clears all five detail boxes.
        /// </summary>
        private void chbx_obdato_CheckedChanged(object sender, EventArgs e)
        {
            if (chbx_obdato.Checked)
            {
                grbx_tafseal.Enabled = true;
            }
            else
            {
                // Each of these five boxes has its own handler that clears the boxes depending on
                // it once its Checked value changes. For example, clearing chbx_taf_cast also
                // clears the balance, received-cheque and mandl4 boxes and recomputes
                // chbx_jambandi.
                grbx_tafseal.Enabled = false;
                chbx_taf_bank.Checked = false;
                chbx_taf_cast.Checked = false;
                chbx_taf_sandogh.Checked = false;
                chbx_taf_tankhah.Checked = false;
                chbx_other_taf.Checked = false;

            }

        }

        private void chbx_tafseal_CheckedChanged(object sender, EventArgs e)
        {
        }


        private void chbx_kala_info_CheckedChanged(object sender, EventArgs e)
        {
            if (chbx_kala_info.Checked)
            {
                chbx_mojoodi_kala.Enabled = true;
                chbx_tozihfactor.Enabled = true;
            }
            else
            {
                chbx_mojoodi_kala.Enabled = false;
                chbx_mojoodi_kala.Checked = false;
                chbx_tozihfactor.Enabled = false;
                chbx_tozihfactor.Checked = false;
            }
            // chbx_jambandi depends on both this box and chbx_taf_cast, so it is recomputed after
            // every change of either. Example: chbx_kala_info checked with chbx_taf_cast unchecked
            // leaves chbx_jambandi disabled and unchecked.
            setchk_jambandi();
        }

        /// <summary>
        /// chbx_taf_cast gates three dependants: chbx_mande_hesab, chbx_chk_dar and chbx_mandl4.
        /// chbx_chk_dar in turn controls stage 15 in periods_move and the extra cod_taf_auto(7, 0)
        /// check in bt_sabt_Click.
        /// </summary>
        private void chbx_taf_cast_CheckedChanged(object sender, EventArgs e)
        {
            if (chbx_taf_cast.Checked)
            {
                chbx_mande_hesab.Enabled = true;
                chbx_chk_dar.Enabled = true;
                chbx_mandl4.Enabled = true;
            }
            else
            {
                chbx_mande_hesab.Enabled = false;
                chbx_mande_hesab.Checked = false;
                chbx_chk_dar.Enabled = false;
                chbx_chk_dar.Checked = false;
                chbx_mandl4.Enabled = false;
                chbx_mandl4.Checked = false;

            }
            // This is the same recomputation as in chbx_kala_info_CheckedChanged, because
            // chbx_jambandi needs both boxes checked.
            setchk_jambandi();
        }

        /// <summary>
        /// chbx_taf_bank gates chbx_chk_par, which drives stage 16, and chbx_mand_bank. Unchecking
        /// clears both, so neither is sent to call_state_move as 1.
        /// </summary>
        private void chbx_taf_bank_CheckedChanged(object sender, EventArgs e)
        {
            if (chbx_taf_bank.Checked)
            {
                chbx_chk_par.Enabled = true;
                chbx_mand_bank.Enabled = true;
            }
            else
            {
                chbx_chk_par.Enabled = false;
                chbx_mand_bank.Enabled = false;
                chbx_chk_par.Checked = false;
                chbx_mand_bank.Checked = false;

            }
        }

        private void chbx_taf_sandogh_CheckedChanged(object sender, EventArgs e)
        {
            if (chbx_taf_sandogh.Checked)
                chbx_mand_sandogh.Enabled = true;
            else
            {
                chbx_mand_sandogh.Enabled = false;
                chbx_mand_sandogh.Checked = false;

            }
        }


        /// <summary>
        /// chbx_taf_tankhah gates chbx_mand_tankhah in the same way. The designer hides both boxes,
        /// so the user cannot check them from this form.
        /// </summary>
        private void chbx_taf_tankhah_CheckedChanged(object sender, EventArgs e)
        {
            if (chbx_taf_tankhah.Checked)
                chbx_mand_tankhah.Enabled = true;

            else
            {
                chbx_mand_tankhah.Enabled = false;
                chbx_mand_tankhah.Checked = false;

            }

        }
        /// <summary>
        /// Attaches a database from two files with the server's sp_attach_db, on a connection from
        /// mainclass.ConString(). A SqlException is shown to the user and logged with "0" as the
        /// last argument, while any other exception is only logged. The connection is closed in
        /// finally either way.
        /// </summary>
        private void attachdb(string dbname, string p1, string p2)
        {

            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = cn.CreateCommand();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sp_attach_db";
                cmd.Parameters.AddWithValue("@dbname", dbname);
                cmd.Parameters.AddWithValue("@filename1", p1);
                cmd.Parameters.AddWithValue("@filename2", p2);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "sp_attach_db", extention.setlenformsg(exc.Message), "0");
            }
            catch (Exception ee)
            {
                run_sp.set_exception_log(this.Name, "no_sp,attachdb()", extention.setlenformsg(ee.Message), "");
            }

            finally
            {
                cn.Close();
            }

        }
        /// <summary>
        /// Runs set_Identity_newp on the connection returned by
        /// mainclass.ConnectionString_main(id). The command timeout is in seconds, so 15000000
        /// allows the procedure about 173 days before the client gives up.
        /// </summary>
        private void set_Identity()
        {
            SqlConnection cn = mainclass.ConnectionString_main(id);
            SqlCommand cmd = cn.CreateCommand();
            cmd.CommandTimeout = 15000000;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "set_Identity_newp";
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (SqlException exc)
            {
                // On failure, the period whose id is in tb_iddore is rolled back with argument 2.
                // This is the same value the stages after database creation use.
                run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(tb_iddore.Text, "0")), 2);
                MessageBox.Show("عملیات تشکیل دوره جدید متوقف شد،خطا در تنظیم شمارنده خودکار جداول" + extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "set_Identity_newp", extention.setlenformsg(exc.Message), "0");
            }
            catch (Exception ee)
            {
                run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(tb_iddore.Text, "0")), 2);
                run_sp.set_exception_log(this.Name, "no_sp,set_Identity()", extention.setlenformsg(ee.Message), "");
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Runs the pre-creation checks and returns false at the first one that fails, after
        /// showing its message. run_sp.check_prctmps is read as a DataSet whose tables 0 to 5 each
        /// hold one counter, in columns c1 to c6 of the first row, and a counter above 0 blocks the
        /// new period. Tables 0 to 2 are always tested, table 3 only when chbx_mojoodi_kala is
        /// checked, table 4 only when chbx_anbar is not checked, and table 5 only when
        /// chbx_kala_info is checked. An empty table skips its test. Any exception, including a
        /// DataSet with fewer tables than indexed, is logged and returns false without a message.
        /// </summary>
        private bool chk_errors()
        {
            try
            {
                DataSet dsp = new DataSet();
                dsp = run_sp.check_prctmps();
                if (dsp.Tables[0].Rows.Count > 0)
                {
                    // Example: c1 = 2 shows the error and returns false before tables 1 to 5 are
                    // read.
                    if (Convert.ToInt32(dsp.Tables[0].Rows[0]["c1"]) > 0)
                    {
                        MessageBox.Show("ثبت دوره جدید به علت وجود فاکتور ثبت نشده ،امکان پذیر نمی باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                if (dsp.Tables[1].Rows.Count > 0)
                {
                    if (Convert.ToInt32(dsp.Tables[1].Rows[0]["c2"]) > 0)
                    {
                        MessageBox.Show("ثبت دوره جدید به علت وجود فاکتور ثبت نشده ،امکان پذیر نمی باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }

                // Table 2's counter must be 0 whatever the checkboxes say.
                if (dsp.Tables[2].Rows.Count > 0)
                {
                    if (Convert.ToInt32(dsp.Tables[2].Rows[0]["c3"]) > 0)
                    {
                        MessageBox.Show("ثبت دوره جدید به علت وجود تعدادی حساب باز یا در حال تغییر ، امکان پذیر نمی باشد" + "\n\n" + "در هنگام تشکیل دوره جدید باید همه حسابها بسته باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                // The stock counter only matters when stock is being carried over. With
                // chbx_mojoodi_kala unchecked, a nonzero c4 is ignored.
                if (chbx_mojoodi_kala.Checked)
                {
                    if (dsp.Tables[3].Rows.Count > 0)
                    {
                        if (Convert.ToInt32(dsp.Tables[3].Rows[0]["c4"]) > 0)
                        {
                            MessageBox.Show("ثبت دوره جدید به علت وجود تعدادی کالا با موجودی منفی  در سیستم، امکان پذیر نیست" + "\n\n" + "در هنگام تشکیل دوره جدید نباید موجودی کالایی منفی باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return false;
                        }
                    }
                }
                // Table 4 is the reverse case. When chbx_anbar is checked, the warehouse list is
                // transferred and c5 is ignored. When it is not checked, any c5 above 0 blocks the
                // period; for example, c5 = 1 stops here.
                if (chbx_anbar.Checked == false)
                {
                    if (dsp.Tables[4].Rows.Count > 0)
                    {
                        if (Convert.ToInt32(dsp.Tables[4].Rows[0]["c5"]) > 0)
                        {
                            MessageBox.Show("ثبت دوره جدید امکان پذیر نمی  باشد زیرا :" + "\n\n" + "کلید انتقال لیست انبارها غیر از انبار مرکزی انتخاب نشده است ، در حالی که  در برخی از این انبارها موجودی کالا داریم ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return false;
                        }
                    }
                }
                // For table 5, a positive counter does not block outright. The user decides in the
                // deletedprc dialog instead.
                if (chbx_kala_info.Checked)
                {
                    if (dsp.Tables[5].Rows.Count > 0)
                    {
                        if (Convert.ToInt32(dsp.Tables[5].Rows[0]["c6"]) > 0)
                        {
                            // tb_continue_newp is reset to "0" first, so only the dialog, which
                            // receives this form as its argument, can change the answer. After it
                            // closes, the trimmed text, passed through mainclass.Nz with "0" as
                            // default, is compared with "0": any other value continues, and "0"
                            // stops with a message.
                            tb_continue_newp.Text = "0";
                            deletedprc f = new deletedprc(this);
                            myclass.s.showf_showdialog(f);
                            f.Dispose();
                            if (mainclass.Nz(tb_continue_newp.Text.Trim(), "0") == "0")
                            {
                                MessageBox.Show("توقف عملیات به درخواست کاربر", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return false;
                            }
                        }
                    }
                }

                // Reaching here means every applicable counter was 0 or its table was empty, or
                // the user chose to continue in deletedprc.
                return true;

            }
            catch (Exception e)
            {
                run_sp.set_exception_log(this.Name, "no_sp,chk_errors()", extention.setlenformsg(e.Message), "");
                return false;
            }

        }
        /// <summary>
        /// Save handler that runs the whole creation in a fixed order: chk_errors, the name checks,
        /// the account checks, database creation, period name, view and function redirection, item
        /// and cash preparation, and then periods_move. Most stages return early on failure, while
        /// the soorat_soodziyan_sp step only reports its error and carries on. Only a 0 from
        /// periods_move shows the success message and closes the form.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            if (chk_errors() == false)
                return;
            // This connection is only handed to the AlterView_newp and AlterFunction_newp calls
            // below; this method never opens it.
            SqlConnection cn = mainclass.ConnectionString();
            // The name is checked after chk_errors, so the pre-creation checks, and possibly the
            // deletedprc dialog, run even when the name box is empty.
            if (string.IsNullOrEmpty(tb_prnam.Text.Trim()))
            {
                MessageBox.Show("لطفا نام دوره را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_prnam.Focus();
            }

            else if (tb_prnam.Text.Trim().Length > 50)
            {
                // The length test uses the trimmed text, while the periodname call later sends
                // tb_prnam.Text as typed. The designer's MaxLength of 50 already limits what can
                // be typed.
                MessageBox.Show("حداکثر طول نام دوره میتواند 50 حرف باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_prnam.Focus();
            }

            else
            {
                // Any of these options carries balances or documents into the new period. Each of
                // them then needs three accounts, looked up by run_sp.cod_taf_auto with codes 9, 8
                // and 26. A 0 result stops before anything is created, so there is nothing to roll
                // back.
                if (chbx_totaghsat.Checked || chbx_mojoodi_kala.Checked || chbx_mande_hesab.Checked || chbx_mand_bank.Checked || chbx_mand_sandogh.Checked || chbx_mand_tankhah.Checked || chbx_mandl4.Checked || chbx_mandl5.Checked || chbx_mandl6.Checked || move_mand_other.Checked || chbx_sanad_final.Checked || chbx_chk_dar.Checked || chbx_chk_par.Checked)
                {
                    if (run_sp.cod_taf_auto(9, 0) == 0)
                    {
                        MessageBox.Show(" سر فصل تفضیلی برای ثبت تراز افتتاحیه تعریف نشده است لطفا با مراجعه به منوی ارتباط سرفصل های تفضیلی با ثبت اتوماتیک یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    if (run_sp.cod_taf_auto(8, 0) == 0)
                    {
                        MessageBox.Show(" سر فصل تفضیلی برای ثبت سرمایه تعریف نشده است لطفا با مراجعه به منوی ارتباط سرفصل های تفضیلی با ثبت اتوماتیک یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    if (run_sp.cod_taf_auto(26, 0) == 0)
                    {
                        MessageBox.Show(" سر فصل تفضیلی برای ثبت سود وزیان سنواتی تعریف نشده است لطفا با مراجعه به منوی ارتباط سرفصل های تفضیلی با ثبت اتوماتیک یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                // chbx_chk_dar additionally needs the account for code 7, checked the same way.
                if (chbx_chk_dar.Checked)
                {
                    if (run_sp.cod_taf_auto(7, 0) == 0)
                    {
                        MessageBox.Show(" سر فصل تفضیلی برای ثبت چک دریافتنی تعریف نشده است لطفا با مراجعه به منوی ارتباط سرفصل های تفضیلی با ثبت اتوماتیک یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                // tb_iddore must hold the id before creation starts. Every newperiod_cancel call
                // and each call_state_move stage (@idperiod) read the id from this box rather than
                // from the field, and until now it holds the designer's "0".
                tb_iddore.Text = id.ToString();
                // The creation procedure reports its result as a code. 0 continues; 1 and 2 stop
                // with a message and no rollback; 3 to 9 and -1 roll back with argument 1 and
                // stop. createfolder_database_restore also returns -1 when it catches an
                // exception. Any other nonzero code matches no case and fails the er == 0 test, so
                // the click ends without a message.
                int er = createfolder_database_restore(id);
                switch (er)
                {
                    case 1:
                        MessageBox.Show("عملیات متوقف شد،مسیر مربوط به دیتای دوره جدید تنظیم نشده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    case 2:

                        // The message names the folder as "main" followed by the id; for id 7 the
                        // text begins with "main7".
                        string fl1 = "main";
                        fl1 = fl1 + id.ToString();
                        string fl2 = "لطفا بررسی کنید پوشه دیگری به نام  ";
                        fl2 = fl1 + fl2;
                        fl2 = "بر روی مسیر ایجاد پوشه دوره جدید وجود نداشته باشد " + fl2;
                        MessageBox.Show("عملیات متوقف شد،خطا در ساخت پوشه دوره جدید در مسیر داده شده در دیتابیس" + "\n\n" + fl2, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    case 3:
                        // Argument 1 is used for every failure reported by the creation procedure,
                        // and 2 for failures after it.
                        run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(tb_iddore.Text, "0")), 1);
                        MessageBox.Show("عملیات متوقف شد،خطا در ایجاد دیتابیس اصلی", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    case 4:
                        run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(tb_iddore.Text, "0")), 1);
                        MessageBox.Show("عملیات متوقف شد،خطا در ایجاد دیتابیس اطلاعات عملیات کاربران", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    case 5:
                        run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(tb_iddore.Text, "0")), 1);
                        MessageBox.Show("عملیات متوقف شد،خطا در ایجاد دیتابیس آرشیو", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    case 6:
                        run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(tb_iddore.Text, "0")), 1);
                        MessageBox.Show("عملیات متوقف شد،خطا در بازخوانی دیتابیس اصلی", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    case 7:
                        run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(tb_iddore.Text, "0")), 1);
                        MessageBox.Show("عملیات متوقف شد،خطا در بازخوانی دیتابیس اطلاعات عملیات کاربران", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    case 8:
                        run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(tb_iddore.Text, "0")), 1);
                        MessageBox.Show("عملیات متوقف شد،خطا در بازخوانی دیتابیس آرشیو", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    case -1:
                        run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(tb_iddore.Text, "0")), 1);
                        MessageBox.Show("عملیات متوقف شد،خطا در مرحله اول تشکیل دوره جدید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    case 9:
                        run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(tb_iddore.Text, "0")), 1);
                        MessageBox.Show("عملیات متوقف شد،خطا درخالی کردن تیبلها", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                }
                if (er == 0)
                {
                    // Stores the period name with the periodname procedure on a separate
                    // connection. A failure rolls back with argument 2, because the period's
                    // databases already exist at this point.
                    SqlConnection cn2;
                    try
                    {
                        cn2 = new SqlConnection(mainclass.ConString());
                        SqlCommand cmt = new SqlCommand("periodname", cn2);
                        cmt.CommandType = CommandType.StoredProcedure;
                        // The timeout is in seconds, so this call is allowed about 173 days.
                        cmt.CommandTimeout = 15000000;
                        cmt.Parameters.AddWithValue("@id", id);
                        cmt.Parameters.AddWithValue("@periodnam", tb_prnam.Text);
                        cmt.Connection.Open();
                        cmt.ExecuteNonQuery();
                        cmt.Connection.Close();
                    }
                    catch (SqlException e2)
                    {
                        run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(tb_iddore.Text, "0")), 2);
                        MessageBox.Show("خطا در ثبت نام دوره" + extention.setlenformsg(e2.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "periodname", extention.setlenformsg(e2.Message), "0");
                        return;
                    }
                    catch (Exception es)
                    {
                        run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(tb_iddore.Text, "0")), 2);
                        run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_click()", extention.setlenformsg(es.Message), "");
                        return;
                    }



                    // Each call repoints one view or function for the new period, in this fixed
                    // order. A false result returns at once without calling newperiod_cancel here,
                    // while an exception goes to the catch below, which rolls back with argument 2
                    // and logs.
                    try
                    {
                        if (run_sp.AlterView_newp(id, "tmpbay_eft_newp", "tmpbay_eft", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "tmpchk_eft_newp", "tmpchk_eft", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "sanadtmp_efte_newp", "sanadtmp_efte", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "anbar_newp", "anbar", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "kalagroup_newp", "kalagroup", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "kalagroup3_newp", "kalagroup3", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "kalagroup4_newp", "kalagroup4", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "kol_newp", "kol", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "level5_newp", "level5", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "level6_newp", "level6", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "obdato_newp", "obdato", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "tafseal_newp", "tafseal", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "units1_newp", "units", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "molcast_newp", "molcast", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "nf2_newp", "nf2", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "phonebook_newp", "phonebook", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "endfactor_newp", "endfactor", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "monunit_newp", "monunit", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "report_title_newp", "report_title", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "tozih_factor_newp", "tozih_factor", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "detale_newp", "detale", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "userseting_newp", "userseting", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "basetolid_newp", "basetolid", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "tolid_new_newp", "tolid_new", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "tolidnam_newp", "tolidnam", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "tafseal_relation_newp", "tafseal_relation", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "levels_newp", "levels", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "taf_group_newp", "taf_group", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "prc_newp", "prc", cn) == false)
                            return;
                        // From here, chk, naghd, nf, prc and mainfprc go through
                        // AlterFunction_newp instead of AlterView_newp. The name prc_newp is
                        // passed to both kinds of call.
                        if (run_sp.AlterFunction_newp(id, "chk_newp", "chk", cn) == false)
                            return;
                        if (run_sp.AlterFunction_newp(id, "naghd_newp", "naghd", cn) == false)
                            return;
                        if (run_sp.AlterFunction_newp(id, "nf_newp", "nf", cn) == false)
                            return;
                        if (run_sp.AlterFunction_newp(id, "prc_newp", "prc", cn) == false)
                            return;
                        if (run_sp.AlterFunction_newp(id, "mainfprc_newp", "mainfprc", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "barcod_group_newp", "barcod_group", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "new_barcod_newp", "new_barcod", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "group_group_newp", "group_group", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "group_group_detail_newp", "group_group_detail", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "lotnumbers_newp", "lotnumbers", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "moshakhasat_newp", "moshakhasat", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "PersonnelItem_newp", "PersonnelItem", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "printer_kala_newp", "printer_kala", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "range_price_newp", "range_price", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "sanad_kol_type_detail_newp", "sanad_kol_type_detail", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "sanadkol_type_newp", "sanadkol_type", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "scale_acc_newp", "scale_acc", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "scale_group_newp", "scale_group", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "scales_newp", "scales", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "tafseal_relation_newp", "tafseal_relation", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "tafseal_sayer_newp", "tafseal_sayer", cn) == false)
                            return;
                        if (run_sp.AlterView_newp(id, "salaryitem_newp", "salaryitem", cn) == false)
                            return;
                        // lasttot and sanad go through AlterFunction_newp2 and are the last two
                        // redirections before data preparation.
                        if (run_sp.AlterFunction_newp2(id, "lasttot_newp", "lasttot", cn) == false)
                            return;
                        if (run_sp.AlterFunction_newp2(id, "sanad_newp", "sanad", cn) == false)
                            return;
                    }
                    catch (Exception esx)
                    {
                        run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(tb_iddore.Text, "0")), 2);
                        run_sp.set_exception_log(this.Name, "no_sp,AlterView_newp()", extention.setlenformsg(esx.Message), "");
                        return;
                    }

                    // These two preparation calls run only after every redirection above has
                    // returned true.
                    run_sp.asl_numb_all_kala();
                    string sp = "exec dbo.asl_all_cast_sp";
                    mainclass.runsql(sp);
                    // Both dates default to today and keep that value unless a query below
                    // replaces them.
                    DateTime fd = DateTime.Now.Date;
                    DateTime ed = DateTime.Now.Date;
                    DataSet dst;
                    int tbc;
                    DataSet dsg;
                    // When item information is transferred, stock is computed with mainclass.mkala
                    // for a date, and the result is kept in dsg. A failure shows a message and
                    // returns without calling newperiod_cancel.
                    if (chbx_kala_info.Checked)
                    {
                        try
                        {
                            fd = DateTime.Now.Date;
                            dst = new DataSet();
                            // Dcount counts the id values of fn_mainfprc(). The max query runs
                            // only when that count is above 0, so an empty function leaves the
                            // date at today.
                            tbc = mainclass.Dcount("id", "fn_mainfprc()", "");
                            if (tbc > 0)
                            {
                                dst = mainclass.selsql("select max(dat) as da from fn_mainfprc()");
                                if (dst.Tables[0].Rows.Count > 0)
                                {
                                    fd = Convert.ToDateTime(dst.Tables[0].Rows[0]["da"].ToString());
                                }
                            }
                            dsg = mainclass.mkala(0, 0, 2, fd, "", 0);
                        }
                        catch (Exception xe)
                        {
                            MessageBox.Show("خطا در محاسبه موجودی کالا" + "\r\n" + extention.setlenformsg(xe.Message), "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                    }
                    DataSet dsbx = new DataSet();
                    SqlConnection cn4 = new SqlConnection(mainclass.ConString());
                    try
                    {
                        fd = DateTime.Now.Date;
                        dst = new DataSet();
                        // Despite the names, fd ends up holding the latest fn_naghd() date and ed
                        // the earliest. The two are passed swapped, so the procedure gets @fd =
                        // earliest and @ed = latest. MAX and MIN always return one row. When
                        // fn_naghd() is empty, the value is NULL, ToString gives an empty string,
                        // and Convert.ToDateTime throws FormatException; the general catch logs it
                        // and the click goes on.
                        dst = mainclass.selsql("select max(dat) as da from fn_naghd()");
                        if (dst.Tables[0].Rows.Count > 0)
                        {
                            fd = Convert.ToDateTime(dst.Tables[0].Rows[0]["da"].ToString());
                        }
                        dst.Clear();
                        dst = mainclass.selsql("select min(dat) as da from fn_naghd()");
                        if (dst.Tables[0].Rows.Count > 0)
                        {
                            ed = Convert.ToDateTime(dst.Tables[0].Rows[0]["da"].ToString());
                        }
                        // Fills dsbx from soorat_soodziyan_sp with @st = 2 over that date range.
                        // An error here is shown or logged but does not stop the click, which
                        // continues to periods_move.
                        cn4.Open();
                        SqlCommand cmb = cn4.CreateCommand();
                        cmb.CommandText = "soorat_soodziyan_sp";
                        cmb.CommandTimeout = 15000000;
                        cmb.CommandType = CommandType.StoredProcedure;
                        cmb.Parameters.AddWithValue("@st", 2);
                        cmb.Parameters.AddWithValue("@fd", ed);
                        cmb.Parameters.AddWithValue("@ed", fd);
                        SqlDataAdapter da = new SqlDataAdapter(cmb);
                        dsbx.Clear();
                        da.Fill(dsbx);
                    }
                    catch (SqlException exsqlg)
                    {
                        MessageBox.Show(extention.setlenformsg(exsqlg.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "soorat_soodziyan_sp", extention.setlenformsg(exsqlg.Message), "2");
                    }
                    catch (Exception qw)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,frmnewpriod", extention.setlenformsg(qw.Message), "");
                    }
                    finally
                    {
                        cn4.Close();
                    }


                    // periods_move returns 0 only when every stage it ran reported 0. On a failure
                    // it has already rolled back and shown the stage number, so nothing more
                    // happens here and the form stays open.
                    if (periods_move() == 0)
                    {
                        if (chbx_chk_dar.Checked || chbx_chk_par.Checked)
                        {
                            // The cheque notice is only looked for when received or paid cheques
                            // were transferred.
                            chk_msg();
                        }
                        MessageBox.Show(" دوره جدید با موفقیت ایجاد شد، برای اتصال به دوره جدید از برنامه خارج شده و در هنگام ورود به برنامه از تغییر دوره استفاده کنید پس از ورود به دوره جدید در منوی دوره ها وتنظیمات به زیر منوی سند افتتاحیه رفته وکلید ثبت را بزنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        Close();
                    }


                }
            }
        }
        private void chk_msg()
        {
            DataSet ds = new DataSet();
            SqlConnection cn = mainclass.ConnectionString();
            try
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand("periods_move", cn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 0);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (Convert.ToInt32(ds.Tables[0].Rows[0]["c"]) > 0)
                    {
                        MessageBox.Show("برخی از سر فصل های حذف شده به دلیل وجود چک تسویه نشده به لیست سرفصل های تفضیل منتقل شدند", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                }
            }
            catch (SqlException exsqlg)
            {
                MessageBox.Show("خطا در ثبت نام دوره" + extention.setlenformsg(exsqlg.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "periods_move", extention.setlenformsg(exsqlg.Message), "2");
            }
            catch (Exception e)
            {
                run_sp.set_exception_log(this.Name, "no_sp,chk_msg()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                cn.Close();
            }

        }
        private int createfolder_database_restore(int id)
        {
            int b = 0;
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = cn.CreateCommand();
            cmd.CommandTimeout = 15000000;
            try
            {
                cn.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "newperiod_create";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@typ", 2);
                SqlParameter er = cmd.Parameters.Add("@error", SqlDbType.Int);
                er.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                b = Convert.ToInt32(cmd.Parameters["@error"].Value);
                return b;
            }
            catch (SqlException exc)
            {
                MessageBox.Show("خطا در ثبت دوره" + extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "newperiod_create", extention.setlenformsg(exc.Message), "0");
            }
            catch (Exception e)
            {
                run_sp.set_exception_log(this.Name, "no_sp,createfolder_attach()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                cn.Close();
            }

            return -1;
        }
        private void setchk_jambandi()
        {
            if (chbx_kala_info.Checked && chbx_taf_cast.Checked)
            {
                chbx_jambandi.Enabled = true;
            }
            else
            {
                chbx_jambandi.Checked = false;
                chbx_jambandi.Enabled = false;

            }
        }
        /// <summary>
        /// Runs the transfer stages in a fixed order, one call_state_move per stage. Stages 1, 21,
        /// 23 and 25 always run, and the others only when their checkbox is checked. The first
        /// stage returning nonzero rolls back with argument 2, shows a message ending with its
        /// stage number, and returns -1 without running later stages; 0 comes back only when all
        /// stages reported 0. Boxes without a stage of their own, such as the balance boxes,
        /// chbx_tozihfactor, chbx_sanad_final and chbx_move_sanadkol, act only through the flags
        /// sent with every stage.
        /// </summary>
        private int periods_move()
        {
            // Stage 1 always runs, before any optional stage.
            if (call_state_move(1) != 0)
            {
                run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(tb_iddore.Text, "0")), 2);
                MessageBox.Show("تشکیل دوره جدید متوقف شد، خطا در ایجاد سند افتتاحیه" + "\n\n" + "st=1", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return -1;
            }

            // Example: with chbx_kol checked and chbx_obdato unchecked, stage 12 runs and 13 is
            // skipped. If 12 returns 3, the period is rolled back and stages 13 onward never run.
            if (chbx_kol.Checked)
            {
                if (call_state_move(12) != 0)
                {
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(tb_iddore.Text, "0")), 2);
                    MessageBox.Show("تشکیل دوره جدید متوقف شد، خطا در انتقال سر فصل های کل " + "\n\n" + "st=12", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return -1;
                }
            }
            if (chbx_obdato.Checked)
            {
                if (call_state_move(13) != 0)
                {
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(tb_iddore.Text, "0")), 2);
                    MessageBox.Show("تشکیل دوره جدید متوقف شد، خطا درانتقال سر فصل های معین " + "\n\n" + "st=13", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return -1;
                }
            }
            if (chbx_taf_cast.Checked)
            {
                if (call_state_move(2) != 0)
                {
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(tb_iddore.Text, "0")), 2);
                    MessageBox.Show("تشکیل دوره جدید متوقف شد،خطا در انتقال سر فصل های تفضیلی حسابهای اشخاص و مانده ها " + "\n\n" + "st=2", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return -1;
                }
            }
            if (chbx_taf_sandogh.Checked)
            {
                if (call_state_move(4) != 0)
                {
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(tb_iddore.Text, "0")), 2);
                    MessageBox.Show("تشکیل دوره جدید متوقف شد،خطا در انتقال سر فصل های صندوق و انتقال مانده ها و رکوردهای نقد مربوطه " + "\n\n" + "st=4", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return -1;
                }
            }
            if (chbx_taf_bank.Checked)
            {
                if (call_state_move(5) != 0)
                {
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(tb_iddore.Text, "0")), 2);
                    MessageBox.Show("تشکیل دوره جدید متوقف شد،خطا در انتقال سر فصل های بانک ها و انتقال مانده ها و رکوردهای نقد مربوطه " + "\n\n" + "st=5", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return -1;
                }
            }
            if (chbx_anbar.Checked)
            {
                if (call_state_move(8) != 0)
                {
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(tb_iddore.Text, "0")), 2);
                    MessageBox.Show("تشکیل دوره جدید متوقف شد،خطا در انتقال انبارها " + "\n\n" + "st=8", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return -1;
                }
            }
            if (chbx_kala_info.Checked)
            {
                if (call_state_move(6) != 0)
                {
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(tb_iddore.Text, "0")), 2);
                    MessageBox.Show("تشکیل دوره جدید متوقف شد،خطا در انتقال کالاها ،انتقال موجودی آنها،انتقال گروه کالاها " + "\n\n" + "st=6", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return -1;
                }
            }
            // chbx_levels_info drives stage 9 here and stage 10 in the next block, so both stages
            // follow the same box.
            if (chbx_levels_info.Checked)
            {
                if (call_state_move(9) != 0)
                {
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(tb_iddore.Text, "0")), 2);
                    MessageBox.Show("تشکیل دوره جدید متوقف شد،خطا در انتقال سطوح پنجم و مانده آنها " + "\n\n" + "st=9", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return -1;
                }
            }
            if (chbx_levels_info.Checked)
            {
                if (call_state_move(10) != 0)
                {
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(tb_iddore.Text, "0")), 2);
                    MessageBox.Show("تشکیل دوره جدید متوقف شد،خطا در انتقال سطوح ششم و مانده آنها " + "\n\n" + "st=10", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return -1;
                }
            }
            if (chbx_units.Checked)
            {
                if (call_state_move(11) != 0)
                {
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(tb_iddore.Text, "0")), 2);
                    MessageBox.Show("تشکیل دوره جدید متوقف شد،خطا در انتقال واحدهای کالا " + "\n\n" + "st=11", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return -1;
                }
            }
            if (chbx_taf_tankhah.Checked)
            {
                if (call_state_move(14) != 0)
                {
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(tb_iddore.Text, "0")), 2);
                    MessageBox.Show("تشکیل دوره جدید متوقف شد،خطا در انتقال کارپردازها و انتقال مانده و رکوردهای نقد مربوط  " + "\n\n" + "st=14", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return -1;
                }
            }

            if (chbx_other_taf.Checked)
            {
                if (call_state_move(18) != 0)
                {
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(tb_iddore.Text, "0")), 2);
                    MessageBox.Show(" تشکیل دوره جدید متوقف شد، خطا در انتقال  سایر سر فصل ها-تفصیل  " + "\n\n" + "st=18", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return -1;
                }
            }

            if (move_mand_other.Checked)
            {
                if (call_state_move(17) != 0)
                {
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(tb_iddore.Text, "0")), 2);
                    MessageBox.Show(" تشکیل دوره جدید متوقف شد، خطا در انتقال مانده سایر سر فصل ها-کل-معین-تفصیل  " + "\n\n" + "st=17", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return -1;
                }
            }
            if (chbx_chk_dar.Checked)
            {
                if (call_state_move(15) != 0)
                {
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(tb_iddore.Text, "0")), 2);
                    MessageBox.Show("  تشکیل دوره جدید متوقف شد، خطا در انتقال چک های دریافتنی و درج رکوردهای نقد مربوط به مانده "+ "\n\n" + "st=15", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return -1;
                }
            }
            if (chbx_chk_par.Checked)
            {
                if (call_state_move(16) != 0)
                {
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(tb_iddore.Text, "0")), 2);
                    MessageBox.Show(" تشکیل دوره جدید متوقف شد، خطا در انتقال چک های پرداختنی و درج رکوردهای نقد مربوط به مانده  " + "\n\n" + "st=16", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return -1;
                }
            }
            if (chbx_endfactor.Checked)
            {
                if (call_state_move(19) != 0)
                {
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(tb_iddore.Text, "0")), 2);
                    MessageBox.Show(" تشکیل دوره جدید متوقف شد، خطا در انتقال متن انتهای فاکتور  " + "\n\n" + "st=19", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return -1;
                }
            }
            if (chbx_jambandi.Checked)
            {
                if (call_state_move(20) != 0)
                {
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(tb_iddore.Text, "0")), 2);
                    MessageBox.Show(" تشکیل دوره جدید متوقف شد، خطا در انتقال اطلاعات گزارش های جمع بندی  " + "\n\n" + "st=20", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return -1;
                }
            }
            /////جداولی که بدون چک کردن حتما انتقال می یابد
            if (call_state_move(21) != 0)
            {
                run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(tb_iddore.Text, "0")), 2);
                MessageBox.Show(" تشکیل دوره جدید متوقف شد، خطا در انتقال اطلاعات جداولی که بدون چک کردن حتما انتقال می یابد  " + "\n\n" + "st=21", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return -1;
            }
            if (chbx_totaghsat.Checked)
            {
                if (call_state_move(22) != 0)
                {
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(tb_iddore.Text, "0")), 2);
                    MessageBox.Show(" تشکیل دوره جدید متوقف شد، خطا در انتقال اطلاعات فروش اقساطی  " + "\n\n" + "st=22", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return -1;
                }
            }
            // Stage 23 runs unconditionally, like stage 21, between the optional stages 22 and 24.
            if (call_state_move(23) != 0)
            {
                run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(tb_iddore.Text, "0")), 2);
                MessageBox.Show(" تشکیل دوره جدید متوقف شد، خطا در انتقال اطلاعات به جداول سند افتتاحیه  " + "\n\n" + "st=23", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return -1;
            }
            if (chbx_move_tolid.Checked)
            {
                if (call_state_move(24) != 0)
                {
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(tb_iddore.Text, "0")), 2);
                    MessageBox.Show(" تشکیل دوره جدید متوقف شد، خطا در انتقال اطلاعات تولید  " + "\n\n" + "st=24", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return -1;
                }
            }
            // Stage 25 also always runs. chbx_move_sanadkol has no stage of its own and reaches
            // the procedure only as @sanadkol.
            if (call_state_move(25) != 0)
            {
                run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(tb_iddore.Text, "0")), 2);
                MessageBox.Show(" تشکیل دوره جدید متوقف شد، خطا در انتقال اطلاعات سندهای کل  " + "\n\n" + "st=25", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return -1;
            }
            if (chbx_move_salary.Checked)
            {
                if (call_state_move(26) != 0)
                {
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(tb_iddore.Text, "0")), 2);
                    MessageBox.Show(" تشکیل دوره جدید متوقف شد، خطا در انتقال اطلاعات حقوق و دستمزد  " + "\n\n" + "st=26", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return -1;
                }
            }
            if (chbx_move_scale.Checked)
            {
                if (call_state_move(27) != 0)
                {
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(tb_iddore.Text, "0")), 2);
                    MessageBox.Show(" تشکیل دوره جدید متوقف شد، خطا در انتقال اطلاعات ترازوها  " + "\n\n" + "st=27", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return -1;
                }
            }
            if (chbx_move_moshakhasat.Checked)
            {
                if (call_state_move(28) != 0)
                {
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(tb_iddore.Text, "0")), 2);
                    MessageBox.Show(" (تشکیل دوره جدید متوقف شد، خطا در انتقال اطلاعات شرکت(فایل دارایی  " + "\n\n" + "st=28", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return -1;
                }
            }
            // Every stage that was due has reported 0.
            return 0;
        }
        private int call_state_move(Int32 st)
        {
            int er = 0;
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = cn.CreateCommand();
            cmd.CommandTimeout = 15000000;
            try
            {
                cn.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "periods_move";
                cmd.CommandTimeout = 15000000;
                cmd.Parameters.AddWithValue("@st", st);
                // The period id is sent as the text of tb_iddore, which bt_sabt_Click sets to the
                // id before the first stage.
                cmd.Parameters.AddWithValue("@idperiod", tb_iddore.Text);
                // Convert.ToInt32 of a bool gives 1 for true and 0 for false.
                cmd.Parameters.AddWithValue("@prc", Convert.ToInt32(chbx_kala_info.Checked));
                cmd.Parameters.AddWithValue("@prc_mojoodi", Convert.ToInt32(chbx_mojoodi_kala.Checked));
                cmd.Parameters.AddWithValue("@kalag", 0);
                cmd.Parameters.AddWithValue("@anbar", Convert.ToInt32(chbx_anbar.Checked));
                cmd.Parameters.AddWithValue("@level5", Convert.ToInt32(chbx_levels_info.Checked));
                cmd.Parameters.AddWithValue("@level6", Convert.ToInt32(chbx_levels_info.Checked));
                cmd.Parameters.AddWithValue("@unit", Convert.ToInt32(chbx_units.Checked));
                cmd.Parameters.AddWithValue("@kol", Convert.ToInt32(chbx_kol.Checked));
                cmd.Parameters.AddWithValue("@obdato", Convert.ToInt32(chbx_obdato.Checked));
                cmd.Parameters.AddWithValue("@tafseal", Convert.ToInt32(chbx_taf_cast.Checked));
                cmd.Parameters.AddWithValue("@cast", Convert.ToInt32(chbx_taf_cast.Checked));
                cmd.Parameters.AddWithValue("@cast_mand", Convert.ToInt32(chbx_mande_hesab.Checked));
                cmd.Parameters.AddWithValue("@bank", Convert.ToInt32(chbx_taf_bank.Checked));
                cmd.Parameters.AddWithValue("@bank_mand", Convert.ToInt32(chbx_mand_bank.Checked));
                cmd.Parameters.AddWithValue("@sandogh", Convert.ToInt32(chbx_taf_sandogh.Checked));
                cmd.Parameters.AddWithValue("@sandogh_mand", Convert.ToInt32(chbx_mand_sandogh.Checked));
                cmd.Parameters.AddWithValue("@tankhah", Convert.ToInt32(chbx_taf_tankhah.Checked));
                cmd.Parameters.AddWithValue("@tankhah_mand", Convert.ToInt32(chbx_mand_tankhah.Checked));
                cmd.Parameters.AddWithValue("@chkd", Convert.ToInt32(chbx_chk_dar.Checked));
                cmd.Parameters.AddWithValue("@chkp", Convert.ToInt32(chbx_chk_par.Checked));
                cmd.Parameters.AddWithValue("@sanad_final", Convert.ToInt32(chbx_sanad_final.Checked));
                cmd.Parameters.AddWithValue("@move_mand_other", Convert.ToInt32(move_mand_other.Checked));
                cmd.Parameters.AddWithValue("@move_mandl4", Convert.ToInt32(chbx_mandl4.Checked));
                cmd.Parameters.AddWithValue("@move_mandl5", Convert.ToInt32(chbx_mandl5.Checked));
                cmd.Parameters.AddWithValue("@move_mandl6", Convert.ToInt32(chbx_mandl6.Checked));
                cmd.Parameters.AddWithValue("@move_other_taf", Convert.ToInt32(chbx_other_taf.Checked));
                cmd.Parameters.AddWithValue("@endfactor", Convert.ToInt32(chbx_endfactor.Checked));
                cmd.Parameters.AddWithValue("@tozihfactor", Convert.ToInt32(chbx_tozihfactor.Checked));
                cmd.Parameters.AddWithValue("@jambandi", Convert.ToInt32(chbx_jambandi.Checked));
                cmd.Parameters.AddWithValue("@totaghsat", Convert.ToInt32(chbx_totaghsat.Checked));
                cmd.Parameters.AddWithValue("@tolid", Convert.ToInt32(chbx_move_tolid.Checked));
                cmd.Parameters.AddWithValue("@sanadkol", Convert.ToInt32(chbx_move_sanadkol.Checked));
                cmd.Parameters.AddWithValue("@salary", Convert.ToInt32(chbx_move_salary.Checked));
                cmd.Parameters.AddWithValue("@scale", Convert.ToInt32(chbx_move_scale.Checked));
                cmd.Parameters.AddWithValue("@moshakhasat", Convert.ToInt32(chbx_move_moshakhasat.Checked));
                SqlParameter w = cmd.Parameters.Add("@err", SqlDbType.Int);
                w.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // A NULL @err makes Convert.ToInt32 throw InvalidCastException, which lands in the
                // general catch and gives -1.
                er = Convert.ToInt32(cmd.Parameters["@err"].Value);
                return er;
            }
            catch (SqlException exc)
            {
                MessageBox.Show("خطا در انتقال اطلاعات دوره" + extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "periods_move", extention.setlenformsg(exc.Message), st.ToString());
            }
            catch (Exception e)
            {
                run_sp.set_exception_log(this.Name, "no_sp,call_state_move()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                cn.Close();
            }
            return -1;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
        }

        private void chbx_levels_info_CheckedChanged(object sender, EventArgs e)
        {
            if (chbx_levels_info.Checked)
            {
                chbx_mandl5.Enabled = true;
                chbx_mandl6.Enabled = true;
            }
            else
            {
                chbx_mandl5.Enabled = false;
                chbx_mandl6.Enabled = false;
                chbx_mandl5.Checked = false;
                chbx_mandl6.Checked = false;
            }

        }
        /// <summary>
        /// This runs before FormClosed, so settings are saved before frm_close is called.
        /// </summary>
        private void FrmNewperiod_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Focus handling for all three text boxes is left to myclass.s.enter and myclass.s.leave.
        /// </summary>
        private void tb_prnam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_iddore_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_continue_newp_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_prnam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_iddore_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_continue_newp_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Shows the help for this form through helpsaba.show.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// The designer wires this empty handler to chbx_move_sanadkol, so checking that box
        /// changes no other control.
        /// </summary>
        private void chbx_kalag_info_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void FrmNewperiod_Resize(object sender, EventArgs e)
        {
            // ResumeLayout() with no argument also performs any pending layout, after every
            // resize.
            this.ResumeLayout();
        }
    }
}
