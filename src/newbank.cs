/*
 * Maintains the list of banks in one form: on load it checks a permission, then fills the bank
 * group combo and the grid through the single helper new_bank_sp, and the boxes above the grid
 * serve both adding and editing. The field id_edit is the shared mode flag: a double-click or
 * Enter on the grid sets it, clear_fields resets it to 0, and the save button, the group combo
 * handler and the cancel button all branch on it. Typing while the grid has focus grows sstr and
 * reloads the grid filtered by it. A save or delete reloads the list, and an add also refreshes
 * the tree of an open frmAccountingCoding form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// Defines banks («تعریف بانك ها»): each bank is a detail account (tafseal) of a bank group,
    /// with its branch code, account number, address and a note. Opened from bank's «بانک جدید»
    /// button and from the chart of accounts (frmAccountingCoding) for a bank group. It follows
    /// newsandogh: new_bank_sp lists the groups (st 0), checks a repeated name (st 1), adds
    /// (st 2), lists the banks (st 5) and gives a bank's balance before a delete (st 7); an edit
    /// goes through run_sp.change_bank (bank_change).
    /// </summary>
    public partial class newbank : orginal1
    {
        /// <summary>
        /// Text typed while the grid has focus; filters the list by name.
        /// </summary>
        string sstr = "";
        /// <summary>
        /// Id of the bank being edited; 0 while adding.
        /// </summary>
        int id_edit = 0;

        public newbank()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs new_bank_sp; the output parameter outname (when given) is returned in outv.
        /// </summary>
        DataSet new_bank_sp(int st, string outname, out int outv, params object[] pars)
        {
            DataSet ds = new DataSet();
            // outv starts at 0, so a call without an output parameter, or whose output comes back
            // null or DBNull, reports 0; both catch blocks set it to -1 instead.
            outv = 0;
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_bank_sp";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", st);
                // pars is read as name/value pairs: ("@nam", "x") adds @nam = x. An odd trailing
                // item is skipped, e.g. with 3 items i=0 adds one pair and i=2 stops because 3 < 3
                // is false.
                for (int i = 0; i + 1 < pars.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)pars[i], pars[i + 1]);
                SqlParameter p = null;
                if (outname != null)
                {
                    p = cmd.Parameters.Add(outname, SqlDbType.Int);
                    p.Direction = ParameterDirection.Output;
                }
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                // The output value is read only after Fill, because an output parameter is set
                // once the command has run.
                if (p != null && p.Value != DBNull.Value && p.Value != null) outv = Convert.ToInt32(p.Value);
            }
            catch (SqlException exSql)
            {
                // SQL errors are shown and logged with st; other exceptions are only logged.
                // Either way the possibly empty DataSet is still returned, which is why callers
                // check Tables.Count.
                MessageBox.Show(extention.setlenformsg(exSql.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "new_bank_sp", extention.setlenformsg(exSql.Message), st.ToString());
                outv = -1;
            }
            catch (Exception err)
            {
                run_sp.set_exception_log(this.Name, "no_sp,new_bank_sp()", extention.setlenformsg(err.Message), st.ToString());
                outv = -1;
            }
            finally
            {
                // Closing in finally releases the connection on both the success and the error
                // path.
                cn.Close();
            }
            return ds;
        }

        void fill_group()
        {
            int o;
            DataSet ds = new_bank_sp(0, null, out o);
            if (ds.Tables.Count == 0) return;
            // Groups from st 0 are shown by msharh and carry id as the value that becomes @idmoin
            // on an add; index -1 starts with no group chosen.
            cmb_bankgroup.DataSource = ds.Tables[0];
            cmb_bankgroup.DisplayMember = "msharh";
            cmb_bankgroup.ValueMember = "id";
            cmb_bankgroup.SelectedIndex = -1;
        }

        /// <summary>
        /// The bank list (id, tafseal, nam, idmoin, cod, sh, adr, yad), filtered by sstr.
        /// </summary>
        void fill_list()
        {
            int o;
            // sstr is passed through mainclass.uch and wrapped in % so the procedure receives a
            // contains-style pattern.
            DataSet ds = new_bank_sp(5, null, out o, "@sstr", "%" + mainclass.uch(sstr) + "%");
            if (ds.Tables.Count == 0) return;
            dg_bank.DataSource = ds.Tables[0];
            string[,] cap = { { "id", "كد حساب" }, { "tafseal", "كد تفصیلی" }, { "nam", "نام بانك" }, { "cod", "كد شعبه" },
                              { "sh", "شماره حساب" }, { "adr", "آدرس" }, { "yad", "توضیحات" }, { "idmoin", "معین" } };
            // Captions are matched to column keys ignoring case; a returned column not in the
            // table keeps its default caption, and a table entry with no column is skipped.
            for (int i = 0; i < cap.GetLength(0); i++)
                foreach (Janus.Windows.GridEX.GridEXColumn c in dg_bank.RootTable.Columns)
                    if (string.Equals(c.Key, cap[i, 0], StringComparison.OrdinalIgnoreCase)) c.Caption = cap[i, 1];
        }

        void clear_fields()
        {
            // Returns the form to add mode: clears every box, unlocks the account code and group,
            // re-enables the grid and restores the save caption.
            id_edit = 0;
            tb_nam.Text = "";
            tb_cod.Text = "";
            tb_sh.Text = "";
            tb_adr.Text = "";
            tb_yad.Text = "";
            tb_id.Text = "";
            tb_tafseal.Text = "";
            tb_id.ReadOnly = false;
            cmb_bankgroup.Enabled = true;
            cmb_bankgroup.SelectedIndex = -1;
            dg_bank.Enabled = true;
            bt_sabt.Text = "ثبت";
        }

        private void newbank_Load(object sender, EventArgs e)
        {
            if (!mainclass.cup(41))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Close is posted with BeginInvoke so it runs after Load returns rather than from
                // inside it.
                BeginInvoke(new MethodInvoker(Close));
                return;
            }
            // The saved grid layout is loaded only when the global setting is on, and before the
            // data is bound.
            if (globalvarable.grid_setting) dg_bank.LoadComponentSettings();
            fill_group();
            fill_list();
            myclass.s.frm_load(this);
        }

        /// <summary>
        /// Picking a group while adding proposes the next account code and detail code, as
        /// newsandogh does.
        /// </summary>
        private void cmb_bankgroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returning in edit mode keeps the codes loaded from the row from being replaced.
            if (id_edit != 0) return;
            // Only an int SelectedValue proposes codes; no selection or any other value type
            // clears both code boxes.
            if (cmb_bankgroup.SelectedIndex != -1 && cmb_bankgroup.SelectedValue is int)
            {
                // The account code comes from the global minimum, while the detail code depends on
                // the chosen group.
                tb_id.Text = run_sp.calc_id_tafseal(globalvarable.min_id_nocast).ToString();
                tb_tafseal.Text = run_sp.calc_cod_taf(Convert.ToInt32(cmb_bankgroup.SelectedValue)).ToString();
            }
            else
            {
                tb_id.Text = "";
                tb_tafseal.Text = "";
            }
        }

        private void bt_sabt_Click(object sender, EventArgs e)
        {
            // A name is required in both add and edit mode.
            if (string.IsNullOrEmpty(tb_nam.Text.Trim()))
            {
                MessageBox.Show("لطفا نام بانك را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_nam.Focus();
                return;
            }
            string namrest = tb_nam.Text.Trim();
            if (id_edit != 0)
            {
                // An edit sends only name, branch code, account number, address and note; group,
                // account code and detail code are left as stored. On a false result the typed
                // values stay in the boxes.
                if (run_sp.change_bank(namrest, tb_cod.Text.Trim(), tb_sh.Text.Trim(), tb_adr.Text.Trim(), tb_yad.Text.Trim(), id_edit))
                {
                    clear_fields();
                    fill_list();
                }
                return;
            }
            int o;
            // st 1 returns in @outvar a count for this name; above 0 the user must confirm, while
            // -1 from a caught error passes on to the next checks.
            new_bank_sp(1, "@outvar", out o, "@nam", namrest);
            if (o > 0)
            {
                if (MessageBox.Show("اين نام تكراري است آيا از ادامه ثبت مطمئن هستيد؟ ", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    tb_nam.Focus();
                    return;
                }
            }
            // The group check runs only for a new bank, after the duplicate-name prompt.
            if (cmb_bankgroup.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا گروه بانك را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_bankgroup.Focus();
                return;
            }
            if (!main.valed_id_taf_all(tb_id, false))
            {
                tb_id.Focus(); tb_id.SelectAll(); return;
            }
            int mgid = Convert.ToInt32(cmb_bankgroup.SelectedValue);
            // The detail code is checked against the account code and the group, and runs only
            // after tb_id has passed its own check.
            if (!main.valed_cod_taf_all(tb_tafseal, Convert.ToDecimal(tb_id.Text), Convert.ToDecimal(mgid)))
            {
                tb_tafseal.Focus(); tb_tafseal.SelectAll(); return;
            }
            // st 2 inserts the bank; @idkol is derived from the group by run_sp.ckm and @unam is
            // the name passed through uch. A non-zero @err, including -1 from a caught exception,
            // means nothing was added.
            new_bank_sp(2, "@err", out o,
                "@idkol", run_sp.ckm(mgid), "@idmoin", mgid, "@id", Convert.ToDecimal(tb_id.Text), "@idtaf", Convert.ToDecimal(tb_tafseal.Text),
                "@nam", namrest, "@unam", mainclass.uch(namrest).Trim(),
                "@cod", tb_cod.Text.Trim(), "@sh", tb_sh.Text.Trim(), "@adr", tb_adr.Text.Trim(), "@sharh", tb_yad.Text.Trim());
            if (o != 0)
            {
                MessageBox.Show("بانك جديد اضافه نشد دوباره امتحان كنيد");
                return;
            }
            MessageBox.Show(namrest + " ثبت گرديد ", "صبا");
            clear_fields();
            fill_list();
            // The open chart form is found by name so its tree shows the new account.
            frmAccountingCoding fao1 = (frmAccountingCoding)Application.OpenForms["frmAccountingCoding"];
            if (fao1 != null)
            {
                fao1.FillTreeView(0, 0);
            }
        }

        /// <summary>
        /// Loads the current bank into the boxes for an edit; the account and group stay fixed.
        /// </summary>
        private void dg_bank_DoubleClick(object sender, EventArgs e)
        {
            if (dg_bank.RowCount == 0 || dg_bank.GetRow() == null) return;
            Janus.Windows.GridEX.GridEXRow r = dg_bank.GetRow();
            // Setting id_edit puts the form into edit mode until clear_fields runs; cod, sh, adr
            // and yad go through Nz, nam does not.
            id_edit = Convert.ToInt32(r.Cells["id"].Value);
            tb_nam.Text = r.Cells["nam"].Value.ToString().Trim();
            tb_cod.Text = mainclass.Nz(r.Cells["cod"].Value.ToString(), "").Trim();
            tb_sh.Text = mainclass.Nz(r.Cells["sh"].Value.ToString(), "").Trim();
            tb_adr.Text = mainclass.Nz(r.Cells["adr"].Value.ToString(), "").Trim();
            tb_yad.Text = mainclass.Nz(r.Cells["yad"].Value.ToString(), "").Trim();
            tb_id.Text = r.Cells["id"].Value.ToString();
            tb_tafseal.Text = r.Cells["tafseal"].Value.ToString();
            tb_id.ReadOnly = true;
            cmb_bankgroup.Enabled = false;
            // The grid is disabled so no other row can be loaded mid-edit; a save or the cancel
            // button re-enables it.
            dg_bank.Enabled = false;
            bt_sabt.Text = "ذخیره";
            tb_nam.Focus();
        }

        /// <summary>
        /// A bank with a balance is not deleted; otherwise its account is marked deleted (stut=1),
        /// as newsandogh does with a cash box.
        /// </summary>
        private void bt_del_Click(object sender, EventArgs e)
        {
            if (dg_bank.RowCount == 0 || dg_bank.GetRow() == null) return;
            int id = Convert.ToInt32(dg_bank.GetRow().Cells["id"].Value);
            if (MessageBox.Show("آيا مي خواهيد   " + dg_bank.GetRow().Cells["nam"].Value.ToString() + " حذف شود", "نرم  افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) != DialogResult.Yes)
                return;
            int o;
            // st 7 receives the row id as @idtaf and returns the balance in column mand of its
            // first row; an empty result leaves bal at 0.
            DataSet ds = new_bank_sp(7, null, out o, "@idtaf", id);
            decimal bal = 0;
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                bal = Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["mand"].ToString(), "0"));
            if (bal != 0)
            {
                MessageBox.Show("حذف امکان پذیر نیست ، این بانك مانده دارد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // The bank is marked rather than removed, and the grid reloads only when runsql
            // reports success.
            if (mainclass.runsql("update tafseal set stut=1 where id=" + id.ToString(System.Globalization.CultureInfo.InvariantCulture)))
                fill_list();
        }

        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            // Cancel leaves edit mode without closing; in add mode it closes the form.
            if (id_edit != 0) clear_fields();
            else Close();
        }

        private void dg_bank_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause clears sorting, Enter opens the current row for editing without a key sound,
            // and Left resets the name filter.
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_bank);
            if (e.KeyCode == Keys.Return) { e.SuppressKeyPress = true; dg_bank_DoubleClick(sender, e); }
            if (e.KeyCode == Keys.Left) { sstr = ""; fill_list(); }
        }

        private void dg_bank_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each printable key extends the filter and reloads at once; Backspace and other
            // control keys are ignored, so only Left clears it.
            if (!char.IsControl(e.KeyChar))
            {
                sstr = sstr + e.KeyChar;
                fill_list();
            }
        }

        private void newbank_KeyDown(object sender, KeyEventArgs e)
        {
            // With KeyPreview the form sees keys first; Escape closes even in edit mode, and Enter
            // acts as Tab except in the grid and the address and note boxes.
            if (e.KeyCode == Keys.Escape) Close();
            if (e.KeyCode == Keys.Return && !dg_bank.Focused && !tb_adr.Focused && !tb_yad.Focused)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }

        private void box_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void box_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void newbank_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form settings are saved on closing, before frm_close runs in FormClosed.
            myclass.s.save_form_setting(this);
        }

        private void newbank_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
    }
}
