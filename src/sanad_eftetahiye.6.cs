/*
 * Handles keyboard and mouse input for the form's stock-item grid (dg_agnasa1_efte) and its
 * added-lines grid (dg_factora1_efte), and loads the lookup combos and balance figures. Typed keys
 * build search text in the sstr_agnas, sstr_factor and sstr_newsanad fields and mirror it into the
 * search boxes as a %text% pattern before each grid reloads. Enter on a stock item opens
 * numb_efte, and Delete or Enter on an added line removes it or opens numb_efte_edit. Every add,
 * edit or delete path first passes the same three checks: run_sp.chk_permis_sanad,
 * main.chktaid(1), and an empty anbargardani table. Other handlers compute the debit/credit
 * balance, validate a date, and move focus through the account, visitor, level, price and
 * description fields when Enter is pressed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;
using System.Data;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class sanad_eftetahiye : orginal1
    {
        private void dg_agnasa1_efte_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause clears any column sorting the user applied to the stock grid, then falls
            // through to the other key checks.
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(dg_agnasa1_efte);
            }

            // Right arrow reloads the stock grid. If lines have already been added, focus moves to
            // that grid first. Otherwise the search is reset so the full list is shown.
            if (e.KeyCode == Keys.Right)
            {
                sstr_agnas = "";
                // globalvarable.ns is false only when nag_forosh is off and the selected store's
                // value is not 1. In every other case it is true. It is set before the grid is
                // reloaded.
                if (!globalvarable.nag_forosh && Convert.ToInt32(cmb_anbar.SelectedValue) != 1)
                {
                    globalvarable.ns = false;
                }
                else
                {
                    globalvarable.ns = true;
                }
                if (dg_factora1_efte.RecordCount > 0)
                {
                    dg_factora1_efte.Focus();
                    refresh_dg_agnas_efte(0);
                    // Switching incremental search off can throw, so any exception is swallowed
                    // and the focus change and reload that already happened still stand.
                    try
                    {
                        dg_agnasa1_efte.IncrementalSearchMode = Janus.Windows.GridEX.IncrementalSearchMode.None;
                        dg_agnasa1_efte.SearchColumn = null;
                    }
                    catch
                    {
                    }
                }
                else
                {
                    sstr_agnas = "";
                    // The box is cleared before "%%" is assigned, so the assignment is a real
                    // change even if the box already holds "%%".
                    tb_search.Text = "";
                    tb_search.Text = "%%";
                    refresh_dg_agnas_efte(0);
                }
            }
            // Left arrow always resets the search text to the match-all pattern and reloads the
            // stock grid, whether or not any lines exist.
            if (e.KeyCode == Keys.Left)
            {
                if (!globalvarable.nag_forosh && Convert.ToInt32(cmb_anbar.SelectedValue) != 1)
                {
                    globalvarable.ns = false;
                }
                else
                {
                    globalvarable.ns = true;
                }
                sstr_agnas = "";
                tb_search.Text = "";
                tb_search.Text = "%%";
                refresh_dg_agnas_efte(0);
                try
                {
                    dg_agnasa1_efte.IncrementalSearchMode = Janus.Windows.GridEX.IncrementalSearchMode.None;
                    dg_agnasa1_efte.SearchColumn = null;
                }
                catch
                {
                }
            }
            // Enter adds the current stock item. It runs the shared checks first: period
            // permission, then confirmation state, then whether an anbargardani list exists. Each
            // failure shows a stop message and returns without changing anything.
            if (e.KeyCode == Keys.Return)
            {
                if (!run_sp.chk_permis_sanad())
                {
                    MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                else if (main.chktaid(1))
                {
                    MessageBox.Show("اين ثبت تاييد شده است و امكان تغيير در آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                else if (mainclass.Dcount("id2", "anbargardani", "") > 0)
                {
                    MessageBox.Show("يك ليست انبارگرداني در حال حاضر در ليست وجود دارد و امكان ثبت کالا در سند افتتاحیه وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                else
                {
                    // If a barcode-mode refresh is still waiting on the timer, the timer is
                    // stopped and the grid is reloaded now, so the row read below matches what was
                    // typed.
                    if (timer_barcod.Enabled)
                    {
                        timer_barcod.Enabled = false;
                        refresh_dg_agnas_efte(0);
                    }
                    // After the reload the grid may be empty, and with no current row there is
                    // nothing to add.
                    if (dg_agnasa1_efte.RowCount <= 0)
                        return;

                    if (!run_sp.chk_permis_sanad())
                    {
                        MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    else if (!run_sp.chk_anbar_permision(Convert.ToInt32(cmb_anbar.SelectedValue)))
                    {
                        MessageBox.Show("شما مجوز دسترسی به این انبار را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    else if (!run_sp.chk_repeatkala_efte(Convert.ToInt32(dg_agnasa1_efte.GetRow().Cells["id"].Value)))
                    {
                        MessageBox.Show("در حال حاضر این کالا در این فاکتور وجود دارد و امکان واردکردن مجدد آن نمی باشد\n\nدر صورت لزوم با فشار کلید اینتر بر روی کالای مورد نظر می توانید آن را تغییر دهید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    else
                    {
                        // The dialog receives this form and runs modally. Once it closes, the
                        // search is reset so the next item search starts from the full list.
                        numb_efte fm = new numb_efte(this);
                        myclass.s.showf_showdialog(fm);
                        fm.Dispose();
                        sstr_agnas = "";
                        tb_search.Text = "";
                        tb_search.Text = "%%";
                    }
                }
            }
        }

        private void dg_agnasa1_efte_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Letters A–Z and a–z, the two higher character bands, and codes 40–57 except 47
            // (which includes the digits) extend the search. Backspace counts only when there is
            // text to remove.
            if (e.KeyChar >= 'A' && e.KeyChar <= 'Z' || e.KeyChar >= 'a' && e.KeyChar <= 'z'
                || e.KeyChar > 127 && e.KeyChar < 255 || e.KeyChar > 1514 && e.KeyChar < 1741 || e.KeyChar > 39 && e.KeyChar < 58 && e.KeyChar != 47
                || e.KeyChar == 8 && sstr_agnas.Length > 0)
            {
                string iek;
                if (e.KeyChar == 8)
                {
                    // iek keeps the pattern from before this key. For example, with sstr_agnas
                    // "ab" and a backspace, iek is "%ab%" and the box becomes "%a%". The refresh
                    // is skipped only when the new pattern equals the old one.
                    iek = "%" + sstr_agnas + "%";
                    sstr_agnas = sstr_agnas.Substring(0, sstr_agnas.Length - 1);
                    tb_search.Text = "%" + sstr_agnas + "%";
                    if (tb_search.Text == iek) return;
                }
                else
                {
                    iek = "%" + sstr_agnas + "%";
                    sstr_agnas = sstr_agnas + e.KeyChar;
                    tb_search.Text = "%" + sstr_agnas + "%";
                    if (tb_search.Text == iek) return;
                }
                // Without barcode mode the grid reloads on every key. In barcode mode each key
                // restarts a 300 ms timer, so a burst of fast keystrokes such as a scanner's
                // causes a single reload after the burst ends.
                if (globalvarable.use_barcod == 0)
                {
                   refresh_dg_agnas_efte(0);
                }
                else
                {
                    // Disabling before setting the interval and re-enabling restarts the countdown
                    // from zero on each keystroke.
                    timer_barcod.Enabled = false;
                    timer_barcod.Interval = 300;

                    timer_barcod.Enabled = true;
                }


            }

        }

        private void dg_agnasa1_efte_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right click opens the grid settings form for this grid without blocking the
                // user. The same pattern is used for the other grids below.
                frmgridxsetting fm = new frmgridxsetting(dg_agnasa1_efte);
                fm.Show();
            }
        }

        private void timer_barcod_Tick(object sender, EventArgs e)
        {
            // The timer is one-shot: it stops itself before reloading, so one pause in typing
            // causes exactly one refresh.
            timer_barcod.Enabled = false;
            refresh_dg_agnas_efte(0);
        }

        public void refresh_factor_efte(int stut)
        {
            // The connection is local to this call, unlike list_select and chksum, which use the
            // conn field.
            SqlConnection conn = new SqlConnection(mainclass.ConString());

            DataSet ds = new DataSet();
            try
            {
                int st = 12;
               
                ds.Clear();

                conn.Open();
                SqlCommand sqlComm = conn.CreateCommand();
                sqlComm.CommandType = CommandType.StoredProcedure;
                sqlComm.CommandText = "sanad_eftetahiye_sp";
                sqlComm.CommandTimeout = 15000;
                sqlComm.Parameters.AddWithValue("@st", st);
                sqlComm.Parameters.AddWithValue("@sstr_factor",tb_search_factor.Text);
                SqlDataAdapter da = new SqlDataAdapter(sqlComm);
                da.Fill(ds);
            }
            catch (System.Data.SqlClient.SqlException sqlex)
            {
                // SQL errors are shown to the user and logged with the st code. Any other
                // exception is only logged.
                MessageBox.Show(extention.setlenformsg(sqlex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "sanad_eftetahiye_sp", extention.setlenformsg(sqlex.Message), "12");
            }
            catch (Exception excep)
            {
                run_sp.set_exception_log(Name, "no_sp,refresh_factor_efte()", extention.setlenformsg(excep.Message), "");
            }
            finally
            {
                conn.Close();


            }
            if (stut == 0)
            {
                dg_factora1_efte.DataSource = ds.Tables[0];
            }
            else
            {
                // The delete path (stut 1) drops only the current row from the bound grid. If that
                // leaves the grid empty, the search is reset and the method calls itself with 0 to
                // rebind the full list, then returns so the total below is not computed twice.
                dg_factora1_efte.CurrentRow.Delete();
                if (dg_factora1_efte.RowCount == 0)
                {
                    sstr_factor = "";
                    tb_search_factor.Text = "";
                    tb_search_factor.Text = "%%";
                    refresh_factor_efte(0);
                    return;
                }
            }
            // A missing or null sum becomes 0 through Nz.
            if (ds.Tables[1].Rows.Count == 0)
                tb_summabfactor.Value = 0;
            else
                tb_summabfactor.Value = Convert.ToDecimal(mainclass.Nz(ds.Tables[1].Rows[0]["sumf"].ToString(), "0"));
            // Adding 0.7 before flooring rounds up any fractional part of 0.3 or more. For
            // example, 10.3 becomes 11.0 and floors to 11, while 10.2 becomes 10.9 and floors to
            // 10.
            tb_summabfactor.Value = Math.Floor(Convert.ToDecimal(tb_summabfactor.Value) + Convert.ToDecimal(0.7));
            // An empty grid forces the total to 0 whatever table 1 returned. verify_sanad then
            // runs against the updated figures.
            if (!(dg_factora1_efte.RowCount > 0))
                tb_summabfactor.Value = 0;
            verify_sanad();

        }

        /// <summary>
        /// Key handler for the added-lines grid dg_factora1_efte, despite its name. Pause clears
        /// sorting, Left resets the search, Delete removes a line and Enter edits one.
        /// </summary>
        private void dg_factorbay_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(dg_factora1_efte);
            }

            if (e.KeyCode == Keys.Left)
            {
                sstr_factor = "";
                tb_search_factor.Text = "";
                tb_search_factor.Text = "%%";
                refresh_factor_efte(0);
            }
            else if (e.KeyCode == Keys.Delete)
            {
                // Delete is protected by the same period, confirmation and anbargardani checks as
                // adding an item.
                if (!run_sp.chk_permis_sanad())
                {
                    MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                else if (main.chktaid(1))
                {
                    MessageBox.Show("اين ثبت تاييد شده است و امكان تغيير در آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                else if (mainclass.Dcount("id2", "anbargardani", "") > 0)
                {
                    MessageBox.Show("يك ليست انبارگرداني در حال حاضر در ليست وجود دارد و امكان تغییر کالا در سند افتتاحیه وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                else
                {
                    // The method also needs at least one row, a valid current row index and a
                    // numeric id cell. If any is missing it returns quietly.
                    if (dg_factora1_efte.RowCount < 1)
                        return;
                    if (dg_factora1_efte.Row < 0)
                        return;
                    int id = -1;
                    if (!mainclass.IsNumeric(dg_factora1_efte.GetRow().Cells["id"].Value.ToString()))
                        return;
                    id = Convert.ToInt32(dg_factora1_efte.GetRow().Cells["id"].Value);
                    // Once the line is removed in the database, the stock grid is reloaded first,
                    // then the lines grid with stut 1, which removes the row locally and updates
                    // the total.
                    run_sp.del_from_bayprctmp_efte(id);
                    refresh_dg_agnas_efte(0);
                    refresh_factor_efte(1);
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                if (!run_sp.chk_permis_sanad())
                {
                    MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                else if (main.chktaid(1))
                {
                    MessageBox.Show("اين ثبت تاييد شده است و امكان تغيير در آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                else if (mainclass.Dcount("id2", "anbargardani", "") > 0)
                {
                    MessageBox.Show("يك ليست انبارگرداني در حال حاضر در ليست وجود دارد و امكان تغییر کالا در سند افتتاحیه وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                else
                {
                    if (dg_factora1_efte.RowCount <= 0)
                        return;
                    // The id is read before the dialog opens so that, after editing, the same line
                    // can be found again even if the grid was reloaded.
                    int id = Convert.ToInt32(dg_factora1_efte.GetRow().Cells["id"].Value);
                    numb_efte_edit fm = new numb_efte_edit(this);
                    // The edit dialog gets the line id through its tb_idbayprctmp text box before
                    // it is shown.
                    fm.tb_idbayprctmp.Text = dg_factora1_efte.GetRow().Cells["id"].Value.ToString();
                    myclass.s.showf_showdialog(fm);
                    fm.Dispose();
                    if (dg_factora1_efte.RowCount > 0)
                    {
                        dg_factora1_efte.Focus();
                        try
                        {
                            // Find searches the id column for an exact match to put the cursor
                            // back on the edited line. A failed search is ignored, and focus stays
                            // on the grid.
                            dg_factora1_efte.Find(dg_factora1_efte.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal, id, 0, 1);
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        // If the edit left no lines, focus goes back to the stock grid.
                        dg_agnasa1_efte.Focus();
                    }

                }
            }
        }

        private void dg_factora1_efte_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This filter accepts codes 40–58, which also includes '/' and ':', unlike the stock
            // grid's filter. Every accepted key reloads straight away, with no timer and no
            // same-pattern check.
            if (e.KeyChar >= 'A' && e.KeyChar <= 'Z' || e.KeyChar >= 'a' && e.KeyChar <= 'z'
                || e.KeyChar > 127 && e.KeyChar < 255 || e.KeyChar > 1514 && e.KeyChar < 1741
                || e.KeyChar > 39 && e.KeyChar < 59
                || e.KeyChar == 8 && sstr_factor.Length > 0)
            {
                if (e.KeyChar == 8)
                {
                    sstr_factor = sstr_factor.Substring(0, sstr_factor.Length - 1);
                    tb_search_factor.Text = "%" + sstr_factor + "%";
                }
                else
                {
                    sstr_factor = sstr_factor + e.KeyChar;
                    tb_search_factor.Text = "%" + sstr_factor + "%";
                }
                refresh_factor_efte(0);

            }
        }

        private void cmb_anbar_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // Leaving the store combo with nothing selected clears the stock grid and pulls focus
            // back to the combo, so the user cannot move on without a store.
            if (cmb_anbar.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا انبار راانتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                dg_agnasa1_efte.DataSource = null;
                cmb_anbar.Focus();
            }
        }

        private void fill_anbar()
        {
            DataSet ds = run_sp.select_anbar_efte();
            // DataSource is assigned before ValueMember here. The first item is selected only when
            // the list is not empty.
            cmb_anbar.DataSource = ds.Tables[0];
            cmb_anbar.DisplayMember = "nam";
            cmb_anbar.ValueMember = "id";
            if (cmb_anbar.Items.Count > 0)
                cmb_anbar.SelectedIndex = 0;
            ds.Dispose();
        }

        /// <summary>
        /// Changing the store resets both search fields to match-all and reloads the stock grid. An
        /// empty selection clears the grid instead.
        /// </summary>
        private void cmb_anbar_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cmb_anbar.SelectedIndex == -1)
            {
                dg_agnasa1_efte.DataSource = null;
            }
            else
            {
                // Returns without reloading when SelectedValue is not an integer, as can happen
                // while the combo is being bound and before ValueMember is set.
                if (!mainclass.isint(cmb_anbar.SelectedValue.ToString()))
                    return;
                tb_search.Text = "%%";
                sstr_agnas = "";
                tb_search_factor.Text = "%%";
                sstr_factor = "";
                refresh_dg_agnas_efte(0);

            }

        }

        private void dg_sarfasl_newsanad_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fm = new frmgridxsetting(dg_sarfasl_newsanad_eft);
                fm.Show();
            }
        }

        private void dg_listsand_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fm = new frmgridxsetting(dg_listsand_eft);
                fm.Show();
            }
        }

        private void dg_factora1_efte_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fm = new frmgridxsetting(dg_factora1_efte);
                fm.Show();
            }
        }

        private void dg_chkdar_eftetahiye_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fm = new frmgridxsetting(dg_chkdar_eftetahiye);
                fm.Show();
            }
        }

        private void dg_chkpar_eftetahiye_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fm = new frmgridxsetting(dg_chkpar_eftetahiye);
                fm.Show();
            }
        }

        private void refresh_dg_sarfasl_newsanad()
        {
            DataSet ds = new DataSet();
            // The search box text is passed to run_sp.sel_sarfasl_efte as the filter, and table 0
            // of the result is bound to the account grid.
            ds = run_sp.sel_sarfasl_efte(tb_search_sarfasl.Text);
            dg_sarfasl_newsanad_eft.DataSource = ds.Tables[0];
            dg_sarfasl_newsanad_eft.Refresh();
            ds.Dispose();
        }

        private void fill_levels()
        {

            // Only rows with stut=0 are loaded, ordered by levelnam. Display and value members are
            // set before binding, so SelectedValue is the id column from the start.
            DataSet ds = mainclass.selsql("select * from level5 where stut=0 order by levelnam");
            DataSet ds1 = mainclass.selsql("select * from level6 where stut=0 order by levelnam");
            cmb_l5.DisplayMember = "levelnam";
            cmb_l5.ValueMember = "id";
            cmb_l5.DataSource = ds.Tables[0];

            cmb_l6.DisplayMember = "levelnam";
            cmb_l6.ValueMember = "id";
            cmb_l6.DataSource = ds1.Tables[0];
            ds.Dispose();
            ds1.Dispose();
        }

        private void visitor_select()
        {
            int st = 17;
            DataSet ds = new DataSet();
            // The visitor list comes from run_sp.sel_visitor_newsanad_efte with st 17, and its id
            // and nam columns serve as the value and the displayed text.
            ds = run_sp.sel_visitor_newsanad_efte(st);
            mcb_visitor.DataSource = ds.Tables[0];
            mcb_visitor.ValueMember = "id";
            mcb_visitor.DisplayMember = "nam";
            ds.Dispose();
        }

        private void list_select()
        {
            DataSet ds = new DataSet();
            try
            {
                conn.Open();
                SqlCommand sqlComm = conn.CreateCommand();
                sqlComm.CommandText = "newsanad_efte_sp";
                sqlComm.CommandTimeout = 15000;
                sqlComm.CommandType = CommandType.StoredProcedure;
                sqlComm.Parameters.AddWithValue("@st", 3);
           
                SqlDataAdapter da = new SqlDataAdapter(sqlComm);
                ds.Clear();
                da.Fill(ds);
            }
            catch (System.Data.SqlClient.SqlException sqlex)
            {
                MessageBox.Show(extention.setlenformsg(sqlex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "newsanad_efte_sp", extention.setlenformsg(sqlex.Message), "3");
            }
            catch(Exception excep)
            {
                run_sp.set_exception_log(Name, "no_sp,list_select()", extention.setlenformsg(excep.Message), "");
            }
            finally
            {
                conn.Close();
            }
            dg_listsand_eft.DataSource = ds.Tables[0];
            ds.Dispose();
        }

        private void chksum()
        {
            DataSet ds = new DataSet();
            long sdif = 0;
            try
            {
                conn.Open();
                SqlCommand sqlComm = conn.CreateCommand();
                sqlComm.CommandText = "newsanad_efte_sp";
                sqlComm.CommandTimeout = 15000;
                sqlComm.CommandType = CommandType.StoredProcedure;
                sqlComm.Parameters.AddWithValue("@st", 16);
     
                SqlDataAdapter da = new SqlDataAdapter(sqlComm);
                ds.Clear();
                da.Fill(ds);
            }
            catch (System.Data.SqlClient.SqlException sqlex)
            {
                MessageBox.Show(extention.setlenformsg(sqlex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "newsanad_efte_sp", extention.setlenformsg(sqlex.Message), "16");
            }
            catch (Exception excep)
            {
                run_sp.set_exception_log(Name, "no_sp,chksum()", extention.setlenformsg(excep.Message), "");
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
                ntb_bes2.Text = "0";
                ntb_bed2.Text = "0";
            }
            // sdif is the sbas-box value minus the sbed-box value. For example, 500 and 800 give
            // -300, which is shown as 300 with the first label. 800 and 500 show 300 with the
            // second label, and equal totals show "0" with the third.
            sdif = Convert.ToInt64(ntb_bes2.Value) - Convert.ToInt64(ntb_bed2.Value);
            if (sdif < 0)
            {
                sdif = Math.Abs(sdif);
                ntb_mand.Text = sdif.ToString();
                tb_tsh.Text = "بستانكار";
            }
            else
            {
                ntb_mand.Text = sdif.ToString();
                tb_tsh.Text = "بدهكار";
                if (sdif == 0)
                {
                    ntb_mand.Text = "0";
                    tb_tsh.Text = "تراز";
                }
            }
            ds.Dispose();
            // verify_sanad runs after the balance boxes are updated, so it sees the new totals.
            verify_sanad();
        }

        private void tb_dat1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            // On entry the date box gets the shared enter styling and myclass.s.tb_date is applied
            // to it.
            myclass.s.tb_date(tb_dat1);
        }

        private void tb_dat1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dg_chkdar_eftetahiye.Focus();
            }
        }

        private void tb_dat1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // On leaving, the typed text (empty if null) is normalised by main.machdate and
            // written back. If main.isdatep rejects the result, a message is shown and focus
            // returns to the box.
            string s2 = main.machdate(mainclass.Nz(tb_dat1.Text, ""));
            tb_dat1.Text = s2;
            if (!main.isdatep(tb_dat1.Text))
            {
                MessageBox.Show("اين تاريخ بدون ارزش است");
                tb_dat1.Focus();
            }
            myclass.s.tb_lw(tb_dat1);
        }

        private void tb_sharhsanad_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the description box acts like Tab and moves to the next control.
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{tab}");
        }

        private void dg_sarfasl_newsanad_KeyDown(object sender, KeyEventArgs e)
        {
            // Left resets the account search to match-all. Enter applies the selected account
            // through set_sarfasl, then focuses the first enabled field in the order visitor,
            // level 5, level 6, price, and finally the description box.
            if (e.KeyCode == Keys.Left)
            {
                sstr_newsanad = "";
                tb_search_sarfasl.Text = "";
                tb_search_sarfasl.Text = "%%";
                refresh_dg_sarfasl_newsanad();
            }
            else if (e.KeyCode == Keys.Return)
            {
                if (!(dg_sarfasl_newsanad_eft.RowCount > 0)) return;
                set_sarfasl();
                if (mcb_visitor.Enabled) mcb_visitor.Focus();
                else if (cmb_l5.Enabled) cmb_l5.Focus();
                else if (cmb_l6.Enabled) cmb_l6.Focus();
                else if (tb_monprice.Enabled) tb_monprice.Focus();
                else tb_sharh.Focus();
            }
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(dg_sarfasl_newsanad_eft);
            }
        }

        private void dg_sarfasl_newsanad_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Only characters in the two higher bands extend the account search. Latin letters,
            // digits and backspace are ignored here.
            if (e.KeyChar > 127 && e.KeyChar < 255 || e.KeyChar > 1514 && e.KeyChar < 1741)
            {
                string iek = "%" + sstr_newsanad + "%";
                sstr_newsanad = sstr_newsanad + e.KeyChar;
                tb_search_sarfasl.Text = "%" + sstr_newsanad + "%";
                if (tb_search_sarfasl.Text == iek) return;
                refresh_dg_sarfasl_newsanad();
            }
        }

        private void dg_sarfasl_newsanad_Leave(object sender, EventArgs e)
        {
            // Leaving the account grid also applies the current account, so moving away by mouse
            // or Tab has the same effect as Enter.
            if (!(dg_sarfasl_newsanad_eft.RowCount > 0))
                return;
            set_sarfasl();
        }

        private void mcb_visitor_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter continues the same focus chain from the visitor combo, skipping disabled
            // fields.
            if (e.KeyCode == Keys.Return)
            {
                if (cmb_l5.Enabled) cmb_l5.Focus();
                else if (cmb_l6.Enabled) cmb_l6.Focus();
                else if (tb_monprice.Enabled) tb_monprice.Focus();
                else tb_sharh.Focus();
            }
        }

        private void mcb_visitor_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // Blank text is allowed. Text that matches no list item triggers a warning and keeps
            // focus in the combo. The two level combos below follow the same rule.
            if (!string.IsNullOrEmpty(mcb_visitor.Text.Trim()))
            {
                if (mcb_visitor.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام ویزیتور را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_visitor.Focus();
                }
            }
        }

        private void cmb_l5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves on to level 6, then the price box, then the description box,
                // skipping any field that is disabled.
                if (cmb_l6.Enabled) cmb_l6.Focus();
                else if (tb_monprice.Enabled) tb_monprice.Focus();
                else tb_sharh.Focus();
            }
        }

        private void cmb_l5_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(cmb_l5.Text.Trim()))
            {
                if (cmb_l5.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا سطح پنجم را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_l5.Focus();
                }
            }
        }

        private void cmb_l6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter skips the price box when it is disabled.
                if (tb_monprice.Enabled) tb_monprice.Focus();
                else tb_sharh.Focus();
            }
        }

        private void cmb_l6_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(cmb_l6.Text.Trim()))
            {
                if (cmb_l6.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا سطح ششم را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_l6.Focus();
                }
            }
        }

        private void tb_monprice_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the price box ends the chain at the description box.
            if (e.KeyCode == Keys.Return)
                tb_sharh.Focus();
        }


    }
}
