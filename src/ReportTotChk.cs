/*
 * Builds a report that groups and totals rows of the cheque views, filtered by registration dates
 * (nowdate), due dates (paydate), report type, account, bank and visitor, and shows the result in
 * dg_list_chk. Load fills each lookup combo from the database, then sets f and runs list_select.
 * After that, each Leave or SelectedIndexChanged handler on a filter reruns list_select, which
 * asks createsqltext for a grouped SELECT and binds the returned table to the grid. bt_print_Click
 * copies the filter texts and grid rows into the ChkTotReport.mrt Stimulsoft template. It prints
 * directly, or opens frm_PrintDialog when Shift was seen on the print button (shiftstate).
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using Stimulsoft.Report;

namespace CYVELIN
{
    public partial class ReportTotChk : orginal1
    {
        /// <summary>
        /// Load sets this to 1 only after every lookup combo is bound. Until then the
        /// SelectedIndexChanged handlers for cb_type, cb_ash and cb_sort skip list_select, so
        /// selection changes made while the lookups are bound run no query.
        /// </summary>
        short f = 0;
        /// <summary>
        /// Focus toggle for Ctrl in ReportTotChk_KeyDown. At 0, the next Ctrl jumps into the grid
        /// and sets it to 1. At 1, the next Ctrl sends focus back to tb_az_sabt and resets it to 0.
        /// </summary>
        long partstut = 0;
        /// <summary>
        /// Set to 1 by bt_print_PreviewKeyDown when Shift is down. bt_print_Click reads it once,
        /// resets it to 0, and opens the print dialog instead of printing straight away. It stays 1
        /// until the next print click uses it.
        /// </summary>
        int shiftstate = 0;

        public ReportTotChk()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Binds cb_type to ReportChkTottype. The filtertext column is not displayed, but it must
        /// stay in the bound table: createsqltext and createsqltextsum find the selected row by id
        /// through DataTable.Select and append its filtertext to the WHERE clause.
        /// </summary>
        void type_select()
        {

            DataSet ds = mainclass.selsql("SELECT id, reportnam, filtertext FROM ReportChkTottype");
            cb_type.DataSource = ds.Tables[0];
            cb_type.DisplayMember = "reportnam";
            cb_type.ValueMember = "id";
            

        }
        /// <summary>
        /// ValueMember is sorttext, so SelectedValue is itself the ORDER BY expression that
        /// createsqltext appends inside "order by (...)". Changing the ValueMember to id would sort
        /// by a constant.
        /// </summary>
        void sort_select()
        {

            DataSet ds = mainclass.selsql("SELECT id, sortnam, sorttext FROM ReportTotChkSort ");
            cb_sort.DataSource = ds.Tables[0];
            cb_sort.DisplayMember = "sortnam";
            cb_sort.ValueMember = "sorttext";

        }
        /// <summary>
        /// Binds the account combo to tafseal rows with is_cast=1, ordered by unam. The selection
        /// is then cleared, so Text starts empty and the first query adds no idcast condition.
        /// </summary>
        void ash_select()
        {

            DataSet ds = mainclass.selsql("SELECT id, nam,stut FROM tafseal where   is_cast=1 ORDER BY unam");
            cb_ash.DataSource = ds.Tables[0];
            cb_ash.DisplayMember = "nam";
            cb_ash.ValueMember = "id";
            cb_ash.SelectedIndex = -1;
            ds.Dispose();

        }
        /// <summary>
        /// Binds cb_bank to fn_bank() rows with stut = 0, ordered by unam. The two fixed items set
        /// on the combo at design time are followed by this data binding.
        /// </summary>
        void bank_select()
        {

            DataSet ds = mainclass.selsql("SELECT id, nam, stut FROM fn_bank() fn_bank WHERE (stut = 0) ORDER BY unam");
            cb_bank.DataSource = ds.Tables[0];
            cb_bank.DisplayMember = "nam";
            cb_bank.ValueMember = "id";
            ds.Dispose();
        }
        /// <summary>
        /// Binds cb_visitor to tafseal rows with isf = 1, stut other than 1 and is_cast = 1. Its id
        /// becomes the idts condition in both query builders.
        /// </summary>
        void visitor_select()
        {

            DataSet ds = mainclass.selsql("SELECT id, nam FROM tafseal WHERE (isf = 1) AND (stut<>1) AND is_cast=1 ORDER BY unam");
            cb_visitor.DataSource = ds.Tables[0];
            cb_visitor.DisplayMember = "nam";
            cb_visitor.ValueMember = "id";
            ds.Dispose();

        }
        /// <summary>
        /// Called by list_select right after the grid is bound. It returns false only when an
        /// exception is caught. A SqlException is shown to the user and logged, while any other
        /// exception is only logged under "no_sp,sum()".
        /// </summary>
        bool sum()
        {

            DataSet ds = new DataSet();
            try
            {
               
                // With an empty grid no totals query is built at all.
                if (dg_list_chk.RowCount != 0)
                    
                {
                    string sqltext = "";
                    sqltext = createsqltextsum();

                }
                return true;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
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
        /// Rebuilds the grid from the current filters. Both registration date boxes must pass
        /// chk_date_janus first; otherwise it returns false and leaves the grid as it was. Every
        /// filter handler and Load funnel through here.
        /// </summary>
        bool list_select()
        {
            if (!mainclass.chk_date_janus(tb_az_sabt))
                return false;
            if (!mainclass.chk_date_janus(tb_ta_sabt))
                return false;

            DataSet ds = new DataSet();
            try
            {
                string sqltext;

                sqltext = createsqltext();

                // An empty string means createsqltext found no filter at all. In that case no
                // query runs and the grid keeps its previous DataSource, yet the method still
                // returns true.
                if (!string.IsNullOrEmpty(sqltext.Trim()))
                {
                    ds = mainclass.selsql(sqltext);
                    if (ds != null)
                    {
                        // The grid is bound before sum() runs, because sum() checks
                        // dg_list_chk.RowCount. The DataSet is disposed only after binding, and
                        // the grid keeps the bound DataTable.
                        dg_list_chk.DataSource = ds.Tables[0];
                        sum();
                        

                        ds.Dispose();
                    }
                }
                return true;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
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
        /// Builds the grouped query. Each set filter is wrapped in parentheses and joined with "and
        /// (" straight after the previous ")", which is still valid SQL. For example, both
        /// registration dates set with the first type item gives: SELECT nam,adr,...,cod_ag as nam
        /// ,COUNT(mab) AS COUNTmab, SUM(mab) AS SUMmab FROM dbo.Totchk WHERE (nowdate&gt;='A')and
        /// (nowdate&lt;='B')GROUP BY nam,adr,...,cod_ag. Here A and B are the ToSmalMiladiDate
        /// conversions of the typed dates.
        /// </summary>
        string createsqltext()
        {



            string sql;
            string chkfilter;
            // groupfld goes after SELECT and groupby goes after GROUP BY. They start equal, but
            // date grouping makes them differ: a formatted date is selected while the raw date
            // column is grouped.
            string groupfld = "nam,adr,tel,maser,area,pricetype,cod_mali,cod_ag";
            string groupby = "nam,adr,tel,maser,area,pricetype,cod_mali,cod_ag";
            string mytable = "dbo.Totchk";
            // The first column caption is reset on every call. After a date-grouped type,
            // switching back restores the customer caption, and bt_print_Click later copies this
            // caption into txtHeaderName.
            dg_list_chk.RootTable.Columns[0].Caption = "نام مشتری";

            chkfilter = "";
            // Each date bound is added only when machdate's result passes isdatep. Empty or
            // invalid text silently drops that bound and leaves the others.
            if (main.isdatep(main.machdate(tb_az_sabt.Text.Trim())))
                chkfilter = "(nowdate>='" + mainclass.ToSmalMiladiDate(tb_az_sabt.Text.Trim()) + "')";

            if (main.isdatep(main.machdate(tb_ta_sabt.Text.Trim())))
                if (chkfilter.Length > 0)
                    chkfilter = chkfilter + "and (nowdate<='" + mainclass.ToSmalMiladiDate( tb_ta_sabt.Text.Trim()) + "')";
                else
                    chkfilter = "(nowdate<='" + mainclass.ToSmalMiladiDate( tb_ta_sabt.Text.Trim()) + "')";


            if (main.isdatep(main.machdate(tb_az_sar.Text.Trim())))
                if (chkfilter.Length > 0)
                    chkfilter = chkfilter + "and (paydate>='" + mainclass.ToSmalMiladiDate(tb_az_sar.Text.Trim()) + "')";
                else
                    chkfilter = "(paydate>='" + mainclass.ToSmalMiladiDate( tb_az_sar.Text.Trim()) + "')";


            if (main.isdatep(main.machdate(tb_ta_sar.Text.Trim())))
                if (chkfilter.Length > 0)
                    chkfilter = chkfilter + "and (paydate<='" + mainclass.ToSmalMiladiDate(tb_ta_sar.Text.Trim()) + "')";
                else
                    chkfilter = "(paydate<='" + mainclass.ToSmalMiladiDate(tb_ta_sar.Text.Trim()) + "')";


            // The item at index 0 adds no type filter and keeps the default grouping. Any other
            // selected item contributes the raw filtertext of its ReportChkTottype row.
            if (cb_type.SelectedIndex != 0 && !string.IsNullOrEmpty(cb_type.Text.Trim()))
             {

                 DataRow[] dr = ((DataTable)cb_type.DataSource).Select("id=" + cb_type.SelectedValue);
                 sql = dr[0]["filtertext"].ToString();

                 if (chkfilter.Length > 0)
                     chkfilter = chkfilter + "and (" + sql + ")";
                 else
                     chkfilter = "(" + sql + ")";
             }



            // The type id picks the grouping and source. Ids 6 and 8 group by paydate, shown
            // through dbo.pdate. Ids 7 and 9 group by nowdate. Ids 10 to 14 swap dbo.Totchk for
            // another view but keep the customer grouping. Any other id keeps both defaults.
            if (cb_type.SelectedIndex != 0 && !string.IsNullOrEmpty(cb_type.Text.Trim()))
            {

                if (Convert.ToInt32(cb_type.SelectedValue) == 6 || Convert.ToInt32(cb_type.SelectedValue) == 8)
                {


                    // SELECT shows the converted date, while GROUP BY uses the raw column. Each
                    // distinct paydate therefore gives one row.
                    groupfld = "dbo.pdate(paydate)";
                    groupby = "paydate";
                    dg_list_chk.RootTable.Columns[0].Caption = " تاریخ سررسید چک";

                }
                if (Convert.ToInt32(cb_type.SelectedValue) == 7 || Convert.ToInt32(cb_type.SelectedValue) == 9)
                {
                    groupfld = "dbo.pdate(nowdate)";
                    groupby = "nowdate";
                    dg_list_chk.RootTable.Columns[0].Caption = " تاریخ صدور چک";

                }
                if (Convert.ToInt32(cb_type.SelectedValue) == 10)
                {
                    mytable = "dbo.TotChkBank_v";

                }
                if (Convert.ToInt32(cb_type.SelectedValue) == 11)
                {
                    mytable = "dbo.TotChkCstt_v";

                }
                if (Convert.ToInt32(cb_type.SelectedValue) == 12)
                {
                    mytable = "dbo.TotChkfax_v";

                }
                if (Convert.ToInt32(cb_type.SelectedValue) == 13)
                {
                    mytable = "dbo.TotChkKarpardaz_v";

                }
                if (Convert.ToInt32(cb_type.SelectedValue) == 14)
                {
                    mytable = "dbo.TotChkBargashti_v";

                }


            }
            else
            {


                // The account filter is applied only in this branch, that is, when cb_type is on
                // its first item or blank. With any other report type, the selected account is
                // ignored by the grouped query.
                if (!string.IsNullOrEmpty(cb_ash.Text.Trim()))
                    if (chkfilter.Length > 0)
                        chkfilter = chkfilter + "and (" + "idcast" + "=" + cb_ash.SelectedValue + ")";
                    else
                        chkfilter = "(" + "idcast" + "=" + cb_ash.SelectedValue + ")";

            }
          

            // Bank and visitor filters apply for every report type. Each one is added when its
            // combo Text is not blank, and SelectedValue supplies the id.
            if (!string.IsNullOrEmpty(cb_bank.Text.Trim()))

                if (chkfilter.Length > 0)
                    chkfilter = chkfilter + "and (" + "idbank" + "=" + cb_bank.SelectedValue + ")";
                else
                    chkfilter = "(" + "idbank" + "=" + cb_bank.SelectedValue + ")";
            if (!string.IsNullOrEmpty(cb_visitor.Text.Trim()))
                if (chkfilter.Length > 0)
                    chkfilter = chkfilter + "and (" + "idts" + "=" + cb_visitor.SelectedValue + ")";
                else
                    chkfilter = "(" + "idts" + "=" + cb_visitor.SelectedValue + ")";


            // With no condition the whole query is empty, so list_select skips querying. Note that
            // no space separates the WHERE conditions from GROUP BY; it relies on the closing
            // parenthesis.
            if (chkfilter.Length > 0)
            {
                chkfilter = "SELECT " + groupfld + " as nam ,COUNT(mab) AS COUNTmab, SUM(mab) AS SUMmab FROM " + mytable + " WHERE " + chkfilter;

                chkfilter = chkfilter + "GROUP BY " + groupby;
            }
            else
                chkfilter = "";


            // The sort combo's value, the sorttext column, is inserted verbatim as the ORDER BY
            // expression.
            if (!string.IsNullOrEmpty(cb_sort.Text.Trim()))
                if (chkfilter.Length > 0)
                    chkfilter = chkfilter + " order by (" + cb_sort.SelectedValue + ")";
                else
                    chkfilter = " order by (" + cb_sort.SelectedValue + ")";
            return chkfilter;


        }
        /// <summary>
        /// Builds a single-value total over dbo.Totchk with the same date and type filters as
        /// createsqltext, but with no grouping and no view switch. ISNULL turns an empty match into
        /// 0. The result is an empty string when no filter is set.
        /// </summary>
        string createsqltextsum()
        {



            string sql;
            string chkfilter;
     


            chkfilter = "";
            if (main.isdatep(main.machdate(tb_az_sabt.Text.Trim())))
                chkfilter = "(nowdate>='" + mainclass.ToSmalMiladiDate(tb_az_sabt.Text.Trim()) + "')";

            if (main.isdatep(main.machdate(tb_ta_sabt.Text.Trim())))
                if (chkfilter.Length > 0)
                    chkfilter = chkfilter + "and (nowdate<='" + mainclass.ToSmalMiladiDate( tb_ta_sabt.Text.Trim()) + "')";
                else
                    chkfilter = "(nowdate<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";


            if (main.isdatep(main.machdate(tb_az_sar.Text.Trim())))
                if (chkfilter.Length > 0)
                    chkfilter = chkfilter + "and (paydate>='" + mainclass.ToSmalMiladiDate(tb_az_sar.Text.Trim()) + "')";
                else
                    chkfilter = "(paydate>='" + mainclass.ToSmalMiladiDate( tb_az_sar.Text.Trim()) + "')";


            if (main.isdatep(main.machdate(tb_ta_sar.Text.Trim())))
                if (chkfilter.Length > 0)
                    chkfilter = chkfilter + "and (paydate<='" + mainclass.ToSmalMiladiDate( tb_ta_sar.Text.Trim()) + "')";
                else
                    chkfilter = "(paydate<='" + mainclass.ToSmalMiladiDate(tb_ta_sar.Text.Trim()) + "')";


            if (cb_type.SelectedIndex != 0 && !string.IsNullOrEmpty(cb_type.Text.Trim()))
            {

                DataRow[] dr = ((DataTable)cb_type.DataSource).Select("id=" + cb_type.SelectedValue);
                sql = dr[0]["filtertext"].ToString();

                if (chkfilter.Length > 0)
                    chkfilter = chkfilter + "and (" + sql + ")";
                else
                    chkfilter = "(" + sql + ")";
            }


            // Unlike createsqltext, the account filter here applies whenever any type is selected.
            // Type id 12 filters on idcstt instead of idcast, and with no type selected idcast is
            // used.
            if (cb_type.SelectedIndex != -1)
            {
                if (Convert.ToInt32(cb_type.SelectedValue) == 12)
                {
                if (!string.IsNullOrEmpty(cb_ash.Text.Trim()))
                    if (chkfilter.Length > 0)
                        chkfilter = chkfilter + "and (" + "idcstt" + "=" + cb_ash.SelectedValue +")";
                    else
                        chkfilter = "(" + "idcstt" + "=" + cb_ash.SelectedValue  + ")";
                }
                else
                {
                    if (!string.IsNullOrEmpty(cb_ash.Text.Trim()))
                        if (chkfilter.Length > 0)
                            chkfilter = chkfilter + "and (" + "idcast" + "=" + cb_ash.SelectedValue  + ")";
                        else
                            chkfilter = "(" + "idcast" + "=" + cb_ash.SelectedValue +")";
                }

            }
            else
            {
                if (!string.IsNullOrEmpty(cb_ash.Text.Trim()))
                    if (chkfilter.Length > 0)
                        chkfilter = chkfilter + "and (" + "idcast" + "=" + cb_ash.SelectedValue + ")";
                    else
                        chkfilter = "(" + "idcast" + "=" + cb_ash.SelectedValue + ")";

            }


            if (!string.IsNullOrEmpty(cb_bank.Text.Trim()))

                if (chkfilter.Length > 0)
                    chkfilter = chkfilter + "and (" + "idbank" + "=" + cb_bank.SelectedValue + ")";
                else
                    chkfilter = "(" + "idbank" + "=" + cb_bank.SelectedValue +")";
            if (!string.IsNullOrEmpty(cb_visitor.Text.Trim()))
                if (chkfilter.Length > 0)
                    chkfilter = chkfilter + "and (" + "idts" + "=" + cb_visitor.SelectedValue + ")";
                else
                    chkfilter = "(" + "idts" + "=" + cb_visitor.SelectedValue +")";


            if (chkfilter.Length > 0)
            {
                chkfilter = "SELECT ISNULL(SUM(mab), 0) AS summab FROM dbo.Totchk WHERE " + chkfilter;
            }
            else
                chkfilter = "";


           
            return chkfilter;

                         

        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handles form-level keys. The Ctrl branch and the Escape branch exclude each other, but
        /// the Shift+F11 check below runs after either one.
        /// </summary>
        private void ReportTotChk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (partstut == 0)
                {
                    // With an empty grid, Ctrl does nothing and partstut stays 0.
                    if (dg_list_chk.RowCount == 0)
                        return;
                    partstut = 1;
                    dg_list_chk.Focus();
                    // Moves to the row at index RowCount - 2. With 5 rows, that is the row at
                    // index 3.
                    dg_list_chk.MoveTo(dg_list_chk.GetRow(dg_list_chk.RowCount - 2));
                }
                else
                {
                    partstut = 0;
                    tb_az_sabt.Focus();
                }
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                // Escape closes the form unless a ComboBox has focus.
                if ((this.ActiveControl is ComboBox) || (this.ActiveControl is ComboBox))
                {
                }
                else
                {
                    this.Close();
                }
            }
            // Shift+F11 opens the calculator from any control, independently of the Ctrl toggle
            // above.
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
                CYVELIN.myclass.s.showcalculator();
        }

        private void tb_az_sabt_KeyPress(object sender, KeyPressEventArgs e)
        {
           
        }

        /// <summary>
        /// Also wired to cb_ash's SelectedIndexChanged. It always checks cb_type, whichever combo
        /// raised it, so an account change reruns list_select once cb_type holds a valid item or is
        /// blank.
        /// </summary>
        private void cb_type_SelectedIndexChanged(object sender, EventArgs e)
        { 
            if (!string.IsNullOrEmpty(cb_type.Text.Trim()))
            {
                // Non-empty text with no matching item means something was typed that is not in
                // the list. The user is warned, focus returns to cb_type and no query runs.
                if (cb_type.SelectedIndex == -1)
                {

                    MessageBox.Show("لطفا نوع گزارش  را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cb_type.Focus();
                    return;
                }

            }
          

            // Only after Load has finished binding the lookups.
            if (f == 1)
             list_select();

        }

        /// <summary>
        /// Prints the grid contents with the current filter values as header texts. The report
        /// template must exist under main.getStimulReportsPath(); otherwise an error box is shown
        /// and nothing is printed.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            string txs1,txs2,txs3,txs4,cbstr,cbstr1,cbstr2 , cbstr3, cbstr4 , sorttxt , title1 ,title2;
            title1 = "";
            title2 = "";

            RptClass myrpt = new RptClass();
            // The report titles come from the first row of Get_title; with no rows both stay empty
            // strings.
            DataTable rpttitle = myrpt.Get_title();
            // Rows are taken from the grid, not re-queried, so the printout matches what is on
            // screen.
            DataTable rptdtail = main.get_data_with_sort(dg_list_chk);
         

            txs1 = tb_az_sabt.Text;
            txs2 = tb_ta_sabt.Text;
            txs3 = tb_az_sar.Text;
            txs4 = tb_ta_sar.Text;

            cbstr = cb_ash.Text;
            cbstr1 = cb_bank.Text;
            cbstr2 = cb_type.Text;
            cbstr3 = cb_visitor.Text;
            cbstr4 = cb_sort.Text;

            if (rpttitle.Rows.Count >0)
            {
                title1 = rpttitle.Rows[0]["title1"].ToString();
                title2 = rpttitle.Rows[0]["title2"].ToString();
            }
          
          
            try
            {
                if (!objstimal.isReportExists("ChkTotReport.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست chkTotreport.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;

                }
              
                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();

                

                string sPath = main.getStimulReportsPath() + "ChkTotReport.mrt";
                report.Load(sPath);

                // Template text components are matched by exact name. A component with any other
                // name is left as designed, and a name missing from the template simply means that
                // value is not shown.
                foreach (Stimulsoft.Report.Components.StiComponent txt in (System.Collections.CollectionBase)report.GetComponents())
                {
                   

                    if (txt.Name == "txt_az_sapt")
                        ((Stimulsoft.Report.Components.StiText)txt).Text = txs1;
                    else if (txt.Name == "txt_ta_sapt")
                        ((Stimulsoft.Report.Components.StiText)txt).Text = txs2;
                    else if (txt.Name == "txt_az_sar")
                        ((Stimulsoft.Report.Components.StiText)txt).Text = txs3;
                    else if (txt.Name == "txt_ta_sar")
                        ((Stimulsoft.Report.Components.StiText)txt).Text = txs4;
                    else if (txt.Name == "txt_ash")
                        ((Stimulsoft.Report.Components.StiText)txt).Text = cbstr;
                    else if (txt.Name == "txt_bank")
                        ((Stimulsoft.Report.Components.StiText)txt).Text = cbstr1;
                    else if (txt.Name == "txt_type")
                        ((Stimulsoft.Report.Components.StiText)txt).Text = cbstr2;
                    else if (txt.Name == "txt_visitor")
                        ((Stimulsoft.Report.Components.StiText)txt).Text = cbstr3;
                    else if (txt.Name == "txt_sort")
                        ((Stimulsoft.Report.Components.StiText)txt).Text = cbstr4;
                    else if (txt.Name == "txt_title1")
                        ((Stimulsoft.Report.Components.StiText)txt).Text = title1;
                    else if (txt.Name == "txt_title2")
                        ((Stimulsoft.Report.Components.StiText)txt).Text = title2;
                    else if (txt.Name == "txtHeaderName")
                          ((Stimulsoft.Report.Components.StiText)txt).Text = dg_list_chk.RootTable.Columns[0].Caption;
                 }
                // A null table registers no data, and the report is printed with its header texts
                // only.
                if (rptdtail !=null)
                    report.RegData(rptdtail);
                
                printer_Option.Set_Stimuls_printer_Option1(report);
                // A Shift press recorded on the print button sends the report to frm_PrintDialog
                // and clears the flag, so the next click prints directly again.
                if (shiftstate ==1)
                {
                    shiftstate = 0;
                    frm_PrintDialog frmPrintDialog1 = new frm_PrintDialog(report);
                    CYVELIN.myclass.s.showf(frmPrintDialog1);
                }
                else
                {
                    // When printer_Option.IPC() returns zero or less, nothing is printed and no
                    // message is shown.
                    if (printer_Option.IPC() > 0)
                    {
                        report.PrinterSettings.ShowDialog = false;
                        report.Print();
                    }
                }



            }
            catch (Exception ex)
            {
                // Any failure while loading, filling or printing the report is shown to the user
                // and logged under "no_sp,bt_print_Click()".
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", extention.setlenformsg(ex.Message), "");
            }
        }

        /// <summary>
        /// Clearing this box or leaving an invalid date empties the grid instead of querying. A
        /// valid date is first normalised by machdate and written back, so createsqltext reads the
        /// normalised text.
        /// </summary>
        private void tb_az_sabt_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_az_sabt.Text.Trim()))
            {
                dg_list_chk.DataSource = null;
                return;
            }
            string date;
            date = main.machdate(tb_az_sabt.Text);
            tb_az_sabt.Text = date;
            if (!main.isdatep(tb_az_sabt.Text))
            {
                dg_list_chk.DataSource = null;
                return;
            }
            list_select();
            myclass.s.tb_l(tb_az_sabt);

        }

        private void tb_ta_sabt_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        /// <summary>
        /// A blank box returns without querying and keeps the current grid.
        /// </summary>
        private void tb_ta_sabt_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_ta_sabt.Text.Trim()))
                return;
          

            string date;
            date = main.machdate(tb_ta_sabt.Text);
            tb_ta_sabt.Text = date;


            // After the warning, focus goes back to the box, but list_select still runs. Its
            // chk_date_janus checks on both registration boxes decide whether the query goes
            // ahead.
            if (!main.isdatep(tb_ta_sabt.Text))
            {
                MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_ta_sabt.Focus();
            }
            list_select();
            myclass.s.tb_l(tb_ta_sabt);

        }

        /// <summary>
        /// Unlike tb_az_sabt_Leave, a blank or invalid due date just returns and keeps the current
        /// grid.
        /// </summary>
        private void tb_ta_sar_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_ta_sar.Text.Trim()))
                return;
            string date;
            date = main.machdate(tb_ta_sar.Text);
            tb_ta_sar.Text = date;
            if (!main.isdatep(tb_ta_sar.Text))
            {
                return;
            }
            list_select();
            myclass.s.tb_l(tb_ta_sar);
        }

        private void tb_az_sar_KeyPress(object sender, KeyPressEventArgs e)
        {
          
        }

        private void tb_az_sar_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_az_sar.Text.Trim()))
                return;
            string date;
            date = main.machdate(tb_az_sar.Text);
            tb_az_sar.Text = date;
            if (!main.isdatep(tb_az_sar.Text))
            {
                return;
            }
            list_select();
            myclass.s.tb_l(tb_az_sar);
        }

        private void cb_type_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Uses the same validation as cb_type_SelectedIndexChanged, but queries whether or not f
        /// is set, then calls cmbu_l.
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
        /// Text that matches no sort item warns the user and refocuses cb_sort before any query.
        /// Otherwise the list is rebuilt with the chosen ORDER BY.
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

        private void cb_ash_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        /// <summary>
        /// Validates cb_bank the same way as the other combo Leave handlers, then reruns
        /// list_select.
        /// </summary>
        private void cb_bank_Leave(object sender, EventArgs e)
        {

            if (!string.IsNullOrEmpty(cb_bank.Text.Trim()))
            {
                if (cb_bank.SelectedIndex == -1)
                {

                    MessageBox.Show("لطفا نام بانک را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cb_bank.Focus();
                    return;
                }

            }
           
            list_select();
        }

        /// <summary>
        /// Access is checked first through mainclass.cup(78); without it the form closes before any
        /// lookup is loaded.
        /// </summary>
        private void ReportTotChk_Load(object sender, EventArgs e)
        {
            if (!mainclass.cup(78))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
                return;
            }
            // Both registration bounds default to today's Shamsi date, so the first list only
            // covers rows registered today.
            tb_az_sabt.Text = mainclass.ShamsiDateNow();
            tb_ta_sabt.Text = mainclass.ShamsiDateNow();


            tb_az_sabt.Focus();

            
            // Every lookup must be bound before list_select runs, because createsqltext casts
            // cb_type.DataSource to DataTable and reads the other combos.
            type_select();
            sort_select();
            ash_select();
            bank_select();
            visitor_select();
            // From here on, selection changes in the combos trigger queries.
            f = 1;
            list_select();
            myclass.s.frm_load(this);
            if (globalvarable.vers == 6)
            {
                dg_list_chk.GroupByBoxVisible = false;
            }
            rpti.userset();

            // Saved grid layout is applied only when the global grid_setting flag is on, after the
            // first data binding.
            if (globalvarable.grid_setting)
            {
                dg_list_chk.LoadComponentSettings();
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
        /// Pause clears the grid's sorts. Tab or Return is swallowed and jumps straight to the exit
        /// button.
        /// </summary>
        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_list_chk);
            if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                bt_exit.Focus();
            }
        }

        /// <summary>
        /// Left arrow on the exit button moves focus to the print button.
        /// </summary>
        private void bt_exit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                bt_print.Focus();
            }
        }

        /// <summary>
        /// PreviewKeyDown sees the Shift modifier before Click fires. Right arrow moves focus back
        /// to the exit button.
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
        /// Return is swallowed and replaced by a Tab, so Enter walks through the filters. Delete
        /// clears the selection, which leaves the account filter out of the next query.
        /// </summary>
        private void cb_ash_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{TAB}");
            }
            if (e.KeyCode == Keys.Delete)
            {
                cb_ash.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Same Enter-to-Tab and Delete-to-clear handling as cb_ash_KeyDown, applied to cb_bank.
        /// </summary>
        private void cb_bank_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{TAB}");
            }
            if (e.KeyCode == Keys.Delete)
            {
                cb_bank.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Delete clears the report type, and createsqltext then falls back to the default grouping
        /// and applies the account filter again.
        /// </summary>
        private void cb_type_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{TAB}");
            }
            if (e.KeyCode == Keys.Delete)
            {
                cb_type.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Delete clears the sort choice, and createsqltext then appends no ORDER BY.
        /// </summary>
        private void cb_sort_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{TAB}");
            }
            if (e.KeyCode == Keys.Delete)
            {
                cb_sort.SelectedIndex = -1;
            }
        }

        private void ReportTotChk_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each date box runs the shared enter styling and then tb_date on itself.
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
            myclass.s.cmbu_e(cb_bank);
        }

        private void cb_type_Enter(object sender, EventArgs e)
        {
            myclass.s.cmbu_e(cb_type);
        }

        private void cb_sort_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void dg_list_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_list_chk);
        }

        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_list_chk);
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
            myclass.s.cmbu_e(cb_visitor);
        }

        private void cb_visitor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{TAB}");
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
        /// Warns when the typed visitor matches no item; otherwise it rebuilds the list with the
        /// idts filter.
        /// </summary>
        private void cb_visitor_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(cb_visitor.Text.Trim()))
            {
                if (cb_visitor.SelectedIndex == -1)
                {

                    MessageBox.Show("لطفا نام ویزیتور را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cb_visitor.Focus();
                    return;
                }

            }

            list_select();
            myclass.s.cmbu_l(cb_visitor);
        }

        /// <summary>
        /// Guarded by f, like the other SelectedIndexChanged handlers.
        /// </summary>
        private void cb_visitor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (f == 1)
                list_select();
        }

        private void cb_visitor_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter is swallowed and replaced by a Tab, moving to tb_ta_sabt; leaving this box then
        /// triggers tb_az_sabt_Leave.
        /// </summary>
        private void tb_az_sabt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{TAB}");
            }
        }

        private void cb_bank_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same typed-text validation as cb_sort_Leave, and it queries only after Load has
        /// finished.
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
        /// Toggles the grid's automatic filter row. Any exception from the toggle is ignored.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
          try
        {
            if (dg_list_chk.FilterMode == FilterMode.Automatic)
                dg_list_chk.FilterMode = FilterMode.None;
            else
                dg_list_chk.FilterMode = FilterMode.Automatic;
        }
        catch
        { }
           
        }

        /// <summary>
        /// FormClosing, which saves the form settings, fires before this final notification.
        /// </summary>
        private void ReportTotChk_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        /// <summary>
        /// Exports the grid as it currently stands, including any grouping, rather than re-running
        /// the query.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_list_chk);
        }

        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                CYVELIN.frmgridxsetting form = new frmgridxsetting(dg_list_chk);
                form.Show();
            }
        }

        private void ReportTotChk_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void cb_bank_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{TAB}");
            }
        }

        private void cb_visitor_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{TAB}");
            }
        }

        private void cb_bank_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cb_bank_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cb_visitor_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_sum_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// A right click opens a non-modal settings form for whichever grid raised the event.
        /// </summary>
        private void dg_list_chk_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX myGrid = (Janus.Windows.GridEX.GridEX)sender;
                CYVELIN.frmgridxsetting form = new frmgridxsetting(myGrid);
                form.Show();
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Called on each resize to resume layout of the form.
        /// </summary>
        private void ReportTotChk_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private void tb_ta_sabt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb_az_sar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb_ta_sar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Return inside the grid is swallowed and a Tab is sent, so focus moves to the next
        /// control in tab order.
        /// </summary>
        private void dg_list_chk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }



      

    }
}
