/*
 * Builds a purchase and purchase-return summary report on a Windows form, with user-chosen
 * filters, groupings, charts, Excel export and Stimulsoft printing. Every database step calls the
 * stored procedure Agr_Report_sp_1001 and picks its action with a different @stat code; item ticks
 * and grouping choices are kept server-side and read back on later calls. Check_ResultGrid
 * composes an INSERT ... SELECT over V_Detail_MFC_sum_1001 from those choices. start_Reg then runs
 * stat 19, executes that statement, runs stat 2 and reloads the result grid with stat 17. The
 * integer flag fields mirror which optional columns are shown, and printing reads them to size the
 * page and set report variables.
 */
namespace CYVELIN
{
	using Janus.Windows.GridEX;
	using Stimulsoft.Report;
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Data.SqlClient;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Report form; the three GridEX controls are the grouping-choice grid (Group), the
	/// per-category item picker (G_SelBatch) and the result grid (G_report).
	/// </summary>
	public class FDetail_kharid_sumk : orginal1
	{
		private GridEX FDetail_kharid_sumk_G_report;
		private GridEX FDetail_kharid_sumk_Group;
		private Janus.Windows.EditControls.UIGroupBox panel1;
		private Janus.Windows.EditControls.UIButton Btn_Ersal;
		private Label label2;
		private Label label1;
		private Janus.Windows.GridEX.EditControls.EditBox Txt_asdate;
		private Janus.Windows.GridEX.EditControls.EditBox Txt_tadate;
		private Label lbl_Batch;
		private GridEX FDetail_kharid_sumk_G_SelBatch;
		private Janus.Windows.EditControls.UIGroupBox panel2;
		private Label lbl_Save;
		private TextBox txt_Save;
		private Janus.Windows.EditControls.UIButton Btn_Save;
		private Janus.Windows.EditControls.UIButton Btn_ListPrint;
		private Janus.Windows.EditControls.UIGroupBox panel3;
		private Janus.Windows.EditControls.UIGroupBox panel4;
		private Janus.Windows.EditControls.UIButton BtnExit;
		private Janus.Windows.EditControls.UIButton BtnDelAll;
		private Janus.Windows.EditControls.UIButton BtnSelAll;
		private TextBox txt_searchTbl;
		private Janus.Windows.EditControls.UIComboBox cb_Batch;
		private Janus.Windows.EditControls.UIComboBox cb_dat;
		private Label label3;
		private TextBox txt_novan;
		private Label lbl_onvan;
		private Janus.Windows.EditControls.UIButton uiButton1;
		private CheckBox chk_efte;
		private Janus.Windows.EditControls.UIButton btn_help;
		private Janus.Windows.EditControls.UIButton Btn_chartKoloche;
		private Janus.Windows.EditControls.UIComboBox cmb_pric_type;
		private Label label4;
		/// <summary>
		/// The block of 0/1 int flags below records which optional result columns are visible.
		/// Grid_Group_CellValueChanged, fill_information and cb_dat_SelectedIndexChanged set them;
		/// Btn_ListPrint_Click reads them for page width and report variables.
		/// </summary>
		private int codsel = 0;
		private string datetrue = "";
		/// <summary>
		/// 1 after a run started from the show button, 0 after any grouping change; the
		/// single-column chart re-runs the query when it is 0.
		/// </summary>
		private int gridstat = 0;
		/// <summary>
		/// Typed-ahead search text for the item picker, wrapped in % wildcards into txt_searchTbl
		/// before each reload.
		/// </summary>
		private string sstr = "";
		private int visitornam = 0;
		private int kgroupnam = 0;
		private int anbarnam = 0;
		private int tarafhesab = 0;
		private int pricetypenam = 0;
		private int msharh = 0;
		private int l5nam = 0;
		private int l6nam = 0;
		private int kalanam = 0;
		private int dat = 0;
		private int mont = 0;
		private int yeart = 0;
		private int numfact = 0;
		/// <summary>
		/// Set when any key is pressed with Shift (the form has KeyPreview on); the next print
		/// consumes it and opens the print dialog instead of printing directly.
		/// </summary>
		private bool shiftState = false;
		private PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
		private GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();
		private IContainer components = null;

		public FDetail_kharid_sumk()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Loads the filter categories (stat 6) into cb_Batch, with Field_Name shown and Rtype as
		/// the value. SelectedIndex is set to -1 so no category starts selected and the item grid
		/// stays empty until the user picks one. Like the other database helpers, a SqlException is
		/// shown to the user and logged with its stat code, while any other exception is only
		/// logged.
		/// </summary>
		private void Fill_combo()
		{
			DataSet dataSet = new DataSet();
			SqlConnection conn = new SqlConnection(mainclass.ConString());
			try
			{
				conn.Open();
				SqlCommand sqlcmd = conn.CreateCommand();
				sqlcmd.CommandType = CommandType.StoredProcedure;
				// 0x249f0 is 150000, and CommandTimeout is in seconds.
				sqlcmd.CommandTimeout = 0x249f0;
				sqlcmd.CommandText = "Agr_Report_sp_1001";
				sqlcmd.CommandTimeout = 0x249f0;
				sqlcmd.Parameters.AddWithValue("@stat", 6);
				SqlDataAdapter adr = new SqlDataAdapter(sqlcmd);
				dataSet.Clear();
				adr.Fill(dataSet);
				cb_Batch.DataSource = dataSet.Tables[0];
				cb_Batch.DisplayMember = "Field_Name";
				cb_Batch.ValueMember = "Rtype";
				cb_Batch.SelectedIndex = -1;
			}
			catch (SqlException ex)
			{
				MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "Agr_Report_sp_1001()", extention.setlenformsg(ex.Message), "6");
				return;
			}
			catch (Exception ex)
			{
				run_sp.set_exception_log(this.Name, "no_sp_Fill_combo()", extention.setlenformsg(ex.Message), "");
				return;
			}
			finally
			{
				conn.Close();
			}
			// Reached only on success; both catch blocks return before this line.
			dataSet.Dispose();
		}

