/*
 * Shows one data table of results as either a 3D column chart or a pie chart and lets the user
 * print it. The constructor stores the table, the name of the X column, the two date strings and
 * the chart type, and Chart_Data rebuilds the chart from those fields. Chart_Data runs on load and
 * again whenever the column or pie button changes the type. Printing adds header titles for the
 * page and blanks them again afterwards. Closing the form saves its settings and then hands it
 * back to the shared form helper.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Sql;
using CYVELIN;

namespace CYVELIN
{
    public class View_Report_sood_chart : orginal1
    {
        private Janus.Windows.EditControls.UIButton Btn_Column;
        private System.Windows.Forms.Panel panel1;
        protected Dundas.Charting.WinControl.Chart chart_Show;
        private Janus.Windows.EditControls.UIButton btn_exit;
        private Janus.Windows.EditControls.UIButton btn_prn;
        private Janus.Windows.EditControls.UIButton Btn_Pie;
        /// <summary>
        /// Chart type read by Chart_Data: 0 draws columns, and any other value draws a pie.
        /// </summary>
        int tagselect = 0;
        DataTable tbData = new DataTable();
        /// <summary>
        /// Name of the table column used for X values; Chart_Data may overwrite it once.
        /// </summary>
        string valueMem = "";
        /// <summary>
        /// Both date strings are used only in the printed date-range title.
        /// </summary>
        string date_f = "";
        string date_t = "";
        /// <summary>
        /// Print header lines; they keep their last values when the title query returns no rows,
        /// and start empty.
        /// </summary>
        string p_title1 = "";
        string p_title2 = "";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The chart is not drawn here; the Load handler calls Chart_Data once the controls exist.
        /// </summary>
        public View_Report_sood_chart(int tagc, DataTable TB, string valMem, string dateT, string dateF)
        {
            tagselect = tagc;
            tbData = TB;
            valueMem = valMem;
            date_t = dateT;
            date_f = dateF;
            InitializeComponent();
        }

        /// <summary>
        /// Catches and logs its own exceptions, so the try blocks in its callers only see errors
        /// raised outside it.
        /// </summary>
        private void Chart_Data()
        {
            try
            {
                // Series.Clear also removes the placeholder series built in InitializeComponent,
                // so only the series built below is drawn.
                chart_Show.ResetAutoValues();
                chart_Show.Series.Clear();
                Dundas.Charting.WinControl.Series series1 = new Dundas.Charting.WinControl.Series();

                series1.ShowInLegend = true;

                // Column mode shows only the Y value with one fixed legend entry; pie mode labels
                // each slice with X and Y and lists every X value in the legend.
                if (tagselect == 0)
                {
                    series1.Type = Dundas.Charting.WinControl.SeriesChartType.Column;
                    series1.Label = "#VALY";
                    series1.LegendText = "سود خالص";
                }
                else
                {
                    series1.Type = Dundas.Charting.WinControl.SeriesChartType.Pie;
                    series1.Label = "#VALX \n  \n #VALY";
                    series1.LegendText = "#VALX";
                }

                series1.Color = Color.FromArgb(200, 0, 155, 255);
                series1.Font = new Font("Microsoft Sans Serif", 7, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                series1.CustomAttributes = "LabelStyle=center,ColumnLabelStyle=Vertical";
                series1.BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
                series1.ShadowOffset = 1;
                series1.BorderWidth = 1;
                series1.ShowLabelAsValue = true;

                // This overwrites the field, so later redraws bind to "monnam" directly; the
                // comparison is exact and case-sensitive.
                if (valueMem == "mont")
                    valueMem = "monnam";

                series1.ValueMemberX = valueMem;
                series1.ValueMembersY = "sodkhales";
                // The series is added before DataBind so the binding fills it from the X column
                // named above and the "sodkhales" column.
                chart_Show.Series.Add(series1);

                chart_Show.DataSource = tbData;
                chart_Show.DataBind();
                chart_Show.Invalidate(true);

                // "Default" is the only chart area created in InitializeComponent; a different
                // name would throw and reach the catch block.
                this.chart_Show.ChartAreas["Default"].Area3DStyle.Enable3D = true;
                this.chart_Show.ChartAreas["Default"].Area3DStyle.YAngle = 30;
                this.chart_Show.ChartAreas["Default"].Area3DStyle.XAngle = 30;
                this.chart_Show.ChartAreas["Default"].Area3DStyle.PointDepth = 100;
                this.chart_Show.ChartAreas["Default"].Area3DStyle.PointGapDepth = 100;
                this.chart_Show.ChartAreas["Default"].Area3DStyle.RightAngleAxes = false;
                this.chart_Show.ChartAreas["Default"].Area3DStyle.Clustered = true;
                this.chart_Show.ChartAreas["Default"].Area3DStyle.Light = Dundas.Charting.WinControl.LightStyle.None;
               
               
                          
                // Titles[3] needs the four titles added in InitializeComponent. Setting TopRight
                // here undoes the BottomRight that printing leaves on it.
                chart_Show.Titles[3].Alignment = ContentAlignment.TopRight;
                chart_Show.Titles[3].Text = "مجموع تخفيفات و سود خالص";
                chart_Show.Titles[3].Font = new System.Drawing.Font("Nazanin", 10, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
              


            }
            catch (Exception t)
            {
                MessageBox.Show(t.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "Chart_Data", t.Message.setlenformsg(), "");
            }
     }
    
    
        /// <summary>
        /// frm_load runs before the chart is built, so any settings it applies are in place first.
        /// </summary>
        private void FDetail_MainFPrc_sum_chart_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            System.Data.DataSet ds = new DataSet();
            
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                Chart_Data();
            }
            catch (Exception t)
            {
                MessageBox.Show(t.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "FDetail_MainFPrc_sum_chart_Load", t.Message.setlenformsg(), "");
            }
            // KeyPreview lets the form's KeyDown handler see Escape and Shift+F11 even when a
            // button has focus.
            KeyPreview = true;
        }

        private void Btn_Column_Click(object sender, EventArgs e)
        {
            // Setting the type first means the redraw below uses column mode.
            tagselect = 0;
            System.Data.DataSet ds = new DataSet();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                Chart_Data();
            }
            catch (Exception t)
            {
                MessageBox.Show(t.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "Btn_Column_Click", t.Message.setlenformsg(), "");
            }
        }

        private void FDetail_MainFPrc_sum_chart_FormClosed(object sender, FormClosedEventArgs e)
        {
            // FormClosed follows FormClosing, so this runs after save_form_setting.
            myclass.s.frm_close(this);
        }

        private void btn_prn_Click(object sender, EventArgs e)
        {
            // Only the first row of the title query is read; extra rows are ignored.
            RptClass rp = new RptClass();
            DataTable dtt = rp.Get_title();
            if (dtt.Rows.Count > 0)
            {
                p_title1 = dtt.Rows[0]["title1"].ToString();
                p_title2 = dtt.Rows[0]["title2"].ToString();
            }

            // Titles 0 and 1 hold the two header lines, title 2 holds the date range, and title 3
            // repeats the caption at the bottom of the page.
            chart_Show.Titles[0].Alignment = ContentAlignment.TopCenter;
            chart_Show.Titles[0].Font = new System.Drawing.Font("Tahoma", 15, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            chart_Show.Titles[0].Text = p_title1;

            chart_Show.Titles[1].Alignment = ContentAlignment.TopCenter;
            chart_Show.Titles[1].Font = new System.Drawing.Font("Tahoma", 15, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            chart_Show.Titles[1].Text = p_title2;
            
            chart_Show.Titles[2].Alignment = ContentAlignment.TopRight;
            chart_Show.Titles[2].Font = new System.Drawing.Font("Nazanin", 10, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            // date_t comes first and date_f second, in the order the constructor received dateT
            // and dateF.
            chart_Show.Titles[2].Text = "از تاريخ:" + date_t + "          تا تاريخ:" + date_f;
            

            chart_Show.Titles[3].Alignment = ContentAlignment.BottomRight;
            chart_Show.Titles[3].Font = new System.Drawing.Font("Nazanin", 10, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            chart_Show.Titles[3].Text = "مجموع تخفيفات و سود خالص";
           
            
           chart_Show.Printing.PrintDocument.DefaultPageSettings.Landscape = true;
            // PageSettings margins are in hundredths of an inch, so a value of 1 leaves almost no
            // border.
            chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Left = 1;
            chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Right = 1;
            chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Top = 1;
            chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Bottom = 1;
            chart_Show.Printing.PrintPreview();
            // Titles 0 to 2 are blanked after the preview call so the on-screen chart does not
            // keep the print headers; title 3 keeps its text and stays at BottomRight until
            // Chart_Data runs again.
            chart_Show.Titles[0].Text = "";
            chart_Show.Titles[1].Text = "";
            chart_Show.Titles[2].Text = "";
            
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FDetail_kharid_sumk_chart_KeyDown(object sender, KeyEventArgs e)
        {

            // Escape closes the form; the Shift+F11 check below is separate and runs whatever key
            // came first.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;

            }

            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
                myclass.s.showcalculator();
        }

        private void Btn_Column_KeyDown(object sender, KeyEventArgs e)
        {

            switch (e.KeyCode)
            {
                case Keys.Left:
                    // SendKeys sends a Tab, so the Left arrow moves focus to the next control in
                    // tab order.
                    SendKeys.Send("{tab}");
                    break;


            }
        }

        private void btn_prn_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                    SendKeys.Send("{tab}");
                    break;


            }
        }

        private void Btn_Pie_Click(object sender, EventArgs e)
        {
            // Any nonzero value selects pie mode in Chart_Data; 1 is the value this handler uses.
            tagselect = 1;
            System.Data.DataSet ds = new DataSet();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                Chart_Data();
            }
            catch (Exception t)
            {
                MessageBox.Show(t.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "Btn_Pie_Click", t.Message.setlenformsg(), "");
            }
        }

     

     

        private void View_Report_sood_chart_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs in FormClosing, before FormClosed hands the form to frm_close.
            myclass.s.save_form_setting(this);
        }

        private void View_Report_sood_chart_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer code creates it, so this guard skips
            // disposal when it was never set.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout code for the buttons and chart. It creates the single "Default" chart area and
        /// legend, a placeholder series that Chart_Data replaces, and four titles (the first docked
        /// left) that Chart_Data and printing fill by index. It also wires every event handler in
        /// this form.
        /// </summary>
        private void InitializeComponent()
        {
            Dundas.Charting.WinControl.ChartArea chartArea1 = new Dundas.Charting.WinControl.ChartArea();
            Dundas.Charting.WinControl.Legend legend1 = new Dundas.Charting.WinControl.Legend();
            Dundas.Charting.WinControl.Series series1 = new Dundas.Charting.WinControl.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(View_Report_sood_chart));
            Dundas.Charting.WinControl.Title title1 = new Dundas.Charting.WinControl.Title();
            Dundas.Charting.WinControl.Title title2 = new Dundas.Charting.WinControl.Title();
            Dundas.Charting.WinControl.Title title3 = new Dundas.Charting.WinControl.Title();
            Dundas.Charting.WinControl.Title title4 = new Dundas.Charting.WinControl.Title();
            this.Btn_Column = new Janus.Windows.EditControls.UIButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_prn = new Janus.Windows.EditControls.UIButton();
            this.btn_exit = new Janus.Windows.EditControls.UIButton();
            this.Btn_Pie = new Janus.Windows.EditControls.UIButton();
            this.chart_Show = new Dundas.Charting.WinControl.Chart();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Show)).BeginInit();
            this.ResumeLayout();
            // 
            // Btn_Column
            // 
            this.Btn_Column.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Column.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Btn_Column.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Btn_Column.Location = new System.Drawing.Point(675, 5);
            this.Btn_Column.Name = "Btn_Column";
            this.Btn_Column.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Btn_Column.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Btn_Column.Size = new System.Drawing.Size(89, 60);
            this.Btn_Column.TabIndex = 1;
            this.Btn_Column.Tag = "ne.ba";
            this.Btn_Column.Text = "نمودار ميله اي";
            this.Btn_Column.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Btn_Column.Click += new System.EventHandler(this.Btn_Column_Click);
            this.Btn_Column.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Btn_Column_KeyDown);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.btn_prn);
            this.panel1.Controls.Add(this.btn_exit);
            this.panel1.Controls.Add(this.Btn_Pie);
            this.panel1.Controls.Add(this.Btn_Column);
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(7, 481);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(771, 73);
            this.panel1.TabIndex = 0;
            // 
            // btn_prn
            // 
            this.btn_prn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_prn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_prn.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_prn.Location = new System.Drawing.Point(524, 5);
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
            this.btn_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_exit.Location = new System.Drawing.Point(464, 5);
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
            this.Btn_Pie.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Btn_Pie.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Btn_Pie.Location = new System.Drawing.Point(584, 5);
            this.Btn_Pie.Name = "Btn_Pie";
            this.Btn_Pie.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Btn_Pie.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Btn_Pie.Size = new System.Drawing.Size(91, 60);
            this.Btn_Pie.TabIndex = 4;
            this.Btn_Pie.Tag = "ne.pi";
            this.Btn_Pie.Text = "نمودار كلوچه اي";
            this.Btn_Pie.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Btn_Pie.Click += new System.EventHandler(this.Btn_Pie_Click);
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
            chartArea1.AxisX.LabelStyle.Interval = 0D;
            chartArea1.AxisX.LabelStyle.IntervalOffset = 0D;
            chartArea1.AxisX.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.LabelStyle.OffsetLabels = true;
            chartArea1.AxisX.MajorGrid.Interval = 0D;
            chartArea1.AxisX.MajorGrid.IntervalOffset = 0D;
            chartArea1.AxisX.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorTickMark.Interval = 0D;
            chartArea1.AxisX.MajorTickMark.IntervalOffset = 0D;
            chartArea1.AxisX.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorTickMark.Style = Dundas.Charting.WinControl.TickMarkStyle.Inside;
            chartArea1.AxisX.ScaleBreakStyle.CollapsibleSpaceThreshold = 50;
            chartArea1.AxisX2.LabelStyle.Interval = 0D;
            chartArea1.AxisX2.LabelStyle.IntervalOffset = 0D;
            chartArea1.AxisX2.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX2.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX2.MajorGrid.Interval = 0D;
            chartArea1.AxisX2.MajorGrid.IntervalOffset = 0D;
            chartArea1.AxisX2.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX2.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX2.MajorTickMark.Interval = 0D;
            chartArea1.AxisX2.MajorTickMark.IntervalOffset = 0D;
            chartArea1.AxisX2.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX2.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.LabelStyle.Interval = 0D;
            chartArea1.AxisY.LabelStyle.IntervalOffset = 0D;
            chartArea1.AxisY.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.MajorGrid.Interval = 0D;
            chartArea1.AxisY.MajorGrid.IntervalOffset = 0D;
            chartArea1.AxisY.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.MajorTickMark.Interval = 0D;
            chartArea1.AxisY.MajorTickMark.IntervalOffset = 0D;
            chartArea1.AxisY.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY2.LabelStyle.Interval = 0D;
            chartArea1.AxisY2.LabelStyle.IntervalOffset = 0D;
            chartArea1.AxisY2.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY2.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY2.MajorGrid.Interval = 0D;
            chartArea1.AxisY2.MajorGrid.IntervalOffset = 0D;
            chartArea1.AxisY2.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY2.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY2.MajorTickMark.Interval = 0D;
            chartArea1.AxisY2.MajorTickMark.IntervalOffset = 0D;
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
            this.chart_Show.Palette = Dundas.Charting.WinControl.ChartColorPalette.Pastel;
            series1.BackGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(190)))), ((int)(((byte)(220)))));
            series1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            series1.LabelBackColor = System.Drawing.Color.White;
            series1.MarkerSize = 1;
            series1.Name = "series1";
            series1.ShadowOffset = 1;
            series1.ShowLabelAsValue = true;
            this.chart_Show.Series.Add(series1);
            this.chart_Show.Size = new System.Drawing.Size(775, 462);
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
            // View_Report_sood_chart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.chart_Show);
            this.Name = "View_Report_sood_chart";
            this.Text = "نمايش نمودار";
            this.Load += new System.EventHandler(this.FDetail_MainFPrc_sum_chart_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FDetail_MainFPrc_sum_chart_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.View_Report_sood_chart_FormClosing);
            this.Resize += new System.EventHandler(this.View_Report_sood_chart_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FDetail_kharid_sumk_chart_KeyDown);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart_Show)).EndInit();
            this.ResumeLayout(false);
        }
     
    }
}
