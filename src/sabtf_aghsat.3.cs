/*
 * Keyboard and mouse handlers for two Janus GridEX grids on the sabtf_aghsat form, plus Enter-key
 * field chaining and Leave-time checks for the customer, cash, bank and cheque inputs. Typed
 * characters build up in sstr_agnas or sstr_factor, are shown wrapped in '%' in tb_search or
 * tb_search_factor, and the matching grid is reloaded through refresh_dg_agnas or
 * refresh_dg_factor. Arrow keys clear these filters and move focus between dg_agnasa1_sabtaghsat
 * and dg_factora1_sabtagsat. Enter on dg_agnasa1_sabtaghsat passes a chain of checks and then
 * opens the numb_sabtaghsat dialog. Delete on dg_factora1_sabtagsat removes a line, reloads both
 * grids and restores the row position. tb_codehesab_inuse supplies the account code that most
 * reloads and checks use, read through mainclass.Nz with "0" as fallback.
 */
using System;
using System.Data;
using Janus.Windows.GridEX;
using System.Windows.Forms;
using CYVELIN;

namespace CYVELIN
{
    public partial class sabtf_aghsat : CYVELIN.orginal1
    {
        #region datagridex
        /// <summary>
        /// Pause clears the grid's sorting even when the grid is disabled, because it is tested
        /// before the Enabled check. Every other key is ignored while the grid is disabled.
        /// </summary>
        private void dg_agnasa1_sabtaghsat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(dg_agnasa1_sabtaghsat);

