/*
 * Shows summed totals from a database view in a grid, grouped by one or two fields picked through
 * a report-type combo, and prints them through a Stimulsoft report template. On load the form
 * checks a permission, fills the type and sort combos from database tables, and from then on
 * changes to the date boxes, combos or the discount check box call list_select. list_select asks
 * createsqltext for a query and binds the first result table to the grid. createsqltext depends on
 * GetTableName, which stores the view name, grouping expressions and grid captions in fields the
 * two methods share. bt_print_Click reads the grid rows and those captions back into the report,
 * and a Shift key press on the print button switches it from direct printing to a print dialog.
 */
namespace CYVELIN
{
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;

    /// <summary>
    /// Report form built on orginal1. Its state lives in fields that several handlers read and
    /// write, so the order in which they run matters.
    /// </summary>
    public class ReportTotPursant : orginal1
    {
        private Janus.Windows.EditControls.UIGroupBox g1;
        private Label label2;
        private Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_ta_sabt;
        private Janus.Windows.GridEX.EditControls.EditBox tb_az_sabt;
        private Label label6;
        private UIComboBox cb_sort;
        private UIButton bt_exit;
        private UIButton bt_print;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_sum;
        private Label label9;
        private Panel panel1;
        private Panel panel2;
        private UIButton uiButton1;
        private UIButton btn_send;
        private GridEX dg_list_porsant;
        private CheckBox chkTakhfif;
        private Label label5;
        private UIComboBox cb_type;
        private UIButton btn_help;
        /// <summary>
        /// Grouping expressions chosen by GetTableName and pasted into the SELECT and GROUP BY of
        /// createsqltext. fieldNam2 is empty when the report groups by one field only.
        /// </summary>
        private string fieldNam = "";
        private string fieldNam2 = "";
        /// <summary>
        /// SQL aliases that map the grouping expressions onto the grid columns keyed by colnam and
        /// colnam2. createsqltext clears eliasNam2 for one-field reports and sets it back to " as
        /// nam2" for two-field reports.
        /// </summary>
        private string eliasNam = " as nam";
        private string eliasNam2 = " as nam2";
        private string groupNam = "";
        /// <summary>
        /// Name of the view that the detail query reads from. GetTableName sets it on every call
        /// from the discount check box.
        /// </summary>
        private string tablename = "";
        /// <summary>
        /// Comma placed between the two grouping expressions. createsqltext sets it to an empty
        /// string when there is no second field, so that "kala as nam" is not followed by a stray
        /// comma.
        /// </summary>
        private string seprator = ",";
        /// <summary>
        /// Report-type ids compared against cb_type.SelectedValue. Each two-digit id is written as
        /// the digits of the two single ids its name joins; for example dat (3) and visitor (6)
        /// give dat_visitor = 36.
        /// </summary>
        private const int koli = 1;
        private const int dat = 3;
        private const int nam = 2;
        private const int kalaGroup = 4;
        private const int kala = 5;
        private const int visitor = 6;
        private const int product = 7;
        private const int dat_nam = 32;
        private const int dat_kalaGroup = 34;
        private const int dat_kala = 35;
        private const int dat_visitor = 36;
        private const int dat_product = 37;
        private const int nam_kalaGroup = 24;
        private const int nam_kala = 25;
        private const int nam_visitor = 26;
        private const int nam_product = 27;
        private const int kalaGroup_kala = 45;
        private const int kalaGroup_visitor = 46;
        private const int kalaGroup_product = 47;
        private const int kala_visitor = 56;
        private const int kala_prodoct = 57;
        private const int visitor_prodoct = 76;

        /// <summary>
        /// Grid column captions set by GetTableName. bt_print_Click copies them into the printed
        /// report.
        /// </summary>
        private const string sdat = "تاریخ ";
        private const string snam = "نام مشتری";
        private const string skalaGroup = "گروه کالا";
        private const string skala = "نام کالا";
        private const string svisitor = "ویزیتور";
        private const string sproduct = "تولید کننده";

        /// <summary>
        /// SQL expressions used for grouping. fdat wraps the dat column in dbo.pdate, and the rest
        /// are plain column names of the view.
        /// </summary>
        private const string fdat = "dbo.pdate(dat)";
        private const string fnam = "tarafhesab";
        private const string fkalaGroup = "kalaGroup";
        private const string fkala = "kala";
        private const string fvisitor = "visitor";
        private const string fproduct = "producer";

