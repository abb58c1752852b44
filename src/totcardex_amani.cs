/*
 * A Windows form that browses per-item stock cards for one warehouse at a time. Picking a
 * warehouse in the combo fills the top item grid from run_sp.selprcq_totkardex_amani, filtered by
 * a "%…%" pattern built from the user's typing. Pressing Return on an item, or opening the form
 * with preset ids, runs enter_grid. That in turn calls list_refresh to fill three detail grids and
 * four read-only total boxes. Selecting a different item clears those details until they are
 * loaded again, so they never show another item's figures.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Tab;
using CYVELIN.Properties;
using Stimulsoft.Report;

#endregion

namespace CYVELIN
{
    public class totcardex_amani : orginal1
    {
        /// <summary>
        /// Characters typed into the item grid so far, used as the search term. Both the warehouse
        /// change and the Left/Right arrow keys reset it to empty.
        /// </summary>
        private string sstr;
        private UIButton bt_exit;
        private Label label2;
        private TextBox m_moh;
        private UIComboBox cmb_anbar;
        private Label lbl_anbar;
        private UIGroupBox panel1;
        private TextBox tb_mand_jajgozini;
        /// <summary>
        /// Hidden input that a caller can set before the form loads. A nonzero value is the item id
        /// that the load step looks up in the item grid.
        /// </summary>
        public TextBox tb_idkala_kardex;
        /// <summary>
        /// Hidden input that a caller can set before the form loads. A nonzero value picks this
        /// warehouse id in the combo instead of the first entry.
        /// </summary>
        public TextBox tb_idanbar_kardex;
        private UIButton btn_send;
        private UIButton btn_print;
        private UIGroupBox panel2;
        private TextBox tb_sumsell;
        private Label label5;
        private TextBox tb_sumbay;
        private Label label4;
        private UIGroupBox panel3;
        public GridEX dg_agnaskardex1;
        private Timer timer_barcod;
        /// <summary>
        /// Hidden box holding the current search pattern. Its text is what kala_refresh passes to
        /// the query, so "%%" means no filter.
        /// </summary>
        private TextBox tb_search;
        private UITabPage uiTabPage2;
        private GridEX dg_listtotcardx1;
        private UITabPage uiTabPage3;
        private GridEX dg_kardex_bay1;
        private UITabPage uiTabPage_f;
        private GridEX dg_kardex_forosh1;
        private UITab koliset;
        private UIButton btn_help;
        /// <summary>
        /// Set to 1 by a Shift keypress on the print button and read once by print_kardex, which
        /// resets it to 0 right away.
        /// </summary>
        private int shiftstate = 0;
        /// <summary>
        /// True only while totcardex_Load runs. It tells enter_grid not to walk focus through the
        /// detail grids during load.
        /// </summary>
        private bool flag_load = false;
        private System.ComponentModel.IContainer components = null;

        public totcardex_amani()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reloads the item grid for the selected warehouse and search pattern and tries to keep
        /// the row that was current. It returns early if there is no selection or the value is not
        /// an integer.
        /// </summary>
        private void kala_refresh()
        {
            if (cmb_anbar.SelectedValue == null) return;
            if (mainclass.isint(cmb_anbar.SelectedValue.ToString()) == false) return;
            int rowhandle;
            var ds = new DataSet();
            ds = run_sp.selprcq_totkardex_amani(Convert.ToInt32(cmb_anbar.SelectedValue), tb_search.Text);
            rowhandle = -1;
            // The current item id is read before the grid is rebound, because rebinding replaces
            // the rows.
            if (dg_agnaskardex1.RowCount > 0)
            {
                rowhandle = Convert.ToInt32(dg_agnaskardex1.CurrentRow.Cells["id"].Value);
            }
            dg_agnaskardex1.DataSource = ds.Tables[0];

            // Only positive ids are looked for again. For example, if item 42 was current before
            // the reload, Find moves to the row whose id is 42 in the new data. A failed Find is
            // only logged.
            if (rowhandle > 0)
            {
                try
                {
                    dg_agnaskardex1.Find(dg_agnaskardex1.RootTable.Columns["id"], ConditionOperator.Equal, rowhandle, 0,
                                         1);
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(Name, "no_sp,kala_refresh()", ex.Message.setlenformsg(), "");
                }
            }
            try
            {
                // Incremental search is switched off before rpti.userset runs, then set again
                // below from globalvarable.sec_search.
                dg_agnaskardex1.IncrementalSearchMode = IncrementalSearchMode.None;
                dg_agnaskardex1.SearchColumn = null;
            }
            catch
            {
            }
            rpti.userset();
            // When sec_search is on, typing does a contains-match on the "unam" column. Otherwise
            // the grid has no search column.
            if (globalvarable.sec_search)
            {
                try
                {
                    dg_agnaskardex1.IncrementalSearchMode = IncrementalSearchMode.Contains;
                    dg_agnaskardex1.SearchColumn = dg_agnaskardex1.RootTable.Columns["unam"];
                }
                catch
                {
                }
            }
            else
            {
                try
                {
                    dg_agnaskardex1.IncrementalSearchMode = IncrementalSearchMode.None;
                    dg_agnaskardex1.SearchColumn = null;
                }
                catch
                {
                }
            }

            ds.Dispose();
        }

        /// <summary>
        /// Fills the detail grids for one item from a single call that returns three tables. Table
        /// 0 goes to the overall list, table 1 to dg_kardex_forosh1 and table 2 to dg_kardex_bay1.
        /// </summary>
        private void list_refresh(int idkala)
        {
            DataSet dskl = mainclass.selkaredx(idkala);
            dg_listtotcardx1.DataSource = dskl.Tables[0];
            dg_kardex_forosh1.DataSource = dskl.Tables[1];
            dg_kardex_bay1.DataSource = dskl.Tables[2];

            DataSet dsmoh = mainclass.m_mohasebati(idkala);
            // When m_mohasebati returns null, all four boxes keep whatever they showed before.
            // Only an empty result sets them to "0".
            if (dsmoh != null)
            {
                if (dsmoh.Tables[0].Rows.Count > 0)
                {
                    m_moh.Text = dsmoh.Tables[0].Rows[0]["mand_moh"].ToString();
                    // Nz makes an empty database value show as "0", so the totals never appear
                    // blank.
                    tb_sumsell.Text = mainclass.Nz(dsmoh.Tables[0].Rows[0]["numbsell"].ToString(), "0");
                    tb_sumbay.Text = mainclass.Nz(dsmoh.Tables[0].Rows[0]["numbbay"].ToString(), "0");
                    tb_mand_jajgozini.Text = mainclass.Nz(dsmoh.Tables[0].Rows[0]["mand"].ToString(), "0");
                }
                else
                {
                    m_moh.Text = "0";
                    tb_sumsell.Text = "0";
                    tb_sumbay.Text = "0";
                    tb_mand_jajgozini.Text = "0";
                }
            }

            dskl.Dispose();
        }

        /// <summary>
        /// Moves each non-empty detail grid to its last row, then hands focus back to the warehouse
        /// combo for the user.
        /// </summary>
        private void totcardex_Shown(object sender, EventArgs e)
        {
            if (dg_listtotcardx1.RowCount > 0)
            {
                dg_listtotcardx1.Focus();
                dg_listtotcardx1.MoveLast();
            }
            if (dg_kardex_forosh1.RowCount > 0)
            {
                dg_kardex_forosh1.Focus();
                dg_kardex_forosh1.MoveLast();
            }
            if (dg_kardex_bay1.RowCount > 0)
            {
                dg_kardex_bay1.Focus();
                dg_kardex_bay1.MoveLast();
            }
            cmb_anbar.Focus();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mcb_kala_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Works on the current item only when mainclass.em_jay allows it. The amount passed to
        /// jaygozini comes from the hidden tb_mand_jajgozini box, which list_refresh fills, and an
        /// empty box becomes 0.
        /// </summary>
        private void bt_gaygozin_Click(object sender, EventArgs e)
        {
            if (dg_agnaskardex1.RowCount <= 0) return;
            int idkala = Convert.ToInt32(dg_agnaskardex1.GetRow().Cells["id"].Value);
            bool result = mainclass.em_jay(idkala);
            if (result)
            {
                mainclass.jaygozini(idkala, Convert.ToDecimal(mainclass.Nz(tb_mand_jajgozini.Text, "0")));
                MessageBox.Show("جايگزيني انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
                MessageBox.Show("اين كالا در فاكتور هاي باز وجود دارد و امكان جايگزيني ان وجود ندارد", "نرم افزار حسابداري صبا",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
        }

        /// <summary>
        /// This handler is wired both to the form and to the overall list grid. Pause clears that
        /// grid's sorting, and Escape closes the form from either place.
        /// </summary>
        private void totcardex_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_listtotcardx1);
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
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
        /// Changing the warehouse drops any typed search and shows every item of the new warehouse.
        /// It also re-enables the item grid.
        /// </summary>
        private void cmb_anbar_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_anbar.SelectedValue == null) return;
            if (mainclass.isint(cmb_anbar.SelectedValue.ToString()) == false) return;
            tb_search.Text = "%%";
            sstr = "";
            kala_refresh();
            dg_agnaskardex1.Enabled = true;
        }

        private void cmb_kala_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmb_anbar_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// If the user typed text that matches no list entry, SelectedIndex stays -1. The form then
        /// warns and puts focus back on the combo.
        /// </summary>
        private void cmb_anbar_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(cmb_anbar.Text))
            {
                if (cmb_anbar.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام انبار را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_anbar.Focus();
                }
            }
        }

        private void dg_list_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_listtotcardx1);
        }

        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_listtotcardx1);
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_exit);
        }

        private void m_moh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void m_moh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void m_sab_Enter(object sender, EventArgs e)
        {
        }

        private void m_sab_Leave(object sender, EventArgs e)
        {
        }

        private void bt_gaygozin_Enter(object sender, EventArgs e)
        {
        }

        private void bt_gaygozin_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Without the permission checked by mainclass.cup, the form shows a message and closes
        /// before anything is loaded.
        /// </summary>
        private void totcardex_Load(object sender, EventArgs e)
        {
            if (mainclass.cup(67) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
                return;
            }
            // flag_load stays true until the end of this method, so enter_grid called from here
            // fills data without moving focus around.
            flag_load = true;
            tb_search.Text = "%%";
            sstr = "";
            myclass.s.frm_load(this);
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_listtotcardx1.LoadComponentSettings();
                dg_kardex_bay1.LoadComponentSettings();
                dg_kardex_forosh1.LoadComponentSettings();
                dg_agnaskardex1.LoadComponentSettings();
            }

            // Only warehouses with stut = 0 are offered, sorted by name. Setting SelectedIndex to
            // 0 raises SelectedIndexChanged, which already loads the items of the first warehouse.
            var nb = mainclass.selsql("SELECT id,nam FROM anbar WHERE ((stut = 0)) ORDER  by nam");
            cmb_anbar.DataSource = nb.Tables[0];
            cmb_anbar.DisplayMember = "nam";
            cmb_anbar.ValueMember = "id";
            if (cmb_anbar.Items.Count > 0) cmb_anbar.SelectedIndex = 0;
            nb.Dispose();
            try
            {
                // A caller-supplied warehouse id replaces that default. The handler is then called
                // directly so the item list is reloaded for that warehouse before the item id is
                // searched.
                if (Convert.ToInt32(mainclass.Nz(tb_idanbar_kardex.Text, "0")) != 0)
                {
                    cmb_anbar.SelectedValue = Convert.ToInt32(mainclass.Nz(tb_idanbar_kardex.Text, "0"));
                    cmb_anbar_SelectedIndexChanged(sender, e);
                    if (dg_agnaskardex1.RowCount > 0)
                    {
                        int rid = Convert.ToInt32(mainclass.Nz(tb_idkala_kardex.Text, "0"));
                        try
                        {
                            dg_agnaskardex1.Find(dg_agnaskardex1.RootTable.Columns["id"], ConditionOperator.Equal, rid,
                                                 0, 1);
                        }
                        catch (Exception ex)
                        {
                            run_sp.set_exception_log(Name, "no_sp,dg_agnaskardex.Find-totcardex_Load()",
                                                     ex.Message.setlenformsg(), "");
                        }
                        // enter_grid loads the details for whatever row is current. If the Find
                        // did not match, that is still the row the grid already had.
                        enter_grid();
                    }
                }
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "no_sp,totcardex_Load()", ex.Message.setlenformsg(), "");
            }
            // Tab pages were added in the order uiTabPage_f, uiTabPage3, uiTabPage2, so index 2
            // opens on the overall list tab.
            koliset.SelectedIndex = 2;
            flag_load = false;
        }

        private void totcardex_Leave(object sender, EventArgs e)
        {
        }

        private void cmb_anbar_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void dg_listtotcardx_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var fg = new frmgridxsetting(dg_listtotcardx1);
                fg.Show();
            }
        }

        private void totcardex_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void cmb_kala_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        private void cmb_kala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dg_listtotcardx1.Focus();
                e.SuppressKeyPress = true;
                return;
            }
        }

        /// <summary>
        /// Return in the combo acts like Tab and moves focus to the next control.
        /// </summary>
        private void cmb_anbar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{Tab}");
        }

        /// <summary>
        /// Loads a Stimulsoft report file, binds dt_kardex to it, and fills its header variables.
        /// The type argument picks which totals are passed: 2 passes the exit total, 3 the entry
        /// total, and 4 both. Any other type passes no totals.
        /// </summary>
        private void print_kardex(DataTable dt_kardex, string repname, string ktype, int type)
        {
            var rp = new RptClass();
            DataTable dt_title = rp.Get_title();
            string nowdat;
            string title1 = "";
            string title2 = "";
            nowdat = mainclass.ShamsiDateNow();
            if (dt_title.Rows.Count > 0)
            {
                title1 = dt_title.Rows[0]["title1"].ToString();
                title2 = dt_title.Rows[0]["title2"].ToString();
            }

            try
            {
                // The method stops with a message if the report file is missing, before any path
                // is built or anything loads.
                if (objstimal.isReportExists(repname) == false)
                {
                    MessageBox.Show("!!!!!توقف در عملیات چاپ \n\nفایل  " + repname.Trim() + "  در مسیر موجود نیست", "نرم افزار حسابداري صبا",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign);
                    return;
                }
                string f = main.getStimulReportsPath() + repname;
                var NewReport = new StiReport();
                NewReport.Load(f);
                NewReport.RegData(dt_kardex);
                printer_Option.Set_Stimuls_printer_Option1(NewReport);
                NewReport.Compile();
                // TimeOfDay.ToString gives "hh:mm:ss" plus any fraction. For example,
                // "14:05:09.1234567" is cut to "14:05:09".
                string timetoday = DateTime.Now.TimeOfDay.ToString().Substring(0, 8);
                NewReport["dat"] = nowdat;
                NewReport["tim"] = timetoday;
                NewReport["title1"] = title1;
                NewReport["title2"] = title2;
                NewReport["ktype"] = ktype;
                switch (type)
                {
                    case 2:
                        NewReport["sumnumb"] = mainclass.Nz(tb_sumsell.Text, "0");
                        break;
                    case 3:
                        NewReport["sumnumb"] = mainclass.Nz(tb_sumbay.Text, "0");
                        break;
                    case 4:
                        NewReport["sumf"] = mainclass.Nz(tb_sumsell.Text, "0");
                        NewReport["sumbay"] = mainclass.Nz(tb_sumbay.Text, "0");
                        break;
                }

                // After a Shift press, the print dialog form opens and the flag resets. Without
                // Shift, the dialog form opens only when printer_Option.IPC() is positive, with
                // the printer settings dialog turned off; otherwise nothing is shown.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    var pForm = new frm_PrintDialog(NewReport);
                    myclass.s.showf(pForm);
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        NewReport.PrinterSettings.ShowDialog = false;
                        var pForm = new frm_PrintDialog(NewReport);
                        myclass.s.showf(pForm);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "no_sp,Btn_ListPrint_Click()", ex.Message.setlenformsg(), "");
            }
        }

        /// <summary>
        /// Only records that Shift was held. The flag is consumed by the next print_kardex call.
        /// </summary>
        private void btn_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;
            }
        }

        private void dg_kardex_forosh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_kardex_forosh1);
        }

        private void dg_kardex_bay_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_kardex_bay1);
        }

        private void dg_kardex_forosh_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var fg = new frmgridxsetting(dg_kardex_forosh1);
                fg.Show();
            }
        }

        private void dg_kardex_bay_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var fg = new frmgridxsetting(dg_kardex_bay1);
                fg.Show();
            }
        }

        private void totcardex_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// The timer works as one-shot debouncing. It turns itself off first so that one burst of
        /// keystrokes leads to a single reload.
        /// </summary>
        private void timer_barcod_Tick(object sender, EventArgs e)
        {
            timer_barcod.Enabled = false;
            kala_refresh();
        }

        private void dg_agnaskardex_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_agnaskardex1);
            switch (e.KeyCode)
            {
                // Left and Right both clear the typed search and reload the full item list for the
                // warehouse.
                case Keys.Right:
                    sstr = "";
                    tb_search.Text = "";
                    tb_search.Text = "%%";
                    kala_refresh();
                    try
                    {
                        dg_agnaskardex1.IncrementalSearchMode = IncrementalSearchMode.None;
                        dg_agnaskardex1.SearchColumn = null;
                    }
                    catch
                    {
                    }

                    break;
                case Keys.Left:
                    sstr = "";
                    tb_search.Text = "";
                    tb_search.Text = "%%";
                    kala_refresh();
                    try
                    {
                        dg_agnaskardex1.IncrementalSearchMode = IncrementalSearchMode.None;
                        dg_agnaskardex1.SearchColumn = null;
                    }
                    catch
                    {
                    }

                    break;
                // A reload still waiting on the barcode timer is run at once. That way, Return
                // acts on the list that matches everything typed so far.
                case Keys.Return:
                    if (timer_barcod.Enabled)
                    {
                        timer_barcod.Enabled = false;
                        kala_refresh();
                    }
                    enter_grid();
                    break;
            }
        }

        /// <summary>
        /// Loads the details for the current item row. It calls mainclass.fill_fprc_amani and
        /// fill_expr_amani before list_refresh reads the data. Nothing happens when the item grid
        /// is empty.
        /// </summary>
        private void enter_grid()
        {
            if (dg_agnaskardex1.RowCount <= 0) return;
            int idkala = Convert.ToInt32(dg_agnaskardex1.GetRow().Cells["id"].Value);
            mainclass.fill_fprc_amani(idkala);
            mainclass.fill_expr_amani();
            list_refresh(idkala);
            // Outside of form load, each non-empty detail grid gets focus and moves to its last
            // row. Focus then ends on the overall list in every case.
            if (flag_load == false)
            {
                if (dg_listtotcardx1.RowCount > 0)
                {
                    dg_listtotcardx1.Focus();
                    dg_listtotcardx1.MoveLast();
                }
                if (dg_kardex_forosh1.RowCount > 0)
                {
                    dg_kardex_forosh1.Focus();
                    dg_kardex_forosh1.MoveLast();
                }
                if (dg_kardex_bay1.RowCount > 0)
                {
                    dg_kardex_bay1.Focus();
                    dg_kardex_bay1.MoveLast();
                }
            }
            dg_listtotcardx1.Focus();
        }

        private void dg_agnaskardex_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The accepted characters are A–Z (65–90), a–z (97–122), codes 128–254, codes
            // 1515–1740, and codes 40–57 except 47. The last range covers "(" through "." and the
            // digits, but not "/". All other keys are ignored here.
            if ((e.KeyChar >= 65 && e.KeyChar <= 90) || (e.KeyChar >= 97 && e.KeyChar <= 122) ||
                (e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) ||
                (e.KeyChar > 39 && e.KeyChar < 58 && e.KeyChar != 47))
            {
                // The term grows by one character at a time. For example, with sstr "ab" and key
                // "c", sstr becomes "abc" and the pattern becomes "%abc%".
                string prstr = "%" + sstr + "%";
                sstr = sstr + e.KeyChar;
                tb_search.Text = "%" + sstr + "%";
                if (tb_search.Text == prstr) return;
                // Without barcode mode each key reloads at once. In barcode mode the 300 ms timer
                // restarts on every key, so fast scanner input causes one reload after the last
                // character.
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
        /// Any change of item row clears the detail grids and totals. They stay empty until
        /// enter_grid loads the new item.
        /// </summary>
        private void dg_agnaskardex_SelectionChanged(object sender, EventArgs e)
        {
            dg_listtotcardx1.DataSource = null;
            dg_kardex_forosh1.DataSource = null;
            dg_kardex_bay1.DataSource = null;
            m_moh.Text = "0";
            tb_sumsell.Text = "0";
            tb_sumbay.Text = "0";
            tb_mand_jajgozini.Text = "0";
        }

        private void tb_sumbay_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_sumsell_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_search_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_sumbay_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_sumsell_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_mand_jajgozini_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_mand_jajgozini_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_idanbar_kardex_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_idkala_kardex_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_idkala_kardex_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_idanbar_kardex_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_search_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// A right-click opens the grid settings form for whichever grid raised the event.
        /// </summary>
        private void dg_agnaskardex1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var v = (GridEX) sender;
                var fg = new frmgridxsetting(v);
                fg.Show();
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void totcardex_amani_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }

        /// <summary>
        /// Disposes the designer container, which owns timer_barcod, then lets the base form
        /// dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out all controls and wires their events. The three detail grids sit on
        /// tab pages inside koliset. The search box and the id boxes are created hidden, and
        /// btn_send and btn_print get no Click handler here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var dg_agnaskardex1_DesignTimeLayout = new GridEXLayout();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(totcardex_amani));
            var dg_listtotcardx1_DesignTimeLayout = new GridEXLayout();
            var dg_kardex_bay1_DesignTimeLayout = new GridEXLayout();
            var dg_kardex_forosh1_DesignTimeLayout = new GridEXLayout();
            bt_exit = new UIButton();
            label2 = new Label();
            m_moh = new TextBox();
            cmb_anbar = new UIComboBox();
            lbl_anbar = new Label();
            panel1 = new UIGroupBox();
            tb_search = new TextBox();
            dg_agnaskardex1 = new GridEX();
            tb_mand_jajgozini = new TextBox();
            tb_idkala_kardex = new TextBox();
            tb_idanbar_kardex = new TextBox();
            btn_send = new UIButton();
            btn_print = new UIButton();
            panel2 = new UIGroupBox();
            tb_sumsell = new TextBox();
            label5 = new Label();
            tb_sumbay = new TextBox();
            label4 = new Label();
            panel3 = new UIGroupBox();
            timer_barcod = new Timer(components);
            uiTabPage2 = new UITabPage();
            dg_listtotcardx1 = new GridEX();
            uiTabPage3 = new UITabPage();
            dg_kardex_bay1 = new GridEX();
            uiTabPage_f = new UITabPage();
            dg_kardex_forosh1 = new GridEX();
            koliset = new UITab();
            btn_help = new UIButton();
            ((System.ComponentModel.ISupportInitialize) panel1).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) dg_agnaskardex1).BeginInit();
            ((System.ComponentModel.ISupportInitialize) panel2).BeginInit();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) panel3).BeginInit();
            uiTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) dg_listtotcardx1).BeginInit();
            uiTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) dg_kardex_bay1).BeginInit();
            uiTabPage_f.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) dg_kardex_forosh1).BeginInit();
            ((System.ComponentModel.ISupportInitialize) koliset).BeginInit();
            koliset.SuspendLayout();
            SuspendLayout();
            // 
            // bt_exit
            // 
            bt_exit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            bt_exit.Location = new Point(563, 509);
            bt_exit.Name = "bt_exit";
            bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            bt_exit.Office2007CustomColor = Color.SteelBlue;
            bt_exit.ShowFocusRectangle = false;
            bt_exit.Size = new Size(60, 60);
            bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            bt_exit.TabIndex = 5;
            bt_exit.Tag = "ex";
            bt_exit.Text = "خروج";
            bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            bt_exit.Click += bt_exit_Click;
            bt_exit.Leave += bt_exit_Leave;
            bt_exit.Enter += bt_exit_Enter;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.Location = new Point(14, 106);
            label2.Name = "label2";
            label2.Size = new Size(85, 13);
            label2.TabIndex = 23;
            label2.Text = "مانده محاسباتي:";
            // 
            // m_moh
            // 
            m_moh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            m_moh.BackColor = Color.White;
            m_moh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            m_moh.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            m_moh.ForeColor = Color.Blue;
            m_moh.Location = new Point(8, 127);
            m_moh.Name = "m_moh";
            m_moh.ReadOnly = true;
            m_moh.Size = new Size(103, 21);
            m_moh.TabIndex = 28;
            m_moh.TabStop = false;
            m_moh.Tag = "label2,ou";
            m_moh.Text = "0";
            m_moh.TextAlign = HorizontalAlignment.Center;
            m_moh.Leave += m_moh_Leave;
            m_moh.Enter += m_moh_Enter;
            // 
            // cmb_anbar
            // 
            cmb_anbar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmb_anbar.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            cmb_anbar.Location = new Point(553, 5);
            cmb_anbar.Name = "cmb_anbar";
            cmb_anbar.Size = new Size(180, 22);
            cmb_anbar.TabIndex = 0;
            cmb_anbar.Tag = "lbl_anbar,se";
            cmb_anbar.SelectedIndexChanged += cmb_anbar_SelectedIndexChanged;
            cmb_anbar.Leave += cmb_anbar_Leave;
            cmb_anbar.Enter += cmb_anbar_Enter;
            cmb_anbar.KeyPress += cmb_anbar_KeyPress;
            cmb_anbar.KeyDown += cmb_anbar_KeyDown;
            // 
            // lbl_anbar
            // 
            lbl_anbar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lbl_anbar.AutoSize = true;
            lbl_anbar.Location = new Point(737, 10);
            lbl_anbar.Name = "lbl_anbar";
            lbl_anbar.Size = new Size(47, 14);
            lbl_anbar.TabIndex = 32;
            lbl_anbar.Text = "نام انبار:";
            // 
            // panel1
            // 
            panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel1.Controls.Add(tb_search);
            panel1.Controls.Add(dg_agnaskardex1);
            panel1.Controls.Add(lbl_anbar);
            panel1.Controls.Add(cmb_anbar);
            panel1.Location = new Point(1, 5);
            panel1.Name = "panel1";
            panel1.Size = new Size(788, 106);
            panel1.TabIndex = 0;
            // 
            // tb_search
            // 
            tb_search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tb_search.Location = new Point(758, 78);
            tb_search.Margin = new Padding(3, 2, 3, 2);
            tb_search.Name = "tb_search";
            tb_search.Size = new Size(25, 22);
            tb_search.TabIndex = 34;
            tb_search.TabStop = false;
            tb_search.Text = "%%";
            tb_search.Visible = false;
            tb_search.Leave += tb_search_Leave;
            tb_search.Enter += tb_search_Enter;
            // 
            // dg_agnaskardex1
            // 
            dg_agnaskardex1.AllowEdit = InheritableBoolean.False;
            dg_agnaskardex1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            dg_agnaskardex1.AutomaticSort = false;
            dg_agnaskardex1.BackgroundImageDrawMode = BackgroundImageDrawMode.Stretch;
            dg_agnaskardex1.BlendColor = Color.RosyBrown;
            dg_agnaskardex1_DesignTimeLayout.LayoutString =
                resources.GetString("dg_agnaskardex1_DesignTimeLayout.LayoutString");
            dg_agnaskardex1.DesignTimeLayout = dg_agnaskardex1_DesignTimeLayout;
            dg_agnaskardex1.EnterKeyBehavior = EnterKeyBehavior.None;
            dg_agnaskardex1.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            dg_agnaskardex1.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            dg_agnaskardex1.FocusCellFormatStyle.ForeColor = Color.Yellow;
            dg_agnaskardex1.FocusStyle = FocusStyle.Solid;
            dg_agnaskardex1.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dg_agnaskardex1.GridLineColor = Color.RosyBrown;
            dg_agnaskardex1.GridLineStyle = GridLineStyle.Solid;
            dg_agnaskardex1.GroupByBoxInfoFormatStyle.ForeColor = Color.Black;
            dg_agnaskardex1.GroupByBoxVisible = false;
            dg_agnaskardex1.HideSelection = HideSelection.Highlight;
            dg_agnaskardex1.Location = new Point(-1, -1);
            dg_agnaskardex1.Margin = new Padding(3, 4, 3, 4);
            dg_agnaskardex1.Name = "dg_agnaskardex1";
            dg_agnaskardex1.RecordNavigator = true;
            dg_agnaskardex1.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            dg_agnaskardex1.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            dg_agnaskardex1.SelectedFormatStyle.ForeColor = Color.Yellow;
            dg_agnaskardex1.SelectedInactiveFormatStyle.BackColor = Color.Cornsilk;
            dg_agnaskardex1.SelectedInactiveFormatStyle.ForeColor = Color.DarkRed;
            dg_agnaskardex1.Size = new Size(548, 105);
            dg_agnaskardex1.TabIndex = 33;
            dg_agnaskardex1.TabKeyBehavior = TabKeyBehavior.ControlNavigation;
            dg_agnaskardex1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            dg_agnaskardex1.SelectionChanged += dg_agnaskardex_SelectionChanged;
            dg_agnaskardex1.MouseClick += dg_agnaskardex1_MouseClick;
            dg_agnaskardex1.KeyDown += dg_agnaskardex_KeyDown;
            dg_agnaskardex1.KeyPress += dg_agnaskardex_KeyPress;
            // 
            // tb_mand_jajgozini
            // 
            tb_mand_jajgozini.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            tb_mand_jajgozini.BackColor = SystemColors.ActiveCaptionText;
            tb_mand_jajgozini.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tb_mand_jajgozini.Location = new Point(310, 537);
            tb_mand_jajgozini.Name = "tb_mand_jajgozini";
            tb_mand_jajgozini.ReadOnly = true;
            tb_mand_jajgozini.Size = new Size(58, 22);
            tb_mand_jajgozini.TabIndex = 35;
            tb_mand_jajgozini.Text = "0";
            tb_mand_jajgozini.TextAlign = HorizontalAlignment.Center;
            tb_mand_jajgozini.Visible = false;
            tb_mand_jajgozini.Leave += tb_mand_jajgozini_Leave;
            tb_mand_jajgozini.Enter += tb_mand_jajgozini_Enter;
            // 
            // tb_idkala_kardex
            // 
            tb_idkala_kardex.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            tb_idkala_kardex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tb_idkala_kardex.Location = new Point(174, 537);
            tb_idkala_kardex.Margin = new Padding(3, 2, 3, 2);
            tb_idkala_kardex.Name = "tb_idkala_kardex";
            tb_idkala_kardex.Size = new Size(84, 22);
            tb_idkala_kardex.TabIndex = 39;
            tb_idkala_kardex.Text = "0";
            tb_idkala_kardex.Visible = false;
            tb_idkala_kardex.Leave += tb_idkala_kardex_Leave;
            tb_idkala_kardex.Enter += tb_idkala_kardex_Enter;
            // 
            // tb_idanbar_kardex
            // 
            tb_idanbar_kardex.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            tb_idanbar_kardex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tb_idanbar_kardex.Location = new Point(84, 537);
            tb_idanbar_kardex.Margin = new Padding(3, 2, 3, 2);
            tb_idanbar_kardex.Name = "tb_idanbar_kardex";
            tb_idanbar_kardex.Size = new Size(84, 22);
            tb_idanbar_kardex.TabIndex = 38;
            tb_idanbar_kardex.Text = "0";
            tb_idanbar_kardex.Visible = false;
            tb_idanbar_kardex.Leave += tb_idanbar_kardex_Leave;
            tb_idanbar_kardex.Enter += tb_idanbar_kardex_Enter;
            // 
            // btn_send
            // 
            btn_send.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btn_send.FlatBorderColor = SystemColors.ControlDark;
            btn_send.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            btn_send.Location = new Point(683, 509);
            btn_send.Name = "btn_send";
            btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            btn_send.Office2007CustomColor = Color.SteelBlue;
            btn_send.ShowFocusRectangle = false;
            btn_send.Size = new Size(99, 60);
            btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            btn_send.TabIndex = 3;
            btn_send.Tag = "sn.ex";
            btn_send.Text = "ارسال به اکسل";
            btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // btn_print
            // 
            btn_print.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btn_print.FlatBorderColor = SystemColors.ControlDark;
            btn_print.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btn_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            btn_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            btn_print.Location = new Point(623, 509);
            btn_print.Name = "btn_print";
            btn_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            btn_print.Office2007CustomColor = Color.SteelBlue;
            btn_print.ShowFocusRectangle = false;
            btn_print.Size = new Size(60, 60);
            btn_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            btn_print.TabIndex = 4;
            btn_print.Tag = "pr";
            btn_print.Text = "چاپ";
            btn_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            btn_print.PreviewKeyDown += btn_print_PreviewKeyDown;
            // 
            // panel2
            // 
            panel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            panel2.Controls.Add(tb_sumsell);
            panel2.Controls.Add(label5);
            panel2.Controls.Add(tb_sumbay);
            panel2.Controls.Add(label4);
            panel2.Controls.Add(m_moh);
            panel2.Controls.Add(label2);
            panel2.Location = new Point(1, 111);
            panel2.Name = "panel2";
            panel2.Size = new Size(120, 174);
            panel2.TabIndex = 34;
            // 
            // tb_sumsell
            // 
            tb_sumsell.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            tb_sumsell.BackColor = Color.White;
            tb_sumsell.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tb_sumsell.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tb_sumsell.ForeColor = Color.Maroon;
            tb_sumsell.Location = new Point(8, 72);
            tb_sumsell.Name = "tb_sumsell";
            tb_sumsell.ReadOnly = true;
            tb_sumsell.Size = new Size(103, 21);
            tb_sumsell.TabIndex = 33;
            tb_sumsell.TabStop = false;
            tb_sumsell.Tag = "label4,ou";
            tb_sumsell.Text = "0";
            tb_sumsell.TextAlign = HorizontalAlignment.Center;
            tb_sumsell.Leave += tb_sumsell_Leave;
            tb_sumsell.Enter += tb_sumsell_Enter;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label5.Location = new Point(25, 11);
            label5.Name = "label5";
            label5.Size = new Size(53, 13);
            label5.TabIndex = 32;
            label5.Text = "جمع ورود:";
            // 
            // tb_sumbay
            // 
            tb_sumbay.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            tb_sumbay.BackColor = Color.White;
            tb_sumbay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tb_sumbay.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tb_sumbay.ForeColor = Color.RoyalBlue;
            tb_sumbay.Location = new Point(8, 28);
            tb_sumbay.Name = "tb_sumbay";
            tb_sumbay.ReadOnly = true;
            tb_sumbay.Size = new Size(103, 21);
            tb_sumbay.TabIndex = 31;
            tb_sumbay.TabStop = false;
            tb_sumbay.Tag = "label5,ou";
            tb_sumbay.Text = "0";
            tb_sumbay.TextAlign = HorizontalAlignment.Center;
            tb_sumbay.Leave += tb_sumbay_Leave;
            tb_sumbay.Enter += tb_sumbay_Enter;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label4.Location = new Point(24, 51);
            label4.Name = "label4";
            label4.Size = new Size(58, 13);
            label4.TabIndex = 30;
            label4.Text = "جمع خروج:";
            // 
            // panel3
            // 
            panel3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            panel3.Location = new Point(1, 269);
            panel3.Name = "panel3";
            panel3.Size = new Size(120, 233);
            panel3.TabIndex = 40;
            // 
            // timer_barcod
            // 
            timer_barcod.Interval = 300;
            timer_barcod.Tick += timer_barcod_Tick;
            // 
            // uiTabPage2
            // 
            uiTabPage2.Controls.Add(dg_listtotcardx1);
            uiTabPage2.Location = new Point(1, 24);
            uiTabPage2.Name = "uiTabPage2";
            uiTabPage2.RightToLeft = RightToLeft.Yes;
            uiTabPage2.Size = new Size(665, 367);
            uiTabPage2.TabStop = true;
            uiTabPage2.Text = "کاردکس کلی";
            // 
            // dg_listtotcardx1
            // 
            dg_listtotcardx1.AllowEdit = InheritableBoolean.False;
            dg_listtotcardx1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dg_listtotcardx1.AutomaticSort = false;
            dg_listtotcardx1_DesignTimeLayout.LayoutString =
                resources.GetString("dg_listtotcardx1_DesignTimeLayout.LayoutString");
            dg_listtotcardx1.DesignTimeLayout = dg_listtotcardx1_DesignTimeLayout;
            dg_listtotcardx1.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            dg_listtotcardx1.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            dg_listtotcardx1.FocusCellFormatStyle.BackgroundGradientMode = BackgroundGradientMode.Solid;
            dg_listtotcardx1.FocusCellFormatStyle.ForeColor = Color.Yellow;
            dg_listtotcardx1.FocusStyle = FocusStyle.Solid;
            dg_listtotcardx1.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dg_listtotcardx1.GridLineColor = SystemColors.ActiveCaption;
            dg_listtotcardx1.GridLineStyle = GridLineStyle.Solid;
            dg_listtotcardx1.GroupByBoxVisible = false;
            dg_listtotcardx1.HideSelection = HideSelection.Highlight;
            dg_listtotcardx1.Location = new Point(0, 0);
            dg_listtotcardx1.Name = "dg_listtotcardx1";
            dg_listtotcardx1.RecordNavigator = true;
            dg_listtotcardx1.RightToLeft = RightToLeft.Yes;
            dg_listtotcardx1.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            dg_listtotcardx1.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            dg_listtotcardx1.SelectedFormatStyle.BackgroundGradientMode = BackgroundGradientMode.Solid;
            dg_listtotcardx1.SelectedFormatStyle.ForeColor = Color.Yellow;
            dg_listtotcardx1.SelectedInactiveFormatStyle.BackColor = Color.Cornsilk;
            dg_listtotcardx1.Size = new Size(665, 367);
            dg_listtotcardx1.TabIndex = 1;
            dg_listtotcardx1.TabKeyBehavior = TabKeyBehavior.ControlNavigation;
            dg_listtotcardx1.TreeLineColor = SystemColors.ActiveCaption;
            dg_listtotcardx1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            dg_listtotcardx1.Leave += dg_list_Leave;
            dg_listtotcardx1.MouseClick += dg_listtotcardx_MouseClick;
            dg_listtotcardx1.KeyDown += totcardex_KeyDown;
            dg_listtotcardx1.Enter += dg_list_Enter;
            // 
            // uiTabPage3
            // 
            uiTabPage3.Controls.Add(dg_kardex_bay1);
            uiTabPage3.Location = new Point(1, 24);
            uiTabPage3.Name = "uiTabPage3";
            uiTabPage3.Size = new Size(665, 367);
            uiTabPage3.TabStop = true;
            uiTabPage3.Text = "ورود";
            // 
            // dg_kardex_bay1
            // 
            dg_kardex_bay1.AllowEdit = InheritableBoolean.False;
            dg_kardex_bay1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dg_kardex_bay1.AutomaticSort = false;
            dg_kardex_bay1_DesignTimeLayout.LayoutString =
                resources.GetString("dg_kardex_bay1_DesignTimeLayout.LayoutString");
            dg_kardex_bay1.DesignTimeLayout = dg_kardex_bay1_DesignTimeLayout;
            dg_kardex_bay1.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            dg_kardex_bay1.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            dg_kardex_bay1.FocusCellFormatStyle.BackgroundGradientMode = BackgroundGradientMode.Solid;
            dg_kardex_bay1.FocusCellFormatStyle.ForeColor = Color.Yellow;
            dg_kardex_bay1.FocusStyle = FocusStyle.Solid;
            dg_kardex_bay1.Font = new Font("Tahoma", 9F);
            dg_kardex_bay1.GridLineColor = SystemColors.ActiveCaption;
            dg_kardex_bay1.GridLineStyle = GridLineStyle.Solid;
            dg_kardex_bay1.GroupByBoxVisible = false;
            dg_kardex_bay1.HideSelection = HideSelection.Highlight;
            dg_kardex_bay1.Location = new Point(0, 0);
            dg_kardex_bay1.Name = "dg_kardex_bay1";
            dg_kardex_bay1.RecordNavigator = true;
            dg_kardex_bay1.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            dg_kardex_bay1.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            dg_kardex_bay1.SelectedFormatStyle.BackgroundGradientMode = BackgroundGradientMode.Solid;
            dg_kardex_bay1.SelectedFormatStyle.ForeColor = Color.Yellow;
            dg_kardex_bay1.SelectedInactiveFormatStyle.BackColor = Color.Cornsilk;
            dg_kardex_bay1.Size = new Size(665, 367);
            dg_kardex_bay1.TabIndex = 2;
            dg_kardex_bay1.TabKeyBehavior = TabKeyBehavior.ControlNavigation;
            dg_kardex_bay1.TotalRow = InheritableBoolean.True;
            dg_kardex_bay1.TotalRowPosition = TotalRowPosition.BottomFixed;
            dg_kardex_bay1.TreeLineColor = SystemColors.ActiveCaption;
            dg_kardex_bay1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            dg_kardex_bay1.MouseClick += dg_kardex_bay_MouseClick;
            dg_kardex_bay1.KeyDown += dg_kardex_bay_KeyDown;
            // 
            // uiTabPage_f
            // 
            uiTabPage_f.Controls.Add(dg_kardex_forosh1);
            uiTabPage_f.Location = new Point(1, 24);
            uiTabPage_f.Name = "uiTabPage_f";
            uiTabPage_f.Size = new Size(665, 367);
            uiTabPage_f.TabStop = true;
            uiTabPage_f.Text = "خروج";
            // 
            // dg_kardex_forosh1
            // 
            dg_kardex_forosh1.AllowEdit = InheritableBoolean.False;
            dg_kardex_forosh1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dg_kardex_forosh1.AutomaticSort = false;
            dg_kardex_forosh1_DesignTimeLayout.LayoutString =
                resources.GetString("dg_kardex_forosh1_DesignTimeLayout.LayoutString");
            dg_kardex_forosh1.DesignTimeLayout = dg_kardex_forosh1_DesignTimeLayout;
            dg_kardex_forosh1.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            dg_kardex_forosh1.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            dg_kardex_forosh1.FocusCellFormatStyle.BackgroundGradientMode = BackgroundGradientMode.Solid;
            dg_kardex_forosh1.FocusCellFormatStyle.ForeColor = Color.Yellow;
            dg_kardex_forosh1.FocusStyle = FocusStyle.Solid;
            dg_kardex_forosh1.Font = new Font("Tahoma", 9F);
            dg_kardex_forosh1.GridLineColor = SystemColors.ActiveCaption;
            dg_kardex_forosh1.GridLineStyle = GridLineStyle.Solid;
            dg_kardex_forosh1.GroupByBoxVisible = false;
            dg_kardex_forosh1.HideSelection = HideSelection.Highlight;
            dg_kardex_forosh1.Location = new Point(0, 0);
            dg_kardex_forosh1.Name = "dg_kardex_forosh1";
            dg_kardex_forosh1.RecordNavigator = true;
            dg_kardex_forosh1.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            dg_kardex_forosh1.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            dg_kardex_forosh1.SelectedFormatStyle.BackgroundGradientMode = BackgroundGradientMode.Solid;
            dg_kardex_forosh1.SelectedFormatStyle.ForeColor = Color.Yellow;
            dg_kardex_forosh1.SelectedInactiveFormatStyle.BackColor = Color.Cornsilk;
            dg_kardex_forosh1.Size = new Size(665, 367);
            dg_kardex_forosh1.TabIndex = 2;
            dg_kardex_forosh1.TabKeyBehavior = TabKeyBehavior.ControlNavigation;
            dg_kardex_forosh1.TotalRow = InheritableBoolean.True;
            dg_kardex_forosh1.TotalRowPosition = TotalRowPosition.BottomFixed;
            dg_kardex_forosh1.TreeLineColor = SystemColors.ActiveCaption;
            dg_kardex_forosh1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            dg_kardex_forosh1.MouseClick += dg_kardex_forosh_MouseClick;
            dg_kardex_forosh1.KeyDown += dg_kardex_forosh_KeyDown;
            // 
            // koliset
            // 
            koliset.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            koliset.Font = new Font("Tahoma", 9F);
            koliset.Location = new Point(123, 111);
            koliset.Name = "koliset";
            koliset.PanelFormatStyle.BackColor = Color.White;
            koliset.RightToLeft = RightToLeft.Yes;
            koliset.Size = new Size(667, 392);
            koliset.TabIndex = 1;
            koliset.TabPages.AddRange(new[] {uiTabPage_f, uiTabPage3, uiTabPage2});
            koliset.TabsStateStyles.FormatStyle.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold,
                                                                GraphicsUnit.Point, 178);
            koliset.TabsStateStyles.SelectedFormatStyle.BackColor = Color.Gray;
            koliset.VisualStyle = TabVisualStyle.Office2003;
            // 
            // btn_help
            // 
            btn_help.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btn_help.FlatBorderColor = SystemColors.ControlDark;
            btn_help.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            btn_help.Location = new Point(9, 509);
            btn_help.Name = "btn_help";
            btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            btn_help.Office2007CustomColor = Color.SteelBlue;
            btn_help.ShowFocusRectangle = false;
            btn_help.Size = new Size(60, 60);
            btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            btn_help.TabIndex = 41;
            btn_help.Tag = "help";
            btn_help.Text = "راهنما";
            btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            btn_help.Click += btn_help_Click;
            // 
            // totcardex_amani
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(790, 578);
            Controls.Add(btn_help);
            Controls.Add(panel3);
            Controls.Add(koliset);
            Controls.Add(btn_print);
            Controls.Add(btn_send);
            Controls.Add(tb_idkala_kardex);
            Controls.Add(tb_idanbar_kardex);
            Controls.Add(tb_mand_jajgozini);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Controls.Add(bt_exit);
            Name = "totcardex_amani";
            Text = "كاردكس كلي کالای امانی";
            Load += totcardex_Load;
            Shown += totcardex_Shown;
            FormClosed += totcardex_FormClosed;
            Leave += totcardex_Leave;
            FormClosing += totcardex_FormClosing;
            Resize += totcardex_amani_Resize;
            KeyDown += totcardex_KeyDown;
            ((System.ComponentModel.ISupportInitialize) panel1).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) dg_agnaskardex1).EndInit();
            ((System.ComponentModel.ISupportInitialize) panel2).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) panel3).EndInit();
            uiTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) dg_listtotcardx1).EndInit();
            uiTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) dg_kardex_bay1).EndInit();
            uiTabPage_f.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) dg_kardex_forosh1).EndInit();
            ((System.ComponentModel.ISupportInitialize) koliset).EndInit();
            koliset.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
