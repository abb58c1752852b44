/*
 * Shows a profit report for a date range. The user picks a report type and a sort order, and the
 * form builds a grouped SQL query over SudeKala, fills dg_list_sud with sales total, purchase
 * total, profit amount and profit percentage per group, and can print the grid through a
 * Stimulsoft template or send it to Excel. cb_type drives createsqltext, createsqltextsum and the
 * set of sort options loaded by sort_select. createsqltext also renames the grid's first column,
 * and bt_print_Click copies that caption into the report. The shiftstate field carries a Shift key
 * press from the form's KeyDown handler to the next print.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Stimulsoft.Report;

namespace CYVELIN
{
	/// <summary>
	/// Report form built on orginal1; its controls are created in InitializeComponent and its data
	/// comes from mainclass.selsql.
	/// </summary>
	public class ReportTotSud:orginal1
	{
        /// <summary>
        /// Ids of ReportTotSudtype rows, compared with cb_type.SelectedValue in createsqltext. Ids
        /// 2 to 6 each pick the grouping column, and id 1 makes createsqltext return an empty
        /// query.
        /// </summary>
        private const int koli = 1;
        private const int dat = 3;
        private const int nam = 2;
        private const int kalaGroup = 4;
        private const int kala = 5;
        private const int visitor = 6;
        private const int pursant = 7;

        private System.ComponentModel.IContainer components = null;

        public ReportTotSud()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Set to 1 once ReportTotSales_Load has bound the combo boxes.
		/// </summary>
		private short f = 0;
        private long partstut = 0;
        /// <summary>
        /// Holds 1 after Shift is pressed on the form; bt_print_Click reads it, resets it to 0 and
        /// then opens the print dialog instead of printing directly.
        /// </summary>
        private int shiftstate = 0;
		/// <summary>
		/// Binds cb_type to every ReportTotSudtype row, showing reportnam and using id as the
		/// value; the filtertext column stays in the bound table for createsqltextsum to read.
		/// </summary>
		private void type_select()
		{
            DataSet dts = mainclass.selsql(@"SELECT id, reportnam, filtertext 
                                             FROM ReportTotSudtype");

			this.cb_type.DataSource = dts.Tables[0];
			this.cb_type.DisplayMember = "reportnam";
			this.cb_type.ValueMember = "id";
		}

        /// <summary>
        /// Loads the sort choices that fit the selected report type; each set holds sort ids 2 and
        /// 11 plus one more, except the first, which holds 1, 2 and 11.
        /// </summary>
        private void sort_select()
        {
            DataSet ds = new DataSet();
            // Switches on the list position of the selected type, not its id, so reordering
            // ReportTotSudtype rows changes which sort set each type gets; -1 (nothing selected)
            // gets the same set as position 0.
            switch (cb_type.SelectedIndex)
            {
                case -1:
                    ds = mainclass.selsql(@"SELECT id, sortnam, sorttext 
                                            FROM ReportTotSudSort where id in (1,2,11)");
                    break;
                case 0:
                    ds = mainclass.selsql(@"SELECT id, sortnam, sorttext 
                                            FROM ReportTotSudSort where id in (1,2,11)");
                    break;
                case 1:
                    ds = mainclass.selsql(@"SELECT id, sortnam, sorttext 
                                            FROM ReportTotSudSort  where id in (2,7,11)");
                    break;
                case 2:
                    ds = mainclass.selsql(@"SELECT id, sortnam, sorttext 
                                            FROM ReportTotSudSort  where id in (2,10,11)");
                    break;
                case 3:
                    ds = mainclass.selsql(@"SELECT id, sortnam, sorttext 
                                            FROM ReportTotSudSort  where id in (2,9,11)");
                    break;
                case 4:
                    ds = mainclass.selsql(@"SELECT id, sortnam, sorttext 
                                            FROM ReportTotSudSort  where id in (2,8,11)");
                    break;
            }
            
            // sorttext is the value because createsqltext pastes it straight into the ORDER BY
            // clause, while sortnam is what the user sees.
            this.cb_sort.DataSource = ds.Tables[0];
            this.cb_sort.DisplayMember = "sortnam";
            this.cb_sort.ValueMember = "sorttext";
            // Always preselects the first sort option, so a sort is in place even if the user
            // never opens cb_sort.
            this.cb_sort.SelectedIndex = 0;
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
		/// Puts a total into ntb_sum from the query built by createsqltextsum and returns false
		/// when it fails.
		/// </summary>
		private bool sum()
		{
			DataSet sds = new DataSet();
			try
			{
				// An empty grid skips the database call and shows 0.
				if (this.dg_list_sud.RowCount != 0)
				{
					string sqs = this.createsqltextsum();
                    this.ntb_sum.Value = mainclass.selsqlsum(sqs);
				}
                else
                {
                    this.ntb_sum.Value = 0;
                }
				return true;
			}
			catch (System.Data.SqlClient.SqlException ex)
			{
                // SQL errors are shown to the user and logged, with the method name given for the
                // log.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "sum()", extention.setlenformsg(ex.Message), "");
				return false;
			}
			catch (System.Exception ex2)
			{
                // Any other error is only logged, with no message box, and the method still
                // returns false.
                run_sp.set_exception_log(Name, "no_sp,sum()", extention.setlenformsg(ex2.Message), "");
				return false;
			}
		}

		/// <summary>
		/// Runs the query from createsqltext and binds its first table to dg_list_sud. It returns
		/// true even when no query was run, and false only when an exception was caught.
		/// </summary>
		private bool list_select()
		{
			DataSet ds = new DataSet();
			try
			{
				string sql = this.createsqltext();
                // An empty query text, such as the one returned for type id 1 or no type, leaves
                // the grid as it was.
                if (!string.IsNullOrEmpty(sql.Trim()))
				{
					ds = mainclass.selsql(sql);
                    if (ds != null)
                    {
                        this.dg_list_sud.DataSource = ds.Tables[0];
                        ds.Dispose();
                    }
				}
				
				return true;
				
			
			}
			catch (System.Data.SqlClient.SqlException ex)
			{
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "list_select()", extention.setlenformsg(ex.Message), "");
				return false;
			}
			catch (System.Exception ex2)
			{
                run_sp.set_exception_log(Name, "no_sp,list_select()", extention.setlenformsg(ex2.Message), "");
				return false;
			}
		}
		
		/// <summary>
		/// Builds the report query. It starts with date conditions on dat from the two date boxes,
		/// picks the grouping column from the type id, wraps both in a SELECT … GROUP BY and then
		/// appends ORDER BY from cb_sort. It returns an empty string for type id 1 or no selection.
		/// </summary>
		private string createsqltext()
		{
			string sqls = "";
			string str_col = "";
			string str_grop = "";
			string str_table = "";
			// Convert.ToInt32(null) yields 0, so a null SelectedValue fails the first test and is
			// caught by the null test instead of throwing.
			if (Convert.ToInt32(this.cb_type.SelectedValue) == 1 || this.cb_type.SelectedValue == null)
			{
				return sqls;
			}
			else
			{
                // Each date is normalized by machdate and checked by isdatep before use, and the
                // Shamsi text is turned into a Gregorian literal. A valid start date produces text
                // such as " and (dat>='…')", which is appended directly after the fixed WHERE
                // conditions.
                if (main.isdatep(main.machdate(this.tb_az_sabt.Text.Trim())))
				    sqls = " and (dat>='" + mainclass.ToSmalMiladiDate(this.tb_az_sabt.Text.Trim()) + "')";
                if (main.isdatep(main.machdate(this.tb_ta_sabt.Text.Trim())))
					   if (sqls.Length > 0)
        					sqls = sqls + "and (dat<='" + mainclass.ToSmalMiladiDate(this.tb_ta_sabt.Text.Trim()) + "')";
        				else
        					sqls = "(dat<='" + mainclass.ToSmalMiladiDate(this.tb_ta_sabt.Text.Trim()) + "')";
				
				// Each type id sets the selected column, the GROUP BY column and the table. For
				// the date type, the display uses dbo.pdate(dat) but grouping stays on the raw dat
				// value.
				if(!string.IsNullOrEmpty(this.cb_type.Text.Trim()))
				{
					if (Convert.ToInt32(this.cb_type.SelectedValue) == nam)
					{
						str_col = "tarafhesab";
						str_grop = "tarafhesab";
						str_table = "SudeKala";
						// Renames the grid's first column for the chosen grouping; bt_print_Click
						// later copies this caption into the report's txtnam field.
						dg_list_sud.RootTable.Columns[0].Caption = "نام مشتری";
					}
					if (Convert.ToInt32(this.cb_type.SelectedValue) == dat)
					{
                        str_col = "dbo.pdate(dat)";
						str_grop = "dat";
						str_table = "SudeKala";
                        dg_list_sud.RootTable.Columns[0].Caption = "تاریخ خرید وفروش";
					}
					if (Convert.ToInt32(this.cb_type.SelectedValue) == kala)
					{
						str_col = "kala";
						str_grop = "kala";
						str_table = "SudeKala";
                        dg_list_sud.RootTable.Columns[0].Caption = "نام کالا";
					}
					if (Convert.ToInt32(this.cb_type.SelectedValue) == kalaGroup)
					{
						str_col = "kalagroup";
						str_grop = "kalagroup";
						str_table = "SudeKala";
                        dg_list_sud.RootTable.Columns[0].Caption = "گروه کالا";
					}
					if (Convert.ToInt32(this.cb_type.SelectedValue) == visitor)
					{
                        str_col = "visitor";
						str_grop = "visitor";
						str_table = "SudeKala";
                        dg_list_sud.RootTable.Columns[0].Caption = "ویزیتور";
					}
				}
				
				
				if (sqls.Length > 0)
				{
					// sud is the profit percentage over purchase cost. For example, sum(sealt)=150
					// and sum(bayt)=100 give (150-100)*100/100 = 50, and a purchase sum of exactly
					// 0 yields a fixed 100. Only rows with CPS=1, ag=0 and stut=1 are counted.
					sqls = "SELECT " + str_col + " as nam, CASE sum(bayt) WHEN 0.0000 THEN 100 ELSE (sum(sealt)-sum(bayt))*100/sum(bayt) END AS sud,cast(sum(sealt) as decimal) as seal,cast(sum(bayt)as decimal) as bay,cast((sum(sealt)-sum(bayt)) as decimal) as pricsud FROM " + str_table + " WHERE (CPS = 1) AND (ag = 0) AND (stut = 1)" + sqls;
					// Groups by the raw column chosen above; the date type groups by dat while
					// showing pdate(dat), so each distinct dat gives one row.
					sqls = sqls + "GROUP BY " + str_grop;
				}
				else
				{
                    sqls = "";
				}
                
				// The sort text is wrapped in parentheses and appended; if no date condition was
				// built, sqls is empty at this point and only the ORDER BY part is returned.
				if (!string.IsNullOrEmpty(this.cb_sort.Text.Trim()))
				{
					if (sqls.Length > 0)
						sqls = sqls + " order by (" + this.cb_sort.SelectedValue.ToString() + ")";
					else
						sqls = " order by (" + this.cb_sort.SelectedValue.ToString() + ")";
				}
				return sqls;
			}
		}
		
		/// <summary>
		/// Builds a one-value query that sums mab from dbo.Totchk. The filter combines the nowdate
		/// range from the same date boxes with the filtertext of the selected report type. It
		/// returns an empty string when there are no conditions.
		/// </summary>
		private string createsqltextsum()
		{
			string sqls = "";
			string gstr = "";
			if (main.isdatep(main.machdate(this.tb_az_sabt.Text.Trim())))
				gstr = "(nowdate>='" + mainclass.ToSmalMiladiDate(this.tb_az_sabt.Text.Trim()) + "')";
			if (main.isdatep(main.machdate(this.tb_ta_sabt.Text.Trim())))
				   if (gstr.Length > 0)
    					gstr = gstr + "and (nowdate<='" + mainclass.ToSmalMiladiDate(this.tb_ta_sabt.Text.Trim()) + "')";
    				else
    					gstr = "(nowdate<='" + mainclass.ToSmalMiladiDate(this.tb_ta_sabt.Text.Trim()) + "')";
			// The row at position 0 adds no type filter; any other selected row adds its
			// filtertext.
			if (this.cb_type.SelectedIndex != 0 && !string.IsNullOrEmpty(this.cb_type.Text.Trim()))
			{
				// Finds the bound ReportTotSudtype row whose id matches the selected value and
				// takes its filtertext, a raw SQL condition that is wrapped in parentheses.
				System.Data.DataRow[] fix_dr = ((System.Data.DataTable)this.cb_type.DataSource).Select("id=" + this.cb_type.SelectedValue.ToString());
				sqls = fix_dr[0]["filtertext"].ToString();
				if (gstr.Length > 0)
					gstr = gstr + "and (" + sqls + ")";
				else
					gstr = "(" + sqls + ")";
			}
			// ISNULL makes the query return 0 instead of NULL when no Totchk rows match.
			if(gstr.Length > 0)
                gstr = "SELECT ISNULL(SUM(mab), 0) AS summab FROM dbo.Totchk WHERE " + gstr;
			else
                gstr = "";
			return gstr;
		}

		private void bt_exit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

        /// <summary>
        /// Only records that Shift was held; the flag is consumed by the next print.
        /// </summary>
        private void ReportTotSales_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;
            }
        }

        private void tb_az_sabt_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// A new report type needs a new sort list, since each type allows different sort ids.
        /// </summary>
        private void cb_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            sort_select();
        }

        /// <summary>
        /// Prints the grid through SudTotReport.mrt. It takes header titles from the first row of
        /// RptClass.Get_title, fills the report's named text boxes from the form, and registers the
        /// grid data before printing.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
		{
            string az_tarih, ta_tarih, type, sort, total;
			string title1 = "";
            string title2 = "";
            RptClass rp = new RptClass();
            DataTable dt1 = rp.Get_title();
			// Takes the grid data in its current on-screen sort, so the printed order matches what
			// the user sees.
			DataTable dtst = main.get_data_with_sort(this.dg_list_sud);
			az_tarih = this.tb_az_sabt.Text;
            ta_tarih = this.tb_ta_sabt.Text;
			type = this.cb_type.Text;
			sort  = this.cb_sort.Text;
			total = this.ntb_sum.Text;

            if (dt1.Rows.Count > 0)
            {
                title1 = dt1.Rows[0]["title1"].ToString();
                title2 = dt1.Rows[0]["title2"].ToString();
            }
			
			try
			{
                // Stops with a message if the template file is not found, before any report object
                // is created.
                if (!objstimal.isReportExists("SudTotReport.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست SudTotReport.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
				Stimulsoft.Report.StiReport Report = new StiReport();
                string path = main.getStimulReportsPath() + "SudTotReport.mrt";
				Report.Load(path);
				// Matches template text components by name and sets their text; components with
				// other names are left as designed.
				foreach (Stimulsoft.Report.Components.StiComponent comp in Report.GetComponents())
				{
					if (comp.Name == "txt_az_sapt")
						(comp as Stimulsoft.Report.Components.StiText).Text = az_tarih;
					else if (comp.Name == "txt_ta_sapt")
						(comp as Stimulsoft.Report.Components.StiText).Text = ta_tarih;
					else if (comp.Name == "txt_type")
						(comp as Stimulsoft.Report.Components.StiText).Text = type;
					else if (comp.Name == "txt_sort")
						(comp as Stimulsoft.Report.Components.StiText).Text = sort;
                    else if (comp.Name == "txt_title1")
                        (comp as Stimulsoft.Report.Components.StiText).Text = title1;
                    else if (comp.Name == "txt_title2")
                        (comp as Stimulsoft.Report.Components.StiText).Text = title2;
                    else if (comp.Name == "txt_dat_now")
                        (comp as Stimulsoft.Report.Components.StiText).Text = mainclass.ShamsiDateNow();
                    else if (comp.Name == "txtnam")
                    {
                        (comp as Stimulsoft.Report.Components.StiText).Text = this.dg_list_sud.RootTable.Columns[0].Caption;
                    }
				}
                // Data is registered only when get_data_with_sort returned a table; the template
                // is printed with the header values either way.
                if (dtst != null)
                    Report.RegData(dtst);
                printer_Option.Set_Stimuls_printer_Option1(Report);
				// After a Shift press, opens frm_PrintDialog for this report once and clears the
				// flag; otherwise prints without a dialog, and only when printer_Option.IPC() is
				// greater than 0.
				if (shiftstate == 1)
				{
                    shiftstate = 0;
                    frm_PrintDialog print =  new frm_PrintDialog(Report);
                    myclass.s.showf(print);
				}
				else
				{
                    if (printer_Option.IPC() > 0)
                    {
                        Report.PrinterSettings.ShowDialog = false;
                        Report.Print();
                    }
				}
			}
			catch (System.Exception ex)
			{
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "no_sp,bt_print_Click()", extention.setlenformsg(ex.Message), "");
			}
		}

		/// <summary>
		/// Rewrites the start date in the form produced by main.machdate when focus leaves the box,
		/// so later isdatep checks see the normalized text.
		/// </summary>
		private void tb_az_sabt_Leave(object sender, EventArgs e)
		{
			myclass.s.leave(sender);
			this.tb_az_sabt.Text = main.machdate(this.tb_az_sabt.Text); ;
		}

		private void tb_ta_sabt_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

        private void tb_ta_sabt_Leave(object sender, EventArgs e)
		{
			myclass.s.leave(sender);
			string M_text = main.machdate(this.tb_ta_sabt.Text);
			this.tb_ta_sabt.Text = M_text;
		}
		
		private void tb_ta_sar_Leave(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// Turns Enter (char 13) into Tab so that Enter moves to the next field.
		/// </summary>
		private void tb_az_sar_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == 13)
			{
				System.Windows.Forms.SendKeys.Send("{TAB}");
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
			myclass.s.leave(sender);
		}

        private void cb_ash_KeyPress(object sender, KeyPressEventArgs e)
		{
		}
		
		private void cb_ash_Leave(object sender, EventArgs e)
		{
			this.list_select();
		}
		
		/// <summary>
		/// Initializes the form. It first checks permission 78 through mainclass.cup and closes the
		/// form if that fails; otherwise it sets both dates to today, binds the type and sort
		/// combos, applies shared form settings and restores saved grid layout.
		/// </summary>
		private void ReportTotSales_Load(object sender, EventArgs e)
		{
			if (mainclass.cup(78) == false)
			{
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				this.Close();
			}
			else
			{
				// Both dates default to today's Shamsi date, so the first report covers a single
				// day.
				this.tb_az_sabt.Text = mainclass.ShamsiDateNow();
                this.tb_ta_sabt.Text = mainclass.ShamsiDateNow();
				this.tb_az_sabt.Focus();
				this.type_select();
				this.sort_select();
				this.ash_select();
				this.bank_select();
                this.visitor_select();
				f = 1;
				myclass.s.frm_load(this);
                // When globalvarable.vers is 6, the grid's group-by box is hidden.
                if (globalvarable.vers == 6)
                {
                    dg_list_sud.GroupByBoxVisible = false;
                }
                rpti.userset();

                // Saved grid column settings are restored only when globalvarable.grid_setting is
                // on.
                if (globalvarable.grid_setting)
                {
                    dg_list_sud.LoadComponentSettings();
                }
			}
		}

		private void tb_ta_sar_KeyPress(object sender, KeyPressEventArgs e)
		{
            if (e.KeyChar == 13)
                System.Windows.Forms.SendKeys.Send("{TAB}");
		}

		private void ntb_sum_Leave(object sender, EventArgs e)
		{
			myclass.s.leave(sender);
		}
		
		/// <summary>
		/// Pause clears the grid's sorts; Tab and Enter jump to the exit button, and the key press
		/// is suppressed so the grid does not also act on it.
		/// </summary>
		private void dg_list_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_list_sud);
			if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Enter)
			{
				this.bt_exit.Focus();
				e.SuppressKeyPress = true;
			}
		}
		
		private void bt_exit_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Left)
			{
				this.bt_print.Focus();
			}
		}
		
		private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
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
				System.Windows.Forms.SendKeys.Send("{TAB}");
				e.SuppressKeyPress = true;
			}
		}

        /// <summary>
        /// Enter moves on like Tab; Delete clears the type selection, which reloads the default
        /// sort set through cb_type_SelectedIndexChanged.
        /// </summary>
        private void cb_type_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				System.Windows.Forms.SendKeys.Send("{TAB}");
				e.SuppressKeyPress = true;
			}
			if (e.KeyCode == Keys.Delete)
			{
				this.cb_type.SelectedIndex = -1;
			}
		}
		
		private void cb_sort_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				System.Windows.Forms.SendKeys.Send("{TAB}");
				e.SuppressKeyPress = true;
			}
			if (e.KeyCode == Keys.Delete)
			{
				this.cb_sort.SelectedIndex = -1;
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
		}
		
		private void dg_list_Enter(object sender, EventArgs e)
		{
			myclass.s.dg_e(this.dg_list_sud);
		}
		
		private void dg_list_Leave(object sender, EventArgs e)
		{
			myclass.s.dg_l(this.dg_list_sud);
		}
		
		private void bt_exit_Enter(object sender, EventArgs e)
		{
			myclass.s.btn_e(this.bt_exit);
		}
		
		private void bt_exit_Leave(object sender, EventArgs e)
		{
			myclass.s.btn_l(this.bt_exit);
		}
		
		private void bt_print_Enter(object sender, EventArgs e)
		{
			myclass.s.btn_e(this.bt_print);
		}
		
		private void bt_print_Leave(object sender, EventArgs e)
		{
			myclass.s.btn_l(this.bt_print);
		}
		
		private void cb_type_Enter_1(object sender, EventArgs e)
		{
			myclass.s.enter(sender);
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

        }

        private void cb_visitor_ValueChanged(object sender, EventArgs e)
        {

        }

        private void tb_az_sabt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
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
        /// Switches the grid's automatic filter row on or off; any exception from the switch is
        /// ignored.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (dg_list_sud.FilterMode == Janus.Windows.GridEX.FilterMode.Automatic)
                    dg_list_sud.FilterMode = Janus.Windows.GridEX.FilterMode.None;
                else
                    dg_list_sud.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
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
            myclass.s.sendToExcell(this.dg_list_sud);
        }

        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting s1 = new frmgridxsetting(dg_list_sud);
                s1.Show();
            }

        }
        /// <summary>
        /// Form settings are saved while the form is closing, before FormClosed runs frm_close.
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
        /// Show button handler. It requires a valid start date, a non-empty and valid end date, and
        /// a selected report type before it calls list_select. Each date is rewritten through
        /// machdate before it is checked.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.tb_az_sabt.Text.Trim()))
            {
                MessageBox.Show("لطفا تاريخ را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_az_sabt.Focus();
            }
            else
            {
                string M_text = main.machdate(this.tb_az_sabt.Text);
                this.tb_az_sabt.Text = M_text;
                if (!main.isdatep(this.tb_az_sabt.Text))
                {
                    MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.tb_az_sabt.Focus();
                    this.tb_az_sabt.SelectAll();
                }
                else
                {
                    // An empty end date returns without a message and without listing.
                    if (string.IsNullOrEmpty(this.tb_ta_sabt.Text.Trim()))
                        return;
                    M_text = main.machdate(this.tb_ta_sabt.Text);
                    this.tb_ta_sabt.Text = M_text;
                    if (!main.isdatep(this.tb_ta_sabt.Text))
                    {
                        MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        this.tb_ta_sabt.Focus();
                        this.tb_ta_sabt.SelectAll();
                    }
                    else if (cb_type.SelectedIndex == -1)
                    {
                        // A type must be chosen, because createsqltext builds its query from the
                        // selected type id.
                        MessageBox.Show("لطفا نوع گزارش را مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        this.cb_type.Focus();
                    }
                    else
                        this.list_select();
                }
            }
        }


        /// <summary>
        /// A right click opens a frmgridxsetting window for the clicked grid.
        /// </summary>
        private void dg_list_sud_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX dg1 = (Janus.Windows.GridEX.GridEX)sender;
                frmgridxsetting s1 = new frmgridxsetting(dg1);
                s1.Show();
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Resumes layout on every resize of the form.
        /// </summary>
        private void ReportTotSud_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private void tb_ta_sabt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        private void ntb_sum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Disposes the designer components container, if there is one, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code

        /// <summary>
        /// Designer-built layout. The two static cb_type items defined here are replaced when
        /// type_select sets DataSource at load, and ntb_sum and label9 start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.GridEX.GridEXLayout dg_list_sud_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportTotSud));
            this.g1 = new Janus.Windows.EditControls.UIGroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_ta_sabt = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_az_sabt = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cb_sort = new Janus.Windows.EditControls.UIComboBox();
            this.dg_list_sud = new Janus.Windows.GridEX.GridEX();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.ntb_sum = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_type = new Janus.Windows.EditControls.UIComboBox();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_sud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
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
            this.g1.Location = new System.Drawing.Point(505, -1);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(273, 103);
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
            this.label2.Location = new System.Drawing.Point(215, 68);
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
            this.label1.Location = new System.Drawing.Point(215, 32);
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
            this.tb_ta_sabt.Location = new System.Drawing.Point(82, 65);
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
            this.tb_az_sabt.Location = new System.Drawing.Point(82, 28);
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
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(236, 58);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 14);
            this.label6.TabIndex = 3;
            this.label6.Text = "مرتب سازي:";
            this.label6.Enter += new System.EventHandler(this.label6_Enter);
            this.label6.Leave += new System.EventHandler(this.label6_Leave);
            // 
            // cb_sort
            // 
            this.cb_sort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_sort.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_sort.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_sort.Location = new System.Drawing.Point(13, 53);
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
            // dg_list_sud
            // 
            this.dg_list_sud.AllowCardSizing = false;
            this.dg_list_sud.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_list_sud.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_list_sud.AutomaticSort = false;
            this.dg_list_sud.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا " +
                "فیلد مورد نظر را جهت گروه بندی به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_list_sud_DesignTimeLayout.LayoutString = resources.GetString("dg_list_sud_DesignTimeLayout.LayoutString");
            this.dg_list_sud.DesignTimeLayout = dg_list_sud_DesignTimeLayout;
            this.dg_list_sud.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.MoveToNewRecord;
            this.dg_list_sud.FilterRowFormatStyle.BackColor = System.Drawing.Color.GhostWhite;
            this.dg_list_sud.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.SteelBlue;
            this.dg_list_sud.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_list_sud.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dg_list_sud.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_sud.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_sud.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_sud.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_list_sud.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_list_sud.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_list_sud.GroupByBoxVisible = false;
            this.dg_list_sud.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.dg_list_sud.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_list_sud.Location = new System.Drawing.Point(8, 113);
            this.dg_list_sud.Name = "dg_list_sud";
            this.dg_list_sud.RecordNavigator = true;
            this.dg_list_sud.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_sud.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_sud.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_list_sud.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_sud.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_list_sud.Size = new System.Drawing.Size(766, 328);
            this.dg_list_sud.TabIndex = 3;
            this.dg_list_sud.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
            this.dg_list_sud.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_list_sud.TotalRowFormatStyle.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_list_sud.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_list_sud.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_list_sud.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_sud_MouseClick);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_exit.Location = new System.Drawing.Point(595, 498);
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
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_print.Location = new System.Drawing.Point(715, 498);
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
            this.ntb_sum.Location = new System.Drawing.Point(418, 14);
            this.ntb_sum.Name = "ntb_sum";
            this.ntb_sum.ReadOnly = true;
            this.ntb_sum.Size = new System.Drawing.Size(168, 22);
            this.ntb_sum.TabIndex = 0;
            this.ntb_sum.Tag = "label9,ou";
            this.ntb_sum.Text = "0";
            this.ntb_sum.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.ntb_sum.Value = ((long)(0));
            this.ntb_sum.ValueType = Janus.Windows.GridEX.NumericEditValueType.Currency;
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
            this.label9.Location = new System.Drawing.Point(592, 18);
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
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.cb_sort);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.cb_type);
            this.panel1.Location = new System.Drawing.Point(149, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(336, 96);
            this.panel1.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(236, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 14);
            this.label5.TabIndex = 2;
            this.label5.Text = "نوع گزارش:";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            this.label5.Enter += new System.EventHandler(this.label5_Enter);
            this.label5.Leave += new System.EventHandler(this.label5_Leave);
            // 
            // cb_type
            // 
            this.cb_type.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_type.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_type.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "كليه چكها";
            uiComboBoxItem1.Value = ((short)(1));
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "چكهاي دريافتني";
            uiComboBoxItem2.Value = ((short)(2));
            this.cb_type.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2});
            this.cb_type.Location = new System.Drawing.Point(13, 16);
            this.cb_type.Name = "cb_type";
            this.cb_type.Size = new System.Drawing.Size(183, 22);
            this.cb_type.TabIndex = 3;
            this.cb_type.Tag = "label5,se";
            this.cb_type.SelectedIndexChanged += new System.EventHandler(this.cb_type_SelectedIndexChanged);
            this.cb_type.Enter += new System.EventHandler(this.cb_type_Enter_1);
            this.cb_type.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_type_KeyDown);
            this.cb_type.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cb_type_KeyPress);
            this.cb_type.Leave += new System.EventHandler(this.cb_type_Leave);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.ntb_sum);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Location = new System.Drawing.Point(8, 447);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(766, 44);
            this.panel2.TabIndex = 4;
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_send.Location = new System.Drawing.Point(655, 498);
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
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.uiButton2.Location = new System.Drawing.Point(40, 21);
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
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(12, 498);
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
            // ReportTotSud
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.dg_list_sud);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.g1);
            this.Name = "ReportTotSud";
            this.Text = "گزارش سود و زیان";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReportTotSales_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReportTotSales_FormClosed);
            this.Load += new System.EventHandler(this.ReportTotSales_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReportTotSales_KeyDown);
            this.Leave += new System.EventHandler(this.ReportTotSales_Leave);
            this.Resize += new System.EventHandler(this.ReportTotSud_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_sud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }
		private Janus.Windows.EditControls.UIGroupBox g1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// End date box; a valid value adds the dat&lt;= and nowdate&lt;= bounds.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox tb_ta_sabt;
		/// <summary>
		/// Start date box; a valid value adds the dat&gt;= and nowdate&gt;= bounds, and the Show
		/// button requires it.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox tb_az_sabt;
		private System.Windows.Forms.Label label6;
		private Janus.Windows.EditControls.UIComboBox cb_sort;
		private Janus.Windows.EditControls.UIButton bt_exit;
		private Janus.Windows.EditControls.UIButton bt_print;
		/// <summary>
		/// Read-only currency box that sum() fills with the query result or 0.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_sum;
		private System.Windows.Forms.Label label9;
		private Janus.Windows.EditControls.UIGroupBox panel1; 
		private Janus.Windows.EditControls.UIGroupBox panel2;
		private Janus.Windows.EditControls.UIButton btn_send;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Report type combo bound to ReportTotSudtype; its value is the row id used by
        /// createsqltext and createsqltextsum.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox cb_type; 

#endregion
        /// <summary>
        /// Result grid. Its first column's caption changes with the report type, and its sorted
        /// data is what bt_print_Click prints.
        /// </summary>
        private Janus.Windows.GridEX.GridEX dg_list_sud;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.EditControls.UIButton btn_help;
	}
}