		private void UpdatData_Grid(int cbsel)
		{
			int status = 0;
			status = Convert.ToInt32(FDetail_kharid_sumk_G_SelBatch.GetValue("sel"));
			int cod = Convert.ToInt32(FDetail_kharid_sumk_G_SelBatch.CurrentRow.Cells["id"].Value);
			SqlConnection conn = new SqlConnection(mainclass.ConString());
			try
			{
				conn.Open();
				SqlCommand sqlcmd = conn.CreateCommand();
				sqlcmd.CommandType = CommandType.StoredProcedure;
				sqlcmd.CommandTimeout = 0x249f0;
				sqlcmd.CommandText = "Agr_Report_sp_1001";
				sqlcmd.Parameters.AddWithValue("@stat", 5);
				sqlcmd.Parameters.AddWithValue("@sel", status);
				sqlcmd.Parameters.AddWithValue("@cod", cod);
				sqlcmd.ExecuteNonQuery();
			}
			catch (SqlException ex)
			{
				MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "Agr_Report_sp_1001()", extention.setlenformsg(ex.Message), "5");
				return;
			}
			catch (Exception ex)
			{
				run_sp.set_exception_log(this.Name, "no_sp,UpdatData_Grid()", extention.setlenformsg(ex.Message), "");
				return;
			}
			finally
			{
				conn.Close();
			}
		}

		private void Load_Grid()
		{
			DataSet dataSet = new DataSet();
			int Rtype = 0;
			Rtype = Convert.ToInt32(cb_Batch.SelectedValue);
			SqlConnection conn = new SqlConnection(mainclass.ConString());
			try
			{
				conn.Open();
				SqlCommand sqlcmd = conn.CreateCommand();
				sqlcmd.CommandType = CommandType.StoredProcedure;
				sqlcmd.CommandText = "Agr_Report_sp_1001";
				sqlcmd.Parameters.AddWithValue("@stat", 4);
				sqlcmd.Parameters.AddWithValue("@Cod", Rtype);
				sqlcmd.Parameters.AddWithValue("@nam", txt_searchTbl.Text.Trim());
				SqlDataAdapter adr = new SqlDataAdapter(sqlcmd);
				dataSet.Clear();
				adr.Fill(dataSet);
				FDetail_kharid_sumk_G_SelBatch.DataSource = dataSet.Tables[0];
			}
			catch (SqlException ex)
			{
				MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "Agr_Report_sp_1001()", extention.setlenformsg(ex.Message), "4");
				dataSet.Dispose();
				return;
			}
			catch (Exception ex)
			{
				run_sp.set_exception_log(this.Name, "no_sp_Load_Grid()", extention.setlenformsg(ex.Message), "");
				dataSet.Dispose();
				return;
			}
			finally
			{
				conn.Close();
			}
			dataSet.Dispose();
		}

		/// <summary>
		/// Checks both dates, then builds the report SQL and hands it to start_Reg. An empty date
		/// shows a message and focuses the field. A date that fails chk_date_janus clears the
		/// result grid instead. Any early return leaves the result grid unfilled.
		/// </summary>
		private void Check_ResultGrid()
		{
			this.datetrue = "";
			string TxtSel_str = "";
			if (string.IsNullOrEmpty(this.Txt_asdate.Text.Trim()))
			{
				MessageBox.Show("لطفا تاريخ را وارد نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				this.Txt_asdate.Focus();
				this.Txt_asdate.SelectAll();
			}
			else if (string.IsNullOrEmpty(this.Txt_tadate.Text.Trim()))
			{
				MessageBox.Show("لطفا تاريخ را وارد نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				this.Txt_tadate.Focus();
				this.Txt_tadate.SelectAll();
			}
			else if (!mainclass.chk_date_janus(this.Txt_asdate))
			{
				this.FDetail_kharid_sumk_G_report.DataSource = null;
				this.Txt_asdate.Focus();
				this.Txt_asdate.SelectAll();
			}
			else if (!mainclass.chk_date_janus(this.Txt_tadate))
			{
				this.FDetail_kharid_sumk_G_report.DataSource = null;
				this.Txt_tadate.Focus();
				this.Txt_tadate.SelectAll();
			}
			else
			{
				int i = 0;
				string ff = "";
				int c_all = 0;
				int c_sel = 0;
				int check_zero = 0;
				// countcond returns table 0 with one row per filter category (RType, RField,
				// check_zero) and table 1 whose c_group value drives grouping: -1 stops the run, 0
				// gives one total row and any positive value enables GROUP BY.
				DataSet ds = this.countcond();
				int x = 0;
				if (ds.Tables[1].Rows.Count > 0)
				{
					x = Convert.ToInt32(ds.Tables[1].Rows[0]["c_group"]);
				}
				// For each category, checkCount compares ticked items (c_sel) with all items
				// (c_all). If every item is ticked, no condition is added. If none are ticked, the
				// run aborts only for categories marked check_zero = 1 and otherwise ignores the
				// category. If some are ticked, the RField column is limited to the ticked codes
				// in Tmp_tblItem_1001.
				for (int i2 = 0; i2 < ds.Tables[0].Rows.Count; i2++)
				{
					i = Convert.ToInt32(ds.Tables[0].Rows[i2]["RType"]);
					ff = mainclass.Nz(ds.Tables[0].Rows[i2]["RField"].ToString(), "");
					check_zero = Convert.ToInt32(ds.Tables[0].Rows[i2]["check_zero"]);
					DataSet dt = this.checkCount(i);
					c_sel = Convert.ToInt32(dt.Tables[0].Rows[0]["c_sel"]);
					c_all = Convert.ToInt32(dt.Tables[1].Rows[0]["c_all"]);
					if (c_all != c_sel)
					{
						if (c_sel == 0)
						{
							if (check_zero == 1)
							{
								ds.Dispose();
								this.FDetail_kharid_sumk_G_report.DataSource = null;
								TxtSel_str = "";
								return;
							}
						}
						else
						{
							// Example: RType 3 with RField F and 2 of 5 items ticked appends "and
							// F in (select cod from Tmp_tblItem_1001 where sel=1 and RType=3)".
							TxtSel_str += "   and  " + ff + " in (select cod from Tmp_tblItem_1001 where sel=1 and RType=" + i + ") ";
						}
					}
				}
				// The checkbox excludes rows whose idtot is 1.
				if (this.chk_efte.Checked)
				{
					TxtSel_str += " and idtot <>1 ";
				}
				string q1 = "";
				string q2 = "";
				string q_all = "";
				string insert_txt = "";
				string date_str = "";
				if (x == -1)
				{
					return;
				}
				// Dates are entered in the Shamsi format and converted with ToSmalMiladiDate into
				// an inclusive range on the dat column.
				date_str = "(dat >= '" + mainclass.ToSmalMiladiDate(this.Txt_asdate.Text.Trim()) + "') and (dat <= '" + mainclass.ToSmalMiladiDate(this.Txt_tadate.Text.Trim()) + "')";
				// The first six aggregates always lead the SELECT, and their order must match the
				// first six names in insert_txt, because INSERT ... SELECT pairs columns by
				// position.
				q1 = "  select isnull(sum(mabk*numbk),0),isnull(sum(mabk2*numbk),0),isnull(sum(mabmk*numbmk),0),isnull(sum(numbk/box),0),isnull(sum(numbmk/box),0),isnull(sum(mabavma),0)";
				// Purchase price type: index 0 stores sum(mabk*numbk) in sumk and sum(mabk2*numbk)
				// in sumk2, while index 1 swaps the two target columns, so sumk then holds the
				// second amount. Btn_Ersal_Click_1 refuses to run with no price type chosen.
				if (this.cmb_pric_type.SelectedIndex == 0)
				{
					insert_txt = "INSERT INTO Tmp_tblResult_1001(sumk,sumk2,summk,numbk,numbmk,sumavma";
				}
				else
				{
					insert_txt = "INSERT INTO Tmp_tblResult_1001(sumk2,sumk,summk,numbk,numbmk,sumavma";
				}
				
				if (x > 0)
				{
					string TxtGrup_str = "";
					// cb_dat indices 0, 1 and 2 group by day (dat), by month and year (mont,
					// yeart) and by year (yeart). The same names go into the SELECT, the insert
					// column list and the GROUP BY.
					if (this.cb_dat.SelectedIndex != -1)
					{
						switch (Convert.ToInt32(this.cb_dat.SelectedIndex))
						{
						case 0:
							TxtGrup_str = "dat";
							q1 += " ,dat";
							insert_txt += " ,dat";
							break;

						case 1:
							TxtGrup_str = "mont,yeart";
							q1 += ",mont,yeart";
							insert_txt += ",mont,yeart";
							break;

						case 2:
							TxtGrup_str = "yeart";
							q1 += ",yeart";
							insert_txt += ",yeart";
							break;
						}
						q2 = "   group by " + TxtGrup_str;
					}
					if (x > 0)
					{
						// Each ticked grouping row except id 9 (the date row, handled by cb_dat
						// above) adds its sqltxt expression to the SELECT (wrapped in
						// isnull(...,0)), the insert list and the GROUP BY. Example: cb_dat index
						// 2 plus one ticked row with sqltxt X gives "... ,yeart,isnull(X,0) ...
						// group by yeart  , X".
						for (i = 0; i < this.FDetail_kharid_sumk_Group.RowCount; i++)
						{
							if (Convert.ToInt32(this.FDetail_kharid_sumk_Group.GetRow(i).Cells["id"].Value) != 9)
							{
								if (Convert.ToInt32(this.FDetail_kharid_sumk_Group.GetRow(i).Cells["sel"].Value) == 1)
								{
									q1 = q1 + ",isnull(" + this.FDetail_kharid_sumk_Group.GetRow(i).Cells["sqltxt"].Value.ToString() + ",0)";
									insert_txt = insert_txt + "," + this.FDetail_kharid_sumk_Group.GetRow(i).Cells["sqltxt"].Value.ToString();
									if (q2.Trim().Length > 0)
									{
										q2 = q2 + "  , " + this.FDetail_kharid_sumk_Group.GetRow(i).Cells["sqltxt"].Value;
									}
									else
									{
										q2 = "  group by " + this.FDetail_kharid_sumk_Group.GetRow(i).Cells["sqltxt"].Value;
									}
								}
							}
						}
					}
					// With grouping on but nothing chosen, q2 stays empty and the query returns a
					// single total row.
					if (TxtSel_str.Length > 0)
					{
						q_all = q1 + "   from  V_Detail_MFC_sum_1001  where " + date_str + TxtSel_str + q2;
					}
					else
					{
						q_all = q1 + "   from  V_Detail_MFC_sum_1001  where " + date_str + q2;
					}
				}
				else if (TxtSel_str.Length > 0)
				{
					q_all = q1 + "   from  V_Detail_MFC_sum_1001  where " + date_str + TxtSel_str;
				}
				else
				{
					q_all = q1 + "   from  V_Detail_MFC_sum_1001  where " + date_str;
				}
				// Closes the column list opened in insert_txt; start_Reg puts the SELECT directly
				// after it.
				insert_txt = insert_txt + ")";
				this.start_Reg(insert_txt, q_all);
				ds.Dispose();
			}
		}

		/// <summary>
		/// Runs stat 3 with no parameters; the load handler calls it only when the user answers Yes
		/// to dropping the form's earlier settings.
		/// </summary>
		private void Fill_selectGrid()
		{
			SqlConnection conn = new SqlConnection(mainclass.ConString());
			try
			{
				conn.Open();
				SqlCommand sqlcmd = conn.CreateCommand();
				sqlcmd.CommandType = CommandType.StoredProcedure;
				sqlcmd.CommandText = "Agr_Report_sp_1001";
				sqlcmd.Parameters.AddWithValue("@stat", 3);
				sqlcmd.ExecuteNonQuery();
			}
			catch (SqlException ex)
			{
				MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "Agr_Report_sp_1001", extention.setlenformsg(ex.Message), "3");
				return;
			}
			catch (Exception ex)
			{
				run_sp.set_exception_log(this.Name, "no_sp_Fill_selectGrid()", extention.setlenformsg(ex.Message), "");
				return;
			}
			finally
			{
				conn.Close();
			}
		}

		/// <summary>
		/// Loads the grouping-choice rows (stat 14): each has id, sel and sqltxt cells, which the
		/// query builder and the column-visibility switches read.
		/// </summary>
		private void Fill_Grid_Group()
		{
			DataSet dataSet = new DataSet();
			SqlConnection conn = new SqlConnection(mainclass.ConString());
			try
			{
				conn.Open();
				SqlCommand sqlcmd = conn.CreateCommand();
				sqlcmd.CommandType = CommandType.StoredProcedure;
				sqlcmd.CommandTimeout = 0x249f0;
				sqlcmd.CommandText = "Agr_Report_sp_1001";
				sqlcmd.Parameters.AddWithValue("@stat", 14);
				SqlDataAdapter adr = new SqlDataAdapter(sqlcmd);
				dataSet.Clear();
				adr.Fill(dataSet);
				this.FDetail_kharid_sumk_Group.DataSource = dataSet.Tables[0];
			}
			catch (SqlException ex)
			{
				MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "Agr_Report_sp_1001", extention.setlenformsg(ex.Message), "14");
			}
			catch (Exception ex)
			{
				run_sp.set_exception_log(this.Name, "no_sp_Fill_Grid_Group()", extention.setlenformsg(ex.Message), "");
			}
			finally
			{
				conn.Close();
			}
			dataSet.Dispose();
		}

		/// <summary>
		/// Runs stat 7 and returns both result tables (category rows and the c_group row) for
		/// Check_ResultGrid. On failure it returns the DataSet unfilled.
		/// </summary>
		private DataSet countcond()
		{
			DataSet adsf = new DataSet();
			SqlConnection conn = new SqlConnection(mainclass.ConString());
			try
			{
				conn.Open();
				SqlCommand sqlcmd = conn.CreateCommand();
				sqlcmd.CommandType = CommandType.StoredProcedure;
				sqlcmd.CommandTimeout = 0x249f0;
				sqlcmd.CommandText = "Agr_Report_sp_1001";
				sqlcmd.Parameters.AddWithValue("@stat", 7);
				SqlDataAdapter adr = new SqlDataAdapter(sqlcmd);
				adsf.Clear();
				adr.Fill(adsf);
			}
			catch (SqlException ex)
			{
				MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "Agr_Report_sp_1001", extention.setlenformsg(ex.Message), "7");
				return adsf;
			}
			catch (Exception ex)
			{
				run_sp.set_exception_log(this.Name, "no_sp_countcond()", extention.setlenformsg(ex.Message), "");
				return adsf;
			}
			finally
			{
				conn.Close();
			}
			return adsf;
		}

		/// <summary>
		/// Returns the scalar from stat 8 for the given RType, or 0 on any error. Note that the
		/// parameter is named "RType" without the @ prefix.
		/// </summary>
		private int checksel(int RTypeF)
		{
			int m_s = 0;
			SqlConnection conn = new SqlConnection(mainclass.ConString());
			try
			{
				conn.Open();
				SqlCommand sqlcmd = conn.CreateCommand();
				sqlcmd.CommandType = CommandType.StoredProcedure;
				sqlcmd.CommandText = "Agr_Report_sp_1001";
				sqlcmd.CommandTimeout = 0x249f0;
				sqlcmd.Parameters.AddWithValue("@stat", 8);
				sqlcmd.Parameters.AddWithValue("RType", RTypeF);
				m_s = Convert.ToInt32(sqlcmd.ExecuteScalar());
			}
			catch (SqlException ex)
			{
				MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "Agr_Report_sp_1001()", extention.setlenformsg(ex.Message), "8");
				return 0;
			}
			catch (Exception ex)
			{
				run_sp.set_exception_log(this.Name, "no_sp_checksel()", extention.setlenformsg(ex.Message), "");
				return 0;
			}
			finally
			{
				conn.Close();
			}
			return m_s;
		}

		/// <summary>
		/// Sets sel for the current category's items that match the search pattern (stat 9).
		/// BtnSelAll passes 1 and BtnDelAll passes 0, and both reload the grid afterwards.
		/// </summary>
		private void RadioChange(int Radiocheck)
		{
			int Rtype = 0;
			Rtype = Convert.ToInt32(cb_Batch.SelectedValue);
			SqlConnection conn = new SqlConnection(mainclass.ConString());
			try
			{
				conn.Open();
				SqlCommand sqlcmd = conn.CreateCommand();
				sqlcmd.CommandType = CommandType.StoredProcedure;
				sqlcmd.CommandText = "Agr_Report_sp_1001";
				sqlcmd.CommandTimeout = 0x249f0;
				sqlcmd.Parameters.AddWithValue("@stat", 9);
				sqlcmd.Parameters.AddWithValue("@nam", txt_searchTbl.Text.Trim());
				sqlcmd.Parameters.AddWithValue("@sel", Radiocheck);
				sqlcmd.Parameters.AddWithValue("@RType", Rtype);
				sqlcmd.ExecuteNonQuery();
			}
			catch (SqlException ex)
			{
				MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "Agr_Report_sp_1001()", extention.setlenformsg(ex.Message), "9");
				return;
			}
			catch (Exception ex)
			{
				run_sp.set_exception_log(this.Name, "no_sp_RadioChange()", extention.setlenformsg(ex.Message), "");
				return;
			}
			finally
			{
				conn.Close();
			}
		}

		/// <summary>
		/// Runs stat 10 for one category; table 0 carries c_sel (ticked item count) and table 1
		/// carries c_all (total item count).
		/// </summary>
		private DataSet checkCount(int RType)
		{
			DataSet adsf = new DataSet();
			SqlConnection conn = new SqlConnection(mainclass.ConString());
			try
			{
				conn.Open();
				SqlCommand sqlcmd = conn.CreateCommand();
				sqlcmd.CommandType = CommandType.StoredProcedure;
				sqlcmd.CommandText = "Agr_Report_sp_1001";
				sqlcmd.CommandTimeout = 0x249f0;
				sqlcmd.Parameters.AddWithValue("@stat", 10);
				sqlcmd.Parameters.AddWithValue("@RType", RType);
				SqlDataAdapter adr = new SqlDataAdapter(sqlcmd);
				adsf.Clear();
				adr.Fill(adsf);
				return adsf;
			}
			catch (SqlException ex)
			{
				MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "Agr_Report_sp_1001()", extention.setlenformsg(ex.Message), "10");
				return adsf;
			}
			catch (Exception ex)
			{
				run_sp.set_exception_log(this.Name, "no_sp_checkCount()", extention.setlenformsg(ex.Message), "");
				return adsf;
			}
			finally
			{
				conn.Close();
			}
		}

		private void SaveReport()
		{
			if (this.txt_Save.Text.Trim() == "")
			{
				MessageBox.Show("لطفا نام گزارش را وارد نماييد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
			}
			else
			{
				int a = 0;
				SqlConnection conn = new SqlConnection(mainclass.ConString());
				try
				{
					conn.Open();
					SqlCommand sqlcmd = conn.CreateCommand();
					sqlcmd.CommandType = CommandType.StoredProcedure;
					sqlcmd.CommandText = "Agr_Report_sp_1001";
					sqlcmd.Parameters.AddWithValue("@stat", 20);
					sqlcmd.Parameters.AddWithValue("@nam", this.txt_Save.Text.Trim());
					a = Convert.ToInt32(sqlcmd.ExecuteScalar());
					if (a > 0)
					{
						MessageBox.Show("نام وارد شده تكراري مي باشد", "نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
						return;
					}
				}
				catch (SqlException ex)
				{
					MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					run_sp.set_exception_log(this.Name, "Agr_Report_sp_1001", extention.setlenformsg(ex.Message), "20");
					return;
				}
				catch (Exception ex)
				{
					run_sp.set_exception_log(this.Name, "no_sp_SaveReport()", extention.setlenformsg(ex.Message), "");
					return;
				}
				// The second command reuses the connection opened in the first block; this block's
				// finally closes it.
				try
				{
					int flag = 0;
					SqlCommand sqlcmd2 = conn.CreateCommand();
					sqlcmd2.CommandType = CommandType.StoredProcedure;
					sqlcmd2.CommandTimeout = 0x249f0;
					sqlcmd2.CommandText = "Agr_Report_sp_1001";
					sqlcmd2.Parameters.AddWithValue("@stat", 11);
					sqlcmd2.Parameters.AddWithValue("@idcombo", Convert.ToInt32(this.cb_dat.SelectedIndex));
					sqlcmd2.Parameters.AddWithValue("@nam", this.txt_Save.Text.Trim());
					sqlcmd2.Parameters.AddWithValue("@sqltxt", this.datetrue);
					sqlcmd2.Parameters.AddWithValue("@error", flag);
					// The output value is read only after ExecuteNonQuery returns; any non-zero
					// value is treated as a failed save.
					sqlcmd2.Parameters["@error"].Direction = ParameterDirection.Output;
					sqlcmd2.ExecuteNonQuery();
					flag = Convert.ToInt32(sqlcmd2.Parameters["@error"].Value);
					if (flag != 0)
					{
						MessageBox.Show("خطا در ذخيره اطلاعات", "نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
						return;
					}
				}
				catch (SqlException ex)
				{
					MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					run_sp.set_exception_log(this.Name, "Agr_Report_sp_1001()", extention.setlenformsg(ex.Message), "11");
					return;
				}
				catch (Exception ex)
				{
					run_sp.set_exception_log(this.Name, "no_sp_SaveReport()", extention.setlenformsg(ex.Message), "");
					return;
				}
				finally
				{
					conn.Close();
				}
				MessageBox.Show("ذخیره گزارش با موفقیت انجام شد", "نمونه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				this.txt_Save.Clear();
			}
		}

		/// <summary>
		/// Reads selcount from stat 16, returning -1 on any error so callers can tell failure from
		/// a real count of 0.
		/// </summary>
		private int GroupBy_Count()
		{
			int val = 0;
			DataSet dataSet = new DataSet();
			SqlConnection conn = new SqlConnection(mainclass.ConString());
			try
			{
				conn.Open();
				SqlCommand sqlcmd = conn.CreateCommand();
				sqlcmd.CommandType = CommandType.StoredProcedure;
				sqlcmd.CommandTimeout = 0x249f0;
				sqlcmd.CommandText = "Agr_Report_sp_1001";
				sqlcmd.Parameters.AddWithValue("@stat", 16);
				SqlDataAdapter adr = new SqlDataAdapter(sqlcmd);
				dataSet.Clear();
				adr.Fill(dataSet);
				val = Convert.ToInt32(dataSet.Tables[0].Rows[0]["selcount"]);
			}
			catch (SqlException ex)
			{
				MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "Agr_Report_sp_1001", extention.setlenformsg(ex.Message), "16");
				dataSet.Dispose();
				return -1;
			}
			catch (Exception ex)
			{
				run_sp.set_exception_log(this.Name, "no_sp_GroupBy_Count()", extention.setlenformsg(ex.Message), "");
				dataSet.Dispose();
				return -1;
			}
			finally
			{
				conn.Close();
			}
			dataSet.Dispose();
			return val;
		}

		/// <summary>
		/// Runs the report pipeline in a fixed order: stat 19, then the composed INSERT ... SELECT
		/// via Fill_TmpTableResult, then stat 2 (Darsad_Define), then stat 17 to load the result
		/// grid. If stat 19 fails, the method returns and none of the later steps run.
		/// </summary>
		private void start_Reg(string txt_insert, string txt_final)
		{
			string q1 = "";
			// Example: insert_txt "INSERT INTO Tmp_tblResult_1001(sumk,...,sumavma)" joined to "
			// select isnull(...) ... from V_Detail_MFC_sum_1001 where ..." forms one statement.
			q1 = txt_insert + "  " + txt_final;
			SqlConnection conn = new SqlConnection(mainclass.ConString());
			try
			{
				conn.Open();
				SqlCommand sqlcmd = conn.CreateCommand();
				sqlcmd.CommandType = CommandType.StoredProcedure;
				sqlcmd.CommandTimeout = 0x249f0;
				sqlcmd.CommandText = "Agr_Report_sp_1001";
				sqlcmd.Parameters.AddWithValue("@stat", 19);
				sqlcmd.ExecuteNonQuery();
			}
			catch (SqlException ex)
			{
				MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "،Agr_Report_sp_1001", extention.setlenformsg(ex.Message), "19");
				return;
			}
			catch (Exception ex)
			{
				run_sp.set_exception_log(this.Name, "no_sp_start_Reg()", extention.setlenformsg(ex.Message), "");
				return;
			}
			finally
			{
				conn.Close();
			}
			this.Fill_TmpTableResult(q1);
			this.Darsad_Define();
			this.Fill_ResultGrid();
		}

		/// <summary>
		/// Executes the composed INSERT ... SELECT as plain SQL text through mainclass.runsql
		/// rather than through the stored procedure.
		/// </summary>
		private void Fill_TmpTableResult(string sqltxt)
		{
			mainclass.runsql(sqltxt);
		}

		/// <summary>
		/// Binds the result grid to table 0 of stat 17, which reads back what the INSERT wrote, so
		/// it must run after Fill_TmpTableResult and Darsad_Define.
		/// </summary>
		private void Fill_ResultGrid()
		{
			DataSet dataSet = new DataSet();
			SqlConnection conn = new SqlConnection(mainclass.ConString());
			try
			{
				conn.Open();
				SqlCommand sqlcmd = conn.CreateCommand();
				sqlcmd.CommandType = CommandType.StoredProcedure;
				sqlcmd.CommandTimeout = 0x249f0;
				sqlcmd.CommandText = "Agr_Report_sp_1001";
				sqlcmd.Parameters.AddWithValue("@stat", 17);
				SqlDataAdapter adr = new SqlDataAdapter(sqlcmd);
				dataSet.Clear();
				adr.Fill(dataSet);
				this.FDetail_kharid_sumk_G_report.DataSource = dataSet.Tables[0];
			}
			catch (SqlException ex)
			{
				MessageBox.Show(extention.setlenformsg(ex.Message), "نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "،Agr_Report_sp_1001", extention.setlenformsg(ex.Message), "17");
				return;
			}
			catch (Exception ex)
			{
				run_sp.set_exception_log(this.Name, "no_sp_Fill_ResultGrid()", extention.setlenformsg(ex.Message), "");
				return;
			}
			finally
			{
				conn.Close();
			}
			dataSet.Dispose();
		}

		/// <summary>
		/// Runs stat 2 with no parameters between the insert and the final read in start_Reg.
		/// </summary>
		private void Darsad_Define()
		{
			SqlConnection conn = new SqlConnection(mainclass.ConString());
			try
			{
				conn.Open();
				SqlCommand sqlcmd = conn.CreateCommand();
				sqlcmd.CommandType = CommandType.StoredProcedure;
				sqlcmd.CommandTimeout = 0x249f0;
				sqlcmd.CommandText = "Agr_Report_sp_1001";
				sqlcmd.Parameters.AddWithValue("@stat", 2);
				sqlcmd.ExecuteNonQuery();
			}
			catch (SqlException ex)
			{
				MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "،Agr_Report_sp_1001", extention.setlenformsg(ex.Message), "2");
				return;
			}
			catch (Exception ex)
			{
				run_sp.set_exception_log(this.Name, "no_sp_Darsad_Define()", extention.setlenformsg(ex.Message), "");
				return;
			}
			finally
			{
				conn.Close();
			}
		}

		/// <summary>
		/// Form load: both date fields are set to today's Shamsi date, and saved grid layouts are
		/// applied when globalvarable.grid_setting is on. The user is then asked whether to drop
		/// the form's earlier settings. Yes runs Fill_selectGrid (stat 3) before the grouping grid
		/// loads. No skips it, and fill_information replays the stored grouping ticks onto the
		/// result grid columns.
		/// </summary>
		private void test_Load(object sender, EventArgs e)
		{
			myclass.s.frm_load(this);
			this.Txt_asdate.Text = main.machdate(mainclass.ShamsiDateNow());
			this.Txt_tadate.Text = main.machdate(mainclass.ShamsiDateNow());
			rpti.userset();
			if (globalvarable.grid_setting)
			{
				this.FDetail_kharid_sumk_Group.LoadComponentSettings();
				this.FDetail_kharid_sumk_G_SelBatch.LoadComponentSettings();
				this.FDetail_kharid_sumk_G_report.LoadComponentSettings();
			}
			int stload = 1;
			if (MessageBox.Show(" آیا می خواهید تنظیمات قیلی این فرم حذف شود؟", "نرم  افزار حسابداري نمونه", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
			{
				stload = 1;
			}
			else
			{
				stload = 0;
			}
			this.Fill_combo();
			if (stload == 1)
			{
				this.Fill_selectGrid();
			}
			this.Fill_Grid_Group();
			// KeyPreview lets test_KeyDown see keys before the focused control, which is how
			// shiftState gets set.
			this.KeyPreview = true;
			if (stload == 0)
			{
				this.fill_information(stload);
			}
			this.FDetail_kharid_sumk_Group.Focus();
		}

		/// <summary>
		/// Shows the result columns for every ticked grouping row and sets the matching flags. It
		/// only turns flags on, because it runs once on load while all flags are still 0. Row id 9
		/// enables the date-basis combo, and id 10 shows both kalanam and barcod.
		/// </summary>
		private void fill_information(int stload)
		{
			for (int i = 0; i < this.FDetail_kharid_sumk_Group.RowCount; i++)
			{
				if (Convert.ToInt32(this.FDetail_kharid_sumk_Group.GetRow(i).Cells["sel"].Value) == 1)
				{
					switch (Convert.ToInt32(this.FDetail_kharid_sumk_Group.GetRow(i).Cells["id"].Value))
					{
					case 1:
						this.FDetail_kharid_sumk_G_report.RootTable.Columns["visitornam"].Visible = true;
						this.visitornam = 1;
						break;

					case 2:
						this.FDetail_kharid_sumk_G_report.RootTable.Columns["KGroupnam"].Visible = true;
						this.kgroupnam = 1;
						break;

					case 3:
						this.FDetail_kharid_sumk_G_report.RootTable.Columns["AnbarNam"].Visible = true;
						this.anbarnam = 1;
						break;

					case 4:
						this.FDetail_kharid_sumk_G_report.RootTable.Columns["TarafHesab"].Visible = true;
						this.tarafhesab = 1;
						break;

					case 5:
						this.FDetail_kharid_sumk_G_report.RootTable.Columns["pricetypenam"].Visible = true;
						this.pricetypenam = 1;
						break;

					case 6:
						this.FDetail_kharid_sumk_G_report.RootTable.Columns["Msharh"].Visible = true;
						this.msharh = 1;
						break;

					case 7:
						this.FDetail_kharid_sumk_G_report.RootTable.Columns["L5nam"].Visible = true;
						this.l5nam = 1;
						break;

					case 8:
						this.FDetail_kharid_sumk_G_report.RootTable.Columns["L6nam"].Visible = true;
						this.l6nam = 1;
						break;

					case 9:
						this.cb_dat.Enabled = true;
						break;

					case 10:
						this.FDetail_kharid_sumk_G_report.RootTable.Columns["kalanam"].Visible = true;
						this.FDetail_kharid_sumk_G_report.RootTable.Columns["barcod"].Visible = true;
						this.kalanam = 1;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Needs a price type first, because the insert column order depends on it. It clears the
		/// old result and sets gridstat to 1 before building and running the query.
		/// </summary>
		private void Btn_Ersal_Click_1(object sender, EventArgs e)
		{
            if (cmb_pric_type.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نوع گزارش را مشخص کنید");
                return;
            }
			this.FDetail_kharid_sumk_G_report.DataSource = null;
			this.gridstat = 1;
			this.Check_ResultGrid();
		}

		/// <summary>
		/// Clears the result grid when the from-date is left empty or invalid, so results never
		/// stand beside a date range they were not computed for.
		/// </summary>
		private void Txt_asdate_Leave_1(object sender, EventArgs e)
		{
			myclass.s.leave(sender);
			if (string.IsNullOrEmpty(this.Txt_asdate.Text.Trim()))
			{
				this.FDetail_kharid_sumk_G_report.DataSource = null;
			}
			else
			{
                if (!mainclass.chk_date_janus(this.Txt_asdate))
                    this.FDetail_kharid_sumk_G_report.DataSource = null;
			}
		}

		/// <summary>
		/// Only sets the flag and never clears it; Btn_ListPrint_Click resets it after it opens the
		/// print dialog.
		/// </summary>
		private void test_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.Shift)
			{
				this.shiftState = true;
			}
		}

		private void Btn_Save_Click(object sender, EventArgs e)
		{
			this.SaveReport();
		}

		/// <summary>
		/// Handler for item-picker tick edits; it also runs when Return toggles a row in
		/// FDetail_MainFPrc_sum_G_SelBatch_KeyDown.
		/// </summary>
		private void FDetail_MainFPrc_G_SelBatch_CellValueChanged(object sender, ColumnActionEventArgs e)
		{
			int A = Convert.ToInt32(this.FDetail_kharid_sumk_G_SelBatch.CurrentRow.Cells["id"].Value);
			int Cb_id = Convert.ToInt32(this.cb_Batch.SelectedValue);
			this.UpdatData_Grid(Cb_id);
		}

		/// <summary>
		/// Prints the result grid through Rpt_View_Report_sumk.mrt, in the grid's current sort
		/// order. With Shift held since the last print, it opens frm_PrintDialog. Otherwise it
		/// prints straight to the printer only when printer_Option.IPC() returns more than 0. Any
		/// exception shows a printer-settings message and is logged.
		/// </summary>
		private void Btn_ListPrint_Click(object sender, EventArgs e)
		{
			double mygetmargin = 0.5;
			double mygthemargin;
			if (this.FDetail_kharid_sumk_G_report.RowCount <= 0)
			{
				return;
			}
			try
			{
				DataTable datatble = new DataTable();
				datatble.Clear();
				datatble = main.get_data_with_sort(this.FDetail_kharid_sumk_G_report);
				if (datatble.Rows.Count > 0)
				{
					RptClass rptcl = new RptClass();
					DataTable dt_title = rptcl.Get_title();
					string _Text1 = "";
					string _Text2 = "";
					if (dt_title.Rows.Count > 0)
					{
						_Text1 = dt_title.Rows[0]["title1"].ToString();
						_Text2 = dt_title.Rows[0]["title2"].ToString();
					}
					try
					{
						if (!objstimal.isReportExists("Rpt_View_Report_sumk.mrt"))
						{
							MessageBox.Show("در مسیر موجود نیست Rpt_View_Report_sumk.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
						}
						else
						{
							string makarzName = main.getStimulReportsPath() + "Rpt_View_Report_sumk.mrt";
							StiReport Report = new StiReport();
							Report.Load(makarzName);
							mygetmargin = 0.5;
							if (mygetmargin == -1)
							{
								mygthemargin = 0.5;
							}
							else
							{
								mygthemargin = mygetmargin;
							}
							// The page width grows with each visible optional column. Example: the
							// base is 15.5 + 0.5 = 16.0; with visitor (3.0) and item (5.0) columns
							// on it becomes 24.0.
							double width = 15.5 + mygthemargin;
							if (this.visitornam == 1)
							{
								width += 3.0;
							}
							if (this.kgroupnam == 1)
							{
								width += 3.0;
							}
							if (this.anbarnam == 1)
							{
								width += 2.0;
							}
							if (this.tarafhesab == 1)
							{
								width += 5.0;
							}
							if (this.pricetypenam == 1)
							{
								width += 1.5;
							}
							if (this.msharh == 1)
							{
								width += 3.0;
							}
							if (this.l5nam == 1)
							{
								width += 3.0;
							}
							if (this.l6nam == 1)
							{
								width += 3.0;
							}
							if (this.kalanam == 1)
							{
								width += 5.0;
							}
							if (this.dat == 1)
							{
								width += 2.0;
							}
							if (this.mont == 1)
							{
								width += 0.5;
							}
							if (this.yeart == 1)
							{
								width += 1.0;
							}
							if (this.numfact == 1)
							{
								width += 2.0;
							}
							Report["pagewidth"] = width;
							Report.Render(false);
							Report["pagewidth"] = width;
							Report["p_title1_var"] = _Text1;
							Report["p_title2_var"] = _Text2;
							Report["txt_onvan_var"] = this.txt_novan.Text.Trim();
							Report["txt_asdate_var"] = this.Txt_asdate.Text.Trim();
							Report["txt_tadate_var"] = this.Txt_tadate.Text.Trim();
							// Each 0/1 flag is passed to the report as a variable of the same
							// name, so the report can show or hide the matching column.
							Report["visitornam"] = this.visitornam;
							Report["kgroupnam"] = this.kgroupnam;
							Report["anbarnam"] = this.anbarnam;
							Report["tarafhesab"] = this.tarafhesab;
							Report["pricetypenam"] = this.pricetypenam;
							Report["msharh"] = this.msharh;
							Report["l5nam"] = this.l5nam;
							Report["l6nam"] = this.l6nam;
							Report["kalanam"] = this.kalanam;
							Report["dat"] = this.dat;
							Report["mont"] = this.mont;
							Report["yeart"] = this.yeart;
							Report["numfact"] = this.numfact;
							// Data is registered after the variables are set, and the report is
							// rendered again before printing or preview.
							Report.RegData(datatble);
							Report.Render(false);
							if (this.shiftState)
							{
								this.shiftState = false;
								frm_PrintDialog myfrm_PrintDialog = new frm_PrintDialog(Report);
								myclass.s.showf(myfrm_PrintDialog);
							}
							else if (printer_Option.IPC() > 0)
							{
								Report.PrinterSettings.ShowDialog = false;
								Report.Print();
							}
						}
					}
					catch (Exception er)
					{
						MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
						run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(er.Message), "");
					}
				}
			}
			catch (Exception er)
			{
				MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(er.Message), "");
			}
		}

		private void FDetail_MainFPrc_G_report_Enter(object sender, EventArgs e)
		{
			myclass.s.dg_e(this.FDetail_kharid_sumk_G_report);
		}

		/// <summary>
		/// Saves a grouping tick (stat 15) and mirrors it onto the result grid. It resets gridstat
		/// to 0 so the single-column chart re-runs the query. Find moves back to the row with the
		/// same id after the save. For id 9, unticking disables cb_dat and sets its index to -1,
		/// which through cb_dat_SelectedIndexChanged hides the date columns and zeroes dat, mont
		/// and yeart.
		/// </summary>
		private void Grid_Group_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
		{
			if (this.FDetail_kharid_sumk_Group.RowCount <= 0)
			{
				return;
			}
			this.gridstat = 0;
			// GetValue reads the sel cell of the current row as edited, and the status (0 or 1)
			// doubles as both the column visibility and the flag value.
			int status = Convert.ToInt32(this.FDetail_kharid_sumk_Group.GetValue("sel"));
			int cod = Convert.ToInt32(this.FDetail_kharid_sumk_Group.CurrentRow.Cells["id"].Value);
			SqlConnection conn = new SqlConnection(mainclass.ConString());
			try
			{
				conn.Open();
				SqlCommand sqlcmd = conn.CreateCommand();
				sqlcmd.CommandType = CommandType.StoredProcedure;
				sqlcmd.CommandTimeout = 0x249f0;
				sqlcmd.CommandText = "Agr_Report_sp_1001";
				sqlcmd.Parameters.AddWithValue("@stat", 15);
				sqlcmd.Parameters.AddWithValue("@sel", status);
				sqlcmd.Parameters.AddWithValue("@cod", cod);
				sqlcmd.ExecuteNonQuery();
			}
			catch (SqlException ex)
			{
				MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "Agr_Report_sp_1001", extention.setlenformsg(ex.Message), "15");
			}
			catch (Exception ex)
			{
				run_sp.set_exception_log(this.Name, "no_sp_Grid_Group_CellValueChanged()", extention.setlenformsg(ex.Message), "");
			}
			finally
			{
				conn.Close();
			}
			this.FDetail_kharid_sumk_Group.Find(this.FDetail_kharid_sumk_Group.RootTable.Columns["id"], ConditionOperator.Equal, cod, 0, 1);
			switch (cod)
			{
			case 1:
				this.FDetail_kharid_sumk_G_report.RootTable.Columns["visitornam"].Visible = Convert.ToBoolean(status);
				this.visitornam = status;
				break;

			case 2:
				this.FDetail_kharid_sumk_G_report.RootTable.Columns["KGroupnam"].Visible = Convert.ToBoolean(status);
				this.kgroupnam = status;
				break;

			case 3:
				this.FDetail_kharid_sumk_G_report.RootTable.Columns["AnbarNam"].Visible = Convert.ToBoolean(status);
				this.anbarnam = status;
				break;

			case 4:
				this.FDetail_kharid_sumk_G_report.RootTable.Columns["TarafHesab"].Visible = Convert.ToBoolean(status);
				this.tarafhesab = status;
				break;

			case 5:
				this.FDetail_kharid_sumk_G_report.RootTable.Columns["pricetypenam"].Visible = Convert.ToBoolean(status);
				this.pricetypenam = status;
				break;

			case 6:
				this.FDetail_kharid_sumk_G_report.RootTable.Columns["Msharh"].Visible = Convert.ToBoolean(status);
				this.msharh = status;
				break;

			case 7:
				this.FDetail_kharid_sumk_G_report.RootTable.Columns["l5nam"].Visible = Convert.ToBoolean(status);
				this.l5nam = status;
				break;

			case 8:
				this.FDetail_kharid_sumk_G_report.RootTable.Columns["l6nam"].Visible = Convert.ToBoolean(status);
				this.l6nam = status;
				break;

			case 9:
				if (status == 0)
				{
					this.cb_dat.Enabled = false;
					this.cb_dat.SelectedIndex = -1;
				}
				else
				{
					this.cb_dat.Enabled = true;
				}
				break;

			case 10:
				this.FDetail_kharid_sumk_G_report.RootTable.Columns["kalanam"].Visible = Convert.ToBoolean(status);
				this.FDetail_kharid_sumk_G_report.RootTable.Columns["barcod"].Visible = Convert.ToBoolean(status);
				this.kalanam = status;
				break;

			case 14:
				this.FDetail_kharid_sumk_G_report.RootTable.Columns["kgroupnam2"].Visible = Convert.ToBoolean(status);
				this.l6nam = status;
				break;

			case 15:
				this.FDetail_kharid_sumk_G_report.RootTable.Columns["numfact"].Visible = Convert.ToBoolean(status);
				this.numfact = status;
				break;
			}
		}

		private void BtnExit_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Does nothing without a chosen category or listed items; otherwise it ticks the matching
		/// items on the server (RadioChange with 1) and reloads the picker.
		/// </summary>
		private void BtnSelAll_Click(object sender, EventArgs e)
		{
			if (this.FDetail_kharid_sumk_G_SelBatch.RowCount <= 0)
			{
				return;
			}
			if (this.cb_Batch.SelectedIndex == -1)
			{
				return;
			}
			int radio = 1;
			this.RadioChange(radio);
			this.Load_Grid();
		}

		/// <summary>
		/// Same as select-all but unticks (RadioChange with 0).
		/// </summary>
		private void BtnDelAll_Click(object sender, EventArgs e)
		{
			if (this.FDetail_kharid_sumk_G_SelBatch.RowCount <= 0)
			{
				return;
			}
			if (this.cb_Batch.SelectedIndex == -1)
			{
				return;
			}
			int radio = 0;
			this.RadioChange(radio);
			this.Load_Grid();
		}

		/// <summary>
		/// Toggles the result grid's filter row between Automatic and None.
		/// </summary>
		private void Btnfilter_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.FDetail_kharid_sumk_G_report.FilterMode == FilterMode.Automatic)
				{
					this.FDetail_kharid_sumk_G_report.FilterMode = FilterMode.None;
				}
				else
				{
					this.FDetail_kharid_sumk_G_report.FilterMode = FilterMode.Automatic;
				}
			}
			catch (Exception ex)
			{
				run_sp.set_exception_log(this.Name, "no_sp_Btnfilter_Click()", extention.setlenformsg(ex.Message), "");
			}
		}

		/// <summary>
		/// Opens the single-series chart only when exactly one of result columns 1 to 11 is
		/// visible, and uses that column's DataMember as the grouping axis. Example: with only the
		/// visitor column shown, defcount is 1 and the chart groups on that column. With two
		/// columns shown it returns silently.
		/// </summary>
		private void Btn_ChartMile_Click(object sender, EventArgs e)
		{
			if (this.FDetail_kharid_sumk_G_report.RowCount == 0)
			{
				return;
			}
			if (this.gridstat == 0)
			{
				this.Check_ResultGrid();
			}
			int row_s = 0;
			int defcol = 12;
			string defgroupcol = "";
			int defcount = 0;
			for (int i = 1; i < defcol; i++)
			{
				if (this.FDetail_kharid_sumk_G_report.RootTable.Columns[i].Visible)
				{
					defcount++;
					defgroupcol = this.FDetail_kharid_sumk_G_report.RootTable.Columns[i].DataMember;
				}
			}
			if (defcount != 1)
			{
				return;
			}
			DataTable datatble = new DataTable();
			datatble = main.get_data_with_sort(this.FDetail_kharid_sumk_G_report);
			FDetail_kharid_sumk_chart myFDetail_kharid_sumk_chart = new FDetail_kharid_sumk_chart(row_s, datatble, defgroupcol);
			myclass.s.showf(myFDetail_kharid_sumk_chart);
		}

		/// <summary>
		/// Opens the general chart with the result rows in the grid's current sort order.
		/// </summary>
		private void Btn_chartKoloche_Click(object sender, EventArgs e)
		{
			DataTable datatble = main.get_data_with_sort(this.FDetail_kharid_sumk_G_report);
			show_chart show_chart1 = new show_chart(datatble, "", "");
			myclass.s.showf(show_chart1);
		}

		/// <summary>
		/// Same rule as the from-date: leaving the to-date empty or invalid clears the result grid.
		/// </summary>
		private void Txt_tadate_Leave_1(object sender, EventArgs e)
		{
			myclass.s.leave(sender);
			if (string.IsNullOrEmpty(this.Txt_tadate.Text.Trim()))
			{
				this.FDetail_kharid_sumk_G_report.DataSource = null;
			}
			else
			{
                if (!mainclass.chk_date_janus(this.Txt_tadate))
                    this.FDetail_kharid_sumk_G_report.DataSource = null;
			}
		}

		/// <summary>
		/// Type-ahead search in the item picker. Only characters 0x80 to 0xFE, 0x5EB to 0x6CC and
		/// '(' through '9' are added to sstr. The picker is reloaded with the pattern "%" + sstr +
		/// "%".
		/// </summary>
		private void FDetail_MainFPrc_sum_G_SelBatch_KeyPress(object sender, KeyPressEventArgs e)
		{
            if (!((e.KeyChar > '\x007f' && e.KeyChar < '\x00ff') || (e.KeyChar > '\x05ea' && e.KeyChar < '\x06cd') || (e.KeyChar > '\'' && e.KeyChar < ':')))
			{
				return;
			}
			string val = "%" + this.sstr + "%";
			this.sstr = this.sstr + e.KeyChar;
			this.txt_searchTbl.Text = "%" + this.sstr + "%";
			if (this.txt_searchTbl.Text == val)
			{
				return;
			}
			this.Load_Grid();
		}

		/// <summary>
		/// In the item picker, Pause removes sorting and Left clears the search and reloads all
		/// items. Return flips the current row's tick and then calls the tick handler directly, so
		/// the change is saved to the server.
		/// </summary>
		private void FDetail_MainFPrc_sum_G_SelBatch_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
			case Keys.Pause:
				myclass.s.remove_gridex_sorts(this.FDetail_kharid_sumk_G_SelBatch);
				break;

			case Keys.Left:
				this.sstr = "";
				this.txt_searchTbl.Text = "";
				this.txt_searchTbl.Text = "%%";
				this.Load_Grid();
				break;

			case Keys.Return:
				if (this.FDetail_kharid_sumk_G_SelBatch.Row > -1)
				{
					this.FDetail_kharid_sumk_G_SelBatch.CurrentRow.Cells["sel"].Value = !Convert.ToBoolean(this.FDetail_kharid_sumk_G_SelBatch.CurrentRow.Cells["sel"].Value);
					this.FDetail_MainFPrc_G_SelBatch_CellValueChanged(sender, null);
				}
				break;
			}
		}

		/// <summary>
		/// Pause removes sorting on the result grid; Return is suppressed and sent as Tab.
		/// </summary>
		private void FDetail_MainFPrc_sum_G_report_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Pause)
			{
				myclass.s.remove_gridex_sorts(this.FDetail_kharid_sumk_G_report);
			}
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
				SendKeys.Send("{Tab}");
			}
		}

		/// <summary>
		/// Switching category resets the search to "%%", then either clears the picker (no
		/// category) or reloads it for the new category.
		/// </summary>
		private void cb_Batch_SelectedValueChanged(object sender, EventArgs e)
		{
			this.sstr = "";
			this.txt_searchTbl.Text = "";
			this.txt_searchTbl.Text = "%%";
			if (this.cb_Batch.SelectedIndex == -1)
			{
				this.FDetail_kharid_sumk_G_SelBatch.DataSource = null;
			}
			else
			{
				this.Load_Grid();
			}
		}

		/// <summary>
		/// Delete clears the category, which through SelectedValueChanged also empties the item
		/// picker.
		/// </summary>
		private void cb_Batch_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
			case Keys.Left:
				SendKeys.Send("{tab}");
				break;

			case Keys.Delete:
				this.cb_Batch.SelectedIndex = -1;
				break;

			case Keys.Return:
				SendKeys.Send("{tab}");
				e.SuppressKeyPress = true;
				break;
			}
		}

		/// <summary>
		/// Return flips the grouping row's sel between 0 and 1 (1 - sel) and then calls the change
		/// handler so the tick is saved and the columns update.
		/// </summary>
		private void FDetail_kharid_sumk_Group_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Pause)
			{
				myclass.s.remove_gridex_sorts(this.FDetail_kharid_sumk_Group);
			}
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
				this.FDetail_kharid_sumk_Group.CurrentRow.Cells["sel"].Value = 1 - Convert.ToInt32(this.FDetail_kharid_sumk_Group.CurrentRow.Cells["sel"].Value);
				this.Grid_Group_CellValueChanged(sender, null);
			}
		}

		/// <summary>
		/// A right-click on any of the three grids opens frmgridxsetting for that grid.
		/// </summary>
		private void FDetail_kharid_sumk_G_SelBatch_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				frmgridxsetting myfrmgridxsetting = new frmgridxsetting(this.FDetail_kharid_sumk_G_SelBatch);
				myfrmgridxsetting.Show();
			}
		}

		private void FDetail_kharid_sumk_G_report_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				frmgridxsetting myfrmgridxsetting = new frmgridxsetting(this.FDetail_kharid_sumk_G_report);
				myfrmgridxsetting.Show();
			}
		}

		private void FDetail_kharid_sumk_Group_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				frmgridxsetting myfrmgridxsetting = new frmgridxsetting(this.FDetail_kharid_sumk_Group);
				myfrmgridxsetting.Show();
			}
		}

		/// <summary>
		/// Hides all three date columns and zeroes their flags, then shows the ones for the new
		/// index: 0 shows dat, 1 shows mont and yeart, and 2 shows yeart. Index -1 leaves all three
		/// hidden.
		/// </summary>
		private void cb_dat_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.FDetail_kharid_sumk_G_report.RootTable.Columns["mont"].Visible = false;
			this.FDetail_kharid_sumk_G_report.RootTable.Columns["yeart"].Visible = false;
			this.FDetail_kharid_sumk_G_report.RootTable.Columns["dat"].Visible = false;
			this.dat = 0;
			this.yeart = 0;
			this.mont = 0;
			if (this.cb_dat.SelectedIndex != -1)
			{
				switch (Convert.ToInt32(this.cb_dat.SelectedIndex))
				{
				case 0:
					this.FDetail_kharid_sumk_G_report.RootTable.Columns["dat"].Visible = true;
					this.dat = 1;
					break;

				case 1:
					this.FDetail_kharid_sumk_G_report.RootTable.Columns["mont"].Visible = true;
					this.FDetail_kharid_sumk_G_report.RootTable.Columns["yeart"].Visible = true;
					this.yeart = 1;
					this.mont = 1;
					break;

				case 2:
					this.FDetail_kharid_sumk_G_report.RootTable.Columns["yeart"].Visible = true;
					this.yeart = 1;
					break;
				}
			}
		}

		/// <summary>
		/// Most of the key handlers below move focus with a simulated Tab on Left or Return; button
		/// handlers call their click handler on Return.
		/// </summary>
		private void txt_Save_KeyDown(object sender, KeyEventArgs e)
		{
			Keys keyCode = e.KeyCode;
			if (keyCode != Keys.Return)
			{
				return;
			}
			SendKeys.Send("{tab}");
		}

		private void Txt_asdate_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
			case Keys.Left:
				SendKeys.Send("{tab}");
				break;

			case Keys.Tab:
				SendKeys.Send("{tab}");
				e.SuppressKeyPress = true;
				break;
			}
		}

		private void Btn_chartKoloche_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
			case Keys.Left:
				SendKeys.Send("{tab}");
				break;

			case Keys.Return:
				this.Btn_chartKoloche_Click(sender, e);
				break;
			}
		}

		private void Btn_ChartMile_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
			case Keys.Left:
				SendKeys.Send("{tab}");
				break;

			case Keys.Return:
				this.Btn_ChartMile_Click(sender, e);
				break;
			}
		}

		private void Btnfilter_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
			case Keys.Left:
				SendKeys.Send("{tab}");
				break;

			case Keys.Return:
				this.Btnfilter_Click(sender, e);
				break;
			}
		}

		private void Btn_ListPrint_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
			case Keys.Left:
				SendKeys.Send("{tab}");
				break;

			case Keys.Return:
				this.Btn_ListPrint_Click(sender, e);
				break;
			}
		}

		private void BtnExit_KeyDown(object sender, KeyEventArgs e)
		{
			Keys keyCode = e.KeyCode;
			if (keyCode != Keys.Return)
			{
				return;
			}
			base.Close();
		}

		private void Btn_Ersal_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
			case Keys.Left:
				SendKeys.Send("{tab}");
				break;

			case Keys.Return:
				this.Btn_Ersal_Click_1(sender, e);
				break;
			}
		}

		private void BtnSelAll_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
			case Keys.Left:
				SendKeys.Send("{tab}");
				break;

			case Keys.Return:
				this.BtnSelAll_Click(sender, e);
				break;
			}
		}

		private void BtnDelAll_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
			case Keys.Left:
				SendKeys.Send("{tab}");
				break;

			case Keys.Return:
				this.BtnDelAll_Click(sender, e);
				break;
			}
		}

		private void Txt_tadate_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
			case Keys.Left:
				SendKeys.Send("{tab}");
				break;

			case Keys.Return:
				SendKeys.Send("{Tab}");
				e.SuppressKeyPress = true;
				break;
			}
		}

		private void Btn_Save_KeyDown(object sender, KeyEventArgs e)
		{
			Keys keyCode = e.KeyCode;
			if (keyCode != Keys.Left)
			{
				return;
			}
			SendKeys.Send("{tab}");
		}

		/// <summary>
		/// Delete clears the date basis; with no index, Check_ResultGrid adds no date grouping.
		/// </summary>
		private void cb_dat_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
			case Keys.Left:
				SendKeys.Send("{tab}");
				break;

			case Keys.Delete:
				this.cb_dat.SelectedIndex = -1;
				break;

			case Keys.Return:
				e.SuppressKeyPress = true;
				SendKeys.Send("{tab}");
				break;
			}
		}

		/// <summary>
		/// FormClosing saves the form's settings first, and FormClosed then hands the closed form
		/// to frm_close.
		/// </summary>
		private void FDetail_kharid_sumk_FormClosed(object sender, FormClosedEventArgs e)
		{
			myclass.s.frm_close(this);
		}

		private void FDetail_kharid_sumk_FormClosing(object sender, FormClosingEventArgs e)
		{
			myclass.s.save_form_setting(this);
		}

		/// <summary>
		/// Exports the result grid to Excel, or shows an "empty table" message when it has no rows.
		/// </summary>
		private void uiButton1_Click(object sender, EventArgs e)
		{
			if (this.FDetail_kharid_sumk_G_report.RowCount == 0)
			{
				MessageBox.Show("جدول خالي است");
			}
			else
			{
				myclass.s.sendToExcell(this.FDetail_kharid_sumk_G_report);
			}
		}

		/// <summary>
		/// Leave and Enter handlers only forward the control to the shared helpers myclass.s.leave
		/// and myclass.s.enter.
		/// </summary>
		private void cb_Batch_Leave(object sender, EventArgs e)
		{
			myclass.s.leave(sender);
		}

		private void cb_dat_Leave(object sender, EventArgs e)
		{
			myclass.s.leave(sender);
		}

		private void txt_Save_Leave(object sender, EventArgs e)
		{
			myclass.s.leave(sender);
		}

		private void txt_novan_Leave(object sender, EventArgs e)
		{
			myclass.s.leave(sender);
		}

		private void txt_searchTbl_Leave(object sender, EventArgs e)
		{
			myclass.s.leave(sender);
		}

		private void cb_Batch_Enter(object sender, EventArgs e)
		{
		}

		private void cb_dat_Enter(object sender, EventArgs e)
		{
		}

		private void txt_Save_EnabledChanged(object sender, EventArgs e)
		{
		}

		private void Txt_asdate_EnabledChanged(object sender, EventArgs e)
		{
		}

		private void Txt_tadate_EnabledChanged(object sender, EventArgs e)
		{
		}

		private void txt_novan_EnabledChanged(object sender, EventArgs e)
		{
		}

		private void cb_Batch_Enter_1(object sender, EventArgs e)
		{
			myclass.s.enter(sender);
		}

		private void cb_dat_Enter_1(object sender, EventArgs e)
		{
			myclass.s.enter(sender);
		}

		private void txt_Save_Enter(object sender, EventArgs e)
		{
			myclass.s.enter(sender);
		}

		private void Txt_tadate_Enter(object sender, EventArgs e)
		{
			myclass.s.enter(sender);
		}

		private void txt_novan_Enter(object sender, EventArgs e)
		{
			myclass.s.enter(sender);
		}

		private void txt_searchTbl_Enter(object sender, EventArgs e)
		{
			myclass.s.enter(sender);
		}

		private void btn_help_Click(object sender, EventArgs e)
		{
			helpsaba.show(this);
		}

		/// <summary>
		/// Resumes the form's layout logic on each resize.
		/// </summary>
		private void FDetail_kharid_sumk_Resize(object sender, EventArgs e)
		{
			base.ResumeLayout();
		}

		private void cmb_pric_type_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
				SendKeys.Send("{Tab}");
			}
		}

		private void txt_novan_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
				SendKeys.Send("{Tab}");
			}
		}

		private void chk_efte_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
				SendKeys.Send("{Tab}");
			}
		}

		/// <summary>
		/// Disposes the designer component container when disposing, then the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and wires the form's controls. The price-type combo holds two items, whose index
		/// order (0 then 1) sets the insert column order in Check_ResultGrid. The date-basis combo
		/// holds day, month and year at indices 0, 1 and 2 and starts disabled until grouping row 9
		/// is ticked. txt_searchTbl starts hidden with "%%", and the save name box and save button
		/// are also hidden. The grids' column layouts come from the form's resource strings.
		/// </summary>
		private void InitializeComponent()
		{
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
			GridEXLayout dESignTimeLayout_Group = new GridEXLayout();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FDetail_kharid_sumk));
			GridEXLayout dESignTimeLayout_G_SelBatch = new GridEXLayout();
			GridEXLayout dESignTimeLayout_G_report = new GridEXLayout();
			this.panel4 = new Janus.Windows.EditControls.UIGroupBox();
			this.cmb_pric_type = new Janus.Windows.EditControls.UIComboBox();
			this.label4 = new Label();
			this.cb_dat = new Janus.Windows.EditControls.UIComboBox();
			this.label3 = new Label();
			this.FDetail_kharid_sumk_Group = new GridEX();
			this.panel3 = new Janus.Windows.EditControls.UIGroupBox();
			this.btn_help = new Janus.Windows.EditControls.UIButton();
			this.uiButton1 = new Janus.Windows.EditControls.UIButton();
			this.Btn_chartKoloche = new Janus.Windows.EditControls.UIButton();
			this.txt_searchTbl = new TextBox();
			this.Btn_Save = new Janus.Windows.EditControls.UIButton();
			this.txt_Save = new TextBox();
			this.lbl_Save = new Label();
			this.BtnExit = new Janus.Windows.EditControls.UIButton();
			this.Btn_ListPrint = new Janus.Windows.EditControls.UIButton();
			this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
			this.cb_Batch = new Janus.Windows.EditControls.UIComboBox();
			this.BtnDelAll = new Janus.Windows.EditControls.UIButton();
			this.BtnSelAll = new Janus.Windows.EditControls.UIButton();
			this.FDetail_kharid_sumk_G_SelBatch = new GridEX();
			this.lbl_Batch = new Label();
			this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
			this.chk_efte = new CheckBox();
			this.txt_novan = new TextBox();
			this.lbl_onvan = new Label();
			this.Btn_Ersal = new Janus.Windows.EditControls.UIButton();
			this.label2 = new Label();
			this.label1 = new Label();
			this.Txt_asdate = new Janus.Windows.GridEX.EditControls.EditBox();
			this.Txt_tadate = new Janus.Windows.GridEX.EditControls.EditBox();
			this.FDetail_kharid_sumk_G_report = new GridEX();
			((ISupportInitialize)this.panel4).BeginInit();
			this.panel4.SuspendLayout();
			((ISupportInitialize)this.FDetail_kharid_sumk_Group).BeginInit();
			((ISupportInitialize)this.panel3).BeginInit();
			this.panel3.SuspendLayout();
			((ISupportInitialize)this.panel2).BeginInit();
			this.panel2.SuspendLayout();
			((ISupportInitialize)this.FDetail_kharid_sumk_G_SelBatch).BeginInit();
			((ISupportInitialize)this.panel1).BeginInit();
			this.panel1.SuspendLayout();
			((ISupportInitialize)this.FDetail_kharid_sumk_G_report).BeginInit();
			base.SuspendLayout();
			this.panel4.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
			this.panel4.BackColor = Color.LightGray;
			this.panel4.Controls.Add(this.cmb_pric_type);
			this.panel4.Controls.Add(this.label4);
			this.panel4.Controls.Add(this.cb_dat);
			this.panel4.Controls.Add(this.label3);
			this.panel4.Controls.Add(this.FDetail_kharid_sumk_Group);
			this.panel4.Location = new Point(383, 4);
			this.panel4.Name = "panel4";
			this.panel4.Size = new Size(404, 196);
			this.panel4.TabIndex = 0;
			this.cmb_pric_type.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
			this.cmb_pric_type.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
			uiComboBoxItem.FormatStyle.Alpha = 0;
			uiComboBoxItem.IsSeparator = false;
			uiComboBoxItem.Text = "قیمت تمام شده";
			uiComboBoxItem2.FormatStyle.Alpha = 0;
			uiComboBoxItem2.IsSeparator = false;
			uiComboBoxItem2.Text = "قیمت پایه";
			this.cmb_pric_type.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[]
			{
				uiComboBoxItem,
				uiComboBoxItem2
			});
			this.cmb_pric_type.Location = new Point(7, 168);
			this.cmb_pric_type.Name = "cmb_pric_type";
			this.cmb_pric_type.Size = new Size(128, 22);
			this.cmb_pric_type.TabIndex = 2;
			this.cmb_pric_type.Tag = "label3,in";
			this.cmb_pric_type.KeyDown += new KeyEventHandler(this.cmb_pric_type_KeyDown);
			this.label4.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
			this.label4.AutoSize = true;
			this.label4.Location = new Point(141, 172);
			this.label4.Name = "label4";
			this.label4.Size = new Size(80, 14);
			this.label4.TabIndex = 13;
			this.label4.Text = "نوع قیمت خرید";
			this.cb_dat.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
			this.cb_dat.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
			this.cb_dat.Enabled = false;
			uiComboBoxItem3.FormatStyle.Alpha = 0;
			uiComboBoxItem3.IsSeparator = false;
			uiComboBoxItem3.Text = "روز";
			uiComboBoxItem4.FormatStyle.Alpha = 0;
			uiComboBoxItem4.IsSeparator = false;
			uiComboBoxItem4.Text = "ماه";
			uiComboBoxItem5.FormatStyle.Alpha = 0;
			uiComboBoxItem5.IsSeparator = false;
			uiComboBoxItem5.Text = "سال";
			this.cb_dat.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[]
			{
				uiComboBoxItem3,
				uiComboBoxItem4,
				uiComboBoxItem5
			});
			this.cb_dat.Location = new Point(226, 168);
			this.cb_dat.Name = "cb_dat";
			this.cb_dat.Size = new Size(96, 22);
			this.cb_dat.TabIndex = 1;
			this.cb_dat.Tag = "label3,in";
			this.cb_dat.SelectedIndexChanged += new EventHandler(this.cb_dat_SelectedIndexChanged);
			this.cb_dat.Enter += new EventHandler(this.cb_dat_Enter_1);
			this.cb_dat.KeyDown += new KeyEventHandler(this.cb_dat_KeyDown);
			this.cb_dat.Leave += new EventHandler(this.cb_dat_Leave);
			this.label3.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
			this.label3.AutoSize = true;
			this.label3.Location = new Point(328, 172);
			this.label3.Name = "label3";
			this.label3.Size = new Size(61, 14);
			this.label3.TabIndex = 11;
			this.label3.Text = "مبناي تاريخ";
			this.FDetail_kharid_sumk_Group.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
			this.FDetail_kharid_sumk_Group.BackColor = Color.White;
			this.FDetail_kharid_sumk_Group.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this.FDetail_kharid_sumk_Group.CardCaptionFormatStyle.BackColor = Color.Black;
			this.FDetail_kharid_sumk_Group.ControlStyle.HoverBaseColor = Color.LightSteelBlue;
			dESignTimeLayout_Group.LayoutString = componentResourceManager.GetString("FDetail_kharid_sumk_Group_DesignTimeLayout.LayoutString");
			this.FDetail_kharid_sumk_Group.DesignTimeLayout = dESignTimeLayout_Group;
			this.FDetail_kharid_sumk_Group.FilterRowFormatStyle.BackColorGradient = Color.LightCyan;
			this.FDetail_kharid_sumk_Group.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
			this.FDetail_kharid_sumk_Group.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.FDetail_kharid_sumk_Group.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
			this.FDetail_kharid_sumk_Group.GroupByBoxVisible = false;
			this.FDetail_kharid_sumk_Group.HeaderFormatStyle.BackColor = SystemColors.GradientInactiveCaption;
			this.FDetail_kharid_sumk_Group.HeaderFormatStyle.BackColorAlphaMode = Janus.Windows.GridEX.AlphaMode.Auto;
			this.FDetail_kharid_sumk_Group.HeaderFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
			this.FDetail_kharid_sumk_Group.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_kharid_sumk_Group.Location = new Point(3, 17);
			this.FDetail_kharid_sumk_Group.Name = "FDetail_kharid_sumk_Group";
			this.FDetail_kharid_sumk_Group.RecordNavigator = true;
			this.FDetail_kharid_sumk_Group.RowFormatStyle.BackColor = Color.Transparent;
			this.FDetail_kharid_sumk_Group.RowHeaderFormatStyle.Appearance = Janus.Windows.GridEX.Appearance.Raised;
			this.FDetail_kharid_sumk_Group.RowHeaderFormatStyle.BackColor = Color.FromArgb(192, 255, 255);
			this.FDetail_kharid_sumk_Group.RowHeaderFormatStyle.BackColorAlphaMode = Janus.Windows.GridEX.AlphaMode.Auto;
			this.FDetail_kharid_sumk_Group.RowHeaderFormatStyle.BackColorGradient = Color.FromArgb(255, 255, 128);
			this.FDetail_kharid_sumk_Group.RowHeaderFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
			this.FDetail_kharid_sumk_Group.RowHeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_kharid_sumk_Group.RowHeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_kharid_sumk_Group.SelectedFormatStyle.BackColor = Color.RoyalBlue;
			this.FDetail_kharid_sumk_Group.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
			this.FDetail_kharid_sumk_Group.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
			this.FDetail_kharid_sumk_Group.SelectedFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_kharid_sumk_Group.SelectedFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_kharid_sumk_Group.Size = new Size(391, 145);
			this.FDetail_kharid_sumk_Group.TabIndex = 0;
			this.FDetail_kharid_sumk_Group.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
			this.FDetail_kharid_sumk_Group.TableHeaderFormatStyle.BackColor = Color.FromArgb(192, 192, 255);
			this.FDetail_kharid_sumk_Group.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			this.FDetail_kharid_sumk_Group.CellValueChanged += new ColumnActionEventHandler(this.Grid_Group_CellValueChanged);
			this.FDetail_kharid_sumk_Group.KeyDown += new KeyEventHandler(this.FDetail_kharid_sumk_Group_KeyDown);
			this.FDetail_kharid_sumk_Group.MouseClick += new MouseEventHandler(this.FDetail_kharid_sumk_Group_MouseClick);
			this.panel3.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
			this.panel3.BackColor = Color.LightGray;
			this.panel3.Controls.Add(this.btn_help);
			this.panel3.Controls.Add(this.uiButton1);
			this.panel3.Controls.Add(this.Btn_chartKoloche);
			this.panel3.Controls.Add(this.txt_searchTbl);
			this.panel3.Controls.Add(this.Btn_Save);
			this.panel3.Controls.Add(this.txt_Save);
			this.panel3.Controls.Add(this.lbl_Save);
			this.panel3.Controls.Add(this.BtnExit);
			this.panel3.Controls.Add(this.Btn_ListPrint);
			this.panel3.Location = new Point(9, 495);
			this.panel3.Name = "panel3";
			this.panel3.Size = new Size(778, 70);
			this.panel3.TabIndex = 4;
			this.btn_help.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left));
			this.btn_help.FlatBorderColor = SystemColors.ControlDark;
			this.btn_help.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
			this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.btn_help.Location = new Point(4, 11);
			this.btn_help.Name = "btn_help";
			this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.btn_help.Office2007CustomColor = Color.SteelBlue;
			this.btn_help.ShowFocusRectangle = false;
			this.btn_help.Size = new Size(60, 52);
			this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
			this.btn_help.TabIndex = 4;
			this.btn_help.Tag = "help";
			this.btn_help.Text = "راهنما";
			this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.btn_help.Click += new EventHandler(this.btn_help_Click);
			this.uiButton1.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
			this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
			this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.uiButton1.Location = new Point(570, 11);
			this.uiButton1.Name = "uiButton1";
			this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.uiButton1.Office2007CustomColor = Color.SteelBlue;
			this.uiButton1.Size = new Size(60, 52);
			this.uiButton1.TabIndex = 2;
			this.uiButton1.Tag = "sn.ex";
			this.uiButton1.Text = "اکسل";
			this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.uiButton1.Click += new EventHandler(this.uiButton1_Click);
			this.Btn_chartKoloche.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
			this.Btn_chartKoloche.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
			this.Btn_chartKoloche.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.Btn_chartKoloche.Location = new Point(630, 11);
			this.Btn_chartKoloche.Name = "Btn_chartKoloche";
			this.Btn_chartKoloche.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.Btn_chartKoloche.Office2007CustomColor = Color.SteelBlue;
			this.Btn_chartKoloche.Size = new Size(69, 52);
			this.Btn_chartKoloche.TabIndex = 1;
			this.Btn_chartKoloche.Tag = "ne.pi";
			this.Btn_chartKoloche.Text = "نمودار";
			this.Btn_chartKoloche.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.Btn_chartKoloche.Click += new EventHandler(this.Btn_chartKoloche_Click);
			this.Btn_chartKoloche.KeyDown += new KeyEventHandler(this.Btn_chartKoloche_KeyDown);
			this.txt_searchTbl.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
			this.txt_searchTbl.Location = new Point(289, 27);
			this.txt_searchTbl.Name = "txt_searchTbl";
			this.txt_searchTbl.Size = new Size(37, 22);
			this.txt_searchTbl.TabIndex = 9;
			this.txt_searchTbl.Text = "%%";
			this.txt_searchTbl.Visible = false;
			this.txt_searchTbl.Enter += new EventHandler(this.txt_searchTbl_Enter);
			this.txt_searchTbl.Leave += new EventHandler(this.txt_searchTbl_Leave);
			this.Btn_Save.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
			this.Btn_Save.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
			this.Btn_Save.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.Btn_Save.Location = new Point(197, 17);
			this.Btn_Save.Name = "Btn_Save";
			this.Btn_Save.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.Btn_Save.Office2007CustomColor = Color.SteelBlue;
			this.Btn_Save.Size = new Size(43, 40);
			this.Btn_Save.TabIndex = 5;
			this.Btn_Save.Tag = "sa";
			this.Btn_Save.Text = "ذخيره";
			this.Btn_Save.Visible = false;
			this.Btn_Save.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.Btn_Save.Click += new EventHandler(this.Btn_Save_Click);
			this.Btn_Save.KeyDown += new KeyEventHandler(this.Btn_Save_KeyDown);
			this.txt_Save.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right));
			this.txt_Save.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_Save.Location = new Point(279, 27);
			this.txt_Save.Name = "txt_Save";
			this.txt_Save.Size = new Size(71, 22);
			this.txt_Save.TabIndex = 4;
			this.txt_Save.Tag = "lbl_Save,in";
			this.txt_Save.Visible = false;
			this.txt_Save.Enter += new EventHandler(this.txt_Save_Enter);
			this.txt_Save.KeyDown += new KeyEventHandler(this.txt_Save_KeyDown);
			this.txt_Save.Leave += new EventHandler(this.txt_Save_Leave);
			this.lbl_Save.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right));
			this.lbl_Save.AutoSize = true;
			this.lbl_Save.Location = new Point(279, 35);
			this.lbl_Save.Name = "lbl_Save";
			this.lbl_Save.Size = new Size(60, 14);
			this.lbl_Save.TabIndex = 12;
			this.lbl_Save.Text = "عنوان چاپ";
			this.lbl_Save.Visible = false;
			this.BtnExit.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
			this.BtnExit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
			this.BtnExit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.BtnExit.Location = new Point(510, 11);
			this.BtnExit.Name = "BtnExit";
			this.BtnExit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.BtnExit.Office2007CustomColor = Color.SteelBlue;
			this.BtnExit.Size = new Size(60, 52);
			this.BtnExit.TabIndex = 3;
			this.BtnExit.Tag = "ex";
			this.BtnExit.Text = "خروج";
			this.BtnExit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.BtnExit.Click += new EventHandler(this.BtnExit_Click);
			this.BtnExit.KeyDown += new KeyEventHandler(this.BtnExit_KeyDown);
			this.Btn_ListPrint.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
			this.Btn_ListPrint.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
			this.Btn_ListPrint.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.Btn_ListPrint.Location = new Point(699, 11);
			this.Btn_ListPrint.Name = "Btn_ListPrint";
			this.Btn_ListPrint.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.Btn_ListPrint.Office2007CustomColor = Color.SteelBlue;
			this.Btn_ListPrint.Size = new Size(71, 52);
			this.Btn_ListPrint.TabIndex = 0;
			this.Btn_ListPrint.Tag = "pr.li";
			this.Btn_ListPrint.Text = "چاپ ليست";
			this.Btn_ListPrint.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.Btn_ListPrint.Click += new EventHandler(this.Btn_ListPrint_Click);
			this.Btn_ListPrint.KeyDown += new KeyEventHandler(this.Btn_ListPrint_KeyDown);
			this.panel2.Anchor = ((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
			this.panel2.BackColor = Color.LightGray;
			this.panel2.Controls.Add(this.cb_Batch);
			this.panel2.Controls.Add(this.BtnDelAll);
			this.panel2.Controls.Add(this.BtnSelAll);
			this.panel2.Controls.Add(this.FDetail_kharid_sumk_G_SelBatch);
			this.panel2.Controls.Add(this.lbl_Batch);
			this.panel2.Location = new Point(10, 4);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(371, 200);
			this.panel2.TabIndex = 1;
			this.cb_Batch.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
			this.cb_Batch.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
			this.cb_Batch.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cb_Batch.Location = new Point(4, 8);
			this.cb_Batch.Name = "cb_Batch";
			this.cb_Batch.Size = new Size(268, 23);
			this.cb_Batch.TabIndex = 0;
			this.cb_Batch.Tag = "lbl_Batch,se";
			this.cb_Batch.SelectedValueChanged += new EventHandler(this.cb_Batch_SelectedValueChanged);
			this.cb_Batch.Enter += new EventHandler(this.cb_Batch_Enter_1);
			this.cb_Batch.KeyDown += new KeyEventHandler(this.cb_Batch_KeyDown);
			this.cb_Batch.Leave += new EventHandler(this.cb_Batch_Leave);
			this.BtnDelAll.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left));
			this.BtnDelAll.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
			this.BtnDelAll.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.BtnDelAll.Location = new Point(4, 155);
			this.BtnDelAll.Name = "BtnDelAll";
			this.BtnDelAll.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.BtnDelAll.Office2007CustomColor = Color.SteelBlue;
			this.BtnDelAll.Size = new Size(77, 40);
			this.BtnDelAll.TabIndex = 3;
			this.BtnDelAll.Tag = "en.un";
			this.BtnDelAll.Text = "حذف همه";
			this.BtnDelAll.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.BtnDelAll.Click += new EventHandler(this.BtnDelAll_Click);
			this.BtnDelAll.KeyDown += new KeyEventHandler(this.BtnDelAll_KeyDown);
			this.BtnSelAll.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
			this.BtnSelAll.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
			this.BtnSelAll.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.BtnSelAll.Location = new Point(288, 155);
			this.BtnSelAll.Name = "BtnSelAll";
			this.BtnSelAll.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.BtnSelAll.Office2007CustomColor = Color.SteelBlue;
			this.BtnSelAll.Size = new Size(77, 40);
			this.BtnSelAll.TabIndex = 2;
			this.BtnSelAll.Tag = "en.sl";
			this.BtnSelAll.Text = "انتخاب همه";
			this.BtnSelAll.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.BtnSelAll.Click += new EventHandler(this.BtnSelAll_Click);
			this.BtnSelAll.KeyDown += new KeyEventHandler(this.BtnSelAll_KeyDown);
			this.FDetail_kharid_sumk_G_SelBatch.AcceptsEscape = false;
			this.FDetail_kharid_sumk_G_SelBatch.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
			this.FDetail_kharid_sumk_G_SelBatch.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			dESignTimeLayout_G_SelBatch.LayoutString = componentResourceManager.GetString("FDetail_kharid_sumk_G_SelBatch_DesignTimeLayout.LayoutString");
			this.FDetail_kharid_sumk_G_SelBatch.DesignTimeLayout = dESignTimeLayout_G_SelBatch;
			this.FDetail_kharid_sumk_G_SelBatch.FocusCellFormatStyle.BackColor = Color.FromArgb(174, 196, 232);
			this.FDetail_kharid_sumk_G_SelBatch.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.FDetail_kharid_sumk_G_SelBatch.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
			this.FDetail_kharid_sumk_G_SelBatch.GroupByBoxVisible = false;
			this.FDetail_kharid_sumk_G_SelBatch.HeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_kharid_sumk_G_SelBatch.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_kharid_sumk_G_SelBatch.Location = new Point(4, 33);
			this.FDetail_kharid_sumk_G_SelBatch.Name = "FDetail_kharid_sumk_G_SelBatch";
			this.FDetail_kharid_sumk_G_SelBatch.RecordNavigator = true;
			this.FDetail_kharid_sumk_G_SelBatch.RowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_kharid_sumk_G_SelBatch.RowHeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_kharid_sumk_G_SelBatch.Size = new Size(362, 120);
			this.FDetail_kharid_sumk_G_SelBatch.TabIndex = 1;
			this.FDetail_kharid_sumk_G_SelBatch.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
			this.FDetail_kharid_sumk_G_SelBatch.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			this.FDetail_kharid_sumk_G_SelBatch.CellValueChanged += new ColumnActionEventHandler(this.FDetail_MainFPrc_G_SelBatch_CellValueChanged);
			this.FDetail_kharid_sumk_G_SelBatch.KeyDown += new KeyEventHandler(this.FDetail_MainFPrc_sum_G_SelBatch_KeyDown);
			this.FDetail_kharid_sumk_G_SelBatch.KeyPress += new KeyPressEventHandler(this.FDetail_MainFPrc_sum_G_SelBatch_KeyPress);
			this.FDetail_kharid_sumk_G_SelBatch.MouseClick += new MouseEventHandler(this.FDetail_kharid_sumk_G_SelBatch_MouseClick);
			this.lbl_Batch.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
			this.lbl_Batch.AutoSize = true;
			this.lbl_Batch.Location = new Point(278, 13);
			this.lbl_Batch.Name = "lbl_Batch";
			this.lbl_Batch.Size = new Size(82, 14);
			this.lbl_Batch.TabIndex = 9;
			this.lbl_Batch.Text = "نام دسته بندي";
			this.panel1.Anchor = ((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
			this.panel1.BackColor = Color.LightGray;
			this.panel1.Controls.Add(this.chk_efte);
			this.panel1.Controls.Add(this.txt_novan);
			this.panel1.Controls.Add(this.lbl_onvan);
			this.panel1.Controls.Add(this.Btn_Ersal);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.Txt_asdate);
			this.panel1.Controls.Add(this.Txt_tadate);
			this.panel1.Location = new Point(9, 206);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(778, 53);
			this.panel1.TabIndex = 2;
			this.chk_efte.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
			this.chk_efte.AutoSize = true;
			this.chk_efte.Location = new Point(335, 20);
			this.chk_efte.Name = "chk_efte";
			this.chk_efte.RightToLeft = RightToLeft.No;
			this.chk_efte.Size = new Size(121, 18);
			this.chk_efte.TabIndex = 2;
			this.chk_efte.Text = "حذف سند افتتاحیه";
			this.chk_efte.UseVisualStyleBackColor = true;
			this.chk_efte.KeyDown += new KeyEventHandler(this.chk_efte_KeyDown);
			this.txt_novan.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
			this.txt_novan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_novan.Location = new Point(105, 16);
			this.txt_novan.MaxLength = 250;
			this.txt_novan.Name = "txt_novan";
			this.txt_novan.Size = new Size(135, 22);
			this.txt_novan.TabIndex = 3;
			this.txt_novan.Tag = "lbl_onvan,se";
			this.txt_novan.Enter += new EventHandler(this.txt_novan_Enter);
			this.txt_novan.KeyDown += new KeyEventHandler(this.txt_novan_KeyDown);
			this.txt_novan.Leave += new EventHandler(this.txt_novan_Leave);
			this.lbl_onvan.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
			this.lbl_onvan.AutoSize = true;
			this.lbl_onvan.Location = new Point(248, 20);
			this.lbl_onvan.Name = "lbl_onvan";
			this.lbl_onvan.Size = new Size(71, 14);
			this.lbl_onvan.TabIndex = 10;
			this.lbl_onvan.Text = "عنوان گزارش";
			this.Btn_Ersal.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left));
			this.Btn_Ersal.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
			this.Btn_Ersal.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.Btn_Ersal.Location = new Point(4, 4);
			this.Btn_Ersal.Name = "Btn_Ersal";
			this.Btn_Ersal.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.Btn_Ersal.Office2007CustomColor = Color.SteelBlue;
			this.Btn_Ersal.Size = new Size(78, 40);
			this.Btn_Ersal.TabIndex = 4;
			this.Btn_Ersal.Tag = "sh";
			this.Btn_Ersal.Text = "نمایش";
			this.Btn_Ersal.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.Btn_Ersal.Click += new EventHandler(this.Btn_Ersal_Click_1);
			this.Btn_Ersal.KeyDown += new KeyEventHandler(this.Btn_Ersal_KeyDown);
			this.label2.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
			this.label2.AutoSize = true;
			this.label2.Location = new Point(727, 20);
			this.label2.Name = "label2";
			this.label2.Size = new Size(40, 14);
			this.label2.TabIndex = 5;
			this.label2.Text = "از تاریخ";
			this.label1.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
			this.label1.AutoSize = true;
			this.label1.Location = new Point(583, 20);
			this.label1.Name = "label1";
			this.label1.Size = new Size(40, 14);
			this.label1.TabIndex = 4;
			this.label1.Text = "تا تاریخ";
			this.Txt_asdate.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
			this.Txt_asdate.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this.Txt_asdate.Location = new Point(629, 16);
			this.Txt_asdate.MaxLength = 10;
			this.Txt_asdate.Name = "Txt_asdate";
			this.Txt_asdate.Size = new Size(95, 22);
			this.Txt_asdate.TabIndex = 0;
			this.Txt_asdate.Tag = "label2,se";
			this.Txt_asdate.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.Txt_asdate.KeyDown += new KeyEventHandler(this.Txt_asdate_KeyDown);
			this.Txt_asdate.Leave += new EventHandler(this.Txt_asdate_Leave_1);
			this.Txt_tadate.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
			this.Txt_tadate.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this.Txt_tadate.Location = new Point(474, 16);
			this.Txt_tadate.MaxLength = 10;
			this.Txt_tadate.Name = "Txt_tadate";
			this.Txt_tadate.Size = new Size(103, 22);
			this.Txt_tadate.TabIndex = 1;
			this.Txt_tadate.Tag = "label1,se";
			this.Txt_tadate.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.Txt_tadate.Enter += new EventHandler(this.Txt_tadate_Enter);
			this.Txt_tadate.KeyDown += new KeyEventHandler(this.Txt_tadate_KeyDown);
			this.Txt_tadate.Leave += new EventHandler(this.Txt_tadate_Leave_1);
			this.FDetail_kharid_sumk_G_report.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
			this.FDetail_kharid_sumk_G_report.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
			this.FDetail_kharid_sumk_G_report.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this.FDetail_kharid_sumk_G_report.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا فيلد موردنظر جهت گروه بندي را به اينجا بكشيد</GroupByBoxInfo></LocalizableData>";
			dESignTimeLayout_G_report.LayoutString = componentResourceManager.GetString("FDetail_kharid_sumk_G_report_DesignTimeLayout.LayoutString");
			this.FDetail_kharid_sumk_G_report.DesignTimeLayout = dESignTimeLayout_G_report;
			this.FDetail_kharid_sumk_G_report.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
			this.FDetail_kharid_sumk_G_report.FocusStyle = Janus.Windows.GridEX.FocusStyle.DottedCellBorder;
			this.FDetail_kharid_sumk_G_report.Font = new Font("Tahoma", 9.75f);
			this.FDetail_kharid_sumk_G_report.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
			this.FDetail_kharid_sumk_G_report.GroupByBoxInfoFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_kharid_sumk_G_report.GroupMode = Janus.Windows.GridEX.GroupMode.DisplayInGroupTotals;
			this.FDetail_kharid_sumk_G_report.GroupTotalRowFormatStyle.Appearance = Janus.Windows.GridEX.Appearance.Flat;
			this.FDetail_kharid_sumk_G_report.GroupTotalRowFormatStyle.FontBold = Janus.Windows.GridEX.TriState.True;
			this.FDetail_kharid_sumk_G_report.GroupTotalRowFormatStyle.ForeColor = Color.Blue;
			this.FDetail_kharid_sumk_G_report.GroupTotalRowFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_kharid_sumk_G_report.GroupTotalRowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_kharid_sumk_G_report.HeaderFormatStyle.Appearance = Janus.Windows.GridEX.Appearance.FlatBorder;
			this.FDetail_kharid_sumk_G_report.HeaderFormatStyle.BackColor = Color.LightSteelBlue;
			this.FDetail_kharid_sumk_G_report.HeaderFormatStyle.BackColorAlphaMode = Janus.Windows.GridEX.AlphaMode.Auto;
			this.FDetail_kharid_sumk_G_report.HeaderFormatStyle.BackColorGradient = Color.SteelBlue;
			this.FDetail_kharid_sumk_G_report.HeaderFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
			this.FDetail_kharid_sumk_G_report.HeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_kharid_sumk_G_report.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_kharid_sumk_G_report.Location = new Point(8, 256);
			this.FDetail_kharid_sumk_G_report.Name = "FDetail_kharid_sumk_G_report";
			this.FDetail_kharid_sumk_G_report.Office2007ColorScheme = Janus.Windows.GridEX.Office2007ColorScheme.Blue;
			this.FDetail_kharid_sumk_G_report.RecordNavigator = true;
			this.FDetail_kharid_sumk_G_report.RowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_kharid_sumk_G_report.RowHeaderFormatStyle.BackColor = Color.LightSteelBlue;
			this.FDetail_kharid_sumk_G_report.RowHeaderFormatStyle.BackColorGradient = Color.SteelBlue;
			this.FDetail_kharid_sumk_G_report.RowHeaderFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
			this.FDetail_kharid_sumk_G_report.Size = new Size(778, 240);
			this.FDetail_kharid_sumk_G_report.TabIndex = 0;
			this.FDetail_kharid_sumk_G_report.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
			this.FDetail_kharid_sumk_G_report.TableHeaderFormatStyle.BackColor = Color.LightSteelBlue;
			this.FDetail_kharid_sumk_G_report.TableHeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_kharid_sumk_G_report.TableHeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_kharid_sumk_G_report.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
			this.FDetail_kharid_sumk_G_report.TotalRowFormatStyle.BackColor = Color.LightSteelBlue;
			this.FDetail_kharid_sumk_G_report.TotalRowFormatStyle.BackColorGradient = Color.SteelBlue;
			this.FDetail_kharid_sumk_G_report.TotalRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
			this.FDetail_kharid_sumk_G_report.TotalRowFormatStyle.Font = new Font("Times New Roman", 8.25f);
			this.FDetail_kharid_sumk_G_report.TotalRowFormatStyle.ForeColor = Color.Blue;
			this.FDetail_kharid_sumk_G_report.TotalRowFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_kharid_sumk_G_report.TotalRowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_kharid_sumk_G_report.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.TopFixed;
			this.FDetail_kharid_sumk_G_report.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			this.FDetail_kharid_sumk_G_report.Enter += new EventHandler(this.FDetail_MainFPrc_G_report_Enter);
			this.FDetail_kharid_sumk_G_report.KeyDown += new KeyEventHandler(this.FDetail_MainFPrc_sum_G_report_KeyDown);
			this.FDetail_kharid_sumk_G_report.MouseClick += new MouseEventHandler(this.FDetail_kharid_sumk_G_report_MouseClick);
			base.AutoScaleDimensions = new SizeF(7f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.WhiteSmoke;
			base.ClientSize = new Size(790, 564);
			base.Controls.Add(this.panel4);
			base.Controls.Add(this.panel3);
			base.Controls.Add(this.panel2);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.FDetail_kharid_sumk_G_report);
			base.Name = "FDetail_kharid_sumk";
			this.Text = "گزارش مجموع خريد و مرجوعي خريد";
			base.FormClosing += new FormClosingEventHandler(this.FDetail_kharid_sumk_FormClosing);
			base.FormClosed += new FormClosedEventHandler(this.FDetail_kharid_sumk_FormClosed);
			base.Load += new EventHandler(this.test_Load);
			base.KeyDown += new KeyEventHandler(this.test_KeyDown);
			base.Resize += new EventHandler(this.FDetail_kharid_sumk_Resize);
			((ISupportInitialize)this.panel4).EndInit();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			((ISupportInitialize)this.FDetail_kharid_sumk_Group).EndInit();
			((ISupportInitialize)this.panel3).EndInit();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			((ISupportInitialize)this.panel2).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((ISupportInitialize)this.FDetail_kharid_sumk_G_SelBatch).EndInit();
			((ISupportInitialize)this.panel1).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((ISupportInitialize)this.FDetail_kharid_sumk_G_report).EndInit();
			base.ResumeLayout(false);
		}
	}
}
