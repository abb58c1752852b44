/*
 * Maintains a list of named rows, each tied to a group chosen in cmb_ghazine plus an account code
 * (tb_id) and a detail code (tb_tafseal), with most database work going through the stored
 * procedure new_haz_sp, picked by its @st value (0 group list, 1 name count, 3 and 4 new group, 5
 * filtered list, 7 and 8 delete checks). The hidden combo cmb_edit holds the mode: index 0 adds
 * and index 1 edits. A double-click or Enter in the grid loads a row and switches to edit mode,
 * and btn_sbt_Click saves and switches back. The fields old_obdato and old_cod_tafseal carry the
 * loaded row between those handlers. sstr carries the grid's search text between key presses and
 * reloads.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Globalization;
using Janus.Data;
using Stimulsoft.Report;
using Janus.Windows.GridEX;
using Microsoft.SqlServer.Management.Smo;


namespace CYVELIN
{
    public partial class newhazine : Form
    {
        public newhazine()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Group id of the row loaded for editing, or 0 while adding; set in dg_hazine_DoubleClick
        /// and reset to 0 after an edit in btn_sbt_Click.
        /// </summary>
        decimal old_obdato = 0;
        /// <summary>
        /// Detail code of the row loaded for editing, put back into tb_tafseal when the group combo
        /// returns to old_obdato; 0 outside edit mode.
        /// </summary>
        decimal old_cod_tafseal = 0;
        /// <summary>
        /// Search text for the grid: filldg_haz wraps it in % on both sides, dg_hazine_KeyPress
        /// appends typed characters, and the Left key in the grid empties it.
        /// </summary>
        string sstr;

        public bool repeatyname(string b)
        {
            int repeat = 0; SqlConnection cn = new SqlConnection(mainclass.ConString());
            int st = 1;

            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_haz_sp";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@nam", b);
                SqlParameter output = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                output.Direction = ParameterDirection.Output;
                // The procedure's result set is ignored; the count is read from the output
                // parameter after the call.
                cmd.ExecuteScalar();
                repeat = (int)cmd.Parameters["@outvar"].Value;
            }
            catch (SqlException ex)
            {
                // SqlException messages are shortened with setlenformsg, shown right-aligned and
                // logged with the procedure name and @st value; other exceptions are only logged.
                // Every database call in this form follows the same pattern.
                MessageBox.Show((ex.Message).setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "new_haz_sp", (ex.Message).setlenformsg(), st.ToString());
            }
            catch (Exception exc)
            {
                run_sp.set_exception_log(this.Name, "no_sp,repeatyname()", (exc.Message).setlenformsg(), "");
            }
            finally
            {
                cn.Close();
            }
            if (repeat > 0) return true; else return false;
        }

        private void newhazine_Load(object sender, EventArgs e)
        {
            // KeyPreview lets newhazine_KeyDown see Escape and Enter before the focused control
            // does.
            this.KeyPreview = true;
            // The group list is bound before cmb_edit is set to 0, so any SelectedIndexChanged
            // raised during binding sees cmb_edit unselected and takes the add branch. Index 0
            // then puts the form in add mode.
            this.fillcmbhazinegroup(); this.filldg_haz(); if (cmb_edit.Items.Count>0)cmb_edit.SelectedIndex = 0; myclass.s.frm_load(this);
            // The first filldg_haz call above ran with sstr null, giving the pattern "%%". From
            // here typed grid keys append to "%%", so typing 'a' makes sstr "%%a" and the pattern
            // "%%%a%".
            sstr = "%%"; 
        }

        private void btn_enseraf_haz_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void newhazine_KeyDown(object sender, KeyEventArgs e)
        {

            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close(); 
                    break;
                // Enter is swallowed and turned into Tab to move between editors. While the grid
                // has focus nothing is sent here, and dg_hazine_KeyDown treats Enter as opening
                // the row.
                case Keys.Enter:
                    e.SuppressKeyPress = true; 
                    if (dg_hazine.Focused)
                    {
                    }
                    else SendKeys.Send("{tab}"); 
                    break;
            } return;
         }
        /// <summary>
        /// Escape also closes the form on key release, alongside the Escape case in
        /// newhazine_KeyDown.
        /// </summary>
        private void newhazine_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }


        }

        public void fillcmbhazinegroup()
        {

            SqlConnection cn = new SqlConnection(mainclass.ConString());

            int st = 0; try
            {
                DataSet ds = new DataSet();
                ds.Clear();
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_haz_sp";
                cmd.Parameters.AddWithValue("@st", st);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);

                cmb_ghazine.DataSource = ds.Tables[0];
                cmb_ghazine.DisplayMember = "msharh";
                cmb_ghazine.ValueMember = "id";
            }
            catch (SqlException ex)
            {
                MessageBox.Show((ex.Message).setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "new_haz_sp", (ex.Message).setlenformsg(), st.ToString());
            }
            catch (Exception exc)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillcmbhazinegroup()", (exc.Message).setlenformsg(), "");
            }
            finally
            {
                cn.Close();
            }
        }

        public void filldg_haz()
        {
            if (string.IsNullOrEmpty(sstr))
            {
                sstr = "";
            }
            string s = "%" + sstr + "%";
            SqlConnection cn = new SqlConnection(mainclass.ConString());

            int st = 5; try
            {
               
                DataSet ds = new DataSet();
                ds.Clear();
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_haz_sp";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@sstr", s);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);

                dg_hazine.DataSource = ds.Tables[0];
            }
            catch (SqlException ex)
            {
                MessageBox.Show((ex.Message).setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "new_haz_sp", (ex.Message).setlenformsg(), st.ToString());
            }
            catch (Exception exc)
            {
                run_sp.set_exception_log(this.Name, "no_sp,filldg_haz()", (exc.Message).setlenformsg(), "");
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Saves the editors as a new row (cmb_edit index 0) or as an update of the row loaded by
        /// dg_hazine_DoubleClick (index 1). Checks run in order: name, group, account code, detail
        /// code, then the two main.valed_* checks. The first failure focuses its field and returns
        /// without saving.
        /// </summary>
        private void btn_sbt_Click(object sender, EventArgs e)
        {
         
            if (string.IsNullOrEmpty(tb_nam_hazine.Text.Trim()))
            { 
                MessageBox.Show("لطفا نام سر فصل هزینه را وارد كنيد"); tb_nam_hazine.Focus(); return; }
            if (cmb_ghazine.SelectedIndex == -1)
            { MessageBox.Show("لطفا نوع گروه هزینه را مشخص كنيد"); cmb_ghazine.Focus(); return; }

            string nam2;
            bool isedit = false;
            // Any cmb_edit index other than 0 counts as editing here; isedit is only passed to
            // main.valed_id_taf_all.
            if (cmb_edit.SelectedIndex == 0)
            {
                isedit = false;
            }
            else
            {
                isedit = true;
            }

            if (tb_id.Text.Trim() == "")
            {
                MessageBox.Show("لطفا کد حساب را مشخص کنید");
                tb_id.Focus();
                return;
            }
            else if (tb_tafseal.Text.Trim() == "")
            {
                MessageBox.Show("لطفا کد تفضیل را مشخص کنید");
                tb_tafseal.Focus();
                return;
            }
            else if (!main.valed_cod_taf_all( tb_tafseal , Convert.ToDecimal(tb_id.Text), Convert.ToDecimal(cmb_ghazine.SelectedValue) ))
            {
                tb_tafseal.Focus();
                tb_tafseal.SelectAll();
                return;
            }

            else if (!main.valed_id_taf_all(tb_id, isedit))
            {
                tb_id.Focus();
                tb_id.SelectAll();
                return;
            }

            else
            {

                //تكرار نام مشترك

                if (cmb_edit.SelectedIndex == 0)
                {
                    if (tb_nam_hazine.Text.Trim().Length != 0)
                    {
                        nam2 = tb_nam_hazine.Text.Trim();
                        if (repeatyname(nam2))
                        {
                            if (MessageBox.Show("اين نام تكراري است آيا از ادامه ثبت مطمئن هستيد؟ ", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                            {
                                tb_nam_hazine.Focus(); tb_nam_hazine.SelectAll(); return;
                            }

                        }
                    }
                }
                //تكرار نام مشترك خاتمه يافت

                string nam = tb_nam_hazine.Text.Trim();
                // idkol is whatever run_sp.ckm returns for this group id, and only add_newhazine
                // uses it; an update keeps its own idmoin.
                int idmoin = Convert.ToInt32(cmb_ghazine.SelectedValue);

                // Convert.ToInt32 of a bool stores the check box as 1 or 0.
                int ctrl1 = Convert.ToInt32(chbx_ctrl1.Checked );
                int idkol = run_sp.ckm(idmoin);
                decimal tafseal = Convert.ToDecimal (tb_tafseal.Text);
                decimal id = Convert.ToDecimal (tb_id.Text);

                if (cmb_edit.SelectedIndex == 0)
                {
                    // After a successful insert the form stays in add mode: the editors are
                    // cleared and refilled with freshly calculated codes for the next entry. A
                    // failed insert returns before the grid reload below.
                    if (run_sp.add_newhazine( tafseal, idkol, idmoin, id , nam, ctrl1))
                    {
                        MessageBox.Show(nam + " ثبت شد ", "صبا");
                        mainclass.ClearAllEdit(this, tb_nam_hazine);
                        cmb_ghazine.Refresh();
                        chbx_ctrl1.Checked = false;
                        // tb_tafseal is recalculated only if a group is still selected after
                        // ClearAllEdit.
                        tb_id.Text = run_sp.calc_id_tafseal(globalvarable.min_id_nocast).ToString();
                        if (cmb_ghazine.SelectedIndex != -1)
                        { tb_tafseal.Text = run_sp.calc_cod_taf(Convert.ToDecimal(cmb_ghazine.SelectedValue.ToString())).ToString(); }
                    }
                    else { MessageBox.Show(" سر فصل هزینه جدید اضافه نشد لطفا دوباره امتحان کنید"); return; }
                    

                }
                else if (cmb_edit.SelectedIndex == 1)
                {
                    // The update runs only when the grid has rows. With an empty grid the lines
                    // after this block still switch the form back to add mode without saving.
                    if (dg_hazine.RowCount > 0)
                        if (run_sp.update_hazine( tafseal, id, idmoin, nam,ctrl1))
                        {
                            MessageBox.Show("ویرایش با موفقیت انجام شد");
                            mainclass.ClearAllEdit(this, tb_nam_hazine);
                            cmb_edit.SelectedIndex = 0;
                            // Clearing the group raises cmb_ghazine_SelectedIndexChanged (when the
                            // index actually changes) after cmb_edit is already back at 0, so that
                            // handler empties tb_id and tb_tafseal instead of restoring
                            // old_cod_tafseal.
                            cmb_ghazine.SelectedIndex = -1;
                            chbx_ctrl1.Checked = false;
                            tb_id.ReadOnly = false;
                            tb_id.Enabled = true;
                            old_obdato = 0;
                            old_cod_tafseal = 0;
                            this.filldg_haz();


                        }
                        else { MessageBox.Show("ویرایش انجام نشد دوباره امتحان كنيد"); return; }
                    // Reached after a successful update or with an empty grid. Re-enables the grid
                    // that dg_hazine_DoubleClick disabled, sets the button caption to cmb_edit's
                    // item text and unlocks tb_id.
                    cmb_edit.SelectedIndex = 0; btn_sbt.Text = cmb_edit.SelectedItem.Text.ToString(); dg_hazine.Enabled = true;
                    tb_id.ReadOnly = false;
                    tb_id.Enabled = true;
                    old_obdato = 0;
                    old_cod_tafseal = 0;
                }

                // Both modes end by reloading the grid with the current sstr filter. If an
                // frmAccountingCoding window is open, its tree is also rebuilt with
                // FillTreeView(0, 0).
                filldg_haz();
                tb_nam_hazine.Clear();
                frmAccountingCoding frm = (frmAccountingCoding)Application.OpenForms["frmAccountingCoding"];
                if (frm != null)
                {
                    frm.FillTreeView(0, 0);
                }

            }
        }


        //اضافه كردن گروه جديد به جدول
        private void btn_newgroup_haz_Click(object sender, EventArgs e)
        {
            // Creates a group in two calls to new_haz_sp. The @st=3 call returns a value in
            // @outvar and the new idmoin is that plus one (41 gives 42). The @st=4 call then
            // inserts the trimmed title with that idmoin and @idkol 29. The button starts disabled
            // in the designer.
            string grup;
            int st = 0;
            int repeat = 0;
            grup = InputBox.Show( "لطفا عنوان گروه جديد را وارد كنيد", "معرفي  گروه جديد");
            // A blank or whitespace-only title stops here before any database call.
            if (string.IsNullOrEmpty(grup.Trim())) return;
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            int idmoin = 0;
            SqlCommand cmd;
            SqlParameter output;
            object q;
            try
            {
                st = 3;
                idmoin = 0;
                cn.Open();
                cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_haz_sp";
                cmd.Parameters.AddWithValue("@st", st);

                output = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                output.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                q = (Int32)cmd.Parameters["@outvar"].Value;
                // If this first call fails, idmoin stays 0 and the insert below still runs with
                // it.
                idmoin =(int) q+ 1;
            }
            catch (SqlException ex)
            {
                MessageBox.Show((ex.Message).setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "new_haz_sp", (ex.Message).setlenformsg(), "3");
            }
            catch (Exception exc)
            {
                run_sp.set_exception_log(this.Name, "no_sp,btn_newgroup_haz_Click()", (exc.Message).setlenformsg(), "");
            }
            finally
            {
                cn.Close();
            }
            try
            {
          st = 4;

          // The same SqlConnection, closed in the finally block above, is reopened for the second
          // call.
          cn.Open();
          cmd = cn.CreateCommand();
          cmd.CommandType = CommandType.StoredProcedure;
          cmd.CommandText = "new_haz_sp";
          cmd.Parameters.AddWithValue("@st", st);
          cmd.Parameters.AddWithValue("@nam",grup.Trim());
          cmd.Parameters.AddWithValue("@idmoin", idmoin);
          cmd.Parameters.AddWithValue("@idkol", 29);

          output = cmd.Parameters.Add("@err", SqlDbType.Int);
          output.Direction = ParameterDirection.Output;
          cmd.ExecuteNonQuery();
          q = (Int32)cmd.Parameters["@err"].Value;
          // An @err of 0 shows the success message and any other value shows the failure message.
          // An exception in this call leaves repeat at its initial 0.
          repeat = (int)q;

            }
            catch (SqlException ex)
            {
                MessageBox.Show((ex.Message).setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "new_haz_sp", (ex.Message).setlenformsg(), "4");
            }
            catch (Exception exc)
            {
                run_sp.set_exception_log(this.Name, "no_sp,btn_newgroup_haz_Click()", (exc.Message).setlenformsg(), "");
            }
            finally
            {
                cn.Close();
            }
            {
                if (repeat == 0) { MessageBox.Show(" گروه جديد ثبت شد"); }
                else { MessageBox.Show(" گروه جديد ثبت نشد"); }
            }
           

            // The combo is rebound whatever the outcome, so a new group shows up in the list
            // straight away.
            fillcmbhazinegroup();
        }

  

        private void newhazine_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void tb_nam_hazine_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
 myclass.s.tb_ew(tb_nam_hazine); 
        }

        private void tb_nam_hazine_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_nam_hazine);
        }

        /// <summary>
        /// Loads the grid's current row into the editors and switches to edit mode. The grid stays
        /// disabled until btn_sbt_Click finishes, so the current row can't be changed mid-edit.
        /// </summary>
        private void dg_hazine_DoubleClick(object sender, EventArgs e)
        {
            if (dg_hazine.RowCount == 0) return;
            dg_hazine.Enabled = false;

            tb_nam_hazine.Text = dg_hazine.GetRow().Cells["nam"].Value.ToString();

            // Setting the group raises cmb_ghazine_SelectedIndexChanged while cmb_edit still holds
            // the previous mode, and in add mode that writes calculated codes into tb_id and
            // tb_tafseal. The two lines after this overwrite them with the row's own values, so
            // they must stay after it.
            if(cmb_ghazine.Items.Count>0)cmb_ghazine.SelectedValue = Convert.ToInt32(dg_hazine.GetRow().Cells["idmoin"].Value); 
            chbx_ctrl1.Checked = Convert.ToBoolean (dg_hazine.GetRow().Cells["ctrl1"].Value);
            tb_id.Text = dg_hazine.GetRow().Cells["id"].Value.ToString();
            tb_tafseal.Text = dg_hazine.GetRow().Cells["tafseal"].Value.ToString();

            // An edit keeps the row's account code, so tb_id is locked until btn_sbt_Click unlocks
            // it.
            tb_id.ReadOnly = true;
            tb_id.Enabled = false;
            // old_cod_tafseal and old_obdato are captured before edit mode is switched on. While
            // editing, a group change compares against old_obdato and restores old_cod_tafseal when
            // the user returns to the original group.
            old_cod_tafseal =Convert.ToDecimal(tb_tafseal.Text);
            old_obdato=Convert.ToDecimal(dg_hazine.GetRow().Cells["idmoin"].Value);

            // From here on, group changes take the edit branch and compare against old_obdato.
            cmb_edit.SelectedIndex = 1; btn_sbt.Text = cmb_edit.SelectedItem.Text.ToString();
            tb_nam_hazine.Focus(); tb_nam_hazine.SelectionStart = tb_nam_hazine.Text.Length; 
        }
        private void btn_del_haz_Click(object sender, EventArgs e)
        {
            if (dg_hazine.RowCount > 0)
            {

                if (MessageBox.Show("آيا مي خواهيد   " + dg_hazine.CurrentRow.Cells["nam"].Value.ToString() + " حذف شود", "نرم  افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    decimal mand =0;
                     { SqlConnection cn = new SqlConnection(mainclass.ConString());
                DataSet ds = new DataSet();

                int st = 7; try
                {
                    ds.Clear();
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "new_haz_sp";
                    cmd.Parameters.AddWithValue("@st", st);
                    cmd.Parameters.AddWithValue("@idtaf", Convert.ToInt32(dg_hazine.CurrentRow.Cells["id"].Value));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(ds);
                }
                catch (SqlException ex)
                {
                    MessageBox.Show((ex.Message).setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "new_haz_sp", (ex.Message).setlenformsg(), st.ToString());
                }
                catch (Exception exc)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,btn_del_haz_Click()", (exc.Message).setlenformsg(), "");
                }
                finally
                {
                    cn.Close();
                }
    // No returned row counts as a mand of 0, which lets the deletion continue.
    if (ds.Tables[0].Rows.Count > 0) mand = Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["mand"].ToString(), "0"));
    else mand = 0;
                     }

                     if (mand != 0)
                     {
                         MessageBox.Show("حذف امکان پذیر نیست ، این سر فصل هزینه، مانده دارد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                         return;
                     }


                     // This check reads ctrl1 from the grid row, not from chbx_ctrl1, and runs
                     // only when it is nonzero.
                     if (Convert.ToInt32(dg_hazine.CurrentRow.Cells["ctrl1"].Value) != 0)
                     {
                         SqlConnection cn = new SqlConnection(mainclass.ConString());
                         DataSet ds = new DataSet();

                         int st = 8; try
                         {
                             ds.Clear();
                             cn.Open();
                             SqlCommand cmd = cn.CreateCommand();
                             cmd.CommandType = CommandType.StoredProcedure;
                             cmd.CommandText = "new_haz_sp";
                             cmd.Parameters.AddWithValue("@st", st);
                             cmd.Parameters.AddWithValue("@idtaf", Convert.ToInt32(dg_hazine.CurrentRow.Cells["id"].Value));
                             SqlDataAdapter da = new SqlDataAdapter(cmd);
                             ds.Clear(); da.Fill(ds);
                         }
                         catch (SqlException ex)
                         {
                             MessageBox.Show((ex.Message).setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                             run_sp.set_exception_log(this.Name, "new_haz_sp", (ex.Message).setlenformsg(), st.ToString());
                         }
                         catch (Exception exc)
                         {
                             run_sp.set_exception_log(this.Name, "no_sp,btn_del_haz_Click()", (exc.Message).setlenformsg(), "");
                         }
                         finally
                         {
                             cn.Close();
                         }
                     
                         // An empty @st=8 result lets the deletion go ahead.
                         if (ds.Tables[0].Rows.Count > 0)
                         {
                             if (Convert.ToInt32(ds.Tables[0].Rows[0]["c"]) > 0)
                             {
                                 MessageBox.Show("اين سر فصل به عنوان  کسر واضافه فاکتور استفاده شده و امكان حذف آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                 return;
                             }
                         }
                     }
                    // The database row isn't deleted: its stut is set to 1 by id. The grid row is
                    // removed locally only when that statement reports success.
                    bool run = mainclass.runsql("update tafseal set stut=1 where id=" + Convert.ToInt32(dg_hazine.CurrentRow.Cells["id"].Value).ToString(CultureInfo.InvariantCulture));
                    if (run)
                    {
                        dg_hazine.CurrentRow.Delete();
                    }
                }
            }


        }

        private void cmb_ghazine_KeyDown(object sender, KeyEventArgs e)
        {
            

        }

        private void cmb_ghazine_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void dg_hazine_FormattingRow(object sender, RowLoadEventArgs e)
        {
        }
        /// <summary>
        /// Enter or Return on the check box moves focus to the grid rather than to the next
        /// control.
        /// </summary>
        private void chbx_ctrl1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                dg_hazine.Focus();
            }

        }
        /// <summary>
        /// Pause clears the grid's sorting. Enter opens the current row for editing, just like a
        /// double-click. Left empties sstr and reloads the full list.
        /// </summary>
        private void dg_hazine_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(dg_hazine);
            }

            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                    this.dg_hazine_DoubleClick(sender, e);
            }

            if (e.KeyCode == Keys.Left)
            {
                this.sstr = "";
                this.filldg_haz();
            }


        }

        private void newhazine_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);

        }

        /// <summary>
        /// Each right click opens a new frmgridxsetting window bound to dg_hazine.
        /// </summary>
        private void dg_hazine_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(this.dg_hazine); frm.Show();
            }

        }



        private void cmb_edit_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_ghazine_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void cmb_edit_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        /// <summary>
        /// The mode comes from cmb_edit: index 0 adds, index 1 edits. Adding computes both a new
        /// account code and a new detail code for the chosen group. Editing leaves tb_id alone and
        /// only recomputes the detail code, unless the group is back to old_obdato.
        /// </summary>
        private void cmb_ghazine_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool isedit = false;
            if (cmb_edit.SelectedIndex == 1)
            {
                isedit = true;
            }
            else
            {
                isedit = false ;
            }

            if (!isedit)
            {
                if (cmb_ghazine.SelectedIndex != -1)
                {
                    // In add mode the account code comes from globalvarable.min_id_nocast and the
                    // detail code from the selected group; clearing the group empties both boxes.
                    tb_id.Text = run_sp.calc_id_tafseal(globalvarable.min_id_nocast).ToString();
                    tb_tafseal.Text = run_sp.calc_cod_taf( Convert.ToInt32(cmb_ghazine.SelectedValue) ).ToString();
                }
                else { tb_id.Text = ""; tb_tafseal.Text = ""; }
            }
            else
            {

                // In edit mode an empty selection clears only the detail code; tb_id keeps the
                // loaded value.
                if (cmb_ghazine.SelectedIndex == -1)
                {
                    tb_tafseal.Text = "";
                }
                else if (Convert.ToDecimal(cmb_ghazine.SelectedValue.ToString()) == old_obdato)
                {
                    
                    // Example: a row loaded with idmoin 5 and tafseal 1200 gets calc_cod_taf(7)
                    // when switched to group 7. Switching back to 5 puts 1200 back instead of a
                    // recalculated code.
                    tb_tafseal.Text = old_cod_tafseal.ToString();
                }
                else if (cmb_ghazine.SelectedIndex != -1)
                    tb_tafseal.Text = run_sp.calc_cod_taf( Convert.ToInt32(cmb_ghazine.SelectedValue) ).ToString();
                else
                {
                    tb_tafseal.Text = "";
                }
            }


        }

        private void tb_id_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Incremental search: each accepted character is appended to sstr and the grid is
        /// reloaded, so typing "ab" runs two queries whose patterns end in "a%" and then "ab%".
        /// Accepted characters are ASCII letters, codes 40 to 57 except 47 (this includes the
        /// digits 48 to 57), codes 128 to 254, and codes 1515 to 1740. Anything else, Backspace
        /// included, leaves sstr unchanged.
        /// </summary>
        private void dg_hazine_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 'A' || e.KeyChar == 'B' || e.KeyChar == 'C' || e.KeyChar == 'D'
            || e.KeyChar == 'E' || e.KeyChar == 'F' || e.KeyChar == 'G' || e.KeyChar == 'H' || e.KeyChar == 'I'
             || e.KeyChar == 'J' || e.KeyChar == 'K' || e.KeyChar == 'L' || e.KeyChar == 'M' || e.KeyChar == 'N'
             || e.KeyChar == 'O' || e.KeyChar == 'P' || e.KeyChar == 'Q' || e.KeyChar == 'R' || e.KeyChar == 'S'
             || e.KeyChar == 'T' || e.KeyChar == 'U' || e.KeyChar == 'V' || e.KeyChar == 'W' || e.KeyChar == 'X'
             || e.KeyChar == 'Y' || e.KeyChar == 'Z' || e.KeyChar == 'a' || e.KeyChar == 'b' || e.KeyChar == 'c'
             || e.KeyChar == 'd' || e.KeyChar == 'e' || e.KeyChar == 'f' || e.KeyChar == 'g' || e.KeyChar == 'h'
             || e.KeyChar == 'i' || e.KeyChar == 'j' || e.KeyChar == 'k' || e.KeyChar == 'l' || e.KeyChar == 'm'
             || e.KeyChar == 'n' || e.KeyChar == 'o' || e.KeyChar == 'p' || e.KeyChar == 'q' || e.KeyChar == 'r'
             || e.KeyChar == 's' || e.KeyChar == 't' || e.KeyChar == 'u' || e.KeyChar == 'v' || e.KeyChar == 'w'
             || e.KeyChar == 'x' || e.KeyChar == 'y' || e.KeyChar == 'z' || (e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741)

             || (e.KeyChar > 39 && e.KeyChar < 58 && e.KeyChar != 47)
                ) 
            {
                sstr = sstr + e.KeyChar;
                filldg_haz();
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void newhazine_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }
}
