/*
 * Builds a user-activity report from an optional date range and an optional user, and shows it on
 * four tab pages of grids. Leaving a date field or the user combo, or pressing the refresh button,
 * runs Func. Func checks both dates, has Condi build the SQL text in k, has Find_st compute the
 * mode number in st, and then loads grid_user_moein directly and three other grids through
 * AccessToDB. Selecting a row in the deleted-records grid runs a stored procedure that fills the
 * three detail grids beneath it. Holding Shift on a print button sets the shiftstate/shiftState
 * flags, which make the next print open a preview dialog instead of printing directly.
 */
namespace CYVELIN
{
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX;
    using Janus.Windows.GridEX.EditControls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    /// <summary>
    /// The form owns all report state in its fields, so every handler reads and writes the same k,
    /// st, flags and hidden date boxes.
    /// </summary>
    public class report_userActivities : Form
    {
        /// <summary>
        /// Header lines for list printing. The list-print handlers fill them from
        /// RptClass.Get_title, and gridEXPrintDocument1_PrintPage draws them at the top of each
        /// page.
        /// </summary>
        private string title1;
        private string title2;
        private EditBox Date_To;
        private EditBox Date_From;
        /// <summary>
        /// Hidden text box holding the converted end date. Condi writes it for the SQL, and Func
        /// writes it again for the AccessToDB calls.
        /// </summary>
        private System.Windows.Forms.TextBox textBox2;
        /// <summary>
        /// Hidden text box holding the converted start date, written by Condi and Func in the same
        /// way as textBox2.
        /// </summary>
        private System.Windows.Forms.TextBox textBox1;
        private UIComboBox combo_user;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private UIButton filteruser;
        private UIButton senduser_toexel;
        private UIButton prnuser_list;
        private UIButton prnuser;
        private UIButton Send_to_exell;
        private UIButton Prn_List;
        private UIButton Prn;
        private UIButton prn_yad;
        private UIButton prnlist_yad;
        private UIButton sent_to_exel_yad;
        private UIButton filter_yad;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        /// <summary>
        /// Shows the aggregated rows returned by the SQL in k. Its print, list-print, Excel and
        /// filter buttons are on tabPage1.
        /// </summary>
        public GridEX grid_user_moein;
        /// <summary>
        /// Filled by Select_userActivities_yad. It is the source for prn_yad, prnlist_yad,
        /// sent_to_exel_yad and filter_yad.
        /// </summary>
        public GridEX grid_user_sharh;
        /// <summary>
        /// Filled by Select_userActivities. It is the source for prnuser, prnuser_list,
        /// senduser_toexel and filteruser.
        /// </summary>
        public GridEX grid_user_dedtail;
        /// <summary>
        /// Deleted-records grid filled by Select_userActivities_delsanad. Changing its selection
        /// reloads the three grids declared below it.
        /// </summary>
        public GridEX dg_sanad_useract;
        /// <summary>
        /// Filled from table 0 of the user_Activities_delsanad result in
        /// dg_sanad_useract_SelectionChanged.
        /// </summary>
        public GridEX dg_mainfprc_useract;
        /// <summary>
        /// Filled from table 1 of the same stored-procedure result.
        /// </summary>
        public GridEX dg_chk_useract;
        /// <summary>
        /// Filled from table 3 of the same result. Table 2 is not bound to any grid.
        /// </summary>
        public GridEX dg_naghd_useract;
        /// <summary>
        /// One print document shared by all three list-print buttons. Each click points its GridEX
        /// at that button's own grid before printing.
        /// </summary>
        private GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();
        /// <summary>
        /// Bool flag read by the three list-print handlers. The print buttons' PreviewKeyDown
        /// handlers set it when Shift is held, and it is cleared only after a preview dialog is
        /// shown.
        /// </summary>
        private bool shiftState = false;
        /// <summary>
        /// Int flag (0 or 1) read by the four report-template print handlers. It is set by the same
        /// PreviewKeyDown handlers and by btn_print_del_KeyDown, and reset to 0 only on the preview
        /// path.
        /// </summary>
        private int shiftstate = 0;
        /// <summary>
        /// Preview dialog reused by the list-print handlers when shiftState is true.
        /// </summary>
        private PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        private AccessToDB db = new AccessToDB();
        /// <summary>
        /// SQL text built by Condi and run by Func through mainclass.selsql. When Condi finds no
        /// condition it leaves k unchanged, so an earlier query or the initial empty string is
        /// used.
        /// </summary>
        public string k = "";
        /// <summary>
        /// Mode number from Find_st. Func passes it to the three AccessToDB select methods.
        /// </summary>
        private int st = 0;
        private UIButton button1;
        private UIButton button2;
        private UIButton button3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox gbx_deletedsanad;
        private System.Windows.Forms.GroupBox gbx_mainfprc;
        private System.Windows.Forms.GroupBox gbx_chk;
        private System.Windows.Forms.GroupBox gbx_naghd;
        private UIButton btn_exit_del;
        private UIButton btn_print_del;
        private UIButton btn_sendexel_dels;
        private UIButton uiButton1;
        private UIButton btn_help;
        private IContainer components = null;

        /// <summary>
        /// Only builds the controls. Data loading starts in report_userActivities_Load.
        /// </summary>
        public report_userActivities()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Encodes which filters are filled: 1 = both dates and a user, 2 = both dates and no user,
        /// 3 = only From, 4 = nothing, 5 = only a user, 6 = only To. For example, From and To
        /// filled with no user selected gives 2. The other two combinations (From and user with no
        /// To, To and user with no From) assign nothing, so st keeps the value from the previous
        /// call.
        /// </summary>
        private int Find_st()
        {
            // Text is trimmed, so a field holding only spaces counts as empty. The single &
            // evaluates all three tests, which has no side effect here.
            if (((this.Date_From.Text.Trim().Length != 0) & (this.Date_To.Text.Trim().Length != 0)) & (this.combo_user.SelectedIndex != -1))
            {
                this.st = 1;
            }
            else if (((this.Date_From.Text.Trim().Length != 0) & (this.Date_To.Text.Trim().Length != 0)) & (this.combo_user.SelectedIndex == -1))
            {
                this.st = 2;
            }
            else if (((this.Date_From.Text.Trim().Length != 0) & (this.Date_To.Text.Trim().Length == 0)) & (this.combo_user.SelectedIndex == -1))
            {
                this.st = 3;
            }
            else if (((this.Date_From.Text.Trim().Length == 0) & (this.Date_To.Text.Trim().Length == 0)) & (this.combo_user.SelectedIndex == -1))
            {
                this.st = 4;
            }
            else if (((this.Date_From.Text.Trim().Length == 0) & (this.Date_To.Text.Trim().Length == 0)) & (this.combo_user.SelectedIndex != -1))
            {
                this.st = 5;
            }
            else if (((this.Date_From.Text.Trim().Length == 0) & (this.Date_To.Text.Trim().Length != 0)) & (this.combo_user.SelectedIndex == -1))
            {
                this.st = 6;
            }
            // The result is also stored in this.st. Func ignores the return value and reads the
            // field instead.
            return this.st;
        }

        /// <summary>
        /// Nothing loads unless main.isdatep accepts both Date_From and Date_To. Otherwise the
        /// grids keep whatever they already show.
        /// </summary>
        private void Func()
        {
            if (main.isdatep(this.Date_From.Text))
            {
                if (!main.isdatep(this.Date_To.Text))
                {
                    return;
                }
                // Condi has to run before selsql, because it is the only writer of k. It also
                // writes textBox1/textBox2, and the lines below overwrite them with the same
                // conversion.
                this.Condi();
                // Refreshes st for the three AccessToDB calls at the end of this method.
                this.Find_st();
                this.textBox1.Text = mainclass.ToSmalMiladiDate(this.Date_From.Text.Trim());
                // A blank end date falls back to today's date from mainclass.ShamsiDateNow,
                // converted in the same way as a typed date.
                if (string.IsNullOrEmpty(this.Date_To.Text.Trim()))
                {
                    this.textBox2.Text = mainclass.ToSmalMiladiDate(mainclass.ShamsiDateNow());
                }
                else
                {
                    this.textBox2.Text = mainclass.ToSmalMiladiDate(this.Date_To.Text.Trim());
                }
                // Runs the aggregate query. If the DataSet comes back with no tables, the grid is
                // cleared rather than keeping stale rows.
                DataSet ds = mainclass.selsql(this.k);
                if (ds.Tables.Count > 0)
                {
                    this.grid_user_moein.DataSource = ds.Tables[0];
                }
                else
                {
                    this.grid_user_moein.DataSource = null;
                }
                // With no user selected, SelectedValue is null and Convert.ToInt32(null) yields 0,
                // so user id 0 is passed together with the st mode.
                this.db.Select_userActivities(this.grid_user_dedtail, this.textBox1.Text.Trim(), this.textBox2.Text.Trim(), Convert.ToInt32(this.combo_user.SelectedValue), this.st);
                this.db.Select_userActivities_yad(this.grid_user_sharh, this.textBox1.Text.Trim(), this.textBox2.Text.Trim(), Convert.ToInt32(this.combo_user.SelectedValue), this.st);
                this.db.Select_userActivities_delsanad(this.dg_sanad_useract, this.textBox1.Text.Trim(), this.textBox2.Text.Trim(), Convert.ToInt32(this.combo_user.SelectedValue), this.st);
            }
        }

