/*
 * Builds a purchase-versus-sales totals report for a chosen date range, grouped by a column that
 * depends on the selected report type, and shows it in dg_list_sales. Load checks permission 78,
 * fills both date boxes with today's date, binds cb_type and cb_sort from their database tables,
 * sets f to 1 and then calls list_select. list_select checks both dates, asks createsqltext for a
 * grouped SELECT, runs it through mainclass.selsql and binds the first table to the grid. The
 * Leave and SelectedIndexChanged handlers call list_select again, and bt_print_Click passes the
 * grid data and header texts to the SalesTotReport.mrt Stimulsoft template. The shared fields f,
 * shiftstate and partstut carry state between these handlers.
 */
using Janus.Windows.UI.Dock;
using System;
using System.Windows.Forms;

using System.Data;
using System.Data.SqlClient;
using Stimulsoft.Report;

namespace CYVELIN
{
    /// <summary>
    /// Report form built on orginal1; every query is rebuilt from the current control values each
    /// time the list is refreshed.
    /// </summary>
    public class ReportTotSales : orginal1
    {
        private Janus.Windows.EditControls.UIGroupBox g1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_ta_sabt;
        private Janus.Windows.GridEX.EditControls.EditBox tb_az_sabt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.EditControls.UIComboBox cb_type;
        private Janus.Windows.EditControls.UIComboBox cb_sort;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_print;
        /// <summary>
        /// These values line up with the cb_type ids that createsqltext tests as literals: 1
        /// returns no query, 2 groups by tarafhesab, 3 by date, 4 by kalagroup, 5 by kala and 6 by
        /// visitor.
        /// </summary>
        private const int koli = 1;
        private const int dat = 3;
        private const int nam = 2;
        /// <summary>
        /// Set to 1 by bt_print_PreviewKeyDown when Shift is down; bt_print_Click then opens
        /// frm_PrintDialog instead of printing directly, and resets it to 0 so the next click
        /// prints directly again.
        /// </summary>
        int shiftstate = 0;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_sum;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private const int kalaGroup = 4;
        private const int kala = 5;
        private const int visitor = 6;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private const int pursant = 7;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.GridEX.GridEX dg_list_sales;
        private Janus.Windows.EditControls.UIButton btn_help;
        /// <summary>
        /// Stays 0 until ReportTotSales_Load has bound both combo boxes, then becomes 1; the
        /// SelectedIndexChanged handlers call list_select only when it is 1, so selection changes
        /// raised before then run no query.
        /// </summary>
        short f = 0;
        /// <summary>
        /// Toggle for the Ctrl key in ReportTotSales_KeyDown: 0 means the next Ctrl moves focus
        /// into the grid, 1 means the next Ctrl returns focus to tb_az_sabt.
        /// </summary>
        private long partstut = 0;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ReportTotSales()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Binds cb_type to ReportTotSalestype with id as the value; createsqltext branches on that
        /// id, and createsqltextsum later reads filtertext from the same bound DataTable.
        /// </summary>
        private void type_select()
        {
            DataSet ds = mainclass.selsql("SELECT id, reportnam, filtertext FROM ReportTotSalestype");
            cb_type.DataSource = ds.Tables[0];
            cb_type.DisplayMember = "reportnam";
            cb_type.ValueMember = "id";

        }
        /// <summary>
        /// The value member is sorttext, so the selected value is an SQL expression that
        /// createsqltext puts straight into the ORDER BY clause.
        /// </summary>
        private void sort_select()
        {
            DataSet ds = mainclass.selsql("SELECT id, sortnam, sorttext FROM ReportTotSalesSort");
            cb_sort.DataSource = ds.Tables[0];
            cb_sort.DisplayMember = "sortnam";
            cb_sort.ValueMember = "sorttext";
        }
        private void ash_select()
        {
        }
        private void bank_select()
        {
        }

