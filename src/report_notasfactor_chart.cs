/*
 * Shows a DataTable handed in by the caller as a 3D column or pie chart, and lets the user switch
 * between the two or print the chart. The constructor stores the table, the X column name and the
 * chart mode. Load and the two chart buttons then call Chart_Data, which rebuilds the one series
 * and binds it to the table. Printing fills the four designer titles from the first row of
 * RptClass.Get_title and the date fields, opens a landscape preview, then clears the titles. Every
 * chart failure is shown in a right-aligned message box and passed to run_sp.set_exception_log.
 */
namespace CYVELIN
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using Dundas.Charting.WinControl;
    using Janus.Windows.EditControls;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;
    using CYVELIN.myclass;

    /// <summary>
    /// Calls this.frm_load on Load, this.save_form_setting on FormClosing and this.frm_close on
    /// FormClosed.
    /// </summary>
    public class report_notasfactor_chart : orginal1
    {
        private Janus.Windows.EditControls.UIButton Btn_Column;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIButton btn_exit;
        private Janus.Windows.EditControls.UIButton btn_prn;
        private Janus.Windows.EditControls.UIButton Btn_Pie;
        protected Chart chart_Show;
        /// <summary>
        /// Chart_Data draws a column chart when this is 0 and a pie chart for any other value.
        /// </summary>
        private int tagselect = 0;
        /// <summary>
        /// Must contain the column named by valueMem and a column named "sumf", or binding in
        /// Chart_Data fails.
        /// </summary>
        private DataTable tbData = new DataTable();
        private string valueMem = "";
        /// <summary>
        /// date_f and date_t are read only by btn_prn_Click, which puts them into the third title.
        /// </summary>
        private string date_f = "";
        private string date_t = "";
        /// <summary>
        /// If Get_title returns no rows, these keep whatever they held before.
        /// </summary>
        private string p_title1 = "";
        private string p_title2 = "";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only stores the arguments; nothing is drawn until the Load handler calls Chart_Data.
        /// </summary>
        public report_notasfactor_chart(int tagc, DataTable TB, string valMem)
        {
            this.tagselect = tagc;
            this.tbData = TB;
            this.valueMem = valMem;
            //		
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Removes any existing series and adds one new series, styled for the current tagselect.
        /// It then binds that series to tbData and sets the first title. The callers wrap it in
        /// their own try, but its own catch usually handles the error first.
        /// </summary>
        private void Chart_Data()
        {
            try
            {
                // Clearing first means each call replaces the chart's series (including the
                // designer's Series1) instead of adding another one.
                chart_Show.ResetAutoValues();
                chart_Show.Series.Clear();
                Series sereis1 = new Series();
                sereis1.DataPointStyle.Color = Color.FromArgb(200, 0, 155, 255);
                sereis1.DataPointStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                sereis1.DataPointStyle.CustomAttributes = "LabelStyle=Top";
                sereis1.DataPointStyle.ShowInLegend = false;
                sereis1.DataPointStyle.ShowLabelAsValue = true;
                sereis1.DataPointStyle.BorderStyle = ChartDashStyle.Solid;
                sereis1.ShadowOffset = 1;
                sereis1.DataPointStyle.BorderWidth = 1;
                // Column mode shows only the Y value above each bar; pie mode shows the X value
                // and the Y value on separate lines in each slice.
                if (tagselect == 0)
                {
                    sereis1.Type = SeriesChartType.Column;
                    sereis1.DataPointStyle.Label = "#VALY";
                }
                else
                {
                    sereis1.Type = SeriesChartType.Pie;
                    sereis1.DataPointStyle.Label = "#VALX \n  \n #VALY";
                }

                // Points take X from the column named by valueMem and Y from "sumf" when DataBind
                // runs.
                sereis1.ValueMemberX = valueMem;
                sereis1.ValueMembersY = "sumf";

                chart_Show.Series.Add(sereis1);
                // The "Default" indexer finds the chart area named in InitializeComponent;
                // renaming that area makes these lines throw.
                chart_Show.ChartAreas["Default"].Area3DStyle.Enable3D = true;
                chart_Show.ChartAreas["Default"].Area3DStyle.YAngle = 30;
                chart_Show.ChartAreas["Default"].Area3DStyle.XAngle = 30;
                chart_Show.ChartAreas["Default"].Area3DStyle.PointDepth = 100;
                chart_Show.ChartAreas["Default"].Area3DStyle.PointGapDepth = 100;
                chart_Show.ChartAreas["Default"].Area3DStyle.RightAngleAxes = false;
                chart_Show.ChartAreas["Default"].Area3DStyle.Clustered = true;
                chart_Show.ChartAreas["Default"].Area3DStyle.Light = LightStyle.None;
                // DataBind copies the table rows into the series as points; Invalidate(true) then
                // repaints the chart and its child controls.
                chart_Show.DataSource = tbData;
                chart_Show.DataBind();
                chart_Show.Invalidate(true);
                chart_Show.Titles[0].Alignment = ContentAlignment.TopCenter;
                chart_Show.Titles[0].Text = "نمودار مجموع فروش معوقات";
                chart_Show.Titles[0].Font = new Font("Tahoma", 13, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(178)));
            }
            catch (System.Exception er)
            {
                // Logged under the form name with the tag "chartOptions"; the other handlers use
                // "ChartOption".
                MessageBox.Show(er.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chartOptions", er.Message.setlenformsg(), "");
            }
        }


        /// <summary>
        /// Runs frm_load, then draws the chart in whatever mode the constructor received.
        /// </summary>
        private void FDetail_MainFPrc_sum_chart_Load(object sender, System.EventArgs e)
        {
            this.frm_load();
            DataSet ds = new DataSet();
            SqlConnection myconnection = new SqlConnection(mainclass.ConString());
            try
            {
                Chart_Data();
            }
            catch (System.Exception er)
            {
                MessageBox.Show(er.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "ChartOption", er.Message.setlenformsg(), "");
            }
            // Lets the form's KeyDown handler catch Escape even when a button has focus.
            this.KeyPreview = true;

        }

        /// <summary>
        /// Switches to column mode (tagselect 0) and redraws.
        /// </summary>
        private void Btn_Column_Click(object sender, System.EventArgs e)
        {
            tagselect = 0;
            DataSet ds = new DataSet();
            SqlConnection myconnection = new SqlConnection(mainclass.ConString());
            try
            {
                Chart_Data();
            }
            catch (System.Exception er)
            {
                MessageBox.Show(er.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "ChartOption", er.Message.setlenformsg(), "");
            }
        }

        private void FDetail_MainFPrc_sum_chart_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            this.frm_close();
        }


        /// <summary>
        /// Sets all four titles and a landscape page, shows the print preview, then empties the
        /// title collection.
        /// </summary>
        private void btn_prn_Click(object sender, System.EventArgs e)
        {

            RptClass ccc = new RptClass();
            DataTable dt_rpt130 = ccc.Get_title();
            // Only the first row's title1 and title2 are used; any other rows are ignored.
            if (dt_rpt130.Rows.Count > 0)
            {
                p_title1 = dt_rpt130.Rows[0]["title1"].ToString();
                p_title2 = dt_rpt130.Rows[0]["title2"].ToString();
            }

            chart_Show.Titles[0].Alignment = ContentAlignment.TopCenter;
            chart_Show.Titles[0].Font = new Font("Tahoma", 15, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(178)));
            chart_Show.Titles[0].Text = p_title1;
            chart_Show.Titles[1].Alignment = ContentAlignment.TopCenter;
            chart_Show.Titles[1].Font = new Font("Tahoma", 15, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(178)));
            chart_Show.Titles[1].Text = p_title2;
            // The date title is placed at top right and the total label at bottom right, below the
            // two centered headings.
            chart_Show.Titles[2].Alignment = ContentAlignment.TopRight;
            chart_Show.Titles[2].Font = new Font("Nazanin", 10, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(178)));
            chart_Show.Titles[2].Text = ":از تاريخ" + date_f + "             :تا تاريخ" + date_t;
            chart_Show.Titles[3].Alignment = ContentAlignment.BottomRight;
            chart_Show.Titles[3].Font = new Font("Nazanin", 10, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(178)));
            chart_Show.Titles[3].Text = "جمع كل فروش";
            // PageSettings margins are in hundredths of an inch, so 1 gives an almost borderless
            // page.
            chart_Show.Printing.PrintDocument.DefaultPageSettings.Landscape = true;
            chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Left = 1;
            chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Right = 1;
            chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Top = 1;
            chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Bottom = 1;
            chart_Show.Printing.PrintPreview();
            chart_Show.Titles.Clear();
        }

        private void btn_exit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Escape closes the form from any control, because KeyPreview was set on Load.
        /// </summary>
        private void FDetail_kharid_sumk_chart_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Escape:
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Left arrow becomes a Tab key press, moving focus to the next control in tab order.
        /// </summary>
        private void Btn_Column_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Left:
                    System.Windows.Forms.SendKeys.Send("{tab}");
                    break;
            }
        }

        private void btn_prn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Left:
                    System.Windows.Forms.SendKeys.Send("{tab}");
                    break;
            }
        }

        /// <summary>
        /// Wired to Btn_Pie: sets tagselect to 1 so that Chart_Data draws a pie chart.
        /// </summary>
        private void uiButton1_Click(object sender, System.EventArgs e)
        {
            tagselect = 1;
            DataSet ds = new DataSet();
            SqlConnection myconnection = new SqlConnection(mainclass.ConString());
            try
            {
                Series series = new Series();
                series.Type = SeriesChartType.Column;
                Chart_Data();
            }
            catch (System.Exception er)
            {
                MessageBox.Show(er.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "ChartOption", er.Message.setlenformsg(), "");
            }
        }

        private void uiButton1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Left:
                    System.Windows.Forms.SendKeys.Send("{tab}");
                    break;
            }
        }

        /// <summary>
        /// Saves the form settings before the form closes; FormClosed then calls frm_close.
        /// </summary>
        private void report_notasfactor_chart_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            this.save_form_setting();
        }

        /// <summary>
        /// Calls ResumeLayout on every resize of the form.
        /// </summary>
        private void report_notasfactor_chart_Resize(object sender, System.EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Disposes the designer component container, if there is one, before the base form cleans
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the button panel, a chart with one area and one legend both named "Default", one
        /// series, and four titles, Title1 to Title4. It also wires all event handlers. Chart_Data
        /// and btn_prn_Click index the titles 0 to 3, so they depend on this order.
        /// </summary>
        private void InitializeComponent()
        {
            Dundas.Charting.WinControl.ChartArea chartArea1 = new Dundas.Charting.WinControl.ChartArea();
            Dundas.Charting.WinControl.Legend legend1 = new Dundas.Charting.WinControl.Legend();
            Dundas.Charting.WinControl.Series series1 = new Dundas.Charting.WinControl.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(report_notasfactor_chart));
            Dundas.Charting.WinControl.Title title1 = new Dundas.Charting.WinControl.Title();
            Dundas.Charting.WinControl.Title title2 = new Dundas.Charting.WinControl.Title();
            Dundas.Charting.WinControl.Title title3 = new Dundas.Charting.WinControl.Title();
            Dundas.Charting.WinControl.Title title4 = new Dundas.Charting.WinControl.Title();
            this.Btn_Column = new Janus.Windows.EditControls.UIButton();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_prn = new Janus.Windows.EditControls.UIButton();
            this.btn_exit = new Janus.Windows.EditControls.UIButton();
            this.Btn_Pie = new Janus.Windows.EditControls.UIButton();
            this.chart_Show = new Dundas.Charting.WinControl.Chart();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Show)).BeginInit();
            this.ResumeLayout();
            // 
            // Btn_Column
            // 
            this.Btn_Column.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Column.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.Btn_Column.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.Btn_Column.Location = new System.Drawing.Point(681, 14);
            this.Btn_Column.Name = "Btn_Column";
            this.Btn_Column.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Btn_Column.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Btn_Column.Size = new System.Drawing.Size(84, 60);
            this.Btn_Column.TabIndex = 1;
            this.Btn_Column.Tag = "ne.ba";
            this.Btn_Column.Text = "نمودار ميله اي";
            this.Btn_Column.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Btn_Column.Click += new System.EventHandler(this.Btn_Column_Click);
            this.Btn_Column.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Btn_Column_KeyDown);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.btn_prn);
            this.panel1.Controls.Add(this.btn_exit);
            this.panel1.Controls.Add(this.Btn_Pie);
            this.panel1.Controls.Add(this.Btn_Column);
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(7, 469);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(771, 80);
            this.panel1.TabIndex = 0;
            // 
            // btn_prn
            // 
            this.btn_prn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_prn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.btn_prn.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_prn.Location = new System.Drawing.Point(527, 14);
            this.btn_prn.Name = "btn_prn";
            this.btn_prn.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_prn.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_prn.Size = new System.Drawing.Size(60, 60);
            this.btn_prn.TabIndex = 1;
            this.btn_prn.Tag = "pr";
            this.btn_prn.Text = "چاپ";
            this.btn_prn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_prn.Click += new System.EventHandler(this.btn_prn_Click);
            this.btn_prn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btn_prn_KeyDown);
            // 
            // btn_exit
            // 
            this.btn_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.btn_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_exit.Location = new System.Drawing.Point(467, 14);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_exit.Size = new System.Drawing.Size(60, 60);
            this.btn_exit.TabIndex = 2;
            this.btn_exit.Tag = "ex";
            this.btn_exit.Text = "خروج";
            this.btn_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // Btn_Pie
            // 
            this.Btn_Pie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Pie.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.Btn_Pie.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.Btn_Pie.Location = new System.Drawing.Point(587, 14);
            this.Btn_Pie.Name = "Btn_Pie";
            this.Btn_Pie.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Btn_Pie.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Btn_Pie.Size = new System.Drawing.Size(94, 60);
            this.Btn_Pie.TabIndex = 4;
            this.Btn_Pie.Tag = "ne.pi";
            this.Btn_Pie.Text = "نمودار كلوچه اي";
            this.Btn_Pie.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Btn_Pie.Click += new System.EventHandler(this.uiButton1_Click);
            this.Btn_Pie.KeyDown += new System.Windows.Forms.KeyEventHandler(this.uiButton1_KeyDown);
            // 
            // chart_Show
            // 
            this.chart_Show.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chart_Show.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chart_Show.BackGradientEndColor = System.Drawing.Color.White;
            this.chart_Show.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            // 
            // 
            // 
            this.chart_Show.BorderSkin.FrameBackColor = System.Drawing.Color.Black;
            this.chart_Show.BorderSkin.FrameBackGradientEndColor = System.Drawing.Color.Transparent;
            this.chart_Show.BorderSkin.FrameBorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
            this.chart_Show.BorderSkin.PageColor = System.Drawing.Color.Transparent;
            this.chart_Show.BorderSkin.SkinStyle = Dundas.Charting.WinControl.BorderSkinStyle.Raised;
            // 
            // chartArea1
            // 
            // 
            // 
            // 
            chartArea1.Area3DStyle.Enable3D = true;
            chartArea1.Area3DStyle.WallWidth = 1;
            // 
            // 
            // 
            chartArea1.AxisX.IntervalAutoMode = Dundas.Charting.WinControl.IntervalAutoMode.VariableCount;
            chartArea1.AxisX.LabelsAutoFitMaxFontSize = 8;
            // 
            // 
            // 
            chartArea1.AxisX.LabelStyle.Interval = 0;
            chartArea1.AxisX.LabelStyle.IntervalOffset = 0;
            chartArea1.AxisX.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.LabelStyle.OffsetLabels = true;
            // 
            // 
            // 
            chartArea1.AxisX.MajorGrid.Interval = 0;
            chartArea1.AxisX.MajorGrid.IntervalOffset = 0;
            chartArea1.AxisX.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            // 
            // 
            // 
            chartArea1.AxisX.MajorTickMark.Interval = 0;
            chartArea1.AxisX.MajorTickMark.IntervalOffset = 0;
            chartArea1.AxisX.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorTickMark.Style = Dundas.Charting.WinControl.TickMarkStyle.Inside;
            chartArea1.AxisX.ScaleBreakStyle.CollapsibleSpaceThreshold = 50;
            // 
            // 
            // 
            chartArea1.AxisX2.LabelStyle.Interval = 0;
            chartArea1.AxisX2.LabelStyle.IntervalOffset = 0;
            chartArea1.AxisX2.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX2.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            // 
            // 
            // 
            chartArea1.AxisX2.MajorGrid.Interval = 0;
            chartArea1.AxisX2.MajorGrid.IntervalOffset = 0;
            chartArea1.AxisX2.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX2.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            // 
            // 
            // 
            chartArea1.AxisX2.MajorTickMark.Interval = 0;
            chartArea1.AxisX2.MajorTickMark.IntervalOffset = 0;
            chartArea1.AxisX2.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX2.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            // 
            // 
            // 
            chartArea1.AxisY.LabelStyle.Interval = 0;
            chartArea1.AxisY.LabelStyle.IntervalOffset = 0;
            chartArea1.AxisY.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            // 
            // 
            // 
            chartArea1.AxisY.MajorGrid.Interval = 0;
            chartArea1.AxisY.MajorGrid.IntervalOffset = 0;
            chartArea1.AxisY.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            // 
            // 
            // 
            chartArea1.AxisY.MajorTickMark.Interval = 0;
            chartArea1.AxisY.MajorTickMark.IntervalOffset = 0;
            chartArea1.AxisY.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            // 
            // 
            // 
            chartArea1.AxisY2.LabelStyle.Interval = 0;
            chartArea1.AxisY2.LabelStyle.IntervalOffset = 0;
            chartArea1.AxisY2.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY2.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            // 
            // 
            // 
            chartArea1.AxisY2.MajorGrid.Interval = 0;
            chartArea1.AxisY2.MajorGrid.IntervalOffset = 0;
            chartArea1.AxisY2.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY2.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            // 
            // 
            // 
            chartArea1.AxisY2.MajorTickMark.Interval = 0;
            chartArea1.AxisY2.MajorTickMark.IntervalOffset = 0;
            chartArea1.AxisY2.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY2.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.BackColor = System.Drawing.Color.Transparent;
            chartArea1.BorderColor = System.Drawing.Color.Empty;
            chartArea1.Name = "Default";
            this.chart_Show.ChartAreas.Add(chartArea1);
            legend1.BackColor = System.Drawing.Color.Transparent;
            legend1.BackGradientEndColor = System.Drawing.Color.SteelBlue;
            legend1.Name = "Default";
            legend1.TitleFont = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.chart_Show.Legends.Add(legend1);
            this.chart_Show.Location = new System.Drawing.Point(6, 13);
            this.chart_Show.Name = "chart_Show";
            this.chart_Show.Palette = Dundas.Charting.WinControl.ChartColorPalette.BrightPastel;
            series1.DataPointStyle.BackGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(190)))), ((int)(((byte)(220)))));
            series1.DataPointStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            series1.DataPointStyle.MarkerSize = 1;
            series1.Name = "Series1";
            series1.ShadowOffset = 1;
            series1.DataPointStyle.ShowLabelAsValue = true;
            this.chart_Show.Series.Add(series1);
            this.chart_Show.Size = new System.Drawing.Size(775, 450);
            this.chart_Show.TabIndex = 3;
            this.chart_Show.TabStop = false;
            this.chart_Show.Text = resources.GetString("chart_Show.Text");
            title1.Docking = Dundas.Charting.WinControl.Docking.Left;
            title1.Name = "Title1";
            title2.Name = "Title2";
            title3.Name = "Title3";
            title4.Name = "Title4";
            this.chart_Show.Titles.Add(title1);
            this.chart_Show.Titles.Add(title2);
            this.chart_Show.Titles.Add(title3);
            this.chart_Show.Titles.Add(title4);
            // 
            // report_notasfactor_chart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.chart_Show);
            this.Name = "report_notasfactor_chart";
            this.Text = "نمايش نمودار";
            this.Load += new System.EventHandler(this.FDetail_MainFPrc_sum_chart_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FDetail_MainFPrc_sum_chart_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.report_notasfactor_chart_FormClosing);
            this.Resize += new System.EventHandler(this.report_notasfactor_chart_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FDetail_kharid_sumk_chart_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart_Show)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
