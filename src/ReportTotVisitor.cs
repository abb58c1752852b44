/*
 * A Windows Forms report window that lists per-customer balance totals for one chosen visitor over
 * a date range and can print that list through a Stimulsoft template. On load it checks a
 * permission, fills both date boxes with today's Shamsi date, fills the sort and visitor combo
 * boxes from the database, then sets f so that later selection changes can re-query. Leaving a
 * date box, the visitor box or the sort box, or changing the selection, goes through list_select.
 * list_select validates the inputs, builds a grouped SELECT with createsqltext and binds the
 * result to the grid. Printing reads the grid's sorted data back, fills named text components in
 * the template, and either prints directly or opens a print dialog form when Shift was held on the
 * print button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Janus.Windows;
using System.Timers;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Janus.Windows.GridEX;
namespace CYVELIN
{
    /// <summary>
    /// Report form built on the project's orginal1 base form; its state is the filter controls, the
    /// result grid and the three flag fields below.
    /// </summary>
    public class ReportTotVisitor : orginal1
    {
        private Janus.Windows.EditControls.UIGroupBox g1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_ta_sabt;
        private Janus.Windows.GridEX.EditControls.EditBox tb_az_sabt;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.EditControls.UIComboBox cb_sort;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.GridEX.GridEX dg_list_notasvie;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.EditControls.UIComboBox cb_visitor;
        private Janus.Windows.EditControls.UIButton btn_help;

        private const int level5 = 1; 
        private const int level6 = 2;

        /// <summary>
        /// Set to 1 at the end of the load sequence, after both combo boxes are bound, so the
        /// SelectedIndexChanged events raised while binding do not query before the dates and lists
        /// are ready.
        /// </summary>
        short f = 0;
        /// <summary>
        /// Ctrl-key toggle state: 0 means the next Ctrl press jumps into the grid, 1 means it
        /// returns focus to the from-date box.
        /// </summary>
        private long partstut = 0;
        /// <summary>
        /// Set to 1 by bt_print_PreviewKeyDown when Shift is down; bt_print_Click reads it once,
        /// opens the print dialog form instead of printing directly, and resets it to 0.
        /// </summary>
        private int shiftstate = 0;
        private System.ComponentModel.Container components = null;
        public ReportTotVisitor()
        {
            InitializeComponent();
        }
        private void type_select()
        {
            
        }
        /// <summary>
        /// Binds cb_sort to ReportTotVisitorSort; the hidden value sorttext is pasted into the
        /// ORDER BY of createsqltext as it stands, so each row must hold a valid SQL ordering
        /// expression over the report's columns.
        /// </summary>
        private void sort_select()
        {
            DataSet ds = mainclass.selsql("SELECT id, sortnam, sorttext FROM ReportTotVisitorSort");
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
        /// <summary>
        /// Only tafseal rows with isf = 1 and stut other than 1 are offered, sorted by name; the
        /// selected id becomes the idvisitor filter in createsqltext.
        /// </summary>
        private void visitor_select()
        {
            DataSet ds = mainclass.selsql("SELECT id, nam FROM tafseal WHERE (isf = 1)  and stut<>1 ORDER BY nam  ");
            cb_visitor.DataSource = ds.Tables[0];
            cb_visitor.DisplayMember = "nam";
            cb_visitor.ValueMember = "id";
        }

        /// <summary>
        /// Returns false only when an exception is thrown: SQL errors are shown in a message box
        /// and logged, other exceptions are only logged. The text is built only when the grid has
        /// rows.
        /// </summary>
        private bool sum()
        {
            DataSet ds = new DataSet();
            try
            {
                if (dg_list_notasvie.RowCount != 0)
                {
                    string sqltxt = createsqltextsum();
                }
                return true;
            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "sum()", extention.setlenformsg(exc.Message), "");
                return false;
            }
            catch (Exception ex1)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sum()", extention.setlenformsg(ex1.Message), "");
                return false;
            }
        }
        /// <summary>
        /// Central refresh used by nearly every handler. An invalid from- or to-date clears the
        /// grid and returns false. No visitor selected returns false but leaves the current rows on
        /// screen. An empty query text returns true with the grid unchanged.
        /// </summary>
        private bool list_select()
        {
            if (!mainclass.chk_date_janus(tb_az_sabt))
            {
                dg_list_notasvie.DataSource = null;
                return false;
            }
            else if (!mainclass.chk_date_janus(tb_ta_sabt))
            {
                dg_list_notasvie.DataSource = null;
                return false;
            }
            else if (cb_visitor.SelectedIndex == -1)
            {
                return false;

            }
            DataSet ds = new DataSet();
            try
            {
                string sqltxt = createsqltext();
                // createsqltext returns an empty string when no filter could be formed, so nothing
                // is sent to the database in that case.
                if (!string.IsNullOrEmpty(sqltxt.Trim()))
                {
                    ds = mainclass.selsql(sqltxt);
                    // Binding is skipped when selsql yields null, keeping whatever the grid showed
                    // before.
                    if (ds != null)
                    {
                        dg_list_notasvie.DataSource = ds.Tables[0];
                        ds.Dispose();
                    }
                }
                return true;
            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "list_select()", extention.setlenformsg(exc.Message), "");
                return false;
            }
            catch (Exception ex1)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", extention.setlenformsg(ex1.Message), "");
                return false;
            }
        }
        /// <summary>
        /// Assembles the WHERE clause one condition at a time. The first condition present opens
        /// it, and each later one is appended with "and". For example, both dates valid and visitor
        /// id 5 give "(dat&gt;='A')and (dat&lt;='B')and (idvisitor=5)", where A and B are the
        /// ToSmalMiladiDate results. The missing space before "and" is still valid SQL because each
        /// condition ends in a parenthesis.
        /// </summary>
        private string createsqltext()
        {
            string str1 = "";
            string where = "";
            string topfield = "";
            string groupby = "";
            string tablename = "";
            
            // A date box is used only when its text, after machdate normalisation, passes isdatep;
            // an invalid or blank box adds no date condition rather than failing.
            if (main.isdatep(main.machdate(tb_az_sabt.Text.Trim())))
                where = "(dat>='" + mainclass.ToSmalMiladiDate(tb_az_sabt.Text.Trim()) + "')";
            if (main.isdatep(main.machdate(tb_ta_sabt.Text.Trim())))
                if (where.Length > 0)
                    where = where + "and (dat<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";
                else
                    where = "(dat<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";
            // The visitor condition is tested on the combo's text but takes its value from
            // SelectedValue, so text typed without a matching selection would reach SelectedValue;
            // list_select only calls this after a visitor is selected.
            if (!string.IsNullOrEmpty(cb_visitor.Text.Trim()))
                if (where.Length > 0)
                    where = where + "and (idvisitor=" + cb_visitor.SelectedValue.ToString() + ")";
                else
                    where = "(idvisitor=" + cb_visitor.SelectedValue.ToString() + ")";
            // Rows of visitor_sum_v are grouped per id together with name, address, phone and fax,
            // so every selected non-aggregate column must also appear in this list.
            topfield = "nam";
            groupby = "nam ,adr,tel,fax";
            tablename = "visitor_sum_v";
            // SUMmande is the absolute summed balance and tsh carries its side. A positive sum is
            // labelled بدهکار; zero or negative is labelled بستانکار. For example, rows of mande
            // 100 and -350 sum to -250, giving SUMmande 250 and the بستانکار label. sumbas and
            // sumbed are the plain column sums.
            if (where.Length > 0)
            {
                where = "SELECT  id,"+topfield+" as nam ,adr,tel,fax,convert(decimal, abs(SUM(mande))) AS SUMmande, case when SUM(mande) >0 then 'بدهکار'  else 'بستانکار' end as tsh ,convert(decimal, sum(bas)) as sumbas,convert(decimal, sum(bed)) as sumbed  from " + tablename + " WHERE " + where;
                
                where = where + "GROUP BY id, " + groupby;
            }
            else
                where = "";
            // The sort clause is added only when cb_sort shows text; pressing Delete in cb_sort
            // clears it, and the next query is then returned unordered.
            if (!string.IsNullOrEmpty(cb_sort.Text.Trim()))
                if (where.Length > 0)
                    where = where + " order by (" + cb_sort.SelectedValue.ToString() + ")";
                else
                    where = " order by (" + cb_sort.SelectedValue.ToString() + ")";
            return where;
        }
        /// <summary>
        /// Same date logic as createsqltext but on the nowdate column, returning one summed value
        /// of mab from Totchk with nulls counted as 0. With neither date valid it returns an empty
        /// string.
        /// </summary>
        private string createsqltextsum()
        {
            string str1 = "";
            string where = "";
            if (main.isdatep(main.machdate(tb_az_sabt.Text.Trim())))
                where = "(nowdate>='" + mainclass.ToSmalMiladiDate(tb_az_sabt.Text.Trim()) + "')";
            if (main.isdatep(main.machdate(tb_ta_sabt.Text.Trim())))
                if (where.Length > 0)
                    where = where + "and (nowdate<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";
                else
                    where = "(nowdate<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";
            if (where.Length > 0)
                where = "SELECT convert(decimal, SUM(isnull(mab,0))) AS summab FROM dbo.Totchk WHERE " + where;
            else
                where = "";
            return where;

        }

        private void bt_exit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Handles both the Ctrl focus toggle and Escape/Shift+F11. The Shift+F11 check runs after
        /// either branch, so it applies whether or not Ctrl was down.
        /// </summary>
        private void ReportTotSales_KeyDown(object sender, KeyEventArgs e)
		{
            if (e.Control)
            {
                    if (partstut == 0)
                    {
                        // With an empty grid the Ctrl press does nothing and partstut stays 0.
                        if (dg_list_notasvie.RowCount == 0)
                            return;
                        partstut = 1;
                        dg_list_notasvie.Focus();
                        // Moves to the second-to-last row: with 10 rows, GetRow(8) is selected.
                        dg_list_notasvie.MoveTo(dg_list_notasvie.GetRow(dg_list_notasvie.RowCount - 2));
                    }
                    else
                    {
                        partstut = 0;
                        tb_az_sabt.Focus();
                    }
            }
            else
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                                                              // is the ActiveControl of type ComboBox?
                        if (this.ActiveControl is ComboBox)
                        {
                            return;
                        }
                        Close();
                        break;
                    default:
                        break;
                }
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
                myclass.s.showcalculator();

        }

        private void tb_az_sabt_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// Collects all header values before the try block: report title lines come from the first
        /// row of Get_title, or stay empty if it has no rows. The data is the grid's content as
        /// returned by get_data_with_sort, and the filter texts are shown exactly as typed in the
        /// controls.
        /// </summary>
        private void bt_print_Click(object sender, System.EventArgs e)
        {
            string az, ta, uf, up, uaa, uab, uac, type, sort, uad;
            string title1 = "";
            string title2 = "";
            RptClass rpt = new RptClass();
            DataTable dt2 = rpt.Get_title();
            DataTable trialBalance_data = main.get_data_with_sort(dg_list_notasvie);
            az = tb_az_sabt.Text;
            ta = tb_ta_sabt.Text;
            type = cb_visitor.Text;
            sort = cb_sort.Text;
            if (dt2.Rows.Count > 0)
            {
                title1 = dt2.Rows[0]["title1"].ToString();
                title2 = dt2.Rows[0]["title2"].ToString();
            }
            try
            {
                // Stops before building the report when the template file is absent, so Load never
                // sees a missing path.
                if (!objstimal.isReportExists("VisitorTotReport.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست VisitorTotReport.mrt فایل\n!!!!توقف عملیات چاپ", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                string templatefilename = main .getStimulReportsPath () + "VisitorTotReport.mrt";
                report.Load(templatefilename);
                // Template text components are matched by exact name; a renamed component in the
                // .mrt file simply keeps its designed text, but a component with one of these
                // names that is not a StiText makes the cast throw into the catch below.
                foreach (StiComponent comp in report.GetComponents())
                {
                    if (comp.Name == "txt_az_sapt")
                        ((StiText)comp).Text = az;
                    else if (comp.Name == "txt_ta_sapt")
                        ((StiText)comp).Text = ta;
                    else if (comp.Name == "txt_type")
                        ((StiText)comp).Text = type;
                    else if (comp.Name == "txt_sort")
                        ((StiText)comp).Text = sort;
                    else if (comp.Name == "txt_title1")
                        ((StiText)comp).Text = title1;
                    else if (comp.Name == "txt_title2")
                        ((StiText)comp).Text = title2;
                    else if (comp.Name == "txtnam")
                    {
                        
                        ((StiText)comp).Text = dg_list_notasvie.RootTable.Columns[0].Caption;
                    }
                   
                }
                // RegData is skipped when no data table came back, and the report then prints with
                // only its header texts.
                if (trialBalance_data != null)
                    report.RegData(trialBalance_data);
                
                printer_Option.Set_Stimuls_printer_Option1(report);
                // Shift held on the print button routes to an on-screen print dialog; otherwise
                // the report is sent straight to the printer without a dialog, and only when
                // printer_Option.IPC() reports more than zero.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog frm = new frm_PrintDialog(report);
                    myclass.s.showf(frm);
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        report.PrinterSettings.ShowDialog = false;
                        report.Print();
                    }
                }
            }
            catch (Exception ex1)
            {
                MessageBox.Show(extention.setlenformsg(ex1.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", extention.setlenformsg(ex1.Message), "");
            }
        }

        /// <summary>
        /// Blank from-date clears the grid without a query. Otherwise the text is rewritten in
        /// machdate's normalised form before validation, and an invalid date keeps focus in the box
        /// with its text selected so it can be retyped.
        /// </summary>
        private void tb_az_sabt_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_az_sabt.Text.Trim()))
            {
                dg_list_notasvie.DataSource = null;
                return;
            }
            string nday = main.machdate(tb_az_sabt.Text);
            tb_az_sabt.Text = nday;
            if (!main.isdatep(tb_az_sabt.Text))
            {
                MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                             MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_az_sabt.Focus();
                tb_az_sabt.SelectAll();
                return;
            }
            else
            {
                list_select();
                myclass.s.tb_l(tb_az_sabt);

            }
        }

        private void tb_ta_sabt_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Unlike the from-date handler, a blank to-date leaves the grid as it is, and an invalid
        /// to-date clears the grid but still falls through to list_select and the leave styling.
        /// </summary>
        private void tb_ta_sabt_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_ta_sabt.Text.Trim()))
                return;
            string nday = main.machdate(tb_ta_sabt.Text);
            tb_ta_sabt.Text = nday;
            if (!main.isdatep(tb_ta_sabt.Text))
            {
                dg_list_notasvie.DataSource = null;
               
            }
            list_select();
            myclass.s.tb_l(tb_ta_sabt);
        }

        private void tb_ta_sar_Leave(object sender, System.EventArgs e)
        {
            list_select();
        }

        private void tb_az_sar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        private void tb_az_sar_Leave(object sender, System.EventArgs e)
        {
            list_select();
        }

        private void cb_type_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void cb_sort_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Text that matches no list item keeps focus in cb_sort with a warning and skips the
        /// query; an empty box or a real selection re-runs list_select.
        /// </summary>
        private void cb_sort_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(cb_sort.Text.Trim()))
            {
                if (cb_sort.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نوع مرتب سازی را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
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

        private void cb_ash_Leave(object sender, System.EventArgs e)
        {
            list_select();
        }

		/// <summary>
		/// cup(78) gates access; without it the form closes right after showing the message and
		/// none of the lists are loaded.
		/// </summary>
		private void ReportTotSales_Load(object sender, System.EventArgs e)
		{
            if (!mainclass.cup(78))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
            }
            else
            {
                tb_az_sabt.Text = mainclass.ShamsiDateNow();
                tb_ta_sabt.Text = mainclass.ShamsiDateNow();
                tb_az_sabt.Focus();
                // The selection lists must be bound before f is set to 1, otherwise each
                // DataSource assignment would trigger list_select through SelectedIndexChanged.
                type_select();
                sort_select();
                ash_select();
                bank_select();
                visitor_select();
                f = 1;
                list_select();
                myclass.s.frm_load(this);

                // When globalvarable.vers is 6 the grid's group-by box is hidden.
                if (globalvarable.vers == 6)
                {
                    dg_list_notasvie.GroupByBoxVisible=false;
                }

                rpti.userset();
                // Saved grid layout is restored last, after the first query has bound data to the
                // grid.
                if (globalvarable.grid_setting)
                    dg_list_notasvie.LoadComponentSettings();
            }

		}

        private void tb_ta_sar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                System.Windows.Forms.SendKeys.Send("{TAB}");
        }

        private void ntb_sum_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Pause removes all user sorting from the grid; Tab or Enter leaves the grid and lands on
        /// the exit button instead of moving between cells.
        /// </summary>
        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_list_notasvie);

            if ((e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return))
            {
                e.SuppressKeyPress = true;
                bt_exit.Focus();
            }
        }

        private void bt_exit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                bt_print.Focus();
            }
        }

        /// <summary>
        /// PreviewKeyDown runs before the click a Shift+Enter or Shift+Space press produces, which
        /// is why the Shift flag is set here and read in bt_print_Click.
        /// </summary>
        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
                shiftstate = 1;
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
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;// added to suppress the 'ding' sound
                SendKeys.Send("{TAB}");
            }
        }

        private void cb_sort_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;// added to suppress the 'ding' sound
                SendKeys.Send("{TAB}");
            }
            // Delete clears the sort selection; the resulting SelectedIndexChanged re-queries
            // without an ORDER BY once the form has loaded.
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
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_ta_sabt);

        }

        private void tb_az_sabt_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_az_sabt);

        }

        private void cb_sort_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.cmbu_e(cb_sort);

        }

        private void dg_list_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_list_notasvie);

        }

        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_list_notasvie);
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

        }

        private void label9_Leave(object sender, EventArgs e)
        {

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

        private void cb_visitor_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.cmbu_e(cb_visitor);
        }

        private void cb_visitor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;// added to suppress the 'ding' sound
                SendKeys.Send("{TAB}");
            }
            // Delete clears the visitor; the following list_select then returns false at its
            // visitor check and the grid keeps its last rows.
            if (e.KeyCode == Keys.Delete)
            {
                cb_visitor.SelectedIndex = -1;
            }
        }

        private void cb_visitor_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Same rule as cb_sort_Leave: typed text that matches no visitor keeps focus with a
        /// warning and no query runs.
        /// </summary>
        private void cb_visitor_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(cb_visitor.Text.Trim()))
            {
                if (cb_visitor.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام ویزیتور را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cb_visitor.Focus();
                    return;
                }
            }
            list_select();
            myclass.s.cmbu_l(cb_visitor);
        }

        /// <summary>
        /// Guarded by f so that binding the list during load does not run a query before the dates
        /// and sort list are ready.
        /// </summary>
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
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;// added to suppress the 'ding' sound
                SendKeys.Send("{TAB}");
            }
            
        }

        private void cb_bank_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on every selection change, including the one raised while sort_select binds the
        /// list; the f check keeps that early one from querying.
        /// </summary>
        private void cb_sort_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cb_sort.Text.Trim()))
            {
                if (cb_sort.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نوع مرتب سازی را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cb_sort.Focus();
                    return;
                }
            }
            if (f == 1)
                list_select();
        }

        /// <summary>
        /// Toggles the grid between automatic filter row and no filtering; any exception from the
        /// switch is caught and ignored.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (dg_list_notasvie.FilterMode == Janus.Windows.GridEX.FilterMode.Automatic)
                    dg_list_notasvie.FilterMode = Janus.Windows.GridEX.FilterMode.None;
                else
                    dg_list_notasvie.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;

            }
            catch (Exception ex)
            {

            }
        }
        private void ReportTotSales_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_list_notasvie);
        }

        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frmgridxsetting = new frmgridxsetting(dg_list_notasvie);
                frmgridxsetting.Show();
            }
        }

        private void ReportTotSales_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void chkTakhfif_CheckedChanged(object sender, EventArgs e)
        {
            list_select();
        }

        private void ntb_sum_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Right-click opens the grid settings window for whichever grid raised the event, taken
        /// from sender rather than the field.
        /// </summary>
        private void dg_list_MouseClick_1(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX dg1;
                dg1 = (Janus.Windows.GridEX.GridEX)sender;
                frmgridxsetting frmgridxsetting = new frmgridxsetting(dg1);
                frmgridxsetting.Show();
            }
        }
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);

        }

        private void ReportTotVisitor_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }

        private void tb_ta_sabt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;// added to suppress the 'ding' sound
                SendKeys.Send("{Tab}");
            }

        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only on explicit disposal are the designer components released; the base form then
            // disposes the controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            Janus.Windows.GridEX.GridEXLayout dg_list_notasvie_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportTotVisitor));
            this.g1 = new Janus.Windows.EditControls.UIGroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_ta_sabt = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_az_sabt = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cb_sort = new Janus.Windows.EditControls.UIComboBox();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.cb_visitor = new Janus.Windows.EditControls.UIComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.dg_list_notasvie = new Janus.Windows.GridEX.GridEX();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_notasvie)).BeginInit();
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
            this.g1.Text = "تاريخ ";
            this.g1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
            this.g1.Click += new System.EventHandler(this.g1_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(160, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "تا تاريخ:";
            this.label2.Enter += new System.EventHandler(this.label2_Enter);
            this.label2.Leave += new System.EventHandler(this.label2_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(367, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "از تاريخ:";
            this.label1.Enter += new System.EventHandler(this.label1_Enter);
            this.label1.Leave += new System.EventHandler(this.label1_Leave);
            // 
            // tb_ta_sabt
            // 
            this.tb_ta_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta_sabt.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_ta_sabt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_ta_sabt.Location = new System.Drawing.Point(27, 27);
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
            this.tb_az_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_az_sabt.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_az_sabt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_az_sabt.Location = new System.Drawing.Point(234, 26);
            this.tb_az_sabt.MaxLength = 10;
            this.tb_az_sabt.Name = "tb_az_sabt";
            this.tb_az_sabt.Size = new System.Drawing.Size(127, 22);
            this.tb_az_sabt.TabIndex = 0;
            this.tb_az_sabt.Tag = "label1,se";
            this.tb_az_sabt.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_az_sabt.Enter += new System.EventHandler(this.tb_az_sabt_Enter);
            this.tb_az_sabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_sabt_KeyDown);
            this.tb_az_sabt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_az_sabt_KeyPress);
            this.tb_az_sabt.Leave += new System.EventHandler(this.tb_az_sabt_Leave);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            // cb_sort
            // 
            this.cb_sort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_sort.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_sort.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_sort.Location = new System.Drawing.Point(13, 49);
            this.cb_sort.Name = "cb_sort";
            this.cb_sort.Size = new System.Drawing.Size(183, 22);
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
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_exit.Location = new System.Drawing.Point(594, 495);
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
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_print.Location = new System.Drawing.Point(714, 495);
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
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.cb_visitor);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.cb_sort);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Location = new System.Drawing.Point(12, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(336, 96);
            this.panel1.TabIndex = 2;
            // 
            // cb_visitor
            // 
            this.cb_visitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_visitor.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_visitor.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_visitor.Location = new System.Drawing.Point(13, 11);
            this.cb_visitor.Name = "cb_visitor";
            this.cb_visitor.Size = new System.Drawing.Size(183, 22);
            this.cb_visitor.TabIndex = 10;
            this.cb_visitor.Tag = "label10,se";
            this.cb_visitor.SelectedIndexChanged += new System.EventHandler(this.cb_visitor_SelectedIndexChanged);
            this.cb_visitor.Enter += new System.EventHandler(this.cb_visitor_Enter);
            this.cb_visitor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_visitor_KeyDown);
            this.cb_visitor.Leave += new System.EventHandler(this.cb_visitor_Leave);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(255, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 14);
            this.label10.TabIndex = 9;
            this.label10.Text = "نام ویزیتور :";
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_send.Location = new System.Drawing.Point(654, 495);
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
            // dg_list_notasvie
            // 
            this.dg_list_notasvie.AllowCardSizing = false;
            this.dg_list_notasvie.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_list_notasvie.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_list_notasvie.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا فی" +
                "لد مورد نظر را جهت گروه بندی به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_list_notasvie_DesignTimeLayout.LayoutString = resources.GetString("dg_list_notasvie_DesignTimeLayout.LayoutString");
            this.dg_list_notasvie.DesignTimeLayout = dg_list_notasvie_DesignTimeLayout;
            this.dg_list_notasvie.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.TabToNextCell;
            this.dg_list_notasvie.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dg_list_notasvie.FilterRowFormatStyle.BackColor = System.Drawing.Color.GhostWhite;
            this.dg_list_notasvie.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.dg_list_notasvie.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_list_notasvie.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dg_list_notasvie.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_notasvie.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_notasvie.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_notasvie.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid3D;
            this.dg_list_notasvie.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_list_notasvie.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_list_notasvie.GroupByBoxVisible = false;
            this.dg_list_notasvie.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.dg_list_notasvie.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_list_notasvie.Location = new System.Drawing.Point(9, 108);
            this.dg_list_notasvie.Name = "dg_list_notasvie";
            this.dg_list_notasvie.RecordNavigator = true;
            this.dg_list_notasvie.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_notasvie.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_notasvie.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_list_notasvie.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_notasvie.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_list_notasvie.Size = new System.Drawing.Size(765, 381);
            this.dg_list_notasvie.TabIndex = 52;
            this.dg_list_notasvie.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_list_notasvie.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_list_notasvie.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_list_notasvie.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_MouseClick_1);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(10, 495);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // ReportTotVisitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.dg_list_notasvie);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.g1);
            this.Name = "ReportTotVisitor";
            this.Text = "گزارش مانده ویزیتور به تفکیک مشتری";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReportTotSales_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReportTotSales_FormClosed);
            this.Load += new System.EventHandler(this.ReportTotSales_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReportTotSales_KeyDown);
            this.Leave += new System.EventHandler(this.ReportTotSales_Leave);
            this.Resize += new System.EventHandler(this.ReportTotVisitor_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_notasvie)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
