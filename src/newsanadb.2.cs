/*
 * Drives a form for building an entry out of lines. Each line carries a bed or a bas amount. The
 * entry is saved only when the two totals match. The user picks an account row in
 * dg_sarfasl_newsanad, and typing while that grid has focus filters it. The user then fills the
 * amount and optional detail fields. uiButton1 (F3) validates these and adds one line through
 * run_sp.newsanadins2_sp, then chksum refreshes the totals and list_select reloads dg_listsand.
 * bt_sabt (F2) runs naghdcr on the lines, requires balanced totals, a description and a valid
 * date, saves through run_sp.newsanadins_edit_sp and then calls run_tasvia. Most database steps
 * call stored procedure newsanad_sp with an @st selector on the one shared conn, which each method
 * opens and closes itself. Handlers share the account ids set by set_sarfasl, the search buffer
 * sstr, and tb_shsanad, whose nonzero value is passed as an existing entry number.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using CYVELIN.myclass;
namespace CYVELIN
{
    public partial class newsanadb : orginal1
    {
        /// <summary>
        /// One connection shared by every method here that calls newsanad_sp. Each opens it inside
        /// try and closes it in finally, so no such method may call another while the connection is
        /// open: SqlConnection.Open on an already open connection throws.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        /// <summary>
        /// Filled only by bt_sabt_Click with selector 9. It is cleared before each Fill so rows
        /// from an earlier press do not add up. Table 0 carries a count column "c" and table 1 the
        /// lines checked with naghdcr. refresh_dg_sarfasl_newsanad declares a local of the same
        /// name, which hides this field inside that method.
        /// </summary>
        DataSet dstmp = new DataSet();
        /// <summary>
        /// Characters typed into dg_sarfasl_newsanad since the last Left-arrow reset.
        /// dg_sarfasl_newsanad_KeyPress wraps it in percent signs to build the pattern put in
        /// tb_search.
        /// </summary>
        public string sstr = "";
        /// <summary>
        /// The kol, obdato and tafseal ids of the account chosen in dg_sarfasl_newsanad, set by
        /// set_sarfasl. An idkol_dg of 0 means no account has been chosen yet.
        /// </summary>
        public int idkol_dg = 0;
        public int idmoin_dg = 0;
        public int idtafseal_dg = 0;
        public string tafsealnam_dg = "";
        public newsanadb()
        {
            // Only builds the controls; all data loading waits for the Shown event, where the
            // permission check runs first.
            InitializeComponent();
        }
        //*********************
        private void select_list()
        {
            // Loads the form's line list with selector 3 into dg_listsand. A SqlException is shown
            // to the user and logged with the selector as the last argument; any other exception
            // is only logged. In both cases finally closes conn before the grid is bound.
            DataSet ds = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "newsanad_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 3);
                SqlDataAdapter adpt = new SqlDataAdapter(cmd);
                ds.Clear();
                adpt.Fill(ds);

            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(extention.setlenformsg(sqlex.Message), mainclass.classnam, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "newsanad_sp", extention.setlenformsg(sqlex.Message), "3");
                
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,select_list()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
            // Binding runs after conn is closed; Fill has already read the rows into ds, so the
            // grid does not need the connection.
            dg_listsand.DataSource = ds.Tables[0];
            ds.Dispose();
        }
        //*************
        private void bank_select()
        {
            // Fills cb_bank from selector 6, showing column nam and keeping column id as the
            // value. set_sarfasl later sets SelectedValue to an account's tafseal id, so these ids
            // must match those values for the bank to be found.
            DataSet ds = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "newsanad_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 6);
                SqlDataAdapter adpt = new SqlDataAdapter(cmd);
                ds.Clear();
                adpt.Fill(ds);

            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(extention.setlenformsg(sqlex.Message), mainclass.classnam, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "newsanad_sp", extention.setlenformsg(sqlex.Message), "6");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bank_select()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
            cb_bank.DataSource = ds.Tables[0];
            cb_bank.DisplayMember = "nam";
            cb_bank.ValueMember = "id";
            ds.Dispose();
            // Selection is cleared after binding, so no bank is shown until set_sarfasl chooses
            // one for kol id 20.
            cb_bank.SelectedIndex = -1;
        }
        //*********************
        private void list_select()
        {
            // Same selector 3 query as select_list, binding dg_listsand. Shown and uiButton1_Click
            // use this one, bt_delete_Click uses select_list.
            DataSet ds = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "newsanad_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 3);
                SqlDataAdapter adpt = new SqlDataAdapter(cmd);
                ds.Clear();
                adpt.Fill(ds);

            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(extention.setlenformsg(sqlex.Message), mainclass.classnam, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "newsanad_sp", extention.setlenformsg(sqlex.Message), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
            dg_listsand.DataSource = ds.Tables[0];
            ds.Dispose();
        }
        //*********************
        public void refresh_dg_sarfasl_newsanad()
        {
            // Public, so it can be called from outside the form. It passes the current tb_search
            // text to run_sp.sel_sarfasl, with 0 for both other arguments, and rebinds the account
            // grid. The designer default and the Left-arrow reset both leave the text as "%%".
            DataSet dstmp = new DataSet();
            dstmp = run_sp.sel_sarfasl(tb_search.Text, 0, 0);
            // Turned off before each rebind, as the designer also does. Sorting is cleared only on
            // demand, through the Pause key in the KeyDown handler.
            dg_sarfasl_newsanad.AutomaticSort = false;
            dg_sarfasl_newsanad.DataSource = dstmp.Tables[0];
            dg_sarfasl_newsanad.Refresh();
            dstmp.Dispose();
        }
        //*************
        private void fill_levels()
        {
            // Rows of level5 and level6 whose stut is 0, ordered by levelnam. DisplayMember and
            // ValueMember are set before DataSource, so the binding uses them at once. Both combos
            // stay disabled until set_sarfasl enables them for kol id 1.
            DataSet dstmp5 = mainclass.selsql("select * from level5 where stut=0 order by levelnam");
            DataSet dstmp6 = mainclass.selsql("select * from level6 where stut=0 order by levelnam");
            cmb_l5.DisplayMember = "levelnam";
            cmb_l5.ValueMember = "id";
            cmb_l5.DataSource = dstmp5.Tables[0];
            cmb_l6.DisplayMember = "levelnam";
            cmb_l6.ValueMember = "id";
            cmb_l6.DataSource = dstmp6.Tables[0];
            dstmp5.Dispose();
            dstmp6.Dispose();
        }
        //*************
        private void visitor_select()
        {
            // The value 17 is passed unchanged to run_sp.sel_visitor_newsanad; the rows bound need
            // columns id and nam.
            int sal = 17;
            DataSet ds = new DataSet();
            ds = run_sp.sel_visitor_newsanad(sal);
            mcb_visitor.DataSource = ds.Tables[0];
            mcb_visitor.ValueMember = "id";
            mcb_visitor.DisplayMember = "nam";
            ds.Dispose();
        }
        //*******************
        private void newsanad_Shown(object sender, EventArgs e)
        {
            // Permission 95 is checked before any data is loaded. Without it the form closes and
            // the return skips all loading below.
            if (!mainclass.cup(95))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", mainclass.classnam, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
                return;
            }
            // Default entry date is today's date from mainclass.ShamsiDateNow; tb_dat1_Leave later
            // normalizes whatever the user types.
            tb_dat1.Text = mainclass.ShamsiDateNow();
            op1.Checked = true;
            op2.Checked = true;
            // Setting op3 last raises op3_CheckedChanged, because op3 starts unchecked. That
            // handler checks op1 again, which unchecks op2 in the same group box, and unchecks op4
            // and op2. The end state is op1 and op3 checked.
            op3.Checked = true;
            op4.Visible = false;
            op4.Enabled = false;
            // Order matters: every list is bound before the selections are reset to -1, and chksum
            // fills the totals panel that bt_sabt_Click later compares.
            refresh_dg_sarfasl_newsanad();
            fill_levels();
            visitor_select();
            bank_select();
            list_select();
            chksum();
            // Guarded because cb_amaliat may have no items. Index 0 is the plain case in which
            // cb_amaliat_SelectionChangeCommitted disables the detail fields.
            if (cb_amaliat.Items.Count > 0) cb_amaliat.SelectedIndex = 0;
            mcb_visitor.SelectedIndex = -1;
            cmb_l5.SelectedIndex = -1;
            cmb_l6.SelectedIndex = -1;
            rpti.userset(); 
            // The entry date stays editable only when globalvarable.change_sdate is set.
            if (!globalvarable.change_sdate) tb_dat1.Enabled = false;
            // A nonzero tb_shsanad makes bt_sabt_Click pass that number to newsanadins_edit_sp and
            // makes FormClosed truncate sanadtmp. With such a number the temporary-exit button is
            // disabled.
            if (Convert.ToInt32(mainclass.Nz(tb_shsanad.Text, "0")) != 0)
            {
                bt_tmpexit.Enabled = false;

            }
        }
        // *** بستن فرم
        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            // Runs selector 2 with no parameters before closing. Close is reached whether or not
            // the call succeeded, because both catch blocks fall through.
            try
            {

                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "newsanad_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.ExecuteNonQuery();

            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(extention.setlenformsg(sqlex.Message), mainclass.classnam, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "newsanad_sp", extention.setlenformsg(sqlex.Message), "2");
            }
            catch (Exception ex)
            {
                   run_sp.set_exception_log(this.Name, "no_sp,bt_enseraf_Click()", extention.setlenformsg(ex.Message), "");

            }
            finally
            {
                conn.Close();
            }
            Close();
        }
        //*************************
        private void newsanad_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+F11 is tested before the switch, because the switch looks only at KeyCode and
            // so would treat Shift+F11 like F11.
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11) myclass.s.showcalculator();
            // F2 and F3 invoke the same handlers as bt_sabt and uiButton1, passing the
            // KeyEventArgs as their EventArgs. dg_listsand_KeyDown repeats this map.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.F2:
                    bt_sabt_Click(sender, e);
                    break;
                case Keys.F3:
                    uiButton1_Click(sender, e);
                    break;
                default:
                    break;
            }
        }
        //*************************
        private bool naghdcr(int id, decimal mab)
        {
           
            // Asks selector 19 whether amount mab may be booked against id, read through the
            // output parameter @res. Only @res equal to 1 shows a message and returns false. Any
            // other value returns true, and so does a failed call, which leaves res at 0. For
            // example, a line with idtafseal 37 and bed 5000 stops the save only if the procedure
            // answers 1.
            int res = 0;
            int st = 19;
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "newsanad_sp";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@mab_naghd", mab);
                SqlDataAdapter adpt = new SqlDataAdapter(cmd);
                // The output parameter must be added before ExecuteNonQuery for the procedure to
                // fill it. If it comes back as DBNull, the int cast throws, the general catch only
                // logs it and res stays 0.
                SqlParameter rs = cmd.Parameters.Add("@res", SqlDbType.Int);
                rs.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                res = (int)cmd.Parameters["@res"].Value;
                
            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(extention.setlenformsg(sqlex.Message), mainclass.classnam, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "newsanad_sp", extention.setlenformsg(sqlex.Message), "19");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,naghdcr()", extention.setlenformsg(ex.Message), "");

            }
            finally
            {
                conn.Close();
            }
            if (res == 1)
            {
                MessageBox.Show("بدهي بيش از اعتبار", mainclass.classnam, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }
            return true;
        }

        private void bt_sabt_Click(object sender, EventArgs e)
        {
            // The period permission is checked before anything is read; a refusal shows a message
            // and nothing else runs.
            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", mainclass.classnam, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            bool samedsann = false;
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "newsanad_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                // Selector 9 returns the count in table 0 and the lines to check in table 1, both
                // kept in the dstmp field.
                cmd.Parameters.AddWithValue("@st", 9);
                SqlDataAdapter adpt = new SqlDataAdapter(cmd);
                dstmp.Clear();
                adpt.Fill(dstmp);

            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(extention.setlenformsg(sqlex.Message), mainclass.classnam, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "newsanad_sp", extention.setlenformsg(sqlex.Message), "9");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
          // A count of zero ends the save silently, with no message.
          if (Convert.ToInt32(dstmp.Tables[0].Rows[0]["c"])==0) return;
            // Only lines with idkol 1 and a nonzero bed go to naghdcr, with that line's idtafseal
            // as the id. The first refusal stops the whole save; lines after it are not checked.
            for (int ndx = 0; ndx < dstmp.Tables[1].Rows.Count; ndx++)
            {
                int id = Convert.ToInt32(mainclass.Nz(dstmp.Tables[1].Rows[ndx]["idkol"].ToString(), "0"));
                decimal bedrow = Convert.ToDecimal(mainclass.Nz(dstmp.Tables[1].Rows[ndx]["bed"].ToString(), "0"));
                int idtaf = Convert.ToInt32(mainclass.Nz(dstmp.Tables[1].Rows[ndx]["idtafseal"].ToString(), "0"));
                if (id == 1 && bedrow != 0) 
                {
                    if (!naghdcr(idtaf, bedrow))
                    {
                        return;
                    } 
                }
            }
            // Compares the totals shown in ntb_bed2 and ntb_bes2, which chksum fills. They must be
            // current for this check to reflect the lines. For example, bed 1200 against bes 1000
            // stops here.
            if (Convert.ToDecimal(ntb_bed2.Text.Trim()) != Convert.ToDecimal(ntb_bes2.Text.Trim()))
            {
                MessageBox.Show("اين ثبت تراز نيست", mainclass.classnam,
                MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // Only the description tb_sharhsanad is required here. Each line's own text was
            // already checked by uiButton1_Click.
            if (tb_sharhsanad.Text.Trim().Length == 0)
            {
                MessageBox.Show("لطفا شرح ثبت را وارد كنيد", mainclass.classnam, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_sharhsanad.Focus();
                return;
            }
            // Date check happens after the amount and text checks, so a bad date is reported only
            // once the rest passes.
            if (!main.isdatep(tb_dat1.Text))
            {
                MessageBox.Show("لطفا تاريخ را اصلاح كنيد");
                tb_dat1.Focus(); tb_dat1.SelectAll(); return;
            }
            // Three cases set sid. If tb_shsanad holds a nonzero number, that number is reused and
            // samedsann is true. If it is empty, run_sp.numf supplies a new number. If it holds
            // "0", samedsann stays false and sid stays 0.
            double sid = 0;
            if (!string.IsNullOrEmpty(tb_shsanad.Text))
            {
                if (Convert.ToInt32(tb_shsanad.Text) != 0)
                {
                    samedsann = true;
                    sid = Convert.ToDouble(tb_shsanad.Text);
                }
            }
            else
            {
                samedsann = false;
                sid = run_sp.numf();
            }
            // The same number travels as Int64 num and as string num1, and later as the text given
            // to run_tasvia and shown to the user.
            Int64 num = Convert.ToInt64(sid);
            decimal bed = Convert.ToDecimal(ntb_bed2.Text);
            decimal bes = Convert.ToDecimal(ntb_bes2.Text);
            DateTime sdate = main.ptoe(tb_dat1.Text);
            int sstut = 0;
            string shdoc = tb_sharhsanad.Text.Trim();
            int chkbackup = 0;
            int idsazaman = 0;
            int logperm = 1;
            string num1 = sid.ToString();
            int rpticuid = rpti.curuserid();
            string rpticunam = rpti.curusernam();
            int idpc1;
            // readidpc1 must succeed before saving; on failure a message names the function and
            // nothing is written. The value read is passed on as naghd_.
            if (!run_sp.readidpc1(out idpc1)) { MessageBox.Show("اشكال در اجراي تابع readidpc1");return; };
            int naghd_ = idpc1;
            int ress = 0;
            // An empty reference box is written back as "0" before it is parsed into prsline, so
            // the parse never sees empty text.
            if (string.IsNullOrEmpty(ntb_ref.Text.ToString())) ntb_ref.Text = "0";
            decimal prsline = Convert.ToDecimal(mainclass.Nz(ntb_ref.Text.ToString(), "0"));
            if (!samedsann)
            {
            }
            else
            {
            ress=  run_sp.newsanadins_edit_sp(num, bed, bes, sdate, sstut, shdoc, chkbackup, idsazaman, logperm,
                    num1, rpticuid, rpticunam, naghd_, samedsann, prsline);
            }
            // tb_shsanad is reset to "0" right after the attempt, whatever the result. So the
            // FormClosed handler skips truncating sanadtmp after a save from this button.
            tb_shsanad.Text = "0";
            // A result of 1 or 2 shows a message and leaves the form open for correction. Any
            // other result counts as success: run_tasvia gets the entry number, the number is
            // shown and the form closes.
            if (ress == 1) MessageBox.Show("اين ثبت قابل ثبت نيست چون مانده بانك منفي مي گردد"); else 
            if (ress == 2) MessageBox.Show("عمليات با شكست مواجه شد"); else
            {
            
                MessageBox.Show("عمليات با موفقيت انجام شد");
                run_tasvia(sid.ToString());
                MessageBox.Show(" شماره ثبت موقت " + sid.ToString());
                Close();
            }
        }
        //******
        private void run_tasvia(string numfact)
        {
            // Uses its own connection rather than the shared conn, so it does not depend on conn's
            // open state. It runs selector 18 with @numfact and calls run_sp.tasvia once for each
            // returned idtafseal. A repeated id is processed once per row; no rows means no calls.
            SqlConnection conncrd = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();

            try
            {
                conncrd.Open();
                SqlCommand cmd = conncrd.CreateCommand();
                cmd.CommandText = "newsanad_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 18);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                SqlDataAdapter adpt = new SqlDataAdapter(cmd);
                ds.Clear();
                adpt.Fill(ds);

            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(extention.setlenformsg(sqlex.Message), mainclass.classnam, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "newsanad_sp", extention.setlenformsg(sqlex.Message), "18");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,run_tasvia()", extention.setlenformsg(ex.Message), "");

            }
            finally
            {
                conncrd.Close();
            }
            if (ds.Tables[0].Rows.Count > 0) { 
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                run_sp.tasvia(Convert.ToInt32(ds.Tables[0].Rows[i]["idtafseal"]));
            }
            }
        }

        private void bt_tmpexit_Click(object sender, EventArgs e)
        {
            // Only closes the form. The FormClosing and FormClosed handlers still run, so settings
            // are saved and sanadtmp is truncated when tb_shsanad is nonzero.
            Close();
        }

        private void bt_delete_Click(object sender, EventArgs e)
        {
            // Acts on the current row of dg_listsand. A row whose id text fails
            // mainclass.IsNumeric is skipped silently, before the user is asked to confirm.
            if (dg_listsand.RecordCount > 0)
            {
                if (!mainclass.IsNumeric(dg_listsand.GetRow().Cells["id"].Value.ToString(), "", 0, 0)) return;
                int st = Convert.ToInt32(mainclass.Nz(dg_listsand.GetRow().Cells["stutchk"].Value.ToString(), "0"));
                int idr = Convert.ToInt32(mainclass.Nz(dg_listsand.GetRow().Cells["id"].Value.ToString(), "0"));
                if (MessageBox.Show("آيا از حذف رديف مطمئن هستيد", "توجه", MessageBoxButtons.YesNo) == DialogResult.No) return;
                // A stutchk of 3, 4 or 15 blocks deletion even after the user confirmed. Any other
                // value, including 0 from an empty cell, goes on to selector 1 with the row id.
                if (st == 3 | st == 4 | st == 15)
                {
                    MessageBox.Show("بر روی این چک عملیات انجام شده است و امکان حذف آن نمی باشد", mainclass.classnam, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    try
                    {
                        conn.Open();
                        SqlCommand cmd = conn.CreateCommand();
                        cmd.CommandText = "newsanad_sp";
                        cmd.CommandTimeout = 15000;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@st", 1);
                        cmd.Parameters.AddWithValue("@id", idr);
                        cmd.ExecuteNonQuery();


                    }
                    catch (SqlException sqlex)
                    {
                        MessageBox.Show(extention.setlenformsg(sqlex.Message), mainclass.classnam, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "newsanad_sp", extention.setlenformsg(sqlex.Message), "1");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,bt_delete_Click()", extention.setlenformsg(ex.Message), "");

                    }
                    finally
                    {
                        conn.Close();
                    }
                    // After deletion the list is reloaded with select_list and the totals with
                    // chksum, so bt_sabt_Click compares current sums.
                    select_list();
                    chksum();
                    MessageBox.Show("حذف شد");
                }
            }
        }

        private void cb_kol_KeyDown(object sender, KeyEventArgs e)
        {


        }

        private void cb_obdato_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void cb_bank_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is turned into a Tab keystroke, so focus moves to the next control in tab
            // order.
            if (e.KeyCode == Keys.Return) SendKeys.Send("{tab}");

        }

        private void cb_tafseal_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus on to cb_amaliat and then, through cb_amaliat_KeyDown, to
            // mcb_visitor.
            if (e.KeyCode == Keys.Return) cb_amaliat.Focus();
        }

        private void cb_amaliat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) mcb_visitor.Focus();
        }
        //***
        private void tb_sharhsanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SendKeys.Send("{tab}");
        }
        //***************
        private void tb_sharh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.chbx_del_sharh.Focus();
            }
        }
        //**********************
        private void ntb_bed_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter goes to ntb_bas when it is enabled, otherwise to tb_bank. set_sarfasl disables
            // ntb_bas only for kol 5 with moin 5, which is when tb_bank is enabled.
            if (e.KeyCode == Keys.Return)
            {
                if (ntb_bas.Enabled) ntb_bas.Focus(); else tb_bank.Focus();
            }
        }
        //**************
        private void ntb_bas1_KeyDown(object sender, KeyEventArgs e)
        {
            // Each Focus call overrides the one before it. If both bank controls are enabled,
            // cb_bank wins, and an enabled tb_serialchk wins over both. uiButton1 gets focus only
            // when tb_serialchk and both bank controls are disabled.
            if (e.KeyCode == Keys.Return)
            {
                if (tb_bank.Enabled) tb_bank.Focus();
                if (cb_bank.Enabled) cb_bank.Focus();
                if (tb_serialchk.Enabled)
                {
                    tb_serialchk.Focus();
                }
                else
                {if (!tb_bank.Enabled && !cb_bank.Enabled) uiButton1.Focus();
                }
            }
        }
        //***************
        private void tb_bank_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) tb_serialchk.Focus();
        }
        //**************
        private void tb_serialchk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) tb_shhesab.Focus();
        }
        //***********************
        private void tb_shhesab_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) tb_dat2.Focus();
        }
        //***************
        private void tb_dat2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) uiButton1.Focus();
        }
        //***********************
        private void tb_dat2_Leave(object sender, EventArgs e)
        {
            // The text is normalized by main.machdate and written back only when main.isdatep
            // accepts it. An invalid date shows a message but keeps the typed text and does not
            // pull focus back; uiButton1_Click checks it again.
            myclass.s.leave(sender);
            string tarid = tb_dat2.Text;
            tarid = main.machdate(tb_dat2.Text);
            if (!main.isdatep(tarid))
            {
                MessageBox.Show("اين تاريخ بدون ارزش است");
            }
            else
            {
                tb_dat2.Text = tarid;
                myclass.s.tb_lw(tb_dat2);
            }
        }
        //********
        private void ntb_bas_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // A value that fails IsNumeric keeps focus in the box. A nonzero value clears ntb_bed,
            // so a line carries only one side: typing bas 300 after bed 500 leaves bed at 0.
            if (!mainclass.IsNumeric(ntb_bas.Text, "", 0, 1))
            {
                MessageBox.Show("لطفا مبلغ را اصلاح كنيد");
                ntb_bas.Focus(); return;
            }
            if (Convert.ToDecimal(mainclass.Nz(ntb_bas.Text, "0")) != 0)
            {
                ntb_bed.Text = "0";
            }
        }
        //******
        private void ntb_bed_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // Mirror of ntb_bas_Leave: a nonzero bed clears ntb_bas, so only one of the two
            // amounts stays nonzero.
            if (!mainclass.IsNumeric(ntb_bed.Text, "", 0, 1))
            {
                MessageBox.Show("لطفا مبلغ را اصلاح كنيد");
                ntb_bed.Focus(); return;
            }
            if (Convert.ToDecimal(mainclass.Nz(ntb_bed.Text, "0")) != 0)
            {
                ntb_bas.Text = "0";
            }
        }
        //***
        private void cb_kol_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        private void cb_obdato_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

        private void cb_amaliat_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Raised only when the user commits a choice. Index 0 disables tb_bank, tb_serialchk,
            // tb_shhesab and tb_dat2. Index 2 enables the last three, and index 1 leaves the
            // fields as set_sarfasl put them.
            switch (cb_amaliat.SelectedIndex)
            {
                case 0:
                    tb_bank.Enabled = false;
                    tb_serialchk.Enabled =false;
                    tb_shhesab.Enabled = false;
                    tb_dat2.Enabled = false;
                    break;
                case 1:
                    break;
                case 2:
                    tb_serialchk.Enabled = true;
                    tb_shhesab.Enabled = true;
                    tb_dat2.Enabled =true;
                    break;
            }
        }
        //***********
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Same period permission check as bt_sabt_Click, run before any line field is read.
            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", mainclass.classnam, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // An idkol_dg of 0 means no account row was taken yet, so focus returns to the account
            // grid.
            if (idkol_dg == 0)
            {
                MessageBox.Show("لطفا سر فصل را انتخاب  كنيد");
                dg_sarfasl_newsanad.Focus();
                return;
            }
            // Permission is checked at the deepest level that is set: tafseal (level 3), otherwise
            // obdato (level 2), otherwise kol (level 1).
            if (idtafseal_dg != 0)
            {
                if (!mainclass.cup2(idtafseal_dg, 3, 1, 0))
                {
                    MessageBox.Show("شما مجوز ثبت  برای این سرفصل را ندارید", mainclass.classnam, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            }
            else if (idmoin_dg != 0)
            {
                if (!mainclass.cup2(idmoin_dg, 2, 1, 0))
                {
                    MessageBox.Show("شما مجوز ثبت  برای این سرفصل را ندارید", mainclass.classnam, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            }
            else
            {
                if (!mainclass.cup2(idkol_dg, 1, 1, 0))
                {
                    MessageBox.Show("شما مجوز ثبت  برای این سرفصل را ندارید", mainclass.classnam, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            }
            // For kol id 1 only, a visitor is required when globalvarable.use_visitor is set.
            // rpti.userset runs first, before that flag is read.
            if (idkol_dg == 1)
            {
                rpti.userset();
                if (globalvarable.use_visitor)
                {
                    if (mcb_visitor.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا نام ويزيتور را مشخص كنيد", mainclass.classnam, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        mcb_visitor.Focus();
                        return;
                    }
                }
            }
            // The line text must not be empty. Only the empty case is caught here; text of spaces
            // passes, though it is trimmed later.
            if(string.IsNullOrEmpty( tb_sharh.Text))
            {
                MessageBox.Show("لطفا شرح را وارد كنيد");
                tb_sharh.Focus(); return;
            }
            // Both amounts must pass IsNumeric and be zero or more, and their sum must not be
            // zero. For example, bed 0 and bas 0 is refused, while bed 250 and bas 0 passes.
            if (!mainclass.IsNumeric(ntb_bed.Text.Trim(), "", 0, 0))
            {
                MessageBox.Show("لطفا مبلغ بدهكار را اصلاح كنيد");
                ntb_bed.Focus();
                return;
            }
            if (Convert.ToDecimal(ntb_bed.Text.Trim()) < 0)
            {
                MessageBox.Show("مبلغ بدهكار نمي تواند كوچكتر از صفر باشد");
                return;
            }
            if (!mainclass.IsNumeric(ntb_bas.Text.Trim(), "", 0, 0))
            {
                MessageBox.Show("لطفا مبلغ بستانكار را اصلاح كنيد");
                ntb_bas.Focus();
                return;
            }
            if (Convert.ToDecimal(ntb_bas.Text.Trim()) < 0)
            {
                MessageBox.Show("مبلغ بستانكار نمي تواند كوچكتر از صفر باشد");
                return;
            }
            if (Convert.ToDecimal(ntb_bas.Text.Trim()) + Convert.ToDecimal(ntb_bed.Text.Trim()) == 0)
            {
                MessageBox.Show("لطفا مبلغ را وارد كنيد");
                ntb_bas.Focus();
                return;
            }
            // Defaults to now; the code below replaces it with tb_dat2's date only in the index 1
            // case.
            DateTime sdate = DateTime.Now;

            // SelectedIndex + 2 equals 3 only when SelectedIndex is 1. That is the index
            // set_sarfasl picks for kol id 20 or for kol 5 with moin 5, and it makes tb_serialchk,
            // tb_shhesab and a valid tb_dat2 required.
            if (cb_amaliat.SelectedIndex+2 == 3)
            {
                if (string.IsNullOrEmpty(tb_serialchk.Text))
                {
                    MessageBox.Show("لطفا شماره سريال چك را وارد كنيد");
                    tb_serialchk.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(tb_shhesab.Text))
                {
                    MessageBox.Show("لطفا شماره حساب را وارد كنيد");
                    tb_shhesab.Focus();
                    return;
                }
                if (!main.isdatep(main.machdate(tb_dat2.Text.Trim().ToString())))
                {
                    MessageBox.Show("لطفا تاريخ را وارد كنيد");
                    tb_dat2.Focus();
                    return;
                }
                // tb_dat2 is normalized by main.machdate, converted by mainclass.ToMiladiDate and
                // parsed to DateTime. This sdate then fills sdat1, stdat and tdat.
                sdate = Convert.ToDateTime(mainclass.ToMiladiDate(main.machdate(tb_dat2.Text.Trim().ToString())));
            }
            // Kol id 20 needs a bank chosen in cb_bank; kol 5 with moin 5 needs text in tb_bank.
            // The two never clash, because set_sarfasl enables only one of them for each case.
            if (cb_bank.SelectedIndex < 0 && idkol_dg == 20)
            {
                MessageBox.Show("لطفا نام بانك را مشخص كنيد");
                cb_bank.Focus();
                return;
            }
            if (string.IsNullOrEmpty(tb_bank.Text.Trim()) && idkol_dg == 5 && idmoin_dg == 5)
            {
                MessageBox.Show("لطفا نام بانك را مشخص كنيد");
                tb_bank.Focus();
                return;
            }
            string tarafem = "";
            tarafem = mainclass.Nz(tb_bank.Text, "");
            // The counterparty name comes from tb_bank, except for kol id 20, where the chosen
            // cb_bank text replaces it.
            if (idkol_dg == 20) tarafem = cb_bank.Text;
            DataSet dst1 = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "newsanad_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                // Selector 15 returns a value in column "m" that the line ids below are built
                // from.
                cmd.Parameters.AddWithValue("@st", 15);
                SqlDataAdapter adpt = new SqlDataAdapter(cmd);
                dst1.Clear();
                adpt.Fill(dst1);

            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(extention.setlenformsg(sqlex.Message), mainclass.classnam, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "newsanad_sp", extention.setlenformsg(sqlex.Message), "15");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,uiButton1_Click()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
            int idch1;
            if (cb_amaliat.SelectedIndex+2 == 3)
            {
                // In the index 1 case idch1 is m plus 2; otherwise it is 0. The m row is read here
                // without a row-count test, unlike idsan1 below.
                idch1 = Convert.ToInt32(mainclass.Nz(dst1.Tables[0].Rows[0]["m"].ToString(), "0")) + 2;
            }
            else
            {
                idch1 = 0;
            }
            int idsan1;
            // idsan1 is m plus 1, or 0 when selector 15 returns no rows. With m = 41 in the index
            // 1 case: idch1 is 43, idsan1 is 42, std1 is 43, std2 and std3 are 42, and idsan2 and
            // idsan3 are 43. Otherwise std1 is 0 and std2 and std3 are -1.
            if (dst1.Tables[0].Rows.Count != 0) { idsan1 = Convert.ToInt32(mainclass.Nz(dst1.Tables[0].Rows[0]["m"].ToString(), "0")) + 1; } else { idsan1 = 0; }
            string sh1 = tb_sharh.Text.Trim();
            string sh2 = "";
            string ch1 = "";
            // Only the first slot of each kol, moin and tafseal triple gets the chosen account;
            // the second and third slots stay 0. The same holds for the bed and bes triples below.
            int bst1 = 0, idk1 = 0, idk2 = 0, idk3 = 0, idm1 = 0, idm2 = 0, idm3 = 0, idt1 = 0, idt2 = 0, idt3 = 0;
            // Amounts are taken from the boxes' Value, not their Text, and converted to Int64 for
            // newsanadins2_sp.
            Int64 bed1 = Convert.ToInt64(ntb_bed.Value);
            Int64 bes1 = Convert.ToInt64(ntb_bas.Value);
            Int64 bed2 = 0;
            Int64 bes2 = 0;
            Int64 bed3 = 0;
            Int64 bes3 = 0;
            int costom1 = 1;
            int idadmin = 0;
            int adminstut = 0;
            string namp = "";
            string vam1 = "";
            string vam2 = "";
            string serialchk = "";
            string serialkol = "";
            string seriall = "";
            string shhesab = "";
            string radif = "";
            string admu1 = "";
            DateTime sdat1 = sdate;
            DateTime stdat = sdate;
            DateTime tdat = sdate;
            int idbedehkar = 0;
            int idbestankar = 0;
            int adminmodat = 0;
            int std1 = idch1;
            int std2 = idch1 - 1;
            int std3 = idch1 - 1;
            int idsan2 = idsan1 + 1;
            int idsan3 = idsan1 + 1;
            idk1 = idkol_dg;
            idm1 = idmoin_dg;
            idt1 = idtafseal_dg;
            // In the index 1 case bst1 becomes 1 and costom1 becomes 3. namp is first the bank
            // combo text, but both branches replace it with tarafem.
            if (cb_amaliat.SelectedIndex+2 == 3)
            {
                namp = cb_bank.Text.Trim();
                serialchk = mainclass.Nz(tb_serialchk.Text.Trim(), "");
                shhesab = mainclass.Nz(tb_shhesab.Text.Trim(), "");
                if (idkol_dg == 5 && idmoin_dg == 5)
                {
                    bst1 = 1;
                    costom1 = 3;
                    namp = tarafem;
                }
                else
                {
                    // Finds the idbank of the tafseal row whose id is cb_bank's value; isnull
                    // turns a missing idbank into 0. A null SelectedValue converts to 0. If no row
                    // matches, idbedehkar keeps its 0.
                    DataSet ds = mainclass.selsql("select isnull(idbank,0) as idbank from tafseal where id=" + Convert.ToInt32(cb_bank.SelectedValue).ToString());
                    if ((ds.Tables[0].Rows.Count > 0))
                    {
                        idbedehkar = Convert.ToInt32(ds.Tables[0].Rows[0]["idbank"]);
                    }
                    bst1 = 1;
                    costom1 = 3;
                    namp = tarafem;
                    ds.Dispose();
                }
            }
            int id_visitor = 0;
            // Each optional choice becomes 0 when its combo has no selected value, so an unused
            // visitor, level5 or level6 is passed as 0.
            if (mcb_visitor.SelectedValue != null) id_visitor = Convert.ToInt32(mcb_visitor.SelectedValue);
            int idl5 = 0;
            if (cmb_l5.SelectedValue != null) idl5 = Convert.ToInt32(cmb_l5.SelectedValue);
            int idl6 = 0;
            if (cmb_l6.SelectedValue != null) idl6 = Convert.ToInt32(cmb_l6.SelectedValue);
            // tb_monprice is used for prsline here, while bt_sabt_Click takes its prsline from
            // ntb_ref. tb_monprice_Leave has already forced this box to be numeric or "0".
            decimal prsline = Convert.ToDecimal(mainclass.Nz(tb_monprice.Text, "0"));
            // The argument list is positional and must match newsanadins2_sp's order exactly. A
            // false result shows a failure message and returns before the reset below, so the
            // user's input stays for correction.
            if (!run_sp.newsanadins2_sp(bst1, idk1, idk2, idk3, idm1, idm2, idm3, idt1, idt2, idt3,
                sh1, sh2, ch1, bed1, bed2, bed3, bes1, bes2, bes3, costom1, idadmin, adminstut,
                namp, vam1, vam2, serialchk, serialkol, seriall, shhesab, radif, admu1, sdat1, stdat, tdat,
                idbedehkar, idbestankar, adminmodat, std1, std2, std3, idsan1, idsan2, idsan3, id_visitor, idl5, idl6, prsline, 0, ""))
            {
                MessageBox.Show("عمليات با شكست مواجه شد");
                return;
            }
            // Totals are refreshed first, so the panel shows the new line's effect, and the fields
            // are then cleared for the next line.
            chksum();
            cb_amaliat.SelectedIndex = 0;
            ntb_bed.Text = "0";
            ntb_bas.Text = "0";
            // Only clearing tb_sharh depends on the checkbox; clearing and disabling tb_bank on
            // the same line always runs.
            if (this.chbx_del_sharh.Checked) tb_sharh.Text = ""; tb_bank.Text = ""; tb_bank.Enabled = false;
            cb_bank.Enabled = false;
            tb_serialchk.Text = "";tb_serialchk.Enabled = false;
            tb_shhesab.Text = "";tb_shhesab.Enabled = false;
            tb_dat2.Text = "";tb_dat2.Enabled = false;
            ntb_bed.Enabled = true;
            ntb_bas.Enabled = true;
            // The list is reloaded and focus goes back to the account grid, ready for the next
            // line.
            list_select();
            dg_sarfasl_newsanad.Focus();
        }
        //**************
        private void cb_kol_TextChanged(object sender, EventArgs e)
        {
           
        }
        //*******
        private void cb_obdato_TextChanged(object sender, EventArgs e)
        {
           
        }

        private void cb_tafseal_TextChanged(object sender, EventArgs e)
        {

        }

        private void op3_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking op3 shows and checks op4, whose handler then checks op2. Checking op3
            // checks op1 and unchecks op4 and op2.
            if (!op3.Checked)
            {
                op1.Checked = true;
                op4.Visible = true;
                op4.Checked = true;
            }
            else
            {
                op1.Checked = true;
                op4.Checked = false;
                op2.Checked = false;
            }
        }

        private void op4_CheckedChanged(object sender, EventArgs e)
        {
            // op2 simply follows op4's checked state.
            if (!op4.Checked)
            {
                op2.Checked = false;
            }
            else
            {
                op2.Checked = true;
            }
        }

        private void tb_dat1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves from the entry date straight to the description field.
            if (e.KeyCode == Keys.Return) tb_sharhsanad.Focus();
        }
        //******************************************

        private void cb_kol_Leave(object sender, EventArgs e)
        {
        }

        private void cb_obdato_Leave(object sender, EventArgs e)
        {
        }

        private void cb_kol_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cb_tafseal_Validated(object sender, EventArgs e)
        {


        }

        private void cb_tafseal_Leave(object sender, EventArgs e)
        {
            

        }

        private void cb_amaliat_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void tb_serialchk_Leave(object sender, EventArgs e)
        {
            // The shared leave helper runs first, then tb_lw for this text box, as in the other
            // text boxes' Leave handlers.
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_serialchk);
        }

        private void cb_amaliat_Leave(object sender, EventArgs e)
        {
            // Text that does not match any item leaves SelectedIndex at -1; the user is warned and
            // focus is kept. An empty box is accepted. cb_bank, mcb_visitor, cmb_l5 and cmb_l6
            // repeat this check.
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(cb_amaliat.Text))
            {
                if (cb_amaliat.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نوع عملیات را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cb_amaliat.Focus();
                }
                else
                {
                }
            }
        }

        private void ntb_bas_TextChanged(object sender, EventArgs e)
        {
           // When ntb_bas's value passes IsNumeric, mainclass.AdadBeHoruf turns it into text for
           // tb_behorouf. ntb_bed_TextChanged writes the same box, so it shows whichever amount
           // changed last.
           if (!mainclass.IsNumeric(ntb_bas.Value.ToString() , "",0, 1)) return;
            tb_behorouf.Text = mainclass.AdadBeHoruf(ntb_bas.Value.ToString());
        }
        // *********************************
        private void chksum()
        {
            // Reads sums sbas and sbed with selector 16 into the read-only boxes, or zeros when no
            // row comes back. It then shows the difference with a side label. For example, sbas
            // 500 and sbed 800 gives -300, shown as 300 with the first label. 900 and 800 gives
            // 100 with the second label, and equal sums show 0 with the third.
            DataSet ds = new DataSet();
            Int64 mand = 0;
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "newsanad_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 16);
                SqlDataAdapter adpt = new SqlDataAdapter(cmd);
                ds.Clear();
                adpt.Fill(ds);

            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(extention.setlenformsg(sqlex.Message), mainclass.classnam, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "newsanad_sp", extention.setlenformsg(sqlex.Message), "16");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,chksum()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
            if (ds.Tables[0].Rows.Count > 0)
            {
                ntb_bes2.Text = ds.Tables[0].Rows[0]["sbas"].ToString();
                ntb_bed2.Text = ds.Tables[0].Rows[0]["sbed"].ToString();
            }
            else
            {
                ntb_bes2.Text = "0"; ntb_bed2.Text = "0";
            }
            // The difference is bes minus bed as Int64 values. A negative result is made positive
            // before display, so ntb_mand never shows a sign; the side is given by tb_tsh.
            mand = Convert.ToInt64(ntb_bes2.Value) - Convert.ToInt64(ntb_bed2.Value);
            if (mand < 0)
            {
                mand = Math.Abs(mand);
                ntb_mand.Text = mand.ToString(); tb_tsh.Text = "بستانكار";
            }
            else
            {
                ntb_mand.Text = mand.ToString(); tb_tsh.Text = "بدهكار";
                if (mand == 0)
                {
                    ntb_mand.Text = "0"; tb_tsh.Text = "تراز";
                }
            }
            ds.Dispose();

        }

        private void tb_dat1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // The normalized text is always written back, even when invalid; the warning then
            // appears, but focus is not forced back. bt_sabt_Click checks the date again before
            // saving.
            string tarid = main.machdate(mainclass.Nz(tb_dat1.Text,""));
            tb_dat1.Text = tarid;
            if (!main.isdatep(tb_dat1.Text))
            {
                MessageBox.Show("اين تاريخ بدون ارزش است");
            }
            myclass.s.tb_lw(tb_dat1);
        }

        private void tb_dat1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            // Enter handlers call the shared enter helper and then a typed helper: tb_date for
            // date boxes, tb_ew for text, tb_num for amounts, btn_e for buttons. Each Leave
            // handler pairs with its Enter handler.
            myclass.s.tb_date(tb_dat1);
        }

        private void tb_sharhsanad_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_sharhsanad);
        }

        private void tb_sharhsanad_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_sharhsanad);
        }

        private void tb_sharh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_sharh);
            // Places the caret after any kept text, which stays in the box when chbx_del_sharh is
            // unchecked, so typing appends to it.
            if (tb_sharh.Text.Length != 0) { tb_sharh.SelectionStart = tb_sharh.Text.Length; } else { }
        }

        private void tb_sharh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_sharh);
        }

        private void ntb_bed_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_num(ntb_bed);
        }

        private void ntb_bas_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_num(ntb_bas);
        }

        private void tb_bank_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_bank);
        }

        private void tb_bank_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_bank);
        }

        private void tb_serialchk_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew((TextBox)sender);
        }

        private void tb_shhesab_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew((TextBox)sender);
        }

        private void tb_shhesab_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_shhesab);
        }

        private void tb_dat2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_dat2);
        }

        private void ntb_bed2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_bed2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_bes2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_bes2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_mand_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_mand_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_tsh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_tsh);
        }

        private void tb_tsh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_tsh);
        }

        private void bt_sabt_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_sabt);
        }

        private void bt_sabt_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_sabt);
        }

        private void bt_tmpexit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_tmpexit);
        }

        private void bt_tmpexit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_tmpexit);
        }

        private void bt_enseraf_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_enseraf);
        }

        private void bt_enseraf_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_enseraf);
        }

        private void bt_delete_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_delete);
        }

        private void bt_delete_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_delete);
        }

        private void dg_list_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_listsand);
        }

        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_listsand);
        }

        private void cb_kol_Enter(object sender, EventArgs e)
        {
        }

        private void cb_obdato_Enter(object sender, EventArgs e)
        {
        }

        private void cb_tafseal_Enter(object sender, EventArgs e)
        {
        }

        private void cb_amaliat_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cb_bank_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cb_bank_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(cb_bank.Text))
            {
                if (cb_bank.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام بانک را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cb_bank.Focus();
                }
                else
                {
                }
            }
        }

        private void uiButton1_Enter(object sender, EventArgs e)
        {
           myclass.s.btn_e(uiButton1);
        }

        private void uiButton1_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(uiButton1);
        }
        //****
        private void newsanad_Load(object sender, EventArgs e)
        {
            // Load runs before Shown, so saved grid layouts are applied before the Shown handler
            // binds any data. They are loaded only when globalvarable.grid_setting is set.
            myclass.s.frm_load(this);
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_listsand.LoadComponentSettings();
                dg_sarfasl_newsanad.LoadComponentSettings();
            }
        }

        private void newsanad_Leave(object sender, EventArgs e)
        {
        }

        private void label9_Click(object sender, EventArgs e)
        {
        }

        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens frmgridxsetting for this grid, non-modal;
            // dg_sarfasl_newsanad_MouseClick does the same for the account grid.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f1 = new frmgridxsetting(dg_listsand);
                f1.Show();
            }
        }

        private void newsanad_FormClosed(object sender, FormClosedEventArgs e)
        {
            // sanadtmp is truncated only when tb_shsanad is still nonzero at close. A successful
            // or failed save from bt_sabt_Click has already reset it to "0", so closing after that
            // attempt leaves the table as it is.
            if (Convert.ToInt32(mainclass.Nz(tb_shsanad.Text, "0")) != 0) 
            { 
                mainclass.runsql("truncate table sanadtmp"); 
            }
            tb_shsanad.Text = "0";
            // s.frm_close runs last, after tb_shsanad is reset; FormClosing has already saved the
            // form settings.
            s.frm_close(this);
        }

        private void dg_sarfasl_newsanad_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Left arrow empties the search buffer and sets the pattern to "%%", then reloads
                // the grid, removing the typed filter.
                case Keys.Left:
                    sstr = "";
                    tb_search.Text = "";
                    tb_search.Text ="%%";
                    this.refresh_dg_sarfasl_newsanad();
                    break;
                case Keys.Return:
                    // Enter takes the highlighted row as the account, then moves to the first
                    // enabled field in the chain: visitor, level5, level6, tb_monprice, then
                    // tb_sharh.
                    if (!(dg_sarfasl_newsanad.RowCount > 0)) return;
                    set_sarfasl();
                    if (mcb_visitor.Enabled) mcb_visitor.Focus(); else
                    if (cmb_l5.Enabled) cmb_l5.Focus(); else
                    if (cmb_l6.Enabled) cmb_l6.Focus();
                    else if (tb_monprice.Enabled) tb_monprice.Focus();
                    else tb_sharh.Focus();
                    break;
                default:
                    break;
            }
            // Pause clears any sorting on the account grid. It is tested after the switch, since
            // the switch does nothing for this key.
            if (e.KeyCode == Keys.Pause) s.remove_gridex_sorts(dg_sarfasl_newsanad);
        }

        private void dg_sarfasl_newsanad_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only characters with codes strictly between 127 and 255, or between 1514 and 1741,
            // extend the filter; all others are ignored here. Starting from an empty buffer, one
            // such character c makes the pattern "%c%" and reloads the grid.
            if ((e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741))
            {
                string ofilterson = "%" + sstr + "%";
                this.sstr = sstr + e.KeyChar;
                tb_search.Text = "%" + sstr + "%";
                if (tb_search.Text == ofilterson) return;
                this.refresh_dg_sarfasl_newsanad();
            }
        }

        private void dg_sarfasl_newsanad_Leave(object sender, EventArgs e)
        {
            // Leaving the grid also takes the highlighted row, so moving focus with the mouse
            // still records the account, just as Enter does.
            if (!(dg_sarfasl_newsanad.RowCount > 0)) return;
            set_sarfasl();
        }
        private void set_sarfasl()
        {
            // Reads idkol, idmoin, tafseal and tafsealnam from the current row, and sets which
            // fields are enabled for the amount and line detail. uiButton1_Click relies on these
            // ids and on cb_amaliat's index being set together here.
            idkol_dg = Convert.ToInt32(dg_sarfasl_newsanad.GetRow().Cells["idkol"].Value);
            idmoin_dg = Convert.ToInt32(dg_sarfasl_newsanad.GetRow().Cells["idmoin"].Value);
            idtafseal_dg = Convert.ToInt32(dg_sarfasl_newsanad.GetRow().Cells["tafseal"].Value);
            tafsealnam_dg = dg_sarfasl_newsanad.GetRow().Cells["tafsealnam"].Value.ToString();
            // Kol id 20, or kol 5 with moin 5, turns on tb_shhesab, tb_dat2 and tb_serialchk and
            // picks index 1, which uiButton1_Click then requires. Any other account turns them off
            // and picks index 0.
            if (idkol_dg == 20||(idkol_dg == 5 &&idmoin_dg == 5))
            {
                tb_shhesab.Enabled = true;
                tb_dat2.Enabled = true;
                tb_serialchk.Enabled = true;
                cb_amaliat.SelectedIndex = 1;
            }
            else
            {
                tb_shhesab.Enabled = false;
                tb_dat2.Enabled = false;
                tb_serialchk.Enabled = false;
                cb_amaliat.SelectedIndex = 0;
            }
            // For kol 5 with moin 5 only bed can be entered, and the bank name is typed into
            // tb_bank. Every other account re-enables ntb_bas and disables tb_bank.
            if (idkol_dg == 5 && idmoin_dg == 5)
            {
                ntb_bas.Enabled = false;
                tb_bank.Enabled = true;
                cb_bank.Enabled = false;
            }
            else
            {
                ntb_bas.Enabled = true;
                tb_bank.Enabled = false;
            }

            // For kol id 20 only bas can be entered. cb_bank is set to the bank whose id equals
            // the row's tafseal id and then left disabled, so the user cannot change it.
            // uiButton1_Click reads this selection for the name and for the idbank lookup.
            if (idkol_dg == 20)
            {
                ntb_bed.Enabled = false;
                cb_bank.Enabled = true;
                if (dg_sarfasl_newsanad.RowCount>0) cb_bank.SelectedValue = Convert.ToInt32(dg_sarfasl_newsanad.GetRow().Cells["tafseal"].Value);
                cb_bank.Enabled = false;
                tb_bank.Enabled = false;
            }
            else
            {
                ntb_bed.Enabled = true;
                cb_bank.Enabled = false;
            }
            {
                // Kol id 1 enables tb_monprice and enables each of level5, level6 and visitor when
                // its count is nonzero. tb_monprice is filled from run_sp.select_monprice for a
                // nonzero tafseal, otherwise "0". Any other account disables and clears those
                // fields and sets the price to "0".
                if (idkol_dg == 1)
                {
                    tb_monprice.Enabled = true;
                    if (mainclass.count_level5() != 0)
                    {
                        cmb_l5.Enabled = true;
                    }
                    if (mainclass.count_level6() != 0)
                    {
                        cmb_l6.Enabled = true;
                    }
                    if(mainclass.count_level4() != 0)
                    {
                        mcb_visitor.Enabled = true;
                    }
                    if (idtafseal_dg != 0)
                    {
                        tb_monprice.Text = Convert.ToString(run_sp.select_monprice(idtafseal_dg));
                    }
                    else
                    {
                        tb_monprice.Text ="0";
                    }
                }
                else
                {
                    cmb_l5.Enabled = false;
                    cmb_l6.Enabled = false;
                    mcb_visitor.Enabled = false;
                    cmb_l5.SelectedIndex = -1;
                    cmb_l6.SelectedIndex = -1;
                    mcb_visitor.SelectedIndex = -1;
                    tb_monprice.Enabled = false;
                    tb_monprice.Text = "0";
                }
            }
        }

        private void dg_sarfasl_newsanad_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f1 = new frmgridxsetting(dg_sarfasl_newsanad);
                f1.Show();
            }
        }

        private void mcb_visitor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter skips disabled fields, following the same chain as the account grid's
                // Enter key; cmb_l5_KeyDown and cmb_l6_KeyDown continue it.
                if (cmb_l5.Enabled) cmb_l5.Focus(); else
                    if (cmb_l6.Enabled) cmb_l6.Focus();
                else if (tb_monprice.Enabled) tb_monprice.Focus();
                else tb_sharh.Focus();
            }
        }

        private void cmb_l5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (cmb_l6.Enabled) cmb_l6.Focus(); else
                if (tb_monprice.Enabled) tb_monprice.Focus();
                else tb_sharh.Focus();
            }
        }

        private void cmb_l6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (tb_monprice.Enabled) tb_monprice.Focus(); else tb_sharh.Focus();
            }
        }

        private void ntb_bed_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void ntb_bas_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

        }

        private void ntb_bas_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void mcb_visitor_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(mcb_visitor.Text))
            {
                if (mcb_visitor.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام ویزیتور را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_visitor.Focus();
                }
                else
                {
                }
            }
        }

        private void cmb_l5_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(cmb_l5.Text))
            {
                if (cmb_l5.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا سطح پنجم را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_l5.Focus();
                }
                else
                {
                }
            }
        }

        private void cmb_l6_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(cmb_l6.Text))
            {
                if (cmb_l6.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا سطح ششم را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_l6.Focus();
                }
                else
                {
                }
            }
        }

        private void dg_listsand_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    // Same key map as the form's KeyDown, plus Pause to clear sorting on
                    // dg_listsand.
                    Close();
                    break;
                case Keys.F2:
                    bt_sabt_Click(sender, e);
                    break;
                case Keys.F3:
                    uiButton1_Click(sender, e);
                    break;
                default:
                    break;
            }
            if (e.KeyCode == Keys.Pause) s.remove_gridex_sorts(dg_listsand);
        }

        private void tb_monprice_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves from the price straight to the line text.
            if (e.KeyCode == Keys.Return) tb_sharh.Focus();
        }
        //********
        private void tb_monprice_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // An empty price becomes "0". Text that fails IsNumeric keeps focus and is selected,
            // so uiButton1_Click can parse it with mainclass.Nz.
            if (string.IsNullOrEmpty(tb_monprice.Text))
            {
                tb_monprice.Text = "0";
            }
            if (!mainclass.IsNumeric(tb_monprice.Text, "", 0, 1))
            {
                MessageBox.Show("لطفا قیمت ارز را اصلاح كنيد", mainclass.classnam, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_monprice.Focus();
                tb_monprice.SelectAll();
            }

        }

        private void chbx_del_sharh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves to ntb_bed when it is enabled, otherwise to ntb_bas; set_sarfasl
                // disables ntb_bed only for kol id 20.
                if (ntb_bed.Enabled) ntb_bed.Focus(); else ntb_bas.Focus();
            }
        }

        private void newsanad_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs before FormClosed, so the form's settings are saved while its controls are
            // still intact.
            s.save_form_setting(this);
        }
        //******
        private void ntb_bed_TextChanged(object sender, EventArgs e)
        {
            // Mirror of ntb_bas_TextChanged for the bed amount, writing to the same tb_behorouf
            // box.
            if (!mainclass.IsNumeric(ntb_bed.Value.ToString(), "", 0, 1)) return;
            tb_behorouf.Text = mainclass.AdadBeHoruf(ntb_bed.Value.ToString());
        }

        private void ntb_ref_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is sent on as a Tab keystroke, moving to the next control in tab order.
            if (e.KeyCode == Keys.Return) SendKeys.Send("{tab}");

        }

        private void ntb_ref_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void mcb_visitor_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_l5_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_l6_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_monprice_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_behorouf_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_shsanad_Enter(object sender, EventArgs e)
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

        private void ntb_ref_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_behorouf_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_shsanad_Leave(object sender, EventArgs e)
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
        //***************
        private void newsanadb_Resize(object sender, EventArgs e)
        {
            // Called on every resize of the form.
            this.ResumeLayout();
        }
    }
}
