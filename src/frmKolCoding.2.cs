/*
 * Maintains one general-ledger heading (a three-digit code, a description, an accounting group, a
 * balance type and a purchase/sale flag) through the stored procedure viewkol_sp, whose @st
 * argument selects the operation each call performs. On load the form binds the group and type
 * lists, selects the caller's groupId, fetches a suggested code for that group, and in edit mode
 * overwrites the fields with the stored record. The save button runs local input checks, a
 * per-group range check and a duplicate check, then inserts or updates and refreshes the tree on
 * the open frmAccountingCoding form. The caller sets the public groupId, cmb_edit (index 0 insert,
 * index 1 edit) and tb_idkoledit before the form loads. Several methods share one connection, and
 * the shared ds is filled first by the range check and then by the duplicate check.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.Sql;
using System.Data.SqlClient;
using Janus.Windows.EditControls;

namespace CYVELIN
{
    public partial class frmKolCoding : CYVELIN.orginal1
    {
        int shiftstate = 0;
        /// <summary>
        /// Shared connection. Each method that uses it opens it and closes it in a finally block,
        /// so it is closed between calls and no two queries run on it at once.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());

        /// <summary>
        /// Reused by valed_cod_kol and then by the duplicate check in btn_InsOrUp_Click. Each
        /// clears it before filling, and Clear removes rows but keeps the tables, so only the
        /// latest fill's rows are read.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Set by the caller before the form loads; frmKolCoding_Load assigns it to
        /// cb_group.SelectedValue.
        /// </summary>
        public int groupId = 0;

        public frmKolCoding()
        {
            InitializeComponent();
        }

        void type_select()
        {
            try
            {
                DataSet db = new DataSet();
                try
                {
                    conn.Open();
                    SqlCommand com11 = conn.CreateCommand();
                    com11.CommandText = "viewkol_sp";
                    com11.CommandTimeout = 15000;
                    com11.CommandType = CommandType.StoredProcedure;
                    com11.Parameters.AddWithValue("@st", 6);
                    SqlDataAdapter ser = new SqlDataAdapter(com11);
                    ser.Fill(db);
                    ser.Dispose();
                }
                catch (SqlException ex)
                {
                    // SQL errors are shown to the user and logged with the @st value; any other
                    // exception is only logged.
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    CYVELIN.run_sp.set_exception_log(this.Name, "viewkol_sp", ex.Message.setlenformsg(), "6");

                }
                catch (Exception ex)
                {
                    CYVELIN.run_sp.set_exception_log(this.Name, "no_sp,type_select()", ex.Message.setlenformsg(), "");
                }

                finally
                {
                    // Closing in finally keeps the shared connection closed for the next method
                    // even when the fill throws.
                    conn.Close();
                }


                // If the fill failed, db has no tables, so this indexing throws into the outer
                // catch and is reported through main.global_exception.
                cb_group.DataSource = db.Tables[0];
                cb_group.DisplayMember = "sharh";
                cb_group.ValueMember = "KolTypeID";

                cmb_taraztype.DataSource = db.Tables[1];
                cmb_taraztype.DisplayMember = "nam";
                cmb_taraztype.ValueMember = "id";

                // No balance type is preselected, so the save path starts from 0 unless the group
                // mapping there sets a type.
                cmb_taraztype.SelectedIndex = -1;
                db.Dispose();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5340) ;
            }
        }
        void ShowForEdit()
        {
            try
            {
                // Uses its own connection and DataSet, shadowing the fields, so it leaves the
                // shared ds and conn untouched.
                SqlConnection conn_ = new SqlConnection(mainclass.ConString());
                DataSet ds = new DataSet();
                try
                {
                    ds.Clear();
                    conn_.Open();
                    SqlCommand cmd = conn_.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "viewkol_sp";
                    cmd.Parameters.AddWithValue("@st", 8);
                    // tb_idkoledit must hold an integer here; empty or non-numeric text makes
                    // Convert.ToInt32 throw, and the general catch only logs it.
                    cmd.Parameters.AddWithValue("@id", Convert.ToInt32(tb_idkoledit.Text));
                    SqlDataAdapter dataadapter = new SqlDataAdapter(cmd);
                    dataadapter.Fill(ds);
                    DataTable dt_main = ds.Tables[0];
                    // When no row comes back, the controls keep their current values.
                    if (dt_main.Rows.Count > 0)
                    {
                        tb_cod.Text = dt_main.Rows[0]["idkol"].ToString();
                        tb_sharh.Text = dt_main.Rows[0]["sharh"].ToString();
                        //-------------------
                        cmb_taraztype.Enabled = true;
                        cb_group.Enabled = true;
                        // The type is set only when the list was bound; with no items the
                        // assignment is skipped.
                        if (cmb_taraztype.Items.Count > 0)
                        {
                            cmb_taraztype.SelectedValue = Convert.ToInt32(dt_main.Rows[0]["taraztypeid"]);
                        }
                        // is_cast is read as a number: 1 ticks the box and any other value clears
                        // it.
                        int chk = Convert.ToInt32(dt_main.Rows[0]["is_cast"].ToString());
                        if (chk == 1)
                        {
                            chk_iscast.Checked = true;
                        }
                        else
                        {
                            chk_iscast.Checked = false;
                        }

                    }
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    CYVELIN.run_sp.set_exception_log(this.Name, "viewkol_sp", ex.Message.setlenformsg(), "8");

                }
                catch (Exception ex)
                {
                    CYVELIN.run_sp.set_exception_log(this.Name, "no_sp, ShowForEdit()", ex.Message.setlenformsg(), "");
                }

                finally
                {
                    conn_.Close();
                }

            }
            catch (Exception ex)
            {
                CYVELIN.main.global_exception(ex, 5367);
            }
        }
        /// <summary>
        /// Order matters: the lists must be bound before the group can be selected, and the
        /// selected group drives the suggested code.
        /// </summary>
        private void frmKolCoding_Load(object sender, EventArgs e)
        {
            try
            {
                type_select();
                cb_group.SelectedValue = groupId;
                // Calling the handler directly fills tb_cod from the selected group whether or not
                // assigning SelectedValue raised the event.
                cb_group_SelectedIndexChanged(sender, null);
                // Runs after the group handler, so the stored code replaces the suggested one.
                if (cmb_edit.SelectedIndex == 1)
                    ShowForEdit();
            }
            catch (Exception ex)
            {
                CYVELIN.main.global_exception(ex, 5368);
            }
        }
        /// <summary>
        /// Passes tb_cod to the shared tb_ew helper; any exception goes to main.global_exception
        /// with this handler's code.
        /// </summary>
        private void tb_cod_Enter(object sender, EventArgs e)
        {
            try
            {
                CYVELIN.myclass.s.tb_ew(tb_cod);
            }
            catch (Exception ex)
            {
                CYVELIN.main.global_exception(ex, 5361);
            }
        }
        /// <summary>
        /// Counterpart of tb_cod_Enter, calling tb_lw instead.
        /// </summary>
        private void tb_cod_Leave(object sender, EventArgs e)
        {
            try
            {
                CYVELIN.myclass.s.tb_lw(tb_cod);
            }
            catch (Exception ex)
            {
                CYVELIN.main.global_exception(ex, 5362);
            }
        }
        /// <summary>
        /// Same pattern as tb_cod_Enter, applied to the description box.
        /// </summary>
        private void tb_sharh_Enter(object sender, EventArgs e)
        {
            try
            {
                CYVELIN.myclass.s.tb_ew(tb_sharh);
            }
            catch (Exception ex)
            {
                CYVELIN.main.global_exception(ex, 5363);
            }
        }

        /// <summary>
        /// Same pattern as tb_cod_Leave, applied to the description box.
        /// </summary>
        private void tb_sharh_Leave(object sender, EventArgs e)
        {
            try
            {
                CYVELIN.myclass.s.tb_lw(tb_sharh);
            }
            catch (Exception ex)
            {
                CYVELIN.main.global_exception(ex, 5364);
            }
        }
        private void cb_group_Enter(object sender, EventArgs e)
        {
            try
            {
            
            }
            catch (Exception ex)
            {
                CYVELIN.main.global_exception(ex, 5365);
            }
        }
        /// <summary>
        /// Warns and returns focus to cb_group when the selected value converts to 0.
        /// Convert.ToInt32 turns a null SelectedValue into 0, so an empty selection also triggers
        /// the warning.
        /// </summary>
        private void cb_group_Leave(object sender, EventArgs e)
        {
            try
            {

                if (Convert.ToInt32(cb_group.SelectedValue) == 0)
                {
                    MessageBox.Show("لطفا گروه حساب را با دقت وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cb_group.Focus();
                    return;
                }
            }
            catch (Exception ex)
            {
                CYVELIN.main.global_exception(ex, 5366);
            }
        }
        private void cmb_taraztype_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(cmb_taraztype.Text))
                {
                }
            }
            catch (Exception ex)
            {
                CYVELIN.main.global_exception(ex, 5374);
            }
        }
        /// <summary>
        /// Saves the heading after a fixed chain of checks. Each failed check shows a message,
        /// focuses the offending control and returns before any write.
        /// </summary>
        private void btn_InsOrUp_Click(object sender, EventArgs e)
        {
            try
            {
                //کنترل های ورود اطلاعات
                if (!mainclass.isint(mainclass.Nz(tb_cod.Text, "*")))
                {
                    // Reached when tb_cod.Text, after mainclass.Nz with the "*" fallback, is not
                    // accepted by mainclass.isint.
                    MessageBox.Show("لطفا كد سر فصل را اصلاح كنيد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_cod.Focus();
                    return;
                }
                // Negative codes are caught here, before the range test, and get the general
                // correction message.
                if (Convert.ToDecimal(tb_cod.Text) < 0)
                {
                    MessageBox.Show("لطفا كد سر فصل را اصلاح كنيد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_cod.Focus();
                    return;
                }
                // Only 100 through 999 pass: 99 and 1000 are rejected, while 100 and 999 are
                // accepted. tb_cod's MaxLength of 3 already blocks a fourth digit.
                if ((Convert.ToDecimal(tb_cod.Text) < 100) || (Convert.ToDecimal(tb_cod.Text) > 999))
                {
                    MessageBox.Show("کد سر فصل کل تنها می تواند سه رفمی باشد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_cod.Focus();
                    return;
                }
                // An index of -1 means nothing is selected in the group list.
                if (cb_group.SelectedIndex == -1)//گروه حساب
                {
                    MessageBox.Show("لطفا سر گروه حسابداری را انتخاب کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cb_group.Focus();
                    return;
                }
              
                // Trim makes a whitespace-only description count as empty.
                if (string.IsNullOrEmpty(tb_sharh.Text.Trim()))//شرح فصل
                {
                    MessageBox.Show("لطفا شرح سر فصل را وارد كنيد ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_sharh.Focus();
                    return;
                }

                
                // Range check for the selected group. valed_cod_kol shows its own message, so this
                // branch only returns.
                if (!valed_cod_kol())
                {
                    return;
                }
                string cod = tb_cod.Text.Trim();
                SqlCommand com1;
                SqlDataAdapter ser;
                try
                {
                    conn.Open();
                    com1 = conn.CreateCommand();
                    com1.CommandText = "viewkol_sp";
                    com1.CommandTimeout = 15000;
                    com1.CommandType = CommandType.StoredProcedure;
                    // Duplicate check (@st 4). It sends the trimmed code, the trimmed description
                    // and the id from tb_idkoledit, with "0" as the Nz fallback.
                    com1.Parameters.AddWithValue("@st", 4);
                    com1.Parameters.AddWithValue("@idkol", cod);
                    com1.Parameters.AddWithValue("@id", Convert.ToInt32(mainclass.Nz(tb_idkoledit.Text, "0")));
                    com1.Parameters.AddWithValue("@sharh", tb_sharh.Text.Trim());
                    ser = new SqlDataAdapter(com1);
                    ds.Clear();
                    ser.Fill(ds);
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    CYVELIN.run_sp.set_exception_log(this.Name, "viewkol_sp", ex.Message.setlenformsg(), "4");

                }
                catch (Exception ex)
                {
                    CYVELIN.run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", ex.Message.setlenformsg(), "");
                }

                finally
                {
                    conn.Close();
                }



                // The procedure returns two result sets, each with a count column c: the first for
                // the code, the second for the description. Any count above 0 stops the save. If
                // the query failed, the tables hold no rows and this line throws into the outer
                // catch.
                if (Convert.ToInt32(ds.Tables[0].Rows[0]["c"]) > 0)
                {
                    MessageBox.Show("اين كد تكراري است", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_cod.Focus();
                    return;
                }
                if (Convert.ToInt32(ds.Tables[1].Rows[0]["c"]) > 0)
                {
                    MessageBox.Show("اين نام تكراري است", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_cod.Focus();
                    return;
                }
                // A second group check, this time on the displayed text rather than the selected
                // index.
                if (string.IsNullOrEmpty(cb_group.Text.Trim()))//گروه حساب
                {
                    MessageBox.Show("لطفا گروه حساب را مشخص كنيد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cb_group.Focus();
                    return;
                }


                // Starts from the chosen balance type, or 0 when none is selected.
                int taraztype = 0;
                if (cmb_taraztype.SelectedIndex != -1)
                    taraztype = Convert.ToInt32(cmb_taraztype.SelectedValue);
                // The group overrides the chosen type: groups 1 to 5 and 11 to 13 force 1, groups
                // 6 to 10 force 2, and any other group keeps the selected type or 0. Example:
                // group 7 with type 1 selected saves 2.
                switch (Convert.ToInt32(cb_group.SelectedValue))
                {
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 11:
                    case 12:
                    case 13:
                        taraztype = 1;
                        break;
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    case 10:

                        taraztype = 2;
                        break;
                }
                // Convert.ToInt32 on a bool gives 1 for checked and 0 for unchecked, the same
                // values ShowForEdit reads back from is_cast.
                int chk = Convert.ToInt32(chk_iscast.Checked);
                // Insert mode (@st 5). The id is not sent; the code, description, group, type and
                // flag are.
                if (cmb_edit.SelectedIndex == 0)//ثبت اطلاعات
                {
                    //------------------------------------------------------
                    try
                    {
                        conn.Open();
                        com1 = conn.CreateCommand();
                        com1.CommandText = "viewkol_sp";
                        com1.CommandTimeout = 15000;

                        com1.CommandType = CommandType.StoredProcedure;
                        com1.Parameters.AddWithValue("@st", 5);
                        com1.Parameters.AddWithValue("@sharh", tb_sharh.Text);
                        com1.Parameters.AddWithValue("@idkol", tb_cod.Text.Trim());
                        com1.Parameters.AddWithValue("@koltypeid", Convert.ToInt32(cb_group.SelectedValue));
                        com1.Parameters.AddWithValue("@taraztypeid", taraztype);
                        com1.Parameters.AddWithValue("@iscast", chk);
                        // @error is an output parameter. 1 means the insert failed and keeps the
                        // form open; any other value is reported as success.
                        com1.Parameters.AddWithValue("@error", 0).Direction = ParameterDirection.Output;
                        com1.ExecuteNonQuery();
                        if (Convert.ToInt32(com1.Parameters["@error"].Value) == 1)
                        {
                            MessageBox.Show("مشكل در ثبت اطلاعات", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        else
                        {
                            MessageBox.Show("ثبت شد ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            // Close does not end this method, so the tree refresh below still
                            // runs.
                            this.Close();
                        }
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        CYVELIN.run_sp.set_exception_log(this.Name, "viewkol_sp", ex.Message.setlenformsg(), "5");

                    }
                    catch (Exception ex)
                    {
                        CYVELIN.run_sp.set_exception_log(this.Name, "no_sp, btn_InsOrUp_Click()", ex.Message.setlenformsg(), "");
                    }

                    finally
                    {
                        conn.Close();
                    }
                }
                else if (cmb_edit.SelectedIndex == 1)//ویرایش اطلاعات
                {

                    try
                    {
                        conn.Open();
                        com1 = conn.CreateCommand();
                        com1.CommandText = "viewkol_sp";
                        com1.CommandTimeout = 15000;

                        com1.CommandType = CommandType.StoredProcedure;
                        // Edit mode (@st 7) sends the record id along with the new values.
                        com1.Parameters.AddWithValue("@st", 7);
                        com1.Parameters.AddWithValue("@sharh", tb_sharh.Text);
                        com1.Parameters.AddWithValue("@id", Convert.ToInt32(mainclass.Nz(tb_idkoledit.Text, "0")));
                        com1.Parameters.AddWithValue("@koltypeid", Convert.ToInt32(cb_group.SelectedValue));
                        // The code goes as an integer here; tb_cod already passed the integer and
                        // range checks above.
                        com1.Parameters.AddWithValue("@idkol", Convert.ToInt32(tb_cod.Text));
                        com1.Parameters.AddWithValue("@taraztypeid", taraztype);
                        com1.Parameters.AddWithValue("@iscast", chk);
                        com1.Parameters.AddWithValue("@error", 0).Direction = ParameterDirection.Output;
                        com1.ExecuteNonQuery();
                        // @error 1 is a general failure, 2 a duplicate code and 3 a duplicate
                        // description. Each keeps the form open, and any other value counts as
                        // success.
                        if (Convert.ToInt32(com1.Parameters["@error"].Value) == 1)
                        {
                            MessageBox.Show("مشكل در ویرایش اطلاعات", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        else if (Convert.ToInt32(com1.Parameters["@error"].Value) == 2)
                        {
                            MessageBox.Show("کد کل تکراری است", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        else if (Convert.ToInt32(com1.Parameters["@error"].Value) == 3)
                        {
                            MessageBox.Show("نام سر فصل تکراری است", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        else
                        {
                            MessageBox.Show("ویرایش شد ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            this.Close();
                        }
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        CYVELIN.run_sp.set_exception_log(this.Name, "viewkol_sp", ex.Message.setlenformsg(), "7");

                    }
                    catch (Exception ex)
                    {
                        CYVELIN.run_sp.set_exception_log(this.Name, "no_sp, btn_InsOrUp_Click()", ex.Message.setlenformsg(), "");
                    }
                    finally
                    {
                        conn.Close();
                    }
                }

                // Refreshes the tree on frmAccountingCoding, which must be open; otherwise f is
                // null and the call throws into the outer catch. The refresh runs after a
                // successful save, after a caught database error, and when cmb_edit is neither 0
                // nor 1, but not after the early returns.
                frmAccountingCoding f;
                f = (frmAccountingCoding)Application.OpenForms["frmAccountingCoding"];
                f.FillTreeView(0, 0);
            }
            catch (Exception ex)
            {
                CYVELIN.main.global_exception(ex, 5343);
            }
        }
        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        bool valed_cod_kol()
        {
            bool res1 = true;
            try
            {
                conn.Open();
                SqlCommand com1 = conn.CreateCommand();
                com1.CommandText = "viewkol_sp";
                com1.CommandTimeout = 15000;
                com1.CommandType = CommandType.StoredProcedure;
                com1.Parameters.AddWithValue("@st", 12);
                com1.Parameters.AddWithValue("@idkol", tb_cod.Text);
                com1.Parameters.AddWithValue("@id", Convert.ToInt32(cb_group.SelectedValue));

                SqlDataAdapter ser = new SqlDataAdapter(com1);
                // Clearing first matters because btn_InsOrUp_Click reads the same ds right after
                // this method.
                ds.Clear();
                ser.Fill(ds);
                // res, min_cod and max_cod come from the first row. Example: if the procedure
                // returns res 0, min_cod 100 and max_cod 199, the method returns false and the
                // message quotes 100 and 199.
                int res = Convert.ToInt32(ds.Tables[0].Rows[0]["res"].ToString());
                decimal min = Convert.ToInt32(ds.Tables[0].Rows[0]["min_cod"].ToString());
                decimal max = Convert.ToInt32(ds.Tables[0].Rows[0]["max_cod"].ToString());
                if (res == 0)
                {
                    res1 = false;
                    string msg = "با توجه به سر گروه انتخاب شده کد کد می تواند ار"+min.ToString() +"  تا "  +max.ToString() +"باشد وامکان ثبت این کد وجود ندارد  ";
                    MessageBox.Show(msg, "نمونه", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "viewkol_sp", ex.Message.setlenformsg(), "4");

            }
            catch (Exception ex)
            {
                CYVELIN.run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", ex.Message.setlenformsg(), "");
            }

            finally
            {
                conn.Close();
            }
            // If the query throws, res1 stays true, so the caller goes on to the duplicate check.
            return res1;
        }
        /// <summary>
        /// Escape closes the form. Enter is sent on as Tab, so pressing Enter moves focus to the
        /// next control.
        /// </summary>
        private void frmKolCoding_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        this.Close();
                        break;
                    case Keys.Enter:
                        SendKeys.Send("{Tab}");
                        break;
                }
            }
            catch (Exception ex)
            {
                CYVELIN.main.global_exception(ex, 5345);
            }
        }
        /// <summary>
        /// Saves the form's settings through myclass.s.save_form_setting each time the form closes,
        /// including the close after a successful save.
        /// </summary>
        private void frmKolCoding_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                CYVELIN.myclass.s.save_form_setting(this);
            }
            catch (Exception ex)
            {
                CYVELIN.main.global_exception(ex, 7053);
            }
        }

        private void tb_sharh_TextChanged(object sender, EventArgs e)
        {

        }

        private void cb_group_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            try
            {
                conn.Open();
                SqlCommand com11 = conn.CreateCommand();
                com11.CommandText = "viewkol_sp";
                com11.CommandTimeout = 15000;
                com11.CommandType = CommandType.StoredProcedure;
                com11.Parameters.AddWithValue("@st", 11);
                com11.Parameters.AddWithValue("@id",Convert.ToInt32(cb_group.SelectedValue));
                SqlDataAdapter ser = new SqlDataAdapter(com11);
                ds.Clear();
                // Uses a local DataSet so the shared ds read by the save path is not disturbed.
                ser.Fill(ds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "viewkol_sp", ex.Message.setlenformsg(), "11");

            }
            catch (Exception ex)
            {
                CYVELIN.run_sp.set_exception_log(this.Name, "no_sp,cb_group_change", ex.Message.setlenformsg(), "");
            }

            finally
            {
                conn.Close();
            }

           // The empty catch covers a failed query or an empty result; in both cases tb_cod keeps
           // its current text.
           try
           {
               tb_cod.Text = ds.Tables[0].Rows[0][0].ToString();
           }
           catch
           { 
           
           }
        }

        /// <summary>
        /// Each Leave handler from here on passes the control that raised it to myclass.s.leave.
        /// </summary>
        private void cb_group_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_cod_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_taraztype_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_sharh_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_idkoledit_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_edit_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Each Enter handler from here on passes the control that raised it to myclass.s.enter.
        /// </summary>
        private void cb_group_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_cod_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_taraztype_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_sharh_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_idkoledit_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_edit_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Opens help for this form through helpsaba.show.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// ResumeLayout with no arguments also performs any pending layout, so the layout is
        /// resumed and applied on every resize.
        /// </summary>
        private void frmKolCoding_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }
    }
}