        /// <summary>
        /// Collects WHERE fragments in str, joined with " and ", and wraps them in the aggregate
        /// SELECT. Example: From converting to A and To converting to B with no user gives str = "
        /// (fn_naghd_1.dat &gt;= 'A') and (fn_naghd_1.dat &lt;= 'B')". k then becomes the SELECT, "
        /// where ", that str, the non-zero filter and the GROUP BY.
        /// </summary>
        private void Condi()
        {
            string str = "";
            string str2 = "";
            if (!string.IsNullOrEmpty(this.Date_From.Text.Trim()))
            {
                // The date is compared as a quoted string literal in the converted form produced
                // by mainclass.ToSmalMiladiDate.
                this.textBox1.Text = mainclass.ToSmalMiladiDate(this.Date_From.Text.Trim());
                if (str.Length == 0)
                {
                    str = " (fn_naghd_1.dat >= '" + this.textBox1.Text.Trim() + "')";
                }
                else
                {
                    str = str + "  and (fn_naghd_1.dat >= '" + this.textBox1.Text.Trim() + "')";
                }
            }
            if (!string.IsNullOrEmpty(this.Date_To.Text.Trim()))
            {
                // The To bound is inclusive (<=), matching the inclusive From bound above.
                this.textBox2.Text = mainclass.ToSmalMiladiDate(this.Date_To.Text.Trim());
                if (str.Length == 0)
                {
                    str = "(fn_naghd_1.dat <= '" + this.textBox2.Text.Trim() + "')";
                }
                else
                {
                    str = str + " and (fn_naghd_1.dat <= '" + this.textBox2.Text.Trim() + "')";
                }
            }
            // A user condition is added only when an item is selected. The selected value's text
            // is placed unquoted into the comparison with users.id.
            if (this.combo_user.SelectedIndex != -1)
            {
                if (str.Length == 0)
                {
                    str = "(users.id =" + this.combo_user.SelectedValue.ToString().Trim() + ")";
                }
                else
                {
                    str = str + " and (users.id =" + this.combo_user.SelectedValue.ToString().Trim() + ")";
                }
            }
            // Groups fn_naghd() rows by idkol/idmoin, looks up their descriptions, and sums bed,
            // bas and their difference. CEILING is applied to each row before summing, so bed
            // values 1.2 and 2.3 give 2 + 3 = 5 and not ceiling(3.5) = 4.
            str2 = "SELECT    (select  kol.sharh from kol where id=fn_naghd_1.idkol)as sharh ,(select obdato.msharh from obdato where id= fn_naghd_1.idmoin) as msharh, SUM(CEILING(fn_naghd_1.bed)) AS bed, SUM(CEILING(fn_naghd_1.bas)) AS bas,SUM(CEILING(fn_naghd_1.bed - fn_naghd_1.bas)) AS mande,fn_naghd_1.idkol, fn_naghd_1.idmoin FROM dbo.fn_naghd() AS fn_naghd_1 LEFT OUTER JOIN users ON fn_naghd_1.idcuruser = users.id";
            // k is reassigned only when at least one filter exists. The extra condition drops rows
            // where bed + bas is zero.
            if (!string.IsNullOrEmpty(str.Trim()))
            {
                this.k = str2 + " where " + str + "  and ((fn_naghd_1.bed + fn_naghd_1.bas)<>0)  GROUP BY fn_naghd_1.idkol, fn_naghd_1.idmoin";
            }
        }

        /// <summary>
        /// Exit button on the deleted-records tab.
        /// </summary>
        private void btn_exit_del_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_fiter_del_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows help through helpsaba.show with this form as the argument.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Prints the deleted-records grid through the RuserAct_delsanad.mrt template. It fills
        /// named header fields with the titles, dates and user text, registers the grid data, and
        /// then either opens frm_PrintDialog (Shift held) or prints silently.
        /// </summary>
        private void btn_print_del_Click(object sender, EventArgs e)
        {
            // An empty grid only shows a message box and nothing is printed.
            if (this.dg_sanad_useract.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
            }
            else
            {
                DataTable table2 = new DataTable();
                // The data comes from main.get_data_with_sort for this grid, not from the grid's
                // DataSource.
                table2 = main.get_data_with_sort(this.dg_sanad_useract);
                if (table2.Rows.Count > 0)
                {
                    RptClass class2 = new RptClass();
                    DataTable table3 = class2.Get_title();
                    string str = this.Date_From.Text;
                    string str2 = this.Date_To.Text;
                    string str3 = this.combo_user.Text;
                    string str4 = "";
                    string str5 = "";
                    // The titles stay empty when Get_title returns no rows, so the template still
                    // prints.
                    if (table3.Rows.Count > 0)
                    {
                        str4 = table3.Rows[0]["title1"].ToString();
                        str5 = table3.Rows[0]["title2"].ToString();
                    }
                    try
                    {
                        // A missing template stops printing with a message before any report
                        // object is created.
                        if (!objstimal.isReportExists("RuserAct_delsanad.mrt"))
                        {
                            MessageBox.Show("در مسیر موجود نیست RuserAct_delsanad.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        string pathFile = main.getStimulReportsPath() + "RuserAct_delsanad.mrt";
                        Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                        report.Load(pathFile);
                        // Fills fields by component name. Components with other names are left as
                        // the template defines them, and a matching name must be an StiText or the
                        // cast throws into the catch below.
                        foreach (Stimulsoft.Report.Components.StiComponent component in report.GetComponents())
                        {
                            if (component.Name == "txt_title1")
                            {
                                ((Stimulsoft.Report.Components.StiText) component).Text = str4;
                            }
                            if (component.Name == "txt_title2")
                            {
                                ((Stimulsoft.Report.Components.StiText) component).Text = str5;
                            }
                            if (component.Name == "txt_azdat")
                            {
                                ((Stimulsoft.Report.Components.StiText) component).Text = str;
                            }
                            if (component.Name == "txt_tadat")
                            {
                                ((Stimulsoft.Report.Components.StiText) component).Text = str2;
                            }
                            if (component.Name == "txt_user")
                            {
                                ((Stimulsoft.Report.Components.StiText) component).Text = str3;
                            }
                        }
                        // Data is registered after the header texts are set and before the printer
                        // options are applied.
                        report.RegData(table2);
                        printer_Option.Set_Stimuls_printer_Option1(report);
                        // Shift path: the flag is reset here, so only this one print shows the
                        // dialog.
                        if (this.shiftstate == 1)
                        {
                            this.shiftstate = 0;
                            myclass.s.showf(new frm_PrintDialog(report));
                        }
                        else if (printer_Option.IPC() > 0)
                        {
                            report.PrinterSettings.ShowDialog = false;
                            report.Print();
                        }
                    }
                    catch (Exception exception1)
                    {
                        MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        // Any failure in loading, filling or printing shows a printer-settings
                        // message and is logged under the form's Name.
                        run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", exception1.Message.setlenformsg(), "");
                    }
                }
            }
        }

        /// <summary>
        /// Uses KeyDown, not PreviewKeyDown, so only the int flag is set and shiftState is
        /// untouched.
        /// </summary>
        private void btn_print_del_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift)
            {
                this.shiftstate = 1;
            }
        }

        /// <summary>
        /// Exports the deleted-records grid through myclass.s.sendToExcell when it has rows.
        /// </summary>
        private void btn_sendexel_dels_Click(object sender, EventArgs e)
        {
            if (this.dg_sanad_useract.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
            }
            else
            {
                myclass.s.sendToExcell(this.dg_sanad_useract);
            }
        }

        /// <summary>
        /// Toggles grid_user_moein between FilterMode.Automatic and FilterMode.None. Any other mode
        /// is left as it is.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (this.grid_user_moein.FilterMode == FilterMode.Automatic)
            {
                this.grid_user_moein.FilterMode = FilterMode.None;
            }
            else if (this.grid_user_moein.FilterMode == FilterMode.None)
            {
                this.grid_user_moein.FilterMode = FilterMode.Automatic;
            }
        }

