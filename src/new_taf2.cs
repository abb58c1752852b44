/*
 * Shows a dialog that creates or edits a second-level detail account (taf2) under a chosen general
 * account, sub-account and detail account, using stored procedures on SQL Server. When the form is
 * shown, three cascading loaders fill the disabled combo boxes one after another, each querying
 * with the value the previous combo just received, and a suggested code is placed in tb_cod. The
 * save button validates the inputs, checks the code for duplicates when inserting, then inserts or
 * updates through taf_4 depending on cmb_edit. After a write it refreshes an open
 * frmAccountingCoding tree and closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Windows.Forms;
namespace CYVELIN
{
    public partial class new_taf2 : orginal1
    {
        /// <summary>
        /// Shared by kol_select, obdato_select and taf_select, each of which opens it in its try
        /// and closes it in finally so it is closed again before the next loader opens it; btn_sabt
        /// declares its own local connections with the same name, which shadow this field.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        /// <summary>
        /// The caller must set kolId, obdatoId and selectedTafsealId before the form is shown. The
        /// Shown handler selects them in the combo boxes, which are disabled, so the user cannot
        /// change them.
        /// </summary>
        public int kolId = 0;
        public int obdatoId = 0;
        public decimal selectedTafsealId = 0;

        public new_taf2()
        {
            InitializeComponent();
        }
        private void new_taf2_Load(object sender, EventArgs e)
        {
        }
        private void kol_select()
        {
            try
            {
                var ds = new DataSet();
                try
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.CommandText = "viewtafseal_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", 1);
                    var adapter = new SqlDataAdapter(cmd);
                    // Errors from Fill are caught below and only reported or logged, so execution
                    // still reaches the binding step; if no table was filled, ds.Tables[0] throws
                    // there and the outer catch passes it to main.global_exception with code 5470.
                    ds.Clear();
                    adapter.Fill(ds);
                }
                catch (SqlException oSqlException)
                {
                    MessageBox.Show(extention.setlenformsg(oSqlException.Message), "نرم افزار حسابداري صبا",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "viewtafseal_sp()", extention.setlenformsg(oSqlException.Message), "1");
                }
                catch (Exception exp)
                {
                    run_sp.set_exception_log(Name, "no_sp,kol_select()", extention.setlenformsg(exp.Message), "");
                }
                finally
                {
                    conn.Close();
                }
                cb_kol1.DataSource = ds.Tables[0];
                cb_kol1.DisplayMember = "sharh";
                cb_kol1.ValueMember = "id";
                // Clearing the selection after binding leaves the combo empty until new_taf2_Shown
                // assigns kolId.
                cb_kol1.SelectedIndex = -1;

                ds.Dispose();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5470);
            }
        }
        private void obdato_select()
        {
            try
            {
                // Returns without touching cb_obdato1 when no general account is selected or its
                // value is not an integer, so the sub-account combo keeps whatever it held before.
                if (cb_kol1.SelectedValue == null)
                    return;
                if (!mainclass.isint(cb_kol1.SelectedValue.ToString())) return;
                var ds = new DataSet();
                try
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.CommandText = "viewtafseal_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", 4);
                    cmd.Parameters.AddWithValue("@idkol", cb_kol1.SelectedValue);
                    var adapter = new SqlDataAdapter(cmd);
                    ds.Clear();
                    adapter.Fill(ds);
                }
                catch (SqlException oSqlException)
                {
                    MessageBox.Show(extention.setlenformsg(oSqlException.Message), "نرم افزار حسابداري صبا",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "viewtafseal_sp()", extention.setlenformsg(oSqlException.Message), "2");
                }
                catch (Exception exp)
                {
                    run_sp.set_exception_log(Name, "no_sp,obdato_select()",
                        extention.setlenformsg(exp.Message), "");
                }
                finally
                {
                    conn.Close();
                }
                cb_obdato1.DataSource = ds.Tables[0];
                // The sub-account list shows column msharh rather than sharh, while id is still
                // the bound value.
                cb_obdato1.DisplayMember = "msharh";
                cb_obdato1.ValueMember = "id";
                cb_obdato1.SelectedIndex = -1;

                ds.Dispose();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5471);
            }
        }
        private void taf_select()
        {
            try
            {
                if (cb_obdato1.SelectedValue == null)
                    return;
                if (!mainclass.isint(cb_obdato1.SelectedValue.ToString())) return;
                var ds = new DataSet();
                try
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.CommandText = "viewtafseal_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", 54);
                    cmd.Parameters.AddWithValue("@id", cb_obdato1.SelectedValue);
                    var adapter = new SqlDataAdapter(cmd);
                    ds.Clear();
                    adapter.Fill(ds);
                }
                catch (SqlException oSqlException)
                {
                    MessageBox.Show(extention.setlenformsg(oSqlException.Message), "نرم افزار حسابداري صبا",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "viewtafseal_sp()", extention.setlenformsg(oSqlException.Message), "2");
                }
                catch (Exception exp)
                {
                    run_sp.set_exception_log(Name, "no_sp,obdato_select()",
                        extention.setlenformsg(exp.Message), "");
                }
                finally
                {
                    conn.Close();
                }
                cb_taf1.DataSource = ds.Tables[0];
                // Detail accounts are displayed by column nam and bound by id; the selected id is
                // what btn_sabt sends as @idtaf.
                cb_taf1.DisplayMember = "nam";
                cb_taf1.ValueMember = "id";
                cb_taf1.SelectedIndex = -1;

                ds.Dispose();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5471);
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Validates the form in a fixed order and stops at the first failure, focusing the
        /// offending control: general account, sub-account, code, then description. The text checks
        /// and the SelectedIndex checks differ, because a combo can show text that matches no list
        /// item, leaving SelectedIndex at -1.
        /// </summary>
        private void btn_sabt_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(cb_kol1.Text))
                {
                    MessageBox.Show("لطفا سر فصل كل را مشخص كنيد", "نرم افزار حسابداري صبا",
                        MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                    cb_kol1.Focus();
                    return;
                }
                if (cb_kol1.SelectedIndex < 0)
                {
                    MessageBox.Show("لطفا سر فصل كل را مشخص كنيد", "نرم افزار حسابداري صبا",
                        MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                    cb_kol1.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(cb_obdato1.Text))
                {
                    MessageBox.Show("لطفا سر فصل معين را مشخص كنيد", "نرم افزار حسابداري صبا",
                        MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                    cb_obdato1.Focus();
                    return;
                }
                if (cb_obdato1.SelectedIndex < 0)
                {
                    MessageBox.Show("لطفا سر فصل معين را مشخص كنيد", "نرم افزار حسابداري صبا",
                        MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                    cb_obdato1.Focus();
                    return;
                }

                // Nz supplies an empty string when the text is null, so the integer check below
                // gets a string in every case.
                if (!mainclass.isint(mainclass.Nz(tb_cod.Text, "")))
                {
                    MessageBox.Show("لطفا كد تفضيلي2 را اصلاح كنيد", "نرم افزار حسابداري صبا",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                    tb_cod.SelectAll();
                    tb_cod.Focus();
                    return;
                }

                // The code is parsed again as a decimal so that negative values are rejected even
                // when they pass the integer check; for example "12" passes both checks and
                // reaches the save step.
                if (Convert.ToDecimal(tb_cod.Text) < 0)
                {
                    MessageBox.Show("لطفا كد تفضيلي2 را اصلاح كنيد", "نرم افزار حسابداري صبا",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                    tb_cod.SelectAll();
                    tb_cod.Focus();
                    return;
                }

                // Trimming makes a description of only spaces count as empty, while the untrimmed
                // text is what gets saved as @nam.
                if (string.IsNullOrEmpty(tb_sharh.Text.Trim()))
                {
                    MessageBox.Show("لطفا شرح سر فصل را مشخص كنيد", "نرم افزار حسابداري صبا",
                        MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                    tb_sharh.Focus();
                    return;
                }

                // Only in insert mode (index 0) is the code checked for duplicates: taf_4 with @st
                // = 2 returns a row whose column c is compared with zero, so a count of 1 means
                // the code already exists and the save stops.
                if (cmb_edit.SelectedIndex == 0)
                {
                    var ds = new DataSet();
                    var conn = new SqlConnection(mainclass.ConString());
                    try
                    {
                        conn.Open();
                        var cmd = conn.CreateCommand();
                        cmd.CommandText = "taf_4";
                        cmd.CommandTimeout = 15000;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@st", 2);
                        cmd.Parameters.AddWithValue("@cod", tb_cod.Text);
                        var adapter = new SqlDataAdapter(cmd);
                        ds.Clear();
                        adapter.Fill(ds);
                    }
                    catch (SqlException oSqlException)
                    {
                        MessageBox.Show(extention.setlenformsg(oSqlException.Message), "نرم افزار حسابداري صبا",
                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(Name, "taf_4()", extention.setlenformsg(oSqlException.Message), "8");
                    }
                    catch (Exception exp)
                    {
                        run_sp.set_exception_log(Name, "no_sp,btn_sabt()",
                            extention.setlenformsg(exp.Message), "");
                    }
                    finally
                    {
                        conn.Close();
                    }
                    // Reads the first row of the first table; if the query above failed, no table
                    // exists and the exception goes to the outer catch with code 5478.
                    if (Convert.ToInt32(ds.Tables[0].Rows[0]["c"]) > 0)
                    {
                        MessageBox.Show("اين كد تفضيل2 تكراري است",
                            "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_cod.Focus();
                        return;
                    }
                }

                int isng = 0;

                if (cb_kol1.SelectedValue.ToString().Trim() == "1")
                    isng = 1;

                // Convert.ToInt32 on a bool turns the checkbox into 1 when checked and 0 when not,
                // the value sent as @is_cast.
                int isCast = Convert.ToInt32(cb_is_cast.Checked);

                string sharh = tb_sharh.Text;
                // The description goes to taf_4 twice, as entered in @nam and as transformed by
                // mainclass.uch in @unam.
                string unam = mainclass.uch(tb_sharh.Text);
                string cod = tb_cod.Text.Trim();

                // cmb_edit is hidden, so the caller selects its mode: index 0 inserts with @st = 3
                // and index 1 updates with @st = 4. If neither index is selected, nothing is
                // written, but the refresh, the message and Close below still run.
                if (cmb_edit.SelectedIndex == 0)
                {
                    try
                    {
                        var conn = new SqlConnection(mainclass.ConString());
                        var cmd = new SqlCommand();
                        cmd.Connection = conn;
                        conn.Open();
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "taf_4";
                        cmd.CommandTimeout = 15000;
                        cmd.Parameters.AddWithValue("@st", 3);
                        cmd.Parameters.AddWithValue("@nam", sharh);
                        cmd.Parameters.AddWithValue("@unam", unam);
                        cmd.Parameters.AddWithValue("@cod", cod);
                        // The new row is tied to the detail account chosen in cb_taf1, which the
                        // Shown handler sets from selectedTafsealId.
                        cmd.Parameters.AddWithValue("@idtaf", cb_taf1.SelectedValue.ToString());
                        cmd.Parameters.AddWithValue("@is_cast", isCast);

                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlException oError)
                    {
                        MessageBox.Show(extention.setlenformsg(oError.Message).ToString(), "صبا");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(extention.setlenformsg(ex.Message).ToString(), "صبا");
                    }
                }
                else if (cmb_edit.SelectedIndex == 1)
                {
                    // The update path has no inner catch, so any failure here goes to the outer
                    // catch; that skips the tree refresh, the confirmation and Close, and the form
                    // stays open.
                    var conn = new SqlConnection(mainclass.ConString());
                    var cmd = new SqlCommand();
                    cmd.Connection = conn;
                    conn.Open();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "taf_4";
                    cmd.CommandTimeout = 15000;
                    cmd.Parameters.AddWithValue("@st", 4);
                    cmd.Parameters.AddWithValue("@nam", sharh);
                    cmd.Parameters.AddWithValue("@unam", unam);
                    cmd.Parameters.AddWithValue("@cod", cod);
                    cmd.Parameters.AddWithValue("@idtaf", cb_taf1.SelectedValue.ToString());
                    // idtaf2 is a hidden, disabled text box that the caller fills with the id of
                    // the row being edited; empty or non-numeric text makes Convert.ToInt32 throw.
                    cmd.Parameters.AddWithValue("@id", Convert.ToInt32(idtaf2.Text));
                    cmd.Parameters.AddWithValue("@is_cast", isCast);

                    cmd.ExecuteNonQuery();
                }
                // OpenForms is looked up by name and the cast gives null when that form is not
                // open, in which case the refresh is skipped.
                frmAccountingCoding fm = (frmAccountingCoding)System.Windows.Forms.Application.OpenForms["frmAccountingCoding"];
                if (fm != null)
                {
                    fm.FillTreeView(0, 0);

                }

                MessageBox.Show("ثبت شد", "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);

                Close();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5478);
            }
        }

        /// <summary>
        /// The order of these steps matters: each loader reads the selection made just before it.
        /// kolId selects the general account that obdato_select queries, obdatoId selects the
        /// sub-account that taf_select queries, and selectedTafsealId then selects the detail
        /// account.
        /// </summary>
        private void new_taf2_Shown(object sender, EventArgs e)
        {
            try
            {
                kol_select();
                cb_kol1.SelectedValue = kolId;

                obdato_select();
                cb_obdato1.SelectedValue = obdatoId;

                taf_select();
                cb_taf1.SelectedValue = selectedTafsealId;

                // The code field is filled from run_sp.calc_cod_taf2 for the chosen detail
                // account; tb_cod is disabled in the designer, so the user cannot type over this
                // value.
                tb_cod.Text = run_sp.calc_cod_taf2(selectedTafsealId).ToString();
            }

            catch (Exception ex)
            {
                main.global_exception(ex, 5529);
            }
        }

        /// <summary>
        /// Every Leave handler, and every Enter handler below, passes its control to the shared
        /// myclass.s helper. In the designer each of these controls has a Tag that pairs a label
        /// name with a two-letter code, such as "label1,se" on cb_kol1.
        /// </summary>
        private void cb_kol1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cb_obdato1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cb_taf1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tb_cod_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_sharh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_edit_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void idtaf2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cb_kol1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cb_obdato1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cb_taf1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_cod_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_sharh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_edit_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void idtaf2_Enter(object sender, EventArgs e)

        {
            myclass.s.enter(sender);
        }


        /// <summary>
        /// Form settings are saved through myclass.s each time the form closes, whichever path led
        /// to Close.
        /// </summary>
        private void new_taf2_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Each resize calls ResumeLayout on the form itself; InitializeComponent also calls
        /// ResumeLayout, both early and at its end.
        /// </summary>
        private void new_taf2_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }
    }
}
