/*
 * A Windows Forms screen for browsing and editing numbered price lists. The current list number
 * lives in ntb_shlist and nearly every handler reads it from there. Loads go through
 * run_sp.list_visitory or list_visitory2: table 0 of the result is bound to the grid, and the
 * first row of table 1 supplies the title ("t") and notes ("yad"). Previous, next and delete move
 * between idlist values found through fn_lists(). Typed characters build a LIKE-style pattern in
 * tb_search, and the group combo adds a group filter. Grid edits are written back through the
 * listprc procedure, and a Shift press stored in shiftstate makes the next print show a dialog
 * instead of printing directly.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
namespace CYVELIN
{
    public partial class listprice : orginal1
    {
        /// <summary>
        /// Set to 1 by any Shift key press on the form or grid, or by Shift in the print button's
        /// PreviewKeyDown. The next report or tag print reads it and resets it to 0, so one press
        /// affects only one print.
        /// </summary>
        int shiftstate = 0;
        /// <summary>
        /// Characters typed into the grid accumulate here and are wrapped in % for tb_search.
        /// Left/Right clear it to an empty string; navigation and delete reset it to "%%", and
        /// later keystrokes are appended after that.
        /// </summary>
        string sstr = "%%";
        /// <summary>
        /// Smallest and largest idlist from fn_lists(), refreshed by the navigation and delete
        /// handlers just before each boundary check; Nz turns a missing value into 0.
        /// </summary>
        int min = 0, max = 0;
        DataSet dsr = new DataSet();
        /// <summary>
        /// Form-level DataSet, filled by list_prenext and uiButton4_Click; the other loaders
        /// declare their own local ds, which hides this one.
        /// </summary>
        DataSet ds = new DataSet();
        public listprice()
        {
            InitializeComponent();
        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Wired to both the form's KeyDown and the grid's KeyDown. Pause removes any grid sorting.
        /// Left/Right outside column 5 drop the typed search and reload the whole list, then return
        /// early, so those keys never reach the Escape or Shift handling below.
        /// </summary>
        private void listprice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_listlistprice);
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
            {
                // Column 5 is the column whose edits CellEdited saves as a price, so arrow keys
                // there keep the current filter and only move between cells.
                if (dg_listlistprice.Col != 5)
                {
                    sstr = "";
                    tb_search.Text = "";
                    // The box is emptied and then set to "%%", so fill_list reloads with a pattern
                    // that matches everything.
                    tb_search.Text = "%%";
                    fill_list();
                }
                return;
            }
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    {
                        Close();
                        break;
                    }
                case Keys.Control:
                    {

                        dg_listlistprice.Focus();
                        break;
                    }
                case Keys.Up:
                    {
                        break;

                    }

            }
            // Only records the Shift state; no print starts here.
            if (e.Shift)
            {
                shiftstate = 1;
            }

        }

        /// <summary>
        /// Reloads the grid through list_visitory mode 6 for the current list number, title, search
        /// pattern and group. The button's click handler sets nothing else and the grid is simply
        /// rebound.
        /// </summary>
        private void bt_selall_Click(object sender, EventArgs e)
        {

            long ss;
            // Convert.ToInt64 throws when the box is empty or not numeric, and this handler has no
            // catch.
            ss = Convert.ToInt64(ntb_shlist.Text.Trim());


            DataSet ds = new DataSet();
            string r1 = "";
            r1 = tb_onvan.Text;
            ds.Clear();
            int f = 0;
            // SelectedIndex -1 means no group is chosen, and f stays 0.
            if (cmb_kalagroup.SelectedIndex != -1)
            {

                f = Convert.ToInt32(cmb_kalagroup.SelectedValue.ToString());

            }
            ds = run_sp.list_visitory(6, tb_search.Text, r1, "", ss, f);
            dg_listlistprice.DataSource = ds.Tables[0];

        }

        /// <summary>
        /// Same flow as bt_selall_Click except that it calls list_visitory mode 7.
        /// </summary>
        private void bt_withoutselall_Click(object sender, EventArgs e)
        {

            long ss;
            ss = Convert.ToInt64(ntb_shlist.Text.Trim());



            DataSet ds = new DataSet();
            string r1 = "";
            r1 = tb_onvan.Text;
            ds.Clear();
            int f = 0;
            if (cmb_kalagroup.SelectedIndex != -1)
            {

                f = Convert.ToInt32(cmb_kalagroup.SelectedValue.ToString());

            }
            ds = run_sp.list_visitory(7, tb_search.Text, r1, "", ss, f);
            dg_listlistprice.DataSource = ds.Tables[0];

        }

        /// <summary>
        /// Builds the full price-list report from listpriceReport.mrt under the stiReports folder
        /// returned by rpti.Getpath(). The report is fed rc1.listprc(list number) plus header
        /// values. If Shift was pressed it opens frm_PrintDialog; otherwise it prints directly, and
        /// only when printer_Option.IPC() is positive.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {

            RptClass rc1 = new RptClass();
            DataTable titledt = rc1.Get_title();
            long ss;
            ss = Convert.ToInt64(ntb_shlist.Text.Trim());
            string dat = "";
            string yad = "";
            string ttl = "";
            string add = "";
            dat = mainclass.ShamsiDateNow();
            yad = rt_tov.Text;
            // title1 and title2 from the first row of Get_title become the report's title and
            // address; with no rows both stay empty.
            if (titledt.Rows.Count > 0)
            {
                ttl = titledt.Rows[0]["title1"].ToString();
                add = titledt.Rows[0]["title2"].ToString();
            }
            DataTable dt = new DataTable();
            // Get_title and listprc run before the try block, so a failure in either one is not
            // caught by the handler below.
            dt = rc1.listprc(ss);
            try
            {
                string dpath = rpti.Getpath();
                string reppath = dpath +
                       "\\stiReports\\listpriceReport.mrt";
                Stimulsoft.Report.StiReport report1 = new Stimulsoft.Report.StiReport();
                report1.Load(reppath);
                report1.RegData(dt);
                // Matches components by name; a report that lacks one of these names just keeps
                // its own text for that field.
                foreach (Stimulsoft.Report.Components.StiComponent s in report1.GetComponents())
                {

                    if (s.Name == "txt_name")
                        ((Stimulsoft.Report.Components.StiText)s).Text = tb_onvan.Text;
                    else if (s.Name == "txt_date")
                        ((Stimulsoft.Report.Components.StiText)s).Text = dat;
                    else if (s.Name == "txt_time")
                    {
                        string ptime;
                        // Keeps hh:mm:ss; for example a TimeOfDay of 14:05:09.1234567 prints as
                        // 14:05:09.
                        ptime = DateTime.Now.TimeOfDay.ToString().Substring(0, 8);
                        ((Stimulsoft.Report.Components.StiText)s).Text = ptime;
                    }
                    else if (s.Name == "txt_title")
                        ((Stimulsoft.Report.Components.StiText)s).Text = ttl;
                    else if (s.Name == "txt_address")
                        ((Stimulsoft.Report.Components.StiText)s).Text = add;

                }
                printer_Option.Set_Stimuls_printer_Option1(report1);
                // Consumes the Shift flag before opening the dialog, so the next print goes
                // straight to the printer again.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog frmSearch = new frm_PrintDialog(report1);

                    myclass.s.showf(frmSearch);
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        // Direct printing skips the printer dialog and uses the options set by
                        // Set_Stimuls_printer_Option1.
                        report1.PrinterSettings.ShowDialog = false;
                        report1.Print();

                    }
                }


            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", ex.Message.setlenformsg(), "");
            }
        }

        /// <summary>
        /// Opens listpricesub as a modal dialog and passes it this form. The dialog is disposed as
        /// soon as it closes, and the grid is not reloaded here.
        /// </summary>
        private void bt_newlist_Click(object sender, EventArgs e)
        {
            listpricesub lists = new listpricesub(this);
            myclass.s.showf_showdialog(lists);

            lists.Dispose();
        }
        DataSet list_prenext(int st, string sstr, string title, string yad, int idlist)
        {
            try
            {
                SqlConnection cn = mainclass.ConnectionString();
                SqlCommand cm = new SqlCommand("list_visitroy", cn);
                cm.CommandTimeout = 15000;
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@st", st);
                cm.Parameters.AddWithValue("@sstr", sstr);
                cm.Parameters.AddWithValue("@idlist", idlist);
                cm.Parameters.AddWithValue("@title", title);
                cm.Parameters.AddWithValue("@yad", yad);

                // Added without a size, so its value is read only after Fill has executed the
                // procedure.
                SqlParameter OutputParameter = cm.Parameters.Add("@tit", SqlDbType.NVarChar);
                OutputParameter.Direction = ParameterDirection.Output;
                SqlDataAdapter da = new SqlDataAdapter(cm);
                // Clears the shared field in place, which also empties any DataSet reference that
                // uiButton4_Click stored in it earlier.
                ds.Clear();
                da.Fill(ds);
                // A null output value makes Convert.ToInt32 throw, and that ends in the general
                // catch with the fallback result.
                int myid = Convert.ToInt32(cm.Parameters["@tit"].Value);
                tb_onvan.Text = myid.ToString();
                if (ds.Tables.Count > 0)
                    return ds;
                else
                    return mainclass.selsql("select 0");
            }

            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return mainclass.selsql("select 0");
            }
            catch (Exception )
            {
                return mainclass.selsql("select 0");
            }
        }
        /// <summary>
        /// Moves to the highest list number below the current one. With lists 3, 7 and 12 and
        /// current value 12, Dmax over idlist&lt;12 returns 7, and list 7 is loaded through
        /// list_visitory mode 8 with the group filter cleared. When the current value is at or
        /// below the minimum, such as 3, it only shows a message, and the box is rewritten with the
        /// same number.
        /// </summary>
        private void bt_prelist_Click(object sender, EventArgs e)
        {

            min = Convert.ToInt32(mainclass.Nz(mainclass.Dmin("idlist", "fn_lists()", "").ToString(), "0"));
            long ss;

            ss = Convert.ToInt64(ntb_shlist.Text.Trim());
            string sstr1 = "";
            sstr = "%%";
            string ronvan = tb_onvan.Text.Trim();

            DataSet dss;
            if (ss <= min)
            {
                MessageBox.Show("قبل از اين ليست ليستي وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            }
            else
            {
                // The candidate is read through Convert.ToInt32 and stored in a long, so ids
                // beyond the int range would throw here.
                ss = Convert.ToInt32(mainclass.Nz(mainclass.Dmax("idlist", "fn_lists()", "idlist<" + ss.ToString()).ToString(), "0"));
                cmb_kalagroup.SelectedIndex = -1;

                dss = new DataSet();
                dss.Clear();
                dss = run_sp.list_visitory(8, sstr, ronvan, sstr1, ss, 0);
                // When the target list has no rows, the grid keeps the previous list's rows while
                // the number box changes.
                if (dss.Tables[0].Rows.Count > 0)
                {
                    dg_listlistprice.DataSource = dss.Tables[0];
                }
                // Only this path and the delete path trim the notes text; bt_nextlist_Click stores
                // it as returned.
                if (dss.Tables[1].Rows.Count > 0)
                {
                    tb_onvan.Text = dss.Tables[1].Rows[0]["t"].ToString();
                    rt_tov.Text = dss.Tables[1].Rows[0]["yad"].ToString().Trim();
                }
            }
            // Runs in both branches, so the box always shows the number actually in effect.
            ntb_shlist.Text = ss.ToString();
        }

        /// <summary>
        /// Mirror of bt_prelist_Click toward higher numbers. With lists 3, 7 and 12 and current
        /// value 7, Dmin over idlist&gt;7 returns 12. Unlike the previous-list path, it keeps the
        /// chosen group filter and loads through list_visitory2 with the "%%" pattern. At or above
        /// the maximum it only shows a message.
        /// </summary>
        private void bt_nextlist_Click(object sender, EventArgs e)
        {
            max = Convert.ToInt32(mainclass.Nz(mainclass.Dmax("idlist", "fn_lists()", "").ToString(), "0"));
            long ss;
            ss = Convert.ToInt64(ntb_shlist.Text.Trim());
            sstr = "%%";
            string ronvan = tb_onvan.Text.Trim();
            int f;
            DataSet dss;
            if (ss >= max)
            {
                MessageBox.Show("بعد از اين ليست ليستي وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            }
            else
            {
                ss = Convert.ToInt32(mainclass.Nz(mainclass.Dmin("idlist", "fn_lists()", "idlist>" + ss.ToString()).ToString(), "0"));
                f = 0;
                if (cmb_kalagroup.SelectedIndex != -1)
                {

                    f = Convert.ToInt32(cmb_kalagroup.SelectedValue.ToString());

                }
                dss = new DataSet();
                dss = run_sp.list_visitory2(ss, sstr, f);
                if (dss.Tables[0].Rows.Count > 0)
                {
                    dg_listlistprice.DataSource = dss.Tables[0];
                }
                if (dss.Tables[1].Rows.Count > 0)
                {
                    tb_onvan.Text = dss.Tables[1].Rows[0]["t"].ToString();
                    rt_tov.Text = dss.Tables[1].Rows[0]["yad"].ToString();
                }
            }
            ntb_shlist.Text = ss.ToString();
        }

        /// <summary>
        /// The cup(19) check runs before anything loads; without that permission the form closes
        /// right after it is shown. Otherwise the box is set to the highest idlist, or 0 when there
        /// is none, and that list is loaded.
        /// </summary>
        private void listprice_Shown(object sender, EventArgs e)
        {
            if (!mainclass.cup(19))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
                return;
            }
            else
            {
                ntb_shlist.Text = mainclass.Nz(mainclass.Dmax("idlist", "fn_lists()", "").ToString(), "0");
                fill_list();
            }
        }

        /// <summary>
        /// PageDown (Keys.Next) goes to the lower-numbered list and PageUp (Keys.Prior) to the
        /// higher one.
        /// </summary>
        private void tb_onvan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Next)
                bt_prelist_Click(sender, e);
            else if (e.KeyCode == Keys.Prior)
                bt_nextlist_Click(sender, e);
        }

        /// <summary>
        /// Applies shared form setup, optionally restores saved grid layout when
        /// globalvarable.grid_setting is on, and then fills the group combo. The list itself is
        /// loaded later, in Shown.
        /// </summary>
        private void listprice_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
           rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_listlistprice.LoadComponentSettings();
            }
            AccessToDB dt = new AccessToDB();
            dt.Select_KalaGroup(cmb_kalagroup);
        }

        /// <summary>
        /// Fires for any cell change and sends listprc mode 2 with the current row's id and its
        /// "selected" value, whichever column changed. A SqlException is shown and logged; any
        /// other exception is only logged.
        /// </summary>
        private void dg_list_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand cm = cn.CreateCommand();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "listprc";
                cm.CommandTimeout = 15000;
                cm.Parameters.AddWithValue("@st", 2);
                cm.Parameters.AddWithValue("@id", dg_listlistprice.GetValue("id"));
                cm.Parameters.AddWithValue("@va", dg_listlistprice.GetValue("selected"));

                cn.Open();
                cm.ExecuteNonQuery();
                cm.Dispose();
                // The connection is closed here only on success; the catch blocks do not close it.
                cn.Close();
                cn.Dispose();
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "listprc", ex.Message.setlenformsg(), "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,dg_list_CellValueChanged()", ex.Message.setlenformsg(), "");
            }
        }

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
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Leaving the number box loads that list by id when the box holds a positive value; empty
        /// or zero input loads nothing.
        /// </summary>
        private void ntb_shlist_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(ntb_shlist.Text))
            {

            }
            else
            {
                if (Convert.ToInt64(ntb_shlist.Value) > 0)
                {
                    fill_list_Byid();
                }
            }
        }

        private void tb_onvan_Enter(object sender, EventArgs e)
        {

            myclass.s.tb_e(tb_onvan);
            myclass.s.enter(sender);

        }

        private void tb_onvan_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_l(tb_onvan);

        }

        private void dg_list_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_listlistprice);
        }

        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_listlistprice);
        }

        private void rt_tov_Enter(object sender, EventArgs e)
        {

        }

        private void rt_tov_Leave(object sender, EventArgs e)
        {
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_exit);
        }

        private void bt_print_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_print);
        }

        private void bt_print_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_print);
        }

        private void bt_newlist_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_newlist);
        }

        private void bt_newlist_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_newlist);
        }

        private void bt_prelist_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_prelist);
        }

        private void bt_prelist_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_prelist);
        }

        private void bt_nextlist_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_nextlist);
        }

        private void bt_nextlist_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_nextlist);
        }

        private void bt_selall_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_selall);
        }

        private void bt_selall_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_selall);
        }

        private void bt_withoutselall_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_withoutselall);
        }

        private void bt_withoutselall_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_withoutselall);
        }

        private void rt_tov_TextChanged(object sender, EventArgs e)
        {

        }

        private void dg_list_FormattingRow(object sender, RowLoadEventArgs e)
        {

        }

        /// <summary>
        /// Enter moves focus onward as if Tab had been pressed, which also fires ntb_shlist_Leave
        /// and loads the typed list.
        /// </summary>
        private void ntb_shlist_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                SendKeys.Send("{Tab}");
        }

        /// <summary>
        /// A right click opens the grid settings form non-modally, so several can be open at once.
        /// </summary>
        private void dg_listlistprice_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {


                frmgridxsetting f = new frmgridxsetting(dg_listlistprice);
                f.Show();


            }
        }

        private void listprice_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void tb_onvan_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Incremental search: outside column 5, each accepted character is appended to sstr and
        /// the grid is reloaded with tb_search = %sstr%. Accepted keys are A–Z, a–z, codes 128–254,
        /// codes 1515–1740, and codes 40–57 except '/', which covers ( ) * + , - . and the digits
        /// 0–9. After Left/Right have cleared sstr, typing a then b gives %ab%.
        /// </summary>
        private void dg_listlistprice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dg_listlistprice.Col != 5)
            {
                if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar > 127 && e.KeyChar < 255)
                    || (e.KeyChar > 1514 && e.KeyChar < 1741)
 || (e.KeyChar > '\'' && e.KeyChar < ':' && e.KeyChar != '/'))
                {
                    sstr += e.KeyChar;
                    tb_search.Text = "%" + sstr + "%";
                    // With use_barcod at 0 every keystroke reloads at once. Otherwise the 300 ms
                    // timer restarts on each key, so a fast burst from a scanner triggers one
                    // reload after the input pauses.
                    if (globalvarable.use_barcod == 0)
                    {
                        fill_list();
                    }
                    else
                    {
                        timer_barcod.Enabled = false;
                        timer_barcod.Interval = 300;
                        timer_barcod.Enabled = true;

                    }
                }
            }
        }
        /// <summary>
        /// Central reload for the current list number, search pattern and group, done through
        /// list_visitory2. Table 0 is bound whenever it exists, even when empty. The title is taken
        /// from table 1 only when table 0 has rows, and the notes box is left untouched.
        /// </summary>
        void fill_list()
        {
            long ss;
            ss = Convert.ToInt64(ntb_shlist.Text.Trim());
            int f;
            if (cmb_kalagroup.SelectedIndex == -1)
            {
                f = 0;

            }
            else
            {
                f = Convert.ToInt32(cmb_kalagroup.SelectedValue.ToString());

            }
            DataSet ds = new DataSet();
            ds.Clear();
            ds = run_sp.list_visitory2(ss, tb_search.Text, f);
            if (ds.Tables.Count > 0)
            {
                dg_listlistprice.DataSource = ds.Tables[0];
            }
            if (ds.Tables.Count > 1)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    tb_onvan.Text = ds.Tables[1].Rows[0]["t"].ToString();
                }
            }
        }
        /// <summary>
        /// Loads the list typed in the number box with the search pattern reset to "%%"; sstr
        /// itself is left as it is. A list with no rows shows an error and returns focus to the
        /// box, and the grid keeps whatever it showed before.
        /// </summary>
        void fill_list_Byid()
        {
            tb_search.Text = "%%";
            long ss;
            ss = Convert.ToInt64(ntb_shlist.Text.Trim());
            int f;
            if (cmb_kalagroup.SelectedIndex == -1)
            {
                f = 0;

            }
            else
            {
                f = Convert.ToInt32(cmb_kalagroup.SelectedValue.ToString());

            }
            DataSet ds = new DataSet();
            ds.Clear();
            ds = run_sp.list_visitory2(ss, tb_search.Text, f);
            if (ds.Tables[0].Rows.Count > 0)
            {
                dg_listlistprice.DataSource = ds.Tables[0];
            }
            else
            {
                MessageBox.Show("لیستی با این شماره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_shlist.Focus();
            }
            // Unlike fill_list, this reads table 1 without checking that it exists, so a result
            // with a single table throws here.
            if (ds.Tables[1].Rows.Count > 0)
            {
                tb_onvan.Text = ds.Tables[1].Rows[0]["t"].ToString();
            }
        }

        /// <summary>
        /// Saves a price edit. Only when the grid has rows and the edited column index is 5 does it
        /// parse the row's "price" cell as a decimal and send listprc mode 3 with the row id. It
        /// then reloads through fill_list, so the grid shows what the server stored.
        /// </summary>
        private void dg_listlistprice_CellEdited(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (dg_listlistprice.RowCount > 0)
            {
                int a;
                decimal b = 0;
                a = Convert.ToInt32(dg_listlistprice.GetValue("id"));

                if (dg_listlistprice.CurrentColumn.Index == 5)
                {

                    // Convert.ToDecimal runs outside the try block, so text that does not parse as
                    // a number throws out of the handler.
                    b = Convert.ToDecimal(dg_listlistprice.CurrentRow.Cells["price"].Text);
                    SqlConnection cn = new SqlConnection(mainclass.ConString());
                    SqlCommand cm = cn.CreateCommand();
                    try
                    {
                        cm.CommandType = CommandType.StoredProcedure;
                        cm.CommandText = "listprc";
                        cm.CommandTimeout = 15000;
                        cm.Parameters.AddWithValue("@st", 3);
                        cm.Parameters.AddWithValue("@id", dg_listlistprice.GetValue("id"));
                        cm.Parameters.AddWithValue("@price", b);


                        cn.Open();
                        cm.ExecuteNonQuery();
                    }
                    catch (SqlException ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "listprc", ex.Message.setlenformsg(), "3");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,dg_listlistprice_CellEdited()", ex.Message.setlenformsg(), "");
                    }
                    finally
                    {
                        cm.Dispose();
                        cn.Close();
                        cn.Dispose();
                    }
                    fill_list();
                }
            }
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_listlistprice);
        }

        private void listprice_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Fires once per typing pause: the timer disables itself first so it does not repeat, and
        /// then reloads with the accumulated pattern.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer_barcod.Enabled = false;
            fill_list();
        }

        /// <summary>
        /// Same print flow as bt_print_Click, but it uses the listpriceReport2.mrt layout; its
        /// errors are logged under the same bt_print_Click label.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            RptClass rc1 = new RptClass();
            DataTable titledt = rc1.Get_title();
            long ss;
            ss = Convert.ToInt64(ntb_shlist.Text.Trim());
            string dat = "";
            string yad = "";
            string ttl = "";
            string add = "";
            dat = mainclass.ShamsiDateNow();
            yad = rt_tov.Text;
            if (titledt.Rows.Count > 0)
            {
                ttl = titledt.Rows[0]["title1"].ToString();
                add = titledt.Rows[0]["title2"].ToString();
            }
            DataTable dt = new DataTable();
            dt = rc1.listprc(ss);
            try
            {
                string dpath = rpti.Getpath();
                string reppath = dpath +
                       "\\stiReports\\listpriceReport2.mrt";
                Stimulsoft.Report.StiReport report1 = new Stimulsoft.Report.StiReport();
                report1.Load(reppath);
                report1.RegData(dt);
                foreach (Stimulsoft.Report.Components.StiComponent s in report1.GetComponents())
                {

                    if (s.Name == "txt_name")
                        ((Stimulsoft.Report.Components.StiText)s).Text = tb_onvan.Text;
                    else if (s.Name == "txt_date")
                        ((Stimulsoft.Report.Components.StiText)s).Text = dat;
                    else if (s.Name == "txt_time")
                    {
                        string ptime;
                        ptime = DateTime.Now.TimeOfDay.ToString().Substring(0, 8);
                        ((Stimulsoft.Report.Components.StiText)s).Text = ptime;
                    }
                    else if (s.Name == "txt_title")
                        ((Stimulsoft.Report.Components.StiText)s).Text = ttl;
                    else if (s.Name == "txt_address")
                        ((Stimulsoft.Report.Components.StiText)s).Text = add;

                }
                printer_Option.Set_Stimuls_printer_Option1(report1);
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog frmSearch = new frm_PrintDialog(report1);

                    myclass.s.showf(frmSearch);
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        report1.PrinterSettings.ShowDialog = false;
                        report1.Print();

                    }
                }


            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", ex.Message.setlenformsg(), "");
            }
        }

        /// <summary>
        /// Deletes the list in the number box after a Yes confirmation, then clears the screen and
        /// shows a neighbouring list. Empty input and 0 are ignored before any prompt appears.
        /// </summary>
        private void bt_delete_list_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(ntb_shlist.Text))
            {
                return;
            }
            if (Convert.ToInt32(ntb_shlist.Value) == 0)
                return;

            if (MessageBox.Show(" آیا از حذف لیست شماره " + ntb_shlist.Value.ToString() + " مطمئن هستید؟ ", "نرم  افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {
                SqlConnection cn = new SqlConnection(mainclass.ConString());
                SqlCommand cm = cn.CreateCommand();
                try
                {
                    cm.CommandType = CommandType.StoredProcedure;
                    cm.CommandText = "delet_list";
                    cm.CommandTimeout = 15000;
                    cm.Parameters.AddWithValue("@id", Convert.ToInt32(ntb_shlist.Value));


                    cn.Open();
                    cm.ExecuteNonQuery();
                }
                catch (SqlException ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "delet_list", ex.Message.setlenformsg(), "");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,btn_delete_list_Click()", ex.Message.setlenformsg(), "");
                }
                finally
                {
                    cm.Dispose();
                    cn.Close();
                    cn.Dispose();
                }


                dg_listlistprice.DataSource = null;
                rt_tov.Text = "";
                tb_onvan.Text = "";

                // Max is taken after the delete. With lists 3, 7 and 12, deleting 12 gives max 7
                // and takes the first branch, which loads 7. Deleting 7 leaves max at 12, so the
                // else branch loads the next higher list, 12. Deleting the only list gives max 0
                // and loads list 0.
                max = Convert.ToInt32(mainclass.Nz(mainclass.Dmax("idlist", "fn_lists()", "").ToString(), "0"));
                int ss;
                ss = Convert.ToInt32(ntb_shlist.Text.Trim());
                sstr = "%%";
                string sstr1 = "";
                string ronvan = tb_onvan.Text.Trim();
                int f;
                DataSet dss;
                if (ss >= max)
                {
                    f = 0;
                    if (cmb_kalagroup.SelectedIndex != -1)
                    {

                        f = Convert.ToInt32(cmb_kalagroup.SelectedValue.ToString());

                    }
                    ntb_shlist.Value = max;
                    tb_onvan.Text = "";
                    rt_tov.Text = "";
                    ss = max;
                    dss = new DataSet();
                    dss = run_sp.list_visitory2(ss, sstr, f);
                    if (dss.Tables[0].Rows.Count > 0)
                    {
                        dg_listlistprice.DataSource = dss.Tables[0];
                    }
                    if (dss.Tables[1].Rows.Count > 0)
                    {
                        tb_onvan.Text = dss.Tables[1].Rows[0]["t"].ToString();
                        rt_tov.Text = dss.Tables[1].Rows[0]["yad"].ToString();
                    }
                    ntb_shlist.Text = ss.ToString();
                }
                else
                {

                    max = Convert.ToInt32(mainclass.Nz(mainclass.Dmin("idlist", "fn_lists()", "idlist > " + ss.ToString()).ToString(), "0"));
                    // If no higher list exists, it falls back to the nearest lower one.
                    if (max == 0)
                    {
                        max = Convert.ToInt32(mainclass.Nz(mainclass.Dmax("idlist", "fn_lists()", "idlist < " + ss.ToString()).ToString(), "0"));

                    }
                    f = 0;
                    if (cmb_kalagroup.SelectedIndex != -1)
                    {

                        f = Convert.ToInt32(cmb_kalagroup.SelectedValue.ToString());

                    }
                    ss = max;
                    dss = new DataSet();
                    dss = run_sp.list_visitory2(ss, sstr, f);
                    if (dss.Tables[0].Rows.Count > 0)
                    {
                        dg_listlistprice.DataSource = dss.Tables[0];
                    }
                    if (dss.Tables[1].Rows.Count > 0)
                    {
                        tb_onvan.Text = dss.Tables[1].Rows[0]["t"].ToString();
                        rt_tov.Text = dss.Tables[1].Rows[0]["yad"].ToString();
                    }
                    ntb_shlist.Text = ss.ToString();

                }
            }
        }

        /// <summary>
        /// Reloads the grid through list_visitory mode 9 with the current pattern, title and group.
        /// Otherwise it works like bt_selall_Click, except that the group is read before the list
        /// number.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            long ss;

            int f;
            if (cmb_kalagroup.SelectedIndex == -1)
            {
                f = 0;
            }
            else
            {

                f = Convert.ToInt32(cmb_kalagroup.SelectedValue.ToString());

            }
            ss = Convert.ToInt64(ntb_shlist.Text.Trim());


            DataSet ds = new DataSet();
            string r1 = "";
            r1 = tb_onvan.Text;
            ds.Clear();

            ds = run_sp.list_visitory(9, tb_search.Text, r1, "", ss, f);
            dg_listlistprice.DataSource = ds.Tables[0];

        }

        /// <summary>
        /// Prints item tags for the current list through main.print_kala_tag with type 2, passing
        /// the Shift flag and then clearing it. A non-integer number box makes it do nothing.
        /// </summary>
        private void uiButton2_Click_1(object sender, EventArgs e)
        {
            if (!mainclass.isint(ntb_shlist.Text))
            {
                return;
            }
            int type = 2;
            int id = Convert.ToInt32(ntb_shlist.Text);
            main.print_kala_tag(type, id, shiftstate);
            shiftstate = 0;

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

        /// <summary>
        /// Any change of group, including clearing it to -1 in bt_prelist_Click, reloads the grid
        /// with the number currently in the box.
        /// </summary>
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
        /// Large-tag variant of uiButton2_Click_1; it calls print_kala_tag2 with type 3.
        /// </summary>
        private void uiButton3_Click(object sender, EventArgs e)
        {

            if (!mainclass.isint(ntb_shlist.Text))
            {
                return;
            }
            int type = 3;
            int id = Convert.ToInt32(ntb_shlist.Text);
            main.print_kala_tag2(type, id, shiftstate);
            shiftstate = 0;

        }

        /// <summary>
        /// Validates the number box (empty returns silently; non-integer or 0 shows a message),
        /// opens the price-change dialog for that list modally, and reloads afterwards so changes
        /// made in the dialog appear.
        /// </summary>
        private void btn_listchange_Click(object sender, EventArgs e)
        {
            if(ntb_shlist.Text.Trim()=="")
            {
                return;
            }
            if (!mainclass.isint(ntb_shlist.Text))
            {
                MessageBox.Show("شماره لیست ارزش عددی ندارد");
                return;
            }
            int id = Convert.ToInt32(ntb_shlist.Text);
            if (id == 0)
            {
                MessageBox.Show("هیچ لیستی انتخاب نشده است");
                return;
            }
            add_chprice_visit f = new CYVELIN.add_chprice_visit(id);
            myclass.s.showf_showdialog(f);

            fill_list();
        }

        /// <summary>
        /// Requires a loaded grid, opens pda_list in mode 1 for the current number, and then
        /// reloads through list_visitory mode 8 into the shared ds field. The reload passes sstr as
        /// it stands rather than the %-wrapped tb_search pattern.
        /// </summary>
        private void uiButton4_Click(object sender, EventArgs e)
        {
            if (dg_listlistprice.RowCount == 0)
            {
                MessageBox.Show("لطفا ابتدا یک لیست  را انتخاب کنید");
                return;
            }
            // The RowCount check does not test the number box, so Convert.ToInt32 still throws on
            // text that is not numeric.
            int id = Convert.ToInt32(ntb_shlist.Text);
            pda_list f = new CYVELIN.pda_list(1, id);
            myclass.s.showf_showdialog(f);

            ds = run_sp.list_visitory(8, sstr, "", "", id, 0);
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


    }
}
