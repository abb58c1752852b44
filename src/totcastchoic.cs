/*
 * Keeps a chosen list of accounts on the server, one true or false daystut flag per account, in
 * step with a grid, through the stored procedure totcastchoic_sp. Every server call sets the
 * shared field st to pick the operation, opens the shared connection, runs and closes it. Most
 * edits are followed by select_list, which reloads the grid. Shown runs the st 3 call, loads the
 * grid and fills the list and group combos in that order. After that, leaving a combo, typed
 * search text, toggling a row or the select-all and select-none buttons each change the flags or
 * the filters and reload, and Print builds a Stimulsoft report from the flagged rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
using Janus.Windows.GridEX.EditControls;
using Stimulsoft.Controls.Win.DotNetBar;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using System.Data.Linq;

namespace CYVELIN
{
    public partial class totcastchoic : CYVELIN.orginal1
    {
        /// <summary>
        /// Set to 1 when Shift is seen on the form or on the print button; the next print then
        /// opens the print dialog instead of printing at once, and clears it back to 0.
        /// </summary>
        int shiftstate = 0;
        /// <summary>
        /// Grid row position to restore after the next reload; -1 means there is nothing to
        /// restore. It is set before a flag is toggled so select_list can move back to the same
        /// row.
        /// </summary>
        int id2 = -1;
        int st = 0;
        /// <summary>
        /// One connection shared by every method. Each call opens it and closes it in finally, so
        /// no call may start while another still holds it open.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        /// <summary>
        /// Text typed into the grid for incremental search, built up by dg_list_KeyPress and
        /// cleared by navigation keys, list changes and toggles.
        /// </summary>
        string sstr = "";
        string srch = "%%";

        public totcastchoic()
        {
            // Builds the controls and wires every handler below to its control.
            InitializeComponent();
        }

        /// <summary>
        /// Reloads the grid from totcastchoic_sp using the group and balance-type combos and the
        /// typed search text, then restores the saved row. The list combo is not sent here;
        /// cmb_listchoice_Leave sends it with its st 7 call just before it calls this method.
        /// </summary>
        private void select_list()
        {
            // The code chosen depends on which filter combos have a selection: neither gives 1,
            // group only gives 9, balance type only gives 10 and both give 11. For example, a
            // group picked and no balance type sends st 9.
            st = 1;
            if (cmb_groupcast.SelectedIndex == -1 && cmb_casttype.SelectedIndex == -1) st = 1;
            else if (cmb_groupcast.SelectedIndex != -1 && cmb_casttype.SelectedIndex == -1) st = 9;
            else if (cmb_groupcast.SelectedIndex == -1 && cmb_casttype.SelectedIndex != -1) st = 10;
            else if (cmb_groupcast.SelectedIndex != -1 && cmb_casttype.SelectedIndex != -1) st = 11;

            // Balance-type combo position 0 sends @len_type 6, position 1 sends 8, and no
            // selection sends 0.
            int len1 = 0;
            if (cmb_casttype.SelectedIndex != -1)
            {
                if (cmb_casttype.SelectedIndex == 0) len1 = 6;
                else if (cmb_casttype.SelectedIndex == 1) len1 = 8;
            }
            DataSet DB1 = new DataSet();
            // An empty sstr resets the pattern to "%%". Otherwise sstr is passed through
            // mainclass.uch and wrapped in percent signs, so typing "ab" sends "%" +
            // mainclass.uch("ab") + "%".
            if (!string.IsNullOrEmpty(sstr))
            {
                string sss = mainclass.uch(sstr);
                srch = ("%" + sss + "%");
            }
            else
            {
                srch = "%%";
            }
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "totcastchoic_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@srch", srch);
                cmd.Parameters.AddWithValue("@len_type", len1);
                // SelectedValue of the group combo is sent as it is; it carries the group's id
                // column once fillcmb_groupcast has bound the combo.
                cmd.Parameters.AddWithValue("@idgroup", cmb_groupcast.SelectedValue);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DB1.Clear();
                da.Fill(DB1);
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "totcastchoic_sp", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,select_list()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                // Closing in finally leaves the shared connection free for the next call, even
                // when Fill throws.
                conn.Close();
            }
            // The grid is bound to the first result table whatever the outcome of the call above.
            dg_listtotcastchoic.DataSource = DB1.Tables[0];
            // Puts the cursor back on the row that was toggled. For example, toggling row 5 and
            // reloading moves to row 5 again if the grid now has at least 6 rows; the saved
            // position is then dropped either way.
            if (id2 != -1)
            {
                if (dg_listtotcastchoic.RowCount > id2) dg_listtotcastchoic.MoveTo(id2);
                id2 = -1;
            }
        }
        // exit-------------------------------------------------------
        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void totcastchoic_Shown(object sender, EventArgs e)
        {
            // When mainclass.cup(58) returns false, the form shows a message and closes without
            // touching the database.
            if (!mainclass.cup(58))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
            }
            else
            {
                // The st 3 call runs with no other parameters and returns no data, before anything
                // is loaded.
                st = 3;
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "totcastchoic_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", st);
                    cmd.ExecuteNonQuery();
                }
                catch (SqlException ex)
                {
                    System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "totcastchoic_sp", extention.setlenformsg(ex.Message), "3");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,totcastchoic_Shown()", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    conn.Close();
                }

                // The grid loads before fillcmb_groupcast binds the group combo, so this first
                // reload sees no group selected.
                select_list();
                fillcmb();
                fillcmb_groupcast();

                // Both filters are cleared after binding so the form starts with no group and no
                // balance type chosen; the list combo then gets focus for the user to pick a list.
                cmb_groupcast.SelectedIndex = -1;
                cmb_casttype.SelectedIndex = -1;

                cmb_listchoice.Focus();
            }
        }
        //key press  esc ---------------------------------------------------------------------
        private void totcastchoic_KeyDown(object sender, KeyEventArgs e)
        {
            // Because Load sets KeyPreview, this handler sees keys before the focused control, so
            // Escape closes the form from anywhere on it.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.Shift:
                    shiftstate = 1;
                    break;
            }
            // Shift+F11 is handled here from any control through myclass.s.showcalculator.
            if (((e.Modifiers & Keys.Shift) == Keys.Shift) && (e.KeyCode == Keys.F11))
                myclass.s.showcalculator();
        }
        // print-------------------------------------------------------------------------------
        private void bt_print_Click(object sender, EventArgs e)
        {
            // Totals for the report: mendeh sums rows whose tsh is 8 characters long and mosbat
            // sums all the others.
            decimal mendeh = 0;
            decimal mosbat = 0;
            // Only rows whose daystut flag is 1 in the grid's current table go into the report, so
            // the grid must be bound, as select_list leaves it.
            DataRow[] dr1 = ((DataTable)dg_listtotcastchoic.DataSource).Select("daystut=1");
            int drcount = dr1.Length;


            // Copies the six columns the report reads into a new table, in the same order for
            // every row.
            DataTable dtnew = new DataTable();
            dtnew.Columns.Add("nam");
            dtnew.Columns.Add("tsh");
            dtnew.Columns.Add("mand");
            dtnew.Columns.Add("expr1");
            dtnew.Columns.Add("adr");
            dtnew.Columns.Add("tel");

            foreach (DataRow dr in dr1)
            {


                dtnew.Rows.Add(dr["nam"], dr["tsh"], dr["mand"], dr["expr1"], dr["adr"], dr["tel"]);
                // The split is by the trimmed length of tsh. For example, a row with tsh
                // "12345678" and mand 100 adds 100 to mendeh, and a row with tsh "123456" and mand
                // 40 adds 40 to mosbat. An empty mand is read with "0" passed to mainclass.Nz as
                // the fallback.
                if (dr["tsh"].ToString().Trim().Length == 8)
                {

                    mendeh += Convert.ToDecimal(mainclass.Nz(dr["mand"].ToString(), "0"));

                }
                else
                {
                    mosbat += Convert.ToDecimal(mainclass.Nz(dr["mand"].ToString(), "0"));
                }
            }

            // With no flagged rows nothing is printed and no message is shown.
            if (dtnew.Rows.Count > 0)
            {

                RptClass rpti = new RptClass();
                DataTable dtti = rpti.Get_title();

                String mt1 = "";
                String mt2 = "";
                String mdate = mainclass.ShamsiDateNow();
                String title3 = "ليست انتخابي اشخاص";
                // Both header titles stay empty when RptClass.Get_title returns no rows; otherwise
                // they come from its first row.
                if (dtti.Rows.Count > 0)
                {
                    mt1 = dtti.Rows[0]["title1"].ToString();
                    mt2 = dtti.Rows[0]["title2"].ToString();
                }
                String mmosbat;
                String mmendeh;
                mmosbat = mosbat.ToString();
                mmendeh = mendeh.ToString();
                try
                {
                    // Stops with a message if objstimal.isReportExists does not find the report
                    // file, before any load is tried.
                    if (!objstimal.isReportExists("totcastchoicReport.mrt"))
                    {
                        System.Windows.Forms.MessageBox.Show("در مسیر موجود نیست totcastchoicReport.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }


                    string path = main.getStimulReportsPath() + "totcastchoicReport.mrt";
                    StiReport re1 = new StiReport();
                    re1.Load(path);
                    // Fills report text components by name. A name missing from the layout is
                    // simply skipped; a component with one of these names that is not a StiText
                    // would throw and end up in the catch below.
                    foreach (StiComponent v in re1.GetComponents())
                    {
                        if (v.Name == "txt_title1") ((StiText)v).Text = mt1;
                        if (v.Name == "txt_title2") ((StiText)v).Text = mt2;
                        if (v.Name == "txt_sum_bedehi") ((StiText)v).Text = mmendeh;
                        if (v.Name == "txt_sum_talab") ((StiText)v).Text = mmosbat;

                        if (v.Name == "txt_date") ((StiText)v).Text = mdate;
                        if (v.Name == "txt_time")
                        {
                            // TimeOfDay.ToString() gives hh:mm:ss followed by fractions, so the
                            // first 8 characters keep only hours, minutes and seconds, such as
                            // "14:05:09" from "14:05:09.1234567".
                            string time = System.DateTime.Now.TimeOfDay.ToString().Substring(0, 8);
                            ((StiText)v).Text = time;
                        }




                    }
                    // The report reads its rows from the six-column copy, not from the grid's own
                    // table.
                    re1.RegData(dtnew);
                    printer_Option.Set_Stimuls_printer_Option1(re1);
                    // Shift pressed earlier sends the report to frm_PrintDialog through
                    // myclass.s.showf and resets the flag; otherwise the report is printed
                    // straight away, and only when printer_Option.IPC() returns more than 0.
                    if (shiftstate == 1)
                    {
                        shiftstate = 0;
                        frm_PrintDialog fPrintDialog = new frm_PrintDialog(re1);
                        myclass.s.showf(fPrintDialog);
                    }
                    else
                    {
                        if (printer_Option.IPC() > 0)
                        {
                            re1.PrinterSettings.ShowDialog = false;
                            re1.Print();

                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while loading, filling or printing the report shows a printer
                    // message and is logged.
                    System.Windows.Forms.MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");
                }
            }
        }
        // change focus--------------------------------------

        private void bt_exit_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Ctrl on either button moves focus back to the grid.
            if (e.KeyCode == Keys.ControlKey)
                dg_listtotcastchoic.Focus();
        }

        private void bt_print_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ControlKey)
                dg_listtotcastchoic.Focus();
        }
        /// <summary>
        /// Builds the incremental search text. Space, Tab, Escape and Enter are left out because
        /// the grid and the form use them as commands. Enabling timer1, whose interval is 300 ms in
        /// the designer, runs the reload on its next tick instead of on every key.
        /// </summary>
        private void dg_list_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(32) || e.KeyChar == (char)(9) || e.KeyChar == (char)(27) || e.KeyChar == (char)(13)) return;
            sstr += e.KeyChar.ToString();
            timer1.Enabled = true;
        }
        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause clears the grid's sort order through myclass.s.remove_gridex_sorts, before the
            // switch runs.
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_listtotcastchoic);
            switch (e.KeyCode)
            {
                case Keys.Space:
                case Keys.Return:

                    // Toggling drops the typed search, so the reload at the end of this case
                    // rebuilds srch as "%%" and shows the unfiltered rows.
                    sstr = "";
                    if (dg_listtotcastchoic.Row < 0)
                    {
                        return;
                    }
                    // Saved so select_list can move back to this row after it reloads.
                    id2 = Convert.ToInt32(dg_listtotcastchoic.Row.ToString());

                    int id = Convert.ToInt32(dg_listtotcastchoic.GetRow().Cells["id"].Value);
                    // The new flag is the opposite of the current cell value. It is written to the
                    // grid first and then sent with st 2 together with the account id and the
                    // selected list id.
                    bool daystut = !Convert.ToBoolean(dg_listtotcastchoic.GetRow().Cells["daystut"].Value);

                    dg_listtotcastchoic.SetValue("daystut", daystut);

                    st = 2;
                    try
                    {
                        conn.Open();
                        SqlCommand cmd = conn.CreateCommand();
                        cmd.CommandText = "totcastchoic_sp";
                        cmd.CommandTimeout = 15000;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@st", st);
                        cmd.Parameters.AddWithValue("@id", id);
                        cmd.Parameters.AddWithValue("@idlist", Convert.ToInt32(cmb_listchoice.SelectedValue));
                        cmd.Parameters.AddWithValue("daystut", daystut);
                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlException ex)
                    {
                        System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "totcastchoic_sp", extention.setlenformsg(ex.Message), "2");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,dg_list_KeyDown()", extention.setlenformsg(ex.Message), "");
                    }
                    finally
                    {
                        conn.Close();
                    }
                    // Reloads so the grid shows the server's state after the toggle.
                    select_list();
                    break;
                case Keys.Escape:
                    this.Close();
                    break;
                // Up is listed only so it does nothing here.
                case Keys.Up:
                    break;
                case Keys.Left:
                // Left and Right clear the search text and pattern and reload without a filter.
                case Keys.Right:
                    sstr = "";
                    srch = "%%";
                    select_list();
                    break;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopped first so the tick runs once for each batch of typed keys.
            timer1.Enabled = false;
            select_list();
        }

        private void totcastchoic_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        /// <summary>
        /// Left on the exit button moves focus to the print button. Marking the key as input keeps
        /// the form's usual arrow-key handling from also acting on it.
        /// </summary>
        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                bt_print.Focus();
                e.IsInputKey = true;
            }
        }

        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Shift seen while the print button has focus makes the next print open the print
            // dialog.
            if (e.Shift)
            {
                shiftstate = 1;
            }

            // Right on the print button moves focus back to the exit button.
            if (e.KeyCode == Keys.Right)
            {
                bt_exit.Focus();
                e.IsInputKey = true;
                return;
            }
        }

        /// <summary>
        /// Sets the flag to 1 for every row that matches the current filters in the selected list,
        /// then reloads. It does nothing when no list is selected.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (cmb_listchoice.SelectedIndex == -1) return;
            // Same pattern as select_list but with the write codes: neither filter gives 4, group
            // only gives 12, balance type only gives 13 and both give 14.
            st = 4;
            if (cmb_groupcast.SelectedIndex == -1 && cmb_casttype.SelectedIndex == -1) st = 4;
            else if (cmb_groupcast.SelectedIndex != -1 && cmb_casttype.SelectedIndex == -1) st = 12;
            else if (cmb_groupcast.SelectedIndex == -1 && cmb_casttype.SelectedIndex != -1) st = 13;
            else if (cmb_groupcast.SelectedIndex != -1 && cmb_casttype.SelectedIndex != -1) st = 14;

            int len1 = 0;
            if (cmb_casttype.SelectedIndex != -1)
            {
                if (cmb_casttype.SelectedIndex == 0) len1 = 6;
                else if (cmb_casttype.SelectedIndex == 1) len1 = 8;
            }

            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "totcastchoic_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                // srch is the pattern from the last reload, so the rows marked are the ones the
                // user last saw filtered by typed text.
                cmd.Parameters.AddWithValue("@srch", srch);
                cmd.Parameters.AddWithValue("@idlist", Convert.ToInt32(cmb_listchoice.SelectedValue));
                cmd.Parameters.AddWithValue("daystut", 1);
                cmd.Parameters.AddWithValue("@len_type", len1);
                cmd.Parameters.AddWithValue("@idgroup", cmb_groupcast.SelectedValue);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "totcastchoic_sp", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,uiButton1_Click()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
            select_list();
        }

        /// <summary>
        /// Same as select all but sends daystut 0, clearing the flag for every row that matches the
        /// current filters, then reloads.
        /// </summary>
        private void bt_no_all_Click(object sender, EventArgs e)
        {
            if (cmb_listchoice.SelectedIndex == -1) return;
            st = 4;
            if (cmb_groupcast.SelectedIndex == -1 && cmb_casttype.SelectedIndex == -1) st = 4;
            else if (cmb_groupcast.SelectedIndex != -1 && cmb_casttype.SelectedIndex == -1) st = 12;
            else if (cmb_groupcast.SelectedIndex == -1 && cmb_casttype.SelectedIndex != -1) st = 13;
            else if (cmb_groupcast.SelectedIndex != -1 && cmb_casttype.SelectedIndex != -1) st = 14;

            int len1 = 0;
            if (cmb_casttype.SelectedIndex != -1)
            {
                if (cmb_casttype.SelectedIndex == 0) len1 = 6;
                else if (cmb_casttype.SelectedIndex == 1) len1 = 8;
            }
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "totcastchoic_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@srch", srch);
                cmd.Parameters.AddWithValue("@idlist", Convert.ToInt32(cmb_listchoice.SelectedValue));
                cmd.Parameters.AddWithValue("daystut", 0);
                cmd.Parameters.AddWithValue("@len_type", len1);
                cmd.Parameters.AddWithValue("@idgroup", cmb_groupcast.SelectedValue);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "totcastchoic_sp", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bt_no_all_Click()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }

            select_list();
        }

        /// <summary>
        /// The grid and each button pass themselves to myclass.s when they get and lose focus.
        /// </summary>
        private void dg_list_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_listtotcastchoic);

        }

        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_listtotcastchoic);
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

        private void bt_all_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_all);
        }

        private void bt_all_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_all);
        }

        private void bt_no_all_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_no_all);
        }

        private void bt_no_all_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_no_all);
        }

        private void dg_list_FormattingRow(object sender, RowLoadEventArgs e)
        {

        }

        /// <summary>
        /// KeyPreview lets the form's KeyDown see Escape and Shift before the focused control.
        /// Saved grid settings are applied only when globalvarable.grid_setting is set.
        /// </summary>
        private void totcastchoic_Load(object sender, EventArgs e)
        {
            rpti.userset();
            KeyPreview = true;
            if (globalvarable.grid_setting)
            {
                dg_listtotcastchoic.LoadComponentSettings();
            }
            myclass.s.frm_load(this);
        }

        private void totcastchoic_Leave(object sender, EventArgs e)
        {

        }

        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens the grid settings window for this grid, without waiting for it
            // to close.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(dg_listtotcastchoic);
                frm.Show();
            }


        }

        private void totcastchoic_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Binds the list combo to the st 6 result, showing nam and using id as the value. Called
        /// on Shown and again after a new list is created.
        /// </summary>
        private void fillcmb()
        {
            DataSet DB = new DataSet();
            st = 6;
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "totcastchoic_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DB.Clear();
                da.Fill(DB);
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "totcastchoic_sp", extention.setlenformsg(ex.Message), "6");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillcmb()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
            cmb_listchoice.DataSource = DB.Tables[0];
            cmb_listchoice.DisplayMember = "nam";
            cmb_listchoice.ValueMember = "id";
        }

        private void fillcmb_groupcast()
        {
            DataSet DB = new DataSet();
            st = 8;
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "totcastchoic_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DB.Clear();
                da.Fill(DB);
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "totcastchoic_sp", extention.setlenformsg(ex.Message), "8");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillcmb_groupcast()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
            cmb_groupcast.DataSource = DB.Tables[0];
            cmb_groupcast.DisplayMember = "nam";
            cmb_groupcast.ValueMember = "id";
        }

        private void btn_save_Click(object sender, EventArgs e)
        {

            // The entered title is trimmed, so a title of only spaces is refused with a message
            // before anything is written.
            string s = mainclass.Nz(InputBox.Show("لطفا عنوان لیست را وارد كنيد", "تعريف لیست جدید"), "");
            s = s.Trim();
            if (string.IsNullOrEmpty(s))
            {
                System.Windows.Forms.MessageBox.Show("لطفا عنوان لیست جدید را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // A non-zero result counts as success and is then used as the new list's id to select
            // it in the combo.
            int i = run_sp.insert_castchoice(s);
            if (i != 0)
            {
                System.Windows.Forms.MessageBox.Show("لیست جدید ایجاد شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                fillcmb();
                // After the combo is refilled, the new list is selected by id. Only if that
                // selection worked are the search and both filters cleared and the grid reloaded.
                if (cmb_listchoice.Items.Count > 0) cmb_listchoice.SelectedValue = i;
                if (cmb_listchoice.SelectedIndex != -1)
                {
                    sstr = "";
                    srch = "%%";
                    cmb_groupcast.SelectedIndex = -1;
                    cmb_casttype.SelectedIndex = -1;
                    select_list();
                }

            }
        }

        private void cmb_listchoice_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves through the filters in order: list, then group, then balance type, then
            // grid. SuppressKeyPress stops the Enter key from going on to the combo itself.
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                cmb_groupcast.Focus();
            }
        }

        private void cmb_listchoice_Leave(object sender, EventArgs e)
        {

            myclass.s.leave(sender);
            // With no list selected, leaving the combo sends nothing and does not reload.
            if (cmb_listchoice.SelectedIndex == -1) return;
            // The st 7 call sends the selected list id and is made just before select_list, which
            // does not send the list itself.
            st = 7;
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "totcastchoic_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idlist", Convert.ToInt32(cmb_listchoice.SelectedValue));
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "totcastchoic_sp", extention.setlenformsg(ex.Message), "7");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,cmb_listchoice_Leave()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }

            select_list();
        }

        private void cmb_groupcast_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                cmb_casttype.Focus();
            }
        }

        private void cmb_groupcast_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // Text typed in the group combo that matches no item keeps focus in the combo with a
            // warning and skips the reload. An empty combo or a matching item reloads.
            if (!string.IsNullOrEmpty(cmb_groupcast.Text.Trim()))
            {


                if (cmb_groupcast.SelectedIndex == -1)
                {
                    System.Windows.Forms.MessageBox.Show("لطفا نام گروه حساب را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_groupcast.Focus();
                    return;
                }

            }

            select_list();
        }

        private void cmb_casttype_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                dg_listtotcastchoic.Focus();
            }
        }

        private void cmb_casttype_Leave(object sender, EventArgs e)
        {
            // Leaving the balance-type combo always reloads, picking up its current position as
            // @len_type.
            myclass.s.leave(sender);
            select_list();
        }

        private void cmb_listchoice_SelectedValueChanged(object sender, EventArgs e)
        {
            // Changing the list resets the search and both filters but does not reload; the reload
            // and the st 7 call happen when the combo loses focus.
            sstr = "";
            srch = "%%";
            cmb_groupcast.SelectedIndex = -1;
            cmb_casttype.SelectedIndex = -1;
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_listtotcastchoic);
        }

        private void totcastchoic_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void cmb_listchoice_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_groupcast_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_casttype_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void dg_listtotcastchoic_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Stores an edit made in the daystut cell with st 2. Unlike the Space and Enter toggle,
        /// the value is read after the edit rather than flipped, and the grid is not reloaded.
        /// </summary>
        private void dg_listtotcastchoic_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            if (dg_listtotcastchoic.Row < 0)
            {
                return;
            }
            id2 = Convert.ToInt32(dg_listtotcastchoic.Row.ToString());

            int id = Convert.ToInt32(dg_listtotcastchoic.GetRow().Cells["id"].Value);
            bool daystut = Convert.ToBoolean(dg_listtotcastchoic.GetValue("daystut").ToString());

            st = 2;
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "totcastchoic_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@idlist", Convert.ToInt32(cmb_listchoice.SelectedValue));
                cmd.Parameters.AddWithValue("daystut", daystut);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "totcastchoic_sp", extention.setlenformsg(ex.Message), "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,dg_list_KeyDown()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void totcastchoic_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

    }

}
