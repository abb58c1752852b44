/*
 * Shows received item rows in a grid and lets the user match each one to an equivalent before
 * sending them on. Every database step goes through the stored procedure compar_sabt, and the @st
 * value picks the mode: 4 fills the grid, 1 lists the codes to check, and 2 tests one code against
 * the id held in the hidden tb_idcast box. The compare button marks matched codes, reloads the
 * grid and turns on the send button only when getprc has no rows left with compare=0. Enter on an
 * unmatched row opens set_memory to pick an equivalent, and Delete removes an existing match. Send
 * passes the rows on as 5 or 6 and sets the status of the id.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using CYVELIN;

namespace CYVELIN
{
    public partial class compare_sabt : Form
    {
        /// <summary>
        /// Set to true by btn_compare_Click, and the Enter handler does nothing until it is true,
        /// so compare must run before equivalents can be assigned. Nothing in this form sets it
        /// back to false.
        /// </summary>
        bool flag = false;

        public compare_sabt()
        {
            InitializeComponent();
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            // The exit button empties getprc before closing. Closing the window any other way only
            // runs FormClosing and FormClosed, so getprc keeps its rows.
            mainclass.runsql("truncate table getprc");
            this.Close();
        }

        private void compare_sabt_Load(object sender, EventArgs e)
        {
            // Order on load: user settings first, then saved grid settings only when
            // globalvarable.grid_setting is set, then the grid data, then the shared frm_load
            // step.
            rpti.userset();
            if(globalvarable.grid_setting)
            dg_comparesabt.LoadComponentSettings();
            fillgrid_comp();
            CYVELIN.myclass.s.frm_load(this);
        }

        private void compare_sabt_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void btn_compare_Click(object sender, EventArgs e)
        {
            // With an empty grid the button does nothing, not even the getprc count.
            if (dg_comparesabt.RowCount > 0)
            {
                bool rt = false;
                int cod = 0;
                // The id comes from the hidden tb_idcast box, with "0" passed to mainclass.Nz as
                // the fallback for its text.
                int idca = Convert.ToInt32(mainclass.Nz(tb_idcast.Text, "0"));
                DataSet tempdata = new DataSet();
                SqlConnection tempconnection = new SqlConnection(mainclass.ConString());
                try
                {
                    int st;
                    st = 1;
                    tempdata.Clear();
                    tempconnection.Open();// open the connection
                    SqlCommand tempcommand = tempconnection.CreateCommand();
                    tempcommand.CommandType = CommandType.StoredProcedure;
                    tempcommand.CommandText = "compar_sabt";
                    tempcommand.Parameters.AddWithValue("@st", st);
                    SqlDataAdapter ad = new SqlDataAdapter(tempcommand);
                    ad.Fill(tempdata);
                }
                catch (SqlException SQLexp)
                {
                    MessageBox.Show(extention.setlenformsg(SQLexp.Message), "نرم افزار حسابداري آرتا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "compar_sabt", extention.setlenformsg(SQLexp.Message), "1");
                }
                catch (System.Exception exp1)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,btn_compare_Click()", extention.setlenformsg(exp1.Message), "");
                }
                finally { tempconnection.Close(); }
                // Each returned cod is tested on its own with compare(), and only matched codes go
                // to update_getprc. Example: codes 12 and 15 come back, compare(idca, 12) is true
                // so row 12 is marked, and compare(idca, 15) is false so row 15 stays unmatched.
                if (tempdata.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < tempdata.Tables[0].Rows.Count; i++)
                    {
                        cod = Convert.ToInt32(mainclass.Nz(tempdata.Tables[0].Rows[i]["cod"].ToString(), "0"));
                        rt = compare(idca, cod);
                        flag = true;
                        if (rt)
                        {
                            run_sp.update_getprc(idca, cod);
                        }
                    }
                }
                // The grid is reloaded before the count below, so its compare column shows what
                // update_getprc just wrote.
                fillgrid_comp();
                // The count of compare=0 rows decides the send button. Example: 3 rows with 1
                // unmatched gives c1 = 1, so send stays off, a warning asks the user to press
                // Enter on each red row, and focus moves to the grid for that.
                DataSet bayprc_mb = mainclass.selsql("select  isnull(count(id),0) as c1 from getprc where compare=0");
                if (Convert.ToInt32(bayprc_mb.Tables[0].Rows[0]["c1"]) == 0)
                {
                    btn_send.Enabled = true;
                }
                else
                {
                    string _InfoString = " را فشار دهید Enter لطفا برای مشخص کردن کالای معادل هرکالا پس از قرار گرفتن بر روی آن کلید ";
                    MessageBox.Show(" برای کالاهایی که در لیست با رنگ قرمز نشان داده شده اند معادلی در جدول حافظه یافت نشده است\n" +
                    _InfoString, "نرم افزار حسابداري آرتا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    dg_comparesabt.Focus();
                    flag = true;
                    btn_send.Enabled = false;
                }
                bayprc_mb.Dispose();
            }
        }

        //functions
        public void fillgrid_comp()
        {
            // Mode 4 returns the grid rows. DataSource is replaced only when at least one row
            // comes back, so an empty result leaves the rows already shown in place.
            DataSet tempdata = new DataSet();
            SqlConnection tempconnection = new SqlConnection(mainclass.ConString());
            try
            {
                int st;
                st = 4;
                tempdata.Clear();
                tempconnection.Open();// open the connection
                SqlCommand tempcommand = tempconnection.CreateCommand();
                tempcommand.CommandType = CommandType.StoredProcedure;
                tempcommand.CommandText = "compar_sabt";
                tempcommand.Parameters.AddWithValue("@st", st);
                SqlDataAdapter ad = new SqlDataAdapter(tempcommand);
                ad.Fill(tempdata);
            }
            catch (SqlException SQLexp)
            {
                MessageBox.Show(extention.setlenformsg(SQLexp.Message), "نرم افزار حسابداري آرتا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "compar_sabt", extention.setlenformsg(SQLexp.Message), "4");
            }
            catch (System.Exception exp1)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillgrid_comp()", extention.setlenformsg(exp1.Message), "");
            }
            finally
            {
                tempconnection.Close();
            }
            if (tempdata.Tables[0].Rows.Count > 0)
                dg_comparesabt.DataSource = tempdata.Tables[0];
        }

        /// <summary>
        /// Mode 2 returns true only when the first row's column c is non-zero. No rows, c equal to
        /// 0, or any exception all give false, so a failed check counts as no match. Example: c = 3
        /// gives true.
        /// </summary>
        private bool compare(int idca, int cod)
        {
            DataSet tempdata = new DataSet();
            SqlConnection tempconnection = new SqlConnection(mainclass.ConString());
            try
            {
                int st;
                st = 2;
                tempdata.Clear();
                tempconnection.Open();// open the connection
                SqlCommand tempcommand = tempconnection.CreateCommand();
                tempcommand.CommandType = CommandType.StoredProcedure;
                tempcommand.CommandText = "compar_sabt";
                tempcommand.Parameters.AddWithValue("@st", st);
                tempcommand.Parameters.AddWithValue("@idcast", idca);
                tempcommand.Parameters.AddWithValue("@cod", cod);
                SqlDataAdapter ad = new SqlDataAdapter(tempcommand);
                ad.Fill(tempdata);
                if (tempdata.Tables[0].Rows.Count > 0)
                {
                    if (Convert.ToInt32(tempdata.Tables[0].Rows[0]["c"]) != 0)
                        return true;
                    else
                        return false;
                }
            }
            catch (SqlException SQLexp)
            {
                MessageBox.Show(extention.setlenformsg(SQLexp.Message), "نرم افزار حسابداري آرتا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "compar_sabt", extention.setlenformsg(SQLexp.Message), "2");
            }
            catch (System.Exception exp1)
            {
                run_sp.set_exception_log(this.Name, "no_sp,compare()", extention.setlenformsg(exp1.Message), "");
            }
            finally
            {
                tempconnection.Close();
            }
            return false;
        }

        private void dg_comparesabt_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause clears the grid's sort order through the shared helper.
            if (e.KeyCode == Keys.Pause) CYVELIN.myclass.s.remove_gridex_sorts(dg_comparesabt);
            if (e.KeyCode == Keys.Enter)
            {
                // The key press is suppressed so the grid does not act on Enter itself.
                e.SuppressKeyPress = true;
                if (flag)
                {
                    if (dg_comparesabt.RowCount > 0)
                    {
                        // Only unmatched rows open the dialog. The row's name, unit, price and id
                        // are copied into set_memory before it is shown modally.
                        if (!Convert.ToBoolean(dg_comparesabt.GetRow().Cells["compare"].Value))
                        {
                            int idg = Convert.ToInt32(dg_comparesabt.GetRow().Cells["id"].Value);
                            CYVELIN.set_memory _set_memory = new set_memory(this);
                            _set_memory.tb_nam_memory.Text = dg_comparesabt.GetRow().Cells["nam"].Value.ToString();
                            _set_memory.tb_vahed_memory.Text = dg_comparesabt.GetRow().Cells["box"].Value.ToString();
                            _set_memory.tb_ghimatf_memory.Text = dg_comparesabt.GetRow().Cells["pric"].Value.ToString();
                            _set_memory.tb_idgetprc.Text = idg.ToString();
                            CYVELIN.myclass.s.showf_showdialog(_set_memory);
                            _set_memory.Dispose();
                            // After the dialog closes the grid is not reloaded. Only the getprc
                            // count is taken again, and send is enabled when no row is left with
                            // compare=0.
                            DataSet bayprc_mb = mainclass.selsql("select  isnull(count(id),0) as c1 from getprc where compare=0");
                            if (Convert.ToInt32(bayprc_mb.Tables[0].Rows[0]["c1"]) == 0)
                            {
                                btn_send.Enabled = true;
                            }
                            else { btn_send.Enabled = false; }
                        }
                    }
                }
            }
            if (e.KeyCode == Keys.Delete)
            {
                // Delete works only on a matched row. It removes that mapping from memory_compare
                // using the id and the row's codd.
                if (dg_comparesabt.RowCount > 0 && Convert.ToBoolean(dg_comparesabt.GetRow().Cells["compare"].Value))
                {
                    int bz = Convert.ToInt32(tb_idcast.Text);
                    int cu = Convert.ToInt32(dg_comparesabt.GetRow().Cells["codd"].Value);
                    string sqltext = "delete from memory_compare where idcast=" + bz + " and codd=" + cu;
                    if (MessageBox.Show("آیا از حذف کالای مرتبط مطمئن هستید", "cyvelin",
          MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
                    {
                        mainclass.runsql(sqltext);
                        // After the delete runs, the row's equivalent columns are cleared in the
                        // grid without reloading it. Send is turned off because this row is now
                        // unmatched.
                        dg_comparesabt.GetRow().Cells["compare"].Value = false;
                        dg_comparesabt.GetRow().Cells["nam_m"].Value = "";
                        dg_comparesabt.GetRow().Cells["numb_m"].Value = "0";
                        dg_comparesabt.GetRow().Cells["pric_m"].Value = "0";
                        dg_comparesabt.GetRow().Cells["box_m"].Value = "0";
                        dg_comparesabt.GetRow().Cells["per_av"].Value = "0";
                        dg_comparesabt.GetRow().Cells["per_ma"].Value = "0";
                        dg_comparesabt.GetRow().Cells["ptk_m"].Value = "0";
                        dg_comparesabt.GetRow().Cells["compare"].Value = false;
                        btn_send.Enabled = false;
                        dg_comparesabt.Refresh();
                    }
                }
            }
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            if (dg_comparesabt.RowCount > 0)
            {
                // Send is handled only when the button is enabled, which the compare step and the
                // Enter and Delete handlers keep in step with the getprc count.
                if (btn_send.Enabled)
                {
                    int stcast = 0;
                    // The status from get_stut blocks sending when it is -1 or 3, each with its
                    // own message. Any other value goes on to sending.
                    stcast = mainclass.get_stut(Convert.ToInt32(tb_idcast.Text));
                    if (stcast == -1)
                    {
                        MessageBox.Show("اين حساب باز است", "نرم افزار حسابداري آرتا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        if (stcast == 3)
                        {
                            MessageBox.Show("اين حساب در حال تغيير است", "نرم افزار حسابداري آرتا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                        else
                        {
                            // The default is 5, and it changes to 6 when the user answers Yes to
                            // sending to the sales invoice.
                            int recteleter = 5;
                            if (MessageBox.Show("آیا میخواهید به فاکتور فروش ارسال شود", "cyvelin",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
                            {
                                recteleter = 6;
                            }
                            // Nothing more happens unless send_to_bayprctmp reports success. With
                            // 5, the status is set to 3, a bay form is refreshed for this id, and
                            // this form closes before bay is shown modally. With 6, the status is
                            // set to -1 and the form closes.
                            if (run_sp.send_to_bayprctmp(recteleter, Convert.ToInt32(tb_idcast.Text)))
                            {
                                if (recteleter == 5)
                                {
                                    bay _bay = new bay();
                                    run_sp.run_sp_edit_stut_cast(Convert.ToInt32(tb_idcast.Text), 3);
                                    _bay.refresh_screen(Convert.ToInt32(tb_idcast.Text));
                                    this.Close();
                                    CYVELIN.myclass.s.showf_showdialog(_bay);
                                    _bay.Dispose();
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
            }
        }

        private void dg_comparesabt_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right click opens the grid settings form, bound to this grid and shown
                // non-modally.
                frmgridxsetting _frm = new frmgridxsetting(dg_comparesabt);
                _frm.Show();
            }
        }
        #region set forms setting
        private void compare_sabt_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form settings are saved on every close, the exit button included.
            CYVELIN.myclass.s.save_form_setting(this);
        }
        #endregion
        #region set textbox green and white
        private void tb_idcast_Enter(object sender, EventArgs e)
        {
            // Enter and Leave on tb_idcast both call the shared helpers, which receive the box as
            // sender.
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_idcast_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }
        #endregion
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void compare_sabt_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }
}
