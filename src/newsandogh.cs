/*
 * Lists the records returned by stored procedure new_sandogh_sp in dg_sandogh and lets the user
 * add, edit, or mark as deleted entries made of a name, a group, an id, a tafseal code and a
 * currency. The hidden combo cmb_edit holds the mode: index 0 means a new entry, and index 1 means
 * editing the row picked by double-click or Enter in the grid. The submit button's text follows
 * the selected item of that combo. Load fills the group combo, the grid and the currency combo,
 * and picking a group in add mode asks run_sp for the next id and tafseal code. Keys typed in the
 * grid are appended to sstr, which filldg_sandogh wraps in % signs before reloading. After a save
 * the grid is reloaded, and an open frmAccountingCoding form is told to refresh its tree.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Stimulsoft.Report;

namespace CYVELIN
{
    public partial class newsandogh : Form
    {
        /// <summary>
        /// Search text built up by dg_sandogh_KeyPress and reset by the Left key. It starts null,
        /// and concatenating null in C# gives an empty string, so the first load sends "%%".
        /// </summary>
        string sstr;
        /// <summary>
        /// Edit-mode group id and tafseal code. When the group combo is set back to old_obdato
        /// while editing, tb_tafseal gets old_cod_tafseal again instead of a newly calculated code.
        /// Both are reset to 0 after a successful edit.
        /// </summary>
        decimal old_obdato, old_cod_tafseal;

        public newsandogh()
        {
            InitializeComponent();
        }
        public bool repeatyname(String b)
        {

            int t = 0;
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            int hjl = 1;
            try
            {
                cn.Open();
                SqlCommand s = cn.CreateCommand();
                s.CommandType = CommandType.StoredProcedure;
                s.CommandText = "new_sandogh_sp";
                s.Parameters.AddWithValue("@st", hjl);
                s.Parameters.AddWithValue("@nam", b);
                // The procedure reports its count through this output parameter, not through the
                // scalar result. The output parameter is read only after execution.
                SqlParameter paramretval = s.Parameters.Add("@outvar", System.Data.SqlDbType.Int);
                paramretval.Direction = ParameterDirection.Output;
                s.ExecuteScalar();
                // If @outvar comes back as DBNull, this cast throws. The general catch then logs
                // the error and returns false.
                t = (int)s.Parameters["@outvar"].Value;

            }
            catch (SqlException exSql)
            {
                MessageBox.Show(extention.setlenformsg(exSql.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "new_sandogh_sp", extention.setlenformsg(exSql.Message), hjl.ToString());
                return false;
            }
            catch (Exception err)
            {
                run_sp.set_exception_log(this.Name, "no_sp,repeatyname()", extention.setlenformsg(err.Message), "");
                return false;

            }
            finally
            {
                // Runs on every path, including the early returns inside the catch blocks, so the
                // connection is always closed.
                cn.Close();
            }


            if (t > 0)
                return true;
            else
                return false;
        }

        private void btn_enseraf_newsandogh_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is set in Load, so the form sees these keys before the focused control.
        /// Escape closes the form. Return is suppressed and, unless the grid has focus, turned into
        /// a Tab so that Enter moves to the next field.
        /// </summary>
        private void newsandogh_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Return:
                    e.SuppressKeyPress = true;
                    // This branch does nothing when the grid is focused, so Enter is not turned
                    // into a Tab there.
                    if (dg_sandogh.Focused)
                    {

                    }
                    else
                        SendKeys.Send("{tab}");
                    break;


            }
        }

        /// <summary>
        /// Escape is handled here on key up as well as in KeyDown.
        /// </summary>
        private void newsandogh_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }

        }

        public void fillcmbsandoghgroup()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            int n = 0;
            try
            {

                DataSet ts = new DataSet();
                ts.Clear();
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_sandogh_sp";
                cmd.Parameters.AddWithValue("@st", n);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ts);
                cmb_sandoghgroup_newsandogh.DataSource = ts.Tables[0];
                cmb_sandoghgroup_newsandogh.DisplayMember = "msharh";
                cmb_sandoghgroup_newsandogh.ValueMember = "id";


            }
            catch (SqlException exSql)
            {
                MessageBox.Show(extention.setlenformsg(exSql.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "new_sandogh_sp", extention.setlenformsg(exSql.Message), n.ToString());
            }
            catch (Exception err)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillcmbsandoghgroup()", extention.setlenformsg(err.Message), "");
            }
            finally
            {
                cn.Close();
            }

        }

        public void filldg_sandogh()
        {
            String str = "%" + sstr + "%";
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            int ff = 5;
            try
            {

                DataSet ts = new DataSet();
                ts.Clear();
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_sandogh_sp";
                cmd.Parameters.AddWithValue("@st", ff);
                cmd.Parameters.AddWithValue("@sstr", str);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ts);
                dg_sandogh.DataSource = ts.Tables[0];
            }
            catch (SqlException exSql)
            {
                MessageBox.Show(extention.setlenformsg(exSql.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "new_sandogh_sp", extention.setlenformsg(exSql.Message), ff.ToString());
            }
            catch (Exception err)
            {
                run_sp.set_exception_log(this.Name, "no_sp,filldg_sandogh()", extention.setlenformsg(err.Message), "");
            }
            finally
            {
                cn.Close();
            }

        }

        private void newsandogh_Load(object sender, EventArgs e)
        {
            // Saved grid layout is restored only when the global grid_setting flag is on.
            if (globalvarable.grid_setting)
            {
                dg_sandogh.LoadComponentSettings();
            }
            this.KeyPreview = true;
            // Groups are loaded before the grid, and cmb_edit is then put at index 0 so the form
            // opens in add mode.
            fillcmbsandoghgroup();
            filldg_sandogh();
            if (cmb_edit.Items.Count > 0)
                cmb_edit.SelectedIndex = 0;
            myclass.s.frm_load(this);
            // The currency combo is filled last and left with no selection.
            fill_monunit();
        }

        /// <summary>
        /// Saves the form in the mode given by cmb_edit. Validation runs in this order: name not
        /// blank, the duplicate-name prompt (add mode only), a group chosen, the id checked by
        /// main.valed_id_taf_all, and the tafseal code checked by main.valed_cod_taf_all. Each
        /// failed check puts focus back on the offending field and stops.
        /// </summary>
        private void btn_sbt_newsandogh_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_nam_sandogh.Text.Trim()))
            {
                MessageBox.Show("لطفا نام صندوق را وارد كنيد");
                tb_nam_sandogh.Focus();
                return;
            }
            // The duplicate-name check applies only to new entries. The user may still go on with
            // a repeated name by answering Yes.
            if (cmb_edit.SelectedIndex == 0)
            {
                if (tb_nam_sandogh.Text.Trim().Length > 0)
                {
                    string bc = tb_nam_sandogh.Text.Trim();
                    if (repeatyname(bc))
                    {
                        if (MessageBox.Show("اين نام تكراري است آيا از ادامه ثبت مطمئن هستيد؟ ", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        {

                            tb_nam_sandogh.Focus();
                            return;
                        }
                    }
                }
            }
            if (cmb_sandoghgroup_newsandogh.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نوع گروه صندوق را مشخص كنيد");
                cmb_sandoghgroup_newsandogh.Focus();
                return;
            }

            bool edit;
            if (cmb_edit.SelectedIndex == 0)
            {
                edit = false;
            }
            else
            {
                edit = true;
            }

            // The edit flag is passed so that the id check can treat an existing id differently
            // when editing.
            if (!main.valed_id_taf_all(tb_id, edit))
            {
                tb_id.Focus(); tb_id.SelectAll(); return;
            }
            // The id text is converted here only after the check above has accepted it. The
            // tafseal code is checked against both the id and the selected group.
            if (!main.valed_cod_taf_all(tb_tafseal, Convert.ToDecimal(tb_id.Text), Convert.ToDecimal(cmb_sandoghgroup_newsandogh.SelectedValue)))
            {
                tb_tafseal.Focus(); tb_tafseal.SelectAll(); return;
            }
            
            // واحد ارزی
            int monid = 0;
            // A currency of 0 is sent when none is selected.
            if (cmb_monid.SelectedIndex != -1)
            {
                monid = Convert.ToInt32(cmb_monid.SelectedValue.ToString());
            }

            // namrest keeps the trimmed text as typed. nam is that text passed through
            // mainclass.uch and trimmed again. Both are stored.
            string namrest = tb_nam_sandogh.Text.Trim();
            string nam = mainclass.uch(tb_nam_sandogh.Text.Trim());
            nam = nam.Trim();
            int mgid = Convert.ToInt32(cmb_sandoghgroup_newsandogh.SelectedValue);
            decimal id = Convert.ToDecimal(tb_id.Text);
            decimal taf = Convert.ToDecimal(tb_tafseal.Text);
            int mk;

            if (cmb_edit.SelectedIndex == 0)
            {
                // The value from run_sp.ckm for the chosen group is passed to add_newsandogh as
                // mk.
                mk = run_sp.ckm(mgid);
                if (run_sp.add_newsandogh(id, mk,mgid,taf,namrest,nam,monid))
                {
                    MessageBox.Show(namrest + " ثبت گرديد ", "صبا");
                    mainclass.ClearAllEdit(this, tb_nam_sandogh);
                    cmb_sandoghgroup_newsandogh.Refresh();
                    // After a successful add, the next id and the next tafseal code for the same
                    // group are filled in at once, so another entry can be added without picking
                    // the group again.
                    tb_id.Text = run_sp.calc_id_tafseal(globalvarable.min_id_nocast).ToString();
                    tb_tafseal.Text = run_sp.calc_cod_taf(mgid).ToString();
                }
                else
                {
                    MessageBox.Show("صندوق جديد اضافه نشد دوباره امتحان كنيد");
                    // Returning here skips the grid reload and the field clearing below, so the
                    // user's input stays on screen.
                    return;
                }

            }
            else if (cmb_edit.SelectedIndex == 1)
            {
                if (run_sp.update_newsandogh(id,taf,mgid, namrest, nam,monid))
                {
                    MessageBox.Show("ویرایش با موفقیت انجام شد");
                    mainclass.ClearAllEdit(this, tb_nam_sandogh);
                    // The mode is switched back to add before the group is cleared. Because of
                    // this, the SelectedIndexChanged handler sees add mode with index -1 and
                    // empties tb_id and tb_tafseal.
                    cmb_edit.SelectedIndex = 0;
                    cmb_sandoghgroup_newsandogh.Refresh();
                    tb_id.Enabled = true;
                    tb_id.ReadOnly = false;
                    cmb_sandoghgroup_newsandogh.SelectedIndex = -1;
                    old_cod_tafseal = 0;
                    old_obdato = 0;
                }
                else
                {
                    MessageBox.Show("ویرایش انجام نشد دوباره امتحان كنيد");
                    return;
                }



                // The mode is reset again, the button text is taken back from item 0, and the grid
                // is re-enabled; dg_sandogh_DoubleClick had disabled it while editing.
                cmb_edit.SelectedIndex = 0;
                btn_sbt_newsandogh.Text = cmb_edit.SelectedItem.Text.ToString();
                dg_sandogh.Enabled = true;
                tb_id.Enabled = true;
                tb_id.ReadOnly = false;
                old_cod_tafseal = 0;
                old_obdato = 0;



            }

            // Reloads with the current sstr so the grid keeps any typed filter.
            filldg_sandogh();
            tb_nam_sandogh.Clear();
            cmb_monid.SelectedIndex = -1;

            // If a frmAccountingCoding form is open, its tree is rebuilt so the new or changed
            // entry shows there too.
            frmAccountingCoding fao1 = (frmAccountingCoding)Application.OpenForms["frmAccountingCoding"];
            if (fao1 != null)
            {
                fao1.FillTreeView(0, 0);
            }
        }

        private void fill_monunit()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                DataSet ds = new DataSet();
                ds.Clear();
                cn.Open();
                SqlCommand Cmd = cn.CreateCommand();
                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd.CommandText = "newcast1_sp";
                // CommandTimeout is in seconds, so this allows 15000 seconds.
                Cmd.CommandTimeout = 15000;
                Cmd.Parameters.AddWithValue("@st", 16);
                SqlDataAdapter DA = new SqlDataAdapter(Cmd);
                DA.Fill(ds);
                cmb_monid.DataSource = ds.Tables[0];
                cmb_monid.DisplayMember = "nam";
                cmb_monid.ValueMember = "id";
                cmb_monid.SelectedIndex = -1;
            }
            catch (SqlException exSql)
            {
                MessageBox.Show(exSql.Message);
                return;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                return;
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Adds a group in two calls to new_sandogh_sp and then reloads the group combo. The
        /// designer creates this button disabled and hidden.
        /// </summary>
        private void btn_newgroup_newsandogh_Click(object sender, EventArgs e)
        {
            string bb;
            int id = 0;
            int s=0;
            bb = InputBox.Show("لطفا عنوان گروه جديد را وارد كنيد", "معرفي  گروه جديد");
            // A blank or whitespace-only title stops before any database call.
            if (string.IsNullOrEmpty(bb.Trim()))
                return;
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                int ss = 3;
                id = 0;
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_sandogh_sp";
                cmd.Parameters.AddWithValue("@st", ss);               
                SqlParameter paramretval = cmd.Parameters.Add("@outvar", System.Data.SqlDbType.Int);
                paramretval.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();

                // The output of @st 3 plus one becomes the new group's id. For example, an output
                // of 12 gives 13, which is sent as @idmoin in the insert below.
                object val = (int)cmd.Parameters["@outvar"].Value;
                id = (int)val + 1;

            }
            catch (SqlException exSql)
            {
                MessageBox.Show(extention.setlenformsg(exSql.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "new_sandogh_sp", extention.setlenformsg(exSql.Message), "3");
               
            }
            catch (Exception err)
            {

                run_sp.set_exception_log(this.Name, "no_sp,btn_newgroup_newsandogh_Click()", extention.setlenformsg(err.Message), "");
            }
            finally
            {
                cn.Close();
            }
            // The same connection object is opened again. A closed SqlConnection can be reopened.
            try
            {
                int ss = 4;            
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_sandogh_sp";
                cmd.Parameters.AddWithValue("@st", ss);
                cmd.Parameters.AddWithValue("@nam", bb.Trim());
                cmd.Parameters.AddWithValue("@idmoin", id);
                // The insert always sends @idkol 2 together with the new id and the trimmed title.
                cmd.Parameters.AddWithValue("@idkol", 2);
                SqlParameter paramretval = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                paramretval.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();

                object val = (int)cmd.Parameters["@err"].Value;
                // s takes the @err output, and 0 is read as success below.
                s = (int)val; 

            }
            catch (SqlException exSql)
            {
                MessageBox.Show(extention.setlenformsg(exSql.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "new_sandogh_sp", extention.setlenformsg(exSql.Message), "4");
               
            }
            catch (Exception err)
            {

                run_sp.set_exception_log(this.Name, "no_sp,btn_newgroup_newsandogh_Click()", extention.setlenformsg(err.Message), "");
            }
            finally
            {
                cn.Close();
            }
            if (s == 0)
            {
                MessageBox.Show(" گروه جديد ثبت شد");
            }
            else
            {
                MessageBox.Show(" گروه جديد ثبت نشد");
            }
            fillcmbsandoghgroup();

        }

        private void newsandogh_Leave(object sender, EventArgs e)
        {

        }

        private void newsandogh_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void tb_nam_sandogh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_nam_sandogh);
        }

        private void tb_nam_sandogh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_nam_sandogh);
        }

        /// <summary>
        /// Loads the current grid row into the edit fields and switches to edit mode. The grid is
        /// disabled until the save finishes, so the row cannot change under the edit.
        /// </summary>
        private void dg_sandogh_DoubleClick(object sender, EventArgs e)
        {
            if (dg_sandogh.RowCount == 0)
                return;
            dg_sandogh.Enabled = false;
            tb_nam_sandogh.Text = dg_sandogh.GetRow().Cells["nam"].Value.ToString();
            // The group is set while cmb_edit is still in add mode. SelectedIndexChanged therefore
            // fills tb_id and tb_tafseal with freshly calculated values, which the row values then
            // overwrite below.
            if (cmb_sandoghgroup_newsandogh.Items.Count > 0)
                cmb_sandoghgroup_newsandogh.SelectedValue = Convert.ToInt32(dg_sandogh.GetRow().Cells["idmoin"].Value);

            if (cmb_edit.Items.Count > 0)
                cmb_edit.SelectedIndex = 1;

            btn_sbt_newsandogh.Text = cmb_edit.SelectedItem.Text.ToString();
            tb_nam_sandogh.Focus();
            tb_nam_sandogh.SelectionStart = tb_nam_sandogh.Text.Length;
            // These must come after the group assignment above, or the calculated values would
            // replace the row's own id and code.
            tb_id.Text = dg_sandogh.GetRow().Cells["id"].Value.ToString();
            tb_tafseal.Text = dg_sandogh.GetRow().Cells["tafseal"].Value.ToString();

            // The id is locked while editing because it identifies the record that
            // update_newsandogh changes.
            tb_id.Enabled = false;
            tb_id.ReadOnly = true;

            decimal lookupid;
            // If parsing fails, lookupid stays 0.
            decimal.TryParse(tb_id.Text, out lookupid);
            // The currency is read from table tafseal by id. A result of 0 leaves the currency
            // combo as it was.
            int ab = Convert.ToInt32(mainclass.DLookup("monid", "tafseal", "id=" + lookupid.ToString(System.Globalization.CultureInfo.InvariantCulture)));
            if (ab != 0)
            {
                cmb_monid.SelectedValue = ab;
            }
        }

        private void btn_del_sandogh_Click(object sender, EventArgs e)
        {
            if (dg_sandogh.RowCount == 0)
                return;
            if (MessageBox.Show("آيا مي خواهيد   " + dg_sandogh.CurrentRow.Cells["nam"].Value.ToString() + " حذف شود", "نرم  افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {
                decimal bal = 0;
                SqlConnection cn = new SqlConnection(mainclass.ConString());
                DataSet ts = new DataSet();
                int k = 7;
                try
                {
                    ts.Clear();
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "new_sandogh_sp";
                    cmd.Parameters.AddWithValue("@st", k);
                    cmd.Parameters.AddWithValue("@idtaf", Convert.ToInt32(dg_sandogh.CurrentRow.Cells["id"].Value));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(ts);

                }
                catch (SqlException exSql)
                {
                    MessageBox.Show(extention.setlenformsg(exSql.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "new_sandogh_sp", extention.setlenformsg(exSql.Message), k.ToString());
                }
                catch (Exception err)
                {


                    run_sp.set_exception_log(this.Name, "no_sp,btn_del_sandogh_Click()", extention.setlenformsg(err.Message), "");
                }
                finally
                {
                    cn.Close();

                }
                if (ts.Tables[0].Rows.Count > 0)
                    bal = Convert.ToDecimal(mainclass.Nz(ts.Tables[0].Rows[0]["mand"].ToString(), "0"));
                else
                    bal = 0;
                if (bal != 0)
                {
                    MessageBox.Show("حذف امکان پذیر نیست ، این صندوق مانده دارد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                else
                {
                    decimal delid;
                    decimal.TryParse(dg_sandogh.CurrentRow.Cells["id"].Value.ToString(), out delid);
                    // Deletion sets stut to 1 on the tafseal row rather than removing it. The grid
                    // row is removed only if that update reports success.
                    bool bol = mainclass.runsql("update tafseal set stut=1 where id=" + delid.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    if (bol)
                    {
                        dg_sandogh.CurrentRow.Delete();
                    }
                }

            }
        }

        /// <summary>
        /// Enter in the group combo moves focus to the grid and drops the key.
        /// </summary>
        private void cmb_sandoghgroup_newsandogh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dg_sandogh.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void cmb_sandoghgroup_newsandogh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void dg_sandogh_KeyDown(object sender, KeyEventArgs e)
        {

            // Pause clears the grid's sorting through remove_gridex_sorts.
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(dg_sandogh);
            }
            if (e.KeyCode == Keys.Return)
            {
                // Enter on the grid opens the current row for editing, the same as a double-click.
                dg_sandogh_DoubleClick(sender, e);
                e.SuppressKeyPress = true;
            }
            if (e.KeyCode == Keys.Left)
            {
                // Left resets the filter. sstr becomes "%%", so the pattern sent is "%%%%", which
                // is all wildcards.
                sstr = "%%";
                filldg_sandogh();
            }

        }

        private void newsandogh_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void cmb_edit_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_sandoghgroup_newsandogh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_edit_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Keeps tb_id and tb_tafseal in step with the chosen group. In add mode a selected group
        /// gets a new id from run_sp.calc_id_tafseal(globalvarable.min_id_nocast) and a new code
        /// from calc_cod_taf(group), and no selection clears both fields. In edit mode only
        /// tb_tafseal changes: it is cleared at -1, restored from old_cod_tafseal when the group
        /// equals old_obdato, and recalculated otherwise.
        /// </summary>
        private void cmb_sandoghgroup_newsandogh_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool edit = false;
            if (cmb_edit.SelectedIndex == 1)
            {
                edit = true;
            }
            else
            {
                edit = false;
            }
            if (!edit)
            {
                if (cmb_sandoghgroup_newsandogh.SelectedIndex != -1)
                {
                    tb_id.Text = run_sp.calc_id_tafseal(globalvarable.min_id_nocast).ToString();
                    tb_tafseal.Text = run_sp.calc_cod_taf(Convert.ToInt32(cmb_sandoghgroup_newsandogh.SelectedValue)).ToString();
                }
                else
                {
                    tb_id.Text = "";
                    tb_tafseal.Text = "";
                }
            }
            else
            {
                if (cmb_sandoghgroup_newsandogh.SelectedIndex == -1)
                {
                    tb_tafseal.Text = "";
                }
                else if (Convert.ToDecimal(cmb_sandoghgroup_newsandogh.SelectedValue.ToString()) == old_obdato)
                {
                    tb_tafseal.Text = old_cod_tafseal.ToString();
                }
                else if (cmb_sandoghgroup_newsandogh.SelectedIndex != -1)
                    tb_tafseal.Text = run_sp.calc_cod_taf(Convert.ToInt32(cmb_sandoghgroup_newsandogh.SelectedValue)).ToString();
                else
                {
                    tb_tafseal.Text = "";
                }
            }
        }

        private void dg_sandogh_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A key is added to the filter only if it is A-Z, a-z, a code from 128 to 254, a code
            // from 1515 to 1740, or a code from 40 to 57 other than '/' (47). For example, typing
            // 'a' and then 'b' reloads the grid twice, the second time with "%ab%".
            if ((!(e.KeyChar < 'A' || e.KeyChar > 'Z')) || (!(e.KeyChar < 'a' || e.KeyChar > 'z')) || (!(e.KeyChar <= 127 || e.KeyChar >= 255)) || (!(e.KeyChar <= 1514 || e.KeyChar >= 1741)) || ((e.KeyChar > 39 && e.KeyChar < 58) && e.KeyChar != '/'))
            {
                sstr = sstr + e.KeyChar;
                filldg_sandogh();
            }
        }

        private void dg_sandogh_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right-click opens frmgridxsetting for the clicked grid, non-modally.
                Janus.Windows.GridEX.GridEX gr = (Janus.Windows.GridEX.GridEX)sender;
                frmgridxsetting frg = new frmgridxsetting(gr);
                frg.Show();
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void newsandogh_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

       

        private void cmb_monid_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_monid_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        


    }
}
