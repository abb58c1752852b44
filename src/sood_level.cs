/*
 * A form that runs the stored procedure sood_level_sp in three modes, chosen by @st. On load,
 * @st=3 fills the two level combo boxes. The show button first runs @st=1 with the selected ids,
 * then @st=2, which returns four tables that are bound to the four grids in tab order. The Excel
 * and print buttons act on whichever tab is selected, and the print path builds a Stimulsoft
 * report from the sorted grid data. Pressing Shift arms shiftstate, so the next print opens a
 * print dialog instead of printing straight away.
 */
namespace CYVELIN
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using Janus.Windows.GridEX;
	
	public class sood_level : orginal1
	{
		/// <summary>
		/// Set to 1 by sood_level_KeyDown when Shift is pressed. print_sanad and print_rez read it
		/// to choose between the print dialog and a direct print, and reset it to 0 after one use.
		/// </summary>
		private int shiftstate = 0;
		private System.ComponentModel.IContainer components = null;
		private Janus.Windows.GridEX.GridEX dg_sood_level;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tabPage4;
		private Janus.Windows.GridEX.GridEX dg_sood_level_taf;
		private Janus.Windows.GridEX.GridEX dg_sood_level_obdato;
		private Janus.Windows.GridEX.GridEX dg_sood_level_kol;
		private Janus.Windows.EditControls.UIButton bt_printkoli;
		private Janus.Windows.EditControls.UIButton bt_exit;
		private Janus.Windows.EditControls.UIButton uiButton1;
		private Janus.Windows.EditControls.UIComboBox cmb_level5;
		private System.Windows.Forms.Label label4;
		private Janus.Windows.EditControls.UIComboBox cmb_level6;
		private System.Windows.Forms.Label label1;
		private Janus.Windows.EditControls.UIButton uiButton2;
		public sood_level()
		{
			InitializeComponent();
		}
		private void bt_exit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// Saved grid layouts are loaded before any data is bound, and only when
		/// globalvarable.grid_setting is true. The combo boxes are filled next, so they hold
		/// entries before the user can press the show button.
		/// </summary>
		private void sood_level_Load(object sender, System.EventArgs e)
		{
			if (globalvarable.grid_setting == true)
			{
				this.dg_sood_level.LoadComponentSettings();
				this.dg_sood_level_kol.LoadComponentSettings();
				this.dg_sood_level_obdato.LoadComponentSettings();
				this.dg_sood_level_taf.LoadComponentSettings();
			}
			refresh_levels();
			myclass.s.frm_load(this);
		}
		private void refresh_levels()
		{
			System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.Connection = sqlcon;
			System.Data.DataSet ds = new System.Data.DataSet();
			try
			{
				sqlcon.Open();
				cmd.CommandType = System.Data.CommandType.StoredProcedure;
				cmd.CommandText = "sood_level_sp";
				// CommandTimeout is in seconds, so 150000 allows the procedure to run for well
				// over a day.
				cmd.CommandTimeout = 150000;
				cmd.Parameters.AddWithValue("@st", 3);
				System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
				da.Fill(ds);
				// ValueMember and DisplayMember are set before DataSource, so the binding picks up
				// the id/nam columns as soon as the table is attached.
				cmb_level5.ValueMember = "id";
				cmb_level5.DisplayMember = "nam";
				cmb_level5.DataSource = ds.Tables[0];
				cmb_level6.ValueMember = "id";
				cmb_level6.DisplayMember = "nam";
				cmb_level6.DataSource = ds.Tables[1];
			}
			catch (System.Data.SqlClient.SqlException er)
			{
				// SQL errors are shown to the user and also logged. The last log argument is the
				// @st value of the failed call, here "3".
				System.Windows.Forms.MessageBox.Show(extention.setlenformsg(er.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "sood_level_sp", extention.setlenformsg(er.Message), "3");
			}
			catch (System.Exception er)
			{
				run_sp.set_exception_log(this.Name, "no_sp,refresh_level()", extention.setlenformsg(er.Message), "");
			}
			finally
			{
				// Runs on success, on a caught error and on an early return. Calling Close on a
				// connection that never opened does nothing.
				sqlcon.Close();
			}
		}
		private void show_data()
		{
			System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			System.Data.DataSet ds = new System.Data.DataSet();
			cmd.Connection = sqlcon;
			try
			{
				sqlcon.Open();
				cmd.CommandType = System.Data.CommandType.StoredProcedure;
				cmd.CommandText = "sood_level_sp";
				cmd.CommandTimeout = 150000;
				cmd.Parameters.AddWithValue("@st", 2);
				System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
				da.Fill(ds);
				dg_sood_level.DataSource = ds.Tables[0];
				dg_sood_level_taf.DataSource = ds.Tables[1];
				dg_sood_level_obdato.DataSource = ds.Tables[2];
				dg_sood_level_kol.DataSource = ds.Tables[3];
			}
			catch (System.Data.SqlClient.SqlException er)
			{
				System.Windows.Forms.MessageBox.Show(extention.setlenformsg(er.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "sood_level_sp", extention.setlenformsg(er.Message), "2");
			}
			catch (System.Exception er)
			{
				run_sp.set_exception_log(this.Name, "no_sp,refresh_level()", extention.setlenformsg(er.Message), "");
			}
			finally
			{
				sqlcon.Close();
			}
		}
		private void refresh_data()
		{
			System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.Connection = sqlcon;
			System.Data.DataSet ds = new System.Data.DataSet();
			int l5 = 0;
			int l6 = 0;
			try
			{
				sqlcon.Open();
				// The SelectedIndex check guards against reading SelectedValue while nothing is
				// selected.
				if (cmb_level5.SelectedIndex != -1)
				{
					l5 = Convert.ToInt32(cmb_level5.SelectedValue.ToString());
				}
				if (cmb_level6.SelectedIndex != -1)
				{
					l6 = Convert.ToInt32(cmb_level6.SelectedValue.ToString());
				}
				// A selected entry whose id is 0 counts the same as no selection. The return still
				// passes through finally, which closes the connection.
				if (l5 == 0 && l6 == 0)
				{
					MessageBox.Show("لطفا ابتدا سطح مورد نظر را انتخاب کنید", "صبا");
					return;
				}
				cmd.CommandType = System.Data.CommandType.StoredProcedure;
				cmd.CommandText = "sood_level_sp";
				cmd.CommandTimeout = 150000;
				cmd.Parameters.AddWithValue("@st", 1);
				cmd.Parameters.AddWithValue("@firstrec", l5);
				cmd.Parameters.AddWithValue("@lastrec", l6);
				cmd.ExecuteNonQuery();
			}
			catch (System.Data.SqlClient.SqlException er)
			{
				System.Windows.Forms.MessageBox.Show(extention.setlenformsg(er.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "sood_level_sp", extention.setlenformsg(er.Message), "1");
			}
			catch (System.Exception er)
			{
				run_sp.set_exception_log(this.Name, "no_sp,refresh_level()", extention.setlenformsg(er.Message), "");
			}
			finally
			{
				sqlcon.Close();
			}
		}
		private void uiButton2_Click(object sender, System.EventArgs e)
		{
			if (cmb_level5.SelectedIndex == -1 && cmb_level6.SelectedIndex == -1)
			{
				MessageBox.Show("لطفا ابتدا سطح مورد نظر را انتخاب کنید", "صبا");
				return;
			}
			refresh_data();
			show_data();
		}
		/// <summary>
		/// Exports the grid on the selected tab. Any tab index outside 0 to 3 exports nothing.
		/// </summary>
		private void uiButton1_Click(object sender, System.EventArgs e)
		{
			if (tabControl1.SelectedIndex == 0)
			{
				myclass.s.sendToExcell(dg_sood_level);
			}
			if (tabControl1.SelectedIndex == 1)
			{
				myclass.s.sendToExcell(dg_sood_level_taf);
			}
			if (tabControl1.SelectedIndex == 2)
			{
				myclass.s.sendToExcell(dg_sood_level_obdato);
			}
			if (tabControl1.SelectedIndex == 3)
			{
				myclass.s.sendToExcell(dg_sood_level_kol);
			}
		}
		private void bt_printkoli_Click(object sender, System.EventArgs e)
		{
			// Only the first tab's grid is tested here, whichever tab is selected. Tabs 1 to 3 can
			// therefore print an empty grid, and they are blocked whenever dg_sood_level is empty.
			if (dg_sood_level.RowCount == 0)
			{
				MessageBox.Show("اطلاعاتی برای چاپ وجود ندارد");
				return;
			}
			if (tabControl1.SelectedIndex == 0)
			{
				// sanad
				print_sanad();
			}
			else
			{
				print_rez();
			}
		}
		/// <summary>
		/// Prints the tab-0 grid through report_sood_level.mrt. The steps are: check that the file
		/// exists, read the title row, hour and Shamsi date, fill the named text components,
		/// register the sorted grid data, apply the printer options, then print or show a dialog.
		/// </summary>
		private void print_sanad()
		{
			try
			{
				if (dg_sood_level.RowCount == 0)
				{
					MessageBox.Show("اطلاعاتی برای چاپ وجود ندارد");
					return;
				}
				if (!objstimal.isReportExists("report_sood_level.mrt"))
				{
					MessageBox.Show("در مسیر موجود نیست report_sood_level.mrt فایل\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
					return;
				}
				Stimulsoft.Report.StiReport objrep = new Stimulsoft.Report.StiReport();
				System.String myreportName = main.getStimulReportsPath() + "report_sood_level.mrt";
				System.String fish_title_say = "";
				System.String fish_title_resid = "";
				RptClass obrpt = new RptClass();
				DataTable dt_title = obrpt.Get_title();
				string hour = obrpt.get_hour();
				string date = mainclass.ShamsiDateNow();
				// When Get_title returns no rows, both title texts stay empty instead of failing.
				if (dt_title.Rows.Count > 0)
				{
					fish_title_say = dt_title.Rows[0]["title1"].ToString();
					fish_title_resid = dt_title.Rows[0]["title2"].ToString();
				}
				DataTable dt = main.get_data_with_sort(dg_sood_level);
				
				objrep.Load(myreportName);
				// Components are matched by name, and any name not listed is left as designed. A
				// matching component that is not an StiText throws on the cast, which ends in the
				// catch below.
				foreach (Stimulsoft.Report.Components.StiComponent comp in objrep.GetComponents())
				{
					if (comp.Name == "txt_hour")
						((Stimulsoft.Report.Components.StiText) comp).Text = hour;
					else if (comp.Name == "txt_date")
						((Stimulsoft.Report.Components.StiText) comp).Text = date;
					else if (comp.Name == "txt_title1")
						((Stimulsoft.Report.Components.StiText) comp).Text = fish_title_say;
					else if (comp.Name == "txt_title2")
						((Stimulsoft.Report.Components.StiText) comp).Text = fish_title_resid;
					else if (comp.Name == "txt_horof")
						((Stimulsoft.Report.Components.StiText) comp).Text = "گزارش سود سطوح  سطح پنجم " + cmb_level5.Text + "  سطح ششم  " + cmb_level6.Text;
					else if (comp.Name == "Text_l5")
						((Stimulsoft.Report.Components.StiText) comp).Text = cmb_level5.Text;
					else if (comp.Name == "Text_l6")
						((Stimulsoft.Report.Components.StiText) comp).Text = cmb_level6.Text;
				}
				objrep.RegData(dt);
				printer_Option.Set_Stimuls_printer_Option1(objrep);
				// One Shift press produces one print dialog. The flag is cleared here so the
				// following print goes straight to the printer.
				if (this.shiftstate == 1)
				{
					this.shiftstate = 0;
					frm_PrintDialog ppp = new frm_PrintDialog(objrep);
					myclass.s.showf(ppp);
				}
				else
				{
					// When IPC() returns zero or less, nothing is printed and no message is shown.
					if (printer_Option.IPC() > 0)
					{
						objrep.PrinterSettings.ShowDialog = false;
						objrep.Print();
					}
				}
			}
			catch (System.Exception exp)
			{
				// Any failure in this method, including a missing or unreadable report file,
				// produces the same printer-settings message and a log entry.
				MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(exp.Message), "");
			}
		}
		/// <summary>
		/// Prints tabs 1 to 3. Each tab picks its own .mrt file and its own grid's sorted data, and
		/// stops with a message when the file is absent. Tab 0 never reaches this method from
		/// bt_printkoli_Click.
		/// </summary>
		private void print_rez()
		{
			try
			{
				Stimulsoft.Report.StiReport objrep = new Stimulsoft.Report.StiReport();
				System.String myreportName = "";
				DataTable dt = new DataTable();
				switch (this.tabControl1.SelectedIndex)
				{
					case 3:
						if (!objstimal.isReportExists("print_list_naghd_kol.mrt"))
						{
							MessageBox.Show("در مسیر موجود نیست print_list_naghd_kol.mrt فایل\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
							return;
						}
						myreportName = main.getStimulReportsPath() + "print_list_naghd_kol.mrt";
						dt = main.get_data_with_sort(dg_sood_level_kol);
						break;
					case 2:
						if (!objstimal.isReportExists("print_list_naghd_obdato.mrt"))
						{
							MessageBox.Show("در مسیر موجود نیست print_list_naghd_obdato.mrt فایل\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
							return;
						}
						myreportName = main.getStimulReportsPath() + "print_list_naghd_obdato.mrt";
						dt = main.get_data_with_sort(dg_sood_level_obdato);
						break;
					case 1:
						if (!objstimal.isReportExists("print_list_naghd_tafseal.mrt"))
						{
							MessageBox.Show("در مسیر موجود نیست print_list_naghd_tafseal.mrt فایل\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
							return;
						}
						myreportName = main.getStimulReportsPath() + "print_list_naghd_tafseal.mrt";
						dt = main.get_data_with_sort(dg_sood_level_taf);
						break;
				}
				string fish_title_say = "";
				string fish_title_resid = "";
				RptClass obrpt = new RptClass();
				DataTable dt_title = obrpt.Get_title();
				string hour = obrpt.get_hour();
				string date = mainclass.ShamsiDateNow();
				if (dt_title.Rows.Count > 0)
				{
					fish_title_say = dt_title.Rows[0]["title1"].ToString();
					fish_title_resid = dt_title.Rows[0]["title2"].ToString();
				}
				objrep.Load(myreportName);
				foreach (Stimulsoft.Report.Components.StiComponent comp in objrep.GetComponents())
				{
					// The heading text goes to txt_name here, while print_sanad uses txt_horof and
					// the Text_l5/Text_l6 fields.
					if (comp.Name == "txt_hour")
						((Stimulsoft.Report.Components.StiText) comp).Text = hour;
					else if (comp.Name == "txt_date")
						((Stimulsoft.Report.Components.StiText) comp).Text = date;
					else if (comp.Name == "txt_title1")
						((Stimulsoft.Report.Components.StiText) comp).Text = fish_title_say;
					else if (comp.Name == "txt_title2")
						((Stimulsoft.Report.Components.StiText) comp).Text = fish_title_resid;
					else if (comp.Name == "txt_name")
						((Stimulsoft.Report.Components.StiText) comp).Text = "گزارش سود سطوح  سطح پنجم " + cmb_level5.Text + "  سطح ششم  " + cmb_level6.Text;
				}
				objrep.RegData(dt);
				printer_Option.Set_Stimuls_printer_Option1(objrep);
				if (this.shiftstate == 1)
				{
					this.shiftstate = 0;
					frm_PrintDialog ppp = new frm_PrintDialog(objrep);
					myclass.s.showf(ppp);
				}
				else
				{
					if (printer_Option.IPC() > 0)
					{
						objrep.PrinterSettings.ShowDialog = false;
						objrep.Print();
					}
				}
			}
			catch (System.Exception exp)
			{
				MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(exp.Message), "");
			}
		}
		private void sood_level_Resize(object sender, System.EventArgs e)
		{
			this.ResumeLayout();
		}
		/// <summary>
		/// Only Shift changes state. It arms shiftstate until the next print consumes it.
		/// </summary>
		private void sood_level_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.ShiftKey)
			{
				this.shiftstate = 1;
			}
		}
		/// <summary>
		/// cmb_level6 is wired to this same handler, as are the Leave and KeyDown handlers below,
		/// so both combo boxes behave alike.
		/// </summary>
		private void cmb_level5_Enter(object sender, System.EventArgs e)
		{
			myclass.s.enter(sender);
		}

		private void cmb_level5_Leave(object sender, System.EventArgs e)
		{
			myclass.s.leave(sender);
		}

		/// <summary>
		/// Enter is suppressed and replaced by a Tab, which moves focus in TabIndex order:
		/// cmb_level5 (0), then cmb_level6 (1), then uiButton2 (2).
		/// </summary>
		private void cmb_level5_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				e.SuppressKeyPress = true;
				System.Windows.Forms.SendKeys.Send("{Tab}");
			}
		}
		/// <summary>
		/// Disposes the designer container when one exists, then lets the base form release its
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if ((disposing && (components != null)))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Creates and lays out the controls, reading each grid's column layout from the form's
		/// resources. Tab pages are added in the order tabPage1 to tabPage4, which fixes the
		/// SelectedIndex values 0 to 3 that the export and print handlers test. It also wires the
		/// click, key, load and resize handlers.
		/// </summary>
		private void InitializeComponent()
		{
			Janus.Windows.GridEX.GridEXLayout dg_sood_level_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sood_level));
			Janus.Windows.GridEX.GridEXLayout dg_sood_level_taf_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout dg_sood_level_obdato_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout dg_sood_level_kol_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			this.dg_sood_level = new Janus.Windows.GridEX.GridEX();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.dg_sood_level_taf = new Janus.Windows.GridEX.GridEX();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.dg_sood_level_obdato = new Janus.Windows.GridEX.GridEX();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.dg_sood_level_kol = new Janus.Windows.GridEX.GridEX();
			this.bt_printkoli = new Janus.Windows.EditControls.UIButton();
			this.bt_exit = new Janus.Windows.EditControls.UIButton();
			this.uiButton1 = new Janus.Windows.EditControls.UIButton();
			this.cmb_level5 = new Janus.Windows.EditControls.UIComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.cmb_level6 = new Janus.Windows.EditControls.UIComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.uiButton2 = new Janus.Windows.EditControls.UIButton();
			((System.ComponentModel.ISupportInitialize)(this.dg_sood_level)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dg_sood_level_taf)).BeginInit();
			this.tabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dg_sood_level_obdato)).BeginInit();
			this.tabPage4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dg_sood_level_kol)).BeginInit();
			this.SuspendLayout();
			// 
			// dg_sood_level
			// 
			this.dg_sood_level.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
			dg_sood_level_DesignTimeLayout.LayoutString = resources.GetString("dg_sood_level_DesignTimeLayout.LayoutString");
			this.dg_sood_level.DesignTimeLayout = dg_sood_level_DesignTimeLayout;
			this.dg_sood_level.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dg_sood_level.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_sood_level.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.dg_sood_level.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.dg_sood_level.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.dg_sood_level.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
			this.dg_sood_level.GroupByBoxVisible = false;
			this.dg_sood_level.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.dg_sood_level.Location = new System.Drawing.Point(3, 3);
			this.dg_sood_level.Name = "dg_sood_level";
			this.dg_sood_level.RecordNavigator = true;
			this.dg_sood_level.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_sood_level.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.dg_sood_level.SelectedFormatStyle.FontUnderline = Janus.Windows.GridEX.TriState.True;
			this.dg_sood_level.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.dg_sood_level.Size = new System.Drawing.Size(771, 351);
			this.dg_sood_level.TabIndex = 2;
			this.dg_sood_level.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextControl;
			this.dg_sood_level.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
			this.dg_sood_level.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
			this.dg_sood_level.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Location = new System.Drawing.Point(-2, 79);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.RightToLeftLayout = true;
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(785, 384);
			this.tabControl1.TabIndex = 3;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.dg_sood_level);
			this.tabPage1.Location = new System.Drawing.Point(4, 23);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(777, 357);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "لیست کلی";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.dg_sood_level_taf);
			this.tabPage2.Location = new System.Drawing.Point(4, 23);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(777, 357);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "تفکیک تفضیل";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// dg_sood_level_taf
			// 
			this.dg_sood_level_taf.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
			dg_sood_level_taf_DesignTimeLayout.LayoutString = resources.GetString("dg_sood_level_taf_DesignTimeLayout.LayoutString");
			this.dg_sood_level_taf.DesignTimeLayout = dg_sood_level_taf_DesignTimeLayout;
			this.dg_sood_level_taf.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dg_sood_level_taf.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_sood_level_taf.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.dg_sood_level_taf.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.dg_sood_level_taf.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.dg_sood_level_taf.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
			this.dg_sood_level_taf.GroupByBoxVisible = false;
			this.dg_sood_level_taf.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.dg_sood_level_taf.Location = new System.Drawing.Point(3, 3);
			this.dg_sood_level_taf.Name = "dg_sood_level_taf";
			this.dg_sood_level_taf.RecordNavigator = true;
			this.dg_sood_level_taf.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_sood_level_taf.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.dg_sood_level_taf.SelectedFormatStyle.FontUnderline = Janus.Windows.GridEX.TriState.True;
			this.dg_sood_level_taf.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.dg_sood_level_taf.Size = new System.Drawing.Size(771, 351);
			this.dg_sood_level_taf.TabIndex = 3;
			this.dg_sood_level_taf.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextControl;
			this.dg_sood_level_taf.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
			this.dg_sood_level_taf.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
			this.dg_sood_level_taf.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.dg_sood_level_obdato);
			this.tabPage3.Location = new System.Drawing.Point(4, 23);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(777, 357);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "تفکیک معین";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// dg_sood_level_obdato
			// 
			this.dg_sood_level_obdato.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
			dg_sood_level_obdato_DesignTimeLayout.LayoutString = resources.GetString("dg_sood_level_obdato_DesignTimeLayout.LayoutString");
			this.dg_sood_level_obdato.DesignTimeLayout = dg_sood_level_obdato_DesignTimeLayout;
			this.dg_sood_level_obdato.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dg_sood_level_obdato.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_sood_level_obdato.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.dg_sood_level_obdato.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.dg_sood_level_obdato.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.dg_sood_level_obdato.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
			this.dg_sood_level_obdato.GroupByBoxVisible = false;
			this.dg_sood_level_obdato.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.dg_sood_level_obdato.Location = new System.Drawing.Point(0, 0);
			this.dg_sood_level_obdato.Name = "dg_sood_level_obdato";
			this.dg_sood_level_obdato.RecordNavigator = true;
			this.dg_sood_level_obdato.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_sood_level_obdato.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.dg_sood_level_obdato.SelectedFormatStyle.FontUnderline = Janus.Windows.GridEX.TriState.True;
			this.dg_sood_level_obdato.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.dg_sood_level_obdato.Size = new System.Drawing.Size(777, 357);
			this.dg_sood_level_obdato.TabIndex = 4;
			this.dg_sood_level_obdato.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextControl;
			this.dg_sood_level_obdato.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
			this.dg_sood_level_obdato.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
			this.dg_sood_level_obdato.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.dg_sood_level_kol);
			this.tabPage4.Location = new System.Drawing.Point(4, 23);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(777, 357);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "تفکیک کل";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// dg_sood_level_kol
			// 
			this.dg_sood_level_kol.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
			dg_sood_level_kol_DesignTimeLayout.LayoutString = resources.GetString("dg_sood_level_kol_DesignTimeLayout.LayoutString");
			this.dg_sood_level_kol.DesignTimeLayout = dg_sood_level_kol_DesignTimeLayout;
			this.dg_sood_level_kol.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dg_sood_level_kol.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_sood_level_kol.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.dg_sood_level_kol.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.dg_sood_level_kol.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.dg_sood_level_kol.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
			this.dg_sood_level_kol.GroupByBoxVisible = false;
			this.dg_sood_level_kol.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.dg_sood_level_kol.Location = new System.Drawing.Point(0, 0);
			this.dg_sood_level_kol.Name = "dg_sood_level_kol";
			this.dg_sood_level_kol.RecordNavigator = true;
			this.dg_sood_level_kol.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_sood_level_kol.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.dg_sood_level_kol.SelectedFormatStyle.FontUnderline = Janus.Windows.GridEX.TriState.True;
			this.dg_sood_level_kol.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.dg_sood_level_kol.Size = new System.Drawing.Size(777, 357);
			this.dg_sood_level_kol.TabIndex = 0;
			this.dg_sood_level_kol.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextControl;
			this.dg_sood_level_kol.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
			this.dg_sood_level_kol.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
			this.dg_sood_level_kol.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			// 
			// bt_printkoli
			// 
			this.bt_printkoli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bt_printkoli.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.bt_printkoli.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
			this.bt_printkoli.Location = new System.Drawing.Point(659, 468);
			this.bt_printkoli.Name = "bt_printkoli";
			this.bt_printkoli.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.bt_printkoli.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.bt_printkoli.ShowFocusRectangle = false;
			this.bt_printkoli.Size = new System.Drawing.Size(60, 60);
			this.bt_printkoli.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
			this.bt_printkoli.TabIndex = 5;
			this.bt_printkoli.Tag = "pr";
			this.bt_printkoli.Text = "چاپ";
			this.bt_printkoli.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.bt_printkoli.Click += new System.EventHandler(this.bt_printkoli_Click);
			// 
			// bt_exit
			// 
			this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
			this.bt_exit.Location = new System.Drawing.Point(719, 468);
			this.bt_exit.Name = "bt_exit";
			this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.bt_exit.ShowFocusRectangle = false;
			this.bt_exit.Size = new System.Drawing.Size(60, 60);
			this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
			this.bt_exit.TabIndex = 4;
			this.bt_exit.Tag = "ex";
			this.bt_exit.Text = "خروج";
			this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
			// 
			// uiButton1
			// 
			this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
			this.uiButton1.Location = new System.Drawing.Point(599, 468);
			this.uiButton1.Name = "uiButton1";
			this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.uiButton1.ShowFocusRectangle = false;
			this.uiButton1.Size = new System.Drawing.Size(60, 60);
			this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
			this.uiButton1.TabIndex = 6;
			this.uiButton1.Tag = "sn.ex";
			this.uiButton1.Text = "اکسل";
			this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
			// 
			// cmb_level5
			// 
			this.cmb_level5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmb_level5.BorderStyle = Janus.Windows.UI.BorderStyle.Solid;
			this.cmb_level5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmb_level5.Location = new System.Drawing.Point(489, 12);
			this.cmb_level5.Name = "cmb_level5";
			this.cmb_level5.Size = new System.Drawing.Size(174, 23);
			this.cmb_level5.TabIndex = 0;
			this.cmb_level5.Tag = "label4,in";
			this.cmb_level5.Enter += new System.EventHandler(this.cmb_level5_Enter);
			this.cmb_level5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_level5_KeyDown);
			this.cmb_level5.Leave += new System.EventHandler(this.cmb_level5_Leave);
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(699, 17);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(66, 14);
			this.label4.TabIndex = 20;
			this.label4.Text = "سطح پنجم:";
			// 
			// cmb_level6
			// 
			this.cmb_level6.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.cmb_level6.BorderStyle = Janus.Windows.UI.BorderStyle.Solid;
			this.cmb_level6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmb_level6.Location = new System.Drawing.Point(489, 45);
			this.cmb_level6.Name = "cmb_level6";
			this.cmb_level6.Size = new System.Drawing.Size(174, 23);
			this.cmb_level6.TabIndex = 1;
			this.cmb_level6.Tag = "label4,in";
			this.cmb_level6.Enter += new System.EventHandler(this.cmb_level5_Enter);
			this.cmb_level6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_level5_KeyDown);
			this.cmb_level6.Leave += new System.EventHandler(this.cmb_level5_Leave);
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(689, 50);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(76, 14);
			this.label1.TabIndex = 22;
			this.label1.Text = "سطح ششم:";
			// 
			// uiButton2
			// 
			this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
			this.uiButton2.Location = new System.Drawing.Point(12, 13);
			this.uiButton2.Name = "uiButton2";
			this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.uiButton2.ShowFocusRectangle = false;
			this.uiButton2.Size = new System.Drawing.Size(60, 60);
			this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
			this.uiButton2.TabIndex = 2;
			this.uiButton2.Tag = "pr.ko";
			this.uiButton2.Text = "نمایش";
			this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
			// 
			// sood_level
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 562);
			this.Controls.Add(this.uiButton2);
			this.Controls.Add(this.cmb_level6);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cmb_level5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.uiButton1);
			this.Controls.Add(this.bt_printkoli);
			this.Controls.Add(this.bt_exit);
			this.Controls.Add(this.tabControl1);
			this.Name = "sood_level";
			this.Text = "سود سطوح";
			this.Load += new System.EventHandler(this.sood_level_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sood_level_KeyDown);
			this.Resize += new System.EventHandler(this.sood_level_Resize);
			((System.ComponentModel.ISupportInitialize)(this.dg_sood_level)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dg_sood_level_taf)).EndInit();
			this.tabPage3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dg_sood_level_obdato)).EndInit();
			this.tabPage4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dg_sood_level_kol)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
