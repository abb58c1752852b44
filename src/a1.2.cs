/*
 * Loads per-idcast averages from the "avg_par" procedure into a panel, reloads the goods grid
 * while keeping its current row, works out price and total fields from the current rows of the two
 * grids, resets the form when the open idcast is closed, and routes keyboard shortcuts. a1_KeyDown
 * is the hub: it cycles price modes through sstate, checks mainclass.cup permissions, and then
 * calls the other methods or opens dialogs. tb_17 holds the current idcast, and 0 means none is
 * open. Each database call opens a connection, runs a stored procedure and closes the connection
 * in finally.
 */
namespace CYVELIN
{
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Janus.Windows.GridEX;
    using Janus.Windows.GridEX.EditControls;

    public partial class a1 : orginal1
    {
        /// <summary>
        /// Runs avg_par for idcast_avg and copies the first row's avg_par, avg_factor, avg_chk and
        /// count_factor columns into four text boxes. It then shows panel_avg. When the call fails
        /// or returns no rows, the four boxes show "0".
        /// </summary>
        public void fillAVG_tb(int idcast_avg)
        {
            DataSet ds = new DataSet();
            // A new connection is made for each call and closed in finally, so this method never
            // touches the shared conn field that the key handler opens and closes.
            System.Data.SqlClient.SqlConnection sq = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                sq.Open();
                System.Data.SqlClient.SqlCommand c = sq.CreateCommand();
                c.CommandText = "avg_par";
                // CommandTimeout is in seconds, so 15000 allows a little over four hours.
                c.CommandTimeout = 15000;
                c.CommandType = CommandType.StoredProcedure;
                c.Parameters.AddWithValue("@idcast", idcast_avg);
                System.Data.SqlClient.SqlDataAdapter ds1 = new System.Data.SqlClient.SqlDataAdapter(c);
                ds.Clear();
                ds1.Fill(ds);
            }
            catch (System.Data.SqlClient.SqlException sqle)
            {
                // SQL errors are shown to the user and logged under "avg_par". Any other exception
                // is only logged, and no message appears.
                MessageBox.Show(extention.setlenformsg(sqle.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "avg_par", extention.setlenformsg(sqle.Message), "0");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillAVG_tb()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                sq.Close();
            }
            // This check covers a failed call that produced no table and a call that returned an
            // empty table. Either way the fields are zeroed and Tables[0] is never read when it
            // does not exist.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                this.tb_avg_par.Text = ds.Tables[0].Rows[0]["avg_par"].ToString();
                this.tb_avg_mab_factor.Text = ds.Tables[0].Rows[0]["avg_factor"].ToString();
                this.tb_avg_chk.Text = ds.Tables[0].Rows[0]["avg_chk"].ToString();
                this.tb_count_factor.Text = ds.Tables[0].Rows[0]["count_factor"].ToString();
            }
            else
            {
                this.tb_avg_par.Text = "0";
                this.tb_avg_mab_factor.Text = "0";
                this.tb_avg_chk.Text = "0";
                this.tb_count_factor.Text = "0";
            }
            // The panel becomes visible even in the zero case, so the next Ctrl+F1 sees it visible
            // and hides it.
            this.panel_avg.Visible = true;
        }

