/*
 * A Windows Forms window that charts a data table supplied by its caller, either as two
 * side-by-side 3D column series or as one 3D pie series. The constructor stores the table, the
 * name of the category column, two date strings and the starting chart type. Load and both chart
 * buttons route through Chart_Data, which rebuilds the chart's series from that stored state.
 * Printing fills the first three chart titles just for a landscape print preview and then blanks
 * them again. Errors from building the chart are shown in a message box and written to the
 * exception log.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;
using System.Data;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using System.Data.SqlTypes;
using Janus.Windows.UI.Tab;
using Janus.Windows.GridEX;
using Dundas.Charting.WinControl;

namespace CYVELIN
{
    /// <summary>
    /// Form showing the chart; the title indexes 0 to 3 and the chart area named "Default" it
    /// relies on are created in InitializeComponent.
    /// </summary>
    public class FDetail_MainFPrc_sum_chart : orginal1
    {
        #region vars
        private Janus.Windows.EditControls.UIButton Btn_Column;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        protected Dundas.Charting.WinControl.Chart chart_Show;
        private Janus.Windows.EditControls.UIButton btn_exit;
        private Janus.Windows.EditControls.UIButton btn_prn;
        private Janus.Windows.EditControls.UIButton Btn_Pie;

        /// <summary>
        /// Chart type selector: 0 builds the two column series, and any other value builds the pie.
        /// </summary>
        int tagselect = 0;

        /// <summary>
        /// Table bound to the chart; the constructor replaces this instance with the caller's
        /// table, which must hold the category column named by valueMem plus sumf and summf for
        /// columns, or summand for the pie.
        /// </summary>
        System.Data.DataTable tbData = new System.Data.DataTable();
        /// <summary>
        /// Name of the column used as the X value, so it gives the categories or pie slices.
        /// </summary>
        String valueMem = "";
        String date_f = "";
        /// <summary>
        /// date_f and date_t are read only when the print title is built.
        /// </summary>
        String date_t = "";

        /// <summary>
        /// p_title1 and p_title2 are the two header lines for printing; they keep their last values
        /// if the title lookup returns no rows.
        /// </summary>
        String p_title1 = "";
        String p_title2 = "";

        /// <summary>
        /// Disposed in Dispose when not null; InitializeComponent does not assign it, so it stays
        /// null here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        /// <summary>
        /// Stores the caller's state before InitializeComponent; the chart is not built until Load
        /// runs Chart_Data, so tagc picks the type shown first.
        /// </summary>
        public FDetail_MainFPrc_sum_chart(int tagc, System.Data.DataTable TB,string valMem,string dateT,string dateF)
        {
            tagselect = tagc;
            tbData = TB;
            valueMem = valMem;
            date_t = dateT;
            date_f = dateF;
            InitializeComponent();
        }
        
        /// <summary>
        /// Rebuilds the chart from tagselect, valueMem and tbData each time it is called, so
        /// switching type never stacks series. Any exception inside is caught, shown and logged
        /// here, so the callers' own catch blocks do not see it.
        /// </summary>
        private void Chart_Data()
        {
            try
            {
                // Clears values the chart worked out automatically for the earlier data, so a
                // switch between pie and column starts fresh.
                chart_Show.ResetAutoValues();
                // Removes every series, including the designer's Series1 and any series from an
                // earlier call.
                this.chart_Show.Series.Clear();
                Dundas.Charting.WinControl.Series newSeries = new Dundas.Charting.WinControl.Series();
                ((Dundas.Charting.WinControl.DataPointAttributes)(newSeries)).Color = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(0)))), ((int)(((byte)(155)))), ((int)(((byte)(255)))));
                ((Dundas.Charting.WinControl.DataPointAttributes)(newSeries)).Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                ((Dundas.Charting.WinControl.DataPointAttributes)(newSeries)).CustomAttributes = "LabelStyle=Top";
                ((Dundas.Charting.WinControl.DataPointAttributes)(newSeries)).ShowLabelAsValue = true;
                ((Dundas.Charting.WinControl.DataPointAttributes)(newSeries)).BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
                // newSeries is shared by both branches; its styling here applies to both the
                // columns and the pie.
                newSeries.ShadowOffset = 1;
                ((Dundas.Charting.WinControl.DataPointAttributes)(newSeries)).BorderWidth = 1;

                // Example: with tagselect 0 and three category rows in tbData, the chart gets two
                // series of three points each; with tagselect 1, one pie of three slices.
                if (tagselect == 0)
                {
                    newSeries.Type = Dundas.Charting.WinControl.SeriesChartType.Column;

                    // Second column series that only exists in column mode.
                    Dundas.Charting.WinControl.Series newSeries1 = new Dundas.Charting.WinControl.Series();

                    newSeries1.Type = Dundas.Charting.WinControl.SeriesChartType.Column;
                    ((Dundas.Charting.WinControl.DataPointAttributes)(newSeries1)).Color = System.Drawing.Color.FromArgb(200, 0, 250, 0);
                    ((Dundas.Charting.WinControl.DataPointAttributes)(newSeries1)).Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    ((Dundas.Charting.WinControl.DataPointAttributes)(newSeries1)).CustomAttributes = "LabelStyle=Top";
                    ((Dundas.Charting.WinControl.DataPointAttributes)(newSeries1)).ShowLabelAsValue = true;
                    ((Dundas.Charting.WinControl.DataPointAttributes)(newSeries1)).Label = "#VALY";
                    ((Dundas.Charting.WinControl.DataPointAttributes)(newSeries1)).BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
                    newSeries1.ShadowOffset = 1;
                    ((Dundas.Charting.WinControl.DataPointAttributes)(newSeries1)).BorderWidth = 1;
                    ((Dundas.Charting.WinControl.DataPointAttributes)(newSeries1)).ShowInLegend = true;
                    ((Dundas.Charting.WinControl.DataPointAttributes)(newSeries1)).LegendText = "جمع مبلغ مرجوعي فروش";

                    ((Dundas.Charting.WinControl.DataPointAttributes)(newSeries)).LegendText = "جمع مبلغ فروش";

                    // Both column series use the same X column, so their points for one category
                    // line up side by side.
                    newSeries1.ValueMemberX = valueMem;
                    newSeries1.ValueMembersY = "summf";

                    newSeries.ValueMemberX = valueMem;
                    newSeries.ValueMembersY = "sumf";

                    // Added before newSeries, so in column mode it is the first series in the
                    // collection.
                    this.chart_Show.Series.Add(newSeries1);

                    // Titles[3] is the fourth title added in InitializeComponent; btn_prn_Click
                    // sets the same two texts by the same test on tagselect.
                    chart_Show.Titles[3].Text = "مجموع فروش و مرجوعي فروش";
                }
                else
                {
                    // Pie mode: one series whose slices come from summand, with the category shown
                    // in legend and label.
                    newSeries.Type = Dundas.Charting.WinControl.SeriesChartType.Pie;
                    newSeries.ValueMemberX = valueMem;
                    newSeries.ValueMembersY = "summand";
                    ((Dundas.Charting.WinControl.DataPointAttributes)(newSeries)).LegendText = "#VALX";
                    ((Dundas.Charting.WinControl.DataPointAttributes)(newSeries)).Label = "#VALX \n  \n #VALY";

                    chart_Show.Titles[3].Text = "مانده فروش خالص";
                }
                ((Dundas.Charting.WinControl.DataPointAttributes)(newSeries)).ShowInLegend = true;
                // Added after any branch-specific series, so in pie mode it is the only series.
                this.chart_Show.Series.Add(newSeries);

                ((Dundas.Charting.WinControl.ChartArea3D)(this.chart_Show.ChartAreas["Default"])).Area3DStyle.Enable3D = true;
                ((Dundas.Charting.WinControl.ChartArea3D)(this.chart_Show.ChartAreas["Default"])).Area3DStyle.YAngle = 30;
                ((Dundas.Charting.WinControl.ChartArea3D)(this.chart_Show.ChartAreas["Default"])).Area3DStyle.XAngle = 30;
                ((Dundas.Charting.WinControl.ChartArea3D)(this.chart_Show.ChartAreas["Default"])).Area3DStyle.PointDepth = 100;
                ((Dundas.Charting.WinControl.ChartArea3D)(this.chart_Show.ChartAreas["Default"])).Area3DStyle.PointGapDepth = 100;
                ((Dundas.Charting.WinControl.ChartArea3D)(this.chart_Show.ChartAreas["Default"])).Area3DStyle.RightAngleAxes = false;
                ((Dundas.Charting.WinControl.ChartArea3D)(this.chart_Show.ChartAreas["Default"])).Area3DStyle.Clustered = true;
                ((Dundas.Charting.WinControl.ChartArea3D)(this.chart_Show.ChartAreas["Default"])).Area3DStyle.Light = LightStyle.None;

                
                // The data source is set after all series are set up, because DataBind reads the
                // columns named by ValueMemberX and ValueMembersY.
                chart_Show.DataSource = tbData;
                chart_Show.DataBind();
                this.chart_Show.Invalidate(true);

                // Resets the fourth title to its on-screen layout, undoing the BottomRight
                // alignment and Nazanin font that printing leaves on it.
                chart_Show.Titles[3].Alignment = System.Drawing.ContentAlignment.TopRight;
                chart_Show.Titles[3].Font = new Font("Tahoma", 10.0F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));

            }
            catch (Exception ex)
            {
                // The same message-box-and-log pattern is used in every handler; the second
                // argument to set_exception_log names the method that failed.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري آرتا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Chart_Data", extention.setlenformsg(ex.Message),"");
            }
        }

        /// <summary>
        /// Registers the form with the shared helper, draws the chart in the type given to the
        /// constructor, then enables form-level key handling.
        /// </summary>
        private void FDetail_MainFPrc_sum_chart_Load(object sender, System.EventArgs e)
        {
            // Runs before the chart is drawn.
            CYVELIN.myclass.s.frm_load(this);

            DataSet dt = new DataSet();

            SqlConnection cn = new SqlConnection(mainclass.ConString());

            try
            {
                Dundas.Charting.WinControl.Series newSeries = new Dundas.Charting.WinControl.Series();
                ((Dundas.Charting.WinControl.DataPointAttributes)(newSeries)).Color = System.Drawing.Color.DarkCyan;
                newSeries.Type = Dundas.Charting.WinControl.SeriesChartType.Column;

                // Chart_Data catches its own errors, so this catch only covers the lines above it.
                Chart_Data();
            }
            catch(Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري آرتا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "FDetail_MainFPrc_sum_chart_Load", extention.setlenformsg(ex.Message), "");
            }

            // Lets the form's KeyDown handler see keys before the focused button, so Escape and
            // Shift+F11 work from any control.
            this.KeyPreview = true;
            this.Btn_Pie.Focus();
        }

        /// <summary>
        /// Switches to column mode and redraws; tagselect must be set before Chart_Data, which
        /// reads it.
        /// </summary>
        private void Btn_Column_Click(object sender, System.EventArgs e)
        {
            tagselect = 0;
            DataSet dt = new DataSet();

            SqlConnection cn = new SqlConnection(mainclass.ConString());

            try
            {
                 Chart_Data();
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري آرتا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp_Btn_Column_Click", extention.setlenformsg(ex.Message), "");
            }
        }

        /// <summary>
        /// Runs after FormClosing has saved settings, and tells the shared helper the form is gone.
        /// </summary>
        private void FDetail_MainFPrc_sum_chart_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void btn_exit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
    
        /// <summary>
        /// Fills the header titles for printing, shows a landscape preview and then blanks titles 0
        /// to 2, so on screen only the fourth title remains.
        /// </summary>
        private void btn_prn_Click(object sender, System.EventArgs e)
        {
            RptClass rpt = new RptClass();
            // Only the first returned row is used; with no rows the header keeps p_title1 and
            // p_title2 from the last print, which start empty.
            System.Data.DataTable ds_title = rpt.Get_title();
            if(ds_title.Rows.Count > 0)
            {
                p_title1 = ds_title.Rows[0]["title1"].ToString();
                p_title2 = ds_title.Rows[0]["title2"].ToString();
            }

            chart_Show.Titles[0].Alignment = System.Drawing.ContentAlignment.TopCenter;
            chart_Show.Titles[0].Font = new Font("Tahoma", 15.0F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            chart_Show.Titles[0].Text = p_title1;

            chart_Show.Titles[1].Alignment = System.Drawing.ContentAlignment.TopCenter;
            chart_Show.Titles[1].Font = new Font("Tahoma", 15.0F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            chart_Show.Titles[1].Text = p_title2;

            chart_Show.Titles[2].Alignment = System.Drawing.ContentAlignment.TopRight;
            chart_Show.Titles[2].Font = new Font("Nazanin", 10.0F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            // Puts date_t after the first label and date_f after the second.
            chart_Show.Titles[2].Text = "از تاريخ:" + date_t + "       تا تاريخ:" + date_f;

            // This print layout stays on title 3 after the preview until Chart_Data runs again.
            chart_Show.Titles[3].Alignment = System.Drawing.ContentAlignment.BottomRight;
            chart_Show.Titles[3].Font = new Font("Nazanin", 10.0F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));

            if (tagselect == 0)
                chart_Show.Titles[3].Text = "مجموع فروش و مرجوعي فروش";
            else
                chart_Show.Titles[3].Text = "مانده فروش خالص";

            chart_Show.Printing.PrintDocument.DefaultPageSettings.Landscape = true;

            // PageSettings margins are in hundredths of an inch, so 1 gives an almost edge-to-edge
            // page.
            chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Left = 1;
            chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Right = 1;
            chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Top = 1;
            chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Bottom = 1;

            // PrintPreview returns before the blanking below, so the preview shows the header
            // titles.
            chart_Show.Printing.PrintPreview();

            // Title 3 is not blanked, so the chart type caption stays on screen.
            chart_Show.Titles[0].Text = "";
            chart_Show.Titles[1].Text = "";
            chart_Show.Titles[2].Text = "";
        }

        /// <summary>
        /// Escape closes the form and Shift+F11 opens the shared calculator; it receives keys from
        /// child controls because Load sets KeyPreview.
        /// </summary>
        private void FDetail_MainFPrc_sum_chart_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;

                case Keys.F5:
                    break;
            }

            // Checked after the switch, so it does not depend on which case matched.
            if (((e.Modifiers & Keys.Shift) == Keys.Shift) && (e.KeyCode == Keys.F11))
                CYVELIN.myclass.s.showcalculator();
        }

        /// <summary>
        /// Left arrow moves focus to the next control by sending a Tab keystroke.
        /// </summary>
        private void Btn_Column_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Right:

                    break;
                case Keys.Left:
                    System.Windows.Forms.SendKeys.Send("{tab}");
                    break;
            }

        }

        /// <summary>
        /// Same Left-arrow-to-Tab movement as the column button.
        /// </summary>
        private void btn_prn_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                    System.Windows.Forms.SendKeys.Send("{tab}");
                    break;
            }
        }

        /// <summary>
        /// Switches to pie mode and redraws; any non-zero value selects the pie in Chart_Data.
        /// </summary>
        private void Btn_Pie_Click(object sender, System.EventArgs e)
        {
            tagselect = 1;
            DataSet dt = new DataSet();

            SqlConnection cn = new SqlConnection(mainclass.ConString());

            try
            {
                Chart_Data();
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري آرتا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp_Btn_Pie_Click", extention.setlenformsg(ex.Message), "");
            }
        }

        /// <summary>
        /// Saves the form's settings through the shared helper before the form closes.
        /// </summary>
        private void FDetail_MainFPrc_sum_chart_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Calls ResumeLayout on the form every time it is resized.
        /// </summary>
        private void FDetail_MainFPrc_sum_chart_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit dispose releases the components container; finalizer calls skip
            // straight to the base class.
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
        /// Builds the buttons, panel and chart. It creates the chart area named "Default" that
        /// Chart_Data looks up by name. It adds four titles in a fixed order, and Chart_Data and
        /// btn_prn_Click reach them by index 0 to 3. It also adds a placeholder Series1 that
        /// Chart_Data clears.
        /// </summary>
        private void InitializeComponent()
        {
            Dundas.Charting.WinControl.ChartArea chartArea1 = new Dundas.Charting.WinControl.ChartArea();
            Dundas.Charting.WinControl.Legend legend1 = new Dundas.Charting.WinControl.Legend();
            Dundas.Charting.WinControl.Series series1 = new Dundas.Charting.WinControl.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FDetail_MainFPrc_sum_chart));
            Dundas.Charting.WinControl.Title title1 = new Dundas.Charting.WinControl.Title();
            Dundas.Charting.WinControl.Title title2 = new Dundas.Charting.WinControl.Title();
            Dundas.Charting.WinControl.Title title3 = new Dundas.Charting.WinControl.Title();
            Dundas.Charting.WinControl.Title title4 = new Dundas.Charting.WinControl.Title();
            this.Btn_Column = new Janus.Windows.EditControls.UIButton();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_prn = new Janus.Windows.EditControls.UIButton();
            this.Btn_Pie = new Janus.Windows.EditControls.UIButton();
            this.btn_exit = new Janus.Windows.EditControls.UIButton();
            this.chart_Show = new Dundas.Charting.WinControl.Chart();

            ((System.ComponentModel.ISupportInitialize)(panel1)).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Show)).BeginInit();
            this.ResumeLayout();
            // 
            // Btn_Column
            // 
            this.Btn_Column.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.Btn_Column.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.Btn_Column.Location = new System.Drawing.Point(655, 11);
            this.Btn_Column.Name = "Btn_Column";
            this.Btn_Column.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Btn_Column.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Btn_Column.Size = new System.Drawing.Size(88, 60);
            this.Btn_Column.TabIndex = 1;
            this.Btn_Column.Tag = "ne.ba";
            this.Btn_Column.Text = "نمودار ميله اي";
            this.Btn_Column.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Btn_Column.Click += new System.EventHandler(this.Btn_Column_Click);
            this.Btn_Column.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Btn_Column_KeyDown);
            //
            // panel1
            // 
            panel1.BackColor = Color.Transparent;
            panel1.Controls.Add(this.btn_prn);
            panel1.Controls.Add(this.Btn_Pie);
            panel1.Controls.Add(this.btn_exit);
            panel1.Controls.Add(this.Btn_Column);
            panel1.ForeColor = System.Drawing.Color.Black;
            panel1.Location = new System.Drawing.Point(19, 488);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(753, 70);
            panel1.TabIndex = 0;
            // 
            // btn_prn
            // 
            this.btn_prn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_prn.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.btn_prn.Location = new System.Drawing.Point(504, 11);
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
            // Btn_Pie
            // 
            this.Btn_Pie.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.Btn_Pie.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.Btn_Pie.Location = new System.Drawing.Point(564, 11);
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
            // btn_exit
            // 
            this.btn_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.btn_exit.Location = new System.Drawing.Point(444, 11);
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
            chartArea1.CursorX.Position = 2;
            chartArea1.CursorX.UserEnabled = true;
            chartArea1.CursorX.UserSelection = true;
            chartArea1.CursorY.Position = 50;
            chartArea1.CursorY.UserEnabled = true;
            chartArea1.CursorY.UserSelection = true;
            chartArea1.Name = "Default";
            this.chart_Show.ChartAreas.Add(chartArea1);
 

            legend1.BackColor = System.Drawing.Color.Transparent;
            legend1.BackGradientEndColor = System.Drawing.Color.SteelBlue;
            legend1.Name = "Default";
            legend1.TitleFont = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.chart_Show.Legends.Add(legend1);

            this.chart_Show.Location = new System.Drawing.Point(6, 17);
            this.chart_Show.Name = "chart_Show";
            this.chart_Show.Palette = Dundas.Charting.WinControl.ChartColorPalette.Pastel;
            series1.BackGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(190)))), ((int)(((byte)(220)))));
            series1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            series1.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series1.FontColor = System.Drawing.Color.MidnightBlue;
            series1.LabelBackColor = System.Drawing.Color.White;
            series1.MarkerSize = 1;
            series1.Name = "Series1";
            series1.ShadowOffset = 1;
            series1.ShowLabelAsValue = true;
            this.chart_Show.Series.Add(series1);
            this.chart_Show.Size = new System.Drawing.Size(775, 465);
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
            // FDetail_MainFPrc_sum_chart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(panel1);
            this.Controls.Add(this.chart_Show);
            this.Name = "FDetail_MainFPrc_sum_chart";
            this.Text = "نمايش نمودار";
            this.Load += new System.EventHandler(this.FDetail_MainFPrc_sum_chart_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FDetail_MainFPrc_sum_chart_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FDetail_MainFPrc_sum_chart_FormClosing);
            this.Resize += new EventHandler(FDetail_MainFPrc_sum_chart_Resize);
            this.KeyDown += new KeyEventHandler(FDetail_MainFPrc_sum_chart_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(panel1)).EndInit();
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart_Show)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
