/*
 * A Windows Forms screen with two linked grids over the stored procedure anbar_numb_out_sp. Typing
 * a positive number in txtidtot and leaving the box fills the upper grid with @st=5, and each
 * selection change there refills the lower grid with @st=4, keyed by the selected row's id. In the
 * lower grid, Delete runs @st=8 for the current row's id, and Enter opens AnbarNumbOutEdition2
 * modally; when that dialog closes, the lower grid is reloaded. The form closes on load unless the
 * permission check passes, and the fields partstut and shiftstate carry keyboard state between
 * handlers.
 */
using Stimulsoft.Report.Dictionary;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using CYVELIN.myclass;

namespace CYVELIN
{
	public class AnbarNumbOutMg : orginal1
	{

		private Janus.Windows.EditControls.UIButton bt_exit;
		private GridEX dg_AnbarNumbOuMg;
		private Label label2;
		private TextBox txtidtot;
		private GridEX dg_AnbarNumbOutMg2;
		private Label label1;
		private Label label3;
		private Janus.Windows.EditControls.UIButton btn_help;

		private string sstr = "";
		private short f;

		/// <summary>
		/// Holds 0 or 1 and is flipped by each Ctrl press in form_KeyDown; a press at 0 jumps into
		/// the upper grid.
		/// </summary>
		private long partstut;

		/// <summary>
		/// Set to 1 by holding Shift while the print button takes key preview; bt_print_Click reads
		/// it to choose preview over printing.
		/// </summary>
		private int shiftstate;

		private string deleterecord = "";

		private IContainer components = null;

