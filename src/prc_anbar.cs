/*
 * Lets a user create, edit, list and flag-delete stock items and attach extra barcodes, all
 * through SQL Server procedures called from event handlers. cmb_edit_sabt holds the mode: index 1
 * is a new item and 0 is editing. edit_prc copies a grid row into the boxes and sets 0;
 * bt_sabt_prc_Click validates, calls run_sp.add_newkala or run_sp.update_prc, resets the boxes and
 * returns to 1. Leave handlers compute the fields wi and darsad that the save reads. Loaded
 * numbers carry a leading '.' that marks them as already in stored form. Keys typed on the grid
 * build the search pattern that fillgridprc sends.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class prc_anbar : CYVELIN.orginal1
    {
        /// <summary>
        /// Because it is static, every open instance of this form shares it. tb_nam_prc_Leave sets
        /// it after the user accepts a duplicate name, and bt_sabt_prc_Click sets it before its own
        /// duplicate prompt. While it is true, the save skips that prompt. Only a declined prompt
        /// in tb_nam_prc_Leave puts it back to false.
        /// </summary>
        static bool rw = false;
        int count = 0, st = 0;
        /// <summary>
        /// wi is the weight of one part unit, set by tb_weight_prc_Leave. darsad is the visitor
        /// percent, set by tb_darsadevisitor_prc_Leave_1 or, in edit mode, read straight from its
        /// box. Both keep their last value between saves, because the reset code clears the text
        /// boxes but not these fields.
        /// </summary>
        decimal wi = 0, darsad = 0;
        /// <summary>
        /// Holds the last name entered, after trimming and mainclass.uch, as stored by
        /// tb_nam_prc_Leave.
        /// </summary>
        string b;
        /// <summary>
        /// One connection is reused by repeatyname, repeatbarcod, fillcombo1 and fillcombo2. Each
        /// opens it and closes it in finally, so calls to them must not overlap: Open on a
        /// connection that is already open throws.
        /// </summary>
        System.Data.SqlClient.SqlConnection conn1 = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
        /// <summary>
        /// Holds the characters typed into dg_listprc since the last Left-arrow reset;
        /// dg_list_KeyPress wraps it in % signs to form tb_search.Text.
        /// </summary>
        public string sstr;
        /// <summary>
        /// tb_weight_prc_Leave sets this when the weight box is left in edit mode, meaning wi
        /// already matches the box. While it is still false, the edit branch of bt_sabt_prc_Click
        /// calls tb_weight_prc_Leave itself, so that wi reflects the loaded weight before
        /// update_prc runs.
        /// </summary>
        bool flag_edit = false;
        /// <summary>
        /// prc_KeyDown closes the form on Escape only while this is true; btn_newkalagroup_Click
        /// clears it while the group dialog is open.
        /// </summary>
        bool flag_esc = true;

        public bool search_stut = false;
        public prc_anbar()
        {
            // InitializeComponent creates the controls and wires every handler named in the
            // designer, so it must run before any control is touched.
            InitializeComponent();
        }

        bool repeatyname(string b)
        {
            string a;
            a = mainclass.uch(b);
            try
            {
                st = 3;
                conn1.Open();
                System.Data.SqlClient.SqlCommand MyCommand1 = conn1.CreateCommand();
                MyCommand1.CommandType = CommandType.StoredProcedure;
                MyCommand1.CommandText = "etp_prc_sp";
                // CommandTimeout is in seconds, so 15000 allows a little over four hours before
                // the call gives up.
                MyCommand1.CommandTimeout = 15000;
                MyCommand1.Parameters.Add("@st", SqlDbType.Int);
                MyCommand1.Parameters["@st"].Value = st;
                MyCommand1.Parameters.AddWithValue("@nam", a);
                SqlParameter parmsm2 = MyCommand1.Parameters.Add("@outvar", SqlDbType.Int);
                parmsm2.Direction = ParameterDirection.Output;

                // ExecuteScalar only runs the procedure and its return value is ignored. The
                // answer is read from the output parameter, which is filled once execution
                // finishes.
                MyCommand1.ExecuteScalar();
                // The cast needs @outvar to come back as a non-null int. A DBNull here throws
                // InvalidCastException, which the general catch logs without showing a message
                // box.
                count = (int)MyCommand1.Parameters["@outvar"].Value;

            }
            catch (SqlException epr)
            {
                // SQL errors are shown to the user and logged with the form name, the procedure
                // name, the message passed through extention.setlenformsg, and the @st value as
                // text. Other exceptions below are only logged.
                MessageBox.Show(extention.setlenformsg(epr.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "etp_prc_sp", extention.setlenformsg(epr.Message), "3");
            }
            catch (Exception prr)
            {
                run_sp.set_exception_log(this.Name, "no_sp,repeatyname()", extention.setlenformsg(prr.Message), "");
            }
            finally
            {
                // Closing in finally puts conn1 back into the closed state that the next Open
                // expects, whether or not the call failed.
                conn1.Close();
            }
            // Example: two existing items give count 2 and true; none gives 0 and false.
            if (count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        bool repeatbarcod(string b)
        {
            try
            {
                st = 5;
                conn1.Open();
                System.Data.SqlClient.SqlCommand MyCommand1 = conn1.CreateCommand();
                MyCommand1.CommandType = CommandType.StoredProcedure;
                MyCommand1.CommandText = "etp_prc_sp";
                MyCommand1.CommandTimeout = 15000;
                MyCommand1.Parameters.Add("@st", SqlDbType.Int);
                MyCommand1.Parameters["@st"].Value = st;
                MyCommand1.Parameters.AddWithValue("@nam", b);
                SqlParameter parmsm2 = MyCommand1.Parameters.Add("@outvar", SqlDbType.Int);
                parmsm2.Direction = ParameterDirection.Output;

                MyCommand1.ExecuteScalar();
                // As in repeatyname, a failure leaves count unchanged, so the return value then
                // comes from the previous check.
                count = (int)MyCommand1.Parameters["@outvar"].Value;

            }
            catch (SqlException epr)
            {
                MessageBox.Show(extention.setlenformsg(epr.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "etp_prc_sp", extention.setlenformsg(epr.Message), "5");
            }
            catch (Exception prr)
            {
                run_sp.set_exception_log(this.Name, "no_sp,repeatbarcod()", extention.setlenformsg(prr.Message), "");
            }
            finally
            {
                conn1.Close();
            }
            if (count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        void fillcombo1()
        {
            st = 1;
            DataSet ds = new DataSet();
            DataSet ds1 = new DataSet();
            ds.Clear();

            try
            {
                conn1.Open();
                SqlCommand MyCommand1 = conn1.CreateCommand();
                MyCommand1.CommandType = CommandType.StoredProcedure;
                MyCommand1.CommandText = "etp_prc_sp";
                MyCommand1.CommandTimeout = 15000;
                MyCommand1.Parameters.Add("@st", SqlDbType.Int);
                MyCommand1.Parameters["@st"].Value = st;
                SqlDataAdapter da1 = new SqlDataAdapter(MyCommand1);
                // Filling two separate DataSets runs the procedure twice, but it gives each combo
                // its own table instead of one shared source.
                da1.Fill(ds);
                da1.Fill(ds1);
                mainclass.fillcombobox1_j(ds, cb_vahedekol_prc, "nam", "id");
                mainclass.fillcombobox1_j(ds1, cb_vahedjozee_prc, "nam", "id");
                // The direct units1 query is applied last, after the procedure results have been
                // bound to both combos.
                mainclass.fillcombobox_j("SELECT nam,id FROM units1 ORDER BY nam", cb_vahedekol_prc, "nam", "id");
                mainclass.fillcombobox_j("SELECT nam,id FROM units1 ORDER BY nam", cb_vahedjozee_prc, "nam", "id");
            }
            catch (SqlException epr)
            {
                MessageBox.Show(extention.setlenformsg(epr.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "etp_prc_sp", extention.setlenformsg(epr.Message), "1");
            }
            catch (Exception prr)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillcombo1()", extention.setlenformsg(prr.Message), "");
            }
            finally
            {
                conn1.Close();
            }
            // These selections run after the try, so they also happen after a failed load if items
            // are present. With no items the combo stays unselected, and the save then rejects it.
            if (cb_vahedjozee_prc.Items.Count > 0)
                cb_vahedjozee_prc.SelectedIndex = 0;
            if (cb_vahedekol_prc.Items.Count > 0)
                cb_vahedekol_prc.SelectedIndex = 0;

        }
        void fillcombo2()
        {
            st = 4;
            DataSet ds = new DataSet();
            ds.Clear();
            try
            {
                conn1.Open();
                SqlCommand MyCommand1 = conn1.CreateCommand();
                MyCommand1.CommandType = CommandType.StoredProcedure;
                MyCommand1.CommandText = "etp_prc_sp";
                MyCommand1.CommandTimeout = 15000;
                MyCommand1.Parameters.Add("@st", SqlDbType.Int);
                MyCommand1.Parameters["@st"].Value = st;
                SqlDataAdapter da1 = new SqlDataAdapter(MyCommand1);
                da1.Fill(ds);
                mainclass.fillcombobox1_j(ds, cb_kalagroup_prc, "nam", "id");
            }
            catch (SqlException epr)
            {
                MessageBox.Show(extention.setlenformsg(epr.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "etp_prc_sp", extention.setlenformsg(epr.Message), "4");
            }
            catch (Exception prr)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillcombo2()", extention.setlenformsg(prr.Message), "");
            }
            finally
            {
                conn1.Close();
            }
            // Defaulting to the first group means a save never starts without a group while groups
            // exist; bt_sabt_prc_Click still rejects a -1 index.
            if (cb_kalagroup_prc.Items.Count > 0)
                cb_kalagroup_prc.SelectedIndex = 0;

        }
        void fillgridprc()
        {
            DataSet ds = new DataSet();
            try
            {
                SqlCommand MyCommand1 = new SqlCommand("search_sp", mainclass.ConnectionString());
                MyCommand1.CommandType = CommandType.StoredProcedure;
                MyCommand1.Parameters.AddWithValue("@st", 1);
                MyCommand1.Parameters.AddWithValue("@sstr", tb_search.Text);
                SqlDataAdapter da1 = new SqlDataAdapter(MyCommand1);
                ds.Clear();
                // SqlDataAdapter.Fill opens the command's connection if it is closed and closes it
                // again afterwards, so no explicit Open or Close is needed here.
                da1.Fill(ds);
            }
            catch (SqlException epr)
            {
                MessageBox.Show(extention.setlenformsg(epr.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "search_sp", extention.setlenformsg(epr.Message), "1");
            }
            catch (Exception prr)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillgridprc()", extention.setlenformsg(prr.Message), "");
            }
            // Binding replaces the whole grid source, so the current row position is lost; after
            // an edit, bt_sabt_prc_Click calls Find to return to the edited row.
            dg_listprc.DataSource = ds.Tables[0];
        }
        /// <summary>
        /// Checks permission 49 before anything else; without it, the form shows a message and
        /// closes without loading data. Otherwise it sets new-item mode, fills the unit and group
        /// combos, lists every item, applies saved grid and form settings, and focuses the name
        /// box.
        /// </summary>
        private void prc_Load(object sender, EventArgs e)
        {
            if (mainclass.cup(49) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
            }
            else
            {
                // Index 1 is the second entry of cmb_edit_sabt and marks new-item mode. The count
                // guard avoids an out-of-range index if the list is empty.
                if (cmb_edit_sabt.Items.Count > 0)
                    cmb_edit_sabt.SelectedIndex = 1;
                // The combos must be filled before any save, because the save validates their
                // SelectedIndex and reads SelectedValue for the group.
                fillcombo1();
                fillcombo2();

                // %% is the broadest pattern; it lists every item until keys typed on the grid
                // narrow it.
                tb_search.Text = "%%";
                fillgridprc();

                System.Windows.Forms.Form f1 = Form.ActiveForm;
                myclass.s.frm_load(this);

                tb_nam_prc.Focus();
                rpti.userset();
                // The saved column layout is applied only when the global grid_setting flag is on.
                if (globalvarable.grid_setting)
                {
                    dg_listprc.LoadComponentSettings();
                }

                 // When globalvarable.vers equals 6, the expiry-alarm box is disabled, so its
                 // value stays at the default 0 unless edit_prc loads one.
                 if (globalvarable.vers == 6)
                {
                    tb_expdat_alarmday.Enabled = false;
                }
                // The designer hides and disables cmb_kala_type, so this default index 0 is the
                // item type sent with every new item unless edit_prc loads another.
                cmb_kala_type.SelectedIndex = 0;
            }
        }

        private void prc_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// On leaving the name box it trims the text and, in new-item mode only, asks etp_prc_sp
        /// whether the name is a duplicate. Declining a duplicate clears the box, refocuses it,
        /// resets rw to false and returns before the leave styling call. Accepting sets rw, so the
        /// save will not ask again. A blank name skips all checks.
        /// </summary>
        private void tb_nam_prc_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!(tb_nam_prc.Text.Trim().Length == 0))
            {
                tb_nam_prc.Text = tb_nam_prc.Text.Trim();
                // b keeps the normalized form; repeatyname applies mainclass.uch to it once more
                // before querying.
                b = mainclass.uch(tb_nam_prc.Text);
                if (cmb_edit_sabt.SelectedIndex == 1)
                {
                    if (repeatyname(b) == true)
                    {
                        if (MessageBox.Show("اين نام تكراري است آيا ادامه مي دهيد؟ ", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                        {
                            tb_nam_prc.Clear();
                            tb_nam_prc.Focus();
                            rw = false;
                            return;
                        }
                        rw = true;
                    }
                    // Focus jumps to the count-per-unit box only in new-item mode; in edit mode
                    // the normal tab order applies.
                    tb_tevahed_prc.Focus();
                }

            }
            myclass.s.tb_lw(tb_nam_prc);
        }

        private void bt_enseraf_prc_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Strips the '.' marker that edit_prc puts before loaded numbers, so validation sees a
        /// plain number. Blank or all-space input becomes "0". A leading ".." loses two characters
        /// and a single leading '.' loses one, and the rest is then trimmed. Examples: ".1500"
        /// gives "1500", "..25" gives "25", "   " gives "0", and "." alone gives an empty string,
        /// which the caller's numeric check then judges. Text that starts with a space comes back
        /// unchanged, since only p[0] is tested.
        /// </summary>
        string price_check(string p)
        {
            if (p.Trim().Length == 0)
            {
                p = "0";
            }
            // The length test guards p[1] for a one-character string such as "." itself. p[0] is
            // always present here because blank input was already replaced with "0".
            if (p[0] == '.' && p.Length > 1 && p[1] == '.')
            {
                p = p.Remove(0, 2);
                p = p.Trim();
            }
            else if (p[0] == '.')
            {
                p = p.Remove(0, 1);
                p = p.Trim();
            }
            return p;
        }
        /// <summary>
        /// Validates the form in a fixed order, stopping at the first problem with a message and
        /// focus on that control, and then saves. Blank numeric boxes become "0" first, so later
        /// index and conversion steps never see empty text. Duplicate name and barcode checks run
        /// before the field checks. The account-heading checks for the chosen group run last, just
        /// before add_newkala in new-item mode or update_prc in edit mode.
        /// </summary>
        private void bt_sabt_prc_Click(object sender, EventArgs e)
        {

            string m = null;
            string m1;
            int e2=0; ;
            // These defaults guarantee that tb_minnumb and tb_maxnumb hold at least one non-space
            // character, which the [0] tests on their trimmed text rely on further down.
            if (string.IsNullOrEmpty(tb_minghimat_prc.Text.Trim())) tb_minghimat_prc.Text = "0";
            if (string.IsNullOrEmpty(tb_maxghimat_prc.Text.Trim())) tb_maxghimat_prc.Text = "0";
            if (string.IsNullOrEmpty(tb_forosh1_prc.Text.Trim())) tb_forosh1_prc.Text = "0";
            if (string.IsNullOrEmpty(tb_forosh2_prc.Text.Trim())) tb_forosh2_prc.Text = "0";
            if (string.IsNullOrEmpty(tb_forosh3_prc.Text.Trim())) tb_forosh3_prc.Text = "0";
            if (string.IsNullOrEmpty(tb_forosh4_prc.Text.Trim())) tb_forosh4_prc.Text = "0";
            if (string.IsNullOrEmpty(tb_forosh5_prc.Text.Trim())) tb_forosh5_prc.Text = "0";
            if (string.IsNullOrEmpty(tb_minnumb.Text.Trim())) tb_minnumb.Text = "0";
            if (string.IsNullOrEmpty(tb_maxnumb.Text.Trim())) tb_maxnumb.Text = "0";
          
            if (string.IsNullOrEmpty(tb_nam_prc.Text.Trim()))
            {
                MessageBox.Show("لطفا نام كالا را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_nam_prc.Focus();
            }
            else
            {
                // rw is set to true before the prompt. After the first pass, this duplicate-name
                // block is therefore skipped on later saves, including when the user answered No
                // here.
                if (rw == false)
                {
                    if (!(tb_nam_prc.Text.Trim().Length == 0))
                    {
                        rw = true;
                        tb_nam_prc.Text = tb_nam_prc.Text.Trim();
                        m1 = tb_nam_prc.Text;
                        m = mainclass.uch(tb_nam_prc.Text.Trim());
                        if (cmb_edit_sabt.SelectedIndex == 1)
                        {
                            if (repeatyname(m) == true)
                            {
                                // Here the default button is No (Button2), unlike the prompt in
                                // tb_nam_prc_Leave, whose default is Yes.
                                if (MessageBox.Show("اين نام تكراري است آيا ادامه مي دهيد؟ ", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                                {
                                    tb_nam_prc.Focus();
                                    return;
                                }
                            }
                        }
                    }
                }
                // The barcode check runs only when adding a new item; in edit mode the barcode is
                // saved without a duplicate test.
                if (cmb_edit_sabt.SelectedIndex == 1)
                {
                    if (repeatbarcod(mainclass.Nz(tb_barcod_prc.Text.Trim(), "")) == true)
                    {
                        // An empty barcode is still sent to repeatbarcod, but only a non-empty one
                        // can block the save.
                        if (!string.IsNullOrEmpty(tb_barcod_prc.Text.Trim()))
                        {
                            // An OK-only box always returns OK, so this branch always refocuses
                            // and selects the barcode and stops the save.
                            if (MessageBox.Show("اين باركد تكراري است  ", "نرم افزارحسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.OK)
                            {
                                tb_barcod_prc.Focus();
                                tb_barcod_prc.SelectAll();
                                return;
                            }
                        }
                    }
                }
                m = m + mainclass.Nz(tb_barcod_prc.Text.Trim(), ""); ;
                // The count per unit must be present and numeric. Later it is converted with
                // Convert.ToInt32 and used as the multiplier for prices, stock limits and weight.
                if (string.IsNullOrEmpty(tb_tevahed_prc.Text.Trim()))
                {
                    MessageBox.Show("لطفا تعداد در واحد را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_tevahed_prc.Focus();
                    tb_tevahed_prc.SelectAll();
                }
                else if (!mainclass.IsNumeric(tb_tevahed_prc.Text, "", 0, 1))
                {
                    MessageBox.Show("لطفا تعداد در واحد را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_tevahed_prc.Focus();
                    tb_tevahed_prc.SelectAll();
                }
                else if (string.IsNullOrEmpty(cb_vahedekol_prc.Text.Trim()) || (Convert.ToInt32(cb_vahedekol_prc.SelectedIndex) == -1))
                {
                    // A combo whose SelectedIndex is -1 is refused even when it shows text, so
                    // only entries from the loaded lists are accepted. The unit combos and the
                    // group combo are checked in that order.
                    MessageBox.Show("لطفا نوع واحد کلی را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cb_vahedekol_prc.Focus();
                }
                else if (string.IsNullOrEmpty(cb_vahedekol_prc.Text.Trim()))
                {
                    MessageBox.Show("لطفا نوع واحد كلي را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cb_vahedekol_prc.Focus();
                }
                else if (string.IsNullOrEmpty(cb_vahedjozee_prc.Text.Trim()) || (Convert.ToInt32(cb_vahedjozee_prc.SelectedIndex) == -1))
                {
                    MessageBox.Show("لطفا واحد جزئی را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cb_vahedjozee_prc.Focus();
                }
                else if (string.IsNullOrEmpty(cb_vahedjozee_prc.Text.Trim()))
                {
                    MessageBox.Show("لطفا نوع واحد جزئي را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cb_vahedjozee_prc.Focus();
                }
                else if (string.IsNullOrEmpty(cb_kalagroup_prc.Text.Trim()) || (Convert.ToInt32(cb_kalagroup_prc.SelectedIndex) == -1))
                {
                    MessageBox.Show("لطفا گروه کالا را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cb_kalagroup_prc.Focus();
                }
                else if (string.IsNullOrEmpty(cb_kalagroup_prc.Text.Trim()))
                {
                    MessageBox.Show("لطفا گروه كالا را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cb_kalagroup_prc.Focus();
                }
                else if (!mainclass.IsNumeric(price_check(tb_forosh1_prc.Text), "", 0, 0))
                {
                    // price_check removes the '.' marker before the numeric test, so a loaded
                    // value like ".1500" passes. The raw text, marker included, is what later goes
                    // to mainclass.con.
                    MessageBox.Show("لطفا قيمت فروش اول را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_forosh1_prc.Focus();
                    tb_forosh1_prc.SelectAll();
                }
                else if (!mainclass.IsNumeric(price_check(tb_forosh2_prc.Text), "", 0, 0))
                {
                    MessageBox.Show("لطفا قيمت فروش دوم را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_forosh2_prc.Focus();
                    tb_forosh2_prc.SelectAll();
                }
                else if (!mainclass.IsNumeric(price_check(tb_forosh3_prc.Text), "", 0, 0))
                {
                    MessageBox.Show("لطفا قيمت فروش سوم را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_forosh3_prc.Focus();
                    tb_forosh3_prc.SelectAll();
                }
                else if (!mainclass.IsNumeric(price_check(tb_forosh4_prc.Text), "", 0, 0))
                {
                    MessageBox.Show("لطفا قيمت فروش چهارم را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_forosh4_prc.Focus();
                    tb_forosh4_prc.SelectAll();
                }
                else if (!mainclass.IsNumeric(price_check(tb_forosh5_prc.Text), "", 0, 0))
                {
                    MessageBox.Show("لطفا قيمت فروش پنجم را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_forosh5_prc.Focus();
                    tb_forosh5_prc.SelectAll();
                }
                else
                {
                    // The expiry alarm interval is optional here: blank text skips both checks and
                    // is later passed through mainclass.Nz with "0". When present, it must be
                    // numeric and also a whole number, so "10" passes and "2.5" is refused by the
                    // second test.
                    if (!string.IsNullOrEmpty(tb_expdat_alarmday.Text.Trim()))
                    {
                        if (!mainclass.IsNumeric(tb_expdat_alarmday.Text, "", 0, 1))
                        {

                            MessageBox.Show("لطفا فاصله زمانی تاریخ انقضا را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_expdat_alarmday.Focus();
                            tb_expdat_alarmday.SelectAll();
                            return;
                        }
                        if (!mainclass.isint(tb_expdat_alarmday.Text))
                        {
                            MessageBox.Show("فاصله زمانی تاریخ انقضا نمی تواند اعشاری باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_expdat_alarmday.Focus();
                            tb_expdat_alarmday.SelectAll();
                            return;
                        }
                    }
                    // Only emptiness is checked for the weight; tb_weight_prc_Leave already turned
                    // its numeric form into wi.
                    if (string.IsNullOrEmpty(tb_weight_prc.Text.Trim()))
                    {
                        MessageBox.Show("لطفا وزن را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_weight_prc.Focus();
                        tb_weight_prc.SelectAll();
                    }
                    else if (!mainclass.IsNumeric(price_check(mainclass.Nz(tb_minghimat_prc.Text, "0")), "", 0, 1))
                    {
                        // The minimum and maximum prices must each be numeric after mainclass.Nz
                        // and price_check remove blanks and markers.
                        MessageBox.Show("لطفا حداقل قيمت را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_minghimat_prc.Focus();
                        tb_minghimat_prc.SelectAll();
                    }
                    else if (!mainclass.IsNumeric(price_check(mainclass.Nz(tb_maxghimat_prc.Text, "0")), "", 0, 1))
                    {
                        MessageBox.Show("لطفا حداكثر قيمت را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_maxghimat_prc.Focus();
                        tb_maxghimat_prc.SelectAll();
                    }
                    else if (Convert.ToDecimal(price_check(tb_minghimat_prc.Text)) > Convert.ToDecimal(price_check(tb_maxghimat_prc.Text)))
                    {
                        // Compares the two prices as decimals after stripping markers. For
                        // example, a minimum of ".2000" and a maximum of "1500" gives 2000 > 1500,
                        // which stops the save with focus on the minimum. Equal values are
                        // allowed.
                        MessageBox.Show("حداكثر قيمت نمي تواند از حداقل قيمت كمتر باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_minghimat_prc.Focus();
                        tb_minghimat_prc.SelectAll();
                    }
                    else if (!mainclass.IsNumeric(tb_per_ma.Text.Trim(), "", 0, 1))
                    {
                        // The tax and toll percents are only checked for being numeric here; no
                        // range is enforced, unlike the 0 to 100 limit on the visitor percent.
                        MessageBox.Show("لطفا درصد مالیات را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_per_ma.Focus();
                        tb_per_ma.SelectAll();
                    }
                    else if (!mainclass.IsNumeric(tb_per_av.Text.Trim(), "", 0, 1))
                    {
                        MessageBox.Show("لطفا درصد عوارض را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_per_av.Focus();
                        tb_per_av.SelectAll();
                    }
                    else
                    {
                        // Minimum stock is stored in part units. A leading '.' means edit_prc
                        // loaded the value already in part units, so it is used as is. Otherwise
                        // the typed whole-unit count is multiplied by the count per unit. Example
                        // with 12 per unit: "5" becomes 60, while the loaded ".60" stays 60
                        // instead of becoming 720.
                        decimal minnumb = 0;
                        string mminset1 = tb_minnumb.Text.Trim();
                        if (mminset1[0] == '.')
                        {
                            mminset1 = mminset1.Remove(0, 1);
                            mminset1 = mminset1.Trim();

                            if (mainclass.IsNumeric(mminset1, "", 0, 1))
                            {
                                minnumb = Convert.ToDecimal(mminset1);

                            }
                            else
                            {
                                MessageBox.Show("لطفا حداقل موجودی را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                tb_minnumb.Focus(); tb_minnumb.SelectAll();
                                return;
                            }
                        }
                        else
                        {
                            if (mainclass.IsNumeric(tb_minnumb.Text.Trim(), "", 0, 1))
                            {
                                minnumb = Convert.ToDecimal(tb_minnumb.Text) * Convert.ToInt32(tb_tevahed_prc.Text);

                            }
                            else
                            {
                                MessageBox.Show("لطفا حداقل موجودی را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                tb_minnumb.Focus(); tb_minnumb.SelectAll();
                                return;
                            }
                        }
                        // Maximum stock follows the same rule as the minimum: marked values are
                        // kept as they are, and typed ones are multiplied by the count per unit.
                        decimal maxnumb = 0;
                        string mmax1 = tb_maxnumb.Text.Trim();
                        if (mmax1[0] == '.')
                        {
                            mmax1 = mmax1.Remove(0, 1);
                            mmax1 = mmax1.Trim();

                            if (mainclass.IsNumeric(mmax1, "", 0, 1))
                            {
                                maxnumb = Convert.ToDecimal(mmax1);

                            }
                            else
                            {
                                MessageBox.Show("لطفا حداکثر موجودی را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                tb_maxnumb.Focus(); tb_maxnumb.SelectAll();
                                return;
                            }
                        }
                        else
                        {
                            if (mainclass.IsNumeric(tb_maxnumb.Text.Trim(), "", 0, 1))
                            {
                                maxnumb = Convert.ToDecimal(tb_maxnumb.Text) * Convert.ToInt32(tb_tevahed_prc.Text);

                            }
                            else
                            {
                                MessageBox.Show("لطفا حداکثر موجودی را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                tb_maxnumb.Focus(); tb_maxnumb.SelectAll();
                                return;
                            }
                        }
                        // The designer hides and disables cmb_kala_type; prc_Load and edit_prc set
                        // its index, so -1 here means neither of them did.
                        if (cmb_kala_type.SelectedIndex == -1)
                        {
                            MessageBox.Show("لطفا نوع کالا را مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            cmb_kala_type.Focus();
                            return;
                        }

                        // The group id comes from the combo's value member, which fillcombo2 binds
                        // to the id column.
                        int mkgroup = Convert.ToInt32(cb_kalagroup_prc.SelectedValue);

                        // Each run_sp.cod_taf_auto call checks one kind of account heading for the
                        // chosen group. A result of 0 stops the save with a message asking the
                        // user to assign that heading in the heading setup menus. The kinds are
                        // checked in the order 2, 1, 4, 3, 6, 5, 14, 15, so the first missing one
                        // in that order is the one reported.
                        if (run_sp.cod_taf_auto(2,mkgroup) == 0)
                        {
                            MessageBox.Show(@" سر فصل معین برای ثبت خرید این گروه کالا مشخص نشده است. لطفا با مراجعه به منوی تنظیم سرفصلهای معین یک سرفصل بری این گروه کالا مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }

                        if (run_sp.cod_taf_auto(1, mkgroup) == 0)
                        {
                            MessageBox.Show(@" سر فصل معین برای ثبت فروش این گروه کالا مشخص نشده است. لطفا با مراجعه به منوی تنظیم سرفصلهای معین یک سرفصل بری این گروه کالا مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        if (run_sp.cod_taf_auto(4, mkgroup) == 0)
                        {
                            MessageBox.Show(@" سر فصل معین برای ثبت برگشت خرید این گروه کالا مشخص نشده است. لطفا با مراجعه به منوی تنظیم سرفصلهای معین یک سرفصل بری این گروه کالا مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        if (run_sp.cod_taf_auto(3, mkgroup) == 0)
                        {
                            MessageBox.Show(@" سر فصل معین برای ثبت برگشت فروش این گروه کالا مشخص نشده است. لطفا با مراجعه به منوی تنظیم سرفصلهای معین یک سرفصل بری این گروه کالا مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }

                        if (run_sp.cod_taf_auto(6, mkgroup) == 0)
                        {
                            MessageBox.Show(@" سر فصل معین برای ثبت تخفیف خرید این گروه کالا مشخص نشده است. لطفا با مراجعه به منوی تنظیم سرفصلهای معین یک سرفصل بری این گروه کالا مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }

                        if (run_sp.cod_taf_auto(5, mkgroup) == 0)
                        {
                            MessageBox.Show(@" سر فصل معین برای ثبت تخفیف خرید این گروه کالا مشخص نشده است. لطفا با مراجعه به منوی تنظیم سرفصلهای معین یک سرفصل بری این گروه کالا مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }

                        if (run_sp.cod_taf_auto(14, mkgroup) == 0)
                        {
                            MessageBox.Show(@" سر فصل معین برای ثبت ارزش افزوده این گروه کالا مشخص نشده است. لطفا با مراجعه به منوی تنظیم سرفصلهای معین یک سرفصل بری این گروه کالا مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }

                        if (run_sp.cod_taf_auto(15, mkgroup) == 0)
                        {
                            MessageBox.Show(@" سر فصل تفضیلی برای ثبت انبارگردانی تعریف نشده است لطفا با مراجعه به منوی  کدینگ حسابها یک سر برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }


                        // e2 carries the part-sale check box as 1 or 0.
                        if (ch_fj_prc.Checked)
                            e2 = 1;
                        else
                            e2 = 0;
                        string m2 = tb_nam_prc.Text;
                        string m3 = cb_vahedekol_prc.Text;
                        string m4 = cb_vahedjozee_prc.Text;
                        decimal m5 = 0;
                        // m6 is the count per unit. mainclass.con receives it with each price
                        // text, including the '.' marker on values that edit_prc loaded.
                        int m6 = Convert.ToInt32(tb_tevahed_prc.Text);

                        decimal m7 = mainclass.con(tb_forosh1_prc.Text, m6);
                        string m8 = "0";
                        // m8k converts a fixed "0" rather than the text of any box.
                        decimal m8k = mainclass.con(m8, m6);
                        // m9 joins the normalized name and the barcode with no separator; a
                        // barcode of 123 is appended directly to the normalized name.
                        string m9 = mainclass.uch(tb_nam_prc.Text.Trim()) + mainclass.Nz(tb_barcod_prc.Text.Trim(), "");
                        string m10 = tb_barcod_prc.Text;
                        decimal m12 = mainclass.con(tb_forosh2_prc.Text, m6);
                        decimal m13 = mainclass.con(tb_forosh3_prc.Text, m6);

                        decimal m16 = mainclass.con(tb_forosh4_prc.Text, m6);
                        decimal m17= mainclass.con(tb_forosh5_prc.Text, m6);
                        string m18 = tb_adr_kala.Text;
                        // m19, m20, m21, m24, m25 and m5 are fixed zeros passed in their argument
                        // positions.
                        float m19 = 0;
                        float m20 = 0;
                        int m21 = 0;
                        decimal m22 = minnumb;
                        decimal m23 = maxnumb;
                        string m24 = "0";
                        decimal m25 = 0;
                        decimal m26 = mainclass.con(tb_minghimat_prc.Text, m6);
                        decimal m27 = mainclass.con(tb_maxghimat_prc.Text, m6);
                        mkgroup = Convert.ToInt32(cb_kalagroup_prc.SelectedValue);
                        // The tax and toll percents go through Nz with "0", and tb_per_ma_Leave
                        // and tb_per_av_Leave also turn blanks into "0".
                        decimal mpma = Convert.ToDecimal(mainclass.Nz(tb_per_ma.Text, "0"));
                        decimal mpav = Convert.ToDecimal(mainclass.Nz(tb_per_av.Text, "0"));
                        int expday = Convert.ToInt32(mainclass.Nz(tb_expdat_alarmday.Text, "0"));
                        // isvirtual is 1 unless rb1 is checked. Both radio buttons are hidden in
                        // the designer and rb2 starts checked. A new item therefore sends 1, and
                        // an edited item sends 0 only when edit_prc loaded an rb_stut other than
                        // 1.
                        int isvirtual = 0;
                        isvirtual = 1;
                        if (rb1.Checked)
                        {
                            isvirtual = 0;
                        }
                        // Ktype is the index of the hidden item-type combo, which has two designer
                        // entries, so it is 0 or 1.
                        int Ktype = cmb_kala_type.SelectedIndex;
                        if (cmb_edit_sabt.SelectedIndex == 1)
                        {
                            int mid=0;
                            // In this branch, darsad and wi are read from the fields, so they hold
                            // whatever tb_darsadevisitor_prc_Leave_1 and tb_weight_prc_Leave last
                            // computed, not a fresh read of their boxes.
                            if (run_sp.add_newkala(m2.Trim(), m3.Trim(), m4.Trim(), m5, m6, m7, m8k, m9.Trim(), m12, m13, m19, wi, m20, m10, m21, m22, m24, m25, m26, m27, mkgroup, e2, darsad, mpma, mpav, m16, m17, m18, expday, m23, isvirtual, Ktype,out mid,false,0,0,0,0,0,0))
                            {
                                MessageBox.Show("کالای جديد ثبت شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            }
                            else
                            {
                                MessageBox.Show("کالای جديد ثبت نشد ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            }
                            // The boxes are reset and the grid reloaded whether or not add_newkala
                            // succeeded, so a failed insert also clears what was typed.
                            tb_nam_prc.Text = "";
                            fillgridprc();
                            tb_nam_prc.Focus();

                            // The defaults restored here match the designer values: 1 per unit, 3
                            // for toll, 6 for tax, and 0 or empty elsewhere.
                            tb_forosh1_prc.Text = "0";
                            tb_forosh2_prc.Text = "0";
                            tb_forosh3_prc.Text = "0";
                            tb_forosh4_prc.Text = "0";
                            tb_forosh5_prc.Text = "0";
                            tb_expdat_alarmday.Text = "0";
                            tb_barcod_prc.Clear();
                            tb_darsadevisitor_prc.Text = "0";
                            tb_minghimat_prc.Text = "0";
                            tb_maxghimat_prc.Text = "0";
                            tb_tevahed_prc.Text = "1";
                            tb_weight_prc.Text = "0";
                            tb_per_av.Text = "3";
                            tb_per_ma.Text = "6";
                            tb_minnumb.Text = "0";
                            tb_adr_kala.Text = "";
                            
                            
                            tb_maxnumb.Text = "0";
                            // rb2 checked makes isvirtual 1 on the next save and, through
                            // radioButton2_CheckedChanged, enables btn_obdato_change.
                            rb1.Checked = false;
                            rb2.Checked = true;
                        }
                        else if (cmb_edit_sabt.SelectedIndex == 0)
                        {
                            int mid = 0;
                            // tb_idprc holds the id that edit_prc copied from the grid row; it
                            // must be an integer here, or Convert.ToInt32 throws.
                            mid = Convert.ToInt32(tb_idprc.Text);
                            // In edit mode the visitor percent is read straight from the box, so
                            // the value that edit_prc loaded is saved even if the box was never
                            // left.
                            darsad= Convert.ToDecimal(mainclass.Nz(tb_darsadevisitor_prc.Text, "0"));
                            // Unlike the new-item branch, the barcode is appended without
                            // mainclass.Nz.
                            m9= mainclass.uch(tb_nam_prc.Text.Trim()) + tb_barcod_prc.Text.Trim();                          
                            // flag_edit false means the weight box was not left during this edit,
                            // so wi may still hold an earlier item's weight. Calling the Leave
                            // handler now recomputes wi from the loaded text, whose '.' marker
                            // makes it taken unscaled.
                            if (!flag_edit)
                            {
                                tb_weight_prc_Leave( sender,  e);

                            }

                            int Ktype1 = cmb_kala_type.SelectedIndex;
                            // update_prc takes much the same values as add_newkala in a different
                            // order, with mid identifying the item and the stock limits passed as
                            // m22 and m23.
                            if (run_sp.update_prc(m2.Trim(), m3.Trim(), m4.Trim(), m5, m6, m7, m8k, m9.Trim(), m12, m13, wi, m10, m26, m27, mkgroup, e2, darsad, mid, mpma, mpav, m22, m16,m17, m18, expday, m23, isvirtual, Ktype1, false, 0,0,0,0,0,0))
                            {
                                MessageBox.Show("ویرایش  اطلاعات کالا با موفقیت انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                tb_nam_prc.Text = "";
                                // edit_prc disabled the grid to keep the row fixed during the
                                // edit; the grid is enabled again before refreshing.
                                dg_listprc.Enabled = true;
                                fillgridprc();
                                dg_listprc.Focus();
                                
                                try
                                {

                                    // After the reload, Find moves the current row back to the
                                    // edited item by its id. Any exception is ignored, so the save
                                    // still finishes.
                                    dg_listprc.Find(dg_listprc.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal, mid,0,1);
                                }
                                catch
                                { }
                                
                                tb_forosh1_prc.Text = "0";
                                tb_forosh2_prc.Text = "0";
                                tb_forosh3_prc.Text = "0";
                                tb_forosh4_prc.Text = "0";
                                tb_forosh5_prc.Text = "0";
                                tb_expdat_alarmday.Text = "0";
                                tb_barcod_prc.Clear();
                                tb_darsadevisitor_prc.Text = "0";
                                tb_minghimat_prc.Text = "0";
                                tb_maxghimat_prc.Text = "0";
                                tb_tevahed_prc.Text = "1";
                                // edit_prc disables the count-per-unit box, and this re-enables it
                                // so the next new item can set its own count.
                                tb_tevahed_prc.Enabled = true;
                                tb_weight_prc.Text = "0";
                                tb_darsadevisitor_prc.Text = "0";
                                tb_per_av.Text = "3";
                                tb_per_ma.Text = "6";
                                tb_minnumb.Text = "0";

                                // Returning to index 1 ends edit mode; the button text is taken
                                // from the selected item's Value so it matches the mode.
                                if (cmb_edit_sabt.Items.Count > 0)
                                    cmb_edit_sabt.SelectedIndex = 1;
                                bt_sabt_prc.Text = cmb_edit_sabt.SelectedItem.Value.ToString();
                                dg_listprc.Enabled = true;
                                tb_idprc.Text = "0";
                                tb_maxnumb.Text = "0";
                                tb_adr_kala.Text = "";
                                rb1.Checked = false;
                                rb2.Checked = true;
                            }
                            else
                            {
                                // When update_prc fails, the form still leaves edit mode,
                                // re-enables the grid and clears the id, but the typed values stay
                                // in the boxes.
                                if (cmb_edit_sabt.Items.Count > 0)
                                    cmb_edit_sabt.SelectedIndex = 1;
                                bt_sabt_prc.Text = cmb_edit_sabt.SelectedItem.Value.ToString();
                                dg_listprc.Enabled = true;
                                tb_idprc.Text = "0";
                            }
                       }
                    }
                }
               
            }

        }

        /// <summary>
        /// Requires permission 309. It opens prc_unit as a dialog through myclass.s, disposes it
        /// afterwards, and then reloads the unit combos so a unit added there can be chosen at
        /// once. The reload also resets both unit combos to their first entry.
        /// </summary>
        private void bt_vahedejadid_prc_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(309) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            else
            {
                prc_unit b = new prc_unit();
                myclass.s.showf_showdialog(b);
                b.Dispose();
                fillcombo1();
            }
        }

        /// <summary>
        /// Form-level shortcuts: Shift+F11 opens the calculator, Escape closes the form unless
        /// flag_esc is off, Return acts as Tab except inside dg_listprc, and F2 runs the same save
        /// as the button.
        /// </summary>
        private void prc_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Modifiers & Keys.Shift) == (Keys.Shift) && e.KeyCode == Keys.F11) myclass.s.showcalculator();

            switch (e.KeyCode)
            {

                case Keys.Escape:
                    {
                        if (flag_esc) Close();
                        break;
                    }

                case Keys.Return:
                    {
                        // Return on the grid is left to dg_list_KeyDown, which opens the current
                        // row for editing instead of moving focus.
                        if (dg_listprc.Focused)
                        {
                            break;
                        }
                        else
                        {
                            System.Windows.Forms.SendKeys.Send("{tab}");

                        }

                        break;
                    }

                case Keys.F2:
                    {

                        // The KeyEventArgs is passed as the EventArgs argument; bt_sabt_prc_Click
                        // only hands it on to tb_weight_prc_Leave, which does not read it.
                        bt_sabt_prc_Click(sender, e);

                        break;
                    }


            }

        }



        /// <summary>
        /// Repeats the permission 49 check from prc_Load when the form is first shown, then puts
        /// the caret in the name box.
        /// </summary>
        private void prc_Shown(object sender, EventArgs e)
        {
            if (mainclass.cup(49) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();

            }
            tb_nam_prc.Focus();
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Turns the weight text into wi, the weight of one part unit. A leading ".." reads the
        /// rest as a fraction, so "..5" becomes 0.5. A single leading '.' marks a value from
        /// edit_prc that is already per part, so ".0.25" gives 0.25 unchanged. Plain text is
        /// divided by the count per unit and rounded to four places: "6" with 4 per unit gives 1.5,
        /// and "1" with 3 gives 0.3333. Blank text leaves wi as it was.
        /// </summary>
        private void tb_weight_prc_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(tb_weight_prc.Text.Trim()))
            {
                decimal mtw;
                string m2 = tb_weight_prc.Text.Trim();
                if (m2[0] == '.' && m2.Length > 1 && m2[1] == '.')
                {
                    m2.Replace(m2[0], ' ');
                    // m2[1] is '.', so this replaces every dot in the text with a space; "..5"
                    // becomes "  5", which the trim and "0." prefix turn into "0.5".
                    m2 = m2.Replace(m2[1], ' ');
                    m2 = m2.Trim();
                    m2 = "0." + m2;
                    if (mainclass.IsNumeric(m2, "", 0, 1))
                    {
                        mtw = Convert.ToDecimal(m2);
                        wi = mtw;
                    }
                    else
                    {
                        MessageBox.Show("لطفا وزن را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_weight_prc.Focus();
                        // The two marker error paths return before flag_edit and the leave
                        // styling, so the box keeps focus for a retry.
                        return;
                    }
                }
                else if (m2[0] == '.')
                {
                    m2 = m2.Remove(0, 1);
                    m2 = m2.Trim();
                    if (mainclass.IsNumeric(m2, "", 0, 1))
                    {
                        mtw = Convert.ToDecimal(m2);
                        wi = mtw;
                    }
                    else
                    {
                        MessageBox.Show("لطفا وزن را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_weight_prc.Focus();
                        return;
                    }
                }
                else if (mainclass.IsNumeric(m2, "", 0, 1))
                {
                    mtw = Convert.ToDecimal(m2);
                    decimal mn2 = 0;
                    mn2 = Convert.ToDecimal(tb_tevahed_prc.Text);
                    wi = mtw / mn2;
                    wi = Math.Round(wi, 4);
                }
                else
                {
                    // This branch shows the message but does not return, so in edit mode flag_edit
                    // still becomes true below.
                    MessageBox.Show("لطفا وزن را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_weight_prc.Focus();
                    tb_weight_prc.SelectAll();
                }

            }
            // In edit mode, this records that wi is now up to date, so the save does not call this
            // handler again.
            if (cmb_edit_sabt.SelectedIndex == 0)
            {
                flag_edit = true;
            }
            myclass.s.tb_lw(tb_weight_prc);
        }

        private void tb_darsadevisitor_prc_Leave(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Reads the visitor percent into darsad. Blank text gives 0. Text that is not numeric, or
        /// that lies outside 0 to 100 inclusive, shows a message, refocuses the box and leaves
        /// darsad unchanged. Example: "12.5" gives 12.5, "100" is accepted and "150" is refused.
        /// </summary>
        private void tb_darsadevisitor_prc_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            string t = tb_darsadevisitor_prc.Text.Trim();
            if (string.IsNullOrEmpty(t.Trim()))
                darsad = 0;
            else
            {
                if (!mainclass.IsNumeric(tb_darsadevisitor_prc.Text, "", 0, 0))
                {
                    MessageBox.Show("لطفا در صد ويزيتور را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_darsadevisitor_prc.Focus();
                    return;
                }
                decimal ts1 = 0;
                ts1 = Convert.ToDecimal(tb_darsadevisitor_prc.Text);
                if (ts1 < 0 || ts1 > 100)
                {
                    MessageBox.Show("لطفا در صد ويزيتور را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_darsadevisitor_prc.Focus();
                    return;
                }
                // t was trimmed above, so the stored value matches the text that was just checked.
                darsad = Convert.ToDecimal(t);
            }
            myclass.s.tb_lw(tb_darsadevisitor_prc);
        }

        /// <summary>
        /// The arrow keys move focus round a fixed ring of controls. Setting IsInputKey makes the
        /// button treat the arrow as an input key, so the default arrow navigation does not also
        /// move focus.
        /// </summary>
        private void bt_sabt_prc_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                // Left goes to bt_enseraf_prc and Right to ch_fj_prc.
                bt_enseraf_prc.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                ch_fj_prc.Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Left goes to bt_vahedejadid_prc and Right back to bt_sabt_prc.
        /// </summary>
        private void bt_enseraf_prc_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                bt_vahedejadid_prc.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                bt_sabt_prc.Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Left wraps round to the name box and Right goes to bt_enseraf_prc.
        /// </summary>
        private void bt_vahedejadid_prc_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                tb_nam_prc.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                bt_enseraf_prc.Focus();
                e.IsInputKey = true;
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The Enter and Leave handlers for the main text boxes pair myclass.s.enter or leave with
        /// tb_ew or tb_lw for the same box, so each box gets matching entry and exit calls.
        /// </summary>
        private void tb_nam_prc_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_nam_prc);
        }

        private void tb_tevahed_prc_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_tevahed_prc);
        }

        private void tb_tevahed_prc_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_tevahed_prc);

        }

        private void cb_vahedekol_prc_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cb_vahedekol_prc_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cb_vahedjozee_prc_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cb_vahedjozee_prc_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_barcod_prc_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_barcod_prc);
        }

        private void tb_barcod_prc_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_barcod_prc);
        }

        private void cb_kalagroup_prc_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cb_kalagroup_prc_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// The sale-price boxes call only tb_ew on entry, and their Leave handlers are empty, so no
        /// matching leave call is made for them.
        /// </summary>
        private void tb_forosh1_prc_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_ew(tb_forosh1_prc);
        }

        private void tb_forosh1_prc_Leave(object sender, EventArgs e)
        {

        }

        private void tb_forosh2_prc_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_ew(tb_forosh2_prc);
        }

        private void tb_forosh2_prc_Leave(object sender, EventArgs e)
        {

        }

        private void tb_forosh3_prc_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_ew(tb_forosh3_prc);
        }

        private void tb_forosh3_prc_Leave(object sender, EventArgs e)
        {

        }

        private void tb_minghimat_prc_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_ew(tb_minghimat_prc);
        }

        /// <summary>
        /// A blank minimum price becomes "0" on leaving, so the later numeric and comparison checks
        /// never see empty text.
        /// </summary>
        private void tb_minghimat_prc_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_minghimat_prc.Text.Trim()))
                tb_minghimat_prc.Text = "0";
        }

        private void tb_maxghimat_prc_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_ew(tb_maxghimat_prc);
        }

        /// <summary>
        /// The same rule applies to the maximum price.
        /// </summary>
        private void tb_maxghimat_prc_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_maxghimat_prc.Text.Trim()))
                tb_maxghimat_prc.Text = "0";
        }

        private void tb_weight_prc_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_weight_prc);
        }

        private void tb_darsadevisitor_prc_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_darsadevisitor_prc);
        }

        private void tb_prictmp_prc_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_prictmp_prc);
        }

        private void tb_prictmp_prc_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_prictmp_prc);
        }

        /// <summary>
        /// The buttons use the btn_e and btn_l pair on entry and exit.
        /// </summary>
        private void bt_sabt_prc_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_sabt_prc);
        }

        private void bt_sabt_prc_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_sabt_prc);
        }

        private void bt_enseraf_prc_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_enseraf_prc);
        }

        private void bt_enseraf_prc_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_enseraf_prc);
        }

        private void bt_vahedejadid_prc_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_vahedejadid_prc);
        }

        private void bt_vahedejadid_prc_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_vahedejadid_prc);
        }

        private void prc_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The label handlers use the lb_e and lb_l pair, each bound to its own label.
        /// </summary>
        private void label1_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label1);
        }

        private void label1_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label1);
        }

        private void label2_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label2);
        }

        private void label2_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label2);
        }

        private void label3_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label3);
        }

        private void label3_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label3);
        }

        private void label4_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label4);
        }

        private void label4_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label4);
        }

        private void label11_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label11);
        }

        private void label11_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label11);
        }

        private void label10_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label10);
        }

        private void label10_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label10);
        }

        private void label5_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label5);
        }

        private void label5_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label5);
        }

        private void label6_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label6);
        }

        private void label6_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label6);
        }

        private void label7_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label7);
        }

        private void label7_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label7);
        }

        private void label8_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label8);
        }

        private void label8_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label8);
        }

        private void label9_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label9);
        }

        private void label9_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label9);
        }

        private void label14_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label14);
        }

        private void label14_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label14);
        }

        private void label13_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label13);
        }

        private void label13_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label13);
        }

        private void label9_Click(object sender, EventArgs e)
        {

        }

        private void tb_maxghimat_prc_TextChanged(object sender, EventArgs e)
        {

        }

        private void label8_Click(object sender, EventArgs e)
        {

        }

        private void tb_minghimat_prc_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the selected row for editing and enables btn_obdato_change.
        /// </summary>
        private void dg_list_DoubleClick(object sender, EventArgs e)
        {
            // The RowCount guard keeps edit_prc and CurrentRow from running on an empty grid.
            if (dg_listprc.RowCount > 0)
            {
                edit_prc();
                tb_nam_prc.Focus();
                // Places the caret after the loaded name instead of leaving the text selected.
                tb_nam_prc.SelectionStart = tb_nam_prc.Text.Length;
                btn_obdato_change.Enabled = true;

            }
        }

        /// <summary>
        /// Copies the current grid row into the input boxes and switches the form to edit mode. The
        /// id goes to tb_idprc, the grid is disabled so the row cannot change until the save
        /// re-enables it, and cmb_edit_sabt moves to index 0. The group, part-sale flag, visitor
        /// percent, heading mode and item type come from prc_update_sp; the other values come from
        /// the grid cells.
        /// </summary>
        void edit_prc()
        {

            if (dg_listprc.RowCount > 0)
            {
                tb_idprc.Text = dg_listprc.CurrentRow.Cells["id"].Value.ToString();
                dg_listprc.Enabled = false;
                if (cmb_edit_sabt.Items.Count > 0)
                    cmb_edit_sabt.SelectedIndex = 0;
                // SelectedItem is read without a null test, so cmb_edit_sabt must contain the
                // index just set.
                bt_sabt_prc.Text = cmb_edit_sabt.SelectedItem.Value.ToString();

                int id1 = 0;
                id1 = Convert.ToInt32(tb_idprc.Text);
                // run_sp.set_defualt_kala_obdato2 is called with the item id before the details
                // are read.
                run_sp.set_defualt_kala_obdato2(id1);
                // A separate connection is used here instead of conn1, and it is closed in
                // finally.
                System.Data.SqlClient.SqlConnection conn11 = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
                try
                {
                    int m33 = 1;
                    DataSet ds = new DataSet();
                    ds.Clear();
                    conn11.Open();
                    SqlCommand MyCommand1 = conn11.CreateCommand();
                    MyCommand1.CommandType = CommandType.StoredProcedure;
                    MyCommand1.CommandText = "prc_update_sp";
                    MyCommand1.Parameters.AddWithValue("@st", m33);
                    MyCommand1.Parameters.AddWithValue("@idkala", id1);
                    SqlDataAdapter da1 = new SqlDataAdapter(MyCommand1);
                    // Only the first row of the first result table is read. If the procedure
                    // returns no row, the indexer throws and the general catch logs it, so those
                    // controls keep their previous values.
                    da1.Fill(ds);
                    if (cb_kalagroup_prc.Items.Count > 0)
                        cb_kalagroup_prc.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["groupid"]);

                    ch_fj_prc.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["f_j"]);
                    tb_darsadevisitor_prc.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["vpercent"]).ToString();
                    int rbs1 = Convert.ToInt32(ds.Tables[0].Rows[0]["rb_stut"].ToString());
                    int tk3 = Convert.ToInt32(ds.Tables[0].Rows[0]["ktype"].ToString());
                    // rb1 and rb2 share groupBox1, so checking rb2 clears rb1. An rb_stut of 1
                    // ends with rb2 checked, which the save turns into isvirtual 1; any other
                    // value leaves rb1 checked and gives 0.
                    rb1.Checked = true;
                    if (rbs1 == 1)
                        rb2.Checked = true;
                    cmb_kala_type.SelectedIndex = tk3;

                }
                catch (SqlException epr)
                {
                    MessageBox.Show(extention.setlenformsg(epr.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "prc_update_sp", extention.setlenformsg(epr.Message), "1");
                }
                catch (Exception prr)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,edit_prc()", extention.setlenformsg(prr.Message), "");
                }
                finally
                {
                    conn11.Close();
                }

                // Numbers get a leading '.' so the save treats them as already in stored form.
                // price_check strips the marker for validation, the stock limits skip the per-unit
                // multiplication, and tb_weight_prc_Leave skips the division. Example: a stored
                // minnumb of 60 with 12 per unit loads as ".60" and is saved as 60.
                if (dg_listprc.RowCount > 0)
                {
                    tb_barcod_prc.Text = dg_listprc.CurrentRow.Cells["barcod"].Value.ToString();
                    tb_forosh1_prc.Text = "." + Convert.ToString(Convert.ToDouble ( dg_listprc.CurrentRow.Cells["price"].Value));
                    tb_forosh2_prc.Text = "." +Convert.ToString( Convert.ToDouble( dg_listprc.CurrentRow.Cells["price1"].Value));
                    tb_forosh3_prc.Text = "." + Convert.ToString(Convert.ToDouble( dg_listprc.CurrentRow.Cells["price2"].Value));
                    // price3 and price4 are read in their own try, so a failure there is logged
                    // and loading continues with the remaining cells.
                    try
                    {
                        tb_forosh4_prc.Text = "." + Convert.ToString(Convert.ToDouble(dg_listprc.CurrentRow.Cells["price3"].Value));
                        tb_forosh5_prc.Text = "." +Convert.ToString( Convert.ToDouble( dg_listprc.CurrentRow.Cells["price4"].Value));
                    }
                    catch (Exception prr)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,edit_prc()", extention.setlenformsg(prr.Message), "");
                    }
                    tb_maxghimat_prc.Text= "." + Convert.ToString(Convert.ToDouble(dg_listprc.CurrentRow.Cells["hightprice"].Value));
                    tb_minghimat_prc.Text="." + Convert.ToString(Convert.ToDouble( dg_listprc.CurrentRow.Cells["lowprice"].Value));
                    tb_nam_prc.Text = dg_listprc.CurrentRow.Cells["nam"].Value.ToString();
                    tb_tevahed_prc.Text = dg_listprc.CurrentRow.Cells["box"].Value.ToString();
                    // The box stays disabled for the whole edit; a successful save re-enables it.
                    tb_tevahed_prc.Enabled = false;
                    tb_weight_prc.Text="."+ Convert.ToString(Convert.ToDouble( dg_listprc.CurrentRow.Cells["wi"].Value));
                    cb_vahedekol_prc.Text = dg_listprc.CurrentRow.Cells["unit"].Value.ToString();
                    cb_vahedjozee_prc.Text = dg_listprc.CurrentRow.Cells["unit2"].Value.ToString();
                    // The tax and toll percents are loaded without the marker, since the save
                    // reads them as plain decimals.
                    tb_per_ma.Text = Convert.ToString(Convert.ToDouble(dg_listprc.CurrentRow.Cells["perma"].Value));
                    tb_per_av.Text = Convert.ToString(Convert.ToDouble(dg_listprc.CurrentRow.Cells["perav"].Value));
                    tb_minnumb.Text = "." + Convert.ToString(Convert.ToDecimal(dg_listprc.CurrentRow.Cells["minnumb"].Value));
                    tb_maxnumb.Text = "." + Convert.ToString(Convert.ToDecimal(dg_listprc.CurrentRow.Cells["maxnumb"].Value));
                    // The address and the expiry interval go through mainclass.Nz, with "0" as the
                    // fallback for the interval.
                    tb_adr_kala.Text = mainclass.Nz(dg_listprc.CurrentRow.Cells["adr_kala"].Value.ToString(), "");
                    tb_expdat_alarmday.Text = mainclass.Nz(dg_listprc.CurrentRow.Cells["expdat_alarm"].Value.ToString(), "0");

                }
            }
           
        }
        private void dg_list_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
        }

        /// <summary>
        /// Grid keys: Pause removes any sort through myclass.s, Left clears the typed search and
        /// lists all items again, and Return opens the current row for editing.
        /// </summary>
        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_listprc);
            switch (e.KeyCode)
            {
                case Keys.Left:
                    {
                        // sstr is the only state of the type-to-search feature, so clearing it
                        // here starts a new search; no other key shortens it.
                        sstr = "";
                        tb_search.Text = "";
                        tb_search.Text = "%%";
                        fillgridprc();


                        break;
                    }
                case Keys.Return:
                    {
                        // A pending timer means the grid still shows the previous filter.
                        // Cancelling the timer and reloading now makes edit_prc read a row from
                        // the current result.
                        if (barcod_timer.Enabled)
                        {
                            barcod_timer.Enabled = false;
                            fillgridprc();
                        }
                        edit_prc();
                        tb_nam_prc.Focus();
                        tb_nam_prc.SelectionStart = tb_nam_prc.Text.Length;
                        break;

                    }



            }

        }

        /// <summary>
        /// Builds a search from keys typed while the grid has focus. The accepted codes are: ASCII
        /// letters 65 to 90 and 97 to 122; 128 to 254; 1515 to 1740, which covers the Arabic-script
        /// letters used in Persian; and 40 to 57 except 47, which gives the digits and ( ) * + , -
        /// . but not '/'. Each accepted key is appended to sstr and tb_search becomes %sstr%, so
        /// typing a then b gives %a% and then %ab%.
        /// </summary>
        private void dg_list_KeyPress(object sender, KeyPressEventArgs e)
        {

            if ((e.KeyChar >= 65 && e.KeyChar <= 90) || (e.KeyChar >= 97 && e.KeyChar <= 122) || (e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (e.KeyChar > 39 && e.KeyChar < 58 && e.KeyChar != 47))
            {
                string sstr11 = "%" + sstr + "%";
                sstr = sstr + e.KeyChar;
                tb_search.Text = ("%" + sstr + "%");

                if (tb_search.Text == sstr11)
                    return;
                // With use_barcod 0, every key reloads the grid at once. Otherwise the 300 ms
                // timer restarts on each key, so a burst of keys, such as a scanned barcode,
                // triggers a single reload 300 ms after the last one.
                if (globalvarable.use_barcod == 0)
                {
                    fillgridprc();
                }
                else
                {
                    barcod_timer.Enabled = false;
                    barcod_timer.Interval = 300;
                    barcod_timer.Enabled = true;
                }
            }
        }

        /// <summary>
        /// A right click opens frmgridxsetting for dg_listprc as a modeless window.
        /// </summary>
        private void dg_listprc_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right )
            {
                frmgridxsetting f = new frmgridxsetting(dg_listprc);
                f.Show();
            }

        }

        /// <summary>
        /// Form closing and form closed hand the form to myclass.s, to save its settings and to
        /// release it.
        /// </summary>
        private void prc_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Asks for confirmation with the item name, then refuses when fn_prc reports a non-zero
        /// numb for the item, whether positive or negative. Otherwise it updates rows through
        /// dbo.fn_prc, setting rowv, rowv2 and stut to 1 for that mainid, so the rows are flagged
        /// rather than removed, and then reloads the grid. Example: numb 0 allows the change; numb
        /// 5 or -2 blocks it.
        /// </summary>
        private void btn_del_prc_Click(object sender, EventArgs e)
        {
            decimal a = 0;
            if (dg_listprc.RowCount > 0)
            {
                if (MessageBox.Show("آيا مي خواهيد کالای  " + dg_listprc.CurrentRow.Cells["nam"].Value.ToString() + " حذف شود", "نرم  افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    int delid = Convert.ToInt32(dg_listprc.CurrentRow.Cells["id"].Value);
                    // When fn_prc returns no row for the id, the stock counts as 0 and the
                    // flagging goes ahead.
                    var h1 = mainclass.selsql("SELECT   numb  FROM   dbo.fn_prc() WHERE  id=" + delid.ToString());
                    if (h1.Tables[0].Rows.Count > 0)
                    {
                        a = Convert.ToDecimal(mainclass.Nz(h1.Tables[0].Rows[0]["numb"].ToString(), "0"));
                    }
                    else
                    {
                        a = 0;
                    }
                    if (a != 0)
                    {
                        MessageBox.Show("حذف امکان پذیر نیست ، این کالا موجودی دارد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    }
                    else
                    {
                        // In SQL Server, an UPDATE against a table-valued function changes its
                        // underlying table, which requires fn_prc to be an updatable inline
                        // function.
                        mainclass.runsql("update dbo.fn_prc() set rowv=1,rowv2=1,stut=1 where mainid=" + delid.ToString());
                        fillgridprc();
                        h1.Dispose();
                    }
                }
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Blank tax and toll boxes become "0" on leaving, and the save also treats blanks as 0
        /// through Nz.
        /// </summary>
        private void tb_per_ma_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_per_ma.Text.Trim()))
            {
                tb_per_ma.Text = "0";
            }
        }

        private void tb_per_av_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_per_av.Text.Trim()))
            {
                tb_per_av.Text = "0";
            }
        }

        /// <summary>
        /// Return in the toll box moves focus to the grid, and SuppressKeyPress stops the key from
        /// also being handled as a character.
        /// </summary>
        private void tb_per_av_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dg_listprc.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void tb_forosh4_prc_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_ew(tb_forosh4_prc);
        }

        private void tb_forosh5_prc_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_ew(tb_forosh5_prc);
        }

        private void tb_per_av_TextChanged(object sender, EventArgs e)
        {

        }

        private void tb_barcod_prc_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Exports the grid's contents through myclass.s.sendToExcell.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_listprc);
        }

        /// <summary>
        /// Requires permission 183. While the kala_group dialog is open, flag_esc is false, so
        /// prc_KeyDown does not close this form on Escape. Afterwards the groups are reloaded,
        /// which selects the first group again.
        /// </summary>
        private void btn_newkalagroup_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(183) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            else
            {
                flag_esc = false;
                kala_group b = new kala_group();
                myclass.s.showf_showdialog(b);
                b.Dispose();
                fillcombo2();
                flag_esc = true;
            }
        }

        private void prc_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);

        }

        /// <summary>
        /// The designer wires these two handlers to tb_expdat_alarmday; leaving that box blank sets
        /// it to "0".
        /// </summary>
        private void tb_euprice_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_ew(tb_expdat_alarmday);
        }

        private void tb_euprice_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_expdat_alarmday.Text.Trim()))
            {
                tb_expdat_alarmday.Text = "0";
            }
        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The timer fires once: it is stopped before the reload, so each restart in
        /// dg_list_KeyPress yields at most one fillgridprc call.
        /// </summary>
        private void barcod_timer_Tick(object sender, EventArgs e)
        {
            barcod_timer.Enabled = false;
            fillgridprc();

        }

        /// <summary>
        /// btn_obdato_change is enabled exactly when rb2 is checked.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (rb2.Checked)
            {
                btn_obdato_change.Enabled = true;
            }
            else
            {
                btn_obdato_change.Enabled = false;
            }
        }

        /// <summary>
        /// When tb_idprc holds no integer, as in new-item mode, frm_kala_obdato receives 0.
        /// </summary>
        private void btn_obdato_change_Click(object sender, EventArgs e)
        {
            int id1=0;
            if (mainclass.isint(tb_idprc.Text))
            {
                id1 = Convert.ToInt32(tb_idprc.Text);
            }
            frm_kala_obdato frm1 = new frm_kala_obdato(id1);
            myclass.s.showf(frm1);
        }

        private void cb_kalagroup_prc_SelectedValueChanged(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Passes the group id the user just chose to set_defualt_kala_obdato.
        /// </summary>
        private void cb_kalagroup_prc_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int mkgroup = Convert.ToInt32(cb_kalagroup_prc.SelectedValue);
            run_sp.set_defualt_kala_obdato(mkgroup);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            System.Data.SqlClient.SqlConnection conn11 = new System.Data.SqlClient.SqlConnection(mainclass.ConString());

            DataSet ds1 = new DataSet();
            if (dg_barcod_group.RowCount == 0)
                return;

            // Row is negative when no data row is current, in which case GetValue would have
            // nothing to read.
            if (dg_barcod_group.Row < 0)
                return;
            int mid111 = Convert.ToInt32(dg_barcod_group.GetValue("id"));
            try
            {

                
                conn11.Open();
                SqlCommand MyCommand1 = conn11.CreateCommand();
                MyCommand1.CommandType = CommandType.StoredProcedure;
                MyCommand1.CommandText = "prc_s_sp";
                MyCommand1.Parameters.AddWithValue("@st", 6);
                MyCommand1.Parameters.AddWithValue("@barcod", mid111);
                SqlDataAdapter da1 = new SqlDataAdapter(MyCommand1);
                da1.Fill(ds1);
            }

            catch (Exception prr)
            {
                MessageBox.Show(extention.setlenformsg(prr.Message).ToString(), "حسابداری صبا");
                run_sp.set_exception_log(this.Name, "prc_s_q", extention.setlenformsg(prr.Message), "");
                // A return inside catch still runs the finally block, so the connection is closed
                // on every path.
                return;
            }
            finally
            {
                conn11.Close();
            }

            dg_barcod_group.DataSource = ds1.Tables[0];
        }

        private void button2_Click(object sender, EventArgs e)
        {
            System.Data.SqlClient.SqlConnection conn11 = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            DataSet ds1 = new DataSet();
            try
            {

                conn11.Open();
                SqlCommand MyCommand1 = conn11.CreateCommand();
                MyCommand1.CommandType = CommandType.StoredProcedure;
                MyCommand1.CommandText = "prc_s_sp";
                MyCommand1.Parameters.AddWithValue("@st", 7);

                SqlDataAdapter da1 = new SqlDataAdapter(MyCommand1);
                da1.Fill(ds1);
            }

            catch (Exception prr)
            {
                MessageBox.Show(extention.setlenformsg(prr.Message).ToString(), "حسابداری صبا");
                run_sp.set_exception_log(this.Name, "prc_s_q", extention.setlenformsg(prr.Message), "");
                return;
            }
            finally
            {
                conn11.Close();
            }
            // This line runs after the try, so it needs the procedure to return at least one row.
            barcod_group.Text = ds1.Tables[0].Rows[0]["barcod"].ToString();
            

        }

        private void barcod_group_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // SuppressKeyPress is set first, so the Return is not passed on as a character
                // even when validation stops below.
                e.SuppressKeyPress = true;                
                if (string.IsNullOrEmpty(barcod_group.Text))
                    return;
                if (barcod_group.Text.Trim().Length == 0)
                    return;

                if (barcod_group.Text.Trim().Length > 18)
                {
                    MessageBox.Show("طول بارکد نمی تواند بیش از 18 رقم باشد");
                    return;
                }
                else if (mainclass.IsNumeric(barcod_group.Text, "", 0, 0) == false)
                {
                    MessageBox.Show("این عبارت ارزش عددی ندارد");
                    return;
                }
                // One connection object serves both procedure calls; it is closed after the first
                // call and opened again for the second.
                System.Data.SqlClient.SqlConnection conn11 = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
                DataSet ds1 = new DataSet();
                try
                {
                    conn11.Open();
                    SqlCommand MyCommand1 = conn11.CreateCommand();
                    MyCommand1.CommandType = CommandType.StoredProcedure;
                    MyCommand1.CommandText = "prc_s_sp";
                    MyCommand1.Parameters.AddWithValue("@st", 4);
                    MyCommand1.Parameters.AddWithValue("@barcod", barcod_group.Text.Trim());
                    // AddWithValue with 0 types @outvar as int, and marking it Output makes the
                    // value the procedure sets readable after ExecuteNonQuery.
                    SqlParameter  p1 = MyCommand1.Parameters.AddWithValue("@outvar",0);
                    p1.Direction = ParameterDirection.Output;
                    MyCommand1.ExecuteNonQuery();
                    // Any count above zero means the barcode already exists; the text is kept and
                    // focused so it can be corrected.
                    if (Convert.ToInt32(MyCommand1.Parameters["@outvar"].Value) > 0)
                    {
                        MessageBox.Show("اين باركد تكراري است");
                        barcod_group.Focus();
                        return;
                    }
                }

                catch (Exception prr)
                {
                    MessageBox.Show(extention.setlenformsg(prr.Message).ToString(), "حسابداری صبا");
                    run_sp.set_exception_log(this.Name, "prc_s_q", extention.setlenformsg(prr.Message), "");
                    return;
                }
                finally
                {
                    conn11.Close();
                }
                try
                {
                    // This point is reached only when the duplicate check found no match and did
                    // not fail.
                    conn11.Open();
                    SqlCommand MyCommand1 = conn11.CreateCommand();
                    MyCommand1.CommandType = CommandType.StoredProcedure;
                    MyCommand1.CommandText = "prc_s_sp";
                    MyCommand1.Parameters.AddWithValue("@st", 5);
                    MyCommand1.Parameters.AddWithValue("@barcod", barcod_group.Text.Trim());
                    SqlDataAdapter da1 = new SqlDataAdapter(MyCommand1);
                    da1.Fill(ds1);
                }

                catch (Exception prr)
                {
                    MessageBox.Show(extention.setlenformsg(prr.Message).ToString(), "حسابداری صبا");
                    run_sp.set_exception_log(this.Name, "prc_s_q", extention.setlenformsg(prr.Message), "");
                    return;
                }
                finally
                {
                    conn11.Close();
                }

                // The grid shows the list returned by the insert call, and the box is cleared for
                // the next barcode.
                dg_barcod_group.DataSource = ds1.Tables[0];
                barcod_group.Text = "";
            }
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The remaining Enter and Leave handlers call only myclass.s.enter or leave for their
        /// control, without the tb_ew or tb_lw variants.
        /// </summary>
        private void tb_minnumb_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_maxnumb_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_adr_kala_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void barcod_group_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_idprc_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_search_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cchar_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_search_cast_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_edit_sabt_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_minnumb_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_maxnumb_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_adr_kala_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void barcod_group_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_per_av_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_idprc_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_search_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cchar_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_search_cast_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_edit_sabt_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Opens help for this form through helpsaba.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void prc_anbar_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout ();
        }
  
    }
}