        const Int32 MincolWith = 0;
        const Int32 MaxcolWith = 110;
        /// <summary>
        /// Keys of the two grouping columns in the grid's root table. They must match the aliases
        /// nam and nam2 produced by createsqltext.
        /// </summary>
        private const string colnam = "nam";
        private const string colnam2 = "nam2";
        /// <summary>
        /// The two views queried by createsqltext. The _takh view is used while chkTakhfif is
        /// checked.
        /// </summary>
        private const string viewnam = "report_sum_kh_fr_v2";
        private const string viewnam_takh = "report_sum_kh_fr_v2_takh";
        /// <summary>
        /// Stays 0 until ReportTotSales_Load has filled both combos. While it is 0, the
        /// SelectedIndexChanged handlers do not reload the grid.
        /// </summary>
        short f = 0;
        /// <summary>
        /// Toggle used by the Ctrl key in ReportTotSales_KeyDown. A value of 0 means the next Ctrl
        /// press jumps into the grid, and 1 means it jumps back to the start date.
        /// </summary>
        long partstut = 0;
        /// <summary>
        /// Set to 1 by bt_print_PreviewKeyDown when Shift is held. It stays 1 until the next print
        /// consumes it and shows the print dialog.
        /// </summary>
        int shiftstate = 0;
        private System.ComponentModel.IContainer components = null;
        public ReportTotPursant()
        {
            InitializeComponent();
        }
        private void type_select()
        {
            // SelectedValue becomes the row id, which GetTableName and createsqltext compare with
            // the constants above. The filtertext column stays in the bound table, where
            // createsqltextsum looks it up by id.
            DataSet ds = mainclass.selsql("SELECT id, reportnam, filtertext FROM ReportTotPursanttype");
            cb_type.DataSource = ds.Tables[0];
            cb_type.DisplayMember = "reportnam";
            cb_type.ValueMember = "id";
            cb_type.ComboStyle = ComboStyle.DropDownList;
        }
        private void sort_select()
        {
            // ValueMember is sorttext, so SelectedValue is an SQL expression that createsqltext
            // writes directly into the ORDER BY clause.
            DataSet ds = mainclass.selsql("SELECT id, sortnam, sorttext FROM ReportTotPursantSort");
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
        /// Fills ntb_sum with the total from createsqltextsum, but only when the grid has rows; an
        /// empty grid shows 0. Returns false after an error. SQL errors are shown to the user and
        /// logged, while any other exception is only logged.
        /// </summary>
        private bool sum()
        {
            DataSet dt = new DataSet();
            try
            {
                if (dg_list_porsant.RowCount != 0)
                {
                    string query;
                    query = createsqltextsum();
                    ntb_sum.Value = (object)mainclass.selsqlsum(query);

                }
                else
                {
                    ntb_sum.Value = 0;
                }
                return true;
            }
            catch (SqlException x)
            {
                MessageBox.Show(extention.setlenformsg(x.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "sum()", extention.setlenformsg(x.Message), "");
                return false;
            }
            catch (Exception x)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sum()", extention.setlenformsg(x.Message), "");
                return false;
            }
        }
        /// <summary>
        /// Reloads the grid. Both date boxes must pass chk_date_janus first, otherwise it returns
        /// false without touching the grid. An empty query (for example when type 1 is selected or
        /// no type is selected) leaves the grid's current data in place and still returns true.
        /// Errors are handled the same way as in sum().
        /// </summary>
        private bool list_select()
        {
            if (!mainclass.chk_date_janus(tb_az_sabt))
                return false;
            if (!mainclass.chk_date_janus(tb_ta_sabt))
                return false;
            DataSet dt = new DataSet();
            try
            {
                string query;
                query = createsqltext();
                if (query.Trim().Length > 0)
                {
                    dt = mainclass.selsql(query);
                    if (dt != null)
                    {
                        // Only the first result table is bound. The DataSet is disposed right
                        // after the table is handed to the grid.
                        dg_list_porsant.DataSource = dt.Tables[0];
                        dt.Dispose();
                    }
                }
                return true;
            }
            catch (SqlException x)
            {
                MessageBox.Show(extention.setlenformsg(x.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "list_select()", extention.setlenformsg(x.Message), "");
                return false;
            }
            catch (Exception x)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", extention.setlenformsg(x.Message), "");
                return false;
            }
        }
        /// <summary>
        /// Sets tablename from chkTakhfif, then maps the selected type id onto fieldNam, fieldNam2
        /// and the two column captions. One-field types hide column nam2. Two-field types (36, 26,
        /// 56, 46, 76) show it. An empty combo text, or an id not listed here, leaves fieldNam,
        /// fieldNam2 and the captions as the previous call set them.
        /// </summary>
        private void GetTableName()
        {
            if (chkTakhfif.Checked)
            {
                tablename = viewnam_takh;
            }
            else
            {
                tablename = viewnam;
            }


            if (!String.IsNullOrEmpty(cb_type.Text.Trim()))
            {
                if (Convert.ToInt32(cb_type.SelectedValue) == 2)
                {
                    fieldNam = fnam;
                    fieldNam2 = "";
                    dg_list_porsant.RootTable.Columns[colnam].Caption = snam;
                    dg_list_porsant.RootTable.Columns[colnam2].Caption = "";
                    dg_list_porsant.RootTable.Columns[colnam2].Visible = false;

                }
                else if (Convert.ToInt32(cb_type.SelectedValue) == 3)
                {
                    fieldNam = fdat;
                    fieldNam2 = "";
                    dg_list_porsant.RootTable.Columns[colnam].Caption = sdat;
                    dg_list_porsant.RootTable.Columns[colnam2].Caption = "";
                    dg_list_porsant.RootTable.Columns[colnam2].Visible = false;

                }
                else if (Convert.ToInt32(cb_type.SelectedValue) == 5)
                {
                    fieldNam = fkala;
                    fieldNam2 = "";
                    dg_list_porsant.RootTable.Columns[colnam].Caption = skala;
                    dg_list_porsant.RootTable.Columns[colnam2].Caption = "";
                    dg_list_porsant.RootTable.Columns[colnam2].Visible = false;
                }
                else if (Convert.ToInt32(cb_type.SelectedValue) == 4)
                {
                    fieldNam = fkalaGroup;
                    fieldNam2 = "";
                    dg_list_porsant.RootTable.Columns[colnam].Caption = skalaGroup;
                    dg_list_porsant.RootTable.Columns[colnam2].Caption = "";
                    dg_list_porsant.RootTable.Columns[colnam2].Visible = false;
                }
                else if (Convert.ToInt32(cb_type.SelectedValue) == 6)
                {
                    fieldNam = fvisitor;
                    fieldNam2 = "";
                    dg_list_porsant.RootTable.Columns[colnam].Caption = svisitor;
                    dg_list_porsant.RootTable.Columns[colnam2].Caption = "";
                    dg_list_porsant.RootTable.Columns[colnam2].Visible = false;
                }
                else if (Convert.ToInt32(cb_type.SelectedValue) == 7)
                {
                    fieldNam = fproduct;
                    fieldNam2 = "";
                    dg_list_porsant.RootTable.Columns[colnam].Caption = sproduct;
                    dg_list_porsant.RootTable.Columns[colnam2].Caption = "";
                    dg_list_porsant.RootTable.Columns[colnam2].Visible = false;
                }
                else if (Convert.ToInt32(cb_type.SelectedValue) == dat_visitor)
                {
                    fieldNam = fdat;
                    fieldNam2 = fvisitor;
                    dg_list_porsant.RootTable.Columns[colnam].Caption = sdat;
                    dg_list_porsant.RootTable.Columns[colnam2].Caption = svisitor;
                    dg_list_porsant.RootTable.Columns[colnam2].Visible = true;
                }
                else if (Convert.ToInt32(cb_type.SelectedValue) == nam_visitor)
                {
                    fieldNam = fnam;
                    fieldNam2 = fvisitor;
                    dg_list_porsant.RootTable.Columns[colnam].Caption = snam;
                    dg_list_porsant.RootTable.Columns[colnam2].Caption = svisitor;
                    dg_list_porsant.RootTable.Columns[colnam2].Visible = true;
                }
                else if (Convert.ToInt32(cb_type.SelectedValue) == kala_visitor)
                {
                    fieldNam = fkala;
                    fieldNam2 = fvisitor;
                    dg_list_porsant.RootTable.Columns[colnam].Caption = skala;
                    dg_list_porsant.RootTable.Columns[colnam2].Caption = svisitor;
                    dg_list_porsant.RootTable.Columns[colnam2].Visible = true;
                }
                else if (Convert.ToInt32(cb_type.SelectedValue) == kalaGroup_visitor)
                {
                    fieldNam = fkalaGroup;
                    fieldNam2 = fvisitor;
                    dg_list_porsant.RootTable.Columns[colnam].Caption = skalaGroup;
                    dg_list_porsant.RootTable.Columns[colnam2].Caption = svisitor;
                    dg_list_porsant.RootTable.Columns[colnam2].Visible = true;
                }
                else if (Convert.ToInt32(cb_type.SelectedValue) == visitor_prodoct)
                {
                    fieldNam = fvisitor;
                    fieldNam2 = fproduct;
                    dg_list_porsant.RootTable.Columns[colnam].Caption = sproduct;
                    dg_list_porsant.RootTable.Columns[colnam2].Caption = svisitor;
                    dg_list_porsant.RootTable.Columns[colnam2].Visible = true;
                }
            }
        }
        /// <summary>
        /// Builds the grouped detail query. It returns an empty string when the type id is koli, or
        /// when SelectedValue is null (Convert.ToInt32 turns null into 0). Worked example: type 5,
        /// both dates valid, no discount gives "SELECT distinct kala as nam,SUM(vsfr) as SUMvsfr ,
        /// SUM(vsfmfr) AS SUMvsfmfr, SUM(vsfr) - SUM(vsfmfr)  AS sumkhales FROM report_sum_kh_fr_v2
        /// WHERE (dat&gt;='a')and (dat&lt;='b')GROUP BY kala", followed by the sort clause if a
        /// sort is chosen.
        /// </summary>
        private string createsqltext()
        {
            string q1 = "";
            string query = "";
            if (Convert.ToInt32(cb_type.SelectedValue) == koli || cb_type.SelectedValue == null)
            {
                return query;
            }
            // Each date box adds its bound only when main.isdatep accepts the text after
            // main.machdate. The value is then converted with mainclass.ToSmalMiladiDate before it
            // is compared with the dat column.
            if (main.isdatep(main.machdate(tb_az_sabt.Text.Trim())))
                query = "  (dat>='" + mainclass.ToSmalMiladiDate(tb_az_sabt.Text.Trim()) + "')";
            if (main.isdatep(main.machdate(tb_ta_sabt.Text.Trim())))
                if (query.Length > 0)
                    query = query + "and (dat<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";
                else
                    query = "(dat<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";

            // Must run before the alias and separator are chosen, because those depend on the
            // fieldNam2 value it sets.
            GetTableName();
            if (query.Length > 0)
            {
                // For a two-field type such as 36, this produces "dbo.pdate(dat) as nam,visitor as
                // nam2" in the SELECT and "dbo.pdate(dat),visitor" in the GROUP BY.
                if (fieldNam2.Trim() == "")
                {
                    eliasNam2 = "";
                    seprator = "";
                }
                else
                {
                    eliasNam2 = " as nam2";
                    seprator = ",";
                }
                query = "SELECT distinct " + fieldNam + eliasNam + seprator + fieldNam2 + eliasNam2 + ",SUM(vsfr) as SUMvsfr , SUM(vsfmfr) AS SUMvsfmfr, SUM(vsfr) - SUM(vsfmfr)  AS sumkhales FROM " + tablename + " WHERE " + query;
                query = query + "GROUP BY " + fieldNam + seprator + fieldNam2;
            }
            else
                query = "";
            // The sort clause is added whenever cb_sort shows text. The expression comes from
            // SelectedValue, which is the sorttext column.
            if (!String.IsNullOrEmpty(cb_sort.Text.Trim()))
                if (query.Length > 0)
                    query = query + " order by (" + cb_sort.SelectedValue.ToString() + ")";
                else
                    query = " order by (" + cb_sort.SelectedValue.ToString() + ")";
            return query;
        }
        /// <summary>
        /// Builds the query behind sum(). It totals mab from dbo.Totchk with optional nowdate
        /// bounds, plus the filtertext of the selected type row. ISNULL makes the result 0 when no
        /// rows match, and the method returns an empty string when there is no condition at all.
        /// </summary>
        private string createsqltextsum()
        {
            string q1 = "";
            string query = "";
            if (main.isdatep(main.machdate(tb_az_sabt.Text.Trim())))
                query = "(nowdate>='" + mainclass.ToSmalMiladiDate(tb_az_sabt.Text.Trim()) + "')";
            if (main.isdatep(main.machdate(tb_ta_sabt.Text.Trim())))
                if (query.Length > 0)
                    query = query + "and (nowdate<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";
                else
                    query = "(nowdate<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";

            // The filter is skipped for the first combo row (index 0) and for an empty combo.
            // Otherwise the row whose id equals SelectedValue is looked up, and rows[0] expects
            // exactly such a row to exist.
            if (cb_type.SelectedIndex != 0 && !String.IsNullOrEmpty(cb_type.Text.Trim()))
            {
                DataRow[] rows;
                rows = ((DataTable)cb_type.DataSource).Select("id=" + cb_type.SelectedValue.ToString());
                q1 = rows[0]["filtertext"].ToString();
                if (query.Length > 0)
                    query = query + "and (" + q1 + ")";
                else
                    query = "(" + q1 + ")";
            }
            if (query.Length > 0)
                query = "SELECT ISNULL(SUM(mab), 0) AS summab FROM dbo.Totchk WHERE " + query;
            else
                query = "";
            return query;
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Form-level key handling. Any key pressed together with Ctrl switches focus between the
        /// grid and the start date box. Without Ctrl, Escape closes the form unless a combo box is
        /// active, and Enter is turned into Tab. Shift+F11 opens the calculator in either case.
        /// </summary>
        private void ReportTotSales_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (partstut == 0)
                {
                    // Nothing happens on an empty grid, and partstut stays 0. Otherwise focus
                    // moves into the grid at the row with index RowCount - 2.
                    if (dg_list_porsant.RowCount == 0)
                        return;
                    partstut = 1;
                    dg_list_porsant.Focus();
                    dg_list_porsant.MoveTo(dg_list_porsant.GetRow(dg_list_porsant.RowCount - 2));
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
                        if ((this.ActiveControl is ComboBox) || (this.ActiveControl is System.Windows.Forms.ComboBox))
                            return;
                        this.Close();
                        break;
                    case Keys.Enter:
                        e.SuppressKeyPress = true;
                        SendKeys.Send("{Tab}");
                        break;

                }
            }
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
                CYVELIN.myclass.s.showcalculator();

        }
        private void tb_az_sabt_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// If text is typed that matches no item, the user gets a warning and focus goes back to
        /// the combo. Once loading has finished (f == 1), any other change reloads the grid.
        /// </summary>
        private void cb_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(cb_type.Text.Trim()))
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
        /// Collects the filter texts, the sum text, the title rows from RptClass and the grid data
        /// (taken through main.get_data_with_sort) before loading the template. If
        /// PursantTotReport.mrt is missing from the Stimulsoft reports path, the print stops with a
        /// message. Exceptions are shown to the user and logged.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            string az, ta, uf, up, uaa, uab, uac, sn, type, sort;
            string t1 = "";
            string t2 = "";

