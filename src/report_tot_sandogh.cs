/*
 * Shows the result of the stored procedure tot_sandogh_sp in a grid, summarised in the mode picked
 * in the combo box, and prints it through a Stimulsoft report. When the user picks a mode and
 * leaves the combo box, select_dg runs the query and binds the returned table to the grid. The
 * print button takes the DataTable already bound to the grid, fills in the report's title and date
 * texts, and then either prints it or shows a preview if Shift was held on the button. Escape
 * closes the form, and a right click on the grid opens a settings window for it.
 */
using Janus.Windows.GridEX;
using Microsoft.Win32;
using Stimulsoft.Report;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
	public partial class report_tot_sandogh : orginal1
	{
		/// <summary>
		/// Set by bt_print_PreviewKeyDown and read once by the next bt_print_Click, which resets
		/// it, so a Shift press only affects one print.
		/// </summary>
		private bool shiftState = false;
		/// <summary>
		/// One connection shared by every query on this form; select_dg opens it and closes it in
		/// its finally block around each call.
		/// </summary>
		private SqlConnection conn = new SqlConnection(mainclass.ConString());
		private void select_dg()
		{
			int num = 1;
			switch (this.cmb_grouptype.SelectedIndex)
			{
			case 0:
				num = 1;
				break;
			case 1:
				num = 2;
				break;
			case 2:
				num = 3;
				break;
			}
			DataSet dataSet = new DataSet();
			try
			{
				this.conn.Open();
				SqlCommand sqlCommand = this.conn.CreateCommand();
				sqlCommand.CommandText = "tot_sandogh_sp";
				sqlCommand.CommandTimeout = 15000000;
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Parameters.AddWithValue("@st", num);
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
				dataSet.Clear();
				sqlDataAdapter.Fill(dataSet);
			}
			catch (SqlException ex)
			{
				// On a SQL error the message is shown and logged with the @st value, and the
				// method returns before binding, so the grid keeps its previous rows.
				MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "tot_sandogh_sp", ex.Message.setlenformsg(), num.ToString());
				return;
			}
			catch (Exception ex2)
			{
				run_sp.set_exception_log(this.Name, "no_sp,select_dg()", ex2.Message.setlenformsg(), "");
			}
			finally
			{
				this.conn.Close();
			}
			// The first table of the result set becomes the grid's data, and the print path later
			// reads it back through DataSource.
			this.dg_tot_sandogh.DataSource = dataSet.Tables[0];
			dataSet.Dispose();
		}
		public report_tot_sandogh()
		{
			this.InitializeComponent();
		}
		private void frmclose_sandogh_Load(object sender, EventArgs e)
		{
			rpti.userset();
			this.KeyPreview = true;
			// Starts with no mode selected, so the grid stays empty until the user chooses one.
			this.cmb_grouptype.SelectedIndex = -1;
		}
		private void bt_exit_Click(object sender, EventArgs e)
		{
			base.Close();
		}
		private void dg_close_sandogh_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				frmgridxsetting settingForm = new frmgridxsetting(this.dg_tot_sandogh);
				settingForm.Show();
			}
		}
		private void dg_close_sandogh_KeyDown(object sender, KeyEventArgs e)
		{
		}
		private void frmclose_sandogh_FormClosed(object sender, FormClosedEventArgs e)
		{
		}
		/// <summary>
		/// This sees Escape even when a child control has focus, because KeyPreview is set in the
		/// load handler.
		/// </summary>
		private void frmclose_sandogh_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Escape)
			{
				return;
			}
			base.Close();
		}
		/// <summary>
		/// Wired to the combo box's Leave event, so a query runs only after a mode is actually
		/// selected; leaving the box with nothing selected does nothing.
		/// </summary>
		private void cmb_iduser_Leave(object sender, EventArgs e)
		{
			if (this.cmb_grouptype.SelectedIndex == -1)
			{
				return;
			}
			if (!string.IsNullOrEmpty(this.cmb_grouptype.Text) && this.cmb_grouptype.SelectedIndex == -1)
			{
				MessageBox.Show("لطفا نوع گروه بندی را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				this.cmb_grouptype.Focus();
				return;
			}
			this.select_dg();
		}
		private void bt_print_Click(object sender, EventArgs e)
		{
			DataTable data_t = mainclass.Get_title();
			string text = "";
			string text2 = "";
			// If the title table has no rows, both titles stay empty strings.
			if (data_t.Rows.Count > 0)
			{
				text = data_t.Rows[0]["title1"].ToString();
				text2 = data_t.Rows[0]["title2"].ToString();
			}
			try
			{
				DataTable value = (DataTable)this.dg_tot_sandogh.DataSource;
				if (!objstimal.isReportExists("tot_sandogh.mrt"))
				{
					MessageBox.Show("در مسیر موجود نیست tot_sandogh.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				}
				else
				{
					// The report folder is read from HKLM\software\cyvelin under the value
					// pathsandogh, and "null" is returned if that value is missing.
					RegistryKey value2 = Registry.LocalMachine.OpenSubKey("software").OpenSubKey("cyvelin");
					string text3 = value2.GetValue("pathsandogh", "null").ToString();
					string pathName = text3 + "\\tot_sandogh.mrt";
					StiReport stiReport = new StiReport();
					stiReport.Load(pathName);
					foreach (Stimulsoft.Report.Components.StiComponent current in stiReport.GetComponents())
					{
						if (current.Name == "txt_title1")
						{
							((Stimulsoft.Report.Components.StiSimpleText)(Stimulsoft.Report.Components.StiText)current).Text = text;
						}
						if (current.Name == "txt_title2")
						{
							((Stimulsoft.Report.Components.StiSimpleText)(Stimulsoft.Report.Components.StiText)current).Text = text2;
						}
						if (current.Name == "txt_dat")
						{
							((Stimulsoft.Report.Components.StiSimpleText)(Stimulsoft.Report.Components.StiText)current).Text = mainclass.ShamsiDateNow();
						}
					}
					// Binds the grid's current DataTable to the report, so the printout matches
					// whatever the last select_dg call loaded.
					stiReport.RegData(value);
					if (this.shiftState)
					{
						this.shiftState = false;
						stiReport.Show();
					}
					else
					{
						stiReport.Print();
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", ex.Message.setlenformsg(), "");
			}
		}
		private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.Shift)
			{
				this.shiftState = true;
			}
		}
		private void cmb_grouptype_KeyDown(object sender, KeyEventArgs e)
		{
			// Moving focus to the grid makes the combo box raise Leave, so pressing Enter also
			// loads the data.
			if (e.KeyCode == Keys.Return)
			{
				this.dg_tot_sandogh.Focus();
			}
		}
		private void dg_tot_sandogh_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				frmgridxsetting settingForm = new frmgridxsetting(this.dg_tot_sandogh);
				settingForm.Show();
			}
		}
		private void dg_tot_sandogh_KeyDown(object sender, KeyEventArgs e)
		{
		}
		private void report_tot_sandogh_FormClosing(object sender, FormClosingEventArgs e)
		{
		}
		private void dg_tot_sandogh_FormattingRow(object sender, RowLoadEventArgs e)
		{
		}
	}
}