            if (dg_agnasa1_sabtaghsat.Enabled == true)
            {
                switch (e.KeyCode)
                {
                    case Keys.Right:
                        sstr_agnas = "";
                        rpti.userset();
                        // These four lines leave globalvarable.ns equal to
                        // globalvarable.nag_forosh; the same copy is repeated in the Left and
                        // Enter branches.
                        if (globalvarable.nag_forosh == false)
                            globalvarable.ns = false;
                        else
                            globalvarable.ns = true;
                        // Focus moves to dg_factora1_sabtagsat only when it has records, and the
                        // grid is then refreshed with whatever is still in tb_search. With no
                        // records, the filter is reset to "%%" instead, and the break skips the
                        // incremental-search reset below.
                        if (dg_factora1_sabtagsat.RecordCount > 0)
                        {
                            dg_factora1_sabtagsat.Focus();
                            refresh_dg_agnas();
                        }
                        else
                        {
                            sstr_agnas = "";
                            tb_search.Text = "";
                            tb_search.Text = "%%";
                            refresh_dg_agnas();
                            break;
                        }
                        // Switching off the grid's own incremental search and search column keeps
                        // the built-in search from acting alongside the KeyPress handler. Any
                        // exception from these setters is swallowed.
                        try
                        {
                            dg_agnasa1_sabtaghsat.IncrementalSearchMode = Janus.Windows.GridEX.IncrementalSearchMode.None;
                            dg_agnasa1_sabtaghsat.SearchColumn = null;
                        }
                        catch { }
                        break;
                    case Keys.Left:
                        // Left always drops the typed filter and reloads with "%%", whether or not
                        // dg_factora1_sabtagsat has rows.
                        if (globalvarable.nag_forosh == false)
                            globalvarable.ns = false;
                        else
                            globalvarable.ns = true;
                        sstr_agnas = "";
                        // The box is emptied before "%%" is assigned, so the Text value changes
                        // twice.
                        tb_search.Text = "";
                        tb_search.Text = "%%";
                        refresh_dg_agnas();

                        try
                        {
                            dg_agnasa1_sabtaghsat.IncrementalSearchMode = Janus.Windows.GridEX.IncrementalSearchMode.None;
                            dg_agnasa1_sabtaghsat.SearchColumn = null;
                        }
                        catch { }
                        break;
                    // Each gate below shows an error box and returns, so the dialog opens only
                    // after all of them pass. In order they are: run_sp.chk_permis_sanad,
                    // run_sp.chk_anbar_permision(1), any row counted in anbargardani, and
                    // mainclass.cup(1).
                    case Keys.Enter:
                        if (dg_agnasa1_sabtaghsat.Enabled == false)
                            return;
                        if (dg_agnasa1_sabtaghsat.RowCount <= 0)
                            return;
                        if (!run_sp.chk_permis_sanad())
                        {
                            MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        if (!run_sp.chk_anbar_permision(1))
                        {
                            MessageBox.Show("شما مجوز دسترسی به این انبار را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        // Any id2 counted in the anbargardani table blocks the entry, whatever the
                        // current row holds.
                        if (mainclass.Dcount("id2", "anbargardani", "") > 0)
                        {
                            MessageBox.Show("يك ليست انبارگرداني در حال حاضر در ليست وجود دارد و امكان ثبت فاکتور فروش  وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        if (mainclass.cup(1) == false)
                        {
                            MessageBox.Show("شما مجوز فروش كالا را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        // id is read from the current row's "id" cell; a row whose id is -1 stops
                        // here after main.match has been called with it.
                        int id = Convert.ToInt32(dg_agnasa1_sabtaghsat.GetRow().Cells["id"].Value);
                        main.match("prc", id);
                        if (id == -1)
                            return;
                        if (globalvarable.nag_forosh == false)
                            globalvarable.ns = false;
                        else
                            globalvarable.ns = true;
                        rpti.userset();

                        // When globalvarable.use_calc_numb is set, run_sp.calculate_numbprc is
                        // called with 1 and the row id before the quantity dialog opens.
                        if (globalvarable.use_calc_numb == true)
                        {
                            run_sp.calculate_numbprc(1, Convert.ToInt32(dg_agnasa1_sabtaghsat.GetRow().Cells["id"].Value));
                        }
                        rpti.userset();

                        if (globalvarable.view_repeat_kala == true)
                        {
                            if (run_sp.chk_repeat_kala_fnumb(Convert.ToInt32(dg_agnasa1_sabtaghsat.GetRow().Cells["id"].Value), Convert.ToInt32(mainclass.Nz(tb_codehesab_inuse.Text, "0"))) == true)
                            {
                                // The two prompts differ only in the default button: Yes when
                                // view_repeat_kala_yes is true, No otherwise, so Enter on the
                                // prompt adds or skips the repeat.
                                if (globalvarable.view_repeat_kala_yes == true)
                                {
                                    if (MessageBox.Show("در حال حاضر این کالا در این فاکتور وجود دارد ، آیا مطمئن هستید می خواهید این کالا را اضافه کنید؟", "نرم  افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                                    {
                                        // The dialog gets this form as its constructor argument
                                        // and is disposed right after the modal call returns.
                                        numb_sabtaghsat s = new numb_sabtaghsat(this);
                                        myclass.s.showf_showdialog(s);
                                        s.Dispose();
                                    }
                                }
                                else
                                    if (MessageBox.Show("در حال حاضر این کالا در این فاکتور وجود دارد ، آیا مطمئن هستید می خواهید این کالا را اضافه کنید؟", "نرم  افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                                    {
                                        numb_sabtaghsat s = new numb_sabtaghsat(this);
                                        myclass.s.showf_showdialog(s);
                                        s.Dispose();
                                    }

                                return;
                            }
                        }

                        // Reached when the repeat check is off or finds no repeat.
                        numb_sabtaghsat ss = new numb_sabtaghsat(this);
                        myclass.s.showf_showdialog(ss);
                        ss.Dispose();
                        break;
                    case Keys.Up:
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Only keys in these ranges extend the filter: letters A–Z and a–z, codes 40–57 except 47
        /// (the characters ( ) * + , - . and the digits 0–9), 128–254, and 1515–1740. Other keys,
        /// including Backspace, are ignored here.
        /// </summary>
        private void dg_agnasa1_sabtaghsat_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dg_agnasa1_sabtaghsat.Enabled == true)
            {
                if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') ||
                             (e.KeyChar >= 'a' && e.KeyChar <= 'z') ||
                             (e.KeyChar > '\'' && e.KeyChar < ':' && e.KeyChar != '/') ||
                             (e.KeyChar > 127 && e.KeyChar < 255) ||
                             (e.KeyChar > 1514 && e.KeyChar < 1741))//حروف فارسی يونيکد ويندوز عربي يونيکد ) 
                {
                    // s keeps the pattern from before this keystroke. For example, with sstr_agnas
                    // "ab" and key 'c', s is "%ab%", sstr_agnas becomes "abc" and tb_search
                    // becomes "%abc%". The reload is skipped only when the new pattern equals s.
                    string s = '%' + sstr_agnas + '%';
                    sstr_agnas = sstr_agnas + e.KeyChar;
                    tb_search.Text = '%' + sstr_agnas + '%';
                    if (tb_search.Text == s) return;

                    refresh_dg_agnas();
                }
            }

        }
        /// <summary>
        /// A right click opens frmgridxsetting for this grid as a non-modal window. Each click
        /// creates a new instance.
        /// </summary>
        private void dg_agnasa1_sabtaghsat_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(dg_agnasa1_sabtaghsat);
                frm.Show();
            }
        }
        #endregion

        #region Datagridex factor
        /// <summary>
        /// Loads the lines for account Inputid with the tb_search_factor pattern through
        /// run_sp.selprctmpq_a1. Tables[0] is bound to dg_factora1_sabtagsat, and the first row of
        /// Tables[1] supplies the totals. An empty pattern is replaced with "%%" before the call.
        /// </summary>
        public void refresh_dg_factor(Int64 Inputid)
        {
            if (string.IsNullOrEmpty(tb_search_factor.Text))
            {
                tb_search_factor.Text = "%%";
            }
            DataSet dsam = new DataSet();
            dsam = run_sp.selprctmpq_a1(Inputid, tb_search_factor.Text);
            dg_factora1_sabtagsat.DataSource = dsam.Tables[0];

            // The totals are shown and the payment controls enabled only when the grid has records
            // and Tables[1] has a row. Otherwise every total box is set to "0" and tbp_pay and
            // btn_pay are disabled.
            if (dg_factora1_sabtagsat.RecordCount > 0)
            {
                if (dsam.Tables[1].Rows.Count > 0)
                {
                    tb_summabfactor.Text = mainclass.Nz(dsam.Tables[1].Rows[0]["sumkol"].ToString(), "0");
                    tb_sumavma.Text = mainclass.Nz(dsam.Tables[1].Rows[0]["sumav"].ToString(), "0");
                    // sumkol_av is parsed as a decimal before it is shown, so a non-numeric value
                    // throws here instead of being displayed. Nz turns an empty value into "0"
                    // first.
                    tb_sumkolfactor.Text = Convert.ToString(Convert.ToDecimal(mainclass.Nz(dsam.Tables[1].Rows[0]["sumkol_av"].ToString(), "0")));
                    tbp_pay.Enabled = true;
                    btn_pay.Enabled = true;
                }
                else
                {
                    tb_summabfactor.Text = "0";
                    ntb_gamefactor.Text = "0";
                    tb_sumavma.Text = "0";
                    ntb_avarz.Text = "0";
                    tb_sumkolfactor.Text = "0";
                    ntb_gamekol.Text = "0";
                    tbp_pay.Enabled = false;
                    btn_pay.Enabled = false;
                }
            }
            else
            {
                tb_summabfactor.Text = "0";
                ntb_gamefactor.Text = "0";
                tb_sumavma.Text = "0";
                ntb_avarz.Text = "0";
                tb_sumkolfactor.Text = "0";
                ntb_gamekol.Text = "0";
                tbp_pay.Enabled = false;
                btn_pay.Enabled = false;
            }
            // These copies run on every path, so ntb_gamefactor and ntb_avarz always end up equal
            // to tb_summabfactor and tb_sumavma. ntb_gamekol is set only on the zeroing paths.
            ntb_gamefactor.Text = tb_summabfactor.Text;
            ntb_avarz.Text = tb_sumavma.Text;
            refresh_mand();
        }
        private void dg_factora1_sabtagsat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(dg_factora1_sabtagsat);
            if (dg_factora1_sabtagsat.Enabled == true)
            {
                switch (e.KeyCode)
                {
                    case Keys.Left:
                        // Left acts in two steps. While a filter is active (pattern not empty or
                        // "%%", or sstr_factor not empty), it clears the filter and reloads. When
                        // no filter is active, it moves focus to dg_agnasa1_sabtaghsat.
                        if (((tb_search_factor.Text == null || tb_search_factor.Text == "" || tb_search_factor.Text == "%%") && (sstr_factor == null || sstr_factor == "")))
                        {
                            dg_agnasa1_sabtaghsat.Focus();
                        }
                        else
                        {
                            sstr_factor = "";
                            tb_search_factor.Text = "";
                            tb_search_factor.Text = "%%";
                            refresh_dg_factor(Convert.ToInt32(mainclass.Nz(tb_codehesab_inuse.Text, "0")));
                        }
                        break;
                    case Keys.Right:
                        // Right always clears the filter and reloads; it never moves focus.
                        sstr_factor = "";
                        tb_search_factor.Text = "";
                        tb_search_factor.Text = "%%";
                        refresh_dg_factor(Convert.ToInt32(mainclass.Nz(tb_codehesab_inuse.Text, "0")));
                        break;
                    case Keys.Delete:
                        // Delete needs a current row with numeric id and idcast, and warehouse
                        // permission for the row's idanbar. Any failed check returns without
                        // deleting.
                        if (dg_factora1_sabtagsat.RowCount < 1)
                            return;
                        if (string.IsNullOrEmpty(dg_factora1_sabtagsat.GetRow().Cells["id"].ToString().Trim()))
                            return;
                        int p = -1;
                        int cast = -1;
                        int rowind = -1;
                        int rowindrec = 0;
                        if (!mainclass.IsNumeric(dg_factora1_sabtagsat.GetRow().Cells["id"].Value.ToString(), "", 0, 0))
                            return;
                        if (!mainclass.IsNumeric(dg_factora1_sabtagsat.GetRow().Cells["idcast"].Value.ToString(), "", 0, 0))
                            return;
                        if (!run_sp.chk_anbar_permision(Convert.ToInt32(dg_factora1_sabtagsat.GetRow().Cells["idanbar"].Value)))
                        {
                            MessageBox.Show("شما مجوز دسترسی به این انبار را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        p = Convert.ToInt32(dg_factora1_sabtagsat.GetRow().Cells["id"].Value);
                        cast = Convert.ToInt32(dg_factora1_sabtagsat.GetRow().Cells["idcast"].Value);
                        // The old row index is kept so the selection can be restored after both
                        // grids are rebound.
                        rowind = dg_factora1_sabtagsat.GetRow().RowIndex;
                        run_sp.run_sp_del_from_prctmp(p, cast, 0);
                        // The cod cell is read before refresh_dg_factor rebinds the grid, so it
                        // still belongs to the deleted line. run_sp.calc_chk_prc is then run for
                        // that cod and the current account.
                        run_sp.calc_chk_prc(Convert.ToInt32(dg_factora1_sabtagsat.GetRow().Cells["cod"].Value), Convert.ToInt32(mainclass.Nz(tb_codehesab_inuse.Text, "0")));
                        refresh_dg_agnas();
                        refresh_dg_factor(Convert.ToInt32(mainclass.Nz(tb_codehesab_inuse.Text, "0")));
                        try
                        {
                            if (dg_factora1_sabtagsat.RowCount < 1)
                            {
                                // When the deletion leaves the grid empty, the same
                                // filter-or-focus rule as the Left key applies.
                                if (((tb_search_factor.Text == null || tb_search_factor.Text == "" || tb_search_factor.Text == "%%") && (sstr_factor == null || sstr_factor == "")))
                                {
                                    dg_agnasa1_sabtaghsat.Focus();
                                }
                                else
                                {
                                    sstr_factor = "";
                                    tb_search_factor.Text = "";
                                    tb_search_factor.Text = "%%";
                                    refresh_dg_factor(Convert.ToInt32(mainclass.Nz(tb_codehesab_inuse.Text, "0")));
                                }
                            }
                            else
                            {
                                // MoveLast puts the last row's index in GetRow().RowIndex. When
                                // the old index is past it, the deleted line was the last one, so
                                // the row just before it is found by id. Example: five rows (0–4),
                                // delete index 4; four remain, the last index is 3, and 4 > 3, so
                                // row 3 is selected.
                                dg_factora1_sabtagsat.MoveLast();
                                if (rowind > dg_factora1_sabtagsat.GetRow().RowIndex)
                                {
                                    rowindrec = Convert.ToInt32(dg_factora1_sabtagsat.GetRow(rowind - 1).Cells["id"].Value);
                                    dg_factora1_sabtagsat.Find(dg_factora1_sabtagsat.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal, rowindrec, 0, 1);
                                }
                                else
                                {
                                    // Otherwise MoveTo(rowind) selects the row that moved up into
                                    // the deleted position. Example: delete index 2 of 5, and the
                                    // former index 3 is selected.
                                    dg_factora1_sabtagsat.MoveTo(rowind);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Errors while repositioning are written through
                            // run_sp.set_exception_log with the form name; the deletion itself is
                            // not undone.
                            run_sp.set_exception_log(this.Name, "no_sp,dg_factora1_sabtagsat_KeyDown()", ex.Message.setlenformsg(), "");
                        }
                        break;
                    case Keys.Tab:
                        break;
                    case Keys.Up:
                        break;
                    default:
                        break;
                }
            }

        }
        private void dg_factora1_sabtagsat_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This range is wider than in dg_agnasa1_sabtaghsat_KeyPress: codes 40–58 also accept
            // '/' and ':'. The handler does not check Enabled, and it reads tb_codehesab_inuse
            // without the Nz fallback, so a non-numeric code throws.
            if (
                (e.KeyChar >= 'A' && e.KeyChar <= 'Z') ||
                (e.KeyChar >= 'a' && e.KeyChar <= 'z') ||
                (e.KeyChar > '\'' && e.KeyChar < ';') ||
                (e.KeyChar > 127 && e.KeyChar < 255) ||
                (e.KeyChar > 1514 && e.KeyChar < 1741))//حروف فارسی يونيکد ويندوز عربي يونيکد ) 
            {
                sstr_factor = sstr_factor + e.KeyChar;
                tb_search_factor.Text = '%' + sstr_factor + '%';
                // Unlike the other grid, the grid is reloaded on every accepted key, with no
                // comparison to the previous pattern.
                refresh_dg_factor(Convert.ToInt32(tb_codehesab_inuse.Text));
            }
        }
        private void dg_factora1_sabtagsat_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(dg_factora1_sabtagsat);
                frm.Show();
            }
        }
        #endregion

        #region form
        /// <summary>
        /// op 0 locks the customer tab and its three group boxes and enables payment. Any other
        /// value unlocks the customer controls and leaves tbp_pay and btn_pay as they are.
        /// </summary>
        public void change_enable(int op)
        {
            if (op == 0)
            {
                tbp_cast.Enabled = false;
                grbx_casttype.Enabled = false;
                grbx_newcast.Enabled = false;
                grbx_selectcast.Enabled = false;
                tbp_pay.Enabled = true;
                btn_pay.Enabled = true;
            }
            else
            {
                tbp_cast.Enabled = true;
                grbx_casttype.Enabled = true;
                grbx_newcast.Enabled = true;
                grbx_selectcast.Enabled = true;
            }
        }
        /// <summary>
        /// The Enter handlers chain focus: tb_nam, cb_grouphesab_newcast1,
        /// tb_shomarehesab_newcast1, tb_tel_newcast1, tb_adress_newcast1, tb_yaddasht_newcast1,
        /// then bt_sabt_newcast1.
        /// </summary>
        private void tb_nam_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                cb_grouphesab_newcast1.Focus();
        }
        private void cb_grouphesab_newcast1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                tb_shomarehesab_newcast1.Focus();
        }
        private void tb_shomarehesab_newcast1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                tb_tel_newcast1.Focus();
        }
        private void tb_adress_newcast1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                tb_yaddasht_newcast1.Focus();
        }
        private void tb_tel_newcast1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                tb_adress_newcast1.Focus();
        }
        private void tb_yaddasht_newcast1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                bt_sabt_newcast1.Focus();
        }
        /// <summary>
        /// Both this KeyPress handler and ntb_pardakhte_naghdi_KeyDown move to mcb_sandogh on
        /// Enter.
        /// </summary>
        private void ntb_pardakhte_naghdi_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                mcb_sandogh.Focus();
            }

        }
        /// <summary>
        /// Commas are stripped before every test, and an empty value is written back as "0". A
        /// non-numeric or negative amount shows an error, then refocuses and selects the text,
        /// keeping the user in the field.
        /// </summary>
        private void ntb_pardakhte_naghdi_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (String.IsNullOrEmpty(ntb_pardakhte_naghdi.Text.Replace(",", "")))
            {
                ntb_pardakhte_naghdi.Text = "0";
            }
            if (!mainclass.IsNumeric(ntb_pardakhte_naghdi.Text.Replace(",", ""), "", 0, 1))
            {
                MessageBox.Show("لطفا مبلغ پرداخت را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_pardakhte_naghdi.Focus();
                ntb_pardakhte_naghdi.SelectAll();
            }
            else if (Convert.ToDecimal(ntb_pardakhte_naghdi.Text.Replace(",", "")) < 0)
            {
                MessageBox.Show("پرداخت نقدی عدد منفی نمی تواند باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_pardakhte_naghdi.Focus();
                ntb_pardakhte_naghdi.SelectAll();
            }
        }
        private void mcb_sandogh_Enter(object sender, EventArgs e)
        {
            myclass.s.cmbu_e(mcb_sandogh);
            myclass.s.enter(sender);
        }
        private void mcb_sandogh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                tb_date.Focus();
        }
        /// <summary>
        /// The check fails only when text was typed that matches no list item (SelectedIndex -1).
        /// An empty box or a real selection passes and reaches myclass.s.cmbu_l.
        /// </summary>
        private void mcb_sandogh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(mcb_sandogh.Text) && Convert.ToInt32(mcb_sandogh.SelectedIndex) == -1)
            {
                MessageBox.Show("لطفا صندوق را با دقت انتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                mcb_sandogh.Focus();
            }
            else
                myclass.s.cmbu_l(mcb_sandogh);
        }
        private void cmb_bank_close_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                tb_mab_bank.Focus();
        }
        private void tb_mab_bank_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                tb_shresidbank.Focus();
        }
        /// <summary>
        /// Follows the same empty-to-"0" and numeric rules as ntb_pardakhte_naghdi_Leave. Here the
        /// negative test sits in a try block that swallows conversion errors.
        /// </summary>
        private void tb_mab_bank_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (String.IsNullOrEmpty(tb_mab_bank.Text.Replace(",", "")))
            {
                tb_mab_bank.Text = "0";
            }
            if (!mainclass.IsNumeric(tb_mab_bank.Text.Replace(",", "").ToString(), "", 0, 1))
            {
                MessageBox.Show("لطفا مبلغ پرداخت را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_mab_bank.Focus();
                tb_mab_bank.SelectAll();
            }
            else
            {
                try
                {
                    if (Convert.ToDecimal(tb_mab_bank.Text.Replace(",", "")) < 0)
                    {
                        MessageBox.Show("مبلغ پرداخت بانکی نمی تواند منفی باشد ، لطفا آن را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_mab_bank.Focus();
                        tb_mab_bank.SelectAll();
                        return;
                    }
                }
                catch { }
            }
        }
        /// <summary>
        /// Runs the typed-but-unmatched test on cmb_bank_kart and returns focus to cmb_bank_kart on
        /// failure.
        /// </summary>
        private void cmb_bank_close_Leave(object sender, EventArgs e)
        {

            if (!string.IsNullOrEmpty(cmb_bank_kart.Text) && Convert.ToInt32(cmb_bank_kart.SelectedIndex) == -1)
            {
                MessageBox.Show("لطفا بانک را با دقت انتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_bank_kart.Focus();
            }
        }
        /// <summary>
        /// The cheque fields chain on Enter: tb_bankname, tb_chknumber, tb_mablagh, tb_sarresid,
        /// tb_bankshhesab, tb_tozihat, then bt_vorod.
        /// </summary>
        private void tb_bankname_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_bankname_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                tb_chknumber.Focus();
        }
        private void tb_bankname_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tb_chknumber_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_num(tb_chknumber);
            myclass.s.enter(sender);
        }
        private void tb_chknumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                tb_mablagh.Focus();
        }
        /// <summary>
        /// The numeric test runs on the box's Value rather than its Text. A failure refocuses the
        /// box and uses an Asterisk icon rather than Error.
        /// </summary>
        private void tb_chknumber_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(tb_chknumber.Value.ToString()))
            {
                if (!mainclass.IsNumeric(tb_chknumber.Value.ToString(), "", 0, 1))
                {
                    MessageBox.Show("شماره چك بايد ارزش عددي داشته باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_chknumber.Focus();
                    tb_chknumber.SelectAll();
                    return;
                }
            }
        }
        private void tb_mablagh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_mablagh_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    {
                        tb_sarresid.Focus();
                    }
                    break;
                default:
                    break;
            }
        }
        private void ntb_pardakhte_naghdi_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    {
                        mcb_sandogh.Focus();
                    }
                    break;
                default:
                    break;
            }
        }
        private void tb_sarresid_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_date(tb_sarresid);
            myclass.s.enter(sender);
        }
        private void tb_sarresid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                tb_bankshhesab.Focus();
        }
        /// <summary>
        /// An empty date is accepted without checks. Otherwise the text goes through main.machdate
        /// and is validated with main.isdatep. A valid date is written back in its converted form;
        /// an invalid one only shows a message, leaving the text and focus as they are.
        /// </summary>
        private void tb_sarresid_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_sarresid.Text))
                return;
            string s = tb_sarresid.Text;
            s = main.machdate(s);
            if (!main.isdatep(s))
            {
                MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            }
            else
                tb_sarresid.Text = s;
        }
        private void tb_bankshhesab_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_bankshhesab_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                tb_tozihat.Focus();
        }
        private void tb_bankshhesab_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tb_tozihat_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_tozihat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                bt_vorod.Focus();
        }
        private void tb_tozihat_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        #endregion
    }
}