            RptClass srp = new RptClass();
            DataTable dt2 = srp.Get_title();
            DataTable dt = main.get_data_with_sort(dg_list_porsant);
            az = tb_az_sabt.Text;
            ta = tb_ta_sabt.Text;
            type = cb_type.Text;
            sort = cb_sort.Text;

            sn = ntb_sum.Text;

            if (dt2.Rows.Count > 0)
            {
                t1 = dt2.Rows[0]["title1"].ToString();
                t2 = dt2.Rows[0]["title2"].ToString();
            }
            try
            {
                if (!(objstimal.isReportExists("PursantTotReport.mrt")))
                {
                    MessageBox.Show("در مسیر موجود نیست PursantTotReport.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                StiReport objRpt = new StiReport();
                string fp;
                fp = main.getStimulReportsPath() + "PursantTotReport.mrt";
                objRpt.Load(fp);
                // Template components are matched by name. Text components with no match in this
                // chain keep their template text.
                foreach (StiComponent obj in objRpt.GetComponents())
                {
                    if (obj.Name == "txt_az_sapt")
                    {
                        ((StiText)(obj)).Text = az;
                    }
                    else if (obj.Name == "txt_ta_sapt")
                    {
                        ((StiText)(obj)).Text = ta;
                    }
                    else if (obj.Name == "txt_type")
                    {
                        ((StiText)(obj)).Text = type;
                    }
                    else if (obj.Name == "txt_sort")
                    {
                        ((StiText)(obj)).Text = sort;
                    }
                    else if (obj.Name == "txt_title1")
                    {
                        ((StiText)(obj)).Text = t1;
                    }
                    else if (obj.Name == "txt_title2")
                    {
                        ((StiText)(obj)).Text = t2;
                    }
                    else if (obj.Name == "txtnam")
                    {
                        ((StiText)(obj)).Text = dg_list_porsant.RootTable.Columns[colnam].Caption;
                    }
                    else if (obj.Name == "txtnam2")
                    {
                        ((StiText)(obj)).Text = dg_list_porsant.RootTable.Columns[colnam2].Caption;
                        // The second-field columns are given width 0 when grid column nam2 is
                        // hidden, so one-field reports print without an empty column. Otherwise
                        // they get 2.6 report units.
                        if (dg_list_porsant.RootTable.Columns[colnam2].Visible)
                        {
                            ((StiText)(obj)).Width = 2.6;
                        }
                        else
                        {
                            ((StiText)(obj)).Width = 0;
                        }

                    }
                    else if (obj.Name == "txttable1nam2")
                    {
                        ((StiText)(obj)).Text = dg_list_porsant.RootTable.Columns[colnam2].Caption;
                        if (dg_list_porsant.RootTable.Columns[colnam2].Visible)
                        {
                            ((StiText)(obj)).Width = 2.6;
                        }
                        else
                        {
                            ((StiText)(obj)).Width = 0;
                        }
                    }

                }
                // The grid rows are registered as the report's data source only when
                // get_data_with_sort returned a table.
                if (dt != null)
                    objRpt.RegData(dt);
                printer_Option.Set_Stimuls_printer_Option1(objRpt);
                // A Shift press on the print button routes this print to frm_PrintDialog and
                // resets the flag. Otherwise the report is sent straight to the printer, without a
                // dialog, when printer_Option.IPC() is above 0.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog frm1 = new frm_PrintDialog(objRpt);
                    myclass.s.showf(frm1);
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        objRpt.PrinterSettings.ShowDialog = false;
                        objRpt.Print();
                    }
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(extention.setlenformsg(x.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", extention.setlenformsg(x.Message), "");
            }
        }
        /// <summary>
        /// On leaving the start date box, the text is normalized with main.machdate and written
        /// back. An empty or invalid date clears the grid, and a valid date reloads it.
        /// </summary>
        private void tb_az_sabt_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (String.IsNullOrEmpty(tb_az_sabt.Text.Trim()))
            {
                dg_list_porsant.DataSource = null;
            }
            else
            {
                string x = main.machdate(tb_az_sabt.Text);
                tb_az_sabt.Text = x;
                if (!main.isdatep(tb_az_sabt.Text))
                {
                    dg_list_porsant.DataSource = null;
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
        /// An empty end date leaves the grid unchanged. Otherwise the normalized text is written
        /// back, an invalid date clears the grid, and list_select runs afterwards either way.
        /// </summary>
        private void tb_ta_sabt_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (String.IsNullOrEmpty(tb_ta_sabt.Text.Trim()))
                return;
            string x = main.machdate(tb_ta_sabt.Text);
            tb_ta_sabt.Text = x;
            if (!main.isdatep(tb_ta_sabt.Text))
            {
                dg_list_porsant.DataSource = null;
            }
            list_select();
            myclass.s.tb_l(tb_ta_sabt);
        }
        private void tb_ta_sar_Leave(object sender, EventArgs e)
        {
            list_select();
        }
        private void tb_az_sar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void tb_az_sar_Leave(object sender, EventArgs e)
        {
            list_select();
        }
        private void cb_type_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Applies the same unmatched-text check as cb_type_SelectedIndexChanged. It then reloads
        /// the grid and applies the shared leave styling.
        /// </summary>
        private void cb_type_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!String.IsNullOrEmpty(cb_type.Text.Trim()))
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
        /// Works like cb_type_Leave but for the sort combo. When the typed text matches no item,
        /// the reload is skipped and focus stays on the combo.
        /// </summary>
        private void cb_sort_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!String.IsNullOrEmpty(cb_sort.Text.Trim()))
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
        /// Closes the form at once when mainclass.cup(78) refuses access. The fixed order matters:
        /// both dates are set to today, the combos are filled, and only then is f set to 1, so the
        /// combo events do not query before the sort and type lists exist.
        /// </summary>
        private void ReportTotSales_Load(object sender, EventArgs e)
        {
            if (!mainclass.cup(78))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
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
            f = 1;
            list_select();
            myclass.s.frm_load(this);
            // When globalvarable.vers is 6 the group-by box is hidden. Saved grid settings are
            // loaded only when globalvarable.grid_setting is on.
            if (globalvarable.vers == 6)
            {
                dg_list_porsant.GroupByBoxVisible = false;
            }
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_list_porsant.LoadComponentSettings();
            }
        }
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
        /// Pause removes the user's sorts from the grid. Tab and Enter leave the grid for the exit
        /// button instead of moving between cells.
        /// </summary>
        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_list_porsant);
            if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                this.bt_exit.Focus();
            }
        }
        private void bt_exit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                this.bt_print.Focus();
            }

        }
        /// <summary>
        /// Runs before the click, so shiftstate is already set when bt_print_Click reads it. The
        /// Right arrow moves focus to the exit button, mirroring Left on bt_exit_KeyDown.
        /// </summary>
        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;
            }

            if (e.KeyCode == Keys.Right)
            {
                this.bt_exit.Focus();
            }

        }

        private void g1_Click(object sender, EventArgs e)
        {

        }
        private void cb_ash_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{TAB}");
            }
        }
        private void cb_type_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{TAB}");
            }
            // Delete clears the selection. SelectedValue then becomes null, so createsqltext
            // returns an empty query and the grid keeps its last data.
            if (e.KeyCode == Keys.Delete)
            {
                cb_type.SelectedIndex = -1;
            }
        }
        private void cb_sort_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{TAB}");
            }
            // Delete clears the sort, so createsqltext leaves out the ORDER BY clause.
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
        private void cb_type_Enter(object sender, EventArgs e)
        {
            myclass.s.cmbu_e(cb_type);
        }
        private void cb_sort_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.cmbu_e(cb_sort);
        }
        private void dg_list_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_list_porsant);
        }
        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_list_porsant);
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


        private void cb_type_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.cmbu_e(cb_type);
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
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        private void cb_bank_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same unmatched-text warning as the type combo. Once loading has finished, a valid change
        /// reloads the grid.
        /// </summary>
        private void cb_sort_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(cb_sort.Text.Trim()))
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
        /// Switches the grid's filter row between Automatic and None. Any exception is swallowed,
        /// so the click has no effect on failure.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (dg_list_porsant.FilterMode == FilterMode.Automatic)
                    dg_list_porsant.FilterMode = FilterMode.None;
                else
                    dg_list_porsant.FilterMode = FilterMode.Automatic;
            }
            catch
            {
            }
        }

        private void ReportTotSales_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_list_porsant);
        }

        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var frm = new frmgridxsetting(dg_list_porsant);
                frm.Show();
            }
        }

        /// <summary>
        /// Saves the form settings while the form is still open, before the FormClosed handler runs
        /// frm_close.
        /// </summary>
        private void ReportTotSales_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// The check box changes which view GetTableName picks, so the grid is reloaded straight
        /// away.
        /// </summary>
        private void chkTakhfif_CheckedChanged(object sender, EventArgs e)
        {
            list_select();
        }

        private void dg_list_FormattingRow(object sender, RowLoadEventArgs e)
        {
        }

        private void ntb_sum_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// A right click opens the grid settings form for whichever grid raised the event.
        /// </summary>
        private void dg_list_MouseClick_1(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridEX c = (GridEX)sender;
                var frm = new frmgridxsetting(c);
                frm.Show();
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void ReportTotPursant_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private void chkTakhfif_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void dg_list_porsant_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void ntb_sum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, lays them out and wires their events to the handlers above. The
        /// grid's root table and columns, including the nam and nam2 keys used by GetTableName and
        /// bt_print_Click, are defined by the design-time layout read from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.GridEX.GridEXLayout dg_list_porsant_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportTotPursant));
            g1 = new Janus.Windows.EditControls.UIGroupBox();
            chkTakhfif = new CheckBox();
            label2 = new Label();
            label1 = new Label();
            tb_ta_sabt = new Janus.Windows.GridEX.EditControls.EditBox();
            tb_az_sabt = new Janus.Windows.GridEX.EditControls.EditBox();
            label6 = new Label();
            cb_sort = new UIComboBox();
            bt_exit = new UIButton();
            bt_print = new UIButton();
            ntb_sum = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            label9 = new Label();
            panel1 = new Panel();
            label5 = new Label();
            cb_type = new UIComboBox();
            panel2 = new Panel();
            uiButton1 = new UIButton();
            btn_send = new UIButton();
            dg_list_porsant = new GridEX();
            btn_help = new UIButton();
            ((System.ComponentModel.ISupportInitialize)(g1)).BeginInit();
            g1.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dg_list_porsant)).BeginInit();
            SuspendLayout();
            // 
            // g1
            // 
            g1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            g1.Controls.Add(chkTakhfif);
            g1.Controls.Add(label2);
            g1.Controls.Add(label1);
            g1.Controls.Add(tb_ta_sabt);
            g1.Controls.Add(tb_az_sabt);
            g1.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            g1.ForeColor = Color.Black;
            g1.Location = new Point(354, -1);
            g1.Name = "g1";
            g1.Size = new Size(424, 103);
            g1.TabIndex = 0;
            g1.Text = "تاريخ خریدوفروش";
            g1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
            g1.Click += new EventHandler(g1_Click);
            // 
            // chkTakhfif
            // 
            chkTakhfif.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            chkTakhfif.AutoSize = true;
            chkTakhfif.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            chkTakhfif.Location = new Point(288, 61);
            chkTakhfif.Name = "chkTakhfif";
            chkTakhfif.Size = new Size(120, 18);
            chkTakhfif.TabIndex = 2;
            chkTakhfif.Text = "پس از کسر تخفیف";
            chkTakhfif.UseVisualStyleBackColor = true;
            chkTakhfif.CheckedChanged += new EventHandler(chkTakhfif_CheckedChanged);
            chkTakhfif.KeyDown += new KeyEventHandler(chkTakhfif_KeyDown);
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label2.AutoSize = true;
            label2.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            label2.ForeColor = Color.Black;
            label2.Location = new Point(160, 32);
            label2.Name = "label2";
            label2.Size = new Size(44, 14);
            label2.TabIndex = 3;
            label2.Text = "تا تاريخ:";
            label2.Enter += new EventHandler(label2_Enter);
            label2.Leave += new EventHandler(label2_Leave);
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label1.AutoSize = true;
            label1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            label1.ForeColor = Color.Black;
            label1.Location = new Point(367, 32);
            label1.Name = "label1";
            label1.Size = new Size(44, 14);
            label1.TabIndex = 2;
            label1.Text = "از تاريخ:";
            label1.Enter += new EventHandler(label1_Enter);
            label1.Leave += new EventHandler(label1_Leave);
            // 
            // tb_ta_sabt
            // 
            tb_ta_sabt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            tb_ta_sabt.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            tb_ta_sabt.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            tb_ta_sabt.Location = new Point(27, 29);
            tb_ta_sabt.MaxLength = 10;
            tb_ta_sabt.Name = "tb_ta_sabt";
            tb_ta_sabt.Size = new Size(127, 22);
            tb_ta_sabt.TabIndex = 1;
            tb_ta_sabt.Tag = "label2,se";
            tb_ta_sabt.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            tb_ta_sabt.Enter += new EventHandler(tb_ta_sabt_Enter);
            tb_ta_sabt.KeyPress += new KeyPressEventHandler(tb_ta_sabt_KeyPress);
            tb_ta_sabt.Leave += new EventHandler(tb_ta_sabt_Leave);
            // 
            // tb_az_sabt
            // 
            tb_az_sabt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            tb_az_sabt.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            tb_az_sabt.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            tb_az_sabt.Location = new Point(234, 28);
            tb_az_sabt.MaxLength = 10;
            tb_az_sabt.Name = "tb_az_sabt";
            tb_az_sabt.Size = new Size(127, 22);
            tb_az_sabt.TabIndex = 0;
            tb_az_sabt.Tag = "label1,se";
            tb_az_sabt.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            tb_az_sabt.TextChanged += new EventHandler(tb_az_sabt_TextChanged);
            tb_az_sabt.Enter += new EventHandler(tb_az_sabt_Enter);
            tb_az_sabt.KeyDown += new KeyEventHandler(tb_az_sabt_KeyDown);
            tb_az_sabt.KeyPress += new KeyPressEventHandler(tb_az_sabt_KeyPress);
            tb_az_sabt.Leave += new EventHandler(tb_az_sabt_Leave);
            // 
            // label6
            // 
            label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label6.AutoSize = true;
            label6.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = Color.Black;
            label6.Location = new Point(244, 55);
            label6.Name = "label6";
            label6.Size = new Size(70, 14);
            label6.TabIndex = 3;
            label6.Text = "مرتب سازي:";
            label6.Enter += new EventHandler(label6_Enter);
            label6.Leave += new EventHandler(label6_Leave);
            // 
            // cb_sort
            // 
            cb_sort.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cb_sort.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            cb_sort.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cb_sort.Location = new Point(15, 53);
            cb_sort.Name = "cb_sort";
            cb_sort.Size = new Size(183, 22);
            cb_sort.TabIndex = 1;
            cb_sort.Tag = "label6,se";
            cb_sort.SelectedIndexChanged += new EventHandler(cb_sort_SelectedIndexChanged);
            cb_sort.Enter += new EventHandler(cb_sort_Enter);
            cb_sort.KeyDown += new KeyEventHandler(cb_sort_KeyDown);
            cb_sort.KeyPress += new KeyPressEventHandler(cb_sort_KeyPress);
            cb_sort.Leave += new EventHandler(cb_sort_Leave);
            // 
            // bt_exit
            // 
            bt_exit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            bt_exit.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            bt_exit.Location = new Point(500, 497);
            bt_exit.Name = "bt_exit";
            bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            bt_exit.Office2007CustomColor = Color.SteelBlue;
            bt_exit.ShowFocusRectangle = false;
            bt_exit.Size = new Size(60, 60);
            bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            bt_exit.TabIndex = 7;
            bt_exit.Tag = "ex";
            bt_exit.Text = "خروج";
            bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            bt_exit.Click += new EventHandler(bt_exit_Click);
            bt_exit.Enter += new EventHandler(bt_exit_Enter);
            bt_exit.KeyDown += new KeyEventHandler(bt_exit_KeyDown);
            bt_exit.Leave += new EventHandler(bt_exit_Leave);
            // 
            // bt_print
            // 
            bt_print.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            bt_print.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            bt_print.Location = new Point(717, 497);
            bt_print.Name = "bt_print";
            bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            bt_print.Office2007CustomColor = Color.SteelBlue;
            bt_print.ShowFocusRectangle = false;
            bt_print.Size = new Size(60, 60);
            bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            bt_print.TabIndex = 4;
            bt_print.Tag = "pr";
            bt_print.Text = "چاپ";
            bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            bt_print.Click += new EventHandler(bt_print_Click);
            bt_print.Enter += new EventHandler(bt_print_Enter);
            bt_print.Leave += new EventHandler(bt_print_Leave);
            bt_print.PreviewKeyDown += new PreviewKeyDownEventHandler(bt_print_PreviewKeyDown);
            // 
            // ntb_sum
            // 
            ntb_sum.Anchor = (AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right));
            ntb_sum.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            ntb_sum.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            ntb_sum.Location = new Point(418, 3);
            ntb_sum.Name = "ntb_sum";
            ntb_sum.ReadOnly = true;
            ntb_sum.Size = new Size(168, 22);
            ntb_sum.TabIndex = 0;
            ntb_sum.TabStop = false;
            ntb_sum.Tag = "label9,ou";
            ntb_sum.Text = "0";
            ntb_sum.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            ntb_sum.Value = 0L;
            ntb_sum.ValueType = Janus.Windows.GridEX.NumericEditValueType.Integer;
            ntb_sum.Visible = false;
            ntb_sum.Enter += new EventHandler(ntb_sum_Enter);
            ntb_sum.KeyDown += new KeyEventHandler(ntb_sum_KeyDown);
            ntb_sum.Leave += new EventHandler(ntb_sum_Leave);
            // 
            // label9
            // 
            label9.Anchor = (AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right));
            label9.AutoSize = true;
            label9.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label9.ForeColor = Color.RoyalBlue;
            label9.Location = new Point(592, 7);
            label9.Name = "label9";
            label9.Size = new Size(58, 14);
            label9.TabIndex = 49;
            label9.Text = "جمع مبلغ:";
            label9.Visible = false;
            label9.Enter += new EventHandler(label9_Enter);
            label9.Leave += new EventHandler(label9_Leave);
            // 
            // panel1
            // 
            panel1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(label5);
            panel1.Controls.Add(cb_type);
            panel1.Controls.Add(cb_sort);
            panel1.Controls.Add(label6);
            panel1.Location = new Point(12, 6);
            panel1.Name = "panel1";
            panel1.Size = new Size(336, 96);
            panel1.TabIndex = 1;
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label5.AutoSize = true;
            label5.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = Color.Black;
            label5.Location = new Point(256, 20);
            label5.Name = "label5";
            label5.Size = new Size(63, 14);
            label5.TabIndex = 5;
            label5.Text = "نوع گزارش:";
            // 
            // cb_type
            // 
            cb_type.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cb_type.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            cb_type.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "كليه چكها";
            uiComboBoxItem1.Value = ((short)(1));
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "چكهاي دريافتني";
            uiComboBoxItem2.Value = ((short)(2));
            cb_type.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2});
            cb_type.Location = new Point(15, 18);
            cb_type.Name = "cb_type";
            cb_type.Size = new Size(183, 22);
            cb_type.TabIndex = 0;
            cb_type.Tag = "label5,se";
            cb_type.SelectedIndexChanged += new EventHandler(cb_type_SelectedIndexChanged);
            cb_type.Enter += new EventHandler(cb_type_Enter_1);
            cb_type.KeyDown += new KeyEventHandler(cb_type_KeyDown);
            cb_type.KeyPress += new KeyPressEventHandler(cb_type_KeyPress);
            cb_type.Leave += new EventHandler(cb_type_Leave);
            // 
            // panel2
            // 
            panel2.Anchor = ((AnchorStyles)((((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right))));
            panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel2.Controls.Add(ntb_sum);
            panel2.Controls.Add(label9);
            panel2.Location = new Point(12, 462);
            panel2.Name = "panel2";
            panel2.Size = new Size(766, 28);
            panel2.TabIndex = 3;
            // 
            // uiButton1
            // 
            uiButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            uiButton1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            uiButton1.Location = new Point(620, 497);
            uiButton1.Name = "uiButton1";
            uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            uiButton1.Office2007CustomColor = Color.SteelBlue;
            uiButton1.ShowFocusRectangle = false;
            uiButton1.Size = new Size(97, 60);
            uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            uiButton1.TabIndex = 5;
            uiButton1.Tag = "se";
            uiButton1.Text = "جستجوی ستون";
            uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            uiButton1.Click += new EventHandler(uiButton1_Click);
            // 
            // btn_send
            // 
            btn_send.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btn_send.FlatBorderColor = SystemColors.ControlDark;
            btn_send.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            btn_send.Location = new Point(560, 497);
            btn_send.Name = "btn_send";
            btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            btn_send.Office2007CustomColor = Color.SteelBlue;
            btn_send.ShowFocusRectangle = false;
            btn_send.Size = new Size(60, 60);
            btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            btn_send.TabIndex = 6;
            btn_send.Tag = "sn.ex";
            btn_send.Text = "اکسل";
            btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            btn_send.Click += new EventHandler(btn_send_Click);
            // 
            // dg_list_porsant
            // 
            dg_list_porsant.AllowCardSizing = false;
            dg_list_porsant.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            dg_list_porsant.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left)
                        | AnchorStyles.Right))));
            dg_list_porsant.AutomaticSort = false;
            dg_list_porsant.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطف" +
    "ا فیلد مورد نظر را جهت گروه بندی به اینجا بکشید</GroupByBoxInfo></LocalizableDa" +
    "ta>";
            dg_list_porsant_DesignTimeLayout.LayoutString = resources.GetString("dg_list_porsant_DesignTimeLayout.LayoutString");
            dg_list_porsant.DesignTimeLayout = dg_list_porsant_DesignTimeLayout;
            dg_list_porsant.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            dg_list_porsant.FilterRowFormatStyle.BackColor = Color.GhostWhite;
            dg_list_porsant.FilterRowFormatStyle.BackColorGradient = Color.SteelBlue;
            dg_list_porsant.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.PrimaryLinearGradient;
            dg_list_porsant.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            dg_list_porsant.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            dg_list_porsant.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            dg_list_porsant.FocusCellFormatStyle.ForeColor = Color.Yellow;
            dg_list_porsant.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;
            dg_list_porsant.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dg_list_porsant.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            dg_list_porsant.GroupByBoxVisible = false;
            dg_list_porsant.GroupMode = Janus.Windows.GridEX.GroupMode.NoSort;
            dg_list_porsant.HideSelection = Janus.Windows.GridEX.HideSelection.HideWithoutFocus;
            dg_list_porsant.Location = new Point(12, 108);
            dg_list_porsant.Name = "dg_list_porsant";
            dg_list_porsant.RecordNavigator = true;
            dg_list_porsant.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            dg_list_porsant.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            dg_list_porsant.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.PrimaryLinearGradient;
            dg_list_porsant.SelectedFormatStyle.ForeColor = Color.Yellow;
            dg_list_porsant.SelectedInactiveFormatStyle.BackColor = Color.Cornsilk;
            dg_list_porsant.Size = new Size(766, 347);
            dg_list_porsant.TabIndex = 2;
            dg_list_porsant.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextControl;
            dg_list_porsant.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            dg_list_porsant.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            dg_list_porsant.FormattingRow += new RowLoadEventHandler(dg_list_FormattingRow);
            dg_list_porsant.KeyDown += new KeyEventHandler(dg_list_porsant_KeyDown);
            dg_list_porsant.MouseClick += new MouseEventHandler(dg_list_MouseClick_1);
            // 
            // btn_help
            // 
            btn_help.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btn_help.FlatBorderColor = SystemColors.ControlDark;
            btn_help.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            btn_help.Location = new Point(12, 497);
            btn_help.Name = "btn_help";
            btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            btn_help.Office2007CustomColor = Color.SteelBlue;
            btn_help.ShowFocusRectangle = false;
            btn_help.Size = new Size(60, 60);
            btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            btn_help.TabIndex = 8;
            btn_help.Tag = "help";
            btn_help.Text = "راهنما";
            btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            btn_help.Click += new EventHandler(btn_help_Click);
            // 
            // ReportTotPursant
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(790, 564);
            Controls.Add(btn_help);
            Controls.Add(dg_list_porsant);
            Controls.Add(btn_send);
            Controls.Add(uiButton1);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Controls.Add(bt_print);
            Controls.Add(bt_exit);
            Controls.Add(g1);
            Name = "ReportTotPursant";
            Text = "گزارش مجموع پورسانت";
            FormClosing += new FormClosingEventHandler(ReportTotSales_FormClosing);
            FormClosed += new FormClosedEventHandler(ReportTotSales_FormClosed);
            Load += new EventHandler(ReportTotSales_Load);
            KeyDown += new KeyEventHandler(ReportTotSales_KeyDown);
            Leave += new EventHandler(ReportTotSales_Leave);
            Resize += new EventHandler(ReportTotPursant_Resize);
            ((System.ComponentModel.ISupportInitialize)(g1)).EndInit();
            g1.ResumeLayout(false);
            g1.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dg_list_porsant)).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
