/*
 * Adds or edits one obdato row under a chosen kol through the viewmoin_sp procedure, using the
 * single conn field that each method opens and then closes in its own finally block. Load first
 * binds cb_kol through kol_select. It then puts kolId into the list and either reads the row for
 * editing (ShowForEdit) or asks for the next free code (next_cod). cmb_edit.SelectedIndex 1 marks
 * edit mode throughout: it picks @st 15 over 14, sends selectedObdatoId as @id, and stops a change
 * of kol from replacing the code. A save runs a duplicate check and then the write, and only a
 * zero @error closes the form and rebuilds the frmAccountingCoding tree.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    /// <summary>
    /// Adds or edits a obdato (moein) under a kol. frmAccountingCoding opens it from the tree:
    /// on a kol node to add (kolId set, cmb_edit 0) and on a obdato node to edit (kolId of the
    /// parent, cmb_edit 1, selectedObdatoId). It works like frmKolCoding, one level down, through
    /// viewmoin_sp, and rebuilds the open frmAccountingCoding tree after a save.
    /// </summary>
    public partial class frmObdatoCoding : orginal1
    {
        /// <summary>
        /// Shared by every query in the form. Each method opens it and closes it in finally, since
        /// calling Open on a connection that is already open throws.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        /// <summary>
        /// Set by the caller before Load reads it. In edit mode ShowForEdit later replaces the kol
        /// with the row's own idkol.
        /// </summary>
        public int kolId = 0;
        public int selectedObdatoId = 0;

        public frmObdatoCoding()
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
                // CommandTimeout is in seconds, so 15000 lets a slow query run far past the
                // SqlCommand default of 30.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 1);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (SqlException ee)
            {
                // A SQL error is shown and logged with the step number as the last argument; any
                // other exception is only logged. Either way control falls through with an empty
                // DataSet.
                MessageBox.Show(ee.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "viewtafseal_sp", ee.Message.setlenformsg(), "1");
            }
            catch (Exception ee)
            {
                run_sp.set_exception_log(Name, "no_sp,kol_select()", ee.Message.setlenformsg(), "");
            }
            finally { conn.Close(); }
            // Nothing was filled after an error, so the list is left unbound.
            if (dt.Tables.Count == 0) return;
            cb_kol.DataSource = dt.Tables[0];
            cb_kol.DisplayMember = "sharh";
            cb_kol.ValueMember = "id";
            // No kol is left selected after binding; Load then picks kolId.
            cb_kol.SelectedIndex = -1;
        }

        /// <summary>
        /// viewmoin_sp @st=11 @idkol: the next free obdato code under the kol, in the first cell.
        /// </summary>
        private void next_cod()
        {
            // Without a kol there is no code to fetch, and tb_cod keeps its text.
            if (cb_kol.SelectedValue == null) return;
            DataSet dt = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "viewmoin_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 11);
                cmd.Parameters.AddWithValue("@idkol", Convert.ToInt32(cb_kol.SelectedValue));
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (SqlException ee)
            {
                MessageBox.Show(ee.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "viewmoin_sp", ee.Message.setlenformsg(), "11");
            }
            catch (Exception ee)
            {
                run_sp.set_exception_log(Name, "no_sp,next_cod()", ee.Message.setlenformsg(), "");
            }
            finally { conn.Close(); }
            if (dt.Tables.Count > 0 && dt.Tables[0].Rows.Count > 0)
            {
                // Only the first cell of the first row is read. When no row comes back, tb_cod
                // keeps its old text.
                tb_cod.Text = dt.Tables[0].Rows[0][0].ToString();
            }
        }

        /// <summary>
        /// Edit mode: viewmoin_sp @st=12 @id gives the obdato row (idkol, idmoin, msharh).
        /// </summary>
        private void ShowForEdit()
        {
            DataSet ds8 = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd8 = conn.CreateCommand();
                // No CommandTimeout is set on this command, so the 30-second default applies here.
                cmd8.CommandType = CommandType.StoredProcedure;
                cmd8.CommandText = "viewmoin_sp";
                cmd8.Parameters.AddWithValue("@st", 12);
                cmd8.Parameters.AddWithValue("@id", selectedObdatoId);
                SqlDataAdapter da7 = new SqlDataAdapter(cmd8);
                da7.Fill(ds8);
            }
            catch (SqlException ee)
            {
                MessageBox.Show(ee.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "viewmoin_sp", ee.Message.setlenformsg(), "12");
            }
            catch (Exception ee)
            {
                run_sp.set_exception_log(Name, "no_sp, ShowForEdit()", ee.Message.setlenformsg(), "");
            }
            finally { conn.Close(); }
            // An unknown id or an error leaves the boxes as they were.
            if (ds8.Tables.Count == 0 || ds8.Tables[0].Rows.Count == 0) return;
            DataRow r = ds8.Tables[0].Rows[0];
            // This raises cb_kol_SelectedIndexChanged, which returns at once in edit mode, so the
            // stored code set on the next line is not replaced by next_cod.
            cb_kol.SelectedValue = Convert.ToInt32(r["idkol"]);
            tb_cod.Text = r["idmoin"].ToString();
            tb_sharh.Text = r["msharh"].ToString();
        }

        private void frmObdatoCoding_Load(object sender, EventArgs e)
        {
            try
            {
                // kol_select must run first, because SelectedValue can only match an id once
                // cb_kol is bound.
                kol_select();
                // loading keeps cb_kol_SelectedIndexChanged from calling next_cod for this
                // assignment; add mode calls next_cod itself just below.
                loading = true;
                cb_kol.SelectedValue = kolId;
                loading = false;
                // Edit mode loads the stored row; add mode asks for the next free code under the
                // kol just selected.
                if (cmb_edit.SelectedIndex == 1) // حالت ویرایش
                {
                    ShowForEdit();
                }
                else
                {
                    next_cod();
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5380);
            }
        }

        /// <summary>
        /// Set to true only while Load puts kolId into cb_kol.
        /// </summary>
        bool loading = false;

        private void cb_kol_SelectedIndexChanged(object sender, EventArgs e)
        {
            // In edit mode a different kol must not overwrite the code being edited. In add mode
            // each pick of a kol refills tb_cod with that kol's next code.
            if (loading || cmb_edit.SelectedIndex == 1) return;
            next_cod();
        }

        /// <summary>
        /// Checks the entries, then viewmoin_sp @st=13 (duplicates: table 0 count c of the code
        /// under the kol, table 1 count c of the description, both leaving out @id), then @st=14
        /// to add or @st=15 to edit. Both answer @error: 1 failed, 2 duplicate code, 3 duplicate
        /// description, 4 (edit) the obdato is locked.
        /// </summary>
        private void btn_InsOrUp_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run kol, then code, then description; the first failure focuses its
                // control and stops.
                if (cb_kol.SelectedIndex < 0 || cb_kol.SelectedValue == null)
                {
                    MessageBox.Show("لطفا سر فصل كل را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cb_kol.Focus();
                    return;
                }
                // The code must pass mainclass.isint and be above zero, so 0 or -3 is refused
                // before the database is asked.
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
                int idmoin = Convert.ToInt32(tb_cod.Text.Trim());
                string msharh = tb_sharh.Text.Trim();
                // Add mode sends @id 0, so the check leaves nothing out. Edit mode sends the row's
                // own id, so the row is not counted against itself: editing row 57 and keeping its
                // code gives c = 0.
                int id = cmb_edit.SelectedIndex == 1 ? selectedObdatoId : 0;

                DataSet ds = new DataSet();
                try
                {
                    conn.Open();
                    SqlCommand cmd1 = conn.CreateCommand();
                    cmd1.CommandText = "viewmoin_sp";
                    cmd1.CommandTimeout = 15000;
                    cmd1.CommandType = CommandType.StoredProcedure;
                    cmd1.Parameters.AddWithValue("@st", 13);  //بررسی کد و نام تکراری
                    cmd1.Parameters.AddWithValue("@idkol", idkol);
                    cmd1.Parameters.AddWithValue("@idmoin", idmoin);
                    cmd1.Parameters.AddWithValue("@msharh", msharh);
                    cmd1.Parameters.AddWithValue("@id", id);
                    SqlDataAdapter da1 = new SqlDataAdapter(cmd1);
                    da1.Fill(ds);
                }
                catch (SqlException ee)
                {
                    MessageBox.Show(ee.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "viewmoin_sp", ee.Message.setlenformsg(), "13");
                    // A failed check returns before any write, leaving the form open with its
                    // entries.
                    return;
                }
                catch (Exception ee)
                {
                    run_sp.set_exception_log(Name, "no_sp,btn_InsOrUp_Click()", ee.Message.setlenformsg(), "");
                    return;
                }
                finally { conn.Close(); }
                // Table 0 is tested before table 1, so when both the code and the description
                // clash only the code message appears.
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

                int st = cmb_edit.SelectedIndex == 1 ? 15 : 14;
                int error = 1;
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "viewmoin_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", st);  //ثبت / ویرایش سرفصل معین
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.Parameters.AddWithValue("@idkol", idkol);
                    cmd.Parameters.AddWithValue("@idmoin", idmoin);
                    cmd.Parameters.AddWithValue("@msharh", msharh);
                    cmd.Parameters.AddWithValue("@unam", mainclass.uch(msharh));
                    // @error is an output parameter, and its value is read only after
                    // ExecuteNonQuery returns.
                    SqlParameter er = cmd.Parameters.AddWithValue("@error", 0);
                    er.Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    error = Convert.ToInt32(er.Value);
                }
                catch (SqlException ee)
                {
                    MessageBox.Show(ee.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "viewmoin_sp", ee.Message.setlenformsg(), st.ToString());
                    return;
                }
                catch (Exception ee)
                {
                    run_sp.set_exception_log(Name, "no_sp, btn_InsOrUp_Click()", ee.Message.setlenformsg(), "");
                    return;
                }
                finally { conn.Close(); }

                // 0 means success and is the only value that goes on past the switch. Values 2, 3,
                // 4 and any other value show a message and return, leaving the form open for
                // correction.
                switch (error)
                {
                    case 0:
                        MessageBox.Show(st == 14 ? "ثبت شد " : "ویرایش شد ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        break;
                    case 2:
                        MessageBox.Show("کد معین تکراری است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    case 3:
                        MessageBox.Show("نام سر فصل تکراری است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    case 4:
                        MessageBox.Show("این سر فصل قفل است و امکان ویرایش آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    default:
                        MessageBox.Show(st == 14 ? "مشكل در ثبت اطلاعات" : "مشكل در ویرایش اطلاعات", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                }
                // Close does not end this method, so the lookup below still runs after the form
                // closes.
                Close();
                // OpenForms is searched by form Name; when the coding form is not open the result
                // is null and no tree is rebuilt.
                frmAccountingCoding a = (frmAccountingCoding)Application.OpenForms["frmAccountingCoding"];
                if (a != null) a.FillTreeView(0, 0);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5381);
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

        private void frmObdatoCoding_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Enter:
                    // SuppressKeyPress drops the Enter itself, and the Tab sent in its place moves
                    // focus to the next control.
                    e.SuppressKeyPress = true;
                    SendKeys.Send("{Tab}");
                    break;
            }
        }

        private void frmObdatoCoding_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including the Close after a successful save.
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
