/*
 * Shows a data table as a weight chart in a window, either as a 3D column chart in chart_Show or
 * as two pies in chart_Pie. The constructor stores the table, the name of the X column and two
 * date strings. Load and the column and pie buttons set tagselect and call Chart_Data, which binds
 * the wiF and wik/wiK columns to series and shows one chart while hiding the other. The print
 * button reads two header lines from RptClass.Get_title, fills the title slots of the chart that
 * tagselect selects, and opens a print preview. tagselect is the state shared by Chart_Data and
 * printing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace CYVELIN
{
    public class FDetail_MFC_Vazn_Khar_Foru_chart : orginal1
    {
        #region Designer
        private Janus.Windows.EditControls.UIButton Btn_Column;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        protected Dundas.Charting.WinControl.Chart chart_Show;
        private Janus.Windows.EditControls.UIButton btn_prn;
        private Janus.Windows.EditControls.UIButton btn_exit;
        private Janus.Windows.EditControls.UIButton Btn_Pie;
        private Dundas.Charting.WinControl.Chart chart_Pie;
        #endregion

        /// <summary>
        /// Chooses the chart: 0 means the column chart, and any other value means the pie chart.
        /// Both Chart_Data and btn_prn_Click read it.
        /// </summary>
        int tagselect = 0;
        DataTable tbData = new DataTable();
        /// <summary>
        /// Name of the table column used for X values; Chart_Data may rewrite it once.
        /// </summary>
        string valueMem = "";
        string date_f = "";
        string date_t = "";
        /// <summary>
        /// Header lines for printing; if Get_title returns no rows, they keep their previous
        /// values, starting as empty strings.
        /// </summary>
        string p_title1 = "";
        string p_title2 = "";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only stores the arguments and builds the controls; nothing is drawn until the Load
        /// handler calls Chart_Data.
        /// </summary>
        public FDetail_MFC_Vazn_Khar_Foru_chart(int tagc, DataTable TB, string valMem, string dateT, string dateF)
        {
            tagselect = tagc;
            tbData = TB;
            valueMem = valMem;
            date_t = dateT;
            date_f = dateF;
            InitializeComponent();
        }

        /// <summary>
        /// Rebinds tbData to the chart that tagselect selects. Any exception is shown to the user
        /// and logged with the form name and "Chart_Data" instead of being rethrown, so callers
        /// continue afterwards.
        /// </summary>
        void Chart_Data()
        {
            try
            {
                // Clears automatically computed values and removes earlier series, so repeated
                // button clicks rebuild the column chart from scratch instead of stacking series.
                chart_Show.ResetAutoValues();
                chart_Show.Series.Clear();
                chart_Pie.ResetAutoValues();
                Dundas.Charting.WinControl.Series s1 = new Dundas.Charting.WinControl.Series();
                // An alpha of 200 out of 255 makes the bars slightly transparent; s1 is blue and
                // s2 is green.
                s1.Color = Color.FromArgb(200, 0, 155, 255);
                s1.Font = new Font("Microsoft Sans Serif", 7, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                s1.CustomAttributes = "LabelStyle=Top";
                s1.ShowLabelAsValue = true;
                s1.BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
                s1.ShadowOffset = 1;
                s1.BorderWidth = 1;
                Dundas.Charting.WinControl.Series s2 = new Dundas.Charting.WinControl.Series();
                s2.Color = Color.FromArgb(200, 0, 250, 0);
                s2.Font = new Font("Microsoft Sans Serif", 7, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                s2.CustomAttributes = "LabelStyle=Top";
                s2.ShowLabelAsValue = true;
                s2.BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
                s2.ShadowOffset = 1;
                s2.BorderWidth = 1;

                // Maps the X column name "mont" to "monnam". The field itself is changed, so later
                // calls already see "monnam" and skip this.
                if (valueMem == "mont") valueMem = "monnam";

                if (tagselect == 0)
                {
                    chart_Show.Visible = true;
                    chart_Pie.Visible = false;

                    s1.Type = Dundas.Charting.WinControl.SeriesChartType.Column;
                    s2.Type = Dundas.Charting.WinControl.SeriesChartType.Column;
                    s1.Label = "#VALY";
                    s2.Label = "#VALY";
                    s1.ShowInLegend = true;
                    s2.ShowInLegend = true;
                    s1.LegendText  = "وزن فروش";
                    s2.LegendText = "وزن خريد";

                    // Chart areas are looked up by the name "Default", which InitializeComponent
                    // gives chartArea1; renaming that area would make this lookup fail.
                    chart_Show.ChartAreas["Default"].Area3DStyle.Enable3D = true;
                    chart_Show.ChartAreas["Default"].Area3DStyle.YAngle = 30;
                    chart_Show.ChartAreas["Default"].Area3DStyle.XAngle = 30;
                    chart_Show.ChartAreas["Default"].Area3DStyle.PointDepth = 100;
                    chart_Show.ChartAreas["Default"].Area3DStyle.PointGapDepth = 100;
                    chart_Show.ChartAreas["Default"].Area3DStyle.RightAngleAxes = false; //راست گوش قائم
                    chart_Show.ChartAreas["Default"].Area3DStyle.Clustered = true; //متصل بودن مقادیر
                    chart_Show.ChartAreas["Default"].Area3DStyle.Light = Dundas.Charting.WinControl.LightStyle.None;

                    // Both series share the same X column, so each X value gets one wiF bar (s1)
                    // and one wik bar (s2) side by side, as Clustered is set.
                    s1.ValueMemberX = valueMem;
                    s1.ValueMembersY = "wiF";
                    s2.ValueMemberX = valueMem;
                    s2.ValueMembersY = "wik";

                    chart_Show.Series.Add(s1);
                    chart_Show.Series.Add(s2);

                    // DataBind reads tbData rows into the series points now; later changes to the
                    // table are not shown until this runs again.
                    chart_Show.DataSource = tbData;
                    chart_Show.DataBind();
                    chart_Show.Invalidate(true);

                    // Titles[3] is the fourth designer title. Printing moves it to BottomRight, so
                    // it is set back to TopRight here on each redraw.
                    chart_Show.Titles[3].Alignment = ContentAlignment.TopRight;
                    chart_Show.Titles[3].Text = "وزن خريد و فروش";
                    chart_Show.Titles[3].Font = new Font("Nazanin", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
                }
                else
                {
                    chart_Pie.ResetAutoValues();
                    chart_Show.Visible = false;
                    chart_Pie.Visible = true;
                    // Each slice label shows the X value, then the Y value below it, through the
                    // chart's #VALX and #VALY keywords.
                    chart_Pie.Series[0].Label = "#VALX \n  \n" + " #VALY";
                    chart_Pie.Series[1].Label = "#VALX \n  \n" + " #VALY";
                    // Legends are hidden; instead, Titles[4] and Titles[5], each docked to one pie
                    // area, name the two pies.
                    chart_Pie.Series[0].ShowInLegend = false;
                    chart_Pie.Series[1].ShowInLegend = false;
                    chart_Pie.Series[0].Name = "وزن فروش";
                    chart_Pie.Series[1].Name = "وزن خريد";

                    s1.SmartLabels.Enabled = true;
                    // The pie branch reuses the two designer series, Series1 in area chart1 and
                    // Series2 in area chart2, rather than creating new ones, so no Series.Clear is
                    // done here.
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
                   chart_Pie.Titles[3].Font = new Font("Nazanin", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
                   chart_Pie.Titles[4].Text = "وزن فروش";
                   chart_Pie.Titles[5].Text = "وزن خريد";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "Chart_Data", ex.Message.setlenformsg(), "");
            }
        }

        /// <summary>
        /// Runs the first draw with the tagselect value passed to the constructor, then turns on
        /// KeyPreview so Escape reaches the form's KeyDown handler whichever button has focus.
        /// </summary>
        private void FDetail_MainFPrc_sum_chart_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);            
            DataSet dataSet = new DataSet();
            SqlConnection cnn_class = new SqlConnection(mainclass.ConString());
            try
            {
                Chart_Data();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "FDetail_MainFPrc_sum_chart_Load", ex.Message.setlenformsg(), "");
            }
            KeyPreview = true;
            Btn_Pie.Focus();
        }

        /// <summary>
        /// Switches to the column chart and redraws it from the stored table; no data is read
        /// again.
        /// </summary>
        private void Btn_Column_Click(object sender, EventArgs e)
        {
            tagselect = 0;
            DataSet dataSet = new DataSet();
            SqlConnection cnn_class = new SqlConnection(mainclass.ConString());
            try
            {
                Chart_Data();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "Btn_Column_Click", ex.Message.setlenformsg(), "");
            }
        }

        /// <summary>
        /// Passes the closed form to the shared frm_close routine, paired with the frm_load call in
        /// the Load handler.
        /// </summary>
        private void FDetail_MainFPrc_sum_chart_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Fills the print titles only for the visible chart, chosen by tagselect. Titles[0] and
        /// [1] hold the two header lines from Get_title, and Titles[2] shows date_t after the
        /// "from" label and date_f after the "to" label.
        /// </summary>
        private void btn_prn_Click(object sender, EventArgs e)
        {
            RptClass rep = new RptClass();
            DataTable tbr = rep.Get_title();
            // Only the first row of the title table is used.
            if (tbr.Rows.Count > 0)
            {
                p_title1 = tbr.Rows[0]["title1"].ToString();
                p_title2 = tbr.Rows[0]["title2"].ToString();
            }
            if (tagselect == 0)
            {
                chart_Show.Titles[0].Alignment = ContentAlignment.TopCenter;
                chart_Show.Titles[0].Font = new Font("Tahoma", 15, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
                chart_Show.Titles[0].Text = p_title1;
                chart_Show.Titles[1].Alignment = ContentAlignment.TopCenter;
                chart_Show.Titles[1].Font = new Font("Tahoma", 15, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
                chart_Show.Titles[1].Text = p_title2;
                chart_Show.Titles[2].Alignment = ContentAlignment.TopRight;
                chart_Show.Titles[2].Font = new Font("Nazanin", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
                chart_Show.Titles[2].Text = "از تاريخ:" + date_t + "        تا تاريخ:" + date_f;
                chart_Show.Titles[3].Alignment = ContentAlignment.BottomRight;
                chart_Show.Titles[3].Font = new Font("Nazanin", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
                chart_Show.Titles[3].Text = "وزن خريد و فروش";
                // Landscape with 1/100-inch margins on every side, so the chart fills almost the
                // whole page.
                chart_Show.Printing.PrintDocument.DefaultPageSettings.Landscape = true;
                chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Left = 1;
                chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Right = 1;
                chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Top = 1;
                chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Bottom = 1;
                // After the preview closes, Titles[0] to [2] are emptied so the header appears
                // only on paper. Titles[3] keeps BottomRight until Chart_Data runs again.
                chart_Show.Printing.PrintPreview();
                chart_Show.Titles[0].Text = "";
                chart_Show.Titles[1].Text = "";
                chart_Show.Titles[2].Text = "";
            }
            else
            {
                // chart_Pie has six titles, so it can also set Titles[4] and [5]. chart_Show has
                // only four, so its branch stops at Titles[3].
                chart_Pie.Titles[0].Alignment = ContentAlignment.TopCenter;
                chart_Pie.Titles[0].Font = new Font("Tahoma", 15, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
                chart_Pie.Titles[0].Text = p_title1;
                chart_Pie.Titles[1].Alignment = ContentAlignment.TopCenter;
                chart_Pie.Titles[1].Font = new Font("Tahoma", 15, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
                chart_Pie.Titles[1].Text = p_title2;
                chart_Pie.Titles[2].Alignment = ContentAlignment.TopRight;
                chart_Pie.Titles[2].Font = new Font("Nazanin", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
                chart_Pie.Titles[2].Text = "از تاريخ:" + date_t + "         تا تاريخ:" + date_f;
                chart_Pie.Titles[3].Alignment = ContentAlignment.BottomRight;
                chart_Pie.Titles[3].Font = new Font("Nazanin", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
                chart_Pie.Titles[3].Text = "وزن خريد و فروش";
                chart_Pie.Titles[4].Text = "وزن فروش";
                chart_Pie.Titles[5].Text = "وزن خريد";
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

        /// <summary>
        /// Escape closes the form; the Load handler's KeyPreview lets this fire even when a button
        /// has focus.
        /// </summary>
        private void FDetail_MFC_Vazn_Khar_Foru_chart_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Left arrow sends a Tab, moving focus to the next control in tab order.
        /// </summary>
        private void Btn_Column_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                    System.Windows.Forms.SendKeys.Send("{tab}");
                    break;
            }
        }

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
        /// Switches to the pie charts and redraws them from the stored table.
        /// </summary>
        private void Btn_Pie_Click(object sender, EventArgs e)
        {
            tagselect = 1;
            DataSet dataSet = new DataSet();
            SqlConnection cnn_class = new SqlConnection(mainclass.ConString());
            try
            {
                Chart_Data();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "Btn_Pie_Click", ex.Message.setlenformsg(), "");
            }
        }

        /// <summary>
        /// Saves form settings through the shared routine before the form closes, which runs ahead
        /// of FormClosed.
        /// </summary>
        private void FDetail_MFC_Vazn_Khar_Foru_chart_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void FDetail_MFC_Vazn_Khar_Foru_chart_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Disposes the designer component container when it exists, then the base form.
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
        /// Builds both charts on top of each other. chart_Show gets one area named "Default", one
        /// placeholder series and four titles. chart_Pie gets areas "chart1" and "chart2", one pie
        /// series in each, and six titles with the last two docked to the two areas. Chart_Data and
        /// printing index these titles by position, so their order must stay as added.
        /// </summary>
        private void InitializeComponent()
        {
            Dundas.Charting.WinControl.ChartArea chartArea1 = new Dundas.Charting.WinControl.ChartArea();
            Dundas.Charting.WinControl.Legend legend1 = new Dundas.Charting.WinControl.Legend();
            Dundas.Charting.WinControl.Series series1 = new Dundas.Charting.WinControl.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FDetail_MFC_Vazn_Khar_Foru_chart));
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
            this.btn_exit = new Janus.Windows.EditControls.UIButton();
            this.Btn_Pie = new Janus.Windows.EditControls.UIButton();
            this.btn_prn = new Janus.Windows.EditControls.UIButton();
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
            this.Btn_Column.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Btn_Column.Location = new System.Drawing.Point(665, 12);
            this.Btn_Column.Name = "Btn_Column";
            this.Btn_Column.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Btn_Column.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Btn_Column.Size = new System.Drawing.Size(90, 60);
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
            this.panel1.Controls.Add(this.btn_exit);
            this.panel1.Controls.Add(this.Btn_Pie);
            this.panel1.Controls.Add(this.btn_prn);
            this.panel1.Controls.Add(this.Btn_Column);
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(16, 476);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(761, 77);
            this.panel1.TabIndex = 0;
            // 
            // btn_exit
            // 
            this.btn_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_exit.Location = new System.Drawing.Point(453, 12);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_exit.Size = new System.Drawing.Size(60, 60);
            this.btn_exit.TabIndex = 2;
            this.btn_exit.Tag = "ex";
            this.btn_exit.Text = "خروج";
            this.btn_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // Btn_Pie
            // 
            this.Btn_Pie.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Btn_Pie.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Btn_Pie.Location = new System.Drawing.Point(573, 12);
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
            // btn_prn
            // 
            this.btn_prn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_prn.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_prn.Location = new System.Drawing.Point(513, 12);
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
            // chart_Show
            // 
            this.chart_Show.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chart_Show.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chart_Show.BackGradientEndColor = System.Drawing.Color.White;
            this.chart_Show.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chart_Show.BorderSkin.FrameBackColor = System.Drawing.Color.Black;
            this.chart_Show.BorderSkin.FrameBackGradientEndColor = System.Drawing.Color.Transparent;
            this.chart_Show.BorderSkin.FrameBorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
            this.chart_Show.BorderSkin.PageColor = System.Drawing.Color.Transparent;
            this.chart_Show.BorderSkin.SkinStyle = Dundas.Charting.WinControl.BorderSkinStyle.Raised;
            chartArea1.Area3DStyle.Clustered = true;
            chartArea1.Area3DStyle.Enable3D = true;
            chartArea1.Area3DStyle.WallWidth = 1;
            chartArea1.AxisX.IntervalAutoMode = Dundas.Charting.WinControl.IntervalAutoMode.VariableCount;
            chartArea1.AxisX.LabelsAutoFit = false;
            chartArea1.AxisX.LabelsAutoFitMaxFontSize = 8;
            chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisX.LabelStyle.FontAngle = -90;
            chartArea1.AxisX.LabelStyle.Interval = 0;
            chartArea1.AxisX.LabelStyle.IntervalOffset = 0;
            chartArea1.AxisX.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorGrid.Interval = 0;
            chartArea1.AxisX.MajorGrid.IntervalOffset = 0;
            chartArea1.AxisX.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorTickMark.Interval = 0;
            chartArea1.AxisX.MajorTickMark.IntervalOffset = 0;
            chartArea1.AxisX.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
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
            chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            chartArea1.AxisY.MajorTickMark.Style = Dundas.Charting.WinControl.TickMarkStyle.Inside;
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
            chartArea1.BackGradientEndColor = System.Drawing.Color.Transparent;
            chartArea1.BorderColor = System.Drawing.Color.Empty;
            chartArea1.Name = "Default";
            chartArea1.ShadowColor = System.Drawing.Color.Transparent;
            this.chart_Show.ChartAreas.Add(chartArea1);
            legend1.BackColor = System.Drawing.Color.Transparent;
            legend1.BackGradientEndColor = System.Drawing.Color.SteelBlue;
            legend1.Name = "Default";
            legend1.TitleFont = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.chart_Show.Legends.Add(legend1);
            this.chart_Show.Location = new System.Drawing.Point(9, 12);
            this.chart_Show.Name = "chart_Show";
            this.chart_Show.Palette = Dundas.Charting.WinControl.ChartColorPalette.Pastel;
            series1.BackGradientEndColor = System.Drawing.Color.Maroon;
            series1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            series1.CustomAttributes = "DrawingStyle=Cylinder";
            series1.EmptyPointStyle.BackGradientEndColor = System.Drawing.Color.Transparent;
            series1.EmptyPointStyle.BackGradientType = Dundas.Charting.WinControl.GradientType.HorizontalCenter;
            series1.EmptyPointStyle.BackHatchStyle = Dundas.Charting.WinControl.ChartHatchStyle.Cross;
            series1.EmptyPointStyle.CustomAttributes = "DrawingStyle=Cylinder";
            series1.Font = new System.Drawing.Font("Times New Roman", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series1.FontColor = System.Drawing.Color.MidnightBlue;
            series1.LabelBackColor = System.Drawing.Color.White;
            series1.MarkerColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            series1.MarkerSize = 1;
            series1.Name = "Series1";
            series1.ShadowOffset = 1;
            series1.ShowLabelAsValue = true;
            this.chart_Show.Series.Add(series1);
            this.chart_Show.Size = new System.Drawing.Size(775, 445);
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
            this.chart_Pie.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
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
            chartArea3.Position.Width = 42F;
            chartArea3.Position.X = 52F;
            chartArea3.Position.Y = 25F;
            chartArea3.ShadowOffset = 2;
            this.chart_Pie.ChartAreas.Add(chartArea2);
            this.chart_Pie.ChartAreas.Add(chartArea3);
            legend2.Name = "Default";
            this.chart_Pie.Legends.Add(legend2);
            this.chart_Pie.Location = new System.Drawing.Point(17, 18);
            this.chart_Pie.Name = "chart_Pie";
            this.chart_Pie.Palette = Dundas.Charting.WinControl.ChartColorPalette.Pastel;
            series2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            series2.ChartArea = "chart1";
            series2.ChartType = "Pie";
            series2.Name = "Series1";
            series2.ShadowOffset = 1;
            series2.ShowLabelAsValue = true;
            series2.SmartLabels.AllowOutsidePlotArea = Dundas.Charting.WinControl.LabelOutsidePlotAreaStyle.Yes;
            series2.SmartLabels.Enabled = true;
            series2.SmartLabels.MaxMovingDistance = 100;
            series3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            series3.ChartArea = "chart2";
            series3.ChartType = "Pie";
            series3.Name = "Series2";
            series3.ShadowOffset = 1;
            series3.ShowLabelAsValue = true;
            series3.SmartLabels.AllowOutsidePlotArea = Dundas.Charting.WinControl.LabelOutsidePlotAreaStyle.Yes;
            series3.SmartLabels.Enabled = true;
            this.chart_Pie.Series.Add(series2);
            this.chart_Pie.Series.Add(series3);
            this.chart_Pie.Size = new System.Drawing.Size(760, 427);
            this.chart_Pie.TabIndex = 4;
            this.chart_Pie.Text = "chart1";
            title5.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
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
            // FDetail_MFC_Vazn_Khar_Foru_chart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.chart_Pie);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.chart_Show);
            this.Name = "FDetail_MFC_Vazn_Khar_Foru_chart";
            this.Text = "نمايش نمودار";
            this.Load += new System.EventHandler(this.FDetail_MainFPrc_sum_chart_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FDetail_MainFPrc_sum_chart_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FDetail_MFC_Vazn_Khar_Foru_chart_FormClosing);
            this.Resize += new System.EventHandler(this.FDetail_MFC_Vazn_Khar_Foru_chart_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FDetail_MFC_Vazn_Khar_Foru_chart_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart_Show)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Pie)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
