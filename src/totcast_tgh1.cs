/*
 * Shows a filtered list of account balances from the database function mandreport(), with debit,
 * credit and net totals, and lets the user print, preview, export or open a single account. On
 * Shown, after a permission check, lookup lists for report type, account group and sort order are
 * loaded through the stored procedure totcast_sp, where the @st argument picks which result set
 * comes back; then filters() builds and runs the list query. Every filter control, the area and
 * route combos and the column-selection grid feed back into filters(), which rebuilds the whole
 * WHERE text from current control state each time. All stored-procedure calls share one connection
 * field that each method opens and closes itself. The status field keeps the combo handlers from
 * requerying until the first load is done.
 */
#pragma warning disable 1591
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.EditControls;

namespace CYVELIN
{
    public partial class totcast : orginal1
    {

       
        /// <summary>
        /// 0 until totcast_Shown finishes its first load, then 1. While it is 0 the lookup loaders
        /// blank the combo text, and the combo Leave and SelectionChangeCommitted handlers skip
        /// filters(), so no list query runs against half-loaded lookups.
        /// </summary>
        int status = 0;
        /// <summary>
        /// Set to 1 when the minimum or maximum balance text is edited; the Leave handlers of those
        /// boxes rerun filters() only when it is 1, so tabbing through them without typing does not
        /// requery.
        /// </summary>
        int needrefresh = 0;
        int st = 0;
        /// <summary>
        /// One connection shared by every stored-procedure call in this form. Each caller opens it
        /// and closes it in a finally block, so these calls must not nest: opening a connection
        /// that is already open throws.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        public totcast()
        {
            InitializeComponent();
        }
        #region Method
        private void select_gozaresh()
        {
            st = 1;
            DataSet ds_gozaresh = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "totcast_sp";
                // CommandTimeout is in seconds, so 15000 lets a call run for 250 minutes before it
                // is abandoned.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds_gozaresh.Clear();
                da.Fill(ds_gozaresh);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "totcast_sp", ex.Message, "1");
            }
            catch (Exception ex)
            {
                // Failures other than SQL errors are only logged; the user sees no message.
                run_sp.set_exception_log(this.Name, "no_sp,select_gozaresh()", ex.Message, "");
            }
            finally { conn.Close(); }
            // Binding runs after the finally block, when the connection is already closed; the
            // filled DataSet is disconnected and holds its tables on its own.
            cb_gozaresh.DataSource = ds_gozaresh.Tables[0];
            cb_gozaresh.DisplayMember = "reportnam";
            // Each report type's value is its filtertext column, which filters() uses directly as
            // the start of the WHERE clause.
            cb_gozaresh.ValueMember = "filtertext";
            dg_kol_sel.DataSource = ds_gozaresh.Tables[1];
            // No report type is preselected, so with index -1 filters() falls back to its
            // catch-all condition. During the first load (status 0) any leftover text is blanked
            // as well.
            cb_gozaresh.SelectedIndex = -1;
            if (status == 0) cb_gozaresh.Text = "";
        }
        private void select_grouphesab()
        {
            st = 2;
            DataSet ds_grouphesab = new DataSet();
            try
            {

                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "totcast_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds_grouphesab.Clear();
                da.Fill(ds_grouphesab);

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "totcast_sp", ex.Message, "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,select_grouphesab()", ex.Message, "");
            }
            finally { conn.Close(); }
            cb_grouphesab.DataSource = ds_grouphesab.Tables[0];
            cb_grouphesab.DisplayMember = "nam";
            cb_grouphesab.ValueMember = "id";
            cb_grouphesab.SelectedIndex = -1;
            if (status == 0) cb_grouphesab.Text = "";
        }
        private void select_sort()
        {
            st = 3;
            DataSet ds_sort = new DataSet();
            try
            {

                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "totcast_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds_sort.Clear();
                da.Fill(ds_sort);
            }
            
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "totcast_sp", ex.Message, "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,select_sort()", ex.Message, "");
            }
            finally { conn.Close(); }
            cb_sort.DataSource = ds_sort.Tables[0];
            cb_sort.DisplayMember = "sortnam";
            cb_sort.ValueMember = "sorttext";
            cb_sort.SelectedIndex = -1;
            if (status == 0) cb_sort.Text = "";
        }
        #endregion


        #region Filters
        /// <summary>
        /// Rebuilds the list query from every filter control, loads the result into dsr and the
        /// list grid, then recomputes the debit and credit totals under the same condition. It
        /// reads all control state fresh on each call, so the order in which filters were changed
        /// does not matter.
        /// </summary>
        private void filters()
        {
            string s = "";

            if (cb_gozaresh.SelectedIndex != -1)
            {
                try
                {
                    // A failure while reading the selected value, such as a null value, is logged
                    // and treated as if no report type were chosen.
                    s = mainclass.Nz(cb_gozaresh.SelectedValue.ToString().Trim(), "");
                }
                catch (Exception ex)
                {
                    s = "";
                    run_sp.set_exception_log(this.Name, "no_sp,filters()", ex.Message, "");
                }
            }
            // The catch-all " id<>0" keeps the clause non-empty, so every later condition can be
            // appended with a leading AND.
            if (s.Trim() == "") { s = " id<>0"; }

            // Empty bound boxes are written back as "0" before validation, so the checks below
            // always get text to test; 0 means that side has no bound.
            if (minmand.Text == "")
            {
                minmand.Text = "0";
            }
            if (maxmand.Text == "")
            {
                maxmand.Text = "0";
            }


            // Thousands separators are stripped before the numeric check. An invalid minimum or
            // maximum shows a message and returns, leaving the grid and totals as they were.
            if ( !mainclass.IsNumeric(minmand.Text.Replace(",",""),"",0,0))
            {
                MessageBox.Show("لطفا حداقل مانده را اصلاح کنید");
                return;
            }
            if ( !mainclass.IsNumeric(maxmand.Text.Replace(",", ""), "", 0, 0))
            {
                MessageBox.Show("لطفا حداکثر مانده را اصلاح کنید");
                return;
            }
            // Only a positive bound adds a condition. Example: a minimum of "1,500" becomes 1500
            // and appends " and mand>=1500". Formatting with the invariant culture writes any
            // decimal point as "." in the SQL text whatever the user's locale.
            if (Convert.ToDecimal(minmand.Text.Replace(",", "")) > 0)
            {
                s = s + " and mand>=" + Convert.ToDecimal(minmand.Text.Replace(",", "")).ToString(CultureInfo.InvariantCulture);
               
            }

            if (Convert.ToDecimal(maxmand.Text.Replace(",", "")) > 0)
            {
                s = s + " and mand<=" + Convert.ToDecimal(maxmand.Text.Replace(",", "")).ToString(CultureInfo.InvariantCulture);
                
            }
            



            // Group, route and area ids are inserted into the SQL text as they come from each
            // combo's value member.
            if (cb_grouphesab.SelectedIndex > -1)
            {
                if (s.Trim().Length > 0) { s = s + " AND idgroup= " + cb_grouphesab.SelectedValue.ToString().Trim(); }
                else { s = " idgroup= " + cb_grouphesab.SelectedValue.ToString().Trim(); }
            }


            if (cmb_maser.SelectedIndex != -1)
            {
                if (s.Trim().Length > 0) { s = s + " AND idmaser= " + cmb_maser.SelectedValue.ToString( ); }
                else { s = " idmaser= " + cmb_maser.SelectedValue.ToString(); }
            }

            if (cmb_area.SelectedIndex != -1)
                {
                    if (s.Trim().Length > 0) { s = s + " AND idarea= " + cmb_area.SelectedValue.ToString(); }
                    else { s = " idarea= " + cmb_area.SelectedValue.ToString(); }
            }






            // s2 keeps the bare condition, without the SELECT, so the two total queries below can
            // reuse it.
            string s2 = s;
            s = "select * from mandreport() where " + s;
            // When report type, account group, area and route are all selected, the condition is
            // dropped and the whole of mandreport() is loaded; s is reset too, so a chosen sort is
            // applied to that unfiltered query as well.
            if (cb_gozaresh.SelectedIndex != -1 && cb_grouphesab.SelectedIndex != -1 && cmb_area.SelectedIndex != -1 && cmb_maser.SelectedIndex != -1)
            {
                dsr = mainclass.selsql(" select * from mandreport()  ");
                s = " select * from mandreport()  ";
                dg_listtotcast.DataSource = dsr.Tables[0];
            }
            else
            {
                dsr = mainclass.selsql(s);
                dg_listtotcast.DataSource = dsr.Tables[0];
            }



            // With a sort chosen, the list is queried a second time with Order By added, and that
            // result replaces the unsorted one loaded above.
            if (cb_sort.SelectedIndex > -1)
            {
                dsr = mainclass.selsql(s + " Order By " + cb_sort.SelectedValue.ToString());
                dg_listtotcast.DataSource = dsr.Tables[0];
            }


            // Totals are cleared first so they read 0 when the list is empty. Each assignment
            // fires the TextChanged handlers, which keep ntb_mande equal to debit minus credit.
            ntb_bes.Text = "0";
            ntb_bedeh.Text = "0";
            ntb_mande.Text = "0";
            string cm1 = s2;
            string cm2 = s2;
            DataSet ds_mand = new DataSet();
            // The debit total sums mand over rows whose trimmed tsh is 6 characters long, and the
            // credit total over rows whose trimmed tsh is 8 characters long. Both use the list's
            // condition, are rounded to one decimal place, and read 0 on an empty sum because of
            // isnull.
            if (dg_listtotcast.RecordCount > 0)
            {
                if (cm1.Length == 0)
                    s = "select round(isnull(sum(mand),0),1)as tbed from mandreport() where len(ltrim(rtrim(tsh)))=6";
                else s = "select round(isnull(sum(mand),0),1)as tbed from mandreport() where " + cm1 + "and len(ltrim(rtrim(tsh)))=6";
                ds_mand = mainclass.selsql(s);
                ntb_bedeh.Text = ds_mand.Tables[0].Rows[0]["tbed"].ToString();

                if (cm2.Length == 0)
                    s = "select round(isnull(sum(mand),0),1)as tbas from mandreport() where  len(ltrim(rtrim(tsh)))=8";
                else s = "select round(isnull(sum(mand),0),1)as tbas from mandreport() where " + cm2 + "and len(ltrim(rtrim(tsh)))=8";
                ds_mand = mainclass.selsql(s);
                ntb_bes.Text = ds_mand.Tables[0].Rows[0]["tbas"].ToString();
                // Moves the grid to its first row, so the button that opens an account starts from
                // a defined record.
                dg_listtotcast.Row = 0;
            }
        }
        #endregion

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checks permission 57 first; without it the form closes before anything loads. Otherwise
        /// report setup runs, the three lookups load, the list is queried once, and only then is
        /// status set to 1, so the combo handlers start requerying.
        /// </summary>
        private void totcast_Shown(object sender, EventArgs e)
        {

            if (!mainclass.cup(57))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
            }
            else
            {
                rpti.setreport();
                select_gozaresh(); select_grouphesab(); select_sort();
                filters();
                status = 1;
            }
        }

        /// <summary>
        /// Holding Shift arms shiftstate, so the next print shows a print dialog instead of
        /// printing directly. Escape closes the form.
        /// </summary>
        private void totcast_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.Shift)
            {
                shiftstate = 1;
            }

            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Prints through the Stimulsoft report file totcast_report.mrt. It does nothing until
        /// filters() has loaded at least one table into dsr.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            if (dsr.Tables.Count > 0)
            {
                #region MyRegion

                RptClass t = new RptClass();
                DataTable dtc = new DataTable();
                dtc = t.Get_title();
                string gz, gs, so, bes, bed, mand;
                string t1 = "", t2 = "";
                gz = cb_gozaresh.Text;
                gs = cb_grouphesab.Text;
                so = cb_sort.Text;
                bes = ntb_bes.Text; bed = ntb_bedeh.Text; mand = ntb_mande.Text;
                // The two title lines come from the first row of RptClass.Get_title(); with no
                // rows they stay empty.
                if (dtc.Rows.Count > 0) { t1 = dtc.Rows[0]["title1"].ToString(); t2 = dtc.Rows[0]["title2"].ToString(); }
                try
                {
                    // A missing report file stops printing with a message before anything is
                    // loaded.
                    if (!objstimal.isReportExists("totcast_report.mrt"))
                    {
                        MessageBox.Show("در مسیر موجود نیست totcast_report.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    string report_path = main.getStimulReportsPath() + "totcast_report.mrt";
                    Stimulsoft.Report.StiReport Report1 = new Stimulsoft.Report.StiReport();
                    Report1.Load(report_path);
                    // Report text fields are matched by component name and filled with the titles,
                    // the current filter texts and the three totals as shown on screen.
                    foreach (Stimulsoft.Report.Components.StiComponent d in Report1.GetComponents())
                    {
                        if (d.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)d).Text = t1;
                        if (d.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)d).Text = t2;
                        if (d.Name == "txt_gozaresh") ((Stimulsoft.Report.Components.StiText)d).Text = gz;
                        if (d.Name == "txt_grouphesab") ((Stimulsoft.Report.Components.StiText)d).Text = gs;
                        if (d.Name == "txt_gamebes") ((Stimulsoft.Report.Components.StiText)d).Text = bes;
                        if (d.Name == "txt_gamebed") ((Stimulsoft.Report.Components.StiText)d).Text = bed;
                        if (d.Name == "txt_mand") ((Stimulsoft.Report.Components.StiText)d).Text = mand;
                        if (d.Name == "txt_sort") ((Stimulsoft.Report.Components.StiText)d).Text = so;
                    }
                    // The report data is taken from the list grid in its current sort order rather
                    // than from dsr directly.
                    Report1.RegData(main.get_data_with_sort(dg_listtotcast));

                    printer_Option.Set_Stimuls_printer_Option1(Report1);
                    // If Shift was pressed, the flag is consumed and the print dialog form is
                    // shown. Otherwise the report prints without a dialog, but only when
                    // printer_Option.IPC() returns more than 0; if it does not, nothing is
                    // printed.
                    if (shiftstate == 1)
                    {
                        shiftstate = 0;
                        frm_PrintDialog frm_printDialog = new frm_PrintDialog(Report1);
                    
                            CYVELIN.myclass.s.showf(frm_printDialog);
                       

                    }
                    else
                    {
                        if (printer_Option.IPC() > 0)
                        {
                            Report1.PrinterSettings.ShowDialog = false;
                            Report1.Print();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while loading or printing the report is shown to the user as a
                    // printer problem and logged.
                    MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", ex.Message, "");
                }
                #endregion
            }
        }

        /// <summary>
        /// Rejects typed text that matches no item and returns focus to the combo; a valid or empty
        /// choice reruns filters() once the first load is done. The two handlers below apply the
        /// same rule to the account group and sort combos.
        /// </summary>
        private void cb_gozaresh_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(cb_gozaresh.Text.Trim()) && cb_gozaresh.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نوع گزارش را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cb_gozaresh.Focus();
                return;
            }
            if (status == 1) filters();
        }
        private void cb_grouphesab_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(cb_grouphesab.Text.Trim()) && cb_grouphesab.SelectedIndex < 0)
            {
                MessageBox.Show("لطفا گروه حساب را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cb_grouphesab.Focus();
                return;
            }
            if (status == 1) filters();
        }
        private void cb_sort_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(cb_sort.Text.Trim()) && cb_sort.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نوع مرتب سازی را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cb_sort.Focus();
                return;
            }
            if (status == 1) filters();
        }

        private void bt_exit_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// The net balance is debit minus credit. Example: debit 1200 and credit 300 give 900; a
        /// credit larger than the debit gives a negative value.
        /// </summary>
        private void ntb_bes_TextChanged(object sender, EventArgs e)
        {
            ntb_mande.Text = Convert.ToString(-Convert.ToDecimal(ntb_bes.Text) + Convert.ToDecimal(ntb_bedeh.Text));
        }

        private void ntb_bedeh_TextChanged(object sender, EventArgs e)
        {
            ntb_mande.Text = Convert.ToString(-Convert.ToDecimal(ntb_bes.Text) + Convert.ToDecimal(ntb_bedeh.Text));
        }

        /// <summary>
        /// Left arrow on Exit moves focus to Print, and Right arrow on Print moves it back;
        /// IsInputKey marks the arrow as an input key for the button.
        /// </summary>
        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                bt_print.Focus(); e.IsInputKey = true;
            }
        }

        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                bt_exit.Focus(); e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Grid focus highlighting comes from the shared myclass helpers, paired on Enter and
        /// Leave.
        /// </summary>
        private void dg_list_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_listtotcast);
        }

        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_listtotcast);
        }

        private void cb_gozaresh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Same check as the committed-selection handler, run when focus leaves: after the
        /// highlight is reset, invalid typed text is rejected and focus returned; otherwise the
        /// list is refreshed once loading is done.
        /// </summary>
        private void cb_gozaresh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!String.IsNullOrEmpty(cb_gozaresh.Text.Trim()) && cb_gozaresh.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نوع گزارش را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cb_gozaresh.Focus();
                return;
            }
            if (status == 1) filters();

        }

        private void cb_grouphesab_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cb_grouphesab_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!String.IsNullOrEmpty(cb_grouphesab.Text.Trim()) && cb_grouphesab.SelectedIndex < 0)
            {
                MessageBox.Show("لطفا گروه حساب را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cb_grouphesab.Focus();
                return;
            }
            if (status == 1) filters();
        }

        private void cb_sort_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cb_sort_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!String.IsNullOrEmpty(cb_sort.Text.Trim()) && cb_sort.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نوع مرتب سازی را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cb_sort.Focus();
                return;
            }
            if (status == 1) filters();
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

        private void ntb_bes_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_bes_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_bedeh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_bedeh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_mande_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_mande_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Runs before Shown. Restores saved grid layouts when the global setting is on. Edition 6
        /// hides the dat_tasvie column and disables the list-print button. When gfs76 is 0 the area
        /// and route filters are hidden, so they never hold a selection; otherwise the areas are
        /// loaded here, before the other lookups.
        /// </summary>
        private void totcast_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting) { dg_listtotcast.LoadComponentSettings(); dg_kol_sel.LoadComponentSettings(); }
            myclass.s.frm_load(this);
            if (globalvarable.vers == 6)
            {
                dg_listtotcast.RootTable.Columns["dat_tasvie"].Visible = false;
                uiButton2.Enabled = false;
            }
            if (globalvarable.gfs76 == 0)
            {
                cmb_maser.Visible = false;
                label5.Visible = false;
                cmb_area.Visible = false;
                label6.Visible = false;
            }
            else { get_area(); }
        }

        private void get_area()
        {
            st = 6;
            DataSet ds_gozaresh = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "totcast_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds_gozaresh.Clear();
                da.Fill(ds_gozaresh);
                cmb_area.DataSource = ds_gozaresh.Tables[0];
                cmb_area.ValueMember = "id";
                cmb_area.DisplayMember = "area_nam";
                cmb_area.SelectedIndex = -1;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "totcast_sp", ex.Message, "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,select_sort()", ex.Message, "");
            }
            finally { conn.Close(); }
        }
        private void get_maser(int id_area)
        {
            st = 7;
            DataSet ds_gozaresh = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "totcast_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@id", id_area);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds_gozaresh.Clear();
                da.Fill(ds_gozaresh);
                cmb_maser.DataSource = ds_gozaresh.Tables[0];
                cmb_maser.ValueMember = "id";
                cmb_maser.DisplayMember = "maser_nam";
                cmb_maser.SelectedIndex = -1;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "totcast_sp", ex.Message, "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,select_sort()", ex.Message, "");
            }
            finally { conn.Close(); }
            filters();
        }

        private void totcast_Leave(object sender, EventArgs e)
        {

        }

        private void label1_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label1);
        }

        private void label1_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_e(label1);
        }

        private void label2_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label2);
        }

        private void label2_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label2);
        }

        private void label3_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label3);
        }

        private void label3_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label3);
        }

        private void label4_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label4);
        }

        private void label4_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label4);
        }

        private void ntb_bed_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(ntb_bed);
        }

        private void ntb_bed_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(ntb_bed);
        }

        private void ntb_mand_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(ntb_mand);
        }

        private void ntb_mand_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(ntb_mand);
        }

        /// <summary>
        /// Right-clicking the list grid opens a non-modal settings form for that grid.
        /// </summary>
        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(dg_listtotcast);
                frm.Show();
            }
        }

        private void totcast_FormClosed(object sender, FormClosedEventArgs e)
        {
           myclass.s.frm_close(this);
        }

        private void uiGroupBox1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Pause clears any sorting on the list grid; Return is turned into a Tab keystroke.
        /// </summary>
        private void dg_listtotcast_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) { myclass.s.remove_gridex_sorts(dg_listtotcast); }
            if (e.KeyCode == Keys.Return) { SendKeys.Send("{Tab}"); }
        }

        /// <summary>
        /// Opens the account view for the current row. The id cell is taken as the account id and
        /// checked with cup2 before the view opens; a refusal shows a message. The view_all form
        /// gets the id and name and is shown modally.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dg_listtotcast.RowCount <= 0) return;
            int tsh = Convert.ToInt32(dg_listtotcast.GetRow().Cells["id"].Value.ToString());
            
            if (!mainclass.cup2(tsh, 3, 0, 1))
            {
                MessageBox.Show("شما مجوز مشاهده حساب این شخص را ندارید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            view_all fs = new view_all();
            fs.tb_idcast_viewall.Text = dg_listtotcast.GetRow().Cells["id"].Value.ToString();
            fs.tb_nam_viewall.Text = mainclass.Nz(dg_listtotcast.GetRow().Cells["nam"].Value.ToString(),"");
            CYVELIN.myclass.s.showf_showdialog(fs);
        }

        /// <summary>
        /// Exports the list grid as currently shown, through the shared Excel helper.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.sendToExcell(dg_listtotcast);
        }

        
        /// <summary>
        /// Saving the form settings here, before close, pairs with frm_load restoring them in
        /// totcast_Load.
        /// </summary>
        private void totcast_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }
             

        private void cb_gozaresh_Layout(object sender, LayoutEventArgs e)
        {
         
        }

       

        /// <summary>
        /// Prints the list grid itself through the gridEXPrintDocument1 preview rather than the
        /// report file. When papersize() returns 5 the user must confirm loading A4 paper, and
        /// Cancel stops here.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (run_sp.papersize() == 5)
            {
                if (MessageBox.Show("!. نیاز دارد  a4  این گزارش جهت چاپ به کاغذ \n. را فشار دهید ok لطفا پس از جایگذاری، کلید", "نرم افزار حسابداری نمونه", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Cancel) return;
            }

            RptClass t = new RptClass();
            DataTable dtc = new DataTable();
            dtc = t.Get_title();

            string t1 = "", t2 = "";
            if (dtc.Rows.Count > 0) { t1 = dtc.Rows[0]["title1"].ToString(); t2 = dtc.Rows[0]["title2"].ToString(); }


            Font ft = new Font("Tahoma", 12);
            // Print margins are in hundredths of an inch: 0.1 inch on the left, right and bottom,
            // and 0.75 inch at the top for the two-line title header set below.
            System.Drawing.Printing.Margins mg = new System.Drawing.Printing.Margins(10, 10, 75, 10);
            gridEXPrintDocument1.DefaultPageSettings.Margins = mg;
            gridEXPrintDocument1.DefaultPageSettings.Landscape = true;

            gridEXPrintDocument1.HeaderDistance = 50;
            gridEXPrintDocument1.PageHeaderCenter = t1 + Environment.NewLine + t2;
            gridEXPrintDocument1.PageHeaderFormatStyle.Font = ft;
            printPreviewDialog1.ShowDialog();
        }

        private void dg_kol_sel_ColumnMoved(object sender, ColumnActionEventArgs e)
        {

        }

        private void dg_listtotcast_CellUpdated(object sender, ColumnActionEventArgs e)
        {

        }

        private void dg_kol_sel_CellUpdated(object sender, ColumnActionEventArgs e)
        {
           }

        private void dg_kol_sel_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            int sel;
            int id;
            DataSet ds_alltypekind = new DataSet();
            sel = Convert.ToInt32(dg_kol_sel.GetValue("sel"));
            id = Convert.ToInt32(dg_kol_sel.GetValue("id"));
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "totcast_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 4);
                cmd.Parameters.AddWithValue("@sel", sel);
                cmd.Parameters.AddWithValue("@id", id);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds_alltypekind.Clear();
                da.Fill(ds_alltypekind);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "totcast_sp", ex.Message, "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,select_sort()", ex.Message, "");
            }
            finally { conn.Close(); }
            filters();
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void dg_listtotcast_FormattingRow(object sender, RowLoadEventArgs e)
        {

        }

        private void dg_kol_sel_ColumnHeaderClick(object sender, ColumnActionEventArgs e)
        {

        }

        private void dg_kol_sel_RowCheckStateChanged(object sender, RowCheckStateChangeEventArgs e)
        {
            if (dg_kol_sel.GetCheckedRows().Length != dg_kol_sel.RowCount && dg_kol_sel.GetCheckedRows().Length != 0) { }
            else
            {
                string statctgu;
                bool r = false;
                statctgu = e.CheckState.ToString();
                // The check state is compared by its name, so only "Checked" gives true; any other
                // state sends false.
                if (statctgu == "Checked") r = true;
                else r = false;

                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "totcast_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", 5);
                    cmd.Parameters.AddWithValue("@sel", r);
                    cmd.ExecuteNonQuery();

                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message, "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "totcast_sp", ex.Message, "5");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,dg_kol_sel_RowCheckStateChanged()", ex.Message, "");
                }
                finally { conn.Close(); }
                
               
              
                filters();
            }
         }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void dg_kol_sel_RowCheckStateChanging(object sender, RowCheckStateChangingEventArgs e)
        {

        }

        private void totcast_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }

        /// <summary>
        /// Choosing an area reloads its routes; clearing it refreshes the list and then unbinds the
        /// routes. Because filters() runs before the unbinding, a route still selected at that
        /// moment is included in that query. With an area chosen, get_maser already refreshes the
        /// list, and filters() here runs once more.
        /// </summary>
        private void cmb_area_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (cmb_area.SelectedIndex == -1)
            {
                filters();
                cmb_maser.DataSource = null;
                return;
            }
            int id_area = Convert.ToInt32(cmb_area.SelectedValue.ToString());
            get_maser(id_area);
            filters();
        }

        /// <summary>
        /// Any route change, including clearing it, refreshes the list right away.
        /// </summary>
        private void cmb_maser_SelectedIndexChanged(object sender, EventArgs e)
        {
                filters();
        }

        private void minmand_TextChanged(object sender, EventArgs e)
        {
      
            needrefresh = 1 ;
        }

        private void maxmand_TextChanged(object sender, EventArgs e)
        {

            needrefresh =1 ;
        }

        /// <summary>
        /// Refreshes the list on leaving only when needrefresh shows the value was edited;
        /// minmand_Leave below follows the same rule.
        /// </summary>
        private void maxmand_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(this);
            if (needrefresh == 1)
            {
                filters();
            }
        }

        private void minmand_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(this);
            if (needrefresh == 1)
            {
                filters();
            }
        }

        private void minmand_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(this);
        }

        private void maxmand_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(this);
        }

        private void dg_kol_sel_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(dg_kol_sel);
                frm.Show();
            }
        }

        /// <summary>
        /// Shared KeyDown handler for the filter combos and numeric boxes: Return is suppressed, so
        /// the control does not act on it, and a Tab keystroke moves focus to the next control in
        /// tab order.
        /// </summary>
        private void cb_gozaresh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Return in the column-selection grid also moves on with Tab, without suppressing the
        /// original key.
        /// </summary>
        private void dg_kol_sel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { SendKeys.Send("{Tab}"); }
        }

        /// <summary>
        /// Disposes the designer's component container, if there is one, and then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
#pragma warning restore 1591
