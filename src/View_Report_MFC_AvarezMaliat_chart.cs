/*
 * Shows the rows of a caller-supplied table in one of two ways: a 3D column chart, or two pie
 * charts comparing the av_MalK and Av_MalF columns. It can also print whichever chart is showing.
 * The constructor stores the table, the X column name, a mode flag and two date strings. Load and
 * the two chart buttons call Chart_Data, which reads the flag, binds the table to chart_Show or
 * chart_Pie and hides the other chart. The print handler reads the same flag, fills that chart's
 * heading titles, opens a print preview and then blanks the headings again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using CYVELIN.myclass;


namespace CYVELIN
{
    public class View_Report_MFC_AvarezMaliat_chart : orginal1
    {
        private Janus.Windows.EditControls.UIButton Btn_Column;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        /// <summary>
        /// Column chart, used when tagselect is 0. It overlaps chart_Pie in the same spot, so only
        /// one of the two is ever visible.
        /// </summary>
        protected Dundas.Charting.WinControl.Chart chart_Show;
        private Janus.Windows.EditControls.UIButton btn_exit;
        private Janus.Windows.EditControls.UIButton btn_prn;
        private Janus.Windows.EditControls.UIButton Btn_Pie;
        /// <summary>
        /// Pie chart with two areas, "chart1" and "chart2", each holding one series. Chart_Data
        /// reuses these designer-made series instead of creating new ones.
        /// </summary>
        private Dundas.Charting.WinControl.Chart chart_Pie;
        private System.ComponentModel.IContainer components = null;


        #region Function

        /// <summary>
        /// Chart mode. 0 selects the column chart; any other value selects the pie charts.
        /// Chart_Data and btn_prn_Click both branch on it, so a button must set it before calling
        /// Chart_Data.
        /// </summary>
        int tagselect = 0;
        /// <summary>
        /// Source rows for both charts. They must contain the column named by valueMem plus av_MalK
        /// and Av_MalF, or binding fails inside Chart_Data's catch.
        /// </summary>
        DataTable tbData = new DataTable();
        /// <summary>
        /// Name of the X column. Chart_Data rewrites "mont" to "monnam" in place, so after the
        /// first call the field already holds "monnam".
        /// </summary>
        string valueMem = "";
        string date_f = "";
        string date_t = "";
        /// <summary>
        /// Page headings for printing. If Get_title returns no rows, they keep their previous
        /// values, which start as empty strings.
        /// </summary>
        string p_title1 = "";
        string p_title2 = "";
        /// <summary>
        /// Fields are set before InitializeComponent. No handler can fire during construction, so
        /// Load is the first point where they are read.
        /// </summary>
        public View_Report_MFC_AvarezMaliat_chart(int tagc, DataTable TB,string valMem,string dateT,string dateF)
        {
            this.tagselect = tagc;
            tbData = TB;
            valueMem = valMem;
            date_t = dateT;
            date_f = dateF;
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the visible chart from tbData according to tagselect. Any exception is shown in
        /// a message box and logged here, so it never reaches the calling handler.
        /// </summary>
        void Chart_Data()
        {
            try
            {
                // Clearing the series removes the designer's series1 as well as any pair added by
                // an earlier call. Without this, repeated clicks would stack duplicate series.
                chart_Show.ResetAutoValues();
                chart_Show.Series.Clear();

                // A fresh buy/sell pair is built on every call. Both series share the same styling
                // and differ only in colour.
                Dundas.Charting.WinControl.Series seriesbuy = new Dundas.Charting.WinControl.Series()
                                                          {
                                                              Color = System.Drawing.Color.FromArgb(200, 0, 155, 255),
                                                              Font = new System.Drawing.Font("Microsoft Sans Serif", float.Parse("7"), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))),
                                                              CustomAttributes = "LabelStyle=Top",
                                                              ShowLabelAsValue = true,
                                                              BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid,
                                                              ShadowOffset = 1,
                                                              BorderWidth = 1,
                                                              ShowInLegend = true
                                                          };
                Dundas.Charting.WinControl.Series seriessell = new Dundas.Charting.WinControl.Series()
                                                           {
                                                               Color = System.Drawing.Color.FromArgb(200, 0, 250, 0),
                                                               Font = new System.Drawing.Font("Microsoft Sans Serif", float.Parse("7"), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))),
                                                               CustomAttributes = "LabelStyle=Top",
                                                               ShowLabelAsValue = true,
                                                               BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid,
                                                               ShadowOffset = 1,
                                                               BorderWidth = 1,
                                                               ShowInLegend = true
                                                           };
                // Converts the short X-column name once. Since the field itself is changed, later
                // calls skip this branch.
                if(valueMem=="mont")
                    valueMem="monnam";
                if (tagselect == 0)//ميله اي
                {
                    chart_Show.Visible = true;
                    chart_Pie.Visible = false;
                    seriesbuy.Type = Dundas.Charting.WinControl.SeriesChartType.Column;
                    seriessell.Type = Dundas.Charting.WinControl.SeriesChartType.Column;
                    seriesbuy.Label = "#VALY";
                    seriessell.Label = "#VALY";
                    seriesbuy.LegendText = "عوارض و ماليات خريد";
                    seriessell.LegendText = "عوارض و ماليات فروش";
                    // The chart area is looked up by the name "Default", which InitializeComponent
                    // assigns to chartArea1.
                    chart_Show.ChartAreas["Default"].Area3DStyle.Enable3D = true;
                    chart_Show.ChartAreas["Default"].Area3DStyle.YAngle = 30;
                    chart_Show.ChartAreas["Default"].Area3DStyle.XAngle = 30;
                    chart_Show.ChartAreas["Default"].Area3DStyle.PointDepth = 100;
                    chart_Show.ChartAreas["Default"].Area3DStyle.PointGapDepth = 100;
                    chart_Show.ChartAreas["Default"].Area3DStyle.RightAngleAxes = false;
                    chart_Show.ChartAreas["Default"].Area3DStyle.Clustered = true;
                    chart_Show.ChartAreas["Default"].Area3DStyle.Light = Dundas.Charting.WinControl.LightStyle.None;
                    // The X value comes from the same column for both series, so their columns
                    // pair up per row. Y comes from Av_MalF for sell and av_MalK for buy.
                    seriessell.ValueMemberX = valueMem;
                    seriessell.ValueMembersY = "Av_MalF";
                    seriesbuy.ValueMemberX = valueMem;
                    seriesbuy.ValueMembersY = "av_MalK";
                    chart_Show.Series.Add(seriesbuy);
                    chart_Show.Series.Add(seriessell);
                    // DataBind reads tbData at this point. Changes made to the table later appear
                    // only when Chart_Data runs again.
                    chart_Show.DataSource = tbData;
                    chart_Show.DataBind();
                    chart_Show.Invalidate(true);

                    // chart_Show has exactly four titles, so index 3 is its last. This resets the
                    // alignment to TopRight, which printing moves to BottomRight.
                    chart_Show.Titles[3].Alignment = System.Drawing.ContentAlignment.TopRight;
                    chart_Show.Titles[3].Text = "مجموع عوارض و ماليات";
                    chart_Show.Titles[3].Font = new Font("Nazanin", float.Parse("10"), FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));

                }
                else//تورتي
                {
                    // chart_Pie's series are not cleared, because they are the designer's Series1
                    // and Series2. Only their bindings and labels are set again.
                    chart_Pie.ResetAutoValues();
                    chart_Show.Visible = false;
                    chart_Pie.Visible = true;
                    // "#VALX" and "#VALY" are chart keywords replaced by each point's X and Y
                    // values. The newlines put the value under the category.
                    chart_Pie.Series[0].Label = "#VALX \n  \n #VALY";
                    chart_Pie.Series[1].Label ="#VALX \n  \n #VALY";
                    chart_Pie.Series[0].ShowInLegend =false;
                    chart_Pie.Series[1].ShowInLegend = false;
                    // Series[0] sits in area "chart1" and shows av_MalK. Series[1] sits in
                    // "chart2" and shows Av_MalF.
                    chart_Pie.Series[0].ValueMemberX = valueMem;
                    chart_Pie.Series[0].ValueMembersY = "av_MalK";
                    chart_Pie.Series[1].ValueMemberX = valueMem;
                    chart_Pie.Series[1].ValueMembersY = "Av_MalF";
                    chart_Pie.Series[0]["PieLabelStyle"] = "Outside";
                     chart_Pie.Series[1]["PieLabelStyle"] = "Outside";
                    chart_Pie.DataSource = tbData;
                    chart_Pie.DataBind();
                    chart_Pie.Invalidate(true);
                   
                    chart_Pie.Titles[3].Alignment = System.Drawing.ContentAlignment.TopRight;
                    chart_Pie.Titles[3].Text = "مجموع عوارض و ماليات";
                    chart_Pie.Titles[3].Font = new Font("Nazanin", float.Parse("10"), FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));

                    // Titles 4 and 5 are docked to areas chart1 and chart2 in InitializeComponent,
                    // so each labels its own pie.
                    chart_Pie.Titles[4].Text = "عوارض و ماليات خريد ";
                    chart_Pie.Titles[5].Text = "عوارض و ماليات فروش";

                }

            }
            catch (Exception ex)
            {
                // The message is passed through setlenformsg before being shown and logged. The
                // log call records the form name and "Chart_Data" as the source.
                MessageBox.Show(ex.Message.setlenformsg(), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Chart_Data", ex.Message.setlenformsg(), "");
            }
        }
        #endregion
       
        #region Events

        #region Events
        /// <summary>
        /// Runs s.frm_load and then draws the initial chart in the mode given to the constructor.
        /// </summary>
        private void FDetail_MainFPrc_sum_chart_Load(object sender, EventArgs e)
        {
            s.frm_load(this);
            DataSet tbdata = new DataSet();
            SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
            try
            {
                Chart_Data();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "FDetail_MainFPrc_sum_chart_Load", ex.Message.setlenformsg(), "");
            }
            // KeyPreview lets the form's KeyDown handler see Escape and Shift+F11 before the
            // focused button does.
            this.KeyPreview = true;
        }


        /// <summary>
        /// Switches to column mode. tagselect must be set first, because Chart_Data picks its
        /// branch from it.
        /// </summary>
        private void Btn_Column_Click(object sender, EventArgs e)
        {
            tagselect = 0;
            DataSet tbdata = new DataSet();
            SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
            try
            {
                Chart_Data();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Btn_Column_Click", ex.Message.setlenformsg(), "");
            }
        }

        private void FDetail_MainFPrc_sum_chart_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs after FormClosing, so s.save_form_setting has already been called by this
            // point.
            s.frm_close(this);
        }

        /// <summary>
        /// Prints the chart for the current tagselect. The shared report headings come from the
        /// first row of RptClass.Get_title.
        /// </summary>
        private void btn_prn_Click(object sender, EventArgs e)
        {
            RptClass db = new RptClass();
            DataTable tbtitle = db.Get_title();
            if (tbtitle.Rows.Count > 0)
            {
                p_title1 = tbtitle.Rows[0]["title1"].ToString();
                p_title2 = tbtitle.Rows[0]["title2"].ToString();
            }
            
            if (tagselect == 0)//ميله اي
            {

                // Titles 0 to 2 are empty on screen and are filled only for the printout: two
                // centred headings, then a date-range line.
                chart_Show.Titles[0].Alignment = System.Drawing.ContentAlignment.TopCenter;
                chart_Show.Titles[0].Font = new Font("Tahoma", float.Parse("15"), FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
                chart_Show.Titles[0].Text = p_title1;

                chart_Show.Titles[1].Alignment = System.Drawing.ContentAlignment.TopCenter;
                chart_Show.Titles[1].Font = new Font("Tahoma", float.Parse("15"), FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
                chart_Show.Titles[1].Text = p_title2;

                chart_Show.Titles[2].Alignment = System.Drawing.ContentAlignment.TopRight;
                chart_Show.Titles[2].Font = new Font("Nazanin", float.Parse("10"), FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
                // date_t is placed after the first label and date_f after the second, in the order
                // the constructor received them.
                chart_Show.Titles[2].Text = "از تاريخ:" + date_t + "       تا تاريخ:" + date_f;
                
                chart_Show.Titles[3].Alignment = System.Drawing.ContentAlignment.BottomRight;
                chart_Show.Titles[3].Font = new Font("Nazanin", float.Parse("10"), FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
                chart_Show.Titles[3].Text = "مجموع عوارض و ماليات";

              
                // Landscape with Margins values of 1. In System.Drawing.Printing these are
                // hundredths of an inch, so the chart fills almost the whole page.
                chart_Show.Printing.PrintDocument.DefaultPageSettings.Landscape = true;
                chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Left = 1;
                chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Right = 1;
                chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Top = 1;
                chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Bottom = 1;  

                // The preview is modal, so the title text below is cleared only after it closes.
                chart_Show.Printing.PrintPreview();

                // Clearing titles 0 to 2 restores the on-screen look. Title 3 keeps the
                // BottomRight alignment until Chart_Data runs again.
                chart_Show.Titles[0].Text = "";
                chart_Show.Titles[1].Text = "";
                chart_Show.Titles[2].Text = "";
            }
            else
            {
                // Same print steps as the column branch, applied to chart_Pie. Titles 4 and 5 keep
                // the per-pie captions set by Chart_Data.
                chart_Pie.Titles[0].Alignment = System.Drawing.ContentAlignment.TopCenter;
                chart_Pie.Titles[0].Font = new Font("Tahoma", float.Parse("15"), FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
                chart_Pie.Titles[0].Text = p_title1;

                chart_Pie.Titles[1].Alignment = System.Drawing.ContentAlignment.TopCenter;
                chart_Pie.Titles[1].Font = new Font("Tahoma", float.Parse("15"), FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
                chart_Pie.Titles[1].Text = p_title2;

                chart_Pie.Titles[2].Alignment = System.Drawing.ContentAlignment.TopRight;
                chart_Pie.Titles[2].Font = new Font("Nazanin", float.Parse("10"), FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
                chart_Pie.Titles[2].Text = "از تاريخ:" + date_t + "       تا تاريخ:" + date_f;

                chart_Pie.Titles[3].Alignment = System.Drawing.ContentAlignment.BottomRight;
                chart_Pie.Titles[3].Font = new Font("Nazanin", float.Parse("10"), FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
                chart_Pie.Titles[3].Text = "مجموع عوارض و ماليات";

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
            this.Close();
        }

        /// <summary>
        /// Runs for keys pressed anywhere on the form because Load sets KeyPreview. Escape closes
        /// the form, and Shift+F11 calls s.showcalculator.
        /// </summary>
        private void FDetail_kharid_sumk_chart_KeyDown(object sender, KeyEventArgs e)
        {
            System.Windows.Forms.Keys k = e.KeyCode;
            switch (k)
            {

                case Keys.Escape:
                    this.Close();
                    break;

            }

            // The Shift check uses a bitmask test, so Shift combined with Ctrl or Alt plus F11
            // also triggers the call.
            if ((e.Modifiers & Keys.Shift) == Keys.Shift)
                if (e.KeyCode == Keys.F11)
                {
                    s.showcalculator();
                }
        }

        /// <summary>
        /// Turns Left arrow on this button into Tab, moving focus to the next control in tab order.
        /// </summary>
        private void Btn_Column_KeyDown(object sender, KeyEventArgs e)
        {
            System.Windows.Forms.Keys k = e.KeyCode;
            switch (k)
            {
                case Keys.Left:
                    SendKeys.Send("{tab}");
                    break;
            }
        }

        private void btn_prn_KeyDown(object sender, KeyEventArgs e)
        {
            System.Windows.Forms.Keys k = e.KeyCode;
            switch (k)
            {
                case Keys.Left:
                    SendKeys.Send("{tab}");
                    break;
            }
        }
        /// <summary>
        /// Switches to pie mode. Any nonzero tagselect takes Chart_Data's pie branch.
        /// </summary>
        private void Btn_Pie_Click(object sender, EventArgs e)
        {
            tagselect = 1;
            DataSet tbdata = new DataSet();
            SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
            try
            {
                Chart_Data();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Btn_Pie_Click", ex.Message.setlenformsg(), "");
            }
        }
        #endregion

       

        /// <summary>
        /// Fires before FormClosed, so the settings are saved before s.frm_close runs.
        /// </summary>
        private void View_Report_MFC_AvarezMaliat_chart_FormClosing(object sender, FormClosingEventArgs e)
        {
            s.save_form_setting(this);
        }
        #endregion

        private void View_Report_MFC_AvarezMaliat_chart_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose(), not from a finalizer,
        /// then hands off to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. chart_Show gets one area named "Default", four titles and a
        /// placeholder series that Chart_Data clears. chart_Pie gets two fixed-position areas side
        /// by side (X at 4 and 52, each 45 wide) and six titles. Both charts start visible; Load
        /// hides one of them through Chart_Data.
        /// </summary>
        private void InitializeComponent()
        {
            Dundas.Charting.WinControl.ChartArea chartArea1 = new Dundas.Charting.WinControl.ChartArea();
            Dundas.Charting.WinControl.Legend legend1 = new Dundas.Charting.WinControl.Legend();
            Dundas.Charting.WinControl.Series series1 = new Dundas.Charting.WinControl.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(View_Report_MFC_AvarezMaliat_chart));
            Dundas.Charting.WinControl.Title title1 = new Dundas.Charting.WinControl.Title();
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
            this.Btn_Column = new Janus.Windows.EditControls.UIButton();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_prn = new Janus.Windows.EditControls.UIButton();
            this.btn_exit = new Janus.Windows.EditControls.UIButton();
            this.Btn_Pie = new Janus.Windows.EditControls.UIButton();
            this.chart_Show = new Dundas.Charting.WinControl.Chart();
            this.chart_Pie = new Dundas.Charting.WinControl.Chart();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Show)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Pie)).BeginInit();
            this.ResumeLayout();
            // 
            // Btn_Column
            // 
            this.Btn_Column.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Btn_Column.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.Btn_Column.Location = new System.Drawing.Point(677, 9);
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
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.btn_prn);
            this.panel1.Controls.Add(this.btn_exit);
            this.panel1.Controls.Add(this.Btn_Pie);
            this.panel1.Controls.Add(this.Btn_Column);
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(7, 479);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(771, 75);
            this.panel1.TabIndex = 0;
            // 
            // btn_prn
            // 
            this.btn_prn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_prn.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_prn.Location = new System.Drawing.Point(525, 9);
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
            this.btn_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_exit.Location = new System.Drawing.Point(465, 9);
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
            this.Btn_Pie.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Btn_Pie.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.Btn_Pie.Location = new System.Drawing.Point(585, 9);
            this.Btn_Pie.Name = "Btn_Pie";
            this.Btn_Pie.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Btn_Pie.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Btn_Pie.Size = new System.Drawing.Size(92, 60);
            this.Btn_Pie.TabIndex = 4;
            this.Btn_Pie.Tag = "ne.pi";
            this.Btn_Pie.Text = "نمودار كلوچه اي";
            this.Btn_Pie.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Btn_Pie.Click += new System.EventHandler(this.Btn_Pie_Click);
            // 
            // chart_Show
            // 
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
            this.chart_Show.Size = new System.Drawing.Size(775, 460);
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
            // chart_Pie
            // 
            chartArea2.Area3DStyle.Enable3D = true;
            chartArea2.BackColor = System.Drawing.Color.Gainsboro;
            chartArea2.BorderColor = System.Drawing.Color.Gray;
            chartArea2.BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
            chartArea2.Name = "chart1";
            chartArea2.Position.Auto = false;
            chartArea2.Position.Height = 73F;
            chartArea2.Position.Width = 45F;
            chartArea2.Position.X = 4F;
            chartArea2.Position.Y = 25F;
            chartArea2.ShadowOffset = 2;
            chartArea3.Area3DStyle.Enable3D = true;
            chartArea3.BackColor = System.Drawing.Color.Gainsboro;
            chartArea3.BorderColor = System.Drawing.Color.Gray;
            chartArea3.BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
            chartArea3.Name = "chart2";
            chartArea3.Position.Auto = false;
            chartArea3.Position.Height = 73F;
            chartArea3.Position.Width = 45F;
            chartArea3.Position.X = 52F;
            chartArea3.Position.Y = 25F;
            chartArea3.ShadowOffset = 2;
            this.chart_Pie.ChartAreas.Add(chartArea2);
            this.chart_Pie.ChartAreas.Add(chartArea3);
            legend2.Name = "Default";
            this.chart_Pie.Legends.Add(legend2);
            this.chart_Pie.Location = new System.Drawing.Point(14, 13);
            this.chart_Pie.Name = "chart_Pie";
            this.chart_Pie.Palette = Dundas.Charting.WinControl.ChartColorPalette.Pastel;
            series2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            series2.ChartArea = "chart1";
            series2.ChartType = "Pie";
            series2.Name = "Series1";
            series2.ShadowOffset = 1;
            series3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            series3.ChartArea = "chart2";
            series3.ChartType = "Pie";
            series3.Name = "Series2";
            series3.ShadowOffset = 1;
            this.chart_Pie.Series.Add(series2);
            this.chart_Pie.Series.Add(series3);
            this.chart_Pie.Size = new System.Drawing.Size(761, 453);
            this.chart_Pie.TabIndex = 4;
            this.chart_Pie.Text = "chart1";
            title5.Name = "Title1";
            title6.Name = "Title2";
            title7.Name = "Title3";
            title8.Name = "Title4";
            title9.DockToChartArea = "chart1";
            title9.Name = "Title5";
            title10.DockToChartArea = "chart2";
            title10.Name = "Title6";
            this.chart_Pie.Titles.Add(title5);
            this.chart_Pie.Titles.Add(title6);
            this.chart_Pie.Titles.Add(title7);
            this.chart_Pie.Titles.Add(title8);
            this.chart_Pie.Titles.Add(title9);
            this.chart_Pie.Titles.Add(title10);
            // 
            // View_Report_MFC_AvarezMaliat_chart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.chart_Pie);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.chart_Show);
            this.Name = "View_Report_MFC_AvarezMaliat_chart";
            this.Text = "نمايش نمودار";
            this.Load += new System.EventHandler(this.FDetail_MainFPrc_sum_chart_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FDetail_MainFPrc_sum_chart_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.View_Report_MFC_AvarezMaliat_chart_FormClosing);
            this.Resize += new System.EventHandler(this.View_Report_MFC_AvarezMaliat_chart_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FDetail_kharid_sumk_chart_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart_Show)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Pie)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
