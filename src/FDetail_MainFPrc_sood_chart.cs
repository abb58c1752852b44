/*
 * Displays a data table as a 3D chart on a form, switching between a column view and a pie view,
 * and previews it for printing with header titles. The constructor stores the table, the name of
 * the X column and two date strings, then builds the controls. Load and the two chart buttons set
 * tagselect and call Chart_Data, which rebuilds the single series and binds the table to it. The
 * print handler fills the chart titles, opens the preview, then blanks the header titles again.
 * The code relies on InitializeComponent having created the chart area "Default" and four titles,
 * since both Chart_Data and the print handler index into them.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using CYVELIN.myclass;

namespace CYVELIN
{
    public class FDetail_MainFPrc_sood_chart : orginal1
    {
        private Janus.Windows.EditControls.UIButton Btn_Column;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        protected Dundas.Charting.WinControl.Chart chart_Show;
        private Janus.Windows.EditControls.UIButton btn_exit;
        private Janus.Windows.EditControls.UIButton btn_prn;
        private Janus.Windows.EditControls.UIButton Btn_Pie;       
        /// <summary>
        /// Selects the chart kind: 0 draws columns and any other value draws a pie. It starts at 0,
        /// so the first draw in Load is a column chart unless the constructor passes another value.
        /// </summary>
        private int tagselect = 0;
        private System.Data.DataTable tbData = new System.Data.DataTable();     
        /// <summary>
        /// Name of the table column bound to the X values. Chart_Data may rewrite it once, and the
        /// new value then stays for every later draw.
        /// </summary>
        private string valueMem ="";
        string date_f = "";
        string date_t = "";
        /// <summary>
        /// Header lines for printing. They keep their last values when the title lookup returns no
        /// rows, and start as empty strings.
        /// </summary>
        string p_title1 = "";
        string p_title2 = "";
        private System.ComponentModel.IContainer components = null;
        #region FORM Options
        /// <param name="tagc"> tag for pie and column chart</param>
        /// <param name="TB">  databale for view chart </param>
        /// <param name="valMem"> value is string member for x of chart </param>
        public FDetail_MainFPrc_sood_chart(int tagc, DataTable TB, string valMem, string dateT, string dateF)
        {          
            // The fields are stored before InitializeComponent, so they are already set when the
            // Load handler calls Chart_Data.
            this.tagselect = tagc;
            this.tbData = TB;            
            this.valueMem = valMem;
            this.date_t = dateT;
            this.date_f = dateF;          
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Rebuilds the chart from tbData. It replaces any existing series with one new series
        /// whose type, label and legend text depend on tagselect, binds the table, and applies the
        /// 3D view and the fourth title. Any exception is shown to the user and logged here, so it
        /// does not propagate to callers.
        /// </summary>
        private void Chart_Data()
        {
           
            try
            {
                // Clearing the series first removes the designer's series and the series from the
                // previous draw. Without it, switching between column and pie would stack several
                // series on the chart.
                chart_Show.ResetAutoValues();
                chart_Show.Series.Clear();
                Dundas.Charting.WinControl.Series Chtdata = new Dundas.Charting.WinControl.Series();
                Chtdata.DataPointAttributes.ShowInLegend = true;
                //series block
                if (tagselect == 0)
                {
                    Chtdata.Type = Dundas.Charting.WinControl.SeriesChartType.Column;
                    // In column mode each point is labelled with its Y value and the legend shows
                    // a single fixed text. In pie mode each slice shows its X and Y values and the
                    // legend lists one entry per X value.
                    Chtdata.DataPointAttributes.Label = "#VALY";
                    Chtdata.DataPointAttributes.LegendText = "سود خالص";

                }
                else
                {
                    Chtdata.Type = Dundas.Charting.WinControl.SeriesChartType.Pie;
                    Chtdata.DataPointAttributes.Label = "#VALX \n  \n #VALY";
                    Chtdata.DataPointAttributes.LegendText = "#VALX";                  

                }
                // Alpha 200 of 255 makes the points slightly translucent.
                Chtdata.DataPointAttributes.Color = System.Drawing.Color.FromArgb(200, 0, 155, 255);
                Chtdata.DataPointAttributes.Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                Chtdata.DataPointAttributes.CustomAttributes = "LabelStyle=center,ColumnLabelStyle=Vertical";
                Chtdata.DataPointAttributes.BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
                  Chtdata.ShadowOffset = 1;
                Chtdata.DataPointAttributes.BorderWidth = 1;
                Chtdata.DataPointAttributes.ShowLabelAsValue = true;
                // The rewrite is stored in the field. The first draw turns "mont" into "monnam",
                // and later draws bind "monnam" directly.
                if (valueMem == "mont") valueMem = "monnam";
                Chtdata.ValueMemberX = valueMem;
                // Y values always come from the "sodkhales" column, whatever X column was chosen.
                // If the table has no rows, the bind produces no points.
                Chtdata.ValueMembersY = "sodkhales";     
                chart_Show.Series.Add(Chtdata);
                chart_Show.DataSource = this.tbData;
                chart_Show.DataBind();
                chart_Show.Invalidate(true);
                // The area is looked up by the name "Default", which is the name
                // InitializeComponent gives to the only chart area.
                chart_Show.ChartAreas["Default"].Area3DStyle.Enable3D = true;
                chart_Show.ChartAreas["Default"].Area3DStyle.YAngle = 30;
                chart_Show.ChartAreas["Default"].Area3DStyle.XAngle = 30;
                chart_Show.ChartAreas["Default"].Area3DStyle.PointDepth = 100;
                chart_Show.ChartAreas["Default"].Area3DStyle.PointGapDepth = 100;
                chart_Show.ChartAreas["Default"].Area3DStyle.RightAngleAxes = false;
                chart_Show.ChartAreas["Default"].Area3DStyle.Clustered = true;
                chart_Show.ChartAreas["Default"].Area3DStyle.Light = Dundas.Charting.WinControl.LightStyle.None;

                // Index 3 is the fourth designer title. Its alignment is reset to TopRight on
                // every draw because the print handler moves it to BottomRight.
                chart_Show.Titles[3].Alignment = System.Drawing.ContentAlignment.TopRight;
                chart_Show.Titles[3].Text = "مجموع تخفيفات و سود خالص";
                chart_Show.Titles[3].Font = new System.Drawing.Font("Nazanin", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));


            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chartOptions", Ex.Message.setlenformsg(), "");
            }
        }
      
        #region touchKey

        /// <summary>
        /// Draws the chart once when the form opens. KeyPreview lets the form's KeyDown handler see
        /// Shift+F11 and Escape before the focused button gets them.
        /// </summary>
        private void FDetail_MainFPrc_sum_chart_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            DataSet ds = new DataSet();
            SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
            try
            {
                Chart_Data();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "ChartOption", Ex.Message.setlenformsg(), "");
            }
            KeyPreview = true;
            Btn_Pie.Focus();
        }
        private void Btn_Column_Click(object sender, EventArgs e)
        {
            // Sets column mode, then redraws using the same table and X column.
            tagselect = 0;
            DataSet ds = new DataSet();
            SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
            try
            {              
                Chart_Data();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "ChartOption", Ex.Message.setlenformsg(), "");
            }
        }
        private void FDetail_MainFPrc_sum_chart_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fills the four titles for the printed page: two header lines from the title lookup, a
        /// date line and a footer, all right-to-left fonts. It then sets a landscape page with
        /// small margins and opens the print preview.
        /// </summary>
        private void btn_prn_Click(object sender, EventArgs e)
        {
            RptClass rp = new RptClass();
            DataTable dt = rp.Get_title();
            if (dt.Rows.Count > 0)
            {
                p_title1 = dt.Rows[0]["title1"].ToString();
                p_title2 = dt.Rows[0]["title2"].ToString();

            }

            chart_Show.Titles[0].Alignment = System.Drawing.ContentAlignment.TopCenter;
            chart_Show.Titles[0].Font = new System.Drawing.Font("Tahoma", 15, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            chart_Show.Titles[0].Text = p_title1;

            chart_Show.Titles[1].Alignment = System.Drawing.ContentAlignment.TopCenter;
            chart_Show.Titles[1].Font = new System.Drawing.Font("Tahoma", 15, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            chart_Show.Titles[1].Text = p_title2;

            chart_Show.Titles[2].Alignment = System.Drawing.ContentAlignment.TopRight;
            chart_Show.Titles[2].Font = new System.Drawing.Font("Nazanin", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            // The first date shown is date_t and the second is date_f, matching the order of the
            // constructor's dateT and dateF arguments.
            chart_Show.Titles[2].Text = "از تاريخ:" + this.date_t + "          تا تاريخ:" + this.date_f;

            chart_Show.Titles[3].Alignment = System.Drawing.ContentAlignment.BottomRight;
            chart_Show.Titles[3].Font = new System.Drawing.Font("Nazanin", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            chart_Show.Titles[3].Text = "مجموع تخفيفات و سود خالص";

            chart_Show.Printing.PrintDocument.DefaultPageSettings.Landscape = true;
            // The page margins are in hundredths of an inch, so each margin is 0.01 inch.
            chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Left = 1;
            chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Right = 1;
            chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Top = 1;
            chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Bottom = 1;
            chart_Show.Printing.PrintPreview();


            // Once the preview call returns, the first three titles are blanked so the on-screen
            // chart shows no header. The fourth title keeps its text and its BottomRight alignment
            // until the next Chart_Data call.
            chart_Show.Titles[0].Text = "";
            chart_Show.Titles[1].Text = "";
            chart_Show.Titles[2].Text = "";
        }
        #endregion

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components!=null)
                {
                    components.Dispose();

                }
            }
            
            base.Dispose( disposing );

        }

        private void FDetail_MainFPrc_sood_chart_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+F11 is checked separately from the switch, so it is handled whatever other key
            // logic follows. Escape closes the form.
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
                myclass.s.showcalculator();
            switch (e.KeyCode)
            {

                case Keys.Escape:
                    this.Close();
                    break;


            }
        }

        private void Btn_Column_KeyDown(object sender, KeyEventArgs e)
        {

            switch (e.KeyCode)
            {
                case Keys.Left:
                    // Left arrow is turned into a Tab, moving focus to the next control in tab
                    // order. Other keys are ignored.
                    SendKeys.Send("{tab}");
                    break;
                default:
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
                default:
                    break;
            }
        }

        /// <summary>
        /// Click handler of Btn_Pie. It sets pie mode and redraws through Chart_Data.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            tagselect = 1;
            DataSet ds = new DataSet();
            SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
            try
            {
                Dundas.Charting.WinControl.Series Chtdata = new Dundas.Charting.WinControl.Series();

                Chtdata.Type = Dundas.Charting.WinControl.SeriesChartType.Column;
                Chart_Data();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "ChartOption", Ex.Message.setlenformsg(), "");
            }
        }

        private void uiButton1_KeyDown(object sender, KeyEventArgs e)
        {

            switch (e.KeyCode)
            {
                case Keys.Left:
                    SendKeys.Send("{tab}");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The form settings are saved while the form is closing, which runs before the FormClosed
        /// handler.
        /// </summary>
        private void FDetail_MainFPrc_sood_chart_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void FDetail_MainFPrc_sood_chart_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates the chart with one area named "Default", one legend, a starting series that
        /// Chart_Data replaces, and four titles that the code reaches by index 0 to 3. It also
        /// wires Btn_Pie to the uiButton1 handlers and attaches the form's Load, close, resize and
        /// key events.
        /// </summary>
        private void InitializeComponent()
        {
            Dundas.Charting.WinControl.ChartArea chartArea1 = new Dundas.Charting.WinControl.ChartArea();
            Dundas.Charting.WinControl.Legend legend1 = new Dundas.Charting.WinControl.Legend();
            Dundas.Charting.WinControl.Series series1 = new Dundas.Charting.WinControl.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FDetail_MainFPrc_sood_chart));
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
            this.Btn_Column.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Btn_Column.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Btn_Column.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Btn_Column.Location = new System.Drawing.Point(704, 11);
            this.Btn_Column.Name = "Btn_Column";
            this.Btn_Column.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Btn_Column.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Btn_Column.Size = new System.Drawing.Size(60, 60);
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
            this.panel1.Location = new System.Drawing.Point(7, 479);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(770, 74);
            this.panel1.TabIndex = 0;
            // 
            // btn_prn
            // 
            this.btn_prn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_prn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_prn.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_prn.Location = new System.Drawing.Point(584, 11);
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
            this.btn_exit.Location = new System.Drawing.Point(524, 11);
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
            this.Btn_Pie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Btn_Pie.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Btn_Pie.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Btn_Pie.Location = new System.Drawing.Point(644, 11);
            this.Btn_Pie.Name = "Btn_Pie";
            this.Btn_Pie.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Btn_Pie.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Btn_Pie.Size = new System.Drawing.Size(60, 60);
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
            this.chart_Show.BackImageTranspColor = System.Drawing.Color.Transparent;
            this.chart_Show.BorderSkin.FrameBackColor = System.Drawing.Color.Black;
            this.chart_Show.BorderSkin.FrameBackGradientEndColor = System.Drawing.Color.Transparent;
            this.chart_Show.BorderSkin.FrameBorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
            this.chart_Show.BorderSkin.PageColor = System.Drawing.Color.Transparent;
            this.chart_Show.BorderSkin.SkinStyle = Dundas.Charting.WinControl.BorderSkinStyle.Raised;
            chartArea1.Area3DStyle.Clustered = true;
            chartArea1.Area3DStyle.Enable3D = true;
            chartArea1.Area3DStyle.PointDepth = 200;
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
            this.chart_Show.Cursor = System.Windows.Forms.Cursors.Default;
            legend1.BackColor = System.Drawing.Color.Transparent;
            legend1.BackGradientEndColor = System.Drawing.Color.SteelBlue;
            legend1.Name = "Default";
            legend1.TitleFont = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.chart_Show.Legends.Add(legend1);
            this.chart_Show.Location = new System.Drawing.Point(4, 17);
            this.chart_Show.Name = "chart_Show";
            this.chart_Show.Palette = Dundas.Charting.WinControl.ChartColorPalette.Pastel;
            series1.BackGradientEndColor = System.Drawing.Color.White;
            series1.BackGradientType = Dundas.Charting.WinControl.GradientType.Center;
            series1.BackHatchStyle = Dundas.Charting.WinControl.ChartHatchStyle.DarkHorizontal;
            series1.BackImageAlign = Dundas.Charting.WinControl.ChartImageAlign.TopRight;
            series1.BackImageMode = Dundas.Charting.WinControl.ChartImageWrapMode.TileFlipY;
            series1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            series1.Color = System.Drawing.Color.SkyBlue;
            series1.CustomAttributes = "LabelStyle=Center";
            series1.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            series1.FontColor = System.Drawing.Color.MidnightBlue;
            series1.LabelBackColor = System.Drawing.Color.White;
            series1.LegendText = "ظطرطظر";
            series1.MarkerSize = 1;
            series1.Name = "Series1";
            series1.ShadowOffset = 1;
            series1.ShowLabelAsValue = true;
            this.chart_Show.Series.Add(series1);
            this.chart_Show.Size = new System.Drawing.Size(775, 456);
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
            // FDetail_MainFPrc_sood_chart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.chart_Show);
            this.Name = "FDetail_MainFPrc_sood_chart";
            this.Text = "نمايش نمودار";
            this.Load += new System.EventHandler(this.FDetail_MainFPrc_sum_chart_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FDetail_MainFPrc_sum_chart_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FDetail_MainFPrc_sood_chart_FormClosing);
            this.Resize += new System.EventHandler(this.FDetail_MainFPrc_sood_chart_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FDetail_MainFPrc_sood_chart_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart_Show)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
