/*
 * Lists rows of chk_tz filtered by a date range on nowdate and an optional counterparty, shows
 * them in a grid with a total of mab, and prints or exports that listing. On load the form checks
 * permission 480, puts today's date in both date boxes, and fills the sort and counterparty combo
 * boxes from the database. The show button normalises and validates both dates and then calls
 * list_select. list_select runs the query from createsqltext and then calls sum, which runs an
 * aggregate query from createsqltextsum using the same date and counterparty conditions. Printing
 * fills named text fields in the chkreport_tz2.mrt template and registers the grid's rows as its
 * data, while key handlers move focus around the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace CYVELIN
{
    public partial class reportchk_tz2 : CYVELIN.orginal1
    {
        /// <summary>
        /// Set to 1 at the end of reportchk_Load.
        /// </summary>
        private short f = 0;
        /// <summary>
        /// Toggle for the Ctrl key in reportchk_KeyDown. At 0 the next Ctrl press jumps into the
        /// grid, and at 1 it sends focus back to the start-date box.
        /// </summary>
        private long partstut = 0;
        /// <summary>
        /// Set to 1 by bt_print_PreviewKeyDown when Shift is pressed on the print button.
        /// bt_print_Click reads it to choose the print dialog form over direct printing, then
        /// resets it to 0.
        /// </summary>
        private int shiftstate = 0;
        public reportchk_tz2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Released by Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.EditControls.UIGroupBox g1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Upper bound of the date filter, compared with &lt;= against chk_tz.nowdate. The designer
        /// limits it to 10 characters.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox tb_ta_sabt;
        /// <summary>
        /// Lower bound of the date filter, compared with &gt;= against chk_tz.nowdate after
        /// conversion by mainclass.ToSmalMiladiDate.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox tb_az_sabt;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Its display text is sortnam and its value is the sorttext column of reportchktzsort.
        /// createsqltext inserts that value verbatim inside ORDER BY ( ).
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox cb_sort;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_print;
        /// <summary>
        /// Read-only integer box that holds the total from sum(). Its text is also copied into the
        /// printed report.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_sum;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Counterparty filter. Its value is a tafseal id that is compared with chk_tz.idcast.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox cb_ash;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private Janus.Windows.GridEX.GridEX dg_list_tz;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.EditControls.UIButton btn_help;
        #region procedure
        private void type_select()
        {
        }
        /// <summary>
        /// Binds cb_sort to every row of reportchktzsort, so adding a row to that table adds a sort
        /// choice without code changes.
        /// </summary>
        private void sort_select()
        {
            DataSet ds;
            ds = mainclass.selsql("SELECT id, sortnam, sorttext FROM reportchktzsort");
            cb_sort.DataSource = ds.Tables[0];
            cb_sort.DisplayMember = "sortnam";
            cb_sort.ValueMember = "sorttext";
        }
        /// <summary>
        /// Offers only those tafseal rows whose id appears as idcast on at least one chk_tz row
        /// with stut=2.
        /// </summary>
        private void ash_select()
        {
            DataSet ds;
            ds = mainclass.selsql("SELECT id, nam,stut FROM tafseal  WHERE id in (select idcast from chk_tz where stut=2)");
            cb_ash.DataSource = ds.Tables[0];
            cb_ash.DisplayMember = "nam";
            cb_ash.ValueMember = "id";
            // Starts with nothing selected, so the counterparty condition stays off until the user
            // picks an item; createsqltext tests the combo text.
            cb_ash.SelectedIndex = -1;
            ds.Dispose();
        }
        private void bank_select()
        {
        }
        private void visitor_select()
        {
        }
        /// <summary>
        /// Puts the total of chk_tz.mab for the current filters into ntb_sum, or 0 when the grid is
        /// empty. It returns false after logging any exception.
        /// </summary>
        private Boolean sum() //  1 محاسبه جمع
        {
            try
            {
                // Must run after the grid has been rebound, because the row count decides between
                // running the aggregate query and showing 0.
                if (dg_list_tz.RowCount != 0)
                {
                    // createsqltextsum repeats the date and counterparty conditions but leaves out
                    // ORDER BY, which an aggregate does not need.
                    string searchtext = createsqltextsum();
                    ntb_sum.Value = mainclass.selsqlsum(searchtext);
                }
                else
                {
                    ntb_sum.Value = 0;
                }
                return true;
            }
            catch (SqlException ex)
            {
                // Database errors are shown right-aligned and logged under the method name. The
                // general catch below only logs, with a no_sp prefix on the method label.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand,
                                    MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "sum()", extention.setlenformsg(ex.Message), "");
                return false;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sum()", extention.setlenformsg(ex.Message), "");
                return false;
            }
        }
        /// <summary>
        /// Runs the listing query, binds its first table to the grid, and then refreshes the total.
        /// When createsqltext returns an empty string because no condition applies, nothing is
        /// queried and the grid keeps whatever it showed before.
        /// </summary>
        private Boolean list_select() //  2 ليست
        {

            DataSet ds = new DataSet();
            try
            {
                string searchtext = createsqltext();
                if (!String.IsNullOrEmpty(searchtext.Trim()))
                {
                    ds = mainclass.selsql(searchtext);
                    if (ds != null)
                    {
                        dg_list_tz.DataSource = ds.Tables[0];
                        // Called after binding because sum reads dg_list_tz.RowCount.
                        sum();
                        ds.Dispose();
                    }
                }
                return true;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand,
                                    MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "list_select()", extention.setlenformsg(ex.Message), "");
                return false;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", extention.setlenformsg(ex.Message), "");
                return false;
            }
        }
        /// <summary>
        /// Builds the listing SQL by joining the active conditions with " and " and appending the
        /// sort last. For example, a valid start date plus counterparty 5 gives
        /// (chk_tz.nowdate&gt;='&lt;converted start&gt;') and (idcast=5) after WHERE. It returns an
        /// empty string when no condition or sort is set.
        /// </summary>
        private string createsqltext() //   ايجاد رشته اس كيو ال جستجو نسبي
        {
            string selstr = "";

            // A date bound counts only when the text normalised by main.machdate passes
            // main.isdatep. An invalid date is dropped from the filter rather than reported.
            if (main.isdatep(main.machdate(tb_az_sabt.Text.Trim())))
                selstr = "(chk_tz.nowdate>='" + mainclass.ToSmalMiladiDate(tb_az_sabt.Text.Trim())  + "')";

            if (main.isdatep(main.machdate(tb_ta_sabt.Text.Trim())))
                if (selstr.Length > 0)
                    selstr = selstr + " and (chk_tz.nowdate<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";
                else
                    selstr = "(chk_tz.nowdate<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";


            // Applies whenever the combo shows text; the id itself is read from SelectedValue.
            if (string.IsNullOrEmpty(cb_ash.Text.Trim()) == false)
                if (selstr.Length > 0)
                    selstr = selstr + " and (idcast=" + cb_ash.SelectedValue.ToString() + ")";
                else
                    selstr = "(idcast=" + cb_ash.SelectedValue.ToString() + ")";

           
            // Appended after all WHERE conditions so the ORDER BY ends the statement.
            if (string.IsNullOrEmpty(cb_sort.Text.Trim()) == false)
                if (selstr.Length > 0)
                    selstr = selstr + " order by (" + cb_sort.SelectedValue.ToString() + ")";
                else
                    selstr = " order by (" + cb_sort.SelectedValue.ToString() + ")";

            // Only a non-empty condition string is wrapped in the full SELECT. The LEFT OUTER JOIN
            // supplies nam from tafseal and keeps checks whose idcast has no tafseal row, with nam
            // then null. mab is converted to decimal and nowdate is shown through dbo.pdate.
            if (selstr.Length > 0)

                selstr = "SELECT chk_tz.id, chk_tz.sh, CONVERT(decimal, chk_tz.mab) AS mab, dbo.pdate(chk_tz.nowdate) AS nowdate, chk_tz.idcast, " +
                        "LTRIM(RTRIM(CONVERT(nvarchar(MAX), chk_tz.sharh))) AS sharh, chk_tz.bank, chk_tz.idts, chk_tz.shhasab, " +
                        "tafseal_2.nam " +
                        "FROM         chk_tz AS chk_tz LEFT OUTER JOIN tafseal AS tafseal_2 ON chk_tz.idcast = tafseal_2.id " +
                        "WHERE " + selstr;
            else selstr = "";
            return selstr;
        }
        /// <summary>
        /// Builds the same date and counterparty conditions as createsqltext, wrapped in
        /// ISNULL(SUM(mab),0), so a filter that matches no rows yields 0 instead of null.
        /// </summary>
        private string createsqltextsum()//  ايجاد رشته اس كيو ال جستجو نسبي مجموع
        {

            string selstr = "";

            if (main.isdatep(main.machdate(tb_az_sabt.Text.Trim())))
                selstr = "(chk_tz.nowdate>='" + mainclass.ToSmalMiladiDate(tb_az_sabt.Text.Trim()) + "')";

            if (main.isdatep(main.machdate(tb_ta_sabt.Text.Trim())))
                if (selstr.Length > 0)
                    selstr = selstr + "and (chk_tz.nowdate<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";
                else
                    selstr = "(chk_tz.nowdate<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";


             if (string.IsNullOrEmpty(cb_ash.Text.Trim()) == false)
                if (selstr.Length > 0)
                    selstr = selstr + "and (idcast=" + cb_ash.SelectedValue.ToString() + ")";
                else
                    selstr = "(idcast=" + cb_ash.SelectedValue.ToString() + ")";

            if (selstr.Length > 0)

                selstr = "SELECT isnull(sum(chk_tz.mab),0) as summab FROM  chk_tz LEFT OUTER JOIN  tafseal  ON chk_tz.idcast = tafseal.id WHERE " + selstr;
            else selstr = "";
            return selstr;
        }
        #endregion

        #region Designe code
        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Ctrl toggles focus between the grid and the start-date box through partstut. Escape
        /// closes the form, Shift+F11 opens the calculator, and the Shift check runs after, and
        /// independently of, the Ctrl and Escape handling.
        /// </summary>
        private void reportchk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (partstut == 0)
                {
                    // With an empty grid partstut stays 0, so the next Ctrl press tries again.
                    if (dg_list_tz.RowCount == 0) return;
                    partstut = 1;
                    dg_list_tz.Focus();
                    // Targets row index RowCount - 2; with 10 rows that is index 8, the
                    // second-to-last row.
                    dg_list_tz.MoveTo(dg_list_tz.GetRow(dg_list_tz.RowCount - 2));
                }
                else
                {
                    partstut = 0;
                    tb_az_sabt.Focus();
                }
            }
            else
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape:

                        if (this.ActiveControl is System.Windows.Forms.ComboBox || this.ActiveControl is System.Windows.Forms.ComboBox)
                        { return;}
                        Close();
                        break;
                    
                }

            }
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
                myclass.s.showcalculator();
        }
        private void tb_az_sabt_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        /// <summary>
        /// Prints the rows currently in the grid through the chkreport_tz2.mrt template, with the
        /// filter values, the total and the company titles filled in. It only proceeds when the
        /// grid has rows.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {

            if (dg_list_tz.RowCount == 0)
            {
                MessageBox.Show("اطلاعاتی برای چاپ وجود ندارد", "صبا");
            }
            else
            {
                string az_sabt, ta_sabt;
                string ash,Sort ,SUM ;
                string Title1 = "", Title2 = "";


                RptClass rpt = new RptClass();
                System.Data.DataTable dt = rpt.Get_title();
                // Takes the rows from the grid through main.get_data_with_sort rather than
                // querying the database again.
                System.Data.DataTable ds1 = main.get_data_with_sort(dg_list_tz);
   
                    // Captures the raw box texts, so the report shows exactly what the form shows,
                    // including an empty counterparty or sort.
                    az_sabt = tb_az_sabt.Text;
                    ta_sabt=tb_ta_sabt.Text;
                    ash=cb_ash.Text ;
                    Sort=cb_sort.Text;
                    SUM=ntb_sum.Text;                        

                // The titles stay empty when Get_title returns no row.
                if (dt.Rows.Count > 0)
                {
                    Title1 = dt.Rows[0]["title1"].ToString();
                    Title2 = dt.Rows[0]["title2"].ToString();
                }
                try
                {

                    // Stops before creating the report object when the template file is missing
                    // from the reports path.
                    if (!objstimal.isReportExists("chkreport_tz2.mrt"))
                    {
                        MessageBox.Show("در مسیر موجود نیست chkreport_tz2.mrt فایل\n!!!!توقف عملیات چاپ",
                            "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                            MessageBoxIcon.Hand,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign);
                        return;
                    }

                    StiReport r = new StiReport();
                    string reppath = main.getStimulReportsPath() + "chkreport_tz2.mrt";
                    r.Load(reppath);
                    // Matches template components by name and leaves all others untouched. A
                    // component with one of these names must be a StiText, or the cast throws and
                    // the catch below reports it.
                    foreach (Stimulsoft.Report.Components.StiComponent v in r.GetComponents())
                    {
                        if (v.Name == "txt_az_sapt") ((StiText)v).Text = az_sabt;
                        else if (v.Name == "txt_ta_sapt") ((StiText)v).Text = ta_sabt;
                        else if (v.Name == "txt_ash") ((StiText)v).Text = ash;
                        else if (v.Name == "txt_sort") ((StiText)v).Text = Sort;
                        else if (v.Name == "txt_sum") ((StiText)v).Text = SUM;
                        else if (v.Name == "txt_title1") ((StiText)v).Text = Title1;
                        else if (v.Name == "txt_title2") ((StiText)v).Text = Title2;

                    }
                    // Data is registered only when the grid yields a table.
                    if (ds1 != null)
                        r.RegData(ds1);
                    printer_Option.Set_Stimuls_printer_Option1(r);
                    //------------------------------------------------------------------------
                    if (shiftstate == 1)
                    {
                        shiftstate = 0;//خنثي سازي دكمه شيفت
                        frm_PrintDialog f = new frm_PrintDialog(r);
                        myclass.s.showf(f);
                    }
                    else
                    {
                        // Direct printing happens only when printer_Option.IPC() returns a
                        // positive value. Otherwise nothing is printed and no message is shown.
                        if (printer_Option.IPC() > 0)
                        {
                            r.PrinterSettings.ShowDialog = false;//گرفتن كادر تنظيمات چاپگر
                            r.Print();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while loading, filling or printing the report is shown and
                    // logged.
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", extention.setlenformsg(ex.Message), "");
                }
            }
        }
        /// <summary>
        /// Writes the start date back in main.machdate's normalised form, which is the same form
        /// the filters later test.
        /// </summary>
        private void tb_az_sabt_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            string str;
            str = main.machdate(tb_az_sabt.Text);
            tb_az_sabt.Text = str;
        }
        private void tb_ta_sabt_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// Same normalisation as the start date, applied to the end date.
        /// </summary>
        private void tb_ta_sabt_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            String str;
            str = main.machdate(tb_ta_sabt.Text);
            tb_ta_sabt.Text = str; 
        }

     
    
        /// <summary>
        /// Character 13 (Enter) is turned into a Tab, moving focus to the next control.
        /// </summary>
        private void tb_az_sar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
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
            myclass.s.leave(sender);
        }
        private void cb_ash_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void cb_ash_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        /// <summary>
        /// Runs once when the form opens. Without permission 480 it closes the form, and the return
        /// stops the rest of the setup from running on a form that is closing.
        /// </summary>
        private void reportchk_Load(object sender, EventArgs e)
        {
            if (!mainclass.cup(480))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                 MessageBoxIcon.Hand,
                                 MessageBoxDefaultButton.Button1,
                                 MessageBoxOptions.RightAlign);
                this.Close();
                return;
            }
            
           // Both bounds start at today's date, so a first search without edits covers that single
           // date.
           tb_az_sabt.Text = mainclass.ShamsiDateNow ();
           tb_ta_sabt.Text = mainclass.ShamsiDateNow();
           tb_az_sabt.Focus();
           sort_select();  
           ash_select();
           f = 1;
           myclass.s.frm_load(this);
           rpti.userset();
           // The saved grid layout is restored only when the global grid_setting flag is on.
           if (globalvarable.grid_setting )
           { dg_list_tz.LoadComponentSettings(); }
        }
        private void tb_ta_sar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) SendKeys.Send("{TAB}");
        }
        private void ntb_sum_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        /// <summary>
        /// Pause clears the grid's sorts. Tab and Enter are suppressed and focus goes to the exit
        /// button, which overrides the grid's NextCell behaviour for those keys.
        /// </summary>
        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_list_tz);
            if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
            {
                    bt_exit.Focus();
                e.SuppressKeyPress = true;
            }
        }
        /// <summary>
        /// Left arrow moves from exit to print; bt_print_PreviewKeyDown does the reverse with the
        /// right arrow.
        /// </summary>
        private void bt_exit_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Left)
            {
                bt_print.Focus();
            }
        }

        /// <summary>
        /// Records Shift while the print button has focus. The flag persists until a print click
        /// consumes it.
        /// </summary>
        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;//Shift كليد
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
        /// Enter acts as Tab. Delete clears the selection, which removes the idcast condition from
        /// the next search.
        /// </summary>
        private void cb_ash_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                e.SuppressKeyPress  = true;
            }
            if (e.KeyCode == Keys.Delete)
            {
                cb_ash.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Delete clears the sort choice, so the next search has no ORDER BY.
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


        private void tb_ta_sabt_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_ta_sabt);

        }

        private void tb_az_sabt_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_az_sabt);

        }

        private void cb_ash_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void cb_sort_Enter(object sender, EventArgs e)
        {
           
            myclass.s.enter(sender);
            myclass.s.cmbu_e(cb_sort);

        }

        private void dg_list_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_list_tz);

        }

        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_list_tz);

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

        private void label9_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label9);
        }

        private void label9_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label9);

        }

        private void label1_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label1);
        }

        private void label1_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label1);

        }

        private void label2_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label2);

        }

        private void label2_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label2);

        }

        private void label7_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label7);

        }

        private void label7_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label7);

        }

        private void label6_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label6);

        }

        private void label6_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label6);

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
        /// Toggles the grid's automatic filter row on and off, ignoring any exception from the
        /// switch.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (dg_list_tz.FilterMode == Janus.Windows.GridEX.FilterMode.Automatic)
                    dg_list_tz.FilterMode = Janus.Windows.GridEX.FilterMode.None;
                else
                    dg_list_tz.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            }
            catch { }
        }

        private void reportchk_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);

        }

        /// <summary>
        /// Exports the grid's contents through the shared sendToExcell helper.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        { myclass.s.sendToExcell(dg_list_tz); }

        /// <summary>
        /// A right click opens a non-modal settings window bound to this grid.
        /// </summary>
        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_list_tz);
                f.Show();
            }
        }

        /// <summary>
        /// Form settings are saved during FormClosing, before frm_close runs in FormClosed.
        /// </summary>
        private void reportchk_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void tb_ta_sabt_LocationChanged(object sender, EventArgs e)
        {

        }

        private void ntb_sum_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Requires a start date, then normalises each date and writes it back before validating
        /// it. A failure clears the grid and focuses the box at fault, and list_select runs only
        /// when both dates pass.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_az_sabt.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                  MessageBoxIcon.Asterisk,
                                  MessageBoxDefaultButton.Button1,
                                  MessageBoxOptions.RightAlign);

                dg_list_tz.DataSource = null;
                tb_az_sabt.Focus();
            }
            else
            {
                string str = main.machdate(tb_az_sabt.Text);
                tb_az_sabt.Text = str;
                // Stricter than createsqltext, which would silently drop a bad bound. By the time
                // list_select runs, both bounds always apply.
                if (main.isdatep(tb_az_sabt.Text) == false)
                {
                    MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                      MessageBoxIcon.Asterisk,
                                      MessageBoxDefaultButton.Button1,
                                      MessageBoxOptions.RightAlign);

                    dg_list_tz.DataSource = null;
                    tb_az_sabt.Focus();
                    tb_az_sabt.SelectAll();
                    return;
                }

                string str1 = main.machdate(tb_ta_sabt.Text);
                tb_ta_sabt.Text = str1;
                if (main.isdatep(tb_ta_sabt.Text) == false)
                {
                    MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                      MessageBoxIcon.Hand,
                                      MessageBoxDefaultButton.Button1,
                                      MessageBoxOptions.RightAlign);
                    dg_list_tz.DataSource = null;
                    tb_ta_sabt.Focus();
                    return;
                }

                list_select();
            }
        }

        /// <summary>
        /// Opens the help for this form.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
     
            helpsaba.show(this);
        }

      
        private void reportchk_tz2_Resize(object sender, EventArgs e)
        {

            this.ResumeLayout();
        }

        /// <summary>
        /// Enter acts as Tab, and the key press is suppressed so the box itself does not handle it.
        /// </summary>
        private void tb_ta_sabt_KeyDown(object sender, KeyEventArgs e)
        {
            

            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                e.SuppressKeyPress = true;
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer container when present, then lets the base form release its own
        /// resources.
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
        /// Creates and places the controls, attaches every handler above, and loads the grid's
        /// column layout from the form's resources. At form level the tab order is the date group,
        /// the counterparty and sort panel, the show button, the grid, the total panel, then the
        /// print, column-filter, Excel, exit and help buttons.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_list_tz_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(reportchk_tz2));
            this.g1 = new Janus.Windows.EditControls.UIGroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_ta_sabt = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_az_sabt = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cb_sort = new Janus.Windows.EditControls.UIComboBox();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.ntb_sum = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cb_ash = new Janus.Windows.EditControls.UIComboBox();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_list_tz = new Janus.Windows.GridEX.GridEX();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_tz)).BeginInit();
            this.SuspendLayout();
            // 
            // g1
            // 
            this.g1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.g1.Controls.Add(this.label2);
            this.g1.Controls.Add(this.label1);
            this.g1.Controls.Add(this.tb_ta_sabt);
            this.g1.Controls.Add(this.tb_az_sabt);
            this.g1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.g1.ForeColor = System.Drawing.Color.Black;
            this.g1.Location = new System.Drawing.Point(430, 0);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(348, 77);
            this.g1.TabIndex = 0;
            this.g1.Text = "تاريخ ثبت چك";
            this.g1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
            this.g1.Click += new System.EventHandler(this.g1_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(131, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "تا تاريخ:";
            this.label2.Enter += new System.EventHandler(this.label2_Enter);
            this.label2.Leave += new System.EventHandler(this.label2_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(296, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "از تاريخ:";
            this.label1.Enter += new System.EventHandler(this.label1_Enter);
            this.label1.Leave += new System.EventHandler(this.label1_Leave);
            // 
            // tb_ta_sabt
            // 
            this.tb_ta_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta_sabt.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_ta_sabt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_ta_sabt.Location = new System.Drawing.Point(23, 32);
            this.tb_ta_sabt.MaxLength = 10;
            this.tb_ta_sabt.Name = "tb_ta_sabt";
            this.tb_ta_sabt.Size = new System.Drawing.Size(107, 22);
            this.tb_ta_sabt.TabIndex = 1;
            this.tb_ta_sabt.Tag = "label2,se";
            this.tb_ta_sabt.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_ta_sabt.LocationChanged += new System.EventHandler(this.tb_ta_sabt_LocationChanged);
            this.tb_ta_sabt.Enter += new System.EventHandler(this.tb_ta_sabt_Enter);
            this.tb_ta_sabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ta_sabt_KeyDown);
            this.tb_ta_sabt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_ta_sabt_KeyPress);
            this.tb_ta_sabt.Leave += new System.EventHandler(this.tb_ta_sabt_Leave);
            // 
            // tb_az_sabt
            // 
            this.tb_az_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_az_sabt.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_az_sabt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_az_sabt.Location = new System.Drawing.Point(188, 31);
            this.tb_az_sabt.MaxLength = 10;
            this.tb_az_sabt.Name = "tb_az_sabt";
            this.tb_az_sabt.Size = new System.Drawing.Size(107, 22);
            this.tb_az_sabt.TabIndex = 0;
            this.tb_az_sabt.Tag = "label1,se";
            this.tb_az_sabt.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_az_sabt.TextChanged += new System.EventHandler(this.tb_az_sabt_TextChanged);
            this.tb_az_sabt.Enter += new System.EventHandler(this.tb_az_sabt_Enter);
            this.tb_az_sabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_sabt_KeyDown);
            this.tb_az_sabt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_az_sabt_KeyPress);
            this.tb_az_sabt.Leave += new System.EventHandler(this.tb_az_sabt_Leave);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(245, 55);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 14);
            this.label6.TabIndex = 3;
            this.label6.Text = "مرتب سازي:";
            this.label6.Enter += new System.EventHandler(this.label6_Enter);
            this.label6.Leave += new System.EventHandler(this.label6_Leave);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(245, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 14);
            this.label7.TabIndex = 4;
            this.label7.Text = "طرف حساب:";
            this.label7.Enter += new System.EventHandler(this.label7_Enter);
            this.label7.Leave += new System.EventHandler(this.label7_Leave);
            // 
            // cb_sort
            // 
            this.cb_sort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_sort.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_sort.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_sort.Location = new System.Drawing.Point(14, 48);
            this.cb_sort.Name = "cb_sort";
            this.cb_sort.Size = new System.Drawing.Size(183, 22);
            this.cb_sort.TabIndex = 3;
            this.cb_sort.Tag = "label6,se";
            this.cb_sort.SelectedIndexChanged += new System.EventHandler(this.cb_sort_SelectedIndexChanged);
            this.cb_sort.Enter += new System.EventHandler(this.cb_sort_Enter);
            this.cb_sort.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_sort_KeyDown);
            this.cb_sort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cb_sort_KeyPress);
            this.cb_sort.Leave += new System.EventHandler(this.cb_sort_Leave);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_exit.Location = new System.Drawing.Point(498, 501);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 8;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            this.bt_exit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_exit_KeyDown);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_print.Location = new System.Drawing.Point(718, 501);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 5;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            this.bt_print.Enter += new System.EventHandler(this.bt_print_Enter);
            this.bt_print.Leave += new System.EventHandler(this.bt_print_Leave);
            this.bt_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
            // 
            // ntb_sum
            // 
            this.ntb_sum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_sum.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_sum.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ntb_sum.Location = new System.Drawing.Point(418, 5);
            this.ntb_sum.Name = "ntb_sum";
            this.ntb_sum.ReadOnly = true;
            this.ntb_sum.Size = new System.Drawing.Size(168, 22);
            this.ntb_sum.TabIndex = 0;
            this.ntb_sum.TabStop = false;
            this.ntb_sum.Tag = "label9,ou";
            this.ntb_sum.Text = "0";
            this.ntb_sum.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.ntb_sum.Value = 0L;
            this.ntb_sum.ValueType = Janus.Windows.GridEX.NumericEditValueType.Integer;
            this.ntb_sum.Enter += new System.EventHandler(this.ntb_sum_Enter);
            this.ntb_sum.Leave += new System.EventHandler(this.ntb_sum_Leave);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label9.Location = new System.Drawing.Point(592, 7);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 14);
            this.label9.TabIndex = 49;
            this.label9.Text = "جمع مبلغ:";
            this.label9.Enter += new System.EventHandler(this.label9_Enter);
            this.label9.Leave += new System.EventHandler(this.label9_Leave);
            // 
            // cb_ash
            // 
            this.cb_ash.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_ash.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_ash.Location = new System.Drawing.Point(14, 20);
            this.cb_ash.Name = "cb_ash";
            this.cb_ash.Size = new System.Drawing.Size(183, 22);
            this.cb_ash.TabIndex = 2;
            this.cb_ash.Tag = "label7,se";
            this.cb_ash.Enter += new System.EventHandler(this.cb_ash_Enter);
            this.cb_ash.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_ash_KeyDown);
            this.cb_ash.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cb_ash_KeyPress);
            this.cb_ash.Leave += new System.EventHandler(this.cb_ash_Leave);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.cb_sort);
            this.panel1.Controls.Add(this.cb_ash);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Location = new System.Drawing.Point(89, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(336, 77);
            this.panel1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.ntb_sum);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Location = new System.Drawing.Point(12, 467);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(766, 28);
            this.panel2.TabIndex = 4;
            // 
            // dg_list_tz
            // 
            this.dg_list_tz.AllowCardSizing = false;
            this.dg_list_tz.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_list_tz.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_list_tz.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا " +
    "فیلد مورد نظر را جهت گروه بندی به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_list_tz_DesignTimeLayout.LayoutString = resources.GetString("dg_list_tz_DesignTimeLayout.LayoutString");
            this.dg_list_tz.DesignTimeLayout = dg_list_tz_DesignTimeLayout;
            this.dg_list_tz.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_list_tz.FilterRowFormatStyle.BackColor = System.Drawing.Color.GhostWhite;
            this.dg_list_tz.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.SteelBlue;
            this.dg_list_tz.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_list_tz.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dg_list_tz.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_tz.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_tz.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_tz.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_list_tz.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_list_tz.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_list_tz.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.dg_list_tz.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_list_tz.Location = new System.Drawing.Point(12, 83);
            this.dg_list_tz.Name = "dg_list_tz";
            this.dg_list_tz.RecordNavigator = true;
            this.dg_list_tz.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_tz.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_tz.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_list_tz.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_tz.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_list_tz.Size = new System.Drawing.Size(766, 378);
            this.dg_list_tz.TabIndex = 3;
            this.dg_list_tz.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
            this.dg_list_tz.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_list_tz.Enter += new System.EventHandler(this.dg_list_Enter);
            this.dg_list_tz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_KeyDown);
            this.dg_list_tz.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_list_tz.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_MouseClick);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton1.Location = new System.Drawing.Point(618, 501);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(100, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.uiButton1.TabIndex = 6;
            this.uiButton1.Tag = "se";
            this.uiButton1.Text = "جستجوی ستون";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_send.Location = new System.Drawing.Point(558, 501);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 7;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton2.Location = new System.Drawing.Point(12, 12);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(60, 60);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 2;
            this.uiButton2.Tag = "sh";
            this.uiButton2.Text = "نمایش";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(12, 501);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 9;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // reportchk_tz2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.dg_list_tz);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.g1);
            this.Name = "reportchk_tz2";
            this.Text = "گزارش چكها پرداختنی تضمینی";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.reportchk_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.reportchk_FormClosed);
            this.Load += new System.EventHandler(this.reportchk_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.reportchk_KeyDown);
            this.Leave += new System.EventHandler(this.reportchk_Leave);
            this.Resize += new System.EventHandler(this.reportchk_tz2_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_tz)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
