/*
 * Builds a report that sums two amounts, Av_malF and Av_malK, from the view V_Detail_MFC_sum_1003
 * over a date range, optionally grouped by columns the user ticks and filtered by items the user
 * picks in each category. Almost every database step calls the stored procedure
 * Agr_Report_sp_1003, and its @stat argument selects the operation. Item and grouping choices are
 * kept in server tables such as Tmp_tblItem_1003, not in the form. On Show, Check_ResultGrid
 * composes an INSERT ... SELECT, and start_Reg runs stat 19, executes that text into
 * Tmp_tblResult_1003, runs stat 2 and loads the result grid with stat 17. Integer flag fields
 * mirror which optional result columns are visible, and printing reads them afterwards.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using System.ComponentModel;
using CYVELIN.myclass;





namespace CYVELIN
{
	public class FDetail_MFC_AvarezMaliat : orginal1
	{
		private int codsel = 0;
		private string datetrue = "";
		/// <summary>
		/// Btn_Ersal_Click_1 sets this to 1 and any grouping checkbox change sets it to 0. When it
		/// is 0, the chart buttons rebuild the report before charting so the chart follows the
		/// current grouping.
		/// </summary>
		private int gridstat = 0;
		private string sstr = "";
		/// <summary>
		/// Set when Shift is pressed on the print button. The next print clears it and opens a
		/// print dialog instead of printing directly.
		/// </summary>
		private bool shiftState = false;
		/// <summary>
		/// The result grid, filled from Tmp_tblResult_1003 by Fill_ResultGrid. The chart buttons
		/// cast its DataSource back to a DataTable.
		/// </summary>
		private GridEX FDetail_MFC_AvarezMaliat_G_report;
		private PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
		/// <summary>
		/// The 0/1 flags from here through yeart each mirror one optional result column.
		/// fill_information and Grid_Group_CellValueChanged set the first nine, and
		/// cb_dat_SelectedValueChanged sets dat, mont and yeart. Btn_ListPrint adds a fixed width
		/// for each flag that is set and also passes every flag to the printed report as a
		/// variable.
		/// </summary>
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
		/// <summary>
		/// The grouping-option grid. Each row has an id, a sel value of 0 or 1 and sqltxt, the
		/// column expression that goes into SELECT, INSERT and GROUP BY when sel is 1. The row with
		/// id 9 stands for the date basis chosen in cb_dat.
		/// </summary>
		private GridEX FDetail_MFC_AvarezMaliat_Group;
		private GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();
		private System.ComponentModel.IContainer components = null;
		
		 private Janus.Windows.EditControls.UIGroupBox panel1;

		 private Janus.Windows.EditControls.UIButton Btn_Ersal;

		 private Label label2;

		 private Label label1;

		 private Janus.Windows.GridEX.EditControls.EditBox Txt_asdate;

		 private Janus.Windows.GridEX.EditControls.EditBox Txt_tadate;

		 private Label lbl_Batch;

		 /// <summary>
		 /// The item grid for the chosen category. Each row's id and sel are saved to the server as
		 /// soon as they change.
		 /// </summary>
		 private GridEX FDetail_MFC_AvarezMaliat_G_SelBatch;

		 private Janus.Windows.EditControls.UIGroupBox panel2;

		 private Label lbl_Save;

		 private TextBox txt_Save;

		 private Janus.Windows.EditControls.UIButton Btn_Save;

		 private Janus.Windows.EditControls.UIButton Btn_ListPrint;

		 private Janus.Windows.EditControls.UIGroupBox panel3;

		 private Janus.Windows.EditControls.UIGroupBox panel4;

		 private Janus.Windows.EditControls.UIButton BtnExit;

		 private Janus.Windows.EditControls.UIButton Btnfilter;

		 private Janus.Windows.EditControls.UIButton BtnDelAll;

		 private Janus.Windows.EditControls.UIButton BtnSelAll;

		 private Janus.Windows.EditControls.UIButton Btn_chartKoloche;

		 private Janus.Windows.EditControls.UIButton Btn_ChartMile;

		 /// <summary>
		 /// A hidden box holding the current search pattern, which is "%%" (match everything) after
		 /// a reset.
		 /// </summary>
		 private TextBox txt_searchTbl;

		 private Janus.Windows.EditControls.UIComboBox cb_Batch;

		 private Label label3;

		 /// <summary>
		 /// The date basis: index 0 groups by dat, 1 by mont and yeart, and 2 by yeart. It is
		 /// enabled only while the grouping row with id 9 is ticked.
		 /// </summary>
		 private Janus.Windows.EditControls.UIComboBox cb_dat;

		 private Label lbl_Prn;

		 private TextBox txt_onvan;

		 private Janus.Windows.EditControls.UIButton uiButton1;

		 private Janus.Windows.EditControls.UIButton btn_help;

		public FDetail_MFC_AvarezMaliat()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// Loads the category list with stat 6 and leaves nothing selected, so no item grid loads
		/// until the user picks a category. A SqlException is shown and logged with the stat number
		/// as the last argument, while other exceptions are only logged, the same pattern used by
		/// every database method here. The checked block makes any integer overflow inside it throw
		/// instead of wrapping.
		/// </summary>
		private void Fill_combo()
		{
			DataSet dataSet = new DataSet();
			SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
			checked
			{
				try
				{
					sqlConnection.Open();
					SqlCommand sqlCommand = sqlConnection.CreateCommand();
					sqlCommand.CommandType = CommandType.StoredProcedure;
					// CommandTimeout is in seconds. Methods that do not set it use the ADO.NET
					// default of 30 seconds.
					sqlCommand.CommandTimeout = 150000;
					sqlCommand.CommandText = "Agr_Report_sp_1003";
					sqlCommand.Parameters.AddWithValue("@stat", 6);
					SqlDataAdapter selectCommand = new SqlDataAdapter(sqlCommand);
					dataSet.Clear();
					selectCommand.Fill(dataSet);
					this.cb_Batch.DataSource = dataSet.Tables[0];
					this.cb_Batch.DisplayMember = "Field_Name";
					this.cb_Batch.ValueMember = "Rtype";
					this.cb_Batch.SelectedIndex = -1;
				}
				catch (SqlException ex)
				{
					MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					run_sp.set_exception_log(this.Name, "Agr_Report_sp_1003()", extention.setlenformsg(ex.Message), "6");
					return;
				}
				catch (Exception ex2)
				{
					run_sp.set_exception_log(this.Name, "no_sp_Fill_combo()", extention.setlenformsg(ex2.Message), "");
					return;
				}
				finally
				{
					sqlConnection.Close();
				}
				dataSet.Dispose();
			}
		}
		/// <summary>
		/// Saves the sel value of the current item-grid row, keyed by that row's id, with stat 5.
		/// This keeps the server-side selection in step with each checkbox change. Only the current
		/// row is read.
		/// </summary>
		private void UpdatData_Grid(int cbsel)
		{
			int num = Convert.ToInt32(this.FDetail_MFC_AvarezMaliat_G_SelBatch.GetValue("sel"));
			int num2 = Convert.ToInt32(this.FDetail_MFC_AvarezMaliat_G_SelBatch.CurrentRow.Cells["id"].Value);
			SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
			checked
			{
				try
				{
					sqlConnection.Open();
					SqlCommand sqlCommand = sqlConnection.CreateCommand();
					sqlCommand.CommandType = CommandType.StoredProcedure;
					sqlCommand.CommandTimeout = 150000;
					sqlCommand.CommandText = "Agr_Report_sp_1003";
					sqlCommand.Parameters.AddWithValue("@stat", 5);
					sqlCommand.Parameters.AddWithValue("@sel", num);
					sqlCommand.Parameters.AddWithValue("@cod", num2);
					sqlCommand.ExecuteNonQuery();
				}
				catch (SqlException ex)
				{
					MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					run_sp.set_exception_log(this.Name, "Agr_Report_sp_1003", extention.setlenformsg(ex.Message), "5");
				}
				catch (Exception ex2)
				{
					run_sp.set_exception_log(this.Name, "no_sp,UpdatData_Grid()", extention.setlenformsg(ex2.Message), "");
				}
				finally
				{
					sqlConnection.Close();
				}
			}
		}
		private void Load_Grid()
		{
			DataSet dataSet = new DataSet();
			int num = Convert.ToInt32(this.cb_Batch.SelectedValue);
			SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
			checked
			{
				try
				{
					sqlConnection.Open();
					SqlCommand sqlCommand = sqlConnection.CreateCommand();
					sqlCommand.CommandType = CommandType.StoredProcedure;
					sqlCommand.CommandText = "Agr_Report_sp_1003";
					sqlCommand.Parameters.AddWithValue("@stat", 4);
					sqlCommand.Parameters.AddWithValue("@Cod", num);
					sqlCommand.Parameters.AddWithValue("@nam", this.txt_searchTbl.Text.Trim());
					SqlDataAdapter selectCommand = new SqlDataAdapter(sqlCommand);
					dataSet.Clear();
					selectCommand.Fill(dataSet);
					this.FDetail_MFC_AvarezMaliat_G_SelBatch.DataSource = dataSet.Tables[0];
				}
				catch (SqlException ex)
				{
					MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					run_sp.set_exception_log(this.Name, "Agr_Report_sp_1003", extention.setlenformsg(ex.Message), "4");
					dataSet.Dispose();
					return;
				}
				catch (Exception ex2)
				{
					run_sp.set_exception_log(this.Name, "no_sp_Load_Grid()", extention.setlenformsg(ex2.Message), "");
					dataSet.Dispose();
					return;
				}
				finally
				{
					sqlConnection.Close();
				}
				dataSet.Dispose();
			}
		}
		/// <summary>
		/// First requires both date boxes to be non-empty, focusing the empty one. It then builds
		/// the report SQL in three parts: item filters, a SELECT list with optional grouping, and a
		/// matching INSERT column list, and finally hands the INSERT text and the SELECT to
		/// start_Reg. Nothing is run when a category with check_zero set has no items selected, or
		/// when c_group is -1.
		/// </summary>
		private void Check_ResultGrid()
		{
			this.datetrue = "";
			string text = "";
			checked
			{
				if (string.IsNullOrEmpty(this.Txt_asdate.Text.Trim()))
				{
					MessageBox.Show("لطفا تاريخ را وارد نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					this.Txt_asdate.Focus();
					this.Txt_asdate.SelectAll();
				}
				else
				{
					if (string.IsNullOrEmpty(this.Txt_tadate.Text.Trim()))
					{
						MessageBox.Show("لطفا تاريخ را وارد نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
						this.Txt_tadate.Focus();
						this.Txt_tadate.SelectAll();
					}
					else
					{
						int num = 0;
						string text2 = "";
						int num2 = 0;
						int num3 = 0;
						int check_zero = 0;
						// countcond's first table has one row per category with RType, RField (the
						// view column to filter) and check_zero. The second table's c_group picks
						// the report shape: -1 builds nothing, 0 sums over the whole filtered
						// range and a positive value adds grouping columns. If that second table
						// is empty, c_group stays 0.
						DataSet dataSet = this.countcond();
						int num4 = 0;
						if (dataSet.Tables[1].Rows.Count > 0)
						{
							num4 = Convert.ToInt32(dataSet.Tables[1].Rows[0]["c_group"]);
						}
						// For each category, the number of selected items (c_sel) is compared with
						// the number of all items (c_all). When they are equal no filter is added.
						// When nothing is selected and check_zero is 1, the result grid is cleared
						// and the method stops; when check_zero is anything else, that category is
						// ignored. A partial selection adds an IN subquery. Example: RType 3,
						// RField F and 2 of 5 items selected appends "   and  F in (select cod
						// from Tmp_tblItem_1003 where sel=1 and RType=3) ".
						for (int num5 = 0; num5 < dataSet.Tables[0].Rows.Count; num5++)
						{
							num = Convert.ToInt32(dataSet.Tables[0].Rows[num5]["RType"]);
							text2 = mainclass.Nz(dataSet.Tables[0].Rows[num5]["RField"].ToString(), "");
							check_zero = Convert.ToInt32(dataSet.Tables[0].Rows[num5]["check_zero"]);
							DataSet countSet = this.checkCount(num);
							// checkCount returns c_sel in its first table and c_all in its second.
							// Each table needs a row, otherwise this indexing throws.
							num2 = Convert.ToInt32(countSet.Tables[0].Rows[0]["c_sel"]);
							num3 = Convert.ToInt32(countSet.Tables[1].Rows[0]["c_all"]);
							if (num3 != num2)
							{
								if (num2 == 0)
								{
									if (check_zero == 1)
									{
										dataSet.Dispose();
										this.FDetail_MFC_AvarezMaliat_G_report.DataSource = null;
										text = "";
										return;
									}
								}
								else
								{
									object obj = text;
									text = string.Concat(new object[]
									{
										obj,
										"   and  ",
										text2,
										" in (select cod from Tmp_tblItem_1003 where sel=1 and RType=",
										num,
										") "
									});
								}
							}
						}
						string text3 = "";
						string text4 = "";
						string str = "";
						string text5 = "";
						string text6 = "";
						if (num4 != -1)
						{
							// Both dates go through mainclass.ToSmalMiladiDate, with null turned
							// into an empty string, and any single quotes are doubled before the
							// values are placed inside quoted SQL literals.
							text6 = "dat >=  ' " + (mainclass.ToSmalMiladiDate(this.Txt_asdate.Text.Trim()) ?? "").Replace("'", "''") + "' and dat<= '" + (mainclass.ToSmalMiladiDate(this.Txt_tadate.Text.Trim()) ?? "").Replace("'", "''") + "'";
							// text4 is the SELECT list and text5 is the INSERT column list. They
							// must grow in the same column order, because INSERT ... SELECT
							// matches columns by position.
							text4 = "  select isnull(sum(Av_malF),0),isnull(sum(Av_malK),0)";
							text5 = "INSERT INTO Tmp_tblResult_1003(Av_malF,Av_malK";
							string text7;
							if (num4 > 0)
							{
								text7 = "";
								// The date basis comes first in both lists and opens GROUP BY.
								// Example: index 1 gives SELECT
								// "...,isnull(sum(Av_malK),0),mont,yeart", INSERT
								// "(Av_malF,Av_malK,mont,yeart" and "  group by mont,yeart". With
								// no index chosen, no date column is added and GROUP BY stays
								// empty for now.
								if (this.cb_dat.SelectedIndex != -1)
								{
									int selectedIndex = Convert.ToInt32(this.cb_dat.SelectedIndex);
									if (selectedIndex != 0)
									{
										if (selectedIndex != 1)
										{
											if (selectedIndex == 2)
											{
												text7 = "yeart";
												text4 += ",yeart";
												text5 += ",yeart";
											}
										}
										else
										{
											text7 = "mont,yeart";
											text4 += ",mont,yeart";
											text5 += ",mont,yeart";
										}
									}
									else
									{
										text7 = "dat";
										text4 += ",dat";
										text5 += ",dat";
									}
									text3 = "  group by " + text7;
								}
								if (num4 > 0)
								{
									checked
									{
										int num10 = 0;
										// Each ticked grouping row except id 9 adds isnull(expr,0)
										// to the SELECT list, the bare expr to the INSERT list and
										// expr to GROUP BY, starting the GROUP BY clause if the
										// date step did not. Example: date index 2 and one ticked
										// row with sqltxt C give "...,yeart,isnull(C,0)",
										// "...,yeart,C" and "  group by yeart  , C".
										while (num10 < this.FDetail_MFC_AvarezMaliat_Group.RowCount)
										{
											if (Convert.ToInt32(this.FDetail_MFC_AvarezMaliat_Group.GetRow(num10).Cells["id"].Value) != 9)
											{
												if (Convert.ToInt32(this.FDetail_MFC_AvarezMaliat_Group.GetRow(num10).Cells["sel"].Value) == 1)
												{
													text4 = text4 + ",isnull(" + this.FDetail_MFC_AvarezMaliat_Group.GetRow(num10).Cells["sqltxt"].Value.ToString() + ",0)";
													text5 = text5 + "," + this.FDetail_MFC_AvarezMaliat_Group.GetRow(num10).Cells["sqltxt"].Value.ToString();
													if (text3.Trim().Length > 0)
													{
														text3 = text3 + "  , " + this.FDetail_MFC_AvarezMaliat_Group.GetRow(num10).Cells["sqltxt"].Value;
													}
													else
													{
														text3 = "  group by " + this.FDetail_MFC_AvarezMaliat_Group.GetRow(num10).Cells["sqltxt"].Value;
													}
												}
											}
											num10++;
										}
									}
								}
								// The final SELECT is the column list, then FROM the view, then
								// WHERE with the date range, then any item filters, then any GROUP
								// BY. Every filter starts with "and", so each one follows the date
								// condition.
								if (text.Length > 0)
								{
									string[] array = new string[5];
									array[0] = text4;
									array[1] = "   from  V_Detail_MFC_sum_1003  where ";
									array[2] = text6;
									array[3] = text;
									array[4] = text3;
									str = string.Concat(array);
								}
								else
								{
									str = text4 + "   from  V_Detail_MFC_sum_1003  where " + text6 + text3;
								}
							}
							else
							{
								// With c_group 0 no grouping columns are added, so the result is a
								// single row of the two sums, restricted only by dates and item
								// filters.
								if (text.Length > 0)
								{
									str = text4 + "   from  V_Detail_MFC_sum_1003  where " + text6 + text;
								}
								else
								{
									str = text4 + "   from  V_Detail_MFC_sum_1003  where " + text6;
								}
							}
							// Closes the INSERT column list. start_Reg joins it to the SELECT to
							// form one INSERT ... SELECT statement.
							text5 += ")";
							this.start_Reg(text5, str);
						}
						dataSet.Dispose();
					}
				}
			}
		}
		/// <summary>
		/// Runs stat 3 with no arguments and uses the default timeout. test_Load calls it only when
		/// the start-up question is answered Yes, and before the grouping grid is loaded.
		/// </summary>
		private void Fill_selectGrid()
		{
			SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
			checked
			{
				try
				{
					sqlConnection.Open();
					SqlCommand sqlCommand = sqlConnection.CreateCommand();
					sqlCommand.CommandType = CommandType.StoredProcedure;
					sqlCommand.CommandText = "Agr_Report_sp_1003";
					sqlCommand.Parameters.AddWithValue("@stat", 3);
					sqlCommand.ExecuteNonQuery();
				}
				catch (SqlException ex)
				{
					MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					run_sp.set_exception_log(this.Name, "Agr_Report_sp_1003", extention.setlenformsg(ex.Message), "3");
				}
				catch (Exception ex2)
				{
					run_sp.set_exception_log(this.Name, "no_sp_Fill_selectGrid()", extention.setlenformsg(ex2.Message), "");
				}
				finally
				{
					sqlConnection.Close();
				}
			}
		}
		/// <summary>
		/// Loads the grouping options with stat 14. fill_information later reads the sel values
		/// this brings back to restore column visibility.
		/// </summary>
		private void Fill_Grid_Group()
		{
			DataSet dataSet = new DataSet();
			SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
			checked
			{
				try
				{
					sqlConnection.Open();
					SqlCommand sqlCommand = sqlConnection.CreateCommand();
					sqlCommand.CommandType = CommandType.StoredProcedure;
					sqlCommand.CommandTimeout = 150000;
					sqlCommand.CommandText = "Agr_Report_sp_1003";
					sqlCommand.Parameters.AddWithValue("@stat", 14);
					SqlDataAdapter selectCommand = new SqlDataAdapter(sqlCommand);
					dataSet.Clear();
					selectCommand.Fill(dataSet);
					this.FDetail_MFC_AvarezMaliat_Group.DataSource = dataSet.Tables[0];
				}
				catch (SqlException ex)
				{
					MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					run_sp.set_exception_log(this.Name, "Agr_Report_sp_1003", extention.setlenformsg(ex.Message), "14");
				}
				catch (Exception ex2)
				{
					run_sp.set_exception_log(this.Name, "no_sp_Fill_Grid_Group()", extention.setlenformsg(ex2.Message), "");
				}
				finally
				{
					sqlConnection.Close();
				}
				dataSet.Dispose();
			}
		}
		/// <summary>
		/// Returns the DataSet from stat 7. On an error it is reported as elsewhere and the DataSet
		/// is still returned, but without tables. The caller owns it and disposes it.
		/// </summary>
		private DataSet countcond()
		{
			DataSet dataSet = new DataSet();
			SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
			checked
			{
				try
				{
					sqlConnection.Open();
					SqlCommand sqlCommand = sqlConnection.CreateCommand();
					sqlCommand.CommandType = CommandType.StoredProcedure;
					sqlCommand.CommandTimeout = 150000;
					sqlCommand.CommandText = "Agr_Report_sp_1003";
					sqlCommand.Parameters.AddWithValue("@stat", 7);
					SqlDataAdapter selectCommand = new SqlDataAdapter(sqlCommand);
					dataSet.Clear();
					selectCommand.Fill(dataSet);
				}
				catch (SqlException ex)
				{
					MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					run_sp.set_exception_log(this.Name, "Agr_Report_sp_1003", extention.setlenformsg(ex.Message), "7");
				}
				catch (Exception ex2)
				{
					run_sp.set_exception_log(this.Name, "no_sp_countcond()", extention.setlenformsg(ex2.Message), "");
				}
				finally
				{
					sqlConnection.Close();
				}
			}
			return dataSet;
		}
		/// <summary>
		/// Sets sel to Radiocheck (1 to select, 0 to clear) for the items of the current category
		/// that match the search pattern, using stat 9. Callers reload the item grid afterwards so
		/// the change becomes visible.
		/// </summary>
		private void RadioChange(int Radiocheck)
		{
			int num = Convert.ToInt32(this.cb_Batch.SelectedValue);
			SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
			checked
			{
				try
				{
					sqlConnection.Open();
					SqlCommand sqlCommand = sqlConnection.CreateCommand();
					sqlCommand.CommandType = CommandType.StoredProcedure;
					sqlCommand.CommandTimeout = 150000;
					sqlCommand.CommandText = "Agr_Report_sp_1003";
					sqlCommand.Parameters.AddWithValue("@stat", 9);
					sqlCommand.Parameters.AddWithValue("@nam", this.txt_searchTbl.Text.Trim());
					sqlCommand.Parameters.AddWithValue("@sel", Radiocheck);
					sqlCommand.Parameters.AddWithValue("@RType", num);
					sqlCommand.ExecuteNonQuery();
				}
				catch (SqlException ex)
				{
					MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					run_sp.set_exception_log(this.Name, "Agr_Report_sp_1003", extention.setlenformsg(ex.Message), "9");
				}
				catch (Exception ex2)
				{
					run_sp.set_exception_log(this.Name, "no_sp_RadioChange()", extention.setlenformsg(ex2.Message), "");
				}
				finally
				{
					sqlConnection.Close();
				}
			}
		}
		/// <summary>
		/// Returns the stat 10 counts for one category. The finally block closes the connection
		/// even though every branch returns from inside the try or a catch. On error, an empty
		/// DataSet is returned.
		/// </summary>
		private DataSet checkCount(int RType)
		{
			DataSet dataSet = new DataSet();
			SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
			DataSet result;
			checked
			{
				try
				{
					sqlConnection.Open();
					SqlCommand sqlCommand = sqlConnection.CreateCommand();
					sqlCommand.CommandType = CommandType.StoredProcedure;
					sqlCommand.CommandTimeout = 150000;
					sqlCommand.CommandText = "Agr_Report_sp_1003";
					sqlCommand.Parameters.AddWithValue("@stat", 10);
					sqlCommand.Parameters.AddWithValue("@RType", RType);
					SqlDataAdapter selectCommand = new SqlDataAdapter(sqlCommand);
					dataSet.Clear();
					selectCommand.Fill(dataSet);
					result = dataSet;
					return result;
				}
				catch (SqlException ex)
				{
					MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					run_sp.set_exception_log(this.Name, "Agr_Report_sp_1003", extention.setlenformsg(ex.Message), "10");
					result = dataSet;
					return result;
				}
				catch (Exception ex2)
				{
					run_sp.set_exception_log(this.Name, "no_sp_checkCount()", extention.setlenformsg(ex2.Message), "");
					result = dataSet;
					return result;
				}
				finally
				{
					sqlConnection.Close();
				}
			}
		}
		private void SaveReport()
		{
			checked
			{
				if (this.txt_Save.Text.Trim() == "")
				{
					MessageBox.Show("لطفا نام پرينت را وارد نماييد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				}
				else
				{
					SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
					try
					{
						sqlConnection.Open();
						SqlCommand sqlCommand = sqlConnection.CreateCommand();
						sqlCommand.CommandType = CommandType.StoredProcedure;
						sqlCommand.CommandText = "Agr_Report_sp_1003";
						sqlCommand.Parameters.AddWithValue("@stat", 20);
						sqlCommand.Parameters.AddWithValue("@nam", this.txt_Save.Text.Trim());
						int num = Convert.ToInt32(sqlCommand.ExecuteScalar());
						if (num > 0)
						{
							MessageBox.Show("نام وارد شده تكراري مي باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
							return;
						}
					}
					catch (SqlException ex)
					{
						MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
						run_sp.set_exception_log(this.Name, "Agr_Report_sp_1003", extention.setlenformsg(ex.Message), "20");
						return;
					}
					catch (Exception ex2)
					{
						run_sp.set_exception_log(this.Name, "no_sp_SaveReport()", extention.setlenformsg(ex2.Message), "");
						return;
					}
					try
					{
						int num2 = 0;
						SqlCommand sqlCommand = sqlConnection.CreateCommand();
						sqlCommand.CommandType = CommandType.StoredProcedure;
						sqlCommand.CommandTimeout = 150000;
						sqlCommand.CommandText = "Agr_Report_sp_1003";
						sqlCommand.Parameters.AddWithValue("@stat", 11);
						sqlCommand.Parameters.AddWithValue("@idcombo", Convert.ToInt32(this.cb_dat.SelectedIndex));
						sqlCommand.Parameters.AddWithValue("@nam", this.txt_Save.Text.Trim());
						sqlCommand.Parameters.AddWithValue("@sqltxt", this.datetrue);
						// The parameter is created with the value 0 and then switched to Output.
						// After ExecuteNonQuery its Value holds whatever the procedure set.
						sqlCommand.Parameters.AddWithValue("@error", num2);
						sqlCommand.Parameters["@error"].Direction = ParameterDirection.Output;
						sqlCommand.ExecuteNonQuery();
						num2 = Convert.ToInt32(sqlCommand.Parameters["@error"].Value);
						if (num2 != 0)
						{
							MessageBox.Show("خطا در ذخيره اطلاعات", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
							return;
						}
					}
					catch (SqlException ex3)
					{
						MessageBox.Show(extention.setlenformsg(ex3.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
						run_sp.set_exception_log(this.Name, "Agr_Report_sp_1003", extention.setlenformsg(ex3.Message), "11");
						return;
					}
					catch (Exception ex4)
					{
						run_sp.set_exception_log(this.Name, "no_sp_SaveReport()", extention.setlenformsg(ex4.Message), "");
						return;
					}
					finally
					{
						sqlConnection.Close();
					}
					MessageBox.Show("ذخیره گزارش با موفقیت انجام شد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					this.txt_Save.Clear();
				}
			}
		}
		/// <summary>
		/// Order matters here. Stat 19 runs first, and only if it succeeds is the composed INSERT
		/// executed. Stat 2 runs after that, and stat 17 then loads the result table into the grid.
		/// If stat 19 fails, none of the later steps run and the grid is not reloaded.
		/// </summary>
		private void start_Reg(string txt_insert, string txt_final)
		{
			string cmdText = "";
			// Two spaces separate the INSERT column list from the SELECT, giving one statement,
			// for example "INSERT INTO Tmp_tblResult_1003(Av_malF,Av_malK)    select ...".
			cmdText = txt_insert + "  " + txt_final;
			SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
			checked
			{
				try
				{
					sqlConnection.Open();
					SqlCommand sqlCommand = sqlConnection.CreateCommand();
					sqlCommand.CommandType = CommandType.StoredProcedure;
					sqlCommand.CommandTimeout = 150000;
					sqlCommand.CommandText = "Agr_Report_sp_1003";
					sqlCommand.Parameters.AddWithValue("@stat", 19);
					sqlCommand.ExecuteNonQuery();
				}
				catch (SqlException ex)
				{
					MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					run_sp.set_exception_log(this.Name, "،Agr_Report_sp_1003", extention.setlenformsg(ex.Message), "19");
					return;
				}
				catch (Exception ex2)
				{
					run_sp.set_exception_log(this.Name, "no_sp_start_Reg()", extention.setlenformsg(ex2.Message), "");
					return;
				}
				finally
				{
					sqlConnection.Close();
				}
				this.Fill_TmpTableResult(cmdText);
				this.Darsad_Define();
				this.Fill_ResultGrid();
			}
		}
		private void Fill_TmpTableResult(string sqltxt)
		{
			// Executes the composed statement as plain SQL text through mainclass.runsql, not
			// through the stored procedure.
			mainclass.runsql(sqltxt);
		}
		/// <summary>
		/// Loads the rows produced by stat 17 into the result grid. Its column visibility is
		/// controlled separately by the grouping and date-basis handlers.
		/// </summary>
		private void Fill_ResultGrid()
		{
			DataSet dataSet = new DataSet();
			SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
			checked
			{
				try
				{
					sqlConnection.Open();
					SqlCommand sqlCommand = sqlConnection.CreateCommand();
					sqlCommand.CommandType = CommandType.StoredProcedure;
					sqlCommand.CommandTimeout = 150000;
					sqlCommand.CommandText = "Agr_Report_sp_1003";
					sqlCommand.Parameters.AddWithValue("@stat", 17);
					SqlDataAdapter selectCommand = new SqlDataAdapter(sqlCommand);
					dataSet.Clear();
					selectCommand.Fill(dataSet);
					this.FDetail_MFC_AvarezMaliat_G_report.DataSource = dataSet.Tables[0];
				}
				catch (SqlException ex)
				{
					MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					run_sp.set_exception_log(this.Name, "،Agr_Report_sp_1003", extention.setlenformsg(ex.Message), "17");
					return;
				}
				catch (Exception ex2)
				{
					run_sp.set_exception_log(this.Name, "no_sp_Fill_ResultGrid()", extention.setlenformsg(ex2.Message), "");
					return;
				}
				finally
				{
					sqlConnection.Close();
				}
				dataSet.Dispose();
			}
		}
		/// <summary>
		/// Runs stat 2 between filling the result table and reading it back, so its effect appears
		/// in the rows that Fill_ResultGrid loads.
		/// </summary>
		private void Darsad_Define()
		{
			SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
			checked
			{
				try
				{
					sqlConnection.Open();
					SqlCommand sqlCommand = sqlConnection.CreateCommand();
					sqlCommand.CommandType = CommandType.StoredProcedure;
					sqlCommand.CommandTimeout = 150000;
					sqlCommand.CommandText = "Agr_Report_sp_1003";
					sqlCommand.Parameters.AddWithValue("@stat", 2);
					sqlCommand.ExecuteNonQuery();
				}
				catch (SqlException ex)
				{
					MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					run_sp.set_exception_log(this.Name, "Agr_Report_sp_1003", extention.setlenformsg(ex.Message), "2");
				}
				catch (Exception ex2)
				{
					run_sp.set_exception_log(this.Name, "no_sp_Darsad_Define()", extention.setlenformsg(ex2.Message), "");
				}
			}
		}
		/// <summary>
		/// Sets both date boxes to today's date and loads saved grid layouts when
		/// globalvarable.grid_setting is true. It then asks a Yes/No question. Yes (num 1) runs
		/// Fill_selectGrid before the grouping grid loads. No (num 0) keeps the stored selections
		/// and calls fill_information after Fill_Grid_Group, so the result columns match the stored
		/// grouping choices. fill_information must come after Fill_Grid_Group because it reads that
		/// grid's rows.
		/// </summary>
		private void test_Load(object sender, EventArgs e)
		{
			s.frm_load(this);
			this.Txt_asdate.Text = main.machdate(mainclass.ShamsiDateNow());
			this.Txt_tadate.Text = main.machdate(mainclass.ShamsiDateNow());
			rpti.userset();

			if (globalvarable.grid_setting)
			{
				this.FDetail_MFC_AvarezMaliat_Group.LoadComponentSettings();
				this.FDetail_MFC_AvarezMaliat_G_SelBatch.LoadComponentSettings();
				this.FDetail_MFC_AvarezMaliat_G_report.LoadComponentSettings();
			}

			int num = 1;
			if (MessageBox.Show(" آیا می خواهید تنظیمات قیلی این فرم حذف شود؟", "نرم  افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			this.Fill_combo();
			if (num == 1)
			{
				this.Fill_selectGrid();
			}
			this.Fill_Grid_Group();
			// KeyPreview lets test_KeyDown see the Enter key before the focused control does.
			base.KeyPreview = true;
			if (num == 0)
			{
				this.fill_information(num);
			}
			this.FDetail_MFC_AvarezMaliat_Group.Focus();
		}
		/// <summary>
		/// For each grouping row whose sel is 1, shows the matching result column and sets its
		/// flag. Id 9 only enables cb_dat, and ids outside 1 to 10 are ignored. It only turns
		/// columns on and sets flags to 1; nothing here hides a column or resets a flag.
		/// </summary>
		private void fill_information(int stload)
		{
			checked
			{
				for (int i = 0; i < this.FDetail_MFC_AvarezMaliat_Group.RowCount; i++)
				{
					if (Convert.ToInt32(this.FDetail_MFC_AvarezMaliat_Group.GetRow(i).Cells["sel"].Value) == 1)
					{
						switch (Convert.ToInt32(this.FDetail_MFC_AvarezMaliat_Group.GetRow(i).Cells["id"].Value))
						{
						case 1:
							this.FDetail_MFC_AvarezMaliat_G_report.RootTable.Columns["visitornam"].Visible = true;
							this.visitornam = 1;
							break;
						case 2:
							this.FDetail_MFC_AvarezMaliat_G_report.RootTable.Columns["KGroupnam"].Visible = true;
							this.kgroupnam = 1;
							break;
						case 3:
							this.FDetail_MFC_AvarezMaliat_G_report.RootTable.Columns["AnbarNam"].Visible = true;
							this.anbarnam = 1;
							break;
						case 4:
							this.FDetail_MFC_AvarezMaliat_G_report.RootTable.Columns["TarafHesab"].Visible = true;
							this.tarafhesab = 1;
							break;
						case 5:
							this.FDetail_MFC_AvarezMaliat_G_report.RootTable.Columns["pricetypenam"].Visible = true;
							this.pricetypenam = 1;
							break;
						case 6:
							this.FDetail_MFC_AvarezMaliat_G_report.RootTable.Columns["Msharh"].Visible = true;
							this.msharh = 1;
							break;
						case 7:
							this.FDetail_MFC_AvarezMaliat_G_report.RootTable.Columns["L5nam"].Visible = true;
							this.l5nam = 1;
							break;
						case 8:
							this.FDetail_MFC_AvarezMaliat_G_report.RootTable.Columns["L6nam"].Visible = true;
							this.l6nam = 1;
							break;
						case 9:
							this.cb_dat.Enabled = true;
							break;
						case 10:
							this.FDetail_MFC_AvarezMaliat_G_report.RootTable.Columns["kalanam"].Visible = true;
							this.kalanam = 1;
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Runs only when both dates pass mainclass.chk_date_janus. The grid is cleared first, so a
		/// report that stops early (check_zero, c_group -1 or an error) leaves it empty. Setting
		/// gridstat to 1 marks the shown report as current for the chart buttons.
		/// </summary>
		private void Btn_Ersal_Click_1(object sender, EventArgs e)
		{
			if (mainclass.chk_date_janus(this.Txt_asdate))
			{
				if (mainclass.chk_date_janus(this.Txt_tadate))
				{
					this.FDetail_MFC_AvarezMaliat_G_report.DataSource = null;
					this.gridstat = 1;
					this.Check_ResultGrid();
				}
			}
		}
		/// <summary>
		/// After s.leave, the date is checked only when the box holds text. The check's result is
		/// not used here.
		/// </summary>
		private void Txt_asdate_Leave_1(object sender, EventArgs e)
		{
			s.leave(sender);
			if (!string.IsNullOrEmpty(this.Txt_asdate.Text.Trim()))
			{
				mainclass.chk_date_janus(this.Txt_asdate);
			}
		}
		/// <summary>
		/// Enter anywhere on the form is suppressed and replaced by a Tab, moving focus to the next
		/// control.
		/// </summary>
		private void test_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
				SendKeys.Send("{Tab}");
			}
		}
		private void Btn_Save_Click(object sender, EventArgs e)
		{
			this.SaveReport();
		}
		/// <summary>
		/// Does not read e, which lets the item grid's key handler call it with null. The save uses
		/// only the current row.
		/// </summary>
		private  void FDetail_MainFPrc_G_SelBatch_CellValueChanged(object sender, ColumnActionEventArgs e)
		{
			int cod = Convert.ToInt32(this.FDetail_MFC_AvarezMaliat_G_SelBatch.CurrentRow.Cells["id"].Value);
			int cbsel = Convert.ToInt32(this.cb_Batch.SelectedValue);
			this.UpdatData_Grid(cbsel);
		}
		/// <summary>
		/// Prints only when the result grid has rows. The data comes from main.get_data_with_sort,
		/// so the printed rows follow the grid's current sort. Any exception in the whole sequence
		/// shows a printer-settings message and is logged.
		/// </summary>
		private void Btn_ListPrint_Click(object sender, EventArgs e)
		{
			double num = 0.5;
			checked
			{
				if (this.FDetail_MFC_AvarezMaliat_G_report.RowCount != 0)
				{
					try
					{
						DataTable dataTable = new DataTable();
						dataTable.Clear();
						dataTable = main.get_data_with_sort(this.FDetail_MFC_AvarezMaliat_G_report);
						if (dataTable.Rows.Count > 0)
						{
							RptClass rptClass = new RptClass();
							DataTable dataTable2 = rptClass.Get_title();
							string str = "";
							string str2 = "";
							if (dataTable2.Rows.Count > 0)
							{
								str = dataTable2.Rows[0]["title1"].ToString();
								str2 = dataTable2.Rows[0]["title2"].ToString();
							}
							// Stops with a message when the report template file is not found.
							// Otherwise the template is loaded from main.getStimulReportsPath()
							// and compiled before any variables are set.
							if (!objstimal.isReportExists("Rpt_View_Report_MFC_AvarezMaliat.mrt"))
							{
								MessageBox.Show("در مسیر موجود نیست Rpt_View_Report_MFC_AvarezMaliat.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
							}
							else
							{
								string reportPath = main.getStimulReportsPath() + "Rpt_View_Report_MFC_AvarezMaliat.mrt";
								Stimulsoft.Report.StiReport stiReport = new Stimulsoft.Report.StiReport();
								stiReport.Load(reportPath);
								stiReport.Compile();
								num = printer_Option.Set_Stimuls_printer_Option_VariableReports(stiReport);
								double num2;
								if (num == -1.0)
								{
									num2 = 0.5;
								}
								else
								{
									num2 = num;
								}
								// Page width is 6 plus a margin from printer_Option, where -1
								// means a margin of 0.5, plus a fixed amount for each flagged
								// column. Example: margin -1 with visitornam, kalanam, mont and
								// yeart set gives 6 + 0.5 + 3 + 5 + 0.5 + 1 = 16.
								double num3 = 6.0 + num2;
								if (this.visitornam == 1)
								{
									num3 += 3.0;
								}
								if (this.kgroupnam == 1)
								{
									num3 += 3.0;
								}
								if (this.anbarnam == 1)
								{
									num3 += 2.0;
								}
								if (this.tarafhesab == 1)
								{
									num3 += 7.0;
								}
								if (this.pricetypenam == 1)
								{
									num3 += 1.5;
								}
								if (this.msharh == 1)
								{
									num3 += 3.0;
								}
								if (this.l5nam == 1)
								{
									num3 += 3.0;
								}
								if (this.l6nam == 1)
								{
									num3 += 3.0;
								}
								if (this.kalanam == 1)
								{
									num3 += 5.0;
								}
								if (this.dat == 1)
								{
									num3 += 2.0;
								}
								if (this.mont == 1)
								{
									num3 += 0.5;
								}
								if (this.yeart == 1)
								{
									num3 += 1.0;
								}
								stiReport["pagewidth"] = num3;
								// When the width is at most 29.7, the report is rendered once
								// here, before the title, date and flag variables are set. It is
								// rendered again after the data is registered.
								if (num3 <= 29.7)
								{
									stiReport.Render(false);
								}
								stiReport["p_title1_var"] = str;
								stiReport["p_title2_var"] = str2;
								stiReport["txt_onvan_var"] = this.txt_onvan.Text.Trim();
								stiReport["txt_asdate_var"] = this.Txt_asdate.Text.Trim();
								stiReport["txt_tadate_var"] = this.Txt_tadate.Text.Trim();
								stiReport["visitornam"] = this.visitornam;
								stiReport["kgroupnam"] = this.kgroupnam;
								stiReport["anbarnam"] = this.anbarnam;
								stiReport["tarafhesab"] = this.tarafhesab;
								stiReport["pricetypenam"] = this.pricetypenam;
								stiReport["msharh"] = this.msharh;
								stiReport["l5nam"] = this.l5nam;
								stiReport["l6nam"] = this.l6nam;
								stiReport["kalanam"] = this.kalanam;
								stiReport["dat"] = this.dat;
								stiReport["mont"] = this.mont;
								stiReport["yeart"] = this.yeart;
								stiReport.RegData(dataTable);
								stiReport.Render(false);
								// A pending Shift press opens frm_PrintDialog with the rendered
								// report and is then cleared. Otherwise the report prints without
								// a dialog, and only when printer_Option.IPC() returns more than
								// zero.
								if (this.shiftState)
								{
									this.shiftState = false;
									frm_PrintDialog frm = new frm_PrintDialog(stiReport);
									s.showf(frm);
								}
								else
								{
									if (printer_Option.IPC() > 0)
									{
										stiReport.PrinterSettings.ShowDialog = false;
										stiReport.Print();
									}
								}
							}
						}
					}
					catch (Exception ex)
					{
						MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
						run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");
					}
				}
			}
		}
		/// <summary>
		/// Passes the result grid to s.dg_e whenever the grid gets focus.
		/// </summary>
		private void FDetail_MainFPrc_G_report_Enter(object sender, EventArgs e)
		{
			s.dg_e(this.FDetail_MFC_AvarezMaliat_G_report);
		}
		/// <summary>
		/// Saves the sel value for the current grouping row with stat 15, then mirrors it on the
		/// result grid: the column's visibility and its flag take the new value even if the save
		/// failed. gridstat 0 marks the shown report as stale for the charts. Row id 9 drives
		/// cb_dat instead: unticking it disables the box and clears its choice.
		/// </summary>
		private  void Grid_Group_CellValueChanged(object sender, ColumnActionEventArgs e)
		{
			checked
			{
				if (this.FDetail_MFC_AvarezMaliat_Group.RowCount > 0)
				{
					this.gridstat = 0;
					int num = Convert.ToInt32(this.FDetail_MFC_AvarezMaliat_Group.GetValue("sel"));
					int num2 = Convert.ToInt32(this.FDetail_MFC_AvarezMaliat_Group.CurrentRow.Cells["id"].Value);
					SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
					try
					{
						sqlConnection.Open();
						SqlCommand sqlCommand = sqlConnection.CreateCommand();
						sqlCommand.CommandType = CommandType.StoredProcedure;
						sqlCommand.CommandTimeout = 150000;
						sqlCommand.CommandText = "Agr_Report_sp_1003";
						sqlCommand.Parameters.AddWithValue("@stat", 15);
						sqlCommand.Parameters.AddWithValue("@sel", num);
						sqlCommand.Parameters.AddWithValue("@cod", num2);
						sqlCommand.ExecuteNonQuery();
					}
					catch (SqlException ex)
					{
						MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
						run_sp.set_exception_log(this.Name, "Agr_Report_sp_1003", extention.setlenformsg(ex.Message), "15");
					}
					catch (Exception ex2)
					{
						run_sp.set_exception_log(this.Name, "no_sp_Grid_Group_CellValueChanged()", extention.setlenformsg(ex2.Message), "");
					}
					finally
					{
						sqlConnection.Close();
					}
					switch (num2)
					{
					case 1:
						this.FDetail_MFC_AvarezMaliat_G_report.RootTable.Columns["visitornam"].Visible = Convert.ToBoolean(num);
						this.visitornam = num;
						break;
					case 2:
						this.FDetail_MFC_AvarezMaliat_G_report.RootTable.Columns["KGroupnam"].Visible = Convert.ToBoolean(num);
						this.kgroupnam = num;
						break;
					case 3:
						this.FDetail_MFC_AvarezMaliat_G_report.RootTable.Columns["AnbarNam"].Visible = Convert.ToBoolean(num);
						this.anbarnam = num;
						break;
					case 4:
						this.FDetail_MFC_AvarezMaliat_G_report.RootTable.Columns["TarafHesab"].Visible = Convert.ToBoolean(num);
						this.tarafhesab = num;
						break;
					case 5:
						this.FDetail_MFC_AvarezMaliat_G_report.RootTable.Columns["pricetypenam"].Visible = Convert.ToBoolean(num);
						this.pricetypenam = num;
						break;
					case 6:
						this.FDetail_MFC_AvarezMaliat_G_report.RootTable.Columns["Msharh"].Visible = Convert.ToBoolean(num);
						this.msharh = num;
						break;
					case 7:
						this.FDetail_MFC_AvarezMaliat_G_report.RootTable.Columns["L5nam"].Visible = Convert.ToBoolean(num);
						this.l5nam = num;
						break;
					case 8:
						this.FDetail_MFC_AvarezMaliat_G_report.RootTable.Columns["L6nam"].Visible = Convert.ToBoolean(num);
						this.l6nam = num;
						break;
					case 9:
						if (num == 0)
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
						this.FDetail_MFC_AvarezMaliat_G_report.RootTable.Columns["kalanam"].Visible = Convert.ToBoolean(num);
						this.kalanam = num;
						break;
					}
				}
			}
		}
		private void BtnExit_Click(object sender, EventArgs e)
		{
			base.Close();
		}
		/// <summary>
		/// Needs rows in the item grid and a selected category. RadioChange(1) selects all matching
		/// items on the server, and Load_Grid shows the result.
		/// </summary>
		private void BtnSelAll_Click(object sender, EventArgs e)
		{
			if (this.FDetail_MFC_AvarezMaliat_G_SelBatch.RowCount > 0 && this.cb_Batch.SelectedIndex != -1)
			{
				int radiocheck = 1;
				this.RadioChange(radiocheck);
				this.Load_Grid();
			}
		}
		/// <summary>
		/// The same as select-all, but RadioChange(0) clears the selection for all matching items.
		/// </summary>
		private void BtnDelAll_Click(object sender, EventArgs e)
		{
			if (this.FDetail_MFC_AvarezMaliat_G_SelBatch.RowCount > 0 && this.cb_Batch.SelectedIndex != -1)
			{
				int radiocheck = 0;
				this.RadioChange(radiocheck);
				this.Load_Grid();
			}
		}
		/// <summary>
		/// Switches the result grid's filter row between Automatic and None. An error is only
		/// logged.
		/// </summary>
		private void Btnfilter_Click(object sender, EventArgs e)
		{
			checked
			{
				try
				{
					if (this.FDetail_MFC_AvarezMaliat_G_report.FilterMode == FilterMode.Automatic)
					{
						this.FDetail_MFC_AvarezMaliat_G_report.FilterMode = FilterMode.None;
					}
					else
					{
						this.FDetail_MFC_AvarezMaliat_G_report.FilterMode = FilterMode.Automatic;
					}
				}
				catch (Exception ex)
				{
					run_sp.set_exception_log(this.Name, "no_sp_Btnfilter_Click()", extention.setlenformsg(ex.Message), "");
				}
			}
		}
		/// <summary>
		/// Needs rows in the result grid, and rebuilds the report first when gridstat is 0. It
		/// counts the visible columns among indexes 0 to 11 of the result grid's root table, and a
		/// visible mont column also skips the column after it, so month with year counts once. The
		/// chart opens only when exactly one column counts, receiving chart_stat 0, that column's
		/// DataMember, the grid's DataTable and both dates.
		/// </summary>
		private void Btn_ChartMile_Click(object sender, EventArgs e)
		{
			checked
			{
				if (this.FDetail_MFC_AvarezMaliat_G_report.RowCount != 0)
				{
					if (this.gridstat == 0)
					{
						this.Check_ResultGrid();
					}
					int chart_stat = 0;
					int num = 11;
					string text = "";
					int num2 = 0;
					for (int i = 0; i <= num; i++)
					{
						if (this.FDetail_MFC_AvarezMaliat_G_report.RootTable.Columns[i].Visible)
						{
							num2++;
							text = this.FDetail_MFC_AvarezMaliat_G_report.RootTable.Columns[i].DataMember;
							if (text == "mont")
							{
								i++;
							}
						}
					}
					if (num2 == 1)
					{
						DataTable dataTable = new DataTable();
						dataTable = (DataTable)this.FDetail_MFC_AvarezMaliat_G_report.DataSource;
						FDetail_MFC_AvarezMaliat_chart fDetail_MFC_AvarezMaliat_chart = new FDetail_MFC_AvarezMaliat_chart(chart_stat, dataTable, text, this.Txt_asdate.Text.Trim(), this.Txt_tadate.Text.Trim());
						s.showf_showdialog(fDetail_MFC_AvarezMaliat_chart);
						fDetail_MFC_AvarezMaliat_chart.Dispose();
					}
				}
			}
		}
		/// <summary>
		/// Works like the bar chart but uses chart_stat 1 and has no mont skip. Month and year
		/// therefore count as two visible columns, and no chart opens in that case.
		/// </summary>
		private void Btn_chartKoloche_Click(object sender, EventArgs e)
		{
			checked
			{
				if (this.FDetail_MFC_AvarezMaliat_G_report.RowCount != 0)
				{
					if (this.gridstat == 0)
					{
						this.Check_ResultGrid();
					}
					int chart_stat = 1;
					int num = 11;
					string text = "";
					int num2 = 0;
					for (int i = 0; i <= num; i++)
					{
						if (this.FDetail_MFC_AvarezMaliat_G_report.RootTable.Columns[i].Visible)
						{
							num2++;
							text = this.FDetail_MFC_AvarezMaliat_G_report.RootTable.Columns[i].DataMember;
						}
					}
					if (num2 == 1)
					{
						DataTable dataTable = new DataTable();
						dataTable = (DataTable)this.FDetail_MFC_AvarezMaliat_G_report.DataSource;
						FDetail_MFC_AvarezMaliat_chart fDetail_MFC_AvarezMaliat_chart = new FDetail_MFC_AvarezMaliat_chart(chart_stat, dataTable, text, this.Txt_asdate.Text.Trim(), this.Txt_tadate.Text.Trim());
						s.showf_showdialog(fDetail_MFC_AvarezMaliat_chart);
						fDetail_MFC_AvarezMaliat_chart.Dispose();
					}
				}
			}
		}
		/// <summary>
		/// A right click opens frmgridxsetting for the result grid as a non-modal window.
		/// </summary>
		private void FDetail_MainFPrc_sum_G_report_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				frmgridxsetting frmgridxsetting = new frmgridxsetting(this.FDetail_MFC_AvarezMaliat_G_report);
				frmgridxsetting.Show();
			}
		}
		private void Txt_tadate_Leave_1(object sender, EventArgs e)
		{
			s.leave(sender);
			if (!string.IsNullOrEmpty(this.Txt_tadate.Text.Trim()))
			{
				mainclass.chk_date_janus(this.Txt_tadate);
			}
		}
		/// <summary>
		/// Accepts only code points strictly between U+007F and U+00FF, strictly between U+05EA and
		/// U+06CD, or from '(' through '9'. Any other key, including basic Latin letters, leaves
		/// the search unchanged.
		/// </summary>
		private void FDetail_MainFPrc_sum_G_SelBatch_KeyPress(object sender, KeyPressEventArgs e)
		{
			bool skip;
			if ((e.KeyChar > '\u007f' && e.KeyChar < '\u00ff') || (e.KeyChar > '\u05ea' && e.KeyChar < '\u06cd'))
			{
				skip = false;
			}
			else
			{
				skip = e.KeyChar <= '\'' || e.KeyChar >= ':';
			}
			if (!skip)
			{
				// text holds the previous pattern. The accepted character is appended and the item
				// grid reloads only when the new pattern differs from the old one.
				string text = "%" + this.sstr + "%";
				this.sstr += e.KeyChar;
				this.txt_searchTbl.Text = "%" + this.sstr + "%";
				if (this.txt_searchTbl.Text == text)
				{
					return;
				}
				this.Load_Grid();
			}
		}
		/// <summary>
		/// In the item grid, Pause removes the grid's sorts and Left resets the search to "%%" and
		/// reloads everything. Return toggles sel on the current row when one exists (Row &gt; -1)
		/// and saves it by calling the cell-change handler directly with null arguments; with no
		/// current row, Return moves focus on with a Tab.
		/// </summary>
		private void FDetail_MainFPrc_sum_G_SelBatch_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Pause)
			{
				if (e.KeyCode != Keys.Left)
				{
					if (e.KeyCode == Keys.Return)
					{
						if (this.FDetail_MFC_AvarezMaliat_G_SelBatch.Row > -1)
						{
							// sel is written here as the negated bool. The save then reads it back
							// with Convert.ToInt32, where true becomes 1 and false becomes 0.
							this.FDetail_MFC_AvarezMaliat_G_SelBatch.CurrentRow.Cells["sel"].Value = !Convert.ToBoolean(this.FDetail_MFC_AvarezMaliat_G_SelBatch.CurrentRow.Cells["sel"].Value);
							this.FDetail_MainFPrc_G_SelBatch_CellValueChanged(sender, null);
						}
						else
						{
							SendKeys.Send("{Tab}");
						}
					}
				}
				else
				{
					this.sstr = "";
					this.txt_searchTbl.Text = "";
					this.txt_searchTbl.Text = "%%";
					this.Load_Grid();
				}
			}
			else
			{
				s.remove_gridex_sorts(this.FDetail_MFC_AvarezMaliat_G_SelBatch);
			}
		}
		/// <summary>
		/// Pause removes this grid's sorts. Return sets sel to 1 minus sel, so a value of 0 becomes
		/// 1 and 1 becomes 0, and then runs the save-and-mirror handler.
		/// </summary>
		private void FDetail_MFc_sum_Group_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Pause)
			{
				s.remove_gridex_sorts(this.FDetail_MFC_AvarezMaliat_Group);
			}
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
				this.FDetail_MFC_AvarezMaliat_Group.CurrentRow.Cells["sel"].Value = 1 - Convert.ToInt32(this.FDetail_MFC_AvarezMaliat_Group.CurrentRow.Cells["sel"].Value);
				this.Grid_Group_CellValueChanged(sender, null);
			}
		}
		private void FDetail_MainFPrc_sum_G_report_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Pause)
			{
				s.remove_gridex_sorts(this.FDetail_MFC_AvarezMaliat_G_report);
			}
		}
		/// <summary>
		/// Any change of category resets the search to match everything. With no category the item
		/// grid is emptied; otherwise it reloads for the new category.
		/// </summary>
		private void cb_Batch_SelectedValueChanged(object sender, EventArgs e)
		{
			this.sstr = "";
			this.txt_searchTbl.Text = "";
			this.txt_searchTbl.Text = "%%";
			if (this.cb_Batch.SelectedIndex == -1)
			{
				this.FDetail_MFC_AvarezMaliat_G_SelBatch.DataSource = null;
			}
			else
			{
				this.Load_Grid();
			}
		}
		/// <summary>
		/// Delete clears the category choice and Left moves focus on with a Tab.
		/// </summary>
		private void cb_Batch_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Delete)
			{
				if (e.KeyCode == Keys.Left)
				{
					SendKeys.Send("{tab}");
				}
			}
			else
			{
				this.cb_Batch.SelectedIndex = -1;
			}
		}
		/// <summary>
		/// A right click opens frmgridxsetting for the grouping grid as a non-modal window.
		/// </summary>
		private void FDetail_MainFPrc_sood_Group_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				frmgridxsetting frmgridxsetting = new frmgridxsetting(this.FDetail_MFC_AvarezMaliat_Group);
				frmgridxsetting.Show();
			}
		}
		private void FDetail_MainFPrc_sood_G_SelBatch_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				frmgridxsetting frmgridxsetting = new frmgridxsetting(this.FDetail_MFC_AvarezMaliat_G_SelBatch);
				frmgridxsetting.Show();
			}
		}
		/// <summary>
		/// Hides all three date columns and clears their flags, then shows only the ones for the
		/// chosen basis. Index -1 leaves all three hidden with flags at 0, which keeps the
		/// print-width flags in step with the visible columns.
		/// </summary>
		private void cb_dat_SelectedValueChanged(object sender, EventArgs e)
		{
			this.FDetail_MFC_AvarezMaliat_G_report.RootTable.Columns["mont"].Visible = false;
			this.FDetail_MFC_AvarezMaliat_G_report.RootTable.Columns["yeart"].Visible = false;
			this.FDetail_MFC_AvarezMaliat_G_report.RootTable.Columns["dat"].Visible = false;
			this.dat = 0;
			this.mont = 0;
			this.yeart = 0;
			checked
			{
				if (this.cb_dat.SelectedIndex != -1)
				{
					int selectedIndex = Convert.ToInt32(this.cb_dat.SelectedIndex);
					if (selectedIndex != 0)
					{
						if (selectedIndex != 1)
						{
							if (selectedIndex == 2)
							{
								this.FDetail_MFC_AvarezMaliat_G_report.RootTable.Columns["yeart"].Visible = true;
								this.yeart = 1;
							}
						}
						else
						{
							this.FDetail_MFC_AvarezMaliat_G_report.RootTable.Columns["mont"].Visible = true;
							this.FDetail_MFC_AvarezMaliat_G_report.RootTable.Columns["yeart"].Visible = true;
							this.mont = 1;
							this.yeart = 1;
						}
					}
					else
					{
						this.FDetail_MFC_AvarezMaliat_G_report.RootTable.Columns["dat"].Visible = true;
						this.dat = 1;
					}
				}
			}
		}
		/// <summary>
		/// Left moves focus on with a Tab, and Delete clears the date basis.
		/// </summary>
		private void cb_dat_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Left)
			{
				if (e.KeyCode == Keys.Delete)
				{
					this.cb_dat.SelectedIndex = -1;
				}
			}
			else
			{
				SendKeys.Send("{tab}");
			}
		}
		private void FDetail_MFC_AvarezMaliat_FormClosed(object sender, FormClosedEventArgs e)
		{
			s.frm_close(this);
		}
		/// <summary>
		/// Either this handler or the PreviewKeyDown handler can set the Shift flag; the print
		/// handler clears it after use.
		/// </summary>
		private void Btn_ListPrint_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Shift)
			{
				this.shiftState = true;
			}
		}
		private void Btn_ListPrint_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.Shift)
			{
				this.shiftState = true;
			}
		}
		/// <summary>
		/// Saves the form's settings through s.save_form_setting before the form closes.
		/// </summary>
		private void FDetail_MFC_AvarezMaliat_FormClosing(object sender, FormClosingEventArgs e)
		{
			s.save_form_setting(this);
		}
		/// <summary>
		/// Exports the result grid to Excel through s.sendToExcell only when it has rows; otherwise
		/// it shows a message.
		/// </summary>
		private void uiButton1_Click(object sender, EventArgs e)
		{
			if (this.FDetail_MFC_AvarezMaliat_G_report.RowCount == 0)
			{
				MessageBox.Show("جدول خالي است");
			}
			else
			{
				s.sendToExcell(this.FDetail_MFC_AvarezMaliat_G_report);
			}
		}
		private void cb_Batch_Leave(object sender, EventArgs e)
		{
			s.leave(sender);
		}
		private void cb_dat_Leave(object sender, EventArgs e)
		{
			s.leave(sender);
		}
		private void txt_Save_Leave(object sender, EventArgs e)
		{
			s.leave(sender);
		}
		private void txt_onvan_Leave(object sender, EventArgs e)
		{
			s.leave(sender);
		}
		private void txt_searchTbl_Leave(object sender, EventArgs e)
		{
			s.leave(sender);
		}
		private void cb_Batch_Enter(object sender, EventArgs e)
		{
			s.enter(sender);
		}
		private void cb_dat_Enter(object sender, EventArgs e)
		{
			s.enter(sender);
		}
		private void txt_Save_Enter(object sender, EventArgs e)
		{
			s.enter(sender);
		}
		private void Txt_asdate_Enter(object sender, EventArgs e)
		{
			s.enter(sender);
		}
		private void Txt_tadate_Enter(object sender, EventArgs e)
		{
			s.enter(sender);
		}
		private void txt_onvan_Enter(object sender, EventArgs e)
		{
			s.enter(sender);
		}
		private void txt_searchTbl_Enter(object sender, EventArgs e)
		{
			s.enter(sender);
		}
		private void btn_help_Click(object sender, EventArgs e)
		{
			helpsaba.show(this);
		}
		private void FDetail_MFC_AvarezMaliat_Resize(object sender, EventArgs e)
		{
			base.ResumeLayout();
		}
		/// <summary>
		/// Disposes the designer component container when it exists and disposing is true, then
		/// lets the base class finish.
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
		/// Creates and positions the controls, loads the three grids' layouts from resources and
		/// wires every event handler above. txt_searchTbl, txt_Save, lbl_Save and Btn_Save are
		/// created hidden, and cb_dat starts disabled with three items whose order is the one the
		/// index checks in Check_ResultGrid and cb_dat_SelectedValueChanged rely on.
		/// </summary>
		private void InitializeComponent()
		{
			Janus.Windows.GridEX.GridEXLayout gridEXLayout = new Janus.Windows.GridEX.GridEXLayout();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(CYVELIN.FDetail_MFC_AvarezMaliat));
			Janus.Windows.GridEX.GridEXLayout gridEXLayout2 = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout gridEXLayout3 = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.EditControls.UIComboBoxItem uIComboBoxItem = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uIComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uIComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
			this.FDetail_MFC_AvarezMaliat_G_report = new Janus.Windows.GridEX.GridEX();
			this.FDetail_MFC_AvarezMaliat_Group = new Janus.Windows.GridEX.GridEX();
			this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
			this.lbl_Prn = new System.Windows.Forms.Label();
			this.txt_onvan = new TextBox();
			this.Btn_Ersal = new Janus.Windows.EditControls.UIButton();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.Txt_asdate = new Janus.Windows.GridEX.EditControls.EditBox();
			this.Txt_tadate = new Janus.Windows.GridEX.EditControls.EditBox();
			this.txt_searchTbl = new TextBox();
			this.lbl_Batch = new System.Windows.Forms.Label();
			this.FDetail_MFC_AvarezMaliat_G_SelBatch = new Janus.Windows.GridEX.GridEX();
			this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
			this.cb_Batch = new Janus.Windows.EditControls.UIComboBox();
			this.BtnDelAll = new Janus.Windows.EditControls.UIButton();
			this.BtnSelAll = new Janus.Windows.EditControls.UIButton();
			this.lbl_Save = new System.Windows.Forms.Label();
			this.txt_Save = new TextBox();
			this.Btn_Save = new Janus.Windows.EditControls.UIButton();
			this.panel3 = new Janus.Windows.EditControls.UIGroupBox();
			this.btn_help = new Janus.Windows.EditControls.UIButton();
			this.uiButton1 = new Janus.Windows.EditControls.UIButton();
			this.Btn_chartKoloche = new Janus.Windows.EditControls.UIButton();
			this.Btn_ChartMile = new Janus.Windows.EditControls.UIButton();
			this.Btnfilter = new Janus.Windows.EditControls.UIButton();
			this.BtnExit = new Janus.Windows.EditControls.UIButton();
			this.Btn_ListPrint = new Janus.Windows.EditControls.UIButton();
			this.panel4 = new Janus.Windows.EditControls.UIGroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.cb_dat = new Janus.Windows.EditControls.UIComboBox();
			((System.ComponentModel.ISupportInitialize)this.FDetail_MFC_AvarezMaliat_G_report).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.FDetail_MFC_AvarezMaliat_Group).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.panel1).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.FDetail_MFC_AvarezMaliat_G_SelBatch).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.panel2).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.panel3).BeginInit();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.panel4).BeginInit();
			this.panel4.SuspendLayout();
			base.SuspendLayout();
			this.FDetail_MFC_AvarezMaliat_G_report.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
			this.FDetail_MFC_AvarezMaliat_G_report.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.FDetail_MFC_AvarezMaliat_G_report.BackColor = Color.WhiteSmoke;
			this.FDetail_MFC_AvarezMaliat_G_report.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this.FDetail_MFC_AvarezMaliat_G_report.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><" + 
				"GroupByBoxInfo>لطفا فيلد موردنظر جهت گروه بندي را به اينجا بكشيد</GroupByBoxInfo><" + 
				"/LocalizableData>";
			gridEXLayout.LayoutString = componentResourceManager.GetString("FDetail_MFC_AvarezMaliat_G_report_DesignTimeLayout.LayoutString");
			this.FDetail_MFC_AvarezMaliat_G_report.DesignTimeLayout = gridEXLayout;
			this.FDetail_MFC_AvarezMaliat_G_report.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
			this.FDetail_MFC_AvarezMaliat_G_report.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
			this.FDetail_MFC_AvarezMaliat_G_report.FocusCellFormatStyle.BackColorGradient = Color.White;
			this.FDetail_MFC_AvarezMaliat_G_report.FocusCellFormatStyle.ForeColor = Color.White;
			this.FDetail_MFC_AvarezMaliat_G_report.Font = new Font("Tahoma", 9f);
			this.FDetail_MFC_AvarezMaliat_G_report.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dashed;
			this.FDetail_MFC_AvarezMaliat_G_report.GroupByBoxInfoFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_MFC_AvarezMaliat_G_report.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
			this.FDetail_MFC_AvarezMaliat_G_report.GroupTotalRowFormatStyle.Appearance = Janus.Windows.GridEX.Appearance.Regular;
			this.FDetail_MFC_AvarezMaliat_G_report.GroupTotalRowFormatStyle.FontBold = Janus.Windows.GridEX.TriState.True;
			this.FDetail_MFC_AvarezMaliat_G_report.GroupTotalRowFormatStyle.ForeColor = Color.Blue;
			this.FDetail_MFC_AvarezMaliat_G_report.GroupTotalRowFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_MFC_AvarezMaliat_G_report.GroupTotalRowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_MFC_AvarezMaliat_G_report.HeaderFormatStyle.Appearance = Janus.Windows.GridEX.Appearance.Flat;
			this.FDetail_MFC_AvarezMaliat_G_report.HeaderFormatStyle.BackColor = Color.LightSteelBlue;
			this.FDetail_MFC_AvarezMaliat_G_report.HeaderFormatStyle.BackColorAlphaMode = Janus.Windows.GridEX.AlphaMode.UseAlpha;
			this.FDetail_MFC_AvarezMaliat_G_report.HeaderFormatStyle.BackColorGradient = Color.SteelBlue;
			this.FDetail_MFC_AvarezMaliat_G_report.HeaderFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
			this.FDetail_MFC_AvarezMaliat_G_report.HeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_MFC_AvarezMaliat_G_report.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_MFC_AvarezMaliat_G_report.Location = new Point(7, 272);
			this.FDetail_MFC_AvarezMaliat_G_report.Name = "FDetail_MFC_AvarezMaliat_G_report";
			this.FDetail_MFC_AvarezMaliat_G_report.Office2007ColorScheme = Janus.Windows.GridEX.Office2007ColorScheme.Custom;
			this.FDetail_MFC_AvarezMaliat_G_report.RecordNavigator = true;
			this.FDetail_MFC_AvarezMaliat_G_report.RowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_MFC_AvarezMaliat_G_report.RowHeaderFormatStyle.BackColor = Color.LightSteelBlue;
			this.FDetail_MFC_AvarezMaliat_G_report.RowHeaderFormatStyle.BackColorGradient = Color.SteelBlue;
			this.FDetail_MFC_AvarezMaliat_G_report.RowHeaderFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
			this.FDetail_MFC_AvarezMaliat_G_report.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
			this.FDetail_MFC_AvarezMaliat_G_report.SelectedFormatStyle.BackColorGradient = Color.White;
			this.FDetail_MFC_AvarezMaliat_G_report.SelectedFormatStyle.ForeColor = Color.White;
			this.FDetail_MFC_AvarezMaliat_G_report.Size = new Size(778, 197);
			this.FDetail_MFC_AvarezMaliat_G_report.TabIndex = 2;
			this.FDetail_MFC_AvarezMaliat_G_report.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
			this.FDetail_MFC_AvarezMaliat_G_report.TableHeaderFormatStyle.BackColor = Color.LightSteelBlue;
			this.FDetail_MFC_AvarezMaliat_G_report.TableHeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_MFC_AvarezMaliat_G_report.TableHeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_MFC_AvarezMaliat_G_report.TabStop = false;
			this.FDetail_MFC_AvarezMaliat_G_report.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
			this.FDetail_MFC_AvarezMaliat_G_report.TotalRowFormatStyle.BackColor = Color.LightSteelBlue;
			this.FDetail_MFC_AvarezMaliat_G_report.TotalRowFormatStyle.BackColorGradient = Color.SteelBlue;
			this.FDetail_MFC_AvarezMaliat_G_report.TotalRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
			this.FDetail_MFC_AvarezMaliat_G_report.TotalRowFormatStyle.Font = new Font("Times New Roman", 8.25f);
			this.FDetail_MFC_AvarezMaliat_G_report.TotalRowFormatStyle.ForeColor = Color.Blue;
			this.FDetail_MFC_AvarezMaliat_G_report.TotalRowFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_MFC_AvarezMaliat_G_report.TotalRowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_MFC_AvarezMaliat_G_report.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
			this.FDetail_MFC_AvarezMaliat_G_report.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			this.FDetail_MFC_AvarezMaliat_G_report.Enter += new EventHandler(this.FDetail_MainFPrc_G_report_Enter);
			this.FDetail_MFC_AvarezMaliat_G_report.KeyDown += new KeyEventHandler(this.FDetail_MainFPrc_sum_G_report_KeyDown);
			this.FDetail_MFC_AvarezMaliat_G_report.MouseClick += new MouseEventHandler(this.FDetail_MainFPrc_sum_G_report_MouseClick);
			this.FDetail_MFC_AvarezMaliat_Group.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.FDetail_MFC_AvarezMaliat_Group.AutomaticSort = false;
			this.FDetail_MFC_AvarezMaliat_Group.BackColor = Color.White;
			this.FDetail_MFC_AvarezMaliat_Group.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this.FDetail_MFC_AvarezMaliat_Group.CardCaptionFormatStyle.BackColor = Color.Black;
			this.FDetail_MFC_AvarezMaliat_Group.ControlStyle.HoverBaseColor = Color.LightSteelBlue;
			gridEXLayout2.LayoutString = componentResourceManager.GetString("FDetail_MFC_AvarezMaliat_Group_DesignTimeLayout.LayoutString");
			this.FDetail_MFC_AvarezMaliat_Group.DesignTimeLayout = gridEXLayout2;
			this.FDetail_MFC_AvarezMaliat_Group.FilterRowFormatStyle.BackColorGradient = Color.LightCyan;
			this.FDetail_MFC_AvarezMaliat_Group.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
			this.FDetail_MFC_AvarezMaliat_Group.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
			this.FDetail_MFC_AvarezMaliat_Group.FocusCellFormatStyle.BackColorGradient = Color.White;
			this.FDetail_MFC_AvarezMaliat_Group.FocusCellFormatStyle.ForeColor = Color.White;
			this.FDetail_MFC_AvarezMaliat_Group.Font = new Font("Tahoma", 9f);
			this.FDetail_MFC_AvarezMaliat_Group.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dashed;
			this.FDetail_MFC_AvarezMaliat_Group.GroupByBoxVisible = false;
			this.FDetail_MFC_AvarezMaliat_Group.HeaderFormatStyle.BackColor = SystemColors.GradientInactiveCaption;
			this.FDetail_MFC_AvarezMaliat_Group.HeaderFormatStyle.BackColorAlphaMode = Janus.Windows.GridEX.AlphaMode.UseAlpha;
			this.FDetail_MFC_AvarezMaliat_Group.HeaderFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
			this.FDetail_MFC_AvarezMaliat_Group.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_MFC_AvarezMaliat_Group.Location = new Point(5, 6);
			this.FDetail_MFC_AvarezMaliat_Group.Name = "FDetail_MFC_AvarezMaliat_Group";
			this.FDetail_MFC_AvarezMaliat_Group.RecordNavigator = true;
			this.FDetail_MFC_AvarezMaliat_Group.RowFormatStyle.BackColor = Color.Transparent;
			this.FDetail_MFC_AvarezMaliat_Group.RowHeaderFormatStyle.Appearance = Janus.Windows.GridEX.Appearance.FlatBorder3D;
			this.FDetail_MFC_AvarezMaliat_Group.RowHeaderFormatStyle.BackColor = Color.FromArgb(192, 255, 255);
			this.FDetail_MFC_AvarezMaliat_Group.RowHeaderFormatStyle.BackColorAlphaMode = Janus.Windows.GridEX.AlphaMode.UseAlpha;
			this.FDetail_MFC_AvarezMaliat_Group.RowHeaderFormatStyle.BackColorGradient = Color.FromArgb(255, 255, 128);
			this.FDetail_MFC_AvarezMaliat_Group.RowHeaderFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
			this.FDetail_MFC_AvarezMaliat_Group.RowHeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_MFC_AvarezMaliat_Group.RowHeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_MFC_AvarezMaliat_Group.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
			this.FDetail_MFC_AvarezMaliat_Group.SelectedFormatStyle.BackColorGradient = Color.White;
			this.FDetail_MFC_AvarezMaliat_Group.SelectedFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_MFC_AvarezMaliat_Group.SelectedFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_MFC_AvarezMaliat_Group.Size = new Size(372, 163);
			this.FDetail_MFC_AvarezMaliat_Group.TabIndex = 0;
			this.FDetail_MFC_AvarezMaliat_Group.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
			this.FDetail_MFC_AvarezMaliat_Group.TableHeaderFormatStyle.BackColor = Color.FromArgb(192, 192, 255);
			this.FDetail_MFC_AvarezMaliat_Group.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			this.FDetail_MFC_AvarezMaliat_Group.CellValueChanged += new ColumnActionEventHandler(this.Grid_Group_CellValueChanged);
			this.FDetail_MFC_AvarezMaliat_Group.KeyDown += new KeyEventHandler(this.FDetail_MFc_sum_Group_KeyDown);
			this.FDetail_MFC_AvarezMaliat_Group.MouseClick += new MouseEventHandler(this.FDetail_MainFPrc_sood_Group_MouseClick);
			this.panel1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.panel1.BackColor = Color.WhiteSmoke;
			this.panel1.Controls.Add(this.lbl_Prn);
			this.panel1.Controls.Add(this.txt_onvan);
			this.panel1.Controls.Add(this.Btn_Ersal);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.Txt_asdate);
			this.panel1.Controls.Add(this.Txt_tadate);
			this.panel1.Location = new Point(4, 215);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(782, 51);
			this.panel1.TabIndex = 2;
			this.lbl_Prn.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.lbl_Prn.AutoSize = true;
			this.lbl_Prn.Location = new Point(313, 11);
			this.lbl_Prn.Name = "lbl_Prn";
			this.lbl_Prn.Size = new Size(111, 14);
			this.lbl_Prn.TabIndex = 10;
			this.lbl_Prn.Text = "عنوان گزارش در چاپ";
			this.txt_onvan.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.txt_onvan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_onvan.Location = new Point(72, 9);
			this.txt_onvan.MaxLength = 250;
			this.txt_onvan.Name = "txt_onvan";
			this.txt_onvan.Size = new Size(241, 22);
			this.txt_onvan.TabIndex = 2;
			this.txt_onvan.Tag = "lbl_Prn,in";
			this.txt_onvan.Enter += this.txt_onvan_Enter;
			this.txt_onvan.Leave += this.txt_onvan_Leave;

			this.Btn_Ersal.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Far;
			this.Btn_Ersal.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.Btn_Ersal.Location = new Point(4, 4);
			this.Btn_Ersal.Name = "Btn_Ersal";
			this.Btn_Ersal.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.Btn_Ersal.Office2007CustomColor = Color.SteelBlue;
			this.Btn_Ersal.Size = new Size(62, 40);
			this.Btn_Ersal.TabIndex = 3;
			this.Btn_Ersal.Tag = "sh";
			this.Btn_Ersal.Text = "نمایش";
			this.Btn_Ersal.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.Btn_Ersal.Click += new EventHandler(this.Btn_Ersal_Click_1);
			this.label2.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.label2.AutoSize = true;
			this.label2.Location = new Point(732, 11);
			this.label2.Name = "label2";
			this.label2.Size = new Size(40, 14);
			this.label2.TabIndex = 5;
			this.label2.Text = "از تاریخ";
			this.label1.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.label1.AutoSize = true;
			this.label1.Location = new Point(559, 11);
			this.label1.Name = "label1";
			this.label1.Size = new Size(40, 14);
			this.label1.TabIndex = 4;
			this.label1.Text = "تا تاریخ";
			this.Txt_asdate.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.Txt_asdate.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this.Txt_asdate.Location = new Point(614, 9);
			this.Txt_asdate.MaxLength = 10;
			this.Txt_asdate.Name = "Txt_asdate";
			this.Txt_asdate.Size = new Size(117, 22);
			this.Txt_asdate.TabIndex = 0;
			this.Txt_asdate.Tag = "label2,se";
			this.Txt_asdate.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.Txt_asdate.Enter += new EventHandler(this.Txt_asdate_Enter);
			this.Txt_asdate.Leave += new EventHandler(this.Txt_asdate_Leave_1);
			this.Txt_tadate.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.Txt_tadate.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this.Txt_tadate.Location = new Point(441, 9);
			this.Txt_tadate.MaxLength = 10;
			this.Txt_tadate.Name = "Txt_tadate";
			this.Txt_tadate.Size = new Size(117, 22);
			this.Txt_tadate.TabIndex = 1;
			this.Txt_tadate.Tag = "label1,se";
			this.Txt_tadate.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.Txt_tadate.Enter += new EventHandler(this.Txt_tadate_Enter);
			this.Txt_tadate.Leave += new EventHandler(this.Txt_tadate_Leave_1);
			this.txt_searchTbl.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.txt_searchTbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_searchTbl.Location = new Point(256, 21);
			this.txt_searchTbl.Name = "txt_searchTbl";
			this.txt_searchTbl.Size = new Size(26, 22);
			this.txt_searchTbl.TabIndex = 9;
			this.txt_searchTbl.Text = "%%";
			this.txt_searchTbl.Visible = false;
			this.txt_searchTbl.Enter += new EventHandler(this.txt_searchTbl_Enter);
			this.txt_searchTbl.Leave += new EventHandler(this.txt_searchTbl_Leave);
			this.lbl_Batch.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.lbl_Batch.AutoSize = true;
			this.lbl_Batch.Location = new Point(296, 13);
			this.lbl_Batch.Name = "lbl_Batch";
			this.lbl_Batch.Size = new Size(82, 14);
			this.lbl_Batch.TabIndex = 9;
			this.lbl_Batch.Text = "نام دسته بندي";
			this.FDetail_MFC_AvarezMaliat_G_SelBatch.AcceptsEscape = false;
			this.FDetail_MFC_AvarezMaliat_G_SelBatch.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.FDetail_MFC_AvarezMaliat_G_SelBatch.AutomaticSort = false;
			this.FDetail_MFC_AvarezMaliat_G_SelBatch.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			gridEXLayout3.LayoutString = componentResourceManager.GetString("FDetail_MFC_AvarezMaliat_G_SelBatch_DesignTimeLayout.LayoutString");
			this.FDetail_MFC_AvarezMaliat_G_SelBatch.DesignTimeLayout = gridEXLayout3;
			this.FDetail_MFC_AvarezMaliat_G_SelBatch.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
			this.FDetail_MFC_AvarezMaliat_G_SelBatch.FocusCellFormatStyle.BackColorGradient = Color.White;
			this.FDetail_MFC_AvarezMaliat_G_SelBatch.FocusCellFormatStyle.ForeColor = Color.White;
			this.FDetail_MFC_AvarezMaliat_G_SelBatch.Font = new Font("Tahoma", 9f);
			this.FDetail_MFC_AvarezMaliat_G_SelBatch.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dashed;
			this.FDetail_MFC_AvarezMaliat_G_SelBatch.GroupByBoxVisible = false;
			this.FDetail_MFC_AvarezMaliat_G_SelBatch.HeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_MFC_AvarezMaliat_G_SelBatch.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_MFC_AvarezMaliat_G_SelBatch.Location = new Point(5, 31);
			this.FDetail_MFC_AvarezMaliat_G_SelBatch.Name = "FDetail_MFC_AvarezMaliat_G_SelBatch";
			this.FDetail_MFC_AvarezMaliat_G_SelBatch.RecordNavigator = true;
			this.FDetail_MFC_AvarezMaliat_G_SelBatch.RowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_MFC_AvarezMaliat_G_SelBatch.RowHeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.FDetail_MFC_AvarezMaliat_G_SelBatch.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
			this.FDetail_MFC_AvarezMaliat_G_SelBatch.SelectedFormatStyle.BackColorGradient = Color.White;
			this.FDetail_MFC_AvarezMaliat_G_SelBatch.Size = new Size(372, 126);
			this.FDetail_MFC_AvarezMaliat_G_SelBatch.TabIndex = 1;
			this.FDetail_MFC_AvarezMaliat_G_SelBatch.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
			this.FDetail_MFC_AvarezMaliat_G_SelBatch.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			this.FDetail_MFC_AvarezMaliat_G_SelBatch.CellValueChanged += new ColumnActionEventHandler(this.FDetail_MainFPrc_G_SelBatch_CellValueChanged);
			this.FDetail_MFC_AvarezMaliat_G_SelBatch.KeyDown += new KeyEventHandler(this.FDetail_MainFPrc_sum_G_SelBatch_KeyDown);
			this.FDetail_MFC_AvarezMaliat_G_SelBatch.KeyPress += new KeyPressEventHandler(this.FDetail_MainFPrc_sum_G_SelBatch_KeyPress);
			this.FDetail_MFC_AvarezMaliat_G_SelBatch.MouseClick += new MouseEventHandler(this.FDetail_MainFPrc_sood_G_SelBatch_MouseClick);
			this.panel2.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.panel2.BackColor = Color.LightGray;
			this.panel2.Controls.Add(this.cb_Batch);
			this.panel2.Controls.Add(this.BtnDelAll);
			this.panel2.Controls.Add(this.BtnSelAll);
			this.panel2.Controls.Add(this.FDetail_MFC_AvarezMaliat_G_SelBatch);
			this.panel2.Controls.Add(this.lbl_Batch);
			this.panel2.Location = new Point(4, 4);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(385, 205);
			this.panel2.TabIndex = 1;
			this.cb_Batch.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.cb_Batch.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
			this.cb_Batch.Location = new Point(2, 8);
			this.cb_Batch.Name = "cb_Batch";
			this.cb_Batch.Size = new Size(288, 22);
			this.cb_Batch.TabIndex = 0;
			this.cb_Batch.Tag = "lbl_Batch,se";
			this.cb_Batch.SelectedValueChanged += new EventHandler(this.cb_Batch_SelectedValueChanged);
			this.cb_Batch.Enter += new EventHandler(this.cb_Batch_Enter);
			this.cb_Batch.KeyDown += new KeyEventHandler(this.cb_Batch_KeyDown);
			this.cb_Batch.Leave += new EventHandler(this.cb_Batch_Leave);
			this.BtnDelAll.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Far;
			this.BtnDelAll.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.BtnDelAll.Location = new Point(6, 160);
			this.BtnDelAll.Name = "BtnDelAll";
			this.BtnDelAll.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.BtnDelAll.Office2007CustomColor = Color.SteelBlue;
			this.BtnDelAll.Size = new Size(81, 40);
			this.BtnDelAll.TabIndex = 3;
			this.BtnDelAll.Tag = "en.un";
			this.BtnDelAll.Text = "حذف همه";
			this.BtnDelAll.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.BtnDelAll.Click += new EventHandler(this.BtnDelAll_Click);
			this.BtnSelAll.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.BtnSelAll.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Far;
			this.BtnSelAll.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.BtnSelAll.Location = new Point(296, 160);
			this.BtnSelAll.Name = "BtnSelAll";
			this.BtnSelAll.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.BtnSelAll.Office2007CustomColor = Color.SteelBlue;
			this.BtnSelAll.Size = new Size(81, 40);
			this.BtnSelAll.TabIndex = 2;
			this.BtnSelAll.Tag = "en.sl";
			this.BtnSelAll.Text = "انتخاب همه";
			this.BtnSelAll.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.BtnSelAll.Click += new EventHandler(this.BtnSelAll_Click);
			this.lbl_Save.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.lbl_Save.AutoSize = true;
			this.lbl_Save.Enabled = false;
			this.lbl_Save.Location = new Point(323, 24);
			this.lbl_Save.Name = "lbl_Save";
			this.lbl_Save.Size = new Size(60, 14);
			this.lbl_Save.TabIndex = 12;
			this.lbl_Save.Text = "عنوان چاپ";
			this.lbl_Save.Visible = false;
			this.txt_Save.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.txt_Save.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_Save.Enabled = false;
			this.txt_Save.Location = new Point(277, 21);
			this.txt_Save.Name = "txt_Save";
			this.txt_Save.Size = new Size(47, 22);
			this.txt_Save.TabIndex = 3;
			this.txt_Save.Tag = "lbl_Save,in";
			this.txt_Save.Visible = false;
			this.txt_Save.Enter += new EventHandler(this.txt_Save_Enter);
			this.txt_Save.Leave += new EventHandler(this.txt_Save_Leave);
			this.Btn_Save.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.Btn_Save.Enabled = false;
			this.Btn_Save.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Far;
			this.Btn_Save.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.Btn_Save.Location = new Point(277, 11);
			this.Btn_Save.Name = "Btn_Save";
			this.Btn_Save.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.Btn_Save.Office2007CustomColor = Color.SteelBlue;
			this.Btn_Save.Size = new Size(40, 40);
			this.Btn_Save.TabIndex = 4;
			this.Btn_Save.Tag = "sa";
			this.Btn_Save.Text = "ذخيره";
			this.Btn_Save.Visible = false;
			this.Btn_Save.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.Btn_Save.Click += new EventHandler(this.Btn_Save_Click);
			this.panel3.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.panel3.BackColor = Color.WhiteSmoke;
			this.panel3.Controls.Add(this.btn_help);
			this.panel3.Controls.Add(this.uiButton1);
			this.panel3.Controls.Add(this.Btn_chartKoloche);
			this.panel3.Controls.Add(this.txt_searchTbl);
			this.panel3.Controls.Add(this.Btn_Save);
			this.panel3.Controls.Add(this.txt_Save);
			this.panel3.Controls.Add(this.Btn_ChartMile);
			this.panel3.Controls.Add(this.lbl_Save);
			this.panel3.Controls.Add(this.Btnfilter);
			this.panel3.Controls.Add(this.BtnExit);
			this.panel3.Controls.Add(this.Btn_ListPrint);
			this.panel3.Location = new Point(6, 475);
			this.panel3.Name = "panel3";
			this.panel3.Size = new Size(778, 72);
			this.panel3.TabIndex = 3;
			this.btn_help.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.btn_help.FlatBorderColor = SystemColors.ControlDark;
			this.btn_help.Font = new Font("Tahoma", 9f);
			this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Far;
			this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.btn_help.Location = new Point(10, 10);
			this.btn_help.Name = "btn_help";
			this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.btn_help.Office2007CustomColor = Color.SteelBlue;
			this.btn_help.ShowFocusRectangle = false;
			this.btn_help.Size = new Size(60, 60);
			this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
			this.btn_help.TabIndex = 63;
			this.btn_help.Tag = "help";
			this.btn_help.Text = "راهنما";
			this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.btn_help.Click += new EventHandler(this.btn_help_Click);
			this.uiButton1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Far;
			this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.uiButton1.Location = new Point(466, 10);
			this.uiButton1.Name = "uiButton1";
			this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.uiButton1.Office2007CustomColor = Color.SteelBlue;
			this.uiButton1.Size = new Size(60, 60);
			this.uiButton1.TabIndex = 5;
			this.uiButton1.Tag = "sn.ex";
			this.uiButton1.Text = "اکسل";
			this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.uiButton1.Click += new EventHandler(this.uiButton1_Click);
			this.Btn_chartKoloche.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.Btn_chartKoloche.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Far;
			this.Btn_chartKoloche.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.Btn_chartKoloche.Location = new Point(526, 10);
			this.Btn_chartKoloche.Name = "Btn_chartKoloche";
			this.Btn_chartKoloche.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.Btn_chartKoloche.Office2007CustomColor = Color.SteelBlue;
			this.Btn_chartKoloche.Size = new Size(60, 60);
			this.Btn_chartKoloche.TabIndex = 3;
			this.Btn_chartKoloche.Tag = "ne.pi";
			this.Btn_chartKoloche.Text = "نمودار كلوچه اي";
			this.Btn_chartKoloche.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.Btn_chartKoloche.Click += new EventHandler(this.Btn_chartKoloche_Click);
			this.Btn_ChartMile.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.Btn_ChartMile.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Far;
			this.Btn_ChartMile.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.Btn_ChartMile.Location = new Point(586, 10);
			this.Btn_ChartMile.Name = "Btn_ChartMile";
			this.Btn_ChartMile.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.Btn_ChartMile.Office2007CustomColor = Color.SteelBlue;
			this.Btn_ChartMile.Size = new Size(60, 60);
			this.Btn_ChartMile.TabIndex = 2;
			this.Btn_ChartMile.Tag = "ne.ba";
			this.Btn_ChartMile.Text = "نمودار ميله اي";
			this.Btn_ChartMile.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.Btn_ChartMile.Click += new EventHandler(this.Btn_ChartMile_Click);
			this.Btnfilter.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.Btnfilter.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Far;
			this.Btnfilter.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.Btnfilter.Location = new Point(646, 10);
			this.Btnfilter.Name = "Btnfilter";
			this.Btnfilter.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.Btnfilter.Office2007CustomColor = Color.SteelBlue;
			this.Btnfilter.Size = new Size(60, 60);
			this.Btnfilter.TabIndex = 1;
			this.Btnfilter.Tag = "fi";
			this.Btnfilter.Text = "فيلتر ";
			this.Btnfilter.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.Btnfilter.Click += new EventHandler(this.Btnfilter_Click);
			this.BtnExit.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.BtnExit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Far;
			this.BtnExit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.BtnExit.Location = new Point(406, 10);
			this.BtnExit.Name = "BtnExit";
			this.BtnExit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.BtnExit.Office2007CustomColor = Color.SteelBlue;
			this.BtnExit.Size = new Size(60, 60);
			this.BtnExit.TabIndex = 4;
			this.BtnExit.Tag = "ex";
			this.BtnExit.Text = "خروج";
			this.BtnExit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.BtnExit.Click += new EventHandler(this.BtnExit_Click);
			this.Btn_ListPrint.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.Btn_ListPrint.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Far;
			this.Btn_ListPrint.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.Btn_ListPrint.Location = new Point(706, 10);
			this.Btn_ListPrint.Name = "Btn_ListPrint";
			this.Btn_ListPrint.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.Btn_ListPrint.Office2007CustomColor = Color.SteelBlue;
			this.Btn_ListPrint.Size = new Size(60, 60);
			this.Btn_ListPrint.TabIndex = 0;
			this.Btn_ListPrint.Tag = "pr.li";
			this.Btn_ListPrint.Text = "چاپ ليست";
			this.Btn_ListPrint.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.Btn_ListPrint.Click += new EventHandler(this.Btn_ListPrint_Click);
			this.Btn_ListPrint.KeyDown += new KeyEventHandler(this.Btn_ListPrint_KeyDown);
			this.Btn_ListPrint.PreviewKeyDown += new PreviewKeyDownEventHandler(this.Btn_ListPrint_PreviewKeyDown);
			this.panel4.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.panel4.BackColor = Color.LightGray;
			this.panel4.Controls.Add(this.label3);
			this.panel4.Controls.Add(this.cb_dat);
			this.panel4.Controls.Add(this.FDetail_MFC_AvarezMaliat_Group);
			this.panel4.Location = new Point(397, 5);
			this.panel4.Name = "panel4";
			this.panel4.Size = new Size(385, 204);
			this.panel4.TabIndex = 0;
			this.label3.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.label3.AutoSize = true;
			this.label3.Location = new Point(320, 176);
			this.label3.Name = "label3";
			this.label3.Size = new Size(61, 14);
			this.label3.TabIndex = 10;
			this.label3.Text = "مبناي تاريخ";
			this.cb_dat.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.cb_dat.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
			this.cb_dat.Enabled = false;
			uIComboBoxItem.FormatStyle.Alpha = 0;
			uIComboBoxItem.IsSeparator = false;
			uIComboBoxItem.Text = "روز";
			uIComboBoxItem2.FormatStyle.Alpha = 0;
			uIComboBoxItem2.IsSeparator = false;
			uIComboBoxItem2.Text = "ماه";
			uIComboBoxItem3.FormatStyle.Alpha = 0;
			uIComboBoxItem3.IsSeparator = false;
			uIComboBoxItem3.Text = "سال";
			this.cb_dat.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[]
			{
				uIComboBoxItem,
				uIComboBoxItem2,
				uIComboBoxItem3
			});
			this.cb_dat.Location = new Point(5, 175);
			this.cb_dat.Name = "cb_dat";
			this.cb_dat.Size = new Size(307, 22);
			this.cb_dat.TabIndex = 1;
			this.cb_dat.Tag = "label3,se";
			this.cb_dat.SelectedValueChanged += new EventHandler(this.cb_dat_SelectedValueChanged);
			this.cb_dat.Enter += new EventHandler(this.cb_dat_Enter);
			this.cb_dat.KeyDown += new KeyEventHandler(this.cb_dat_KeyDown);
			this.cb_dat.Leave += new EventHandler(this.cb_dat_Leave);
			base.AutoScaleDimensions = new SizeF(7f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.WhiteSmoke;
			base.ClientSize = new Size(790, 564);
			base.Controls.Add(this.panel4);
			base.Controls.Add(this.panel3);
			base.Controls.Add(this.panel2);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.FDetail_MFC_AvarezMaliat_G_report);
			base.Name = "FDetail_MFC_AvarezMaliat";
			this.Text = "گزارش عوارض و ماليات";
			base.FormClosing += new FormClosingEventHandler(this.FDetail_MFC_AvarezMaliat_FormClosing);
			base.FormClosed += new FormClosedEventHandler(this.FDetail_MFC_AvarezMaliat_FormClosed);
			base.Load += new EventHandler(this.test_Load);
			base.KeyDown += new KeyEventHandler(this.test_KeyDown);
			base.Resize += new EventHandler(this.FDetail_MFC_AvarezMaliat_Resize);
			((System.ComponentModel.ISupportInitialize)this.FDetail_MFC_AvarezMaliat_G_report).EndInit();
			((System.ComponentModel.ISupportInitialize)this.FDetail_MFC_AvarezMaliat_Group).EndInit();
			((System.ComponentModel.ISupportInitialize)this.panel1).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.FDetail_MFC_AvarezMaliat_G_SelBatch).EndInit();
			((System.ComponentModel.ISupportInitialize)this.panel2).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.panel3).EndInit();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.panel4).EndInit();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
