/*
 * Edits an existing cheque-payment voucher. Load fills the location, bank, visitor and level lists
 * from chk_pardakhtani_sp, then reads the voucher's header from chk_pardakhtani_edit_sp and
 * restores its selections. Two grids do the work: one lists the cheques that can be added at the
 * chosen location and bank, the other the voucher's edit list. The send and return buttons move
 * cheques between them through run_sp and then refill both grids from the database. flag and flag2
 * are shared state, so Load may set them only after every list and value is in place. Each data
 * method opens its own connection, shows and logs a SqlException with its step number, logs any
 * other exception without a message, and closes in finally.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class frmchk_pardakhti_fn_edit
    {
        /// <summary>
        /// flag arms cmb_mahalechk_SelectedValueChanged and flag2 arms
        /// cmb_functiontype_SelectedValueChanged; both stay false while the form fills its lists.
        /// </summary>
        private bool flag, flag2;
        private string sstr = "";
        private bool shiftState = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>The voucher being edited; the opener sets it before showing the form.</summary>
        public System.Windows.Forms.TextBox tb_numfact;

        /// <summary>
        /// The fill methods below bind these Janus lists and grids to DataTables. Their
        /// SelectedValue is read back through Convert.ToInt32, which turns a null value into 0.
        /// </summary>
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.Label lb_mahalechk;
        private Janus.Windows.EditControls.UIComboBox cmb_mahalechk;
        private System.Windows.Forms.Label lbl_bank;
        private Janus.Windows.EditControls.UIComboBox cmb_bank;
        private System.Windows.Forms.Label lb_functiontype;
        private Janus.Windows.EditControls.UIComboBox cmb_functiontype;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.EditControls.UIComboBox mcb_visitor;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.EditControls.UIComboBox cmb_l5;
        private System.Windows.Forms.Label label45;
        private Janus.Windows.EditControls.UIComboBox cmb_l6;
        /// <summary>
        /// Load overwrites the kol, moin and tafseal fields with the codes 1, 0 and 0 and a fixed
        /// kol name whenever the location is not 2.
        /// </summary>
        private System.Windows.Forms.TextBox tb_idkol;
        private System.Windows.Forms.TextBox tb_idmoin;
        private System.Windows.Forms.TextBox tb_idtafseal;
        private System.Windows.Forms.TextBox tb_namkol;
        private System.Windows.Forms.TextBox tb_nammoin;
        private System.Windows.Forms.TextBox tb_namtafseal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tb_idkol_rec;
        private System.Windows.Forms.TextBox tb_idmoin_rec;
        private System.Windows.Forms.TextBox tb_idtafseal_rec;
        private System.Windows.Forms.TextBox tb_namkol_rec;
        private System.Windows.Forms.TextBox tb_nammoin_rec;
        private System.Windows.Forms.TextBox tb_namtafseal_rec;
        private System.Windows.Forms.GroupBox gbx_definitechks;
        private Janus.Windows.GridEX.GridEX dg_definitechks_editpar;
        private System.Windows.Forms.TextBox cchar;
        private Janus.Windows.EditControls.UIButton btn_sendall;
        private Janus.Windows.EditControls.UIButton btn_sendone;
        private Janus.Windows.EditControls.UIButton btn_returnone;
        private Janus.Windows.EditControls.UIButton btn_returnall;
        private System.Windows.Forms.Label lb_sum_defchks;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_def_sumchks;
        private System.Windows.Forms.GroupBox gbx_chkfunction;
        private Janus.Windows.GridEX.GridEX dg_chkfunction_editpar;
        private System.Windows.Forms.Label lb_sum_chk_func;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sum_chkfunc;
        private System.Windows.Forms.Label lb_sharhsanad;
        private System.Windows.Forms.TextBox tb_sharhsanad;
        private System.Windows.Forms.GroupBox gbx_sanadzani;
        private System.Windows.Forms.RadioButton rd_sanadcontinue;
        private System.Windows.Forms.TextBox tb_sanadcontinue;
        private System.Windows.Forms.Label lbl_datesanad;
        private System.Windows.Forms.TextBox tb_datesanad;
        private Janus.Windows.EditControls.UIButton btn_confirm;
        private Janus.Windows.EditControls.UIButton btn_print;

        public frmchk_pardakhti_fn_edit()
        {
            // Only the controls are built here and no data is read, so the opener can set
            // tb_numfact at any point before Load runs.
            InitializeComponent();
        }

        /// <summary>
        /// Fills the lists with the change handlers disarmed, restores the voucher's location,
        /// bank and operation type, and shows its cheques and the cheques that can be added.
        /// </summary>
        private void frmchk_pardakhti_fn_edit_Load(object sender, EventArgs e)
        {
            // Lets form-level key events see keystrokes before the focused control does.
            KeyPreview = true;
            // Cleared before any list is bound, because binding lists and setting their values
            // raise the change events the flags guard.
            flag = false;
            flag2 = false;
            // The order matters. select_sanad_info sets SelectedValue on the location and bank
            // lists, which must already be bound, and it fills the operation list only after the
            // location is known.
            fillcmbs();
            fillcmblevels();
            select_sanad_info();
            // Only location 2 uses a bank. For any other location the bank list is disabled and
            // the account fields get fixed values.
            if (Convert.ToInt32(cmb_mahalechk.SelectedValue) == 2)
            {
                ((Control)cmb_bank).Enabled = true;
                lbl_bank.Enabled = true;
            }
            else
            {
                ((Control)cmb_bank).Enabled = false;
                lbl_bank.Enabled = false;
                tb_idkol.Text = "1";
                tb_namkol.Text = "حسابهاي اشخاص";
                tb_idmoin.Text = "0";
                tb_idtafseal.Text = "0";
            }
            // With a location other than 2 and no stored bank, the bank list is still at index -1,
            // so the source grid is asked for (location, 0).
            fillGrid_chkfunction();
            fillGrid_definitechks(Convert.ToInt32(cmb_mahalechk.SelectedValue), Convert.ToInt32(cmb_bank.SelectedValue));
            // setlevels gets true only when the restored operation type is 2.
            setlevels(Convert.ToInt32(cmb_functiontype.SelectedValue) == 2);
            // Armed last, so the handlers react only to the user's changes and not to the values
            // restored above.
            flag = true;
            flag2 = true;
            rpti.userset();
            // Saved grid layouts are restored only when the global grid_setting option is on.
            if (globalvarable.grid_setting) { dg_definitechks_editpar.LoadComponentSettings(); dg_chkfunction_editpar.LoadComponentSettings(); }
            // The voucher date is editable only when the global change_sdate option allows it.
            if (!globalvarable.change_sdate) tb_datesanad.Enabled = false;
            dg_definitechks_editpar.Focus();
            myclass.s.frm_load(this);
        }

        /// <summary>
        /// Reads the header of the voucher in tb_numfact (step 2 of chk_pardakhtani_edit_sp): its
        /// date, description, location, bank and operation type. The operation list is filled
        /// after the location is set, so the stored type is in it.
        /// </summary>
        private void select_sanad_info()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            // The step number chooses the procedure's branch and is also written to the exception
            // log.
            int st = 2;
            try
            {
                DataSet tbl = new DataSet();
                tbl.Clear();
                con.Open();
                SqlCommand com = con.CreateCommand();
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "chk_pardakhtani_edit_sp";
                com.Parameters.AddWithValue("@st", st);
                // Text that is not a number throws FormatException here. The general catch logs
                // it, and the form keeps the default first location.
                com.Parameters.AddWithValue("@idsanad", Convert.ToInt64(tb_numfact.Text));
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(tbl);
                if (tbl.Tables[0].Rows.Count > 0)
                {
                    tb_datesanad.Text = mainclass.Nz(tbl.Tables[0].Rows[0]["dat"].ToString(), "");
                    tb_sharhsanad.Text = mainclass.Nz(tbl.Tables[0].Rows[0]["sharh"].ToString(), "");
                    // The location goes in before the operation list is filled, because
                    // fillcmbfunction_type reads it as @idmahale_chk. Setting fchk earlier would
                    // find no matching item.
                    cmb_mahalechk.SelectedValue = Convert.ToInt32(mainclass.Nz(tbl.Tables[0].Rows[0]["mchk"].ToString(), "0"));
                    int idbank = Convert.ToInt32(mainclass.Nz(tbl.Tables[0].Rows[0]["idbank"].ToString(), "0"));
                    // A bank id of 0 leaves the bank list unselected, as fillcmbs left it.
                    if (idbank != 0) cmb_bank.SelectedValue = idbank;
                    fillcmbfunction_type();
                    cmb_functiontype.SelectedValue = Convert.ToInt32(mainclass.Nz(tbl.Tables[0].Rows[0]["fchk"].ToString(), "0"));
                }
                else
                {
                    // No header row came back, but the operation list is still filled, for
                    // whichever location fillcmbs selected.
                    fillcmbfunction_type();
                }
            }
            catch (SqlException p)
            {
                // Only SQL errors reach the user. Any other exception is only logged, under
                // "no_sp" and the method name.
                MessageBox.Show(extention.setlenformsg(p.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                run_sp.set_exception_log(this.Name, "chk_pardakhtani_edit_sp", extention.setlenformsg(p.Message), st.ToString());
            }
            catch (Exception p)
            {
                run_sp.set_exception_log(this.Name, "no_sp,select_sanad_info()", extention.setlenformsg(p.Message), "");
            }
            finally
            {
                // Runs even when Open failed, so a partly opened connection does not stay open.
                con.Close();
            }
        }

        /// <summary>
        /// Adds the focused cheque of the source list to the voucher's edit list. 1 means a later
        /// voucher already acted on the cheque and 2 that an operation is in progress.
        /// </summary>
        private void btn_sendone_Click(object sender, EventArgs e)
        {
            // An empty source grid has no current row to read the cheque id from.
            if (dg_definitechks_editpar.RowCount == 0) return;
            string numfact = tb_numfact.Text;
            // Location and bank are read before the call, so the refill after a successful send
            // uses the same filter.
            int id_mahale = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            int id_bank = Convert.ToInt32(cmb_bank.SelectedValue);
            int idchk = Convert.ToInt32(dg_definitechks_editpar.CurrentRow.Cells["idchk_dg"].Value);
            // Status 0 means the cheque was added. 1 and 2 are the refusals described above, and
            // any other value is reported as a general failure.
            int stut = run_sp.sendto_tempCh_par_edit(idchk, numfact);
            switch (stut)
            {
                case 0:
                    // Both grids are refilled from the database, not edited in memory, so the
                    // totals come from the procedure as well.
                    fillGrid_chkfunction();
                    // The focused index is kept so the cursor stays near the sent cheque. Example:
                    // with five rows and row 4 sent, the refill leaves four, 4 + 1 > 4 gives row
                    // 3, and if the grid empties, -1 sets no row.
                    int row_select = dg_definitechks_editpar.Row;
                    fillGrid_definitechks(id_mahale, id_bank);
                    if (dg_definitechks_editpar.RowCount < row_select + 1)
                    {
                        row_select = dg_definitechks_editpar.RowCount - 1;
                    }
                    if (row_select >= 0)
                    {
                        dg_definitechks_editpar.Row = row_select;
                    }
                    break;
                case 1:
                    // The grid was not refilled on a refusal, so CurrentRow is still the cheque
                    // that was refused and its number goes into the message.
                    MessageBox.Show("انتقال امكان پذير نيست،بر روي  چك شماره " + dg_definitechks_editpar.CurrentRow.Cells["chknum_dg_def"].Value.ToString() + "در ثبت موقت که بعد از این  ثبت شده است، عملیات صورت گرفته است", "نرم افزار حسابداري آلفا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    break;
                case 2:
                    MessageBox.Show("انتقال امكان پذير نيست،بر روي  چك شماره " + dg_definitechks_editpar.CurrentRow.Cells["chknum_dg_def"].Value.ToString() + "عمليات در جريان است", "نرم افزار حسابداري آلفا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    break;
                // Every other status, including errors that run_sp reports with its own code.
                default:
                    MessageBox.Show("انتقال امكان پذير نيست،خطا در اجرای عملیات ", "نرم افزار حسابداري آلفا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    break;
            }
        }

        /// <summary>
        /// Takes every unlocked cheque out of the edit list, as btn_returnone_Click does for one;
        /// locked rows stay, the first failed delete stops, and the lists are refreshed after.
        /// </summary>
        private void btn_returnall_Click(object sender, EventArgs e)
        {
            int id_mahale = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            int id_bank = Convert.ToInt32(cmb_bank.SelectedValue);
            // The rows are not refreshed inside the loop, so index i keeps pointing at the same
            // row while deletes run on the server.
            for (int i = 0; i < dg_chkfunction_editpar.RowCount; i++)
            {
                // Cheques locked by a later voucher are left in the edit list.
                if (Convert.ToInt32(dg_chkfunction_editpar.GetRow(i).Cells["lock"].Value) == 1)
                    continue;
                // The delete needs both the cheque id and its temporary row id from the edit list.
                int idchk = Convert.ToInt32(dg_chkfunction_editpar.GetRow(i).Cells["idchk_chkfn"].Value);
                int id_temp = Convert.ToInt32(dg_chkfunction_editpar.GetRow(i).Cells["idtemp_chkfn"].Value);
                // A false result leaves the method, so the refills below run only when every
                // unlocked row was deleted.
                if (!run_sp.del_tempchk_par_edit(idchk, id_temp))
                    return;
            }
            // One refill after the whole loop instead of one per cheque.
            fillGrid_chkfunction();
            fillGrid_definitechks(id_mahale, id_bank);
        }

        /// <summary>
        /// Cheques at a location (and bank, for location 2) that can be added, filtered by cchar,
        /// with their total (step 2 of chk_pardakhtani_sp, as the location and bank handlers).
        /// </summary>
        public void fillGrid_definitechks(int idmahale_chk, int idbank_chk)
        {
            SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
            // Step 2 of chk_pardakhtani_sp returns the rows and, as a second result, a one-row
            // total.
            int s_t = 2;
            try
            {
                DataSet ds = new DataSet();
                ds.Clear();
                sqlcon.Open();
                SqlCommand cmd = sqlcon.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_pardakhtani_sp";
                cmd.Parameters.AddWithValue("@st", s_t);
                cmd.Parameters.AddWithValue("@idmahale_chk", idmahale_chk);
                cmd.Parameters.AddWithValue("@idbank_chk", idbank_chk);
                cmd.Parameters.AddWithValue("@s_op", 2);
                cmd.Parameters.AddWithValue("@sstr", mainclass.uch(cchar.Text));
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                adp.Fill(ds);
                // The grid is bound before the total is read. If the procedure returns only one
                // table, reading Tables[1] throws after the rows are already shown, and the
                // general catch logs it.
                dg_definitechks_editpar.DataSource = ds.Tables[0];
                if (ds.Tables[1].Rows.Count > 0)
                    tb_def_sumchks.Text = ds.Tables[1].Rows[0]["sum"].ToString();
                else
                    tb_def_sumchks.Text = "0";
            }
            catch (SqlException msg)
            {
                MessageBox.Show(extention.setlenformsg(msg.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                run_sp.set_exception_log(this.Name, "chk_pardakhtani_sp", extention.setlenformsg(msg.Message), s_t.ToString());
            }
            catch (Exception msg)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillGrid_definitechks()", extention.setlenformsg(msg.Message), "");
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// The voucher's edit list (step 3 of chk_pardakhtani_edit_sp) and its total; a "lock" of
        /// 1 marks a cheque a later voucher has acted on.
        /// </summary>
        public void fillGrid_chkfunction()
        {
            fill_chkfunction(3, "fillGrid_chkfunction()");
        }

        /// <summary>
        /// The edit list as it is posted (step 7), read again just before posting.
        /// </summary>
        public void fillGrid_chkfunction_last()
        {
            fill_chkfunction(7, "fillGrid_chkfunction_last()");
        }

        /// <summary>
        /// Shared body of the two edit-list fills. st picks the procedure step, and caller names
        /// the public method in the exception log.
        /// </summary>
        private void fill_chkfunction(int st, string caller)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                DataSet tbl = new DataSet();
                tbl.Clear();
                con.Open();
                SqlCommand com = con.CreateCommand();
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "chk_pardakhtani_edit_sp";
                com.Parameters.AddWithValue("@st", st);
                // Unlike the header read, the voucher number goes in as text, unconverted, so a
                // non-numeric value reaches the procedure as it is.
                com.Parameters.AddWithValue("@numfact", tb_numfact.Text);
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(tbl);
                dg_chkfunction_editpar.AutomaticSort = false;
                dg_chkfunction_editpar.DataSource = tbl.Tables[0];
                // Checking Tables.Count lets a step return rows without a total. The box then
                // shows 0.
                if (tbl.Tables.Count > 1 && tbl.Tables[1].Rows.Count > 0)
                    tb_sum_chkfunc.Text = tbl.Tables[1].Rows[0]["sum"].ToString();
                else
                    tb_sum_chkfunc.Text = "0";
            }
            catch (SqlException p)
            {
                MessageBox.Show(extention.setlenformsg(p.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                run_sp.set_exception_log(this.Name, "chk_pardakhtani_edit_sp", extention.setlenformsg(p.Message), st.ToString());
            }
            catch (Exception p)
            {
                run_sp.set_exception_log(this.Name, "no_sp," + caller, extention.setlenformsg(p.Message), "");
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// The operation types of the selected location (step 8).
        /// </summary>
        public void fillcmbfunction_type()
        {
            SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
            // Step 8 returns the operation types valid for one location.
            int s_t = 8;
            try
            {
                DataSet ds = new DataSet();
                ds.Clear();
                sqlcon.Open();
                SqlCommand cmd = sqlcon.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_pardakhtani_sp";
                cmd.Parameters.AddWithValue("@st", s_t);
                // Reads the location at call time, so callers must set it first. An unselected
                // location is sent as 0.
                cmd.Parameters.AddWithValue("@idmahale_chk", Convert.ToInt32(cmb_mahalechk.SelectedValue));
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                adp.Fill(ds);
                cmb_functiontype.DataSource = ds.Tables[0];
                cmb_functiontype.DisplayMember = "nam";
                cmb_functiontype.ValueMember = "id";
            }
            catch (SqlException msg)
            {
                MessageBox.Show(extention.setlenformsg(msg.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                run_sp.set_exception_log(this.Name, "chk_pardakhtani_sp", extention.setlenformsg(msg.Message), s_t.ToString());
            }
            catch (Exception msg)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillcmbfunction_type()", extention.setlenformsg(msg.Message), "");
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// The cheque locations (result 0) and the banks (result 1) of step 1; the first location
        /// is selected.
        /// </summary>
        public void fillcmbs()
        {
            SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
            // Step 1 returns two result sets, the locations and then the banks.
            int s_t = 1;
            try
            {
                DataSet ds = new DataSet();
                ds.Clear();
                sqlcon.Open();
                SqlCommand cmd = sqlcon.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_pardakhtani_sp";
                cmd.Parameters.AddWithValue("@st", s_t);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                adp.Fill(ds);
                cmb_mahalechk.DataSource = ds.Tables[0];
                cmb_mahalechk.DisplayMember = "nam";
                cmb_mahalechk.ValueMember = "id";
                // Guarded so an empty location list is not given an index it does not have.
                if (ds.Tables[0].Rows.Count > 0)
                    cmb_mahalechk.SelectedIndex = 0;
                cmb_bank.DataSource = ds.Tables[1];
                cmb_bank.DisplayMember = "nam";
                cmb_bank.ValueMember = "id";
                // No bank is preselected. select_sanad_info sets the stored bank when it is
                // non-zero, and Convert.ToInt32 yields 0 otherwise.
                cmb_bank.SelectedIndex = -1;
            }
            catch (SqlException msg)
            {
                MessageBox.Show(extention.setlenformsg(msg.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                run_sp.set_exception_log(this.Name, "chk_pardakhtani_sp", extention.setlenformsg(msg.Message), s_t.ToString());
            }
            catch (Exception msg)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillcmbs()", extention.setlenformsg(msg.Message), "");
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// The visitor (result 0) and the fifth and sixth levels (results 1 and 2) of step 14,
        /// with nothing selected.
        /// </summary>
        public void fillcmblevels()
        {
            SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
            // Declared outside the try so it can be disposed after the finally block has closed
            // the connection.
            DataSet ds = new DataSet();
            // Step 14 returns three result sets: the visitors, then level 5, then level 6.
            int s_t = 14;
            try
            {
                ds.Clear();
                sqlcon.Open();
                SqlCommand cmd = sqlcon.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_pardakhtani_sp";
                cmd.Parameters.AddWithValue("@st", s_t);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                adp.Fill(ds);
                mcb_visitor.DataSource = ds.Tables[0];
                mcb_visitor.DisplayMember = "nam";
                mcb_visitor.ValueMember = "id";
                // The two level lists show the levelnam column, while the visitor list shows nam.
                cmb_l5.DataSource = ds.Tables[1];
                cmb_l5.DisplayMember = "levelnam";
                cmb_l5.ValueMember = "id";
                cmb_l6.DataSource = ds.Tables[2];
                cmb_l6.DisplayMember = "levelnam";
                cmb_l6.ValueMember = "id";
                // Selections are cleared only after all three lists are bound, so no visitor or
                // level is preselected.
                mcb_visitor.SelectedIndex = -1;
                cmb_l5.SelectedIndex = -1;
                cmb_l6.SelectedIndex = -1;
            }
            catch (SqlException msg)
            {
                MessageBox.Show(extention.setlenformsg(msg.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                run_sp.set_exception_log(this.Name, "chk_pardakhtani_sp", extention.setlenformsg(msg.Message), s_t.ToString());
            }
            catch (Exception msg)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillcmblevels()", extention.setlenformsg(msg.Message), "");
            }
            finally
            {
                sqlcon.Close();
            }
            ds.Dispose();
        }
    }
}
