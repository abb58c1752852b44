/*
 * Handles keyboard, mouse and focus events for the grids and pickers of the sanad_eftetahiye form,
 * and loads their data through run_sp, mainclass and direct stored-procedure calls. Typing into
 * the item grid (dg_agnasa1_efte), the lines grid (dg_factora1_efte) or dg_sarfasl_newsanad_eft
 * builds a search string in sstr_agnas, sstr_factor or sstr_newsanad. That string is wrapped as a
 * %…% pattern in a search text box, and the grid is reloaded from that box. Enter on the item grid
 * adds a line through the numb_efte dialog, while Enter and Delete on the lines grid edit or
 * remove a line, and both paths first pass the same period, chktaid and anbargardani checks.
 * refresh_factor_efte and chksum recompute totals, and each ends by calling verify_sanad.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class sanad_eftetahiye : orginal1
    {
        /// <summary>
        /// Key handler for the item grid. Pause drops any user sort. Right and Left reset the
        /// search and reload the grid. Enter runs the add-line checks and opens numb_efte. Up does
        /// nothing.
        /// </summary>
        private void dg_agnasa1_efte_KeyDown(object sender, KeyEventArgs e)
        {
             if (e.KeyCode == Keys.Pause)
                 myclass.s.remove_gridex_sorts(dg_agnasa1_efte);
            
            switch (e.KeyCode)
            {
                case Keys.Right:
                    sstr_agnas = "";
                    // globalvarable.ns is false only when nag_forosh is false and the selected
                    // cmb_anbar value is not 1; any other combination sets it true. It is assigned
                    // before the grid reload below.
                    if (globalvarable.nag_forosh == false && Convert.ToInt32(cmb_anbar.SelectedValue) != 1)
                        globalvarable.ns = false;
                    else
                        globalvarable.ns = true;
                    
                    // When the document already has lines, focus jumps to the lines grid and the
                    // item grid reloads with tb_search unchanged, even though sstr_agnas was just
                    // cleared, so the next keystroke starts a new pattern. With no lines, the
                    // pattern is reset to %% and the break skips the search-mode reset.
                    if(dg_factora1_efte.RecordCount > 0)
                    {
                        dg_factora1_efte.Focus();
                        refresh_dg_agnas_efte(0);
                    }
                    else
                    {
                        sstr_agnas = "";
                        // Clearing the box first makes the %% assignment a real change of text,
                        // even when the box already held %%.
                        tb_search.Text = "";
                        tb_search.Text = "%%";
                        refresh_dg_agnas_efte(0);
                        break;
                    }
                    
                    // Turns off the Janus grid's incremental search and clears its search column;
                    // any exception thrown while doing so is ignored.
                    try
                    {
                        
                        dg_agnasa1_efte.IncrementalSearchMode = Janus.Windows.GridEX.IncrementalSearchMode.None;
                        dg_agnasa1_efte.SearchColumn = null;
                    }
                    catch
                    { }
                    break;
                case Keys.Left:
                    // Only the ns = true assignment belongs to the else; the reset of sstr_agnas
                    // and tb_search and the reload below run in both cases.
                    if (globalvarable.nag_forosh == false && Convert.ToInt32(cmb_anbar.SelectedValue) != 1)
                        globalvarable.ns = false;
                    else
                        globalvarable.ns = true;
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
                    { }
                    break;
                 // Adding a line: three gates refuse the key with an error message when
                 // chk_permis_sanad is false, when chktaid(1) is true, or when Dcount finds any
                 // id2 in anbargardani with no filter.
                 case Keys.Return:
                    if (run_sp.chk_permis_sanad() == false)
                    {
                        MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    if (main.chktaid(1) == true)
                    {
                        MessageBox.Show("اين ثبت تاييد شده است و امكان تغيير در آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    if (mainclass.Dcount("id2", "anbargardani", "") > 0)
                    {
                        MessageBox.Show("يك ليست انبارگرداني در حال حاضر در ليست وجود دارد و امكان ثبت کالا در سند افتتاحیه وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    
                    // A pending delayed search is cancelled and run now, so the row read below
                    // comes from the full typed pattern rather than the previous result.
                    if (timer_barcod.Enabled)
                    {
                        timer_barcod.Enabled = false;
                        refresh_dg_agnas_efte(0);
                    }

                    if (dg_agnasa1_efte.RowCount <= 0)
                        return;

                    if (run_sp.chk_permis_sanad() == false)
                    {
                        MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    // Further gates check access to the selected cmb_anbar value and, through
                    // chk_repeatkala_efte on the current item's id, that the item is not already a
                    // line; either failure shows a message and stops.
                    if (run_sp.chk_anbar_permision(Convert.ToInt32(cmb_anbar.SelectedValue)) == false)
                    {
                        MessageBox.Show("شما مجوز دسترسی به این انبار را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    if (run_sp.chk_repeatkala_efte(Convert.ToInt32(dg_agnasa1_efte.GetRow().Cells["id"].Value)) == false)
                    {
                        MessageBox.Show("در حال حاضر این کالا در این فاکتور وجود دارد و امکان واردکردن مجدد آن نمی باشد" + "\n\n" + "در صورت لزوم با فشار کلید اینتر بر روی کالای مورد نظر می توانید آن را تغییر دهید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    // numb_efte receives this form and is shown through
                    // myclass.s.showf_showdialog, then disposed. Afterwards only the search
                    // pattern is reset; neither grid is reloaded in this handler.
                    numb_efte f = new numb_efte(this);
                    myclass.s.showf_showdialog(f);
                    f.Dispose();
                    sstr_agnas = "";
                    tb_search.Text = "";
                    tb_search.Text = "%%";
                    break;
                case Keys.Up:
                        break;
            }
        }

        /// <summary>
        /// Accepts backspace only while sstr_agnas has text, plus A–Z, a–z, codes 128–254,
        /// 1515–1740, and 40–57 except '/', that is ( ) * + , - . and the digits. Because
        /// &amp;&amp; binds tighter than ||, the length test applies to backspace alone, which
        /// keeps Substring from running on an empty string.
        /// </summary>
        private void dg_agnasa1_efte_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool chart;
            if (e.KeyChar == 8 && sstr_agnas.Length > 0 || e.KeyChar >= 65 && e.KeyChar <= 90 || e.KeyChar >= 97 && e.KeyChar <= 122 || e.KeyChar > 127 && e.KeyChar < 255 || e.KeyChar > 1514 && e.KeyChar < 1741 || e.KeyChar > 39 && e.KeyChar < 58 && e.KeyChar != 47)
                chart = true;
            else
                chart = false;

            if (chart == true)
            {
                string fil;
                // Backspace drops the last character: with sstr_agnas "ab" the box goes from %ab%
                // to %a%. Any other accepted key is appended, so typing c next gives %ac%.
                if (e.KeyChar == 8)
                {
                    fil = "%" + sstr_agnas + "%";
                    sstr_agnas = sstr_agnas.Substring(0, sstr_agnas.Length - 1);
                    tb_search.Text = "%" + sstr_agnas + "%";
                    if (tb_search.Text == fil)
                        return;
                }
                else
                {
                    fil = "%" + sstr_agnas + "%";
                    sstr_agnas = sstr_agnas + e.KeyChar;
                    tb_search.Text = "%" + sstr_agnas + "%";
                    if (tb_search.Text == fil)
                        return;
                }

                // With use_barcod equal to 0 the grid reloads on every key. Otherwise the timer is
                // stopped and restarted at 300 ms, so a quick burst of keystrokes ends in a single
                // reload 300 ms after the last character.
                if (globalvarable.use_barcod == 0)
                {
                    refresh_dg_agnas_efte(0);
                }
                else
                {
                    timer_barcod.Enabled = false;
                    timer_barcod.Interval = 300;
                    timer_barcod.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Right-click opens a non-modal frmgridxsetting window for this grid; the other MouseClick
        /// handlers below do the same for their own grids.
        /// </summary>
        private void dg_agnasa1_efte_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frmgridfrm = new frmgridxsetting(dg_agnasa1_efte);
                frmgridfrm.Show();
            }
        }

        /// <summary>
        /// One-shot: the timer disables itself before reloading, so each restart from KeyPress
        /// yields at most one reload.
        /// </summary>
        private void timer_barcod_Tick(object sender, EventArgs e)
        {
            timer_barcod.Enabled = false;
            refresh_dg_agnas_efte(0);
        }

        public void refresh_factor_efte(int stut)
        {
            // Each call opens its own connection, unlike list_select and chksum, which reuse the
            // form's conn field.
            SqlConnection sqlConnection1 = new SqlConnection(mainclass.ConString());
            DataSet     DS1 = new DataSet();

            try
            {
                int s = 12;
                DS1.Clear();
                sqlConnection1.Open();
                SqlCommand command = sqlConnection1.CreateCommand();
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "sanad_eftetahiye_sp";
                command.CommandTimeout = 15000;
                command.Parameters.AddWithValue("@st", s);
                command.Parameters.AddWithValue("@sstr_factor", tb_search_factor.Text);
                SqlDataAdapter da = new SqlDataAdapter(command);
                da.Fill(DS1);
            }

            catch (SqlException ex)
            {
                // A SqlException is shown to the user and logged with the procedure name and code
                // 12; any other exception is only logged. The finally closes the connection in
                // every case.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "sanad_eftetahiye_sp", extention.setlenformsg(ex.Message), "12");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,refresh_factor_efte()", extention.setlenformsg(ex.Message), "");
            }
            finally
            { sqlConnection1.Close(); }


            if (stut == 0)
            {
                dg_factora1_efte.DataSource = DS1.Tables[0];
            }
            else
            {
                // The row removed here is whichever row is current, so the caller must not move
                // the selection first. If that was the last row, the search is reset and the
                // method recurses with stut 0 to rebind, then returns so the total is not computed
                // a second time.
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

            // No row in table 1 sets the total to 0; otherwise the sumf text passes through
            // mainclass.Nz with "0" as the fallback before conversion.
            if (DS1.Tables[1].Rows.Count == 0)
                tb_summabfactor.Value = 0;
            else
                tb_summabfactor.Value = Convert.ToDecimal(mainclass.Nz(DS1.Tables[1].Rows[0]["sumf"].ToString(), "0"));

            // Adding 0.7 and then flooring rounds up only when the fractional part is at least
            // 0.3. For example, 1250.30 becomes 1251.00 and stays 1251, while 1250.29 becomes
            // 1250.99 and floors to 1250. An empty grid forces the total to 0 regardless.
            tb_summabfactor.Value = Math.Floor(Convert.ToDecimal(tb_summabfactor.Value) + Convert.ToDecimal(0.7));
            if (dg_factora1_efte.RowCount <= 0)
                tb_summabfactor.Value = 0;
            verify_sanad();

        }

        /// <summary>
        /// Handles keys for dg_factora1_efte. Pause drops user sorts, and Left clears sstr_factor
        /// and reloads with %%. Right and Up do nothing, Delete removes the current line, and Enter
        /// opens it for editing.
        /// </summary>
        private void dg_factorbay_KeyDown(object sender, KeyEventArgs e)
        {
             if (e.KeyCode == Keys.Pause)
                 myclass.s.remove_gridex_sorts(dg_factora1_efte);
            
            
            switch (e.KeyCode)
            {
                case Keys.Left:
                    sstr_factor = "";
                    tb_search_factor.Text = "";
                    tb_search_factor.Text = "%%";
                    refresh_factor_efte(0);
                    break;

                case Keys.Right:
                    break;

                // Delete passes the same three gates as adding, then requires a current row whose
                // id cell is numeric.
                case Keys.Delete:
                    if (run_sp.chk_permis_sanad() == false)
                    {
                        MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    if (main.chktaid(1) == true)
                    {
                        MessageBox.Show("اين ثبت تاييد شده است و امكان تغيير در آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    if (mainclass.Dcount("id2", "anbargardani", "") > 0)
                    {
                        MessageBox.Show("يك ليست انبارگرداني در حال حاضر در ليست وجود دارد و امكان تغییر کالا در سند افتتاحیه وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    if (dg_factora1_efte.RowCount < 1)
                        return;
                    if (dg_factora1_efte.Row < 0)
                        return;
                    int i = -1, j,secno=0;
                    j = -1;
                    if (!(mainclass.IsNumeric(dg_factora1_efte.GetRow().Cells["id"].Value.ToString(), "", 0, 0)))
                        return;

                    i = Convert.ToInt32(dg_factora1_efte.GetRow().Cells["id"].Value);
                    j = dg_factora1_efte.Row;

                    // The line is removed through del_from_bayprctmp_efte, the item grid reloads,
                    // and refresh_factor_efte(1) drops the same row from the lines grid and
                    // recomputes the total. That call deletes whatever row is current, so no step
                    // in between may change the selection.
                    run_sp.del_from_bayprctmp_efte(i);
                    refresh_dg_agnas_efte(0);
                    refresh_factor_efte(1);
                    break;
                // Editing: after the same gates, the current line's id is written into
                // numb_efte_edit.tb_idbayprctmp, so it is in place before refresh_data runs and
                // before the dialog is shown.
                case Keys.Return:
                    if (run_sp.chk_permis_sanad() == false)
                    {
                        MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    if (main.chktaid(1) == true)
                    {
                        MessageBox.Show("اين ثبت تاييد شده است و امكان تغيير در آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    if (mainclass.Dcount("id2", "anbargardani", "") > 0)
                    {
                        MessageBox.Show("يك ليست انبارگرداني در حال حاضر در ليست وجود دارد و امكان تغییر کالا در سند افتتاحیه وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    if (dg_factora1_efte.RowCount <= 0)
                        return;

                    int id = Convert.ToInt32(dg_factora1_efte.GetRow().Cells["id"].Value);
                    numb_efte_edit nn = new numb_efte_edit(this);
                    nn.tb_idbayprctmp.Text = id.ToString();
                    nn.refresh_data();
                    myclass.s.showf_showdialog(nn);
                    nn.Dispose();
                    // After the dialog closes, focus returns to the lines grid and Find reselects
                    // the row whose id equals the edited one, ignoring any exception; an empty
                    // grid sends focus to the item grid.
                    if (dg_factora1_efte.RowCount > 0)
                    {
                        dg_factora1_efte.Focus();
                        try
                        {
                            dg_factora1_efte.Find(dg_factora1_efte.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal, id, 0, 1);
                        }
                        catch { }
                    }
                    else
                    {
                        dg_agnasa1_efte.Focus();
                    }
                    break;

                case Keys.Up:
                    break;

            }
        }

       
        /// <summary>
        /// Builds sstr_factor like the item grid's KeyPress does, but also accepts '/' and ':'
        /// (40–58), has no unchanged-pattern check, and always reloads at once without the timer.
        /// </summary>
        private void dg_factora1_efte_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool chart;
            if (e.KeyChar == 8 && sstr_factor.Length > 0 || e.KeyChar >= 65 && e.KeyChar <= 90 || e.KeyChar >= 97 && e.KeyChar <= 122 || e.KeyChar > 39 && e.KeyChar < 59 || e.KeyChar > 127 && e.KeyChar < 255 || e.KeyChar > 1514 && e.KeyChar < 1741)
                chart = true;
            else
                chart = false;

            if (chart == true)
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

        
        /// <summary>
        /// Leaving cmb_anbar with nothing selected shows an error, empties the item grid and pulls
        /// focus back to the combo.
        /// </summary>
        private void cmb_anbar_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (cmb_anbar.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا انبار راانتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                dg_agnasa1_efte.DataSource = null;
                cmb_anbar.Focus();
            }

        }

        /// <summary>
        /// Binds the rows from select_anbar_efte with nam as the display text and id as the value,
        /// then picks the first entry when there is one.
        /// </summary>
        private void fill_anbar()
        {
            DataSet ds = run_sp.select_anbar_efte();
            cmb_anbar.DataSource = ds.Tables[0];
            cmb_anbar.DisplayMember = "nam";
            cmb_anbar.ValueMember = "id";

            if (cmb_anbar.Items.Count > 0)
                cmb_anbar.SelectedIndex = 0;
            ds.Dispose();
        }

        /// <summary>
        /// No selection clears the item grid. Otherwise both search patterns reset to %%, and only
        /// the item grid reloads for the new value; the lines grid keeps its rows until its own
        /// reload.
        /// </summary>
        private void cmb_anbar_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cmb_anbar.SelectedIndex == -1)
            {
                dg_agnasa1_efte.DataSource = null;
            }
            else
            {
                // SelectedValue is not an integer when, for example, fill_anbar has set DataSource
                // but not yet ValueMember, because SelectedValue then returns the bound row object
                // itself; the handler ignores that moment.
                if (mainclass.isint(cmb_anbar.SelectedValue.ToString()) == false)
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
                frmgridxsetting frmgridfrm = new frmgridxsetting(dg_sarfasl_newsanad_eft);
                frmgridfrm.Show();
            }
        }

        private void dg_listsand_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frmgridfrm = new frmgridxsetting(dg_listsand_eft);
                frmgridfrm.Show();
            }
        }

        private void dg_factora1_efte_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frmgridfrm = new frmgridxsetting(dg_factora1_efte);
                frmgridfrm.Show();
            }
        }

        private void dg_chkdar_eftetahiye_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frmgridfrm = new frmgridxsetting(dg_chkdar_eftetahiye);
                frmgridfrm.Show();
            }
        }

        private void dg_chkpar_eftetahiye_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frmgridfrm = new frmgridxsetting(dg_chkpar_eftetahiye);
                frmgridfrm.Show();
            }
        }

        /// <summary>
        /// Reloads dg_sarfasl_newsanad_eft from sel_sarfasl_efte using the current
        /// tb_search_sarfasl pattern.
        /// </summary>
        private void refresh_dg_sarfasl_newsanad()
        {
            DataSet ds1 = new DataSet();
            ds1 = run_sp.sel_sarfasl_efte(tb_search_sarfasl.Text);
            dg_sarfasl_newsanad_eft.DataSource = ds1.Tables[0];
            dg_sarfasl_newsanad_eft.Refresh();
            ds1.Dispose();
        }

        /// <summary>
        /// Fills cmb_l5 and cmb_l6 from the level5 and level6 rows whose stut is 0, sorted by
        /// levelnam. Here DisplayMember and ValueMember are set before DataSource, so SelectedValue
        /// is the id from the moment of binding.
        /// </summary>
        private void fill_levels()
        {
            DataSet ds1 = mainclass.selsql("select * from level5 where stut=0 order by levelnam");
            DataSet ds2 = mainclass.selsql("select * from level6 where stut=0 order by levelnam");

            cmb_l5.DisplayMember = "levelnam";
            cmb_l5.ValueMember = "id";
            cmb_l5.DataSource = ds1.Tables[0];

            cmb_l6.DisplayMember = "levelnam";
            cmb_l6.ValueMember = "id";
            cmb_l6.DataSource = ds2.Tables[0];

            ds1.Dispose();
            ds2.Dispose();
        }

        #region chksabegh/sum++++++++
        /// <summary>
        /// Binds mcb_visitor to the first table that sel_visitor_newsanad_efte returns for code 17,
        /// showing nam with id as the value.
        /// </summary>
        private void visitor_select()
        {
            int s = 17;
            DataSet ds1 = new DataSet();

            ds1 = run_sp.sel_visitor_newsanad_efte(s);

            mcb_visitor.DataSource = ds1.Tables[0];
            mcb_visitor.ValueMember = "id";
            mcb_visitor.DisplayMember = "nam";

            ds1.Dispose();

        }

        #endregion

        private void list_select()
        {
            DataSet ds1 = new DataSet();

            try
            {
                conn.Open();
                SqlCommand updateProc = conn.CreateCommand();
                updateProc.CommandText = "newsanad_efte_sp";
                updateProc.CommandTimeout = 15000;
                updateProc.CommandType = CommandType.StoredProcedure;
                updateProc.Parameters.AddWithValue("@st", 3);
                SqlDataAdapter da = new SqlDataAdapter(updateProc);
                ds1.Clear();
                da.Fill(ds1);
            }

            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "newsanad_efte_sp", extention.setlenformsg(ex.Message), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", extention.setlenformsg(ex.Message), "");
            }
            finally
            { conn.Close(); }


            dg_listsand_eft.DataSource = ds1.Tables[0];
            ds1.Dispose();
        }

        private void chksum()
        {
            DataSet ds1 = new DataSet();
            try
            {
                conn.Open();
                SqlCommand updateProc = conn.CreateCommand();
                updateProc.CommandText = "newsanad_efte_sp";
                updateProc.CommandTimeout = 15000;
                updateProc.CommandType = CommandType.StoredProcedure;
                updateProc.Parameters.AddWithValue("@st", 16);
                SqlDataAdapter da = new SqlDataAdapter(updateProc);
                ds1.Clear();
                da.Fill(ds1);
            }

            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "newsanad_efte_sp", extention.setlenformsg(ex.Message), "16");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,chksum()", extention.setlenformsg(ex.Message), "");
            }
            finally
            { conn.Close(); }


            if (ds1.Tables[0].Rows.Count > 0)
            {
                ntb_bes2.Text = ds1.Tables[0].Rows[0]["sbas"].ToString();
                ntb_bed2.Text = ds1.Tables[0].Rows[0]["sbed"].ToString();
            }
            else
            {
                ntb_bes2.Text = "0";
                ntb_bed2.Text = "0";
            }

            Int64 nn;
            // nn is ntb_bes2 minus ntb_bed2 as 64-bit integers. A negative nn is shown as its
            // absolute value with the negative-branch label, a positive nn as is with the other
            // label, and exactly 0 with a third label. For example, bes 500 and bed 800 give nn
            // -300, shown as 300.
            nn = Convert.ToInt64(ntb_bes2.Value) - Convert.ToInt64(ntb_bed2.Value);
            if (nn < 0)
            {
                nn = Math.Abs(nn);
                ntb_mand.Text = nn.ToString();
                tb_tsh.Text = "بستانكار";
            }
            else
            {
                ntb_mand.Text = nn.ToString();
                tb_tsh.Text = "بدهكار";
                if (nn == 0)
                {
                    ntb_mand.Text = "0";
                    tb_tsh.Text = "تراز";
                }
            }
           
            ds1.Dispose();
            // verify_sanad runs only after the balance fields and label are updated.
            verify_sanad();
            
        }

        /// <summary>
        /// Entering tb_dat1 runs myclass.s.enter and then myclass.s.tb_date on the box; the Leave
        /// handler pairs these with leave and tb_lw.
        /// </summary>
        private void tb_dat1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_dat1);
        }

        /// <summary>
        /// Enter is suppressed so the box never receives it, and focus moves to
        /// dg_chkdar_eftetahiye.
        /// </summary>
        private void tb_dat1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                dg_chkdar_eftetahiye.Focus();
            }
        }

        /// <summary>
        /// On leaving, the text is passed through mainclass.Nz and main.machdate, written back, and
        /// checked with main.isdatep. An invalid date shows a message and refocuses the box.
        /// myclass.s.tb_lw runs either way.
        /// </summary>
        private void tb_dat1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            string str1 = main.machdate(mainclass.Nz(tb_dat1.Text, ""));
            tb_dat1.Text = str1;

            if (main.isdatep(tb_dat1.Text) == false)
            {
                MessageBox.Show("اين تاريخ بدون ارزش است");
                tb_dat1.Focus();
            }
            myclass.s.tb_lw(tb_dat1);
        }

        /// <summary>
        /// Enter becomes a Tab through SendKeys, moving focus to the next control in tab order;
        /// suppressing the key keeps the Enter itself from reaching the box.
        /// </summary>
        private void tb_sharhsanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                SendKeys.Send("{tab}");
            }
        }
        
        /// <summary>
        /// Left clears sstr_newsanad and reloads with %%. Enter applies the current row through
        /// set_sarfasl and moves focus to the first enabled control among mcb_visitor, cmb_l5,
        /// cmb_l6 and tb_monprice, falling back to tb_sharh.
        /// </summary>
        private void dg_sarfasl_newsanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_sarfasl_newsanad_eft);

            switch (e.KeyCode)
            {
                case Keys.Left:
                    sstr_newsanad = "";
                    tb_search_sarfasl.Text = "";
                    tb_search_sarfasl.Text = "%%";
                    refresh_dg_sarfasl_newsanad();
                    break;

                case Keys.Return:
                    if (dg_sarfasl_newsanad_eft.RowCount <= 0)
                        return;
                    // Moving focus away also raises Leave on this grid, whose handler calls
                    // set_sarfasl again for the same row.
                    set_sarfasl();
                    if (mcb_visitor.Enabled)
                        mcb_visitor.Focus();
                    else
                        if (cmb_l5.Enabled)
                            cmb_l5.Focus();
                        else
                            if (cmb_l6.Enabled)
                                cmb_l6.Focus();
                            else
                                if(tb_monprice.Enabled)
                                    tb_monprice.Focus();
                                else
                                    tb_sharh.Focus();
                    break;
            }
        }

        /// <summary>
        /// Only codes 128–254 and 1515–1740 extend sstr_newsanad. Latin letters, digits and
        /// backspace are not accepted, so the pattern only grows until Left clears it.
        /// </summary>
        private void dg_sarfasl_newsanad_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool chart;
            if (e.KeyChar > 127 &&
                e.KeyChar < 255 || e.KeyChar > 1514 && e.KeyChar < 1741)
                chart = true;
            else
                chart = false;

            if (chart == true)
            {
                string fil = "%" + sstr_newsanad + "%";
                sstr_newsanad = sstr_newsanad + e.KeyChar;
                tb_search_sarfasl.Text = "%" + sstr_newsanad + "%";
                if (tb_search_sarfasl.Text == fil)
                    return;

                refresh_dg_sarfasl_newsanad();
            }
        }

        /// <summary>
        /// Leaving the grid while it has rows applies the current row, so moving away by mouse or
        /// Tab also takes effect.
        /// </summary>
        private void dg_sarfasl_newsanad_Leave(object sender, EventArgs e)
        {
            if (dg_sarfasl_newsanad_eft.RowCount <= 0)
                return;
            set_sarfasl();
        }

        /// <summary>
        /// Enter continues the same focus chain from cmb_l5 and skips any disabled control.
        /// </summary>
        private void mcb_visitor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (cmb_l5.Enabled)
                    cmb_l5.Focus();
                else
                    if (cmb_l6.Enabled)
                        cmb_l6.Focus();
                    else
                        if (tb_monprice.Enabled)
                            tb_monprice.Focus();
                        else
                            tb_sharh.Focus(); 
            }
        }

        /// <summary>
        /// Empty text is allowed and left as is. Text that matches no entry (SelectedIndex -1)
        /// brings a warning and sends focus back to mcb_visitor.
        /// </summary>
        private void mcb_visitor_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(mcb_visitor.Text.Trim()))
                return;

            if (mcb_visitor.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نام ویزیتور را با دقت انتخاب کنید", "خطا",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                mcb_visitor.Focus();
                return;
            }

        }

        /// <summary>
        /// Continues the focus chain from cmb_l6, skipping disabled controls.
        /// </summary>
        private void cmb_l5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (cmb_l6.Enabled)
                    cmb_l6.Focus();
                else
                    if (tb_monprice.Enabled)
                        tb_monprice.Focus();
                    else
                        tb_sharh.Focus(); 
            }
        }

        /// <summary>
        /// Same rule as mcb_visitor_Leave: empty text passes, and unmatched text warns and
        /// refocuses cmb_l5.
        /// </summary>
        private void cmb_l5_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(cmb_l5.Text.Trim()))
                return;

            if (cmb_l5.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا سطح پنجم را با دقت انتخاب کنید", "خطا",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_l5.Focus();
                return;
            }


        }

        /// <summary>
        /// Last step of the chain: tb_monprice when it is enabled, otherwise tb_sharh.
        /// </summary>
        private void cmb_l6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (tb_monprice.Enabled)
                    tb_monprice.Focus();
                else
                    tb_sharh.Focus(); 
            }
        }

        /// <summary>
        /// Same rule for cmb_l6: empty text passes, and unmatched text warns and refocuses the
        /// combo.
        /// </summary>
        private void cmb_l6_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(cmb_l6.Text.Trim()))
                return;

            if (cmb_l6.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا سطح ششم را با دقت انتخاب کنید", "خطا",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_l6.Focus();
                return;
            }
        }

    }
}
