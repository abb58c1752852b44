/*
 * Builds a customer's order from a searchable goods list, then saves or discards it. Typing in the
 * goods grid grows sstr, wraps it in % into tb_search_s and re-runs step 1 of
 * PishSefaresh_prctmpq_sefaresh_sp to refilter. Return or a double-click hands this form to
 * numb_sefaresh to add a line. The order lines are kept per customer code, and Shown, Delete, save
 * and cancel all read that code from tb_cod, so it must hold an integer before the form is shown.
 * Saving posts the header through a second procedure, cancelling drops the lines with step 8, and
 * closing resets the customer's status whenever tb_cod parses.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    /// <summary>
    /// Customer order entry («سفارش کالا»), laid out as the warehouse receipt frmresid_anbar but
    /// on PishSefaresh_prctmpq_sefaresh_sp: the goods list (dg_sanbar_sef) on the right, the
    /// order's temporary lines (dg_dsef) beside it. Return on a product opens numb_sefaresh, which
    /// adds the line and calls refresh_dg_d; «پیش بینی سفارش» opens Sefaresh_Kala, which adds the
    /// forecast lines the same way. The callers fill tb_cod (the customer) and, to change a saved
    /// order, tb_resid and tb_barname.
    /// </summary>
    public partial class frmsefaresh : orginal1
    {
        /// <summary>The typed search text without the % wrappers (numb_sefaresh clears it).</summary>
        public string sstr = "";

        public frmsefaresh()
        {
            InitializeComponent();
        }

        private void frmsefaresh_Load(object sender, EventArgs e)
        {
            try
            {
                rpti.userset();
                // Saved column layouts are applied only when the global grid_setting flag is on;
                // otherwise both grids keep their designer layout.
                if (globalvarable.grid_setting)
                {
                    dg_dsef.LoadComponentSettings();
                    dg_sanbar_sef.LoadComponentSettings();
                }
                myclass.s.frm_load(this);
                // %% matches every name, so the first listing shows all goods; it agrees with sstr
                // starting empty.
                tb_search_s.Text = "%%";
                refresh_dg_agnas_sourc();
                // Today's Shamsi date is only a default; Shown replaces it with the stored date
                // when the customer already has a pending order.
                tb_date.Text = mainclass.ShamsiDateNow();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6480);
            }
        }

        /// <summary>
        /// Loads the customer's name and the pending order's header (st 5: table 0 the name,
        /// table 1 id, barname, yad, dat), then the temporary lines.
        /// </summary>
        private void frmsefaresh_Shown(object sender, EventArgs e)
        {
            try
            {
                // A non-numeric tb_cod makes Convert throw, and the catch below reports it, so
                // nothing else in Shown runs: no name, no header and no lines.
                DataSet set = run_proc(5, Convert.ToInt32(tb_cod.Text), "");
                if (set != null)
                {
                    // The two tables are checked separately, so a customer with no pending header
                    // still gets the name shown and the header boxes keep their values.
                    if (set.Tables.Count > 0 && set.Tables[0].Rows.Count > 0)
                    {
                        tb_nam.Text = set.Tables[0].Rows[0][0] + "";
                    }
                    if (set.Tables.Count > 1 && set.Tables[1].Rows.Count > 0)
                    {
                        tb_resid.Text = set.Tables[1].Rows[0]["id"] + "";
                        // A waybill number set by the caller is kept; the stored one fills the box
                        // only when it is blank or "0".
                        if (tb_barname.Text.Trim() == "" || tb_barname.Text.Trim() == "0")
                        {
                            tb_barname.Text = set.Tables[1].Rows[0]["barname"] + "";
                        }
                        tb_yaddasht.Text = set.Tables[1].Rows[0]["yad"] + "";
                        // The stored date is turned into Shamsi and then passed through machdate,
                        // the same normalisation tb_date_Leave and the save apply.
                        tb_date.Text = main.machdate(mainclass.ToShamsiDate(set.Tables[1].Rows[0]["dat"] + ""));
                    }
                }
                // With no pending header and no caller value, tb_resid becomes "0", which the save
                // sends as @id_resid to make a new order.
                if (tb_resid.Text.Trim() == "")
                {
                    tb_resid.Text = "0";
                }
                refresh_dg_d(Convert.ToInt32(tb_cod.Text));
                dg_sanbar_sef.Focus();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6481);
            }
        }

        /// <summary>
        /// Runs the temporary-order procedure in step st for the customer (1 the goods list for
        /// the pattern, 5 the header, 8 drop the temporary lines). Null after an error.
        /// </summary>
        private DataSet run_proc(int st, int idcast, string sstr_like)
        {
            using (SqlConnection connection = new SqlConnection(mainclass.ConString()))
            {
                try
                {
                    connection.Open();
                    // CommandTimeout is in seconds, so 15000 lets one step run for a little over
                    // four hours (15000 / 3600 ≈ 4.2).
                    SqlCommand command = new SqlCommand
                    {
                        Connection = connection,
                        CommandType = CommandType.StoredProcedure,
                        CommandText = "PishSefaresh_prctmpq_sefaresh_sp",
                        CommandTimeout = 15000
                    };
                    command.Parameters.AddWithValue("@st", st);
                    command.Parameters.AddWithValue("@idcast", idcast);
                    // The pattern is passed as a parameter value, not joined into SQL text; steps
                    // other than 1 get an empty string.
                    command.Parameters.AddWithValue("@sstr", sstr_like);
                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    DataSet set = new DataSet();
                    adapter.Fill(set);
                    return set;
                }
                catch (SqlException exception)
                {
                    // A SqlException is shown and logged with the step number, any other exception
                    // is only logged, and both fall through to return null, which callers must
                    // treat as no data.
                    MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "PishSefaresh_prctmpq_sefaresh_sp", extention.setlenformsg(exception.Message), st.ToString());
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
                // fid remembers the id of the goods row under the cursor so the same item can be
                // found again after rebinding; -1 means there was no current row.
                int fid = -1;
                if (dg_sanbar_sef.RowCount > 0 && dg_sanbar_sef.Row >= 0)
                {
                    fid = Convert.ToInt32(dg_sanbar_sef.GetRow().Cells["id"].Value);
                }
                DataSet ds = run_proc(1, 0, tb_search_s.Text);
                // On a failed or empty result the grid keeps its previous list and position.
                if (ds == null || ds.Tables.Count == 0) return;
                dg_sanbar_sef.AutomaticSort = false;
                dg_sanbar_sef.DataSource = ds.Tables[0];
                if (fid != -1 && dg_sanbar_sef.RowCount > 0)
                {
                    // Find searches the id column for fid; when the item is no longer in the
                    // filtered list, no row matches.
                    dg_sanbar_sef.Find(dg_sanbar_sef.RootTable.Columns["id"], ConditionOperator.Equal, fid, 0, 1);
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6482);
            }
        }

        /// <summary>Rebinds the order lines of the customer (st 3).</summary>
        public void refresh_dg_d(int idcast)
        {
            try
            {
                // The lines come from run_sp rather than run_proc; a null or empty result leaves
                // the grid bound to its old lines.
                DataSet ds = run_sp.PishSefaresh_selprctmpq_sef_des(idcast);
                if (ds != null && ds.Tables.Count > 0) dg_dsef.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6483);
            }
        }

        private void dg_sanbar_sef_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    // Right and Left move focus between the two grids; dg_dsef_KeyDown handles the
                    // way back.
                    case Keys.Right:
                        dg_dsef.Focus();
                        break;
                    // Left also clears the typed text and the pattern, so the list returns to
                    // every item.
                    case Keys.Left:
                        sstr = "";
                        tb_search_s.Text = "%%";
                        refresh_dg_agnas_sourc();
                        break;
                    case Keys.Back:
                        // With nothing typed, Backspace is left to the grid. Otherwise it drops
                        // the last character: sstr "ab" becomes "a" and the pattern "%a%".
                        if (sstr.Length > 0)
                        {
                            e.SuppressKeyPress = true;
                            sstr = sstr.Substring(0, sstr.Length - 1);
                            tb_search_s.Text = "%" + sstr + "%";
                            refresh_dg_agnas_sourc();
                        }
                        break;
                    case Keys.Return:
                        // The key press is suppressed so Return is not also handled by the grid
                        // once the dialog opens.
                        e.SuppressKeyPress = true;
                        open_numb();
                        break;
                    case Keys.Pause:
                        // Pause clears any sorting the user applied to the goods grid.
                        myclass.s.remove_gridex_sorts(dg_sanbar_sef);
                        break;
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6484);
            }
        }

        /// <summary>Letters and the characters '(' to '9' extend the search, as in frmresid_anbar.</summary>
        private void dg_sanbar_sef_KeyPress(object sender, KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            // Accepted codes are 0x80 to 0xFE, 0x5EB to 0x6CC (this range holds the Arabic-script
            // letters) and '(' through '9', which includes the digits. Example: with sstr "12",
            // typing '3' gives the pattern "%123%".
            if ((c > '\x007f' && c < 'ÿ') || (c > '\x05ea' && c < '\x06cd') || (c > '\'' && c < ':'))
            {
                sstr = sstr + c;
                tb_search_s.Text = "%" + sstr + "%";
                refresh_dg_agnas_sourc();
            }
        }

        private void dg_sanbar_sef_DoubleClick(object sender, EventArgs e)
        {
            open_numb();
        }

        private void open_numb()
        {
            if (dg_sanbar_sef.RowCount == 0 || dg_sanbar_sef.Row < 0) return;
            rpti.userset();
            // Per the class note, numb_sefaresh receives this form and adds the line and refreshes
            // the order grid itself, so no refresh follows here.
            numb_sefaresh form = new numb_sefaresh(this);
            myclass.s.showf_showdialog(form);
            form.Dispose();
        }

        /// <summary>Delete removes the current line (st 4).</summary>
        private void dg_dsef_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Pause)
                {
                    myclass.s.remove_gridex_sorts(dg_dsef);
                }
                else if (e.KeyCode == Keys.Left)
                {
                    dg_sanbar_sef.Focus();
                }
                else if (e.KeyCode == Keys.Delete)
                {
                    // With no current line, Delete only hands focus back to the goods list.
                    if (dg_dsef.RowCount == 0 || dg_dsef.Row < 0)
                    {
                        dg_sanbar_sef.Focus();
                        return;
                    }
                    int id = Convert.ToInt32(dg_dsef.GetRow().Cells["id"].Value);
                    // The row index is taken before the delete so the cursor can stay near the
                    // same place. Math.Min clamps it to the new last row: deleting row 4 of 5
                    // (zero-based) leaves 4 lines and the cursor on row 3.
                    int row = dg_dsef.Row;
                    // There is no confirmation; the line is removed as soon as Delete is pressed
                    // on it.
                    run_sp.PishSefaresh_run_sp_del_from_sefaresh(id);
                    refresh_dg_d(Convert.ToInt32(tb_cod.Text));
                    if (dg_dsef.RowCount == 0)
                    {
                        dg_sanbar_sef.Focus();
                    }
                    else
                    {
                        dg_dsef.MoveTo(Math.Min(row, dg_dsef.RowCount - 1));
                    }
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6485);
            }
        }

        private void bt_pishbini_Click(object sender, EventArgs e)
        {
            Sefaresh_Kala f = new Sefaresh_Kala(this);
            myclass.s.showf_showdialog(f);
            f.Dispose();
        }

        /// <summary>
        /// A right-click opens the column settings window for whichever grid raised the event,
        /// shown modelessly.
        /// </summary>
        private void grid_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                new frmgridxsetting((GridEX)sender).Show();
            }
        }

        private void grid_Enter(object sender, EventArgs e)
        {
            // Both grids share these handlers; sender is cast to GridEX, so they must only be
            // wired to GridEX controls.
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
            // Return in a text box acts as Tab and moves to the next control. The key press is
            // suppressed so the box does not also take the Return.
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb_date_Leave(object sender, EventArgs e)
        {
            // The typed date is normalised by machdate when focus leaves; the save repeats the
            // same step before it validates.
            tb_date.Text = main.machdate(tb_date.Text);
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Saves the order through PishSefaresh_prctmpq_sefaresh_ins_sp, as frmresid_anbar saves
        /// its receipt: 0 in @id_resid makes a new order, another value replaces that order. The
        /// first cell returned is the order's id (-1, -2: failed).
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            try
            {
                // An order with no lines is not saved, and no message is shown.
                if (dg_dsef.RowCount == 0) return;
                int idcast = Convert.ToInt32(tb_cod.Text);
                // cup2 checks the current user's access to this customer's account, with the same
                // arguments the cash-payment delete in frmsettle_output uses.
                if (!mainclass.cup2(idcast, 3, 1, 0))
                {
                    MessageBox.Show("شما  به حساب این شخص دسترسی ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // The date is normalised and checked before any database work, so an invalid date
                // saves nothing and puts focus back in the box.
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
                            CommandText = "PishSefaresh_prctmpq_sefaresh_ins_sp"
                        };
                        // The Shamsi date is sent converted to a Gregorian small date, and @tim
                        // carries the current time of day as text.
                        command.Parameters.AddWithValue("@dat", mainclass.ToSmalMiladiDate(tb_date.Text));
                        command.Parameters.AddWithValue("@usernam", rpti.curusernam());
                        command.Parameters.AddWithValue("@userid", Convert.ToInt32(rpti.curuserid()));
                        command.Parameters.AddWithValue("@tim", DateTime.Now.TimeOfDay.ToString());
                        command.Parameters.AddWithValue("@sharh", "سفارش کالا " + tb_nam.Text);
                        command.Parameters.AddWithValue("@idcast", idcast);
                        command.Parameters.AddWithValue("@barname", tb_barname.Text.Trim());
                        command.Parameters.AddWithValue("@yad", tb_yaddasht.Text);
                        // Nz turns an empty tb_resid into "0", a new order; after Shown found a
                        // pending order, its id is here and the save replaces that order.
                        command.Parameters.AddWithValue("@id_resid", Convert.ToInt32(mainclass.Nz(tb_resid.Text, "0")));
                        SqlDataAdapter adapter = new SqlDataAdapter(command);
                        DataSet ds = new DataSet();
                        adapter.Fill(ds);
                        // The first cell of the first table is read as the order id; if the
                        // procedure returns no row, the throw reaches the outer catch.
                        id_resid = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                    }
                    catch (SqlException exception)
                    {
                        MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "PishSefaresh_prctmpq_sefaresh_ins_sp", extention.setlenformsg(exception.Message), "0");
                        return;
                    }
                }
                // An id of zero or below means the procedure did not save the order; the form
                // stays open with its lines.
                if (id_resid <= 0)
                {
                    MessageBox.Show("ایراد در ثبت سفارش . عملیات متوقف شد");
                    return;
                }
                MessageBox.Show("سفارش ثبت شد\r\nشماره ثبت " + id_resid.ToString(), "صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Closing runs FormClosing, which resets the customer's status and saves the form
                // settings.
                Close();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6486);
            }
        }

        /// <summary>Drops the temporary lines of the customer (st 8) and closes.</summary>
        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            try
            {
                // No is the default button, so pressing Enter on the question keeps the lines.
                if (MessageBox.Show("آیا از حذف اطلاعات وارد شده مطمئن هستید", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                {
                    return;
                }
                // run_proc shows and logs any error itself; the form closes either way.
                run_proc(8, Convert.ToInt32(tb_cod.Text), "");
                Close();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6487);
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmsefaresh_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form the same way as the exit button, through FormClosing.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>The customer's account is released (stut 0) whichever way the form closes.</summary>
        private void frmsefaresh_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                int idcast;
                // TryParse is used so a bad customer code only skips the status reset and does not
                // skip saving the form settings.
                if (int.TryParse(tb_cod.Text, out idcast))
                {
                    run_sp.run_sp_edit_stut_cast(idcast, 0);
                }
                myclass.s.save_form_setting(this);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6488);
            }
        }

        private void frmsefaresh_FormClosed(object sender, FormClosedEventArgs e)
        {
            // frm_close runs once the form has closed, pairing with the frm_load call in Load.
            myclass.s.frm_close(this);
        }
    }
}
