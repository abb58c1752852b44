/*
 * Edits the detail account level below a kol and an obdato. frmTafsealCoding fills cb_kol, then
 * cb_obdato for the chosen kol, and either proposes the next free code or loads an existing
 * tafseal for editing. A hidden combo, cmb_edit, decides the mode: an index of 1 means edit and
 * anything else means add. The loading flag mutes the combo change handlers while values are set
 * in code. Saving checks the inputs, asks viewtafseal_sp for duplicates, then adds or edits. The
 * stored procedure reports the result in an output code, and on success the form closes and
 * refreshes the tree in an open frmAccountingCoding.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    /// <summary>
    /// Adds or edits a tafseal (detail account) under a obdato. frmAccountingCoding opens it
    /// from the tree: on a plain obdato node to add (kolId, obdatoId, cmb_edit 0) and on a
    /// tafseal node to edit (cmb_edit 1, selectedTafsealId). It works like frmKolCoding and
    /// new_taf2, one level down, through viewtafseal_sp, and rebuilds the open
    /// frmAccountingCoding tree after a save.
    /// </summary>
    public partial class frmTafsealCoding : orginal1
    {
        /// <summary>
        /// One connection is used by every query in the form. Each method opens it and closes it in
        /// finally, so the calls have to run one after another, because opening an already open
        /// SqlConnection throws.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        public int kolId = 0;
        public int obdatoId = 0;
        public int selectedTafsealId = 0;

        public frmTafsealCoding()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The kols for cb_kol: viewtafseal_sp @st=1 (id, sharh), the list new_taf2 uses too.
        /// </summary>
        private void kol_select()
        {
            DataSet dt = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "viewtafseal_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 1);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (SqlException ee)
            {
                MessageBox.Show(ee.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "viewtafseal_sp", ee.Message.setlenformsg(), "1");
            }
            catch (Exception ee)
            {
                run_sp.set_exception_log(Name, "no_sp,kol_select()", ee.Message.setlenformsg(), "");
            }
            finally { conn.Close(); }
            // After a failed query dt has no tables, so the combo is left unbound.
            if (dt.Tables.Count == 0) return;
            cb_kol.DataSource = dt.Tables[0];
            cb_kol.DisplayMember = "sharh";
            cb_kol.ValueMember = "id";
            // Nothing is selected here; the load handler sets kolId right after.
            cb_kol.SelectedIndex = -1;
        }

        /// <summary>
        /// The obdatos of the chosen kol for cb_obdato: viewtafseal_sp @st=4 @idkol (id, msharh).
        /// </summary>
        private void obdato_select()
        {
            // Cleared first, so with no kol chosen or after a failed query the obdato list is
            // empty rather than showing another kol's obdatos.
            cb_obdato.DataSource = null;
            if (cb_kol.SelectedValue == null) return;
            DataSet dt = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "viewtafseal_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 4);
                cmd.Parameters.AddWithValue("@idkol", Convert.ToInt32(cb_kol.SelectedValue));
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (SqlException ee)
            {
                MessageBox.Show(ee.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "viewtafseal_sp", ee.Message.setlenformsg(), "4");
            }
            catch (Exception ee)
            {
                run_sp.set_exception_log(Name, "no_sp,obdato_select()", ee.Message.setlenformsg(), "");
            }
            finally { conn.Close(); }
            if (dt.Tables.Count == 0) return;
            cb_obdato.DataSource = dt.Tables[0];
            cb_obdato.DisplayMember = "msharh";
            cb_obdato.ValueMember = "id";
            cb_obdato.SelectedIndex = -1;
        }

        /// <summary>
        /// viewtafseal_sp @st=58 @id: the next free tafseal code under obdato @id, in the first
        /// cell.
        /// </summary>
        private void next_cod()
        {
            // Without a chosen obdato the code box keeps whatever it holds.
            if (cb_obdato.SelectedValue == null) return;
            DataSet dt = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "viewtafseal_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 58);
                cmd.Parameters.AddWithValue("@id", Convert.ToInt32(cb_obdato.SelectedValue));
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (SqlException ee)
            {
                MessageBox.Show(ee.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "viewtafseal_sp", ee.Message.setlenformsg(), "58");
            }
            catch (Exception ee)
            {
                run_sp.set_exception_log(Name, "no_sp,next_cod()", ee.Message.setlenformsg(), "");
            }
            finally { conn.Close(); }
            if (dt.Tables.Count > 0 && dt.Tables[0].Rows.Count > 0)
            {
                // Overwrites any code already typed, so changing the obdato in add mode replaces a
                // hand-entered code.
                tb_cod.Text = dt.Tables[0].Rows[0][0].ToString();
            }
        }

        /// <summary>
        /// Edit mode: viewtafseal_sp @st=59 @id gives the tafseal row (idkol, idmoin, cod, nam).
        /// </summary>
        private void ShowForEdit()
        {
            DataSet ds8 = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd8 = conn.CreateCommand();
                cmd8.CommandType = CommandType.StoredProcedure;
                cmd8.CommandText = "viewtafseal_sp";
                // Unlike the other queries, this command keeps the default timeout.
                cmd8.Parameters.AddWithValue("@st", 59);
                cmd8.Parameters.AddWithValue("@id", selectedTafsealId);
                SqlDataAdapter da7 = new SqlDataAdapter(cmd8);
                da7.Fill(ds8);
            }
            catch (SqlException ee)
            {
                MessageBox.Show(ee.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "viewtafseal_sp", ee.Message.setlenformsg(), "59");
            }
            catch (Exception ee)
            {
                run_sp.set_exception_log(Name, "no_sp, ShowForEdit()", ee.Message.setlenformsg(), "");
            }
            finally { conn.Close(); }
            // If the tafseal is not found the form keeps the kol and obdato set on load and an
            // empty code and name.
            if (ds8.Tables.Count == 0 || ds8.Tables[0].Rows.Count == 0) return;
            DataRow r = ds8.Tables[0].Rows[0];
            // The obdato list has to be refilled for the stored kol before idmoin can be selected,
            // and it is done explicitly while the handlers are muted, so cb_kol's handler cannot
            // run obdato_select a second time.
            loading = true;
            cb_kol.SelectedValue = Convert.ToInt32(r["idkol"]);
            obdato_select();
            cb_obdato.SelectedValue = Convert.ToInt32(r["idmoin"]);
            loading = false;
            // Code and name are written after the selection is made, so nothing triggered by the
            // selection can replace them.
            tb_cod.Text = r["cod"].ToString();
            tb_sharh.Text = r["nam"].ToString();
        }

        private void frmTafsealCoding_Load(object sender, EventArgs e)
        {
            try
            {
                kol_select();
                // With the handlers muted, obdato_select is called directly so cb_obdato holds the
                // obdatos of kolId before obdatoId is selected.
                loading = true;
                cb_kol.SelectedValue = kolId;
                obdato_select();
                cb_obdato.SelectedValue = obdatoId;
                loading = false;
                if (cmb_edit.SelectedIndex == 1) // حالت ویرایش
                {
                    ShowForEdit();
                }
                else
                {
                    // In add mode the code box starts with the proposed next code for the preset
                    // obdato.
                    next_cod();
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5390);
            }
        }

        /// <summary>
        /// True while the combos are being set in code; the two SelectedIndexChanged handlers do
        /// nothing then.
        /// </summary>
        bool loading = false;

        private void cb_kol_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loading) return;
            obdato_select();
        }

        private void cb_obdato_SelectedIndexChanged(object sender, EventArgs e)
        {
            // In edit mode a change of obdato keeps the tafseal's existing code instead of
            // proposing a new one.
            if (loading || cmb_edit.SelectedIndex == 1) return;
            next_cod();
        }

        /// <summary>
        /// Checks the entries, then viewtafseal_sp @st=60 (duplicates: table 0 count c of the
        /// code, table 1 count c of the name, both leaving out @id), then @st=61 to add or @st=62
        /// to edit. Both answer @error: 1 failed, 2 duplicate code, 3 duplicate name, 4 (edit) the
        /// account is locked.
        /// </summary>
        private void btn_InsOrUp_Click(object sender, EventArgs e)
        {
            try
            {
                // The inputs are checked in order kol, obdato, code, name, and the first missing
                // one gets the focus.
                if (cb_kol.SelectedIndex < 0 || cb_kol.SelectedValue == null)
                {
                    MessageBox.Show("لطفا سر فصل كل را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cb_kol.Focus();
                    return;
                }
                if (cb_obdato.SelectedIndex < 0 || cb_obdato.SelectedValue == null)
                {
                    MessageBox.Show("لطفا سر فصل معين را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cb_obdato.Focus();
                    return;
                }
                // mainclass.Nz turns empty text into "*" so it fails isint; the code must also be
                // above zero, so "0" is rejected and "12" passes.
                if (!mainclass.isint(mainclass.Nz(tb_cod.Text, "*")) || Convert.ToDecimal(tb_cod.Text) <= 0)
                {
                    MessageBox.Show("لطفا كد سر فصل را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_cod.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(tb_sharh.Text.Trim()))
                {
                    MessageBox.Show("لطفا شرح سر فصل را وارد كنيد ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_sharh.Focus();
                    return;
                }
                int idkol = Convert.ToInt32(cb_kol.SelectedValue);
                int idmoin = Convert.ToInt32(cb_obdato.SelectedValue);
                string cod = tb_cod.Text.Trim();
                string nam = tb_sharh.Text.Trim();
                // In add mode id is 0; the same value goes to the duplicate check and to the save
                // call.
                int id = cmb_edit.SelectedIndex == 1 ? selectedTafsealId : 0;

                DataSet ds = new DataSet();
                try
                {
                    conn.Open();
                    SqlCommand cmd1 = conn.CreateCommand();
                    cmd1.CommandText = "viewtafseal_sp";
                    cmd1.CommandTimeout = 15000;
                    cmd1.CommandType = CommandType.StoredProcedure;
                    cmd1.Parameters.AddWithValue("@st", 60);  //بررسی کد و نام تکراری
                    cmd1.Parameters.AddWithValue("@idmoin", idmoin);
                    cmd1.Parameters.AddWithValue("@cod", cod);
                    cmd1.Parameters.AddWithValue("@nam", nam);
                    cmd1.Parameters.AddWithValue("@id", id);
                    SqlDataAdapter da1 = new SqlDataAdapter(cmd1);
                    da1.Fill(ds);
                }
                catch (SqlException ee)
                {
                    MessageBox.Show(ee.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "viewtafseal_sp", ee.Message.setlenformsg(), "60");
                    return;
                }
                catch (Exception ee)
                {
                    run_sp.set_exception_log(Name, "no_sp,btn_InsOrUp_Click()", ee.Message.setlenformsg(), "");
                    return;
                }
                finally { conn.Close(); }
                // The code is checked before the name, and either duplicate stops the save with
                // the focus on the matching box.
                if (ds.Tables.Count > 0 && Convert.ToInt32(ds.Tables[0].Rows[0]["c"]) > 0)
                {
                    MessageBox.Show("اين كد تكراري است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_cod.Focus();
                    return;
                }
                if (ds.Tables.Count > 1 && Convert.ToInt32(ds.Tables[1].Rows[0]["c"]) > 0)
                {
                    MessageBox.Show("اين نام تكراري است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_sharh.Focus();
                    return;
                }

                // 61 adds and 62 edits, and both receive the same parameters.
                int st = cmb_edit.SelectedIndex == 1 ? 62 : 61;
                // Starts at 1 so it reads as a failure unless the procedure sets the output.
                int error = 1;
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "viewtafseal_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", st);  //ثبت / ویرایش سرفصل تفصیلی
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.Parameters.AddWithValue("@idkol", idkol);
                    cmd.Parameters.AddWithValue("@idmoin", idmoin);
                    cmd.Parameters.AddWithValue("@cod", cod);
                    cmd.Parameters.AddWithValue("@nam", nam);
                    // The name is sent a second time as @unam, passed through mainclass.uch.
                    cmd.Parameters.AddWithValue("@unam", mainclass.uch(nam));
                    SqlParameter er = cmd.Parameters.AddWithValue("@error", 0);
                    er.Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    error = Convert.ToInt32(er.Value);
                }
                catch (SqlException ee)
                {
                    MessageBox.Show(ee.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "viewtafseal_sp", ee.Message.setlenformsg(), st.ToString());
                    return;
                }
                catch (Exception ee)
                {
                    run_sp.set_exception_log(Name, "no_sp, btn_InsOrUp_Click()", ee.Message.setlenformsg(), "");
                    return;
                }
                finally { conn.Close(); }

                // Only 0 goes on to close the form; every other code shows its message and leaves
                // the form open with the entries kept for correction.
                switch (error)
                {
                    case 0:
                        MessageBox.Show(st == 61 ? "ثبت شد " : "ویرایش شد ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        break;
                    case 2:
                        MessageBox.Show("کد تفصیلی تکراری است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    case 3:
                        MessageBox.Show("نام حساب تکراری است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    case 4:
                        MessageBox.Show("این حساب قفل است و امکان ویرایش آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    default:
                        MessageBox.Show(st == 61 ? "مشكل در ثبت اطلاعات" : "مشكل در ویرایش اطلاعات", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                }
                // The tree is rebuilt only if frmAccountingCoding is open; it is looked up by form
                // name.
                Close();
                frmAccountingCoding a = (frmAccountingCoding)Application.OpenForms["frmAccountingCoding"];
                if (a != null) a.FillTreeView(0, 0);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5391);
            }
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void frmTafsealCoding_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Escape closes without saving, and Enter moves the focus to the next control like
                // Tab.
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Enter:
                    e.SuppressKeyPress = true;
                    SendKeys.Send("{Tab}");
                    break;
            }
        }

        private void frmTafsealCoding_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including the close after a successful save.
            myclass.s.save_form_setting(this);
        }

        private void control_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void control_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }
    }
}