        /// <summary>
        /// Wired to button1, the exit button on tabPage1.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Left arrow moves focus to prnuser. IsInputKey is set so the arrow is handled here and
        /// not used for normal dialog navigation.
        /// </summary>
        private void button1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                ((Control) this.prnuser).Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Exit button on tabPage2.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Exit button on tabPage3.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Delegates to myclass.s.enter with the combo as sender.
        /// </summary>
        private void combo_user_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Enter moves focus on to the tab control and suppresses the key, so the combo does not
        /// process it.
        /// </summary>
        private void combo_user_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.tabControl1.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Leaving the user combo always reloads the report with the current date and user values.
        /// </summary>
        private void combo_user_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            this.Func();
        }

        private void combo_user_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Delegates to myclass.s.enter with the date box as sender.
        /// </summary>
        private void Date_From_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Enter moves from the start date to the end date and suppresses the key.
        /// </summary>
        private void Date_From_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.Date_To.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// A blank start date clears textBox1 and all seven grids instead of querying.
        /// </summary>
        private void Date_From_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(this.Date_From.Text.Trim()))
            {
                this.textBox1.Text = "";
                this.grid_user_moein.DataSource = null;
                this.grid_user_sharh.DataSource = null;
                this.grid_user_dedtail.DataSource = null;
                this.dg_sanad_useract.DataSource = null;
                this.dg_mainfprc_useract.DataSource = null;
                this.dg_naghd_useract.DataSource = null;
                this.dg_chk_useract.DataSource = null;
            }
            else
            {
                string str = this.Date_From.Text;
                // The text is normalized by main.machdate and written back before validation. The
                // report reloads only when the result is empty or mainclass.chk_date_janus accepts
                // the box.
                str = main.machdate(str);
                this.Date_From.Text = str;
                if ((this.Date_From.Text.Trim().Length == 0) || mainclass.chk_date_janus(this.Date_From))
                {
                    this.Func();
                }
            }
        }

        /// <summary>
        /// Delegates to myclass.s.enter with the date box as sender.
        /// </summary>
        private void Date_To_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Enter moves from the end date to the user combo and suppresses the key.
        /// </summary>
        private void Date_To_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.combo_user.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// A blank end date clears all seven grids and resets the box text.
        /// </summary>
        private void Date_To_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(this.Date_To.Text.Trim()))
            {
                this.grid_user_moein.DataSource = null;
                this.grid_user_sharh.DataSource = null;
                this.grid_user_dedtail.DataSource = null;
                this.dg_sanad_useract.DataSource = null;
                this.dg_mainfprc_useract.DataSource = null;
                this.dg_naghd_useract.DataSource = null;
                this.dg_chk_useract.DataSource = null;
                this.Date_To.Text = "";
            }
            else
            {
                if (this.Date_To.Text.Trim().Length != 0)
                {
                    // A date that mainclass.chk_date_janus rejects clears all grids and stops, so
                    // no query runs with it.
                    if (!mainclass.chk_date_janus(this.Date_To))
                    {
                        this.grid_user_moein.DataSource = null;
                        this.grid_user_sharh.DataSource = null;
                        this.grid_user_dedtail.DataSource = null;
                        this.dg_sanad_useract.DataSource = null;
                        this.dg_mainfprc_useract.DataSource = null;
                        this.dg_naghd_useract.DataSource = null;
                        this.dg_chk_useract.DataSource = null;
                        return;
                    }
                    // Date_From is passed through main.machdate again and written back before the
                    // reload.
                    string str = this.Date_From.Text;
                    str = main.machdate(str);
                    this.Date_From.Text = str;
                }
                this.Func();
            }
        }

        private void dg_chk_useract_FormattingRow(object sender, RowLoadEventArgs e)
        {
        }

        /// <summary>
        /// The Pause key removes the grid's sorting through myclass.s.remove_gridex_sorts. The same
        /// key handling is repeated for the other three deleted-records grids below.
        /// </summary>
        private void dg_chk_useract_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(this.dg_chk_useract);
            }
        }

        /// <summary>
        /// A right click opens a non-modal frmgridxsetting window for this grid. The other grid
        /// MouseClick handlers follow the same pattern.
        /// </summary>
        private void dg_chk_useract_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                new frmgridxsetting(this.dg_chk_useract).Show();
            }
        }

        private void dg_mainfprc_useract_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(this.dg_mainfprc_useract);
            }
        }

        private void dg_mainfprc_useract_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                new frmgridxsetting(this.dg_mainfprc_useract).Show();
            }
        }

        private void dg_naghd_useract_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(this.dg_naghd_useract);
            }
        }

        private void dg_naghd_useract_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                new frmgridxsetting(this.dg_naghd_useract).Show();
            }
        }

        private void dg_sanad_useract_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(this.dg_sanad_useract);
            }
        }

        private void dg_sanad_useract_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                new frmgridxsetting(this.dg_sanad_useract).Show();
            }
        }

        private void dg_sanad_useract_SelectionChanged(object sender, EventArgs e)
        {
            int num = 0;
            if (this.dg_sanad_useract.RowCount > 0)
            {
                // Reads the clm_idsanad_sanad cell of the current row. A null or non-numeric value
                // makes Convert throw, and the general catch below logs it.
                num = Convert.ToInt32(this.dg_sanad_useract.GetRow().Cells["clm_idsanad_sanad"].Value);
            }
            // A new connection is opened for each selection change and closed in finally, whether
            // the call succeeds or fails.
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            try
            {
                DataSet dataSet = new DataSet();
                dataSet.Clear();
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "user_Activities_delsanad";
                // @st is fixed at 7 for this call. The value is also logged as the parameter text
                // if the SQL fails.
                command.Parameters.AddWithValue("@st", 7);
                command.Parameters.AddWithValue("@idsanad", num);
                new SqlDataAdapter(command).Fill(dataSet);
                // Tables 0, 1 and 3 are bound by index. If the procedure returns fewer than four
                // tables, the indexing throws, the general catch logs it without a message, and
                // any grids already bound keep their new data.
                this.dg_mainfprc_useract.DataSource = dataSet.Tables[0];
                this.dg_chk_useract.DataSource = dataSet.Tables[1];
                this.dg_naghd_useract.DataSource = dataSet.Tables[3];
            }
            catch (SqlException exception1)
            {
                // SQL errors are shown to the user and logged. Other errors are only logged.
                MessageBox.Show(exception1.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "user_Activities_delsanad", exception1.Message.setlenformsg(), "7");
            }
            catch (Exception exception2)
            {
                run_sp.set_exception_log(this.Name, "no_sp,dg_sanad_useract_SelectionChanged()", exception2.Message.setlenformsg(), "");
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Standard designer dispose. The components container is released only on an explicit
        /// dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Left arrow moves focus to Prn and marks the key as an input key.
        /// </summary>
        private void Exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                ((Control) this.Prn).Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Toggles grid_user_sharh between Automatic and None filter modes, like button1_Click does
        /// for grid_user_moein.
        /// </summary>
        private void filter_yad_Click(object sender, EventArgs e)
        {
            if (this.grid_user_sharh.FilterMode == FilterMode.Automatic)
            {
                this.grid_user_sharh.FilterMode = FilterMode.None;
            }
            else if (this.grid_user_sharh.FilterMode == FilterMode.None)
            {
                this.grid_user_sharh.FilterMode = FilterMode.Automatic;
            }
        }

        private void filter_yad_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
            }
        }

        /// <summary>
        /// Toggles grid_user_dedtail between Automatic and None filter modes.
        /// </summary>
        private void filteruser_Click(object sender, EventArgs e)
        {
            if (this.grid_user_dedtail.FilterMode == FilterMode.Automatic)
            {
                this.grid_user_dedtail.FilterMode = FilterMode.None;
            }
            else if (this.grid_user_dedtail.FilterMode == FilterMode.None)
            {
                this.grid_user_dedtail.FilterMode = FilterMode.Automatic;
            }
        }

        private void filteruser_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
            }
        }

        /// <summary>
        /// Wired to filteruser. Left arrow moves focus to prn_yad, which sits on tabPage2.
        /// </summary>
        private void filteruser_PreviewKeyDown_1(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                ((Control) this.prn_yad).Focus();
                e.IsInputKey = true;
            }
        }

        private void grid_user_dedtail_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                new frmgridxsetting(this.grid_user_dedtail).Show();
            }
        }

        private void grid_user_moein_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                new frmgridxsetting(this.grid_user_moein).Show();
            }
        }

        private void grid_user_sharh_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                new frmgridxsetting(this.grid_user_sharh).Show();
            }
        }

        /// <summary>
        /// Draws title1 and title2 centered in bold Tahoma at y = 25 and y = 55 on each page. The
        /// page width comes from PaperSize, using Height when landscape. Example: width 827 gives
        /// 827 / 2 = 413 by integer division, and a 200-wide title is drawn at x = 413 − 100 = 313.
        /// </summary>
        private void gridEXPrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int num = 0;
            if (this.gridexprintdoc.DefaultPageSettings.Landscape)
            {
                num = this.gridexprintdoc.DefaultPageSettings.PaperSize.Height;
            }
            else
            {
                num = this.gridexprintdoc.DefaultPageSettings.PaperSize.Width;
            }
            Pen pen = new Pen(Color.Black, 2f);
            Rectangle rect = new Rectangle(0x23, 0, num - 0x41, 90);
            Font font = new Font("Tahoma", 10f, FontStyle.Bold);
            e.Graphics.DrawString(this.title1, font, Brushes.Black, (float)(num / 2 - (e.Graphics.MeasureString(this.title1, font).Width / 2f)), 25f);
            e.Graphics.DrawString(this.title2, font, Brushes.Black, (float)(num / 2 - (e.Graphics.MeasureString(this.title2, font).Width / 2f)), 55f);
        }

        /// <summary>
        /// Designer layout and event wiring. Date boxes accept at most 10 characters. The
        /// textBox1/textBox2 date holders and the three list-print buttons are created hidden.
        /// KeyPreview is enabled so the form's KeyDown sees Escape before the focused control.
        /// tabPage4 stacks the deleted-records grid above three group-boxed detail grids.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(report_userActivities));
            Janus.Windows.GridEX.GridEXLayout grid_user_moein_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout grid_user_sharh_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout grid_user_dedtail_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_chk_useract_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_naghd_useract_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_mainfprc_useract_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_sanad_useract_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.Date_To = new EditBox();
            this.Date_From = new EditBox();
            this.grid_user_moein = new GridEX();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.combo_user = new UIComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.grid_user_sharh = new GridEX();
            this.filteruser = new UIButton();
            this.senduser_toexel = new UIButton();
            this.prnuser_list = new UIButton();
            this.prnuser = new UIButton();
            this.Send_to_exell = new UIButton();
            this.Prn_List = new UIButton();
            this.Prn = new UIButton();
            this.prn_yad = new UIButton();
            this.prnlist_yad = new UIButton();
            this.sent_to_exel_yad = new UIButton();
            this.filter_yad = new UIButton();
            this.grid_user_dedtail = new GridEX();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btn_help = new UIButton();
            this.button1 = new UIButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.button2 = new UIButton();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.uiButton1 = new UIButton();
            this.button3 = new UIButton();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.btn_sendexel_dels = new UIButton();
            this.btn_exit_del = new UIButton();
            this.btn_print_del = new UIButton();
            this.gbx_chk = new System.Windows.Forms.GroupBox();
            this.dg_chk_useract = new GridEX();
            this.gbx_naghd = new System.Windows.Forms.GroupBox();
            this.dg_naghd_useract = new GridEX();
            this.gbx_mainfprc = new System.Windows.Forms.GroupBox();
            this.dg_mainfprc_useract = new GridEX();
            this.gbx_deletedsanad = new System.Windows.Forms.GroupBox();
            this.dg_sanad_useract = new GridEX();
            ((System.ComponentModel.ISupportInitialize) this.grid_user_moein).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.grid_user_sharh).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.grid_user_dedtail).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.gbx_chk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.dg_chk_useract).BeginInit();
            this.gbx_naghd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.dg_naghd_useract).BeginInit();
            this.gbx_mainfprc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.dg_mainfprc_useract).BeginInit();
            this.gbx_deletedsanad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.dg_sanad_useract).BeginInit();
            base.SuspendLayout();
            this.Date_To.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Date_To.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.Date_To.Location = new Point(0x1f8, 8);
            this.Date_To.MaxLength = 10;
            this.Date_To.Name = "Date_To";
            this.Date_To.Size = new Size(0x5e, 0x15);
            this.Date_To.TabIndex = 1;
            this.Date_To.Tag = "label2,se";
            this.Date_To.Enter += new EventHandler(this.Date_To_Enter);
            this.Date_To.KeyDown += new KeyEventHandler(this.Date_To_KeyDown);
            this.Date_To.Leave += new EventHandler(this.Date_To_Leave);
            this.Date_From.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Date_From.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.Date_From.Location = new Point(0x28b, 8);
            this.Date_From.MaxLength = 10;
            this.Date_From.Name = "Date_From";
            this.Date_From.Size = new Size(0x5e, 0x15);
            this.Date_From.TabIndex = 0;
            this.Date_From.Tag = "label1,se";
            this.Date_From.Enter += new EventHandler(this.Date_From_Enter);
            this.Date_From.KeyDown += new KeyEventHandler(this.Date_From_KeyDown);
            this.Date_From.Leave += new EventHandler(this.Date_From_Leave);
            this.grid_user_moein.AllowEdit = InheritableBoolean.True;
            this.grid_user_moein.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grid_user_moein.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا فيلد مورد نظر را جهت گروه بندي به اينجا بكشيد</GroupByBoxInfo></LocalizableData>";
            grid_user_moein_DesignTimeLayout.LayoutString = resources.GetString("grid_user_moein_DesignTimeLayout.LayoutString");
            this.grid_user_moein.DesignTimeLayout = grid_user_moein_DesignTimeLayout;
            this.grid_user_moein.FilterRowUpdateMode = FilterRowUpdateMode.WhenValueChanges;
            this.grid_user_moein.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.grid_user_moein.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.grid_user_moein.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.grid_user_moein.FocusStyle = FocusStyle.Solid;
            this.grid_user_moein.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.grid_user_moein.GridLineStyle = GridLineStyle.Dotted;
            this.grid_user_moein.Location = new Point(3, 3);
            this.grid_user_moein.Name = "grid_user_moein";
            this.grid_user_moein.RecordNavigator = true;
            this.grid_user_moein.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.grid_user_moein.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.grid_user_moein.Size = new Size(0x308, 0x1ee);
            this.grid_user_moein.TabIndex = 3;
            this.grid_user_moein.TabKeyBehavior = TabKeyBehavior.ControlNavigation;
            this.grid_user_moein.VisualStyle = VisualStyle.Office2007;
            this.grid_user_moein.MouseClick += new MouseEventHandler(this.grid_user_moein_MouseClick);
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox2.Location = new Point(12, 8);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(12, 0x15);
            this.textBox2.TabIndex = 0x15;
            this.textBox2.Visible = false;
            this.textBox2.Enter += new EventHandler(this.textBox2_Enter);
            this.textBox2.Leave += new EventHandler(this.textBox2_Leave);
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Location = new Point(30, 8);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(11, 0x15);
            this.textBox1.TabIndex = 0x12;
            this.textBox1.Visible = false;
            this.textBox1.Enter += new EventHandler(this.textBox1_Enter);
            this.textBox1.Leave += new EventHandler(this.textBox1_Leave);
            this.combo_user.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.combo_user.Location = new Point(0x158, 8);
            this.combo_user.Name = "combo_user";
            this.combo_user.Size = new Size(0x7b, 0x15);
            this.combo_user.TabIndex = 2;
            this.combo_user.Tag = "label3,se";
            this.combo_user.SelectedIndexChanged += new EventHandler(this.combo_user_SelectedIndexChanged);
            this.combo_user.Enter += new EventHandler(this.combo_user_Enter);
            this.combo_user.KeyDown += new KeyEventHandler(this.combo_user_KeyDown);
            this.combo_user.Leave += new EventHandler(this.combo_user_Leave);
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x1d9, 12);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x1b, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "كاربر";
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x25a, 12);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x29, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "تا تاريخ:";
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x2eb, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x2a, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "از تاريخ:";
            this.grid_user_sharh.AllowEdit = InheritableBoolean.True;
            this.grid_user_sharh.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grid_user_sharh.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا فيلد مورد نظر را جهت گروه بندي به اينجا بكشيد</GroupByBoxInfo></LocalizableData>";
            grid_user_sharh_DesignTimeLayout.LayoutString = resources.GetString("grid_user_sharh_DesignTimeLayout.LayoutString");
            this.grid_user_sharh.DesignTimeLayout = grid_user_sharh_DesignTimeLayout;
            this.grid_user_sharh.FilterRowUpdateMode = FilterRowUpdateMode.OnColumnExit;
            this.grid_user_sharh.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.grid_user_sharh.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.grid_user_sharh.FocusStyle = FocusStyle.Solid;
            this.grid_user_sharh.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.grid_user_sharh.GridLineStyle = GridLineStyle.Dotted;
            this.grid_user_sharh.Location = new Point(3, 3);
            this.grid_user_sharh.Name = "grid_user_sharh";
            this.grid_user_sharh.RecordNavigator = true;
            this.grid_user_sharh.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.grid_user_sharh.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.grid_user_sharh.Size = new Size(0x305, 0x1ee);
            this.grid_user_sharh.TabIndex = 0x1b;
            this.grid_user_sharh.VisualStyle = VisualStyle.Office2007;
            this.grid_user_sharh.MouseClick += new MouseEventHandler(this.grid_user_sharh_MouseClick);
            this.filteruser.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.filteruser.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.filteruser.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.filteruser.Location = new Point(0x249, 0x1f6);
            this.filteruser.Name = "filteruser";
            this.filteruser.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.filteruser.Office2007CustomColor = Color.SteelBlue;
            this.filteruser.Size = new Size(60, 60);
            this.filteruser.TabIndex = 0x23;
            this.filteruser.Tag = "fi";
            this.filteruser.Text = "فيلتر";
            this.filteruser.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.filteruser.Click += new EventHandler(this.filteruser_Click);
            this.filteruser.PreviewKeyDown += new PreviewKeyDownEventHandler(this.filteruser_PreviewKeyDown_1);
            this.senduser_toexel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.senduser_toexel.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.senduser_toexel.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.senduser_toexel.Location = new Point(0x286, 0x1f6);
            this.senduser_toexel.Name = "senduser_toexel";
            this.senduser_toexel.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.senduser_toexel.Office2007CustomColor = Color.SteelBlue;
            this.senduser_toexel.Size = new Size(60, 60);
            this.senduser_toexel.TabIndex = 0x22;
            this.senduser_toexel.Tag = "sn.ex";
            this.senduser_toexel.Text = "اكسل";
            this.senduser_toexel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.senduser_toexel.Click += new EventHandler(this.senduser_toexel_Click);
            this.prnuser_list.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.prnuser_list.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.prnuser_list.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.prnuser_list.Location = new Point(0x4a, 0x1f6);
            this.prnuser_list.Name = "prnuser_list";
            this.prnuser_list.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.prnuser_list.Office2007CustomColor = Color.SteelBlue;
            this.prnuser_list.Size = new Size(0x4e, 60);
            this.prnuser_list.TabIndex = 0x21;
            this.prnuser_list.Tag = "pr.li";
            this.prnuser_list.Text = "چاپ ليست";
            this.prnuser_list.Visible = false;
            this.prnuser_list.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.prnuser_list.Click += new EventHandler(this.prnuser_list_Click);
            this.prnuser_list.PreviewKeyDown += new PreviewKeyDownEventHandler(this.prnuser_list_PreviewKeyDown);
            this.prnuser.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.prnuser.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.prnuser.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.prnuser.Location = new Point(0x2c2, 0x1f6);
            this.prnuser.Name = "prnuser";
            this.prnuser.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.prnuser.Office2007CustomColor = Color.SteelBlue;
            this.prnuser.Size = new Size(60, 60);
            this.prnuser.TabIndex = 0x20;
            this.prnuser.Tag = "pr";
            this.prnuser.Text = "چاپ";
            this.prnuser.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.prnuser.Click += new EventHandler(this.prnuser_Click);
            this.prnuser.PreviewKeyDown += new PreviewKeyDownEventHandler(this.prnuser_PreviewKeyDown);
            this.Send_to_exell.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Send_to_exell.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.Send_to_exell.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.Send_to_exell.Location = new Point(0x286, 0x1f7);
            this.Send_to_exell.Name = "Send_to_exell";
            this.Send_to_exell.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Send_to_exell.Office2007CustomColor = Color.SteelBlue;
            this.Send_to_exell.Size = new Size(60, 60);
            this.Send_to_exell.TabIndex = 30;
            this.Send_to_exell.Tag = "sn.ex";
            this.Send_to_exell.Text = "اكسل";
            this.Send_to_exell.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Send_to_exell.Click += new EventHandler(this.Send_to_exell_Click_1);
            this.Send_to_exell.PreviewKeyDown += new PreviewKeyDownEventHandler(this.Send_to_exell_PreviewKeyDown);
            this.Prn_List.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Prn_List.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.Prn_List.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.Prn_List.Location = new Point(0x1c0, 0x1f7);
            this.Prn_List.Name = "Prn_List";
            this.Prn_List.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Prn_List.Office2007CustomColor = Color.SteelBlue;
            this.Prn_List.Size = new Size(60, 60);
            this.Prn_List.TabIndex = 0x1d;
            this.Prn_List.Tag = "pr.li";
            this.Prn_List.Text = "چاپ ليست";
            this.Prn_List.Visible = false;
            this.Prn_List.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Prn_List.Click += new EventHandler(this.Prn_List_Click);
            this.Prn_List.PreviewKeyDown += new PreviewKeyDownEventHandler(this.Prn_List_PreviewKeyDown);
            this.Prn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Prn.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.Prn.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.Prn.Location = new Point(0x2c2, 0x1f7);
            this.Prn.Name = "Prn";
            this.Prn.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Prn.Office2007CustomColor = Color.SteelBlue;
            this.Prn.Size = new Size(60, 60);
            this.Prn.TabIndex = 0x1c;
            this.Prn.Tag = "pr";
            this.Prn.Text = "چاپ";
            this.Prn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Prn.Click += new EventHandler(this.Prn_Click);
            this.Prn.PreviewKeyDown += new PreviewKeyDownEventHandler(this.Prn_PreviewKeyDown);
            this.prn_yad.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.prn_yad.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.prn_yad.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.prn_yad.Location = new Point(0x2c2, 0x1f7);
            this.prn_yad.Name = "prn_yad";
            this.prn_yad.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.prn_yad.Office2007CustomColor = Color.SteelBlue;
            this.prn_yad.Size = new Size(60, 60);
            this.prn_yad.TabIndex = 0x24;
            this.prn_yad.Tag = "pr";
            this.prn_yad.Text = "چاپ";
            this.prn_yad.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.prn_yad.Click += new EventHandler(this.prn_yad_Click);
            this.prn_yad.PreviewKeyDown += new PreviewKeyDownEventHandler(this.prn_yad_PreviewKeyDown);
            this.prnlist_yad.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.prnlist_yad.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.prnlist_yad.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.prnlist_yad.Location = new Point(0x4a, 0x1f7);
            this.prnlist_yad.Name = "prnlist_yad";
            this.prnlist_yad.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.prnlist_yad.Office2007CustomColor = Color.SteelBlue;
            this.prnlist_yad.Size = new Size(0x4e, 60);
            this.prnlist_yad.TabIndex = 0x25;
            this.prnlist_yad.Tag = "pr.li";
            this.prnlist_yad.Text = "چاپ ليست";
            this.prnlist_yad.Visible = false;
            this.prnlist_yad.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.prnlist_yad.Click += new EventHandler(this.prnlist_yad_Click);
            this.prnlist_yad.PreviewKeyDown += new PreviewKeyDownEventHandler(this.prnlist_yad_PreviewKeyDown);
            this.sent_to_exel_yad.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.sent_to_exel_yad.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.sent_to_exel_yad.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.sent_to_exel_yad.Location = new Point(0x286, 0x1f7);
            this.sent_to_exel_yad.Name = "sent_to_exel_yad";
            this.sent_to_exel_yad.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.sent_to_exel_yad.Office2007CustomColor = Color.SteelBlue;
            this.sent_to_exel_yad.Size = new Size(60, 60);
            this.sent_to_exel_yad.TabIndex = 0x26;
            this.sent_to_exel_yad.Tag = "sn.ex";
            this.sent_to_exel_yad.Text = "اكسل";
            this.sent_to_exel_yad.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.sent_to_exel_yad.Click += new EventHandler(this.sent_to_exel_yad_Click);
            this.sent_to_exel_yad.PreviewKeyDown += new PreviewKeyDownEventHandler(this.sent_to_exel_yad_PreviewKeyDown);
            this.filter_yad.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.filter_yad.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.filter_yad.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.filter_yad.Location = new Point(0x24a, 0x1f7);
            this.filter_yad.Name = "filter_yad";
            this.filter_yad.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.filter_yad.Office2007CustomColor = Color.SteelBlue;
            this.filter_yad.Size = new Size(60, 60);
            this.filter_yad.TabIndex = 0x27;
            this.filter_yad.Tag = "fi";
            this.filter_yad.Text = "فيلتر";
            this.filter_yad.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.filter_yad.Click += new EventHandler(this.filter_yad_Click);
            this.filter_yad.PreviewKeyDown += new PreviewKeyDownEventHandler(this.filter_yad_PreviewKeyDown);
            this.grid_user_dedtail.AllowEdit = InheritableBoolean.True;
            this.grid_user_dedtail.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grid_user_dedtail.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا فيلد مورد نظر را جهت گروه بندي به اينجا بكشيد</GroupByBoxInfo></LocalizableData>";
            grid_user_dedtail_DesignTimeLayout.LayoutString = resources.GetString("grid_user_dedtail_DesignTimeLayout.LayoutString");
            this.grid_user_dedtail.DesignTimeLayout = grid_user_dedtail_DesignTimeLayout;
            this.grid_user_dedtail.FilterRowUpdateMode = FilterRowUpdateMode.OnColumnExit;
            this.grid_user_dedtail.FocusCellDisplayMode = FocusCellDisplayMode.HighlightActiveRow;
            this.grid_user_dedtail.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.grid_user_dedtail.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.grid_user_dedtail.FocusStyle = FocusStyle.Solid;
            this.grid_user_dedtail.Font = new Font("Tahoma", 8.25f);
            this.grid_user_dedtail.FrozenColumns = 2;
            this.grid_user_dedtail.GridLineStyle = GridLineStyle.Dotted;
            this.grid_user_dedtail.Location = new Point(3, 3);
            this.grid_user_dedtail.Name = "grid_user_dedtail";
            this.grid_user_dedtail.RecordNavigator = true;
            this.grid_user_dedtail.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.grid_user_dedtail.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.grid_user_dedtail.Size = new Size(0x308, 0x1ed);
            this.grid_user_dedtail.TabIndex = 40;
            this.grid_user_dedtail.VisualStyle = VisualStyle.Office2007;
            this.grid_user_dedtail.MouseClick += new MouseEventHandler(this.grid_user_dedtail_MouseClick);
            this.tabControl1.AccessibleDescription = "";
            this.tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new Point(1, 0x25);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(790, 0x255);
            this.tabControl1.TabIndex = 0x29;
            this.tabPage1.Controls.Add(this.btn_help);
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Controls.Add(this.grid_user_moein);
            this.tabPage1.Controls.Add(this.Prn);
            this.tabPage1.Controls.Add(this.Prn_List);
            this.tabPage1.Controls.Add(this.Send_to_exell);
            this.tabPage1.Location = new Point(4, 0x16);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(0x30e, 0x237);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "گردش سر فصلها";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.btn_help.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_help.FlatBorderColor = SystemColors.ControlDark;
            this.btn_help.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btn_help.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new Point(14, 0x1f7);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 0x3f;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new EventHandler(this.btn_help_Click);
            this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button1.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.button1.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.button1.Location = new Point(0x24a, 0x1f7);
            this.button1.Name = "button1";
            this.button1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button1.Office2007CustomColor = Color.SteelBlue;
            this.button1.Size = new Size(60, 60);
            this.button1.TabIndex = 0x20;
            this.button1.Tag = "ex";
            this.button1.Text = "خروج";
            this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button1.Click += new EventHandler(this.button1_Click_1);
            this.tabPage2.Controls.Add(this.button2);
            this.tabPage2.Controls.Add(this.grid_user_sharh);
            this.tabPage2.Controls.Add(this.filter_yad);
            this.tabPage2.Controls.Add(this.sent_to_exel_yad);
            this.tabPage2.Controls.Add(this.prn_yad);
            this.tabPage2.Controls.Add(this.prnlist_yad);
            this.tabPage2.Location = new Point(4, 0x16);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(0x30e, 0x237);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "لیست تغییراسناد";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.button2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.button2.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.button2.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.button2.Location = new Point(14, 0x1f7);
            this.button2.Name = "button2";
            this.button2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button2.Office2007CustomColor = Color.SteelBlue;
            this.button2.Size = new Size(60, 60);
            this.button2.TabIndex = 0x2a;
            this.button2.Tag = "ex";
            this.button2.Text = "خروج";
            this.button2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button2.Click += new EventHandler(this.button2_Click);
            this.tabPage3.Controls.Add(this.uiButton1);
            this.tabPage3.Controls.Add(this.button3);
            this.tabPage3.Controls.Add(this.grid_user_dedtail);
            this.tabPage3.Controls.Add(this.filteruser);
            this.tabPage3.Controls.Add(this.prnuser_list);
            this.tabPage3.Controls.Add(this.senduser_toexel);
            this.tabPage3.Controls.Add(this.prnuser);
            this.tabPage3.Location = new Point(4, 0x16);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new Size(0x30e, 0x237);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "مراجعه به فرمها";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.uiButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.uiButton1.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.uiButton1.Location = new Point(0x20c, 0x1f6);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = Color.SteelBlue;
            this.uiButton1.Size = new Size(60, 60);
            this.uiButton1.TabIndex = 0x2a;
            this.uiButton1.Tag = "re";
            this.uiButton1.Text = "رفرش";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new EventHandler(this.uiButton1_Click);
            this.button3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.button3.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.button3.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.button3.Location = new Point(14, 0x1f6);
            this.button3.Name = "button3";
            this.button3.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button3.Office2007CustomColor = Color.SteelBlue;
            this.button3.Size = new Size(60, 60);
            this.button3.TabIndex = 0x29;
            this.button3.Tag = "ex";
            this.button3.Text = "خروج";
            this.button3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button3.Click += new EventHandler(this.button3_Click);
            this.tabPage4.Controls.Add(this.btn_sendexel_dels);
            this.tabPage4.Controls.Add(this.btn_exit_del);
            this.tabPage4.Controls.Add(this.btn_print_del);
            this.tabPage4.Controls.Add(this.gbx_chk);
            this.tabPage4.Controls.Add(this.gbx_naghd);
            this.tabPage4.Controls.Add(this.gbx_mainfprc);
            this.tabPage4.Controls.Add(this.gbx_deletedsanad);
            this.tabPage4.Location = new Point(4, 0x16);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new Padding(3);
            this.tabPage4.Size = new Size(0x30e, 0x237);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "لیست اسناد حذف شده";
            this.tabPage4.UseVisualStyleBackColor = true;
            this.btn_sendexel_dels.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_sendexel_dels.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.btn_sendexel_dels.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.btn_sendexel_dels.Location = new Point(0x292, 0x1f9);
            this.btn_sendexel_dels.Name = "btn_sendexel_dels";
            this.btn_sendexel_dels.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_sendexel_dels.Office2007CustomColor = Color.SteelBlue;
            this.btn_sendexel_dels.Size = new Size(60, 60);
            this.btn_sendexel_dels.TabIndex = 0x2f;
            this.btn_sendexel_dels.Tag = "sn.ex";
            this.btn_sendexel_dels.Text = "اكسل";
            this.btn_sendexel_dels.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_sendexel_dels.Click += new EventHandler(this.btn_sendexel_dels_Click);
            this.btn_exit_del.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_exit_del.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.btn_exit_del.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.btn_exit_del.Location = new Point(4, 0x1f9);
            this.btn_exit_del.Name = "btn_exit_del";
            this.btn_exit_del.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_exit_del.Office2007CustomColor = Color.SteelBlue;
            this.btn_exit_del.Size = new Size(60, 60);
            this.btn_exit_del.TabIndex = 0x2e;
            this.btn_exit_del.Tag = "ex";
            this.btn_exit_del.Text = "خروج";
            this.btn_exit_del.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_exit_del.Click += new EventHandler(this.btn_exit_del_Click);
            this.btn_print_del.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_print_del.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.btn_print_del.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.btn_print_del.Location = new Point(0x2ce, 0x1f9);
            this.btn_print_del.Name = "btn_print_del";
            this.btn_print_del.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_print_del.Office2007CustomColor = Color.SteelBlue;
            this.btn_print_del.Size = new Size(60, 60);
            this.btn_print_del.TabIndex = 0x2a;
            this.btn_print_del.Tag = "pr";
            this.btn_print_del.Text = "چاپ";
            this.btn_print_del.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_print_del.Click += new EventHandler(this.btn_print_del_Click);
            this.btn_print_del.KeyDown += new KeyEventHandler(this.btn_print_del_KeyDown);
            this.gbx_chk.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gbx_chk.Controls.Add(this.dg_chk_useract);
            this.gbx_chk.FlatStyle = FlatStyle.Flat;
            this.gbx_chk.Location = new Point(2, 0x183);
            this.gbx_chk.Name = "gbx_chk";
            this.gbx_chk.Size = new Size(780, 0x74);
            this.gbx_chk.TabIndex = 5;
            this.gbx_chk.TabStop = false;
            this.gbx_chk.Text = "اطلاعات چك";
            this.dg_chk_useract.AllowCardSizing = false;
            this.dg_chk_useract.AllowColumnDrag = false;
            this.dg_chk_useract.AllowEdit = InheritableBoolean.True;
            this.dg_chk_useract.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dg_chk_useract_DesignTimeLayout.LayoutString = resources.GetString("dg_chk_useract_DesignTimeLayout.LayoutString");
            this.dg_chk_useract.DesignTimeLayout = dg_chk_useract_DesignTimeLayout;
            this.dg_chk_useract.EnterKeyBehavior = EnterKeyBehavior.AutoExitEditMode;
            this.dg_chk_useract.FilterRowFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_chk_useract.FilterRowFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_chk_useract.FilterRowFormatStyle.BackgroundGradientMode = BackgroundGradientMode.ForwardDiagonal;
            this.dg_chk_useract.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_chk_useract.FocusStyle = FocusStyle.Solid;
            this.dg_chk_useract.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dg_chk_useract.GridLineStyle = GridLineStyle.Dotted;
            this.dg_chk_useract.GroupByBoxVisible = false;
            this.dg_chk_useract.HideSelection = HideSelection.Highlight;
            this.dg_chk_useract.Location = new Point(3, 0x11);
            this.dg_chk_useract.Name = "dg_chk_useract";
            this.dg_chk_useract.RecordNavigator = true;
            this.dg_chk_useract.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_chk_useract.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_chk_useract.SelectedFormatStyle.BackgroundGradientMode = BackgroundGradientMode.ForwardDiagonal;
            this.dg_chk_useract.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_chk_useract.SelectedInactiveFormatStyle.BackColor = Color.Cornsilk;
            this.dg_chk_useract.Size = new Size(0x306, 0x60);
            this.dg_chk_useract.TabIndex = 0;
            this.dg_chk_useract.TabKeyBehavior = TabKeyBehavior.ControlNavigation;
            this.dg_chk_useract.VisualStyle = VisualStyle.Office2010;
            this.dg_chk_useract.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_chk_useract_FormattingRow);
            this.dg_chk_useract.KeyDown += new KeyEventHandler(this.dg_chk_useract_KeyDown);
            this.dg_chk_useract.MouseClick += new MouseEventHandler(this.dg_chk_useract_MouseClick);
            this.gbx_naghd.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gbx_naghd.Controls.Add(this.dg_naghd_useract);
            this.gbx_naghd.FlatStyle = FlatStyle.Flat;
            this.gbx_naghd.Location = new Point(1, 0x10a);
            this.gbx_naghd.Name = "gbx_naghd";
            this.gbx_naghd.Size = new Size(780, 120);
            this.gbx_naghd.TabIndex = 4;
            this.gbx_naghd.TabStop = false;
            this.gbx_naghd.Text = "اطلاعات حسابداري";
            this.dg_naghd_useract.AllowEdit = InheritableBoolean.True;
            this.dg_naghd_useract.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dg_naghd_useract_DesignTimeLayout.LayoutString = resources.GetString("dg_naghd_useract_DesignTimeLayout.LayoutString");
            this.dg_naghd_useract.DesignTimeLayout = dg_naghd_useract_DesignTimeLayout;
            this.dg_naghd_useract.FilterRowFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_naghd_useract.FilterRowFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_naghd_useract.FilterRowFormatStyle.BackgroundGradientMode = BackgroundGradientMode.ForwardDiagonal;
            this.dg_naghd_useract.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_naghd_useract.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_naghd_useract.FocusCellFormatStyle.BackgroundGradientMode = BackgroundGradientMode.ForwardDiagonal;
            this.dg_naghd_useract.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_naghd_useract.FocusStyle = FocusStyle.Solid;
            this.dg_naghd_useract.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dg_naghd_useract.GridLineStyle = GridLineStyle.Dotted;
            this.dg_naghd_useract.GroupByBoxVisible = false;
            this.dg_naghd_useract.HideSelection = HideSelection.Highlight;
            this.dg_naghd_useract.Location = new Point(3, 0x11);
            this.dg_naghd_useract.Name = "dg_naghd_useract";
            this.dg_naghd_useract.RecordNavigator = true;
            this.dg_naghd_useract.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_naghd_useract.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_naghd_useract.SelectedFormatStyle.BackgroundGradientMode = BackgroundGradientMode.ForwardDiagonal;
            this.dg_naghd_useract.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_naghd_useract.SelectedInactiveFormatStyle.BackColor = Color.Cornsilk;
            this.dg_naghd_useract.Size = new Size(0x306, 100);
            this.dg_naghd_useract.TabIndex = 0;
            this.dg_naghd_useract.TabKeyBehavior = TabKeyBehavior.ControlNavigation;
            this.dg_naghd_useract.VisualStyle = VisualStyle.Office2010;
            this.dg_naghd_useract.KeyDown += new KeyEventHandler(this.dg_naghd_useract_KeyDown);
            this.dg_naghd_useract.MouseClick += new MouseEventHandler(this.dg_naghd_useract_MouseClick);
            this.gbx_mainfprc.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gbx_mainfprc.Controls.Add(this.dg_mainfprc_useract);
            this.gbx_mainfprc.FlatStyle = FlatStyle.Flat;
            this.gbx_mainfprc.Location = new Point(1, 0x89);
            this.gbx_mainfprc.Name = "gbx_mainfprc";
            this.gbx_mainfprc.Size = new Size(780, 0x80);
            this.gbx_mainfprc.TabIndex = 2;
            this.gbx_mainfprc.TabStop = false;
            this.gbx_mainfprc.Text = "اطلاعات خريد وفروش";
            this.dg_mainfprc_useract.AllowEdit = InheritableBoolean.True;
            this.dg_mainfprc_useract.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dg_mainfprc_useract_DesignTimeLayout.LayoutString = resources.GetString("dg_mainfprc_useract_DesignTimeLayout.LayoutString");
            this.dg_mainfprc_useract.DesignTimeLayout = dg_mainfprc_useract_DesignTimeLayout;
            this.dg_mainfprc_useract.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_mainfprc_useract.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_mainfprc_useract.FocusCellFormatStyle.BackgroundGradientMode = BackgroundGradientMode.ForwardDiagonal;
            this.dg_mainfprc_useract.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_mainfprc_useract.FocusStyle = FocusStyle.Solid;
            this.dg_mainfprc_useract.GridLineStyle = GridLineStyle.Dotted;
            this.dg_mainfprc_useract.GroupByBoxVisible = false;
            this.dg_mainfprc_useract.HideSelection = HideSelection.Highlight;
            this.dg_mainfprc_useract.Location = new Point(3, 0x11);
            this.dg_mainfprc_useract.Name = "dg_mainfprc_useract";
            this.dg_mainfprc_useract.RecordNavigator = true;
            this.dg_mainfprc_useract.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_mainfprc_useract.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_mainfprc_useract.SelectedFormatStyle.BackgroundGradientMode = BackgroundGradientMode.ForwardDiagonal;
            this.dg_mainfprc_useract.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_mainfprc_useract.SelectedInactiveFormatStyle.BackColor = Color.Cornsilk;
            this.dg_mainfprc_useract.Size = new Size(0x306, 0x6c);
            this.dg_mainfprc_useract.TabIndex = 0;
            this.dg_mainfprc_useract.TabKeyBehavior = TabKeyBehavior.ControlNavigation;
            this.dg_mainfprc_useract.TableSpacing = 0;
            this.dg_mainfprc_useract.VisualStyle = VisualStyle.Office2010;
            this.dg_mainfprc_useract.KeyDown += new KeyEventHandler(this.dg_mainfprc_useract_KeyDown);
            this.dg_mainfprc_useract.MouseClick += new MouseEventHandler(this.dg_mainfprc_useract_MouseClick);
            this.gbx_deletedsanad.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gbx_deletedsanad.Controls.Add(this.dg_sanad_useract);
            this.gbx_deletedsanad.FlatStyle = FlatStyle.Flat;
            this.gbx_deletedsanad.Location = new Point(3, 0);
            this.gbx_deletedsanad.Name = "gbx_deletedsanad";
            this.gbx_deletedsanad.Size = new Size(780, 0x88);
            this.gbx_deletedsanad.TabIndex = 1;
            this.gbx_deletedsanad.TabStop = false;
            this.gbx_deletedsanad.Text = "ليست ثبتهاي حذف شده";
            this.dg_sanad_useract.AllowEdit = InheritableBoolean.True;
            this.dg_sanad_useract.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dg_sanad_useract_DesignTimeLayout.LayoutString = resources.GetString("dg_sanad_useract_DesignTimeLayout.LayoutString");
            this.dg_sanad_useract.DesignTimeLayout = dg_sanad_useract_DesignTimeLayout;
            this.dg_sanad_useract.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_sanad_useract.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_sanad_useract.FocusCellFormatStyle.BackgroundGradientMode = BackgroundGradientMode.ForwardDiagonal;
            this.dg_sanad_useract.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_sanad_useract.FocusStyle = FocusStyle.Solid;
            this.dg_sanad_useract.Font = new Font("Tahoma", 9f);
            this.dg_sanad_useract.GridLineStyle = GridLineStyle.Dotted;
            this.dg_sanad_useract.GroupByBoxVisible = false;
            this.dg_sanad_useract.HideSelection = HideSelection.Highlight;
            this.dg_sanad_useract.Location = new Point(3, 0x11);
            this.dg_sanad_useract.Name = "dg_sanad_useract";
            this.dg_sanad_useract.RecordNavigator = true;
            this.dg_sanad_useract.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_sanad_useract.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_sanad_useract.SelectedFormatStyle.BackgroundGradientMode = BackgroundGradientMode.ForwardDiagonal;
            this.dg_sanad_useract.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_sanad_useract.SelectedInactiveFormatStyle.BackColor = Color.Cornsilk;
            this.dg_sanad_useract.Size = new Size(0x306, 0x74);
            this.dg_sanad_useract.TabIndex = 0;
            this.dg_sanad_useract.TabKeyBehavior = TabKeyBehavior.ControlNavigation;
            this.dg_sanad_useract.VisualStyle = VisualStyle.Office2007;
            this.dg_sanad_useract.SelectionChanged += new EventHandler(this.dg_sanad_useract_SelectionChanged);
            this.dg_sanad_useract.KeyDown += new KeyEventHandler(this.dg_sanad_useract_KeyDown);
            this.dg_sanad_useract.MouseClick += new MouseEventHandler(this.dg_sanad_useract_MouseClick);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(0x318, 0x27b);
            base.Controls.Add(this.tabControl1);
            base.Controls.Add(this.Date_To);
            base.Controls.Add(this.Date_From);
            base.Controls.Add(this.textBox2);
            base.Controls.Add(this.textBox1);
            base.Controls.Add(this.combo_user);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            base.Name = "report_userActivities";
            this.RightToLeft = RightToLeft.Yes;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "گزارش عمليات كاربر";
            base.FormClosing += new FormClosingEventHandler(this.report_userActivities_FormClosing);
            base.FormClosed += new FormClosedEventHandler(this.report_userActivities_FormClosed);
            base.Load += new EventHandler(this.report_userActivities_Load);
            this.KeyDown += new KeyEventHandler(this.report_userActivities_KeyDown);
            base.Resize += new EventHandler(this.report_userActivities_Resize);
            ((System.ComponentModel.ISupportInitialize) this.grid_user_moein).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.grid_user_sharh).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.grid_user_dedtail).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.gbx_chk.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) this.dg_chk_useract).EndInit();
            this.gbx_naghd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) this.dg_naghd_useract).EndInit();
            this.gbx_mainfprc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) this.dg_mainfprc_useract).EndInit();
            this.gbx_deletedsanad.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) this.dg_sanad_useract).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Same template-print flow as btn_print_del_Click, but for grid_user_sharh with the
        /// ReportusersActivities_yad.mrt template and the same named header fields.
        /// </summary>
        private void prn_yad_Click(object sender, EventArgs e)
        {
            if (this.grid_user_sharh.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
            }
            else
            {
                DataTable table2 = new DataTable();
                table2 = main.get_data_with_sort(this.grid_user_sharh);
                if (table2.Rows.Count > 0)
                {
                    RptClass class2 = new RptClass();
                    DataTable table3 = class2.Get_title();
                    string str = this.Date_From.Text;
                    string str2 = this.Date_To.Text;
                    string str3 = this.combo_user.Text;
                    string str4 = "";
                    string str5 = "";
                    if (table3.Rows.Count > 0)
                    {
                        str4 = table3.Rows[0]["title1"].ToString();
                        str5 = table3.Rows[0]["title2"].ToString();
                    }
                    try
                    {
                        // The template existence check returns early with a message, before any
                        // StiReport is loaded.
                        if (!objstimal.isReportExists("ReportusersActivities_yad.mrt"))
                        {
                            MessageBox.Show("در مسیر موجود نیست ReportusersActivities_yad.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        string pathFile = main.getStimulReportsPath() + "ReportusersActivities_yad.mrt";
                        Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                        report.Load(pathFile);
                        foreach (Stimulsoft.Report.Components.StiComponent component in report.GetComponents())
                        {
                            if (component.Name == "txt_title1")
                            {
                                ((Stimulsoft.Report.Components.StiText) component).Text = str4;
                            }
                            if (component.Name == "txt_title2")
                            {
                                ((Stimulsoft.Report.Components.StiText) component).Text = str5;
                            }
                            if (component.Name == "txt_azdat")
                            {
                                ((Stimulsoft.Report.Components.StiText) component).Text = str;
                            }
                            if (component.Name == "txt_tadat")
                            {
                                ((Stimulsoft.Report.Components.StiText) component).Text = str2;
                            }
                            if (component.Name == "txt_user")
                            {
                                ((Stimulsoft.Report.Components.StiText) component).Text = str3;
                            }
                        }
                        report.RegData(table2);
                        printer_Option.Set_Stimuls_printer_Option1(report);
                        // Only this int flag is consulted here. shiftState set by the same key
                        // press stays true until a list print clears it.
                        if (this.shiftstate == 1)
                        {
                            this.shiftstate = 0;
                            myclass.s.showf(new frm_PrintDialog(report));
                        }
                        else if (printer_Option.IPC() > 0)
                        {
                            report.PrinterSettings.ShowDialog = false;
                            report.Print();
                        }
                    }
                    catch (Exception exception1)
                    {
                        MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", exception1.Message.setlenformsg(), "");
                    }
                }
            }
        }

        /// <summary>
        /// Holding Shift while a key is pressed on the button sets both preview flags. Left arrow
        /// moves focus to prnlist_yad.
        /// </summary>
        private void prn_yad_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                this.shiftstate = 1;
                this.shiftState = true;
            }
            if (e.KeyCode == Keys.Left)
            {
                ((Control) this.prnlist_yad).Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Prints grid_user_sharh as a plain grid list through the shared gridexprintdoc, with
        /// titles drawn by gridEXPrintDocument1_PrintPage.
        /// </summary>
        private void prnlist_yad_Click(object sender, EventArgs e)
        {
            if (this.grid_user_sharh.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
            }
            else
            {
                RptClass class2 = new RptClass();
                DataTable table2 = new DataTable();
                table2 = class2.Get_title();
                // Reads row 0 directly, outside the try, so Get_title must return at least one
                // row.
                this.title1 = table2.Rows[0]["title1"].ToString();
                this.title2 = table2.Rows[0]["title2"].ToString();
                this.gridexprintdoc.PrinterSettings = printer_Option.Set_printlists_printer_Option();
                // Repointing the shared document at this grid is what makes the same object print
                // a different tab's data.
                this.gridexprintdoc.GridEX = this.grid_user_sharh;
                // Subscribes the header drawer on this click, after the titles it will read have
                // been set.
                this.gridexprintdoc.PrintPage += new PrintPageEventHandler(this.gridEXPrintDocument1_PrintPage);
                this.prntprewdialog.Document = this.gridexprintdoc;
                this.gridexprintdoc.ExpandFarColumn = false;
                this.prntprewdialog.WindowState = FormWindowState.Maximized;
                try
                {
                    // With Shift held, the maximized preview opens and the flag is cleared
                    // afterwards. Otherwise the document prints directly with the printer settings
                    // just assigned.
                    if (this.shiftState)
                    {
                        this.prntprewdialog.ShowDialog();
                        this.shiftState = false;
                    }
                    else
                    {
                        this.gridexprintdoc.Print();
                    }
                }
                catch (Exception exception1)
                {
                    MessageBox.Show(exception1.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "bt_printlist_Click()", exception1.Message.setlenformsg(), "0");
                }
            }
        }

        /// <summary>
        /// Sets both flags when Shift is held. Left arrow moves focus to sent_to_exel_yad.
        /// </summary>
        private void prnlist_yad_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                this.shiftstate = 1;
                this.shiftState = true;
            }
            if (e.KeyCode == Keys.Left)
            {
                ((Control) this.sent_to_exel_yad).Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Same template-print flow as btn_print_del_Click, for grid_user_dedtail with the
        /// ReportusersActivities_Detail.mrt template.
        /// </summary>
        private void prnuser_Click(object sender, EventArgs e)
        {
            if (this.grid_user_dedtail.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
            }
            else
            {
                DataTable table2 = new DataTable();
                table2 = main.get_data_with_sort(this.grid_user_dedtail);
                if (table2.Rows.Count > 0)
                {
                    RptClass class2 = new RptClass();
                    DataTable table3 = class2.Get_title();
                    string str = this.Date_From.Text;
                    string str2 = this.Date_To.Text;
                    string str3 = this.combo_user.Text;
                    string str4 = "";
                    string str5 = "";
                    if (table3.Rows.Count > 0)
                    {
                        str4 = table3.Rows[0]["title1"].ToString();
                        str5 = table3.Rows[0]["title2"].ToString();
                    }
                    try
                    {
                        if (!objstimal.isReportExists("ReportusersActivities_Detail.mrt"))
                        {
                            MessageBox.Show("در مسیر موجود نیست ReportusersActivities_Detail.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        string pathFile = main.getStimulReportsPath() + "ReportusersActivities_Detail.mrt";
                        Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                        report.Load(pathFile);
                        foreach (Stimulsoft.Report.Components.StiComponent component in report.GetComponents())
                        {
                            if (component.Name == "txt_title1")
                            {
                                ((Stimulsoft.Report.Components.StiText) component).Text = str4;
                            }
                            if (component.Name == "txt_title2")
                            {
                                ((Stimulsoft.Report.Components.StiText) component).Text = str5;
                            }
                            if (component.Name == "txt_azdat")
                            {
                                ((Stimulsoft.Report.Components.StiText) component).Text = str;
                            }
                            if (component.Name == "txt_tadat")
                            {
                                ((Stimulsoft.Report.Components.StiText) component).Text = str2;
                            }
                            if (component.Name == "txt_user")
                            {
                                ((Stimulsoft.Report.Components.StiText) component).Text = str3;
                            }
                        }
                        report.RegData(table2);
                        printer_Option.Set_Stimuls_printer_Option1(report);
                        // The Shift path resets shiftstate and shows frm_PrintDialog through
                        // myclass.s.showf. Otherwise printing is silent when printer_Option.IPC()
                        // is positive.
                        if (this.shiftstate == 1)
                        {
                            this.shiftstate = 0;
                            myclass.s.showf(new frm_PrintDialog(report));
                        }
                        else if (printer_Option.IPC() > 0)
                        {
                            report.PrinterSettings.ShowDialog = false;
                            report.Print();
                        }
                    }
                    catch (Exception exception1)
                    {
                        MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", exception1.Message.setlenformsg(), "");
                    }
                }
            }
        }

        /// <summary>
        /// Same list-print flow as prnlist_yad_Click, with the shared document pointed at
        /// grid_user_dedtail.
        /// </summary>
        private void prnuser_list_Click(object sender, EventArgs e)
        {
            if (this.grid_user_dedtail.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
            }
            else
            {
                RptClass class2 = new RptClass();
                DataTable table2 = new DataTable();
                table2 = class2.Get_title();
                this.title1 = table2.Rows[0]["title1"].ToString();
                this.title2 = table2.Rows[0]["title2"].ToString();
                this.gridexprintdoc.PrinterSettings = printer_Option.Set_printlists_printer_Option();
                this.gridexprintdoc.GridEX = this.grid_user_dedtail;
                this.gridexprintdoc.PrintPage += new PrintPageEventHandler(this.gridEXPrintDocument1_PrintPage);
                this.prntprewdialog.Document = this.gridexprintdoc;
                this.gridexprintdoc.ExpandFarColumn = false;
                this.prntprewdialog.WindowState = FormWindowState.Maximized;
                try
                {
                    if (this.shiftState)
                    {
                        this.prntprewdialog.ShowDialog();
                        this.shiftState = false;
                    }
                    else
                    {
                        this.gridexprintdoc.Print();
                    }
                }
                catch (Exception exception1)
                {
                    MessageBox.Show(exception1.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "bt_printlist_Click()", exception1.Message.setlenformsg(), "0");
                }
            }
        }

        /// <summary>
        /// Sets both flags when Shift is held. Left arrow moves focus to senduser_toexel.
        /// </summary>
        private void prnuser_list_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                this.shiftstate = 1;
                this.shiftState = true;
            }
            if (e.KeyCode == Keys.Left)
            {
                ((Control) this.senduser_toexel).Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Sets both flags when Shift is held. Left arrow moves focus to prnuser_list.
        /// </summary>
        private void prnuser_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                this.shiftstate = 1;
                this.shiftState = true;
            }
            if (e.KeyCode == Keys.Left)
            {
                ((Control) this.prnuser_list).Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Same template-print flow as btn_print_del_Click, for grid_user_moein with the
        /// ReportusersActivities.mrt template.
        /// </summary>
        private void Prn_Click(object sender, EventArgs e)
        {
            if (this.grid_user_moein.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
            }
            else
            {
                DataTable table2 = new DataTable();
                table2 = main.get_data_with_sort(this.grid_user_moein);
                if (table2.Rows.Count > 0)
                {
                    RptClass class2 = new RptClass();
                    DataTable table3 = class2.Get_title();
                    string str = this.Date_From.Text;
                    string str2 = this.Date_To.Text;
                    string str3 = this.combo_user.Text;
                    string str4 = "";
                    string str5 = "";
                    if (table3.Rows.Count > 0)
                    {
                        str4 = table3.Rows[0]["title1"].ToString();
                        str5 = table3.Rows[0]["title2"].ToString();
                    }
                    try
                    {
                        if (!objstimal.isReportExists("ReportusersActivities.mrt"))
                        {
                            MessageBox.Show("در مسیر موجود نیست ReportusersActivities.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        string pathFile = main.getStimulReportsPath() + "ReportusersActivities.mrt";
                        Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                        report.Load(pathFile);
                        foreach (Stimulsoft.Report.Components.StiComponent component in report.GetComponents())
                        {
                            if (component.Name == "txt_title1")
                            {
                                ((Stimulsoft.Report.Components.StiText) component).Text = str4;
                            }
                            if (component.Name == "txt_title2")
                            {
                                ((Stimulsoft.Report.Components.StiText) component).Text = str5;
                            }
                            if (component.Name == "txt_azdat")
                            {
                                ((Stimulsoft.Report.Components.StiText) component).Text = str;
                            }
                            if (component.Name == "txt_tadat")
                            {
                                ((Stimulsoft.Report.Components.StiText) component).Text = str2;
                            }
                            if (component.Name == "txt_user")
                            {
                                ((Stimulsoft.Report.Components.StiText) component).Text = str3;
                            }
                        }
                        // The aggregated rows from k's query are what this template receives.
                        report.RegData(table2);
                        printer_Option.Set_Stimuls_printer_Option1(report);
                        if (this.shiftstate == 1)
                        {
                            this.shiftstate = 0;
                            myclass.s.showf(new frm_PrintDialog(report));
                        }
                        else if (printer_Option.IPC() > 0)
                        {
                            report.PrinterSettings.ShowDialog = false;
                            report.Print();
                        }
                    }
                    catch (Exception exception1)
                    {
                        MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", exception1.Message.setlenformsg(), "");
                    }
                }
            }
        }

        /// <summary>
        /// Same list-print flow as prnlist_yad_Click, with the shared document pointed at
        /// grid_user_moein.
        /// </summary>
        private void Prn_List_Click(object sender, EventArgs e)
        {
            if (this.grid_user_moein.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
            }
            else
            {
                RptClass class2 = new RptClass();
                DataTable table2 = new DataTable();
                table2 = class2.Get_title();
                this.title1 = table2.Rows[0]["title1"].ToString();
                this.title2 = table2.Rows[0]["title2"].ToString();
                this.gridexprintdoc.PrinterSettings = printer_Option.Set_printlists_printer_Option();
                this.gridexprintdoc.GridEX = this.grid_user_moein;
                this.gridexprintdoc.PrintPage += new PrintPageEventHandler(this.gridEXPrintDocument1_PrintPage);
                this.prntprewdialog.Document = this.gridexprintdoc;
                this.gridexprintdoc.ExpandFarColumn = false;
                this.prntprewdialog.WindowState = FormWindowState.Maximized;
                try
                {
                    if (this.shiftState)
                    {
                        this.prntprewdialog.ShowDialog();
                        this.shiftState = false;
                    }
                    else
                    {
                        this.gridexprintdoc.Print();
                    }
                }
                catch (Exception exception1)
                {
                    MessageBox.Show(exception1.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "bt_printlist_Click()", exception1.Message.setlenformsg(), "0");
                }
            }
        }

        /// <summary>
        /// Sets both flags when Shift is held. Left arrow moves focus to Send_to_exell.
        /// </summary>
        private void Prn_List_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                this.shiftstate = 1;
                this.shiftState = true;
            }
            if (e.KeyCode == Keys.Left)
            {
                ((Control) this.Send_to_exell).Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Sets both flags when Shift is held. Left arrow moves focus to Prn_List, which starts the
        /// tabPage1 focus chain.
        /// </summary>
        private void Prn_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                this.shiftstate = 1;
                this.shiftState = true;
            }
            if (e.KeyCode == Keys.Left)
            {
                ((Control) this.Prn_List).Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Runs after FormClosing has saved the settings, calling myclass.s.frm_close with this
        /// form.
        /// </summary>
        private void report_userActivities_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Settings are saved while the form and its grids still exist, before FormClosed.
        /// </summary>
        private void report_userActivities_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Works from any focused control because KeyPreview is on.
        /// </summary>
        private void report_userActivities_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Saved grid layouts are loaded only when globalvarable.grid_setting is true, and only for
        /// the three tab grids, not the deleted-records grids.
        /// </summary>
        private void report_userActivities_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                this.grid_user_moein.LoadComponentSettings();
                this.grid_user_dedtail.LoadComponentSettings();
                this.grid_user_sharh.LoadComponentSettings();
            }
            myclass.s.frm_load(this);
            // Fills the user list, then clears the selection so the first query has no user
            // filter.
            this.db.Select_user(this.combo_user);
            this.combo_user.SelectedIndex = -1;
            // Both dates start as today's date. Setting Text does not run Func, so the grids stay
            // empty until a field is left or refresh is pressed.
            this.Date_From.Text = main.machdate(mainclass.ShamsiDateNow());
            this.Date_To.Text = main.machdate(mainclass.ShamsiDateNow());
        }

        /// <summary>
        /// Calls base.ResumeLayout() on every resize of the form.
        /// </summary>
        private void report_userActivities_Resize(object sender, EventArgs e)
        {
            base.ResumeLayout();
        }

        private void Send_to_exell_Click(object sender, EventArgs e)
        {
            if (this.grid_user_moein.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
            }
            else
            {
                myclass.s.sendToExcell(this.grid_user_moein);
            }
        }

        /// <summary>
        /// Wired to Send_to_exell. Exports grid_user_moein when it has rows and otherwise only
        /// shows a message box.
        /// </summary>
        private void Send_to_exell_Click_1(object sender, EventArgs e)
        {
            if (this.grid_user_moein.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
            }
            else
            {
                myclass.s.sendToExcell(this.grid_user_moein);
            }
        }

        private void Send_to_exell_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
            }
        }

        /// <summary>
        /// Exports grid_user_sharh through myclass.s.sendToExcell when it has rows.
        /// </summary>
        private void sent_to_exel_yad_Click(object sender, EventArgs e)
        {
            if (this.grid_user_sharh.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
            }
            else
            {
                myclass.s.sendToExcell(this.grid_user_sharh);
            }
        }

        /// <summary>
        /// Left arrow moves focus to filter_yad, which ends the tabPage2 focus chain.
        /// </summary>
        private void sent_to_exel_yad_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                ((Control) this.filter_yad).Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Exports grid_user_dedtail through myclass.s.sendToExcell when it has rows.
        /// </summary>
        private void senduser_toexel_Click(object sender, EventArgs e)
        {
            if (this.grid_user_dedtail.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
            }
            else
            {
                myclass.s.sendToExcell(this.grid_user_dedtail);
            }
        }

        /// <summary>
        /// Left arrow moves focus to filteruser, which continues the chain on to prn_yad.
        /// </summary>
        private void senduser_toexel_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                ((Control) this.filteruser).Focus();
                e.IsInputKey = true;
            }
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Delegates to myclass.s.leave. Leaving the hidden date holders triggers no reload.
        /// </summary>
        private void textBox1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void textBox2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Refresh reruns Func with whatever the date and user fields hold now, reloading all grids
        /// that Func fills.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            this.Func();
        }
    }
}