		public AnbarNumbOutMg()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Ctrl presses toggle the jump into the upper grid, Escape closes the form, and Shift+F11
		/// shows the calculator.
		/// </summary>
		private void form_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control) {
				if (partstut == 0L) {
					if (dg_AnbarNumbOuMg.RowCount == 0) {
						return;
					}
					partstut = 1L;
					dg_AnbarNumbOuMg.Focus();
					// RowCount - 2 selects the second-to-last row; for example, with 5 rows
					// GetRow(3) is the fourth row.
					dg_AnbarNumbOuMg.MoveTo(dg_AnbarNumbOuMg.GetRow(dg_AnbarNumbOuMg.RowCount - 2));
				} else {
					partstut = 0L;
				}
			} else {
				switch (e.KeyCode) {
					case Keys.Escape:
						// Escape is left to a focused ComboBox, so closing its dropdown does not
						// also close the form.
						if (ActiveControl is ComboBox || ActiveControl is ComboBox) {
							return;
						}
						Close();
						break;
					case Keys.Return:
						break;
				}
			}
			// This check runs after the branch above, whichever way it went.
			if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
				s.showcalculator();
		}

		private void form_Load(object sender, System.EventArgs e)
		{
			// If mainclass.cup(78) denies access, a message says the user may not enter this
			// section, and the form closes before any setup runs.
			if (!mainclass.cup(78)) {
				MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				Close();
				return;
			}
			f = 1;
			s.frm_load(this);
			if (globalvarable.vers == 6) {
				dg_AnbarNumbOuMg.GroupByBoxVisible = false;
			}
			rpti.userset();
			// When the global grid_setting flag is on, the saved layouts are restored for both
			// grids.
			if (globalvarable.grid_setting) {
				dg_AnbarNumbOuMg.LoadComponentSettings();
				dg_AnbarNumbOutMg2.LoadComponentSettings();
			}
		}

		/// <summary>
		/// Form settings are saved while closing, before s.frm_close runs on FormClosed.
		/// </summary>
		private void form_FormClosing(object sender, FormClosingEventArgs e)
		{
			s.save_form_setting(this);
		}

		private void form_FormClosed(object sender, FormClosedEventArgs e)
		{
			s.frm_close(this);
		}

		private void dg_list_Enter(object sender, System.EventArgs e)
		{
			s.dg_e(dg_AnbarNumbOuMg);
		}

		private void dg_list_Leave(object sender, System.EventArgs e)
		{
			s.dg_l(dg_AnbarNumbOuMg);
		}

		/// <summary>
		/// A right-click opens the settings window for the upper grid without blocking the form.
		/// </summary>
		private void dg_list_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right) {
				frmgridxsetting Frmgridxsetting = new frmgridxsetting(dg_AnbarNumbOuMg);
				Frmgridxsetting.Show();
			}
		}

		/// <summary>
		/// Every selection change in the upper grid reloads the lower grid for the newly selected
		/// row.
		/// </summary>
		private void dg_AnbarNumbOuMg_SelectionChanged(object sender, System.EventArgs e)
		{
			list_select2();
		}

		private void dg_AnbarNumbOutMg2_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode) {
				case Keys.Delete:
					// A Row below 0 means no data row is current, so there is no id to act on.
					if (dg_AnbarNumbOutMg2.Row < 0) {
						return;
					}
					if (MessageBox.Show("آیا از حذف ردیف انتخاب شده مطمئن هستید", "حسابداری صبا", MessageBoxButtons.YesNo) == DialogResult.No) {
						return;
					}
					// The id cell of the current row is sent as @idtot with @st=8. A SqlException
					// is shown and logged; any other exception is only logged.
					int num = Convert.ToInt32(dg_AnbarNumbOutMg2.CurrentRow.Cells["id"].Value);
					using (SqlConnection sqlConnection = new SqlConnection(mainclass.ConString())) {
						try {
							sqlConnection.Open();
							SqlCommand sqlCommand = sqlConnection.CreateCommand();
							sqlCommand.CommandType = CommandType.StoredProcedure;
							// CommandTimeout is in seconds, so this allows very long-running
							// procedures.
							sqlCommand.CommandTimeout = 150000;
							sqlCommand.CommandText = "anbar_numb_out_sp";
							sqlCommand.Parameters.AddWithValue("@st", 8);
							sqlCommand.Parameters.AddWithValue("@idtot", num);
							sqlCommand.ExecuteNonQuery();
						} catch (SqlException ex) {
							MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
							run_sp.set_exception_log(Name, "dg_keydown", extention.setlenformsg(ex.Message), "");
						} catch (Exception ex2) {
							run_sp.set_exception_log(Name, "dg_keydown", extention.setlenformsg(ex2.Message), "");
						}
					}
					break;
				case Keys.Return:
					{
						if (dg_AnbarNumbOutMg2.Row < 0)
							return;

						// Both id and id_mainfprc go to the edit dialog. Its Closed event is
						// hooked before ShowDialog, so frmChild_Closed reloads the lower grid once
						// the dialog returns.
						int idtot = Convert.ToInt32(dg_AnbarNumbOutMg2.CurrentRow.Cells["id"].Value);
						int idmainfprc = Convert.ToInt32(dg_AnbarNumbOutMg2.CurrentRow.Cells["id_mainfprc"].Value);
						AnbarNumbOutEdition2 AnbarNumbOutEdition = new AnbarNumbOutEdition2(idtot, idmainfprc);
						AnbarNumbOutEdition.Closed+=new EventHandler(frmChild_Closed);
						AnbarNumbOutEdition.ShowDialog(this);
						break;
					}
			}
		}

		private void bt_exit_Enter(object sender, System.EventArgs e)
		{
			s.btn_e(bt_exit);
		}

		private void bt_exit_Leave(object sender, System.EventArgs e)
		{
			s.btn_l(bt_exit);
		}

		private void bt_exit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Loads SalaryBill.mrt from the report path and registers the upper grid's DataTable when
		/// one is bound. It then previews the report if shiftstate is 1; otherwise it prints
		/// without a dialog, but only when printer_Option.IPC() is positive.
		/// </summary>
		private void bt_print_Click(object sender, System.EventArgs e)
		{
			string text = "";
			string text2 = "";
			new RptClass();
			DataTable dataTable = (DataTable)dg_AnbarNumbOuMg.DataSource;
			try {
				if (!objstimal.isReportExists("SalaryBill.mrt")) {
					MessageBox.Show("در مسیر موجود نیست SalaryBill.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					return;
				}
				Stimulsoft.Report.StiReport stiReport = new Stimulsoft.Report.StiReport();
				string text3 = main.getStimulReportsPath() + "SalaryBill.mrt";
				stiReport.Load(text3);
				foreach (Stimulsoft.Report.Components.StiComponent component in stiReport.GetComponents()) {
				}
				if (dataTable != null)
					stiReport.RegData(dataTable);
				printer_Option.Set_Stimuls_printer_Option1(stiReport);
				// shiftstate is cleared before previewing, so the next click prints unless Shift
				// is held again.
				if (shiftstate == 1) {
					shiftstate = 0;
					stiReport.Show();
				} else {
					if (printer_Option.IPC() > 0) {
						stiReport.PrinterSettings.ShowDialog = false;
						stiReport.Print();
					}
				}
			} catch (Exception ex) {
				MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(Name, "no_sp,bt_print_Click()", extention.setlenformsg(ex.Message), "");
			}
		}

		/// <summary>
		/// Pressing Right while this button has focus moves focus to the exit button.
		/// </summary>
		private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.Shift) {
				shiftstate = 1;
			}
			if (e.KeyCode == Keys.Right) {
				bt_exit.Focus();
			}
		}

		/// <summary>
		/// Toggles the upper grid between automatic filtering and none; any exception from the grid
		/// is ignored.
		/// </summary>
		private void uiButton1_Click(object sender, System.EventArgs e)
		{
			try {
				if (dg_AnbarNumbOuMg.FilterMode == FilterMode.Automatic)
					dg_AnbarNumbOuMg.FilterMode = FilterMode.None;
				else
					dg_AnbarNumbOuMg.FilterMode = FilterMode.Automatic;
			} catch {
			}
		}

		private void label6_Enter(object sender, System.EventArgs e)
		{
		}

		private void label6_Leave(object sender, System.EventArgs e)
		{
		}

		private void list_select2()
		{
			if (dg_AnbarNumbOuMg.Row < 0) {
				return;
			}
			int idmainfprc = Convert.ToInt32(dg_AnbarNumbOuMg.CurrentRow.Cells["id"].Value);
			DataSet dataSet = new DataSet();
			using (SqlConnection sqlConnection = new SqlConnection(mainclass.ConString())) {
				try {
					sqlConnection.Open();
					SqlCommand sqlCommand = sqlConnection.CreateCommand();
					sqlCommand.CommandType = CommandType.StoredProcedure;
					sqlCommand.CommandTimeout = 150000;
					sqlCommand.CommandText = "anbar_numb_out_sp";
					sqlCommand.Parameters.AddWithValue("@st", 4);
					sqlCommand.Parameters.AddWithValue("@idmainfprc", idmainfprc);
					SqlDataAdapter selectCommand = new SqlDataAdapter(sqlCommand);
					dataSet.Clear();
					selectCommand.Fill(dataSet);
				} catch (SqlException ex) {
					MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					run_sp.set_exception_log(base.Name, "list_select2()", extention.setlenformsg(ex.Message), "");
					return;
				}
			}
			if (dataSet != null) {
				// The first result table stays bound to the grid after the DataSet itself is
				// disposed.
				dg_AnbarNumbOutMg2.DataSource = dataSet.Tables[0];
				dataSet.Dispose();
			}
		}

		/// <summary>
		/// Runs when the edit dialog closes, so the lower grid shows the saved changes.
		/// </summary>
		private void frmChild_Closed(object sender, EventArgs e)
		{
			list_select2();
		}

		private void list_select(int id)
		{
			DataSet dataSet = new DataSet();
			using (SqlConnection sqlConnection = new SqlConnection(mainclass.ConString())) {
				try {
					sqlConnection.Open();
					SqlCommand sqlCommand = sqlConnection.CreateCommand();
					sqlCommand.CommandType = CommandType.StoredProcedure;
					sqlCommand.CommandTimeout = 150000;
					sqlCommand.CommandText = "anbar_numb_out_sp";
					sqlCommand.Parameters.AddWithValue("@st", 5);
					sqlCommand.Parameters.AddWithValue("@idtot", id);
					SqlDataAdapter selectCommand = new SqlDataAdapter(sqlCommand);
					dataSet.Clear();
					selectCommand.Fill(dataSet);
				} catch (SqlException ex) {
					MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					run_sp.set_exception_log(base.Name, "list_select()", extention.setlenformsg(ex.Message), "");
					return;
				} catch (Exception ex2) {
					run_sp.set_exception_log(base.Name, "no_sp,list_select()", extention.setlenformsg(ex2.Message), "");
					return;
				}
			}
			if (dataSet.Tables.Count > 0) {
				dg_AnbarNumbOuMg.DataSource = dataSet.Tables[0];
				dataSet.Dispose();
			}
		}

		private DataSet GetData(string spnam, string sqltxt, int stat)
		{
			DataSet dataSet = new DataSet();
			using (SqlConnection sqlConnection = new SqlConnection(mainclass.ConString())) {
				sqlConnection.Open();
				SqlCommand sqlCommand = sqlConnection.CreateCommand();
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.CommandTimeout = 150000;
				sqlCommand.CommandText = spnam;
				sqlCommand.Parameters.AddWithValue("@WhereConn", sqltxt);
				sqlCommand.Parameters.AddWithValue("@stat", stat);
				SqlDataAdapter selectCommand = new SqlDataAdapter(sqlCommand);
				dataSet.Clear();
				selectCommand.Fill(dataSet);
			}
			return dataSet;
		}

		/// <summary>
		/// Builds a where-fragment from txtidtot. For example, "  42 " gives " and idtot=42", while
		/// blank or non-numeric text gives "". Only the parsed int is appended, never the raw text.
		/// </summary>
		private string createsqltext()
		{
			string result = "";
			int idtot;
			if (!string.IsNullOrEmpty(txtidtot.Text.Trim()) && int.TryParse(txtidtot.Text.Trim(), out idtot)) {
				result = " and idtot=" + idtot;
			}
			return result;
		}

		private void UpdatData_Grid()
		{
		}

		/// <summary>
		/// Enter moves focus to the upper grid, which raises txtidtot_Leave and so runs the search.
		/// SuppressKeyPress keeps the key from being processed further.
		/// </summary>
		private void txtidtot_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) {
				dg_AnbarNumbOuMg.Focus();
				e.SuppressKeyPress = true;
			}
		}

		private void txtidtot_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

		/// <summary>
		/// Blank text does nothing. Non-integer text or a value of 0 or less shows the "enter the
		/// tracking number carefully" message; for example, "0" is rejected and "17" loads the
		/// upper grid.
		/// </summary>
		private void txtidtot_Leave(object sender, System.EventArgs e)
		{
			s.leave(sender);
			if (string.IsNullOrEmpty(txtidtot.Text.Trim())) {
				return;
			}
			if (!mainclass.isint(txtidtot.Text)) {
				MessageBox.Show("لطفا شماره پیگیری را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return;
			}
			int num = Convert.ToInt32(txtidtot.Text);
			if (num <= 0) {
				MessageBox.Show("لطفا شماره پیگیری را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				return;
			}
			list_select(num);
		}

		/// <summary>
		/// Enter in the upper grid passes focus to the lower grid instead of moving between cells.
		/// </summary>
		private void dg_AnbarNumbOuMg_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) {
				dg_AnbarNumbOutMg2.Focus();
				e.SuppressKeyPress = true;
			}
		}

		private void txtidtot_Enter(object sender, System.EventArgs e)
		{
			s.enter(sender);
		}

		/// <summary>
		/// Opens the settings window for whichever grid raised the click.
		/// </summary>
		private void dg_AnbarNumbOutMg2_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right) {
				GridEX gridEX = (GridEX)sender;
				frmgridxsetting Frmgridxsetting = new frmgridxsetting(gridEX);
				Frmgridxsetting.Show();
			}
		}

		private void btn_help_Click(object sender, EventArgs e)
		{
			helpsaba.show(this);
		}

		private void AnbarNumbOutMg_Resize(object sender, EventArgs e)
		{
			ResumeLayout();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the controls, loads both grid layouts from the form's resources and wires all
		/// the handlers above. The tab order runs txtidtot, upper grid, lower grid, then exit.
		/// </summary>
		private void InitializeComponent()
		{
			GridEXLayout gridexLayout = new GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(AnbarNumbOutMg));
			GridEXLayout gridexLayout2 = new GridEXLayout();
			this.bt_exit = new Janus.Windows.EditControls.UIButton();
			this.dg_AnbarNumbOuMg = new GridEX();
			this.label2 = new Label();
			this.txtidtot = new TextBox();
			this.dg_AnbarNumbOutMg2 = new GridEX();
			this.label1 = new Label();
			this.label3 = new Label();
			this.btn_help = new Janus.Windows.EditControls.UIButton();
			((ISupportInitialize)this.dg_AnbarNumbOuMg).BeginInit();
			((ISupportInitialize)this.dg_AnbarNumbOutMg2).BeginInit();
			base.SuspendLayout();
			this.bt_exit.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.bt_exit.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.bt_exit.Location = new System.Drawing.Point(714, 454);
			this.bt_exit.Name = "bt_exit";
			this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.bt_exit.ShowFocusRectangle = false;
			this.bt_exit.Size = new System.Drawing.Size(60, 60);
			this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.bt_exit.TabIndex = 3;
			this.bt_exit.Tag = "ex";
			this.bt_exit.Text = "خروج";
			this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.bt_exit.Click += new System.EventHandler(bt_exit_Click);
			this.bt_exit.Leave += new System.EventHandler(bt_exit_Leave);
			this.bt_exit.Enter += new System.EventHandler(bt_exit_Enter);
			this.dg_AnbarNumbOuMg.AllowCardSizing = false;
			this.dg_AnbarNumbOuMg.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
			this.dg_AnbarNumbOuMg.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.dg_AnbarNumbOuMg.AutomaticSort = false;
			this.dg_AnbarNumbOuMg.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا فیلد مورد نظر را جهت گروه بندی به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
			gridexLayout.LayoutString = resources.GetString("dg_AnbarNumbOuMg_DesignTimeLayout.LayoutString");
			this.dg_AnbarNumbOuMg.DesignTimeLayout = gridexLayout;
			this.dg_AnbarNumbOuMg.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
			this.dg_AnbarNumbOuMg.FilterRowFormatStyle.BackColor = System.Drawing.Color.GhostWhite;
			this.dg_AnbarNumbOuMg.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.SteelBlue;
			this.dg_AnbarNumbOuMg.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
			this.dg_AnbarNumbOuMg.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhileEditing;
			this.dg_AnbarNumbOuMg.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_AnbarNumbOuMg.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.dg_AnbarNumbOuMg.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.dg_AnbarNumbOuMg.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
			this.dg_AnbarNumbOuMg.Font = new Font("Tahoma", 9.75f);
			this.dg_AnbarNumbOuMg.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
			this.dg_AnbarNumbOuMg.GroupByBoxVisible = false;
			this.dg_AnbarNumbOuMg.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
			this.dg_AnbarNumbOuMg.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
			this.dg_AnbarNumbOuMg.Location = new System.Drawing.Point(12, 41);
			this.dg_AnbarNumbOuMg.Name = "dg_AnbarNumbOuMg";
			this.dg_AnbarNumbOuMg.RecordNavigator = true;
			this.dg_AnbarNumbOuMg.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_AnbarNumbOuMg.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.dg_AnbarNumbOuMg.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
			this.dg_AnbarNumbOuMg.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.dg_AnbarNumbOuMg.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
			this.dg_AnbarNumbOuMg.Size = new System.Drawing.Size(762, 201);
			this.dg_AnbarNumbOuMg.TabIndex = 1;
			this.dg_AnbarNumbOuMg.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextControl;
			this.dg_AnbarNumbOuMg.TotalRowFormatStyle.Font = new Font("Tahoma", 9.75f);
			this.dg_AnbarNumbOuMg.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
			this.dg_AnbarNumbOuMg.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			this.dg_AnbarNumbOuMg.Leave += new System.EventHandler(dg_list_Leave);
			this.dg_AnbarNumbOuMg.SelectionChanged += new System.EventHandler(dg_AnbarNumbOuMg_SelectionChanged);
			this.dg_AnbarNumbOuMg.MouseClick += new MouseEventHandler(dg_list_MouseClick);
			this.dg_AnbarNumbOuMg.KeyDown += new KeyEventHandler(dg_AnbarNumbOuMg_KeyDown);
			this.dg_AnbarNumbOuMg.Enter += new System.EventHandler(dg_list_Enter);
			this.label2.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.label2.AutoSize = true;
			this.label2.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label2.Location = new System.Drawing.Point(701, 12);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(69, 16);
			this.label2.TabIndex = 55;
			this.label2.Text = "شماره ثبت";
			this.txtidtot.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.txtidtot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtidtot.Location = new System.Drawing.Point(558, 10);
			this.txtidtot.Name = "txtidtot";
			this.txtidtot.Size = new System.Drawing.Size(123, 22);
			this.txtidtot.TabIndex = 0;
			this.txtidtot.Tag = "label2,se";
			this.txtidtot.KeyDown += new KeyEventHandler(txtidtot_KeyDown);
			this.txtidtot.Leave += new System.EventHandler(txtidtot_Leave);
			this.txtidtot.KeyPress += new KeyPressEventHandler(txtidtot_KeyPress);
			this.txtidtot.Enter += new System.EventHandler(txtidtot_Enter);
			this.dg_AnbarNumbOutMg2.AllowCardSizing = false;
			this.dg_AnbarNumbOutMg2.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.True;
			this.dg_AnbarNumbOutMg2.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
			this.dg_AnbarNumbOutMg2.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.dg_AnbarNumbOutMg2.AutomaticSort = false;
			this.dg_AnbarNumbOutMg2.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا فیلد مورد نظر را جهت گروه بندی به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
			gridexLayout2.LayoutString = resources.GetString("dg_AnbarNumbOutMg2_DesignTimeLayout.LayoutString");
			this.dg_AnbarNumbOutMg2.DesignTimeLayout = gridexLayout2;
			this.dg_AnbarNumbOutMg2.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
			this.dg_AnbarNumbOutMg2.FilterRowFormatStyle.BackColor = System.Drawing.Color.GhostWhite;
			this.dg_AnbarNumbOutMg2.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.SteelBlue;
			this.dg_AnbarNumbOutMg2.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
			this.dg_AnbarNumbOutMg2.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhileEditing;
			this.dg_AnbarNumbOutMg2.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_AnbarNumbOutMg2.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.dg_AnbarNumbOutMg2.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.dg_AnbarNumbOutMg2.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
			this.dg_AnbarNumbOutMg2.Font = new Font("Tahoma", 9.75f);
			this.dg_AnbarNumbOutMg2.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
			this.dg_AnbarNumbOutMg2.GroupByBoxVisible = false;
			this.dg_AnbarNumbOutMg2.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
			this.dg_AnbarNumbOutMg2.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
			this.dg_AnbarNumbOutMg2.Location = new System.Drawing.Point(12, 248);
			this.dg_AnbarNumbOutMg2.Name = "dg_AnbarNumbOutMg2";
			this.dg_AnbarNumbOutMg2.RecordNavigator = true;
			this.dg_AnbarNumbOutMg2.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_AnbarNumbOutMg2.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
			this.dg_AnbarNumbOutMg2.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
			this.dg_AnbarNumbOutMg2.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.dg_AnbarNumbOutMg2.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
			this.dg_AnbarNumbOutMg2.Size = new System.Drawing.Size(762, 197);
			this.dg_AnbarNumbOutMg2.TabIndex = 2;
			this.dg_AnbarNumbOutMg2.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextControl;
			this.dg_AnbarNumbOutMg2.TotalRowFormatStyle.Font = new Font("Tahoma", 9.75f);
			this.dg_AnbarNumbOutMg2.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
			this.dg_AnbarNumbOutMg2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			this.dg_AnbarNumbOutMg2.MouseClick += new MouseEventHandler(dg_AnbarNumbOutMg2_MouseClick);
			this.dg_AnbarNumbOutMg2.KeyDown += new KeyEventHandler(dg_AnbarNumbOutMg2_KeyDown);
			this.label1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.label1.AutoSize = true;
			this.label1.ForeColor = System.Drawing.Color.Red;
			this.label1.Location = new System.Drawing.Point(525, 492);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(62, 14);
			this.label1.TabIndex = 56;
			this.label1.Text = "DEL=حذف";
			this.label3.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.label3.AutoSize = true;
			this.label3.ForeColor = System.Drawing.Color.Red;
			this.label3.Location = new System.Drawing.Point(387, 492);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(68, 14);
			this.label3.TabIndex = 57;
			this.label3.Text = "Enter=تغییر";
			this.btn_help.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
			this.btn_help.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.btn_help.Location = new System.Drawing.Point(12, 454);
			this.btn_help.Name = "btn_help";
			this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.btn_help.ShowFocusRectangle = false;
			this.btn_help.Size = new System.Drawing.Size(60, 60);
			this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.btn_help.TabIndex = 63;
			this.btn_help.Tag = "help";
			this.btn_help.Text = "راهنما";
			this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.btn_help.Click += new System.EventHandler(btn_help_Click);
			this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			base.ClientSize = new System.Drawing.Size(790, 521);
			base.Controls.Add(this.btn_help);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.dg_AnbarNumbOutMg2);
			base.Controls.Add(this.txtidtot);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.dg_AnbarNumbOuMg);
			base.Controls.Add(this.bt_exit);
			base.Name = "AnbarNumbOutMg";
			this.Text = "لیست خروج کالا از انبار";
			base.Load += new System.EventHandler(form_Load);
			base.FormClosed += new FormClosedEventHandler(form_FormClosed);
			base.FormClosing += new FormClosingEventHandler(form_FormClosing);
			base.Resize += new System.EventHandler(AnbarNumbOutMg_Resize);
			base.KeyDown += new KeyEventHandler(form_KeyDown);
			((ISupportInitialize)this.dg_AnbarNumbOuMg).EndInit();
			((ISupportInitialize)this.dg_AnbarNumbOutMg2).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
