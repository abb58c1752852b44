/*
 * Lists records from fn_chk() that match two date ranges and up to five combo-box choices, shows
 * them in dg_list, and puts their total in ntb_sum. reportchk_Load fills the combo boxes, sets f
 * to 1 and runs the first list_select. After that, leaving a date box or combo box, or changing
 * the type or sort selection, rebuilds the SQL with createsqltext, rebinds the grid, and lets
 * sum() run a second query from createsqltextsum that uses the same filters. bt_print_Click feeds
 * the current filter texts and the grid's sorted rows into a Stimulsoft template. The fields
 * partstut and shiftstate carry keyboard state from one handler to the next.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
namespace CYVELIN
{
    public partial class reportchk : orginal1
    {
        /// <summary>
        /// Stays 0 until reportchk_Load has bound every combo box, then becomes 1. The
        /// SelectedIndexChanged handlers reload the list only when it is 1, so a selection change
        /// raised while the combos are still being bound does not query the database with
        /// half-filled filters.
        /// </summary>
        short f = 0;
        /// <summary>
        /// Ctrl toggle state for reportchk_KeyDown: 0 means the next Ctrl press moves focus into
        /// the grid, and 1 means it moves focus back to tb_az_sabt.
        /// </summary>
        long partstut = 0;
        /// <summary>
        /// Set to 1 by bt_print_PreviewKeyDown when Shift is down, then read and reset to 0 by
        /// bt_print_Click. This picks between the print dialog form and direct printing.
        /// </summary>
        int shiftstate = 0;
        public reportchk()
        {
            InitializeComponent();
        }

        private void Form1_Resize(object sender, EventArgs e)
        {
            this.Invalidate();
        }
        #region void
        /// <summary>
        /// Binds cb_type to reportchktype with id as the value. The filtertext column stays in the
        /// bound DataTable, and createsqltext later reads it back by id through DataTable.Select.
        /// </summary>
        private void type_select()
        {
            DataSet CN_NAM = new DataSet();
            CN_NAM = mainclass.selsql("SELECT id, reportnam, filtertext FROM reportchktype");
            cb_type.DataSource = CN_NAM.Tables[0];
            cb_type.DisplayMember = "reportnam";
            cb_type.ValueMember = "id";
        }
        /// <summary>
        /// ValueMember is sorttext, so SelectedValue is the SQL sort expression itself, which
        /// createsqltext drops into "order by (...)".
        /// </summary>
        private void sort_select()
        {
            DataSet CN_NAM = new DataSet();
            CN_NAM = mainclass.selsql("SELECT id, sortnam, sorttext FROM reportchksort");
            cb_sort.DataSource = CN_NAM.Tables[0];
            cb_sort.DisplayMember = "sortnam";
            cb_sort.ValueMember = "sorttext";
        }
        /// <summary>
        /// Loads rows whose stut is not 1, ordered by unam. SelectedIndex is set to -1 so no
        /// counterparty filter applies until the user picks one.
        /// </summary>
        private void ash_select()
        {
            DataSet nam = new DataSet();
            nam = mainclass.selsql("SELECT id, nam,stut FROM fn_maincast()  WHERE (stut <> 1) ORDER BY unam");
            cb_ash.DataSource = nam.Tables[0];
            cb_ash.DisplayMember = "nam";
            cb_ash.ValueMember = "id";
            cb_ash.SelectedIndex = -1;
            nam.Dispose();
        }
        /// <summary>
        /// Loads rows with stut = 0. Unlike ash_select, this does not reset SelectedIndex, so the
        /// selection left after binding decides whether a bank filter applies.
        /// </summary>
        private void bank_select()
        {
            DataSet nam = new DataSet();
            nam = mainclass.selsql("SELECT id, nam, stut FROM fn_bank() fn_bank WHERE (stut = 0) ORDER BY unam");
            cb_bank.DataSource = nam.Tables[0];
            cb_bank.DisplayMember = "nam";
            cb_bank.ValueMember = "id";
            nam.Dispose();
        }
        /// <summary>
        /// Loads tafseal rows with isf = 1 and stut = 0, ordered by nam, and binds their ids as
        /// values.
        /// </summary>
        private void visitor_select()
        {
            DataSet nam = new DataSet();
            nam = mainclass.selsql("SELECT id, nam FROM tafseal WHERE (isf = 1) AND (stut = 0)   ORDER BY nam  ");
            cb_visitor.DataSource = nam.Tables[0];
            cb_visitor.DisplayMember = "nam";
            cb_visitor.ValueMember = "id";
            nam.Dispose();
        }
        /// <summary>
        /// Works out the total for the rows now in the grid. With zero grid rows it writes 0 and
        /// skips the database. Otherwise it runs the createsqltextsum query through
        /// mainclass.selsqlsum. A SqlException is shown to the user and logged; any other exception
        /// is only logged under "no_sp,sum()". Both cases return false.
        /// </summary>
        private bool sum()
        {
            DataSet nam = new DataSet();
            try
            {
                // Reads the grid after list_select has rebound it, so this call must come after
                // the DataSource assignment.
                if (dg_list.RowCount != 0)
                {
                    string strsql = createsqltextsum();
                    ntb_sum.Value = mainclass.selsqlsum(strsql);
                }
                else
                    ntb_sum.Value = 0;
                return true;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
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
        /// Rebinds dg_list and refreshes the total. When createsqltext returns an empty string (no
        /// date box valid and no combo filter chosen), no query runs, so the grid and ntb_sum keep
        /// their previous contents and the method still returns true. Exceptions are handled the
        /// same way as in sum().
        /// </summary>
        private bool list_select()
        {
            DataSet NAM = new DataSet();
            try
            {
                string strsql = createsqltext();
                if (!string.IsNullOrEmpty(strsql.Trim()))
                {
                    NAM = mainclass.selsql(strsql);
                    // A null DataSet leaves the grid untouched and skips the total.
                    if (NAM != null)
                    {
                        dg_list.DataSource = NAM.Tables[0];
                        // Its return value is ignored here; sum() reports its own errors.
                        sum();
                        NAM.Dispose();
                    }
                }
                return true;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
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
        /// Builds the full list query. Each condition is wrapped in parentheses, and " and " is
        /// added only when answer already holds text. For example, a valid tb_az_sabt plus bank id
        /// 3 gives "(fn_chk.nowdate&gt;='D') and (fn_chk.idbank=3)", where D is the tb_az_sabt text
        /// converted by mainclass.ToSmalMiladiDate. Returns an empty string when nothing was added.
        /// </summary>
        private string createsqltext()
        {
            string strsql1 = "";
            string answer = "";
            // A date box counts only when main.machdate of its trimmed text passes main.isdatep.
            // Text that fails is skipped silently rather than reported. nowdate gets the
            // registration range and paydate gets the due range.
            if (main.isdatep(main.machdate(tb_az_sabt.Text.Trim())))
                answer = "(fn_chk.nowdate>='" + mainclass.ToSmalMiladiDate(tb_az_sabt.Text.Trim() )+ "')";
            if (main.isdatep(main.machdate(tb_ta_sabt.Text.Trim())))
                if (answer.Length > 0)
                    answer = answer + " and (fn_chk.nowdate<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";
                else
                    answer = "(fn_chk.nowdate<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";
            if (main.isdatep(main.machdate(tb_az_sar.Text.Trim())))
                if (answer.Length > 0)
                    answer = answer + " and (fn_chk.paydate>='" + mainclass.ToSmalMiladiDate(tb_az_sar.Text.Trim()) + "')";
                else
                    answer = "(fn_chk.paydate>='" + mainclass.ToSmalMiladiDate(tb_az_sar.Text.Trim()) + "')";
            if (main.isdatep(main.machdate(tb_ta_sar.Text.Trim())))
                if (answer.Length > 0)
                    answer = answer + " and (fn_chk.paydate<='" + mainclass.ToSmalMiladiDate(tb_ta_sar.Text.Trim()) + "')";
                else
                    answer = "(fn_chk.paydate<='" + mainclass.ToSmalMiladiDate(tb_ta_sar.Text.Trim()) + "')";
            // The type at index 0 adds no filter. Any other selected type adds its filtertext
            // column from the bound table, wrapped in parentheses. find[0] takes the first row
            // whose id matches SelectedValue.
            if (cb_type.SelectedIndex != 0 && !string.IsNullOrEmpty(cb_type.Text.Trim()))
            {
                DataRow[] find = ((DataTable)cb_type.DataSource).Select("id=" + cb_type.SelectedValue.ToString());
                strsql1 = find[0]["filtertext"].ToString();
                if (answer.Length > 0)
                    answer = answer + " and (" + strsql1 + ")";
                else
                    answer = "(" + strsql1 + ")";
            }
            // Picks the column for the counterparty filter. When the selected type id is 12, it
            // matches idcstt; for every other type, and when type index 0 is selected or the type
            // text is empty, it matches idcast.
            if (cb_type.SelectedIndex != 0 && !string.IsNullOrEmpty(cb_type.Text.Trim()))
            {
                if (Convert.ToInt32(cb_type.SelectedValue) == 12)
                {
                    if (!string.IsNullOrEmpty(cb_ash.Text.Trim()))
                        if (answer.Length > 0)
                            answer = answer + " and (idcstt=" + cb_ash.SelectedValue.ToString() + ")";
                        else
                            answer = "(idcstt=" + cb_ash.SelectedValue.ToString() + ")";
                }
                else
                {
                    if (!string.IsNullOrEmpty(cb_ash.Text.Trim()))
                        if (answer.Length > 0)
                            answer = answer + " and (idcast=" + cb_ash.SelectedValue.ToString() + ")";
                        else
                            answer = "(idcast=" + cb_ash.SelectedValue.ToString() + ")";
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(cb_ash.Text.Trim()))
                    if (answer.Length > 0)
                        answer = answer + " and (idcast=" + cb_ash.SelectedValue.ToString() + ")";
                    else
                        answer = "(idcast=" + cb_ash.SelectedValue.ToString() + ")";
            }
            // An empty combo text means no filter. Otherwise the bound id from SelectedValue goes
            // into the condition as a number.
            if (!string.IsNullOrEmpty(cb_bank.Text.Trim()))
                if (answer.Length > 0)
                    answer = answer + " and (fn_chk.idbank=" + cb_bank.SelectedValue.ToString() + ")";
                else
                    answer = "(fn_chk.idbank=" + cb_bank.SelectedValue.ToString() + ")";
            if (!string.IsNullOrEmpty(cb_visitor.Text.Trim()))
                if (answer.Length > 0)
                    answer = answer + " and (fn_chk.idts=" + cb_visitor.SelectedValue.ToString() + ")";
                else
                    answer = "(fn_chk.idts=" + cb_visitor.SelectedValue.ToString() + ")";
            // The ORDER BY clause is added last, so it follows all WHERE conditions once the
            // SELECT is wrapped around answer below.
            if (!string.IsNullOrEmpty(cb_sort.Text.Trim()))
                if (answer.Length > 0)
                    answer = answer + " order by (" + cb_sort.SelectedValue.ToString() + ")";
                else
                    answer = " order by (" + cb_sort.SelectedValue.ToString() + ")";
            // dbo.pdate formats both dates for display and mab is converted to decimal. tafseal is
            // joined twice: as tafseal_2 on idcast to supply nam, and on idts to supply
            // visitornam, which ISNULL turns into '' when there is no visitor.
            if (answer.Length > 0)
                answer = "SELECT fn_chk.sh_sayad,fn_chk.id,fn_chk.sh,convert(decimal ,fn_chk.mab) as mab,dbo.pdate(fn_chk.nowdate) as nowdate,dbo.pdate(fn_chk.paydate) as paydate,fn_chk.idcast,ltrim(rtrim(convert(nvarchar(max),fn_chk.sharh))) as sharh," +
                         "fn_chk.bank,fn_chk.numfacto,fn_chk.totid,dbo.stut_chk(fn_chk.stut) as stut,fn_chk.shhasab, tafseal_2.nam," +
                         "ISNULL(dbo.tafseal.nam, '') AS visitornam,faxbank AS fax,idcsttnam,knam,ltrim(rtrim(fn_chk.yad)) as yad" +
                         " FROM fn_chk() fn_chk LEFT OUTER JOIN" +
                         " tafseal as tafseal_2  ON fn_chk.idcast = tafseal_2.id  LEFT OUTER JOIN" +
                         " tafseal ON fn_chk.idts = tafseal.id WHERE " + answer;
            else
                answer = "";
            return answer;
        }
        /// <summary>
        /// Builds the total query with the same date, type, counterparty, bank and visitor
        /// conditions as createsqltext but with no ORDER BY, so the total covers the same rows as
        /// the grid. Returns an empty string when no condition was added.
        /// </summary>
        private string createsqltextsum()
        {
            string strsql1 = "";
            string answer = "";
            if (main.isdatep(main.machdate(tb_az_sabt.Text.Trim())))
                answer = "(fn_chk.nowdate>='" +  mainclass.ToSmalMiladiDate(tb_az_sabt.Text.Trim() )+ "')";
            if (main.isdatep(main.machdate(tb_ta_sabt.Text.Trim())))
                if (answer.Length > 0)
                    answer = answer + " and (fn_chk.nowdate<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";
                else
                    answer = "(fn_chk.nowdate<='" +mainclass.ToSmalMiladiDate( tb_ta_sabt.Text.Trim()) + "')";
            if (main.isdatep(main.machdate(tb_az_sar.Text.Trim())))
                if (answer.Length > 0)
                    answer = answer + " and (fn_chk.paydate>='" + mainclass.ToSmalMiladiDate(tb_az_sar.Text.Trim()) + "')";
                else
                    answer = "(fn_chk.paydate>='" + mainclass.ToSmalMiladiDate(tb_az_sar.Text.Trim()) + "')";
            if (main.isdatep(main.machdate(tb_ta_sar.Text.Trim())))
                if (answer.Length > 0)
                    answer = answer + " and (fn_chk.paydate<='" + mainclass.ToSmalMiladiDate(tb_ta_sar.Text.Trim()) + "')";
                else
                    answer = "(fn_chk.paydate<='" + mainclass.ToSmalMiladiDate(tb_ta_sar.Text.Trim()) + "')";
            if (cb_type.SelectedIndex != 0 && !string.IsNullOrEmpty(cb_type.Text.Trim()))
            {
                DataRow[] find = ((DataTable)cb_type.DataSource).Select("id=" + cb_type.SelectedValue.ToString());
                strsql1 = find[0]["filtertext"].ToString();
                if (answer.Length > 0)
                    answer = answer + " and (" + strsql1 + ")";
                else
                    answer = "(" + strsql1 + ")";
            }
            // Unlike createsqltext, this tests only SelectedIndex != -1. So when type index 0 is
            // selected, its id still chooses between idcstt and idcast.
            if (cb_type.SelectedIndex != -1)
            {
                if (Convert.ToInt32(cb_type.SelectedValue) == 12)
                {
                    if (!string.IsNullOrEmpty(cb_ash.Text.Trim()))
                        if (answer.Length > 0)
                            answer = answer + " and (idcstt=" + cb_ash.SelectedValue.ToString() + ")";
                        else
                            answer = "(idcstt=" + cb_ash.SelectedValue.ToString() + ")";
                }
                else
                {
                    if (!string.IsNullOrEmpty(cb_ash.Text.Trim()))
                        if (answer.Length > 0)
                            answer = answer + " and (idcast=" + cb_ash.SelectedValue.ToString() + ")";
                        else
                            answer = "(idcast=" + cb_ash.SelectedValue.ToString() + ")";
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(cb_ash.Text.Trim()))
                    if (answer.Length > 0)
                        answer = answer + " and (idcast=" + cb_ash.SelectedValue.ToString() + ")";
                    else
                        answer = "(idcast=" + cb_ash.SelectedValue.ToString() + ")";
            }
            if (!string.IsNullOrEmpty(cb_bank.Text.Trim()))
                if (answer.Length > 0)
                    answer = answer + " and (fn_chk.idbank=" + cb_bank.SelectedValue.ToString() + ")";
                else
                    answer = "(fn_chk.idbank=" + cb_bank.SelectedValue.ToString() + ")";
            if (!string.IsNullOrEmpty(cb_visitor.Text.Trim()))
                if (answer.Length > 0)
                    answer = answer + " and (fn_chk.idts=" + cb_visitor.SelectedValue.ToString() + ")";
                else
                    answer = "(fn_chk.idts=" + cb_visitor.SelectedValue.ToString() + ")";
            // isnull(sum(...),0) returns 0 instead of NULL when no rows match. Only the idcast
            // join to tafseal is needed here, because no names are selected.
            if (answer.Length > 0)
                answer = "SELECT isnull(sum(fn_chk.mab),0) as summab FROM fn_chk() fn_chk LEFT OUTER JOIN  tafseal  ON fn_chk.idcast = tafseal.id WHERE " + answer;
            else
                answer = "";
            return answer;
        }
        #endregion
        #region event
        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
        #region shortkey
        /// <summary>
        /// Handles form-level shortcuts. Any key pressed with Ctrl down flips partstut: the first
        /// press moves into the grid, the next returns focus to tb_az_sabt. When Ctrl is not down,
        /// Escape closes the form. Shift+F11 is handled after both branches.
        /// </summary>
        private void reportchk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
                if (partstut == 0)
                {
                    // With an empty grid the toggle is refused and partstut stays 0.
                    if (dg_list.RowCount == 0)
                        return;
                    partstut = 1;
                    dg_list.Focus();
                    // Moves to the row at index RowCount - 2. With 5 rows this is GetRow(3), the
                    // next-to-last row.
                    dg_list.MoveTo(dg_list.GetRow(dg_list.RowCount - 2));
                }
                else
                {
                    partstut = 0;
                    tb_az_sabt.Focus();
                }
            else
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        // Escape is ignored while a ComboBox has focus and closes the form
                        // otherwise.
                        if (this.ActiveControl is ComboBox || this.ActiveControl is ComboBox)
                            return;
                        Close();
                        break;

                }
            if ((e.Modifiers & Keys.Shift) == Keys.Shift)
            {
                // Shift+F11 calls myclass.s.showcalculator, whatever the Ctrl state.
                if (e.KeyCode == Keys.F11)
                    myclass.s.showcalculator();
            }

        }
        #endregion
        #region Deleted

        private void tb_az_sabt_KeyPress(object sender, KeyPressEventArgs e)
        {
             
        }

        /// <summary>
        /// The designer wires this to both cb_type and cb_ash, but it always checks cb_type. If
        /// cb_type has text that matches no item (SelectedIndex -1), it warns, refocuses cb_type
        /// and returns without reloading. Otherwise it reloads the list once f is 1.
        /// </summary>
        private void cb_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cb_type.Text.Trim()))
            {
                if (cb_type.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نوع گزارش  را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cb_type.Focus();
                    return;

                }
            }
            if (f == 1)
                list_select();
        }
        /// <summary>
        /// Prints the report template with the current filters and grid rows. The title rows from
        /// RptClass.Get_title and the sorted grid data from main.get_data_with_sort are fetched
        /// before the try block. If there are no title rows, both title strings stay empty.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            string az_sabt, ta_sabt, az_sar, ta_sar, ash, bank, type, visitor, sort, sum;
            string title1str = "";
            string title2str = "";
            RptClass rpt = new RptClass();
            DataTable rpttitle = rpt.Get_title();
            DataTable data = main.get_data_with_sort(dg_list);

            // The control texts are copied as displayed, so the printed header shows what the user
            // sees, not the converted dates or ids used in the SQL.
            az_sabt = tb_az_sabt.Text;
            ta_sabt = tb_ta_sabt.Text;
            az_sar = tb_az_sar.Text;
            ta_sar = tb_ta_sar.Text;
            ash = cb_ash.Text;
            bank = cb_bank.Text;
            type = cb_type.Text;
            visitor = cb_visitor.Text;
            sort = cb_sort.Text;
            sum = ntb_sum.Text;

            if (rpttitle.Rows.Count > 0)
            {
                title1str = rpttitle.Rows[0]["title1"].ToString();
                title2str = rpttitle.Rows[0]["title2"].ToString();

            }

            try
            {
                // Printing stops with a message if chkreport.mrt is not found. The same file name
                // is then loaded from main.getStimulReportsPath().
                if (!objstimal.isReportExists("chkreport.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست chkreport.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                Stimulsoft.Report.StiReport report = new StiReport();
                string path = main.getStimulReportsPath() + "chkreport.mrt";
                report.Load(path);

                // Sets each text component by its exact name in the template. A template component
                // that matches none of these names keeps its design-time text. A renamed component
                // here or in the template silently drops that value, and a matching name on a
                // component that is not an StiText throws an invalid cast, which the catch below
                // handles.
                foreach (StiComponent cmp in report.GetComponents())
                {
                    if (cmp.Name == "txt_az_sapt")
                        ((StiText)cmp).Text = az_sabt;
                    if (cmp.Name == "txt_ta_sapt")
                        ((StiText)cmp).Text = ta_sabt;
                    if (cmp.Name == "txt_az_sar")
                        ((StiText)cmp).Text = az_sar;
                    if (cmp.Name == "txt_ta_sar")
                        ((StiText)cmp).Text = ta_sar;
                    if (cmp.Name == "txt_ash")
                        ((StiText)cmp).Text = ash;
                    if (cmp.Name == "txt_bank")
                        ((StiText)cmp).Text = bank;
                    if (cmp.Name == "txt_type")
                        ((StiText)cmp).Text = type;
                    if (cmp.Name == "txt_visitor")
                        ((StiText)cmp).Text = visitor;
                    if (cmp.Name == "txt_sort")
                        ((StiText)cmp).Text = sort;
                    if (cmp.Name == "txt_sum")
                        ((StiText)cmp).Text =  sum;
                    if (cmp.Name == "txt_title1")
                        ((StiText)cmp).Text = title1str;
                    if (cmp.Name == "txt_title2")
                        ((StiText)cmp).Text = title2str;
                }
                // The grid's data is registered only when it is not null.
                if (data != null)
                    report.RegData(data);
                printer_Option.Set_Stimuls_printer_Option1(report);
                // With Shift held, the report opens in frm_PrintDialog through myclass.s.showf and
                // shiftstate goes back to 0. Otherwise it prints straight away with no printer
                // dialog, but only when printer_Option.IPC() returns more than 0; if not, nothing
                // is printed and no message is shown.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog f = new frm_PrintDialog(report);
                    myclass.s.showf(f);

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
            catch (Exception ex)
            {
                // Any failure while loading, filling or printing is shown and logged under
                // "no_sp,bt_print_Click()".
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", extention.setlenformsg(ex.Message), "");
            }
        }
        /// <summary>
        /// The registration start date is required. If it is empty, a message is shown and focus
        /// returns to it, and no reload happens. Otherwise main.machdate's result is written back
        /// into the box before main.isdatep checks it. An invalid date is refocused and selected. A
        /// valid one reloads the list and calls myclass.s.tb_l.
        /// </summary>
        private void tb_az_sabt_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_az_sabt.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_az_sabt.Focus();
            }
            else
            {
                string nowdate = main.machdate(tb_az_sabt.Text);
                tb_az_sabt.Text = nowdate;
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

        private void tb_ta_sabt_KeyPress(object sender, KeyPressEventArgs e)
        {
           
        }

        /// <summary>
        /// An empty end date returns without reloading, so clearing it takes effect only at the
        /// next reload. An invalid date shows a message and refocuses, but the code then still
        /// reloads. createsqltext skips that box because the text fails main.isdatep.
        /// </summary>
        private void tb_ta_sabt_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_ta_sabt.Text.Trim()))
                return;
            string nowdate = main.machdate(tb_ta_sabt.Text);
            tb_ta_sabt.Text = nowdate;
            if (!main.isdatep(tb_ta_sabt.Text))
            {
                MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_ta_sabt.Focus();
            }
            list_select();
            myclass.s.tb_l(tb_ta_sabt);
        }

        /// <summary>
        /// Same steps as tb_ta_sabt_Leave, applied to the due-date upper bound.
        /// </summary>
        private void tb_ta_sar_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_ta_sar.Text.Trim()))
                return;
            string nowdate = main.machdate(tb_ta_sar.Text);
            tb_ta_sar.Text = nowdate;
            if (!main.isdatep(tb_ta_sar.Text))
            {
                MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_ta_sar.Focus();
            }
            list_select();
            myclass.s.tb_l(tb_ta_sar);

        }

        private void tb_az_sar_KeyPress(object sender, KeyPressEventArgs e)
        {
             
        }

        /// <summary>
        /// Same steps as tb_ta_sabt_Leave, applied to the due-date lower bound.
        /// </summary>
        private void tb_az_sar_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_az_sar.Text.Trim()))
                return;
            string nowdate = main.machdate(tb_az_sar.Text);
            tb_az_sar.Text = nowdate;
            if (!main.isdatep(tb_az_sar.Text))
            {
                MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_az_sar.Focus();
            }
            list_select();
            myclass.s.tb_l(tb_az_sar);
        }

        private void cb_type_KeyPress(object sender, KeyPressEventArgs e)
        {
             
        }

        /// <summary>
        /// Text that matches no type item (SelectedIndex -1) is rejected with a warning and a
        /// refocus, and no reload happens. An empty text or a matched item reloads the list and
        /// calls myclass.s.cmbu_l.
        /// </summary>
        private void cb_type_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(cb_type.Text.Trim()))
            {
                if (cb_type.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نوع گزارش  را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cb_type.Focus();
                    return;

                }
            }
            list_select();
            myclass.s.cmbu_l(cb_type);
        }

        private void cb_sort_KeyPress(object sender, KeyPressEventArgs e)
        {
             
        }

        /// <summary>
        /// Same check as cb_type_Leave, for the sort box.
        /// </summary>
        private void cb_sort_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(cb_sort.Text.Trim()))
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

        /// <summary>
        /// Tests the value rather than the index. Convert.ToInt32 of a null SelectedValue (typed
        /// text with no matching item) gives 0, so that case, and an item whose id is 0, are
        /// rejected before any reload.
        /// </summary>
        private void cb_ash_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(cb_ash.Text.Trim()))
            {
                if (Convert.ToInt32(cb_ash.SelectedValue) == 0)
                {
                    MessageBox.Show("لطفا نام طرف حساب را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cb_ash.Focus();
                    return;
                }
            }
            list_select();
        }

        /// <summary>
        /// Rejects typed text that matches no bank item. An empty or matched selection reloads the
        /// list.
        /// </summary>
        private void cb_bank_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(cb_bank.Text.Trim()))
            {
                if (cb_bank.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام بانک را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cb_bank.Focus();
                    return;
                }
            }
            list_select();
        }
        /// <summary>
        /// If mainclass.cup(78) returns false, a message is shown and the form closes. Otherwise
        /// both registration dates default to today's Shamsi date and all combo boxes are filled.
        /// Only then is f set to 1 and the first list built, so binding the combos cannot trigger
        /// queries early. Grid options are applied last.
        /// </summary>
        private void reportchk_Load(object sender, EventArgs e)
        {
            if (!mainclass.cup(78))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
            }
            else
            {           
                tb_az_sabt.Text = mainclass.ShamsiDateNow();
                tb_ta_sabt.Text = mainclass.ShamsiDateNow();
                tb_az_sabt.Focus();
                type_select();
                sort_select();
                ash_select();
                bank_select();
                visitor_select();
                f = 1;
                list_select();
                myclass.s.frm_load(this);
                // When globalvarable.vers is 6, the group-by box is hidden.
                if (globalvarable.vers == 6)
                {
                    dg_list.GroupByBoxVisible = false;
                }
                rpti.userset();
                // Saved grid settings load only when globalvarable.grid_setting is true, after the
                // grid already holds data.
                if (globalvarable.grid_setting)
                {
                    dg_list.LoadComponentSettings();
                }
            }
        }

        private void tb_ta_sar_KeyPress(object sender, KeyPressEventArgs e)
        {
             
        }

        private void ntb_sum_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        /// <summary>
        /// Pause passes the grid to myclass.s.remove_gridex_sorts. Tab and Enter are suppressed
        /// inside the grid and send focus to the exit button.
        /// </summary>
        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_list);
            if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                bt_exit.Focus();
            }
        }
        /// <summary>
        /// Left arrow on the exit button moves focus to the print button. bt_print_PreviewKeyDown
        /// does the reverse with Right.
        /// </summary>
        private void bt_exit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                bt_print.Focus();
            }
        }

        /// <summary>
        /// PreviewKeyDown runs while the button has focus, so holding Shift there sets shiftstate
        /// before the button's Click runs.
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
        /// Enter becomes a Tab keystroke through SendKeys, so the Leave handler validates and
        /// reloads. Delete clears the selection, which drops this filter from the next query. The
        /// bank, type, sort and visitor combos use the same pattern.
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

        private void cb_bank_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                e.SuppressKeyPress = true;
            }
            if (e.KeyCode == Keys.Delete)
            {
                cb_bank.SelectedIndex = -1;
            }
        }

        private void cb_type_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                e.SuppressKeyPress = true;
            }
            if (e.KeyCode == Keys.Delete)
            {
                cb_type.SelectedIndex = -1;
            }
        }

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
        /// Each date box's Enter handler calls myclass.s.enter and then myclass.s.tb_date on that
        /// box. The four date boxes share this pattern.
        /// </summary>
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

        private void tb_az_sar_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_az_sar);
        }

        private void tb_ta_sar_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_ta_sar);
        }

        private void cb_ash_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cb_bank_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cb_type_Enter(object sender, EventArgs e)
        {
            myclass.s.cmbu_e(cb_type);
        }

        private void cb_sort_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Enter and Leave of the grid are passed to myclass.s.dg_e and myclass.s.dg_l.
        /// </summary>
        private void dg_list_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_list);
        }

        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_list);
        }

        /// <summary>
        /// The exit and print buttons report focus changes through myclass.s.btn_e and
        /// myclass.s.btn_l.
        /// </summary>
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

        private void cb_type_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// The label handlers here and below each pass their own label to myclass.s.lb_e on Enter
        /// and to myclass.s.lb_l on Leave.
        /// </summary>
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

        private void label4_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label4);
        }

        private void label4_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label4);
        }

        private void label3_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label3);
        }

        private void label3_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label3);
        }

        private void label7_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label7);
        }

        private void label7_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label7);
        }

        private void label8_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label8);
        }

        private void label8_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label8);
        }

        private void label5_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label5);
        }

        private void label5_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label5);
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

        private void cb_visitor_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cb_visitor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                e.SuppressKeyPress = true;
            }
            if (e.KeyCode == Keys.Delete)
            {
                cb_visitor.SelectedIndex = -1;
            }
        }

        private void cb_visitor_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Rejects typed visitor text that matches no item. Otherwise it reloads the list, and an
        /// empty box removes the visitor filter.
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
        }

        private void cb_visitor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (f == 1)
                list_select();
        }

        private void cb_visitor_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter is turned into Tab so that tb_az_sabt_Leave runs its required-date check. The
        /// other date boxes' KeyDown handlers do the same.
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

        /// <summary>
        /// Same check as cb_type_SelectedIndexChanged, for the sort box. After f is set to 1 a
        /// valid change reloads right away, so the new ORDER BY takes effect without leaving the
        /// box.
        /// </summary>
        private void cb_sort_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cb_sort.Text.Trim()))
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
        /// Toggles the grid filter row between Automatic and None. Any exception from the toggle is
        /// caught and ignored.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (dg_list.FilterMode == FilterMode.Automatic)
                    dg_list.FilterMode = FilterMode.None;
                else
                    dg_list.FilterMode = FilterMode.Automatic;

            }
            catch
            { }
        }

        /// <summary>
        /// Passes the form to myclass.s.frm_close once it has closed.
        /// </summary>
        private void reportchk_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Passes the grid as shown to myclass.s.sendToExcell.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_list);
        }

        /// <summary>
        /// A right click opens frmgridxsetting for this grid as a non-modal window. Each right
        /// click opens another instance.
        /// </summary>
        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fm = new frmgridxsetting(dg_list);
                fm.Show();
            }
        }

        /// <summary>
        /// Form settings are saved through myclass.s.save_form_setting when closing starts, before
        /// reportchk_FormClosed runs.
        /// </summary>
        private void reportchk_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void ntb_sum_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Calls ResumeLayout on every resize.
        /// </summary>
        private void reportchk_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private void tb_ta_sabt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                e.SuppressKeyPress = true;
            }
        }

        private void tb_az_sar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                e.SuppressKeyPress = true;
            }
        }

        private void tb_ta_sar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
                e.SuppressKeyPress = true;
            }
        }

        #endregion Deleted

    }
}
