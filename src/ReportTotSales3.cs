/*
 * A Windows Forms window that takes a start and end date, runs the stored procedure
 * report_pricf_sp over that range and shows the first result table in a Janus grid. The grid can
 * be printed through the Stimulsoft template pricfreport.mrt, sent to Excel, filtered, or
 * reconfigured with a right click. Loading the form checks a permission, fills both date boxes
 * with today's date and runs the query once, so the grid is filled before the user types anything.
 * Later, clicking the show button or a change of the discount check box re-runs the query. Two
 * instance fields carry keyboard state: partstut drives the Ctrl toggle, and shiftstate passes a
 * Shift press on the print button to the next print click.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

using CYVELIN.Properties;

namespace CYVELIN
{
    /// <summary>
    /// Report form built on the shared base form orginal1; all data access goes through list_select
    /// and the stored procedure it calls.
    /// </summary>
    public class ReportTotSales3 : orginal1
    {
        const int koli = 1;
        const int dat = 3;
        const int nam = 2;
        const int kalaGroup = 4;
        const int kala = 5;
        const int visitor = 6;
        const int pursant = 7;

        private UIGroupBox g1;
        private Label label2;
        private Label label1;
        private EditBox tb_ta_sabt;
        private EditBox tb_az_sabt;
        private UIButton bt_exit;
        private UIButton bt_print;
        private UIButton btn_send;
        private GridEX dg_list_pricf;
        private UIButton btn_help;
        private UIButton uiButton1;
        

        short f=0;

        /// <summary>
        /// Ctrl toggle state for ReportTotSales_KeyDown: 0 means the next Ctrl press jumps into the
        /// grid, 1 means it jumps back to the start date box.
        /// </summary>
        long partstut=0;
        /// <summary>
        /// Set to 1 by bt_print_PreviewKeyDown when Shift is held. It stays 1 until bt_print_Click
        /// consumes it, so the next print opens the print dialog instead of printing directly.
        /// </summary>
        int shiftstate = 0;

        private System.ComponentModel.IContainer components = null;
        
        public ReportTotSales3()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }
        /// <summary>
        /// Checks both date boxes, then fills the grid from report_pricf_sp. It returns true after
        /// showing a message for a bad date and also on success; it returns false only when the
        /// query throws, and then the grid keeps its previous data source.
        /// </summary>
        private bool list_select() {
            // The start date is checked first. A bad start date also moves focus back to its box,
            // while a bad end date only shows the message.
            if (!main.isdatep(tb_az_sabt.Text))
            {
                MessageBox.Show("لطفا تاریخ شروع را اصلاح کنید");
                tb_az_sabt.Focus();
                return true;
            }

            if (!main.isdatep(tb_ta_sabt.Text))
            {
                MessageBox.Show("لطفا تاریخ پایان را مشخص کنید ");
                return true;
            }

            // The procedure takes the converted form of both typed dates, so the boxes must
            // already hold dates that isdatep accepts.
            string tdat1 = mainclass.ToMiladiDate(tb_az_sabt.Text);
            string tdat2 = mainclass.ToMiladiDate(tb_ta_sabt.Text);
            
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            DataSet dsProject = new DataSet();
            try
            {
                cmd.Connection = con;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "report_pricf_sp";
                // CommandTimeout is in seconds, so a long-running report is not cut off by the
                // default timeout.
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@dat1", tdat1);
                cmd.Parameters.AddWithValue("@dat2", tdat2);

                con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dsProject);
                // Only the first table of the result set is shown; any further tables the
                // procedure returns are ignored.
                dg_list_pricf.DataSource = dsProject.Tables[0];

            }
            catch (SqlException e)
            {
                // SQL errors are shown to the user and logged under this form's name.
                MessageBox.Show(e.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "list_select()", e.Message.setlenformsg(), "");
                return false;
            }
            catch (Exception err)
            {
                // Any other failure is only logged, so the user sees no message.
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", err.Message.setlenformsg(), "");
                return false;
            }

            return true;
        }

        private string createsqltext()
        {
            string a = "";
            string b = "";
            string c = "";
            string d = "";
            string e = "";

            if (main.isdatep(main.machdate(tb_az_sabt.Text.Trim())))
                b = "(dat>='" + mainclass.ToSmalMiladiDate(tb_az_sabt.Text.Trim()) + "')";

            if (main.isdatep(main.machdate(tb_ta_sabt.Text.Trim())))
                if (b.Length > 0)
                    b = b + "and (dat<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";
                else
                    b = "(dat<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";

            if (b.Length > 0)
            {
                b = "SELECT distinct " + c + " as nam ,ceiling(SUM(fkh)) AS SumKharid, ceiling(SUM(ffr)) AS SumSales, ceiling(SUM(fmfr)) AS SumSalesMarj, ceiling(SUM(fmkh)) AS SumKharidMarj, ceiling(SUM(vsfr)) - ceiling(SUM(vsfmfr))  AS sumvisitor FROM " + e + " WHERE " + b;

                b = b + "GROUP BY " + d;
            }
            else
                b = "";
           
            return b;
        }

        /// <summary>
        /// Builds a query that sums mab from dbo.Totchk over nowdate. Each bound is added only when
        /// its box, after machdate, passes isdatep. When both bounds fail it returns an empty
        /// string. For example, with only a valid end date the result is the SELECT followed by
        /// WHERE (nowdate&lt;='converted end date').
        /// </summary>
        private string createsqltextsum()
        {
            string a = "";
            string b = "";

            if (main.isdatep(main.machdate(tb_az_sabt.Text.Trim())))
                b = "(nowdate>='" + mainclass.ToSmalMiladiDate(tb_az_sabt.Text.Trim()) + "')";

            // When a start bound already exists, the end bound is appended with "and". The closing
            // parenthesis of the first bound keeps the SQL valid even without a space.
            if (main.isdatep(main.machdate(tb_ta_sabt.Text.Trim())))
                if (b.Length > 0)
                    b = b + "and (nowdate<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";
                else
                    b = "(nowdate<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";

            if (b.Length > 0) b = "SELECT ISNULL(SUM(mab), 0) AS summab FROM dbo.Totchk WHERE " + b; else b = "";

            return b;
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            //close form											 
            this.Close();
        }

        /// <summary>
        /// Form-level key handling. Ctrl switches focus between the grid and the start date box,
        /// and Escape closes the form unless a ComboBox is active. Shift+F11 is checked after both
        /// branches, so it opens the calculator even when Ctrl is down.
        /// </summary>
        private void ReportTotSales_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control)
            {
                if (partstut == 0)
                {
                    // With an empty grid the toggle does nothing and partstut stays 0.
                    if (dg_list_pricf.RowCount == 0) return;
                    partstut = 1;
                    dg_list_pricf.Focus();
                    // Jumps to the second-to-last row. With 10 rows, for example, GetRow receives
                    // index 8.
                    dg_list_pricf.MoveTo(dg_list_pricf.GetRow(dg_list_pricf.RowCount - 2));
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
                        if (this.ActiveControl is ComboBox || this.ActiveControl is System.Windows.Forms.ComboBox)
                        {
                            return;
                        }
                        else
                            this.Close();
                        break;
                }
            }
            if ((e.Modifiers&Keys.Shift)==Keys.Shift&&e.KeyCode==Keys.F11) myclass.s.showcalculator();

        }

        private void tb_az_sabt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Prints the grid through pricfreport.mrt. An empty grid returns at once, and any error
        /// from loading, filling or printing the template is shown and logged by the catch at the
        /// end.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            if (dg_list_pricf.RowCount == 0)
                return;

            RptClass rpt = new RptClass();
            // Header titles come from the first row of the title table. If that table is empty,
            // both titles stay empty strings.
            DataTable tit = rpt.Get_title();

            // The rows are taken in the grid's current sort order, so the printout matches what is
            // on screen.
            DataTable data = main.get_data_with_sort(dg_list_pricf);

            string az_dat, ta_dat;
            az_dat = tb_az_sabt.Text;
            ta_dat = tb_ta_sabt.Text;

            string s1 = "";
            string s2 = "";

            if (tit.Rows.Count > 0)
            {
                s1 = tit.Rows[0]["title1"].ToString();
                s2 = tit.Rows[0]["title2"].ToString();
            }

            try
            {
                if (objstimal.isReportExists("pricfreport.mrt") == false)
                {
                    MessageBox.Show("در مسیر موجود نیست pricfreport.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                StiReport rprt = new StiReport();
                string patchReport = main.getStimulReportsPath() + "pricfreport.mrt";
                rprt.Load(patchReport);

                // Fills the template's named text components by name. A component with one of
                // these names that is not a StiText throws on the cast, and the outer catch
                // handles it.
                foreach (StiComponent comp in rprt.GetComponents())
                {
                    
                        if (comp.Name == "txt_az_sapt")
                            ((StiText)comp).Text = az_dat;
                        else if (comp.Name == "txt_ta_sapt")
                            ((StiText)comp).Text = ta_dat;

                        else if (comp.Name == "txt_title1")
                            ((StiText)comp).Text = s1;
                        else if (comp.Name == "txt_title2")
                            ((StiText)comp).Text = s2;
                        else if (comp.Name == "txtnam")
                        {
                            
                            
                            ((StiText)comp).Text = dg_list_pricf.RootTable.Columns[0].Caption;
                        }
                    
                }

                if (data != null)
                    rprt.RegData(data);
              
                printer_Option.Set_Stimuls_printer_Option1_landscape(rprt);

                // A Shift press on the print button (shiftstate 1) opens the print dialog window
                // and resets the flag. Otherwise the report goes straight to the printer without a
                // dialog, and only when IPC() is greater than zero; if it is not, nothing prints.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog p = new frm_PrintDialog(rprt);
                    myclass.s.showf(p);

                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        rprt.PrinterSettings.ShowDialog = false;
                        rprt.Print();
                    }

                }
              
            }

            catch (Exception err)
            {
                MessageBox.Show(err.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", err.Message.setlenformsg(), "");
            }
        }

        /// <summary>
        /// Clearing the start date empties the grid. Otherwise the text is normalised by machdate
        /// and written back, and the grid is emptied if the result still fails isdatep.
        /// </summary>
        private void tb_az_sabt_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_az_sabt.Text.Trim()))
            {
                this.dg_list_pricf.DataSource = null;
                return;
            }

            string s = main.machdate(tb_az_sabt.Text);
            tb_az_sabt.Text = s;

            if (!main.isdatep(tb_az_sabt.Text))
            {
                this.dg_list_pricf.DataSource = null;
            }
            else
                myclass.s.tb_l(tb_az_sabt);

        }
        private void tb_ta_sabt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Unlike the start date box, an empty end date returns without touching the grid. tb_l
        /// runs for a valid or an invalid normalised date alike.
        /// </summary>
        private void tb_ta_sabt_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_ta_sabt.Text.Trim()))
                return;

            string s = main.machdate(tb_ta_sabt.Text);
            tb_ta_sabt.Text = s;

            if (!main.isdatep(tb_ta_sabt.Text))
            {
                this.dg_list_pricf.DataSource = null;
            }
            myclass.s.tb_l(tb_ta_sabt);

        }

        private void tb_ta_sar_Leave(object sender, EventArgs e)
        {
            list_select();
        }

        private void tb_az_sar_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }

        }

        private void tb_az_sar_Leave(object sender, EventArgs e)
        {
            list_select();
        }

        private void cb_ash_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        private void cb_ash_Leave(object sender, EventArgs e)
        {
            list_select();
        }

        /// <summary>
        /// Load closes the form when mainclass.cup(78) returns false, before the dates are set or
        /// the query runs.
        /// </summary>
        private void ReportTotSales_Load(object sender, EventArgs e)
        {
            if (mainclass.cup(78) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
                return;
            }
            // Both bounds default to today, so the first list_select covers a single day.
            tb_az_sabt.Text = mainclass.ShamsiDateNow();
            tb_ta_sabt.Text = mainclass.ShamsiDateNow();
            tb_az_sabt.Focus();
            this.list_select();
            myclass.s.frm_load(this);

            if (globalvarable.vers == 6) {
                dg_list_pricf.GroupByBoxVisible=false;
            }

            // The saved grid layout is loaded after the data is bound, and only when
            // globalvarable.grid_setting is set.
            rpti.userset();

            if (globalvarable.grid_setting) {
                dg_list_pricf.LoadComponentSettings();
            }
        }


        private void tb_ta_sar_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                System.Windows.Forms.SendKeys.Send("{TAB}");
        }

        private void ntb_sum_Leave(object sender, EventArgs e)
        {
           myclass.s.leave(sender);
        }

        /// <summary>
        /// Pause clears the grid's sorts. Tab or Enter sends focus to the exit button, and the key
        /// is suppressed so the grid does not also act on it.
        /// </summary>
        private void dg_list_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_list_pricf);
            if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
            {
                bt_exit.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Left arrow on the exit button moves focus to the print button. Right arrow on the print
        /// button, handled in bt_print_PreviewKeyDown, moves it back.
        /// </summary>
        private void bt_exit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                bt_print.Focus();
            }
        }

        /// <summary>
        /// PreviewKeyDown is used so the Shift state is recorded before a key-driven click reaches
        /// bt_print_Click.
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
            if (e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
                e.SuppressKeyPress = true;
            }
        }

        private void ReportTotSales_Leave(object sender, EventArgs e)
        {

        }

        private void tb_ta_sabt_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date((EditBox)tb_ta_sabt);
        }

        private void tb_az_sabt_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date((EditBox)tb_az_sabt);
        }

        private void dg_list_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_list_pricf);
        }

        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_list_pricf);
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

        private void tb_az_sabt_TextChanged(object sender, EventArgs e)
        {

        }

        private void cb_visitor_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        private void tb_az_sabt_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts like Tab so the date boxes can be filled from the keyboard in order. The
            // key is suppressed so the box does not also process the Enter.
            if (e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
                e.SuppressKeyPress = true;
            }
        }

        private void cb_bank_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Toggles the grid's automatic filter row. Any exception from the switch is swallowed, so
        /// the mode simply stays as it was.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            try {
                if (dg_list_pricf.FilterMode == FilterMode.Automatic)
                    dg_list_pricf.FilterMode = FilterMode.None;
                else
                    dg_list_pricf.FilterMode = FilterMode.Automatic;
            }
            catch{}
        }

        private void ReportTotSales_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_list_pricf);
        }

        /// <summary>
        /// A right click opens the grid settings window for dg_list_pricf.
        /// </summary>
        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(dg_list_pricf);
                frm.Show();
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

        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void ntb_sum_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// The window is built for the grid that raised the event, so this handler works for any
        /// GridEX it is attached to.
        /// </summary>
        private void dg_list_sales_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridEX a = (GridEX)sender;
                frmgridxsetting frm = new frmgridxsetting(a);
                frm.Show();
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void ReportTotSales_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handler of the show button. It re-runs the query with the current dates and ignores the
        /// result of list_select.
        /// </summary>
        private void uiButton1_Click_1(object sender, EventArgs e)
        {
            list_select();
        }

        private void dg_list_pricf_FormattingRow(object sender, RowLoadEventArgs e)
        {
        }

        private void tb_ta_sabt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Enter inside the grid is turned into Tab. With TabKeyBehavior set to ControlNavigation,
        /// this moves focus out of the grid.
        /// </summary>
        private void dg_list_pricf_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }


        }

        /// <summary>
        /// Disposes the designer's component container, if it exists, before the base form cleans
        /// up.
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
        /// Creates the date group box, the grid and the buttons, and wires their events. The show
        /// button calls uiButton1_Click_1, and the grid's right click goes to
        /// dg_list_sales_MouseClick. Both date boxes are limited to 10 characters. The grid is
        /// read-only, keeps its total row fixed at the bottom and takes its column layout from a
        /// resource string.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_list_pricf_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportTotSales3));
            this.g1 = new Janus.Windows.EditControls.UIGroupBox();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_ta_sabt = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_az_sabt = new Janus.Windows.GridEX.EditControls.EditBox();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.dg_list_pricf = new Janus.Windows.GridEX.GridEX();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_pricf)).BeginInit();
            this.SuspendLayout();
            // 
            // g1
            // 
            this.g1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.g1.Controls.Add(this.uiButton1);
            this.g1.Controls.Add(this.label2);
            this.g1.Controls.Add(this.label1);
            this.g1.Controls.Add(this.tb_ta_sabt);
            this.g1.Controls.Add(this.tb_az_sabt);
            this.g1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.g1.ForeColor = System.Drawing.Color.Black;
            this.g1.Location = new System.Drawing.Point(12, 9);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(766, 63);
            this.g1.TabIndex = 0;
            this.g1.Text = "تاريخ خریدوفروش";
            this.g1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
            this.g1.Click += new System.EventHandler(this.g1_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(229, 21);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(109, 36);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 2;
            this.uiButton1.Tag = "";
            this.uiButton1.Text = "نمایش";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click_1);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(503, 30);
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
            this.label1.Location = new System.Drawing.Point(710, 30);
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
            this.tb_ta_sabt.Location = new System.Drawing.Point(370, 27);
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
            this.tb_az_sabt.Location = new System.Drawing.Point(577, 26);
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
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(598, 496);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 4;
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
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_print.Location = new System.Drawing.Point(718, 496);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 2;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            this.bt_print.Enter += new System.EventHandler(this.bt_print_Enter);
            this.bt_print.Leave += new System.EventHandler(this.bt_print_Leave);
            this.bt_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_send.Location = new System.Drawing.Point(658, 496);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 3;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // dg_list_pricf
            // 
            this.dg_list_pricf.AllowCardSizing = false;
            this.dg_list_pricf.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_list_pricf.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_list_pricf.AutomaticSort = false;
            this.dg_list_pricf.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا فیلد مورد نظر را جهت گروه بندی به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_list_pricf_DesignTimeLayout.LayoutString = resources.GetString("dg_list_pricf_DesignTimeLayout.LayoutString");
            this.dg_list_pricf.DesignTimeLayout = dg_list_pricf_DesignTimeLayout;
            this.dg_list_pricf.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_list_pricf.FilterRowFormatStyle.BackColor = System.Drawing.Color.GhostWhite;
            this.dg_list_pricf.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.SteelBlue;
            this.dg_list_pricf.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_list_pricf.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dg_list_pricf.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_pricf.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_pricf.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_pricf.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_list_pricf.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_list_pricf.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_list_pricf.GroupByBoxVisible = false;
            this.dg_list_pricf.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.dg_list_pricf.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_list_pricf.Location = new System.Drawing.Point(12, 81);
            this.dg_list_pricf.Name = "dg_list_pricf";
            this.dg_list_pricf.RecordNavigator = true;
            this.dg_list_pricf.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_pricf.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_pricf.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_list_pricf.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_pricf.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_list_pricf.Size = new System.Drawing.Size(766, 394);
            this.dg_list_pricf.TabIndex = 1;
            this.dg_list_pricf.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_list_pricf.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_list_pricf.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_list_pricf.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_list_pricf_FormattingRow);
            this.dg_list_pricf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_pricf_KeyDown);
            this.dg_list_pricf.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_sales_MouseClick);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(12, 496);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 5;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // ReportTotSales3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.dg_list_pricf);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.g1);
            this.Name = "ReportTotSales3";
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
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_pricf)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