        private void visitor_select()
        {
        }
        /// <summary>
        /// Fills ntb_sum with the single total returned by mainclass.selsqlsum for the
        /// createsqltextsum query. Returns true on success and false after a logged exception.
        /// </summary>
        private bool sum()//محاسبه جمع مبلغ در وضعیت خاصی از گزارش
        {
            DataSet dset = new DataSet();
            try
            {
                // With an empty grid no query runs and the total is set to 0.
                if (dg_list_sales.RowCount != 0)
                {
                    string ls_str = createsqltextsum();
                    ntb_sum.Value = mainclass.selsqlsum(ls_str);
                }
                else
                {
                    ntb_sum.Value = 0;
                }
                return true;
            }
            catch (System.Data.SqlClient.SqlException er)
            {
                // SQL errors are shown to the user as well as logged; the general catch below only
                // logs.
                MessageBox.Show(extention.setlenformsg(er.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "sum()", extention.setlenformsg(er.Message), "");
                return false;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sum()", extention.setlenformsg(ex.Message), "");
                return false;
            }
        }

        /// <summary>
        /// Refreshes the grid. Returns true both after a successful load and when it skips the
        /// load, and false only when an exception was caught.
        /// </summary>
        private bool list_select()
        {

            // If either date box fails main.isdatep, nothing is queried and the grid keeps
            // whatever it showed before.
            if (!main.isdatep(tb_az_sabt.Text))
                return true;
            if (!main.isdatep(tb_ta_sabt.Text))
                return true;
            DataSet dset = new DataSet();
            try
            {
               
                string ls_str = createsqltext();
                // createsqltext returns an empty string for type 1 or when no type is selected,
                // and the grid is then left unchanged.
                if (!string.IsNullOrEmpty(ls_str.Trim()))
                {
                    dset = mainclass.selsql(ls_str);
                    if (dset != null)
                    {
                        // Only the first table of the result is bound.
                        dg_list_sales.DataSource = dset.Tables[0];
                        dset.Dispose();
                    }
                }
                return true;
            }
            catch (System.Data.SqlClient.SqlException er)
            {
                MessageBox.Show(extention.setlenformsg(er.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "list_select()", extention.setlenformsg(er.Message), "");
                return false;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", extention.setlenformsg(ex.Message), "");
                return false;
            }
        }

        /// <summary>
        /// Builds the grouped query. Worked trace for type 3 with both dates valid: "SELECT
        /// distinct dbo.pdate(dat) as nam ,ceiling(SUM(fkh)) AS SumKharid, ... FROM
        /// report_sum_kh_fr_v2 WHERE (dat&gt;='A')and (dat&lt;='B')GROUP BY dat order by (S)",
        /// where A and B are the ToSmalMiladiDate results and S is the sorttext of the selected
        /// sort.
        /// </summary>
        private string createsqltext()
        {
            string filter = "";
            string ls_str = "";
            string ls_sqltext = "";
            string ls_sqlgroup = "";
            string ls_group = "";
            string ls_table = "";

            // Convert.ToInt32 of a null value gives 0, so this returns early only for id 1 or for
            // no selection.
            if ((Convert.ToInt32(cb_type.SelectedValue) ==1)||(cb_type.SelectedValue==null))
                return ls_str;

            // Validity is tested on the machdate form of the text, but the raw trimmed text is
            // what gets converted; the Leave handlers have already written the machdate form back
            // into the boxes.
            if (main.isdatep(main.machdate(tb_az_sabt.Text.Trim())))
                ls_str = "(dat>='" + mainclass.ToSmalMiladiDate(tb_az_sabt.Text.Trim()) + "')";
            if (main.isdatep(main.machdate(tb_ta_sabt.Text.Trim())))
                if (ls_str.Length > 0)
                    ls_str = ls_str + "and (dat<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";
                else
                    ls_str = "(dat<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";
           
            
            // Each type branch sets four things together: the expression selected as nam, the
            // GROUP BY column, the caption of the grid's first column (also copied to the printed
            // report) and the source view. Type 3 displays dbo.pdate(dat) but groups on raw dat,
            // so there is one row per stored date.
            if (!string.IsNullOrEmpty(cb_type.Text.Trim()))
            {
                if (Convert.ToInt32(cb_type.SelectedValue) == 2)
                {
                    ls_sqltext = "tarafhesab";
                    ls_group = "tarafhesab";
                    dg_list_sales.RootTable.Columns[0].Caption = "نام مشتری";
                    ls_table = "report_sum_kh_fr_v2";
                }
                if (Convert.ToInt32(cb_type.SelectedValue) == 3)
                {
                    ls_sqltext = "dbo.pdate(dat)";
                    ls_group = "dat";
                    dg_list_sales.RootTable.Columns[0].Caption = "تاریخ خرید وفروش";
                    ls_table = "report_sum_kh_fr_v2";
                }
                if (Convert.ToInt32(cb_type.SelectedValue) == 5)
                {
                    ls_sqltext = "kala";
                    ls_group = "kala";
                    dg_list_sales.RootTable.Columns[0].Caption = "نام کالا";
                    ls_table = "report_sum_kh_fr_v2";
                }
                if (Convert.ToInt32(cb_type.SelectedValue) == 4)
                {
                    ls_sqltext = "kalagroup";
                    ls_group = "kalagroup";
                    dg_list_sales.RootTable.Columns[0].Caption = "گروه کالا";
                    ls_table = "report_sum_kh_fr_v2";
                }
                    if (Convert.ToInt32(cb_type.SelectedValue) == 6)
                    {
                        ls_sqltext = "visitor";
                        ls_group = "visitor";
                        dg_list_sales.RootTable.Columns[0].Caption = "ویزیتور";
                        ls_table = "report_sum_kh_fr_v2";
                    }
            }
            // The SELECT is built only when at least one date clause exists; otherwise the string
            // is reset to empty.
            if (ls_str.Length > 0)
            {
                    // Each sum is rounded up separately, and sumvisitor is the difference of two
                    // rounded sums. For example, vsfr summing to 10.2 and vsfmfr to 3.5 gives 11 -
                    // 4 = 7.
                    ls_str = "SELECT distinct " + ls_sqltext + " as nam ,ceiling(SUM(fkh)) AS SumKharid, ceiling(SUM(ffr)) AS SumSales, ceiling(SUM(fmfr)) AS SumSalesMarj, ceiling(SUM(fmkh)) AS SumKharidMarj, ceiling(SUM(vsfr)) - ceiling(SUM(vsfmfr))  AS sumvisitor FROM " + ls_table + " WHERE " + ls_str;
                ls_str = ls_str + "GROUP BY " + ls_group;
            }
            else
                ls_str = "";
           
            // The sort expression is wrapped in parentheses and appended whenever the sort combo
            // shows text.
            if (!string.IsNullOrEmpty(cb_sort.Text.Trim()))
                if (ls_str.Length > 0)
                    ls_str = ls_str + " order by (" + cb_sort.SelectedValue.ToString() + ")";
                else
                    ls_str = " order by (" + cb_sort.SelectedValue.ToString() + ")";

            return ls_str;
        }

        /// <summary>
        /// Builds a one-value query, SUM(mab) over dbo.Totchk, filtered on nowdate by the same two
        /// date boxes and by the filtertext of the selected report type. ISNULL makes the result 0
        /// when no rows match.
        /// </summary>
        private string createsqltextsum()
        {
            string filter = "";
            string ls_str = "";
            
            if (main.isdatep(main.machdate(tb_az_sabt.Text.Trim())))
                ls_str = "(nowdate>='" + mainclass.ToSmalMiladiDate(tb_az_sabt.Text.Trim()) + "')";
            if (main.isdatep(main.machdate(tb_ta_sabt.Text.Trim())))
                if (ls_str.Length > 0)
                    ls_str = ls_str + "and (nowdate<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";
                else
                    ls_str = "(nowdate<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";
           
            // The filter is skipped when the first item is selected. For any other item the
            // filtertext of the row with that id is ANDed onto the date clauses.
            if ((cb_type.SelectedIndex != 0) && (!string.IsNullOrEmpty(cb_type.Text.Trim())))
            {
                // The lookup runs against the DataTable bound by type_select and takes the first
                // matching row.
                DataRow[] dr = (((DataTable)cb_type.DataSource)).Select("id=" + cb_type.SelectedValue.ToString());
                filter = dr[0]["filtertext"].ToString();
                if (ls_str.Length > 0)
                    ls_str = ls_str + "and (" + filter + ")";
                else
                    ls_str = "(" + filter + ")";
            }
            if (ls_str.Length > 0)
                ls_str = "SELECT ISNULL(SUM(mab), 0) AS summab FROM dbo.Totchk WHERE " + ls_str;
            else
                ls_str = "";
            return ls_str;
        }
        private void bt_exit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Form-level key handling: Ctrl toggles focus between the grid and the from-date box using
        /// partstut, Escape closes the form, and Shift+F11 calls myclass.s.showcalculator.
        /// </summary>
        private void ReportTotSales_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control)
            {
                if (partstut == 0)
                {
                    // With no rows Ctrl does nothing and partstut stays 0, so the next Ctrl tries
                    // to jump again.
                    if (dg_list_sales.RowCount == 0)
 
                        return;
                            
                    partstut = 1;
                    dg_list_sales.Focus();
                    // Jumps to the row at RowCount - 2, for example the ninth of ten rows.
                    dg_list_sales.MoveTo(dg_list_sales.GetRow(dg_list_sales.RowCount - 2));
                }
                else
                {
                    partstut = 0;
                    tb_az_sabt.Focus();
                }
            }
            else {
                switch (e.KeyCode)
                {
                    
                    case Keys.Escape:

                        // Escape is left to the control when a ComboBox is active, so the form is
                        // not closed from inside one.
                        if (this.ActiveControl is ComboBox || this.ActiveControl is ComboBox)
                        {
                            return;
                        }
                        Close();
                        break;
                }
                }

            // Checked separately from the Ctrl and Escape branches, so Shift+F11 works whichever
            // of them ran.
            if (((e.Modifiers & Keys.Shift) == Keys.Shift))
            {
                if (e.KeyCode == Keys.F11) myclass.s.showcalculator();
            }


        }

