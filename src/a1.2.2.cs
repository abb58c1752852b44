/*
 * Partial code of the a1 form that keeps two grids and a set of price and quantity boxes in step
 * with the customer account whose id is in tb_17, plus the form's keyboard shortcuts.
 * refresh_dg_agnas reloads the item grid from run_sp.selprcq_a1 and keeps the selected row, and
 * kala_peropertes fills the price, unit and total boxes from the current rows of the invoice grid
 * and item grid. a1_KeyDown sends function keys to stored procedures, other forms or the button
 * handlers, and several of its cases act only while tb_17 is nonzero. set_var_on_ctrl_f7 closes
 * the open account by running a1_sp with st 13, hiding the account controls and putting tb_17 back
 * to "0". fillAVG_tb fills and shows the averages panel that Ctrl+F1 toggles.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Media;
using System.Management;
using Janus.Windows.GridEX;
using System.Drawing.Text;

namespace CYVELIN
{
    public partial class a1 : orginal1
    {
        /// <summary>
        /// Reloads the item grid with the current warehouse, search text, sale type and customer
        /// filter, then moves back to the row that was selected before. Incremental search is
        /// switched off and is switched back on only when globalvarable.sec_search is set.
        /// </summary>
        public void refresh_dg_agnas()
        {
            int selectedrow_id;
            DataSet tableForms = new DataSet();
            // tb_idanbar must hold an integer, because this conversion is outside any try block
            // and a FormatException would end the refresh.
            tableForms = run_sp.selprcq_a1(Convert.ToInt32(tb_idanbar.Text), tb_search.Text, Convert.ToInt32(globalvarable.nag_forosh), idcast_serch);
            // -1 means no row was selected, and an empty grid keeps that value. Only ids above
            // zero are searched for after the rebind, so a row with id 0 is not selected again.
            selectedrow_id = -1;
            if (dg_agnasa1.RowCount > 0)
                selectedrow_id = Convert.ToInt32(dg_agnasa1.CurrentRow.Cells["id"].Value);
            // Detaching the old source before the new table is attached makes the grid bind to the
            // fresh result.
            dg_agnasa1.DataSource = null;
            dg_agnasa1.DataSource = tableForms.Tables[0];
            if (selectedrow_id > 0)
            {
                try
                {
                    // Looks up the old id in the "id" column of the new rows. If the row is gone
                    // or the lookup throws, the error is swallowed and the grid keeps the position
                    // it got from the rebind.
                    dg_agnasa1.Find(dg_agnasa1.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal, selectedrow_id, 0, 1);
                }
                catch (Exception exc)
                {
                }
            }
            // The grid is already bound to Tables[0] at this point, so the DataSet is disposed
            // only after binding.
            tableForms.Dispose();
            try
            {
                // Search is cleared first so the settings from an earlier refresh never carry
                // over, whether or not sec_search is set now.
                dg_agnasa1.IncrementalSearchMode = Janus.Windows.GridEX.IncrementalSearchMode.Off;
                dg_agnasa1.SearchColumn = null;
            }
            catch
            {
            }
            rpti.userset();
            if (globalvarable.sec_search)
            {
                #region incremensearch
                try
                {
                    dg_agnasa1.IncrementalSearchMode = Janus.Windows.GridEX.IncrementalSearchMode.FromFirstCharacter;
                    // Typing in the grid then jumps to rows by the "unam" column, starting from
                    // the first character.
                    dg_agnasa1.SearchColumn = dg_agnasa1.RootTable.Columns["unam"];
                }
                catch
                {
                }
                #endregion
            }
        }
        /// <summary>
        /// Works only when the invoice grid has rows. The unit and base price come from the current
        /// item row, and the second price comes from the item's price column chosen by
        /// tb_pricestut.
        /// </summary>
        private void kala_peropertes()//بيداكردن مشخصات کالا
        {
            if (dg_factora1.RecordCount > 0)
            {
                // Example: an invoice row with price 1200 and box 3 shows 1200 here and 3600 in
                // ntb_ghimatkol.
                ntb_red_ghimatkol.Text = mainclass.cut_per(Convert.ToString(Convert.ToDecimal(dg_factora1.GetRow().Cells["price"].Value)));
                ntb_ghimatkol.Text = mainclass.cut_per(Convert.ToString(Convert.ToDecimal(dg_factora1.GetRow().Cells["box"].Value) * Convert.ToDecimal(dg_factora1.GetRow().Cells["price"].Value)));
                // When the item grid is empty, tb_vahed, tb_red_vahed and ntb_ghimatgoze keep
                // their previous text, and the products below use those old values.
                if (dg_agnasa1.RowCount > 0)
                {
                    tb_vahed.Text = dg_agnasa1.GetRow().Cells["box"].Value.ToString();
                    tb_red_vahed.Text = dg_agnasa1.GetRow().Cells["box"].Value.ToString();
                    ntb_ghimatgoze.Text = mainclass.cut_per(dg_agnasa1.GetRow().Cells["pric"].Value.ToString());

                }
                // Total is units times price, for example 12 × 5000 = 60000. Both sides are
                // converted to Int32 first, so a fractional price is rounded before it is
                // multiplied.
                tb_tedad.Text = Convert.ToString(Convert.ToInt32(tb_vahed.Text) * Convert.ToInt32(ntb_ghimatgoze.Value));
                tb_tedad.Text = Convert.ToString(Math.Round(Convert.ToDecimal(tb_tedad.Text), 0));
                #region pricestut if 
                try
                {
                    // Values 1 to 5 pick the columns price, price1, price2, price3 and price4,
                    // each rounded to a whole number. Any other integer sets the price to "0".
                    // Non-numeric text throws, and the error is logged under "A1" instead of being
                    // shown.
                    switch (Convert.ToInt32(tb_pricestut.Text))
                    {
                        case 1:
                            ntb_red_ghimatgoze.Text = mainclass.cut_per(Convert.ToString(Math.Round(Convert.ToDecimal(dg_agnasa1.GetRow().Cells["price"].Value))));
                            break;
                        case 2:
                            ntb_red_ghimatgoze.Text = mainclass.cut_per(Convert.ToString(Math.Round(Convert.ToDecimal(dg_agnasa1.GetRow().Cells["price1"].Value))));
                            break;
                        case 3:
                            ntb_red_ghimatgoze.Text = mainclass.cut_per(Convert.ToString(Math.Round(Convert.ToDecimal(dg_agnasa1.GetRow().Cells["price2"].Value))));
                            break;
                        case 4:
                            ntb_red_ghimatgoze.Text = mainclass.cut_per(Convert.ToString(Math.Round(Convert.ToDecimal(dg_agnasa1.GetRow().Cells["price3"].Value))));
                            break;
                        case 5:
                            ntb_red_ghimatgoze.Text = mainclass.cut_per(Convert.ToString(Math.Round(Convert.ToDecimal(dg_agnasa1.GetRow().Cells["price4"].Value))));
                            break;
                        default:
                            ntb_red_ghimatgoze.Text = "0";
                            break;
                    }
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log("A1", "no_sp,kala_peropertes()", extention.setlenformsg(ex.Message), "");
                }
                #endregion
                // Second total, from the same unit count and the price tier chosen above. Example:
                // 12 × 4500 = 54000.
                tb_red_tedad.Text = Convert.ToString(Convert.ToInt32(tb_red_vahed.Text) * Convert.ToInt32(ntb_red_ghimatgoze.Value));
                // Recomputes the first total in the same way as above, after the price-tier step.
                tb_tedad.Text = Convert.ToString(Convert.ToInt32(tb_vahed.Text) * Convert.ToInt32(ntb_ghimatgoze.Value));
                tb_tedad.Text = Convert.ToString(Math.Round(Convert.ToDecimal(tb_tedad.Text), 0));
            }
        }
        /// <summary>
        /// Form-level key handler. A first switch reacts to three raw key codes whatever modifiers
        /// are held. Execution then goes on into exactly one of the Shift, Control or plain-key
        /// branches.
        /// </summary>
        private void a1_KeyDown(object sender, KeyEventArgs e)
        {
            #region F4F5...
            // The listed codes move sstate through 1 → 3 → 2 → 1 on each press. The price box
            // shows lastpric, then zero, then pric, and tb_tedad is recomputed each time.
            // sstate_grid records the state that was just left. Any other sstate value does
            // nothing.
            switch (Convert.ToInt32(e.KeyCode))
            {
                case 191:
                case 47:
                case 63:
                    // Errors here, for example no current item row or a non-numeric tb_vahed, are
                    // swallowed, and sstate is then left unchanged.
                    try
                    {
                        if (sstate == 1)
                        {
                            lbl_pric.Text = "قیمت تمام شده:";
                            ntb_ghimatgoze.Text = mainclass.cut_per(dg_agnasa1.GetRow().Cells["lastpric"].Value.ToString());
                            tb_tedad.Text = Convert.ToString(Convert.ToInt32(tb_vahed.Text) * Convert.ToInt32(ntb_ghimatgoze.Value));
                            tb_tedad.Text = Convert.ToString(Math.Round(Convert.ToDecimal(tb_tedad.Text), 0));
                            sstate = 3;
                            sstate_grid = 1;
                        }
                        else if (sstate == 2)
                        {
                            lbl_pric.Text = "قیمت پایه:";
                            ntb_ghimatgoze.Text = mainclass.cut_per(dg_agnasa1.GetRow().Cells["pric"].Value.ToString());
                            tb_tedad.Text = Convert.ToString(Convert.ToInt32(tb_vahed.Text) * Convert.ToInt32(ntb_ghimatgoze.Value));
                            tb_tedad.Text = Convert.ToString(Math.Round(Convert.ToDecimal(tb_tedad.Text), 0));
                            sstate = 1;
                            sstate_grid = 2;
                        }
                        else if (sstate == 3)
                        {
                            lbl_pric.Text = "-";
                            ntb_ghimatgoze.Text = "0";
                            tb_tedad.Text = "0";
                            sstate = 2;
                            sstate_grid = 3;
                        }
                    }
                    catch
                    {
                    }
                    break;
            }
            #endregion F4F5...
            if (e.Shift)
            {
                switch (e.KeyCode)
                {
                    case Keys.F9:
                        mykey.shiftf9();
                        break;
                    // flag_close and chkerror are set before Close() is called.
                    case Keys.Escape:
                        flag_close = true;
                        globalvarable.chkerror = 0;
                        Close();
                        break;
                }
            }
            else if (e.Control)
            {
                #region ctrl ALT F2
                // The test looks only at modifiers, so any key pressed with Ctrl+Alt enters this
                // block. Every path through it returns, so Ctrl+Alt never reaches the Ctrl switch
                // below.
                if (((e.Modifiers & Keys.Alt) == Keys.Alt) && ((e.Modifiers & Keys.Control) == Keys.Control))
                {
                    // Permission 3 is required before the warehouse can be changed.
                    if (!mainclass.cup(3))
                    {
                        MessageBox.Show("شما مجوز تغيير انبار را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    // Calls a1_sp with st 7 on the shared form connection. The output @outvar
                    // decides whether the message about an already opened account is shown.
                    st = 7;
                    idcast = Convert.ToInt32(tb_17.Text.Trim());
                    try
                    {
                        conn.Open();
                        SqlCommand Command = conn.CreateCommand();
                        Command.CommandText = "a1_sp";
                        Command.CommandTimeout = 15000;
                        Command.CommandType = CommandType.StoredProcedure;
                        Command.Parameters.AddWithValue("@st", st);
                        Command.Parameters.AddWithValue("@id", idcast);

                        SqlParameter param = Command.Parameters.Add("@outvar", SqlDbType.Int);
                        param.Direction = ParameterDirection.Output;

                        Command.ExecuteNonQuery();
                        // Only SqlException is caught below. Any other exception, such as a failed
                        // cast of the output value, leaves the handler, while the finally block
                        // still closes conn.
                        int result = (int)Command.Parameters["@outvar"].Value;

                        if (result > 0)
                        {
                            MessageBox.Show("پس از باز كردن حساب يكي از انبارها امكان تغيير انبار وجود ندارد ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }

                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    finally
                    {
                        // Closing in finally releases the shared connection on every path,
                        // including the early returns inside the try.
                        conn.Close();
                    }

                    return;
                }
                #endregion
                switch (e.KeyCode)
                {
                    // Needs permission 194. A second press hides the panel and zeroes its four
                    // boxes. Otherwise the panel is filled only when an account is open; Nz turns
                    // empty text into "0", so a cleared tb_17 shows nothing.
                    case Keys.F1://تابلو جدول ميانگين
                        if (!mainclass.cup(194))
                        {
                            MessageBox.Show("شما مجوز مشاهده این قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        if (panel_avg.Visible == true)
                        {
                            tb_avg_par.Text = "0";
                            tb_avg_mab_factor.Text = "0";
                            tb_avg_chk.Text = "0";
                            tb_count_factor.Text = "0";
                            panel_avg.Visible = false;
                            return;
                        }
                        if (Convert.ToInt32(mainclass.Nz(tb_17.Text, "0")) != 0)
                            fillAVG_tb(Convert.ToInt32(tb_17.Text));
                        break;
                    case Keys.F3://فعال کردن تابع ایجاد قیمت تمام شده در صورت فعال بو
                        // When active_f3 is 0 the key does nothing. Otherwise the three functions
                        // are altered in this order, all for the database id that is read first.
                        if (globalvarable.active_f3 == 0)
                            return;
                        int activedatabase_id = run_sp.select_activedatabase_id();
                        run_sp.AlterFunction_mainfprc(activedatabase_id);
                        run_sp.AlterFunction_prc(activedatabase_id);
                        run_sp.AlterFunction_prctmp(activedatabase_id);
                        break;
                    case Keys.F11://مراجعه به سند فروش برای ویرایش
                        // The item grid is visible only while an account is open, so this guard
                        // stops the edit list from opening without a destination account.
                        if (!dg_agnasa1.Visible)
                        {
                            MessageBox.Show("لطفا ابتدا حساب مقصد را باز کنید");
                            return;
                        }
                        pda_list pda_laddisform = new pda_list(2, Convert.ToInt32(tb_17.Text));
                        myclass.s.showf_showdialog(pda_laddisform);
                        // Runs after the dialog call returns, so the invoice grid shows any change
                        // made there for the same customer id.
                        refresh_dg_factor(Convert.ToInt32(tb_17.Text));
                        break;
                    // Under Ctrl, F5 and F7 are handled with no action.
                    case Keys.F5:
                        break;
                    case Keys.F7:
                        break;
                    case Keys.F9:
                        mykey.ctrlf9_printhavale();
                        break;
                    case Keys.F12:
                        // Opens only while the invoice grid is visible and tb_17 holds a nonzero
                        // id. The form is disposed as soon as the dialog call returns.
                        if (dg_factora1.Visible && Convert.ToInt32(mainclass.Nz(tb_17.Text, "0")) != 0)
                        {
                            frmprctmp_tmp frmpcrtmpform = new frmprctmp_tmp(this);
                            frmpcrtmpform.Owner = this;
                            myclass.s.showf_showdialog(frmpcrtmpform);
                            frmpcrtmpform.Dispose();
                        }
                        break;
                }
            }
            else
            {
                switch (e.KeyCode)
                {
                    // Needs permission 46. It first asks opencast_sp with st 6 for the open
                    // accounts, and opens the opencast form only when at least one row comes back.
                    case Keys.F1://open cast
                        if (!mainclass.cup(46))
                        {
                            MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            break;
                        }
                        DataSet tableForms = new DataSet();
                        try
                        {
                            conn.Open();
                            SqlCommand Command = conn.CreateCommand();
                            Command.CommandText = "opencast_sp";
                            Command.CommandTimeout = 15000;
                            Command.CommandType = CommandType.StoredProcedure;
                            Command.Parameters.AddWithValue("@st", 6);

                            System.Data.SqlClient.SqlDataAdapter Dadapter = new System.Data.SqlClient.SqlDataAdapter(Command);
                            tableForms.Clear();
                            Dadapter.Fill(tableForms);
                        }
                        catch (SqlException ex)
                        {
                            MessageBox.Show(Convert.ToString(extention.setlenformsg(ex.Message)), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            // break inside catch still runs the finally block, so the shared
                            // connection is closed before the handler leaves.
                            break;
                        }
                        finally
                        {
                            conn.Close();
                        }

                        if (tableForms.Tables[0].Rows.Count == 0)
                        {
                            MessageBox.Show("هيچ حسابي باز نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            break;
                        }
                        // When an opencast form is already open, it is brought to focus and no
                        // second one is created.
                        opencast openform2 = (opencast)System.Windows.Forms.Application.OpenForms["opencast"];
                        if (openform2 != null) // چک باز بودن فرم
                        {
                            openform2.Focus();
                            break;
                        }
                        opencast openform = new opencast(this);
                        openform.Owner = this;
                        myclass.s.showf_showdialog(openform);
                        openform.Dispose();

                        // After the dialog call returns and the form is disposed, focus goes back
                        // to the item grid.
                        dg_agnasa1.Focus();
                        break;
                    case Keys.F3://چاپ پیش فاکتور فروش از طریق حساب باز مشتری
                        // Unlike Ctrl+F1, this reads tb_17 without Nz, so the box must hold an
                        // integer or the conversion throws.
                        if (Convert.ToInt32(tb_17.Text) != 0)
                        {
                            // Counts the temporary rows of this customer in fn_prctmp(). The
                            // pre-invoice prints only when there is at least one row.
                            int row_cnt = mainclass.Dcount("id", "fn_prctmp()", "idcast=" + tb_17.Text);
                            if (row_cnt > 0)
                            {
                                // gfs69 only changes the second argument, 1 or 0. gfs75 == 1 sets
                                // print type 4 in both branches before printing.
                                if (globalvarable.gfs69 == 1)
                                {
                                    if (globalvarable.gfs75 == 1)
                                        globalvarable.selected_print_type = 4;

                                    main.print_pishfactor(5, 1, 1, Convert.ToInt32(tb_17.Text), 1);
                                }
                                else
                                {
                                    if (globalvarable.gfs75 == 1)
                                        globalvarable.selected_print_type = 4;
                                    main.print_pishfactor(5, 0, 1, Convert.ToInt32(tb_17.Text), 1);
                                }
                            }
                        }
                        break;
                    // F5 to F9 call the matching toolbar button handlers and pass on this
                    // handler's sender and key arguments.
                    case Keys.F5:
                        bt_bazhesab_a1_Click(sender, e);
                        break;
                    case Keys.F6:
                        bt_bastanhesab_a1_Click(sender, e);
                        break;
                    case Keys.F7:
                        bt_hesabghabl_a1_Click(sender, e);
                        break;
                    case Keys.F8:
                        bt_sanadmali_a1_Click_1(sender, e);
                        break;
                    case Keys.F9:
                        bt_factorkharid_a1_Click(sender, e);
                        break;

                    // F4, F11 and F12 open their forms through showf_center. Unlike the dialog
                    // cases, nothing here disposes them.
                    case Keys.F4:
                        frmTranshesab myform = new frmTranshesab();
                        myclass.s.showf_center(myform);
                        break;
                    case Keys.F11:
                        prc_anbar prc_new1 = new prc_anbar();
                        myclass.s.showf_center(prc_new1);
                        break;
                    case Keys.F12:
                        newcast1 frmnewcast1 = new newcast1();
                        myclass.s.showf_center(frmnewcast1);
                        break;
                }
            }
        }
        /// <summary>
        /// Acts only while the item grid is visible, which is also what stops it from running
        /// twice. It calls a1_sp with st 13 and ucas.ltc for the current customer, then hides the
        /// account controls and resets every field.
        /// </summary>
        public void set_var_on_ctrl_f7()
        {
            if (dg_agnasa1.Visible)
            {
                st = 13;
                idcast = Convert.ToInt32(tb_17.Text.Trim());
                // Both calls use the id from tb_17 before it is reset further down. Doing them
                // after the reset would pass 0.
                run_sp.a1_sp(st, idcast);
                idcast = Convert.ToInt32(tb_17.Text.Trim());
                ucas.ltc(idcast);
                dg_agnasa1.Visible = false;
                dg_factora1.Visible = false;
                panel_chart.Visible = false;
                panel_down_ghamekol.Visible = false;
                tb_anbar.Visible = false;
                lbl_check.Visible = false;
                ntb_check.Visible = false;
                tb_count_chk.Visible = false;
                panel4.Visible = false;
                // Setting tb_17 to "0" turns off the handlers that test for an open account
                // (Ctrl+F1, Ctrl+F12 and plain F3). Hiding dg_agnasa1 makes Ctrl+F11 show its
                // message.
                tb_17.Text = "0";
                tb_show_nam_cast.Text = "";
                tb_mand.Text = "0";
                tb_tsh.Text = "";
                ntb_red_sumfactormande.Text = "0";
                ntb_avarz.Text = "0";
                tb_mabtakhfif.Text = "0";
                ntb_f_a.Text = "0";
                tb_sumwi.Text = "0";
                ntb_sumfactormande.Text = "0";
                ntb_red_ghimatkol.Text = "0";
                ntb_ghimatkol.Text = "0";
                tb_red_tedad.Text = "0";
                tb_tedad.Text = "0";
                tb_red_vahed.Text = "0";
                tb_vahed.Text = "0";
                ntb_red_ghimatgoze.Text = "0";
                ntb_ghimatgoze.Text = "0";
                tb_mand.Text = "0";
                tb_avg_par.Text = "0";
                tb_avg_mab_factor.Text = "0";
                tb_avg_chk.Text = "0";
                tb_count_factor.Text = "0";
                tb_count_notasvie.Text = "0";
                tb_dat_tasvie.Text = "";
                tb_avg_notasv.Text = "";
                tb_rank.Text = "";
                panel_avg.Visible = false;
                tb_show_nam_cast.Enabled = false;
            }
        }
        /// <summary>
        /// Loads one row of averages for the given customer into the four boxes, then shows the
        /// panel, which Ctrl+F1 hides again on its next press.
        /// </summary>
        public void fillAVG_tb(int idcast_avg)
        {
            DataSet tableForms = new DataSet();
            // This local connection hides the form's shared conn, so this query never opens or
            // closes the connection used by the key handler.
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand Command = conn.CreateCommand();
                Command.CommandText = "avg_par";
                Command.CommandTimeout = 15000;
                Command.CommandType = CommandType.StoredProcedure;
                Command.Parameters.AddWithValue("@idcast", idcast_avg);

                System.Data.SqlClient.SqlDataAdapter Dadapter = new System.Data.SqlClient.SqlDataAdapter(Command);
                tableForms.Clear();
                Dadapter.Fill(tableForms);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "avg_par", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillAVG_tb()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
            // Only the first row is read, for example avg_par, avg_factor, avg_chk and
            // count_factor. No rows at all sets each box to "0".
            if (tableForms.Tables[0].Rows.Count > 0)
            {
                tb_avg_par.Text = tableForms.Tables[0].Rows[0]["avg_par"].ToString();
                tb_avg_mab_factor.Text = tableForms.Tables[0].Rows[0]["avg_factor"].ToString();
                tb_avg_chk.Text = tableForms.Tables[0].Rows[0]["avg_chk"].ToString();
                tb_count_factor.Text = tableForms.Tables[0].Rows[0]["count_factor"].ToString();
            }
            else
            {
                tb_avg_par.Text = "0";
                tb_avg_mab_factor.Text = "0";
                tb_avg_chk.Text = "0";
                tb_count_factor.Text = "0";
            }
            // The panel is shown on every path that reaches this line, including when zeros were
            // filled in.
            panel_avg.Visible = true;
        }
    }
}
