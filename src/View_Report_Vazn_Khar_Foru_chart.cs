/*
 * Charts two weight columns of a DataTable supplied by the caller, either as two 3D column series
 * in chart_Show or as two side-by-side pies in chart_Pie, and can print-preview whichever chart is
 * on screen. The constructor stores the table, the X column name, the chart choice and two date
 * strings. The Load handler then calls Chart_Data, which reads those fields. The column and pie
 * buttons set tagselect and call Chart_Data again, and the print button reads tagselect to pick
 * which chart to preview. The two charts overlap, and Chart_Data toggles Visible so that only the
 * chosen one shows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;

namespace CYVELIN
{
	public class View_Report_Vazn_Khar_Foru_chart : orginal1
	{
		private Janus.Windows.EditControls.UIButton Btn_Column;

		private Janus.Windows.EditControls.UIGroupBox panel1;

		protected Dundas.Charting.WinControl.Chart chart_Show;

		private Janus.Windows.EditControls.UIButton btn_exit;

		private Janus.Windows.EditControls.UIButton btn_prn;

		private Janus.Windows.EditControls.UIButton Btn_Pie;

		private Dundas.Charting.WinControl.Chart chart_Pie;

		private Janus.Windows.EditControls.UIButton btn_help;

		/// <summary>
		/// Chart choice: 0 selects the column chart in chart_Show, and any other value selects the
		/// pie chart in chart_Pie, both in Chart_Data and in btn_prn_Click.
		/// </summary>
		private int tagselect = 0;

		/// <summary>
		/// The constructor replaces this initial empty table with the caller's table, which every
		/// later Chart_Data call binds to.
		/// </summary>
		private DataTable tbData = new DataTable();

		/// <summary>
		/// Name of the column used for X values in every series.
		/// </summary>
		private string valueMem = "";

		/// <summary>
		/// The two date strings appear only in the print-preview subtitle, with date_t written
		/// first and date_f second.
		/// </summary>
		private string date_f = "";

		private string date_t = "";

		/// <summary>
		/// Header lines read from RptClass.Get_title on each print; if it returns no rows they keep
		/// their previous values, which are empty on the first print.
		/// </summary>
		private string p_title1 = "";

		private string p_title2 = "";

		private IContainer components = null;

		/// <summary>
		/// The fields only need to be set before the form loads, because Chart_Data first runs from
		/// the Load handler.
		/// </summary>
		public View_Report_Vazn_Khar_Foru_chart(int tagc, DataTable TB, string valMem, string dateT, string dateF)
		{
			tagselect = tagc;
			tbData = TB;
			valueMem = valMem;
			date_t = dateT;
			date_f = dateF;
			InitializeComponent();
		}

		/// <summary>
		/// Rebinds tbData to the chart picked by tagselect, shows that chart and hides the other.
		/// The column branch clears chart_Show.Series, dropping the designer's series1, and adds
		/// two freshly styled series, so repeated calls never stack series. The pie branch keeps
		/// chart_Pie's two designer series and only changes their labels and bindings. Errors are
		/// shown in a right-aligned message box and logged through run_sp.set_exception_log instead
		/// of being thrown.
		/// </summary>
		private void Chart_Data()
		{
			try
			{
				chart_Show.ResetAutoValues();
				chart_Show.Series.Clear();
				chart_Pie.ResetAutoValues();
				// series and series2 are built on every call but are added to a chart only in the
				// column branch.
				Dundas.Charting.WinControl.Series series = new Dundas.Charting.WinControl.Series();
				series.Color = Color.FromArgb(200, 0, 155, 255);
				series.Font = new Font("Microsoft Sans Serif", 7f, FontStyle.Regular, GraphicsUnit.Point, 0);
				series.CustomAttributes = "LabelStyle=Top";
				series.ShowLabelAsValue = true;
				series.BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
				series.ShadowOffset = 1;
				series.BorderWidth = 1;
				Dundas.Charting.WinControl.Series series2 = new Dundas.Charting.WinControl.Series();
				series2.Color = Color.FromArgb(200, 0, 250, 0);
				series2.Font = new Font("Microsoft Sans Serif", 7f, FontStyle.Regular, GraphicsUnit.Point, 0);
				series2.CustomAttributes = "LabelStyle=Top";
				series2.ShowLabelAsValue = true;
				series2.BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
				series2.ShadowOffset = 1;
				series2.BorderWidth = 1;
				// The rewrite changes the field itself, so after the first call valueMem already
				// holds "monnam" and this test no longer matches.
				if (valueMem == "mont")
				{
					valueMem = "monnam";
				}
				if (tagselect == 0)
				{
					chart_Show.Visible = true;
					chart_Pie.Visible = false;
					series.Type = Dundas.Charting.WinControl.SeriesChartType.Column;
					series2.Type = Dundas.Charting.WinControl.SeriesChartType.Column;
					series.Label = "#VALY";
					series2.Label = "#VALY";
					series.ShowInLegend = true;
					series2.ShowInLegend = true;
					series.LegendText = "وزن فروش";
					series2.LegendText = "وزن خريد";
					// The area is looked up by the name "Default" set in InitializeComponent, so
					// the two names must match.
					chart_Show.ChartAreas["Default"].Area3DStyle.Enable3D = true;
					chart_Show.ChartAreas["Default"].Area3DStyle.YAngle = 30;
					chart_Show.ChartAreas["Default"].Area3DStyle.XAngle = 30;
					chart_Show.ChartAreas["Default"].Area3DStyle.PointDepth = 100;
					chart_Show.ChartAreas["Default"].Area3DStyle.PointGapDepth = 100;
					chart_Show.ChartAreas["Default"].Area3DStyle.RightAngleAxes = false;
					chart_Show.ChartAreas["Default"].Area3DStyle.Clustered = true;
					chart_Show.ChartAreas["Default"].Area3DStyle.Light = Dundas.Charting.WinControl.LightStyle.None;
					series.ValueMemberX = valueMem;
					series.ValueMembersY = "wiF";
					series2.ValueMemberX = valueMem;
					series2.ValueMembersY = "wik";
					chart_Show.Series.Add(series);
					chart_Show.Series.Add(series2);
					chart_Show.DataSource = tbData;
					chart_Show.DataBind();
					chart_Show.Invalidate(true);
					// Titles[3] exists because InitializeComponent adds four titles to chart_Show;
					// its alignment goes back to TopRight here because printing moves it to
					// BottomRight.
					chart_Show.Titles[3].Alignment = ContentAlignment.TopRight;
					chart_Show.Titles[3].Text = "وزن خريد و فروش";
					chart_Show.Titles[3].Font = new Font("Nazanin", 10f, FontStyle.Bold, GraphicsUnit.Point, 178);
				}
				else
				{
					chart_Pie.ResetAutoValues();
					chart_Show.Visible = false;
					chart_Pie.Visible = true;
					chart_Pie.Series[0].Label = "#VALX \n  \n #VALY";
					chart_Pie.Series[1].Label = "#VALX \n  \n #VALY";
					chart_Pie.Series[0].ShowInLegend = false;
					chart_Pie.Series[1].ShowInLegend = false;
					chart_Pie.Series[0].Name = "وزن فروش";
					chart_Pie.Series[1].Name = "وزن خريد";
					// Each pie plots one Y column against the X column: Series[0] is drawn in area
					// chart1 on the left, Series[1] in chart2 on the right.
					chart_Pie.Series[0].ValueMemberX = valueMem;
					chart_Pie.Series[0].ValueMembersY = "wiF";
					chart_Pie.Series[1].ValueMemberX = valueMem;
					chart_Pie.Series[1].ValueMembersY = "wiK";
					chart_Pie.Series[0]["PieLabelStyle"] = "Outside";
					chart_Pie.Series[1]["PieLabelStyle"] = "Outside";
					chart_Pie.DataSource = tbData;
					chart_Pie.DataBind();
					chart_Pie.Invalidate(true);
					chart_Pie.Titles[3].Alignment = ContentAlignment.TopRight;
					chart_Pie.Titles[3].Text = "وزن خريد و فروش";
					chart_Pie.Titles[3].Font = new Font("Nazanin", 10f, FontStyle.Bold, GraphicsUnit.Point, 178);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري کاوان", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(Name, "Chart_Data", ex.Message.setlenformsg(), "");
			}
		}

		/// <summary>
		/// KeyPreview is turned on after the first chart is drawn, so from then on the form's
		/// KeyDown handler sees keys before the focused button does.
		/// </summary>
		private void FDetail_MainFPrc_sum_chart_Load(object sender, EventArgs e)
		{
			myclass.s.frm_load(this);
			DataSet dataSet = new DataSet();
			SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
			try
			{
				Chart_Data();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري کاوان", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(Name, "FDetail_MainFPrc_sum_chart_Load", ex.Message.setlenformsg(), "");
			}
			base.KeyPreview = true;
		}

		/// <summary>
		/// Switches tagselect to column mode and redraws from the same tbData; no data is fetched
		/// again.
		/// </summary>
		private void Btn_Column_Click(object sender, EventArgs e)
		{
			tagselect = 0;
			DataSet dataSet = new DataSet();
			SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
			try
			{
				Chart_Data();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري کاوان", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(Name, "Btn_Column_Click", ex.Message.setlenformsg(), "");
			}
		}

		private void FDetail_MainFPrc_sum_chart_FormClosed(object sender, FormClosedEventArgs e)
		{
			myclass.s.frm_close(this);
		}

		/// <summary>
		/// Fills the four titles of the chart named by tagselect and opens a landscape print
		/// preview with margins of one hundredth of an inch. It then blanks titles 0 to 2, so the
		/// header lines and date range appear only in the preview. Title 3 keeps its BottomRight
		/// alignment until the next Chart_Data call moves it back to TopRight.
		/// </summary>
		private void btn_prn_Click(object sender, EventArgs e)
		{
			RptClass rptClass = new RptClass();
			DataTable dataTable = rptClass.Get_title();
			if (dataTable.Rows.Count > 0)
			{
				p_title1 = dataTable.Rows[0]["title1"].ToString();
				p_title2 = dataTable.Rows[0]["title2"].ToString();
			}
			if (tagselect == 0)
			{
				chart_Show.Titles[0].Alignment = ContentAlignment.TopCenter;
				chart_Show.Titles[0].Font = new Font("Tahoma", 15f, FontStyle.Bold, GraphicsUnit.Point, 178);
				chart_Show.Titles[0].Text = p_title1;
				chart_Show.Titles[1].Alignment = ContentAlignment.TopCenter;
				chart_Show.Titles[1].Font = new Font("Tahoma", 15f, FontStyle.Bold, GraphicsUnit.Point, 178);
				chart_Show.Titles[1].Text = p_title2;
				chart_Show.Titles[2].Alignment = ContentAlignment.TopRight;
				chart_Show.Titles[2].Font = new Font("Nazanin", 10f, FontStyle.Bold, GraphicsUnit.Point, 178);
				chart_Show.Titles[2].Text = "از تاريخ:" + date_t + "        تا تاريخ:" + date_f;
				chart_Show.Titles[3].Alignment = ContentAlignment.BottomRight;
				chart_Show.Titles[3].Font = new Font("Nazanin", 10f, FontStyle.Bold, GraphicsUnit.Point, 178);
				chart_Show.Titles[3].Text = "وزن خريد و فروش";
				chart_Show.Printing.PrintDocument.DefaultPageSettings.Landscape = true;
				chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Left = 1;
				chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Right = 1;
				chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Top = 1;
				chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Bottom = 1;
				chart_Show.Printing.PrintPreview();
				chart_Show.Titles[0].Text = "";
				chart_Show.Titles[1].Text = "";
				chart_Show.Titles[2].Text = "";
			}
			else
			{
				chart_Pie.Titles[0].Alignment = ContentAlignment.TopCenter;
				chart_Pie.Titles[0].Font = new Font("Tahoma", 15f, FontStyle.Bold, GraphicsUnit.Point, 178);
				chart_Pie.Titles[0].Text = p_title1;
				chart_Pie.Titles[1].Alignment = ContentAlignment.TopCenter;
				chart_Pie.Titles[1].Font = new Font("Tahoma", 15f, FontStyle.Bold, GraphicsUnit.Point, 178);
				chart_Pie.Titles[1].Text = p_title2;
				chart_Pie.Titles[2].Alignment = ContentAlignment.TopRight;
				chart_Pie.Titles[2].Font = new Font("Nazanin", 10f, FontStyle.Bold, GraphicsUnit.Point, 178);
				chart_Pie.Titles[2].Text = "از تاريخ:" + date_t + "         تا تاريخ:" + date_f;
				chart_Pie.Titles[3].Alignment = ContentAlignment.BottomRight;
				chart_Pie.Titles[3].Font = new Font("Nazanin", 10f, FontStyle.Bold, GraphicsUnit.Point, 178);
				chart_Pie.Titles[3].Text = "وزن خريد و فروش";
				chart_Pie.Printing.PrintDocument.DefaultPageSettings.Landscape = true;
				chart_Pie.Printing.PrintDocument.DefaultPageSettings.Margins.Left = 1;
				chart_Pie.Printing.PrintDocument.DefaultPageSettings.Margins.Right = 1;
				chart_Pie.Printing.PrintDocument.DefaultPageSettings.Margins.Top = 1;
				chart_Pie.Printing.PrintDocument.DefaultPageSettings.Margins.Bottom = 1;
				chart_Pie.Printing.PrintPreview();
				chart_Pie.Titles[0].Text = "";
				chart_Pie.Titles[1].Text = "";
				chart_Pie.Titles[2].Text = "";
			}
		}

		private void btn_exit_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Shift+F11 opens the shared calculator and Escape closes the form; both work from any
		/// focused control once Load has set KeyPreview.
		/// </summary>
		private void FDetail_kharid_sumk_chart_KeyDown(object sender, KeyEventArgs e)
		{
			if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
			{
				myclass.s.showcalculator();
			}
			if (e.KeyCode == Keys.Escape)
			{
				Close();
			}
		}

		/// <summary>
		/// The Left arrow acts like Tab, moving focus to the next control in tab order.
		/// </summary>
		private void Btn_Column_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Left)
			{
				SendKeys.Send("{tab}");
			}
		}

		/// <summary>
		/// Same Left-to-Tab mapping as Btn_Column_KeyDown.
		/// </summary>
		private void btn_prn_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Left)
			{
				SendKeys.Send("{tab}");
			}
		}

		/// <summary>
		/// Switches to pie mode; any tagselect other than 0 selects the pie branch of Chart_Data
		/// and btn_prn_Click.
		/// </summary>
		private void Btn_Pie_Click(object sender, EventArgs e)
		{
			tagselect = 1;
			DataSet dataSet = new DataSet();
			SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
			try
			{
				Chart_Data();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري کاوان", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				run_sp.set_exception_log(Name, "Btn_Pie_Click", ex.Message.setlenformsg(), "");
			}
		}

		/// <summary>
		/// FormClosing runs before FormClosed, so settings are saved before frm_close is called.
		/// </summary>
		private void View_Report_Vazn_Khar_Foru_chart_FormClosing(object sender, FormClosingEventArgs e)
		{
			myclass.s.save_form_setting(this);
		}

		private void btn_help_Click(object sender, EventArgs e)
		{
			helpsaba.show(this);
		}

		private void View_Report_Vazn_Khar_Foru_chart_Resize(object sender, EventArgs e)
		{
			ResumeLayout();
		}

		/// <summary>
		/// InitializeComponent never assigns components, so in practice only the base disposal runs
		/// here.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Places both charts in the same spot. chart_Show gets one 3D area named "Default", a
		/// legend and four titles. chart_Pie gets two fixed 3D areas, "chart1" at X 4 and "chart2"
		/// at X 52, each 45 wide and 73 high in percent of the chart. It has one pie series in each
		/// area and six titles, the last two docked to those areas. Chart_Data and btn_prn_Click
		/// index Titles[0] to Titles[3] and refer to areas by these names, so the counts and names
		/// here must stay in step with them.
		/// </summary>
		private void InitializeComponent()
		{
			Dundas.Charting.WinControl.ChartArea chartArea = new Dundas.Charting.WinControl.ChartArea();
			Dundas.Charting.WinControl.Legend legend = new Dundas.Charting.WinControl.Legend();
			Dundas.Charting.WinControl.Series series = new Dundas.Charting.WinControl.Series();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(View_Report_Vazn_Khar_Foru_chart));
			Dundas.Charting.WinControl.Title title = new Dundas.Charting.WinControl.Title();
			Dundas.Charting.WinControl.Title title2 = new Dundas.Charting.WinControl.Title();
			Dundas.Charting.WinControl.Title title3 = new Dundas.Charting.WinControl.Title();
			Dundas.Charting.WinControl.Title title4 = new Dundas.Charting.WinControl.Title();
			Dundas.Charting.WinControl.ChartArea chartArea2 = new Dundas.Charting.WinControl.ChartArea();
			Dundas.Charting.WinControl.ChartArea chartArea3 = new Dundas.Charting.WinControl.ChartArea();
			Dundas.Charting.WinControl.Legend legend2 = new Dundas.Charting.WinControl.Legend();
			Dundas.Charting.WinControl.Series series2 = new Dundas.Charting.WinControl.Series();
			Dundas.Charting.WinControl.Series series3 = new Dundas.Charting.WinControl.Series();
			Dundas.Charting.WinControl.Title title5 = new Dundas.Charting.WinControl.Title();
			Dundas.Charting.WinControl.Title title6 = new Dundas.Charting.WinControl.Title();
			Dundas.Charting.WinControl.Title title7 = new Dundas.Charting.WinControl.Title();
			Dundas.Charting.WinControl.Title title8 = new Dundas.Charting.WinControl.Title();
			Dundas.Charting.WinControl.Title title9 = new Dundas.Charting.WinControl.Title();
			Dundas.Charting.WinControl.Title title10 = new Dundas.Charting.WinControl.Title();
			Btn_Column = new Janus.Windows.EditControls.UIButton();
			panel1 = new Janus.Windows.EditControls.UIGroupBox();
			btn_help = new Janus.Windows.EditControls.UIButton();
			btn_prn = new Janus.Windows.EditControls.UIButton();
			btn_exit = new Janus.Windows.EditControls.UIButton();
			Btn_Pie = new Janus.Windows.EditControls.UIButton();
			chart_Show = new Dundas.Charting.WinControl.Chart();
			chart_Pie = new Dundas.Charting.WinControl.Chart();
			((System.ComponentModel.ISupportInitialize)panel1).BeginInit();
			((Control)(object)panel1).SuspendLayout();
			((System.ComponentModel.ISupportInitialize)chart_Show).BeginInit();
			((System.ComponentModel.ISupportInitialize)chart_Pie).BeginInit();
			ResumeLayout();
			Btn_Column.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			Btn_Column.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			((Control)(object)Btn_Column).Location = new System.Drawing.Point(674, 9);
			((Control)(object)Btn_Column).Name = "Btn_Column";
			Btn_Column.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			Btn_Column.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			((Control)(object)Btn_Column).Size = new System.Drawing.Size(89, 60);
			((Control)(object)Btn_Column).TabIndex = 1;
			((Control)(object)Btn_Column).Tag = "ne.ba";
			((Control)(object)Btn_Column).Text = "نمودار ميله اي";
			Btn_Column.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			((Control)(object)Btn_Column).Click += new System.EventHandler(Btn_Column_Click);
			((Control)(object)Btn_Column).KeyDown += new System.Windows.Forms.KeyEventHandler(Btn_Column_KeyDown);
			((Control)(object)panel1).BackColor = System.Drawing.Color.Transparent;
			((Control)(object)panel1).Controls.Add((Control)(object)btn_help);
			((Control)(object)panel1).Controls.Add((Control)(object)btn_prn);
			((Control)(object)panel1).Controls.Add((Control)(object)btn_exit);
			((Control)(object)panel1).Controls.Add((Control)(object)Btn_Pie);
			((Control)(object)panel1).Controls.Add((Control)(object)Btn_Column);
			((Control)(object)panel1).ForeColor = System.Drawing.Color.Black;
			((Control)(object)panel1).Location = new System.Drawing.Point(7, 482);
			((Control)(object)panel1).Name = "panel1";
			((Control)(object)panel1).Size = new System.Drawing.Size(771, 72);
			((Control)(object)panel1).TabIndex = 0;
			((Control)(object)btn_help).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
			((Control)(object)btn_help).Font = new System.Drawing.Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			((Control)(object)btn_help).Location = new System.Drawing.Point(6, 10);
			((Control)(object)btn_help).Name = "btn_help";
			btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			btn_help.ShowFocusRectangle = false;
			((Control)(object)btn_help).Size = new System.Drawing.Size(60, 60);
			btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			((Control)(object)btn_help).TabIndex = 63;
			((Control)(object)btn_help).Tag = "help";
			((Control)(object)btn_help).Text = "راهنما";
			btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			((Control)(object)btn_help).Click += new System.EventHandler(btn_help_Click);
			btn_prn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			btn_prn.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			((Control)(object)btn_prn).Location = new System.Drawing.Point(514, 10);
			((Control)(object)btn_prn).Name = "btn_prn";
			btn_prn.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			btn_prn.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			((Control)(object)btn_prn).Size = new System.Drawing.Size(60, 60);
			((Control)(object)btn_prn).TabIndex = 1;
			((Control)(object)btn_prn).Tag = "pr";
			((Control)(object)btn_prn).Text = "چاپ";
			btn_prn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			((Control)(object)btn_prn).Click += new System.EventHandler(btn_prn_Click);
			((Control)(object)btn_prn).KeyDown += new System.Windows.Forms.KeyEventHandler(btn_prn_KeyDown);
			btn_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			btn_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			((Control)(object)btn_exit).Location = new System.Drawing.Point(454, 10);
			((Control)(object)btn_exit).Name = "btn_exit";
			btn_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			btn_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			((Control)(object)btn_exit).Size = new System.Drawing.Size(60, 60);
			((Control)(object)btn_exit).TabIndex = 2;
			((Control)(object)btn_exit).Tag = "ex";
			((Control)(object)btn_exit).Text = "خروج";
			btn_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			((Control)(object)btn_exit).Click += new System.EventHandler(btn_exit_Click);
			Btn_Pie.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			Btn_Pie.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			((Control)(object)Btn_Pie).Location = new System.Drawing.Point(574, 9);
			((Control)(object)Btn_Pie).Name = "Btn_Pie";
			Btn_Pie.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			Btn_Pie.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			((Control)(object)Btn_Pie).Size = new System.Drawing.Size(100, 60);
			((Control)(object)Btn_Pie).TabIndex = 4;
			((Control)(object)Btn_Pie).Tag = "ne.pi";
			((Control)(object)Btn_Pie).Text = "نمودار كلوچه اي";
			Btn_Pie.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			((Control)(object)Btn_Pie).Click += new System.EventHandler(Btn_Pie_Click);
			((Control)(object)chart_Show).BackColor = System.Drawing.Color.WhiteSmoke;
			chart_Show.BackGradientEndColor = System.Drawing.Color.White;
			((Control)(object)chart_Show).BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			chart_Show.BorderSkin.FrameBackColor = System.Drawing.Color.Black;
			chart_Show.BorderSkin.FrameBackGradientEndColor = System.Drawing.Color.Transparent;
			chart_Show.BorderSkin.FrameBorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
			chart_Show.BorderSkin.PageColor = System.Drawing.Color.Transparent;
			chart_Show.BorderSkin.SkinStyle = Dundas.Charting.WinControl.BorderSkinStyle.Raised;
			chartArea.Area3DStyle.Enable3D = true;
			chartArea.Area3DStyle.WallWidth = 1;
			chartArea.AxisX.IntervalAutoMode = Dundas.Charting.WinControl.IntervalAutoMode.VariableCount;
			chartArea.AxisX.LabelsAutoFitMaxFontSize = 8;
			chartArea.AxisX.LabelStyle.Interval = 0.0;
			chartArea.AxisX.LabelStyle.IntervalOffset = 0.0;
			chartArea.AxisX.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea.AxisX.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea.AxisX.LabelStyle.OffsetLabels = true;
			chartArea.AxisX.MajorGrid.Interval = 0.0;
			chartArea.AxisX.MajorGrid.IntervalOffset = 0.0;
			chartArea.AxisX.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea.AxisX.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea.AxisX.MajorTickMark.Interval = 0.0;
			chartArea.AxisX.MajorTickMark.IntervalOffset = 0.0;
			chartArea.AxisX.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea.AxisX.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea.AxisX.MajorTickMark.Style = Dundas.Charting.WinControl.TickMarkStyle.Inside;
			chartArea.AxisX.ScaleBreakStyle.CollapsibleSpaceThreshold = 50;
			chartArea.AxisX2.LabelStyle.Interval = 0.0;
			chartArea.AxisX2.LabelStyle.IntervalOffset = 0.0;
			chartArea.AxisX2.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea.AxisX2.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea.AxisX2.MajorGrid.Interval = 0.0;
			chartArea.AxisX2.MajorGrid.IntervalOffset = 0.0;
			chartArea.AxisX2.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea.AxisX2.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea.AxisX2.MajorTickMark.Interval = 0.0;
			chartArea.AxisX2.MajorTickMark.IntervalOffset = 0.0;
			chartArea.AxisX2.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea.AxisX2.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea.AxisY.LabelStyle.Interval = 0.0;
			chartArea.AxisY.LabelStyle.IntervalOffset = 0.0;
			chartArea.AxisY.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea.AxisY.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea.AxisY.MajorGrid.Interval = 0.0;
			chartArea.AxisY.MajorGrid.IntervalOffset = 0.0;
			chartArea.AxisY.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea.AxisY.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea.AxisY.MajorTickMark.Interval = 0.0;
			chartArea.AxisY.MajorTickMark.IntervalOffset = 0.0;
			chartArea.AxisY.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea.AxisY.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea.AxisY2.LabelStyle.Interval = 0.0;
			chartArea.AxisY2.LabelStyle.IntervalOffset = 0.0;
			chartArea.AxisY2.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea.AxisY2.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea.AxisY2.MajorGrid.Interval = 0.0;
			chartArea.AxisY2.MajorGrid.IntervalOffset = 0.0;
			chartArea.AxisY2.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea.AxisY2.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea.AxisY2.MajorTickMark.Interval = 0.0;
			chartArea.AxisY2.MajorTickMark.IntervalOffset = 0.0;
			chartArea.AxisY2.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea.AxisY2.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea.BackColor = System.Drawing.Color.Transparent;
			chartArea.BorderColor = System.Drawing.Color.Empty;
			chartArea.Name = "Default";
			chart_Show.ChartAreas.Add(chartArea);
			legend.BackColor = System.Drawing.Color.Transparent;
			legend.BackGradientEndColor = System.Drawing.Color.SteelBlue;
			legend.Name = "Default";
			legend.TitleFont = new System.Drawing.Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 177);
			chart_Show.Legends.Add(legend);
			((Control)(object)chart_Show).Location = new System.Drawing.Point(7, 3);
			((Control)(object)chart_Show).Name = "chart_Show";
			chart_Show.Palette = Dundas.Charting.WinControl.ChartColorPalette.BrightPastel;
			series.BackGradientEndColor = System.Drawing.Color.FromArgb(120, 190, 220);
			series.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
			series.LabelBackColor = System.Drawing.Color.White;
			series.MarkerSize = 1;
			series.Name = "series1";
			series.ShadowOffset = 1;
			series.ShowLabelAsValue = true;
			chart_Show.Series.Add(series);
			chart_Show.Size = new System.Drawing.Size(775, 473);
			((Control)(object)chart_Show).TabIndex = 3;
			((Control)(object)chart_Show).TabStop = false;
			((Control)(object)chart_Show).Text = resources.GetString("chart_Show.Text");
			title.Docking = Dundas.Charting.WinControl.Docking.Left;
			title.Name = "Title1";
			title2.Name = "Title2";
			title3.Name = "Title3";
			title4.Name = "Title4";
			chart_Show.Titles.Add(title);
			chart_Show.Titles.Add(title2);
			chart_Show.Titles.Add(title3);
			chart_Show.Titles.Add(title4);
			chartArea2.Area3DStyle.Enable3D = true;
			chartArea2.AxisX.LabelStyle.Interval = 0.0;
			chartArea2.AxisX.LabelStyle.IntervalOffset = 0.0;
			chartArea2.AxisX.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea2.AxisX.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea2.AxisX.MajorGrid.Interval = 0.0;
			chartArea2.AxisX.MajorGrid.IntervalOffset = 0.0;
			chartArea2.AxisX.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea2.AxisX.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea2.AxisX.MajorTickMark.Interval = 0.0;
			chartArea2.AxisX.MajorTickMark.IntervalOffset = 0.0;
			chartArea2.AxisX.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea2.AxisX.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea2.AxisX2.LabelStyle.Interval = 0.0;
			chartArea2.AxisX2.LabelStyle.IntervalOffset = 0.0;
			chartArea2.AxisX2.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea2.AxisX2.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea2.AxisX2.MajorGrid.Interval = 0.0;
			chartArea2.AxisX2.MajorGrid.IntervalOffset = 0.0;
			chartArea2.AxisX2.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea2.AxisX2.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea2.AxisX2.MajorTickMark.Interval = 0.0;
			chartArea2.AxisX2.MajorTickMark.IntervalOffset = 0.0;
			chartArea2.AxisX2.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea2.AxisX2.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea2.AxisY.LabelStyle.Interval = 0.0;
			chartArea2.AxisY.LabelStyle.IntervalOffset = 0.0;
			chartArea2.AxisY.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea2.AxisY.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea2.AxisY.MajorGrid.Interval = 0.0;
			chartArea2.AxisY.MajorGrid.IntervalOffset = 0.0;
			chartArea2.AxisY.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea2.AxisY.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea2.AxisY.MajorTickMark.Interval = 0.0;
			chartArea2.AxisY.MajorTickMark.IntervalOffset = 0.0;
			chartArea2.AxisY.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea2.AxisY.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea2.AxisY2.LabelStyle.Interval = 0.0;
			chartArea2.AxisY2.LabelStyle.IntervalOffset = 0.0;
			chartArea2.AxisY2.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea2.AxisY2.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea2.AxisY2.MajorGrid.Interval = 0.0;
			chartArea2.AxisY2.MajorGrid.IntervalOffset = 0.0;
			chartArea2.AxisY2.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea2.AxisY2.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea2.AxisY2.MajorTickMark.Interval = 0.0;
			chartArea2.AxisY2.MajorTickMark.IntervalOffset = 0.0;
			chartArea2.AxisY2.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea2.AxisY2.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea2.BackColor = System.Drawing.Color.Gainsboro;
			chartArea2.BorderColor = System.Drawing.Color.Gray;
			chartArea2.BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
			chartArea2.Name = "chart1";
			chartArea2.Position.Auto = false;
			chartArea2.Position.Height = 73f;
			chartArea2.Position.Width = 45f;
			chartArea2.Position.X = 4f;
			chartArea2.Position.Y = 25f;
			chartArea2.ShadowOffset = 2;
			chartArea3.Area3DStyle.Enable3D = true;
			chartArea3.AxisX.LabelStyle.Interval = 0.0;
			chartArea3.AxisX.LabelStyle.IntervalOffset = 0.0;
			chartArea3.AxisX.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea3.AxisX.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea3.AxisX.MajorGrid.Interval = 0.0;
			chartArea3.AxisX.MajorGrid.IntervalOffset = 0.0;
			chartArea3.AxisX.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea3.AxisX.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea3.AxisX.MajorTickMark.Interval = 0.0;
			chartArea3.AxisX.MajorTickMark.IntervalOffset = 0.0;
			chartArea3.AxisX.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea3.AxisX.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea3.AxisX2.LabelStyle.Interval = 0.0;
			chartArea3.AxisX2.LabelStyle.IntervalOffset = 0.0;
			chartArea3.AxisX2.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea3.AxisX2.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea3.AxisX2.MajorGrid.Interval = 0.0;
			chartArea3.AxisX2.MajorGrid.IntervalOffset = 0.0;
			chartArea3.AxisX2.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea3.AxisX2.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea3.AxisX2.MajorTickMark.Interval = 0.0;
			chartArea3.AxisX2.MajorTickMark.IntervalOffset = 0.0;
			chartArea3.AxisX2.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea3.AxisX2.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea3.AxisY.LabelStyle.Interval = 0.0;
			chartArea3.AxisY.LabelStyle.IntervalOffset = 0.0;
			chartArea3.AxisY.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea3.AxisY.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea3.AxisY.MajorGrid.Interval = 0.0;
			chartArea3.AxisY.MajorGrid.IntervalOffset = 0.0;
			chartArea3.AxisY.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea3.AxisY.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea3.AxisY.MajorTickMark.Interval = 0.0;
			chartArea3.AxisY.MajorTickMark.IntervalOffset = 0.0;
			chartArea3.AxisY.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea3.AxisY.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea3.AxisY2.LabelStyle.Interval = 0.0;
			chartArea3.AxisY2.LabelStyle.IntervalOffset = 0.0;
			chartArea3.AxisY2.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea3.AxisY2.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea3.AxisY2.MajorGrid.Interval = 0.0;
			chartArea3.AxisY2.MajorGrid.IntervalOffset = 0.0;
			chartArea3.AxisY2.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea3.AxisY2.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea3.AxisY2.MajorTickMark.Interval = 0.0;
			chartArea3.AxisY2.MajorTickMark.IntervalOffset = 0.0;
			chartArea3.AxisY2.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea3.AxisY2.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea3.BackColor = System.Drawing.Color.Gainsboro;
			chartArea3.BorderColor = System.Drawing.Color.Gray;
			chartArea3.BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
			chartArea3.Name = "chart2";
			chartArea3.Position.Auto = false;
			chartArea3.Position.Height = 73f;
			chartArea3.Position.Width = 45f;
			chartArea3.Position.X = 52f;
			chartArea3.Position.Y = 25f;
			chartArea3.ShadowOffset = 2;
			chart_Pie.ChartAreas.Add(chartArea2);
			chart_Pie.ChartAreas.Add(chartArea3);
			legend2.Name = "Default";
			chart_Pie.Legends.Add(legend2);
			((Control)(object)chart_Pie).Location = new System.Drawing.Point(14, 13);
			((Control)(object)chart_Pie).Name = "chart_Pie";
			chart_Pie.Palette = Dundas.Charting.WinControl.ChartColorPalette.BrightPastel;
			series2.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
			series2.ChartArea = "chart1";
			series2.ChartType = "Pie";
			series2.Name = "Series1";
			series2.ShadowOffset = 1;
			series3.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
			series3.ChartArea = "chart2";
			series3.ChartType = "Pie";
			series3.Name = "Series2";
			series3.ShadowOffset = 1;
			chart_Pie.Series.Add(series2);
			chart_Pie.Series.Add(series3);
			chart_Pie.Size = new System.Drawing.Size(761, 455);
			((Control)(object)chart_Pie).TabIndex = 4;
			((Control)(object)chart_Pie).Text = "chart1";
			title5.Name = "Title1";
			title6.Name = "Title2";
			title7.Name = "Title3";
			title8.Name = "Title4";
			title9.DockToChartArea = "chart1";
			title9.Name = "Title5";
			title10.DockToChartArea = "chart2";
			title10.Name = "Title6";
			chart_Pie.Titles.Add(title5);
			chart_Pie.Titles.Add(title6);
			chart_Pie.Titles.Add(title7);
			chart_Pie.Titles.Add(title8);
			chart_Pie.Titles.Add(title9);
			chart_Pie.Titles.Add(title10);
			AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.WhiteSmoke;
			base.ClientSize = new System.Drawing.Size(790, 564);
			Controls.Add(chart_Pie);
			Controls.Add(panel1);
			Controls.Add(chart_Show);
			base.Name = "View_Report_Vazn_Khar_Foru_chart";
			Text = "نمايش نمودار";
			base.Load += new System.EventHandler(FDetail_MainFPrc_sum_chart_Load);
			base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(FDetail_MainFPrc_sum_chart_FormClosed);
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(View_Report_Vazn_Khar_Foru_chart_FormClosing);
			base.Resize += new System.EventHandler(View_Report_Vazn_Khar_Foru_chart_Resize);
			base.KeyDown += new System.Windows.Forms.KeyEventHandler(FDetail_kharid_sumk_chart_KeyDown);
			((System.ComponentModel.ISupportInitialize)panel1).EndInit();
			((Control)(object)panel1).ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)chart_Show).EndInit();
			((System.ComponentModel.ISupportInitialize)chart_Pie).EndInit();
			ResumeLayout(false);
		}
	}
}
