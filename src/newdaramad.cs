/*
 * Maintains a list of ledger detail entries through a form: it loads groups, units and a filtered
 * list of entries, lets the user add or edit an entry (name, group, account id, detail code, a
 * flag and a unit), creates new groups, and deletes entries by marking them. Most database work
 * goes through the stored procedure new_daramad_sp, where the @st value picks the operation. The
 * hidden cmb_edit combo holds the mode: index 0 means add and index 1 means edit. Double-clicking
 * or pressing Enter on a grid row switches to edit mode, and a successful save switches back to
 * add mode. Typing into the grid builds the sstr filter, which filldg_daramad sends back to the
 * procedure.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Janus.Data;
using CYVELIN.Properties;
using Janus.Windows.GridEX;
using Janus.Windows.EditControls;  
 
using System.Data.SqlClient;
namespace CYVELIN
{
    public partial class newdaramad : Form
    {
         
        /// <summary>
        /// Data helper used here only to load the unit list.
        /// </summary>
        AccessToDB db = new AccessToDB();
        /// <summary>
        /// Group id of the row being edited. In edit mode, cmb_gdaramad_SelectedIndexChanged
        /// compares against it so it can restore the row's own detail code. It is reset to 0 after
        /// a successful update.
        /// </summary>
        decimal old_obdato = 0;
        /// <summary>
        /// Detail code of the row being edited, restored when the user reselects the row's original
        /// group.
        /// </summary>
        decimal old_cod_tafseal = 0;
        /// <summary>
        /// Text typed while the grid has focus. It stays null until the first accepted keypress,
        /// and the Left arrow sets it to empty.
        /// </summary>
        string sstr;

        public newdaramad()
        {
            InitializeComponent();
        }

 #region Methods

  

        public bool repeatyname(string b)
        {
            int a = 0;
            SqlConnection zcon = new SqlConnection(mainclass.ConString());
            int st = 1;
            try
            {
                zcon.Open();
                SqlCommand cmd = zcon.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_daramad_sp";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@nam", b);
                SqlParameter outvar = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                outvar.Direction = ParameterDirection.Output;
                // The count comes back through the output parameter rather than the scalar result,
                // so only @outvar is read after execution.
                cmd.ExecuteScalar();
                a = (int)cmd.Parameters["@outvar"].Value;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg (ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "new_daramad_sp", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "no_sp,repeatyname()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                zcon.Close();
            }

            if (a > 0)
                return (true);
            else
                return (false);
        }



        private void newhazine_Load(object sender, EventArgs e)
        {
            // With KeyPreview on, the form's KeyDown and KeyUp handlers see keys before the
            // focused control, so Escape and Enter work from any field.
            KeyPreview = true;
            // Groups are loaded before the grid and units. fill_unit sets cmb_unit to no
            // selection, and the save check for the unit depends on that.
            fillcmbDaramadgroup();
            filldg_daramad();
            fill_unit();
            // The designer adds two items to cmb_edit, so index 0 normally puts the form in add
            // mode at startup.
            if (cmb_edit.Items.Count > 0)
                cmb_edit.SelectedIndex = 0;
            myclass.s.frm_load(this); 
        }

        private void btn_enseraf_haz_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Escape closes the form, and every key other than Enter passes through unchanged.
        /// </summary>
        private void newhazine_KeyDown(object sender, KeyEventArgs e)
        {

            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    return;
                case Keys.Enter:
                    break;

                default:
                    return;
            }
            // Enter is swallowed and turned into a Tab so focus moves field to field. Inside the
            // grid it does nothing here, because dg_daramad_KeyDown opens the row for editing.
            e.SuppressKeyPress = true;
            if (dg_daramad.Focused)
            { 
            }
            else
                SendKeys.Send("{tab}");              
        }

        /// <summary>
        /// Also closes on Escape in KeyUp, so the form closes even if KeyDown did not handle the
        /// key.
        /// </summary>
        private void newhazine_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                return;
            }

        }

        public void fillcmbDaramadgroup()
        {
            SqlConnection zcon = new SqlConnection(mainclass.ConString());
            int st = 0;
            try
            {
                System.Data.DataSet myds = new System.Data.DataSet();
                myds.Clear();
                zcon.Open();
                SqlCommand cmd = zcon.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_daramad_sp";
                cmd.Parameters.AddWithValue("@st", st);
                SqlDataAdapter myda = new SqlDataAdapter(cmd);
                myda.Fill(myds);
                cmb_gdaramad.DataSource = myds.Tables[0];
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
                run_sp.set_exception_log(Name, "no_sp,fillcmbDaramadgroup()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                zcon.Close();
            }


        }

        public void filldg_daramad()
        {
            string str = "%" + sstr + "%";

            SqlConnection zcon = new SqlConnection(mainclass.ConString());
            int st = 5;
            try
            { 
                DataSet myds = new DataSet();
                myds.Clear();
                zcon.Open();
                SqlCommand cmd = zcon.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_daramad_sp";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@sstr", str);
                SqlDataAdapter myda = new SqlDataAdapter(cmd);
                myda.Fill(myds);
                dg_daramad.DataSource = myds.Tables[0];
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "new_daramad_sp", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "no_sp,filldg_daramad()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                zcon.Close();
            }


        }

        /// <summary>
        /// Binds the unit list with column nam shown and column id as the value. SelectedIndex -1
        /// leaves nothing chosen, so a unit has to be picked on purpose.
        /// </summary>
        private void fill_unit()
        {
            System.Data.DataTable myds = new System.Data.DataTable();
            myds = db.select_unit();
            this.cmb_unit.DataSource = myds;
            cmb_unit.DisplayMember = "nam";
            cmb_unit.ValueMember = "id";
            cmb_unit.SelectedIndex = -1;
        }

        /// <summary>
        /// Validates in a fixed order: name present, duplicate name (add mode only), group chosen,
        /// unit chosen when the flag is checked, account id, then detail code. Only after all
        /// checks pass does it add or update by mode. It then refreshes the grid and any open
        /// accounting-coding form.
        /// </summary>
        private void btn_sbt_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_nam_daramad.Text.Trim()))
            {
                MessageBox.Show("لطفا نام سر فصل را وارد كنيد");
                tb_nam_daramad.Focus();
                return;
            }
            // The duplicate-name check runs only in add mode. Answering No to the warning returns
            // focus to the name box, while Yes lets the duplicate through.
            if (cmb_edit.SelectedIndex == 0)
            {
                if (tb_nam_daramad.Text.Trim().Length != 0)
                {
                    string zrl = tb_nam_daramad.Text.Trim();
                    if (repeatyname(zrl))
                    {
                        if (MessageBox.Show("اين نام تكراري است آيا از ادامه ثبت مطمئن هستيد؟ ", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        {
                            tb_nam_daramad.Focus();
                            return; 
                        }
                    }
                }
            }
            if (cmb_gdaramad.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نوع گروه را مشخص كنيد");
                cmb_gdaramad.Focus(); 
                return;
            } 
            // A unit is required only when the checkbox is ticked, which is also the only time
            // cmb_unit is enabled.
            if (chbx_ctrl1.Checked )
            {
                if (cmb_unit.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نوع واحد شمارش را مشخص کنید");
                    cmb_unit.Focus(); 
                    return;
                }
            }
            bool er;
            // The flag passed to the id validation is false in add mode and true in edit mode.
            if (cmb_edit.SelectedIndex == 0)
            {
                er = false; }
            else
            {
                er = true; }

            if (main.valed_id_taf_all(tb_id, er) == false)
            {
                tb_id.Focus();
                tb_id.SelectAll();
                return;
            }
            // tb_id.Text is converted only after valed_id_taf_all has returned true for it.
            if (main.valed_cod_taf_all(tb_tafseal, Convert.ToDecimal(tb_id.Text), Convert.ToDecimal(cmb_gdaramad.SelectedValue)) == false)
            {
                tb_tafseal.Focus();
                tb_tafseal.SelectAll();
                return;
            }
            string nam;
            int idmoin;
            int ctrl1;
            int id;
            decimal tafseal;
            int sh1;
              string vahed;
            nam = tb_nam_daramad.Text.Trim();
            idmoin = Convert.ToInt32(cmb_gdaramad.SelectedValue);
            ctrl1 = Convert.ToInt32(chbx_ctrl1.Checked);
            id = Convert.ToInt32(tb_id.Text);
            tafseal = Convert.ToDecimal(tb_tafseal.Text);
            // sh1 is computed from the chosen group and is passed only to the add call, not to the
            // update.
            sh1 = run_sp.ckm(idmoin);
           vahed = cmb_unit.Text.Trim();


            if (cmb_edit.SelectedIndex == 0)
            {
                // Add mode sends the trimmed unit text, while the update call below sends
                // cmb_unit.Text as is.
                if (run_sp.add_newdaramad(sh1, idmoin, id, tafseal, nam, Convert.ToInt32(chbx_ctrl1.Checked), vahed))
                {
                    MessageBox.Show(nam + " ثبت گرديد ", "صبا");
                    mainclass.ClearAllEdit(this, tb_nam_daramad);
                    cmb_gdaramad.Refresh();
                    chbx_ctrl1.Checked = false;
                    // After a successful add, the id and detail code are recomputed for the group
                    // just used, so the next entry starts prefilled.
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
                // Edit mode keys the update on the id loaded from the grid row. tb_id was locked
                // on double-click so the id could not be changed.
                if (run_sp.update_daramad(id, idmoin, tafseal, nam, ctrl1, cmb_unit.Text))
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
                // Back in add mode after a successful update: the save caption takes item 0's
                // text, the grid is re-enabled after the double-click disabled it, the unit combo
                // is cleared and disabled, and the saved group and code are reset.
                cmb_edit.SelectedIndex = 0;


                btn_sbt.Text = cmb_edit.SelectedItem.Text;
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
            // The grid reload uses the current sstr, so any active filter stays applied after
            // saving.
            filldg_daramad();
            tb_nam_daramad.Clear();

            // درصورتیکه فرم باز باشد مجدد نمایش داده شود تا سرفصل جدید در نظراظاهر شود
            frmAccountingCoding f = (frmAccountingCoding)(Application.OpenForms["frmAccountingCoding"]);
            if (f != null)
            {
                f.FillTreeView(0, 0);
            }
        }


        private void btn_newgroup_haz_Click(object sender, EventArgs e)
        {

            string zrt;
            int z1 = 0;
            int z2 = 0;
            zrt = InputBox.Show("لطفا عنوان گروه جديد را وارد كنيد", "معرفي  گروه جديد");
            // An empty or whitespace title cancels before any database work.
            if (string.IsNullOrEmpty(zrt.Trim()))
                return;

            SqlConnection zcon = new SqlConnection(mainclass.ConString());
            System.Data.DataSet myds = new System.Data.DataSet();

            int st;
            try
            {
                st = 3;
                z1 = 0;
                zcon.Open();
                SqlCommand cmd = zcon.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_daramad_sp";
                cmd.Parameters.AddWithValue("@st", st);
                SqlDataAdapter myda = new SqlDataAdapter(cmd);
                myda.Fill(myds);
                int tmp1 = Convert.ToInt32(myds.Tables[0].Rows[0][0].ToString());
                z1 = tmp1 + 1;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "new_daramad_sp", extention.setlenformsg(ex.Message), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "no_sp,btn_newgroup_haz_Click()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                zcon.Close();
            }

            try
            {
                st = 4;
                zcon.Open();
                SqlCommand cmd = zcon.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_daramad_sp";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@nam", zrt.Trim());
                cmd.Parameters.AddWithValue("@idmoin", z1);
                cmd.Parameters.AddWithValue("@idkol", 25);
                SqlParameter outvar = cmd.Parameters.Add("@err", SqlDbType.Int);
                outvar.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                object infunc1 = (int)cmd.Parameters["@err"].Value;
                z2 = Convert.ToInt32(infunc1);

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "new_daramad_sp", extention.setlenformsg(ex.Message), "4");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "no_sp,btn_newgroup_haz_Click()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                zcon.Close();
            }

            // An @err value of 0 is reported as success, and any other value as failure. The group
            // combo is reloaded in either case.
            if (z2 == 0)
            {
                MessageBox.Show(" گروه جديد ثبت شد");
            }
            else
            {
                MessageBox.Show(" گروه جديد ثبت نشد");
            }

            fillcmbDaramadgroup();
        }

        private void newhazine_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this); 
        }

        private void tb_nam_hazine_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_nam_daramad);
        }

        private void tb_nam_hazine_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_nam_daramad);
        }

        /// <summary>
        /// Loads the current grid row into the fields and switches to edit mode. It disables the
        /// grid so the row being edited cannot change until a successful save re-enables it.
        /// </summary>
        private void dg_hazine_DoubleClick(object sender, EventArgs e)
        {
            if (dg_daramad.RowCount == 0)
                return;
            dg_daramad.Enabled = false;
            tb_nam_daramad.Text = dg_daramad.GetRow().Cells["nam"].Value.ToString();
            if (cmb_gdaramad.Items.Count > 0)
                cmb_gdaramad.SelectedValue = Convert.ToInt32(dg_daramad.GetRow().Cells["idmoin"].Value);

            chbx_ctrl1.Checked = Convert.ToBoolean(dg_daramad.GetRow().Cells["ctrl1"].Value);
            if (cmb_edit.Items.Count > 0)
            {
                // Edit mode is set before the stored group and code are captured, so later group
                // changes take the edit branch of the SelectedIndexChanged handler.
                cmb_edit.SelectedIndex = 1;
            }
            btn_sbt.Text = cmb_edit.SelectedItem.Text;
            tb_tafseal.Text = dg_daramad.GetRow().Cells["tafseal"].Value.ToString();
            tb_id.Text = dg_daramad.GetRow().Cells["id"].Value.ToString();
            tb_nam_daramad.Focus();
            tb_nam_daramad.SelectionStart = tb_nam_daramad.Text.Length;
            tb_id.Enabled = false;
            tb_id.ReadOnly = true;
            cmb_unit.SelectedValue = dg_daramad.GetRow().Cells["unit"].Value.ToString();
            // The original group and code are captured last, after every field has been set from
            // the row.
            old_cod_tafseal = Convert.ToDecimal(tb_tafseal.Text);
            old_obdato = Convert.ToDecimal(dg_daramad.GetRow().Cells["idmoin"].Value);
        }

        private void btn_del_haz_Click(object sender, EventArgs e)
        {
            if (dg_daramad.RowCount <= 0)
                return;

            if (MessageBox.Show("آيا مي خواهيد   " + dg_daramad.CurrentRow.Cells["nam"].Value.ToString() + " حذف شود", "نرم  افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) != DialogResult.Yes)
            {
                return;
            }
            decimal a = 0;
            SqlConnection zcon = new SqlConnection(mainclass.ConString());
            DataSet myds = new DataSet();
            int st;
            try
            {
                st = 7;
                myds.Clear();
                zcon.Open();
                SqlCommand cmd = zcon.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_daramad_sp";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idtaf", Convert.ToInt32(dg_daramad.CurrentRow.Cells["id"].Value));
                SqlDataAdapter myda = new SqlDataAdapter(cmd);
                myda.Fill(myds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "new_daramad_sp", extention.setlenformsg(ex.Message), "7");
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "no_sp,btn_del_haz_Click()", extention.setlenformsg(ex.Message), "");
                return;
            }
            finally
            {
                zcon.Close();
            }
            // An empty result is treated as a zero balance. mainclass.Nz is given "0" as its
            // fallback before the value is converted.
            if (myds.Tables[0].Rows.Count > 0)
                a = Convert.ToDecimal(mainclass.Nz(myds.Tables[0].Rows[0]["mand"].ToString(), "0"));
            else
                a = 0;
            if (a != 0)
            {
                MessageBox.Show("حذف امکان پذیر نیست ، این سر فصل مانده دارد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // The usage check runs only for rows whose ctrl1 cell is nonzero. Rows without the
            // flag skip straight to marking.
            if (Convert.ToInt32(dg_daramad.CurrentRow.Cells["ctrl1"].Value) != 0)
            {
                SqlConnection zcon1 = new SqlConnection(mainclass.ConString());
                DataSet myds1 = new DataSet();

                try
                {
                    st = 8;
                    myds1.Clear();
                    zcon1.Open();
                    SqlCommand cmd = zcon1.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "new_daramad_sp";
                    cmd.Parameters.AddWithValue("@st", st);
                    cmd.Parameters.AddWithValue("@idtaf", Convert.ToInt32(dg_daramad.CurrentRow.Cells["id"].Value));
                    SqlDataAdapter myda = new SqlDataAdapter(cmd);
                    myds1.Clear();
                    myda.Fill(myds1);
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "new_daramad_sp", extention.setlenformsg(ex.Message), "8");
                    return;
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(Name, "no_sp,btn_del_haz_Click()", extention.setlenformsg(ex.Message), "");
                    return;
                }
                finally
                {
                    zcon1.Close();
                }

                if (myds1.Tables[0].Rows.Count > 0)
                {
                    if (Convert.ToInt32(myds1.Tables[0].Rows[0]["c"]) > 0)
                    {
                        MessageBox.Show("اين سر فصل به عنوان  کسر واضافه فاکتور استفاده شده و امكان حذف آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
            }
            // The record is not removed from the tafseal table; its stut column is set to 1. The
            // grid row is deleted locally only when runsql returns true, so the grid is not
            // reloaded here.
            bool b = mainclass.runsql("update tafseal set stut=1 where id=" + Convert.ToInt32(dg_daramad.CurrentRow.Cells["id"].Value).ToString());

            if (b == true)
                dg_daramad.CurrentRow.Delete();
        }

        private void cmb_ghazine_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void cmb_ghazine_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (Convert.ToInt32(cmb_gdaramad.SelectedValue) == 0)
            {
            }
        }

        private void dg_hazine_FormattingRow(object sender, RowLoadEventArgs e)
        {
        }

        private void chbx_ctrl1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                dg_daramad.Focus();
            }
        }

        /// <summary>
        /// Pause clears the grid's sorting, Enter opens the current row for editing just as a
        /// double-click does, and Left clears the typed filter and reloads all rows.
        /// </summary>
        private void dg_daramad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(dg_daramad);
            }
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                dg_hazine_DoubleClick(sender, e);
            }
            if (e.KeyCode == Keys.Left)
            {
                sstr = "";
                filldg_daramad();
            }

        }

        private void newdaramad_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void dg_daramad_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                CYVELIN.frmgridxsetting frm = new CYVELIN.frmgridxsetting(dg_daramad);
                frm.Show();
            }
        }

        private void cmb_edit_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender); 
        }

        private void cmb_gdaramad_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender); 
        }

        private void cmb_edit_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender); 
        }

        /// <summary>
        /// In add mode, choosing a group fills in a new id and detail code, and clearing the group
        /// blanks both. In edit mode, only the detail code changes. For example, if a row with
        /// group 5 and code 12 is being edited, picking group 7 computes a fresh code, and picking
        /// 5 again restores 12 without recomputing.
        /// </summary>
        private void cmb_gdaramad_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool st;
            if(cmb_edit.SelectedIndex != 1)
            {
                st = false ;
            }
            else
            {
                st = true;
            }
            if (st == false )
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
            else  // edit
            {
                if (cmb_gdaramad.SelectedIndex == -1)
                {
                    tb_tafseal.Text = "";
                    return;
                }
                if (Convert.ToDecimal(cmb_gdaramad.SelectedValue.ToString()) == old_obdato)
                {
                    tb_tafseal.Text = old_cod_tafseal.ToString();
                    return;
                }
                // Here the selection is known not to be -1, so the else branch below is not
                // reached.
                if (cmb_gdaramad.SelectedIndex != -1)
                    tb_tafseal.Text = run_sp.calc_cod_taf(Convert.ToInt32(cmb_gdaramad.SelectedValue)).ToString();
                else
                {
                    tb_tafseal.Text = "";
                } 
            }
           
        }

        /// <summary>
        /// Appends accepted characters to sstr and reloads the grid on every keystroke. Accepted
        /// characters are Latin letters, codes 128–254, codes 1515–1740, and codes 40–57 except 47
        /// (that is, '(' through '.' and the digits 0–9). Typing 'a' then '3' leaves sstr as "a3".
        /// </summary>
        private void dg_daramad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (e.KeyChar > 39 && e.KeyChar < 58 && e.KeyChar != 47))
            {
                sstr = sstr + e.KeyChar;
                filldg_daramad();
            }
        }

        #endregion

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void newdaramad_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout(); 
        }

        /// <summary>
        /// The unit combo is usable only while the box is checked, and the save check requires a
        /// unit only in that same state.
        /// </summary>
        private void chbx_ctrl1_CheckStateChanged(object sender, EventArgs e)
        {
            if (chbx_ctrl1.Checked == true)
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
