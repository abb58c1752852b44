/*
 * Drives a review screen over the getprc rows: the grid is filled from stored procedure
 * compar_sabt in mode 4, and the compare button asks mode 1 for item codes and mode 2 whether each
 * code has a counterpart for the account in tb_idcast, marking matches through
 * run_sp.update_getprc. The send button is enabled only when a count of getprc rows with compare=0
 * returns zero. Enter on an unmatched row opens set_memory to pair it by hand, and Delete removes
 * an existing pairing from memory_compare. The shared flag field lets Enter work only after a
 * compare pass. Sending hands the account to run_sp.send_to_bayprctmp and then writes a new
 * account status, while cancelling truncates getprc.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    public partial class compare_sabt
    {
        /// <summary>
        /// Empties the whole getprc table before closing, so cancelling discards every received
        /// row; the send path closes the form without this step.
        /// </summary>
        private void btn_exit_Click(System.Object sender, System.EventArgs e)
        {
            mainclass.runsql("truncate table getprc");
            this.Close();
        }

        /// <summary>
        /// Saved grid settings are restored only when globalvarable.grid_setting is true, then the
        /// mode-4 rows are bound, and the form is handed to frm_load last.
        /// </summary>
        private void compare_sabt_Load(System.Object sender, System.EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting == true)
            {
                this.dg_comparesabt.LoadComponentSettings();
            }
            fillgrid_comp();
            myclass.s.frm_load(this);
        }

        private void compare_sabt_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Set to true by btn_compare_Click and never reset in this class; dg_comparesabt_KeyDown
        /// ignores Enter until it is true, so manual pairing needs a compare pass first.
        /// </summary>
        private bool flag = false;

        private void btn_compare_Click(object sender, EventArgs e)
        {
            // A click on an empty grid returns at once, so mode 1 is never queried without rows.
            if (!(this.dg_comparesabt.RowCount > 0))
                return;
            var flg = default(bool);
            int cod;
            // The account id comes from tb_idcast, which the designer makes invisible, with "0"
            // passed to Nz as the fallback text before conversion.
            int idcast = Convert.ToInt32(mainclass.Nz(tb_idcast.Text, "0"));
            var ds = new DataSet();
            var connection = new SqlConnection(mainclass.ConString());
            try
            {
                // Mode 1 of compar_sabt; the cod column of each row in its first table drives the
                // loop below.
                int st = 1;
                // get æäæ قبل ارز یابی
                ds.Clear();
                connection.Open();
                var cmd = connection.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "compar_sabt";
                cmd.Parameters.AddWithValue("@st", st);
                var adapter = new SqlDataAdapter(cmd);
                adapter.Fill(ds);
            }
            catch (SqlException ex)
            {
                // Database errors are shown to the user and logged with the mode number "1" as the
                // last argument; any other exception is only logged, with an empty last argument.
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "compar_sabt", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,btn_compare_Click()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                // The connection is closed whether Fill succeeded or threw.
                connection.Close();
            }
            //-------------------------
            // بررسی معادل هر قلم
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Each code is checked through compare (mode 2). Example: codes 10, 11 and 12
                // where only 11 has a counterpart give a single update_getprc(idcast, 11) call,
                // leaving 10 and 12 unmarked.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    cod = Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[i]["cod"].ToString(), "0"));
                    // بررسی اینکه آیا معاد داریم یا خیر
                    flg = compare(idcast, cod);
                    // Raised inside the loop, so flag becomes true as soon as mode 1 returns at
                    // least one row.
                    flag = true;
                    // اگر معادل داشت در سمت کاربر علامت زده شود
                    if (flg)
                    {
                        run_sp.update_getprc(idcast, cod);
                    }
                }
            }
            fillgrid_comp();
            // Counts the rows still at compare=0 after the grid is rebound. Example: four rows
            // with one still unmatched give c1 = 1, so the warning is shown and send stays
            // disabled; only c1 = 0 enables it.
            DataSet s1 = mainclass.selsql("select  isnull(count(id),0) as c1 from getprc where compare=0");
            // اگر همه کالاهایی که با هم متناظر نبودند باقی ماندند
            if (Convert.ToInt32(s1.Tables[0].Rows[0]["c1"]) == 0)
            {
                btn_send.Enabled = true;
            }
            else
            {
                string msg = " را فشار دهید Enter لطفا برای مشخص کردن کالای معادل هرکالا پس از قرار گرفتن بر روی آن کلید ";
                System.Windows.Forms.MessageBox.Show(" برای کالاهایی که در لیست با رنگ قرمز نشان داده شده اند معادلی در جدول حافظه یافت نشده است\n" + msg, "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                // پس از پیغام امکان کلیک بر روی متنی که می تواند پیغام جدیدی نشان دهد وجود دارد
                this.dg_comparesabt.Focus();
                // Raising flag here too covers a pass where mode 1 returned no rows but unmatched
                // rows remain, so Enter still works.
                flag = true;
                btn_send.Enabled = false;
            }
            s1.Dispose();
        }

        /// <summary>
        /// Public; binds the first table of mode 4 to the grid. When that table has no rows the
        /// DataSource is left as it was, so the earlier result stays on screen.
        /// </summary>
        public void fillgrid_comp()
        {
            var ds = new DataSet();
            var connection = new SqlConnection(mainclass.ConString());
            try
            {
                int st = 4;
                ds.Clear();
                connection.Open();
                var cmd = connection.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "compar_sabt";
                cmd.Parameters.AddWithValue("@st", st);
                var adapter = new SqlDataAdapter(cmd);
                adapter.Fill(ds);
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "compar_sabt", extention.setlenformsg(ex.Message), "4");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillgrid_comp()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                connection.Close();
            }
            if (ds.Tables[0].Rows.Count > 0)
            {
                this.dg_comparesabt.DataSource = ds.Tables[0];
            }
        }

        // بررسی معادل داشتن جدول حافظه با جدول موقت دریافت از سایت
        private bool compare(int idca, int cod)
        {
            // Runs mode 2 with the account and code and returns true only when the first row's c
            // column is non-zero; no row, a database error (shown and logged with "2") or any
            // other exception all end in false.
            var ds = new DataSet();
            var connection = new SqlConnection(mainclass.ConString());
            try
            {
                int st = 2;
                ds.Clear();
                connection.Open();
                var cmd = connection.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "compar_sabt";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idcast", idca);
                cmd.Parameters.AddWithValue("@cod", cod);
                var adapter = new SqlDataAdapter(cmd);
                adapter.Fill(ds);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    return Convert.ToInt32(ds.Tables[0].Rows[0]["c"]) != 0 ? true : false;
                }
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "compar_sabt", extention.setlenformsg(ex.Message), "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,compare()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                connection.Close();
            }
            return false;
        }

        private void dg_comparesabt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The Pause key passes the grid to remove_gridex_sorts.
            if (e.KeyCode == System.Windows.Forms.Keys.Pause)
                myclass.s.remove_gridex_sorts(this.dg_comparesabt);
            // Enter acts only after flag is set and only on a row whose compare cell is false; the
            // row's nam, box, pric and id are copied into set_memory's text boxes, and set_memory
            // also receives this form.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (flag == true)
                {
                    if (!(this.dg_comparesabt.RowCount > 0))
                        return;
                    // اگر قبلا آپشن زده نشده باشد . یعنی معادال سازی در مورد این کالا صورت نگرفته باشد
                    if (!Convert.ToBoolean(this.dg_comparesabt.GetRow().Cells["compare"].Value))
                    {
                        int idgetprc = Convert.ToInt32(this.dg_comparesabt.GetRow().Cells["id"].Value as object);
                        set_memory f = new set_memory(this);
                        f.tb_nam_memory.Text = this.dg_comparesabt.GetRow().Cells["nam"].Value.ToString();
                        f.tb_vahed_memory.Text = this.dg_comparesabt.GetRow().Cells["box"].Value.ToString();
                        f.tb_ghimatf_memory.Text = this.dg_comparesabt.GetRow().Cells["pric"].Value.ToString();
                        f.tb_idgetprc.Text = idgetprc.ToString();
                        // ایجاد پنجره جدید
                        myclass.s.showf_showdialog(f);
                        // بستن پنجر تغییر
                        f.Dispose();
                        // اگر تمام کالا در ضینکرون شدند دکمه ارسال فعال گردد
                        DataSet s1 = mainclass.selsql("select  isnull(count(id),0) as c1 from getprc where compare=0");
                        // The send button is recomputed from getprc after the dialog closes,
                        // whatever the dialog did; the grid itself is not rebound in this handler.
                        if (Convert.ToInt32(s1.Tables[0].Rows[0]["c1"]) == 0)
                        {
                            btn_send.Enabled = true;
                        }
                        else
                        {
                            btn_send.Enabled = false;
                        }
                    }
                }
            }
            // Delete acts only on a row already marked as matched; after a Yes it deletes the
            // memory_compare row for this account and the row's codd.
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                if (Convert.ToBoolean(this.dg_comparesabt.GetRow().Cells["compare"].Value))
                {
                    int idca = Convert.ToInt32(tb_idcast.Text);
                    int codd = Convert.ToInt32(this.dg_comparesabt.GetRow().Cells["codd"].Value);
                    string q = "delete from memory_compare where idcast=" + idca + " and codd=" + codd;
                    if ((System.Windows.Forms.MessageBox.Show("آیا از حذف کالای مرتبط مطمئن هستید", "cyvelin", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes))
                    {
                        mainclass.runsql(q);
                        // Only the grid cells are reset, without a new query: the matched-side
                        // columns become "" or "0" and compare becomes false. Send is disabled
                        // because this row is now unmatched.
                        this.dg_comparesabt.GetRow().Cells["compare"].Value = false;
                        this.dg_comparesabt.GetRow().Cells["nam_m"].Value = "";
                        this.dg_comparesabt.GetRow().Cells["numb_m"].Value = "0";
                        this.dg_comparesabt.GetRow().Cells["pric_m"].Value = "0";
                        this.dg_comparesabt.GetRow().Cells["box_m"].Value = "0";
                        this.dg_comparesabt.GetRow().Cells["per_av"].Value = "0";
                        this.dg_comparesabt.GetRow().Cells["per_ma"].Value = "0";
                        this.dg_comparesabt.GetRow().Cells["ptk_m"].Value = "0";
                        this.dg_comparesabt.GetRow().Cells["compare"].Value = false;
                        btn_send.Enabled = false;
                        this.dg_comparesabt.Refresh();
                    }
                }
            }
        }

        private void btn_send_Click(object sender, System.EventArgs e)
        {
            if (!(this.dg_comparesabt.RowCount > 0))
                return;
            // Both the row check and the Enabled check must pass, so a send can only follow a
            // state where no getprc row had compare=0.
            if (btn_send.Enabled)
            {
                var stut = default(int);
                // get وضعیت حساب
                stut = mainclass.get_stut(Convert.ToInt32(tb_idcast.Text));
                // بررسی وضعیت حساب که باید برابر صفر باشد
                if (stut == -1)
                {
                    System.Windows.Forms.MessageBox.Show("اين حساب باز است", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                }
                else if (stut == 3)
                {
                    System.Windows.Forms.MessageBox.Show("اين حساب در حال تغيير است", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                }
                else
                {
                    // tp starts at 5 and becomes 6 only on Yes. Example: answering No keeps 5, so
                    // send_to_bayprctmp(5, id) runs and the bay form is opened.
                    int tp = 5;
                    var result = System.Windows.Forms.MessageBox.Show("آیا میخواهید به فاکتور فروش ارسال شود", "cyvelin", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    if ((result == System.Windows.Forms.DialogResult.Yes))
                    {
                        tp = 6;
                    }
                    // اضافه به جدول  bayment
                    if (run_sp.send_to_bayprctmp(tp, Convert.ToInt32(tb_idcast.Text)))
                    {
                        // With 5, status 3 is written, a bay form is loaded for the account by
                        // refresh_screen, this form closes (its FormClosing saves settings) and
                        // bay is then shown as a dialog; with 6, status -1 is written and the form
                        // just closes. When send_to_bayprctmp returns false, nothing more happens
                        // and the form stays open.
                        if (tp == 5)
                        {
                            var f = new bay();
                            run_sp.run_sp_edit_stut_cast(Convert.ToInt32(tb_idcast.Text), 3);
                            f.refresh_screen(Convert.ToInt32(tb_idcast.Text));
                            this.Close();
                            myclass.s.showf_showdialog(f);
                            f.Dispose();
                        }
                        else
                        {
                            run_sp.run_sp_edit_stut_cast(Convert.ToInt32(tb_idcast.Text), -1);
                            this.Close();
                        }
                    }
                }
            }
        }

        private void dg_comparesabt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A right click opens frmgridxsetting for this grid without blocking; each click
            // creates a new instance.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(this.dg_comparesabt);
                frm.Show();
            }
        }

        private void compare_sabt_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Settings are saved on FormClosing, which runs before the FormClosed handler calls
            // frm_close.
            myclass.s.save_form_setting(this);
        }

        private void tb_idcast_Enter(object sender, EventArgs e)
        {
            // Focus entering and leaving tb_idcast is passed to enter and leave with the text box
            // as sender.
            myclass.s.enter(sender);
        }

        private void tb_idcast_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            // helpsaba.show receives this form as its argument.
            helpsaba.show(this);
        }

        private void compare_sabt_Resize(object sender, System.EventArgs e)
        {
            this.ResumeLayout();
        }
    }
}
