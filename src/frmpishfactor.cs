/*
 * Builds a proforma for one customer from temporary lines that the database keeps under the
 * customer id held in tb_cod. Loading the header, listing lines, printing, cancelling and saving
 * are all keyed by that id. The designer leaves the grids, header panel, tax box and save button
 * disabled; btn_new enables them once a customer is chosen. Typing in the goods grid rebuilds a
 * LIKE pattern in tb_search_s and reloads that grid through run_proc. Return or double-click opens
 * a modal line form that is given this form. Saving, cancelling and exiting all pass through
 * FormClosing, which sets the customer's stut back to 0.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    /// <summary>
    /// Proforma invoice entry («ثبت پیش فاکتور»), laid out as the warehouse receipt
    /// frmresid_anbar but on prctmpq_sefaresh_sp: the goods list (dg_pishf1) and the services
    /// list (dg_khadamat) on the right, the proforma's temporary lines (dg_dpishf) beside them.
    /// Return on a product opens numb_pishfactor, on a service frm_Numb_Khadamat; both add the line
    /// and call refresh_dg_d. The menu opens the form on a pending proforma (tb_cod set, the
    /// editing panels enabled) or in its first state, where btn_new picks the customer.
    /// </summary>
    public partial class frmpishfactor : orginal1
    {
        /// <summary>The typed search text without the % wrappers (numb_sefaresh clears it).</summary>
        public string sstr = "";

        public frmpishfactor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only dg_dpishf and dg_pishf1 reload saved grid settings. The "%%" pattern lists every
        /// product at start, and the date defaults to today's Shamsi date.
        /// </summary>
        private void frmpishfactor_Load(object sender, EventArgs e)
        {
            try
            {
                rpti.userset();
                if (globalvarable.grid_setting)
                {
                    dg_dpishf.LoadComponentSettings();
                    dg_pishf1.LoadComponentSettings();
                }
                myclass.s.frm_load(this);
                tb_search_s.Text = "%%";
                refresh_dg_agnas_sourc();
                tb_date.Text = mainclass.ShamsiDateNow();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6580);
            }
        }

        /// <summary>
        /// Loads the customer's name and the pending order's header (st 5: table 0 the name,
        /// table 1 id, barname, yad, dat), then the temporary lines.
        /// </summary>
        private void frmpishfactor_Shown(object sender, EventArgs e)
        {
            try
            {
                // The services grid is filled even in the first state, before any customer is
                // chosen.
                refresh_khadamat();
                // With no customer id the form stays in its first state and focus goes to btn_new.
                if (tb_cod.Text.Trim() == "")
                {
                    btn_new.Focus();
                    return;
                }
                DataSet set = run_proc(5, Convert.ToInt32(tb_cod.Text), "");
                // run_proc returns null after an error, in which case the header fields keep
                // whatever they held before.
                if (set != null)
                {
                    if (set.Tables.Count > 0 && set.Tables[0].Rows.Count > 0)
                    {
                        tb_nam.Text = set.Tables[0].Rows[0][0] + "";
                    }
                    if (set.Tables.Count > 1 && set.Tables[1].Rows.Count > 0)
                    {
                        tb_resid.Text = set.Tables[1].Rows[0]["id"] + "";
                        // Nz turns an empty value into "0", and any non-zero number checks the
                        // box. For example, "1" is checked, while a DBNull value (printed as "")
                        // becomes "0" and is unchecked.
                        cb_avma.Checked = Convert.ToInt32(mainclass.Nz(set.Tables[1].Rows[0]["avma"] + "", "0")) != 0;
                        tb_yaddasht.Text = set.Tables[1].Rows[0]["yad"] + "";
                        tb_date.Text = main.machdate(mainclass.ToShamsiDate(set.Tables[1].Rows[0]["dat"] + ""));
                    }
                }
                // When no pending header was found, the id is forced to "0", so a later save sends
                // @id_resid 0.
                if (tb_resid.Text.Trim() == "")
                {
                    tb_resid.Text = "0";
                }
                refresh_dg_d(Convert.ToInt32(tb_cod.Text));
                dg_pishf1.Focus();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6581);
            }
        }

        /// <summary>
        /// Runs the temporary-order procedure in step st for the customer (1 the goods list for
        /// the pattern, 5 the header, 8 drop the temporary lines). Null after an error.
        /// </summary>
        private DataSet run_proc(int st, int idcast, string sstr_like)
        {
            // The using block disposes the connection on every path. The DataSet is returned from
            // inside try, and any exception falls through to the null return. SQL errors are shown
            // and logged with st as text, while other errors are only logged, so every caller must
            // check for null.
            using (SqlConnection connection = new SqlConnection(mainclass.ConString()))
            {
                try
                {
                    connection.Open();
                    SqlCommand command = new SqlCommand
                    {
                        Connection = connection,
                        CommandType = CommandType.StoredProcedure,
                        CommandText = "prctmpq_sefaresh_sp",
                        CommandTimeout = 15000
                    };
                    command.Parameters.AddWithValue("@st", st);
                    command.Parameters.AddWithValue("@idcast", idcast);
                    command.Parameters.AddWithValue("@sstr", sstr_like);
                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    DataSet set = new DataSet();
                    adapter.Fill(set);
                    return set;
                }
                catch (SqlException exception)
                {
                    MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "prctmpq_sefaresh_sp", extention.setlenformsg(exception.Message), st.ToString());
                }
                catch (Exception exception2)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,run_proc()", extention.setlenformsg(exception2.Message), st.ToString());
                }
            }
            return null;
        }

        /// <summary>Lists the goods for the LIKE pattern in tb_search_s, keeping the current row.</summary>
        public void refresh_dg_agnas_sourc()
        {
            try
            {
                // fid stays -1 when there is no current row to restore after rebinding.
                int fid = -1;
                if (dg_pishf1.RowCount > 0 && dg_pishf1.Row >= 0)
                {
                    fid = Convert.ToInt32(dg_pishf1.GetRow().Cells["id"].Value);
                }
                DataSet ds = run_proc(1, 0, tb_search_s.Text);
                // On failure the grid keeps its previous rows.
                if (ds == null || ds.Tables.Count == 0) return;
                // Automatic sorting is switched off before the new table is bound.
                dg_pishf1.AutomaticSort = false;
                dg_pishf1.DataSource = ds.Tables[0];
                // Searches the id column for the remembered product, so the cursor returns to it
                // if it is still in the filtered list.
                if (fid != -1 && dg_pishf1.RowCount > 0)
                {
                    dg_pishf1.Find(dg_pishf1.RootTable.Columns["id"], ConditionOperator.Equal, fid, 0, 1);
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6582);
            }
        }

        /// <summary>Rebinds the order lines of the customer (st 3).</summary>
        public void refresh_dg_d(int idcast)
        {
            try
            {
                DataSet ds = run_sp.selprctmpq_sef_des(idcast);
                // The grid is only rebound when a result set came back; otherwise the old lines
                // stay visible.
                if (ds != null && ds.Tables.Count > 0) dg_dpishf.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6583);
            }
        }

        private void dg_pishf1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.Right:
                        dg_dpishf.Focus();
                        break;
                    // Left clears the typed text and reloads the full "%%" list.
                    case Keys.Left:
                        sstr = "";
                        tb_search_s.Text = "%%";
                        refresh_dg_agnas_sourc();
                        break;
                    case Keys.Back:
                        // Backspace only trims when there is typed text. For example, sstr "ab"
                        // becomes "a" and the pattern becomes "%a%". With empty sstr the key
                        // reaches the grid unchanged.
                        if (sstr.Length > 0)
                        {
                            e.SuppressKeyPress = true;
                            sstr = sstr.Substring(0, sstr.Length - 1);
                            tb_search_s.Text = "%" + sstr + "%";
                            refresh_dg_agnas_sourc();
                        }
                        break;
                    case Keys.Return:
                        // Suppressing the key stops the grid from also handling Return before the
                        // line form opens.
                        e.SuppressKeyPress = true;
                        open_numb();
                        break;
                    case Keys.Pause:
                        myclass.s.remove_gridex_sorts(dg_pishf1);
                        break;
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6584);
            }
        }

        /// <summary>Letters and the characters '(' to '9' extend the search, as in frmresid_anbar.</summary>
        private void dg_pishf1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // All three bounds are exclusive. For example, '5' passes the third test, so sstr "ab"
            // becomes "ab5" and the grid reloads for "%ab5%". Characters outside the three ranges,
            // including Backspace, change nothing here.
            char c = e.KeyChar;
            if ((c > '\x007f' && c < 'ÿ') || (c > '\x05ea' && c < '\x06cd') || (c > '\'' && c < ':'))
            {
                sstr = sstr + c;
                tb_search_s.Text = "%" + sstr + "%";
                refresh_dg_agnas_sourc();
            }
        }

        private void dg_pishf1_DoubleClick(object sender, EventArgs e)
        {
            open_numb();
        }

        private void open_numb()
        {
            // A line can only be added when a product row is current and a customer is set.
            // rpti.userset runs before each dialog.
            if (dg_pishf1.RowCount == 0 || dg_pishf1.Row < 0 || tb_cod.Text.Trim() == "") return;
            rpti.userset();
            numb_pishfactor form = new numb_pishfactor(this);
            // The dialog is modal, and it is disposed as soon as it returns.
            myclass.s.showf_showdialog(form);
            form.Dispose();
        }

        /// <summary>Delete removes the current line (st 4).</summary>
        private void dg_dpishf_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Pause)
                {
                    myclass.s.remove_gridex_sorts(dg_dpishf);
                }
                else if (e.KeyCode == Keys.Left)
                {
                    dg_pishf1.Focus();
                }
                else if (e.KeyCode == Keys.Delete)
                {
                    // With no line to delete, focus goes back to the goods grid.
                    if (dg_dpishf.RowCount == 0 || dg_dpishf.Row < 0)
                    {
                        dg_pishf1.Focus();
                        return;
                    }
                    // The line id and row index are captured before refresh_dg_d rebinds the grid
                    // and resets its position.
                    int id = Convert.ToInt32(dg_dpishf.GetRow().Cells["id"].Value);
                    int row = dg_dpishf.Row;
                    run_sp.run_sp_del_from_sefaresh(id);
                    refresh_dg_d(Convert.ToInt32(tb_cod.Text));
                    if (dg_dpishf.RowCount == 0)
                    {
                        dg_pishf1.Focus();
                    }
                    else
                    {
                        // Keeps the cursor near the deleted line. For example, deleting row 2 of 3
                        // leaves 2 rows, and Math.Min(2, 1) moves to row 1.
                        dg_dpishf.MoveTo(Math.Min(row, dg_dpishf.RowCount - 1));
                    }
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6585);
            }
        }

        /// <summary>Lists the services that a proforma may carry (SP_Pish_Taf st 1).</summary>
        private void refresh_khadamat()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("SP_Pish_Taf", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 1);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                da.Fill(ds);
                if (ds.Tables.Count > 0) dg_khadamat.DataSource = ds.Tables[0];
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "SP_Pish_Taf", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,refresh_khadamat()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>Return on a service opens frm_Numb_Khadamat for it.</summary>
        private void dg_khadamat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                open_khadamat();
            }
            else if (e.KeyCode == Keys.Right)
            {
                dg_dpishf.Focus();
            }
        }

        private void dg_khadamat_DoubleClick(object sender, EventArgs e)
        {
            open_khadamat();
        }

        private void open_khadamat()
        {
            // Same guard as open_numb: a current service row and a customer are both required. The
            // service's id is passed to the dialog together with this form.
            if (dg_khadamat.RowCount == 0 || dg_khadamat.Row < 0 || tb_cod.Text.Trim() == "") return;
            int id = Convert.ToInt32(dg_khadamat.GetRow().Cells["id"].Value);
            frm_Numb_Khadamat f = new frm_Numb_Khadamat(id, this);
            myclass.s.showf_showdialog(f);
            f.Dispose();
        }

        /// <summary>
        /// Picks the customer through cast (Tag "web_cast" hands the choice back), opens the
        /// editing panels and loads any proforma pending for that customer.
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            try
            {
                cast f = new cast();
                f.Tag = "web_cast";
                f.ShowDialog();
                // Cancelling or returning an empty id leaves the form in its first state.
                if (f.DialogResult != DialogResult.OK || f.idcast_str == "")
                {
                    return;
                }
                tb_cod.Text = f.idcast_str;
                tb_nam.Text = f.nam_str;
                // tb_resid is reset before the reload, so it stays "0" unless a pending header
                // replaces it.
                tb_resid.Text = "0";
                uiGroupBox1.Enabled = true;
                grbx_av_ma.Enabled = true;
                panel1.Enabled = true;
                bt_sabt.Enabled = true;
                btn_exit.Enabled = true;
                // Disabling btn_new fixes the customer for the rest of this form's life;
                // FormClosing later resets that customer's stut.
                btn_new.Enabled = false;
                // Reuses the Shown handler to load the header and lines for the chosen customer.
                frmpishfactor_Shown(sender, e);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6509);
            }
        }

        /// <summary>Prints the proforma's current lines (main.print_pishfactor reads them by customer).</summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            // Nothing is printed without a customer or without at least one line.
            if (tb_cod.Text.Trim() == "" || dg_dpishf.RowCount == 0) return;
            // The tax checkbox is passed as 1 or 0 together with the customer id.
            main.print_pishfactor(cb_avma.Checked ? 1 : 0, 0, 1, Convert.ToInt32(tb_cod.Text), 0);
        }

        private void grid_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The sender decides which of the three grids the settings window edits.
                new frmgridxsetting((GridEX)sender).Show();
            }
        }

        private void grid_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e((GridEX)sender);
        }

        private void grid_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l((GridEX)sender);
        }

        private void box_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void box_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void box_KeyDown(object sender, KeyEventArgs e)
        {
            // Return moves focus to the next field instead of being typed into the box.
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb_date_Leave(object sender, EventArgs e)
        {
            // The typed date is normalized by main.machdate every time the box loses focus.
            tb_date.Text = main.machdate(tb_date.Text);
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Saves the order through prctmpq_sefaresh_ins_sp, as frmresid_anbar saves
        /// its receipt: 0 in @id_resid makes a new order, another value replaces that order. The
        /// first cell returned is the order's id (-1, -2: failed).
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            try
            {
                // Saving is silently skipped when there are no lines or no customer.
                if (dg_dpishf.RowCount == 0 || tb_cod.Text.Trim() == "") return;
                int idcast = Convert.ToInt32(tb_cod.Text);
                // The account-access check comes before date validation, so a user without access
                // never gets to the date prompt.
                if (!mainclass.cup2(idcast, 3, 1, 0))
                {
                    MessageBox.Show("شما  به حساب این شخص دسترسی ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // The date is normalized again here because save can be clicked without leaving
                // the date box first.
                tb_date.Text = main.machdate(tb_date.Text);
                if (!main.isdatep(tb_date.Text))
                {
                    MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_date.Focus();
                    return;
                }
                int id_resid = 0;
                using (SqlConnection connection = new SqlConnection(mainclass.ConString()))
                {
                    try
                    {
                        connection.Open();
                        SqlCommand command = new SqlCommand
                        {
                            Connection = connection,
                            CommandType = CommandType.StoredProcedure,
                            CommandText = "prctmpq_sefaresh_ins_sp"
                        };
                        // The Shamsi text is converted to a Gregorian date before it is sent.
                        command.Parameters.AddWithValue("@dat", mainclass.ToSmalMiladiDate(tb_date.Text));
                        command.Parameters.AddWithValue("@usernam", rpti.curusernam());
                        command.Parameters.AddWithValue("@userid", Convert.ToInt32(rpti.curuserid()));
                        command.Parameters.AddWithValue("@tim", DateTime.Now.TimeOfDay.ToString());
                        command.Parameters.AddWithValue("@sharh", "پیش فاکتور " + tb_nam.Text);
                        command.Parameters.AddWithValue("@idcast", idcast);
                        command.Parameters.AddWithValue("@avma", cb_avma.Checked ? 1 : 0);
                        command.Parameters.AddWithValue("@yad", tb_yaddasht.Text);
                        // An empty or "0" value makes the procedure create a new proforma; any
                        // other value targets that stored proforma.
                        command.Parameters.AddWithValue("@id_resid", Convert.ToInt32(mainclass.Nz(tb_resid.Text, "0")));
                        SqlDataAdapter adapter = new SqlDataAdapter(command);
                        DataSet ds = new DataSet();
                        adapter.Fill(ds);
                        // If no row comes back, or its first cell is not a number, the exception
                        // skips the SqlException branch and reaches the outer handler, error 6586.
                        id_resid = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                    }
                    catch (SqlException exception)
                    {
                        MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "prctmpq_sefaresh_ins_sp", extention.setlenformsg(exception.Message), "0");
                        // After a SQL error the form stays open with its lines, so the save can be
                        // retried.
                        return;
                    }
                }
                // Zero or negative ids are treated as failure, and the form stays open.
                if (id_resid <= 0)
                {
                    MessageBox.Show("ایراد در ثبت پیش فاکتور . عملیات متوقف شد");
                    return;
                }
                MessageBox.Show("پیش فاکتور ثبت شد\r\nشماره ثبت " + id_resid.ToString(), "صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Closing runs FormClosing, which resets the customer's stut.
                Close();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6586);
            }
        }

        /// <summary>Drops the temporary lines of the customer (st 8) and closes.</summary>
        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            try
            {
                // Button2 is the default, so pressing Enter keeps the entered lines.
                if (MessageBox.Show("آیا از حذف اطلاعات وارد شده مطمئن هستید", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                {
                    return;
                }
                if (tb_cod.Text.Trim() != "")
                {
                    // The result of step 8 is not checked, so the form closes even if the drop
                    // failed.
                    run_proc(8, Convert.ToInt32(tb_cod.Text), "");
                }
                Close();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6587);
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmpishfactor_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so Escape and F3 work from any control on the
            // form.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.KeyCode == Keys.F3)
            {
                bt_print_Click(sender, e);
            }
        }

        /// <summary>The customer's account is released (stut 0) whichever way the form closes.</summary>
        private void frmpishfactor_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                int idcast;
                // TryParse skips the stut reset when no customer was ever chosen, so closing from
                // the first state touches no account.
                if (int.TryParse(tb_cod.Text, out idcast))
                {
                    run_sp.run_sp_edit_stut_cast(idcast, 0);
                }
                myclass.s.save_form_setting(this);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6588);
            }
        }

        private void frmpishfactor_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
    }
}
