using Janus.Data;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Resources;
using System.Windows.Forms;

namespace CYVELIN
{
	public partial class kart_tolid : Form
	{
		private void hazf()
		{
			int num = Convert.ToInt32(this.dg_kart_tolid.GetValue("id").ToString());
			if (MessageBox.Show("آیا از حذف ثبت نهایی شماره " + num + "مطمئن هستید", "صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) != DialogResult.No)
			{
				SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
				DataSet dataSet = new DataSet();
				try
				{
					sqlConnection.Open();
					SqlCommand sqlCommand = sqlConnection.CreateCommand();
					sqlCommand.CommandText = "kart_tolid_sp";
					sqlCommand.CommandTimeout = 15000;
					sqlCommand.CommandType = CommandType.StoredProcedure;
					sqlCommand.Parameters.AddWithValue("@st", 19);
					sqlCommand.Parameters.AddWithValue("@idkart", num);
					sqlCommand.ExecuteNonQuery();
				}
				catch (SqlException ex)
				{
					MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					run_sp.set_exception_log(Name, "kart_tolid_sp", ex.Message.setlenformsg(), "19");
				}
				catch (Exception ex2)
				{
					MessageBox.Show(ex2.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					run_sp.set_exception_log(Name, "nosp:hazf_sanad_kart_tolid", ex2.Message.setlenformsg(), "");
				}
				finally
				{
					sqlConnection.Close();
				}
			}
		}

		private void refresh_dg_naghd()
		{
			int num = Convert.ToInt32(this.dg_kart_tolid.GetValue("id").ToString());
			SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
			DataSet dataSet = new DataSet();
			try
			{
				sqlConnection.Open();
				SqlCommand sqlCommand = sqlConnection.CreateCommand();
				sqlCommand.CommandText = "kart_tolid_sp";
				sqlCommand.CommandTimeout = 15000;
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Parameters.AddWithValue("@st", 18);
				sqlCommand.Parameters.AddWithValue("@idkart", num);
				SqlDataAdapter selectCommand = new SqlDataAdapter(sqlCommand);
				selectCommand.Fill(dataSet);
				this.dg_show_naghd_kart.DataSource = dataSet.Tables[0];
				this.dg_show_naghd_tafseal_kart.DataSource = dataSet.Tables[3];
				this.dg_show_naghd_obdato_kart.DataSource = dataSet.Tables[2];
				this.dg_show_naghd_kol_kart.DataSource = dataSet.Tables[1];
			}
			catch (SqlException ex)
			{
				MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(Name, "kart_tolid_sp", ex.Message.setlenformsg(), "18");
			}
			catch (Exception ex2)
			{
				MessageBox.Show(ex2.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(Name, "nosp:refresh_dg_naghd", ex2.Message.setlenformsg(), "");
			}
			finally
			{
				sqlConnection.Close();
			}
		}

		private bool chk_data(int idkart)
		{
			if (!run_sp.chk_permis_sanad())
			{
				MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;
			}
			if (this.dg_used_detail_kart.RowCount == 0)
			{
				MessageBox.Show("حداقل یک ماده اولیه لازم است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;
			}
			if (this.dg_prc_tolid_kart.RowCount == 0)
			{
				MessageBox.Show("حداقل یک محصول لازم است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return false;
			}
			SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
			int num = 0;
			try
			{
				sqlConnection.Open();
				SqlCommand sqlCommand = sqlConnection.CreateCommand();
				sqlCommand.CommandText = "kart_tolid_sp";
				sqlCommand.CommandTimeout = 15000;
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Parameters.AddWithValue("@st", 11);
				sqlCommand.Parameters.AddWithValue("@idkart", idkart);
				SqlParameter sqlParameter = sqlCommand.Parameters.Add("@err", SqlDbType.Int);
				sqlParameter.Direction = ParameterDirection.Output;
				sqlCommand.ExecuteNonQuery();
				num = (int)sqlCommand.Parameters["@err"].Value;
			}
			catch (SqlException ex)
			{
				MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(Name, "kart_tolid_sp", ex.Message.setlenformsg(), "11");
			}
			catch (Exception ex2)
			{
				run_sp.set_exception_log(Name, "no_sp,bt_sabt_Click()", ex2.Message.setlenformsg(), "");
			}
			finally
			{
				sqlConnection.Close();
			}
			if (num != 0)
			{
				DataSet dataSet = mainclass.selsql("select * from fn_prc() where id=" + num);
				MessageBox.Show(" تعداد مورد نیاز از کالای   " + dataSet.Tables[0].Rows[0]["nam"] + " موجود نیست و در حال حاضر امکان ثبت این تولید وجود ندارد ");
				dataSet.Dispose();
				return false;
			}
			try
			{
				sqlConnection.Open();
				SqlCommand sqlCommand2 = sqlConnection.CreateCommand();
				sqlCommand2.CommandText = "kart_tolid_sp";
				sqlCommand2.CommandTimeout = 15000;
				sqlCommand2.CommandType = CommandType.StoredProcedure;
				sqlCommand2.Parameters.AddWithValue("@st", 12);
				sqlCommand2.Parameters.AddWithValue("@idkart", idkart);
				SqlParameter sqlParameter = sqlCommand2.Parameters.Add("@err", SqlDbType.Int);
				sqlParameter.Direction = ParameterDirection.Output;
				sqlCommand2.ExecuteNonQuery();
				num = (int)sqlCommand2.Parameters["@err"].Value;
			}
			catch (SqlException ex3)
			{
				MessageBox.Show(ex3.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(Name, "kart_tolid_sp", ex3.Message.setlenformsg(), "12");
			}
			catch (Exception ex4)
			{
				run_sp.set_exception_log(Name, "no_sp,chk_data()", ex4.Message.setlenformsg(), "");
			}
			finally
			{
				sqlConnection.Close();
			}
			if (string.IsNullOrEmpty(this.ntb_ref.Text))
			{
				this.ntb_ref.Text = "0";
			}
			if (num != 100)
			{
				MessageBox.Show("جمع درصد محصول باید 100 باشد");
				return false;
			}
			if (!main.Is_DateLimitOK(this.tb_dat2.Text))
			{
				MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				this.tb_date.Focus();
				return false;
			}
			if (!main.Is_DateOkForFuture(this.tb_dat2.Text))
			{
				MessageBox.Show("امکان ثبت سند به تاریخ آینده وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				this.tb_date.Focus();
				return false;
			}
			return true;
		}

		private void uiButton2_Click(object sender, EventArgs e)
		{
			if (this.dg_kart_tolid.Row < 0)
			{
				MessageBox.Show(" هیچ کارتی انتخاب نشده است");
				return;
			}
			if (!run_sp.chk_permis_sanad())
			{
				MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
			}
			else if (!main.isdatep(this.tb_dat2.Text))
			{
				MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				this.tb_dat2.Focus();
				this.tb_dat2.SelectAll();
			}
			else if (!main.Is_DateLimitOK(this.tb_dat2.Text))
			{
				MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				this.tb_dat2.Focus();
				this.tb_dat2.SelectAll();
			}
			else if (!main.Is_DateOkForFuture(this.tb_dat2.Text))
			{
				MessageBox.Show("امکان ثبت سند به تاریخ آینده وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				this.tb_dat2.Focus();
				this.tb_dat2.SelectAll();
			}
			else
			{
				int num = Convert.ToInt32(this.dg_kart_tolid.GetValue("id").ToString());
				if (!this.chk_data(num))
				{
					return;
				}
				checked
				{
					if (Convert.ToDecimal(this.tb_kol.Text) > 999999999999L)
					{
						MessageBox.Show("جمع کل سند نمی تواند از 12 رقم بزرگتر باشد");
					}
					else
					{
						this.sabt();
						int num2 = this.dg_kart_tolid.Row;
						this.refresh_list_kart();
						if (num2 > this.dg_kart_tolid.RowCount - 1)
						{
							num2--;
						}
						if (num2 >= 0)
						{
							this.dg_kart_tolid.Row = num2;
						}
						string arg = mainclass.DLookup("idtot", "kart_tolid", "id=" + num);
						string text = " کارت تولید شماره " + num + " با شماره ثبت " + arg + " ثبت شد ";
						MessageBox.Show(text, "صبا");
					}
				}
			}
		}

		private void uiButton3_Click(object sender, EventArgs e)
		{
			if (this.dg_kart_tolid.Row >= 0)
			{
				int num = Convert.ToInt32(this.dg_kart_tolid.GetValue("id").ToString());
				DataSet dataSet = new DataSet();
				SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
				try
				{
					sqlConnection.Open();
					SqlCommand sqlCommand = sqlConnection.CreateCommand();
					sqlCommand.CommandText = "kart_tolid_sp";
					sqlCommand.CommandTimeout = 15000;
					sqlCommand.CommandType = CommandType.StoredProcedure;
					sqlCommand.Parameters.AddWithValue("@st", 13);
					sqlCommand.Parameters.AddWithValue("@idkart", num);
					SqlDataAdapter selectCommand = new SqlDataAdapter(sqlCommand);
					selectCommand.Fill(dataSet);
				}
				catch (SqlException ex)
				{
					MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					run_sp.set_exception_log(Name, "kart_tolid_sp", ex.Message.setlenformsg(), "13");
				}
				catch (Exception ex2)
				{
					run_sp.set_exception_log(Name, "no_sp,chk_data()", ex2.Message.setlenformsg(), "");
				}
				finally
				{
					sqlConnection.Close();
				}
				string txtval = "";
				string txtval2 = "";
				RptClass rptClass = new RptClass();
				DataTable dataTable = rptClass.Get_title();
				if (dataTable.Rows.Count > 0)
				{
					txtval = dataTable.Rows[0]["title1"].ToString();
					txtval2 = dataTable.Rows[0]["title2"].ToString();
				}
				try
				{
					if (!objstimal.isReportExists("kart_tolid_report.mrt"))
					{
						MessageBox.Show("در مسیر موجود نیست kart_tolid_report.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					}
					else
					{
						string text = main.getStimulReportsPath() + "kart_tolid_report.mrt";
						Stimulsoft.Report.StiReport stiReport = new Stimulsoft.Report.StiReport();
						stiReport.Load(text);
						foreach (Stimulsoft.Report.Components.StiComponent component in stiReport.GetComponents())
						{
							if (component.Name == "txt_title1")
							{
								((Stimulsoft.Report.Components.StiText)((object)component)).Text = txtval;
							}
							else if (component.Name == "txt_title2")
							{
								((Stimulsoft.Report.Components.StiText)((object)component)).Text = txtval2;
							}
						}
						stiReport.RegData(dataSet);
						printer_Option.Set_Stimuls_printer_Option1(stiReport);
						frm_PrintDialog value = new frm_PrintDialog(stiReport);
						myclass.s.showf(value);
					}
				}
				catch (Exception ex3)
				{
					MessageBox.Show(ex3.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					run_sp.set_exception_log(Name, "no_sp,btn_print_sabt_Click()", ex3.Message.setlenformsg(), "");
				}
			}
		}

		private void dg_kart_tolid_CellUpdated(object sender, ColumnActionEventArgs e)
		{
			if (this.dg_kart_tolid.SearchColumn.Key == "sel")
			{
				this.dg_kart_tolid.GetRows().SetValue("sel", 1);
			}
		}

		private void uiButton4_Click(object sender, EventArgs e)
		{
			if (this.dg_kart_tolid.Row >= 0)
			{
				int num = Convert.ToInt32(this.dg_kart_tolid.GetValue("idtot").ToString());
				DataSet dataSet = new DataSet();
				SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
				try
				{
					sqlConnection.Open();
					SqlCommand sqlCommand = sqlConnection.CreateCommand();
					sqlCommand.CommandText = "kart_tolid_sp";
					sqlCommand.CommandTimeout = 15000;
					sqlCommand.CommandType = CommandType.StoredProcedure;
					sqlCommand.Parameters.AddWithValue("@st", 16);
					sqlCommand.Parameters.AddWithValue("@idsanad", num);
					SqlDataAdapter selectCommand = new SqlDataAdapter(sqlCommand);
					selectCommand.Fill(dataSet);
				}
				catch (SqlException ex)
				{
					MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					run_sp.set_exception_log(Name, "kart_tolid_sp", ex.Message.setlenformsg(), "16");
				}
				catch (Exception ex2)
				{
					run_sp.set_exception_log(Name, "no_sp,chk_data()", ex2.Message.setlenformsg(), "");
				}
				finally
				{
					sqlConnection.Close();
				}
				string txtval = "";
				string txtval2 = "";
				RptClass rptClass = new RptClass();
				DataTable dataTable = rptClass.Get_title();
				if (dataTable.Rows.Count > 0)
				{
					txtval = dataTable.Rows[0]["title1"].ToString();
					txtval2 = dataTable.Rows[0]["title2"].ToString();
				}
				try
				{
					if (!objstimal.isReportExists("kart_tolid_report_mosh.mrt"))
					{
						MessageBox.Show("در مسیر موجود نیست kart_tolid_report_mosh.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					}
					else
					{
						string text = main.getStimulReportsPath() + "kart_tolid_report_mosh.mrt";
						Stimulsoft.Report.StiReport stiReport = new Stimulsoft.Report.StiReport();
						stiReport.Load(text);
						foreach (Stimulsoft.Report.Components.StiComponent component in stiReport.GetComponents())
						{
							if (component.Name == "txt_title1")
							{
								((Stimulsoft.Report.Components.StiText)((object)component)).Text = txtval;
							}
							else if (component.Name == "txt_title2")
							{
								((Stimulsoft.Report.Components.StiText)((object)component)).Text = txtval2;
							}
						}
						stiReport.RegData(dataSet);
						printer_Option.Set_Stimuls_printer_Option1(stiReport);
						frm_PrintDialog value = new frm_PrintDialog(stiReport);
						myclass.s.showf(value);
					}
				}
				catch (Exception ex3)
				{
					MessageBox.Show(ex3.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					run_sp.set_exception_log(Name, "no_sp,btn_print_mosh__Click()", ex3.Message.setlenformsg(), "");
				}
			}
		}

		private void dg_kart_tolid_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				GridEX g = (GridEX)sender;
				frmgridxsetting frmgridxsetting = new frmgridxsetting(g);
				frmgridxsetting.Show();
			}
		}

		private void dg_prc_tolid_free_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				GridEX g = (GridEX)sender;
				frmgridxsetting frmgridxsetting = new frmgridxsetting(g);
				frmgridxsetting.Show();
			}
		}

		private void dg_sarfasl_kart_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				GridEX g = (GridEX)sender;
				frmgridxsetting frmgridxsetting = new frmgridxsetting(g);
				frmgridxsetting.Show();
			}
		}

		private void tb_numb_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.tb_dat.Focus();
			}
		}

		private void ntb_mab_TextChanged(object sender, EventArgs e)
		{
			this.ntb_mab.Text = mainclass.num_format(this.ntb_mab.Text);
			this.ntb_mab.Select(this.ntb_mab.Text.Length, 0);
		}

		private void tb_numb_TextChanged(object sender, EventArgs e)
		{
			this.tb_numb.Text = mainclass.num_format(this.tb_numb.Text);
			this.tb_numb.Select(this.tb_numb.Text.Length, 0);
		}

		private void tb_numb_Enter(object sender, EventArgs e)
		{
			this.tb_numb.SelectAll();
		}

		private void btn_help_Click(object sender, EventArgs e)
		{
			helpsaba.show(this);
		}

		private void kart_tolid_Resize(object sender, EventArgs e)
		{
			this.ResumeLayout();
		}

		private void tb_dat_Leave(object sender, EventArgs e)
		{
			string text = this.tb_dat.Text;
			text = main.machdate(text);
			if (main.isdatep(text))
			{
				this.tb_dat.Text = text;
			}
		}

		private void tb_dat_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.tb_sharh.Focus();
			}
		}

		private void tb_dat2_Leave(object sender, EventArgs e)
		{
			string text = this.tb_dat2.Text;
			text = main.machdate(text);
			if (main.isdatep(text))
			{
				this.tb_dat2.Text = text;
			}
		}

		private void tb_dat2_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.uiButton2.Focus();
			}
		}

		private void uiButton4_Click_1(object sender, EventArgs e)
		{
			this.print_rez();
		}

		private void uiButton5_Click(object sender, EventArgs e)
		{
			this.print_rez();
		}

		private void uiButton6_Click(object sender, EventArgs e)
		{
			this.print_rez();
		}

		private void uiButton7_Click(object sender, EventArgs e)
		{
			this.print_rez();
		}

		private void dg_list_detail_kart_FormattingRow(object sender, RowLoadEventArgs e)
		{
		}

		private void rb_cur_CheckedChanged(object sender, EventArgs e)
		{
			this.refresh_list_kart();
		}

		private void uiButton8_Click(object sender, EventArgs e)
		{
			if (this.dg_kart_tolid.Row < 0)
			{
				return;
			}
			if (!mainclass.cup(1408))
			{
				MessageBox.Show("شما اجازه حذف ثبت تولید نهایی کارت را ندارید");
				return;
			}
			int num = Convert.ToInt32(this.dg_kart_tolid.GetRow().Cells["idtot"].Value.ToString());
			string dat = mainclass.ToSmalMiladiDate(this.dg_kart_tolid.GetRow().Cells["dat"].Value.ToString());
			if (num == 0)
			{
				MessageBox.Show("سند نهایی این کارت هنوز ثبت نشده است");
				return;
			}
			if (!run_sp.chk_permis_sanad())
			{
				MessageBox.Show(" این دوره غیر فعال است وامکان تغییر  در اطلاعات این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return;
			}
			if (main.chktaid(Convert.ToInt64(num.ToString())))
			{
				MessageBox.Show("اين ثبت تاييد شده است و امكان تغيير در آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return;
			}
			this.hazf();
			this.dg_list_prc_kart.Enabled = true;
			this.dg_prc_tolid_kart.Enabled = true;
			this.dg_list_detail_kart.Enabled = true;
			this.dg_used_detail_kart.Enabled = true;
			this.dg_sarfasl_bed_kart.Enabled = true;
			this.dg_sarfasl_kart.Enabled = true;
			this.uiButton2.Enabled = true;
			this.dg_kart_tolid.GetRow().Cells["idtot"].Value = "0";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
