/*
 * Shows a caller-supplied DataTable as a 3D chart that can switch between a two-series column
 * chart and a single pie, and can print it with header and footer titles. The constructor stores
 * the chart mode, the table and the name of the X column. The Load handler and the two chart
 * buttons set tagselect and call Chart_Data, which rebuilds the series from nothing and binds them
 * to tbData. Column mode plots the "sumk" and "summk" columns, and pie mode plots "summand".
 * Printing fills the four titles made in InitializeComponent, opens a preview and then clears the
 * titles. Errors are shown in a message box and logged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CYVELIN.myclass;

namespace CYVELIN
{
	public class FDetail_kharid_sumk_chart : orginal1
    {
        # region form

        private Janus.Windows.EditControls.UIButton Btn_Column;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        protected Dundas.Charting.WinControl.Chart chart_Show;
        private Janus.Windows.EditControls.UIButton btn_exit;
        private Janus.Windows.EditControls.UIButton btn_prn;
        private Janus.Windows.EditControls.UIButton Btn_Pie;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Used as the chart's data source. It must hold the column named by valueMem, plus either
        /// "sumk" and "summk" (column mode) or "summand" (pie mode).
        /// </summary>
        System.Data.DataTable tbData = new System.Data.DataTable();
        /// <summary>
        /// Name of the column that gives the X values in both modes.
        /// </summary>
        string valueMem ="";
        /// <summary>
        /// Only stores its arguments here; nothing is drawn until Load calls Chart_Data. A tagc of
        /// 0 opens the column view, and any other value opens the pie.
        /// </summary>
        public FDetail_kharid_sumk_chart(int tagc ,System.Data.DataTable TB,string valMem)
        {
            tagselect = tagc;
            tbData = TB;
            valueMem = valMem;
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        /// <summary>
        /// In this file these are only read, when btn_prn_Click builds the date-range title.
        /// </summary>
        string date_f = "";
		string date_t = "";
		/// <summary>
		/// Filled from the first row of Get_title when printing. If that table has no rows, they
		/// keep their previous values, which are empty on the first print.
		/// </summary>
		string p_title1 = "";
		string p_title2 = "";
		
		#endregion

        /// <summary>
        /// Rebuilds the chart from tagselect and tbData. Series styling and the value-column names
        /// are set first, then the 3D area settings, and then DataBind pulls the rows. Any
        /// exception is caught here and does not reach the callers.
        /// </summary>
        void Chart_Data()
        {
            try
            {
                // Clearing drops the designer's Series1 and the series from any earlier call, so
                // switching modes replaces the series instead of stacking them.
                chart_Show.ResetAutoValues();
                chart_Show.Series.Clear();
                Dundas.Charting.WinControl.Series s = new Dundas.Charting.WinControl.Series();

                // Alpha 0xc8 is 200 of 255, so the columns are about 78% opaque.
                s.Color = System.Drawing.Color.FromArgb(0xc8, 0, 0x9b, 0xff);
                s.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                s.CustomAttributes = "LabelStyle=Top";
                s.ShowLabelAsValue = true;
                s.BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
                s.ShadowOffset = 1;
                s.BorderWidth = 1;
                // 0 selects column mode; every other value falls through to the pie.
                if (tagselect == 0)
                {
                    s.Type = Dundas.Charting.WinControl.SeriesChartType.Column;
                    // A second column series for "summk". It is kept out of the legend and is
                    // added before s, so it is drawn as the first series.
                    Dundas.Charting.WinControl.Series s2 = new Dundas.Charting.WinControl.Series();
                    s2.Type = Dundas.Charting.WinControl.SeriesChartType.Column;
                    s2.Color = System.Drawing.Color.FromArgb(0xc8, 0, 0xfa, 0);
                    s2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                    s2.CustomAttributes = "LabelStyle=Top";
                    s2.ShowLabelAsValue = true;
                    // #VALY is the chart keyword for the point's Y value. In column mode, s sets
                    // no Label and relies on ShowLabelAsValue.
                    s2.Label = "#VALY";
                    s2.BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
                    s2.ShadowOffset = 1;
                    s2.BorderWidth = 1;
                    s2.ShowInLegend = false;
                    s2.ValueMemberX = valueMem;
                    s2.ValueMembersY = "summk";


                    s.ValueMemberX = valueMem;
                    s.ValueMembersY = "sumk";

                    chart_Show.Series.Add(s2);
                }
                else
                {
                    s.Type = Dundas.Charting.WinControl.SeriesChartType.Pie;
                    s.ValueMemberX = valueMem;
                    s.ValueMembersY = "summand";
                    // Puts the X and Y values on separate lines, with a blank line between them,
                    // on each slice.
                    s.Label = "#VALX \n  \n #VALY";
                }
                chart_Show.Series.Add(s);
                // "Default" is the area name given in InitializeComponent; looking it up by name
                // fails if that name changes.
                chart_Show.ChartAreas["Default"].Area3DStyle.Enable3D = true;
                chart_Show.ChartAreas["Default"].Area3DStyle.YAngle = 30;
                chart_Show.ChartAreas["Default"].Area3DStyle.XAngle = 30;
                chart_Show.ChartAreas["Default"].Area3DStyle.PointDepth = 100;
                chart_Show.ChartAreas["Default"].Area3DStyle.PointGapDepth = 100;
                chart_Show.ChartAreas["Default"].Area3DStyle.RightAngleAxes = false;
                chart_Show.ChartAreas["Default"].Area3DStyle.Clustered = true;
                chart_Show.ChartAreas["Default"].Area3DStyle.Light = Dundas.Charting.WinControl.LightStyle.None;
                // DataSource is set after the series are configured, so DataBind can resolve their
                // ValueMemberX and ValueMembersY names. A column that is missing from tbData
                // throws and ends up in the catch below.
                chart_Show.DataSource = tbData;

                chart_Show.DataBind();
                chart_Show.Invalidate(true);

                // Titles[0] depends on the four titles added in InitializeComponent still being
                // present.
                chart_Show.Titles[0].Alignment = System.Drawing.ContentAlignment.TopCenter;
                chart_Show.Titles[0].Text = "مجموع خريد و مرجوعي خريد";
                chart_Show.Titles[0].Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
            }
            catch (Exception es)
            {
                MessageBox.Show(extention.setlenformsg(es.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chartOptions", extention.setlenformsg(es.Message), "");
            }
        }

		/// <summary>
		/// Draws the chart in the mode passed to the constructor. KeyPreview is set afterwards so
		/// that the form's KeyDown sees Escape even while a button has focus.
		/// </summary>
		private void FDetail_MainFPrc_sum_chart_Load(object sender, System.EventArgs e)
		{
            myclass.s.frm_load(this);
            DataSet dataSet = new DataSet();
            SqlConnection conne = new SqlConnection(mainclass.ConString());

            try
            {

                Chart_Data();

            }
            catch (Exception l)
            {
                MessageBox.Show(extention.setlenformsg(l.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "ChartOption", extention.setlenformsg(l.Message), "");
            }

            //---------------------
            this.KeyPreview = true;
        }

        /// <summary>
        /// 0 means column mode and any other value means pie. It is written by the constructor and
        /// by both chart buttons, and read only by Chart_Data.
        /// </summary>
        int tagselect = 0;

        /// <summary>
        /// Switches back to column mode and redraws from the same tbData.
        /// </summary>
        private void Btn_Column_Click(object sender, System.EventArgs e)
        {
            tagselect = 0;

            DataSet dataSet = new DataSet();
            SqlConnection conne = new SqlConnection(mainclass.ConString());

            try
            {
                this.Chart_Data();

            }
            catch (Exception l)
            {
                MessageBox.Show(extention.setlenformsg(l.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "ChartOption", extention.setlenformsg(l.Message), "");
            }
        }

		private void FDetail_MainFPrc_sum_chart_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Fills titles 0 and 1 from Get_title, title 2 with the date range and title 3 with a
        /// footer. It then sets a landscape page, shows a print preview and removes the titles
        /// after the preview returns.
        /// </summary>
        private void btn_prn_Click(object sender, EventArgs e)
        {

            RptClass t_report = new RptClass();

            DataTable tb_title = t_report.Get_title();
            if (tb_title.Rows.Count > 0)
            {
                p_title1 = tb_title.Rows[0]["title1"].ToString();
                p_title2 = tb_title.Rows[0]["title2"].ToString();
            }

            chart_Show.Titles[0].Alignment = System.Drawing.ContentAlignment.TopCenter;
            chart_Show.Titles[0].Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
            chart_Show.Titles[0].Text = p_title1;

            chart_Show.Titles[1].Alignment = System.Drawing.ContentAlignment.TopCenter;
            chart_Show.Titles[1].Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
            chart_Show.Titles[1].Text = p_title2;

            chart_Show.Titles[2].Alignment = System.Drawing.ContentAlignment.TopRight;
            chart_Show.Titles[2].Font = new System.Drawing.Font("Nazanin", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
            // Joins the fixed labels with date_f and date_t into one right-aligned header line.
            chart_Show.Titles[2].Text = ":از تاريخ" + date_f + "             :تا تاريخ" + date_t;

            chart_Show.Titles[3].Alignment = System.Drawing.ContentAlignment.BottomRight;
            chart_Show.Titles[3].Font = new System.Drawing.Font("Nazanin", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
            chart_Show.Titles[3].Text = "جمع كل فروش";

            // Page margins are in hundredths of an inch, so 1 leaves a 0.01-inch edge on each
            // side.
            chart_Show.Printing.PrintDocument.DefaultPageSettings.Landscape = true;
            chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Left = 1;
            chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Right = 1;
            chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Top = 1;
            chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Bottom = 1;
            chart_Show.Printing.PrintPreview();

            // Removes all four title objects once the preview closes.
            chart_Show.Titles.Clear();
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Escape closes the form. This works from any focused control because Load enables
        /// KeyPreview.
        /// </summary>
        private void FDetail_kharid_sumk_chart_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            if (key == Keys.Escape) { this.Close(); }
        }
        /// <summary>
        /// Maps the Left arrow to Tab, which moves focus to the next control in tab order. The
        /// print and pie buttons do the same.
        /// </summary>
        private void Btn_Column_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            if (key == Keys.Left) { SendKeys.Send("{tab}"); }
        }

        private void btn_prn_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            if (key == Keys.Left) { SendKeys.Send("{tab}"); }
        }
        /// <summary>
        /// Handler for the pie button: it sets pie mode and rebuilds the chart through Chart_Data.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            tagselect = 1;

            DataSet dataSet = new DataSet();
            SqlConnection conne = new SqlConnection(mainclass.ConString());

            try
            {
                Dundas.Charting.WinControl.Series s = new Dundas.Charting.WinControl.Series();
                s.Type = Dundas.Charting.WinControl.SeriesChartType.Column;
                this.Chart_Data();

            }
            catch (Exception l)
            {
                MessageBox.Show(extention.setlenformsg(l.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "ChartOption", extention.setlenformsg(l.Message), "");
            }
        }

        private void uiButton1_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            if (key == Keys.Left) { SendKeys.Send("{tab}"); }
        }

        /// <summary>
        /// Passes the form to save_form_setting while it is closing, which comes before the
        /// FormClosed handler runs.
        /// </summary>
        private void FDetail_kharid_sumk_chart_FormClosing(object sender, FormClosingEventArgs e)
        {
            s.save_form_setting(this);
        }

        private void FDetail_kharid_sumk_chart_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Disposes the designer component container along with the form.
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
        /// Builds the chart area named "Default", a legend, one placeholder series and four titles,
        /// with title 1 docked left. It also lays out the four buttons in the bottom panel and
        /// wires every event handler used above.
        /// </summary>
        private void InitializeComponent()
        {
            Dundas.Charting.WinControl.ChartArea chartArea1 = new Dundas.Charting.WinControl.ChartArea();
            Dundas.Charting.WinControl.Legend legend1 = new Dundas.Charting.WinControl.Legend();
            Dundas.Charting.WinControl.Series series1 = new Dundas.Charting.WinControl.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FDetail_kharid_sumk_chart));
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
            this.Btn_Column.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Btn_Column.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.Btn_Column.Location = new System.Drawing.Point(676, 9);
            this.Btn_Column.Name = "Btn_Column";
            this.Btn_Column.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Btn_Column.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Btn_Column.Size = new System.Drawing.Size(86, 60);
            this.Btn_Column.TabIndex = 1;
            this.Btn_Column.Tag = "ne.ba";
            this.Btn_Column.Text = "نمودار ميله اي";
            this.Btn_Column.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.Btn_Column.Click += new System.EventHandler(this.Btn_Column_Click);
            this.Btn_Column.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Btn_Column_KeyDown);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.btn_prn);
            this.panel1.Controls.Add(this.btn_exit);
            this.panel1.Controls.Add(this.Btn_Pie);
            this.panel1.Controls.Add(this.Btn_Column);
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(7, 485);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(771, 69);
            this.panel1.TabIndex = 0;
            // 
            // btn_prn
            // 
            this.btn_prn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_prn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_prn.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_prn.Location = new System.Drawing.Point(64, 9);
            this.btn_prn.Name = "btn_prn";
            this.btn_prn.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_prn.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_prn.Size = new System.Drawing.Size(60, 60);
            this.btn_prn.TabIndex = 1;
            this.btn_prn.Tag = "pr";
            this.btn_prn.Text = "چاپ";
            this.btn_prn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_prn.Click += new System.EventHandler(this.btn_prn_Click);
            this.btn_prn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btn_prn_KeyDown);
            // 
            // btn_exit
            // 
            this.btn_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_exit.Location = new System.Drawing.Point(4, 9);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_exit.Size = new System.Drawing.Size(60, 60);
            this.btn_exit.TabIndex = 2;
            this.btn_exit.Tag = "ex";
            this.btn_exit.Text = "خروج";
            this.btn_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // Btn_Pie
            // 
            this.Btn_Pie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Pie.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Btn_Pie.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.Btn_Pie.Location = new System.Drawing.Point(581, 9);
            this.Btn_Pie.Name = "Btn_Pie";
            this.Btn_Pie.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Btn_Pie.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Btn_Pie.Size = new System.Drawing.Size(95, 60);
            this.Btn_Pie.TabIndex = 4;
            this.Btn_Pie.Tag = "ne.pi";
            this.Btn_Pie.Text = "نمودار كلوچه اي";
            this.Btn_Pie.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.Btn_Pie.Click += new System.EventHandler(this.uiButton1_Click);
            this.Btn_Pie.KeyDown += new System.Windows.Forms.KeyEventHandler(this.uiButton1_KeyDown);
            // 
            // chart_Show
            // 
            this.chart_Show.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.chart_Show.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chart_Show.BackGradientEndColor = System.Drawing.Color.White;
            this.chart_Show.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chart_Show.BorderSkin.FrameBackColor = System.Drawing.Color.Black;
            this.chart_Show.BorderSkin.FrameBackGradientEndColor = System.Drawing.Color.Transparent;
            this.chart_Show.BorderSkin.FrameBorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
            this.chart_Show.BorderSkin.PageColor = System.Drawing.Color.Transparent;
            this.chart_Show.BorderSkin.SkinStyle = Dundas.Charting.WinControl.BorderSkinStyle.Raised;
            chartArea1.Area3DStyle.Enable3D = true;
            chartArea1.Area3DStyle.WallWidth = 1;
            chartArea1.AxisX.IntervalAutoMode = Dundas.Charting.WinControl.IntervalAutoMode.VariableCount;
            chartArea1.AxisX.LabelsAutoFitMaxFontSize = 8;
            chartArea1.AxisX.LabelStyle.Interval = 0;
            chartArea1.AxisX.LabelStyle.IntervalOffset = 0;
            chartArea1.AxisX.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.LabelStyle.OffsetLabels = true;
            chartArea1.AxisX.MajorGrid.Interval = 0;
            chartArea1.AxisX.MajorGrid.IntervalOffset = 0;
            chartArea1.AxisX.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorTickMark.Interval = 0;
            chartArea1.AxisX.MajorTickMark.IntervalOffset = 0;
            chartArea1.AxisX.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorTickMark.Style = Dundas.Charting.WinControl.TickMarkStyle.Inside;
            chartArea1.AxisX.ScaleBreakStyle.CollapsibleSpaceThreshold = 50;
            chartArea1.AxisX2.LabelStyle.Interval = 0;
            chartArea1.AxisX2.LabelStyle.IntervalOffset = 0;
            chartArea1.AxisX2.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX2.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX2.MajorGrid.Interval = 0;
            chartArea1.AxisX2.MajorGrid.IntervalOffset = 0;
            chartArea1.AxisX2.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX2.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX2.MajorTickMark.Interval = 0;
            chartArea1.AxisX2.MajorTickMark.IntervalOffset = 0;
            chartArea1.AxisX2.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX2.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.LabelStyle.Interval = 0;
            chartArea1.AxisY.LabelStyle.IntervalOffset = 0;
            chartArea1.AxisY.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.MajorGrid.Interval = 0;
            chartArea1.AxisY.MajorGrid.IntervalOffset = 0;
            chartArea1.AxisY.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.MajorTickMark.Interval = 0;
            chartArea1.AxisY.MajorTickMark.IntervalOffset = 0;
            chartArea1.AxisY.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY2.LabelStyle.Interval = 0;
            chartArea1.AxisY2.LabelStyle.IntervalOffset = 0;
            chartArea1.AxisY2.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY2.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY2.MajorGrid.Interval = 0;
            chartArea1.AxisY2.MajorGrid.IntervalOffset = 0;
            chartArea1.AxisY2.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY2.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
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
            legend1.TitleFont = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.chart_Show.Legends.Add(legend1);
            this.chart_Show.Location = new System.Drawing.Point(6, 13);
            this.chart_Show.Name = "chart_Show";
            this.chart_Show.Palette = Dundas.Charting.WinControl.ChartColorPalette.Pastel;
            series1.BackGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(190)))), ((int)(((byte)(220)))));
            series1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            series1.MarkerSize = 1;
            series1.Name = "Series1";
            series1.ShadowOffset = 1;
            series1.ShowLabelAsValue = true;
            this.chart_Show.Series.Add(series1);
            this.chart_Show.Size = new System.Drawing.Size(775, 470);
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
            // FDetail_kharid_sumk_chart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.chart_Show);
            this.Name = "FDetail_kharid_sumk_chart";
            this.Text = "نمايش نمودار";
            this.Load += new System.EventHandler(this.FDetail_MainFPrc_sum_chart_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FDetail_MainFPrc_sum_chart_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FDetail_kharid_sumk_chart_FormClosing);
            this.Resize += new System.EventHandler(this.FDetail_kharid_sumk_chart_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FDetail_kharid_sumk_chart_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart_Show)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