        private void tb_az_sabt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Text that matches no item (index -1) raises a warning and sends focus back to the combo
        /// without reloading. An empty combo skips the warning and reloads once f is 1.
        /// </summary>
        private void cb_type_SelectedIndexChanged(object sender, System.EventArgs e)
        {
           
            if (!string.IsNullOrEmpty(cb_type.Text.Trim()))
            {
                if (cb_type.SelectedIndex == -1)
                {
                    System.Windows.Forms.MessageBox.Show("لطفا نوع گزارش  را با دقت انتخاب کنید", "خطا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    cb_type.Focus();
                    return;
                }
            }
                if (f == 1)
                list_select();
              
        }

        /// <summary>
        /// Prints the rows currently in the grid through the SalesTotReport.mrt template. Does
        /// nothing when the grid is empty.
        /// </summary>
        private void bt_print_Click(object sender, System.EventArgs e)
        {
            if (dg_list_sales.RowCount == 0)
            {
                return;
            }

            string ls_str, dt1, dt2, uf, up, uaa, uab, ls_type, uac;
            string ls_title1 = "";
            string ls_title2 = "";
            RptClass obj = new RptClass();
            // Header titles come from the first row of Get_title when it has any rows, and stay
            // empty otherwise.
            DataTable dt = obj.Get_title();
            // The printed data comes from main.get_data_with_sort on the grid rather than from a
            // new query.
            DataTable table1 = main.get_data_with_sort(dg_list_sales);

            dt1 = tb_az_sabt.Text;
            dt2 = tb_ta_sabt.Text;
            ls_type = cb_type.Text;
            ls_str = cb_sort.Text;
           
            string sum = ntb_sum.Text;
            
            if (dt.Rows.Count > 0)
            {
                ls_title1 = dt.Rows[0]["title1"].ToString();
                ls_title2 = dt.Rows[0]["title2"].ToString();
            }
            try
            {
                // Printing stops with a message when the template file is not found by
                // objstimal.isReportExists.
                if (!objstimal.isReportExists("SalesTotReport.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست SalesTotReport.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                StiReport report1 = new StiReport();
                string path1 = main.getStimulReportsPath() + "SalesTotReport.mrt";
                report1.Load(path1);

                // Text components are matched by exact name and given the date range, type, sort,
                // titles and first-column caption. A component with one of these names that is not
                // an StiText fails the cast and ends in the catch below.
                foreach (Stimulsoft.Report.Components.StiComponent c in report1.GetComponents())
                {
                    if (c.Name == "txt_az_sapt")
                        ((Stimulsoft.Report.Components.StiText)c).Text = dt1;
                    else if (c.Name == "txt_ta_sapt")
                        ((Stimulsoft.Report.Components.StiText)c).Text = dt2;
                    else if (c.Name == "txt_type")
                        ((Stimulsoft.Report.Components.StiText)c).Text = ls_type;
                    else if (c.Name == "txt_sort")
                        ((Stimulsoft.Report.Components.StiText)c).Text = ls_str;
                    else if (c.Name == "txt_title1")
                        ((Stimulsoft.Report.Components.StiText)c).Text = ls_title1;
                    else if (c.Name == "txt_title2")
                        ((Stimulsoft.Report.Components.StiText)c).Text = ls_title2;
                    else if (c.Name == "txtnam")
                    {
                        ((Stimulsoft.Report.Components.StiText)c).Text = dg_list_sales.RootTable.Columns[0].Caption;
                    }
                }
                if (table1 != null)
                    report1.RegData(table1);
                //* چاپگر شخصی را ست می کنیم
                printer_Option.Set_Stimuls_printer_Option1(report1);

                // The Shift path opens a print dialog window for the report.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog obj1 = new frm_PrintDialog(report1);
                    myclass.s.showf(obj1);
                }
                else
                {
                    // Without the dialog, printing happens only when printer_Option.IPC() returns
                    // a positive value; otherwise the click ends with nothing printed.
                    if ((printer_Option.IPC() > 0))
                    {
                        report1.PrinterSettings.ShowDialog = false;
                        report1.Print();
                    }
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", extention.setlenformsg(ex.Message), "");
            }

        }

        /// <summary>
        /// Clears the grid when the from-date box is empty or holds an invalid date. Otherwise it
        /// writes back the machdate form and reloads.
        /// </summary>
        private void tb_az_sabt_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_az_sabt.Text.Trim()))
            {
                dg_list_sales.DataSource = null;
                return;
            }
            string dt=main.machdate(tb_az_sabt.Text);
            tb_az_sabt.Text=dt;
            if (!main.isdatep(tb_az_sabt.Text))
            {
                dg_list_sales.DataSource = null;
            }
            else
            {
                list_select();
                myclass.s.tb_l(tb_az_sabt);
            }
        }

