/*
 * Shows one numbered list at a time in a grid and lets the user move between lists, filter them,
 * edit them, delete them and print them. The current list number lives in ntb_shlist, and an
 * optional item group comes from cmb_kalagroup. A LIKE-style pattern, built from keys typed into
 * the grid, is held in the hidden tb_search. The navigation handlers pick the neighbouring list
 * number with Dmin/Dmax over fn_lists(), then load rows through run_sp.list_visitory or
 * list_visitory2. Those calls return the grid rows in table 0 and the list title ("t") and notes
 * ("yad") in table 1. Edits to the selected flag and to the price are written back at once through
 * the listprc stored procedure. A Shift press sets shiftstate, which sends the next print to a
 * dialog instead of straight to the printer.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Stimulsoft.Report.Components;
using Class_Library_Db_Access;
using System.Data.SqlClient;
using System.Threading;
using System.Drawing.Printing;
using Stimulsoft.Report;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    /// <summary>
    /// Form whose handlers share the search text, the Shift print flag and the navigation bounds
    /// held in the fields below; the list number typed in ntb_shlist is the key for every load.
    /// </summary>
    public class listprice : CYVELIN.orginal1
    {
        
        /// <summary>
        /// Set to 1 when Shift is held during a key event on the form, the grid or the print
        /// button. The next report print resets it on the dialog path, and each tag print passes it
        /// on and then clears it.
        /// </summary>
        private int shiftstate = 0;
        public listprice()
        {

            InitializeComponent();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        private System.Data.DataSet dsr = new System.Data.DataSet();
        /// <summary>
        /// Search text built from grid keystrokes. Typing 'a' from the initial "%%" makes sstr
        /// "%%a" and tb_search "%%%a%". After Left/Right empties it, typing 'a' gives "%a%". List
        /// navigation puts it back to "%%".
        /// </summary>
        private string sstr = "%%";

        /// <summary>
        /// Shared DataSet that list_prenext clears and refills and that uiButton4_Click reloads;
        /// most handlers declare a local ds that hides this field.
        /// </summary>
        private System.Data.DataSet ds = new System.Data.DataSet();

        /// <summary>
        /// Wired to both the form and the grid KeyDown, so it runs for keys pressed while the grid
        /// has focus as well.
        /// </summary>
        private void listprice_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause removes any user sorting from the grid and then falls through to the switch.
            if (e.KeyCode == Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(dg_listlistprice);
            switch (e.KeyCode)
            {
                // Left and Right clear the typed search, but only when the focus is outside column
                // 5, which is the editable price column. The grid is then reloaded with the
                // match-all pattern "%%".
                case Keys.Left:
                case Keys.Right:
                    if (dg_listlistprice.Col != 5)
                    {
                        sstr = "";
                        tb_search.Text = "";
                        tb_search.Text = "%%";
                        fill_list();
                    }
                    // Returns early, so arrow keys never reach the Shift check below.
                    return;
                case Keys.Escape:
                    // After Close, execution still leaves the switch and reaches the Shift check.
                    this.Close();
                    break;
                case Keys.Control:
                    dg_listlistprice.Focus();
                    break;
                case Keys.Up:
                    break;
            }

            // Any other key pressed with Shift held sets the print flag; nothing here clears it.
            if (e.Shift)
            {
                shiftstate = 1;
            }

        }

        /// <summary>
        /// Reloads the grid with list_visitory mode 6, using the current pattern, title text, an
        /// empty note, the list number and the item group. The group is 0 when nothing is selected.
        /// The list number text must be a whole number, or Convert.ToInt64 throws.
        /// </summary>
        private void bt_selall_Click(object sender, EventArgs e)
        {
            long id = System.Convert.ToInt64(ntb_shlist.Text.Trim());
            string yad = "";
            string t = tb_onvan.Text;
            System.Data.DataSet ds = new System.Data.DataSet();
            int kala = 0;
            if (cmb_kalagroup.SelectedIndex != -1)
            {
                // The group id comes from SelectedValue as text, so it must hold an integer.
                kala = System.Convert.ToInt32(cmb_kalagroup.SelectedValue.ToString());
            }
            // Only table 0 is used; the title and notes are left as they are.
            ds = run_sp.list_visitory(6, tb_search.Text, t, yad, id,kala);
            dg_listlistprice.DataSource = ds.Tables[0];

        }

        /// <summary>
        /// Same inputs as bt_selall_Click but calls list_visitory mode 7.
        /// </summary>
        private void bt_withoutselall_Click(object sender, EventArgs e)
        {
            long id = System.Convert.ToInt64(ntb_shlist.Text.Trim());
            string yad = "";
            string t = tb_onvan.Text;
            System.Data.DataSet ds = new System.Data.DataSet();
            int kala = 0;
            if (cmb_kalagroup.SelectedIndex != -1)
            {
                kala = System.Convert.ToInt32(cmb_kalagroup.SelectedValue.ToString());
            }
            ds = run_sp.list_visitory(7, tb_search.Text, t, yad, id,kala);
            dg_listlistprice.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// Prints the current list with the listpriceReport.mrt template. The header text comes
        /// from Get_title, the Shamsi date and the clock, and the rows come from RptClass.listprc
        /// for the list number.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            string ua;

            RptClass r = new RptClass();
            System.Data.DataTable dtt = new System.Data.DataTable();
            dtt = r.Get_title();

            // Parsed before the try block, so a non-numeric list number is not caught by the
            // handler's catch.
            long id = System.Convert.ToInt64(ntb_shlist.Text.Trim());
            string ss = "";
            string titlename = "";
            string titlename2 = "";
            string titlename3 = "";
            ss = mainclass.ShamsiDateNow();
            titlename = rt_tov.Text;

            // Only the first title row is read; when Get_title returns no rows, the title and
            // address fields print as empty strings.
            if (dtt.Rows.Count > 0)
            {
                titlename2 = dtt.Rows[0]["title1"].ToString();
                titlename3 = dtt.Rows[0]["title2"].ToString();
            }

            System.Data.DataTable dt = new System.Data.DataTable();
            dt = r.listprc(id);

            try
            {
                string psaba;
                psaba = rpti.Getpath();

                // If Getpath returns "C:\App", the template path becomes
                // "C:\App\stiReports\listpriceReport.mrt"; Load throws if the file is absent, and
                // the catch handles it.
                string report_path = psaba + @"\stiReports\" + "listpriceReport.mrt";

                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                report.Load(report_path);

                // Registers the list rows as the report's data source before any field text is
                // set.
                report.RegData(dt);

                // Text components are matched by name and given header values; components with any
                // other name are left as designed. Each matched name must be a StiText, or the
                // cast throws.
                foreach (Stimulsoft.Report.Components.StiComponent tx in report.GetComponents())
                {
                    if (tx.Name == "txt_name")
                        ((StiText)tx).Text = this.tb_onvan.Text;
                    else if (tx.Name == "txt_date")
                        ((StiText)tx).Text = ss;
                    else if (tx.Name == "txt_time")
                    {
                        System.DateTime d = new DateTime();
                        d = DateTime.Now;
                        ua = d.TimeOfDay.ToString();
                        // TimeOfDay.ToString gives for example "14:05:09.1234567", and the first
                        // eight characters keep "14:05:09".
                        ua = ua.Substring(0, 8);
                        ((StiText)tx).Text = ua;
                    }
                    else if (tx.Name == "txt_title")
                        ((StiText)tx).Text = titlename2;
                    else if (tx.Name == "txt_address")
                        ((StiText)tx).Text = titlename3;
                }


                // Printer options are applied before either print path, so both the dialog and the
                // direct print use them.
                printer_Option.Set_Stimuls_printer_Option1(report);

                // When Shift set the flag, the flag is cleared and the report goes to
                // frm_PrintDialog instead of being printed directly.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog f = new frm_PrintDialog(report);
                    CYVELIN.myclass.s.showf(f);
                    return;
                }
                // Direct printing happens only when IPC() returns a positive value; otherwise the
                // method ends without printing.
                if (printer_Option.IPC() > 0)
                {
                    // With ShowDialog false, Print sends the report straight to the configured
                    // printer.
                    report.PrinterSettings.ShowDialog = false;
                    report.Print();
                }


            }
            catch (Exception ex)
            {
                // Any failure in loading, filling or printing is shown to the user and logged with
                // this form's name and the handler tag.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", ex.Message.setlenformsg(), "");
                return;
            }



        }

        /// <summary>
        /// Opens listpricesub modally and passes this form to its constructor, then disposes it
        /// once the dialog returns.
        /// </summary>
        private void bt_newlist_Click(object sender, EventArgs e)
        {
            listpricesub l = new listpricesub(this);
            CYVELIN.myclass.s.showf_showdialog(l);
            l.Dispose();
        }


        private System.Data.DataSet list_prenext(int st, string sstr, string title, string yad, int idlist)
        {
            try
            {
                System.Data.SqlClient.SqlConnection cn = mainclass.ConnectionString();

                System.Data.SqlClient.SqlCommand com = new System.Data.SqlClient.SqlCommand("list_visitroy", cn);
                // CommandTimeout is in seconds, so 15000 allows a long-running procedure.
                com.CommandTimeout = 15000;
                com.CommandType = System.Data.CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@st", st);
                com.Parameters.AddWithValue("@sstr", sstr);
                com.Parameters.AddWithValue("@idlist", idlist);
                com.Parameters.AddWithValue("@title", title);
                com.Parameters.AddWithValue("@yad", yad);

                // Output parameter; its value can only be read after Fill has run the command.
                SqlParameter myp = new SqlParameter();
                myp = com.Parameters.Add("@tit", SqlDbType.NVarChar);
                myp.Direction = ParameterDirection.Output;


                System.Data.SqlClient.SqlDataAdapter adp = new System.Data.SqlClient.SqlDataAdapter(com);

                // Clears the shared field so rows from an earlier call do not mix with the new
                // result.
                ds.Clear();
                adp.Fill(ds);
                int t;
                // A DBNull output makes Convert.ToInt32 throw InvalidCastException, which lands in
                // the general catch and returns the fallback.
                t = System.Convert.ToInt32(com.Parameters["@tit"].Value);
                tb_onvan.Text = t.ToString();
                if (ds.Tables.Count > 0)
                    return ds;
                else
                    return mainclass.selsql("select 0");

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return mainclass.selsql("select 0");
            }
            catch (Exception)
            {
                return mainclass.selsql("select 0");
            }
        }
        /// <summary>
        /// Lowest and highest list numbers in fn_lists(), re-read on each navigation or delete
        /// instead of being cached across clicks.
        /// </summary>
        private int min = 0;
        private int max = 0;
        private void bt_prelist_Click(object sender, EventArgs e)
        {
            // Lowest list number over all lists, with Nz applied with "0" before conversion.
            min = System.Convert.ToInt32(mainclass.Nz(mainclass.Dmin("idlist", "fn_lists()", "").ToString(), "0"));
            long id = System.Convert.ToInt64(ntb_shlist.Text.Trim());
            string yad = "";
            sstr = "%%";
            string t = tb_onvan.Text.Trim();
            // At or below the lowest list a message is shown, and the number box is rewritten with
            // the unchanged id.
            if (id <= min)
            {
                MessageBox.Show("قبل از اين ليست ليستي وجود ندارد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The previous list is the largest idlist below the current one. With lists 3, 7
                // and 12 and current 12, the result is 7.
                id = System.Convert.ToInt32(mainclass.Nz(mainclass.Dmax("idlist", "fn_lists()", "idlist<" + id.ToString()).ToString(), "0"));
                // Navigating back clears the group filter, and list_visitory mode 8 is called with
                // group 0.
                cmb_kalagroup.SelectedIndex = -1;
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.Clear();
                ds = run_sp.list_visitory(8, sstr, t, yad, id, 0);
                // The grid is replaced only when the new list has rows, so an empty list leaves
                // the old rows visible.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dg_listlistprice.DataSource = ds.Tables[0];
                }
                // Table 1 is indexed directly, so the procedure must return two result sets; its
                // first row supplies the title and the trimmed notes.
                if (ds.Tables[1].Rows.Count > 0)
                {
                    tb_onvan.Text = ds.Tables[1].Rows[0]["t"].ToString();
                    rt_tov.Text = ds.Tables[1].Rows[0]["yad"].ToString().Trim();
                }
            }
            // Runs on both branches, so the number box always shows the id that was finally
            // chosen.
            ntb_shlist.Text = id.ToString();

        }

        /// <summary>
        /// Mirrors bt_prelist_Click toward higher numbers, but it keeps the group filter and loads
        /// through list_visitory2.
        /// </summary>
        private void bt_nextlist_Click(object sender, EventArgs e)
        {
            
            max = System.Convert.ToInt32(mainclass.Nz(mainclass.Dmax("idlist", "fn_lists()", "").ToString(), "0"));

            long id = System.Convert.ToInt64(ntb_shlist.Text.Trim());
            sstr = "%%";
            string t = tb_onvan.Text.Trim();
            // At or above the highest list a message is shown instead of loading.
            if (id >= max)
            {
                MessageBox.Show("بعد از اين ليست ليستي وجود ندارد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The next list is the smallest idlist above the current one. With lists 3, 7 and
                // 12 and current 7, the result is 12.
                id = System.Convert.ToInt32(mainclass.Nz(mainclass.Dmin("idlist", "fn_lists()", "idlist>" + id.ToString()).ToString(), "0"));
                int kala = 0;
                if (cmb_kalagroup.SelectedIndex != -1)
                {
                    kala = System.Convert.ToInt32(cmb_kalagroup.SelectedValue.ToString());
                }
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = run_sp.list_visitory2(id, sstr, kala);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dg_listlistprice.DataSource = ds.Tables[0];
                }
                if (ds.Tables[1].Rows.Count > 0)
                {
                    tb_onvan.Text = ds.Tables[1].Rows[0]["t"].ToString();
                    rt_tov.Text = ds.Tables[1].Rows[0]["yad"].ToString();
                }
            }
            ntb_shlist.Text = id.ToString();
        }

        /// <summary>
        /// Runs after Load. Without permission 19 the form closes at once; otherwise it opens on
        /// the highest list number, or "0" when there are no lists.
        /// </summary>
        private void listprice_Shown(object sender, EventArgs e)
        {
            if (!mainclass.cup(19))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
                return;
            }
            ntb_shlist.Text = mainclass.Nz(mainclass.Dmax("idlist", "fn_lists()", "").ToString(), "0");
            // fill_list reads the list number just written into ntb_shlist.
            fill_list();

        }

        /// <summary>
        /// PageDown (Keys.Next) goes to the previous list and PageUp (Keys.Prior) goes to the next
        /// one. Both call the button handlers directly.
        /// </summary>
        private void tb_onvan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Next)
                bt_prelist_Click(sender, e);
            else if (e.KeyCode == Keys.Prior)
                bt_nextlist_Click(sender, e);
        }

        /// <summary>
        /// Runs before Shown, so the item group combo is filled and any saved grid layout is
        /// restored before the first list loads.
        /// </summary>
        private void listprice_Load(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_load(this);
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                // The saved column layout is restored only when the global grid_setting flag is
                // on.
                dg_listlistprice.LoadComponentSettings();
            }

            AccessToDB A_D = new AccessToDB();
            A_D.Select_KalaGroup(cmb_kalagroup);
        }

        /// <summary>
        /// Saves the current row's "selected" value as soon as the grid cell changes, using listprc
        /// mode 2 with the row id.
        /// </summary>
        private void dg_list_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());

            try
            {
                System.Data.SqlClient.SqlCommand com = cn.CreateCommand();

                com.CommandType = System.Data.CommandType.StoredProcedure;
                com.CommandText = "listprc";
                com.CommandTimeout = 15000;


                // Mode 2 takes @id and @va, the row's "selected" value.
                com.Parameters.AddWithValue("@st", 2);
                com.Parameters.AddWithValue("@id", dg_listlistprice.GetValue("id"));
                com.Parameters.AddWithValue("@va", dg_listlistprice.GetValue("selected"));
                cn.Open();
                com.ExecuteNonQuery();
                com.Dispose();
                cn.Close();
                cn.Dispose();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // SQL errors are shown and logged with the tag "2"; other errors are only logged.
                run_sp.set_exception_log(this.Name, "listprc", ex.Message.setlenformsg(), "2");
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,dg_list_CellValueChanged()", ex.Message.setlenformsg(), "");
                return;
            }
            
        }

        /// <summary>
        /// Sets the Shift print flag when a key is pressed with Shift while the print button has
        /// focus, before its Click runs.
        /// </summary>
        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;
            }
        }

        private void listprice_Leave(object sender, EventArgs e)
        {
        }

        private void ntb_shlist_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        /// <summary>
        /// When focus leaves the list number box, a positive number loads that list; an empty box
        /// or 0 leaves the grid unchanged.
        /// </summary>
        private void ntb_shlist_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (String.IsNullOrEmpty(ntb_shlist.Text))
                return;
            else if (System.Convert.ToInt64(ntb_shlist.Value) > 0)
            {
                fill_list_Byid();
            }
        }

        private void tb_onvan_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.tb_e(tb_onvan);
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_onvan_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_l(tb_onvan);
        }

        private void dg_list_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.dg_e(dg_listlistprice);
        }

        private void dg_list_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.dg_l(dg_listlistprice);
        }

        private void rt_tov_Enter(object sender, EventArgs e)
        {
            
        }

        private void rt_tov_Leave(object sender, EventArgs e)
        {
            
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(bt_exit);
        }

        private void bt_print_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(bt_print);
        }

        private void bt_print_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(bt_print);
        }

        private void bt_newlist_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(bt_newlist);
        }

        private void bt_newlist_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(bt_newlist);
        }

        private void bt_prelist_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(bt_prelist);
        }

        private void bt_prelist_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(bt_prelist);
        }

        private void bt_nextlist_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(bt_nextlist);
        }

        private void bt_nextlist_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(bt_nextlist);
        }

        private void bt_selall_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(bt_selall);
        }

        private void bt_selall_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(bt_selall);
        }

        private void bt_withoutselall_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(bt_withoutselall);
        }

        private void bt_withoutselall_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(bt_withoutselall);
        }

        private void rt_tov_TextChanged(object sender, EventArgs e)
        {
        }

        private void dg_list_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
        }

        /// <summary>
        /// Enter is turned into Tab, which moves focus out of the number box and so triggers the
        /// load in ntb_shlist_Leave.
        /// </summary>
        private void ntb_shlist_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                System.Windows.Forms.SendKeys.Send("{Tab}");
        }

        /// <summary>
        /// A right click opens the grid settings form non-modally for this grid.
        /// </summary>
        private void dg_listlistprice_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting frmgs = new frmgridxsetting(dg_listlistprice);
                frmgs.Show();                
            }
            
        }

        private void listprice_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void tb_onvan_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds the search pattern from characters typed in the grid, except in column 5 where
        /// typing edits the price.
        /// </summary>
        private void dg_listlistprice_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (dg_listlistprice.Col != 5)
            {
                // Accepted codes are ASCII letters, 128–254, 1515–1740, and 40–57 except 47, which
                // covers the ASCII digits and some punctuation. Any other key is ignored.
                if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (e.KeyChar > 39 && e.KeyChar < 58 && e.KeyChar != 47))
                {
                    sstr = sstr + e.KeyChar;
                    tb_search.Text = "%" + sstr + "%";
                    // With use_barcod 0 every keystroke reloads the grid. Otherwise the timer
                    // restarts, so a quick burst of keys produces one reload 300 ms after the last
                    // key.
                    if (globalvarable.use_barcod == 0)
                    {
                        fill_list();
                    }
                    else
                    {
                        // Disabling and re-enabling the timer restarts its countdown from zero.
                        timer_barcod.Enabled = false;
                        timer_barcod.Interval = 300;
                        timer_barcod.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the current list with list_visitory2, the hidden search pattern and the selected
        /// group (0 when none). It binds table 0 when present and leaves rt_tov alone.
        /// </summary>
        private void fill_list()
        {
            long id = System.Convert.ToInt64(ntb_shlist.Text.Trim());
            int kala = 0;
            if (cmb_kalagroup.SelectedIndex == -1)
            {
                kala = 0;
            }
            else
            {
                kala = System.Convert.ToInt32(cmb_kalagroup.SelectedValue.ToString());
            }
            
            System.Data.DataSet ds = new System.Data.DataSet();
            ds.Clear();
            ds = run_sp.list_visitory2(id, tb_search.Text, kala);
            if (ds.Tables.Count > 0)
            {
                dg_listlistprice.DataSource = ds.Tables[0];
            }
            if (ds.Tables.Count > 1)
            {
                // The title is taken from table 1 only when table 0 has rows, so a filter that
                // matches nothing keeps the old title.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    tb_onvan.Text = ds.Tables[1].Rows[0]["t"].ToString();
                }
            }

        }

        /// <summary>
        /// Loads the list in the number box with the search reset to "%%" but sstr unchanged, so
        /// later typing still builds on the previous keystrokes.
        /// </summary>
        private void fill_list_Byid()
        {
            tb_search.Text = "%%";
            long id = System.Convert.ToInt64(ntb_shlist.Text.Trim());
            int kala = 0;
            if (cmb_kalagroup.SelectedIndex != -1)
            {
                kala = System.Convert.ToInt32(cmb_kalagroup.SelectedValue.ToString());
            }
            System.Data.DataSet ds = new System.Data.DataSet();
            ds.Clear();
            ds = run_sp.list_visitory2(id, tb_search.Text, kala);
            // When no rows come back, the message is shown, focus returns to the number box and
            // the old grid rows stay.
            if (ds.Tables[0].Rows.Count > 0)
            {
                dg_listlistprice.DataSource = ds.Tables[0];
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("لیستی با این شماره وجود ندارد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_shlist.Focus();
            }
            // Table 1 is indexed without checking Tables.Count, so list_visitory2 must return two
            // result sets.
            if (ds.Tables[1].Rows.Count > 0)
            {
                tb_onvan.Text = ds.Tables[1].Rows[0]["t"].ToString();
            }
        }

        /// <summary>
        /// Handles edits only in column 5, the price. The edit is saved with listprc mode 3 and the
        /// grid is then reloaded to show the stored values.
        /// </summary>
        private void dg_listlistprice_CellEdited(object sender, ColumnActionEventArgs e)
        {
            if (dg_listlistprice.RowCount > 0)
            {
                int id;

                id = System.Convert.ToInt32(dg_listlistprice.GetValue("id"));
                decimal price = 0;

                if (dg_listlistprice.CurrentColumn.Index == 5)//price
                {
                    // The price is parsed from the cell's display text with the current culture;
                    // this call is outside the try, so text that fails to parse escapes the
                    // handler.
                    price = System.Convert.ToDecimal(dg_listlistprice.CurrentRow.Cells["price"].Text);
                    System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
                    System.Data.SqlClient.SqlCommand com = cn.CreateCommand();

                    try
                    {
                        com.CommandType = System.Data.CommandType.StoredProcedure;
                        com.CommandText = "listprc";
                        com.CommandTimeout = 15000;


                        com.Parameters.AddWithValue("@st", 3);
                        com.Parameters.AddWithValue("@id", dg_listlistprice.GetValue("id"));
                        com.Parameters.AddWithValue("@price", price);
                        cn.Open();
                        com.ExecuteNonQuery();
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "listprc", ex.Message.setlenformsg(), "3");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,dg_listlistprice_CellEdited()", ex.Message.setlenformsg(), "");
                    }
                    finally
                    {
                        com.Dispose();
                        cn.Close();
                        cn.Dispose();
                    }
               
                    // The reload runs even after a failed update, so the grid returns to the
                    // values stored in the database.
                    fill_list();
                }
            }

           
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.sendToExcell(dg_listlistprice);
        }

        private void listprice_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Saves form settings while closing; frm_close in FormClosed runs afterwards.
            CYVELIN.myclass.s.save_form_setting(this);

        }

        /// <summary>
        /// One-shot tick: the timer switches itself off and then reloads, so each burst of
        /// keystrokes gives one fill_list.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer_barcod.Enabled = false;
            fill_list();
        }

        /// <summary>
        /// Handler for bt_print2. It works like bt_print_Click but uses the listpriceReport2.mrt
        /// template, and its errors are logged under the tag bt_print_Click.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            string ua;

            RptClass r = new RptClass();
            System.Data.DataTable dtt = new System.Data.DataTable();
            dtt = r.Get_title();

            long id = System.Convert.ToInt64(ntb_shlist.Text.Trim());
            string ss = "";
            string titlename = "";
            string titlename2 = "";
            string titlename3 = "";
            ss = mainclass.ShamsiDateNow();
            titlename = rt_tov.Text;

            if (dtt.Rows.Count > 0)
            {
                titlename2 = dtt.Rows[0]["title1"].ToString();
                titlename3 = dtt.Rows[0]["title2"].ToString();
            }

            System.Data.DataTable dt = new System.Data.DataTable();
            dt = r.listprc(id);

            try
            {
                string psaba;
                psaba = rpti.Getpath();

                string report_path = psaba + @"\stiReports\" + "listpriceReport2.mrt";

                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                report.Load(report_path);

                report.RegData(dt);

                foreach (Stimulsoft.Report.Components.StiComponent tx in report.GetComponents())
                {
                    if (tx.Name == "txt_name")
                        ((StiText)tx).Text = this.tb_onvan.Text;
                    else if (tx.Name == "txt_date")
                        ((StiText)tx).Text = ss;
                    else if (tx.Name == "txt_time")
                    {
                        System.DateTime d = new DateTime();
                        d = DateTime.Now;
                        ua = d.TimeOfDay.ToString();
                        ua = ua.Substring(0, 8);
                        ((StiText)tx).Text = ua;
                    }
                    else if (tx.Name == "txt_title")
                        ((StiText)tx).Text = titlename2;
                    else if (tx.Name == "txt_address")
                        ((StiText)tx).Text = titlename3;
                }


                printer_Option.Set_Stimuls_printer_Option1(report);

                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog f = new frm_PrintDialog(report);
                    CYVELIN.myclass.s.showf(f);
                    return;
                }
                if (printer_Option.IPC() > 0)
                {
                    report.PrinterSettings.ShowDialog = false;
                    report.Print();
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", ex.Message.setlenformsg(), "");
                return;
            }
        }

        /// <summary>
        /// Deletes the list in the number box after a Yes/No confirmation, then shows a
        /// neighbouring list. An empty box or 0 returns without asking.
        /// </summary>
        private void bt_delete_list_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(ntb_shlist.Text))
                return;
            if (System.Convert.ToInt32(ntb_shlist.Value) == 0)
                return;
            if (MessageBox.Show(" آیا از حذف لیست شماره " + ntb_shlist.Value.ToString() + " مطمئن هستید؟ ", "نرم  افزار حسابداري نمونه", MessageBoxButtons.YesNo,
                 MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {
                // The delete runs through the delet_list stored procedure with the list number as
                // @id.
                System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
                System.Data.SqlClient.SqlCommand com = cn.CreateCommand();

                try
                {
                    com.CommandType = System.Data.CommandType.StoredProcedure;
                    com.CommandText = "delet_list";
                    com.CommandTimeout = 15000;

                    com.Parameters.AddWithValue("@id", System.Convert.ToInt32(ntb_shlist.Value));

                    cn.Open();
                    com.ExecuteNonQuery();

                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "delet_list", ex.Message.setlenformsg(), "");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,btn_delete_list_Click()", ex.Message.setlenformsg(), "");
                }
                finally
                {
                    com.Dispose();
                    cn.Close();
                    cn.Dispose();
                }
                // The refresh from here on runs whether or not the delete succeeded.
                dg_listlistprice.DataSource = null;
                rt_tov.Text = "";
                tb_onvan.Text = "";
                max = System.Convert.ToInt32(mainclass.Nz(mainclass.Dmax("idlist", "fn_lists()", "").ToString(), "0"));
                long id = System.Convert.ToInt32(ntb_shlist.Text.Trim());
                sstr = "%%";
                string yad = "";
                string t = tb_onvan.Text.Trim();
                
                // If the deleted number was at or above the new highest list, that highest list is
                // shown. With lists 3, 7 and 12, deleting 12 gives max 7, so 7 is shown. When no
                // lists remain, max is 0 and list 0 is requested.
                if (id >= max)
                {
                    int kala = 0;
                    if (cmb_kalagroup.SelectedIndex != -1)
                    {
                        kala = System.Convert.ToInt32(cmb_kalagroup.SelectedValue.ToString());
                    }
                    ntb_shlist.Value = max;
                    tb_onvan.Text = "";
                    rt_tov.Text = "";
                    id = max;
                    System.Data.DataSet ds = new System.Data.DataSet();
                    ds = run_sp.list_visitory2(id, sstr, kala);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dg_listlistprice.DataSource = ds.Tables[0];
                    }
                    if (ds.Tables[1].Rows.Count > 0)
                    {
                        tb_onvan.Text = ds.Tables[1].Rows[0]["t"].ToString();
                        rt_tov.Text = ds.Tables[1].Rows[0]["yad"].ToString();
                    }
                    ntb_shlist.Text = id.ToString();
                }
                else
                {
                    // max is reused to hold the target list: the smallest number above the deleted
                    // one, or the largest below it when none is higher. With 3, 7 and 12, deleting
                    // 7 shows 12.
                    max = System.Convert.ToInt32(mainclass.Nz(mainclass.Dmin("idlist", "fn_lists()", "idlist > " + id.ToString()).ToString(), "0"));
                    if (max == 0)
                        max = System.Convert.ToInt32(mainclass.Nz(mainclass.Dmax("idlist", "fn_lists()", "idlist < " + id.ToString()).ToString(), "0"));
                    int kala = 0;
                    if (cmb_kalagroup.SelectedIndex != -1)
                    {
                        kala = System.Convert.ToInt32(cmb_kalagroup.SelectedValue.ToString());
                    }
                    id = max;
                    System.Data.DataSet ds = new System.Data.DataSet();
                    ds = run_sp.list_visitory2(id, sstr, kala);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dg_listlistprice.DataSource = ds.Tables[0];
                    }
                    if (ds.Tables[1].Rows.Count > 0)
                    {
                        tb_onvan.Text = ds.Tables[1].Rows[0]["t"].ToString();
                        rt_tov.Text = ds.Tables[1].Rows[0]["yad"].ToString();
                    }
                    ntb_shlist.Text = id.ToString();
                }
                
                
            }
        }

        /// <summary>
        /// Reloads the grid with list_visitory mode 9, using the same inputs as the select-all
        /// buttons.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            long id = System.Convert.ToInt64(ntb_shlist.Text.Trim());
            int kala = 0;
            if (cmb_kalagroup.SelectedIndex != -1)
            {
                kala = System.Convert.ToInt32(cmb_kalagroup.SelectedValue.ToString());
            }
            string yad = "";
            string t = tb_onvan.Text;
            System.Data.DataSet ds = new System.Data.DataSet();
            ds = run_sp.list_visitory(9, tb_search.Text, t, yad, id, kala);
            dg_listlistprice.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// Prints tags for the list through print_kala_tag with revn 2, passes the Shift flag and
        /// then clears it. It does nothing when the number box is not an integer.
        /// </summary>
        private void uiButton2_Click_1(object sender, EventArgs e)
        {
            if (!mainclass.isint(ntb_shlist.Text))
                return;
            int revn = 2;
            int id = System.Convert.ToInt32(ntb_shlist.Text);
            main.print_kala_tag(revn, id, this.shiftstate);
            this.shiftstate = 0;
        }

        private void rt_tov_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_search_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void rt_tov_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_search_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_kalagroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            fill_list();
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void listprice_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Same as the tag print above, but calls print_kala_tag2 with revn 3.
        /// </summary>
        private void uiButton3_Click(object sender, EventArgs e)
        {
            if (!mainclass.isint(ntb_shlist.Text))
                return;
            int revn = 3;
            int id = System.Convert.ToInt32(ntb_shlist.Text);
            main.print_kala_tag2(revn, id, this.shiftstate);
            this.shiftstate = 0;
        }

        /// <summary>
        /// Opens add_chprice_visit modally for the current list, then reloads the grid. An empty
        /// box returns silently; a non-integer or 0 shows a message first.
        /// </summary>
        private void btn_listchange_Click(object sender, EventArgs e)
        {
            if (this.ntb_shlist.Text.Trim() == "")
            {
                return;
            }
            if(!mainclass.isint(this.ntb_shlist.Text))
            {
                MessageBox.Show("شماره لیست ارزش عددی ندارد");
                return;
            }
            int listid = Convert.ToInt32(this.ntb_shlist.Text);
            if(listid==0)
            {
                MessageBox.Show("هیچ لیستی انتخاب نشده است");
                return;
            }
            add_chprice_visit f = new add_chprice_visit(listid);
            CYVELIN.myclass.s.showf_showdialog(f);
            fill_list();
        }

        /// <summary>
        /// Opens pda_list in mode 1 for the current list. It then reloads the list into the shared
        /// ds with list_visitory mode 8 and group 0, and refreshes the title and notes.
        /// </summary>
        private void uiButton4_Click(object sender, EventArgs e)
        {
            if (this.dg_listlistprice.RowCount == 0)
            {
                MessageBox.Show("لطفا ابتدا یک لیست  را انتخاب کنید");
                return;
            }
            // The check above only tests that the grid has rows; the number text is converted
            // without the isint test used elsewhere.
            int idlist = Convert.ToInt32(this.ntb_shlist.Text);
            pda_list p = new pda_list(1, idlist);
            CYVELIN.myclass.s.showf_showdialog(p);
            this.ds = run_sp.list_visitory(8, sstr, "", "", idlist, 0);
            if (ds.Tables[0].Rows.Count > 0)
            {
                dg_listlistprice.DataSource = ds.Tables[0];
            }
            if (ds.Tables[1].Rows.Count > 0)
            {
                tb_onvan.Text = ds.Tables[1].Rows[0]["t"].ToString();
                rt_tov.Text = ds.Tables[1].Rows[0]["yad"].ToString().Trim();
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container and the timer it owns, then lets the base form release
        /// the rest.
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
        /// Creates the controls and connects their events. The grid's KeyDown also goes to
        /// listprice_KeyDown, bt_print2 calls uiButton2_Click and uiButton2 calls
        /// uiButton2_Click_1. The hidden tb_search starts as "%%", the 300 ms timer starts off, and
        /// the number box starts at 1 as an Int64.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout dg_listlistprice_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(listprice));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_onvan = new Janus.Windows.GridEX.EditControls.EditBox();
            this.dg_listlistprice = new Janus.Windows.GridEX.GridEX();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_newlist = new Janus.Windows.EditControls.UIButton();
            this.bt_prelist = new Janus.Windows.EditControls.UIButton();
            this.bt_nextlist = new Janus.Windows.EditControls.UIButton();
            this.bt_selall = new Janus.Windows.EditControls.UIButton();
            this.bt_withoutselall = new Janus.Windows.EditControls.UIButton();
            this.ntb_shlist = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.cmb_kalagroup = new Janus.Windows.EditControls.UIComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_search = new System.Windows.Forms.TextBox();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.timer_barcod = new System.Windows.Forms.Timer(this.components);
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.bt_print2 = new Janus.Windows.EditControls.UIButton();
            this.bt_delete_list = new Janus.Windows.EditControls.UIButton();
            this.rt_tov = new System.Windows.Forms.TextBox();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.uiButton3 = new Janus.Windows.EditControls.UIButton();
            this.btn_listchange = new Janus.Windows.EditControls.UIButton();
            this.uiButton4 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listlistprice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(698, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "شماره ليست:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(704, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "عنوان ليست:";
            // 
            // tb_onvan
            // 
            this.tb_onvan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_onvan.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_onvan.Location = new System.Drawing.Point(356, 36);
            this.tb_onvan.Name = "tb_onvan";
            this.tb_onvan.ReadOnly = true;
            this.tb_onvan.Size = new System.Drawing.Size(324, 22);
            this.tb_onvan.TabIndex = 1;
            this.tb_onvan.TabStop = false;
            this.tb_onvan.Tag = "label2,se";
            this.tb_onvan.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_onvan.TextChanged += new System.EventHandler(this.tb_onvan_TextChanged);
            this.tb_onvan.Enter += new System.EventHandler(this.tb_onvan_Enter);
            this.tb_onvan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_onvan_KeyDown);
            this.tb_onvan.Leave += new System.EventHandler(this.tb_onvan_Leave);
            // 
            // dg_listlistprice
            // 
            this.dg_listlistprice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_listlistprice.AutomaticSort = false;
            this.dg_listlistprice.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            dg_listlistprice_DesignTimeLayout.LayoutString = resources.GetString("dg_listlistprice_DesignTimeLayout.LayoutString");
            this.dg_listlistprice.DesignTimeLayout = dg_listlistprice_DesignTimeLayout;
            this.dg_listlistprice.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextRow;
            this.dg_listlistprice.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listlistprice.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listlistprice.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_listlistprice.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listlistprice.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_listlistprice.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_listlistprice.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_listlistprice.GroupByBoxVisible = false;
            this.dg_listlistprice.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_listlistprice.Location = new System.Drawing.Point(1, 74);
            this.dg_listlistprice.Name = "dg_listlistprice";
            this.dg_listlistprice.RecordNavigator = true;
            this.dg_listlistprice.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listlistprice.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listlistprice.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_listlistprice.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listlistprice.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_listlistprice.Size = new System.Drawing.Size(789, 318);
            this.dg_listlistprice.TabIndex = 1;
            this.dg_listlistprice.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_listlistprice.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listlistprice.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_list_CellValueChanged);
            this.dg_listlistprice.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_list_FormattingRow);
            this.dg_listlistprice.CellEdited += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_listlistprice_CellEdited);
            this.dg_listlistprice.Enter += new System.EventHandler(this.dg_list_Enter);
            this.dg_listlistprice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listprice_KeyDown);
            this.dg_listlistprice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_listlistprice_KeyPress);
            this.dg_listlistprice.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_listlistprice.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_listlistprice_MouseClick);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_print.Location = new System.Drawing.Point(699, 490);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.Size = new System.Drawing.Size(89, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 10;
            this.bt_print.Tag = "pr.ko";
            this.bt_print.Text = "چاپ کامل";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            this.bt_print.Enter += new System.EventHandler(this.bt_print_Enter);
            this.bt_print.Leave += new System.EventHandler(this.bt_print_Leave);
            this.bt_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(135, 490);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(86, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 15;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            // 
            // bt_newlist
            // 
            this.bt_newlist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_newlist.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_newlist.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_newlist.Location = new System.Drawing.Point(699, 426);
            this.bt_newlist.Name = "bt_newlist";
            this.bt_newlist.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_newlist.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_newlist.ShowFocusRectangle = false;
            this.bt_newlist.Size = new System.Drawing.Size(89, 60);
            this.bt_newlist.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_newlist.TabIndex = 3;
            this.bt_newlist.Tag = "ne";
            this.bt_newlist.Text = "ليست جديد";
            this.bt_newlist.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_newlist.Click += new System.EventHandler(this.bt_newlist_Click);
            this.bt_newlist.Enter += new System.EventHandler(this.bt_newlist_Enter);
            this.bt_newlist.Leave += new System.EventHandler(this.bt_newlist_Leave);
            // 
            // bt_prelist
            // 
            this.bt_prelist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_prelist.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_prelist.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_prelist.Location = new System.Drawing.Point(612, 426);
            this.bt_prelist.Name = "bt_prelist";
            this.bt_prelist.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_prelist.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_prelist.ShowFocusRectangle = false;
            this.bt_prelist.Size = new System.Drawing.Size(87, 60);
            this.bt_prelist.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_prelist.TabIndex = 4;
            this.bt_prelist.Tag = "fo.pr";
            this.bt_prelist.Text = "ليست قبلي";
            this.bt_prelist.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_prelist.Click += new System.EventHandler(this.bt_prelist_Click);
            this.bt_prelist.Enter += new System.EventHandler(this.bt_prelist_Enter);
            this.bt_prelist.Leave += new System.EventHandler(this.bt_prelist_Leave);
            // 
            // bt_nextlist
            // 
            this.bt_nextlist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_nextlist.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_nextlist.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_nextlist.Location = new System.Drawing.Point(523, 426);
            this.bt_nextlist.Name = "bt_nextlist";
            this.bt_nextlist.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_nextlist.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_nextlist.ShowFocusRectangle = false;
            this.bt_nextlist.Size = new System.Drawing.Size(89, 60);
            this.bt_nextlist.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_nextlist.TabIndex = 5;
            this.bt_nextlist.Tag = "fo.fo";
            this.bt_nextlist.Text = "ليست بعدي";
            this.bt_nextlist.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_nextlist.Click += new System.EventHandler(this.bt_nextlist_Click);
            this.bt_nextlist.Enter += new System.EventHandler(this.bt_nextlist_Enter);
            this.bt_nextlist.Leave += new System.EventHandler(this.bt_nextlist_Leave);
            // 
            // bt_selall
            // 
            this.bt_selall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_selall.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_selall.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_selall.Location = new System.Drawing.Point(322, 426);
            this.bt_selall.Name = "bt_selall";
            this.bt_selall.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_selall.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_selall.ShowFocusRectangle = false;
            this.bt_selall.Size = new System.Drawing.Size(90, 60);
            this.bt_selall.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_selall.TabIndex = 7;
            this.bt_selall.Tag = "en.sl";
            this.bt_selall.Text = "انتخاب همه";
            this.bt_selall.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_selall.Click += new System.EventHandler(this.bt_selall_Click);
            this.bt_selall.Enter += new System.EventHandler(this.bt_selall_Enter);
            this.bt_selall.Leave += new System.EventHandler(this.bt_selall_Leave);
            // 
            // bt_withoutselall
            // 
            this.bt_withoutselall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_withoutselall.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_withoutselall.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_withoutselall.Location = new System.Drawing.Point(221, 426);
            this.bt_withoutselall.Name = "bt_withoutselall";
            this.bt_withoutselall.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_withoutselall.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_withoutselall.ShowFocusRectangle = false;
            this.bt_withoutselall.Size = new System.Drawing.Size(101, 60);
            this.bt_withoutselall.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_withoutselall.TabIndex = 8;
            this.bt_withoutselall.Tag = "en.un";
            this.bt_withoutselall.Text = "بدون انتخاب همه";
            this.bt_withoutselall.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_withoutselall.Click += new System.EventHandler(this.bt_withoutselall_Click);
            this.bt_withoutselall.Enter += new System.EventHandler(this.bt_withoutselall_Enter);
            this.bt_withoutselall.Leave += new System.EventHandler(this.bt_withoutselall_Leave);
            // 
            // ntb_shlist
            // 
            this.ntb_shlist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_shlist.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_shlist.Location = new System.Drawing.Point(605, 11);
            this.ntb_shlist.Name = "ntb_shlist";
            this.ntb_shlist.Size = new System.Drawing.Size(75, 22);
            this.ntb_shlist.TabIndex = 0;
            this.ntb_shlist.Tag = "label1,se";
            this.ntb_shlist.Text = "1";
            this.ntb_shlist.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_shlist.Value = ((long)(1));
            this.ntb_shlist.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_shlist.Enter += new System.EventHandler(this.ntb_shlist_Enter);
            this.ntb_shlist.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_shlist_KeyDown);
            this.ntb_shlist.Leave += new System.EventHandler(this.ntb_shlist_Leave);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.cmb_kalagroup);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.ntb_shlist);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tb_onvan);
            this.panel1.Location = new System.Drawing.Point(1, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(789, 64);
            this.panel1.TabIndex = 0;
            // 
            // cmb_kalagroup
            // 
            this.cmb_kalagroup.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_kalagroup.Location = new System.Drawing.Point(53, 33);
            this.cmb_kalagroup.Name = "cmb_kalagroup";
            this.cmb_kalagroup.Size = new System.Drawing.Size(199, 22);
            this.cmb_kalagroup.TabIndex = 2;
            this.cmb_kalagroup.SelectedIndexChanged += new System.EventHandler(this.cmb_kalagroup_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(279, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 14);
            this.label3.TabIndex = 38;
            this.label3.Text = "گروه کالا:";
            // 
            // tb_search
            // 
            this.tb_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search.Location = new System.Drawing.Point(414, 490);
            this.tb_search.Name = "tb_search";
            this.tb_search.Size = new System.Drawing.Size(10, 22);
            this.tb_search.TabIndex = 36;
            this.tb_search.Text = "%%";
            this.tb_search.Visible = false;
            this.tb_search.Enter += new System.EventHandler(this.tb_search_Enter);
            this.tb_search.Leave += new System.EventHandler(this.tb_search_Leave);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_send.Location = new System.Drawing.Point(221, 490);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(101, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 14;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // timer_barcod
            // 
            this.timer_barcod.Interval = 300;
            this.timer_barcod.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(135, 426);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(86, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 9;
            this.uiButton1.Tag = "fi";
            this.uiButton1.Text = " دارای موجودی";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // bt_print2
            // 
            this.bt_print2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_print2.Location = new System.Drawing.Point(524, 490);
            this.bt_print2.Name = "bt_print2";
            this.bt_print2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print2.ShowFocusRectangle = false;
            this.bt_print2.Size = new System.Drawing.Size(175, 60);
            this.bt_print2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print2.TabIndex = 11;
            this.bt_print2.Tag = "pr.br";
            this.bt_print2.Text = "چاپ بدون ردیف موجودی";
            this.bt_print2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // bt_delete_list
            // 
            this.bt_delete_list.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_delete_list.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_delete_list.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_delete_list.Location = new System.Drawing.Point(426, 426);
            this.bt_delete_list.Name = "bt_delete_list";
            this.bt_delete_list.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_delete_list.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_delete_list.ShowFocusRectangle = false;
            this.bt_delete_list.Size = new System.Drawing.Size(97, 60);
            this.bt_delete_list.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_delete_list.TabIndex = 6;
            this.bt_delete_list.Tag = "de";
            this.bt_delete_list.Text = "حذف لیست";
            this.bt_delete_list.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_delete_list.Click += new System.EventHandler(this.bt_delete_list_Click);
            // 
            // rt_tov
            // 
            this.rt_tov.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.rt_tov.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rt_tov.Location = new System.Drawing.Point(1, 397);
            this.rt_tov.Multiline = true;
            this.rt_tov.Name = "rt_tov";
            this.rt_tov.Size = new System.Drawing.Size(789, 25);
            this.rt_tov.TabIndex = 2;
            this.rt_tov.Tag = "null,ou";
            this.rt_tov.Enter += new System.EventHandler(this.rt_tov_Enter_1);
            this.rt_tov.Leave += new System.EventHandler(this.rt_tov_Leave_1);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton2.Location = new System.Drawing.Point(426, 490);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(98, 60);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 12;
            this.uiButton2.Tag = "pr.ta";
            this.uiButton2.Text = "چاپ تگ";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click_1);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(4, 490);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 16;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // uiButton3
            // 
            this.uiButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton3.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton3.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton3.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton3.Location = new System.Drawing.Point(322, 490);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton3.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton3.ShowFocusRectangle = false;
            this.uiButton3.Size = new System.Drawing.Size(90, 60);
            this.uiButton3.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton3.TabIndex = 13;
            this.uiButton3.Tag = "pr.ta";
            this.uiButton3.Text = "چاپ تگ بزرگ";
            this.uiButton3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // btn_listchange
            // 
            this.btn_listchange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_listchange.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_listchange.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_listchange.Location = new System.Drawing.Point(4, 426);
            this.btn_listchange.Name = "btn_listchange";
            this.btn_listchange.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_listchange.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_listchange.ShowFocusRectangle = false;
            this.btn_listchange.Size = new System.Drawing.Size(131, 60);
            this.btn_listchange.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_listchange.TabIndex = 37;
            this.btn_listchange.Tag = "vi.re.di";
            this.btn_listchange.Text = "لیست تغییر قیمتها";
            this.btn_listchange.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_listchange.Click += new System.EventHandler(this.btn_listchange_Click);
            // 
            // uiButton4
            // 
            this.uiButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton4.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton4.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton4.Location = new System.Drawing.Point(64, 490);
            this.uiButton4.Name = "uiButton4";
            this.uiButton4.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton4.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton4.ShowFocusRectangle = false;
            this.uiButton4.Size = new System.Drawing.Size(71, 60);
            this.uiButton4.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton4.TabIndex = 38;
            this.uiButton4.Tag = "ed.re.di";
            this.uiButton4.Text = "لیستها";
            this.uiButton4.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton4.Click += new System.EventHandler(this.uiButton4_Click);
            // 
            // listprice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.uiButton4);
            this.Controls.Add(this.btn_listchange);
            this.Controls.Add(this.uiButton3);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.rt_tov);
            this.Controls.Add(this.bt_delete_list);
            this.Controls.Add(this.bt_print2);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.tb_search);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.bt_withoutselall);
            this.Controls.Add(this.bt_nextlist);
            this.Controls.Add(this.bt_selall);
            this.Controls.Add(this.bt_newlist);
            this.Controls.Add(this.bt_prelist);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_listlistprice);
            this.Name = "listprice";
            this.Text = "ليست ويزيتوري";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.listprice_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.listprice_FormClosed);
            this.Load += new System.EventHandler(this.listprice_Load);
            this.Shown += new System.EventHandler(this.listprice_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listprice_KeyDown);
            this.Leave += new System.EventHandler(this.listprice_Leave);
            this.Resize += new System.EventHandler(this.listprice_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_listlistprice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_newlist;
        private Janus.Windows.EditControls.UIButton bt_prelist;
        private Janus.Windows.EditControls.UIButton bt_nextlist;
        private Janus.Windows.EditControls.UIButton bt_selall;
        private Janus.Windows.EditControls.UIButton bt_withoutselall;
        /// <summary>
        /// These controls are public, so any code that holds this form can reach them, such as the
        /// listpricesub instance built with it.
        /// </summary>
        public Janus.Windows.GridEX.GridEX dg_listlistprice;
        public Janus.Windows.GridEX.EditControls.EditBox tb_onvan;
        public Janus.Windows.GridEX.EditControls.NumericEditBox ntb_shlist;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        public System.Windows.Forms.TextBox tb_search;
        private Janus.Windows.EditControls.UIButton btn_send;
        /// <summary>
        /// Delays grid reloads after typing when use_barcod is not 0; see dg_listlistprice_KeyPress
        /// and timer1_Tick.
        /// </summary>
        private System.Windows.Forms.Timer timer_barcod;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton bt_print2;
        private Janus.Windows.EditControls.UIButton bt_delete_list;
        public System.Windows.Forms.TextBox rt_tov;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.EditControls.UIComboBox cmb_kalagroup;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.EditControls.UIButton uiButton3;
        private Janus.Windows.EditControls.UIButton btn_listchange;
        private Janus.Windows.EditControls.UIButton uiButton4;

    }
}
