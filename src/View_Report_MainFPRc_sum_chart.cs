/*
 * Draws a chart from a sales summary table handed in by the caller, either as two column series or
 * as one pie series, and can show a print preview of it. The constructor stores the table, the
 * name of its X column, the two dates and the chart mode. The Load handler then calls Chart_Data,
 * which rebuilds the series from those fields and binds the table. The column and pie buttons only
 * set tagselect and call Chart_Data again. Chart_Data and printing both index chart titles 0 to 3,
 * so the four titles added in InitializeComponent must stay.
 */
namespace CYVELIN
{
    using Dundas.Charting.WinControl;
    using Janus.Windows.EditControls;
    using Janus.Windows.UI;
    using CYVELIN.myclass;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Inherits from orginal1; the shared helpers called on load, close and closing take this form
    /// as their argument.
    /// </summary>
    public class View_Report_MainFPRc_sum_chart : orginal1
    {
        private UIButton Btn_Column;
        private UIGroupBox panel1;
        protected Dundas.Charting.WinControl.Chart chart_Show;
        private UIButton btn_exit;
        private UIButton btn_prn;
        private UIButton Btn_Pie;
        /// <summary>
        /// Chart mode read by Chart_Data and btn_prn_Click: 0 draws columns, any other value draws
        /// a pie.
        /// </summary>
        private int tagselect = 0;
        /// <summary>
        /// Table bound to the chart; the constructor replaces this empty default with the caller's
        /// table.
        /// </summary>
        private DataTable tbData = new System.Data.DataTable();
        /// <summary>
        /// Name of the table column used for X values; Chart_Data may rewrite it.
        /// </summary>
        private string valueMem = "";
        private string date_f = "";
        private string date_t = "";
        /// <summary>
        /// Report header lines read from RptClass when printing; if no title row is found they keep
        /// their earlier values, empty at first.
        /// </summary>
        private string p_title1 = "";
        private string p_title2 = "";
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only stores the arguments and builds the controls; the chart is not drawn until the Load
        /// event calls Chart_Data.
        /// </summary>
        public View_Report_MainFPRc_sum_chart(int tagc, DataTable TB, string valMem, string dateT, string dateF)
        {
            this.tagselect = tagc;
            this.tbData = TB;
            this.valueMem = valMem;
            this.date_t = dateT;
            this.date_f = dateF;
            this.InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the chart from scratch on each call. Auto values and all series are cleared,
        /// including series1 from the designer, so repeated clicks do not stack series. Column mode
        /// adds two series read from the columns summf and sumf. Pie mode adds one series read from
        /// summand. Both modes take their X value from valueMem. The table is bound last, so the
        /// series members must be set before DataBind. Any exception is shown to the user and
        /// logged instead of being passed to the caller.
        /// </summary>
        private void Chart_Data()
        {
            try
            {
                Dundas.Charting.WinControl.Series shSeries = new Dundas.Charting.WinControl.Series();
                this.chart_Show.ResetAutoValues();
                this.chart_Show.Series.Clear();
                shSeries.Color = Color.FromArgb(200, 0, 0x9b, 0xff);
                shSeries.Font = new Font("Microsoft Sans Serif", 7f, FontStyle.Regular, GraphicsUnit.Point, 0);
                // Places each point's label above the point.
                shSeries.CustomAttributes = "LabelStyle=Top";
                shSeries.ShowLabelAsValue = true;
                shSeries.BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
                shSeries.ShadowOffset = 1;
                shSeries.BorderWidth = 1;
                if (this.tagselect == 0)
                {
                    shSeries.Type = Dundas.Charting.WinControl.SeriesChartType.Column;
                    shSeries.LegendText = "جمع مبلغ فروش";
                    Dundas.Charting.WinControl.Series mjSeries = new Dundas.Charting.WinControl.Series();
                    mjSeries.LegendText = "جمع مبلغ مرجوعي ";
                    mjSeries.Type = Dundas.Charting.WinControl.SeriesChartType.Column;
                    mjSeries.Color = Color.FromArgb(200, 0, 250, 0);
                    mjSeries.Font = new Font("Microsoft Sans Serif", 7f, FontStyle.Regular, GraphicsUnit.Point, 0);
                    mjSeries.CustomAttributes = "LabelStyle=Top";
                    mjSeries.ShowLabelAsValue = true;
                    // #VALY makes each label show the point's Y value.
                    mjSeries.Label = "#VALY";
                    mjSeries.BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
                    mjSeries.ShadowOffset = 1;
                    mjSeries.BorderWidth = 1;
                    mjSeries.ShowInLegend = true;
                    // A value of mont is changed to monnam in the field itself, so every later
                    // draw, pie included, also reads the monnam column.
                    if (this.valueMem == "mont")
                    {
                        this.valueMem = "monnam";
                    }
                    mjSeries.ValueMemberX = this.valueMem;
                    mjSeries.ValueMembersY = "summf";
                    shSeries.ValueMemberX = this.valueMem;
                    shSeries.ValueMembersY = "sumf";
                    // The returns series is added before the sales series, so it comes first in
                    // the series collection.
                    this.chart_Show.Series.Add(mjSeries);
                    this.chart_Show.Titles[3].Text = "مجموع فروش و مرجوعي فروش";
                }
                else
                {
                    shSeries.Type = Dundas.Charting.WinControl.SeriesChartType.Pie;
                    shSeries.ValueMemberX = this.valueMem;
                    shSeries.ValueMembersY = "summand";
                    // #VALX gives the legend one entry per slice named by its X value; the label
                    // shows the X value and the Y value on separate lines.
                    shSeries.LegendText = "#VALX";
                    shSeries.Label = "#VALX \n  \n #VALY";
                    this.chart_Show.Titles[3].Text = "مانده فروش خالص";
                }
                this.chart_Show.Series.Add(shSeries);
                // The area is looked up by the name Default set in InitializeComponent; renaming
                // it there would make these lookups fail.
                this.chart_Show.ChartAreas["Default"].Area3DStyle.Enable3D = true;
                this.chart_Show.ChartAreas["Default"].Area3DStyle.YAngle = 30;
                this.chart_Show.ChartAreas["Default"].Area3DStyle.XAngle = 30;
                this.chart_Show.ChartAreas["Default"].Area3DStyle.PointDepth = 100;
                this.chart_Show.ChartAreas["Default"].Area3DStyle.PointGapDepth = 100;
                this.chart_Show.ChartAreas["Default"].Area3DStyle.RightAngleAxes = false;
                this.chart_Show.ChartAreas["Default"].Area3DStyle.Clustered = true;
                this.chart_Show.ChartAreas["Default"].Area3DStyle.Light = Dundas.Charting.WinControl.LightStyle.None;
                this.chart_Show.Titles[3].Alignment = ContentAlignment.TopRight;
                this.chart_Show.Titles[3].Font = new Font("Nazanin", 10f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
                // Binding happens after both series are added so that each reads its columns from
                // the same table.
                this.chart_Show.DataSource = this.tbData;
                this.chart_Show.DataBind();
                this.chart_Show.Invalidate(true);
            }
            catch (Exception exception)
            {
                MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(base.Name, "Chart_Data", extention.setlenformsg(exception.Message), "");
            }
        }

        /// <summary>
        /// Calls the shared frm_load first, then draws the chart in the mode passed to the
        /// constructor. KeyPreview lets the form's KeyDown handler see Escape and Shift+F11 before
        /// the focused button does.
        /// </summary>
        private void FDetail_MainFPrc_sum_chart_Load(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_load(this);
            DataSet ds = new DataSet();
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                this.Chart_Data();
            }
            catch (Exception exception)
            {
                MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(base.Name, "FDetail_MainFPrc_sum_chart_Load", extention.setlenformsg(exception.Message), "");
            }
            this.KeyPreview = true;
        }

        /// <summary>
        /// Switches to column mode and redraws; Btn_Pie_Click does the same for pie mode.
        /// </summary>
        private void Btn_Column_Click(object sender, EventArgs e)
        {
            this.tagselect = 0;
            DataSet ds = new DataSet();
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                this.Chart_Data();
            }
            catch (Exception exception)
            {
                MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(base.Name, "Btn_Column_Click", extention.setlenformsg(exception.Message), "");
            }
        }