        /// <summary>
        /// Reloads dg_agnasa1 through run_sp.selprcq_a1, filtered by tb_idanbar, tb_search,
        /// globalvarable.nag_forosh and idcast_serch. Convert.ToInt32 throws FormatException if
        /// tb_idanbar does not hold an integer.
        /// </summary>
        public void refresh_dg_agnas()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            ds = run_sp.selprcq_a1(Convert.ToInt32(tb_idanbar.Text), tb_search.Text, Convert.ToInt32(globalvarable.nag_forosh), idcast_serch);
            // The current id is read before the data source changes, because rebinding loses the
            // current row. For example, if the row with id 42 was current, Find searches for 42 in
            // the new table after the reload.
            int row_id = -1;
            if (dg_agnasa1.RowCount > 0)
            {
                row_id = Convert.ToInt32(dg_agnasa1.CurrentRow.Cells["id"].Value);
            }
            // Detaches the old table before the new one is bound.
            dg_agnasa1.DataSource = null;
            dg_agnasa1.DataSource = ds.Tables[0];
            // Only positive ids are restored, so the -1 left by an empty grid skips Find. If Find
            // throws, the exception is swallowed and the grid keeps whatever row it lands on after
            // binding.
            if (row_id > 0)
            {
                try
                {
                    dg_agnasa1.Find(dg_agnasa1.RootTable.Columns["id"], ConditionOperator.Equal, row_id, 0, 1);
                }
                catch (Exception)
                {
                }
            }
            ds.Dispose();
            try
            {
                // Search is always reset first, so when sec_search is off no search column is left
                // over from an earlier call.
                dg_agnasa1.IncrementalSearchMode = IncrementalSearchMode.None;
                dg_agnasa1.SearchColumn = null;
            }
            catch
            {
            }
            rpti.userset();
            // When globalvarable.sec_search is set, incremental search over the unam column is
            // turned back on, matching on all characters typed. Errors, such as a missing unam
            // column, are ignored.
            if (globalvarable.sec_search)
            {
                try
                {
                    dg_agnasa1.IncrementalSearchMode = IncrementalSearchMode.AllCharacters;
                    dg_agnasa1.SearchColumn = dg_agnasa1.RootTable.Columns["unam"];
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Fills the price and total fields from the current rows of dg_factora1 (price, box) and
        /// dg_agnasa1 (box, pric, and one of price..price4). It does nothing when dg_factora1 has
        /// no records.
        /// </summary>
        private void kala_peropertes()
        {
            if (this.dg_factora1.RecordCount > 0)
            {
                // ntb_red_ghimatkol gets the factor row's price. ntb_ghimatkol gets box times
                // price, so box 3 and price 2500 give 7500. Both values pass through
                // mainclass.cut_per.
                this.ntb_red_ghimatkol.Text = mainclass.cut_per(Convert.ToString(Convert.ToDecimal(this.dg_factora1.GetRow().Cells["price"].Value)));
                this.ntb_ghimatkol.Text = mainclass.cut_per(Convert.ToString((Convert.ToDecimal(this.dg_factora1.GetRow().Cells["box"].Value) * Convert.ToDecimal(this.dg_factora1.GetRow().Cells["price"].Value))));
                // When dg_agnasa1 is empty, tb_vahed, tb_red_vahed and ntb_ghimatgoze keep their
                // earlier values, and the products below use those values.
                if (this.dg_agnasa1.RowCount > 0)
                {
                    this.tb_vahed.Text = this.dg_agnasa1.GetRow().Cells["box"].Value.ToString();
                    this.tb_red_vahed.Text = this.dg_agnasa1.GetRow().Cells["box"].Value.ToString();
                    this.ntb_ghimatgoze.Text = mainclass.cut_per(this.dg_agnasa1.GetRow().Cells["pric"].Value.ToString());
                }
                this.tb_tedad.Text = Convert.ToString(checked(Convert.ToInt32(this.tb_vahed.Text) * Convert.ToInt32(this.ntb_ghimatgoze.Value)));
                this.tb_tedad.Text = Convert.ToString(Math.Round(Convert.ToDecimal(this.tb_tedad.Text)));
                try
                {
                    // tb_pricestut selects the column: 1 is price, 2 is price1, 3 is price2, 4 is
                    // price3 and 5 is price4. Any other number gives "0". Parse errors or missing
                    // cells are logged under "A1" and leave ntb_red_ghimatgoze unchanged.
                    switch (Convert.ToInt32(this.tb_pricestut.Text))
                    {
                        case 1:
                            this.ntb_red_ghimatgoze.Text = mainclass.cut_per(Convert.ToString(Math.Round(Convert.ToDecimal(this.dg_agnasa1.GetRow().Cells["price"].Value))));
                            break;

                        case 2:
                            this.ntb_red_ghimatgoze.Text = mainclass.cut_per(Convert.ToString(Math.Round(Convert.ToDecimal(this.dg_agnasa1.GetRow().Cells["price1"].Value))));
                            break;

                        case 3:
                            this.ntb_red_ghimatgoze.Text = mainclass.cut_per(Convert.ToString(Math.Round(Convert.ToDecimal(this.dg_agnasa1.GetRow().Cells["price2"].Value))));
                            break;

                        case 4:
                            this.ntb_red_ghimatgoze.Text = mainclass.cut_per(Convert.ToString(Math.Round(Convert.ToDecimal(this.dg_agnasa1.GetRow().Cells["price3"].Value))));
                            break;

                        case 5:
                            this.ntb_red_ghimatgoze.Text = mainclass.cut_per(Convert.ToString(Math.Round(Convert.ToDecimal(this.dg_agnasa1.GetRow().Cells["price4"].Value))));
                            break;

                        default:
                            this.ntb_red_ghimatgoze.Text = "0";
                            break;
                    }
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log("A1", "no_sp,kala_peropertes()", extention.setlenformsg(ex.Message), "");
                }
                // The second total, tb_red_vahed times ntb_red_ghimatgoze, follows the same
                // overflow and parse rules as tb_tedad.
                this.tb_red_tedad.Text = Convert.ToString(checked(Convert.ToInt32(this.tb_red_vahed.Text) * Convert.ToInt32(this.ntb_red_ghimatgoze.Value)));
                this.tb_tedad.Text = Convert.ToString(checked(Convert.ToInt32(this.tb_vahed.Text) * Convert.ToInt32(this.ntb_ghimatgoze.Value)));
                this.tb_tedad.Text = Convert.ToString(Math.Round(Convert.ToDecimal(this.tb_tedad.Text)));
            }
        }

        /// <summary>
        /// Runs only while dg_agnasa1 is visible. It calls run_sp.a1_sp with st 13 and the current
        /// idcast, then ucas.ltc, and then hides the grids and panels and resets every field. Order
        /// matters: idcast must be read from tb_17 before tb_17 is set to "0" further down.
        /// </summary>
        public void set_var_on_ctrl_f7()
        {
            if (this.dg_agnasa1.Visible)
            {
                this.st = 13;
                this.idcast = Convert.ToInt32(this.tb_17.Text.Trim());
                run_sp.a1_sp(this.st, this.idcast);
                // tb_17 still holds the same value here, because the reset comes later, so
                // ucas.ltc receives the same idcast as a1_sp.
                this.idcast = Convert.ToInt32(this.tb_17.Text.Trim());
                ucas.ltc(this.idcast);
                this.dg_agnasa1.Visible = false;
                this.dg_factora1.Visible = false;
                this.panel_chart.Visible = false;
                this.panel_down_ghamekol.Visible = false;
                this.tb_anbar.Visible = false;
                this.lbl_check.Visible = false;
                this.ntb_check.Visible = false;
                this.tb_count_chk.Visible = false;
                this.panel4.Visible = false;
                // With tb_17 at "0", the Ctrl+F1, Ctrl+F12 and F3 handlers treat no idcast as open
                // and do nothing.
                this.tb_17.Text = "0";
                this.tb_show_nam_cast.Text = "";
                this.tb_mand.Text = "0";
                this.tb_tsh.Text = "";
                this.ntb_red_sumfactormande.Text = "0";
                this.ntb_avarz.Text = "0";
                this.tb_mabtakhfif.Text = "0";
                this.ntb_f_a.Text = "0";
                this.tb_sumwi.Text = "0";
                this.ntb_sumfactormande.Text = "0";
                this.ntb_red_ghimatkol.Text = "0";
                this.ntb_ghimatkol.Text = "0";
                this.tb_red_tedad.Text = "0";
                this.tb_tedad.Text = "0";
                this.tb_red_vahed.Text = "0";
                this.tb_vahed.Text = "0";
                this.ntb_red_ghimatgoze.Text = "0";
                this.ntb_ghimatgoze.Text = "0";
                this.tb_mand.Text = "0";
                this.tb_avg_par.Text = "0";
                this.tb_avg_mab_factor.Text = "0";
                this.tb_avg_chk.Text = "0";
                this.tb_count_factor.Text = "0";
                this.tb_count_notasvie.Text = "0";
                this.tb_dat_tasvie.Text = "";
                this.tb_avg_notasv.Text = "";
                this.tb_rank.Text = "";
                this.panel_avg.Visible = false;
                this.tb_show_nam_cast.Enabled = false;
            }
        }

        /// <summary>
        /// First, three raw key codes cycle the price mode whatever the modifiers. Then a Shift,
        /// Control or unmodified branch handles function keys. Shift is tested before Control, so
        /// Ctrl+Shift combinations take the Shift branch. The final else also receives Alt-only
        /// combinations.
        /// </summary>
        private void a1_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyCode is turned into an int so raw codes can be matched. The break only leaves
            // this switch, so the modifier checks below still run after a match.
            switch (Convert.ToInt32(e.KeyCode))
            {
                case 0xbf:
                case 0x2f:
                case 0x3f:
                    try
                    {
                        // sstate cycles 1 to 3 to 2 to 1. Leaving 1 loads lastpric, leaving 2
                        // loads pric, and leaving 3 clears the price to "0". sstate_grid becomes
                        // 1, 2 or 3 respectively. Example: with sstate 1, tb_vahed "2" and
                        // lastpric 500, tb_tedad becomes "1000" and sstate becomes 3. Other sstate
                        // values do nothing. If an exception is thrown before sstate is assigned,
                        // such as an empty grid, it is swallowed and sstate stays as it was.
                        if (this.sstate == 1)
                        {
                            this.lbl_pric.Text = "قیمت تمام شده:";
                            this.ntb_ghimatgoze.Text = mainclass.cut_per(this.dg_agnasa1.GetRow().Cells["lastpric"].Value.ToString());
                            this.tb_tedad.Text = Convert.ToString(checked(Convert.ToInt32(this.tb_vahed.Text) * Convert.ToInt32(this.ntb_ghimatgoze.Value)));
                            this.tb_tedad.Text = Convert.ToString(Math.Round(Convert.ToDecimal(this.tb_tedad.Text)));
                            this.sstate = 3;
                            this.sstate_grid = 1;
                        }
                        else if (this.sstate == 2)
                        {
                            this.lbl_pric.Text = "قیمت پایه:";
                            this.ntb_ghimatgoze.Text = mainclass.cut_per(this.dg_agnasa1.GetRow().Cells["pric"].Value.ToString());
                            this.tb_tedad.Text = Convert.ToString(checked(Convert.ToInt32(this.tb_vahed.Text) * Convert.ToInt32(this.ntb_ghimatgoze.Value)));
                            this.tb_tedad.Text = Convert.ToString(Math.Round(Convert.ToDecimal(this.tb_tedad.Text)));
                            this.sstate = 1;
                            this.sstate_grid = 2;
                        }
                        else if (this.sstate == 3)
                        {
                            this.lbl_pric.Text = "-";
                            this.ntb_ghimatgoze.Text = "0";
                            this.tb_tedad.Text = "0";
                            this.sstate = 2;
                            this.sstate_grid = 3;
                        }
                    }
                    catch
                    {
                    }
                    break;
            }
            // Shift+F9 calls mykey.shiftf9. Shift+Escape sets flag_close and clears
            // globalvarable.chkerror before Close, so both are already set when the closing events
            // run.
            if (e.Shift)
            {
                switch (e.KeyCode)
                {
                    case Keys.F9:
                        mykey.shiftf9();
                        return;

                    case Keys.Escape:
                        this.flag_close = true;
                        globalvarable.chkerror = 0L;
                        base.Close();
                        return;
                }
            }
            else if (e.Control)
            {
                // Ctrl+Alt with any key enters this block. Every normal path returns, so the Ctrl
                // function-key switch below is never reached with Alt held. The block needs cup(3)
                // and then calls a1_sp with st 7, reading the @outvar output.
                if (((e.Modifiers & Keys.Alt) == Keys.Alt) && ((e.Modifiers & Keys.Control) == Keys.Control))
                {
                    if (!mainclass.cup(3))
                    {
                        MessageBox.Show("شما مجوز تغيير انبار را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    this.st = 7;
                    this.idcast = Convert.ToInt32(this.tb_17.Text.Trim());
                    try
                    {
                        int outvar;
                        this.conn.Open();
                        System.Data.SqlClient.SqlCommand cmd = this.conn.CreateCommand();
                        cmd.CommandText = "a1_sp";
                        cmd.CommandTimeout = 15000;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@st", this.st);
                        cmd.Parameters.AddWithValue("@id", this.idcast);
                        System.Data.SqlClient.SqlParameter op = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                        op.Direction = ParameterDirection.Output;
                        cmd.ExecuteNonQuery();
                        // The int cast throws if @outvar comes back as DBNull. That exception is
                        // not a SqlException, so it leaves the handler after finally closes conn.
                        // A positive value only shows a message.
                        outvar = (int) cmd.Parameters["@outvar"].Value;
                        if (outvar > 0)
                        {
                            MessageBox.Show("پس از باز كردن حساب يكي از انبارها امكان تغيير انبار وجود ندارد ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                        return;
                    }
                    catch (System.Data.SqlClient.SqlException sqle)
                    {
                        MessageBox.Show(extention.setlenformsg(sqle.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    finally
                    {
                        // conn is a shared field, and opening an already open connection throws.
                        // Every use therefore pairs Open with a Close in finally.
                        this.conn.Close();
                    }
                }
                switch (e.KeyCode)
                {
                    // Ctrl+F1, guarded by cup(0xc2), toggles panel_avg. If the panel is visible,
                    // its fields are zeroed and it is hidden. Otherwise, if tb_17 is nonzero,
                    // fillAVG_tb loads the panel; mainclass.Nz supplies "0" for tb_17.
                    case Keys.F1:
                        if (!mainclass.cup(0xc2))
                        {
                            MessageBox.Show("شما مجوز مشاهده این قسمت را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                        else
                        {
                            if (this.panel_avg.Visible)
                            {
                                this.tb_avg_par.Text = "0";
                                this.tb_avg_mab_factor.Text = "0";
                                this.tb_avg_chk.Text = "0";
                                this.tb_count_factor.Text = "0";
                                this.panel_avg.Visible = false;
                            }
                            else if (Convert.ToInt32(mainclass.Nz(this.tb_17.Text, "0")) != 0)
                            {
                                this.fillAVG_tb(Convert.ToInt32(this.tb_17.Text));
                            }
                        }
                        return;

                    case Keys.F3:
                    {
                        // Ctrl+F3 does nothing while globalvarable.active_f3 is 0. Otherwise it
                        // fetches the active database id once and passes it to the three
                        // AlterFunction calls in order.
                        if (globalvarable.active_f3 == 0)
                        {
                            return;
                        }
                        int active_database_id = run_sp.select_activedatabase_id();
                        run_sp.AlterFunction_mainfprc(active_database_id);
                        run_sp.AlterFunction_prc(active_database_id);
                        run_sp.AlterFunction_prctmp(active_database_id);
                        return;
                    }

                    case Keys.F9:
                        mykey.ctrlf9_printhavale();
                        return;

                    // Ctrl+F11 needs dg_agnasa1 visible. It opens pda_list with (2, tb_17, 0, 0)
                    // through showf_showdialog, then calls refresh_dg_factor for the same idcast
                    // once that call returns.
                    case Keys.F11:
                        if (!this.dg_agnasa1.Visible)
                        {
                            MessageBox.Show("لطفا ابتدا حساب مقصد را باز کنید");
                        }
                        else
                        {
                            pda_list fp = new pda_list(2, Convert.ToInt32(this.tb_17.Text), 0, 0);
                            CYVELIN.myclass.s.showf_showdialog(fp);
                            this.refresh_dg_factor(Convert.ToInt32(this.tb_17.Text));
                        }
                        return;

                    case Keys.F12:
                        // Ctrl+F12 needs dg_factora1 visible and a nonzero tb_17. It opens
                        // frmprctmp_tmp with this form as owner and disposes it when
                        // showf_showdialog returns.
                        if (this.dg_factora1.Visible && (Convert.ToInt32(mainclass.Nz(this.tb_17.Text, "0")) != 0))
                        {
                            frmprctmp_tmp coll = new frmprctmp_tmp(this);
                            coll.Owner = this;
                            CYVELIN.myclass.s.showf_showdialog(coll);
                            coll.Dispose();
                        }
                        return;
                }
            }
            else
            {
                switch (e.KeyCode)
                {
                    case Keys.F1:
                        if (!mainclass.cup(0x2e))
                        {
                            MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                        else
                        {
                            // F1, guarded by cup(0x2e), runs opencast_sp with st 6. With no rows
                            // it only shows a message. If a form named "opencast" is already open,
                            // that form gets focus. Otherwise a new one is shown, then disposed,
                            // and focus goes back to dg_agnasa1.
                            DataSet ds = new DataSet();
                            try
                            {
                                this.conn.Open();
                                System.Data.SqlClient.SqlCommand cmd = this.conn.CreateCommand();
                                cmd.CommandText = "opencast_sp";
                                cmd.CommandTimeout = 15000;
                                cmd.CommandType = CommandType.StoredProcedure;
                                cmd.Parameters.AddWithValue("@st", 6);
                                System.Data.SqlClient.SqlDataAdapter od = new System.Data.SqlClient.SqlDataAdapter(cmd);
                                ds.Clear();
                                od.Fill(ds);
                            }
                            catch (System.Data.SqlClient.SqlException sqle)
                            {
                                MessageBox.Show(Convert.ToString(extention.setlenformsg(sqle.Message)), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                            finally
                            {
                                this.conn.Close();
                            }
                            if (ds.Tables[0].Rows.Count == 0)
                            {
                                MessageBox.Show("هيچ حسابي باز نيست", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            }
                            else
                            {
                                opencast sh = (opencast) System.Windows.Forms.Application.OpenForms["opencast"];
                                if (sh != null)
                                {
                                    sh.Focus();
                                }
                                else
                                {
                                    opencast open = new opencast(this);
                                    open.Owner = this;
                                    CYVELIN.myclass.s.showf_showdialog(open);
                                    open.Dispose();
                                    this.dg_agnasa1.Focus();
                                }
                            }
                        }
                        return;

                    case Keys.F3:
                    {
                        // F3 needs cup(0x2865), a nonzero tb_17, and a positive mainclass.Dcount
                        // over fn_prctmp(). For example, tb_17 "15" builds the criteria
                        // "idcast=15". Any failed check simply returns.
                        if (!mainclass.cup(0x2865))
                        {
                            MessageBox.Show("شما مجوز چاپ پیش فاکتور را ندارید");
                            return;
                        }
                        if (Convert.ToInt32(this.tb_17.Text) == 0)
                        {
                            return;
                        }
                        int kolcount = mainclass.Dcount("id", "fn_prctmp()", "idcast=" + Convert.ToInt32(this.tb_17.Text));
                        if (kolcount <= 0)
                        {
                            return;
                        }
                        // gfs69 decides whether the second print argument is 1 or 0. In both
                        // branches, gfs75 equal to 1 sets selected_print_type to 4 before
                        // print_pishfactor runs.
                        if (globalvarable.gfs69 == 1)
                        {
                            if (globalvarable.gfs75 == 1)
                            {
                                globalvarable.selected_print_type = 4;
                            }
                            main.print_pishfactor(5, 1, 1, Convert.ToInt32(this.tb_17.Text), 1);
                        }
                        else
                        {
                            if (globalvarable.gfs75 == 1)
                            {
                                globalvarable.selected_print_type = 4;
                            }
                            main.print_pishfactor(5, 0, 1, Convert.ToInt32(this.tb_17.Text), 1);
                        }
                        return;
                    }
                    case Keys.F4:
                    {
                        frmTranshesab coll = new frmTranshesab();
                        CYVELIN.myclass.s.showf_center(coll);
                        return;
                    }
                    // F5 to F9 reuse the button click handlers, passing the KeyEventArgs through
                    // as their EventArgs.
                    case Keys.F5:
                        this.bt_bazhesab_a1_Click(sender, e);
                        return;

                    case Keys.F6:
                        this.bt_bastanhesab_a1_Click(sender, e);
                        return;

                    case Keys.F7:
                        this.bt_hesabghabl_a1_Click(sender, e);
                        return;

                    case Keys.F8:
                        this.bt_sanadmali_a1_Click_1(sender, e);
                        return;

                    case Keys.F9:
                        this.bt_factorkharid_a1_Click(sender, e);
                        return;

                    case Keys.F11:
                    {
                        // F11 and F12 create new prc_new or newcast1 instances and hand them to
                        // showf_center; this method does not dispose them.
                        prc_new coll = new prc_new();
                        CYVELIN.myclass.s.showf_center(coll);
                        return;
                    }
                    case Keys.F12:
                    {
                        newcast1 coll = new newcast1();
                        CYVELIN.myclass.s.showf_center(coll);
                        return;
                    }
                    // Any other unmodified key is ignored.
                    default:
                        return;
                }
            }
        }
    }
}
