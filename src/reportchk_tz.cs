/*
 * Lists records from the chk_tz table in the dg_list_tz grid and totals their mab column into
 * ntb_sum. The records are filtered by a from/to range on nowdate and by an optional account
 * chosen in cb_ash, and they can be ordered by the entry picked in cb_sort. Load checks the
 * permission, puts today's date in both date boxes and fills the two combo boxes. The show button
 * checks both dates and then calls list_select, which queries through createsqltext, binds the
 * grid and then calls sum, which runs the matching total query from createsqltextsum. Printing
 * fills a Stimulsoft template with the grid rows and the current filter texts; holding Shift on
 * the print button opens a print dialog form instead of printing directly.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Janus.Windows.GridEX;
using Stimulsoft.Report;
using Stimulsoft.Base.Serializing;
namespace CYVELIN
{
    public partial class reportchk_tz : orginal1
    {
        /// <summary>
        /// Set to 0 by the constructor and to 1 by Load once the combo boxes are filled; no other
        /// code shown here reads it.
        /// </summary>
        short f;
        /// <summary>
        /// Ctrl toggle state for reportchk_KeyDown: 0 means the next Ctrl press moves focus into
        /// the grid, 1 means it returns focus to tb_az_sabt.
        /// </summary>
        long partstut = 0;

        public reportchk_tz()
        {
            InitializeComponent();
            f = 0;
        }
        void type_select()
        {

        }
        void sort_select()
        {
            // The sorttext column is the ValueMember, so the selected row's sorttext goes
            // unchanged inside the ORDER BY that createsqltext builds, while sortnam is the text
            // the user sees.
            DataSet d = mainclass.selsql("SELECT id, sortnam, sorttext FROM reportchktzsort");
            cb_sort.DataSource = d.Tables[0];
            cb_sort.DisplayMember = "sortnam";
            cb_sort.ValueMember = "sorttext";
        }
        void ash_select()
        {
            // Offers only tafseal rows whose id appears as idcast in some chk_tz row with stut =
            // 1; the chosen id later becomes the idcast condition.
            DataSet ds = mainclass.selsql("SELECT id, nam,stut FROM tafseal  WHERE id in (select idcast from chk_tz where (stut = 1))");
            cb_ash.DataSource = ds.Tables[0];
            cb_ash.DisplayMember = "nam";
            cb_ash.ValueMember = "id";
            // Starts with nothing selected, so the account condition is added only after the user
            // picks an account.
            cb_ash.SelectedIndex = -1;
            ds.Dispose();
        }
        void bank_select()
        {

        }
        void visitor_select()
        {
        }
        /// <summary>
        /// Puts the total mab for the current filters into ntb_sum and returns false on failure. A
        /// SqlException is shown to the user and logged, while other exceptions are only logged,
        /// with the "no_sp," prefix.
        /// </summary>
        Boolean sum()
        {
            DataSet ds = new DataSet();

            try
            {
                // Reads RowCount, so this must run after list_select has bound the new rows; an
                // empty grid gives 0 without a database call.
                if (this.dg_list_tz.RowCount != 0)
                {
                    // Uses the same date and account conditions as the grid query but has no ORDER
                    // BY, because the query is a single aggregate.
                    string sql = createsqltextsum();
                    this.ntb_sum.Value = mainclass.selsqlsum(sql);
                }
                else
                {
                    this.ntb_sum.Value = 0;
                }
                return true;
            }

            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "sum()", extention.setlenformsg(e.Message), "");
                return false;
            }
            catch (Exception e)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sum()", extention.setlenformsg(e.Message), "");
                return false;
            }
        }

      
     
        /// <summary>
        /// Runs the query from createsqltext, binds Tables[0] to the grid and then refreshes the
        /// total. It returns true even when no query was run.
        /// </summary>
        Boolean list_select()
        {
            DataSet ds = new DataSet();
            try
            {
                string sql = createsqltext();
                // An empty query string means no condition was set, and then the grid keeps
                // whatever it showed before.
                if (!string.IsNullOrEmpty(sql.Trim()))
                {
                    ds = mainclass.selsql(sql);
                    if (ds != null)
                    {
                        dg_list_tz.DataSource = ds.Tables[0];
                        // sum is called only after the DataSource is assigned, because it decides
                        // between querying and 0 from the grid's row count.
                        sum();
                        ds.Dispose();
                    }
                }
                return true;
            }

            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "list_select()", extention.setlenformsg(e.Message), "");
                return false;
            }
            catch (Exception e)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", extention.setlenformsg(e.Message), "");
                return false;
            }
        }
        /// <summary>
        /// Builds the WHERE text one condition at a time, joining each new part with " and " when
        /// something is already there. A date box is used only if main.isdatep accepts its
        /// main.machdate form, and its text is then passed through mainclass.ToSmalMiladiDate. With
        /// both dates valid and account 12 selected, the text is the from-date condition, " and "
        /// plus the to-date condition, then " and (idcast=12)".
        /// </summary>
        string createsqltext()
        {
            string rettxt = "";
            string strsort = "";
            if (main.isdatep(main.machdate(tb_az_sabt.Text.Trim())))
                strsort = "(chk_tz.nowdate>='" + mainclass.ToSmalMiladiDate(tb_az_sabt.Text.Trim()) + "')";
            // The else belongs to the inner length test, so a valid to-date becomes either the
            // first condition or is appended to the from-date one.
            if (main.isdatep(main.machdate(tb_ta_sabt.Text.Trim())))
                if (strsort.Length > 0)
                    strsort = strsort + " and (chk_tz.nowdate<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";
                else
                    strsort = "(chk_tz.nowdate<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";
            // Whether to filter is decided by the combo's Text, but the value written into the
            // query is SelectedValue, the tafseal id.
            if (!string.IsNullOrEmpty(cb_ash.Text.Trim()))
                if (strsort.Length > 0)
                    strsort = strsort + " and (idcast=" + cb_ash.SelectedValue.ToString() + ")";
                else
                    strsort = "(idcast=" + cb_ash.SelectedValue.ToString() + ")";
            // The sort goes last so that ORDER BY follows every WHERE condition; with cb_sort set
            // to index -1 it is left out.
            if (!string.IsNullOrEmpty(cb_sort.Text.Trim()))
                if (strsort.Length > 0)
                    strsort = strsort + " order by (" + cb_sort.SelectedValue.ToString() + ")";
                else
                    strsort = " order by (" + cb_sort.SelectedValue.ToString() + ")";
            // The join to tafseal supplies nam for each row. mab is converted to decimal, nowdate
            // is passed through dbo.pdate and sharh is trimmed for display.
            if (strsort.Length > 0)
                rettxt = "SELECT chk_tz.id, chk_tz.sh, CONVERT(decimal, chk_tz.mab) AS mab, dbo.pdate(chk_tz.nowdate) AS nowdate, chk_tz.idcast, LTRIM(RTRIM(CONVERT(nvarchar(MAX), chk_tz.sharh))) AS sharh, chk_tz.bank, chk_tz.idts, chk_tz.shhasab, tafseal_2.nam FROM         chk_tz AS chk_tz LEFT OUTER JOIN tafseal AS tafseal_2 ON chk_tz.idcast = tafseal_2.id WHERE " + strsort;
            else
                rettxt = "";
            return rettxt;
        }
        /// <summary>
        /// Mirrors createsqltext for the total; it has the same date and account branches and no
        /// sort step.
        /// </summary>
        string createsqltextsum()
        {
            string rettxt = "";
            string strsort = "";
            if (main.isdatep(main.machdate(tb_az_sabt.Text.Trim())))
                strsort = "(chk_tz.nowdate>='" + mainclass.ToSmalMiladiDate(tb_az_sabt.Text.Trim()) + "')";
            if (main.isdatep(main.machdate(tb_ta_sabt.Text.Trim())))
                if (strsort.Length > 0)
                    strsort = strsort + "and (chk_tz.nowdate<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";
                else
                    strsort = "(chk_tz.nowdate<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";
            if (!string.IsNullOrEmpty(cb_ash.Text.Trim()))
                if (strsort.Length > 0)
                    strsort = strsort + "and (idcast=" + cb_ash.SelectedValue.ToString() + ")";
                else
                    strsort = "(idcast=" + cb_ash.SelectedValue.ToString() + ")";
                   

            // isnull(...,0) makes the query return 0 rather than NULL when no chk_tz row matches.
            if (strsort.Length > 0)
                rettxt = "SELECT isnull(sum(chk_tz.mab),0) as summab FROM  chk_tz LEFT OUTER JOIN  tafseal  ON chk_tz.idcast = tafseal.id WHERE " + strsort;
            else
                rettxt = "";
            return rettxt;
        }
        void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Ctrl alternates focus between the grid and the from-date box. When the grid is empty the
        /// handler returns without changing partstut. With 10 rows, the grid moves to GetRow(8).
        /// </summary>
        private void reportchk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (this.partstut == 0)
                {
                    if (this.dg_list_tz.RowCount == 0)
                        return;
                    this.partstut = 1;
                    this.dg_list_tz.Focus();
                    this.dg_list_tz.MoveTo(this.dg_list_tz.GetRow(this.dg_list_tz.RowCount - 2));
                }
                else
                {
                    this.partstut = 0;
                    this.tb_az_sabt.Focus();
                }
            }
            else
                switch (e.KeyCode)
                {
                    // Escape closes the form unless the active control is a ComboBox, in which
                    // case the handler returns at once.
                    case Keys.Escape:
                        {
                            if (this.ActiveControl is ComboBox || this.ActiveControl is ComboBox)
                            {
                                return;
                            }
                            else
                            {
                                this.Close();
                                break;
                            }
                        }
                }
            // Shift+F11 opens the calculator. This line is not reached when an earlier return was
            // taken: Ctrl on an empty grid, or Escape in a ComboBox.
            if (((e.Modifiers & Keys.Shift) == Keys.Shift) && e.KeyCode == Keys.F11)
                CYVELIN.myclass.s.showcalculator();
        }
        private void tb_az_sabt_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// Set to 1 by bt_print_PreviewKeyDown when Shift is held and reset only by the dialog
        /// branch of bt_print_Click. An early return from that click (no rows or no template)
        /// leaves it at 1 for the next print.
        /// </summary>
        int shiftstate = 0;
        /// <summary>
        /// Refuses to print an empty grid. Otherwise it gathers the report titles, the grid rows in
        /// their displayed order and the filter texts, fills the template and either opens the
        /// print dialog form or prints directly.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            if (dg_list_tz.RowCount == 0)
            { System.Windows.Forms.MessageBox.Show("اطلاعاتی برای چاپ وجود ندارد", "صبا"); return; }
            string title1 = "", title2 = "";
            RptClass RP = new RptClass();
            DataTable dt = RP.Get_title();
            // Rows come through main.get_data_with_sort, which is given the grid itself, so the
            // report is built from the grid's data.
            DataTable data = main.get_data_with_sort(dg_list_tz);

            string txt_az_sapt = tb_az_sabt.Text;

            string txt_ta_sapt = tb_ta_sabt.Text;

            string txt_ash = cb_ash.Text;
            string txt_type = cb_sort.Text;
            
            string txt_sum = ntb_sum.Text;

            // The two titles come from the first row that RptClass.Get_title returns and stay
            // empty if it returns no rows.
            if (dt.Rows.Count > 0)
            {
                title1 = dt.Rows[0]["title1"].ToString();
                title2 = dt.Rows[0]["title2"].ToString();
            }
            try
            {
                // The template's existence is checked before loading, so a missing file shows a
                // message instead of raising an exception from Load.
                if (!objstimal.isReportExists("chkreport_tz.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست chkreport_tz.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                StiReport objStimulRpt = new StiReport();
                string strPath = main.getStimulReportsPath() + "chkreport_tz.mrt";
                objStimulRpt.Load(strPath);
                // Each component is matched by name to one of the captured values; components with
                // any other name keep their template text.
                foreach (Stimulsoft.Report.Components.StiComponent ss in objStimulRpt.GetComponents())
                {
                    if (ss.Name == "txt_az_sapt")
                        ((Stimulsoft.Report.Components.StiSimpleText)((Stimulsoft.Report.Components.StiText)ss)).Text = txt_az_sapt;
                    else if (ss.Name == "txt_ta_sapt")
                        ((Stimulsoft.Report.Components.StiSimpleText)((Stimulsoft.Report.Components.StiText)ss)).Text = txt_ta_sapt;
                    else if (ss.Name == "txt_ash")
                        ((Stimulsoft.Report.Components.StiSimpleText)((Stimulsoft.Report.Components.StiText)ss)).Text = txt_ash;
                    else if (ss.Name == "txt_sort")
                        ((Stimulsoft.Report.Components.StiSimpleText)((Stimulsoft.Report.Components.StiText)ss)).Text = txt_type;
                    else if (ss.Name == "txt_sum")
                        ((Stimulsoft.Report.Components.StiSimpleText)((Stimulsoft.Report.Components.StiText)ss)).Text = txt_sum;
                    else if (ss.Name == "txt_title1")
                        ((Stimulsoft.Report.Components.StiSimpleText)((Stimulsoft.Report.Components.StiText)ss)).Text = title1;
                    else if (ss.Name == "txt_title2")
                        ((Stimulsoft.Report.Components.StiSimpleText)((Stimulsoft.Report.Components.StiText)ss)).Text = title2;
                }
                // Data is registered only when get_data_with_sort returned a table; otherwise the
                // template prints without it.
                if (data != null)
                    objStimulRpt.RegData(data);
                // The printer options are applied before both branches, so the dialog form and the
                // direct print start from the same settings.
                printer_Option.Set_Stimuls_printer_Option1(objStimulRpt);
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog f1 = new frm_PrintDialog(objStimulRpt);
                    myclass.s.showf(f1);
                   
                }
                else
                {
                    // Direct printing happens only when printer_Option.IPC() is positive;
                    // otherwise the click ends without printing or showing a message. ShowDialog =
                    // false skips the report's own printer dialog.
                    if (printer_Option.IPC() > 0)
                    {
                        objStimulRpt.PrinterSettings.ShowDialog = false;
                        objStimulRpt.Print();
                    
                    }
                }

            }
            catch (Exception ex)
            {
                // Every failure in loading, filling or printing is shown to the user and logged
                // under this form's name.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", extention.setlenformsg(ex.Message), "");

            }
        }
        /// <summary>
        /// After the shared leave handling, the typed text is replaced with its main.machdate form,
        /// so later checks see the normalized date.
        /// </summary>
        private void tb_az_sabt_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            string tarikh = main.machdate(this.tb_az_sabt.Text);
            this.tb_az_sabt.Text = tarikh;
        }
        /// <summary>
        /// Enter moves focus to the next control by sending a Tab key.
        /// </summary>
        private void tb_ta_sabt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                SendKeys.Send("{TAB}");
            }
        }
        /// <summary>
        /// Same normalization as tb_az_sabt_Leave, applied to the to-date box.
        /// </summary>
        private void tb_ta_sabt_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            string tarikh = main.machdate(this.tb_ta_sabt.Text);
            this.tb_ta_sabt.Text = tarikh;
        }
        /// <summary>
        /// Same Enter-to-Tab mapping as tb_ta_sabt_KeyPress.
        /// </summary>
        private void tb_az_sar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                SendKeys.Send("{TAB}");
            }
        }
        private void cb_type_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        private void cb_sort_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        private void cb_sort_Leave(object sender, EventArgs e)
        {

        }
        private void cb_ash_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        private void cb_ash_Leave(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Without permission 480 the form shows a message and closes before any data is loaded.
        /// Both dates default to today, so a first show lists that day's records. Version 6 hides
        /// the group-by box, and the saved grid layout is loaded only when
        /// globalvarable.grid_setting is set.
        /// </summary>
        private void reportchk_Load(object sender, EventArgs e)
        {
            if (!mainclass.cup(480))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
                return;
            }
            tb_az_sabt.Text = mainclass.ShamsiDateNow();
            tb_ta_sabt.Text = mainclass.ShamsiDateNow();
            tb_az_sabt.Focus();
            sort_select();
            ash_select();
            f = 1;
            myclass.s.frm_load(this);
            if (globalvarable.vers == 6)
            {
                this.dg_list_tz.GroupByBoxVisible = false;
            }
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                this.dg_list_tz.LoadComponentSettings();
            }
        }

        /// <summary>
        /// Enter is turned into Tab, as in the other KeyPress handlers.
        /// </summary>
        private void tb_ta_sar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                SendKeys.Send("{TAB}");
        }
        private void ntb_sum_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        /// <summary>
        /// Pause clears the grid's sort settings. Tab and Return send focus to the exit button and
        /// are suppressed, so the grid's NextCell Enter behaviour does not also move the current
        /// cell.
        /// </summary>
        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(this.dg_list_tz);
            if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
            {
                bt_exit.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Left arrow moves from exit to print; bt_print_PreviewKeyDown sends Right arrow back the
        /// other way.
        /// </summary>
        private void bt_exit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                bt_print.Focus();
            }
        }
        /// <summary>
        /// PreviewKeyDown sees the Shift state before the button's click, which is how
        /// bt_print_Click learns that Shift was held.
        /// </summary>
        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;
            }
            if (e.KeyCode == Keys.Right)
            {
                bt_exit.Focus();
            }
        }
        private void g1_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Return moves on with a Tab. Delete clears the selection, which drops the account
        /// condition from both queries.
        /// </summary>
        private void cb_ash_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                e.SuppressKeyPress = true;
            }
            if (e.KeyCode == Keys.Delete)
            {
                cb_ash.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// Delete clears the sort choice, so createsqltext adds no ORDER BY.
        /// </summary>
        private void cb_sort_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                e.SuppressKeyPress = true;
            }
            if (e.KeyCode == Keys.Delete)
            {
                cb_sort.SelectedIndex = -1;
            }
        }
        private void reportchk_Leave(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Shared focus styling, followed by the date-box setup from myclass.s.tb_date.
        /// </summary>
        private void tb_ta_sabt_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_date(this.tb_ta_sabt);
        }

        private void tb_az_sabt_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_date(this.tb_az_sabt);
        }

        /// <summary>
        /// Shared focus styling for the account combo.
        /// </summary>
        private void cb_ash_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Shared focus styling followed by the combo-specific handling in cmbu_e.
        /// </summary>
        private void cb_sort_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.cmbu_e(this.cb_sort);
        }

        /// <summary>
        /// The grid has its own enter and leave styling helpers instead of the general enter and
        /// leave handlers.
        /// </summary>
        private void dg_list_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(this.dg_list_tz);
        }

        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(this.dg_list_tz);
        }

        /// <summary>
        /// Button highlighting is handed to myclass.s.btn_e and btn_l.
        /// </summary>
        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(this.bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(this.bt_exit);
        }

        private void bt_print_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(this.bt_print);
        }

        private void bt_print_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(this.bt_print);
        }

        /// <summary>
        /// The label handlers pass each label to myclass.s.lb_e or lb_l.
        /// </summary>
        private void label9_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(this.label9);
        }

        private void label9_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(this.label9);
        }

        private void label1_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(this.label1);
        }

        private void label1_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(this.label1);
        }

        private void label2_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(this.label2);
        }

        private void label2_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(this.label2);
        }
        private void label7_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(this.label7);
        }

        private void label7_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(this.label7);
        }

        private void label6_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(this.label6);
        }

        private void label6_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(this.label6);
        }

        private void tb_az_sabt_TextChanged(object sender, EventArgs e)
        {

        }

        private void cb_visitor_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void cb_visitor_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cb_visitor_ValueChanged(object sender, EventArgs e)
        {

        }

      

        /// <summary>
        /// Return becomes Tab and the key itself is suppressed, so the Enter keystroke is not also
        /// handled by the edit box.
        /// </summary>
        private void tb_az_sabt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                e.SuppressKeyPress = true;
            }
        }

        private void cb_bank_ValueChanged(object sender, EventArgs e)
        {

        }

        private void cb_sort_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Turns the grid's automatic filter row on or off; any exception from switching is
        /// ignored.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dg_list_tz.FilterMode == FilterMode.Automatic)
                    this.dg_list_tz.FilterMode = FilterMode.None;
                else
                    this.dg_list_tz.FilterMode = FilterMode.Automatic;
            }
            catch { }
        }

        /// <summary>
        /// After the form has closed, myclass.s.frm_close is called with it.
        /// </summary>
        private void reportchk_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Hands the grid to myclass.s.sendToExcell for export.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(this.dg_list_tz);
        }

        /// <summary>
        /// A right click opens the grid settings form for this grid. It is shown with Show, so it
        /// does not block this form.
        /// </summary>
        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

                frmgridxsetting frm = new frmgridxsetting(dg_list_tz);
                frm.Show();

            }
        }

        /// <summary>
        /// The form's settings are saved on FormClosing, which runs before FormClosed.
        /// </summary>
        private void reportchk_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void ntb_sum_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Refuses to run with an empty from-date. It writes the machdate form of each date back
        /// into its box and checks it with isdatep; on a failure it clears the grid and selects the
        /// bad box. Only when both checks pass does it call list_select.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.tb_az_sabt.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                dg_list_tz.DataSource = null;
                this.tb_az_sabt.Focus();
                return;
            }
            string tarikh = main.machdate(this.tb_az_sabt.Text);
            this.tb_az_sabt.Text = tarikh;
            if (!main.isdatep(this.tb_az_sabt.Text))
            {
                MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                dg_list_tz.DataSource = null;
                this.tb_az_sabt.Focus();
                this.tb_az_sabt.SelectAll();
                return;
            }
            tarikh = main.machdate(this.tb_ta_sabt.Text);
            this.tb_ta_sabt.Text = tarikh;
            if (!main.isdatep(this.tb_ta_sabt.Text))
            {
                MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_ta_sabt.Focus();
                dg_list_tz.DataSource = null;
                this.tb_ta_sabt.SelectAll();
                return;
            }
           
                list_select();
        }

        /// <summary>
        /// Opens the help for this form through helpsaba.show.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Resize only calls ResumeLayout on the form.
        /// </summary>
        private void reportchk_tz_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }
}