        private void FDetail_MainFPrc_sum_chart_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        /// <summary>
        /// Fills titles 0 to 2 with the report header and date range only for the preview, then
        /// empties them again so the on-screen chart shows just title 3. Title 3 keeps its text but
        /// is left aligned to the bottom right after preview. Page settings are set to landscape
        /// with margins of 1 on every side before PrintPreview.
        /// </summary>
        private void btn_prn_Click(object sender, EventArgs e)
        {
            RptClass myRpt = new RptClass();
            DataTable tbTitle = myRpt.Get_title();
            // With no title row the previous header text is reused.
            if (tbTitle.Rows.Count > 0)
            {
                this.p_title1 = tbTitle.Rows[0]["title1"].ToString();
                this.p_title2 = tbTitle.Rows[0]["title2"].ToString();
            }
            this.chart_Show.Titles[0].Alignment = ContentAlignment.TopCenter;
            this.chart_Show.Titles[0].Font = new Font("Tahoma", 15f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.chart_Show.Titles[0].Text = this.p_title1;
            this.chart_Show.Titles[1].Alignment = ContentAlignment.TopCenter;
            this.chart_Show.Titles[1].Font = new Font("Tahoma", 15f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.chart_Show.Titles[1].Text = this.p_title2;
            this.chart_Show.Titles[2].Alignment = ContentAlignment.TopRight;
            this.chart_Show.Titles[2].Font = new Font("Nazanin", 10f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            // The date shown first comes from the constructor's dateT argument and the second from
            // dateF.
            this.chart_Show.Titles[2].Text = "از تاريخ:" + this.date_t + "       تا تاريخ:" + this.date_f;
            this.chart_Show.Titles[3].Alignment = ContentAlignment.BottomRight;
            this.chart_Show.Titles[3].Font = new Font("Nazanin", 10f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            if (this.tagselect == 0)
            {
                this.chart_Show.Titles[3].Text = "مجموع فروش و مرجوعي فروش";
            }
            else
            {
                this.chart_Show.Titles[3].Text = "مانده فروش خالص";
            }
            this.chart_Show.Printing.PrintDocument.DefaultPageSettings.Landscape = true;
            this.chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Left = 1;
            this.chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Right = 1;
            this.chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Top = 1;
            this.chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Bottom = 1;
            this.chart_Show.Printing.PrintPreview();
            this.chart_Show.Titles[0].Text = "";
            this.chart_Show.Titles[1].Text = "";
            this.chart_Show.Titles[2].Text = "";
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Escape closes the form; Shift+F11 opens the calculator. The two checks are separate, so
        /// both run on every key press.
        /// </summary>
        private void FDetail_kharid_sumk_chart_KeyDown(object sender, KeyEventArgs e)
        {
            Keys keyCode = e.KeyCode;
            if (keyCode == Keys.Escape)
            {
                base.Close();
            }
            if (((e.Modifiers & Keys.Shift) == Keys.Shift) && (e.KeyCode == Keys.F11))
            {
                CYVELIN.myclass.s.showcalculator();
            }
        }

        /// <summary>
        /// Turns the Left arrow into Tab so focus moves to the next control; btn_prn_KeyDown does
        /// the same.
        /// </summary>
        private void Btn_Column_KeyDown(object sender, KeyEventArgs e)
        {
            Keys keyCode = e.KeyCode;
            if (keyCode == Keys.Left)
            {
                SendKeys.Send("{tab}");
            }
        }

        private void btn_prn_KeyDown(object sender, KeyEventArgs e)
        {
            Keys keyCode = e.KeyCode;
            if (keyCode == Keys.Left)
            {
                SendKeys.Send("{tab}");
            }
        }

        private void Btn_Pie_Click(object sender, EventArgs e)
        {
            this.tagselect = 1;
            DataSet ds = new DataSet();
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                this.Chart_Data();
            }
            catch (Exception exception)
            {
                MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(base.Name, "Btn_Pie_Click", extention.setlenformsg(exception.Message), "");
            }
        }

        /// <summary>
        /// Form settings are saved while closing, before the FormClosed handler runs frm_close.
        /// </summary>
        private void View_Report_MainFPRc_sum_chart_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void View_Report_MainFPRc_sum_chart_Resize(object sender, EventArgs e)
        {
            base.ResumeLayout();
        }
        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the buttons, the panel and the chart. It adds one chart area and one legend, both
        /// named Default, a placeholder series that Chart_Data removes, and four titles in the
        /// order Title1 to Title4, which the code reaches by index 0 to 3. It also wires the click,
        /// key, load, close and resize handlers.
        /// </summary>
        private void InitializeComponent()
        {
            Dundas.Charting.WinControl.ChartArea item = new Dundas.Charting.WinControl.ChartArea();
            Dundas.Charting.WinControl.Legend legend = new Dundas.Charting.WinControl.Legend();
            Dundas.Charting.WinControl.Series series = new Dundas.Charting.WinControl.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(View_Report_MainFPRc_sum_chart));
            Dundas.Charting.WinControl.Title title = new Dundas.Charting.WinControl.Title();
            Dundas.Charting.WinControl.Title title2 = new Dundas.Charting.WinControl.Title();
            Dundas.Charting.WinControl.Title title3 = new Dundas.Charting.WinControl.Title();
            Dundas.Charting.WinControl.Title title4 = new Dundas.Charting.WinControl.Title();
            this.Btn_Column = new UIButton();
            this.panel1 = new UIGroupBox();
            this.btn_prn = new UIButton();
            this.btn_exit = new UIButton();
            this.Btn_Pie = new UIButton();
            this.chart_Show = new Dundas.Charting.WinControl.Chart();
            this.panel1.BeginInit();
            this.panel1.SuspendLayout();
            this.chart_Show.BeginInit();
            base.ResumeLayout();
            this.Btn_Column.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Btn_Column.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.Btn_Column.Location = new Point(0x2a6, 10);
            this.Btn_Column.Name = "Btn_Column";
            this.Btn_Column.Office2007ColorScheme = Office2007ColorScheme.Custom;
            this.Btn_Column.Office2007CustomColor = Color.SteelBlue;
            this.Btn_Column.Size = new Size(0x59, 60);
            this.Btn_Column.TabIndex = 1;
            this.Btn_Column.Tag = "ne.ba";
            this.Btn_Column.Text = "نمودار ميله اي";
            this.Btn_Column.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.Btn_Column.Click += new EventHandler(this.Btn_Column_Click);
            this.Btn_Column.KeyDown += new KeyEventHandler(this.Btn_Column_KeyDown);
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.btn_prn);
            this.panel1.Controls.Add(this.btn_exit);
            this.panel1.Controls.Add(this.Btn_Pie);
            this.panel1.Controls.Add(this.Btn_Column);
            this.panel1.ForeColor = Color.Black;
            this.panel1.Location = new Point(6, 0x1e3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x304, 0x47);
            this.panel1.TabIndex = 0;
            this.btn_prn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_prn.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_prn.Location = new Point(0x20d, 10);
            this.btn_prn.Name = "btn_prn";
            this.btn_prn.Office2007ColorScheme = Office2007ColorScheme.Custom;
            this.btn_prn.Office2007CustomColor = Color.SteelBlue;
            this.btn_prn.Size = new Size(60, 60);
            this.btn_prn.TabIndex = 1;
            this.btn_prn.Tag = "pr";
            this.btn_prn.Text = "چاپ";
            this.btn_prn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_prn.Click += new EventHandler(this.btn_prn_Click);
            this.btn_prn.KeyDown += new KeyEventHandler(this.btn_prn_KeyDown);
            this.btn_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_exit.Location = new Point(0x1d1, 10);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Office2007ColorScheme = Office2007ColorScheme.Custom;
            this.btn_exit.Office2007CustomColor = Color.SteelBlue;
            this.btn_exit.Size = new Size(60, 60);
            this.btn_exit.TabIndex = 2;
            this.btn_exit.Tag = "ex";
            this.btn_exit.Text = "خروج";
            this.btn_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_exit.Click += new EventHandler(this.btn_exit_Click);
            this.Btn_Pie.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Btn_Pie.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.Btn_Pie.Location = new Point(0x249, 10);
            this.Btn_Pie.Name = "Btn_Pie";
            this.Btn_Pie.Office2007ColorScheme = Office2007ColorScheme.Custom;
            this.Btn_Pie.Office2007CustomColor = Color.SteelBlue;
            this.Btn_Pie.Size = new Size(0x5d, 60);
            this.Btn_Pie.TabIndex = 4;
            this.Btn_Pie.Tag = "ne.pi";
            this.Btn_Pie.Text = "نمودار كلوچه اي";
            this.Btn_Pie.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.Btn_Pie.Click += new EventHandler(this.Btn_Pie_Click);
            this.chart_Show.BackColor = Color.WhiteSmoke;
            this.chart_Show.BackGradientEndColor = Color.White;
            this.chart_Show.BackgroundImageLayout = ImageLayout.None;
            this.chart_Show.BorderSkin.FrameBackColor = Color.Black;
            this.chart_Show.BorderSkin.FrameBackGradientEndColor = Color.Transparent;
            this.chart_Show.BorderSkin.FrameBorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
            this.chart_Show.BorderSkin.PageColor = Color.Transparent;
            this.chart_Show.BorderSkin.SkinStyle = Dundas.Charting.WinControl.BorderSkinStyle.Raised;
            item.Area3DStyle.Enable3D = true;
            item.Area3DStyle.WallWidth = 1;
            item.AxisX.IntervalAutoMode = Dundas.Charting.WinControl.IntervalAutoMode.VariableCount;
            item.AxisX.LabelsAutoFitMaxFontSize = 8;
            item.AxisX.LabelStyle.Interval = 0.0;
            item.AxisX.LabelStyle.IntervalOffset = 0.0;
            item.AxisX.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            item.AxisX.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            item.AxisX.LabelStyle.OffsetLabels = true;
            item.AxisX.MajorGrid.Interval = 0.0;
            item.AxisX.MajorGrid.IntervalOffset = 0.0;
            item.AxisX.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            item.AxisX.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            item.AxisX.MajorTickMark.Interval = 0.0;
            item.AxisX.MajorTickMark.IntervalOffset = 0.0;
            item.AxisX.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            item.AxisX.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            item.AxisX.MajorTickMark.Style = Dundas.Charting.WinControl.TickMarkStyle.Inside;
            item.AxisX.ScaleBreakStyle.CollapsibleSpaceThreshold = 50;
            item.AxisX2.LabelStyle.Interval = 0.0;
            item.AxisX2.LabelStyle.IntervalOffset = 0.0;
            item.AxisX2.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            item.AxisX2.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            item.AxisX2.MajorGrid.Interval = 0.0;
            item.AxisX2.MajorGrid.IntervalOffset = 0.0;
            item.AxisX2.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            item.AxisX2.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            item.AxisX2.MajorTickMark.Interval = 0.0;
            item.AxisX2.MajorTickMark.IntervalOffset = 0.0;
            item.AxisX2.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            item.AxisX2.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            item.AxisY.LabelStyle.Interval = 0.0;
            item.AxisY.LabelStyle.IntervalOffset = 0.0;
            item.AxisY.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            item.AxisY.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            item.AxisY.MajorGrid.Interval = 0.0;
            item.AxisY.MajorGrid.IntervalOffset = 0.0;
            item.AxisY.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            item.AxisY.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            item.AxisY.MajorTickMark.Interval = 0.0;
            item.AxisY.MajorTickMark.IntervalOffset = 0.0;
            item.AxisY.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            item.AxisY.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            item.AxisY2.LabelStyle.Interval = 0.0;
            item.AxisY2.LabelStyle.IntervalOffset = 0.0;
            item.AxisY2.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            item.AxisY2.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            item.AxisY2.MajorGrid.Interval = 0.0;
            item.AxisY2.MajorGrid.IntervalOffset = 0.0;
            item.AxisY2.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            item.AxisY2.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            item.AxisY2.MajorTickMark.Interval = 0.0;
            item.AxisY2.MajorTickMark.IntervalOffset = 0.0;
            item.AxisY2.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            item.AxisY2.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            item.BackColor = Color.Transparent;
            item.BorderColor = Color.Empty;
            item.Name = "Default";
            this.chart_Show.ChartAreas.Add(item);
            legend.BackColor = Color.Transparent;
            legend.BackGradientEndColor = Color.SteelBlue;
            legend.Name = "Default";
            legend.TitleFont = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xb1);
            this.chart_Show.Legends.Add(legend);
            this.chart_Show.Location = new Point(6, 13);
            this.chart_Show.Name = "chart_Show";
            this.chart_Show.Palette = Dundas.Charting.WinControl.ChartColorPalette.Pastel;
            series.BackGradientEndColor = Color.FromArgb(120, 190, 220);
            series.BorderColor = Color.FromArgb(0x40, 0x40, 0x40);
            series.LabelBackColor = Color.White;
            series.MarkerSize = 1;
            series.Name = "series1";
            series.ShadowOffset = 1;
            series.ShowLabelAsValue = true;
            this.chart_Show.Series.Add(series);
            this.chart_Show.Size = new Size(0x307, 0x1d0);
            this.chart_Show.TabIndex = 3;
            this.chart_Show.TabStop = false;
            this.chart_Show.Text = resources.GetString("chart_Show.Text");
            this.chart_Show.Titles.Add(title);
            title.Docking = Dundas.Charting.WinControl.Docking.Left;
            title.Name = "Title1";
            this.chart_Show.Titles.Add(title2);
            title2.Name = "Title2";
            this.chart_Show.Titles.Add(title3);
            title3.Name = "Title3";
            this.chart_Show.Titles.Add(title4);
            title4.Name = "Title4";
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            base.ClientSize = new Size(790, 0x234);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.chart_Show);
            base.Name = "View_Report_MainFPRc_sum_chart";
            this.Text = "نمايش نمودار";
            base.Load += new EventHandler(this.FDetail_MainFPrc_sum_chart_Load);
            base.FormClosed += new FormClosedEventHandler(this.FDetail_MainFPrc_sum_chart_FormClosed);
            base.FormClosing += new FormClosingEventHandler(this.View_Report_MainFPRc_sum_chart_FormClosing);
            base.Resize += new EventHandler(this.View_Report_MainFPRc_sum_chart_Resize);
            base.KeyDown += new KeyEventHandler(this.FDetail_kharid_sumk_chart_KeyDown);
            this.panel1.EndInit();
            this.panel1.ResumeLayout(false);
            this.chart_Show.EndInit();
            base.ResumeLayout(false);
        }
        #endregion
    }
}
