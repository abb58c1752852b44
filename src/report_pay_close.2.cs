/*
 * Drives a filterable report form that lists rows of the report_pay_close table and can print,
 * preview or export them. On load it checks a permission, fills the bank, counter, user and
 * payment-type combos and defaults both date boxes to today. The show button validates the dates
 * and calls selsql, which turns the filled-in filters into one WHERE clause; select_list then
 * binds the result to the grid. The print handlers read the grid's bound table and send it to a
 * Stimulsoft template or to a GridEX print document. The shared shiftState flag, set by Shift key
 * presses, decides whether the next print is previewed or printed directly, and each print path
 * resets it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Intek.PcPosLibrary;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX.EditControls;
using Microsoft.Win32;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using restebayesabzchap;
using restebayeaksabzchap;
using Stimulsoft.Base;
using SamanPcToPos;
using CYVELIN.myclass;
using System.Collections.Generic;
using CYVELIN.Public_UI;
using Janus.Windows.GridEX;
using op = restebayesabzchap.printer_Option;

namespace CYVELIN
{
	/// <summary>
	/// Report form built on orginal1; all of its state lives in the controls and the few fields
	/// below.
	/// </summary>
	public class report_pay_close : orginal1
    {
		/// <summary>
		/// Set when Shift is pressed on the form or on the print button. The next print call reads
		/// it to choose preview over direct printing, then clears it.
		/// </summary>
		private bool shiftState;
		/// <summary>
		/// Header lines drawn by gridEXPrintDocument1_PrintPage; bt_printlist_Click fills them from
		/// RptClass.Get_title before printing.
		/// </summary>
		private string title1;
		private string title2;
		private UIGroupBox uiGroupBox1;
		private Label label5;
		private Label label4;
		private EditBox tb_ta;
		private Label label3;
		private EditBox tb_azdat;
		private Label label8;
		private MultiColumnCombo mcb_idcast;
		private Label label7;
		private MultiColumnCombo mcb_user;
		private UIButton bt_exit;
		private UIButton bt_print;
		/// <summary>
		/// Hidden, read-only flag box: selsql writes "0" and date edits write "1". It marks whether
		/// the dates changed since the last query.
		/// </summary>
		private TextBox st;
		private UIButton btn_send;
		private UIButton uiButton2;
		private GridEX dg_listreportpayclose;
		private MultiColumnCombo mcb_bank;
		private Label label1;
		private MultiColumnCombo mcb_type;
		private UIButton btn_help;
		/// <summary>
		/// Kept as fields so the preview dialog and the grid print document are reused across print
		/// calls instead of rebuilt each time.
		/// </summary>
		private PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
		private GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();
		DataSet dsr = new DataSet();
		private System.ComponentModel.IContainer components = null;


		public report_pay_close()
		{
			InitializeComponent();
		}


		/// <summary>
		/// Fills the bank combo with id as value and nam as display text, sorted by name.
		/// </summary>
		private void select_bank()
		{
			DataSet ds = mainclass.selsql("SELECT id , nam, stut FROM tafseal WHERE idkol=20 AND (kart_bank = 1) ORDER BY nam");
			mcb_bank.DataSource = ds.Tables[0];
			mcb_bank.DisplayMember = "nam";
			mcb_bank.ValueMember = "id";
			ds.Dispose();
		}

		/// <summary>
		/// Fills the counter combo from fn_maincast(), keeping only rows whose stut is not 1 and
		/// whose id also appears in idcasttmp_close.
		/// </summary>
		private void select_tarafhesab()
		{
			DataSet ds = mainclass.selsql(" SELECT id, nam, stut FROM fn_maincast() fn_maincast_1 WHERE (stut <> 1) " +
				" and id in (select idcast from idcasttmp_close) ORDER BY nam");
			this.mcb_idcast.DataSource = ds.Tables[0];
			this.mcb_idcast.DisplayMember = "nam";
			this.mcb_idcast.ValueMember = "id";
		}

		/// <summary>
		/// Builds the payment-type list in memory with ids 1 to 4 in ascending order. selsql maps
		/// the combo's SelectedIndex straight to these ids, so reordering or inserting rows here
		/// changes which typ value is filtered.
		/// </summary>
		private void select_type()
		{
			DataTable dt = new DataTable();
			dt.Columns.Add("id", typeof(int));
			dt.Columns.Add("nam");

			dt.Rows.Add(new object[] { 1, "نقد" });
			dt.Rows.Add(new object[] { 2, "تخفیف" });
			dt.Rows.Add(new object[] { 3, "کارت" });
			dt.Rows.Add(new object[] { 4, "بن" });

			mcb_type.DataSource = dt;
			mcb_type.ValueMember = "id";
			mcb_type.DisplayMember = "nam";
		}

		/// <summary>
		/// Fills the user combo from the users table, leaving out the row with id 38, sorted by
		/// name.
		/// </summary>
		private void select_user()
		{
			DataSet ds = mainclass.selsql("SELECT  id, nam FROM users  where id<>38  order by nam ");
			this.mcb_user.DataSource = ds.Tables[0];
			this.mcb_user.DisplayMember = "nam";
			this.mcb_user.ValueMember = "id";
			ds.Dispose();
		}

		/// <summary>
		/// Runs the given SQL and binds its first table to the grid. When selsql returns null the
		/// grid keeps whatever it showed before.
		/// </summary>
		private void select_list(string sqltxt)
		{
			DataSet ds = new DataSet();
			ds = mainclass.selsql(sqltxt);
			if (ds != null)
			{
				this.dg_listreportpayclose.DataSource = ds.Tables[0];
			}
		}

		private void bt_exit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Reaches the form's handlers ahead of the controls because reportprc_Load sets
		/// KeyPreview. Escape closes the form, Enter moves focus like Tab, and a Shift press arms
		/// shiftState.
		/// </summary>
		private void reportprc_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Escape:
					this.Close();
					break;
				case Keys.Return:
					SendKeys.Send("{tab}");
					break;
				case Keys.ShiftKey:
					this.shiftState = true;
					break;
			}

			// Shift+F11 opens the calculator. Any other key held with Shift arms shiftState again.
			var pax = (e.Modifiers & Keys.Shift) == Keys.Shift;
			if (pax && (int)e.KeyCode == (int)Keys.F11)
			{
				myclass.s.showcalculator();
			}
			else if (e.Shift)
				this.shiftState = true;

		}


		private void reportprc_Shown(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Builds the WHERE clause from the non-empty filters, joining them with "and", then
		/// queries. Example: a from-date plus bank id 5 gives "(report_pay_close.dat &gt;= 'd') and
		/// (report_pay_close.idbank = 5)", where d is the converted date.
		/// </summary>
		private void selsql()
		{
			// Resets the date-changed flag before querying.
			this.st.Text = "0";
			var where = "";
			if (!string.IsNullOrEmpty(this.tb_azdat.Text))
			{
				// The text is normalized with machdate, then checked with isdatep. An invalid date
				// shows a message, refocuses the box and returns without querying, so the grid
				// keeps its old rows.
				if (!main.isdatep(main.machdate(this.tb_azdat.Text.Trim())))
				{
					MessageBox.Show("این تاریخ معتبر نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					this.tb_azdat.Focus();
					return;
				}
				// Passes the date through ToSmalMiladiDate before it goes into the SQL comparison
				// on report_pay_close.dat.
				if (main.isdatep(main.machdate(this.tb_azdat.Text.Trim())))
					where = "(report_pay_close.dat >= '" + mainclass.ToSmalMiladiDate(this.tb_azdat.Text.Trim()) + "')";
			}
			if (!string.IsNullOrEmpty(this.tb_ta.Text))
			{
				if (!main.isdatep(main.machdate(this.tb_ta.Text.Trim())))
				{
					MessageBox.Show("این تاریخ معتبر نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					this.tb_ta.Focus();
					return;
				}
				if (main.isdatep(main.machdate(this.tb_ta.Text.Trim())))
				{
					if (where.Length == 0)
						where = "(report_pay_close.dat <= '" + mainclass.ToSmalMiladiDate(this.tb_ta.Text.Trim()) + "')";
					else
						where = (where + " and (report_pay_close.dat <= '" + mainclass.ToSmalMiladiDate(this.tb_ta.Text.Trim()) + "')");
				}
			}


			// The bank filter checks only whether a row is selected. The counter and user filters
			// below require both non-empty text and a non-null Value.
			if (mcb_bank.SelectedIndex != -1)
			{
				if (where.Length == 0)
					where = "(report_pay_close.idbank = " + this.mcb_bank.Value.ToString().Trim() + ")";
				else
					where = (where + " and (report_pay_close.idbank =  " + this.mcb_bank.Value.ToString().Trim() + ")");
			}

			if (!string.IsNullOrEmpty(this.mcb_idcast.Text.Trim()) && this.mcb_idcast.Value != null)
			{
				//idcast	cast
				if (where.Length == 0)
					where = "(report_pay_close.idcast = " + this.mcb_idcast.Value.ToString().Trim() + ")";
				else
					where = (where + " and (report_pay_close.idcast =  " + this.mcb_idcast.Value.ToString().Trim() + ")");
			}
			if (!string.IsNullOrEmpty(this.mcb_user.Text.Trim()) && this.mcb_user.Value != null)
			{
				//uid	uname
				if (where.Length == 0)
					where = "(report_pay_close.uid = " + this.mcb_user.Value.ToString().Trim() + ")";
				else
					where = (where + " and (report_pay_close.uid =  " + this.mcb_user.Value.ToString().Trim() + ")");
			}

			// SelectedIndex 0 to 3 maps to typ 1 to 4, matching the row order built in
			// select_type. Example: picking the third row (index 2) adds "typ=3". When the index
			// is -1 no type filter is added.
			if (this.mcb_type.SelectedIndex == 0) //با نوع
			{
				if (where.Length == 0)
				{
					where = " typ=1 ";
				}
				else
				{
					where = where + " and typ=1 ";
				}
			}

			if (this.mcb_type.SelectedIndex == 1) //با نوع
			{
				if (where.Length == 0)
				{
					where = " typ=2 ";
				}
				else
				{
					where = where + " and typ=2 ";
				}
			}

			if (this.mcb_type.SelectedIndex == 2) //با نوع
			{
				if (where.Length == 0)
				{
					where = " typ=3 ";
				}
				else
				{
					where = where + " and typ=3 ";
				}
			}

			if (this.mcb_type.SelectedIndex == 3) //با نوع
			{
				if (where.Length == 0)
				{
					where = " typ=4 ";
				}
				else
				{
					where = where + " and typ=4 ";
				}
			}


			where = " SELECT * from report_pay_close where (" + where + ")   ORDER BY report_pay_close.dat, report_pay_close.fishno";



			// The clause is wrapped in parentheses and ordered by dat and then fishno. When called
			// from uiButton2_Click both dates have passed validation, so the clause holds at least
			// the two date conditions.
			select_list(where);


		}


		/// <summary>
		/// Prints the grid data through the reportprc_mosh.mrt template. The filter texts are
		/// passed as dictionary variables rather than written into named text components.
		/// </summary>
		private void selsql2()
		{

			DataSet ds2 = new DataSet();
			ds2 = (DataSet)dg_listreportpayclose.DataSource;

			DataTable dt2 = new DataTable();
			dt2 = ds2.Tables[0];
			// Builds the report only when the bound table has rows; otherwise nothing happens.
			if (dt2.Rows.Count > 0)
			{
				RptClass c = new RptClass();
				DataTable dtn = c.Get_title();


				StiReport BellerelReport = new StiReport();
				BellerelReport.Load(main.getStimulReportsPath() + "reportprc_mosh.mrt");
				BellerelReport.RegData(dt2);
				BellerelReport.Dictionary.Variables["azdat"].Value = this.tb_azdat.Text;
				BellerelReport.Dictionary.Variables["ta"].Value = this.tb_ta.Text;
				BellerelReport.Dictionary.Variables["anbar"].Value = this.mcb_idcast.Text;
				BellerelReport.Dictionary.Variables["nam"].Value = this.mcb_user.Text;
				BellerelReport.Dictionary.Variables["hazine"].Value = mcb_type.Text;
				BellerelReport.Dictionary.Variables["t1"].Value = "";
				// Sets the title variables only when Get_title returned a row; otherwise the
				// template keeps its own values.
				if (dtn.Rows.Count > 0)
				{
					BellerelReport.Dictionary.Variables["title1"].Value = dtn.Rows[0]["title1"].ToString();
					BellerelReport.Dictionary.Variables["title2"].Value = dtn.Rows[0]["title2"].ToString();
				}

				BellerelReport.Render();
				// A pending Shift press shows an on-screen view instead of printing and clears the
				// flag.
				if (shiftState)
				{
					shiftState = false;
					BellerelReport.Show();
				}
				else
				{
					// Without Shift the report is sent to the printer only when op.IPC() returns a
					// positive value; otherwise nothing is printed.
					if (op.IPC() > 0)
					{
						BellerelReport.Print(false);
					}

				}


			}

		}

		private void tb_azdat_KeyPress(object sender, KeyPressEventArgs e)
		{

		}

		/// <summary>
		/// Normalizes the typed date with machdate as the box loses focus, so the later checks in
		/// selsql see the same format.
		/// </summary>
		private void tb_azdat_Leave(object sender, EventArgs e)
		{
			this.tb_azdat.Text = main.machdate(this.tb_azdat.Text);
		}

		private void tb_ta_Leave(object sender, EventArgs e)
		{
			this.tb_ta.Text = main.machdate(this.tb_ta.Text);
		}

		/// <summary>
		/// Prints the grid's current rows with the report_pay_close.mrt template, writing the
		/// filter texts into named text components before registering the data.
		/// </summary>
		private void bt_print_Click(object sender, EventArgs e)
		{
			DataTable dt2 = new DataTable();
			dt2 = (DataTable)this.dg_listreportpayclose.DataSource;
			// An unbound or empty grid prints nothing.
			if (dt2 != null && dt2.Rows.Count > 0)
			{
				RptClass c = new RptClass();
				DataTable dtn = c.Get_title();

				string t1 = "";

				string t2 = "";
				string d1 = this.tb_azdat.Text;
				string d2 = this.tb_ta.Text;
				string name = this.mcb_user.Text;
				string h = this.mcb_type.Text;
				string anbar = "";

				if (dtn.Rows.Count > 0)
				{
					t1 = dtn.Rows[0]["title1"].ToString();
					t2 = dtn.Rows[0]["title2"].ToString();
				}


				try
				{
					// Stops with a message before loading when the template is missing from the
					// reports path.
					if (!objstimal.isReportExists("report_pay_close.mrt"))
					{
						MessageBox.Show("در مسیر موجود نیست report_pay_close.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
						return;
					}

					string path = main.getStimulReportsPath() + "report_pay_close.mrt";
					StiReport BellerelReport = new StiReport();
					BellerelReport.Load(path);

					// Walks every component and sets the text of those with the listed names. The
					// counter text (txt_t1) is always cleared here, because anbar stays empty.
					foreach (StiComponent stiobj in BellerelReport.GetComponents())
					{
						if (stiobj.Name == "txt_title1") ((StiSimpleText)((StiText)stiobj)).Text = t1;
						if (stiobj.Name == "txt_title2") ((StiSimpleText)((StiText)stiobj)).Text = t2;

						if (stiobj.Name == "txt_azdat") ((StiSimpleText)((StiText)stiobj)).Text = d1;
						if (stiobj.Name == "txt_tadat") ((StiSimpleText)((StiText)stiobj)).Text = d2;

						if (stiobj.Name == "txt_nam") ((StiSimpleText)((StiText)stiobj)).Text = name;
						if (stiobj.Name == "txt_hazine") ((StiSimpleText)((StiText)stiobj)).Text = h;
						if (stiobj.Name == "txt_t1") ((StiSimpleText)((StiText)stiobj)).Text = anbar;

					}

					BellerelReport.RegData(dt2);
					// Applies the stored printer options before the report is shown or printed.
					op.Set_Stimuls_printer_Option1(BellerelReport);
					if (shiftState)
					{
						shiftState = false;
						BellerelReport.Show();
					}
					else
					{
						if (op.IPC() > 0)
						{
							// Suppresses the print dialog, so the report goes straight to the
							// configured printer.
							BellerelReport.PrinterSettings.ShowDialog = false;
							BellerelReport.Print();
						}
					}
				}
				catch (Exception ex)
				{
					// Any failure in loading, filling or printing ends here. It shows a
					// printer-check message and logs the exception text, shortened by
					// setlenformsg.
					MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");
				}
			}
		}


		/// <summary>
		/// Any edit to a date marks the filters as changed since the last query.
		/// </summary>
		private void tb_azdat_TextChanged(object sender, EventArgs e)
		{
			this.st.Text = "1";
		}

		private void tb_ta_TextChanged(object sender, EventArgs e)
		{
			this.st.Text = "1";
		}

		private void tb_azfa_TextChanged(object sender, EventArgs e)
		{
			this.st.Text = "1";
		}


		/// <summary>
		/// Text that matches no combo row leaves SelectedIndex at -1. The user is warned and sent
		/// back to the combo; selsql would otherwise skip a filter the user thinks is set.
		/// </summary>
		private void mcb_anbar_Leave(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(this.mcb_idcast.Text))
			{
				if (this.mcb_idcast.SelectedIndex == -1)
				{
					MessageBox.Show("لطفا نام انبار را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					this.mcb_idcast.Focus();
				}
			}
		}

		private void mcb_nam_Leave(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(this.mcb_user.Text))
			{
				if (this.mcb_user.SelectedIndex == -1)
				{
					MessageBox.Show("لطفا نام طرف حساب را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					this.mcb_user.Focus();
				}
			}
		}

		private void mcb_hazine_Leave(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(this.mcb_type.Text))
			{
				if (this.mcb_type.SelectedIndex == -1)
				{
					MessageBox.Show("لطفا نوع فاکتور را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					this.mcb_type.Focus();
				}
			}
		}


		/// <summary>
		/// Delete hides the focused column and Pause removes all grid sorts through the shared
		/// helper.
		/// </summary>
		private void dg_list_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete && this.dg_listreportpayclose.CurrentColumn != null)
				this.dg_listreportpayclose.CurrentColumn.Visible = false;
			if (e.KeyCode == Keys.Pause)
				myclass.s.remove_gridex_sorts(dg_listreportpayclose);
		}

		/// <summary>
		/// Left and right arrows move focus between the exit button, the print button and the grid.
		/// Setting IsInputKey lets the button receive the arrow key.
		/// </summary>
		private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Left)
			{
				this.bt_print.Focus();
				e.IsInputKey = true;
			}
			if (e.KeyCode == Keys.Right)
			{
				this.dg_listreportpayclose.Focus();
				e.IsInputKey = true;
			}
		}

		/// <summary>
		/// Holding Shift while on the print button arms shiftState, so the click that follows shows
		/// the report instead of printing it.
		/// </summary>
		private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.Shift)
			{
				this.shiftState = true;
			}
			if (e.KeyCode == Keys.Right)
			{
				this.bt_exit.Focus();
				e.IsInputKey = true;
			}
		}

		private void st_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
		}

		private void bt_printmoshtari_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.Shift)
			{
				this.shiftState = true;
			}
			if (e.KeyCode == Keys.Left)
			{
				this.tb_azdat.Focus();
				e.IsInputKey = true;
			}
			if (e.KeyCode == Keys.Right)
			{
				this.bt_print.Focus();
				e.IsInputKey = true;
			}
		}



		/// <summary>
		/// Delete clears the counter selection, which drops that filter from the next query.
		/// </summary>
		private void mcb_anbar_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				this.mcb_idcast.SelectedIndex = -1;
			}
		}

		/// <summary>
		/// Closes the form at once when permission 1255 is missing. Otherwise it restores form and
		/// grid settings, defaults both dates to today and loads every combo.
		/// </summary>
		private void reportprc_Load(object sender, EventArgs e)
		{
			if (!mainclass.cup(1255)) {MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); this.Close(); }

			else
			{
				myclass.s.frm_load(this);

				rpti.userset();

				// Restores saved grid layout only when the global grid_setting option is on.
				if (globalvarable.grid_setting)
				{
					dg_listreportpayclose.LoadComponentSettings();
				}

				// Both dates start at today, so the first query shows a single day.
				this.tb_azdat.Text = main.machdate(mainclass.ShamsiDateNow());
				this.tb_ta.Text = main.machdate(mainclass.ShamsiDateNow());
				select_type();
				select_tarafhesab();
				select_user();
				select_bank();
				this.KeyPreview = true;
			}
		}

		private void reportprc_Leave(object sender, EventArgs e)
		{
		}

		private void tb_azdat_Enter(object sender, EventArgs e)
		{
		}

		private void tb_ta_Enter(object sender, EventArgs e)
		{
		}

		private void tb_azfa_Enter(object sender, EventArgs e)
		{
		}

		private void tb_tafa_Enter(object sender, EventArgs e)
		{
		}

		private void mcb_kala_Enter(object sender, EventArgs e)
		{
		}

		private void mcb_anbar_Enter(object sender, EventArgs e)
		{
		}

		private void mcb_nam_Enter(object sender, EventArgs e)
		{
		}

		private void mcb_hazine_Enter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The Enter and Leave handlers below hand the control to shared helpers that change its
		/// look while it has focus.
		/// </summary>
		private void dg_list_Enter(object sender, EventArgs e)
		{
			myclass.s.dg_e(this.dg_listreportpayclose);
		}

		private void dg_list_Leave(object sender, EventArgs e)
		{
			myclass.s.dg_l(this.dg_listreportpayclose);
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

		private void bt_printmoshtari_Enter(object sender, EventArgs e)
		{
		}

		private void bt_printmoshtari_Leave(object sender, EventArgs e)
		{
		}

		private void st_Enter(object sender, EventArgs e)
		{
			myclass.s.tb_ew(this.st);
		}

		private void st_Leave(object sender, EventArgs e)
		{
			myclass.s.tb_lw(this.st);
		}

		private void textBox1_Enter(object sender, EventArgs e)
		{
		}

		private void textBox1_Leave(object sender, EventArgs e)
		{
		}

		private void textBox2_Enter(object sender, EventArgs e)
		{
		}

		private void textBox2_Leave(object sender, EventArgs e)
		{
		}

		private void textBox3_Enter(object sender, EventArgs e)
		{
		}

		private void textBox3_Leave(object sender, EventArgs e)
		{
		}

		private void bt_printmoshtari_Click(object sender, EventArgs e)
		{
			selsql2();
		}


		private void mcb_visitor_Enter(object sender, EventArgs e)
		{
		}


		private void mcb_nam_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				this.mcb_user.SelectedIndex = -1;
			}
		}

		private void mcb_hazine_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				this.mcb_type.SelectedIndex = -1;
			}
		}

		/// <summary>
		/// A right click opens the grid settings window for this grid.
		/// </summary>
		private void dg_listreportprc_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				frmgridxsetting f = new frmgridxsetting(this.dg_listreportpayclose);
				f.Show();
			}
		}

		private void reportprc_FormClosed(object sender, FormClosedEventArgs e)
		{
			myclass.s.frm_close(this);
		}

		/// <summary>
		/// Draws the two title lines centered across the page width, using the paper height as the
		/// width in landscape. Example: width 827 and a measured text width of 200 put the text at
		/// 827/2 - 100, which is 313 with integer halving.
		/// </summary>
		private void gridEXPrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
		{
			gridexprintdoc.GridEX.GroupMode = GroupMode.Flat;
			gridexprintdoc.PrintCollapsedRows = true;
			int pagewidth = 0;
			if (gridexprintdoc.DefaultPageSettings.Landscape == true)
				pagewidth = gridexprintdoc.DefaultPageSettings.PaperSize.Height;
			else
				pagewidth = gridexprintdoc.DefaultPageSettings.PaperSize.Width;
			Pen p = new Pen(Color.Black, 2);
			Rectangle r = new Rectangle(35, 0, pagewidth - 65, 90);


			Font verdanaFont = new Font("Tahoma", 10, FontStyle.Bold);
			e.Graphics.DrawString(title1, verdanaFont, Brushes.Black, pagewidth / 2 - e.Graphics.MeasureString(title1, verdanaFont).Width / 2, 25);
			e.Graphics.DrawString(title2, verdanaFont, Brushes.Black, pagewidth / 2 - e.Graphics.MeasureString(title2, verdanaFont).Width / 2, 55);
		}


		/// <summary>
		/// Prints the grid itself with a header of two title lines. Get_title must return at least
		/// one row, because Rows[0] is read unchecked.
		/// </summary>
		private void bt_printlist_Click(object sender, EventArgs e)
		{

			RptClass c = new RptClass();
			DataTable dtn = c.Get_title();
			title1 = dtn.Rows[0]["title1"].ToString();
			title2 = dtn.Rows[0]["title2"].ToString();
			gridexprintdoc.PrinterSettings = op.Set_printlists_printer_Option();

			PrinterSettings pset = gridexprintdoc.PrinterSettings;
			// The 110 top margin keeps the grid rows below the titles drawn at y 25 and 55 by the
			// PrintPage handler.
			pset.DefaultPageSettings.Margins.Top = 110;
			gridexprintdoc.PrinterSettings = pset;
			// Flattens grouping and collapses groups and records before printing, while
			// PrintCollapsedRows still prints the collapsed rows.
			dg_listreportpayclose.GroupMode = Janus.Windows.GridEX.GroupMode.Flat;
			dg_listreportpayclose.CollapseGroups();
			dg_listreportpayclose.CollapseRecords();

			gridexprintdoc.GridEX = dg_listreportpayclose;
			gridexprintdoc.GridEX.GroupMode = Janus.Windows.GridEX.GroupMode.Flat;
			gridexprintdoc.PrintHierarchical = true;
			gridexprintdoc.PrintCollapsedRows = true;
			gridexprintdoc.PrintPage += new PrintPageEventHandler(gridEXPrintDocument1_PrintPage);
			this.prntprewdialog.Document = gridexprintdoc;
			gridexprintdoc.ExpandFarColumn = false;
			this.prntprewdialog.WindowState = FormWindowState.Maximized;
			try
			{
				// With Shift pressed the maximized preview dialog opens and the flag is cleared
				// afterwards. Otherwise the document prints directly.
				if (shiftState)
				{
					prntprewdialog.ShowDialog();
					shiftState = false;
				}
				else
					gridexprintdoc.Print();
			}
			catch (Exception ex)
			{
				MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "bt_printlist_Click()", extention.setlenformsg(ex.Message), "0");
			}
		}


		private void textBox2_Click(object sender, EventArgs e)
		{
		}

		private void cmb_tasvie_Enter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Toggles the grid's automatic filter row on and off. Any exception from the switch is
		/// swallowed.
		/// </summary>
		private void uiButton1_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.dg_listreportpayclose.FilterMode == FilterMode.Automatic)
					this.dg_listreportpayclose.FilterMode = FilterMode.None;
				else
					this.dg_listreportpayclose.FilterMode = FilterMode.Automatic;
			}
			catch
			{ }
		}

		/// <summary>
		/// Exports the grid's content to Excel through the shared helper.
		/// </summary>
		private void btn_send_Click(object sender, EventArgs e)
		{
			myclass.s.sendToExcell(dg_listreportpayclose);

		}

		/// <summary>
		/// Saves form settings through the shared helper while the form is still closing.
		/// </summary>
		private void reportprc_FormClosing(object sender, FormClosingEventArgs e)
		{
			myclass.s.save_form_setting(this);
		}
		private void label21_Click(object sender, EventArgs e)
		{
		}

		private void dg_listreportprc_FormattingRow(object sender, RowLoadEventArgs e)
		{
		}

		private void label20_Click(object sender, EventArgs e)
		{
		}
		private void cmb_kalagroup_Enter(object sender, EventArgs e)
		{
		}
		private void mcb_hazine_FontChanged(object sender, EventArgs e)
		{
		}

		private void lvl5_Enter(object sender, EventArgs e)
		{

		}
		private void lvl6_Enter(object sender, EventArgs e)
		{

		}

		private void ntb_sum_numbf_Enter(object sender, EventArgs e)
		{

		}

		private void tb_sum_numbkharid_Enter(object sender, EventArgs e)
		{

		}

		private void tb_sum_visits_Enter(object sender, EventArgs e)
		{

		}

		private void txt_sumnumb_Enter(object sender, EventArgs e)
		{

		}

		private void textBox5_Enter(object sender, EventArgs e)
		{

		}

		private void textBox4_Enter(object sender, EventArgs e)
		{

		}

		private void tb_sum_seal_khales_Enter(object sender, EventArgs e)
		{

		}


		private void tb_sum_ptk_bay_Enter(object sender, EventArgs e)
		{

		}

		private void tb_sum_ptk_seal_Enter(object sender, EventArgs e)
		{

		}
		private void ntb_sum_numbf_Leave(object sender, EventArgs e)
		{

		}

		private void tb_sum_numbkharid_Leave(object sender, EventArgs e)
		{

		}

		private void tb_sum_visits_Leave(object sender, EventArgs e)
		{

		}

		private void txt_sumnumb_Leave(object sender, EventArgs e)
		{

		}

		private void textBox5_Leave(object sender, EventArgs e)
		{

		}

		private void textBox4_Leave(object sender, EventArgs e)
		{

		}

		private void tb_sum_seal_khales_Leave(object sender, EventArgs e)
		{

		}


		private void tb_sum_ptk_bay_Leave(object sender, EventArgs e)
		{
		}

		private void tb_sum_ptk_seal_Leave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Show button: both dates must be present and pass chk_date_janus before selsql runs. An
		/// empty or invalid from-date, or an invalid to-date, also unbinds the grid. An empty
		/// to-date only refocuses its box.
		/// </summary>
		private void uiButton2_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(this.tb_azdat.Text))
			{
				MessageBox.Show("لطفا تاریخ را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				this.tb_azdat.Focus();
				this.dg_listreportpayclose.DataSource = null;
				return;
			}
			if (!mainclass.chk_date_janus(this.tb_azdat))
			{
				MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				this.tb_azdat.Focus();
				this.tb_azdat.SelectAll();
				this.dg_listreportpayclose.DataSource = null;
				return;
			}


			if (string.IsNullOrEmpty(this.tb_ta.Text))
			{
				MessageBox.Show("لطفا تاریخ را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				this.tb_ta.Focus();
				return;
			}
			if (!mainclass.chk_date_janus(this.tb_ta))
			{
				MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				this.tb_ta.Focus();
				this.tb_ta.SelectAll();
				this.dg_listreportpayclose.DataSource = null;
				return;
			}
			selsql();
		}

        private void label17_Click(object sender, EventArgs e)
        {

        }

		private void btn_help_Click(object sender, EventArgs e)
		{
			helpsaba.show(this);
		}

		/// <summary>
		/// Each resize calls ResumeLayout on the form.
		/// </summary>
		private void report_pay_close_Resize(object sender, EventArgs e) { this.ResumeLayout(); }

		/// <summary>
		/// Disposes the designer components container, if any, then the base form.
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
		/// Creates and lays out the filter group, the grid and the buttons, loads the combo and
		/// grid layouts from resources and wires every event handler. Handlers not listed here are
		/// never raised by this form's controls.
		/// </summary>
		private void InitializeComponent()
		{
			Janus.Windows.GridEX.GridEXLayout mcb_type_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(report_pay_close));
			Janus.Windows.GridEX.GridEXLayout mcb_bank_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout mcb_idcast_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout mcb_user_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout dg_listreportpayclose_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
			this.mcb_type = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.mcb_bank = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.label1 = new System.Windows.Forms.Label();
			this.uiButton2 = new Janus.Windows.EditControls.UIButton();
			this.mcb_idcast = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.label7 = new System.Windows.Forms.Label();
			this.mcb_user = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.tb_ta = new Janus.Windows.GridEX.EditControls.EditBox();
			this.label3 = new System.Windows.Forms.Label();
			this.tb_azdat = new Janus.Windows.GridEX.EditControls.EditBox();
			this.label8 = new System.Windows.Forms.Label();
			this.dg_listreportpayclose = new Janus.Windows.GridEX.GridEX();
			this.bt_exit = new Janus.Windows.EditControls.UIButton();
			this.bt_print = new Janus.Windows.EditControls.UIButton();
			this.st = new System.Windows.Forms.TextBox();
			this.btn_send = new Janus.Windows.EditControls.UIButton();
			this.btn_help = new Janus.Windows.EditControls.UIButton();
			((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
			this.uiGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mcb_type)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mcb_bank)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mcb_idcast)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mcb_user)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dg_listreportpayclose)).BeginInit();
			this.SuspendLayout();
			// 
			// uiGroupBox1
			// 
			this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.uiGroupBox1.Controls.Add(this.mcb_type);
			this.uiGroupBox1.Controls.Add(this.mcb_bank);
			this.uiGroupBox1.Controls.Add(this.label1);
			this.uiGroupBox1.Controls.Add(this.uiButton2);
			this.uiGroupBox1.Controls.Add(this.mcb_idcast);
			this.uiGroupBox1.Controls.Add(this.label7);
			this.uiGroupBox1.Controls.Add(this.mcb_user);
			this.uiGroupBox1.Controls.Add(this.label5);
			this.uiGroupBox1.Controls.Add(this.label4);
			this.uiGroupBox1.Controls.Add(this.tb_ta);
			this.uiGroupBox1.Controls.Add(this.label3);
			this.uiGroupBox1.Controls.Add(this.tb_azdat);
			this.uiGroupBox1.Controls.Add(this.label8);
			this.uiGroupBox1.Location = new System.Drawing.Point(0, 0);
			this.uiGroupBox1.Name = "uiGroupBox1";
			this.uiGroupBox1.Size = new System.Drawing.Size(790, 90);
			this.uiGroupBox1.TabIndex = 0;
			// 
			// mcb_type
			// 
			this.mcb_type.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mcb_type.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this.mcb_type.ControlThemedAreas = Janus.Windows.GridEX.ControlThemedAreas.None;
			mcb_type_DesignTimeLayout.LayoutString = resources.GetString("mcb_type_DesignTimeLayout.LayoutString");
			this.mcb_type.DesignTimeLayout = mcb_type_DesignTimeLayout;
			this.mcb_type.FlatBorderColor = System.Drawing.Color.Black;
			this.mcb_type.ForeColor = System.Drawing.Color.MidnightBlue;
			this.mcb_type.Location = new System.Drawing.Point(139, 53);
			this.mcb_type.Name = "mcb_type";
			this.mcb_type.SelectedIndex = -1;
			this.mcb_type.SelectedItem = null;
			this.mcb_type.Size = new System.Drawing.Size(173, 22);
			this.mcb_type.TabIndex = 5;
			this.mcb_type.Tag = "label8,se";
			this.mcb_type.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
			// 
			// mcb_bank
			// 
			this.mcb_bank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mcb_bank.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this.mcb_bank.ControlThemedAreas = Janus.Windows.GridEX.ControlThemedAreas.None;
			mcb_bank_DesignTimeLayout.LayoutString = resources.GetString("mcb_bank_DesignTimeLayout.LayoutString");
			this.mcb_bank.DesignTimeLayout = mcb_bank_DesignTimeLayout;
			this.mcb_bank.FlatBorderColor = System.Drawing.Color.Black;
			this.mcb_bank.ForeColor = System.Drawing.Color.MidnightBlue;
			this.mcb_bank.Location = new System.Drawing.Point(401, 16);
			this.mcb_bank.Name = "mcb_bank";
			this.mcb_bank.SelectedIndex = -1;
			this.mcb_bank.SelectedItem = null;
			this.mcb_bank.Size = new System.Drawing.Size(173, 22);
			this.mcb_bank.TabIndex = 2;
			this.mcb_bank.Tag = "label8,se";
			this.mcb_bank.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.AutoSize = true;
			this.label1.ForeColor = System.Drawing.Color.DarkSlateBlue;
			this.label1.Location = new System.Drawing.Point(585, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(51, 14);
			this.label1.TabIndex = 38;
			this.label1.Text = "نام بانک:";
			// 
			// uiButton2
			// 
			this.uiButton2.ActiveFormatStyle.ForeColor = System.Drawing.Color.BlueViolet;
			this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.uiButton2.Appearance = Janus.Windows.UI.Appearance.Flat;
			this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
			this.uiButton2.Location = new System.Drawing.Point(14, 18);
			this.uiButton2.Name = "uiButton2";
			this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.uiButton2.ShowFocusRectangle = false;
			this.uiButton2.Size = new System.Drawing.Size(80, 60);
			this.uiButton2.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Indigo;
			this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.uiButton2.TabIndex = 6;
			this.uiButton2.Tag = "sh";
			this.uiButton2.Text = "نمایش";
			this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Standard;
			this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
			// 
			// mcb_idcast
			// 
			this.mcb_idcast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mcb_idcast.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this.mcb_idcast.ControlThemedAreas = Janus.Windows.GridEX.ControlThemedAreas.None;
			mcb_idcast_DesignTimeLayout.LayoutString = resources.GetString("mcb_idcast_DesignTimeLayout.LayoutString");
			this.mcb_idcast.DesignTimeLayout = mcb_idcast_DesignTimeLayout;
			this.mcb_idcast.FlatBorderColor = System.Drawing.Color.Black;
			this.mcb_idcast.ForeColor = System.Drawing.Color.MidnightBlue;
			this.mcb_idcast.Location = new System.Drawing.Point(399, 53);
			this.mcb_idcast.Name = "mcb_idcast";
			this.mcb_idcast.SelectedIndex = -1;
			this.mcb_idcast.SelectedItem = null;
			this.mcb_idcast.Size = new System.Drawing.Size(173, 22);
			this.mcb_idcast.TabIndex = 3;
			this.mcb_idcast.Tag = "label8,se";
			this.mcb_idcast.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
			this.mcb_idcast.Enter += new System.EventHandler(this.mcb_anbar_Enter);
			this.mcb_idcast.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_anbar_KeyDown);
			this.mcb_idcast.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
			this.mcb_idcast.Leave += new System.EventHandler(this.mcb_anbar_Leave);
			// 
			// label7
			// 
			this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label7.AutoSize = true;
			this.label7.ForeColor = System.Drawing.Color.DarkSlateBlue;
			this.label7.Location = new System.Drawing.Point(317, 20);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(33, 14);
			this.label7.TabIndex = 23;
			this.label7.Text = "کاریر:";
			// 
			// mcb_user
			// 
			this.mcb_user.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mcb_user.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this.mcb_user.ControlThemedAreas = Janus.Windows.GridEX.ControlThemedAreas.None;
			mcb_user_DesignTimeLayout.LayoutString = resources.GetString("mcb_user_DesignTimeLayout.LayoutString");
			this.mcb_user.DesignTimeLayout = mcb_user_DesignTimeLayout;
			this.mcb_user.FlatBorderColor = System.Drawing.Color.Black;
			this.mcb_user.ForeColor = System.Drawing.Color.MidnightBlue;
			this.mcb_user.Location = new System.Drawing.Point(139, 16);
			this.mcb_user.Name = "mcb_user";
			this.mcb_user.SelectedIndex = -1;
			this.mcb_user.SelectedItem = null;
			this.mcb_user.Size = new System.Drawing.Size(173, 22);
			this.mcb_user.TabIndex = 4;
			this.mcb_user.Tag = "label7,se";
			this.mcb_user.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
			this.mcb_user.Enter += new System.EventHandler(this.mcb_nam_Enter);
			this.mcb_user.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_nam_KeyDown);
			this.mcb_user.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
			this.mcb_user.Leave += new System.EventHandler(this.mcb_nam_Leave);
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label5.AutoSize = true;
			this.label5.ForeColor = System.Drawing.Color.DarkSlateBlue;
			this.label5.Location = new System.Drawing.Point(316, 57);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(66, 14);
			this.label5.TabIndex = 15;
			this.label5.Text = "نوع پرداخت:";
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label4.AutoSize = true;
			this.label4.ForeColor = System.Drawing.Color.DarkSlateBlue;
			this.label4.Location = new System.Drawing.Point(742, 53);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(44, 14);
			this.label4.TabIndex = 13;
			this.label4.Text = "تا تاريخ:";
			// 
			// tb_ta
			// 
			this.tb_ta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tb_ta.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this.tb_ta.ForeColor = System.Drawing.Color.MidnightBlue;
			this.tb_ta.Location = new System.Drawing.Point(656, 53);
			this.tb_ta.MaxLength = 10;
			this.tb_ta.Name = "tb_ta";
			this.tb_ta.Size = new System.Drawing.Size(80, 22);
			this.tb_ta.TabIndex = 1;
			this.tb_ta.Tag = "label4,se";
			this.tb_ta.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
			this.tb_ta.TextChanged += new System.EventHandler(this.tb_ta_TextChanged);
			this.tb_ta.Enter += new System.EventHandler(this.tb_ta_Enter);
			this.tb_ta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
			this.tb_ta.Leave += new System.EventHandler(this.tb_ta_Leave);
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label3.AutoSize = true;
			this.label3.ForeColor = System.Drawing.Color.DarkSlateBlue;
			this.label3.Location = new System.Drawing.Point(742, 20);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(44, 14);
			this.label3.TabIndex = 11;
			this.label3.Text = "از تاريخ:";
			// 
			// tb_azdat
			// 
			this.tb_azdat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tb_azdat.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this.tb_azdat.ForeColor = System.Drawing.Color.MidnightBlue;
			this.tb_azdat.Location = new System.Drawing.Point(656, 16);
			this.tb_azdat.MaxLength = 10;
			this.tb_azdat.Name = "tb_azdat";
			this.tb_azdat.Size = new System.Drawing.Size(80, 22);
			this.tb_azdat.TabIndex = 0;
			this.tb_azdat.Tag = "label3,se";
			this.tb_azdat.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
			this.tb_azdat.TextChanged += new System.EventHandler(this.tb_azdat_TextChanged);
			this.tb_azdat.Enter += new System.EventHandler(this.tb_azdat_Enter);
			this.tb_azdat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
			this.tb_azdat.Leave += new System.EventHandler(this.tb_azdat_Leave);
			// 
			// label8
			// 
			this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label8.AutoSize = true;
			this.label8.ForeColor = System.Drawing.Color.DarkSlateBlue;
			this.label8.Location = new System.Drawing.Point(572, 57);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(67, 14);
			this.label8.TabIndex = 25;
			this.label8.Text = "کانتر فروش:";
			// 
			// dg_listreportpayclose
			// 
			this.dg_listreportpayclose.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.dg_listreportpayclose.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا فیلد مورد نظر را جهت گروه بندی به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
			dg_listreportpayclose_DesignTimeLayout.LayoutString = resources.GetString("dg_listreportpayclose_DesignTimeLayout.LayoutString");
			this.dg_listreportpayclose.DesignTimeLayout = dg_listreportpayclose_DesignTimeLayout;
			this.dg_listreportpayclose.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
			this.dg_listreportpayclose.FilterRowFormatStyle.BackColor = System.Drawing.Color.GhostWhite;
			this.dg_listreportpayclose.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.dg_listreportpayclose.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
			this.dg_listreportpayclose.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
			this.dg_listreportpayclose.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseFocusCellFormatStyle;
			this.dg_listreportpayclose.FocusCellFormatStyle.BackColor = System.Drawing.Color.PowderBlue;
			this.dg_listreportpayclose.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.PowderBlue;
			this.dg_listreportpayclose.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
			this.dg_listreportpayclose.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.dg_listreportpayclose.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
			this.dg_listreportpayclose.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.dg_listreportpayclose.FrozenColumns = 3;
			this.dg_listreportpayclose.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
			this.dg_listreportpayclose.GroupByBoxFormatStyle.BackColor = System.Drawing.Color.AliceBlue;
			this.dg_listreportpayclose.GroupMode = Janus.Windows.GridEX.GroupMode.Flat;
			this.dg_listreportpayclose.HeaderFormatStyle.ForeColor = System.Drawing.Color.DarkSlateBlue;
			this.dg_listreportpayclose.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
			this.dg_listreportpayclose.Location = new System.Drawing.Point(0, 96);
			this.dg_listreportpayclose.Name = "dg_listreportpayclose";
			this.dg_listreportpayclose.RecordNavigator = true;
			this.dg_listreportpayclose.RowFormatStyle.ForeColor = System.Drawing.Color.DarkSlateBlue;
			this.dg_listreportpayclose.SelectedFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
			this.dg_listreportpayclose.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.LightSteelBlue;
			this.dg_listreportpayclose.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
			this.dg_listreportpayclose.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.dg_listreportpayclose.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.LightCyan;
			this.dg_listreportpayclose.Size = new System.Drawing.Size(790, 400);
			this.dg_listreportpayclose.TabIndex = 0;
			this.dg_listreportpayclose.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
			this.dg_listreportpayclose.ThemedAreas = ((Janus.Windows.GridEX.ThemedArea)((((((Janus.Windows.GridEX.ThemedArea.ScrollBars | Janus.Windows.GridEX.ThemedArea.EditControls) | Janus.Windows.GridEX.ThemedArea.Headers) | Janus.Windows.GridEX.ThemedArea.GroupByBox) | Janus.Windows.GridEX.ThemedArea.TreeGliphs) | Janus.Windows.GridEX.ThemedArea.ControlBorder)));
			this.dg_listreportpayclose.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
			this.dg_listreportpayclose.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
			this.dg_listreportpayclose.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_listreportprc_FormattingRow);
			this.dg_listreportpayclose.Enter += new System.EventHandler(this.dg_list_Enter);
			this.dg_listreportpayclose.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_KeyDown);
			this.dg_listreportpayclose.Leave += new System.EventHandler(this.dg_list_Leave);
			this.dg_listreportpayclose.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_listreportprc_MouseClick);
			// 
			// bt_exit
			// 
			this.bt_exit.ActiveFormatStyle.ForeColor = System.Drawing.Color.BlueViolet;
			this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bt_exit.Appearance = Janus.Windows.UI.Appearance.Flat;
			this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
			this.bt_exit.Location = new System.Drawing.Point(707, 502);
			this.bt_exit.Name = "bt_exit";
			this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.bt_exit.ShowFocusRectangle = false;
			this.bt_exit.Size = new System.Drawing.Size(80, 60);
			this.bt_exit.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Indigo;
			this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.bt_exit.TabIndex = 2;
			this.bt_exit.Tag = "ex";
			this.bt_exit.Text = "خروج";
			this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
			this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
			this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
			this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_exit_PreviewKeyDown);
			// 
			// bt_print
			// 
			this.bt_print.ActiveFormatStyle.ForeColor = System.Drawing.Color.BlueViolet;
			this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bt_print.Appearance = Janus.Windows.UI.Appearance.Flat;
			this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
			this.bt_print.Location = new System.Drawing.Point(626, 502);
			this.bt_print.Name = "bt_print";
			this.bt_print.Office2007CustomColor = System.Drawing.Color.Tan;
			this.bt_print.ShowFocusRectangle = false;
			this.bt_print.Size = new System.Drawing.Size(80, 60);
			this.bt_print.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Indigo;
			this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.bt_print.TabIndex = 3;
			this.bt_print.Tag = "pr";
			this.bt_print.Text = "چاپ";
			this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
			this.bt_print.Enter += new System.EventHandler(this.bt_print_Enter);
			this.bt_print.Leave += new System.EventHandler(this.bt_print_Leave);
			this.bt_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
			// 
			// st
			// 
			this.st.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.st.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.st.Enabled = false;
			this.st.ForeColor = System.Drawing.SystemColors.WindowText;
			this.st.Location = new System.Drawing.Point(318, 530);
			this.st.Name = "st";
			this.st.ReadOnly = true;
			this.st.Size = new System.Drawing.Size(29, 22);
			this.st.TabIndex = 5;
			this.st.TabStop = false;
			this.st.Visible = false;
			this.st.Enter += new System.EventHandler(this.st_Enter);
			this.st.Leave += new System.EventHandler(this.st_Leave);
			this.st.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.st_PreviewKeyDown);
			// 
			// btn_send
			// 
			this.btn_send.ActiveFormatStyle.ForeColor = System.Drawing.Color.BlueViolet;
			this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_send.Appearance = Janus.Windows.UI.Appearance.Flat;
			this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
			this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
			this.btn_send.Location = new System.Drawing.Point(545, 502);
			this.btn_send.Name = "btn_send";
			this.btn_send.Office2007CustomColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(214)))), ((int)(((byte)(167)))));
			this.btn_send.ShowFocusRectangle = false;
			this.btn_send.Size = new System.Drawing.Size(80, 60);
			this.btn_send.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Indigo;
			this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.btn_send.TabIndex = 4;
			this.btn_send.Tag = "sn.ex";
			this.btn_send.Text = "اکسل";
			this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
			// 
			// btn_help
			// 
			this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
			this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
			this.btn_help.Location = new System.Drawing.Point(12, 502);
			this.btn_help.Name = "btn_help";
			this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.btn_help.ShowFocusRectangle = false;
			this.btn_help.Size = new System.Drawing.Size(60, 60);
			this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.btn_help.TabIndex = 14;
			this.btn_help.Tag = "help";
			this.btn_help.Text = "راهنما";
			this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
			this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
			// 
			// report_pay_close
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(790, 564);
			this.Controls.Add(this.btn_help);
			this.Controls.Add(this.btn_send);
			this.Controls.Add(this.st);
			this.Controls.Add(this.bt_print);
			this.Controls.Add(this.bt_exit);
			this.Controls.Add(this.dg_listreportpayclose);
			this.Controls.Add(this.uiGroupBox1);
			this.Name = "report_pay_close";
			this.Text = "گزارش ریز پرداختها";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.reportprc_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.reportprc_FormClosed);
			this.Load += new System.EventHandler(this.reportprc_Load);
			this.Shown += new System.EventHandler(this.reportprc_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.reportprc_KeyDown);
			this.Leave += new System.EventHandler(this.reportprc_Leave);
			this.Resize += new System.EventHandler(this.report_pay_close_Resize);
			((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
			this.uiGroupBox1.ResumeLayout(false);
			this.uiGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.mcb_type)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mcb_bank)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mcb_idcast)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mcb_user)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dg_listreportpayclose)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}//CLASS
}//namespace
