/*
 * Shows a year-wide stock card (kardex) for one item in one warehouse. A warehouse picked in
 * cmb_anbar loads its item list into dg_agnaskardex through kala_refresh, and typing in that grid
 * narrows the list. Pressing Enter on an item, or preloading ids through the hidden
 * tb_idanbar_kardex and tb_idkala_kardex boxes, runs enter_grid and then list_refresh.
 * list_refresh fills twelve detail grids, one per tab of koliset, and the total boxes in panel2.
 * Changing the selected item clears all of that again. The print, Excel and replacement buttons
 * work on the selected tab or item and on the totals held in the text boxes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.UI.StatusBar;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using Stimulsoft.Report;

namespace CYVELIN
{
    public partial class totcardex : orginal1
    {
        /// <summary>
        /// Print-dialog flag: btn_print_PreviewKeyDown sets it to 1 when Shift is down, and
        /// print_kardex resets it to 0 when it reaches the check. If printing returns before that
        /// point (empty grid, missing report file), the 1 carries over to the next print.
        /// </summary>
        private int shiftstate = 0;
        /// <summary>
        /// True only while the main branch of totcardex_Load runs. enter_grid reads it to skip
        /// moving focus through every detail grid during loading.
        /// </summary>
        bool flag_load = false;
        /// <summary>
        /// Search text typed into dg_agnaskardex so far, without the surrounding '%' signs. Each
        /// warehouse change, Left or Right arrow, or form load clears it.
        /// </summary>
        string sstr;
        public totcardex()
        {
            InitializeComponent();
           
        }
        /// <summary>
        /// Reloads the item list of the selected warehouse into dg_agnaskardex, filtered by the
        /// pattern in tb_search. Callers reset tb_search to "%%" to get the unfiltered list.
        /// </summary>
        private void kala_refresh()
        {
            // Nothing is loaded when no warehouse is selected or its value is not an integer; the
            // grid keeps its old rows in that case.
            if (cmb_anbar.SelectedValue == null) return;
            if (!mainclass.isint(cmb_anbar.SelectedValue.ToString()))
            {
                return;
            }
            DataSet ds = new DataSet();
            // Only Tables[0] of the returned set is used; it must contain an "id" column for
            // enter_grid and bt_gaygozin_Click, a "nam" column for print_kardex, and may contain
            // "unam" for incremental search.
            ds = run_sp.selprcq_totkardex(Convert.ToInt32(cmb_anbar.SelectedValue), tb_search.Text);
            
            dg_agnaskardex.DataSource = ds.Tables[0];
            // The grid's incremental search is switched off first. The setting is then recomputed
            // from globalvarable.sec_search, which is read after rpti.userset() runs. Each
            // assignment sits in its own empty catch, so a missing "unam" column only leaves
            // search off.
            try
            {
                dg_agnaskardex.IncrementalSearchMode = Janus.Windows.GridEX.IncrementalSearchMode.None;
                dg_agnaskardex.SearchColumn = null;
            }
            catch { }
            rpti.userset();
            if (globalvarable.sec_search)
            {
                try
                {
                    dg_agnaskardex.IncrementalSearchMode = Janus.Windows.GridEX.IncrementalSearchMode.OddRowsFirst;
                    dg_agnaskardex.SearchColumn = dg_agnaskardex.RootTable.Columns["unam"];
                }
                catch { }
            }
            else
            {
                try
                {
                    dg_agnaskardex.IncrementalSearchMode = Janus.Windows.GridEX.IncrementalSearchMode.None;
                    dg_agnaskardex.SearchColumn = null;
                }
                catch { }
            }
            // The DataTable stays bound to the grid after the DataSet is disposed.
            ds.Dispose();
        
        }
        /// <summary>
        /// Loads every detail grid and the totals for one item id. Only enter_grid calls it, after
        /// mainclass.fill_fprc and mainclass.fill_expr have run for the same id.
        /// </summary>
        private void list_refresh(int idkala)
        {
            // Table positions are fixed: 0 overall list, 1 sales, 2 purchases, 3 sales returns, 4
            // purchase returns, 5 open invoices, 6 transfers in, 7 transfers out, 8 production, 9
            // use in production, 10 stock-count additions, 11 stock-count deductions. If the
            // stored data changes order, each grid shows the wrong movement type.
            DataSet ds = mainclass.selkaredx(idkala);
            dg_listtotcardx.DataSource = ds.Tables[0];
            dg_kardex_forosh.DataSource = ds.Tables[1];
            dg_kardex_bay.DataSource = ds.Tables[2];
            dg_kardex_mforosh.DataSource = ds.Tables[3];
            dg_kardex_mbay.DataSource = ds.Tables[4];
            dg_kardex_open.DataSource = ds.Tables[5];
            dg_trans_in.DataSource = ds.Tables[6];
            dg_trans_out.DataSource = ds.Tables[7];
            dg_tolid.DataSource = ds.Tables[8];
            dg_masraf_tolid.DataSource = ds.Tables[9];
            dg_anbarg_az.DataSource = ds.Tables[10];
            dg_anbarg_ka.DataSource = ds.Tables[11];
            // A second query supplies a single row of quantity totals; each column maps to one
            // text box and then, through print_kardex, to the report's footer fields.
            DataSet ds11 = mainclass.m_mohasebati(idkala);

            if (ds11 != null)
            {
                // Each value goes through mainclass.Nz with "0" as the fallback, except mand_moh,
                // which is copied as is.
                if (ds11.Tables[0].Rows.Count > 0)
                {
                    m_moh.Text = ds11.Tables[0].Rows[0]["mand_moh"].ToString();
                    tb_sumsell.Text = mainclass.Nz(ds11.Tables[0].Rows[0]["numbsell"].ToString(),"0");
                    tb_summsell.Text = mainclass.Nz(ds11.Tables[0].Rows[0]["numbmsell"].ToString(), "0");
                    tb_sumbay.Text = mainclass.Nz(ds11.Tables[0].Rows[0]["numbbay"].ToString(), "0");
                    tb_summbay.Text = mainclass.Nz(ds11.Tables[0].Rows[0]["numbmbay"].ToString(), "0");
                    tb_trans_in.Text = mainclass.Nz(ds11.Tables[0].Rows[0]["numbtransin"].ToString(), "0");
                    tb_trans_out.Text = mainclass.Nz(ds11.Tables[0].Rows[0]["numbtransout"].ToString(), "0");
                    tb_tolid.Text = mainclass.Nz(ds11.Tables[0].Rows[0]["numbtolid"].ToString(), "0");
                    tb_masraf_tolid.Text = mainclass.Nz(ds11.Tables[0].Rows[0]["numbmasraf"].ToString(), "0");
                    tb_anbarg_in.Text = mainclass.Nz(ds11.Tables[0].Rows[0]["numbanbargin"].ToString(), "0");
                    tb_anbarg_out.Text = mainclass.Nz(ds11.Tables[0].Rows[0]["numbanbargout"].ToString(), "0");
                    tb_sumf_nosabt.Text = mainclass.Nz(ds11.Tables[0].Rows[0]["numb_nosabt"].ToString(), "0");
                    // This hidden box keeps the "mand" value that bt_gaygozin_Click later passes
                    // to mainclass.jaygozini.
                    tb_mand_jajgozini.Text = mainclass.Nz(ds11.Tables[0].Rows[0]["mand"].ToString(), "0");
                }
                else
                {
                    m_moh.Text = "0";
                    tb_sumsell.Text = "0";
                    tb_summsell.Text = "0";
                    tb_sumbay.Text = "0";
                    tb_summbay.Text = "0";
                    
                    tb_sumf_nosabt.Text = "0";
                    tb_mand_jajgozini.Text = "0";
                }
            }
            // m_sab is filled from its own call, separate from the totals row, and is refreshed
            // here even when ds11 is null.
            m_sab.Text = mainclass.m_sabet(idkala).ToString();
            ds.Dispose();
        }
        /// <summary>
        /// After loading, enter_grid skipped its focus walk because flag_load was true. This
        /// repeats it for five grids only: the overall list, sales, purchases and both returns.
        /// Each Focus/MoveLast pair leaves that grid on its last row.
        /// </summary>
        private void totcardex_Shown(object sender, EventArgs e)
        {

            if (dg_listtotcardx.RowCount > 0)
            {
                dg_listtotcardx.Focus();
                dg_listtotcardx.MoveLast();
            }
            if (dg_kardex_forosh.RowCount > 0)
            {
                dg_kardex_forosh.Focus();
                dg_kardex_forosh.MoveLast();
            }
            if (dg_kardex_bay.RowCount > 0)
            {
                dg_kardex_bay.Focus();
                dg_kardex_bay.MoveLast();
            }
            if (dg_kardex_mforosh.RowCount > 0)
            {
                dg_kardex_mforosh.Focus();
                dg_kardex_mforosh.MoveLast();
            }
            if (dg_kardex_mbay.RowCount > 0)
            {
                dg_kardex_mbay.Focus();
                dg_kardex_mbay.MoveLast();
            }
            // Focus moves on to the tab control and then the form, so none of the grids touched
            // above keeps the focus.
            koliset.Focus();
                      
            this.Focus();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mcb_kala_ValueChanged(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Runs the replacement for the item selected in dg_agnaskardex and then refreshes the
        /// fixed balance in m_sab. It does nothing when the item list is empty.
        /// </summary>
        private void bt_gaygozin_Click(object sender, EventArgs e)
        {
            if (!(dg_agnaskardex.RowCount > 0)) return;
            int idkala = Convert.ToInt32(dg_agnaskardex.GetRow().Cells["id"].Value);
            // mainclass.em_jay decides whether replacement is allowed. When it returns false, the
            // else branch only shows a message and mainclass.jaygozini is not called.
            bool em = mainclass.em_jay(idkala);
            if (em)
            {
                // The amount comes from tb_mand_jajgozini as list_refresh last set it. If the
                // selection changed without pressing Enter, SelectionChanged has reset it, so 0 is
                // passed.
                mainclass.jaygozini(idkala, Convert.ToDecimal(mainclass.Nz(tb_mand_jajgozini.Text, "0")));
                MessageBox.Show("جايگزيني انجام شد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
                MessageBox.Show("اين كالا در فاكتور هاي باز وجود دارد و امكان جايگزيني ان وجود ندارد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            // Runs on both branches, so m_sab shows the current fixed balance even when
            // replacement was refused.
            m_sab.Text = mainclass.m_sabet(idkala).ToString();
        }

        /// <summary>
        /// Handles keys for the form and, per the designer, for dg_listtotcardx too. Pause clears
        /// the list grid's sorting and Escape closes the form.
        /// </summary>
        private void totcardex_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) CYVELIN.myclass.s.remove_gridex_sorts(this.dg_listtotcardx);
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
            }

        }

        private void mcb_kala_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    break;
            }
        }
  
        /// <summary>
        /// Each of the three guards unbinds the item grid instead of leaving the previous
        /// warehouse's items visible. Together they cover a null value, a non-integer value and no
        /// selection.
        /// </summary>
        private void cmb_anbar_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_anbar.SelectedValue == null)
            {
                this.dg_agnaskardex.DataSource = null;
                return;
            }
            if (!mainclass.isint(cmb_anbar.SelectedValue.ToString()))
            {
                this.dg_agnaskardex.DataSource = null;
                return;
            }
            if (cmb_anbar.SelectedIndex == (int)-1)
            {
                this.dg_agnaskardex.DataSource = null;
                return;
            }
            // A new warehouse starts with an empty search: sstr is cleared and the pattern is
            // reset to "%%" before kala_refresh reads tb_search.
            tb_search.Text = "%%";
            sstr = "";
            kala_refresh();
            dg_agnaskardex.Enabled = true;
        }

        private void cmb_kala_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmb_anbar_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        /// <summary>
        /// Runs when focus leaves the warehouse box. Typed text that matches no list entry leaves
        /// SelectedIndex at -1; that case shows a warning and returns focus to the box. An empty
        /// box is accepted silently.
        /// </summary>
        private void cmb_anbar_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (string.IsNullOrEmpty(cmb_anbar.Text))
            {
                return;
            }

            if (cmb_anbar.SelectedIndex != -1)
            {
            }
            else
            {
                MessageBox.Show("لطفا نام انبار را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_anbar.Focus();
                return;
            }
            return;
        }

        private void dg_list_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.dg_e(dg_listtotcardx);
        }

        private void dg_list_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.dg_e(dg_listtotcardx);
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(bt_exit);
        }

        private void m_moh_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void m_moh_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void m_sab_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void m_sab_Leave(object sender, EventArgs e)
        {
        }

        private void bt_gaygozin_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(bt_gaygozin);
        }

        private void bt_gaygozin_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(bt_gaygozin);
        }

        /// <summary>
        /// Form start-up. It checks access, loads saved grid layouts and the warehouse list, and
        /// optionally opens a given warehouse and item. It also hides price columns and selects the
        /// overall tab.
        /// </summary>
        private void totcardex_Load(object sender, EventArgs e)
        {
            // When mainclass.cup returns false for 67, the form closes right after the message and
            // none of the set-up below runs.
            if (!mainclass.cup(67))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
            }
            else
            {
                // flag_load stays true until the end of this branch, so enter_grid, called below,
                // does not move focus through the detail grids.
                flag_load = true;
                tb_search.Text = "%%";
                sstr = "";

                CYVELIN.myclass.s.frm_load(this);

                rpti.userset();
                // Saved layouts are applied to all thirteen grids only when
                // globalvarable.grid_setting is set; rpti.userset() runs first.
                if (globalvarable.grid_setting)
                {
                    dg_listtotcardx.LoadComponentSettings();
                    dg_agnaskardex.LoadComponentSettings();
                    dg_kardex_bay.LoadComponentSettings();
                    dg_kardex_forosh.LoadComponentSettings();
                    dg_kardex_mbay.LoadComponentSettings();
                    dg_kardex_mforosh.LoadComponentSettings();
                    dg_kardex_open.LoadComponentSettings();
                    dg_trans_in.LoadComponentSettings();
                    dg_trans_out.LoadComponentSettings();
                dg_tolid.LoadComponentSettings();
                dg_masraf_tolid.LoadComponentSettings();
                dg_anbarg_az.LoadComponentSettings();
                dg_anbarg_ka.LoadComponentSettings();
                }
                
                // Only rows of anbar with stut = 0 are listed, sorted by nam; id becomes
                // SelectedValue and nam the displayed text.
                DataSet ds = mainclass.selsql("SELECT id,nam FROM anbar WHERE ((stut = 0)) ORDER  by nam");

                cmb_anbar.DataSource = ds.Tables[0];
                cmb_anbar.DisplayMember = "nam";
                cmb_anbar.ValueMember = "id";

                // Clears the selection so the form opens with no warehouse chosen, unless the
                // preload below picks one.
                if (cmb_anbar.Items.Count > 0) cmb_anbar.SelectedIndex = -1;

                ds.Dispose();
                
                // A nonzero tb_idanbar_kardex opens that warehouse directly. The change handler is
                // called explicitly after setting SelectedValue, so the item list is loaded before
                // the item search. A non-numeric value throws in Convert.ToInt32 and is logged by
                // the outer catch.
                try
                {
                    if (Convert.ToInt32(mainclass.Nz(tb_idanbar_kardex.Text, "0")) != 0)
                    {
                        cmb_anbar.SelectedValue = Convert.ToInt32(mainclass.Nz(tb_idanbar_kardex.Text, "0"));
                        cmb_anbar_SelectedIndexChanged(sender, e);
                        if (dg_agnaskardex.RowCount > 0)
                        {
                            int id = Convert.ToInt32(mainclass.Nz(tb_idkala_kardex.Text, "0"));
                            // Moves to the row whose id equals tb_idkala_kardex. A failed search
                            // is logged but enter_grid still runs, so details load for whatever
                            // row is current.
                            try { dg_agnaskardex.Find(dg_agnaskardex.RootTable.Columns["id"], ConditionOperator.Equal, id, 0, 1); }
                            catch (Exception es1)
                            {
                                run_sp.set_exception_log(this.Name, "no_sp,dg_agnaskardex.Find-totcardex_Load()", es1.Message.setlenformsg(), "");
                            }
                            enter_grid();
                        }
                    }
                }
                catch (Exception es)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,totcardex_Load()", es.Message.setlenformsg(), "");
                }
                // When mainclass.cup returns false for 354, the pric and lastpric columns are
                // hidden in the overall and purchase grids. This happens after layouts are loaded,
                // so saved settings cannot show them again.
                if (!mainclass.cup(354))
                {
                    dg_listtotcardx.RootTable.Columns["pric"].Visible = false;
                    dg_kardex_bay.RootTable.Columns["pric"].Visible = false;
                    dg_listtotcardx.RootTable.Columns["lastpric"].Visible = false;
                    dg_kardex_bay.RootTable.Columns["lastpric"].Visible = false;
                }

                // Index 11 is the last page in koliset.TabPages, the overall list tab (uiTabPage2
                // holding dg_listtotcardx).
                koliset.SelectedIndex = 11;
                
                flag_load = false;
                
            }
        }

        private void totcardex_Leave(object sender, EventArgs e)
        {
        }

        private void cmb_anbar_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// A right click opens the grid settings form for this grid without blocking; each click
        /// creates a new instance.
        /// </summary>
        private void dg_listtotcardx_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_listtotcardx);
                f.Show();
            }
        }

        private void totcardex_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void cmb_kala_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

        private void cmb_kala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dg_listtotcardx.Focus(); e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Enter is suppressed and turned into Tab, so it moves focus to the next control instead
        /// of reaching the combo box.
        /// </summary>
        private void cmb_anbar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true; SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Exports the grid on the visible tab to Excel. The case numbers follow the order of
        /// koliset.TabPages set in the designer: 0 stock-count deductions, 1 additions, 2 use in
        /// production, 3 production, 4 transfer out, 5 transfer in, 6 open invoices, 7 sales
        /// returns, 8 purchase returns, 9 sales, 10 purchases, 11 overall. An empty grid exports
        /// nothing.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            switch (koliset.SelectedIndex)
            {
                case 0:if (dg_anbarg_ka.RowCount <= 0) return;
                    myclass.s.sendToExcell(this.dg_anbarg_ka);
                    break;
                case 1:if (dg_anbarg_az.RowCount <= 0) return;
                    myclass.s.sendToExcell(this.dg_anbarg_az);
                    break;
                case 2:if (dg_masraf_tolid.RowCount <= 0) return;
                    myclass.s.sendToExcell(this.dg_masraf_tolid);
                    break;
                case 3:if (dg_tolid.RowCount <= 0) return;
                    myclass.s.sendToExcell(this.dg_tolid);
                    break;
                case 4:if (dg_trans_out.RowCount <= 0) return;
                    myclass.s.sendToExcell(this.dg_trans_out);
                    break;
                case 5:if (dg_trans_in.RowCount <= 0) return;
                    myclass.s.sendToExcell(this.dg_trans_in);
                    break;
                case 6:if (dg_kardex_open.RowCount <= 0) return;
                    myclass.s.sendToExcell(this.dg_kardex_open);
                    break;
                case 7:if (dg_kardex_mforosh.RowCount <= 0) return;
                    myclass.s.sendToExcell(this.dg_kardex_mforosh);
                    break;
                case 8:if (dg_kardex_mbay.RowCount <= 0) return;
                    myclass.s.sendToExcell(this.dg_kardex_mbay);
                    break;
                case 9:if (dg_kardex_forosh.RowCount <= 0) return;
                    myclass.s.sendToExcell(this.dg_kardex_forosh);
                    break;
                case 10:if (dg_kardex_bay.RowCount <= 0) return;
                    myclass.s.sendToExcell(this.dg_kardex_bay);
                    break; 
                case 11:if (dg_listtotcardx.RowCount <= 0) return;
                    myclass.s.sendToExcell(this.dg_listtotcardx);
                    break;
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            
            // Prints the grid on the visible tab, with the same index-to-grid mapping as
            // btn_send_Click. The last argument repeats the tab index, so print_kardex can pick
            // the matching total for txt_sumnumb.
            switch (koliset.SelectedIndex)
            {
                case 0: if (dg_anbarg_ka.RowCount <= 0) return;
                    print_kardex(main.get_data_with_sort(this.dg_anbarg_ka), "totcardex2.mrt", "گزارش کاردکس کسر شده در انبارگردانی",0);
                    break;
                case 1: if (dg_anbarg_az.RowCount <= 0) return;
                    print_kardex(main.get_data_with_sort(this.dg_anbarg_az), "totcardex2.mrt", "گزارش کاردکس اضافه شده در انبار گردانی",1);
                    break;
                case 2: if (dg_masraf_tolid.RowCount <= 0) return;
                    print_kardex(main.get_data_with_sort(this.dg_masraf_tolid), "totcardex2.mrt", "گزارش کاردکس مصرف در تولید",2);
                    break;
                case 3: if (dg_tolid.RowCount <= 0) return;
                    print_kardex(main.get_data_with_sort(this.dg_tolid), "totcardex2.mrt", "گزارش کاردکس تولید",3);
                    break;
                case 4: if (dg_trans_out.RowCount <= 0) return;
                    print_kardex(main.get_data_with_sort(this.dg_trans_out), "totcardex2.mrt", "گزارش کاردکس انتقال بین انبار-خروج",4);
                    break;
                case 5: if (dg_trans_in.RowCount <= 0) return;
                    print_kardex(main.get_data_with_sort(this.dg_trans_in), "totcardex2.mrt", "گزارش کاردکس انتقال بین انبار-ورود",5);
                    break;
                case 6: if (dg_kardex_open.RowCount <= 0) return;
                    print_kardex(main.get_data_with_sort(this.dg_kardex_open), "totcardex2.mrt", "گزارش کاردکس فاکتورهای باز",6);
                    break;
                case 7: if (dg_kardex_mforosh.RowCount <= 0) return;
                    print_kardex(main.get_data_with_sort(this.dg_kardex_mforosh), "totcardex2.mrt", "گزارش کاردکس مرجوعی فروش سال",7);
                    break;
                case 8: if (dg_kardex_mbay.RowCount <= 0) return;
                    print_kardex(main.get_data_with_sort(this.dg_kardex_mbay), "totcardex2.mrt", "گزارش کاردکس مرجوعی خرید سال",8);
                    break;
                case 9: if (dg_kardex_forosh.RowCount <= 0) return;
                    print_kardex(main.get_data_with_sort(this.dg_kardex_forosh), "totcardex2.mrt", "گزارش کاردکس  فروش سال",9);
                    break;
                case 10: if (dg_kardex_bay.RowCount <= 0) return;
                    print_kardex(main.get_data_with_sort(this.dg_kardex_bay), "totcardex2.mrt", "گزارش کاردکس خرید سال",10);
                    break;
                // Only the overall tab uses totcardex.mrt; all the movement tabs share
                // totcardex2.mrt and differ only in the title text passed as ktype.
                case 11: if (dg_listtotcardx.RowCount <= 0) return;
                    print_kardex(main.get_data_with_sort(this.dg_listtotcardx), "totcardex.mrt", "گزارش کاردکس کلی سال",11);
                    break;
            }

        }
        /// <summary>
        /// Builds a Stimulsoft report from dt_kardex. It fills header values and named text boxes
        /// from the form, then opens the print dialog form. Any exception inside the try shows a
        /// printer message and is logged.
        /// </summary>
        private void print_kardex(DataTable dt_kardex, string repname, string ktype,int type)
        {
            RptClass r = new RptClass();
            // The company titles come from the first row of the title table; with no rows both
            // stay empty strings.
            DataTable dt_title = r.Get_title();
            string cdate;
            string title1 = "";
            string title2 = "";
            cdate = mainclass.ShamsiDateNow();

            if (dt_title.Rows.Count > 0)
            {
                title1 = dt_title.Rows[0]["title1"].ToString();
                title2 = dt_title.Rows[0]["title2"].ToString();
            }

            try
            {
                // A missing report file stops printing with a message before any report object is
                // created.
                if (!objstimal.isReportExists(repname))
                {
                    MessageBox.Show("!!!!!توقف در عملیات چاپ \n\nفایل  " + repname.Trim() + "  در مسیر موجود نیست", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // The path is a plain concatenation of the reports folder and the file name.
                string itemPath = main.getStimulReportsPath() + repname;
                StiReport report = new StiReport();
                report.Load(itemPath);
                report.RegData(dt_kardex);
                printer_Option.Set_Stimuls_printer_Option1(report);
                string time;
                // TimeOfDay has no day part, so its string starts "hh:mm:ss"; at 14:05:09.25 the
                // text "14:05:09.2500000" becomes "14:05:09".
                time = System.DateTime.Now.TimeOfDay.ToString().Substring(0, 8);
                report["dat"] = cdate;
                report["tim"] = time;
                report["title1"] = title1;
                report["title2"] = title2;
                report["ktype"] = ktype;
                // The item name is read from the current row of dg_agnaskardex, the same row whose
                // id enter_grid used. If that row changed since Enter, the detail data and this
                // name can differ.
                string a = cmb_anbar.Text;
                string k = this.dg_agnaskardex.GetValue("nam").ToString();
                // Every component is checked against each known name. Fields not present in the
                // report file are skipped, and the four sale and purchase totals are set whatever
                // the tab.
                foreach (Stimulsoft.Report.Components.StiComponent obiect in report.GetComponents())
                {
                    if (obiect.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)obiect).Text = title1;
                    if (obiect.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)obiect).Text = title2;
                    if (obiect.Name == "txt_date") ((Stimulsoft.Report.Components.StiText)obiect).Text = cdate;
                    if (obiect.Name == "txt_time") ((Stimulsoft.Report.Components.StiText)obiect).Text = time;
                    if (obiect.Name == "txt_kalanam") ((Stimulsoft.Report.Components.StiText)obiect).Text = k;
                    if (obiect.Name == "txt_anbar") ((Stimulsoft.Report.Components.StiText)obiect).Text = a;
                    if (obiect.Name == "txt_sumf") ((Stimulsoft.Report.Components.StiText)obiect).Text = mainclass.Nz(this.tb_sumsell.Text, "0");
                    if (obiect.Name == "txt_summf") ((Stimulsoft.Report.Components.StiText)obiect).Text = mainclass.Nz(this.tb_summsell.Text, "0");
                    if (obiect.Name == "txt_sumbay") ((Stimulsoft.Report.Components.StiText)obiect).Text = mainclass.Nz(this.tb_sumbay.Text, "0");
                    if (obiect.Name == "txt_summbay") ((Stimulsoft.Report.Components.StiText)obiect).Text = mainclass.Nz(this.tb_summbay.Text, "0");
                    // txt_sumnumb takes the total matching the tab, e.g. type 4 (transfer out)
                    // uses tb_trans_out. Type 11, the overall tab, has no case, so that field
                    // keeps its text from the report file.
                    switch (type)
                    {
                        case 0:
                            if (obiect.Name == "txt_sumnumb") ((Stimulsoft.Report.Components.StiText)obiect).Text = mainclass.Nz(this.tb_anbarg_out.Text, "0");
                            break;
                        case 1:
                            if (obiect.Name == "txt_sumnumb") ((Stimulsoft.Report.Components.StiText)obiect).Text = mainclass.Nz(this.tb_anbarg_in.Text, "0");
                            break;
                        case 2:
                            if (obiect.Name == "txt_sumnumb") ((Stimulsoft.Report.Components.StiText)obiect).Text = mainclass.Nz(this.tb_masraf_tolid.Text, "0");
                            break;
                        case 3:
                            if (obiect.Name == "txt_sumnumb") ((Stimulsoft.Report.Components.StiText)obiect).Text = mainclass.Nz(this.tb_tolid.Text, "0");
                            break;
                        case 4:
                            if (obiect.Name == "txt_sumnumb") ((Stimulsoft.Report.Components.StiText)obiect).Text = mainclass.Nz(this.tb_trans_out.Text, "0");
                            break;
                        case 5:
                            if (obiect.Name == "txt_sumnumb") ((Stimulsoft.Report.Components.StiText)obiect).Text = mainclass.Nz(this.tb_trans_in.Text, "0");
                            break;
                        case 6:
                            if (obiect.Name == "txt_sumnumb") ((Stimulsoft.Report.Components.StiText)obiect).Text = mainclass.Nz(this.tb_sumf_nosabt.Text, "0");
                            break;
                        case 7:
                            if (obiect.Name == "txt_sumnumb") ((Stimulsoft.Report.Components.StiText)obiect).Text = mainclass.Nz(this.tb_summsell.Text, "0");
                            break;
                        case 8:
                            if (obiect.Name == "txt_sumnumb") ((Stimulsoft.Report.Components.StiText)obiect).Text = mainclass.Nz(this.tb_summbay.Text, "0");
                            break;
                        case 9:
                            if (obiect.Name == "txt_sumnumb") ((Stimulsoft.Report.Components.StiText)obiect).Text = mainclass.Nz(this.tb_sumsell.Text, "0");
                            break;
                        case 10:
                            if (obiect.Name == "txt_sumnumb") ((Stimulsoft.Report.Components.StiText)obiect).Text = mainclass.Nz(this.tb_sumbay.Text, "0");
                            break;
                    }
                }
                // With Shift recorded, the dialog form is shown unconditionally and the flag is
                // cleared.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog frmp = new frm_PrintDialog(report);
                    myclass.s.showf(frmp);
                }
                else
                {
                    // Without Shift, the dialog form is shown only when printer_Option.IPC() is
                    // above zero, with the report's own printer dialog turned off. At zero or
                    // below, nothing is shown and no message appears.
                    if (printer_Option.IPC() > 0)
                    {
                        report.PrinterSettings.ShowDialog = false;
                        
                        frm_PrintDialog frmp = new frm_PrintDialog(report);
                        myclass.s.showf(frmp);

                    }
                }
            }
            catch (Exception es)
            {
                // The log entry is tagged with a different method name than this one, so look for
                // it under that name.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "نمونه", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", es.Message.setlenformsg(), "");
            }
        }

        /// <summary>
        /// PreviewKeyDown fires for keys pressed while the print button has focus. Any such key
        /// with Shift held arms shiftstate for the next print_kardex.
        /// </summary>
        private void btn_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;
            }

        }

        /// <summary>
        /// Pause clears any sorting on this grid; the three handlers below do the same for their
        /// own grids.
        /// </summary>
        private void dg_kardex_forosh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) CYVELIN.myclass.s.remove_gridex_sorts(this.dg_kardex_forosh);
        }

        private void dg_kardex_bay_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) CYVELIN.myclass.s.remove_gridex_sorts(this.dg_kardex_bay);

        }

        private void dg_kardex_mforosh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) CYVELIN.myclass.s.remove_gridex_sorts(this.dg_kardex_mforosh);
        }

        private void dg_kardex_mbay_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) CYVELIN.myclass.s.remove_gridex_sorts(this.dg_kardex_mbay);
        }

        private void dg_kardex_forosh_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_kardex_forosh);
                f.Show();
            }

        }

        private void dg_kardex_bay_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_kardex_bay);
                f.Show();
            }
        }

        private void dg_kardex_mforosh_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_kardex_mforosh);
                f.Show();
            }
        }

        private void dg_kardex_mbay_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_kardex_mbay);
                f.Show();
            }
        }

        /// <summary>
        /// Saves form settings while the form is still open; FormClosed then calls frm_close after
        /// it is gone.
        /// </summary>
        private void totcardex_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Fires 300 ms after the last restart in dg_agnaskardex_KeyPress. It disables itself
        /// first, so a burst of keystrokes causes a single reload.
        /// </summary>
        private void timer_barcod_Tick(object sender, EventArgs e)
        {
            timer_barcod.Enabled = false;
            kala_refresh();
        }

        /// <summary>
        /// Keys on the item grid. Arrows reset the filter, Enter loads the item's details, and
        /// Pause clears sorting.
        /// </summary>
        private void dg_agnaskardex_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) CYVELIN.myclass.s.remove_gridex_sorts(this.dg_agnaskardex);
            switch (e.KeyCode)
            {
                // Left and Right both discard the typed search and reload the full list.
                // Incremental search is then forced off, even if kala_refresh turned it on.
                case Keys.Right:
                    sstr = "";
                    tb_search.Text = "";
                    tb_search.Text = "%%";

                    kala_refresh();
                    try
                    {
                        dg_agnaskardex.IncrementalSearchMode = Janus.Windows.GridEX.IncrementalSearchMode.None;
                        dg_agnaskardex.SearchColumn = null;
                    }
                    catch { }
                    break;
                case Keys.Left:
                    sstr = "";
                    tb_search.Text = "";
                    tb_search.Text = "%%";
                    kala_refresh();
                    try
                    {
                        dg_agnaskardex.IncrementalSearchMode = Janus.Windows.GridEX.IncrementalSearchMode.None;
                        dg_agnaskardex.SearchColumn = null;
                    }
                    catch { }
                    break;
                // Enter is suppressed so the grid does not move to the next cell.
                case Keys.Return:
                    e.SuppressKeyPress = true;
                    // A reload still waiting on the timer runs now. Otherwise enter_grid would
                    // read the current row from the list before the last keystrokes were applied.
                    if (timer_barcod.Enabled)
                    {
                        timer_barcod.Enabled = false;
                        kala_refresh();
                    }
                    enter_grid();

                    break;
                case Keys.Up:
                    break;
            }

        }

        /// <summary>
        /// Loads details for the current item row. It refills the fprc and expr data for that id,
        /// calls list_refresh, and outside of loading leaves each non-empty grid on its last row.
        /// </summary>
        private void enter_grid()
        {
            // With no rows there is no id to read, so nothing is cleared or loaded.
            if (!(dg_agnaskardex.RowCount > 0)) return;

            int id = Convert.ToInt32(dg_agnaskardex.GetRow().Cells["id"].Value);
            // These two calls run before list_refresh, with the same id for the first.
            mainclass.fill_fprc(id);
            mainclass.fill_expr();
            list_refresh(id);
            // Each grid needs focus for its MoveLast. They are visited in turn, and focus ends on
            // dg_listtotcardx whether or not flag_load is set.
            if (!flag_load)
            {
                if (dg_listtotcardx.RowCount > 0)
                {
                    dg_listtotcardx.Focus();
                    dg_listtotcardx.MoveLast();
                }
                if (dg_kardex_forosh.RowCount > 0)
                {
                    dg_kardex_forosh.Focus();
                    dg_kardex_forosh.MoveLast();
                }
                if (dg_kardex_bay.RowCount > 0)
                {
                    dg_kardex_bay.Focus();
                    dg_kardex_bay.MoveLast();
                }
                if (dg_kardex_mforosh.RowCount > 0)
                {
                    dg_kardex_mforosh.Focus();
                    dg_kardex_mforosh.MoveLast();
                }
                if (dg_kardex_mbay.RowCount > 0)
                {
                    dg_kardex_mbay.Focus();
                    dg_kardex_mbay.MoveLast();
                }
                if (dg_trans_in.RowCount > 0)
                {
                    dg_trans_in.Focus();
                    dg_trans_in.MoveLast();
                }
                if (dg_trans_out.RowCount > 0)
                {
                    dg_trans_out.Focus();
                    dg_trans_out.MoveLast();
                }
                if (dg_tolid.RowCount > 0)
                {
                    dg_tolid.Focus();
                    dg_tolid.MoveLast();
                }
                if (dg_masraf_tolid.RowCount > 0)
                {
                    dg_masraf_tolid.Focus();
                    dg_masraf_tolid.MoveLast();
                }
                if (dg_anbarg_az.RowCount > 0)
                {
                    dg_anbarg_az.Focus();
                    dg_anbarg_az.MoveLast();
                }
                if (dg_anbarg_ka.RowCount > 0)
                {
                    dg_anbarg_ka.Focus();
                    dg_anbarg_ka.MoveLast();
                }
            
            }
            this.dg_listtotcardx.Focus();
        }
        /// <summary>
        /// Adds printable keys typed on the item grid to the search text and reloads the list,
        /// either at once or after a 300 ms pause.
        /// </summary>
        private void dg_agnaskardex_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepted characters are ASCII letters, codes 128 to 254, codes 1515 to 1740 (a range
            // that includes the Arabic-script letters), digits, and ( ) * + , - . but not '/'.
            // Other keys, such as space or Backspace, leave the search unchanged.
            if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (e.KeyChar > 39 && e.KeyChar < 58 && e.KeyChar != '/'))
            {
                String lastval = "%" + sstr + "%";
                // Example: with sstr "ab", typing 'c' makes sstr "abc" and tb_search "%abc%",
                // which kala_refresh passes to the query.
                sstr = sstr + e.KeyChar;
                tb_search.Text = "%" + sstr + "%";
                if (tb_search.Text == lastval) return;
                // With globalvarable.use_barcod equal to 0, each key reloads at once. Otherwise
                // the timer is stopped and started again, so the 300 ms count always starts from
                // the latest key.
                if (globalvarable.use_barcod == 0)
                {
                    kala_refresh();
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
        /// Any change of item row clears all twelve detail grids and zeroes every total box,
        /// including m_sab and tb_mand_jajgozini. Details return only when enter_grid runs, so
        /// totals and grids never belong to an item other than the one loaded.
        /// </summary>
        private void dg_agnaskardex_SelectionChanged(object sender, EventArgs e)
        {
            this.dg_listtotcardx.DataSource = null;
            this.dg_kardex_forosh.DataSource = null;
            this.dg_kardex_bay.DataSource = null;
            this.dg_kardex_mforosh.DataSource = null;
            this.dg_kardex_mbay.DataSource = null;
            this.dg_kardex_open.DataSource = null;
            this.dg_tolid.DataSource = null;
            this.dg_masraf_tolid.DataSource = null;
            this.dg_anbarg_ka.DataSource = null;
            this.dg_anbarg_az.DataSource = null;
            this.dg_trans_in.DataSource = null;
            this.dg_trans_out.DataSource = null;
            m_moh.Text = "0";
            tb_sumsell.Text = "0";
            tb_summsell.Text = "0";
            tb_sumbay.Text = "0";
            tb_summbay.Text = "0";
            tb_sumf_nosabt.Text = "0";
            tb_mand_jajgozini.Text = "0";
            tb_trans_in.Text = "0";
            tb_trans_out.Text = "0";
            tb_tolid.Text = "0";
            tb_masraf_tolid.Text = "0";
            tb_anbarg_in.Text = "0";
            tb_anbarg_out.Text = "0";
            m_sab.Text = "0";
        }

        private void tb_sumf_nosabt_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_summbay_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_summsell_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_sumsell_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_sumbay_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_idkala_kardex_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_idanbar_kardex_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_sumbay_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_sumsell_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_summsell_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_summbay_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_sumf_nosabt_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void m_sab_Leave_1(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_idkala_kardex_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_idanbar_kardex_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_mand_jajgozini_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_mand_jajgozini_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_search_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_search_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        /// <summary>
        /// Opens the grid settings form for the grid that raised the click, taken from sender.
        /// </summary>
        private void dg_agnaskardex_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX dg = (Janus.Windows.GridEX.GridEX)sender;
                frmgridxsetting f = new frmgridxsetting(dg);
                f.Show();
            }
        }

        private void dg_kardex_open_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX dg = (Janus.Windows.GridEX.GridEX)sender;
                frmgridxsetting f = new frmgridxsetting(dg);
                f.Show();
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
          
            helpsaba.show(this);
        }

        private void totcardex_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private void koliset_SelectedTabChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e)
        {
            
        }

        /// <summary>
        /// Shared by the eleven read-only total boxes in panel2; the designer wires their Enter,
        /// Leave and KeyDown events to these three handlers.
        /// </summary>
        private void tb_anbarg_out_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_anbarg_out_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        /// <summary>
        /// Enter is suppressed and sent on as Tab; m_moh, m_sab and the two hidden id boxes below
        /// use the same pattern.
        /// </summary>
        private void tb_anbarg_out_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true; SendKeys.Send("{Tab}");
            }
        }

        private void m_moh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true; SendKeys.Send("{Tab}");
            }
        }

        private void m_sab_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true; SendKeys.Send("{Tab}");
            }
        }

        private void tb_idkala_kardex_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true; SendKeys.Send("{Tab}");
            }
        }

        private void tb_idanbar_kardex_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true; SendKeys.Send("{Tab}");
            }
        }

    }
}
