/*
 * Works with paid cheques through chk_pardakhtani_sp, whose @st value picks the step. Cheques at
 * the chosen location (and bank) fill a source grid, and they are moved one at a time into a
 * temporary working list, or returned from it. After each move the source, working and
 * working-cheques grids are reread from the server. Every fill method opens its own connection,
 * binds the result sets it needs and closes the connection in finally. SQL errors are shown to the
 * user and logged with the step number; other errors are only logged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class frmchk_pardakhti_fn
    {
        /// <summary>
        /// flag arms cmb_mahalechk_SelectedValueChanged and flag2 arms
        /// cmb_functiontype_SelectedValueChanged; both stay false while the form fills its lists.
        /// </summary>
        private bool flag, flag2;
        private string sstr = "";
        private bool shiftState = false;
        private System.ComponentModel.IContainer components = null;

        private Janus.Windows.UI.Tab.UITab koliset;
        private Janus.Windows.UI.Tab.UITabPage foroushset;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage1;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage2;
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
        /// <summary>
        /// The source grid; btn_sendone_Click reads the cheque id from its idchk_dg column.
        /// </summary>
        private Janus.Windows.GridEX.GridEX dg_definitechks;
        private System.Windows.Forms.TextBox cchar;
        private Janus.Windows.EditControls.UIButton btn_sendall;
        private Janus.Windows.EditControls.UIButton btn_sendone;
        private Janus.Windows.EditControls.UIButton btn_returnone;
        private Janus.Windows.EditControls.UIButton btn_returnall;
        private System.Windows.Forms.Label lb_sum_defchks;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_def_sumchks;
        private System.Windows.Forms.GroupBox gbx_chkfunction;
        /// <summary>
        /// The working grid; btn_returnall_Click reads its idchk_chkfn and idtemp_chkfn columns.
        /// </summary>
        private Janus.Windows.GridEX.GridEX dg_chkfunction;
        private System.Windows.Forms.Label lb_sum_chk_func;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sum_chkfunc;
        private System.Windows.Forms.Label lb_sharhsanad;
        private System.Windows.Forms.TextBox tb_sharhsanad;
        private System.Windows.Forms.GroupBox gbx_sanadzani;
        private System.Windows.Forms.RadioButton rd_lastsanad;
        private System.Windows.Forms.RadioButton rd_sanadcontinue;
        private System.Windows.Forms.TextBox tb_sanadcontinue;
        private System.Windows.Forms.Label lbl_datesanad;
        private System.Windows.Forms.TextBox tb_datesanad;
        private Janus.Windows.EditControls.UIButton btn_confirm;
        private Janus.Windows.EditControls.UIButton btn_print;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.Windows.Forms.GroupBox groupBox1;
        private Janus.Windows.GridEX.GridEX dg_sanad_chkpar;
        private System.Windows.Forms.GroupBox groupBox2;
        private Janus.Windows.GridEX.GridEX dg_sabt_chkpar;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton btn_print_sabt_par;
        private Janus.Windows.EditControls.UIButton btn_exit2;
        private System.Windows.Forms.GroupBox groupBox3;
        private Janus.Windows.GridEX.GridEX dg_chkpar_working;

        public frmchk_pardakhti_fn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the lists with the change handlers disarmed, then shows the cheques of the first
        /// location, the working list, the recorded vouchers and the cheques being worked on.
        /// The working list is kept as it was left: only a location change empties it.
        /// </summary>
        private void frmchk_pardakhti_fn_Load(object sender, EventArgs e)
        {
            // The form receives key events before the focused control does.
            KeyPreview = true;
            flag = false;
            flag2 = false;
            // fillcmbs has to run first, because fillcmbfunction_type reads the location that
            // fillcmbs selects.
            fillcmbs();
            fillcmblevels();
            fillcmbfunction_type();
            // No operation type is preselected, so btn_sendone_Click refuses to move a cheque
            // until one is chosen.
            cmb_functiontype.SelectedIndex = -1;
            // Only location 2 takes a bank, as in cmb_mahalechk_SelectedValueChanged.
            if (Convert.ToInt32(cmb_mahalechk.SelectedValue) == 2)
            {
                ((Control)cmb_bank).Enabled = true;
                lbl_bank.Enabled = true;
            }
            else
            {
                ((Control)cmb_bank).Enabled = false;
                lbl_bank.Enabled = false;
                // For a location other than 2, the account boxes are set to the fixed values
                // shown.
                tb_idkol.Text = "1";
                tb_namkol.Text = "حسابهاي اشخاص";
                tb_idmoin.Text = "0";
                tb_idtafseal.Text = "0";
            }
            // The working list is filled before the source list.
            fillGrid_chkfunction();
            // fillcmbs leaves the bank combo with no selection, so SelectedValue is null and
            // Convert.ToInt32 turns it into 0; the bank id sent is then 0.
            fillGrid_definitechks(Convert.ToInt32(cmb_mahalechk.SelectedValue), Convert.ToInt32(cmb_bank.SelectedValue));
            tb_datesanad.Text = mainclass.ShamsiDateNow();
            setlevels(false);
            // The change handlers are armed only after every list and grid is filled, so none of
            // the fills above triggers them.
            flag = true;
            flag2 = true;
            rpti.userset();
            // When globalvarable.grid_setting is set, the saved layouts of all five grids are
            // loaded.
            if (globalvarable.grid_setting) { dg_definitechks.LoadComponentSettings(); dg_chkfunction.LoadComponentSettings(); dg_chkpar_working.LoadComponentSettings(); dg_sanad_chkpar.LoadComponentSettings(); dg_sabt_chkpar.LoadComponentSettings(); }
            // The voucher date can be edited only when globalvarable.change_sdate is set.
            if (!globalvarable.change_sdate) tb_datesanad.Enabled = false;
            fill_sabtdg_sanad_par();
            fill_dgchkpar_working();
            cmb_mahalechk.Focus();
            myclass.s.frm_load(this);//تنظیم وضعیت نمایش فرم
        }

        /// <summary>
        /// Moves the focused cheque of the source list into the working list and keeps the focus
        /// on the same row position after the refill.
        /// </summary>
        private void btn_sendone_Click(object sender, EventArgs e)
        {
            // With an empty source grid there is nothing to move, and no message is shown.
            if (dg_definitechks.RowCount == 0) return;
            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            if (cmb_functiontype.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نوع عملیات را مشخص کنید", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                cmb_functiontype.Focus();
                return;
            }
            // The location and bank ids are read once and are used again for the refill.
            int id_mchk = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            int id_bank = Convert.ToInt32(cmb_bank.SelectedValue);
            // The cheque id is taken from the focused row before the refill rebinds the grid.
            int idchk = Convert.ToInt32(dg_definitechks.CurrentRow.Cells["idchk_dg"].Value);
            // A false result shows the message that an operation is already in progress on this
            // cheque, and no grid is refreshed.
            if (run_sp.insert_tempChkfunction(idchk))
            {
                fillGrid_chkfunction();
                // The row position is saved before the source grid is refilled and the moved
                // cheque leaves it.
                int row_select = dg_definitechks.Row;
                fillGrid_definitechks(id_mchk, id_bank);
                // Clamps the position to the shorter list. If the fifth row (4) was focused and
                // three rows remain, the focus goes to row 2.
                if (dg_definitechks.RowCount < row_select + 1)
                {
                    row_select = dg_definitechks.RowCount - 1;
                }
                // An empty list leaves row_select at -1, and no row is focused.
                if (row_select >= 0)
                {
                    dg_definitechks.Row = row_select;
                }
                // The grid of cheques being worked on is reread as well.
                fill_dgchkpar_working();
            }
            else
            {
                MessageBox.Show("انتقال امكان پذير نيست،بر روي اين چك عمليات در جريان است ");
            }
        }

        /// <summary>
        /// Returns every cheque of the working list to its source, as btn_returnone_Click does for
        /// one; the first failed delete stops, and the lists are refreshed only after the loop.
        /// </summary>
        private void btn_returnall_Click(object sender, EventArgs e)
        {
            // The ids are read once for the refill after the loop.
            int id_mchk = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            int id_bank = Convert.ToInt32(cmb_bank.SelectedValue);
            // The grid is not rebound inside the loop, so RowCount and the row indexes stay fixed
            // while the rows are walked.
            for (int i = 0; i < dg_chkfunction.RowCount; i++)
            {
                int idchk = Convert.ToInt32(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value);
                int idtemp = Convert.ToInt32(dg_chkfunction.GetRow(i).Cells["idtemp_chkfn"].Value);
                // A false result returns at once, so the refreshes below are skipped.
                if (!run_sp.del_tempchk(idchk, idtemp))
                {
                    return;
                }
            }
            // All three grids are reread once, after every row has been handled.
            fillGrid_chkfunction();
            fillGrid_definitechks(id_mchk, id_bank);
            fill_dgchkpar_working();
        }

        /// <summary>
        /// Cheques at a location (and bank, for location 2) that can be moved, filtered by cchar,
        /// with their total (step 2, the same call the location and bank handlers make).
        /// </summary>
        public void fillGrid_definitechks(int idmahale_chk, int idbank_chk)
        {
            SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
            // The step number is kept in s_t so that the error log records it.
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
                // The filter text is passed through mainclass.uch before it is sent.
                cmd.Parameters.AddWithValue("@sstr", mainclass.uch(cchar.Text));
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                adp.Fill(ds);
                // Tables[0] and Tables[1] are read without a count check. If the second result set
                // is missing, the exception comes after the grid has been rebound, lands in the
                // general catch and is only logged.
                dg_definitechks.DataSource = ds.Tables[0];
                // The total is taken from the first row of the second result set; when that set
                // has no rows the box shows 0.
                if (ds.Tables[1].Rows.Count > 0)
                    tb_def_sumchks.Text = ds.Tables[1].Rows[0]["sum"].ToString();
                else
                    tb_def_sumchks.Text = "0";
            }
            catch (SqlException msg)
            {
                // SQL errors are shown and logged with the step number.
                MessageBox.Show(extention.setlenformsg(msg.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                run_sp.set_exception_log(this.Name, "chk_pardakhtani_sp", extention.setlenformsg(msg.Message), s_t.ToString());
            }
            catch (Exception msg)
            {
                // Other errors are only logged, under the method's name.
                run_sp.set_exception_log(this.Name, "no_sp,fillGrid_definitechks()", extention.setlenformsg(msg.Message), "");
            }
            finally
            {
                // Runs on every path; closing a connection that never opened does not throw.
                sqlcon.Close();
            }
        }

        /// <summary>
        /// The working list (the cheques moved into the temp table, step 4) and its total.
        /// </summary>
        public void fillGrid_chkfunction()
        {
            fill_chkfunction(4, "fillGrid_chkfunction()");
        }

        /// <summary>
        /// The working list as it is posted (step 11), read again just before posting.
        /// </summary>
        public void fillGrid_chkfunction_last()
        {
            fill_chkfunction(11, "fillGrid_chkfunction_last()");
        }

        /// <summary>
        /// Shared by fillGrid_chkfunction (step 4) and fillGrid_chkfunction_last (step 11). s_t
        /// picks the step and caller names the public method in the error log.
        /// </summary>
        private void fill_chkfunction(int s_t, string caller)
        {
            SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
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
                dg_chkfunction.DataSource = ds.Tables[0];
                // When the second result set is absent or empty, the total shows 0.
                if (ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0)
                    tb_sum_chkfunc.Text = ds.Tables[1].Rows[0]["sum"].ToString();
                else
                    tb_sum_chkfunc.Text = "0";
            }
            catch (SqlException msg)
            {
                MessageBox.Show(extention.setlenformsg(msg.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                run_sp.set_exception_log(this.Name, "chk_pardakhtani_sp", extention.setlenformsg(msg.Message), s_t.ToString());
            }
            catch (Exception msg)
            {
                // The log entry is built from caller, so it names the public method rather than
                // this helper.
                run_sp.set_exception_log(this.Name, "no_sp," + caller, extention.setlenformsg(msg.Message), "");
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// The operation types of the selected location (step 8).
        /// </summary>
        public void fillcmbfunction_type()
        {
            SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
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
                // Reads the selected location, so it must run after fillcmbs; with no location
                // selected, Convert.ToInt32 of null sends 0.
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
                // The location list is result set 0, and the first location is selected only when
                // that set has rows.
                cmb_mahalechk.DataSource = ds.Tables[0];
                cmb_mahalechk.DisplayMember = "nam";
                cmb_mahalechk.ValueMember = "id";
                if (ds.Tables[0].Rows.Count > 0)
                    cmb_mahalechk.SelectedIndex = 0;
                // The bank list is result set 1 and starts with no bank chosen; Load relies on
                // this when it sends bank id 0.
                cmb_bank.DataSource = ds.Tables[1];
                cmb_bank.DisplayMember = "nam";
                cmb_bank.ValueMember = "id";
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
            // The DataSet is declared outside the try so that it can be disposed after the
            // finally, even when Fill failed.
            DataSet ds = new DataSet();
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
                cmb_l5.DataSource = ds.Tables[1];
                cmb_l5.DisplayMember = "levelnam";
                cmb_l5.ValueMember = "id";
                cmb_l6.DataSource = ds.Tables[2];
                cmb_l6.DisplayMember = "levelnam";
                cmb_l6.ValueMember = "id";
                // All three combos are left with no selection after they are bound.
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

        /// <summary>
        /// The recorded temporary vouchers of paid cheques (step 12); selecting one shows its
        /// cheques in dg_sabt_chkpar.
        /// </summary>
        public void fill_sabtdg_sanad_par()
        {
            SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
            int s_t = 12;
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
                // When no result set comes back, the grid keeps its previous contents.
                if (ds.Tables.Count > 0)
                {
                    dg_sanad_chkpar.DataSource = ds.Tables[0];
                }
            }
            catch (SqlException msg)
            {
                MessageBox.Show(extention.setlenformsg(msg.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                run_sp.set_exception_log(this.Name, "chk_pardakhtani_sp", extention.setlenformsg(msg.Message), s_t.ToString());
            }
            catch (Exception msg)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_sabtdg_sanad_par()", extention.setlenformsg(msg.Message), "");
            }
            finally
            {
                sqlcon.Close();
            }
        }

        /// <summary>
        /// The paid cheques currently held in a working list (step 16).
        /// </summary>
        public void fill_dgchkpar_working()
        {
            SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
            int s_t = 16;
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
                // Result set 0 is bound without a count check; a missing set raises an exception
                // that the general catch only logs.
                dg_chkpar_working.DataSource = ds.Tables[0];
            }
            catch (SqlException msg)
            {
                MessageBox.Show(extention.setlenformsg(msg.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                run_sp.set_exception_log(this.Name, "chk_pardakhtani_sp", extention.setlenformsg(msg.Message), s_t.ToString());
            }
            catch (Exception msg)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_dgchkpar_working()", extention.setlenformsg(msg.Message), "");
            }
            finally
            {
                sqlcon.Close();
            }
        }
    }
}
