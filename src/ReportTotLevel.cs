/*
 * Lets the user choose a date range, a report type and a sort order, then shows per-name sums of
 * bas, bed and mande in the grid, taken from one of two database views. On load it checks
 * mainclass.cup(78), puts today's Shamsi date in both date boxes, and binds the type and sort
 * combo boxes from their lookup tables. The view button runs list_select, which validates the
 * inputs and then executes the query built by createsqltext. Printing fills a Stimulsoft template
 * from the grid and the form fields. The shiftstate field, set when Shift is held, makes the next
 * print open a dialog instead of printing directly. Focus and key handlers pass their controls to
 * shared helpers on myclass.s.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
namespace CYVELIN
{
    public partial class ReportTotLevel : orginal1
    {
        private const int level5 = 1;
        private const int level6 = 2;
        short f = 0;
        long partstut = 0;
        /// <summary>
        /// Set to 1 when Shift is held, either in the form's KeyDown or in the print button's
        /// PreviewKeyDown; bt_print_Click reads it to choose dialog printing and resets it to 0.
        /// </summary>
        int shiftstate = 0;
        int shiftstut = 0;
        public ReportTotLevel()
        {
            InitializeComponent();
        }
        // اطلاعات جدول فیلترثبت
        /// <summary>
        /// اطلاعات جدول فیلترثبت
        /// </summary>
        void type_select()
        {
            // Binds cb_type to the ReportTotLeveltype rows, with reportnam shown and id as the
            // value; createsqltext compares that id with 1 and 2 to pick a view, so those ids
            // decide which types produce a query.
            DataSet ds = mainclass.selsql("SELECT id, reportnam, filtertext FROM ReportTotLeveltype");
            cb_type.DataSource = ds.Tables[0];
            cb_type.DisplayMember = "reportnam";
            cb_type.ValueMember = "id";
        }
        //لیست جدول مرتب سازی
        /// <summary>
        /// لیست جدول مرتب سازی
        /// </summary>
        void sort_select()
        {
            // Uses sorttext as the value member, so cb_sort.SelectedValue is a SQL fragment that
            // createsqltext inserts verbatim into the ORDER BY clause.
            DataSet ds = mainclass.selsql("SELECT id, sortnam, sorttext FROM ReportTotLevelSort");
            cb_sort.DataSource = ds.Tables[0];
            cb_sort.DisplayMember = "sortnam";
            cb_sort.ValueMember = "sorttext";
        }
        void ash_select()
        {
        }
        void bank_select()
        {
        }
        void visitor_select()
        {
        }
        bool sum()
        {
            return false;
        }

        /// <summary>
        /// Returns false on any failed check or exception and true otherwise, including when no
        /// query was built and the grid was left unchanged; btn_view_Click ignores the result.
        /// </summary>
        bool list_select()
        {
            DataSet ds = new DataSet();
            try
            {
                // The checks run in a fixed order (type, from-date present, from-date valid,
                // to-date valid), and each failure puts focus on the control at fault.
                if (cb_type.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نوع گزارش را مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cb_type.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(tb_az_sabt.Text.Trim()))
                {
                    MessageBox.Show("لطفا تاريخ را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_az_sabt.Focus();
                    return false;
                }
                //بررسی تاریخ متغیر از تاریخ
                 string ss = main.machdate(tb_az_sabt.Text);
                 tb_az_sabt.Text = ss;
                 if (!(main.isdatep(tb_az_sabt.Text)))
                 {
                     MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                     tb_az_sabt.Focus();
                     tb_az_sabt.SelectAll();
                     return false;
                 }
                //بررسی تاریخ متغیر تا تاریخ
                 string s = main.machdate(tb_ta_sabt.Text);
                 tb_ta_sabt.Text = s;
                 if (!(main.isdatep(tb_ta_sabt.Text)))
                 {
                     MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                     tb_ta_sabt.Focus();
                     return false;
                 }
                string stsql = createsqltext();
                // When createsqltext returns blank text, no query runs and the grid keeps its
                // previous contents.
                if (!(string.IsNullOrEmpty(stsql.Trim())))
                {
                    ds = mainclass.selsql(stsql);
                    if (ds != null)
                    {
                        dg_list_s1.DataSource = ds.Tables[0];
                        ds.Dispose();
                    }
                }

                return true;
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                // SQL errors are shown to the user and also logged.
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "list_select()", extention.setlenformsg(e.Message), "");
                return false;
            }
            catch (Exception e)
            {
                // Any other exception is only logged, with no message box, so the view button
                // appears to do nothing.
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", extention.setlenformsg(e.Message), "");
                return false;
            }
        }

        /// <summary>
        /// Builds the grouped-sum query from the current controls; it returns an empty string when
        /// no type value is selected or when neither date passes the machdate/isdatep check.
        /// </summary>
        string createsqltext()
        {
            string st = "";
            string sf1 = "";
            string stgrag = "";
            string stgroup = "";
            string stgtable = "";
            if (cb_type.SelectedValue == null)
            {
                return sf1;
            }

            // Each date bound is added only when that box holds a valid date; it is converted with
            // ToSmalMiladiDate and quoted. For example, with both dates valid the filter becomes
            // (dat>='A')and (dat<='B'). The closing parenthesis is what separates "and" from the
            // previous condition.
            if (main.isdatep(main.machdate(tb_az_sabt.Text.Trim())))
                sf1 = "(dat>='" + mainclass.ToSmalMiladiDate(tb_az_sabt.Text.Trim()) + "')";

            if (main.isdatep(main.machdate(tb_ta_sabt.Text.Trim())))
                if (sf1.Length > 0)
                    sf1 = sf1 + "and (dat<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";
                else
                    sf1 = "(dat<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";


            if (!string.IsNullOrEmpty(cb_type.Text.Trim()))
            {
                // Value 1 selects sumLevel5_v and value 2 selects sumLevel6_v, and both group on
                // levelnam. With any other value, stgtable stays empty and the query ends in "FROM
                // WHERE", which the server rejects.
                if (Convert.ToInt32(cb_type.SelectedValue) == 1)
                {
                    stgrag = "levelnam";
                    stgroup = "levelnam";
                    stgtable = "sumLevel5_v";
                }
                if (Convert.ToInt32(cb_type.SelectedValue) == 2)
                {
                    stgrag = "levelnam";
                    stgroup = "levelnam";
                    stgtable = "sumLevel6_v";
                }
            }


            if (sf1.Length > 0)
            {
                // "GROUP BY" is appended with no leading space; this works because the filter
                // always ends with ')'. Example result: SELECT distinct levelnam as nam ,SUM(bas)
                // ... FROM sumLevel5_v WHERE (dat>='A')GROUP BY levelnam.
                sf1 = "SELECT distinct " + stgrag + " as nam ,SUM(bas) AS SUMbas, SUM(bed) AS SUMbed, SUM(mande) AS SUMmande FROM " + stgtable + " WHERE " + sf1;
                sf1 = sf1 + "GROUP BY " + stgroup;
            }
            else
            {
                sf1 = "";
            }
            // The chosen sorttext is wrapped in parentheses and appended whenever a sort item is
            // selected; pressing Delete in cb_sort clears the selection and drops this clause.
            if (cb_sort.SelectedIndex != -1)
            {
                sf1 = sf1 + " order by (" + cb_sort.SelectedValue.ToString() + ")";
            }

            return sf1;
        }
        string createsqltextsum()
        {
            string st = "";
            string sf1 = "";
            if (main.isdatep(main.machdate(tb_az_sabt.Text.Trim())))
                sf1 = "(nowdate>='" + mainclass.ToSmalMiladiDate(tb_az_sabt.Text.Trim()) + "')";

            if (main.isdatep(main.machdate(tb_ta_sabt.Text.Trim())))
                if (sf1.Length > 0)
                    sf1 = sf1 + "and (nowdate<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";
                else
                    sf1 = "(nowdate<='" + mainclass.ToSmalMiladiDate(tb_ta_sabt.Text.Trim()) + "')";

            if (cb_type.SelectedIndex != 0 && !string.IsNullOrEmpty(cb_type.Text.Trim()))
            {
                DataRow[] dr = ((DataTable)cb_type.DataSource).Select("id=" + cb_type.SelectedValue.ToString());
                st = dr[0]["filtertext"].ToString();
                if (sf1.Length > 0)
                    sf1 = sf1 + "and (" + st + ")";
                else sf1 = "(" + st + ")";
            }
            if (sf1.Length > 0)
                sf1 = "SELECT ISNULL(SUM(mab), 0) AS summab FROM dbo.Totchk WHERE " + sf1;
            else
                sf1 = "";
            return sf1;
        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            // Closing the form raises FormClosing, which saves the form settings, and then
            // FormClosed.
            this.Close();
        }

        private void ReportTotSales_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key pressed while Shift is held arms dialog printing for the next print click.
            if (e.Shift)
            {
                shiftstate = 1;
            }
        }

        private void tb_az_sabt_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void cb_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cb_type.Text.Trim()))
            {
                if (cb_type.SelectedIndex == -1)
                {

                    return;
                }
            } 
        }

        private void bt_print_Click(object sender, EventArgs e)
        {
            string sthesno, stazh, sajah, sbiln, sazl, stal, sadl, sazm, sazr, sfrom, sto, st3900, sct, sat, ss, st;
            string st1 = "";
            string st2 = "";
            RptClass rp = new RptClass();
            // The first row of the title table supplies the two header texts; when the table has
            // no rows, both headers stay empty.
            DataTable dt = rp.Get_title();
            // The grid's data is fetched before the try block, and it is registered with the
            // report only when it is not null.
            DataTable dgd = main.get_data_with_sort(dg_list_s1);
            sfrom = tb_az_sabt.Text;
            sto = tb_ta_sabt.Text;
            sat = cb_type.Text;
            sct = cb_sort.Text;
            if (dt.Rows.Count > 0)
            {
                st1 = dt.Rows[0]["title1"].ToString();
                st2 = dt.Rows[0]["title2"].ToString();
            }

            try
            {
                // The template file's existence is checked first, so a missing file stops printing
                // with an error before anything is loaded.
                if (!objstimal.isReportExists("LevelTotReport.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست LevelTotReport.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                    
                

                Stimulsoft.Report.StiReport stiRpt = new Stimulsoft.Report.StiReport();
                string rptname = "LevelTotReport.mrt";
                string StimulReportPath = main.getStimulReportsPath();
                stiRpt.Load(StimulReportPath + rptname);

                // Template components are matched by name and filled with the form's values; the
                // first grid column's caption goes into txtnam. Each matched component is cast to
                // StiText, so a component of another type with one of these names throws, and the
                // catch below handles it.
                foreach (Stimulsoft.Report.Components.StiComponent page in stiRpt.GetComponents())
                {
                    if (page.Name == "txt_az_sapt")
                        ((Stimulsoft.Report.Components.StiText)(page)).Text = sfrom;
                    else if (page.Name == "txt_ta_sapt")
                        ((Stimulsoft.Report.Components.StiText)(page)).Text = sto;
                    else if (page.Name == "txt_type")
                        ((Stimulsoft.Report.Components.StiText)(page)).Text = sat;
                    else if (page.Name == "txt_sort")
                        ((Stimulsoft.Report.Components.StiText)(page)).Text = sct;
                    else if (page.Name == "txt_title1")
                        ((Stimulsoft.Report.Components.StiText)(page)).Text = st1;
                    else if (page.Name == "txt_title2")
                        ((Stimulsoft.Report.Components.StiText)(page)).Text = st2;
                    else if (page.Name == "txtnam")
                    {
                        ((Stimulsoft.Report.Components.StiText)(page)).Text = dg_list_s1.RootTable.Columns[0].Caption;
                    }
                }
                if (dgd != null)
                    stiRpt.RegData(dgd);

                printer_Option.Set_Stimuls_printer_Option1(stiRpt);

                // The flag is cleared before the dialog opens, so only one print per Shift press
                // goes through frm_PrintDialog.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog frm = new frm_PrintDialog(stiRpt);
                    myclass.s.showf(frm);
                }
                else
                {
                    // Direct printing happens only when printer_Option.IPC() returns a positive
                    // value, and it suppresses the printer dialog; otherwise the click does
                    // nothing after the setup.
                    if (printer_Option.IPC() > 0)
                    {
                        stiRpt.PrinterSettings.ShowDialog = false;
                        stiRpt.Print();
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", extention.setlenformsg(ex.Message), "");
            }
        }

        private void tb_az_sabt_Leave(object sender, EventArgs e)
        {
            // The leave helper always runs first. An empty box then returns, and an invalid date
            // returns silently with the reformatted text left in place. Only a valid date reaches
            // tb_l. The to-date handler shows a message in this case.
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_az_sabt.Text.Trim()))
            {
                return;
            }

            string s = main.machdate(tb_az_sabt.Text);
            tb_az_sabt.Text = s;
            if (!(main.isdatep(tb_az_sabt.Text)))
            {
                return;
            }
            myclass.s.tb_l(tb_az_sabt);
        }

        private void tb_ta_sabt_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void tb_ta_sabt_Leave(object sender, EventArgs e)
        {
            // An invalid to-date shows an error and puts focus back in the box; tb_l runs only for
            // a valid date.
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_ta_sabt.Text.Trim()))
                return;

            string s = main.machdate(tb_ta_sabt.Text);
            tb_ta_sabt.Text = s;
            if (!(main.isdatep(tb_ta_sabt.Text)))
            {
                MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_ta_sabt.Focus();
            }

            else myclass.s.tb_l(tb_ta_sabt);
        }

        private void tb_ta_sar_Leave(object sender, EventArgs e)
        {

        }

        private void tb_az_sar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void tb_az_sar_Leave(object sender, EventArgs e)
        {

        }

        private void cb_type_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void cb_type_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void cb_sort_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void cb_sort_Leave(object sender, EventArgs e)
        {
            // When text is typed that matches no item (SelectedIndex -1), the method returns early
            // and skips cmbu_l. Empty text and a real selection both reach cmbu_l.
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(cb_sort.Text.Trim()))
            {
                if (cb_sort.SelectedIndex == -1)
                {
                    return;
                }
            }
            myclass.s.cmbu_l(cb_sort);
        }

        private void cb_ash_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void cb_ash_Leave(object sender, EventArgs e)
        {

        }

        private void ReportTotSales_Load(object sender, EventArgs e)
        {
            // Without permission 78 the form shows a message and closes; that close still raises
            // FormClosing and FormClosed.
            if (!mainclass.cup(78))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
            }
            else
            {
                // تاريخ شروع و پايان
                tb_az_sabt.Text = mainclass.ShamsiDateNow();
                tb_ta_sabt.Text = mainclass.ShamsiDateNow();
                tb_az_sabt.Focus();
                // The combo boxes must be bound before the user can view: list_select rejects a
                // missing type, and createsqltext reads cb_type.SelectedValue.
                type_select();
                sort_select();
                ash_select();
                bank_select();
                visitor_select();

                // Marks that setup has finished; the shared form and grid helpers run after it.
                f = 1;

                myclass.s.frm_load(this);
                if (globalvarable.vers == 6)
                {
                    dg_list_s1.GroupByBoxVisible = false;
                }
                rpti.userset();

                // Saved grid settings are applied only when the global grid_setting flag is on,
                // after the grid layout from the designer is in place.
                if (globalvarable.grid_setting)
                {
                    dg_list_s1.LoadComponentSettings();
                }

            }
        }



        private void tb_ta_sar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) SendKeys.Send("{TAB}");
        }

        private void ntb_sum_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }





        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Pause))
                myclass.s.remove_gridex_sorts(dg_list_s1);
            if ((e.KeyCode == Keys.Tab) || (e.KeyCode == Keys.Enter))
            {
                bt_exit.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void bt_exit_KeyDown(object sender, KeyEventArgs e)
        {
            // Left arrow moves focus from exit to print, skipping the Excel button placed between
            // them.
            if ((e.KeyCode == Keys.Left))
            {
                bt_print.Focus();
            }
        }

        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Shift on the print button arms dialog printing, as the form's KeyDown does.
            if (e.Shift)
            {
                shiftstate = 1;
            }

            // Right arrow sends focus back to the exit button, pairing with bt_exit_KeyDown.
            if ((e.KeyCode == Keys.Right))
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
                e.SuppressKeyPress = true;
            }
        }

        private void cb_type_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter becomes a Tab, and the key is suppressed so the combo box does not handle it
            // as well.
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
                e.SuppressKeyPress = true;
            }
            // Delete clears the type selection, so the next view stops with the "choose a report
            // type" message.
            if ((e.KeyCode == Keys.Delete))
            {
                cb_type.SelectedIndex = -1;
            }
        }

        private void cb_sort_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
                e.SuppressKeyPress = true;
            }
            if ((e.KeyCode == Keys.Delete))
            {
                // Delete clears the sort selection, which removes the ORDER BY clause from the
                // next query.
                cb_sort.SelectedIndex = -1;
            }
        }


        private void ReportTotSales_Leave(object sender, EventArgs e)
        {

        }


        private void tb_ta_sabt_Enter(object sender, EventArgs e)
        {
            // Both date boxes and the combo boxes pass themselves to the shared enter helper when
            // they gain focus.
            myclass.s.enter(sender);
        }

        private void tb_az_sabt_Enter(object sender, EventArgs e)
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


        private void dg_list_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_list_s1);
        }

       

        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_list_s1);
        }



        private void bt_exit_Enter(object sender, EventArgs e)
        {
            // The print and exit buttons use the button-specific enter and leave helpers instead
            // of the general ones.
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
            // Each of the four labels is wired to lb_e and lb_l with itself as the argument.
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
            // Enter moves to the next control like a Tab, and the key press is suppressed.
            if (e.KeyCode == Keys.Enter)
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
            if (!string.IsNullOrEmpty(cb_sort.Text.Trim()))
            {
                if (cb_sort.SelectedIndex == -1)
                {

                    return;
                }
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (dg_list_s1.FilterMode == Janus.Windows.GridEX.FilterMode.Automatic)
                    dg_list_s1.FilterMode = Janus.Windows.GridEX.FilterMode.None;

                else
                    dg_list_s1.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;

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
            // Exports the grid through the shared Excel helper, so the export follows the grid's
            // current data source.
            myclass.s.sendToExcell(dg_list_s1);
        }

        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(dg_list_s1);
                frm.Show();
            }
        }

        private void ReportTotSales_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are saved on every close, including the close triggered by a failed
            // permission check at load.
            myclass.s.save_form_setting(this);
        }

        private void chkTakhfif_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void ntb_sum_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void btn_view_Click(object sender, EventArgs e)
        {
            // Only fills the grid; validation messages and error logging happen inside
            // list_select.
            list_select();
        }

        private void dg_list_MouseClick_1(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Uses the sender instead of the field, so any grid wired to this handler opens
                // its own settings window. Each right-click opens a new, non-modal window.
                Janus.Windows.GridEX.GridEX gg = (Janus.Windows.GridEX.GridEX)sender;
                frmgridxsetting frm = new frmgridxsetting(gg);
                frm.Show();
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void ReportTotLevel_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private void tb_ta_sabt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                // Same as the from-date box: Enter is suppressed and a Tab is sent, which moves
                // focus on from the to-date.
                SendKeys.Send("{Tab}");
            }
        }
    }
}
