/*
 * Adds or edits one account heading through the stored procedure viewkol_sp, and each call picks
 * its operation with the @st value. The public groupId, the hidden mode combo cmb_edit (index 0
 * inserts, index 1 edits) and tb_idkoledit (the row id being edited) are the form's inputs and are
 * read in Load and on save. Load fills the group and type lists, selects groupId, fetches a
 * suggested code for that group and, in edit mode, overwrites the fields with the stored row.
 * Saving runs local checks, then server checks for the code range and for duplicates, then the
 * insert or update, and finally refreshes the tree on the open frmAccountingCoding. The shared
 * connection conn is opened and closed around each query, and ds is shared between valed_cod_kol
 * and the save handler.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class frmKolCoding : orginal1
    {
        /// <summary>
        /// Used by every query except ShowForEdit. Each method opens it inside a try and closes it
        /// in finally, so it is closed again before the next method calls Open.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        /// <summary>
        /// Shared by valed_cod_kol and btn_InsOrUp_Click, and each one clears it before filling it,
        /// so row 0 always comes from the latest query.
        /// </summary>
        DataSet ds = new DataSet();
       /// <summary>
       /// Read only once, in Load, to preselect cb_group. Setting it after the form has loaded
       /// changes nothing.
       /// </summary>
       public int groupId = 0;
        private int shiftstate = 0;
        public frmKolCoding()
        {
            InitializeComponent();
        }  
        private void type_select()
        {
            try
            {
                DataSet dt = new DataSet();
                try
                {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "viewkol_sp";
                // CommandTimeout is in seconds and is set the same way on each query in this form.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 6);//حساب های سرفصل خط1                 
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                    da.Dispose();
                }
                catch (SqlException ee)
                {
                    MessageBox.Show(ee.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "viewkol_sp", ee.Message.setlenformsg(), "6");
                }
                catch (Exception ee)
                {
                    run_sp.set_exception_log(Name, "no_sp,type_select()", ee.Message.setlenformsg(), "");
                }
                finally { conn.Close(); } 
                           
             
               // If the query failed, dt has no tables and this line throws. The outer catch then
               // reports it and neither list is bound.
               cb_group.DataSource = dt.Tables[0];
               cb_group.DisplayMember = "sharh";
              cb_group.ValueMember = "KolTypeID";

                cmb_taraztype.DataSource = dt.Tables[1];
                cmb_taraztype.DisplayMember = "nam";
                cmb_taraztype.ValueMember = "id";
                // No type is preselected, so SoldalinTypeID stays 0 on save unless ShowForEdit sets a
                // value or the group switch overrides it.
                cmb_taraztype.SelectedIndex = -1;
                dt.Dispose();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5340);
            }
        }
        private void ShowForEdit()
        {
            try
            {               
                SqlConnection con8 = new SqlConnection(mainclass.ConString());
                DataSet ds8 = new DataSet();
                try
                {
                    ds8.Clear();
                    con8.Open();
                    SqlCommand cmd8 = con8.CreateCommand();
                    cmd8.CommandType = CommandType.StoredProcedure;
                    cmd8.CommandText = "viewkol_sp";
                    cmd8.Parameters.AddWithValue("@st", 8);  //f.e حساب بر اساس کد جدید
                    // Empty or non-numeric text in tb_idkoledit makes Convert throw. The generic
                    // catch below only logs it, and the fields keep the values Load gave them.
                    cmd8.Parameters.AddWithValue("@id", Convert.ToInt32(tb_idkoledit.Text));

                    SqlDataAdapter da7 = new SqlDataAdapter(cmd8);
                    da7.Fill(ds8);

                    DataTable T7 = ds8.Tables[0];

                    // If no row matches, the fields stay unchanged and no message is shown.
                    if (T7.Rows.Count > 0)
                    {
                        tb_cod.Text = T7.Rows[0]["idkol"].ToString();
                        tb_sharh.Text = T7.Rows[0]["sharh"].ToString();
                        cmb_taraztype.Enabled = true;
                        cb_group.Enabled = true;

                        // The type is selected only when the list was filled. Otherwise it stays
                        // at -1, and the save sends 0 unless the group switch sets it.
                        if (cmb_taraztype.Items.Count > 0)
                        {
                            cmb_taraztype.SelectedValue = Convert.ToInt32(T7.Rows[0]["taraztypeid"]);
                        }    
                        // is_cast is read as text and parsed. A value of 1 ticks the box, any
                        // other integer clears it, and a non-integer throws into the logging
                        // catch.
                        int iscast = Convert.ToInt32(T7.Rows[0]["is_cast"].ToString());
                        if (iscast == 1)
                        {
                            chk_iscast.Checked = true;
                        }
                        else
                        {
                            chk_iscast.Checked = false;
                        }
                    }
                }
                catch (SqlException ee)
                {
                    MessageBox.Show(ee.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "viewkol_sp", ee.Message.setlenformsg(), "8");
                }
                catch (Exception ee)
                {
                    run_sp.set_exception_log(Name, "no_sp, ShowForEdit()", ee.Message.setlenformsg(), "");
                }
                finally { con8.Close(); }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5367);
            }
        }
        /// <summary>
        /// The order matters: the lists must be bound before a group can be selected, and the
        /// suggested code must be fetched before ShowForEdit can overwrite it with the stored one.
        /// </summary>
        private void frmKolCoding_Load(object sender, EventArgs e)
        {
            try
            {

                type_select();//نوع حسابداری
                cb_group.SelectedValue = groupId;
                // Called directly, so the suggested code is loaded here whether or not selecting
                // groupId raised the selection-change event.
                cb_group_SelectedIndexChanged(sender,null);
                // Index 1 of the hidden mode combo means edit, and index 0 means insert, as in
                // btn_InsOrUp_Click.
                if (cmb_edit.SelectedIndex == 1) // حالت ویرایش
                {
                    ShowForEdit();
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5368);
            }
        }
        /// <summary>
        /// Applies myclass.s.tb_ew to tb_cod. Any exception goes to main.global_exception, as in
        /// the other focus handlers below.
        /// </summary>
        private void tb_cod_Enter(object sender, EventArgs e)
        {
            try
            {
                myclass.s.tb_ew(tb_cod);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5361);
            }
        }
        private void tb_cod_Leave(object sender, EventArgs e)
        {
            try
            {
                myclass.s.tb_lw(tb_cod);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5362);
            }
        }
        /// <summary>
        /// Same pattern as the tb_cod pair, applied to tb_sharh.
        /// </summary>
        private void tb_sharh_Enter(object sender, EventArgs e)
        {
            try
            {
                myclass.s.tb_ew(tb_sharh);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5363);
            }
        }
        private void tb_sharh_Leave(object sender, EventArgs e)
        {
            try
            {
                myclass.s.tb_lw(tb_sharh);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5364);
            }
        }
        private void cb_group_Enter(object sender, EventArgs e)
        {
            try
            {
               
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5365);
            }
        }
        /// <summary>
        /// Convert.ToInt32 of a null SelectedValue also gives 0, so an empty selection gets the
        /// same warning. Focus is then put back on the combo.
        /// </summary>
        private void cb_group_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt32(cb_group.SelectedValue) == 0)
                {
                    MessageBox.Show("لطفا گروه حساب را با دقت وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cb_group.Focus();
                    return;
                }
             }
            catch (Exception ex)
            {
                main.global_exception(ex, 5366);
            }
        }
        private void cmb_taraztype_Leave(object sender, EventArgs e)
        {
            try
            {   if ( !string.IsNullOrEmpty(cmb_taraztype.Text))
                    {
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5374);
            }
        }
        /// <summary>
        /// Runs its checks in order and stops at the first one that fails, with a message and focus
        /// on the field concerned. Only after all checks pass does it insert or update, depending
        /// on the cmb_edit index.
        /// </summary>
        private void btn_InsOrUp_Click(object sender, EventArgs e)
        {
            try
            {
                // tb_cod goes through mainclass.Nz with "*" as the fallback and then
                // mainclass.isint. The numeric checks below rely on this, because
                // Convert.ToDecimal would throw on text that is not a number.
                if (!mainclass.isint(mainclass.Nz(tb_cod.Text, "*")))
                {
                    MessageBox.Show("لطفا كد سر فصل را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_cod.Focus();
                    return;
                }
                if (Convert.ToDecimal(tb_cod.Text) < (0))
                {
                    MessageBox.Show("لطفا كد سر فصل را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_cod.Focus();
                    return;
                }
                // The range is inclusive: 99 and 1000 are rejected, while 100 and 999 pass. With
                // MaxLength 3 set on tb_cod, typed values top out at 999.
                if ((Convert.ToDecimal(tb_cod.Text) < 100) || (Convert.ToDecimal(tb_cod.Text) > 999))
                {
                    MessageBox.Show("کد سر فصل کل تنها می تواند سه رفمی باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_cod.Focus();
                    return;
                }
                if (cb_group.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا سر گروه حسابداری را انتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cb_group.Focus();
                    return;
                }
                // The description is checked after trimming, so a value made only of spaces counts
                // as empty.
                if (string.IsNullOrEmpty(tb_sharh.Text.Trim()))
                {
                    MessageBox.Show("لطفا شرح سر فصل را وارد كنيد ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_sharh.Focus();
                    return;
                }
                // valed_cod_kol shows its own range message, so here the handler only stops.
                if (!valed_cod_kol())
                {
                    return;
                }
                
                var idkol = tb_cod.Text.Trim();
                try
                {
                    conn.Open();
                    SqlCommand cmd1 = conn.CreateCommand();
                    cmd1.CommandText = "viewkol_sp";
                    cmd1.CommandTimeout = 15000;
                    cmd1.CommandType = CommandType.StoredProcedure;
                    cmd1.Parameters.AddWithValue("@st", 4);  //بررسی کد و نام تکراری
                    cmd1.Parameters.AddWithValue("@idkol", idkol);
                    // Sends the id of the row being edited, using "0" as the Nz fallback, together
                    // with the trimmed code and description.
                    cmd1.Parameters.AddWithValue("@id", Convert.ToInt32(mainclass.Nz(tb_idkoledit.Text,"0")));
                    cmd1.Parameters.AddWithValue("@sharh", tb_sharh.Text.Trim());
                    SqlDataAdapter da1 = new SqlDataAdapter(cmd1);
                    // Clears the rows that valed_cod_kol left in the shared ds, so row 0 of each
                    // table is this query's answer.
                    ds.Clear();
                    da1.Fill(ds);
                }
                catch (SqlException ee)
                {
                    MessageBox.Show(ee.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "viewkol_sp", ee.Message.setlenformsg(), "4");
                }
                catch (Exception ee)
                {
                    run_sp.set_exception_log(Name, "no_sp,bt_sabt_Click()", ee.Message.setlenformsg(), "");
                }
                finally { conn.Close(); } 

                // Table 0 holds the count for the code and table 1 the count for the description.
                // Any count above 0 blocks the save.
                if (Convert.ToInt32(ds.Tables[0].Rows[0]["c"]) > 0)
                {
                    MessageBox.Show("اين كد تكراري است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_cod.Focus();
                    return;
                }
                if (Convert.ToInt32(ds.Tables[1].Rows[0]["c"]) > 0)
                {
                    MessageBox.Show("اين نام تكراري است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_cod.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(cb_group.Text.Trim()))
                {
                    MessageBox.Show("لطفا گروه حساب را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cb_group.Focus();
                    return;
                }
                // Starts at 0 and takes the value of the selected type, if there is one. The group
                // switch below may then replace it.
                int SoldalinTypeID = 0;
                if (cmb_taraztype.SelectedIndex != -1) SoldalinTypeID = Convert.ToInt32(cmb_taraztype.SelectedValue);

                // The group overrides any type picked in cmb_taraztype. Groups 1-5 and 11-13 give
                // 1, groups 6-10 give 2, and other ids keep the earlier value. For example, group
                // 7 gives SoldalinTypeID 2. Case 1 has no statements, so it shares case 2's body.
                switch (Convert.ToInt32(cb_group.SelectedValue))
                {
                    case 1://دارايي

                    case 2: //خريد كالا و خدمات
                    case 3: //فروش كالا و خدمات
                    case 4:
                    case 5:
                    case 11://دارايي
                    case 12:
                    case 13:
                        SoldalinTypeID = 1;
                        break;
                    case 6: //درآمد
                    case 7://هزينه
                    case 8:
                    case 9:
                    case 10:
                        SoldalinTypeID = 2;
                        break;
                }
                // Convert.ToInt32 turns a ticked box into 1 and an unticked box into 0.
                int iscast = Convert.ToInt32(chk_iscast.Checked);
                //اگر درج بود
                if (cmb_edit.SelectedIndex == 0)
                {
                    try
                    {
                        conn.Open();
                        SqlCommand cmd = conn.CreateCommand();
                        cmd.CommandText = "viewkol_sp";
                        cmd.CommandTimeout = 15000;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@st", 5);  //ثبت سرفصل کل
                        // The duplicate check used the trimmed description, but this command sends
                        // the text as typed, while the code is trimmed.
                        cmd.Parameters.AddWithValue("@sharh", tb_sharh.Text);
                        cmd.Parameters.AddWithValue("@idkol", tb_cod.Text.Trim());
                        cmd.Parameters.AddWithValue("@koltypeid", Convert.ToInt32(cb_group.SelectedValue));
                        cmd.Parameters.AddWithValue("@taraztypeid", SoldalinTypeID);
                        cmd.Parameters.AddWithValue("@iscast", iscast);
                        // Output parameter set to 0 before the call and read after
                        // ExecuteNonQuery. On insert, 1 means failure and any other value means
                        // success.
                        SqlParameter er = (SqlParameter)cmd.Parameters.AddWithValue("@error", 0);
                        er.Direction = ParameterDirection.Output;
                        cmd.ExecuteNonQuery();
                        // A return inside the try still runs the finally that closes conn. It also
                        // skips the tree refresh at the end, and the form stays open so the user
                        // can correct the input.
                        if (Convert.ToInt32(cmd.Parameters["@error"].Value) == 1)
                        {
                            MessageBox.Show("مشكل در ثبت اطلاعات", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        else
                        {
                          
                            MessageBox.Show("ثبت شد ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            // After Close, execution continues to the tree refresh below.
                            Close();
                        }
                    }
                    catch (SqlException ee)
                    {
                        MessageBox.Show(ee.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(Name, "viewkol_sp", ee.Message.setlenformsg(), "5");
                    }
                    catch (Exception ee)
                    {
                        run_sp.set_exception_log(Name, "no_sp, btn_InsOrUp_Click()", ee.Message.setlenformsg(), "");
                    }
                    finally { conn.Close(); } 
                    
                }

                else if (cmb_edit.SelectedIndex == 1)
                {
                    try
                    {
                        conn.Open();
                        SqlCommand cmd = conn.CreateCommand();
                        cmd.CommandText = "viewkol_sp";
                        cmd.CommandTimeout = 15000;
                        cmd.CommandType = CommandType.StoredProcedure;
                        // Unlike the insert, this sends the code as an integer and sends the row
                        // id in @id.
                        cmd.Parameters.AddWithValue("@st", 7);  //ویرایش سرفصل کل
                        cmd.Parameters.AddWithValue("@sharh", tb_sharh.Text);
                        cmd.Parameters.AddWithValue("@id", Convert.ToInt32(mainclass.Nz(tb_idkoledit.Text, "0")));
                        cmd.Parameters.AddWithValue("@koltypeid", Convert.ToInt32(cb_group.SelectedValue));
                        cmd.Parameters.AddWithValue("@idkol", Convert.ToInt32(tb_cod.Text));
                        cmd.Parameters.AddWithValue("@taraztypeid", SoldalinTypeID);
                        cmd.Parameters.AddWithValue("@iscast", iscast);
                        SqlParameter er = (SqlParameter)cmd.Parameters.AddWithValue("@error", 0);
                        er.Direction = ParameterDirection.Output;
                        cmd.ExecuteNonQuery();
                        // The update procedure reports 1 for a general failure, 2 for a duplicate
                        // code and 3 for a duplicate description. Any other value counts as
                        // success.
                        if (Convert.ToInt32(cmd.Parameters["@error"].Value) == 1)
                        {
                            MessageBox.Show("مشكل در ویرایش اطلاعات", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        else if (Convert.ToInt32(cmd.Parameters["@error"].Value) == 2)
                        {
                            MessageBox.Show("کد کل تکراری است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        else if (Convert.ToInt32(cmd.Parameters["@error"].Value) == 3)
                        {
                            MessageBox.Show("نام سر فصل تکراری است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        else
                        {
                            MessageBox.Show("ویرایش شد ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            Close();
                        }                        
                    }
                    catch (SqlException ee)
                    {
                        MessageBox.Show(ee.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(Name, "viewkol_sp", ee.Message.setlenformsg(), "7");
                    }
                    catch (Exception ee)
                    {
                        run_sp.set_exception_log(Name, "no_sp, btn_InsOrUp_Click()", ee.Message.setlenformsg(), "");
                    }
                    finally { conn.Close(); } 
                }
                // This refresh runs after a successful save, after a caught SqlException or other
                // exception in either branch, and when cmb_edit has an index other than 0 or 1. If
                // no form named frmAccountingCoding is open, the indexer returns null and the call
                // throws into the outer catch.
                frmAccountingCoding a = (frmAccountingCoding)Application.OpenForms["frmAccountingCoding"];
                a.FillTreeView(0, 0);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5343);
            }
        }
        private void btn_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }
        private bool valed_cod_kol()
        {
            // Starts as true, and only a row with res 0 sets it to false. If the query throws, the
            // method therefore still returns true.
            bool res = true;
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "viewkol_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", 12);  //کد 
                    cmd.Parameters.AddWithValue("@idkol", tb_cod.Text);
                    // In this query @id carries the group's KolTypeID, not the id of the row being
                    // edited.
                    cmd.Parameters.AddWithValue("@id", Convert.ToInt32(cb_group.SelectedValue));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    ds.Clear();
                    da.Fill(ds);

                    int res2 = Convert.ToInt32(ds.Tables[0].Rows[0]["res"].ToString());
                    // min_cod and max_cod are parsed as integers before the cast, so the message
                    // shows whole numbers.
                    decimal min = (decimal)Convert.ToInt32(ds.Tables[0].Rows[0]["min_cod"].ToString());
                    decimal max = (decimal)Convert.ToInt32(ds.Tables[0].Rows[0]["max_cod"].ToString());
                    if (res2 == 0)
                    {
                        res = false;
                        // For example, a row with res 0, min_cod 100 and max_cod 199 gives a
                        // message that lists 100 and 199 as the bounds.
                        string str = "با توجه به سر گروه انتخاب شده کد کد می تواند ار" + min.ToString() + "  تا " + max.ToString() + "باشد وامکان ثبت این کد وجود ندارد  ";
                        
                        MessageBox.Show(str, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                }
                catch (SqlException ee)
                {
                    MessageBox.Show(ee.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "viewkol_sp", ee.Message.setlenformsg(), "4");
                }
                catch (Exception ee)
                {
                    run_sp.set_exception_log(Name, "no_sp,bt_sabt_Click()", ee.Message.setlenformsg(), "");
                }
                finally { conn.Close(); } 
                
            return res;
        }
        /// <summary>
        /// Escape closes the form. Enter is suppressed so it never reaches the focused control, and
        /// a Tab is sent instead, so Enter moves focus to the next field.
        /// </summary>
        private void frmKolCoding_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        Close();
                        break;
                    case Keys.Enter:
                        e.SuppressKeyPress = true;
                        SendKeys.Send("{Tab}");
                        break;
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5345);
            }
        }
        /// <summary>
        /// Saves this form's settings through myclass.s.save_form_setting. It runs on every close,
        /// whether from the buttons, Escape or a successful save.
        /// </summary>
        private void frmKolCoding_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                myclass.s.save_form_setting(this);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 7053);
            }
        }
        private void tb_sharh_TextChanged(object sender, EventArgs e)
        {

        }

        private void cb_group_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataSet dt = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "viewkol_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 11);//آخرین مقدار
                cmd.Parameters.AddWithValue("@id", Convert.ToInt32(cb_group.SelectedValue));
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dt.Clear();
                da.Fill(dt);
            }
            catch (SqlException ee)
            {
                MessageBox.Show(ee.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "viewkol_sp", ee.Message.setlenformsg(), "11");
            }
            catch (Exception ee)
            {
                run_sp.set_exception_log(Name, "no_sp,cb_group_change", ee.Message.setlenformsg(), "");
            }
            finally { conn.Close(); } 
            // If the query failed or returned no row, the indexer throws and this empty catch
            // drops the error, so tb_cod keeps its current text.
            try
            {
                tb_cod.Text = dt.Tables[0].Rows[0][0].ToString();
            }
            catch { }
        }

        /// <summary>
        /// This Leave handler and the other handlers down to cmb_edit_Enter pass the control to
        /// myclass.s.leave or myclass.s.enter. These are the handlers the designer attaches to each
        /// field.
        /// </summary>
        private void cb_group_Leave_1(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_cod_Leave_1(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cmb_taraztype_Leave_1(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_sharh_Leave_1(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_idkoledit_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cmb_edit_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cb_group_Enter_1(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_cod_Enter_1(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_taraztype_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_sharh_Enter_1(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_idkoledit_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_edit_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        /// <summary>
        /// Passes the form to helpsaba.show.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Calls ResumeLayout each time the form is resized.
        /// </summary>
        private void frmKolCoding_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }
    }
}
