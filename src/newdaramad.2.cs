/*
 * Maintains the income headings shown in dg_daramad: lists them, adds new ones, edits one picked
 * from the grid, marks one deleted, and creates heading groups. Every database call goes through
 * the stored procedure new_daramad_sp, and the integer @st picks the action: 0 groups, 1 name
 * check, 3 and 4 new group, 5 filtered list, 7 balance, 8 usage count. The hidden combo cmb_edit
 * holds the mode, with index 0 for new and index 1 for edit, and the save, group-change and
 * double-click handlers all branch on it. old_obdato and old_cod_tafseal carry the edited row's
 * group and code from dg_hazine_DoubleClick to cmb_gdaramad_SelectedIndexChanged, and sstr carries
 * the typed grid filter to filldg_daramad.
 */
using CYVELIN.Properties;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    public partial class newdaramad : Form
    {
        /// <summary>
        /// Group id of the row loaded for editing; dg_hazine_DoubleClick sets it and a successful
        /// edit resets it to 0.
        /// </summary>
        private decimal old_obdato = 0;
        /// <summary>
        /// Detail code of the row loaded for editing, restored when the user returns to the row's
        /// original group.
        /// </summary>
        private decimal old_cod_tafseal = 0;
        /// <summary>
        /// Search text built up by dg_daramad_KeyPress; filldg_daramad wraps it as "%text%", and
        /// the Left arrow clears it.
        /// </summary>
        private string sstr = "";
        /// <summary>
        /// Data helper used only by fill_unit to read the counting units.
        /// </summary>
        AccessToDB db = new AccessToDB();

        public newdaramad()
        {
            InitializeComponent();
        }

        public bool repeatyname(string b)
        {
            int id = 0;
            SqlConnection con = new SqlConnection(mainclass.ConString());
            int st = 1;
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_daramad_sp";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@nam", b);
                // The value comes back only as an output parameter, so it is declared with
                // Direction Output before the call and read after it; ExecuteScalar's own result
                // is ignored.
                SqlParameter outvar = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                outvar.Direction = ParameterDirection.Output;
                cmd.ExecuteScalar();
                id = (int)cmd.Parameters["@outvar"].Value;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "new_daramad_sp", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,repeatyname()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            // Only a positive id counts as a repeat; 0 or a negative value returns false.
            if (id > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Fills the group combo, the grid and the units in that order, then puts the form in new
        /// mode. frm_load runs last, once every control has its data.
        /// </summary>
        private void newhazine_Load(object sender, EventArgs e)
        {
            // Lets the form see key presses before the focused control, so newhazine_KeyDown can
            // act on Escape and Enter.
            KeyPreview = true;
            fillcmbDaramadgroup();
            filldg_daramad();
            fill_unit();
            // Index 0 is the new mode, and its text matches btn_sbt's caption.
            if (cmb_edit.Items.Count > 0)
                cmb_edit.SelectedIndex = 0;
            CYVELIN.myclass.s.frm_load(this);
        }

        private void btn_enseraf_haz_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Escape closes the form. Enter moves focus to the next control by sending a Tab, except
        /// while the grid has focus, where dg_daramad_KeyDown handles Enter itself.
        /// </summary>
        private void newhazine_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Escape:
                    Close();
                    break;

                case System.Windows.Forms.Keys.Return:
                    if (dg_daramad.Focused)
                    {
                    }
                    else SendKeys.Send("{tab}");
                    break;
            }
        }

        /// <summary>
        /// Also closes on Escape when the key is released, not only when it is pressed.
        /// </summary>
        private void newhazine_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        public void fillcmbDaramadgroup()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            int st = 0;
            try
            {
                DataSet ds = new DataSet();
                ds.Clear();
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_daramad_sp";
                cmd.Parameters.AddWithValue("@st", st);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                // Binding a new table can fire cmb_gdaramad_SelectedIndexChanged, which recomputes
                // tb_id and tb_tafseal.
                cmb_gdaramad.DataSource = ds.Tables[0];
                cmb_gdaramad.DisplayMember = "msharh";
                cmb_gdaramad.ValueMember = "id";
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "new_daramad_sp", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillcmbDaramadgroup()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
        }

        public void filldg_daramad()
        {
            // Wraps the typed text for a contains match: for sstr "ab" the pattern is "%ab%", and
            // for an empty sstr it is "%%".
            string ss = "%" + sstr + "%";
            SqlConnection con = new SqlConnection(mainclass.ConString());
            int st = 5;
            try
            {
                DataSet ds = new DataSet();
                ds.Clear();
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_daramad_sp";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@sstr", ss);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                dg_daramad.DataSource = ds.Tables[0];
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "new_daramad_sp", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,filldg_daramad()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Binds the units from AccessToDB.select_unit to cmb_unit, showing column nam with id as
        /// the value.
        /// </summary>
        private void fill_unit()
        {
            DataTable dt = new DataTable();
            dt = db.select_unit();
            cmb_unit.DataSource = dt;
            cmb_unit.DisplayMember = "nam";
            cmb_unit.ValueMember = "id";
            // Leaves no unit selected; the unit is only required when chbx_ctrl1 is checked, and
            // that check also enables the combo.
            cmb_unit.SelectedIndex = -1;
        }

        /// <summary>
        /// Saves the form as a new heading or updates the heading being edited, choosing by
        /// cmb_edit's index. The checks run in order: a non-empty name, the repeat-name warning in
        /// new mode only, a chosen group, a unit when chbx_ctrl1 is checked, and then the id and
        /// code checks in main. Each failed check focuses the control at fault and stops there.
        /// </summary>
        private void btn_sbt_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_nam_daramad.Text.Trim()))
            {
                MessageBox.Show("لطفا نام سر فصل را وارد كنيد");
                tb_nam_daramad.Focus();
            }
            else
            {
                // The name check runs only for new headings, and the user may still choose Yes to
                // save a repeated name.
                if (cmb_edit.SelectedIndex == 0)
                {
                    if (tb_nam_daramad.Text.Trim().Length != 0)
                    {
                        string fel2 = tb_nam_daramad.Text.Trim();
                        if (repeatyname(fel2) == true)
                        {
                            if (MessageBox.Show("اين نام تكراري است آيا از ادامه ثبت مطمئن هستيد؟ ", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                            {
                                tb_nam_daramad.Focus();
                                return;
                            }
                        }
                    }
                }
                // A group is required, because both the detail code and idkol come from the
                // selected group.
                if (cmb_gdaramad.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نوع گروه را مشخص كنيد");
                    cmb_gdaramad.Focus();
                }
                else
                {
                    // A heading marked by chbx_ctrl1 needs a counting unit, so an unset cmb_unit
                    // stops the save here.
                    if (chbx_ctrl1.Checked)
                    {
                        if (cmb_unit.SelectedIndex == -1)
                        {
                            MessageBox.Show("لطفا نوع واحد شمارش را مشخص کنید");
                            cmb_unit.Focus();
                            return;
                        }
                    }
                    bool b;
                    // Tells main.valed_id_taf_all whether the id belongs to an existing heading:
                    // false in new mode, true in edit mode.
                    if (cmb_edit.SelectedIndex == 0)
                    {
                        b = false;
                    }
                    else
                    {
                        b = true;
                    }
                    // Convert.ToDecimal(tb_id.Text) in the next check is reached only after the id
                    // has passed this one.
                    if (!main.valed_id_taf_all(tb_id, b))
                    {
                        tb_id.Focus();
                        tb_id.SelectAll();
                    }
                    else if (!main.valed_cod_taf_all(tb_tafseal, Convert.ToDecimal(tb_id.Text), Convert.ToDecimal(cmb_gdaramad.SelectedValue)))
                    {
                        tb_tafseal.Focus();
                        tb_tafseal.SelectAll();
                    }
                    else
                    {
                        string namm;
                        namm = tb_nam_daramad.Text.Trim();
                        int idmoin = Convert.ToInt32(cmb_gdaramad.SelectedValue);
                        int ctrl1 = Convert.ToInt32(chbx_ctrl1.Checked);
                        int idd = Convert.ToInt32(tb_id.Text);
                        decimal cod_tafseal = Convert.ToDecimal(tb_tafseal.Text);
                        // idkol comes from run_sp.ckm for the chosen group, and ctrl1 becomes 1 or
                        // 0 from the check box.
                        int idkol = run_sp.ckm(idmoin);
                        string unit = cmb_unit.Text.Trim();
                        // New mode inserts the heading, then prepares the next entry by computing
                        // a fresh id and a fresh detail code for the same group.
                        if (cmb_edit.SelectedIndex == 0)
                        {
                            if (run_sp.add_newdaramad(idkol, idmoin, idd, cod_tafseal, namm, ctrl1, unit) == true)
                            {
                                MessageBox.Show(namm + " ثبت گرديد ", "صبا");
                                mainclass.ClearAllEdit(this, tb_nam_daramad);
                                cmb_gdaramad.Refresh();
                                chbx_ctrl1.Checked = false;
                                // The next id comes from run_sp.calc_id_tafseal using
                                // globalvarable.min_id_nocast, and the code from
                                // run_sp.calc_cod_taf for the group just used.
                                tb_id.Text = run_sp.calc_id_tafseal(globalvarable.min_id_nocast).ToString();
                                tb_tafseal.Text = run_sp.calc_cod_taf(idmoin).ToString();
                            }
                            else
                            {
                                MessageBox.Show(" سر فصل جدید اضافه نشد لطفا دوباره امتحان کنید");
                                return;
                            }
                        }
                        else if (cmb_edit.SelectedIndex == 1)
                        {
                            // Edit mode updates by idd, which is the id loaded from the grid row
                            // and locked in tb_id.
                            if (run_sp.update_daramad(idd, idmoin, cod_tafseal, namm, ctrl1, cmb_unit.Text) == true)
                            {
                                MessageBox.Show("ویرایش با موفقیت انجام شد");
                                mainclass.ClearAllEdit(this, tb_nam_daramad);
                                cmb_gdaramad.Refresh();
                                chbx_ctrl1.Checked = false;
                                tb_id.Enabled = true;
                                tb_id.ReadOnly = false;
                                old_obdato = 0;
                                old_cod_tafseal = 0;
                                cmb_edit.SelectedIndex = 0;
                                cmb_gdaramad.SelectedIndex = -1;
                            }
                            else
                            {
                                MessageBox.Show("ویرایش انجام نشد دوباره امتحان كنيد");
                                return;
                            }
                            // Reached only after a successful update, because the failure branch
                            // returns. Switching back to new mode, re-enabling the grid and tb_id
                            // and clearing the group, unit and saved old values undoes everything
                            // dg_hazine_DoubleClick set up.
                            cmb_edit.SelectedIndex = 0;
                            btn_sbt.Text = cmb_edit.SelectedItem.Text.ToString();
                            dg_daramad.Enabled = true;
                            tb_id.Enabled = true;
                            tb_id.ReadOnly = false;
                            cmb_gdaramad.SelectedIndex = -1;
                            old_obdato = 0;
                            old_cod_tafseal = 0;
                            cmb_unit.SelectedIndex = -1;
                            cmb_unit.Enabled = false;
                            chbx_ctrl1.Checked = false;
                        }
                        // After either save the grid is reloaded with the current filter. If a
                        // form named frmAccountingCoding is open, its tree is rebuilt so the new
                        // or changed heading appears there too.
                        filldg_daramad();
                        tb_nam_daramad.Clear();
                        frmAccountingCoding tafs = (frmAccountingCoding)System.Windows.Forms.Application.OpenForms["frmAccountingCoding"];
                        if (tafs != null)
                        {
                            tafs.FillTreeView(0, 0);
                        }
                    }
                }
            }
        }

        private void btn_newgroup_haz_Click(object sender, EventArgs e)
        {
            string nam;
            int kolha = 0;
            int err = 0;
            nam = InputBox.Show("لطفا عنوان گروه جديد را وارد كنيد", "معرفي  گروه جديد");
            // An empty or blank title ends the method with nothing written to the database.
            if (string.IsNullOrEmpty(nam.Trim())) return;
            SqlConnection con = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                // The number is read from the first cell of the first row. For example, a returned
                // 12 gives kolha 13 for the new group.
                int st = 3; kolha = 0;
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_daramad_sp";
                cmd.Parameters.AddWithValue("@st", st);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                int xxx = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                kolha = xxx + 1;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "new_daramad_sp", extention.setlenformsg(ex.Message), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,btn_newgroup_haz_Click()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            try
            {
                // The same connection object is opened again after the first call's finally block
                // closed it.
                int st = 4;
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_daramad_sp";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@nam", nam.Trim());
                cmd.Parameters.AddWithValue("@idmoin", kolha);
                cmd.Parameters.AddWithValue("@idkol", 25);
                // The procedure reports its outcome in the int output @err, read after
                // ExecuteNonQuery.
                SqlParameter vv = cmd.Parameters.Add("@err", SqlDbType.Int);
                vv.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                object qq = (int)cmd.Parameters["@err"].Value;
                err = (int)qq;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "new_daramad_sp", extention.setlenformsg(ex.Message), "4");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,btn_newgroup_haz_Click()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            // err starts at 0; a 0 shows the success message and any other value shows the failure
            // message.
            if (err == 0)
            {
                MessageBox.Show(" گروه جديد ثبت شد");
            }
            else
            {
                MessageBox.Show(" گروه جديد ثبت نشد");
            }
            // Reloads the group combo whatever the outcome, so a new group can be chosen at once.
            fillcmbDaramadgroup();
        }

        /// <summary>
        /// Hands the form to myclass.s.frm_close when it closes; frm_load is the matching call in
        /// Load.
        /// </summary>
        private void newhazine_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        /// <summary>
        /// Runs the shared focus-in handling, then tb_ew on the name box; tb_nam_hazine_Leave
        /// undoes it with leave and tb_lw.
        /// </summary>
        private void tb_nam_hazine_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tb_nam_daramad);
        }

        private void tb_nam_hazine_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tb_nam_daramad);
        }

        /// <summary>
        /// Loads the current grid row into the editors and switches to edit mode. The grid and
        /// tb_id are disabled so the id cannot change and no other row can be picked until the save
        /// resets them.
        /// </summary>
        private void dg_hazine_DoubleClick(object sender, EventArgs e)
        {
            // With no rows there is nothing to load, so the method returns before reading GetRow.
            if (dg_daramad.RowCount == 0) return;
            dg_daramad.Enabled = false;
            tb_nam_daramad.Text = dg_daramad.GetRow().Cells["nam"].Value.ToString();
            if (cmb_gdaramad.Items.Count > 0)
                cmb_gdaramad.SelectedValue = Convert.ToInt32(dg_daramad.GetRow().Cells["idmoin"].Value);
            chbx_ctrl1.Checked = Convert.ToBoolean(dg_daramad.GetRow().Cells["ctrl1"].Value);
            if (cmb_edit.Items.Count > 0)
            {
                cmb_edit.SelectedIndex = 1;
            }
            btn_sbt.Text = cmb_edit.SelectedItem.Text.ToString();
            tb_tafseal.Text = dg_daramad.GetRow().Cells["tafseal"].Value.ToString();
            tb_id.Text = dg_daramad.GetRow().Cells["id"].Value.ToString();
            tb_nam_daramad.Focus();
            tb_nam_daramad.SelectionStart = tb_nam_daramad.Text.Length;
            tb_id.Enabled = false;
            tb_id.ReadOnly = true;
            cmb_unit.SelectedValue = dg_daramad.GetRow().Cells["unit"].Value.ToString();
            // These two values are set last. From here on, cmb_gdaramad_SelectedIndexChanged can
            // restore the row's original code when its original group is chosen again.
            old_cod_tafseal = Convert.ToDecimal(tb_tafseal.Text);
            old_obdato = Convert.ToDecimal(dg_daramad.GetRow().Cells["idmoin"].Value);
        }

        private void btn_del_haz_Click(object sender, EventArgs e)
        {
            if (dg_daramad.RowCount > 0)
            {
                if (MessageBox.Show("آيا مي خواهيد   " + dg_daramad.CurrentRow.Cells["nam"].Value.ToString() + " حذف شود", "نرم  افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    decimal mand = 0;
                    SqlConnection con = new SqlConnection(mainclass.ConString());
                    DataSet ds = new DataSet();
                    try
                    {
                        int st = 7;
                        ds.Clear();
                        con.Open();
                        SqlCommand cmd = con.CreateCommand();
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "new_daramad_sp";
                        cmd.Parameters.AddWithValue("@st", st);
                        cmd.Parameters.AddWithValue("@idtaf", Convert.ToInt32(dg_daramad.CurrentRow.Cells["id"].Value));
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        da.Fill(ds);
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(Name, "new_daramad_sp", extention.setlenformsg(ex.Message), "7");
                        return;
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,btn_del_haz_Click()", extention.setlenformsg(ex.Message), "");
                        return;
                    }
                    finally
                    {
                        con.Close();
                    }
                    // With no row returned the balance counts as 0; otherwise the mand text goes
                    // through mainclass.Nz with "0" before conversion.
                    if (ds.Tables[0].Rows.Count > 0) mand = Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["mand"].ToString(), "0"));
                    else mand = 0;
                    if (mand != 0)
                    {
                        MessageBox.Show("حذف امکان پذیر نیست ، این سر فصل مانده دارد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    // The usage count is checked only for rows whose ctrl1 flag is non-zero; other
                    // rows skip the @st 8 query.
                    if (Convert.ToInt32(dg_daramad.CurrentRow.Cells["ctrl1"].Value) != 0)
                    {
                        SqlConnection conn = new SqlConnection(mainclass.ConString());
                        DataSet xds = new DataSet();

                        try
                        {
                            int st = 8;
                            xds.Clear();
                            conn.Open();
                            SqlCommand cmd = conn.CreateCommand();
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.CommandText = "new_daramad_sp";
                            cmd.Parameters.AddWithValue("@st", st);
                            cmd.Parameters.AddWithValue("@idtaf", Convert.ToInt32(dg_daramad.CurrentRow.Cells["id"].Value));
                            SqlDataAdapter da = new SqlDataAdapter(cmd);
                            xds.Clear();
                            da.Fill(xds);
                        }
                        catch (SqlException ex)
                        {
                            MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            run_sp.set_exception_log(Name, "new_daramad_sp", extention.setlenformsg(ex.Message), "8");
                            return;
                        }
                        catch (Exception ex)
                        {
                            run_sp.set_exception_log(this.Name, "no_sp,btn_del_haz_Click()", extention.setlenformsg(ex.Message), "");
                            return;
                        }
                        finally
                        {
                            conn.Close();
                        }
                        if (xds.Tables[0].Rows.Count > 0)
                        {
                            // A usage count above 0 blocks the delete; an empty result table lets
                            // the delete go on.
                            if (Convert.ToInt32(xds.Tables[0].Rows[0]["c"]) > 0)
                            {
                                MessageBox.Show("اين سر فصل به عنوان  کسر واضافه فاکتور استفاده شده و امكان حذف آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                        }
                    }
                    // The tafseal row is not removed; its stut is set to 1 by id, and only a true
                    // result from runsql removes the row from the grid.
                    bool ww = mainclass.runsql("update tafseal set stut=1 where id=" + Convert.ToInt32(dg_daramad.CurrentRow.Cells["id"].Value).ToString());
                    if (ww == true)
                    {
                        dg_daramad.CurrentRow.Delete();
                    }
                }
            }
        }

        private void cmb_ghazine_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void cmb_ghazine_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (Convert.ToInt32(cmb_gdaramad.SelectedValue) == 0)
            {
            }
        }

        private void dg_hazine_FormattingRow(object sender, RowLoadEventArgs e)
        {
        }

        /// <summary>
        /// Enter in the check box moves focus to the grid, which is last in the entry order.
        /// </summary>
        private void chbx_ctrl1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                dg_daramad.Focus();
        }

        /// <summary>
        /// Pause clears the grid's sorting, Enter opens the current row for editing as a
        /// double-click does, and Left clears the typed filter and reloads the full list.
        /// </summary>
        private void dg_daramad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                CYVELIN.myclass.s.remove_gridex_sorts(dg_daramad);
            }
            if (e.KeyCode == Keys.Return)
            {
                dg_hazine_DoubleClick(sender, e);
            }
            if (e.KeyCode == Keys.Left)
            {
                sstr = "";
                filldg_daramad();
            }
        }

        /// <summary>
        /// Lets myclass.s.save_form_setting store the form's settings before it closes.
        /// </summary>
        private void newdaramad_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// A right click opens frmgridxsetting for this grid, as a modeless window.
        /// </summary>
        private void dg_daramad_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting g = new frmgridxsetting(dg_daramad);
                g.Show();
            }
        }

        private void cmb_edit_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cmb_gdaramad_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_edit_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        /// <summary>
        /// In new mode a chosen group gets a fresh id and detail code, and clearing the group
        /// clears both boxes. In edit mode only the code changes and tb_id is kept. For example, if
        /// old_obdato is 12 and old_cod_tafseal is 500, moving to another group computes a new
        /// code, and moving back to 12 restores 500.
        /// </summary>
        private void cmb_gdaramad_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool xx = false;
            if (cmb_edit.SelectedIndex == 1)
            {
                xx = true;
            }
            else
            {
                xx = false;
            }
            // xx is true only in edit mode, which is cmb_edit index 1.
            if (xx == false)
            {
                if (cmb_gdaramad.SelectedIndex != -1)
                {
                    tb_id.Text = run_sp.calc_id_tafseal(globalvarable.min_id_nocast).ToString();
                    tb_tafseal.Text = run_sp.calc_cod_taf(Convert.ToInt32(cmb_gdaramad.SelectedValue)).ToString();
                }
                else
                {
                    tb_id.Text = "";
                    tb_tafseal.Text = "";
                }
            }
            else
            {
                // In edit mode tb_id is left as loaded; only tb_tafseal follows the group.
                if (cmb_gdaramad.SelectedIndex == -1)
                {
                    tb_tafseal.Text = "";
                }
                else if (Convert.ToDecimal(((object)cmb_gdaramad.SelectedValue).ToString()) == old_obdato)
                {
                    // Going back to the row's original group restores its original code instead of
                    // computing a new one.
                    tb_tafseal.Text = old_cod_tafseal.ToString();
                }
                else if (cmb_gdaramad.SelectedIndex != -1)
                    tb_tafseal.Text = run_sp.calc_cod_taf(Convert.ToInt32(cmb_gdaramad.SelectedValue)).ToString();
                else
                {
                    tb_tafseal.Text = "";
                }
            }
        }

        /// <summary>
        /// Each accepted key typed in the grid is added to sstr, and the list reloads with the
        /// longer filter. Typing 'a' then '5' gives sstr "a5" and the pattern "%a5%".
        /// </summary>
        private void dg_daramad_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepted characters are ASCII letters, codes 128 to 254, codes 1515 to 1740, and
            // codes 40 to 57 other than '/', which include the digits 0 to 9.
            if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (e.KeyChar > 39 && e.KeyChar < 58 && e.KeyChar != '/'))
            {
                sstr = sstr + e.KeyChar;
                filldg_daramad();
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void newdaramad_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// cmb_unit is enabled only while the check box is checked, matching btn_sbt_Click, which
        /// requires a unit only in that case.
        /// </summary>
        private void chbx_ctrl1_CheckStateChanged(object sender, EventArgs e)
        {
            if (chbx_ctrl1.Checked)
            {
                cmb_unit.Enabled = true;
            }
            else
            {
                cmb_unit.Enabled = false;
            }
        }
    }
}
