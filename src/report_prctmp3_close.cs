/*
 * A Windows Forms report screen that filters rows of the prctmp3_close_v view and shows them in a
 * GridEX grid with three totals. The grid can be printed, previewed or sent to Excel. When the
 * form is shown, the select_* methods fill each filter combo from the database. The display button
 * checks both dates and calls selsql, which builds one WHERE fragment and reuses it for the list
 * query and the three sum queries. Printing either fills a Stimulsoft template with the filter
 * texts and the grid's bound table, or prints the grid itself through GridEXPrintDocument with a
 * two-line title. An earlier Shift key press switches either path to a preview.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using Intek.PcPosLibrary;

namespace CYVELIN
{
	/// <summary>
	/// The form's state is held in its controls, the hidden st box and two separate Shift flags,
	/// one for each print path.
	/// </summary>
	public class report_prctmp3_close : orginal1
	{
		/// <summary>
		/// Set by the form's KeyDown on any Shift keystroke other than Shift+F11. Only
		/// bt_printlist_Click reads it: it previews instead of printing and then clears the flag.
		/// </summary>
		private bool shiftState = false;
		/// <summary>
		/// Preview window reused by bt_printlist_Click; its Document is set to gridexprintdoc on
		/// each call.
		/// </summary>
		PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
		/// <summary>
		/// Prints the grid's rows. gridEXPrintDocument1_PrintPage is attached to it and draws
		/// title1 and title2 above them.
		/// </summary>
		Janus.Windows.GridEX.GridEXPrintDocument gridexprintdoc = new Janus.Windows.GridEX.GridEXPrintDocument();
		/// <summary>
		/// Filled in bt_printlist_Click from the first row of RptClass.Get_title before printing,
		/// and read by the PrintPage handler.
		/// </summary>
		string title1;
		string title2;
		/// <summary>
		/// Set to 1 by the PreviewKeyDown of the print buttons when Shift is held. bt_print_Click
		/// resets it to 0 and shows the report instead of printing it.
		/// </summary>
		private int shiftstate = 0;
		private System.Data.DataSet dsr = new System.Data.DataSet();
		private System.ComponentModel.IContainer components = null;
		public report_prctmp3_close()
		{
			InitializeComponent();

		}

		/// <summary>
		/// Lists items with idanbar = 1 and stut = 0, joined to the warehouse name and ordered by
		/// name. The combo shows nam, and selsql uses its id Value as the mainid filter.
		/// </summary>
		private void select_kala()
		{
			System.Data.DataSet mydataset;
			mydataset = mainclass.selsql("SELECT fn_prc_1.id id , fn_prc_1.nam nam, fn_anbar.nam AS Expr1 , fn_prc_1.stut, fn_prc_1.idanbar FROM fn_prc() fn_prc_1 INNER JOIN fn_anbar() fn_anbar ON fn_prc_1.idanbar = fn_anbar.id WHERE (fn_prc_1.idanbar = 1) AND (fn_prc_1.stut = 0) ORDER BY fn_prc_1.nam");
			this.mcb_kala.DataSource = mydataset.Tables[0];
			this.mcb_kala.DisplayMember = "nam";
			this.mcb_kala.ValueMember = "id";
			mydataset.Dispose();
		}


		/// <summary>
		/// Lists warehouses with stut = 0 by name. The selected id becomes the idanbar filter in
		/// selsql.
		/// </summary>
		private void select_anbar()
		{
			System.Data.DataSet mydataset;
			mydataset = mainclass.selsql("SELECT id , nam, stut FROM fn_anbar() WHERE (((stut)=0)) ORDER BY nam");
			this.mcb_anbar.DataSource = mydataset.Tables[0];
			this.mcb_anbar.DisplayMember = "nam";
			this.mcb_anbar.ValueMember = "id";
			mydataset.Dispose();
		}
		/// <summary>
		/// Lists counterparties whose stut is not 1. The selected id becomes the ashtrak filter in
		/// selsql.
		/// </summary>
		private void select_tarafhesab()
		{
			System.Data.DataSet mydataset;
			mydataset = mainclass.selsql(" SELECT id, nam, stut FROM fn_maincast() fn_maincast_1 WHERE (stut <> 1) ORDER BY nam");
			this.mcb_nam.DataSource = mydataset.Tables[0];
			this.mcb_nam.DisplayMember = "nam";
			this.mcb_nam.ValueMember = "id";
			mydataset.Dispose();
		}

		/// <summary>
		/// Loads only the fictype rows with id 1 and 3. selsql reads this combo's SelectedIndex,
		/// not its Value, so the row order the query returns decides which choice maps to ag = 0
		/// and which to ag = 1.
		/// </summary>
		private void select_hazine()
		{
			System.Data.DataSet mydataset;
			mydataset = mainclass.selsql("SELECT  id, fictype FROM fictype where id=1 or id=3");
			this.mcb_hazine.DataSource = mydataset.Tables[0];
			this.mcb_hazine.DisplayMember = "fictype";
			this.mcb_hazine.ValueMember = "id";
			mydataset.Dispose();
		}

		/// <summary>
		/// Lists tafseal rows with stut = 0 and idkol = 1. The selected id becomes the idcast
		/// filter in selsql.
		/// </summary>
		private void select_sandogh()
		{
			System.Data.DataSet mydataset;
			mydataset = mainclass.selsql("SELECT  id, nam FROM tafseal  where stut=0 and idkol=1");
			this.cmb_sandogh.DataSource = mydataset.Tables[0];
			this.cmb_sandogh.DisplayMember = "nam";
			this.cmb_sandogh.ValueMember = "id";
		}

		/// <summary>
		/// Lists item groups with stut = 0. The selected id becomes the groupid filter in selsql.
		/// </summary>
		private void select_kalagroup()
		{
			System.Data.DataSet mydataset;
			mydataset = mainclass.selsql("SELECT  id, nam FROM kalagroup  where stut=0");
			this.cmb_kalagroup.DataSource = mydataset.Tables[0];
			this.cmb_kalagroup.DisplayMember = "nam";
			this.cmb_kalagroup.ValueMember = "id";
			mydataset.Dispose();
		}

		/// <summary>
		/// Lists users with stut = 0 by name. The selected Value is appended to the iduser
		/// condition in selsql.
		/// </summary>
		private void select_user()
		{
			System.Data.DataSet mydataset;
			mydataset = mainclass.selsql("SELECT  id, nam FROM users  where stut=0 order by nam ");
			this.cmb_user.DataSource = mydataset.Tables[0];
			this.cmb_user.DisplayMember = "nam";
			this.cmb_user.ValueMember = "id";
			mydataset.Dispose();
		}

		/// <summary>
		/// Parses with NumberStyles.Float under the invariant culture and writes the number back
		/// out, so only plain numeric text reaches the SQL string. For example, "1e3" becomes
		/// "1000", while "12,5" fails and returns null, which makes the caller drop that bound.
		/// </summary>
		private static string SqlNumber(string text)
		{
			decimal number;
			if (decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
				return number.ToString(CultureInfo.InvariantCulture);
			return null;
		}

		/// <summary>
		/// Doubles single quotes so the value can sit inside a quoted SQL literal. Convert.ToString
		/// turns a null object into an empty string.
		/// </summary>
		private static string SqlText(object value)
		{
			return Convert.ToString(value).Replace("'", "''");
		}

		/// <summary>
		/// Binds the first table of the result to the grid. When selsql returns null, the grid
		/// keeps the rows it already had.
		/// </summary>
		private void select_list(string sqltxt)
		{
			System.Data.DataSet ds = new System.Data.DataSet();
			ds = mainclass.selsql(sqltxt);
			if (ds != null)
			{
				dg_listreportprc_riz_del.DataSource = ds.Tables[0];
			}
		}
		private void bt_exit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// This handler sees keys before the focused control because Load sets KeyPreview. Enter is
		/// swallowed and replayed as Tab, so the filter fields advance in tab order.
		/// </summary>
		private void reportprc_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Escape:
					Close();
					break;
				case Keys.Enter:
					e.SuppressKeyPress = true;
					SendKeys.Send("{tab}");
					break;
			}
			// Shift+F11 opens the calculator. Any other keystroke with Shift held sets shiftState,
			// which stays set until bt_printlist_Click takes the preview branch.
			if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
			{
				myclass.s.showcalculator();
			}
			else
				if (e.Shift) this.shiftState = true;
		}

		/// <summary>
		/// Fills every filter combo once the form is visible. Load has already run the permission
		/// check by then and may have closed the form.
		/// </summary>
		private void reportprc_Shown(object sender, System.EventArgs e)
		{
			this.select_kala();
			this.select_anbar();
			this.select_tarafhesab();
			this.select_hazine();
			this.select_kalagroup();
			select_sandogh();
			select_user();
		}
		/// <summary>
		/// Builds the filter as bracketed conditions joined with " and ". For example, valid dates
		/// plus idtot bounds "10" and "20" give "(dat &gt;= 'from') and (dat &lt;= 'to') and (idtot
		/// &gt;= 10) and (idtot &lt;= 20)", with other choices appended after these.
		/// </summary>
		void selsql()
		{
			// "0" marks the filters as applied. The TextChanged handlers set st back to "1" when a
			// filter changes.
			this.st.Text = "0";
			string mysql = "";

			// An invalid date shows a message, refocuses the field and returns before any query,
			// so the grid and totals keep their old values.
			if (!string.IsNullOrEmpty(this.tb_azdat.Text))
			{
				if (!main.isdatep(main.machdate(this.tb_azdat.Text.Trim())))
				{
					MessageBox.Show("این تاریخ معتبر نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					tb_azdat.Focus();
					return;
				}
				else
					if (main.isdatep(main.machdate(this.tb_azdat.Text.Trim()))) mysql = "(prctmp3_close_v.dat >= '" + SqlText(mainclass.ToSmalMiladiDate(this.tb_azdat.Text.Trim())) + "')";
			}
			if (!string.IsNullOrEmpty(this.tb_ta.Text))
			{
				if (!main.isdatep(main.machdate(this.tb_ta.Text.Trim())))
				{
					MessageBox.Show("این تاریخ معتبر نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					tb_ta.Focus();
					return;
				}
				else
					if (main.isdatep(main.machdate(this.tb_ta.Text.Trim())))
				{
					if (mysql.Length == 0) mysql = "(prctmp3_close_v.dat <= '" + SqlText(mainclass.ToSmalMiladiDate(this.tb_ta.Text.Trim())) + "')";
					else
						mysql = mysql + " and (prctmp3_close_v.dat <= '" + SqlText(mainclass.ToSmalMiladiDate(this.tb_ta.Text.Trim())) + "')";
				}
			}
			// A bound is added only when both IsNumeric and SqlNumber accept the text. Otherwise
			// azfa stays null and that bound is silently left out.
			string azfa = mainclass.IsNumeric(this.tb_azfa.Text.Trim(),"", 0, 0) ? SqlNumber(this.tb_azfa.Text.Trim()) : null;
			if (azfa != null)
			{
				if (mysql.Length == 0) mysql = "(prctmp3_close_v.idtot >= " + azfa + ")";
				else
					mysql = mysql + " and (prctmp3_close_v.idtot >= " + azfa + ")";
			}
			string tafa = mainclass.IsNumeric(this.tb_tafa.Text.Trim(), "", 0, 0) ? SqlNumber(this.tb_tafa.Text.Trim()) : null;
			if (tafa != null)
			{
				if (mysql.Length == 0) mysql = "(prctmp3_close_v.idtot <= " + tafa + ")";
				else
					mysql = mysql + " and (prctmp3_close_v.idtot <= " + tafa + ")";
			}
			// Each combo filter is tested on its Text, and Value supplies the id of the selected
			// row. The Leave handlers warn when typed text matches no row.
			if (!string.IsNullOrEmpty(this.mcb_kala.Text.Trim()))
			{
				if (mysql.Length == 0) mysql = "(prctmp3_close_v.mainid = " + this.mcb_kala.Value.ToString().Trim() + ")";
				else
					mysql = mysql + " and (prctmp3_close_v.mainid =  " + this.mcb_kala.Value.ToString().Trim() + ")";
			}
			if (!string.IsNullOrEmpty(this.mcb_anbar.Text.Trim()))
			{
				if (mysql.Length == 0) mysql = "(prctmp3_close_v.idanbar = " + this.mcb_anbar.Value.ToString().Trim() + ")";
				else
					mysql = mysql + " and (prctmp3_close_v.idanbar =  " + this.mcb_anbar.Value.ToString().Trim() + ")";
			}
			if (!string.IsNullOrEmpty(this.mcb_nam.Text.Trim()))
			{
				if (mysql.Length == 0) mysql = "(prctmp3_close_v.ashtrak = " + this.mcb_nam.Value.ToString().Trim() + ")";
				else
					mysql = mysql + " and (prctmp3_close_v.ashtrak =  " + this.mcb_nam.Value.ToString().Trim() + ")";
			}

			if (!string.IsNullOrEmpty(this.cmb_kalagroup.Text.Trim()))
			{
				if (mysql.Length == 0) mysql = "(prctmp3_close_v.groupid = " + this.cmb_kalagroup.Value.ToString().Trim() + ")";
				else
					mysql = mysql + " and (prctmp3_close_v.groupid =  " + this.cmb_kalagroup.Value.ToString().Trim() + ")";
			}
			if (!string.IsNullOrEmpty(this.cmb_sandogh.Text.Trim()))
			{
				if (mysql.Length == 0) mysql = "(prctmp3_close_v.idcast = " + this.cmb_sandogh.Value.ToString().Trim() + ")";
				else
					mysql = mysql + " and (prctmp3_close_v.idcast =  " + this.cmb_sandogh.Value.ToString().Trim() + ")";
			}

			// The invoice-type combo adds stut = 1 together with ag = 0 at index 0 or ag = 1 at
			// index 1. Index -1 adds no type condition.
			if (this.mcb_hazine.SelectedIndex == 0)
			{
				if (mysql.Length == 0) { mysql = " stut=1 and ag=0 "; }
				else { mysql += " and stut=1 and ag=0 "; }
			}
			if (this.mcb_hazine.SelectedIndex == 1)
			{
				if (mysql.Length == 0) { mysql = " stut=1 and ag=1 "; }
				else { mysql += " and stut=1 and ag=1 "; }
			}

			if (this.cmb_user.SelectedIndex != -1)
			{
				if (mysql.Length == 0) { mysql = " iduser= =" + this.cmb_user.Value.ToString(); }
				else { mysql = mysql + " and iduser= " + this.cmb_user.Value.ToString(); }
			}

			// The grid list is ordered by dat and then by idtot.
			string sql1 = " SELECT * from prctmp3_close_v where (" + mysql + ")   ORDER BY prctmp3_close_v.dat, prctmp3_close_v.idtot";
			select_list(sql1);

			string sql2;
			string mysql2;

			// The sale total always adds stut = 1 and ag = 0 to the user's filter. When the type
			// combo has selected ag = 1, no row matches, SUM returns NULL and textBox1 shows empty
			// text.
			mysql2 = " and stut=1 and ag=0";

			sql2 = " SELECT sum(tot_sell) as sumprice from prctmp3_close_v where (" + mysql + mysql2 + ")";
			System.Data.DataSet ds1 = new System.Data.DataSet();
			ds1 = mainclass.selsql(sql2);
			textBox1.Text = ds1.Tables[0].Rows[0]["sumprice"].ToString();


			// Same as above but with ag = 1; this total goes to tb_r_seal.
			mysql2 = " and stut=1 and ag=1";

			sql2 = " SELECT sum(tot_sell) as sumprice_ag from prctmp3_close_v where (" + mysql + mysql2 + ")";
			System.Data.DataSet ds4 = new System.Data.DataSet();
			ds1 = mainclass.selsql(sql2);
			tb_r_seal.Text = ds1.Tables[0].Rows[0]["sumprice_ag"].ToString();

			// The quantity total uses only the user's filter, with no type condition added.
			sql2 = " SELECT sum(numb) as sumnumb from prctmp3_close_v where (" + mysql + ")";
			System.Data.DataSet ds4_numb = new System.Data.DataSet();
			ds1 = mainclass.selsql(sql2);
			txt_sumnumb.Text = ds1.Tables[0].Rows[0]["sumnumb"].ToString();
		}

		/// <summary>
		/// Attached to the KeyPress of most filter fields but does nothing.
		/// </summary>
		private void tb_azdat_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		}

		/// <summary>
		/// Runs the shared leave styling, then rewrites the text through machdate so the field
		/// holds the normalized date form.
		/// </summary>
		private void tb_azdat_Leave(object sender, System.EventArgs e)
		{
			myclass.s.leave(sender); 
			this.tb_azdat.Text = main.machdate(this.tb_azdat.Text);
		}

		private void tb_ta_Leave(object sender, System.EventArgs e)
		{
			myclass.s.leave(sender); 
			this.tb_ta.Text = main.machdate(this.tb_ta.Text);
		}

		/// <summary>
		/// Prints only when the grid is bound to a table with at least one row. That same table is
		/// registered as the report's data.
		/// </summary>
		private void bt_print_Click(object sender, System.EventArgs e)
		{
			System.Data.DataTable mybase = new System.Data.DataTable();
			mybase = (System.Data.DataTable)this.dg_listreportprc_riz_del.DataSource;
			if (mybase != null && mybase.Rows.Count > 0)
			{
				RptClass rpt = new RptClass();
				System.Data.DataTable dt1 = new System.Data.DataTable();
				// The first row of Get_title supplies the two header lines. If there is no row,
				// both stay empty.
				dt1 = rpt.Get_title();
				string mytitrpt1 = "";
				string mytitrpt2 = "";
				string dat_b_mali = this.tb_azdat.Text;
				string dat_p_mali = this.tb_ta.Text;
				string mpf_b_mali = this.tb_azfa.Text;
				string mpf_p_mali = this.tb_tafa.Text;
				string mkala = this.mcb_kala.Text;
				string manbar = this.mcb_anbar.Text;
				string mnam = this.mcb_nam.Text;
				string mhazine = this.mcb_hazine.Text;
				string mt1 = this.textBox1.Text;

				if (dt1.Rows.Count > 0)
				{
					mytitrpt1 = dt1.Rows[0]["title1"].ToString();
					mytitrpt2 = dt1.Rows[0]["title2"].ToString();
				}
				try
				{
					// If the template is missing, a message is shown and printing stops before
					// anything is loaded.
					if (!objstimal.isReportExists("report_prctmp3_close.mrt"))
					{
						System.Windows.Forms.MessageBox.Show("در مسیر موجود نیست report_prctmp3_close.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
						return;
					}
					string report_fileaddress = main.getStimulReportsPath() + "report_prctmp3_close.mrt";
					Stimulsoft.Report.StiReport str = new Stimulsoft.Report.StiReport();
					str.Load(report_fileaddress);
					// Fills template components by name with the current filter texts and totals.
					// The cast assumes each named component is an StiText; any other type throws
					// and lands in the catch below.
					foreach (Stimulsoft.Report.Components.StiComponent cmp in str.GetComponents())
					{
						if (cmp.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)cmp).Text = mytitrpt1;
						if (cmp.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)cmp).Text = mytitrpt2;
						if (cmp.Name == "txt_azdat") ((Stimulsoft.Report.Components.StiText)cmp).Text = dat_b_mali;
						if (cmp.Name == "txt_tadat") ((Stimulsoft.Report.Components.StiText)cmp).Text = dat_p_mali;
						if (cmp.Name == "txt_azfa") ((Stimulsoft.Report.Components.StiText)cmp).Text = mpf_b_mali;
						if (cmp.Name == "txt_tafa") ((Stimulsoft.Report.Components.StiText)cmp).Text = mpf_p_mali;
						if (cmp.Name == "txt_kala") ((Stimulsoft.Report.Components.StiText)cmp).Text = mkala;
						if (cmp.Name == "txt_anbar") ((Stimulsoft.Report.Components.StiText)cmp).Text = manbar;
						if (cmp.Name == "txt_nam") ((Stimulsoft.Report.Components.StiText)cmp).Text = mnam;
						if (cmp.Name == "txt_hazine") ((Stimulsoft.Report.Components.StiText)cmp).Text = mhazine;
						if (cmp.Name == "txt_t1") ((Stimulsoft.Report.Components.StiText)cmp).Text = mt1;
						if (cmp.Name == "txt_user") ((Stimulsoft.Report.Components.StiText)cmp).Text = cmb_user.Text.ToString().Trim();
					}
					str.RegData(mybase);
					printer_Option.Set_Stimuls_printer_Option1(str);
					// With shiftstate at 1 the report is shown on screen. Otherwise it prints
					// without a printer dialog, and only when printer_Option.IPC() is positive.
					if (this.shiftstate == 1)
					{
						this.shiftstate = 0;
						str.Show();
					}
					else
					{
						if (printer_Option.IPC() > 0)
						{
							str.PrinterSettings.ShowDialog = false;
							str.Print();
						}
					}

				}
				catch (Exception ex)
				{
					// Any failure while loading, filling or printing shows a printer message and
					// writes the exception text to the log through run_sp.
					System.Windows.Forms.MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()",  extention.setlenformsg(ex.Message), "");
				}

			}
		}

		/// <summary>
		/// Each filter's TextChanged sets st to "1", marking the shown list as out of date until
		/// selsql runs again.
		/// </summary>
		private void tb_azdat_TextChanged(object sender, System.EventArgs e)
		{
			this.st.Text = "1";
		}

		private void tb_ta_TextChanged(object sender, System.EventArgs e)
		{
			this.st.Text = "1";
		}

		private void tb_azfa_TextChanged(object sender, System.EventArgs e)
		{
			this.st.Text = "1";
		}

		private void tb_tafa_TextChanged(object sender, System.EventArgs e)
		{
			this.st.Text = "1";
		}

		private void mcb_kala_TextChanged(object sender, System.EventArgs e)
		{
			st.Text = "1";
		}

		private void mcb_anbar_TextChanged(object sender, System.EventArgs e)
		{
			this.st.Text = "1";
		}

		private void mcb_nam_TextChanged(object sender, System.EventArgs e)
		{
			this.st.Text = "1";
		}

		private void mcb_hazine_TextChanged(object sender, System.EventArgs e)
		{
			this.st.Text = "1";
		}

		/// <summary>
		/// Non-empty, non-numeric text shows a warning and is refocused and selected, so focus
		/// stays on the field until it is fixed or cleared.
		/// </summary>
		private void tb_azfa_Leave(object sender, System.EventArgs e)
		{
			myclass.s.leave(sender);
			if (!string.IsNullOrEmpty(this.tb_azfa.Text.Trim()) && !mainclass.IsNumeric(this.tb_azfa.Text.Trim(), "", 0, 1))
			{
				MessageBox.Show("لطفا شماره ثبت موقت را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				this.tb_azfa.Focus();
				this.tb_azfa.SelectAll();
			}
		}

		private void tb_tafa_Leave(object sender, System.EventArgs e)
		{
			myclass.s.leave(sender);
			if (!string.IsNullOrEmpty(this.tb_tafa.Text.Trim()) && !mainclass.IsNumeric(this.tb_tafa.Text.Trim(), "", 0, 1))
			{
				MessageBox.Show("لطفا شماره ثبت موقت را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				this.tb_tafa.Focus();
				this.tb_tafa.SelectAll();
			}
		}

		/// <summary>
		/// Non-empty text that matches no list row (SelectedIndex -1) shows a warning and returns
		/// focus to the combo.
		/// </summary>
		private void mcb_kala_Leave(object sender, System.EventArgs e)
		{
			myclass.s.leave(sender); 
			if (!string.IsNullOrEmpty(this.mcb_kala.Text))
			{
				if (this.mcb_kala.SelectedIndex == -1)
				{
					MessageBox.Show("لطفا نام کالا را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					mcb_kala.Focus();
				}
			}
		}

		private void mcb_anbar_Leave(object sender, System.EventArgs e)
		{
			myclass.s.leave(sender); 
			if (!string.IsNullOrEmpty(this.mcb_anbar.Text))
			{
				if (this.mcb_anbar.SelectedIndex == -1)
				{
					MessageBox.Show("لطفا نام انبار را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					mcb_anbar.Focus();
				}
			}
		}

		private void mcb_nam_Leave(object sender, System.EventArgs e)
		{
			myclass.s.leave(sender); 
			if (!string.IsNullOrEmpty(this.mcb_nam.Text))
			{
				if (this.mcb_nam.SelectedIndex == -1)
				{
					MessageBox.Show("لطفا نام طرف حساب را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					mcb_nam.Focus();
				}
			}
		}

		private void mcb_hazine_Leave(object sender, System.EventArgs e)
		{
			myclass.s.leave(sender); 
			if (!string.IsNullOrEmpty(this.mcb_hazine.Text))
			{
				if (this.mcb_hazine.SelectedIndex == -1)
				{
					MessageBox.Show("لطفا نوع فاکتور را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					mcb_hazine.Focus();
				}
			}
		}

		/// <summary>
		/// Enter moves to the next control. Delete hides the current column, and Pause removes the
		/// grid's sort settings.
		/// </summary>
		private void dg_list_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
				SendKeys.Send("{Tab}");
			}
			if (e.KeyCode == Keys.Delete && dg_listreportprc_riz_del.CurrentColumn != null)
				dg_listreportprc_riz_del.CurrentColumn.Visible = false;
			if (e.KeyCode == Keys.Pause)
				myclass.s.remove_gridex_sorts(dg_listreportprc_riz_del);
		}

		/// <summary>
		/// Left and Right arrows move focus between the bottom buttons and the grid. Setting
		/// IsInputKey keeps the key from being handled as normal navigation.
		/// </summary>
		private void bt_exit_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Left)
			{
				this.bt_print.Focus();
				e.IsInputKey = true;
			}
			if (e.KeyCode == Keys.Right)
			{
				this.dg_listreportprc_riz_del.Focus();
				e.IsInputKey = true;
			}
		}

		/// <summary>
		/// Holding Shift with any key on the print button arms shiftstate, so the next click
		/// previews instead of printing.
		/// </summary>
		private void bt_print_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{

			if (e.Shift)
			{
				this.shiftstate = 1;
			}
			if (e.KeyCode == Keys.Right)
			{
				this.bt_exit.Focus();
				e.IsInputKey = true;
			}
		}

		private void st_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{

		}

		/// <summary>
		/// Same Shift arming as on bt_print, with arrows moving focus to tb_azdat or bt_print.
		/// </summary>
		private void bt_printmoshtari_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{

			if (e.Shift)
			{
				this.shiftstate = 1;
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
		/// Delete clears the selection so the combo can be emptied, which drops this filter from
		/// the next query.
		/// </summary>
		private void mcb_kala_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{

			if (e.KeyCode == Keys.Delete)
			{
				this.mcb_kala.SelectedIndex = -1;
			}
		}

		private void mcb_anbar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{

			if (e.KeyCode == Keys.Delete)
			{
				this.mcb_anbar.SelectedIndex = -1;
			}
		}

		/// <summary>
		/// If mainclass.cup refuses this form's code, a message is shown and the form closes before
		/// any other setup.
		/// </summary>
		private void reportprc_Load(object sender, System.EventArgs e)
		{
			if (!mainclass.cup(1254))
			{
				System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				Close();
				return;
			}
			myclass.s.frm_load(this);
			rpti.userset();
			// Saved grid layout is loaded only when globalvarable.grid_setting is on.
			if (globalvarable.grid_setting)
			{
				dg_listreportprc_riz_del.LoadComponentSettings();
			}
			// Both dates default to today's Shamsi date, so a fresh display covers one day.
			this.tb_azdat.Text = main.machdate(mainclass.ShamsiDateNow());
			this.tb_ta.Text = main.machdate(mainclass.ShamsiDateNow());
			this.KeyPreview = true;
		}

		private void reportprc_Leave(object sender, System.EventArgs e)
		{

		}

		private void tb_azdat_Enter(object sender, System.EventArgs e)
		{
			myclass.s.enter(sender); 
		}

		private void tb_ta_Enter(object sender, System.EventArgs e)
		{
			myclass.s.enter(sender); 
		}

		private void tb_azfa_Enter(object sender, System.EventArgs e)
		{
			myclass.s.enter(sender); 
		}

		private void tb_tafa_Enter(object sender, System.EventArgs e)
		{
			myclass.s.enter(sender); 
		}

		private void mcb_kala_Enter(object sender, System.EventArgs e)
		{
			myclass.s.enter(sender); 
		}

		private void mcb_anbar_Enter(object sender, System.EventArgs e)
		{
			myclass.s.enter(sender); 
		}

		private void mcb_nam_Enter(object sender, System.EventArgs e)
		{
			myclass.s.enter(sender); 
		}


		private void mcb_hazine_Enter(object sender, System.EventArgs e)
		{
			myclass.s.enter(sender); 
		}
		/// <summary>
		/// Grid and button Enter and Leave handlers pass the control to the shared styling helpers.
		/// </summary>
		private void dg_list_Enter(object sender, System.EventArgs e)
		{
			myclass.s.dg_e(dg_listreportprc_riz_del);
		}

		private void dg_list_Leave(object sender, System.EventArgs e)
		{
			myclass.s.dg_l(dg_listreportprc_riz_del);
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

		private void bt_printmoshtari_Enter(object sender, System.EventArgs e)
		{
		}

		private void bt_printmoshtari_Leave(object sender, System.EventArgs e)
		{
		}

		private void st_Enter(object sender, System.EventArgs e)
		{
			myclass.s.tb_ew(this.st);
		}

		private void st_Leave(object sender, System.EventArgs e)
		{
			myclass.s.tb_lw(this.st);
		}

		private void textBox1_Enter(object sender, System.EventArgs e)
		{
			myclass.s.enter(sender); 
		}

		private void textBox1_Leave(object sender, System.EventArgs e)
		{
		}

		private void textBox2_Enter(object sender, System.EventArgs e)
		{
		}

		private void textBox2_Leave(object sender, System.EventArgs e)
		{
		}

		private void textBox3_Enter(object sender, System.EventArgs e)
		{
		}

		private void textBox3_Leave(object sender, System.EventArgs e)
		{
		}

		private void bt_printmoshtari_Click(object sender, System.EventArgs e)
		{

		}


		private void mcb_visitor_Enter(object sender, System.EventArgs e)
		{
		}


		private void mcb_nam_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{

			if (e.KeyCode == Keys.Delete)
			{
				this.mcb_nam.SelectedIndex = -1;
			}
		}

		private void mcb_hazine_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{

			if (e.KeyCode == Keys.Delete)
			{
				this.mcb_hazine.SelectedIndex = -1;
			}
		}

		/// <summary>
		/// A right click opens a settings window for this grid.
		/// </summary>
		private void dg_listreportprc_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{

			if (e.Button == System.Windows.Forms.MouseButtons.Right)
			{

				frmgridxsetting ts = new frmgridxsetting(this.dg_listreportprc_riz_del);
				ts.Show();
			}
		}

		/// <summary>
		/// Hands the form to the shared close routine once it has closed. FormClosing below saves
		/// form settings first.
		/// </summary>
		private void reportprc_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			myclass.s.frm_close(this);
		}

		private void cmb_kalagroup_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				this.cmb_kalagroup.SelectedIndex = -1;
			}
		}

		private void cmb_kalagroup_Leave(object sender, System.EventArgs e)
		{
			myclass.s.leave(sender); 
			if (!string.IsNullOrEmpty(this.cmb_kalagroup.Text))
			{
				if (this.cmb_kalagroup.SelectedIndex == -1)
				{
					MessageBox.Show("لطفا گروه کالا را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					cmb_kalagroup.Focus();
				}
			}
		}

		private void cmb_kalagroup_TextChanged(object sender, System.EventArgs e)
		{
			this.st.Text = "1";
		}

		/// <summary>
		/// Draws the two titles centred on the printable width, using the paper height in
		/// landscape. For example, a width of 827 and a title measuring 200 gives x = 413 - 100 =
		/// 313. The titles sit at y = 25 and y = 55, inside the 110 top margin.
		/// </summary>
		private void gridEXPrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
		{



			gridexprintdoc.GridEX.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
			gridexprintdoc.PrintCollapsedRows = true;
			int mywid = 0;
			if (gridexprintdoc.DefaultPageSettings.Landscape == true)

				mywid = gridexprintdoc.DefaultPageSettings.PaperSize.Height;
			else
				mywid = gridexprintdoc.DefaultPageSettings.PaperSize.Width;
			Pen p1 = new Pen(System.Drawing.Color.Black, 2);
			Rectangle rec = new Rectangle(35, 0, mywid - 65, 90);

			Font f = new Font("Tahoma", 10, FontStyle.Bold);
			e.Graphics.DrawString(title1, f, Brushes.Black

				, mywid / 2 - e.Graphics.MeasureString(title1, f).Width / 2

				, 25);

			e.Graphics.DrawString(title2, f, Brushes.Black

				, mywid / 2 - e.Graphics.MeasureString(title2, f).Width / 2

				, 55);
		}

		/// <summary>
		/// Loads the titles, takes printer settings from printer_Option and raises the top margin
		/// to 110 so the drawn titles fit. It then collapses groups and records and attaches the
		/// grid to the print document.
		/// </summary>
		private void bt_printlist_Click(object sender, System.EventArgs e)
		{
			RptClass rpt = new RptClass();
			System.Data.DataTable dt1 = new System.Data.DataTable();
			dt1 = rpt.Get_title();
			title1 = dt1.Rows[0]["title1"].ToString();
			title2 = dt1.Rows[0]["title2"].ToString();

			gridexprintdoc.PrinterSettings = printer_Option.Set_printlists_printer_Option();
			System.Drawing.Printing.PrinterSettings settings1 = gridexprintdoc.PrinterSettings;
			settings1.DefaultPageSettings.Margins.Top = 110;
			gridexprintdoc.PrinterSettings = settings1;

			dg_listreportprc_riz_del.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
			dg_listreportprc_riz_del.CollapseGroups();
			dg_listreportprc_riz_del.CollapseRecords();
			gridexprintdoc.GridEX = dg_listreportprc_riz_del;
			gridexprintdoc.GridEX.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
			gridexprintdoc.PrintHierarchical = true;
			gridexprintdoc.PrintCollapsedRows = true;
			// The handler is attached on every call to this method.
			gridexprintdoc.PrintPage += new PrintPageEventHandler(gridEXPrintDocument1_PrintPage);
			prntprewdialog.Document = gridexprintdoc;
			gridexprintdoc.ExpandFarColumn = false;
			prntprewdialog.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			try
			{
				// A pending shiftState opens the maximized preview and is then cleared. Otherwise
				// the grid prints directly.
				if (this.shiftState)
				{
					prntprewdialog.ShowDialog();
					shiftState = false;
				}

				else
					gridexprintdoc.Print();
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "bt_printlist_Click()", extention.setlenformsg(ex.Message), "0");
			}
		}

		private void textBox2_Click(object sender, System.EventArgs e)
		{

		}





		private void cmb_tasvie_Enter(object sender, System.EventArgs e)
		{
		}

		private void cmb_tasvie_TextChanged(object sender, System.EventArgs e)
		{
			st.Text = "1";
		}

		/// <summary>
		/// Toggles the grid between Excel-style column filters and no filter. Any exception is
		/// ignored.
		/// </summary>
		private void uiButton1_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (dg_listreportprc_riz_del.FilterMode == Janus.Windows.GridEX.FilterMode.Excel)
					dg_listreportprc_riz_del.FilterMode = Janus.Windows.GridEX.FilterMode.None;
				else
					dg_listreportprc_riz_del.FilterMode = Janus.Windows.GridEX.FilterMode.Excel;
			}
			catch { }
		}

		/// <summary>
		/// Sends the grid's contents to Excel through the shared helper.
		/// </summary>
		private void btn_send_Click(object sender, System.EventArgs e)
		{
			myclass.s.sendToExcell(dg_listreportprc_riz_del);
		}

		private void reportprc_FormClosing(object sender, FormClosingEventArgs e)
		{
			myclass.s.save_form_setting(this);
		}

		private void label21_Click(object sender, System.EventArgs e)
		{

		}

		private void dg_listreportprc_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
		{
		}

		private void label20_Click(object sender, System.EventArgs e)
		{

		}

		private void lvl5_TextChanged(object sender, System.EventArgs e)
		{
			st.Text = "1";
		}

		private void lvl6_TextChanged(object sender, System.EventArgs e)
		{
			st.Text = "1";
		}

		private void cmb_kalagroup_Enter(object sender, System.EventArgs e)
		{
			myclass.s.enter(sender);
		}

		private void mcb_hazine_FontChanged(object sender, System.EventArgs e)
		{

		}

		private void lvl5_Enter(object sender, System.EventArgs e)
		{

		}

		private void lvl6_Enter(object sender, System.EventArgs e)
		{

		}

		private void ntb_sum_numbf_Enter(object sender, System.EventArgs e)
		{
		}

		private void tb_sum_numbkharid_Enter(object sender, System.EventArgs e)
		{
		}

		private void tb_sum_visits_Enter(object sender, System.EventArgs e)
		{
		}

		private void txt_sumnumb_Enter(object sender, System.EventArgs e)
		{
			myclass.s.enter(sender);
		}

		private void textBox5_Enter(object sender, System.EventArgs e)
		{
		}

		private void textBox4_Enter(object sender, System.EventArgs e)
		{
		}

		private void tb_sum_seal_khales_Enter(object sender, System.EventArgs e)
		{
		}

		private void tb_sum_ptk_bay_Enter(object sender, System.EventArgs e)
		{
		}

		private void tb_sum_ptk_seal_Enter(object sender, System.EventArgs e)
		{
		}

		private void ntb_sum_numbf_Leave(object sender, System.EventArgs e)
		{
		}

		private void tb_sum_numbkharid_Leave(object sender, System.EventArgs e)
		{
		}

		private void tb_sum_visits_Leave(object sender, System.EventArgs e)
		{
		}

		private void txt_sumnumb_Leave(object sender, System.EventArgs e)
		{
		}

		private void textBox5_Leave(object sender, System.EventArgs e)
		{
		}

		private void textBox4_Leave(object sender, System.EventArgs e)
		{
		}

		private void tb_sum_seal_khales_Leave(object sender, System.EventArgs e)
		{
		}

		private void tb_sum_ptk_bay_Leave(object sender, System.EventArgs e)
		{
		}

		private void tb_sum_ptk_seal_Leave(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Both dates must be present and pass chk_date_janus before selsql runs. Most failures
		/// clear the grid, but an empty to-date returns and leaves the grid as it was.
		/// </summary>
		private void uiButton2_Click(object sender, System.EventArgs e)
		{
			if (string.IsNullOrEmpty(this.tb_azdat.Text))
			{
				MessageBox.Show("لطفا تاریخ را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

				this.tb_azdat.Focus();
				dg_listreportprc_riz_del.DataSource = null;
				return;
			}
			if (!mainclass.chk_date_janus(this.tb_azdat))
			{
				MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				this.tb_azdat.Focus();
				this.tb_azdat.SelectAll();
				dg_listreportprc_riz_del.DataSource = null;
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
				dg_listreportprc_riz_del.DataSource = null;
				return;
			}
			selsql();
		}

		private void label17_Click(object sender, System.EventArgs e)
		{

		}

		private void multiColumnCombo1_ValueChanged(object sender, System.EventArgs e)
		{

		}

		private void label10_Click(object sender, System.EventArgs e)
		{

		}

		private void uiGroupBox1_Click(object sender, System.EventArgs e)
		{

		}

		private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{

		}



		private void cmb_sandogh_Enter(object sender, System.EventArgs e)
		{
			myclass.s.enter(sender);
		}

		private void cmb_user_Enter(object sender, System.EventArgs e)
		{
			myclass.s.enter(sender);
		}

		private void tb_r_seal_Enter(object sender, System.EventArgs e)
		{
			myclass.s.enter(sender);
		}

		private void cmb_sandogh_Leave(object sender, System.EventArgs e)
		{
			myclass.s.leave(sender);
		}

		private void cmb_user_Leave(object sender, System.EventArgs e)
		{
			myclass.s.leave(sender);
		}

		/// <summary>
		/// Shared by the three total boxes: Enter is swallowed and replayed as Tab.
		/// </summary>
		private void textBox1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				e.SuppressKeyPress = true;
				SendKeys.Send("{Tab}");
			}

		}


        /// <summary>
        /// Disposes the designer's components container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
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
            Janus.Windows.GridEX.GridEXLayout dg_listreportprc_riz_del_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(report_prctmp3_close));
            Janus.Windows.GridEX.GridEXLayout cmb_user_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout cmb_sandogh_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout cmb_kalagroup_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout mcb_anbar_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout mcb_nam_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout mcb_kala_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout mcb_hazine_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.cmb_user = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cmb_sandogh = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.cmb_kalagroup = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.mcb_anbar = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label7 = new System.Windows.Forms.Label();
            this.mcb_nam = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.mcb_kala = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_tafa = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_azfa = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.mcb_hazine = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_ta = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_azdat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.textBox1 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.st = new System.Windows.Forms.TextBox();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_r_seal = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txt_sumnumb = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.dg_listreportprc_riz_del = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_user)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_sandogh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_kalagroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_anbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_nam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_kala)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_hazine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listreportprc_riz_del)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.Controls.Add(this.cmb_user);
            this.uiGroupBox1.Controls.Add(this.label10);
            this.uiGroupBox1.Controls.Add(this.label9);
            this.uiGroupBox1.Controls.Add(this.cmb_sandogh);
            this.uiGroupBox1.Controls.Add(this.uiButton2);
            this.uiGroupBox1.Controls.Add(this.cmb_kalagroup);
            this.uiGroupBox1.Controls.Add(this.mcb_anbar);
            this.uiGroupBox1.Controls.Add(this.label7);
            this.uiGroupBox1.Controls.Add(this.mcb_nam);
            this.uiGroupBox1.Controls.Add(this.mcb_kala);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.tb_tafa);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.tb_azfa);
            this.uiGroupBox1.Controls.Add(this.label5);
            this.uiGroupBox1.Controls.Add(this.mcb_hazine);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.tb_ta);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.tb_azdat);
            this.uiGroupBox1.Controls.Add(this.label11);
            this.uiGroupBox1.Controls.Add(this.label8);
            this.uiGroupBox1.Controls.Add(this.label6);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(790, 132);
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Click += new System.EventHandler(this.uiGroupBox1_Click);
            // 
            // cmb_user
            // 
            this.cmb_user.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_user.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.cmb_user.ControlThemedAreas = Janus.Windows.GridEX.ControlThemedAreas.ListControl;
            cmb_user_DesignTimeLayout.LayoutString = resources.GetString("cmb_user_DesignTimeLayout.LayoutString");
            this.cmb_user.DesignTimeLayout = cmb_user_DesignTimeLayout;
            this.cmb_user.FlatBorderColor = System.Drawing.Color.Black;
            this.cmb_user.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmb_user.Location = new System.Drawing.Point(99, 80);
            this.cmb_user.Name = "cmb_user";
            this.cmb_user.SelectedIndex = -1;
            this.cmb_user.SelectedItem = null;
            this.cmb_user.Size = new System.Drawing.Size(111, 22);
            this.cmb_user.TabIndex = 10;
            this.cmb_user.Tag = "label7,se";
            this.cmb_user.TextAlignment = Janus.Windows.GridEX.TextAlignment.Left;
            this.cmb_user.Enter += new System.EventHandler(this.cmb_user_Enter);
            this.cmb_user.Leave += new System.EventHandler(this.cmb_user_Leave);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label10.Location = new System.Drawing.Point(258, 83);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(33, 14);
            this.label10.TabIndex = 40;
            this.label10.Text = "کاربر:";
            this.label10.Click += new System.EventHandler(this.label10_Click);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label9.Location = new System.Drawing.Point(753, 83);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(33, 14);
            this.label9.TabIndex = 38;
            this.label9.Text = "کانتر:";
            // 
            // cmb_sandogh
            // 
            this.cmb_sandogh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_sandogh.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.cmb_sandogh.ControlThemedAreas = Janus.Windows.GridEX.ControlThemedAreas.ListControl;
            cmb_sandogh_DesignTimeLayout.LayoutString = resources.GetString("cmb_sandogh_DesignTimeLayout.LayoutString");
            this.cmb_sandogh.DesignTimeLayout = cmb_sandogh_DesignTimeLayout;
            this.cmb_sandogh.FlatBorderColor = System.Drawing.Color.Black;
            this.cmb_sandogh.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmb_sandogh.Location = new System.Drawing.Point(563, 79);
            this.cmb_sandogh.Name = "cmb_sandogh";
            this.cmb_sandogh.SelectedIndex = -1;
            this.cmb_sandogh.SelectedItem = null;
            this.cmb_sandogh.Size = new System.Drawing.Size(173, 22);
            this.cmb_sandogh.TabIndex = 2;
            this.cmb_sandogh.Tag = "label7,se";
            this.cmb_sandogh.TextAlignment = Janus.Windows.GridEX.TextAlignment.Left;
            this.cmb_sandogh.Enter += new System.EventHandler(this.cmb_sandogh_Enter);
            this.cmb_sandogh.Leave += new System.EventHandler(this.cmb_sandogh_Leave);
            // 
            // uiButton2
            // 
            this.uiButton2.ActiveFormatStyle.ForeColor = System.Drawing.Color.BlueViolet;
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.uiButton2.Location = new System.Drawing.Point(9, 79);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(80, 47);
            this.uiButton2.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Indigo;
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 11;
            this.uiButton2.Tag = "sh";
            this.uiButton2.Text = "نمایش";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.TabFlatThin;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // cmb_kalagroup
            // 
            this.cmb_kalagroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_kalagroup.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.cmb_kalagroup.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            this.cmb_kalagroup.ControlThemedAreas = Janus.Windows.GridEX.ControlThemedAreas.ListControl;
            cmb_kalagroup_DesignTimeLayout.LayoutString = resources.GetString("cmb_kalagroup_DesignTimeLayout.LayoutString");
            this.cmb_kalagroup.DesignTimeLayout = cmb_kalagroup_DesignTimeLayout;
            this.cmb_kalagroup.FlatBorderColor = System.Drawing.Color.Black;
            this.cmb_kalagroup.ForeColor = System.Drawing.Color.MidnightBlue;
            this.cmb_kalagroup.Location = new System.Drawing.Point(306, 79);
            this.cmb_kalagroup.Name = "cmb_kalagroup";
            this.cmb_kalagroup.SelectedIndex = -1;
            this.cmb_kalagroup.SelectedItem = null;
            this.cmb_kalagroup.Size = new System.Drawing.Size(173, 22);
            this.cmb_kalagroup.TabIndex = 7;
            this.cmb_kalagroup.Tag = "label11,se";
            this.cmb_kalagroup.TextAlignment = Janus.Windows.GridEX.TextAlignment.Left;
            this.cmb_kalagroup.TextChanged += new System.EventHandler(this.cmb_kalagroup_TextChanged);
            this.cmb_kalagroup.Enter += new System.EventHandler(this.cmb_kalagroup_Enter);
            this.cmb_kalagroup.Leave += new System.EventHandler(this.cmb_kalagroup_Leave);
            this.cmb_kalagroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_kalagroup_KeyDown);
            // 
            // mcb_anbar
            // 
            this.mcb_anbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_anbar.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.mcb_anbar.ControlThemedAreas = Janus.Windows.GridEX.ControlThemedAreas.ListControl;
            mcb_anbar_DesignTimeLayout.LayoutString = resources.GetString("mcb_anbar_DesignTimeLayout.LayoutString");
            this.mcb_anbar.DesignTimeLayout = mcb_anbar_DesignTimeLayout;
            this.mcb_anbar.FlatBorderColor = System.Drawing.Color.Black;
            this.mcb_anbar.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mcb_anbar.Location = new System.Drawing.Point(306, 49);
            this.mcb_anbar.Name = "mcb_anbar";
            this.mcb_anbar.SelectedIndex = -1;
            this.mcb_anbar.SelectedItem = null;
            this.mcb_anbar.Size = new System.Drawing.Size(173, 22);
            this.mcb_anbar.TabIndex = 6;
            this.mcb_anbar.Tag = "label8,se";
            this.mcb_anbar.TextAlignment = Janus.Windows.GridEX.TextAlignment.Left;
            this.mcb_anbar.TextChanged += new System.EventHandler(this.mcb_anbar_TextChanged);
            this.mcb_anbar.Enter += new System.EventHandler(this.mcb_anbar_Enter);
            this.mcb_anbar.Leave += new System.EventHandler(this.mcb_anbar_Leave);
            this.mcb_anbar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
            this.mcb_anbar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_anbar_KeyDown);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label7.Location = new System.Drawing.Point(218, 19);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 14);
            this.label7.TabIndex = 23;
            this.label7.Text = "طرف حساب:";
            // 
            // mcb_nam
            // 
            this.mcb_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_nam.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.mcb_nam.ControlThemedAreas = Janus.Windows.GridEX.ControlThemedAreas.ListControl;
            mcb_nam_DesignTimeLayout.LayoutString = resources.GetString("mcb_nam_DesignTimeLayout.LayoutString");
            this.mcb_nam.DesignTimeLayout = mcb_nam_DesignTimeLayout;
            this.mcb_nam.FlatBorderColor = System.Drawing.Color.Black;
            this.mcb_nam.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mcb_nam.Location = new System.Drawing.Point(9, 15);
            this.mcb_nam.Name = "mcb_nam";
            this.mcb_nam.SelectedIndex = -1;
            this.mcb_nam.SelectedItem = null;
            this.mcb_nam.Size = new System.Drawing.Size(201, 22);
            this.mcb_nam.TabIndex = 8;
            this.mcb_nam.Tag = "label7,se";
            this.mcb_nam.TextAlignment = Janus.Windows.GridEX.TextAlignment.Left;
            this.mcb_nam.TextChanged += new System.EventHandler(this.mcb_nam_TextChanged);
            this.mcb_nam.Enter += new System.EventHandler(this.mcb_nam_Enter);
            this.mcb_nam.Leave += new System.EventHandler(this.mcb_nam_Leave);
            this.mcb_nam.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
            this.mcb_nam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_nam_KeyDown);
            // 
            // mcb_kala
            // 
            this.mcb_kala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_kala.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.mcb_kala.ColorScheme = "red";
            this.mcb_kala.ControlThemedAreas = Janus.Windows.GridEX.ControlThemedAreas.ListControl;
            mcb_kala_DesignTimeLayout.LayoutString = resources.GetString("mcb_kala_DesignTimeLayout.LayoutString");
            this.mcb_kala.DesignTimeLayout = mcb_kala_DesignTimeLayout;
            this.mcb_kala.DisplayMember = "nam";
            this.mcb_kala.FlatBorderColor = System.Drawing.Color.Black;
            this.mcb_kala.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mcb_kala.Location = new System.Drawing.Point(306, 15);
            this.mcb_kala.Name = "mcb_kala";
            this.mcb_kala.SelectedIndex = -1;
            this.mcb_kala.SelectedItem = null;
            this.mcb_kala.Size = new System.Drawing.Size(173, 22);
            this.mcb_kala.TabIndex = 5;
            this.mcb_kala.Tag = "label6,se";
            this.mcb_kala.TextAlignment = Janus.Windows.GridEX.TextAlignment.Left;
            this.mcb_kala.TextChanged += new System.EventHandler(this.mcb_kala_TextChanged);
            this.mcb_kala.Enter += new System.EventHandler(this.mcb_kala_Enter);
            this.mcb_kala.Leave += new System.EventHandler(this.mcb_kala_Leave);
            this.mcb_kala.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
            this.mcb_kala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_kala_KeyDown);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label1.Location = new System.Drawing.Point(601, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 14);
            this.label1.TabIndex = 19;
            this.label1.Text = "تا پیگیری:";
            // 
            // tb_tafa
            // 
            this.tb_tafa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tafa.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_tafa.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tb_tafa.Location = new System.Drawing.Point(530, 49);
            this.tb_tafa.Name = "tb_tafa";
            this.tb_tafa.Size = new System.Drawing.Size(65, 22);
            this.tb_tafa.TabIndex = 4;
            this.tb_tafa.Tag = "label1,se";
            this.tb_tafa.TextAlignment = Janus.Windows.GridEX.TextAlignment.Left;
            this.tb_tafa.TextChanged += new System.EventHandler(this.tb_tafa_TextChanged);
            this.tb_tafa.Enter += new System.EventHandler(this.tb_tafa_Enter);
            this.tb_tafa.Leave += new System.EventHandler(this.tb_tafa_Leave);
            this.tb_tafa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label2.Location = new System.Drawing.Point(601, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 14);
            this.label2.TabIndex = 17;
            this.label2.Text = "ازپیگیری:";
            // 
            // tb_azfa
            // 
            this.tb_azfa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_azfa.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_azfa.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tb_azfa.Location = new System.Drawing.Point(530, 15);
            this.tb_azfa.Name = "tb_azfa";
            this.tb_azfa.Size = new System.Drawing.Size(65, 22);
            this.tb_azfa.TabIndex = 3;
            this.tb_azfa.Tag = "label2,se";
            this.tb_azfa.TextAlignment = Janus.Windows.GridEX.TextAlignment.Left;
            this.tb_azfa.TextChanged += new System.EventHandler(this.tb_azfa_TextChanged);
            this.tb_azfa.Enter += new System.EventHandler(this.tb_azfa_Enter);
            this.tb_azfa.Leave += new System.EventHandler(this.tb_azfa_Leave);
            this.tb_azfa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label5.Location = new System.Drawing.Point(233, 53);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 14);
            this.label5.TabIndex = 15;
            this.label5.Text = "نوع فاكتور:";
            // 
            // mcb_hazine
            // 
            this.mcb_hazine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_hazine.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.mcb_hazine.ControlThemedAreas = Janus.Windows.GridEX.ControlThemedAreas.ListControl;
            mcb_hazine_DesignTimeLayout.LayoutString = resources.GetString("mcb_hazine_DesignTimeLayout.LayoutString");
            this.mcb_hazine.DesignTimeLayout = mcb_hazine_DesignTimeLayout;
            this.mcb_hazine.FlatBorderColor = System.Drawing.Color.Black;
            this.mcb_hazine.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mcb_hazine.Location = new System.Drawing.Point(9, 49);
            this.mcb_hazine.Name = "mcb_hazine";
            this.mcb_hazine.SelectedIndex = -1;
            this.mcb_hazine.SelectedItem = null;
            this.mcb_hazine.Size = new System.Drawing.Size(201, 22);
            this.mcb_hazine.TabIndex = 9;
            this.mcb_hazine.Tag = "label5,se";
            this.mcb_hazine.TextAlignment = Janus.Windows.GridEX.TextAlignment.Left;
            this.mcb_hazine.FontChanged += new System.EventHandler(this.mcb_hazine_FontChanged);
            this.mcb_hazine.TextChanged += new System.EventHandler(this.mcb_hazine_TextChanged);
            this.mcb_hazine.Enter += new System.EventHandler(this.mcb_hazine_Enter);
            this.mcb_hazine.Leave += new System.EventHandler(this.mcb_hazine_Leave);
            this.mcb_hazine.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
            this.mcb_hazine.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_hazine_KeyDown);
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
            this.tb_ta.Location = new System.Drawing.Point(656, 49);
            this.tb_ta.Name = "tb_ta";
            this.tb_ta.Size = new System.Drawing.Size(80, 22);
            this.tb_ta.TabIndex = 1;
            this.tb_ta.Tag = "label4,se";
            this.tb_ta.TextAlignment = Janus.Windows.GridEX.TextAlignment.Left;
            this.tb_ta.TextChanged += new System.EventHandler(this.tb_ta_TextChanged);
            this.tb_ta.Enter += new System.EventHandler(this.tb_ta_Enter);
            this.tb_ta.Leave += new System.EventHandler(this.tb_ta_Leave);
            this.tb_ta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label3.Location = new System.Drawing.Point(742, 19);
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
            this.tb_azdat.Location = new System.Drawing.Point(656, 15);
            this.tb_azdat.Name = "tb_azdat";
            this.tb_azdat.Size = new System.Drawing.Size(80, 22);
            this.tb_azdat.TabIndex = 0;
            this.tb_azdat.Tag = "label3,se";
            this.tb_azdat.TextAlignment = Janus.Windows.GridEX.TextAlignment.Left;
            this.tb_azdat.TextChanged += new System.EventHandler(this.tb_azdat_TextChanged);
            this.tb_azdat.Enter += new System.EventHandler(this.tb_azdat_Enter);
            this.tb_azdat.Leave += new System.EventHandler(this.tb_azdat_Leave);
            this.tb_azdat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label11.Location = new System.Drawing.Point(479, 83);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(58, 14);
            this.label11.TabIndex = 29;
            this.label11.Text = "گروه کالا: ";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label8.Location = new System.Drawing.Point(479, 53);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 14);
            this.label8.TabIndex = 25;
            this.label8.Text = "انبار:";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label6.Location = new System.Drawing.Point(479, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(28, 14);
            this.label6.TabIndex = 21;
            this.label6.Text = "كالا:";
            // 
            // bt_exit
            // 
            this.bt_exit.ActiveFormatStyle.ForeColor = System.Drawing.Color.BlueViolet;
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_exit.Location = new System.Drawing.Point(710, 506);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(80, 46);
            this.bt_exit.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Indigo;
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 3;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.TabFlatThin;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_exit_PreviewKeyDown);
            // 
            // bt_print
            // 
            this.bt_print.ActiveFormatStyle.ForeColor = System.Drawing.Color.BlueViolet;
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_print.Location = new System.Drawing.Point(628, 506);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007CustomColor = System.Drawing.Color.Tan;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(80, 46);
            this.bt_print.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Indigo;
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 4;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.TabFlatThin;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            this.bt_print.Enter += new System.EventHandler(this.bt_print_Enter);
            this.bt_print.Leave += new System.EventHandler(this.bt_print_Leave);
            this.bt_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.textBox1.DisabledBackColor = System.Drawing.Color.LightGray;
            this.textBox1.DisabledForeColor = System.Drawing.Color.DodgerBlue;
            this.textBox1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.textBox1.Location = new System.Drawing.Point(654, 39);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(120, 22);
            this.textBox1.TabIndex = 0;
            this.textBox1.Tag = "label13,ou";
            this.textBox1.Text = "0";
            this.textBox1.TextAlignment = Janus.Windows.GridEX.TextAlignment.Right;
            this.textBox1.Value = ((long)(0));
            this.textBox1.ValueType = Janus.Windows.GridEX.NumericEditValueType.Integer;
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // st
            // 
            this.st.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.st.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.st.Enabled = false;
            this.st.ForeColor = System.Drawing.SystemColors.WindowText;
            this.st.Location = new System.Drawing.Point(40, 535);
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
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.tb_r_seal);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.txt_sumnumb);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Location = new System.Drawing.Point(0, 430);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(790, 70);
            this.panel1.TabIndex = 2;
            // 
            // tb_r_seal
            // 
            this.tb_r_seal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_r_seal.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_r_seal.ControlStyle.ControlColor = System.Drawing.Color.Gold;
            this.tb_r_seal.DisabledBackColor = System.Drawing.Color.LightGray;
            this.tb_r_seal.DisabledForeColor = System.Drawing.Color.DodgerBlue;
            this.tb_r_seal.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tb_r_seal.Location = new System.Drawing.Point(525, 39);
            this.tb_r_seal.Name = "tb_r_seal";
            this.tb_r_seal.ReadOnly = true;
            this.tb_r_seal.Size = new System.Drawing.Size(119, 22);
            this.tb_r_seal.TabIndex = 1;
            this.tb_r_seal.Tag = "label14,ou";
            this.tb_r_seal.Text = "0";
            this.tb_r_seal.TextAlignment = Janus.Windows.GridEX.TextAlignment.Right;
            this.tb_r_seal.Value = ((long)(0));
            this.tb_r_seal.ValueType = Janus.Windows.GridEX.NumericEditValueType.Integer;
            this.tb_r_seal.Enter += new System.EventHandler(this.tb_r_seal_Enter);
            this.tb_r_seal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label28.Location = new System.Drawing.Point(529, 17);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(110, 14);
            this.label28.TabIndex = 69;
            this.label28.Text = "جمع مرجوعی فروش";
            // 
            // txt_sumnumb
            // 
            this.txt_sumnumb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_sumnumb.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.txt_sumnumb.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txt_sumnumb.DisabledForeColor = System.Drawing.Color.DodgerBlue;
            this.txt_sumnumb.ForeColor = System.Drawing.Color.MidnightBlue;
            this.txt_sumnumb.Location = new System.Drawing.Point(409, 39);
            this.txt_sumnumb.Name = "txt_sumnumb";
            this.txt_sumnumb.ReadOnly = true;
            this.txt_sumnumb.Size = new System.Drawing.Size(102, 22);
            this.txt_sumnumb.TabIndex = 2;
            this.txt_sumnumb.Tag = "label16,ou";
            this.txt_sumnumb.Text = "0";
            this.txt_sumnumb.TextAlignment = Janus.Windows.GridEX.TextAlignment.Right;
            this.txt_sumnumb.Enter += new System.EventHandler(this.txt_sumnumb_Enter);
            this.txt_sumnumb.Leave += new System.EventHandler(this.txt_sumnumb_Leave);
            this.txt_sumnumb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label16.Location = new System.Drawing.Point(444, 17);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(32, 14);
            this.label16.TabIndex = 40;
            this.label16.Text = "تعداد";
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label13.Location = new System.Drawing.Point(667, 17);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(94, 14);
            this.label13.TabIndex = 35;
            this.label13.Text = "جمع قیمت فروش";
            // 
            // btn_send
            // 
            this.btn_send.ActiveFormatStyle.ForeColor = System.Drawing.Color.BlueViolet;
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_send.Location = new System.Drawing.Point(546, 506);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007CustomColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(214)))), ((int)(((byte)(167)))));
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(80, 46);
            this.btn_send.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Indigo;
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 5;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.TabFlatThin;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // dg_listreportprc_riz_del
            // 
            this.dg_listreportprc_riz_del.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_listreportprc_riz_del.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا فیلد مورد نظر را جهت گروه بندی به اینجا بکشید<" +
                "/GroupByBoxInfo></LocalizableData>";
            dg_listreportprc_riz_del_DesignTimeLayout.LayoutString = resources.GetString("dg_listreportprc_riz_del_DesignTimeLayout.LayoutString");
            this.dg_listreportprc_riz_del.DesignTimeLayout = dg_listreportprc_riz_del_DesignTimeLayout;
            this.dg_listreportprc_riz_del.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.TabToNextControl;
            this.dg_listreportprc_riz_del.FilterRowFormatStyle.BackColor = System.Drawing.Color.GhostWhite;
            this.dg_listreportprc_riz_del.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listreportprc_riz_del.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.DiagonalLeft;
            this.dg_listreportprc_riz_del.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dg_listreportprc_riz_del.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.dg_listreportprc_riz_del.FocusCellFormatStyle.BackColor = System.Drawing.Color.PowderBlue;
            this.dg_listreportprc_riz_del.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.PowderBlue;
            this.dg_listreportprc_riz_del.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.DiagonalLeft;
            this.dg_listreportprc_riz_del.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listreportprc_riz_del.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_listreportprc_riz_del.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_listreportprc_riz_del.FrozenColumns = 3;
            this.dg_listreportprc_riz_del.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.DashDotDot;
            this.dg_listreportprc_riz_del.GroupByBoxFormatStyle.BackColor = System.Drawing.Color.AliceBlue;
            this.dg_listreportprc_riz_del.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.dg_listreportprc_riz_del.HeaderFormatStyle.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.dg_listreportprc_riz_del.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_listreportprc_riz_del.Location = new System.Drawing.Point(0, 138);
            this.dg_listreportprc_riz_del.Name = "dg_listreportprc_riz_del";
            this.dg_listreportprc_riz_del.RecordNavigator = true;
            this.dg_listreportprc_riz_del.RowFormatStyle.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.dg_listreportprc_riz_del.SelectedFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dg_listreportprc_riz_del.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.LightSteelBlue;
            this.dg_listreportprc_riz_del.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.DiagonalLeft;
            this.dg_listreportprc_riz_del.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listreportprc_riz_del.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.LightCyan;
            this.dg_listreportprc_riz_del.Size = new System.Drawing.Size(790, 284);
            this.dg_listreportprc_riz_del.TabIndex = 1;
            this.dg_listreportprc_riz_del.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
            this.dg_listreportprc_riz_del.ThemedAreas = ((Janus.Windows.GridEX.ThemedArea)((Janus.Windows.GridEX.ThemedArea.BodyCells | Janus.Windows.GridEX.ThemedArea.Headings)));
            this.dg_listreportprc_riz_del.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_listreportprc_FormattingRow);
            this.dg_listreportprc_riz_del.Enter += new System.EventHandler(this.dg_list_Enter);
            this.dg_listreportprc_riz_del.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_listreportprc_riz_del.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_listreportprc_MouseClick);
            this.dg_listreportprc_riz_del.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_KeyDown);
            // 
            // report_prctmp3_close
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.st);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_listreportprc_riz_del);
            this.Controls.Add(this.uiGroupBox1);
            this.Name = "report_prctmp3_close";
            this.Text = "گزارش كالا";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.reportprc_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.reportprc_FormClosed);
            this.Load += new System.EventHandler(this.reportprc_Load);
            this.Shown += new System.EventHandler(this.reportprc_Shown);
            this.Leave += new System.EventHandler(this.reportprc_Leave);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.reportprc_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_user)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_sandogh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_kalagroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_anbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_nam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_kala)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_hazine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listreportprc_riz_del)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
		private System.Windows.Forms.Label label5;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo mcb_hazine;
		private System.Windows.Forms.Label label4;
		private Janus.Windows.GridEX.EditControls.EditBox tb_ta;
		private System.Windows.Forms.Label label3;
		private Janus.Windows.GridEX.EditControls.EditBox tb_azdat;
		private System.Windows.Forms.Label label8;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo mcb_anbar;
		private System.Windows.Forms.Label label7;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo mcb_nam;
		private System.Windows.Forms.Label label6;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo mcb_kala;
		private System.Windows.Forms.Label label1;
		private Janus.Windows.GridEX.EditControls.EditBox tb_tafa;
		private System.Windows.Forms.Label label2;
		private Janus.Windows.GridEX.EditControls.EditBox tb_azfa;
		private Janus.Windows.EditControls.UIButton bt_exit;
		private Janus.Windows.EditControls.UIButton bt_print;
		/// <summary>
		/// Total of tot_sell for stut = 1 and ag = 0 under the current filter, written by selsql
		/// and sent to the report as txt_t1.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.NumericEditBox textBox1;
		/// <summary>
		/// Hidden, disabled box used only as a flag: "1" after a filter edit, "0" after selsql.
		/// </summary>
		private System.Windows.Forms.TextBox st;
		private Janus.Windows.EditControls.UIGroupBox panel1;
		private System.Windows.Forms.Label label11;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo cmb_kalagroup;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label16;
		/// <summary>
		/// Total of numb under the current filter, with no type condition.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox txt_sumnumb;
		private Janus.Windows.EditControls.UIButton btn_send;
		private Janus.Windows.EditControls.UIButton uiButton2;
		/// <summary>
		/// Holds the result list. Its bound DataTable is read back by bt_print_Click for the
		/// report.
		/// </summary>
		private Janus.Windows.GridEX.GridEX dg_listreportprc_riz_del;
		private System.Windows.Forms.Label label28;
		/// <summary>
		/// Total of tot_sell for stut = 1 and ag = 1 under the current filter.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.NumericEditBox tb_r_seal;
		private System.Windows.Forms.Label label9;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo cmb_sandogh;
		private System.Windows.Forms.Label label10;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo cmb_user;
        
	}
}
