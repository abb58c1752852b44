/*
 * Shows rows returned by a stored procedure for a date range in a Janus grid, and lets the user
 * print, export or filter them. ReportTolidList_Shown puts today's date in both date boxes, fills
 * the sort list, sets the flag f and runs the first query. After that, leaving a date box or
 * changing the sort reruns list_select. list_select asks createsqltext for a condition string
 * built from the two dates and the chosen sort, then passes it to TolidList_select_sp and binds
 * the first result table to dg_Tolidlist. Printing sends the grid's sorted data to a Stimulsoft
 * template; the shiftstate field chooses between a landscape print dialog and direct printing.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using ir.bellero.BELLERO;
using CYVELIN;
using cyvelin.things;

namespace CYVELIN
{
    public partial class ReportTolidList : orginal1
    {
        private const Int32 koli = 1;
        private const Int32 dat = 3;
        private const Int32 nam = 2;
        private const Int32 kalaGroup = 4;
        private const Int32 kala = 5;
        private const Int32 visitor = 6;
        private const Int32 pursant = 7;
        /// <summary>
        /// Gate for the SelectedIndexChanged handlers. It is 0 until ReportTolidList_Shown has
        /// filled the dates and the sort list, then 1, so only selection changes made after that
        /// setup rerun list_select.
        /// </summary>
        short f = 0;
        /// <summary>
        /// Ctrl toggle state for ReportTotSales_KeyDown: 0 means the next Ctrl press jumps into the
        /// grid, and 1 means it sends focus back to tb_az_sabt.
        /// </summary>
        long partstut = 0;
        /// <summary>
        /// Set to 1 by bt_print_PreviewKeyDown while Shift is down. bt_print_Click reads it, resets
        /// it to 0 and then opens a landscape print dialog instead of printing directly.
        /// </summary>
        int shiftstate = 0;
        public ReportTolidList()
        {
            InitializeComponent();
        }

        private void type_select()
        {
            
        }
        
        /// <summary>
        /// Binds cb_sort to the ReportTolidListSort table. Users see sortnam, while SelectedValue
        /// yields sorttext, which createsqltext places inside the order by clause.
        /// </summary>
        private void sort_select()
        {
            DataSet ds = mainclass.selsql("SELECT id, sortnam, sorttext FROM ReportTolidListSort");
            cb_sort.DataSource = ds.Tables[0];
            cb_sort.DisplayMember = "sortnam";
            cb_sort.ValueMember = "sorttext";
        }
        private void ash_select()
        {
           
        }
        /// <summary>
        /// Returns true unless an exception is caught. When the grid has no rows it resets ntb_sum
        /// to 0; with rows it leaves ntb_sum unchanged. SQL errors are shown and logged, other
        /// errors are only logged, and both return false.
        /// </summary>
        private Boolean sum()
        {
            DataSet ds = new DataSet();
            try
            {
                if (dg_Tolidlist.RowCount != 0)
                {
                }
                else
                {
                    ntb_sum.Value = 0;
                }
                return true;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "sum()", extention.setlenformsg(ex.Message), "");
                return false;
            }
            catch (Exception c)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sum()", extention.setlenformsg(c.Message), "");
                return false;
            }
        }
        /// <summary>
        /// Reloads the grid using the condition from createsqltext. When that string is empty
        /// nothing is queried, the grid keeps its previous rows and the method still returns true.
        /// False always means an exception was caught and logged.
        /// </summary>
        private Boolean list_select()
        {
            DataSet ds = new DataSet();
            SqlConnection Con = new SqlConnection(mainclass.ConString());
        
            try
            {
                string where_cnn = createsqltext();
                // The condition is empty only when the end date is missing or invalid and no sort
                // text is present.
                if (!string.IsNullOrEmpty(where_cnn))
                {
                    Con.Open();
                    SqlCommand Sql_Cmd = Con.CreateCommand();
                    Sql_Cmd.CommandType = CommandType.StoredProcedure;
                    // CommandTimeout is in seconds, so 150000 allows roughly 41.7 hours before
                    // SqlCommand stops waiting.
                    Sql_Cmd.CommandTimeout = 150000;
                    Sql_Cmd.CommandText = "TolidList_select_sp";
                    // The whole text, including any order by part, travels as one string
                    // parameter; the stored procedure decides how @WhereConn is applied.
                    Sql_Cmd.Parameters.AddWithValue("@WhereConn",where_cnn);
                    SqlDataAdapter Sql_adapter = new SqlDataAdapter(Sql_Cmd);
                    ds.Clear();
                    Sql_adapter.Fill(ds);
                    if (ds != null)
                    {
                        // Only the first result table is bound; any further result sets are
                        // ignored.
                        dg_Tolidlist.DataSource = ds.Tables[0];
                        ds.Dispose();
                    }
                }
                return true;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "list_select()", extention.setlenformsg(ex.Message), "");
                return false;
            }
            catch (Exception c)
            {
                // Non-SQL errors are logged without a message box, so the grid keeps its previous
                // rows with no visible notice.
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", extention.setlenformsg(c.Message), "");
                return false;
            }
        }
        private string createsqltext()
        {
            string result = "";
            string dat="";
            string koli="";
            string nam ="";
            string mablay ="";
            if (main.isdatep(main.machdate(tb_az_sabt.Text.Trim())))
                dat = "(dat>='" + mainclass.ToSmalMiladiDate(tb_az_sabt.Text.Trim()) + "')";
            // The final else belongs to this outer if. When the end date is not valid, dat is
            // cleared, which also drops a valid start-date condition. So a start bound on its own
            // never reaches the result.
            if (main.isdatep(main.machdate(tb_ta_sabt.Text.Trim())))
                if (dat.Length > 0)
                    dat = dat + "and (dat<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";
                else
                    dat = "(dat<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";
            else
                dat = "";
            // A sort is appended whenever cb_sort shows text, using the selected item's sorttext.
            // With no valid dates the result is the order by clause alone.
            if (!string.IsNullOrEmpty(cb_sort.Text))
                if (dat.Length > 0)
                    dat = dat + " order by (" + cb_sort.SelectedValue.ToString() + ")";
                else
                    dat = " order by (" + cb_sort.SelectedValue.ToString() + ")";
            // koli, nam and mablay stay empty in this method, so the result is just the date
            // condition plus any sort.
            result = dat + "" + koli + "" + nam + "" + mablay;
            return result;
        }
 
        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Form-level keys. Ctrl toggles focus between the grid and tb_az_sabt through partstut;
        /// Escape closes the form; Shift+F11 opens the calculator.
        /// </summary>
        private void ReportTotSales_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if ((partstut == 0))
                {
                    // With no rows there is nothing to jump to, and partstut stays 0, so the next
                    // Ctrl press tries again.
                    if (dg_Tolidlist.RowCount == 0)
                        return;
                    partstut = 1;
                    dg_Tolidlist.Focus();
                    // Moves to the row at index RowCount - 2; with RowCount 10 that is index 8.
                    dg_Tolidlist.MoveTo(dg_Tolidlist.GetRow(dg_Tolidlist.RowCount - 2));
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
                        // When a ComboBox is the active control, Escape returns without closing
                        // the form.
                        if (this.ActiveControl is ComboBox || this.ActiveControl is ComboBox)
                        {
                            return;
                        }
                        this.Close();
                        break;
                }
            }
            // This is checked separately from the Ctrl branch, so Ctrl+Shift+F11 both toggles
            // focus and opens the calculator.
            if ((e.Modifiers & Keys.Shift) == Keys.Shift)
            {
                if (e.KeyCode == Keys.F11)
                    CYVELIN.myclass.s.showcalculator();
            }
        }

        private void tb_az_sabt_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// Prints through the Stimulsoft template TolidListReport.mrt. The header texts come from
        /// the date boxes, cb_sort and the first row of RptClass.Get_title. The data is the grid
        /// content returned by main.get_data_with_sort. Any exception in the try block is shown and
        /// logged.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            string az, ta, az_sar, ta_sar,title1,title2,sort,sum,type;
            string title1_txt = "";
            string title2_txt = "";
            RptClass rptclass = new RptClass();
            System.Data.DataTable ta_new = rptclass.Get_title();
            DataTable dt_final = main.get_data_with_sort(dg_Tolidlist);
            az = tb_az_sabt.Text;
            ta = tb_ta_sabt.Text;
            sort = cb_sort.Text;
            sum = ntb_sum.Text;
            // When Get_title returns no rows, both title texts stay empty strings.
            if (ta_new.Rows.Count > 0)
            {
                title1_txt = ta_new.Rows[0]["title1"].ToString();
                title2_txt = ta_new.Rows[0]["title2"].ToString();
            }
            try
            {
                // Stops before loading anything when the template is missing from the reports
                // path.
                if (!objstimal.isReportExists("TolidListReport.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست TolidListReport.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
 
                Stimulsoft.Report.StiReport Rpt = new Stimulsoft.Report.StiReport();
                string pathfile = main.getStimulReportsPath() + "TolidListReport.mrt";
                Rpt.Load(pathfile);
                // Each component with a matching name is cast to StiText and given its text;
                // txtnam receives the caption of the grid's first root column. A matching name on
                // a non-text component throws InvalidCastException, which the catch reports.
                foreach (Stimulsoft.Report.Components.StiComponent txxt_item in Rpt.GetComponents())
                {
                    if (txxt_item.Name == "txt_az_sapt")
                        ((Stimulsoft.Report.Components.StiText)txxt_item).Text = az;
                    else if (txxt_item.Name == "txt_ta_sapt")
                        ((Stimulsoft.Report.Components.StiText)txxt_item).Text = ta;
                    else if (txxt_item.Name == "txt_sort")
                        ((Stimulsoft.Report.Components.StiText)txxt_item).Text = sort;
                    else if (txxt_item.Name == "txt_title1")
                        ((Stimulsoft.Report.Components.StiText)txxt_item).Text = title1_txt;
                    else if (txxt_item.Name == "txt_title2")
                        ((Stimulsoft.Report.Components.StiText)txxt_item).Text = title2_txt;
                    else if (txxt_item.Name == "txtnam")
                    {
                        ((Stimulsoft.Report.Components.StiText)txxt_item).Text = dg_Tolidlist.RootTable.Columns[0].Caption;
                    }
                }
                // Without a data table, nothing is registered and the report runs with whatever
                // data the template already holds.
                if (dt_final != null)
                    Rpt.RegData(dt_final);
                printer_Option.Set_Stimuls_printer_Option1(Rpt);

                // Shift was held on the print button: the flag is reset so the next click prints
                // normally, Page1 is switched to landscape and the print dialog opens.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    Rpt.Pages["Page1"].Orientation = Stimulsoft.Report.Components.StiPageOrientation.Landscape;
                    frm_PrintDialog Prnt_Dlg = new frm_PrintDialog(Rpt);
                    myclass.s.showf(Prnt_Dlg);
                }
                else
                {
                    // Otherwise the report prints directly with no dialog, but only when
                    // printer_Option.IPC() is positive. At zero or below nothing is printed and no
                    // message appears.
                    if (printer_Option.IPC() > 0)
                    {
                        Rpt.PrinterSettings.ShowDialog = false;
                        Rpt.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", extention.setlenformsg(ex.Message), "");

            }
        }

        /// <summary>
        /// The start date is required: empty text shows a message and focus returns to the box.
        /// Otherwise the text is replaced by main.machdate's normalised form and checked with
        /// main.isdatep. Only a valid date reruns list_select and calls tb_l on the box.
        /// </summary>
        private void tb_az_sabt_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_az_sabt.Text))
            {
                MessageBox.Show("لطفا تاريخ را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_az_sabt.Focus();
            }
            else
            {
                string str = main.machdate(tb_az_sabt.Text);
                tb_az_sabt.Text = str;
                if (!main.isdatep(tb_az_sabt.Text))
                {
                    MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_az_sabt.Focus();
                    tb_az_sabt.SelectAll();
                }
                else
                {
                    list_select();
                    myclass.s.tb_l(tb_az_sabt);
                }
            }
        }

        /// <summary>
        /// Enter (character 13) is turned into a Tab keystroke, which moves focus to the next
        /// control and so fires this box's Leave handler.
        /// </summary>
        private void tb_ta_sabt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                SendKeys.Send("{TAB}");
        }

        /// <summary>
        /// The end date may be left empty, in which case the method returns without querying. An
        /// invalid date shows a message and refocuses the box, yet list_select still runs.
        /// createsqltext then drops both date bounds.
        /// </summary>
        private void tb_ta_sabt_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_ta_sabt.Text.Trim()))
                return;
            string str = main.machdate(tb_ta_sabt.Text);
            tb_ta_sabt.Text = str;
            if (!main.isdatep(tb_ta_sabt.Text))
            {
                MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_ta_sabt.Focus();
            }
            list_select();
            myclass.s.tb_l(tb_ta_sabt);
            return;
        }

        private void tb_ta_sar_Leave(object sender, EventArgs e)
        {
                list_select();

        }

        private void tb_az_sar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                SendKeys.Send("{TAB}");
        }

        private void tb_az_sar_Leave(object sender, EventArgs e)
        {
                list_select();
        }

        private void cb_type_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        private void cb_sort_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                SendKeys.Send("{TAB}");
        }

        /// <summary>
        /// Text that matches no list item (SelectedIndex -1) is rejected with a warning and focus
        /// stays on cb_sort, so list_select never runs with an unmatched sort. An empty combo is
        /// accepted and queries without ordering.
        /// </summary>
        private void cb_sort_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(cb_sort.Text))
            {
                if (cb_sort.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نوع مرتب سازی را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cb_sort.Focus();
                    return;
                }
            }
            list_select();
            myclass.s.cmbu_l(cb_sort);
        }

        private void cb_ash_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        private void cb_ash_Leave(object sender, EventArgs e)
        {
            list_select();
        }

        /// <summary>
        /// Checks permission 78 through mainclass.cup before any setup; without it the form closes
        /// and the remaining steps are skipped. The group-by box is hidden when globalvarable.vers
        /// is 6. The saved grid layout is loaded when globalvarable.grid_setting is set.
        /// </summary>
        private void ReportTotSales_Load(object sender, EventArgs e)
        {
            if (!mainclass.cup(78))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
                return;
            }
            CYVELIN.myclass.s.frm_load(this);
            if (globalvarable.vers == 6)
            {
                dg_Tolidlist.GroupByBoxVisible = false;
            }
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_Tolidlist.LoadComponentSettings();
            }
        }

        private void tb_ta_sar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                SendKeys.Send("{TAB}");
        }

        private void ntb_sum_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Pause clears sorts applied in the grid; Tab or Enter moves focus out of the grid to
        /// bt_exit.
        /// </summary>
        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_Tolidlist);
            if ((e.KeyCode == Keys.Tab) || (e.KeyCode == Keys.Enter))
            {
                bt_exit.Focus();
            }
        }

        /// <summary>
        /// Left arrow moves focus from bt_exit to bt_print; bt_print_PreviewKeyDown handles the
        /// opposite direction with Right.
        /// </summary>
        private void bt_exit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                bt_print.Focus();
            }
        }

        /// <summary>
        /// Any key pressed on the focused print button with Shift down, including Shift itself,
        /// sets shiftstate. It stays 1 until the next bt_print_Click consumes it.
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

        private void cb_ash_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Enter moves to the next control, and Delete clears the selected sort item.
        /// </summary>
        private void cb_sort_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
                
            }
            if (e.KeyCode == Keys.Delete)
            {
                cb_sort.SelectedIndex = -1;
            }
        }

        private void ReportTotSales_Leave(object sender, EventArgs e)
        {
 
        }

        private void tb_ta_sabt_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_date(tb_ta_sabt);
            myclass.s.enter(sender);
        }

        private void tb_az_sabt_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_date(tb_az_sabt);
            myclass.s.enter(sender);
        }

        private void cb_sort_Enter(object sender, EventArgs e)
        {
            myclass.s.cmbu_e(cb_sort);
            myclass.s.enter(sender);
        }

        private void dg_list_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_Tolidlist);
        }

        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_Tolidlist);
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
            if (f == 1)
                list_select();

        }

        private void cb_visitor_ValueChanged(object sender, EventArgs e)
        {

        }

        private void tb_az_sabt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void cb_bank_ValueChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Applies the same unmatched-text check as cb_sort_Leave. A valid change reruns
        /// list_select only once f is 1, so changes raised before ReportTolidList_Shown finishes
        /// its setup do not query.
        /// </summary>
        private void cb_sort_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cb_sort.Text))
            {
                if (cb_sort.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نوع مرتب سازی را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cb_sort.Focus();
                    return;
                }
            }
            if (f == 1)
                list_select();
        }

        /// <summary>
        /// Switches the grid's filter row between Automatic and None; any exception raised while
        /// switching is swallowed.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (dg_Tolidlist.FilterMode == Janus.Windows.GridEX.FilterMode.Automatic)
                    dg_Tolidlist.FilterMode = Janus.Windows.GridEX.FilterMode.None;
                else
                    dg_Tolidlist.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            }
            catch
            {
            }
        }

        /// <summary>
        /// FormClosing has already saved the form settings by the time this runs; frm_close
        /// receives the form last.
        /// </summary>
        private void ReportTotSales_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_Tolidlist);
        }

        /// <summary>
        /// A right click opens the grid settings window for dg_Tolidlist.
        /// </summary>
        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(dg_Tolidlist);
                frm.Show();
            }
        }

        /// <summary>
        /// FormClosing runs before ReportTotSales_FormClosed, so save_form_setting sees the form
        /// while it is still open.
        /// </summary>
        private void ReportTotSales_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void chkTakhfif_CheckedChanged(object sender, EventArgs e)
        {
            list_select();
        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs after the form first appears. Both dates get mainclass.ShamsiDateNow and the lookup
        /// lists are filled. Then f is set to 1, the first list_select runs and focus goes to the
        /// start date.
        /// </summary>
        private void ReportTolidList_Shown(object sender, EventArgs e)
        {
            tb_az_sabt.Text = mainclass.ShamsiDateNow();
            tb_ta_sabt.Text = mainclass.ShamsiDateNow();
            type_select();
            sort_select();
            ash_select();
            // f is set only after sort_select, so selection changes raised while cb_sort is being
            // filled are ignored by the SelectedIndexChanged handlers.
            f = 1;
            list_select();
            tb_az_sabt.Focus();
        }

        private void ntb_sum_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// The grid is taken from sender, so any GridEX wired to this handler opens its own
        /// settings window on a right click.
        /// </summary>
        private void dg_Tolidlist_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX dg_single = (Janus.Windows.GridEX.GridEX)sender;
                frmgridxsetting frm = new frmgridxsetting(dg_single);
                frm.Show();
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void ReportTolidList_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }
}
