/*
 * Registers a new person under a chosen account group. The form opens only if the permission check
 * passes. It then loads headings, their groups and price levels through the `newcast1_sp` stored
 * procedure and a plain query. Choosing a group proposes the next free account id and detail code.
 * Saving checks the fields in order, writes the person through `run_sp.add_newperson`, then clears
 * the form for the next entry under the same group.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// Defines a new person (customer or supplier) as a detail account under one of the
    /// persons' groups. Callers may fill tb_nam, tb_tel_newcast1, tb_adress_newcast1 and
    /// tb_yaddasht_newcast1 before showing it (a web customer, a sales window). newcast_web fills
    /// the same boxes from a web sign-up, and grouphasab calls fillhesabcombobox when it closes.
    /// </summary>
    public partial class newcast1 : orginal1
    {
        public newcast1()
        {
            InitializeComponent();
        }

        private void newcast1_Load(object sender, EventArgs e)
        {
            rpti.userset();
            // When `mainclass.cup(42)` fails the form closes, and the return keeps the combo fills
            // from running against a closing form.
            if (!mainclass.cup(42))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
                return;
            }
            // Headings must be filled before groups, because `fill_group` reads the heading now
            // selected.
            fillhesabcombobox();
            fill_pricetype();
            myclass.s.frm_load(this);
        }

        /// <summary>
        /// Fills the headings (newcast1_sp mode 9: id, sharh) and, for the chosen heading, its
        /// groups (mode 11: id, msharh). The choices made before are kept when they still exist.
        /// </summary>
        public void fillhesabcombobox()
        {
            // Both selections are read before rebinding, since a new `DataSource` resets them.
            object kol = cmb_kol.SelectedValue;
            object grp = cmb_hesabgroup.SelectedValue;
            DataSet ds = run_newcast1_sp(9, 0);
            if (ds != null && ds.Tables.Count > 0)
            {
                cmb_kol.DataSource = ds.Tables[0];
                cmb_kol.DisplayMember = "sharh";
                cmb_kol.ValueMember = "id";
                if (kol != null) cmb_kol.SelectedValue = kol;
                else if (ds.Tables[0].Rows.Count > 0) cmb_kol.SelectedIndex = 0;
            }
            // Called directly so the group list matches whichever heading ended up selected,
            // whatever selection events already fired.
            fill_group();
            // `fill_group` leaves no group chosen, so the earlier group is put back here, which
            // proposes fresh codes for it.
            if (grp != null) cmb_hesabgroup.SelectedValue = grp;
        }

        private void fill_group()
        {
            // With no heading selected, 0 is sent as `@idkol`.
            int idkol = Convert.ToInt32(cmb_kol.SelectedValue ?? 0);
            DataSet ds = run_newcast1_sp(11, idkol);
            if (ds != null && ds.Tables.Count > 0)
            {
                cmb_hesabgroup.DataSource = ds.Tables[0];
                cmb_hesabgroup.DisplayMember = "msharh";
                cmb_hesabgroup.ValueMember = "id";
                // No group is preselected, so the user must pick one; until then the code boxes
                // stay empty.
                cmb_hesabgroup.SelectedIndex = -1;
            }
        }

        private DataSet run_newcast1_sp(int st, int idkol)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "newcast1_sp";
                // `CommandTimeout` is in seconds.
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", st);
                if (st == 11)
                {
                    cmd.Parameters.AddWithValue("@idkol", idkol);
                }
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                return ds;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "newcast1_sp", ex.Message.setlenformsg(), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,run_newcast1_sp()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                cn.Close();
            }
            return null;
        }

        /// <summary>The price levels, as the sales window lists them.</summary>
        private void fill_pricetype()
        {
            DataSet ds = mainclass.selsql("select id,ltrim(rtrim(nam)) as nam from pricetype");
            // If the query returns no rows the combo stays unbound, and saving falls back to price
            // level 1.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                cmb_pricetype.DataSource = ds.Tables[0];
                cmb_pricetype.DisplayMember = "nam";
                cmb_pricetype.ValueMember = "id";
                cmb_pricetype.SelectedIndex = 0;
            }
        }

        private void cmb_kol_SelectedIndexChanged(object sender, EventArgs e)
        {
            fill_group();
        }

        /// <summary>
        /// A chosen group proposes the next free account code and the next detail code under it,
        /// as the cash box form does.
        /// </summary>
        private void cmb_hesabgroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_hesabgroup.SelectedIndex == -1 || cmb_hesabgroup.SelectedValue == null)
            {
                tb_id.Text = "";
                tb_tafseal.Text = "";
                return;
            }
            decimal idmoin = Convert.ToDecimal(cmb_hesabgroup.SelectedValue);
            // The account id is computed from `globalvarable.min_id_cast` alone, while the detail
            // code depends on the chosen group.
            tb_id.Text = run_sp.calc_id_tafseal(globalvarable.min_id_cast).ToString();
            tb_tafseal.Text = run_sp.calc_cod_taf(idmoin).ToString();
        }

        private void btn_sabt_Click(object sender, EventArgs e)
        {
            // Checks run as name, group, account id, detail code, then credit. Each failure
            // focuses its field and returns before anything is written.
            if (string.IsNullOrEmpty(tb_nam.Text.Trim()))
            {
                MessageBox.Show("لطفا نام را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_nam.Focus();
                return;
            }
            if (cmb_hesabgroup.SelectedIndex == -1 || cmb_hesabgroup.SelectedValue == null)
            {
                MessageBox.Show("لطفا گروه حساب را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_hesabgroup.Focus();
                return;
            }
            int idmoin = Convert.ToInt32(cmb_hesabgroup.SelectedValue);
            // The detail-code check below converts `tb_id.Text`, so it must run only after this id
            // check has passed.
            if (!main.valed_id_taf_all(tb_id, false))
            {
                tb_id.Focus(); tb_id.SelectAll(); return;
            }
            if (!main.valed_cod_taf_all(tb_tafseal, Convert.ToDecimal(tb_id.Text), idmoin))
            {
                tb_tafseal.Focus(); tb_tafseal.SelectAll(); return;
            }
            decimal cr = 0;
            // Thousands separators are stripped, so "1,500,000" becomes 1500000. An empty box
            // leaves the credit at 0.
            if (tb_cr.Text.Replace(",", "").Trim().Length > 0)
            {
                if (!mainclass.IsNumeric(tb_cr.Text.Replace(",", ""), "", 0, 0))
                {
                    MessageBox.Show("اعتبار باید عدد باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_cr.Focus();
                    return;
                }
                cr = Convert.ToDecimal(tb_cr.Text.Replace(",", ""));
            }
            int id = Convert.ToInt32(tb_id.Text);
            int tafseal = Convert.ToInt32(tb_tafseal.Text);
            // The heading saved with the person comes from `run_sp.ckm` on the group, not from
            // `cmb_kol`.
            int idkol = run_sp.ckm(idmoin);
            string nam = tb_nam.Text.Trim();
            // With no price level selected, level 1 is used.
            int pricetype = cmb_pricetype.SelectedIndex == -1 ? 1 : Convert.ToInt32(cmb_pricetype.SelectedValue);
            if (run_sp.add_newperson(id, idkol, idmoin, tafseal, nam, tb_tel_newcast1.Text.Trim(), tb_adress_newcast1.Text.Trim(),
                tb_fax.Text.Trim(), mainclass.uch(nam), DateTime.Now, id.ToString(), pricetype, cr, 0, 0, 0,
                tb_yaddasht_newcast1.Text.Trim(), 0, tb_mob.Text.Trim(), 0))
            {
                MessageBox.Show(nam + " ثبت گرديد ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Only the person's fields are cleared, so heading and group stay selected for the
                // next entry. Both codes are recomputed because the ones just used are now taken.
                tb_nam.Clear();
                tb_tel_newcast1.Clear();
                tb_mob.Clear();
                tb_fax.Clear();
                tb_adress_newcast1.Clear();
                tb_yaddasht_newcast1.Clear();
                tb_cr.Clear();
                tb_id.Text = run_sp.calc_id_tafseal(globalvarable.min_id_cast).ToString();
                tb_tafseal.Text = run_sp.calc_cod_taf(idmoin).ToString();
                // If the account coding form is open, its tree is refreshed so the new account
                // appears there.
                frmAccountingCoding fao = Application.OpenForms["frmAccountingCoding"] as frmAccountingCoding;
                if (fao != null)
                {
                    fao.FillTreeView(0, 0);
                }
                tb_nam.Focus();
            }
            else
            {
                // On failure every field keeps its value so the user can retry.
                MessageBox.Show("حساب جديد اضافه نشد دوباره امتحان كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }

        private void btn_newgroup_Click(object sender, EventArgs e)
        {
            // After the group dialog returns, the lists are reloaded so a newly defined group is
            // offered while the current choices are kept.
            grouphasab f = new grouphasab();
            myclass.s.showf_showdialog(f);
            f.Dispose();
            fillhesabcombobox();
        }

        private void btn_web_Click(object sender, EventArgs e)
        {
            // The web sign-up dialog receives this form so it can fill the entry boxes. It is
            // disposed once the dialog returns.
            newcast_web f = new newcast_web(this);
            myclass.s.showf_showdialog(f);
            f.Dispose();
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tb_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void newcast1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.KeyCode == Keys.F2)
            {
                // F2 saves exactly as the save button does.
                btn_sabt_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Return && !(ActiveControl is Janus.Windows.EditControls.UIButton))
            {
                // Suppressing the key press stops it from also reaching the focused box.
                e.SuppressKeyPress = true;
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        private void newcast1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form's settings are saved while it is closing, before `frm_close` runs on the
            // closed event.
            myclass.s.save_form_setting(this);
        }

        private void newcast1_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
    }
}