        private void tb_ta_sabt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            
        }

        /// <summary>
        /// An empty to-date box returns without touching the grid. An invalid date clears the grid,
        /// and the following list_select then returns early because isdatep fails, so the grid
        /// stays empty.
        /// </summary>
        private void tb_ta_sabt_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_ta_sabt.Text.Trim())) return ;
            
               
                string dt = main.machdate(tb_ta_sabt.Text);
                tb_ta_sabt.Text = dt;
                if (!main.isdatep(tb_ta_sabt.Text))
                {
                    dg_list_sales.DataSource = null;
                }

            list_select();
            myclass.s.tb_l(tb_ta_sabt);
        }

        private void tb_ta_sar_Leave(object sender, System.EventArgs e)
        {
            list_select();
        }

        /// <summary>
        /// Enter is turned into a Tab key press so focus moves to the next control.
        /// </summary>
        private void tb_az_sar_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }

        }

        private void tb_az_sar_Leave(object sender, System.EventArgs e)
        {
            list_select();
        }

        private void cb_type_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            
        }

        /// <summary>
        /// Same validation as cb_type_SelectedIndexChanged, but it reloads whatever the value of f.
        /// </summary>
        private void cb_type_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(cb_type.Text.Trim()))
            {
                if (cb_type.SelectedIndex == -1)
                {
                    System.Windows.Forms.MessageBox.Show("لطفا نوع گزارش  را با دقت انتخاب کنید", "خطا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    cb_type.Focus();
                    return;
                }
            }
            list_select();
            myclass.s.cmbu_l(cb_type);
        }

        private void cb_sort_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Rejects sort text that matches no item. Otherwise it reloads with the chosen ORDER BY.
        /// </summary>
        private void cb_sort_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(cb_sort.Text.Trim()))
            {
                if (cb_sort.SelectedIndex == -1)
                {
                    System.Windows.Forms.MessageBox.Show("لطفا نوع مرتب سازی را با دقت انتخاب کنید", "خطا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    cb_sort.Focus();
                    return;
                }
            }
            list_select();
            myclass.s.cmbu_l(cb_sort);
        }

        private void cb_ash_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        private void cb_ash_Leave(object sender, System.EventArgs e)
        {
            list_select();
        }

        /// <summary>
        /// Startup order matters: the permission check runs first, then the dates are defaulted and
        /// the combos bound, and only then is f set to 1 and the first list loaded.
        /// </summary>
        private void ReportTotSales_Load(object sender, System.EventArgs e)
        {
            // Without permission 78 a message is shown and the form closes before any query runs.
            if (!(mainclass.cup(78)))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
                return;
            }
            tb_az_sabt.Text = mainclass.ShamsiDateNow();
            tb_ta_sabt.Text = mainclass.ShamsiDateNow();
            tb_az_sabt.Focus();
            type_select();
            sort_select();
            ash_select();
            bank_select();
            visitor_select();
            // Set only after both combos are bound, so selection events raised during binding do
            // not query.
            f = 1;
            list_select();
            myclass.s.frm_load(this);
            
            // When globalvarable.vers is 6 the group-by box is hidden.
            if (globalvarable.vers == 6)
            {
                dg_list_sales.GroupByBoxVisible = false;
            }

            rpti.userset();
            // Saved grid layout is applied only when globalvarable.grid_setting is set.
            if (globalvarable.grid_setting)
            {
                this.dg_list_sales.LoadComponentSettings();
            }

        }

        private void tb_ta_sar_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
           
                if (e.KeyChar == (char)13) SendKeys.Send("{TAB}");
        }

        private void ntb_sum_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Pause removes the grid's sorts through myclass.s.remove_gridex_sorts. Tab or Return
        /// sends focus to the exit button, and the key is suppressed so the grid does not act on it
        /// too.
        /// </summary>
        private void dg_list_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == (Keys.Pause))
                myclass.s.remove_gridex_sorts(dg_list_sales);

            if ((e.KeyCode == (Keys.Tab)) || (e.KeyCode == (Keys.Return)))
            {
                
                    bt_exit.Focus();
                    e.SuppressKeyPress = true;
            }

        }

        /// <summary>
        /// Left arrow on the exit button moves to the print button; bt_print_PreviewKeyDown does
        /// the reverse with the right arrow.
        /// </summary>
        private void bt_exit_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == (Keys.Left))
            {
                bt_print.Focus();
            }

        }

        /// <summary>
        /// Any key pressed on the print button with Shift held sets shiftstate, which
        /// bt_print_Click reads to choose the dialog path.
        /// </summary>
        private void bt_print_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;
            }
            if (e.KeyCode == (Keys.Right))
            {
              bt_exit.Focus();
            }

        }

        private void g1_Click(object sender, System.EventArgs e)
        {

        }

        private void cb_ash_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == (Keys.Return))
            {
                SendKeys.Send("{TAB}");
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Enter moves on with a Tab. Delete clears the selection, which sets the index to -1 and
        /// raises SelectedIndexChanged.
        /// </summary>
        private void cb_type_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == (Keys.Return))
            {
                SendKeys.Send("{TAB}");
                e.SuppressKeyPress = true;
            }
            if (e.KeyCode == (Keys.Delete))
            {
               cb_type.SelectedIndex=-1;
            }
        }

        /// <summary>
        /// Delete clears the sort choice, so the next query has no ORDER BY clause.
        /// </summary>
        private void cb_sort_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == (Keys.Return))
            {
                SendKeys.Send("{TAB}");
                e.SuppressKeyPress = true;
            }
            if (e.KeyCode == (Keys.Delete))
            {
                cb_sort.SelectedIndex = -1;
            }
        }

        private void ReportTotSales_Leave(object sender, System.EventArgs e)
        {
        }

        #region *****Enter********
        private void tb_ta_sabt_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_ta_sabt);
        }

        private void tb_az_sabt_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_az_sabt);
        }

        private void cb_type_Enter(object sender, System.EventArgs e)
        {
            myclass.s.cmbu_e(cb_type);
        }

        private void cb_sort_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void dg_list_Enter(object sender, System.EventArgs e)
        {
            myclass.s.dg_e(dg_list_sales);
        }

        private void dg_list_Leave(object sender, System.EventArgs e)
        {
            myclass.s.dg_l(dg_list_sales);
        }

        private void bt_exit_Enter(object sender, System.EventArgs e)
        {
            myclass.s.btn_e(bt_exit);
        }

        private void bt_exit_Leave(object sender, System.EventArgs e)
        {
            myclass.s.btn_l(bt_exit);
        }

        private void bt_print_Enter(object sender, System.EventArgs e)
        {
            myclass.s.btn_e(bt_print);
        }

        private void bt_print_Leave(object sender, System.EventArgs e)
        {
            myclass.s.btn_l(bt_print);
        }
        #endregion

        private void cb_type_Enter_1(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.cmbu_e(cb_type);
        }

        private void label9_Enter(object sender, System.EventArgs e)
        {
            myclass.s.lb_e(label9);
        }

        private void label9_Leave(object sender, System.EventArgs e)
        {
            myclass.s.lb_l(label9);
        }

        #region **********label states change*********
        private void label1_Enter(object sender, System.EventArgs e)
        {
            myclass.s.lb_e(label1);
        }

        private void label1_Leave(object sender, System.EventArgs e)
        {
            myclass.s.lb_l(label1);
        }

        private void label2_Enter(object sender, System.EventArgs e)
        {
            myclass.s.lb_e(label2);
        }

        private void label2_Leave(object sender, System.EventArgs e)
        {
            myclass.s.lb_l(label2);
        }

        private void label5_Enter(object sender, System.EventArgs e)
        {
            myclass.s.lb_e(label5);
        }

        private void label5_Leave(object sender, System.EventArgs e)
        {
            myclass.s.lb_l(label5);
        }

        private void label6_Enter(object sender, System.EventArgs e)
        {
            myclass.s.lb_e(label6);
        }

        private void label6_Leave(object sender, System.EventArgs e)
        {
            myclass.s.lb_l(label6);
        }

        #endregion

        private void tb_az_sabt_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void cb_visitor_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

        }

        private void cb_visitor_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (f == 1)
                list_select();
        }

        private void cb_visitor_ValueChanged(object sender, System.EventArgs e)
        {

        }

        private void tb_az_sabt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == (Keys.Return))
            {
                SendKeys.Send("{TAB}");
                e.SuppressKeyPress = true;
            }
        }

        private void cb_bank_ValueChanged(object sender, System.EventArgs e)
        {

        }

        private void cb_sort_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!string.IsNullOrEmpty(cb_sort.Text.Trim()))
            {
                if (cb_sort.SelectedIndex == -1)
                {
                    System.Windows.Forms.MessageBox.Show("لطفا نوع مرتب سازی را با دقت انتخاب کنید", "خطا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    cb_sort.Focus();
                    return;
                }
            }
            if (f == 1)
                list_select();
        }

        /// <summary>
        /// Switches the grid between automatic filter mode and no filter; any exception from the
        /// switch is ignored.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (dg_list_sales.FilterMode == Janus.Windows.GridEX.FilterMode.Automatic)
                    dg_list_sales.FilterMode = Janus.Windows.GridEX.FilterMode.None;
                else
                    dg_list_sales.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            }
            catch { }
        }

        private void ReportTotSales_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_list_sales);

        }

        /// <summary>
        /// A right click opens the grid settings window for dg_list_sales.
        /// </summary>
        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_list_sales);
                f.Show();
            }

        }

        /// <summary>
        /// Form settings are saved through myclass.s.save_form_setting before the form closes.
        /// </summary>
        private void ReportTotSales_FormClosing(object sender, FormClosingEventArgs e)
        {

            myclass.s.save_form_setting(this);
        }

        private void chkTakhfif_CheckedChanged(object sender, EventArgs e)
        {
            list_select();
        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void ntb_sum_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Same as dg_list_MouseClick, but it takes the grid from the event sender.
        /// </summary>
        private void dg_list_sales_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX grd = (Janus.Windows.GridEX.GridEX)sender;

                frmgridxsetting f = new frmgridxsetting(grd);
                f.Show();
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Calls ResumeLayout on every resize.
        /// </summary>
        private void ReportTotSales_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }

        /// <summary>
        /// The key is suppressed before the Tab is sent, so the edit box never handles Enter
        /// itself.
        /// </summary>
        private void tb_ta_sabt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Enter leaves the grid with a Tab, after the key has been suppressed.
        /// </summary>
        private void dg_list_sales_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                 e.SuppressKeyPress = true;
                 SendKeys.Send("{Tab}");


            }
            }

        /// <summary>
        /// Enter on the read-only total box also moves on with a Tab.
        /// </summary>
        private void ntb_sum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container, if one was created, before the base form
            // is disposed.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
     
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.GridEX.GridEXLayout dg_list_sales_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportTotSales));
            this.g1 = new Janus.Windows.EditControls.UIGroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_ta_sabt = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_az_sabt = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cb_type = new Janus.Windows.EditControls.UIComboBox();
            this.cb_sort = new Janus.Windows.EditControls.UIComboBox();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.ntb_sum = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.dg_list_sales = new Janus.Windows.GridEX.GridEX();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_sales)).BeginInit();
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
            this.g1.Location = new System.Drawing.Point(354, -1);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(424, 103);
            this.g1.TabIndex = 0;
            this.g1.Text = "تاريخ خریدوفروش";
            this.g1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
            this.g1.Click += new System.EventHandler(this.g1_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(160, 32);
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
            this.label1.Location = new System.Drawing.Point(367, 32);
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
            this.tb_ta_sabt.Location = new System.Drawing.Point(27, 29);
            this.tb_ta_sabt.MaxLength = 10;
            this.tb_ta_sabt.Name = "tb_ta_sabt";
            this.tb_ta_sabt.Size = new System.Drawing.Size(127, 22);
            this.tb_ta_sabt.TabIndex = 1;
            this.tb_ta_sabt.Tag = "label2,se";
            this.tb_ta_sabt.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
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
            this.tb_az_sabt.Location = new System.Drawing.Point(234, 28);
            this.tb_az_sabt.MaxLength = 10;
            this.tb_az_sabt.Name = "tb_az_sabt";
            this.tb_az_sabt.Size = new System.Drawing.Size(127, 22);
            this.tb_az_sabt.TabIndex = 0;
            this.tb_az_sabt.Tag = "label1,se";
            this.tb_az_sabt.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_az_sabt.TextChanged += new System.EventHandler(this.tb_az_sabt_TextChanged);
            this.tb_az_sabt.Enter += new System.EventHandler(this.tb_az_sabt_Enter);
            this.tb_az_sabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_sabt_KeyDown);
            this.tb_az_sabt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_az_sabt_KeyPress);
            this.tb_az_sabt.Leave += new System.EventHandler(this.tb_az_sabt_Leave);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(254, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 14);
            this.label5.TabIndex = 2;
            this.label5.Text = "نوع گزارش:";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            this.label5.Enter += new System.EventHandler(this.label5_Enter);
            this.label5.Leave += new System.EventHandler(this.label5_Leave);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(247, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 14);
            this.label6.TabIndex = 3;
            this.label6.Text = "مرتب سازي:";
            this.label6.Enter += new System.EventHandler(this.label6_Enter);
            this.label6.Leave += new System.EventHandler(this.label6_Leave);
            // 
            // cb_type
            // 
            this.cb_type.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_type.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_type.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "كليه چكها";
            uiComboBoxItem3.Value = ((short)(1));
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "چكهاي دريافتني";
            uiComboBoxItem4.Value = ((short)(2));
            this.cb_type.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem3,
            uiComboBoxItem4});
            this.cb_type.Location = new System.Drawing.Point(13, 19);
            this.cb_type.Name = "cb_type";
            this.cb_type.Size = new System.Drawing.Size(228, 22);
            this.cb_type.TabIndex = 3;
            this.cb_type.Tag = "label5,se";
            this.cb_type.SelectedIndexChanged += new System.EventHandler(this.cb_type_SelectedIndexChanged);
            this.cb_type.Enter += new System.EventHandler(this.cb_type_Enter_1);
            this.cb_type.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_type_KeyDown);
            this.cb_type.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cb_type_KeyPress);
            this.cb_type.Leave += new System.EventHandler(this.cb_type_Leave);
            // 
            // cb_sort
            // 
            this.cb_sort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_sort.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_sort.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.cb_sort.Location = new System.Drawing.Point(13, 49);
            this.cb_sort.Name = "cb_sort";
            this.cb_sort.Size = new System.Drawing.Size(228, 22);
            this.cb_sort.TabIndex = 4;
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
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.bt_exit.Location = new System.Drawing.Point(506, 496);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 7;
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
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.bt_print.Location = new System.Drawing.Point(718, 496);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 4;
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
            this.ntb_sum.Location = new System.Drawing.Point(418, 6);
            this.ntb_sum.Name = "ntb_sum";
            this.ntb_sum.ReadOnly = true;
            this.ntb_sum.Size = new System.Drawing.Size(168, 22);
            this.ntb_sum.TabIndex = 0;
            this.ntb_sum.Tag = "label9,ou";
            this.ntb_sum.Text = "0";
            this.ntb_sum.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.ntb_sum.Value = ((long)(0));
            this.ntb_sum.ValueType = Janus.Windows.GridEX.NumericEditValueType.UInt;
            this.ntb_sum.Visible = false;
            this.ntb_sum.Enter += new System.EventHandler(this.ntb_sum_Enter);
            this.ntb_sum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_sum_KeyDown);
            this.ntb_sum.Leave += new System.EventHandler(this.ntb_sum_Leave);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label9.Location = new System.Drawing.Point(592, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 14);
            this.label9.TabIndex = 49;
            this.label9.Text = "جمع مبلغ:";
            this.label9.Visible = false;
            this.label9.Enter += new System.EventHandler(this.label9_Enter);
            this.label9.Leave += new System.EventHandler(this.label9_Leave);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.cb_sort);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.cb_type);
            this.panel1.Location = new System.Drawing.Point(12, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(336, 96);
            this.panel1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.ntb_sum);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Location = new System.Drawing.Point(12, 461);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(766, 28);
            this.panel2.TabIndex = 3;
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.uiButton1.Location = new System.Drawing.Point(626, 496);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(92, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.uiButton1.TabIndex = 5;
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
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.btn_send.Location = new System.Drawing.Point(566, 496);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 6;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // dg_list_sales
            // 
            this.dg_list_sales.AllowCardSizing = false;
            this.dg_list_sales.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_list_sales.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_list_sales.AutomaticSort = false;
            this.dg_list_sales.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا" +
                " فیلد مورد نظر را جهت گروه بندی به اینجا بکشید</GroupByBoxInfo></LocalizableD" +
                "ata>";
            dg_list_sales_DesignTimeLayout.LayoutString = resources.GetString("dg_list_sales_DesignTimeLayout.LayoutString");
            this.dg_list_sales.DesignTimeLayout = dg_list_sales_DesignTimeLayout;
            this.dg_list_sales.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_list_sales.FilterRowFormatStyle.BackColor = System.Drawing.Color.GhostWhite;
            this.dg_list_sales.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.SteelBlue;
            this.dg_list_sales.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_list_sales.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dg_list_sales.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_sales.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_sales.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_sales.FocusStyle = Janus.Windows.GridEX.FocusStyle.ItemFocus;
            this.dg_list_sales.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_list_sales.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_list_sales.GroupByBoxVisible = false;
            this.dg_list_sales.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.dg_list_sales.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_list_sales.Location = new System.Drawing.Point(12, 108);
            this.dg_list_sales.Name = "dg_list_sales";
            this.dg_list_sales.RecordNavigator = true;
            this.dg_list_sales.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_sales.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_sales.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_list_sales.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_sales.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_list_sales.Size = new System.Drawing.Size(766, 348);
            this.dg_list_sales.TabIndex = 2;
            this.dg_list_sales.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextControl;
            this.dg_list_sales.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_list_sales.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_list_sales.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_sales_KeyDown);
            this.dg_list_sales.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_sales_MouseClick);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.btn_help.Location = new System.Drawing.Point(12, 496);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 8;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // ReportTotSales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.dg_list_sales);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.g1);
            this.Name = "ReportTotSales";
            this.Text = "گزارش مقایسه جمع خرید و جمع فروش";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReportTotSales_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReportTotSales_FormClosed);
            this.Load += new System.EventHandler(this.ReportTotSales_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReportTotSales_KeyDown);
            this.Leave += new System.EventHandler(this.ReportTotSales_Leave);
            this.Resize += new System.EventHandler(this.ReportTotSales_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_sales)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }

}
